/*
 * Wraps a WCF client channel so it can be disposed like any IDisposable. The base class creates
 * the channel from a ChannelFactory and exposes it through Proxy, with its operation timeout
 * through Timeout. Dispose closes or aborts the channel and clears the reference. The sealed
 * subclasses only add constructors that obtain the factory from ServiceClientFactory; the <T, U>
 * form builds a duplex factory with a new U as callback.
 */
using System;
using System.ServiceModel;

namespace BelneLia.Enterprise.Integration.ServiceClient
{
    /// <summary>
    /// Dispose the service client proxy clear proxy
    /// </summary>
    /// <typeparam name="T"></typeparam>
    public abstract class DisposableProxyBase<T> : IDisposableProxy<T>
    {
        /// <summary>
        /// Dispose resets this to default(T), which is how Proxy detects that the wrapper has been
        /// disposed.
        /// </summary>
        private T proxy;

        public DisposableProxyBase(ChannelFactory<T> factory)
        {
            this.proxy = factory.CreateChannel();
        }

        /// <summary>
        /// Views of the same channel object through WCF channel interfaces; each cast yields null
        /// if the channel does not implement that interface.
        /// </summary>
        private ICommunicationObject proxyCommunicationObject { get { return this.proxy as ICommunicationObject; } }
        private IContextChannel proxyContextChannel { get { return this.proxy as IContextChannel; } }
        private IClientChannel proxyClientChannel { get { return this.proxy as IClientChannel; } }

        /* IDisposableProxy methods + properties [START] */
        public T Proxy
        {
            get
            {
                if (this.proxy != null)
                {
                    return this.proxy;
                }

                throw new ObjectDisposedException(this.GetType().Name);
            }
        }


        public TimeSpan Timeout
        {
            // Unlike Proxy, this accessor does not check for disposal.
            get { return this.proxyContextChannel.OperationTimeout; }
            set { this.proxyContextChannel.OperationTimeout = value; }
        }


        /// <summary>
        /// Closes the channel gracefully unless it is faulted, in which case it is aborted.
        /// Communication and timeout errors from Close lead to an abort and are not rethrown. Any
        /// other exception aborts and propagates. The finally clears the reference in every case,
        /// so a second call does nothing.
        /// </summary>
        public void Dispose()
        {
            try
            {
                if (this.proxy != null)
                {
                    if (this.proxyCommunicationObject.State != CommunicationState.Faulted)
                    {
                        this.proxyCommunicationObject.Close();
                    }
                    else
                    {
                        this.proxyCommunicationObject.Abort();
                    }
                }
            }
            catch (CommunicationException)
            {
                this.proxyCommunicationObject.Abort();
            }
            catch (TimeoutException)
            {
                this.proxyCommunicationObject.Abort();
            }
            catch (Exception)
            {
                this.proxyCommunicationObject.Abort();
                throw;
            }
            finally
            {
                this.proxy = default(T);
            }
        }

        /* [END] IDisposableProxy methods + properties */
    }


    /// <summary>
    /// Dispose the service client proxy clear proxy
    /// </summary>
    /// <typeparam name="T"></typeparam>
    public sealed class DisposableProxy<T> : DisposableProxyBase<T>
    {
        public DisposableProxy(ChannelFactory<T> factory)
            : base(factory)
        {
        }


        /// <summary>
        /// The factory built here uses ServiceClientFactory's net.tcp binding and serializer
        /// limits.
        /// </summary>
        public DisposableProxy(EndpointAddress endPointAddress)
            : this(ServiceClientFactory.GetChannelFactory<T>(endPointAddress))
        {
        }


        public DisposableProxy(Uri endPointUri)
            : this(new EndpointAddress(endPointUri))
        {
        }


        public DisposableProxy(string endPointUriString)
            : this(new EndpointAddress(endPointUriString))
        {
        }

    }


    /// <summary>
    /// Dispose the service client proxy clear proxy
    /// </summary>
    /// <typeparam name="T"></typeparam>
    public sealed class DisposableProxy<T, U> : DisposableProxyBase<T> where U : class, new()
    {
        /// <summary>
        /// A new U becomes the callback object of a duplex channel factory; U needs a public
        /// parameterless constructor.
        /// </summary>
        public DisposableProxy(EndpointAddress endPointAddress)
            : base(ServiceClientFactory.GetChannelFactory<T, U>(endPointAddress))
        {
        }

        public DisposableProxy(Uri endPointUri)
            : this(new EndpointAddress(endPointUri))
        {
        }


        public DisposableProxy(string endPointUriString)
            : this(new EndpointAddress(endPointUriString))
        {
        }

    }

}
