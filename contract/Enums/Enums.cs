/*
 * Declares enums shared by the contracts and the application. Only HHLPSSEventIds gives explicit
 * values, so every other enum here numbers its members from zero in declared order.
 */
namespace DALRIVIK.Lead.HHLPSS.Service.Contract.Enums
{
    /// <summary>
    /// Event ids of entries written to the event log.
    /// </summary>
    public enum HHLPSSEventIds
    {
        None = 0,
        LogServiceFailure = 9900,
        UnhandledException = 9999
    }

    public enum AppConfigKeys
    {
        None
    }

    public enum ReportType
    {
        Standard
    }

    public enum SortDirection
    {
        Ascending,
        Descending
    }

    public enum MembershipPasswordFormat
    {
        Clear,
        Hashed,
        Encrypted
    }

    public enum AccountCreateStatus
    {
        Success
    }
}

namespace DALRIVIK.Lead.HHLPSS.SharedEnums
{
    public enum InspectionType
    {
        RiskAssessment
    }

    public enum SelectListBlankType
    {
        Blank
    }

    /// <summary>
    /// Patient is 0, Guardian 1 and Provider 2, so inserting a member before Provider would shift
    /// its number wherever the number is stored.
    /// </summary>
    public enum PersonPublicHealthCaseRoleType
    {
        Patient,
        Guardian,
        Provider
    }
}
