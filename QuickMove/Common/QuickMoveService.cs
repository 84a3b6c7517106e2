/*
 * Defines a WCF service contract, extending BaseService, through which callers report file moves,
 * rule changes, log text and license changes.
 */
using FenriVo.InterAppCom;
using System.ServiceModel;
using FenriVo.Toolbox.Products;

namespace QuickMove.Common
{
    [ServiceContract]
    public interface QuickMoveService : BaseService
    {
        [OperationContract]
        void LogMove(FileMoveRow FD);

        [OperationContract]
        void ChangedRule();

        [OperationContract]
        void WriteToAppLog(string LogString);

        [OperationContract]
        void LicenseChange(eLicenseType LicenseType, bool UsingForStartUpNag);

    }
}
