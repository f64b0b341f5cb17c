using System.Runtime.Serialization;
using DALRIVIK.Lead.HHLPSS.Service.Contract.DTO.Support.Logging;

namespace DALRIVIK.Lead.HHLPSS.Service.Contract.Requests.Logging
{
    /// <summary>
    /// One log entry for the remote logging service.
    /// </summary>
    [DataContract]
    public class LogRequestMessage
    {
        [DataMember(Order = 1)]
        public string Message { get; set; }

        [DataMember(Order = 2)]
        public Severity Severity { get; set; }

        [DataMember(Order = 3)]
        public string SourceName { get; set; }

        [DataMember(Order = 4)]
        public int EventId { get; set; }

        [DataMember(Order = 5)]
        public short Category { get; set; }
    }

    /// <summary>
    /// An exception to be logged by the remote logging service.
    /// </summary>
    [DataContract]
    public class LogRequestException
    {
        [DataMember(Order = 1)]
        public SerializableExceptionDTO Exception { get; set; }
    }
}
