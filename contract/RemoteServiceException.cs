namespace DALRIVIK.Lead.HHLPSS.Service
{
    /// <summary>
    /// The one exception type that a failed call to a remote service reaches its caller as; the
    /// original failure is kept as the inner exception.
    /// </summary>
    public class RemoteServiceException : Exception
    {
        public RemoteServiceException(string message, Exception innerException)
            : base(message, innerException)
        {
        }

        /// <summary>
        /// Wraps any failure in a RemoteServiceException; one that already is one goes through as
        /// it is, so a failure is never wrapped twice.
        /// </summary>
        public static RemoteServiceException Process(Exception e)
        {
            return e as RemoteServiceException ?? new RemoteServiceException(e.Message, e);
        }
    }
}
