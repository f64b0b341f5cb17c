/*
 * Proxy for the HL7 web service contract that relays the batch test upload, single test upload and
 * file upload calls to the remote service through the inherited PerformAction helper.
 */
using DALRIVIK.Lead.HHLPSS.Service.Contract;
using DALRIVIK.Lead.HHLPSS.Service.Contract.Common;
using DALRIVIK.Lead.HHLPSS.Service.Contract.Dynamic;
using DALRIVIK.Lead.HHLPSS.Service.Proxy.ServiceFactory;

namespace DALRIVIK.Lead.HHLPSS.Service.Proxy
{
    public sealed class HL7WebServiceAppProxy : DynamicProxy<WebService.IHL7WebServiceApp>, WebService.IHL7WebServiceApp
    {

        public HL7WebServiceAppProxy(DefaultBindings bindings) : base(false, bindings)
        {
        }

        #region HHLPSS WebService App Methods
        /// <summary>
        /// Implementation of IHL7WebServiceApp.BatchTestUpload
        /// </summary>
		public Response BatchTestUpload(string yearmonth)
		{
			return PerformAction(svc => svc.BatchTestUpload(yearmonth));
		}

        public Response TestUpload(string file)
        {
            return PerformAction(svc => svc.TestUpload(file));
        }

        /// <summary>
        /// File name, data and both batch counters are forwarded as given; this proxy does not
        /// check the counters' range or order.
        /// </summary>
        public Response<bool> UploadFile(string filename, byte[] fileData, int currentBatchNo, int totalBatchNo)
        {
            return PerformAction(svc => svc.UploadFile(filename, fileData, currentBatchNo, totalBatchNo));
        }

        #endregion


    }
}
