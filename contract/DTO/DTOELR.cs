using System.Runtime.Serialization;

namespace DALRIVIK.Lead.HHLPSS.Service.Contract.DTO.ELR
{
    /// <summary>
    /// Carried between the proxies and the service as they are; the proxies read none of their members.
    /// </summary>
    [DataContract] public class ELRExtractedPatientList { }
    [DataContract] public class EntityMatchFieldScoreDTO { }
    [DataContract] public class EntityMatchThresholdDTO { }
    [DataContract] public class HL7FileDTO { }
    [DataContract] public class HL7MessageDTO { }
    [DataContract] public class HeldEntityDTO { }
    [DataContract] public class HeldPatientDTO { }
    [DataContract] public class PatientDedupInfoDTO { }
}
