using System.Data;
using System.Xml.Serialization;
using System.ServiceModel;
using DALRIVIK.Lead.HHLPSS.Service.Contract.Common;
using DALRIVIK.Lead.HHLPSS.Service.Contract.Dynamic;
namespace DALRIVIK.Lead.HHLPSS.Service.Proxy
{
    /// <summary>
    /// Auto-generated proxy class for SecAdminService
    /// </summary>
    sealed public class SecAdminServiceProxy : ServiceFactory.DynamicProxy<DALRIVIK.Lead.HHLPSS.WebService.ISecAdminService>,
        DALRIVIK.Lead.HHLPSS.WebService.ISecAdminService
    {
        /// <summary>
        /// Initializes a new instance of the SecAdminServiceProxy class.
        /// </summary>        
        public SecAdminServiceProxy(DefaultBindings bindings)
            : base(false, bindings)
        {
        }

        /// <summary>
        /// Auto-generated method for GetTabMenuItemsXML
        /// </summary>
        /// <returns>Response&lt;string&gt;</returns>
        public Response<string> GetTabMenuItemsXML()
        {
            // The menu comes back as an XML string inside Response<string>. Parsing it is left to
            // the caller.
            return this.PerformAction(svc => svc.GetTabMenuItemsXML());
        }

        /// <summary>
        /// Auto-generated method for GetEOrganizationNames
        /// </summary>
        /// <returns>Response&lt;System.Data.DataSet&gt;</returns>
        public Response<System.Data.DataSet> GetEOrganizationNames()
        {
            // Returns a DataSet rather than a DTO, so callers read the columns by name from the
            // result.
            return this.PerformAction(svc => svc.GetEOrganizationNames());
        }
    }
}
