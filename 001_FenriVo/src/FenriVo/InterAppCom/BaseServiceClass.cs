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

        protected void HostHasBeenLost()
        {
            OnHostHasBeenLost?.Invoke();
        }
    }
}
