namespace DALRIVIK.Lead.HHLPSS.Service.Proxy;

using DALRIVIK.Lead.HHLPSS.Service.Contract;

using DALRIVIK.Lead.HHLPSS.Service.Contract.Common;

using DALRIVIK.Lead.HHLPSS.Service.Contract.Dynamic;

using DALRIVIK.Lead.HHLPSS.Service.Proxy.ServiceFactory;

using DALRIVIK.Lead.HHLPSS.Service.Contract.Models;
using DALRIVIK.Lead.HHLPSS.Service.Contract.Models.Responses;

/// <summary>
/// The dalrivik extract proxy.
/// </summary>
public class DALRIVIKExtractProxy
    : DynamicProxy<ICDCExtractService>, ICDCExtractService
{
    /// <summary>
    /// Initializes a new instance of the <see cref="DALRIVIKExtractProxy"/> class.
    /// </summary>
    /// <param name="bindings">
    /// The bindings.
    /// </param>
    public DALRIVIKExtractProxy(DefaultBindings bindings)
        : base(false, bindings)
    {
    }

    public Response<DALRIVIKExtractResponse> CreateDALRIVIKExtract(DALRIVIKExtractRequest request)
    {
        // Forwards the request through the same PerformAction path as every other proxy member.
        return PerformAction(p => p.CreateDALRIVIKExtract(request));
    }

    public Response<DALRIVIKExtractResponse> CreateDALRIVIKExtractAsync(DALRIVIKExtractRequest request)
    {
        // Despite the Async suffix this member returns a Response synchronously, like
        // CreateDALRIVIKExtract; callers get no Task to await.
        return PerformAction(p => p.CreateDALRIVIKExtractAsync(request));
    }
}
