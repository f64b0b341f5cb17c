using System.Runtime.Serialization;

namespace DALRIVIK.Lead.HHLPSS.Service.Contract.Requests.Alerts
{
    /// <summary>
    /// Carried between the proxies and the service as they are; the proxies read none of their members.
    /// </summary>
    [DataContract] public class ReqAlertAssignment { }
    [DataContract] public class ReqAlertInsert { }
    [DataContract] public class ReqAlertsAndFlag { }
    [DataContract] public class ReqAlertsByReceipient { }
    [DataContract] public class ReqAlertsDelete { }
}
