/*
 * Declares the WCF operations that build select lists as ListItemDTO arrays, either from a named
 * table and filter values or from a vocabulary with effective dates given as strings.
 */
using System.ServiceModel;
using DALRIVIK.Lead.HHLPSS.Service.Contract;
using DALRIVIK.Lead.HHLPSS.Service.Contract.Common;
using DALRIVIK.Lead.HHLPSS.Service.Contract.Dynamic;
using DALRIVIK.Lead.HHLPSS.Service.Contract.Structs;
using DALRIVIK.Lead.HHLPSS.SharedEnums;

namespace DALRIVIK.Lead.HHLPSS.WebService
{
    /// <summary>
    /// The operations that UtilityServiceProxy forwards to the remote service.
    /// </summary>
    [ServiceContract]
    [HHLPSSServiceContract("UtilityService.svc", EndPointType.Legacy, ServiceHostType.Service)]
    public interface IUtilityService : IBaseService
    {
        /// <summary>
        /// Against StandInHost every select list comes back empty, because none of the arguments is
        /// a ListItemDTO and so the built array has no elements.
        /// </summary>
        [OperationContract]
        Response<ListItemDTO[]> GetNonVocabSelectList(string table, string whereVals, bool addBlank);

        [OperationContract]
        Response<ListItemDTO[]> GetSelectList(int vocabId, string effectiveFrom, string effectiveThru, bool shortDisplay, bool addBlank, SelectListBlankType blankType);

        [OperationContract]
        Response<ListItemDTO[]> GetPartialSelectList(int vocabId, int parentCodedValueIdentifier, string effectiveFrom, string effectiveThru, bool shortDisplay, bool addBlank);
    }
}
