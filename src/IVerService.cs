/*
 * WCF contract for update checks: one call returns version data for a mac string, and the others
 * fetch a named DLL in different forms.
 */
using System.IO;
using System.ServiceModel;

namespace 语音合成助手
{
    [ServiceContract]
    public interface IVerService
    {
        [OperationContract]
        VerModel GetVerModel(string mac);
        [OperationContract]
        byte[] GetDLLS(string dll);
        [OperationContract]
        Stream GetDLLSByStream(string dll);
        [OperationContract]
        string GetDLLSByString(string dll);
        [OperationContract]
        FileResult GetDLLSByModel(string dll);
    }

}
