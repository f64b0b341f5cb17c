/*
 * Declares the WCF contract at MenuService.svc for the menus tied to a role. It lists the
 * available and assigned menus for a role name, and assigns, revokes or marks read-only one menu
 * id for a role.
 */
using System.ServiceModel;
using DALRIVIK.Lead.HHLPSS.Service.Contract.Common;
using DALRIVIK.Lead.HHLPSS.Service.Contract.DTO.Support;
using DALRIVIK.Lead.HHLPSS.Service.Contract.Dynamic;

namespace DALRIVIK.Lead.HHLPSS.Service.Contract
{
    /// <summary>
    /// The operations that MenuProxy forwards to the remote service.
    /// </summary>
    [ServiceContract]
    [HHLPSSServiceContract("MenuService.svc", EndPointType.Legacy, ServiceHostType.Service)]
    public interface IMenuService : IBaseService
    {
        [OperationContract]
        Response<HHLPSSMenuDTO> GetAvailableMenus(String roleName);

        [OperationContract]
        Response<AssignedMenuDTO> GetAssignedMenus(String roleName);

        [OperationContract]
        Response AssignMenu(Int32 menuId, String roleName);

        [OperationContract]
        Response RevokeMenu(Int32 menuId, String roleName);

        /// <summary>
        /// Takes the read-only state as an explicit bool, so this one operation both sets and
        /// clears it.
        /// </summary>
        [OperationContract]
        Response MarkReadOnly(Int32 menuId, String roleName, Boolean readOnly);
    }
}
