/*
 * Declares the WCF contract for alerts and alert assignments, served at HHLPSSAlertService.svc.
 * Most reads wrap a scalar key in SimpleRequest<T>, and the writes other than MarkAlertReceived
 * pass their own request types. Lists come back in ResponseList, and every write answers with
 * Response<bool>.
 */
using System.ServiceModel;
using DALRIVIK.Lead.HHLPSS.Service.Contract.Common;
using DALRIVIK.Lead.HHLPSS.Service.Contract.DTO.Alerts;
using DALRIVIK.Lead.HHLPSS.Service.Contract.Dynamic;
using DALRIVIK.Lead.HHLPSS.Service.Contract.Requests;
using DALRIVIK.Lead.HHLPSS.Service.Contract.Requests.Alerts;

namespace DALRIVIK.Lead.HHLPSS.Service.Contract
{
    /// <summary>
    /// The operations that AlertServiceProxy forwards to the remote service.
    /// </summary>
    [ServiceContract]
    [HHLPSSServiceContract("HHLPSSAlertService.svc", EndPointType.Legacy, ServiceHostType.Service)]
    public interface IHHLPSSAlertService : IBaseService
    {
        /// <summary>
        /// OperationContract takes the method name as the operation name by default, so this
        /// lowercase name is what clients call on the wire, and renaming it changes the contract.
        /// </summary>
        [OperationContract]
        ResponseList<HHLPSSAlertAssignmentDTO> getAlertAssignments(SimpleRequest<int> JurisdictionID);

        [OperationContract]
        ResponseList<HHLPSSAlertDTO> GetAlerts(SimpleRequest<string> userID);

        /// <summary>
        /// Takes no argument, so the caller cannot scope it to a user or a jurisdiction.
        /// </summary>
        [OperationContract]
        ResponseList<HHLPSSAlertDTO> GetUnEmailedAlerts();

        [OperationContract]
        ResponseList<HHLPSSAlertDTO> GetReadAlerts(SimpleRequest<string> userID);

        /// <summary>
        /// Returns recipients as plain strings rather than DTOs.
        /// </summary>
        [OperationContract]
        ResponseList<string> GetAllAlertRecipientsBy(ReqAlertsByReceipient req);

        [OperationContract]
        Response<bool> MarkAlertReceived(SimpleRequest<int> alertID);

        /// <summary>
        /// Takes a ReqAlertsAndFlag request instead of the bare SimpleRequest&lt;int&gt; id that
        /// MarkAlertReceived uses.
        /// </summary>
        [OperationContract]
        Response<bool> MarkAlertReceivedWithFlag(ReqAlertsAndFlag req);

        [OperationContract]
        Response<bool> DeleteAlertAssignment(ReqAlertsDelete req);

        [OperationContract]
        Response<bool> InsertAlertAssignment(ReqAlertAssignment req);

        [OperationContract]
        Response<bool> InsertAlert(ReqAlertInsert req);
    }
}
