using System.Runtime.Serialization;

namespace DALRIVIK.Lead.HHLPSS.Service.Contract.DTO.Support.Letters
{
    /// <summary>
    /// Carried between the proxies and the service as they are; the proxies read none of their members.
    /// </summary>
    [DataContract] public class AddressEventAndLetterTypeDTO { }
    [DataContract] public class LetterAddressInfoDTO { }
    [DataContract] public class LetterPatientInfoDTO { }
    [DataContract] public class PatientEventAndLetterTypeDTO { }
}
