/*
 * Declares the WCF contract for creating an extract from a DALRIVIKExtractRequest, published
 * through HHLPSSServiceContract as CDCExtractService.svc.
 */
using System.ServiceModel;
using DALRIVIK.Lead.HHLPSS.Service.Contract.Common;
using DALRIVIK.Lead.HHLPSS.Service.Contract.Dynamic;
using DALRIVIK.Lead.HHLPSS.Service.Contract.Models;
using DALRIVIK.Lead.HHLPSS.Service.Contract.Models.Responses;

namespace DALRIVIK.Lead.HHLPSS.Service.Contract
{
    /// <summary>
    /// The operations that DALRIVIKExtractProxy forwards to the remote service.
    /// </summary>
    [ServiceContract]
    [HHLPSSServiceContract("CDCExtractService.svc", EndPointType.Legacy, ServiceHostType.Service)]
    public interface ICDCExtractService : IBaseService
    {
        [OperationContract]
        Response<DALRIVIKExtractResponse> CreateDALRIVIKExtract(DALRIVIKExtractRequest request);

        /// <summary>
        /// Despite its name it has the same synchronous signature as CreateDALRIVIKExtract; only
        /// the operation name tells the two apart.
        /// </summary>
        [OperationContract]
        Response<DALRIVIKExtractResponse> CreateDALRIVIKExtractAsync(DALRIVIKExtractRequest request);
    }
}
