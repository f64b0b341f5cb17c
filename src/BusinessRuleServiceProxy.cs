using DALRIVIK.Lead.HHLPSS.Service.Contract;
using DALRIVIK.Lead.HHLPSS.Service.Contract.Common;
using DALRIVIK.Lead.HHLPSS.Service.Contract.DTO.Utility;
using DALRIVIK.Lead.HHLPSS.Service.Contract.Dynamic;
using DALRIVIK.Lead.HHLPSS.Service.Proxy.ServiceFactory;
using System;

namespace DALRIVIK.Lead.HHLPSS.Service.Proxy
{
    /// <summary>
    /// Dynamic Proxy to access the Service (Middle Layer).
    /// Instantiate and access the service methods by name.
    /// </summary>
    public sealed class BusinessRuleServiceProxy : DynamicProxy<IBusinessRuleService>, IBusinessRuleService
    {
        /// <summary>
        /// Create a new ServiceProxy
        /// </summary>
        /// <param name="bindings"></param>
        public BusinessRuleServiceProxy(DefaultBindings bindings)
            : base(false, bindings) { }

        /// <summary>
        /// Gets data for a Business rule and a business rule span.
        /// </summary>
        /// <param name="businessRuleIdentifier">Business Rule Identifier.</param>
        /// <param name="businessRuleSpanIdentifier">Business Rule Span Identifier.</param>
        /// <param name="businessRuleSpanOrgIdentifier">Business Rule Span Organization Identifier.</param>
        /// <returns>Returns an array of Business Rule Parameter Value Org Items</returns>
        public Response<BusinessRuleParamValueOrgItemDTO[]> GetBusinessRuleParamValueOrgList(int businessRuleIdentifier, int businessRuleSpanIdentifier, int businessRuleSpanOrgIdentifier)
        {
            // The three identifiers are passed as plain ints in this order: rule, span, span
            // organisation. Swapping two of them still compiles, so argument order matters when
            // calling.
            return PerformAction<Response<BusinessRuleParamValueOrgItemDTO[]>>((svc) => svc.GetBusinessRuleParamValueOrgList(businessRuleIdentifier, businessRuleSpanIdentifier, businessRuleSpanOrgIdentifier));
        }

        /// <summary>
        /// Updates business rule param value org record.
        /// </summary>
        /// <param name="businessRuleParamValueOrgStruct">A structure which holds each parameter type</param>
        /// <returns>Returs a Business Rule Parameter Value Org structure which contains the primary key for the record updated.</returns>
        public Response<BusinessRuleParamValueOrgDTO> UpdateBusinessRuleParamValueOrg(BusinessRuleParamValueOrgDTO businessRuleParamValueOrgStruct)
        {
            // The whole DTO is forwarded as given; the returned DTO, not the argument, holds the
            // primary key of the updated record, so callers should read the key from the response.
            return PerformAction<Response<BusinessRuleParamValueOrgDTO>>((svc) => svc.UpdateBusinessRuleParamValueOrg(businessRuleParamValueOrgStruct));
        }
    }
}
