/*
 * Declares the WCF contract at HobbiesService.svc, which reads hobbies by clinical public health
 * case id and saves a HobbiesDTO.
 */
using System.ServiceModel;
using DALRIVIK.Lead.HHLPSS.Service.Contract.Common;
using DALRIVIK.Lead.HHLPSS.Service.Contract.DTO.ClinicalCase;
using DALRIVIK.Lead.HHLPSS.Service.Contract.Dynamic;

namespace DALRIVIK.Lead.HHLPSS.Service.Contract
{
    /// <summary>
    /// The operations that HobbiesServiceProxy forwards to the remote service.
    /// </summary>
    [ServiceContract]
    [HHLPSSServiceContract("HobbiesService.svc", EndPointType.Legacy, ServiceHostType.Service)]
    public interface IHobbiesService : IBaseService
    {
        [OperationContract]
        Response<HobbiesDTO> GetHobbies(int clinicalPublicHealthCaseIdentifier);

        /// <summary>
        /// Returns a HobbiesDTO rather than a bool, so the caller receives the record that the
        /// service sends back after the save.
        /// </summary>
        [OperationContract]
        Response<HobbiesDTO> SaveHobbies(HobbiesDTO hobbiesDTO);
    }
}
