/*
 * Declares the WCF role management operations: creating, deleting and checking roles, and adding
 * or removing users in them. The membership operations take lists, so several users and roles go
 * in one call.
 */
using System.Collections.Generic;
using System.ServiceModel;
using DALRIVIK.Lead.HHLPSS.Service.Contract.Common;
using DALRIVIK.Lead.HHLPSS.Service.Contract.DTO.UserManagement;
using DALRIVIK.Lead.HHLPSS.Service.Contract.Dynamic;
using DALRIVIK.Lead.HHLPSS.Service.Contract.Enums;

namespace DALRIVIK.Lead.HHLPSS.Service.Contract
{
    /// <summary>
    /// The operations that RoleProxy forwards to the remote service.
    /// </summary>
    [ServiceContract]
    [HHLPSSServiceContract("RoleService.svc", EndPointType.Legacy, ServiceHostType.Service)]
    public interface IRoleService : IBaseService
    {
        [OperationContract]
        Response AddUsersToRoles(IList<string> userNames, IList<string> roleNames);

        [OperationContract]
        Response CreateRole(string roleName);

        /// <summary>
        /// The bool result travels inside the Response, apart from whether the call itself
        /// succeeded.
        /// </summary>
        [OperationContract]
        Response<bool> DeleteRole(string roleName, bool throwOnPopulatedRole);

        [OperationContract]
        ResponseList<string> GetAllRoles();

        [OperationContract]
        ResponseList<string> GetRolesForUser(string userName);

        [OperationContract]
        ResponseList<string> GetUsersInRole(string roleName);

        [OperationContract]
        Response<bool> IsUserInRole(string userName, string roleName);

        [OperationContract]
        Response RemoveUsersFromRoles(IList<string> userNames, IList<string> roleNames);

        [OperationContract]
        Response<bool> RoleExists(string roleName);

        /// <summary>
        /// WCF needs a distinct operation name for each overload in a contract, so this sorted
        /// overload goes on the wire as GetAllRolesSorted while keeping its C# name.
        /// </summary>
        [OperationContract(Name = "GetAllRolesSorted")]
        ResponseList<RoleDTO> GetAllRoles(string sortBy, SortDirection sortDirection);
    }
}
