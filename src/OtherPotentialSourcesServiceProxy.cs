/*
 * Proxy for the other-potential-sources contract. It has one get by clinical case identifier and
 * one save, both forwarded through the inherited PerformAction.
 */
using DALRIVIK.Lead.HHLPSS.Service.Contract;
using DALRIVIK.Lead.HHLPSS.Service.Contract.Common;
using DALRIVIK.Lead.HHLPSS.Service.Contract.DTO.ClinicalCase;
using DALRIVIK.Lead.HHLPSS.Service.Contract.Dynamic;
using DALRIVIK.Lead.HHLPSS.Service.Proxy.ServiceFactory;

namespace DALRIVIK.Lead.HHLPSS.Service.Proxy
{
    /// <summary>
    /// Sealed. Like the other proxies, it both derives from DynamicProxy of its contract and
    /// implements that contract.
    /// </summary>
    public sealed class OtherPotentialSourcesServiceProxy : DynamicProxy<IOtherPotentialSourcesService>, IOtherPotentialSourcesService
    {
        public OtherPotentialSourcesServiceProxy(DefaultBindings bindings) : base(false, bindings) { }

        public Response<OtherPotentialSourcesInvestigatedDTO> GetOtherPotentialSourcesInvestigated(int clinicalPublicHealthCaseIdentifier)
        {
            return PerformAction<Response<OtherPotentialSourcesInvestigatedDTO>>(svc => svc.GetOtherPotentialSourcesInvestigated(clinicalPublicHealthCaseIdentifier));
        }

        /// <summary>
        /// The save returns a Response of the same DTO type it was given and passes the object to
        /// the service unchanged.
        /// </summary>
        public Response<OtherPotentialSourcesInvestigatedDTO> SaveOtherPotentialSourcesInvestigated(OtherPotentialSourcesInvestigatedDTO info)
        {
            return PerformAction<Response<OtherPotentialSourcesInvestigatedDTO>>(svc => svc.SaveOtherPotentialSourcesInvestigated(info));
        }
    }
}
