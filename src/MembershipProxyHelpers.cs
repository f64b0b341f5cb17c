/*
 * Extension methods giving IMembershipService shorter call forms: they default the online flag to
 * false, accept a plain Guid key, and turn CreateUser's wrapped response into a user plus an out
 * status.
 */
using DALRIVIK.Lead.HHLPSS.Service.Contract;
using DALRIVIK.Lead.HHLPSS.Service.Contract.Common;
using DALRIVIK.Lead.HHLPSS.Service.Contract.Enums;
using DALRIVIK.Lead.HHLPSS.Service.Contract.DTO.UserManagement;

using System;
using System.Security.Cryptography;

namespace DALRIVIK.Lead.HHLPSS.Service.Proxy
{
    public static class MembershipProxyHelpers
    {
        public static Response<UserDTO> GetUser(this IMembershipService svc, String userName)
        {
            return svc.GetUser(userName, false);
        }

        /// <summary>
        /// Supplies its own question and a random answer. Ten bytes encode to sixteen characters:
        /// twelve for the first nine bytes and four for the last byte, two of which are '='
        /// padding.
        /// </summary>
        public static UserDTO CreateUser(this IMembershipService svc, string adminUserName, String userName, String password, String email, Boolean isApproved, out AccountCreateStatus status)
        {
            UserDTO user = null;
            using (RandomNumberGenerator random = RandomNumberGenerator.Create())
            {
                byte[] data = new byte[10]; // 10 bytes will give us 16 characters
                random.GetBytes(data);
                string answer = Convert.ToBase64String(data);

                string question = "abc";
                user = CreateUser(svc, adminUserName, userName, password, email, question, answer, isApproved, null, out status);
            }
            return user;
        }

        public static UserDTO CreateUser(this IMembershipService svc, string adminUserName, String userName, String password, String email, String passwordQuestion, String passwordAnswer, Boolean isApproved, Guid? providerUserKey, out AccountCreateStatus status)
        {
            // Resolves to the interface's eight-argument CreateUser rather than this overload,
            // which additionally needs the out parameter.
            NewUserDTO newUserDTO = svc.CreateUser(adminUserName, userName, password, email, passwordQuestion, passwordAnswer, isApproved, providerUserKey).CheckErrorAndThrow();
           
            status = newUserDTO.Status;
            return newUserDTO.User;
        }

        public static Response<UserDTO> GetUser(this IMembershipService svc, Guid userID)
        {
            return svc.GetUserByKey(userID, false);
        }

        /// <summary>
        /// This does not recurse, because C# prefers the interface's instance method over an
        /// extension method with the same signature.
        /// </summary>
        public static ResponseList<UserDTO> GetAllAlertUsers(this IMembershipService svc)
        {
            return svc.GetAllAlertUsers();
        }
    }
}
