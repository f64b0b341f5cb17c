using System.Runtime.Serialization;

namespace DALRIVIK.Lead.HHLPSS.Service.Contract.DTO.Support.Logging
{
    /// <summary>
    /// How serious a logged entry is.
    /// </summary>
    public enum Severity
    {
        Debug,
        Informational,
        Low,
        Medium,
        Warning,
        High,
        Error,
        Critical
    }

    /// <summary>
    /// An exception in a form that crosses the wire to the logging service.
    /// </summary>
    [DataContract]
    public class SerializableExceptionDTO
    {
        public SerializableExceptionDTO()
        {
        }

        public SerializableExceptionDTO(string message, string? stackTrace, bool hasInnerException)
        {
            Message = message;
            StackTrace = stackTrace;
            HasInnerException = hasInnerException;
        }

        [DataMember(Order = 1)]
        public string Message { get; set; }

        [DataMember(Order = 2)]
        public string StackTrace { get; set; }

        [DataMember(Order = 3)]
        public bool HasInnerException { get; set; }

        public override string ToString() => $"{Message}{Environment.NewLine}{StackTrace}";
    }
}
