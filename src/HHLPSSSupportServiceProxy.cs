/*
 * Proxy for the support service contract; its single operation asks the remote service for its
 * version string through the inherited PerformAction helper and returns the Response unchanged.
 */
using DALRIVIK.Lead.HHLPSS.Service.Contract;
using DALRIVIK.Lead.HHLPSS.Service.Contract.Common;
using DALRIVIK.Lead.HHLPSS.Service.Contract.Dynamic;
using DALRIVIK.Lead.HHLPSS.Service.Contract.DTO.Support;
using DALRIVIK.Lead.HHLPSS.Service.Contract.Requests;
using DALRIVIK.Lead.HHLPSS.Service.Proxy.ServiceFactory;

namespace DALRIVIK.Lead.HHLPSS.Service.Proxy
{
    public class HHLPSSSupportServiceProxy : DynamicProxy<IHHLPSSSupportService>, IHHLPSSSupportService
    {
        /// <summary>
        /// Hands false and the bindings to the DynamicProxy base.
        /// </summary>
        public HHLPSSSupportServiceProxy(DefaultBindings bindings) : base(false, bindings)
        {
        }

        public Response<string> GetHHLPSSVersion()
        {
            return PerformAction(svc => svc.GetHHLPSSVersion());
        }
    }
}
