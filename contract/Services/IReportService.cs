/*
 * Declares the WCF report operations, which both take the same report type, name, parameter list
 * and export format.
 */
using System.Collections.Generic;
using System.ServiceModel;
using DALRIVIK.Lead.HHLPSS.Service.Contract.Common;
using DALRIVIK.Lead.HHLPSS.Service.Contract.DTO.Support;
using DALRIVIK.Lead.HHLPSS.Service.Contract.Dynamic;
using DALRIVIK.Lead.HHLPSS.Service.Contract.Enums;
using DALRIVIK.Lead.HHLPSS.Service.Contract.Models;

namespace DALRIVIK.Lead.HHLPSS.Service.Contract
{
    /// <summary>
    /// The operations that ReportProxy forwards to the remote service.
    /// </summary>
    [ServiceContract]
    [HHLPSSServiceContract("ReportService.svc", EndPointType.Legacy, ServiceHostType.Service)]
    public interface IReportService : IBaseService
    {
        [OperationContract]
        Response<ReportData> GetReport(ReportType reportType, string reportName, List<HHLPSSReportParameterDTO> hhlpssReportParameterList, string reportExportFormat);

        /// <summary>
        /// Answers a plain Response with no report data and takes a sender address and a user name
        /// on top of GetReport's inputs; it is still a request-reply WCF call that returns once the
        /// service replies.
        /// </summary>
        [OperationContract]
        Response GetReportAsync(ReportType reportType, string reportName, List<HHLPSSReportParameterDTO> hhlpssReportParameterList, string reportExportFormat, string emailFrom, string loggedInUser);
    }
}
