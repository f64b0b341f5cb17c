using System.ServiceModel;
using DALRIVIK.Lead.HHLPSS.Service.Contract.Common;
using DALRIVIK.Lead.HHLPSS.Service.Contract.DTO.Email;
using DALRIVIK.Lead.HHLPSS.Service.Contract.Dynamic;

namespace DALRIVIK.Lead.HHLPSS.Service.Contract
{
    /// <summary>
    /// The operations that EmailProxy forwards to the remote service.
    /// </summary>
    [ServiceContract]
    [HHLPSSServiceContract("EmailService.svc", EndPointType.Legacy, ServiceHostType.Service)]
    public interface IEmailService : IBaseService
    {
        [OperationContract]
        Response SendEmail(EmailRequest req);
    }
}
