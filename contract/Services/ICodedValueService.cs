/*
 * Declares the WCF contract for managing coded values and listing vocabulary domains, published
 * through HHLPSSServiceContract as CodedValueService.svc. Inserts and existence checks take a
 * VCodedValueDTO, while Update and Delete are keyed by an int id.
 */
using System.ServiceModel;
using DALRIVIK.Lead.HHLPSS.Service.Contract.Common;
using DALRIVIK.Lead.HHLPSS.Service.Contract.DTO.Support;
using DALRIVIK.Lead.HHLPSS.Service.Contract.Dynamic;
using DALRIVIK.Lead.HHLPSS.Service.Contract.Requests;

namespace DALRIVIK.Lead.HHLPSS.Service.Contract
{
    /// <summary>
    /// The operations that CodedValueProxy forwards to the remote service.
    /// </summary>
    [ServiceContract]
    [HHLPSSServiceContract("CodedValueService.svc", EndPointType.Legacy, ServiceHostType.Service)]
    public interface ICodedValueService : IBaseService
    {
        /// <summary>
        /// Takes its text wrapped in SimpleRequest&lt;string&gt; and returns it as
        /// Response&lt;string&gt;.
        /// </summary>
        [OperationContract]
        Response<string> GetEcho(SimpleRequest<string> text);

        [OperationContract]
        ResponseList<VCodedValueDTO> GetAll();

        [OperationContract]
        Response Insert(VCodedValueDTO vCodedValue);

        /// <summary>
        /// Returns Response&lt;bool&gt; for a whole VCodedValueDTO rather than an id.
        /// </summary>
        [OperationContract]
        Response<bool> IsExists(VCodedValueDTO codedValue);

        [OperationContract]
        Response Update(int id, VCodedValueDTO vCodedValue);

        [OperationContract]
        Response Delete(int id);

        [OperationContract]
        ResponseList<VCodedValueDTO> GetByVocabularyDomainId(int id);

        [OperationContract]
        ResponseList<VocabularyDomainDTO> GetAllVocabularyDomain();
    }
}
