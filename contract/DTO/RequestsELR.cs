/*
 * Declares the request messages for the ELR operations as data contracts without members: saving
 * messages, files, patients, providers and institutions, duplicate handling, match scoring and
 * processing updates.
 */
using System.Runtime.Serialization;

namespace DALRIVIK.Lead.HHLPSS.Service.Contract.Requests.ELR
{
    /// <summary>
    /// Carried between the proxies and the service as they are; the proxies read none of their members.
    /// </summary>
    [DataContract] public class DupeOrgRequest { }
    [DataContract] public class DupeProviderRequest { }
    [DataContract] public class ELRFileSaveRequest { }
    [DataContract] public class FieldMatchScoreRequest { }
    [DataContract] public class HL7MessageRequest { }
    [DataContract] public class HL7ProcessingRequest { }
    [DataContract] public class IdentifierToPatientIdentifierRequest { }
    [DataContract] public class MatchThresholdRequest { }
    [DataContract] public class PatientProviderRequest { }
    [DataContract] public class PatientTelephoneRequest { }
    [DataContract] public class ProcessedFileRequest { }
    [DataContract] public class SaveInstitutionRequest { }
    [DataContract] public class SaveMessageRequest { }
    [DataContract] public class SavePatientRequest { }
    [DataContract] public class SaveProviderRequest { }
    /// <summary>
    /// Each request is matched on the wire by its class name in this namespace, so renaming one
    /// means updating client and service together.
    /// </summary>
    [DataContract] public class UpdateProcessingRequest { }
}
