using FenriVo.InterAppCom;
using FenriVo.Toolbox.Products;
using System;
using System.IO;
using System.ServiceModel;

namespace QuickMove.Common
{
    /// <summary>
    /// The manager's service class: writes the move log file and tells when the service host is lost.
    /// The service program's calls arrive here and are handed to AppAction on the UI thread.
    /// </summary>
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single)]
    public class QuickMoveServiceClass : BaseServiceClass, QuickMoveService
    {
        public event dLogString LogWritten;

        string LogFile;

        public void Init(string LogFileName, string CachePath)
        {
            Directory.CreateDirectory(CachePath);
            LogFile = Path.Combine(CachePath, LogFileName);
        }

        public void LogMove(FileMoveRow FD)
        {
            WriteLog(FD.LogString());
            Post(() => AppAction.NotifyFileMoved(FD));
        }

        /// <summary>
        /// Each line carries the time it was written.
        /// </summary>
        public void WriteLog(string LogString)
        {
            File.AppendAllText(LogFile, DateTime.Now + " " + LogString + Environment.NewLine);
            LogWritten?.Invoke(LogString);
        }

        public bool DeleteLogFile()
        {
            try
            {
                File.Delete(LogFile);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public string Load()
        {
            return File.Exists(LogFile) ? File.ReadAllText(LogFile) : string.Empty;
        }

        /// <summary>
        /// The service program's rules changed: the manager reads the rules file again.
        /// </summary>
        public void ChangedRule()
        {
            Post(() => DataFileLoader.Reload("FileRules", true));
        }

        public void WriteToAppLog(string LogString)
        {
            Post(() => AppAction.NotifyApplicationLog(LogString));
        }

        /// <summary>
        /// Only logged: the manager's licence state follows its own key check, not the message.
        /// </summary>
        public void LicenseChange(eLicenseType LicenseType, bool UsingForStartUpNag)
        {
            Post(() => AppAction.NotifyApplicationLog("Licence changed: " + LicenseType));
        }

        public void ServiceStop()
        {
            Post(AppAction.AnnounceServiceStop);
        }
    }
}
