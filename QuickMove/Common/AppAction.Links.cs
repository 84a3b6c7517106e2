/*
 * Adds to AppAction the static events for update requests, GoPro state changes, log writes and
 * service stops, with methods that raise three of them. Each raiser does nothing when no handler
 * is attached.
 */
using FenriVo.Updater;
using System.Windows.Forms;

#pragma warning disable 67

namespace QuickMove.Common
{
    public static partial class AppAction
    {
        /// <summary>
        /// Static events hold their handlers for the program's lifetime, so short-lived subscribers
        /// must detach.
        /// </summary>
        public static event dUpdateRequest UpdateCheckRequested;
        public static event dGoProStatus GoProChanged;
        public static event FenriVo.InterAppCom.BaseServiceClass.dLogString LogWritten;
        public static event MethodInvoker EM_Service2QM_ServiceStop;

        public static void AnnounceGoProChange(bool GoProState)
        {
            GoProChanged?.Invoke(GoProState);
        }

        public static void AnnounceLogWritten(string LogString)
        {
            LogWritten?.Invoke(LogString);
        }

        /// <summary>
        /// Shown as a pop-up even while the window is open.
        /// </summary>
        public static void ComHasBeenLost()
        {
            NotifyPopUp("The link to the QuickMove service has been lost.", true);
        }

        public static void AnnounceServiceStop()
        {
            EM_Service2QM_ServiceStop?.Invoke();
        }
    }
}
