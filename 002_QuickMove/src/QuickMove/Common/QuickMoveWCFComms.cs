using System.Threading;

namespace QuickMove.Common
{
    /// <summary>
    /// The manager's side of the link to the QuickMove service program.
    /// </summary>
    public class QuickMoveWCFComms
    {
        public QuickMoveServiceClass ServiceClass = new QuickMoveServiceClass();

        public void SetClientSC(string AppName, string ServiceName, SynchronizationContext Context)
        {
        }
    }
}
