namespace DALRIVIK.Lead.HHLPSS.Service.Proxy
{
    using DALRIVIK.Lead.HHLPSS.Service.Contract;
    using DALRIVIK.Lead.HHLPSS.Service.Contract.Common;
    using DALRIVIK.Lead.HHLPSS.Service.Proxy.ServiceFactory;
    using DALRIVIK.Lead.HHLPSS.Service.Contract.Dynamic;


    /// <summary>
    /// Method Proxy that acts as a client to the server.  All of this information can be shared with the client.  This is the client interface
    /// The client inherits the DynamicProxy base class.
    /// </summary>
    ///
    /// <inheritdoc cref="IHHLPSSAlertServiceSql"/>
    public class HHLPSSAlertServiceSqlProxy : DynamicProxy<IHHLPSSAlertServiceSql>, IHHLPSSAlertServiceSql
    {
        /// <summary>
        /// Instantiantes and initializes the class.
        /// </summary>
        ///
        /// <param name="bindings">The <see cref="DefaultBindings"/> information that is shared between the client and server.</param>
        ///
        /// <since>2.4.0</since>
        public HHLPSSAlertServiceSqlProxy(DefaultBindings bindings)
           : base(false, bindings)
        {
        }

        /// <inheritdoc cref="IHHLPSSAlertServiceSql.EnableNotifications()"/>
        public Response<bool> EnableNotifications()
        {
            // The service's result is passed back unchanged as a Response<bool>.
            return PerformAction(svc => svc.EnableNotifications());
        }

        /// <inheritdoc cref="IHHLPSSAlertServiceSql.StopNotifications()"/>
        public Response StopNotifications()
        {
            // Unlike EnableNotifications, this returns the non-generic Response, so callers get a
            // status but no value to check.
            return PerformAction(svc => svc.StopNotifications());
        }
    }
}
