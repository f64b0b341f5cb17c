/*
 * Declares the WCF contract at HHLPSSAlertServiceSql.svc, which has two parameterless notification
 * operations.
 */
using System.ServiceModel;
using DALRIVIK.Lead.HHLPSS.Service.Contract.Common;
using DALRIVIK.Lead.HHLPSS.Service.Contract.Dynamic;

namespace DALRIVIK.Lead.HHLPSS.Service.Contract
{
    /// <summary>
    /// The operations that HHLPSSAlertServiceSqlProxy forwards to the remote service.
    /// </summary>
    [ServiceContract]
    [HHLPSSServiceContract("HHLPSSAlertServiceSql.svc", EndPointType.Legacy, ServiceHostType.Service)]
    public interface IHHLPSSAlertServiceSql : IBaseService
    {
        [OperationContract]
        Response<bool> EnableNotifications();

        /// <summary>
        /// Returns the non-generic Response, unlike EnableNotifications, so there is no bool
        /// outcome for the caller to check.
        /// </summary>
        [OperationContract]
        Response StopNotifications();
    }
}
