namespace DALRIVIK.Lead.HHLPSS.Service.Proxy;

using DALRIVIK.Lead.HHLPSS.Service.Contract;
using DALRIVIK.Lead.HHLPSS.Service.Contract.Common;
using DALRIVIK.Lead.HHLPSS.Service.Contract.DTO.ClinicalCase;
using DALRIVIK.Lead.HHLPSS.Service.Contract.Dynamic;
using DALRIVIK.Lead.HHLPSS.Service.Proxy.ServiceFactory;

/// <summary>
/// The chelation episodes service proxy.
/// </summary>
public sealed class ChelationEpisodesServiceProxy
    : DynamicProxy<IChelationEpisodesService>, IChelationEpisodesService
{
    /// <summary>
    /// Initializes a new instance of the <see cref="ChelationEpisodesServiceProxy"/> class.
    /// </summary>
    /// <param name="bindings">
    /// The bindings.
    /// </param>
    public ChelationEpisodesServiceProxy(DefaultBindings bindings)
        : base(false, bindings)
    {
    }

    /// <summary>
    /// The get chelation episode list.
    /// </summary>
    /// <param name="patientIdentifier">
    /// The patient identifier.
    /// </param>
    /// <returns>
    /// The <see cref="Response{T}"/>.
    /// </returns>
    public Response<ChelationEpisodeDTO[]> GetChelationEpsiodeList(string patientIdentifier)
    {
        // The method name keeps the contract's spelling "Epsiode"; renaming it here alone would
        // stop the class from implementing IChelationEpisodesService.
        return PerformAction(svc => svc.GetChelationEpsiodeList(patientIdentifier));
    }

    /// <summary>
    /// The create chelation episode.
    /// </summary>
    /// <param name="chelationEpisodeDTO">
    /// The chelation episode dto.
    /// </param>
    /// <returns>
    /// The <see cref="Response{T}"/>.
    /// </returns>
    public Response<ChelationEpisodeDTO> CreateChelationEpisode(ChelationEpisodeDTO chelationEpisodeDTO)
    {
        // The service's response carries back a ChelationEpisodeDTO, which callers should use
        // after the create instead of the one they sent.
        return PerformAction(svc => svc.CreateChelationEpisode(chelationEpisodeDTO));
    }

    /// <summary>
    /// The update chelation episode.
    /// </summary>
    /// <param name="chelationEpisodeIdentifier">
    /// The chelation episode identifier.
    /// </param>
    /// <param name="chelationEpisodeDTO">
    /// The chelation episode dto.
    /// </param>
    /// <returns>
    /// The <see cref="Response{T}"/>.
    /// </returns>
    public Response<ChelationEpisodeDTO> UpdateChelationEpisode(string chelationEpisodeIdentifier, ChelationEpisodeDTO chelationEpisodeDTO)
    {
        // The identifier is a string here while DeleteChelationEpisode takes an int, so callers
        // hold the same id in two forms.
        return PerformAction(svc => svc.UpdateChelationEpisode(chelationEpisodeIdentifier, chelationEpisodeDTO));
    }

    /// <summary>
    /// The delete chelation episode.
    /// </summary>
    /// <param name="chelationEpisodeIdentifier">
    /// The chelation episode identifier.
    /// </param>
    /// <returns>
    /// The <see cref="Response"/>.
    /// </returns>
    public Response DeleteChelationEpisode(int chelationEpisodeIdentifier)
    {
        // Takes an int identifier, unlike UpdateChelationEpisode's string.
        return PerformAction(svc => svc.DeleteChelationEpisode(chelationEpisodeIdentifier));
    }
}
