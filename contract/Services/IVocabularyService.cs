/*
 * Declares one WCF operation that reads the items of a vocabulary group named in a SimpleRequest
 * and answers them as IdDescriptionDTO entries in a ResponseList.
 */
using System.ServiceModel;
using DALRIVIK.Lead.HHLPSS.Service.Contract.Common;
using DALRIVIK.Lead.HHLPSS.Service.Contract.DTO.UserManagement;
using DALRIVIK.Lead.HHLPSS.Service.Contract.Dynamic;
using DALRIVIK.Lead.HHLPSS.Service.Contract.Requests;

namespace DALRIVIK.Lead.HHLPSS.Service.Contract
{
    /// <summary>
    /// The operations that VocabularyProxy forwards to the remote service.
    /// </summary>
    [ServiceContract]
    [HHLPSSServiceContract("VocabularyService.svc", EndPointType.Legacy, ServiceHostType.Service)]
    public interface IVocabularyService : IBaseService
    {
        [OperationContract]
        ResponseList<IdDescriptionDTO> GetVocabularyByGroupName(SimpleRequest<string> groupName);
    }
}
