/*
 * Client-side implementation of IHHLPSSAlertService that forwards each alert operation to the
 * service through the PerformAction helper inherited from DynamicProxy. Every method wraps the
 * matching service call in a lambda over svc and captures the caller's argument as is. It then
 * returns the service response unchanged. No state is kept here; the bindings passed to the
 * constructor go to the base class.
 */
namespace DALRIVIK.Lead.HHLPSS.Service.Proxy
{
    using DALRIVIK.Lead.HHLPSS.Service.Contract;
    using DALRIVIK.Lead.HHLPSS.Service.Contract.Common;
    using DALRIVIK.Lead.HHLPSS.Service.Contract.DTO.Alerts;
    using DALRIVIK.Lead.HHLPSS.Service.Contract.Dynamic;
    using DALRIVIK.Lead.HHLPSS.Service.Contract.Requests;
    using DALRIVIK.Lead.HHLPSS.Service.Contract.Requests.Alerts;
    using DALRIVIK.Lead.HHLPSS.Service.Proxy.ServiceFactory;
    /// <summary>
    /// Dynamic Proxy to access the Service (Middle Layer).
    /// Instantiate and access the service methods by name.
    /// </summary>
    public sealed class AlertServiceProxy : DynamicProxy<IHHLPSSAlertService>, IHHLPSSAlertService
    {
        #region CTOR
        /// <summary>
        /// Create a new ServiceProxy
        /// </summary>
        /// <param name="bindings"></param>
        public AlertServiceProxy(DefaultBindings bindings)
            : base(false, bindings) { }
        #endregion

        #region Methods
        /// <summary>
        /// The lowercase name has to match the interface member exactly, because the class
        /// implements IHHLPSSAlertService; renaming it here alone would break the build.
        /// </summary>
        public ResponseList<HHLPSSAlertAssignmentDTO> getAlertAssignments(SimpleRequest<int> JurisdictionID)
        {
            return PerformAction<ResponseList<HHLPSSAlertAssignmentDTO>>((svc) => svc.getAlertAssignments(JurisdictionID));
        }

        public ResponseList<HHLPSSAlertDTO> GetAlerts(SimpleRequest<string> userID)
        {
            return PerformAction<ResponseList<HHLPSSAlertDTO>>((svc) => svc.GetAlerts(userID));
        }

        /// <summary>
        /// Takes no argument, so the lambda captures nothing and selection happens entirely in the
        /// service.
        /// </summary>
        public ResponseList<HHLPSSAlertDTO> GetUnEmailedAlerts()
        {
            return PerformAction<ResponseList<HHLPSSAlertDTO>>((svc) => svc.GetUnEmailedAlerts());
        }

        public ResponseList<HHLPSSAlertDTO> GetReadAlerts(SimpleRequest<string> userID)
        {
            return PerformAction<ResponseList<HHLPSSAlertDTO>>((svc) => svc.GetReadAlerts(userID));
        }

        /// <summary>
        /// Returns a plain list of strings rather than alert DTOs.
        /// </summary>
        public ResponseList<string> GetAllAlertRecipientsBy(ReqAlertsByReceipient req)
        {
            return PerformAction<ResponseList<string>>((svc) => svc.GetAllAlertRecipientsBy(req));
        }

        /// <summary>
        /// Sends only the alert id, while the next method sends a request that also carries a flag;
        /// both pass the service's Response&lt;bool&gt; straight back.
        /// </summary>
        public Response<bool> MarkAlertReceived(SimpleRequest<int> alertID)
        {
            return PerformAction<Response<bool>>((svc) => svc.MarkAlertReceived(alertID));
        }

        public Response<bool> MarkAlertReceivedWithFlag(ReqAlertsAndFlag req)
        {
            return PerformAction<Response<bool>>((svc) => svc.MarkAlertReceivedWithFlag(req));
        }
        /// <summary>
        /// The delete and insert operations all return Response&lt;bool&gt;, which is handed back
        /// without inspection.
        /// </summary>
        public Response<bool> DeleteAlertAssignment(ReqAlertsDelete req)
        {
            return PerformAction<Response<bool>>((svc) => svc.DeleteAlertAssignment(req));
        }

        public Response<bool> InsertAlertAssignment(ReqAlertAssignment req)
        {
            return PerformAction<Response<bool>>((svc) => svc.InsertAlertAssignment(req));
        }

        public Response<bool> InsertAlert(ReqAlertInsert req)
        {
            return PerformAction<Response<bool>>((svc) => svc.InsertAlert(req));
        }
        #endregion
    }
}
