/*
 * Creates WCF client channels for the service contract T. The endpoint path, binding type and host
 * come from the HHLPSSServiceContractAttribute on T, and the host, port and SSL settings come from
 * DefaultBindings. OpenConnection builds a channel by going through GetServiceInstance,
 * GetEndPoint and CreateBinding, in that order. With isCacheConnection false, one channel is
 * opened in the constructor and kept in ServiceProxy until Dispose. With it true, each
 * PerformAction call opens its own channel and closes it when done.
 */
using DALRIVIK.Lead.HHLPSS.Service.Contract;
using DALRIVIK.Lead.HHLPSS.Service.Contract.Dynamic;
using Microsoft.Extensions.Logging;
using System;
using System.Linq;
using System.Net;
using System.Net.Security;
using System.Reflection;
using System.ServiceModel;
using System.ServiceModel.Channels;


namespace DALRIVIK.Lead.HHLPSS.Service.Proxy.ServiceFactory
{
    /// <summary>
    ///  An abstract class used to support the dynamic proxy interface
    /// </summary>
    /// <typeparam name="T">The service contract defining the set of operations</typeparam>

    public abstract class DynamicProxy<T> : IDisposable where T : class, IBaseService
    {
        /// <summary>
        /// Runs once per constructed DynamicProxy&lt;T&gt; type and sets the process-wide
        /// ServicePointManager callback, so a server certificate is accepted only when no SSL
        /// policy errors are reported.
        /// </summary>
        static DynamicProxy()
        {
            ServicePointManager.ServerCertificateValidationCallback = (o, p, s, u) =>
            {
                return u == SslPolicyErrors.None;
            };
        }

        #region Instance Variables

        public bool IsDisposed { get; private set; }
        protected T ServiceProxy { get; private set; }
        public bool IsCacheConnection { get; }
        public bool IsSSLEnabled { get; }

        /// <summary>
        /// The binding type used to reach the service end point
        /// </summary>
        public EndPointType BindingType { get; }

        /// <summary>
        /// Then physical address defining the host portion of the service end point
        /// </summary>
        public ServiceHostType HostType { get; }

        /// <summary>
        /// The complete end point of the services' service location, after you strip away the HostName
        /// </summary>
        public string ServiceEndPoint { get; }

        /// <summary>
        ///  Set the bindings to use when calling service endpoints.
        /// </summary>
        public DefaultBindings Bindings { get; }

        public DynamicProxy(bool isCacheConnection, DefaultBindings bindings)
        {
            IsCacheConnection = isCacheConnection;
            Bindings = bindings;
            // T must carry HHLPSSServiceContractAttribute; without it, attr is null and reading
            // ServiceEndPoint throws a NullReferenceException.
            var attr = typeof(T).GetCustomAttributes(typeof(HHLPSSServiceContractAttribute), false).FirstOrDefault() as HHLPSSServiceContractAttribute;


            ServiceEndPoint = attr.ServiceEndPoint;
            BindingType = attr.BindingType;
            HostType = attr.Host;

            // Melissa endpoints take their SSL flag from CfgMelissa, and every other binding type
            // uses the general CfgIsSSL setting.
            IsSSLEnabled = BindingType == EndPointType.Melissa ? bindings.CfgMelissa.IsSSL : bindings.CfgIsSSL();

            // Opening here makes an unreachable service fail the constructor; when caching is
            // requested, nothing is contacted until the first call.
            if (!IsCacheConnection)
                OpenConnection();
        }

        #endregion

        #region Private and Protected Methods

        private void OpenConnection()
        {
            // ServiceProxy is set only once the channel is open, so a failed open leaves none.
            T proxy = GetServiceInstance(ServiceEndPoint);

            ((IChannel)proxy).Open();
            ServiceProxy = proxy;
        }

        private T GetServiceInstance(string address)
        {
            GetEndPoint(out Uri _uri, out Binding _binding);

            EndpointAddress endPoint = new EndpointAddress(_uri, Array.Empty<AddressHeader>());

            // Assigns the same callback again before each channel is built, replacing any callback
            // set elsewhere in between.
            ServicePointManager.ServerCertificateValidationCallback = (o, p, s, u) =>
            {
                return u == SslPolicyErrors.None;
            };
            return new ChannelFactory<T>(_binding, endPoint).CreateChannel();
        }

