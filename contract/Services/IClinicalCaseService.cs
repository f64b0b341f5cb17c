/*
 * Declares the WCF contract for manual clinical case saves, pottery and utensils exposure, and
 * notes, published through HHLPSSServiceContract as ClinicalCaseService.svc.
 */
using System.ServiceModel;
using DALRIVIK.Lead.HHLPSS.Service.Contract.Common;
using DALRIVIK.Lead.HHLPSS.Service.Contract.DTO.ClinicalCase;
using DALRIVIK.Lead.HHLPSS.Service.Contract.Dynamic;

namespace DALRIVIK.Lead.HHLPSS.Service.Contract
{
    /// <summary>
    /// The operations that ClinicalCaseServiceProxy forwards to the remote service.
    /// </summary>
    [ServiceContract]
    [HHLPSSServiceContract("ClinicalCaseService.svc", EndPointType.Legacy, ServiceHostType.Service)]
    public interface IClinicalCaseService : IBaseService
    {
        [OperationContract]
        Response<ClinicalPublicHealthCaseDTO> SaveManualClinicalPublicHealthCase(ClinicalPublicHealthCaseDTO s);

        [OperationContract]
        Response<PotteryUtensilsDTO> GetPotteryUtensilsStruct(int clinicalCaseIdentifier);

        [OperationContract]
        Response<PotteryUtensilsDTO> UpdatePotteryUtensils(PotteryUtensilsDTO potteryUtensilsStruct);

        /// <summary>
        /// Notes are read and deleted by an int note identifier, while SaveNote takes the whole
        /// NoteDTO.
        /// </summary>
        [OperationContract]
        Response<NoteDTO> GetNoteStruct(int noteIdentifier);

        [OperationContract]
        Response<NoteDTO> SaveNote(NoteDTO noteStruct);

        [OperationContract]
        Response DeleteNote(int noteIdentifier);

        /// <summary>
        /// Takes five identifiers as strings, for clinical case, environmental case, organization,
        /// provider and person, and returns an array inside Response rather than a ResponseList.
        /// </summary>
        [OperationContract]
        Response<NoteDTO[]> GetPersonNoteList(string clinicalPublicHealthCaseIdentifier, string environmentalPublicHealthCaseIdentifier, string organizationIdentifier, string providerIdentifier, string personIdentifier);
    }
}
