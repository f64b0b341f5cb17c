using System.Xml.Serialization;
using System.ServiceModel;
using DALRIVIK.Lead.HHLPSS.Service.Contract.Common;
using DALRIVIK.Lead.HHLPSS.Service.Contract.Structs;
using DALRIVIK.Lead.HHLPSS.Service.Contract.Dynamic;
using DALRIVIK.Lead.HHLPSS.SharedEnums;
namespace DALRIVIK.Lead.HHLPSS.Service.Proxy
{
    /// <summary>
    /// Auto-generated proxy class for UtilityService
    /// </summary>
    sealed public class UtilityServiceProxy : ServiceFactory.DynamicProxy<DALRIVIK.Lead.HHLPSS.WebService.IUtilityService>,
        DALRIVIK.Lead.HHLPSS.WebService.IUtilityService
    {
        /// <summary>
        /// Initializes a new instance of the UtilityServiceProxy class.
        /// </summary>        
        public UtilityServiceProxy(DefaultBindings bindings)
            : base(false, bindings)
        {
        }

        /// <summary>
        /// Auto-generated method for GetNonVocabSelectList
        /// </summary>
        /// <param name="table">string</param>
        /// <param name="whereVals">string</param>
        /// <param name="addBlank">bool</param>
        /// <returns>Response&lt;ListItemDTO[]&gt;</returns>
        public Response<ListItemDTO[]> GetNonVocabSelectList(string table, string whereVals, bool addBlank)
        {
            // The table name and where values are plain strings passed straight through. Their
            // format is set by the service, not by this proxy.
            return this.PerformAction(svc => svc.GetNonVocabSelectList(table, whereVals, addBlank));
        }

        /// <summary>
        /// Auto-generated method for GetSelectList
        /// </summary>
        /// <param name="vocabId">int</param>
        /// <param name="effectiveFrom">string</param>
        /// <param name="effectiveThru">string</param>
        /// <param name="shortDisplay">bool</param>
        /// <param name="addBlank">bool</param>
        /// <param name="blankType">SelectListBlankType</param>
        /// <returns>Response&lt;ListItemDTO[]&gt;</returns>
        public Response<ListItemDTO[]> GetSelectList(int vocabId, string effectiveFrom, string effectiveThru, bool shortDisplay, bool addBlank, SelectListBlankType blankType)
        {
            // effectiveFrom and effectiveThru are strings, not dates, and are forwarded unparsed.
            // blankType goes along with addBlank, and both are passed through.
            return this.PerformAction(svc => svc.GetSelectList(vocabId, effectiveFrom, effectiveThru, shortDisplay, addBlank, blankType));
        }

        /// <summary>
        /// Auto-generated method for GetPartialSelectList
        /// </summary>
        /// <param name="vocabId">int</param>
        /// <param name="parentCodedValueIdentifier">int</param>
        /// <param name="effectiveFrom">string</param>
        /// <param name="effectiveThru">string</param>
        /// <param name="shortDisplay">bool</param>
        /// <param name="addBlank">bool</param>
        /// <returns>Response&lt;ListItemDTO[]&gt;</returns>
        public Response<ListItemDTO[]> GetPartialSelectList(int vocabId, int parentCodedValueIdentifier, string effectiveFrom, string effectiveThru, bool shortDisplay, bool addBlank)
        {
            // This matches GetSelectList with an added parent id but no blankType argument.
            // Switching calls between the two changes which blank options can be requested.
            return this.PerformAction(svc => svc.GetPartialSelectList(vocabId, parentCodedValueIdentifier, effectiveFrom, effectiveThru, shortDisplay, addBlank));
        }
    }
}
