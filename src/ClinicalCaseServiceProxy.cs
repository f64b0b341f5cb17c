namespace DALRIVIK.Lead.HHLPSS.Service.Proxy;

using DALRIVIK.Lead.HHLPSS.Service.Contract;
using DALRIVIK.Lead.HHLPSS.Service.Contract.Common;
using DALRIVIK.Lead.HHLPSS.Service.Contract.DTO.ClinicalCase;
using DALRIVIK.Lead.HHLPSS.Service.Contract.Dynamic;
using DALRIVIK.Lead.HHLPSS.Service.Proxy.ServiceFactory;

/// <summary>
/// The clinical case service proxy.
/// </summary>
public sealed class ClinicalCaseServiceProxy
    : DynamicProxy<IClinicalCaseService>, IClinicalCaseService
{
    /// <summary>
    /// Initializes a new instance of the <see cref="ClinicalCaseServiceProxy"/> class.
    /// </summary>
    /// <param name="bindings">
    /// The bindings.
    /// </param>
    public ClinicalCaseServiceProxy(DefaultBindings bindings)
        : base(false, bindings)
    {
    }

    /// <summary>
    /// The SaveManualClinicalPublicHealthCase.
    /// </summary>
    /// <param name="s">
    /// The s.
    /// </param>
    /// <returns>
    /// The <see cref="Response{T}"/>.
    /// </returns>
    public Response<ClinicalPublicHealthCaseDTO> SaveManualClinicalPublicHealthCase(ClinicalPublicHealthCaseDTO s)
    {
        // A ClinicalPublicHealthCaseDTO comes back from the service, and callers should read saved
        // state from it rather than from the argument.
        return PerformAction(svc => svc.SaveManualClinicalPublicHealthCase(s));
    }

    /// <summary>
    /// The get pottery utensils struct.
    /// </summary>
    /// <param name="clinicalCaseIdentifier">
    /// The clinical case identifier.
    /// </param>
    /// <returns>
    /// The <see cref="Response{T}"/>.
    /// </returns>
    public Response<PotteryUtensilsDTO> GetPotteryUtensilsStruct(int clinicalCaseIdentifier)
    {
        // clinicalCaseIdentifier is an int here while GetPersonNoteList takes case identifiers as
        // strings.
        return PerformAction(svc => svc.GetPotteryUtensilsStruct(clinicalCaseIdentifier));
    }

    /// <summary>
    /// The update pottery utensils.
    /// </summary>
    /// <param name="potteryUtensilsStruct">
    /// The pottery utensils struct.
    /// </param>
    /// <returns>
    /// The <see cref="Response{T}"/>.
    /// </returns>
    public Response<PotteryUtensilsDTO> UpdatePotteryUtensils(PotteryUtensilsDTO potteryUtensilsStruct)
    {
        return PerformAction(svc => svc.UpdatePotteryUtensils(potteryUtensilsStruct));
    }
    
    public Response<NoteDTO> GetNoteStruct(int noteIdentifier)
    {
        // Fetches a single note by its int identifier; the proxy adds no caching, so each call
        // goes to the service.
        return PerformAction(svc => svc.GetNoteStruct(noteIdentifier));
    }

    public Response<NoteDTO> SaveNote(NoteDTO noteStruct)
    {
        // Returns the note as the service saved it; whether this creates or updates is left to the
        // service.
        return PerformAction(svc => svc.SaveNote(noteStruct));
    }

    public Response DeleteNote(int noteIdentifier)
    {
        // Returns a plain Response with no payload, so callers can only check the outcome.
        return PerformAction(svc => svc.DeleteNote(noteIdentifier));
    }

    public Response<NoteDTO[]> GetPersonNoteList(
        string clinicalPublicHealthCaseIdentifier,
        string environmentalPublicHealthCaseIdentifier,
        string organizationIdentifier,
        string providerIdentifier,
        string personIdentifier)
    {
        // All five identifiers are forwarded as given, including null or empty ones; how they
        // combine to filter the notes is decided by the service.
        return PerformAction(svc => svc.GetPersonNoteList(
                             clinicalPublicHealthCaseIdentifier,
                             environmentalPublicHealthCaseIdentifier,
                             organizationIdentifier,
                             providerIdentifier,
                             personIdentifier));
    }
}
