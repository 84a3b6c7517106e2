#if !PocketPC
namespace QuickMove.Common
{
    using FenriVo.Messaging;

    public class Logging
    {
        QuickMoveServiceClass QMSC = new QuickMoveServiceClass();

        public Logging()
        {
            QMSC.Init(QuickMove.Common.Global.Values.LogFileName, QuickMove.Common.Global.StringTable.CachePath);
            QMSC.LogWritten += new FenriVo.InterAppCom.BaseServiceClass.dLogString(AppAction.AnnounceLogWritten);
        }
        public void LogMove(FileMoveRow FD)
        {
            QMSC.LogMove(FD);
        }
        public void WriteLog(string LogString)
        {
            QMSC.WriteLog(LogString);
        }
        public bool DeleteFile()
        {
            return QMSC.DeleteLogFile();
        }
        public string Load()
        {
            return QMSC.Load();
        }
    }
}
#endif
