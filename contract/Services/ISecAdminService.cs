/*
 * Declares two WCF operations with no inputs: one answers the tab menu items as an XML string, the
 * other the organization names as a System.Data DataSet.
 */
using System.Data;
using System.ServiceModel;
using DALRIVIK.Lead.HHLPSS.Service.Contract;
using DALRIVIK.Lead.HHLPSS.Service.Contract.Common;
using DALRIVIK.Lead.HHLPSS.Service.Contract.Dynamic;

namespace DALRIVIK.Lead.HHLPSS.WebService
{
    /// <summary>
    /// The operations that SecAdminServiceProxy forwards to the remote service.
    /// </summary>
    [ServiceContract]
    [HHLPSSServiceContract("SecAdminService.svc", EndPointType.Legacy, ServiceHostType.Service)]
    public interface ISecAdminService : IBaseService
    {
        [OperationContract]
        Response<string> GetTabMenuItemsXML();

        [OperationContract]
        Response<DataSet> GetEOrganizationNames();
    }
}
