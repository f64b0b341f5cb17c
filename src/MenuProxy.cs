/*
 * Client-side proxy for the menu service that forwards role-based menu queries and assignment
 * changes through the inherited PerformAction, returning each Response unchanged. Unlike the
 * membership proxy, its constructor does no work of its own, so creating one makes no remote call.
 */
using System;

using DALRIVIK.Lead.HHLPSS.Service.Contract;
using DALRIVIK.Lead.HHLPSS.Service.Contract.Common;
using DALRIVIK.Lead.HHLPSS.Service.Contract.Dynamic;
using DALRIVIK.Lead.HHLPSS.Service.Contract.DTO.Support;

namespace DALRIVIK.Lead.HHLPSS.Service.Proxy
{
    public class MenuProxy
        : Proxy.ServiceFactory.DynamicProxy<IMenuService>, IMenuService
    {
        public MenuProxy(DefaultBindings bindings) : base(false, bindings)
        {
        }

        #region IMenuService Members

        public Response<HHLPSSMenuDTO> GetAvailableMenus(String roleName)
        {
            return PerformAction(svc => { return svc.GetAvailableMenus(roleName); });
        }

        public Response<AssignedMenuDTO> GetAssignedMenus(String roleName)
        {
            return PerformAction(svc => { return svc.GetAssignedMenus(roleName); });
        }

        /// <summary>
        /// Assign, revoke and read-only changes report only success or errors through the
        /// non-generic Response. The menu id and role name pass through unchecked.
        /// </summary>
        public Response AssignMenu(Int32 menuId, String roleName)
        {
            return PerformAction(svc => { return svc.AssignMenu(menuId, roleName); });
        }

        public Response RevokeMenu(Int32 menuId, String roleName)
        {
            return PerformAction(svc => { return svc.RevokeMenu(menuId, roleName); });
        }

        public Response MarkReadOnly(Int32 menuId, String roleName, Boolean readOnly)
        {
            return PerformAction(svc => { return svc.MarkReadOnly(menuId, roleName, readOnly); });
        }

        #endregion IMenuService Members
    }
}
