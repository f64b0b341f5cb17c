namespace DALRIVIK.Lead.HHLPSS.Service.Proxy
{
    using DALRIVIK.Lead.HHLPSS.Service.Contract.Common;
    using DALRIVIK.Lead.HHLPSS.Service.Contract.DTO.ConstructionCase;
    using DALRIVIK.Lead.HHLPSS.Service.Contract.Dynamic;
    using DALRIVIK.Lead.HHLPSS.Service.Proxy.ServiceFactory;
    using DALRIVIK.Lead.HHLPSS.WebService;
    /// <summary>
    /// Method Proxy that acts as a client to the server.  All of this information can be shared with the client.  This is the client interface
    /// The client inherits the DynamicProxy base class.
    /// </summary>
    ///
    /// <inheritdoc cref="IEnvironmentalService"/>
    public sealed class EnvironmentalServiceProxy : DynamicProxy<IEnvironmentalService>, IEnvironmentalService
    {
        /// <summary>
        /// Instantiantes and initializes the class.
        /// </summary>
        ///
        /// <param name="bindings">The <see cref="DefaultBindings"/> information that is shared between the client and server.</param>
        ///
        /// <since>2.4.0</since>
        public EnvironmentalServiceProxy(DefaultBindings bindings)
           : base(false, bindings)
        {
        }

        #region Register
        /// <inheritdoc cref="IEnvironmentalService.GetConstructionHistoryEvent(int)"/>
        public Response<ConstructionHistoryEventDTO> GetConstructionHistoryEvent(int placeAddressIdentifier)
        {
            // The call is forwarded through PerformAction, which returns the wrapped response, so
            // this proxy adds no validation of the identifier of its own.
            return PerformAction(svc => svc.GetConstructionHistoryEvent(placeAddressIdentifier));
        }
        /// <summary>
        /// The DTO is passed through unchanged. Any check for null or incomplete data is left to
        /// the service behind IEnvironmentalService.
        /// </summary>
        public Response<ConstructionHistoryEventDTO> SaveConstructionHistory(ConstructionHistoryEventDTO info) => PerformAction(svc => svc.SaveConstructionHistory(info));
        /// <summary>
        /// Unlike SaveConstructionHistory, this sends only the address identifier, not a DTO, and
        /// returns the event type as the response.
        /// </summary>
        public Response<ConstructionHistoryEventDTO> UpdateConstructionHistory(int placeAddressIdentifier) => PerformAction(svc => svc.UpdateConstructionHistory(placeAddressIdentifier));
        #endregion





    }
}
