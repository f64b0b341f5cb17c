/*
 * Proxy for the hobbies service contract: reads and saves hobby data for a clinical public health
 * case by forwarding each call through the inherited PerformAction helper.
 */
using DALRIVIK.Lead.HHLPSS.Service.Contract;
using DALRIVIK.Lead.HHLPSS.Service.Contract.Dynamic;
using DALRIVIK.Lead.HHLPSS.Service.Contract.Common;
using DALRIVIK.Lead.HHLPSS.Service.Proxy.ServiceFactory;

using DALRIVIK.Lead.HHLPSS.Service.Contract.DTO.ClinicalCase;

namespace DALRIVIK.Lead.HHLPSS.Service.Proxy
{ 
    public sealed class HobbiesServiceProxy : DynamicProxy<IHobbiesService>, IHobbiesService
    {
        public HobbiesServiceProxy(DefaultBindings bindings) : base(false, bindings)
        {
        }

        public Response<HobbiesDTO> GetHobbies(int clinicalPublicHealthCaseIdentifier)
        {
            return PerformAction(svc => svc.GetHobbies(clinicalPublicHealthCaseIdentifier));
        }
        /// <summary>
        /// Save returns a HobbiesDTO in its Response rather than a status flag.
        /// </summary>
        public Response<HobbiesDTO> SaveHobbies(HobbiesDTO hobbiesDTO)
        {
            return PerformAction(svc => svc.SaveHobbies(hobbiesDTO));
        }
    }
}
