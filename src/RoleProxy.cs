using System.Collections.Generic;
using DALRIVIK.Lead.HHLPSS.Service.Contract.Common;
using DALRIVIK.Lead.HHLPSS.Service.Contract.DTO.UserManagement;
using DALRIVIK.Lead.HHLPSS.Service.Contract.Dynamic;
using DALRIVIK.Lead.HHLPSS.Service.Contract.Enums;
namespace DALRIVIK.Lead.HHLPSS.Service.Proxy
{
    /// <summary>
    /// Auto-generated proxy class for RoleService
    /// </summary>
    public class RoleProxy : ServiceFactory.DynamicProxy<Contract.IRoleService>,
        Contract.IRoleService
    {
        /// <summary>
        /// Initializes a new instance of the RoleProxy class.
        /// </summary>        
        public RoleProxy(DefaultBindings bindings)
            : base(true, bindings)
        {
        }

        /// <summary>
        /// Auto-generated method for AddUsersToRoles
        /// </summary>
        /// <param name="userNames">IList&lt;string&gt;</param>
        /// <param name="roleNames">IList&lt;string&gt;</param>
        /// <returns>Response</returns>
        public Response AddUsersToRoles(IList<string> userNames, IList<string> roleNames)
        {
            // This proxy passes true to the base constructor while every other proxy here passes
            // false. Keep that flag when copying the pattern. Both lists are forwarded as given,
            // with no check on their lengths or on empty lists.
            return this.PerformAction(svc => svc.AddUsersToRoles(userNames, roleNames));
        }

        /// <summary>
        /// Auto-generated method for CreateRole
        /// </summary>
        /// <param name="roleName">string</param>
        /// <returns>Response</returns>
        public Response CreateRole(string roleName)
        {
            // The role name goes through unchanged. Duplicate or empty names are left to the
            // service's Response.
            return this.PerformAction(svc => svc.CreateRole(roleName));
        }

        /// <summary>
        /// Auto-generated method for DeleteRole
        /// </summary>
        /// <param name="roleName">string</param>
        /// <param name="throwOnPopulatedRole">bool</param>
        /// <returns>Response&lt;bool&gt;</returns>
        public Response<bool> DeleteRole(string roleName, bool throwOnPopulatedRole)
        {
            // throwOnPopulatedRole is forwarded untouched. What happens when the role still has
            // users is decided by the service, and the bool result carries the outcome.
            return this.PerformAction(svc => svc.DeleteRole(roleName, throwOnPopulatedRole));
        }

        /// <summary>
        /// Auto-generated method for GetAllRoles
        /// </summary>
        /// <returns>ResponseList&lt;string&gt;</returns>
        public ResponseList<string> GetAllRoles()
        {
            // This parameterless overload returns plain role names. The overload that takes a sort
            // returns RoleDTO rows instead, so the two are not interchangeable.
            return this.PerformAction(svc => svc.GetAllRoles());
        }

        /// <summary>
        /// Auto-generated method for GetRolesForUser
        /// </summary>
        /// <param name="userName">string</param>
        /// <returns>ResponseList&lt;string&gt;</returns>
        public ResponseList<string> GetRolesForUser(string userName)
        {
            // Forwards the user name as given. Any case or format rules for user names belong to
            // the service.
            return this.PerformAction(svc => svc.GetRolesForUser(userName));
        }

        /// <summary>
        /// Auto-generated method for GetUsersInRole
        /// </summary>
        /// <param name="roleName">string</param>
        /// <returns>ResponseList&lt;string&gt;</returns>
        public ResponseList<string> GetUsersInRole(string roleName)
        {
            // The reverse of GetRolesForUser: it returns user names for one role name.
            return this.PerformAction(svc => svc.GetUsersInRole(roleName));
        }

        /// <summary>
        /// Auto-generated method for IsUserInRole
        /// </summary>
        /// <param name="userName">string</param>
        /// <param name="roleName">string</param>
        /// <returns>Response&lt;bool&gt;</returns>
        public Response<bool> IsUserInRole(string userName, string roleName)
        {
            // Both names are forwarded. The bool arrives inside a Response, so callers should
            // check that the response succeeded before reading the value.
            return this.PerformAction(svc => svc.IsUserInRole(userName, roleName));
        }

        /// <summary>
        /// Auto-generated method for RemoveUsersFromRoles
        /// </summary>
        /// <param name="userNames">IList&lt;string&gt;</param>
        /// <param name="roleNames">IList&lt;string&gt;</param>
        /// <returns>Response</returns>
        public Response RemoveUsersFromRoles(IList<string> userNames, IList<string> roleNames)
        {
            // The counterpart of AddUsersToRoles. It takes the same list shapes and forwards them
            // unchanged.
            return this.PerformAction(svc => svc.RemoveUsersFromRoles(userNames, roleNames));
        }

        /// <summary>
        /// Auto-generated method for RoleExists
        /// </summary>
        /// <param name="roleName">string</param>
        /// <returns>Response&lt;bool&gt;</returns>
        public Response<bool> RoleExists(string roleName)
        {
            // The bool arrives wrapped in Response<bool>, as IsUserInRole's does.
            return this.PerformAction(svc => svc.RoleExists(roleName));
        }

        /// <summary>
        /// Auto-generated method for GetAllRoles
        /// </summary>
        /// <param name="sortBy">string</param>
        /// <param name="sortDirection">SortDirection</param>
        /// <returns>ResponseList&lt;RoleDTO&gt;</returns>
        public ResponseList<RoleDTO> GetAllRoles(string sortBy, SortDirection sortDirection)
        {
            // sortBy is a free string forwarded as is. No column name is checked on this side.
            return this.PerformAction(svc => svc.GetAllRoles(sortBy, sortDirection));
        }
    }
}
