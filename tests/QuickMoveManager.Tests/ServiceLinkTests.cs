/*
 * Tests the two-way WCF link between the manager and a service program, plus the log file it
 * keeps. Each test swaps both link ports for free loopback ports and the log file for a unique
 * name, and Dispose restores the earlier values. This keeps tests from clashing with a running
 * program or with each other. The first test opens links with no host listening. The second hosts
 * QuickMoveServiceClass on the service port and calls the manager's endpoint, then kills the host.
 * WaitFor pumps messages, so callbacks posted to the WindowsFormsSynchronizationContext run on the
 * test thread.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Net;
using System.Net.Sockets;
using System.ServiceModel;
using System.Threading;
using System.Windows.Forms;
using FenriVo.InterAppCom;
using QuickMove.Common;
using Xunit;
using LinkSettings = QuickMove.Common.Properties.Settings;

public class ServiceLinkTests : IDisposable
{
    /// <summary>
    /// Field initializers run before the constructor body, so these hold the shared settings as
    /// they were before the constructor replaces them.
    /// </summary>
    readonly int OldServicePort = LinkSettings.Default.ServiceLinkPort;
    readonly int OldManagerPort = LinkSettings.Default.ManagerLinkPort;
    readonly string OldLogFileName = QuickMove.Common.Global.Values.LogFileName;

    public ServiceLinkTests()
    {
        LinkSettings.Default.ServiceLinkPort = FreePort();
        LinkSettings.Default.ManagerLinkPort = FreePort();
        // The Guid gives each test instance its own log file, so lines from one test cannot show
        // up in another's Load.
        QuickMove.Common.Global.Values.LogFileName = "ServiceLinkTests-" + Guid.NewGuid() + ".log";
    }

    public void Dispose()
    {
        LinkSettings.Default.ServiceLinkPort = OldServicePort;
        LinkSettings.Default.ManagerLinkPort = OldManagerPort;
        QuickMove.Common.Global.Values.LogFileName = OldLogFileName;
    }

    [Fact]
    public void LinkReportsTheLostHostWhenNoServiceProgramRunsOrItsPortIsTaken()
    {
        // Second is set up while Link is still open with the same settings, so it meets ports
        // already in use; it too must report the lost host.
        QuickMoveWCFComms Link = new QuickMoveWCFComms(), Second = new QuickMoveWCFComms();
        bool Lost = false, SecondLost = false;
        Link.ServiceClass.OnHostHasBeenLost += () => Lost = true;
        Second.ServiceClass.OnHostHasBeenLost += () => SecondLost = true;
        try
        {
            // No ServiceHost is opened in this test, so nothing answers on the service port.
            Link.SetClientSC("QuickMove", "QuickMoveService", new WindowsFormsSynchronizationContext());
            Assert.True(WaitFor(() => Lost));
            Second.SetClientSC("QuickMove", "QuickMoveService", new WindowsFormsSynchronizationContext());
            Assert.True(WaitFor(() => SecondLost));
        }
        finally
        {
            Link.Close();
            Second.Close();
        }
    }

    [Fact]
    public void ServiceProgramCallsReachAppActionOnTheUIThreadAndItsGoingIsReported()
    {
        NetTcpBinding Binding = new NetTcpBinding(SecurityMode.None);
        // The host is built on a single instance and listens at the service port, which is where
        // the link connects.
        ServiceHost ServiceProgram = new ServiceHost(new QuickMoveServiceClass());
        ServiceProgram.AddServiceEndpoint(typeof(QuickMoveService), Binding, "net.tcp://localhost:" + LinkSettings.Default.ServiceLinkPort + "/QuickMove/QuickMoveService");
        ServiceProgram.Open();
        QuickMoveWCFComms Link = new QuickMoveWCFComms();
        FileMoveRow Sent = new FileMoveRow { Filename = "a.txt", SourcePath = "/in", TargetPath = "/out", RuleName = "R", MoveDateTime = DateTime.Now };
        FileMoveRow Moved = null;
        // The test thread's id is recorded so the test can check which thread FileMoved ran on.
        int UIThread = Thread.CurrentThread.ManagedThreadId, MovedOn = 0;
        bool Stopped = false, Lost = false;
        FileMoveLogHandler OnMoved = Row => { Moved = Row; MovedOn = Thread.CurrentThread.ManagedThreadId; };
        MethodInvoker OnStop = () => Stopped = true;
        AppAction.FileMoved += OnMoved;
        AppAction.EM_Service2QM_ServiceStop += OnStop;
        Link.ServiceClass.OnHostHasBeenLost += () => Lost = true;
        try
        {
            Link.SetClientSC("QuickMove", "QuickMoveService", new WindowsFormsSynchronizationContext());
            // This channel goes to the manager port, where the link's own endpoint should be
            // listening, and plays the service program calling in.
            QuickMoveService Manager = new ChannelFactory<QuickMoveService>(Binding, "net.tcp://localhost:" + LinkSettings.Default.ManagerLinkPort + "/QuickMove/QuickMoveService").CreateChannel();
            Manager.LogMove(Sent);
            Manager.ServiceStop();
            ((IClientChannel)Manager).Close();

            // Both callbacks must have arrived before any of the asserts below run.
            Assert.True(WaitFor(() => Moved != null && Stopped));
            Assert.Equal(Sent.LogString(), Moved.LogString());
            // An equal id shows the call was marshalled onto this thread through the
            // synchronization context.
            Assert.Equal(UIThread, MovedOn);
            // The move must also have been written to the log file that Load reads back.
            Assert.Contains(Sent.LogString(), Link.ServiceClass.Load());
            Assert.False(Lost);

            // Aborting the host drops the service end, which must make the link raise
            // OnHostHasBeenLost.
            ServiceProgram.Abort();
            Assert.True(WaitFor(() => Lost));
        }
        finally
        {
            // AppAction's events are static, so handlers holding this test's locals are removed
            // before other tests run.
            AppAction.FileMoved -= OnMoved;
            AppAction.EM_Service2QM_ServiceStop -= OnStop;
            Link.ServiceClass.DeleteLogFile();
            Link.Close();
            // This second Abort covers a failure that happens before the first one is reached.
            ServiceProgram.Abort();
        }
    }

    [Fact]
    public void LoggingWritesMovesAndLinesToItsFileLoadsThemAndDeletesIt()
    {
        List<string> Announced = new List<string>();
        BaseServiceClass.dLogString OnWritten = Line => Announced.Add(Line);
        // The list records each line announced through LogWritten, in the order they are raised.
        AppAction.LogWritten += OnWritten;
        try
        {
            Logging Log = new Logging();
            FileMoveRow Row = new FileMoveRow { Filename = "b.txt", SourcePath = "/in", TargetPath = "/out", RuleName = "R" };
            Log.LogMove(Row);
            Log.WriteLog("second line");

            string Text = Log.Load();
            Assert.Contains(Row.LogString(), Text);
            Assert.Contains("second line", Text);
            // The order shows LogMove announces the row's LogString first, then WriteLog announces
            // its text.
            Assert.Equal(new[] { Row.LogString(), "second line" }, Announced);
            Assert.True(Log.DeleteFile());
            // Once the file is deleted, Load gives an empty string.
            Assert.Equal(string.Empty, Log.Load());
        }
        finally
        {
            AppAction.LogWritten -= OnWritten;
        }
    }

    /// <summary>
    /// Pumps the UI thread's messages until the condition holds or 10 seconds have passed.
    /// </summary>
    static bool WaitFor(Func<bool> Condition)
    {
        Stopwatch Watch = Stopwatch.StartNew();
        while (!Condition() && Watch.ElapsedMilliseconds < 10000)
        {
            // DoEvents runs queued window messages, which is where posted callbacks run.
            Application.DoEvents();
            Thread.Sleep(20);
        }
        // The condition is checked once more after the loop, so a change in the last pause still
        // counts and a real timeout returns false.
        return Condition();
    }

    static int FreePort()
    {
        // Port 0 makes the system choose an unused loopback port.
        TcpListener Listener = new TcpListener(IPAddress.Loopback, 0);
        Listener.Start();
        int Port = ((IPEndPoint)Listener.LocalEndpoint).Port;
        // The listener is stopped so the link can bind the port it found.
        Listener.Stop();
        return Port;
    }
}
