/*
 * Declares the WCF contract for construction history events, published at EnvironmentalService.svc
 * and tagged with the Legacy endpoint and Service host kinds. Each operation answers with a single
 * Response<ConstructionHistoryEventDTO>.
 */
using System.ServiceModel;
using DALRIVIK.Lead.HHLPSS.Service.Contract;
using DALRIVIK.Lead.HHLPSS.Service.Contract.Common;
using DALRIVIK.Lead.HHLPSS.Service.Contract.DTO.ConstructionCase;
using DALRIVIK.Lead.HHLPSS.Service.Contract.Dynamic;

namespace DALRIVIK.Lead.HHLPSS.WebService
{
    /// <summary>
    /// The operations that EnvironmentalServiceProxy forwards to the remote service.
    /// </summary>
    [ServiceContract]
    [HHLPSSServiceContract("EnvironmentalService.svc", EndPointType.Legacy, ServiceHostType.Service)]
    public interface IEnvironmentalService : IBaseService
    {
        /// <summary>
        /// Looks up one event by the address identifier, not a list of events.
        /// </summary>
        [OperationContract]
        Response<ConstructionHistoryEventDTO> GetConstructionHistoryEvent(int placeAddressIdentifier);

        [OperationContract]
        Response<ConstructionHistoryEventDTO> SaveConstructionHistory(ConstructionHistoryEventDTO info);

        /// <summary>
        /// Takes only the address identifier and no DTO, so the caller sends no event data with the
        /// update.
        /// </summary>
        [OperationContract]
        Response<ConstructionHistoryEventDTO> UpdateConstructionHistory(int placeAddressIdentifier);
    }
}
