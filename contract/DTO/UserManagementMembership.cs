/*
 * Declares the membership password policy and the result of creating a user as data contracts.
 * Their [DataMember] attributes set no Order, so the serializer writes members in alphabetical
 * order of name, not in the order declared.
 */
using System.Runtime.Serialization;
using DALRIVIK.Lead.HHLPSS.Service.Contract.Enums;

namespace DALRIVIK.Lead.HHLPSS.Service.Contract.DTO.UserManagement
{
    /// <summary>
    /// The password policy of the membership service, which MembershipProxy keeps in its static
    /// settings.
    /// </summary>
    [DataContract]
    public class MembershipConfigurationDTO
    {
        [DataMember] public string ApplicationName { get; set; }
        [DataMember] public bool EnablePasswordReset { get; set; }
        [DataMember] public bool EnablePasswordRetrieval { get; set; }
        [DataMember] public int MaxInvalidPasswordAttempts { get; set; }
        [DataMember] public int MinRequiredNonAlphanumericCharacters { get; set; }
        [DataMember] public int MinRequiredPasswordLength { get; set; }
        [DataMember] public int PasswordAttemptWindow { get; set; }
        [DataMember] public string PasswordStrengthRegularExpression { get; set; }
        [DataMember] public bool RequiresQuestionAndAnswer { get; set; }
        [DataMember] public bool RequiresUniqueEmail { get; set; }
        [DataMember] public int MinRequiredNumbers { get; set; }
        [DataMember] public int MinRequiredUpperCase { get; set; }
        /// <summary>
        /// Though declared last, MinRequiredLowerCase is written fifth, right after
        /// MaxInvalidPasswordAttempts, by that alphabetical rule.
        /// </summary>
        [DataMember] public int MinRequiredLowerCase { get; set; }
    }

    /// <summary>
    /// A created user with the status of its creation.
    /// </summary>
    [DataContract]
    public class NewUserDTO
    {
        /// <summary>
        /// Status holds an AccountCreateStatus, whose only member is Success; by the same rule it
        /// is written before User.
        /// </summary>
        [DataMember] public AccountCreateStatus Status { get; set; }
        [DataMember] public UserDTO User { get; set; }
    }
}
