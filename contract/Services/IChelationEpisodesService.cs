/*
 * Declares the WCF contract for listing, creating, updating and deleting chelation episodes,
 * published through HHLPSSServiceContract as ChelationEpisodesService.svc.
 */
using System.ServiceModel;
using DALRIVIK.Lead.HHLPSS.Service.Contract.Common;
using DALRIVIK.Lead.HHLPSS.Service.Contract.DTO.ClinicalCase;
using DALRIVIK.Lead.HHLPSS.Service.Contract.Dynamic;

namespace DALRIVIK.Lead.HHLPSS.Service.Contract
{
    /// <summary>
    /// The operations that ChelationEpisodesServiceProxy forwards to the remote service.
    /// </summary>
    [ServiceContract]
    [HHLPSSServiceContract("ChelationEpisodesService.svc", EndPointType.Legacy, ServiceHostType.Service)]
    public interface IChelationEpisodesService : IBaseService
    {
        /// <summary>
        /// Takes the patient identifier as a string.
        /// </summary>
        [OperationContract]
        Response<ChelationEpisodeDTO[]> GetChelationEpsiodeList(string patientIdentifier);

        [OperationContract]
        Response<ChelationEpisodeDTO> CreateChelationEpisode(ChelationEpisodeDTO chelationEpisodeDTO);

        /// <summary>
        /// The episode identifier is a string here but an int in DeleteChelationEpisode, so callers
        /// must format it to suit each call.
        /// </summary>
        [OperationContract]
        Response<ChelationEpisodeDTO> UpdateChelationEpisode(string chelationEpisodeIdentifier, ChelationEpisodeDTO chelationEpisodeDTO);

        [OperationContract]
        Response DeleteChelationEpisode(int chelationEpisodeIdentifier);
    }
}