        private void GetEndPoint(out Uri uri, out Binding binding)
        {
            string hostname = Bindings.CfgHostname(HostType);
            int portnumber = Bindings.CfgPort(HostType);
            string root = Bindings.CfgSubdir(HostType);

            binding = CreateBinding(BindingType, IsSSLEnabled, out string _schema);

            // For example, a root of api and an endpoint of Codes.svc give the path api\Codes.svc,
            // while a blank root gives Codes.svc alone.
            UriBuilder _builder = new UriBuilder
            {
                Scheme = _schema,
                Host = hostname,
                Port = portnumber,
                Path = string.IsNullOrWhiteSpace(root) ? ServiceEndPoint : $"{root}\\{ServiceEndPoint}"
            };

            uri = _builder.Uri;
        }

        public void Close()
        {
            Dispose();
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// When isDisposeCall is false, this only marks the object disposed and leaves the channel
        /// alone.
        /// </summary>
        protected virtual void Dispose(bool isDisposeCall)
        {
            if (IsDisposed)
                return;
            IsDisposed = true;

            // Only the kept channel is closed here; channels opened inside PerformAction are
            // closed by PerformAction itself.
            if (isDisposeCall && ServiceProxy != null)
                CloseChannel((IChannel)ServiceProxy);
        }

        /// <summary>
        /// Closes a channel that is not closed yet. A faulted channel is aborted instead, since
        /// Close on it would throw and replace any exception already on its way to the caller.
        /// </summary>
        private static void CloseChannel(IChannel channel)
        {
            if (channel.State == CommunicationState.Faulted)
                channel.Abort();
            else if (channel.State != CommunicationState.Closed)
                channel.Close();
        }

        protected void PerformAction(Action<T> method)
        {
            // True when no channel is kept, so this call opens one and closes it afterwards; a
            // kept channel is reused and left open.
            bool wasInnit = ServiceProxy == null;
            // Opening happens outside the try, so a failure to connect is thrown as it is rather
            // than through RemoteServiceException.Process.
            if (wasInnit)
                OpenConnection();
            IChannel proxy = (IChannel)ServiceProxy;

            try
            {
                method.Invoke(ServiceProxy);
            }
            catch (Exception e)
            {
                throw RemoteServiceException.Process(e);
            }
            finally
            {
                if (wasInnit)
                {
                    // Cleared before closing, so the next call opens a fresh channel even if
                    // closing this one throws.
                    ServiceProxy = null;
                    CloseChannel(proxy);
                }
            }
        }
        protected TResult PerformAction<TResult>(Func<T, TResult> method)
        {
            bool wasInnit = ServiceProxy == null;
            if (wasInnit)
                OpenConnection();

            IChannel proxy = (IChannel)ServiceProxy;

            try
            {
                return method.Invoke(ServiceProxy);
            }
            catch (Exception e)
            {
                throw RemoteServiceException.Process(e);
            }
            finally
            {
                if (wasInnit)
                {
                    ServiceProxy = null;
                    CloseChannel(proxy);
                }
            }
        }

        /// <summary>
        /// Bindings.CreateBinding runs before the switch, so an unrecognized binding type still
        /// reaches it, and the ArgumentException is thrown afterwards.
        /// </summary>
        protected Binding CreateBinding(EndPointType bindingType, bool isSSL, out string schema)
        {
            Binding binding = Bindings.CreateBinding(bindingType, isSSL);

            switch (bindingType)
            {
                case EndPointType.Legacy:
                    schema = isSSL ? "https" : "http";
                    break;

                // Melissa ignores the isSSL argument: Legacy with isSSL true gives https, while
                // Melissa with CfgMelissa.IsSSL false gives http whatever isSSL says.
                case EndPointType.Melissa:
                    schema = Bindings.CfgMelissa.IsSSL ? "https" : "http";
                    break;

                default:
                    throw new ArgumentException(paramName: nameof(bindingType),
                        message: $"Unrecognized binding type {bindingType}");
            }

            return binding;
        }
        #endregion
    }
}
