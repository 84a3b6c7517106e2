using QuickMove.Common.Properties;
using System;
using System.ServiceModel;
using System.Threading;

namespace QuickMove.Common
{
    /// <summary>
    /// The manager's side of the link to the QuickMove service program, over net.tcp on this
    /// machine: the manager hosts ServiceClass, where the service program's calls arrive, and
    /// checks every few seconds that the service program's own host still answers.
    /// </summary>
    public class QuickMoveWCFComms
    {
        const int HostCheckInterval = 2000;

        public QuickMoveServiceClass ServiceClass = new QuickMoveServiceClass();

        ServiceHost Host;
        ChannelFactory<QuickMoveService> HostFactory;
        Timer HostCheck;
        bool HostWasThere = true;

        public void SetClientSC(string AppName, string ServiceName, SynchronizationContext Context)
        {
            ServiceClass.Context = Context;
            ServiceClass.Init(Global.Values.LogFileName, Global.StringTable.CachePath);

            NetTcpBinding Binding = new NetTcpBinding(SecurityMode.None);
            Binding.OpenTimeout = TimeSpan.FromMilliseconds(HostCheckInterval);
            HostFactory = new ChannelFactory<QuickMoveService>(Binding, Address(Settings.Default.ServiceLinkPort, AppName, ServiceName));
            Host = new ServiceHost(ServiceClass);
            Host.AddServiceEndpoint(typeof(QuickMoveService), Binding, Address(Settings.Default.ManagerLinkPort, AppName, ServiceName));
            try
            {
                Host.Open();
            }
            catch (Exception)
            {
                // The port is taken (e.g. by another manager): no call can reach this one, so the link
                // counts as lost.
                ServiceClass.HostHasBeenLost();
                return;
            }
            HostCheck = new Timer(CheckHost, null, 0, HostCheckInterval);
        }

        public void Close()
        {
            HostCheck?.Dispose();
            Host?.Abort();
            HostFactory?.Abort();
        }

        static string Address(int Port, string AppName, string ServiceName)
        {
            return "net.tcp://localhost:" + Port + "/" + AppName + "/" + ServiceName;
        }

        /// <summary>
        /// Reports the host once each time it goes, including when it is not there at the start.
        /// </summary>
        void CheckHost(object State)
        {
            bool HostIsThere = HostAnswers();
            if (HostWasThere && !HostIsThere)
                ServiceClass.HostHasBeenLost();
            HostWasThere = HostIsThere;
        }

        /// <summary>
        /// Opens a session to the service program's host and closes it again; no call is made.
        /// </summary>
        bool HostAnswers()
        {
            IClientChannel Channel = null;
            try
            {
                Channel = (IClientChannel)HostFactory.CreateChannel();
                Channel.Open();
                Channel.Close();
                return true;
            }
            catch (Exception)
            {
                Channel?.Abort();
                return false;
            }
        }
    }
}
