/*
 * Declares the WCF contract for reading configuration entries by an AppConfigKeys value wrapped in
 * SimpleRequest, published through HHLPSSServiceContract as AppConfiguration.svc.
 */
using System.ServiceModel;
using DALRIVIK.Lead.HHLPSS.Service.Contract.Common;
using DALRIVIK.Lead.HHLPSS.Service.Contract.DTO;
using DALRIVIK.Lead.HHLPSS.Service.Contract.Dynamic;
using DALRIVIK.Lead.HHLPSS.Service.Contract.Enums;
using DALRIVIK.Lead.HHLPSS.Service.Contract.Requests;

namespace DALRIVIK.Lead.HHLPSS.Service.Contract
{
    /// <summary>
    /// The operations that AppConfigurationProxy forwards to the remote service.
    /// </summary>
    [ServiceContract]
    [HHLPSSServiceContract("AppConfiguration.svc", EndPointType.Legacy, ServiceHostType.Service)]
    public interface IAppConfiguration : IBaseService
    {
        /// <summary>
        /// Matches IAppConfigurationSimple.GetByKey in signature, but this interface does not
        /// inherit it, so one public method can satisfy both.
        /// </summary>
        [OperationContract]
        Response<AppConfigurationDTO> GetByKey(SimpleRequest<AppConfigKeys> key);

        [OperationContract]
        Response<AppConfigurationDTO> TryGetByKey(SimpleRequest<AppConfigKeys> key);
    }
}
