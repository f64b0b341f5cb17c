/*
 * Declares the WCF contract for reading and updating business rule parameter values per
 * organization, published through HHLPSSServiceContract as BusinessRuleService.svc.
 */
using System.ServiceModel;
using DALRIVIK.Lead.HHLPSS.Service.Contract.Common;
using DALRIVIK.Lead.HHLPSS.Service.Contract.DTO.Utility;
using DALRIVIK.Lead.HHLPSS.Service.Contract.Dynamic;

namespace DALRIVIK.Lead.HHLPSS.Service.Contract
{
    /// <summary>
    /// The operations that BusinessRuleServiceProxy forwards to the remote service.
    /// </summary>
    [ServiceContract]
    [HHLPSSServiceContract("BusinessRuleService.svc", EndPointType.Legacy, ServiceHostType.Service)]
    public interface IBusinessRuleService : IBaseService
    {
        /// <summary>
        /// Takes three separate int identifiers instead of a request object; in WCF their parameter
        /// names are part of the message, so renaming them must be matched by the service.
        /// </summary>
        [OperationContract]
        Response<BusinessRuleParamValueOrgItemDTO[]> GetBusinessRuleParamValueOrgList(int businessRuleIdentifier, int businessRuleSpanIdentifier, int businessRuleSpanOrgIdentifier);

        [OperationContract]
        Response<BusinessRuleParamValueOrgDTO> UpdateBusinessRuleParamValueOrg(BusinessRuleParamValueOrgDTO businessRuleParamValueOrgStruct);
    }
}
