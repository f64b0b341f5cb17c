/*
 * Client-side proxy for IELRProgressService: each method passes its file ID to the remote service
 * through the inherited PerformAction and returns that Response as is.
 */
using DALRIVIK.Lead.HHLPSS.Service.Contract.Common;
using DALRIVIK.Lead.HHLPSS.Service.Contract;
using DALRIVIK.Lead.HHLPSS.Service.Contract.Dynamic;

namespace DALRIVIK.Lead.HHLPSS.Service.Proxy
{
    public sealed class ELRProgressServiceProxy : ServiceFactory.DynamicProxy<IELRProgressService>, IELRProgressService

    {

        /// <summary>
        /// The bindings go straight to the base proxy; this class keeps no state of its own.
        /// </summary>
        public ELRProgressServiceProxy(DefaultBindings bindings) : base(false, bindings)
        { }
        public Response<string> getStatus(int fileID)
        {
            return PerformAction(svc => svc.getStatus(fileID));
        }
        public Response<bool> checkCompletion(int fileID)
        {
            return PerformAction(svc => svc.checkCompletion(fileID));
        }




    }
}
