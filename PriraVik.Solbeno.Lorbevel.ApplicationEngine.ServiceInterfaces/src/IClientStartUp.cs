/*
 * Lets a client check for setup files and download them: whether auto-upgrade is on, a file's info
 * and version, and its bytes one segment at a time by number and size. GetSetupFileInfo returns
 * FileInfo and has no OperationContract, so only GetSetupFileInfoWcf reaches remote callers.
 */
using System.ServiceModel;
using System.IO;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces.WcfDataContract;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces
{
    [ServiceContract]
    public interface IClientStartUp
    {
        [OperationContract]
        [FaultContract(typeof(PriraVikWcfServiceFault))]
        bool GetClientServerAutoUpgradeParam();
        FileInfo GetSetupFileInfo(string fileName);
        [OperationContract]
        [FaultContract(typeof(PriraVikWcfServiceFault))]
        GetSetupFileInfoResponse GetSetupFileInfoWcf(string filename);
        [OperationContract]
        [FaultContract(typeof(PriraVikWcfServiceFault))]
        string GetSetupFileVersion(string fileName);
        [OperationContract]
        [FaultContract(typeof(PriraVikWcfServiceFault))]
        byte[] GetSetupFileSegment(string fileName, int segmentNbr, int segmentSize);
    }
}
