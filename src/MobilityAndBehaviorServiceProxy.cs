/*
 * Proxy for the mobility-and-behavior contract. It routes a save, a fetch by clinical case
 * identifier and a test-create call through the inherited PerformAction, passing the arguments
 * unchanged.
 */
using DALRIVIK.Lead.HHLPSS.Service.Contract;
using DALRIVIK.Lead.HHLPSS.Service.Contract.Common;
using DALRIVIK.Lead.HHLPSS.Service.Contract.DTO.ClinicalCase;
using DALRIVIK.Lead.HHLPSS.Service.Contract.Dynamic;
using DALRIVIK.Lead.HHLPSS.Service.Proxy.ServiceFactory;

namespace DALRIVIK.Lead.HHLPSS.Service.Proxy
{
    public class MobilityAndBehaviorServiceProxy : DynamicProxy<IMobilityAndBehaviorService>, IMobilityAndBehaviorService
    {
        /// <summary>
        /// Same base setup as the other proxies: false plus the given bindings.
        /// </summary>
        public MobilityAndBehaviorServiceProxy(DefaultBindings bindings) : base(false, bindings) { }

        public Response<MobilityAndBehaviorDTO> SaveMobilityAndBehavior(MobilityAndBehaviorDTO mobilityAndBehaviorDTO)
        {
            return PerformAction<Response<MobilityAndBehaviorDTO>>(svc => svc.SaveMobilityAndBehavior(mobilityAndBehaviorDTO));
        }

        public Response<MobilityAndBehaviorDTO> GetMobilityAndBehavior(int clinicalPublicHealthCaseIdentifier)
        {
            return PerformAction<Response<MobilityAndBehaviorDTO>>(svc => svc.GetMobilityAndBehavior(clinicalPublicHealthCaseIdentifier));
        }

        /// <summary>
        /// This result is the bare DTO, not wrapped in a Response, so the generic argument to
        /// PerformAction is the DTO type itself.
        /// </summary>
        public MobilityAndBehaviorDTO TestCreateMobilityAndBehavior(int clinicalPublicHealthCaseIdentifier)
        {
            return PerformAction<MobilityAndBehaviorDTO>(svc => svc.TestCreateMobilityAndBehavior(clinicalPublicHealthCaseIdentifier));
        }
    }
}
