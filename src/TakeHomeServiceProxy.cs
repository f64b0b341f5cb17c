using System.Xml.Serialization;
using System.ServiceModel;
using DALRIVIK.Lead.HHLPSS.Service.Contract.Common;
using DALRIVIK.Lead.HHLPSS.Service.Contract.Dynamic;
using DALRIVIK.Lead.HHLPSS.Service.Contract.DTO.ClinicalCase;
namespace DALRIVIK.Lead.HHLPSS.Service.Proxy
{
    /// <summary>
    /// Auto-generated proxy class for TakeHomeService
    /// </summary>
    sealed public class TakeHomeServiceProxy : ServiceFactory.DynamicProxy<DALRIVIK.Lead.HHLPSS.Service.Contract.ITakeHomeService>,
        DALRIVIK.Lead.HHLPSS.Service.Contract.ITakeHomeService
    {
        /// <summary>
        /// Initializes a new instance of the TakeHomeServiceProxy class.
        /// </summary>        
        public TakeHomeServiceProxy(DefaultBindings bindings)
            : base(false, bindings)
        {
        }

        /// <summary>
        /// Auto-generated method for GetTakeHomeDTO
        /// </summary>
        /// <param name="clinicalCaseIdentifier">int</param>
        /// <returns>Response&lt;TakeHomeDTO&gt;</returns>
        public Response<TakeHomeDTO> GetTakeHomeDTO(int clinicalCaseIdentifier)
        {
            // Fetches by clinical case id, forwarded as given. Zero or negative ids are not
            // rejected here.
            return this.PerformAction(svc => svc.GetTakeHomeDTO(clinicalCaseIdentifier));
        }

        /// <summary>
        /// Auto-generated method for SaveTakeHome
        /// </summary>
        /// <param name="takeHomeDTO">TakeHomeDTO</param>
        /// <returns>Response&lt;TakeHomeDTO&gt;</returns>
        public Response<TakeHomeDTO> SaveTakeHome(TakeHomeDTO takeHomeDTO)
        {
            // Save returns a TakeHomeDTO rather than an id. Callers should use the returned
            // object, not the one they sent in.
            return this.PerformAction(svc => svc.SaveTakeHome(takeHomeDTO));
        }
    }
}
