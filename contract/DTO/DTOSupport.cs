using System.Runtime.Serialization;

namespace DALRIVIK.Lead.HHLPSS.Service.Contract.DTO.Support
{
    /// <summary>
    /// Carried between the proxies and the service as they are; the proxies read none of their members.
    /// </summary>
    [DataContract] public class AssignedMenuDTO { }
    [DataContract] public class HHLPSSMenuDTO { }
    [DataContract] public class HHLPSSNoteDTO { }
    [DataContract] public class HHLPSSReportParameterDTO { }
    [DataContract] public class LetterBookmarkDTO { }
    [DataContract] public class LetterDetailsDTO { }
    [DataContract] public class LetterFileDTO { }
    [DataContract] public class PatientLetterLeadTestDTO { }
    [DataContract] public class VCodedValueDTO { }
    [DataContract] public class VocabularyDomainDTO { }
}
