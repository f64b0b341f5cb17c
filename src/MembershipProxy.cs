/*
 * Client-side proxy for the membership service: each public operation forwards its arguments
 * unchanged to the wrapped service through the inherited PerformAction and returns that call's
 * Response as is. Building a proxy is also a remote round trip, because the constructor fetches
 * the membership configuration and copies its password and account rules into static properties.
 * Those statics are shared by every instance and by anyone reading them. They therefore reflect
 * whichever proxy was constructed last, and they hold type defaults until one construction
 * succeeds.
 */
using DALRIVIK.Lead.HHLPSS.Service.Contract;
using DALRIVIK.Lead.HHLPSS.Service.Contract.Common;
using DALRIVIK.Lead.HHLPSS.Service.Contract.Dynamic;
using DALRIVIK.Lead.HHLPSS.Service.Contract.Enums;
using DALRIVIK.Lead.HHLPSS.Service.Contract.DTO.UserManagement;
using DALRIVIK.Lead.HHLPSS.Service.Contract.DTO.Support;
using System;
using System.Security.Cryptography;
using System.Collections.Generic;

namespace DALRIVIK.Lead.HHLPSS.Service.Proxy
{
    /// <summary>
    /// Implements IMembershipService itself while deriving from a dynamic proxy over the same
    /// interface, so an instance can be passed wherever the service contract is expected.
    /// </summary>
    public class MembershipProxy
        : Proxy.ServiceFactory.DynamicProxy<IMembershipService>, IMembershipService
    {
        /// <summary>
        /// The base constructor runs before this body, so PerformAction is usable when
        /// ProcessConfiguration calls GetConfiguration. If that call fails, the exception escapes
        /// the constructor and no proxy is produced.
        /// </summary>
        public MembershipProxy(DefaultBindings bindings) : base(true, bindings)
        {
            ProcessConfiguration();
        }

        /// <summary>
        /// Only ProcessConfiguration writes these values; the private setters stop outside code
        /// from changing them, but each new proxy overwrites them for all readers at once.
        /// </summary>
        public static String ApplicationName { get; private set; }
        public static Boolean EnablePasswordReset { get; private set; }
        public static Boolean EnablePasswordRetrieval { get; private set; }
        public static Int32 MaxInvalidPasswordAttempts { get; private set; }
        public static Int32 MinRequiredNonAlphanumericCharacters { get; private set; }
        public static Int32 MinRequiredPasswordLength { get; private set; }
        public static Int32 PasswordAttemptWindow { get; private set; }
        public static MembershipPasswordFormat PasswordFormat { get; private set; }
        public static String PasswordStrengthRegularExpression { get; private set; }
        public static Boolean RequiresQuestionAndAnswer { get; private set; }
        public static Boolean RequiresUniqueEmail { get; private set; }
        public static Int32 MinRequiredNumbers { get; private set; }
        public static Int32 MinRequiredUpperCase { get; private set; }
        public static Int32 MinRequiredLowerCase { get; private set; }



        #region IMembershipService Members

        /// <summary>
        /// Each operation below captures its arguments in a lambda that PerformAction invokes
        /// against the wrapped service. Nothing is checked or converted here, so null or empty
        /// strings reach the service exactly as given.
        /// </summary>
        public Response<Boolean> ChangePassword(String userName, String oldPassword, String newPassword)
        {
            return PerformAction(svc => svc.ChangePassword(userName, oldPassword, newPassword));
        }

        public Response<Boolean> ChangePasswordQuestionAndAnswer(String userName, String password, String newPasswordQuestion, String newPasswordAnswer)
        {
            return PerformAction(svc => svc.ChangePasswordQuestionAndAnswer(userName, password, newPasswordQuestion, newPasswordAnswer));
        }

        public Response<NewUserDTO> CreateUser(String adminUserName, String userName, String password, String email, String passwordQuestion, String passwordAnswer, Boolean isApproved, Guid? providerUserKey)
        {
            return PerformAction(svc => svc.CreateUser(adminUserName, userName, password, email, passwordQuestion, passwordAnswer, isApproved, providerUserKey));
        }

        public Response<Boolean> DeleteUser(String userName, Boolean deleteAllRelatedData, String adminName)
        {
            return PerformAction(svc => svc.DeleteUser(userName, deleteAllRelatedData, adminName));
        }

        public Response<Boolean> ApproveUser(String userName)
        {
            return PerformAction(svc => svc.ApproveUser(userName));
        }

        public Response<UserDTO> GetUser(String userName, Boolean userIsOnline)
        {
            return PerformAction(svc => svc.GetUser(userName, userIsOnline));
        }

        public Response<UserDTO> GetUserByKey(Guid? providerUserKey, Boolean userIsOnline)
        {
            return PerformAction(svc => svc.GetUserByKey(providerUserKey, userIsOnline));
        }

        public Response<String> ResetPassword(String userName, String answer)
        {
            return PerformAction(svc => svc.ResetPassword(userName, answer));
        }

        public Response<String> AdminResetPassword(String userName, String adminName)
        {
            return PerformAction(svc => svc.AdminResetPassword(userName, adminName));
        }


        public Response<Boolean> UnlockUser(String userName, String adminName)
        {
            return PerformAction(svc => svc.UnlockUser(userName, adminName));
        }

        /// <summary>
        /// Returns the non-generic Response, so the caller learns only about success or errors, not
        /// about the stored user.
        /// </summary>
        public Response UpdateUser(UserDTO user)
        {
            return PerformAction(svc => svc.UpdateUser(user));
        }

        public Response<Boolean> ValidateUser(String userName, String password)
        {
            return PerformAction(svc => svc.ValidateUser(userName, password));
        }

        public ResponseList<UserDTO> GetAllUsers(String sortBy, SortDirection sortDirection, string UserName, bool isStateUser)
        {
            return PerformAction(svc => svc.GetAllUsers(sortBy, sortDirection,UserName, isStateUser));
        }

        public ResponseList<UserDTO> GetAllAlertUsers()
        {
            return PerformAction(svc => svc.GetAllAlertUsers());
        }

        public ResponseList<JurisdictionDTO> GetAvailableJurisdictionsByUserName(String userName)
        {
            return PerformAction(svc => svc.GetAvailableJurisdictionsByUserName(userName));
        }

        public ResponseList<JurisdictionDTO> GetAssignedJurisdictionsByUserName(String userName)
        {
            return PerformAction(svc => svc.GetAssignedJurisdictionsByUserName(userName));
        }

        public Response AssignJurisdictionsToUser(String userName, List<string> jurisdictionList)
        {
            return PerformAction(svc => svc.AssignJurisdictionsToUser(userName, jurisdictionList));
        }

        public Response<string> GeneratePassword()
        {
            return PerformAction(svc => svc.GeneratePassword());
        }

        public Response UpdateMigratedUserName(String userName, String migratedUserName)
        {
            return PerformAction(svc => svc.UpdateMigratedUserName(userName, migratedUserName));
        }

        public ResponseList<IdDescriptionDTO> GetMigratedUserNames()
        {
            return PerformAction(svc => svc.GetMigratedUserNames());
        }

        /// <summary>
        /// Besides being part of the contract, this is the call the constructor depends on to load
        /// the static settings.
        /// </summary>
        public Response<MembershipConfigurationDTO> GetConfiguration()
        {
            return PerformAction(svc => svc.GetConfiguration());
        }

        #endregion IMembershipService Members

        /// <summary>
        /// The payload is unwrapped before any property is assigned, so if fetching or unwrapping
        /// throws, the statics keep their previous values; a null payload would throw on the first
        /// property read, still before any write.
        /// </summary>
        void ProcessConfiguration()
        {
            try
            {
                MembershipConfigurationDTO configDTO = GetConfiguration().CheckErrorAndThrow();

                ApplicationName = configDTO.ApplicationName;
                EnablePasswordReset = configDTO.EnablePasswordReset;
                EnablePasswordRetrieval = configDTO.EnablePasswordRetrieval;
                MaxInvalidPasswordAttempts = configDTO.MaxInvalidPasswordAttempts;
                MinRequiredNonAlphanumericCharacters = configDTO.MinRequiredNonAlphanumericCharacters;
                MinRequiredPasswordLength = configDTO.MinRequiredPasswordLength;
                PasswordAttemptWindow = configDTO.PasswordAttemptWindow;
                PasswordStrengthRegularExpression = configDTO.PasswordStrengthRegularExpression;
                RequiresQuestionAndAnswer = configDTO.RequiresQuestionAndAnswer;
                RequiresUniqueEmail = configDTO.RequiresUniqueEmail;
                MinRequiredLowerCase = configDTO.MinRequiredLowerCase;
                MinRequiredNumbers = configDTO.MinRequiredNumbers;
                MinRequiredUpperCase = configDTO.MinRequiredUpperCase;
            }
            catch (Exception ex)
            {
                // Any exception raised while fetching or copying goes to
                // RemoteServiceException.Process, and whatever that returns is what the
                // constructor throws.
                throw RemoteServiceException.Process(ex);
            }
        }
    }
}
