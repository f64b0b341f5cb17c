using System.Runtime.Serialization;

namespace DALRIVIK.Lead.HHLPSS.Service.Contract.Requests.Addresses
{
    /// <summary>
    /// Carried between the proxies and the service as they are; the proxies read none of their members.
    /// </summary>
    [DataContract] public class ByCityRequest { }
    [DataContract] public class ByCountyRequest { }
    [DataContract] public class DedupAddressRequest { }
    [DataContract] public class DeletePatientAddressRequest { }
    [DataContract] public class MelissaLogRequest { }
    [DataContract] public class PredictiveTextRequest { }
    [DataContract] public class SaveAddressRequest { }
    [DataContract] public class SavePatientAddressRequest { }
}
