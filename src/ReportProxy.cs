using System.Collections.Generic;
using DALRIVIK.Lead.HHLPSS.Service.Contract.Common;
using DALRIVIK.Lead.HHLPSS.Service.Contract.DTO.Support;
using DALRIVIK.Lead.HHLPSS.Service.Contract.Dynamic;
using DALRIVIK.Lead.HHLPSS.Service.Contract.Enums;
using DALRIVIK.Lead.HHLPSS.Service.Contract.Models;
namespace DALRIVIK.Lead.HHLPSS.Service.Proxy
{
    /// <summary>
    /// Auto-generated proxy class for ReportService
    /// </summary>
    public class ReportProxy : ServiceFactory.DynamicProxy<Contract.IReportService>,
        Contract.IReportService
    {
        /// <summary>
        /// Initializes a new instance of the ReportProxy class.
        /// </summary>        
        public ReportProxy(DefaultBindings bindings)
            : base(false, bindings)
        {
        }

        /// <summary>
        /// Auto-generated method for GetReport
        /// </summary>
        /// <param name="reportType">ReportType</param>
        /// <param name="reportName">string</param>
        /// <param name="hhlpssReportParameterList">List&lt;HHLPSSReportParameterDTO&gt;</param>
        /// <param name="reportExportFormat">string</param>
        /// <returns>Response&lt;ReportData&gt;</returns>
        public Response<ReportData> GetReport(ReportType reportType, string reportName, List<HHLPSSReportParameterDTO> hhlpssReportParameterList, string reportExportFormat)
        {
            // All four arguments go through unchanged. The parameter list and the export format
            // string are not checked here, so a bad format only shows up in the returned Response.
            return this.PerformAction(svc => svc.GetReport(reportType, reportName, hhlpssReportParameterList, reportExportFormat));
        }

        /// <summary>
        /// Auto-generated method for GetReportAsync
        /// </summary>
        /// <param name="reportType">ReportType</param>
        /// <param name="reportName">string</param>
        /// <param name="hhlpssReportParameterList">List&lt;HHLPSSReportParameterDTO&gt;</param>
        /// <param name="reportExportFormat">string</param>
        /// <param name="emailFrom">string</param>
        /// <param name="loggedInUser">string</param>
        /// <returns>Response</returns>
        public Response GetReportAsync(ReportType reportType, string reportName, List<HHLPSSReportParameterDTO> hhlpssReportParameterList, string reportExportFormat, string emailFrom, string loggedInUser)
        {
            // Despite its name, this method is synchronous. It returns a plain Response with no
            // report data and takes the sender and user names as strings, which are forwarded as
            // given.
            return this.PerformAction(svc => svc.GetReportAsync(reportType, reportName, hhlpssReportParameterList, reportExportFormat, emailFrom, loggedInUser));
        }
    }
}
