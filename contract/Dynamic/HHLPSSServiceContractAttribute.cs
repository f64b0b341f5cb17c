namespace DALRIVIK.Lead.HHLPSS.Service.Contract.Dynamic
{
    /// <summary>
    /// The kinds of binding a DynamicProxy can reach a service end point with.
    /// </summary>
    public enum EndPointType
    {
        Legacy,
        Melissa
    }

    /// <summary>
    /// The host a service end point lives on; each has its own settings in DefaultBindings.
    /// </summary>
    public enum ServiceHostType
    {
        Service,
        Melissa
    }

    /// <summary>
    /// Names where a service contract is served: its end point below the host's sub-folder, the
    /// binding it is reached with and the host it lives on.
    /// </summary>
    [AttributeUsage(AttributeTargets.Interface, Inherited = false)]
    public sealed class HHLPSSServiceContractAttribute : Attribute
    {
        public HHLPSSServiceContractAttribute(string serviceEndPoint, EndPointType bindingType, ServiceHostType host)
        {
            ServiceEndPoint = serviceEndPoint;
            BindingType = bindingType;
            Host = host;
        }

        public string ServiceEndPoint { get; }
        public EndPointType BindingType { get; }
        public ServiceHostType Host { get; }
    }

    /// <summary>
    /// The kinds of application that consume a gRPC service.
    /// </summary>
    [Flags]
    public enum ServiceConsumedBy
    {
        None = 0,
        Web = 1,
        Console = 2,
        All = Web | Console
    }

    /// <summary>
    /// Marks a contract that is also served over gRPC, for the consumers named in Usage.
    /// </summary>
    [AttributeUsage(AttributeTargets.Interface, Inherited = false)]
    public sealed class HHLPSSgRPCServiceAttribute : Attribute
    {
        public HHLPSSgRPCServiceAttribute(ServiceConsumedBy usage)
        {
            Usage = usage;
        }

        public ServiceConsumedBy Usage { get; }
    }
}
