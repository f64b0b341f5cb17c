using System.ServiceModel;
using DALRIVIK.Lead.HHLPSS.Service.Contract.DTO.Melissa.AddressValidation;
using DALRIVIK.Lead.HHLPSS.Service.Contract.Dynamic;

namespace DALRIVIK.Lead.HHLPSS.Service.Contract.Environmental
{
    /// <summary>
    /// The operations that MelissaAddressClient forwards to the remote service.
    /// </summary>
    [ServiceContract]
    [HHLPSSServiceContract("MelissaAddress.svc", EndPointType.Melissa, ServiceHostType.Melissa)]
    public interface IMelissaAddress : IBaseService
    {
        [OperationContract]
        ResponseArray doAddressCheck(RequestArray request);
    }
}
