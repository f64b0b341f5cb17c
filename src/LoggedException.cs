/*
 * Exception that carries only an integer error code, given directly or as an HHLPSSEventIds value
 * cast to its underlying int.
 */
using DALRIVIK.Lead.HHLPSS.Service.Contract.Enums;
namespace DALRIVIK.Lead.HHLPSS.Service.Proxy
{
    public class LoggedException : Exception
    {
        public int ErrorCode { get; }

        public LoggedException(int errorCode) : base()
        {
            ErrorCode = errorCode;
        }

        public LoggedException(HHLPSSEventIds errorCode) : base()
        {
            ErrorCode = (int)errorCode;
        }
    }
}
