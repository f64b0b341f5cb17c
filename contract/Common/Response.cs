using System.Runtime.Serialization;

namespace DALRIVIK.Lead.HHLPSS.Service.Contract.Common
{
    /// <summary>
    /// The outcome of a service call: success, or an error with its message.
    /// </summary>
    [DataContract]
    public class Response
    {
        [DataMember(Order = 1)]
        public bool IsSuccess { get; set; }

        [DataMember(Order = 2)]
        public string ErrorMessage { get; set; }

        public void PerformSuccess()
        {
            IsSuccess = true;
            ErrorMessage = null;
        }

        public void PerformError(string errorMessage)
        {
            IsSuccess = false;
            ErrorMessage = errorMessage;
        }

        public static Response CreateFailure(string errorMessage)
        {
            var response = new Response();
            response.PerformError(errorMessage);
            return response;
        }
    }

    /// <summary>
    /// A response that carries a value.
    /// </summary>
    [DataContract]
    public class Response<T> : Response
    {
        [DataMember(Order = 3)]
        public T Value { get; set; }

        /// <summary>
        /// Returns the value, or throws with the error message when the response carries an error.
        /// </summary>
        public T CheckErrorAndThrow()
        {
            if (!IsSuccess)
                throw new Exception(ErrorMessage);
            return Value;
        }
    }

    /// <summary>
    /// A response that carries a list; the items arrive as a List, so the caller may change it.
    /// </summary>
    [DataContract]
    public class ResponseList<T> : Response<List<T>>
    {
    }

    /// <summary>
    /// A list response whose list may be absent.
    /// </summary>
    [DataContract]
    public class ResponseListNullable<T> : Response<List<T>>
    {
    }

    /// <summary>
    /// One page of rows for a data table.
    /// </summary>
    [DataContract]
    public class DataTableDTO<T> : ResponseList<T>
    {
    }
}
