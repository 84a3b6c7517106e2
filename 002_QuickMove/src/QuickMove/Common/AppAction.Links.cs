using FenriVo.Updater;
using System.Windows.Forms;

#pragma warning disable 67

namespace QuickMove.Common
{
    public static partial class AppAction
    {
        public static event dUpdateRequest ShowFavorites;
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

        public static void ComHasBeenLost()
        {
        }

        /// <summary>
        /// Another name for NotifyManualUpdate: the About page's link asks for an update check.
        /// </summary>
        public static void g(bool ManualUpdateRequested)
        {
            NotifyManualUpdate(ManualUpdateRequested);
        }
    }
}
