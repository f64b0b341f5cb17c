/*
 * Wraps a single value in a request message whose one data member is Value; the static helper
 * builds one and lets the compiler infer T from the argument.
 */
using System.Runtime.Serialization;

namespace DALRIVIK.Lead.HHLPSS.Service.Contract.Requests
{
    /// <summary>
    /// A request that carries one value.
    /// </summary>
    [DataContract]
    public class SimpleRequest<T>
    {
        [DataMember(Order = 1)]
        public T Value { get; set; }
    }

    public static class SimpleRequest
    {
        public static SimpleRequest<T> ToSimpleRequest<T>(T value)
        {
            return new SimpleRequest<T> { Value = value };
        }
    }
}
