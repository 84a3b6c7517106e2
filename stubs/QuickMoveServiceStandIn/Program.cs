// Stand-in for the QuickMove service program (the part that watches and moves files, not in this
// repo). It hosts its end of the QuickMoveService link on this machine, where the manager checks
// that it is there, and sends the manager the calls typed on its input, printing what it receives
// and sends:
//   move <file> <target folder>   moves the file and sends LogMove
//   log <text>                    WriteToAppLog
//   rule                          ChangedRule
//   licence                       LicenseChange(Free)
//   stop (or end of input)        ServiceStop, then closes its host and ends
// Usage: QuickMoveServiceStandIn.exe [service port, 58733] [manager port, 58734]
using FenriVo.Toolbox.Products;
using QuickMove.Common;
using System;
using System.IO;
using System.ServiceModel;

[ServiceBehavior(InstanceContextMode = InstanceContextMode.Single)]
class StandInService : QuickMoveService
{
    public void LogMove(FileMoveRow FD) { Console.WriteLine("received LogMove " + FD.LogString()); }
    public void ChangedRule() { Console.WriteLine("received ChangedRule"); }
    public void WriteToAppLog(string LogString) { Console.WriteLine("received WriteToAppLog " + LogString); }
    public void LicenseChange(eLicenseType LicenseType, bool UsingForStartUpNag) { Console.WriteLine("received LicenseChange " + LicenseType); }
    public void ServiceStop() { Console.WriteLine("received ServiceStop"); }
}

static class Program
{
    const string LinkPath = "/QuickMove/QuickMoveService";
    static ChannelFactory<QuickMoveService> Manager;

    static void Main(string[] args)
    {
        string ServiceAddress = "net.tcp://localhost:" + (args.Length > 0 ? args[0] : "58733") + LinkPath;
        string ManagerAddress = "net.tcp://localhost:" + (args.Length > 1 ? args[1] : "58734") + LinkPath;
        NetTcpBinding Binding = new NetTcpBinding(SecurityMode.None);
        ServiceHost Host = new ServiceHost(new StandInService());
        Host.AddServiceEndpoint(typeof(QuickMoveService), Binding, ServiceAddress);
        Host.Open();
        Manager = new ChannelFactory<QuickMoveService>(Binding, ManagerAddress);
        Console.WriteLine("hosting " + ServiceAddress + ", calling the manager at " + ManagerAddress);

        string Line;
        while ((Line = Console.ReadLine()) != null && Line.Trim() != "stop")
        {
            string[] Word = Line.Trim().Split(new[] { ' ' }, 3);
            switch (Word[0])
            {
                case "move":
                    FileMoveRow FD = new FileMoveRow { RuleName = "StandIn", MoveDateTime = DateTime.Now, Filename = Path.GetFileName(Word[1]), SourcePath = Path.GetDirectoryName(Path.GetFullPath(Word[1])), TargetPath = Path.GetFullPath(Word[2]) };
                    File.Move(Word[1], Path.Combine(FD.TargetPath, FD.Filename));
                    Send("LogMove " + FD.LogString(), M => M.LogMove(FD));
                    break;
                case "log":
                    string Text = Line.Trim().Substring(4);
                    Send("WriteToAppLog " + Text, M => M.WriteToAppLog(Text));
                    break;
                case "rule":
                    Send("ChangedRule", M => M.ChangedRule());
                    break;
                case "licence":
                    Send("LicenseChange Free", M => M.LicenseChange(eLicenseType.Free, false));
                    break;
            }
        }
        Send("ServiceStop", M => M.ServiceStop());
        Host.Abort();
        Console.WriteLine("stopped");
    }

    static void Send(string What, Action<QuickMoveService> Call)
    {
        try
        {
            QuickMoveService Channel = Manager.CreateChannel();
            Call(Channel);
            ((IClientChannel)Channel).Close();
            Console.WriteLine("sent " + What);
        }
        catch (Exception ex)
        {
            Console.WriteLine("not sent " + What + ": " + ex.Message);
        }
    }
}
