/*
 * Declares the WCF contract at HL7WebServiceApp.svc for test uploads. A caller can pass a
 * year-month string, a file string, or file bytes sent in numbered batches.
 */
using System.ServiceModel;
using DALRIVIK.Lead.HHLPSS.Service.Contract;
using DALRIVIK.Lead.HHLPSS.Service.Contract.Common;
using DALRIVIK.Lead.HHLPSS.Service.Contract.Dynamic;

namespace DALRIVIK.Lead.HHLPSS.WebService
{
    /// <summary>
    /// The operations that HL7WebServiceAppProxy forwards to the remote service.
    /// </summary>
    [ServiceContract]
    [HHLPSSServiceContract("HL7WebServiceApp.svc", EndPointType.Legacy, ServiceHostType.Service)]
    public interface IHL7WebServiceApp : IBaseService
    {
        [OperationContract]
        Response BatchTestUpload(string yearmonth);

        [OperationContract]
        Response TestUpload(string file);

        /// <summary>
        /// Carries the bytes in fileData together with currentBatchNo and totalBatchNo, so a file
        /// can be sent as a series of calls that share one filename.
        /// </summary>
        [OperationContract]
        Response<bool> UploadFile(string filename, byte[] fileData, int currentBatchNo, int totalBatchNo);
    }
}
