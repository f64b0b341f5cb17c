using System.Runtime.Serialization;

namespace DALRIVIK.Lead.HHLPSS.Service.Contract.DTO.ClinicalCase.HealthyHomeInspection
{
    /// <summary>
    /// Carried between the proxies and the service as they are; the proxies read none of their members.
    /// </summary>
    [DataContract] public class HHAsthmaInfoDTO { }
    [DataContract] public class HHDetectorDTO { }
    [DataContract] public class HHElectricalDTO { }
    [DataContract] public class HHGeneralInfoDTO { }
    [DataContract] public class HHHouseStructureDTO { }
    [DataContract] public class HHInjuryDTO { }
    [DataContract] public class HHInspectionDTO { }
    [DataContract] public class HHPestsPoisonDTO { }
}
