/*
 * A client proxy for ICodedValueService in which each operation forwards its arguments unchanged
 * to the service through the base PerformAction and returns the service's response.
 */
using DALRIVIK.Lead.HHLPSS.Service.Contract;
using DALRIVIK.Lead.HHLPSS.Service.Contract.Common;
using DALRIVIK.Lead.HHLPSS.Service.Contract.DTO.Support;
using DALRIVIK.Lead.HHLPSS.Service.Contract.Requests;
using DALRIVIK.Lead.HHLPSS.Service.Proxy.ServiceFactory;
using DALRIVIK.Lead.HHLPSS.Service.Contract.Dynamic;
using DALRIVIK.Lead.HHLPSS.Service.Proxy;


namespace DALRIVIK.Lead.HHLPSS.Service.Proxy.v1
{
    public class CodedValueProxy : DynamicProxy<ICodedValueService>, ICodedValueService
    {
        public Response<string> GetEcho(SimpleRequest<string> text)
        {
            // Any service failure reaches the caller as the exception produced by
            // RemoteServiceException.Process.
            return PerformAction(svc => svc.GetEcho(text));
        }


        /// <summary>
        /// Passing true means no channel is opened here, so every operation below opens a new
        /// channel, makes its single call and closes the channel again.
        /// </summary>
        public CodedValueProxy(DefaultBindings bindings) : base(true, bindings)
        {
        }


        public ResponseList<VCodedValueDTO> GetAll()
        {
            return PerformAction(svc => svc.GetAll());
        }

        public Response Insert(VCodedValueDTO vCodedValue)
        {
            return PerformAction(svc => svc.Insert(vCodedValue));
        }

        public Response<bool> IsExists(VCodedValueDTO codedValue)
        {
            return PerformAction(svc => svc.IsExists(codedValue));
        }

        /// <summary>
        /// The id and vCodedValue are sent as separate arguments; the proxy does not compare them
        /// or check that they match.
        /// </summary>
        public Response Update(int id, VCodedValueDTO vCodedValue)
        {
            return PerformAction(svc => svc.Update(id, vCodedValue));
        }

        public Response Delete(int id)
        {
            return PerformAction(svc => svc.Delete(id));
        }

        public ResponseList<VCodedValueDTO> GetByVocabularyDomainId(int id)
        {
            return PerformAction(svc => svc.GetByVocabularyDomainId(id));
        }

        public ResponseList<VocabularyDomainDTO> GetAllVocabularyDomain()
        {
            return PerformAction(svc => svc.GetAllVocabularyDomain());
        }
    }
}
