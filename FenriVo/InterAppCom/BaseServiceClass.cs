using System.Threading;
using System.Windows.Forms;

namespace FenriVo.InterAppCom
{
    /// <summary>
    /// The manager's side of a service link: tells its listeners when the host program is gone.
    /// </summary>
    public class BaseServiceClass
    {
        public delegate void dLogString(string LogString);

        public event MethodInvoker OnHostHasBeenLost;

        /// <summary>
        /// The thread that calls from the link are handed to (the UI thread); none runs them at once
        /// on the caller's thread.
        /// </summary>
        public SynchronizationContext Context;

        internal void HostHasBeenLost()
        {
            Post(() => OnHostHasBeenLost?.Invoke());
        }

        /// <summary>
        /// Hands the call on without waiting for it, so a busy UI thread never holds up the link.
        /// </summary>
        protected void Post(MethodInvoker Call)
        {
            if (Context == null)
                Call();
            else
                Context.Post(State => Call(), null);
        }
    }
}
