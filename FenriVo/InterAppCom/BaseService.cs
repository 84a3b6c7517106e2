using System.ServiceModel;

namespace FenriVo.InterAppCom
{
    /// <summary>
    /// The contract every service link between the manager and a service program extends.
    /// </summary>
    [ServiceContract]
    public interface BaseService
    {
        /// <summary>
        /// The service program tells the other side that it is stopping.
        /// </summary>
        [OperationContract]
        void ServiceStop();
    }
}
