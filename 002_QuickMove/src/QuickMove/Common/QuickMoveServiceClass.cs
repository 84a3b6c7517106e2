using FenriVo.InterAppCom;

namespace QuickMove.Common
{
    /// <summary>
    /// The manager's service class: writes the move log file and tells when the service host is lost.
    /// </summary>
    public class QuickMoveServiceClass : BaseServiceClass
    {
        public event dLogString LogWritten;

        public void Init(string LogFileName, string CachePath)
        {
        }

        public void LogMove(FileMoveRow FD)
        {
        }

        public void WriteLog(string LogString)
        {
            LogWritten?.Invoke(LogString);
        }

        public bool DeleteLogFile()
        {
            return true;
        }

        public string Load()
        {
            return string.Empty;
        }
    }
}
