/*
 * Declares the WCF contract for user accounts at MembershipService.svc. It covers creating,
 * approving, unlocking and deleting users, changing and resetting passwords, and lookups by name
 * or provider key. It also covers listing users and the jurisdictions assigned to each user.
 * Several administrative operations take the acting admin's name alongside the target user name.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using DALRIVIK.Lead.HHLPSS.Service.Contract.Common;
using DALRIVIK.Lead.HHLPSS.Service.Contract.DTO.UserManagement;
using DALRIVIK.Lead.HHLPSS.Service.Contract.Dynamic;
using DALRIVIK.Lead.HHLPSS.Service.Contract.Enums;

namespace DALRIVIK.Lead.HHLPSS.Service.Contract
{
    /// <summary>
    /// The operations that MembershipProxy forwards to the remote service.
    /// </summary>
    [ServiceContract]
    [HHLPSSServiceContract("MembershipService.svc", EndPointType.Legacy, ServiceHostType.Service)]
    public interface IMembershipService : IBaseService
    {
        [OperationContract]
        Response<Boolean> ChangePassword(String userName, String oldPassword, String newPassword);

        [OperationContract]
        Response<Boolean> ChangePasswordQuestionAndAnswer(String userName, String password, String newPasswordQuestion, String newPasswordAnswer);

        /// <summary>
        /// The admin name comes first and the new user name second, both strings, so swapped
        /// arguments still compile. providerUserKey is a nullable Guid, and the result is a
        /// NewUserDTO rather than a UserDTO.
        /// </summary>
        [OperationContract]
        Response<NewUserDTO> CreateUser(String adminUserName, String userName, String password, String email, String passwordQuestion, String passwordAnswer, Boolean isApproved, Guid? providerUserKey);

        /// <summary>
        /// The admin name comes last here, after the target user and the deleteAllRelatedData flag,
        /// unlike CreateUser.
        /// </summary>
        [OperationContract]
        Response<Boolean> DeleteUser(String userName, Boolean deleteAllRelatedData, String adminName);

        [OperationContract]
        Response<Boolean> ApproveUser(String userName);

        [OperationContract]
        Response<UserDTO> GetUser(String userName, Boolean userIsOnline);

        [OperationContract]
        Response<UserDTO> GetUserByKey(Guid? providerUserKey, Boolean userIsOnline);

        /// <summary>
        /// Needs the security answer, while AdminResetPassword takes an admin name instead; both
        /// return a string.
        /// </summary>
        [OperationContract]
        Response<String> ResetPassword(String userName, String answer);

        [OperationContract]
        Response<String> AdminResetPassword(String userName, String adminName);

        [OperationContract]
        Response<Boolean> UnlockUser(String userName, String adminName);

        [OperationContract]
        Response UpdateUser(UserDTO user);

        [OperationContract]
        Response<Boolean> ValidateUser(String userName, String password);

        /// <summary>
        /// Sorting is chosen by a column name string plus a SortDirection, with UserName and
        /// isStateUser passed as further inputs.
        /// </summary>
        [OperationContract]
        ResponseList<UserDTO> GetAllUsers(String sortBy, SortDirection sortDirection, string UserName, bool isStateUser);

        [OperationContract]
        ResponseList<UserDTO> GetAllAlertUsers();

        [OperationContract]
        ResponseList<JurisdictionDTO> GetAvailableJurisdictionsByUserName(String userName);

        [OperationContract]
        ResponseList<JurisdictionDTO> GetAssignedJurisdictionsByUserName(String userName);

        /// <summary>
        /// Jurisdictions are passed as strings here, while the two getters above return
        /// JurisdictionDTO records.
        /// </summary>
        [OperationContract]
        Response AssignJurisdictionsToUser(String userName, List<string> jurisdictionList);

        [OperationContract]
        Response<string> GeneratePassword();

        /// <summary>
        /// Pairs with GetMigratedUserNames, which returns the names as IdDescriptionDTO entries.
        /// </summary>
        [OperationContract]
        Response UpdateMigratedUserName(String userName, String migratedUserName);

        [OperationContract]
        ResponseList<IdDescriptionDTO> GetMigratedUserNames();

        [OperationContract]
        Response<MembershipConfigurationDTO> GetConfiguration();
    }
}
