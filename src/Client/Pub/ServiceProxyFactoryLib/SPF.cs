using System;
using System.Configuration;
using System.Reflection;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Proxies;
using System.Threading;
using System.ServiceModel;

namespace Client.Pub.ServiceProxyFactoryLib
{
    /// <summary>
    /// Opens channels to the services of the application server.
    /// </summary>
    public static class SPF
    {
        /// <summary>
        /// The base address of the services; each service sits at this address plus its interface name.
        /// </summary>
        public static string ServiceUrl = ConfigurationManager.AppSettings["ServiceUrl"];

        /// <summary>
        /// Opens a channel to the service of contract T. The name is the caller's label for the call.
        /// </summary>
        public static T Create<T>(string name)
        {
            BasicHttpBinding binding = new BasicHttpBinding();
            binding.MaxReceivedMessageSize = int.MaxValue;
            binding.MaxBufferSize = int.MaxValue;
            binding.MaxBufferPoolSize = int.MaxValue;
            binding.ReaderQuotas.MaxStringContentLength = int.MaxValue;
            binding.ReaderQuotas.MaxArrayLength = int.MaxValue;
            binding.ReaderQuotas.MaxBytesPerRead = int.MaxValue;
            binding.ReaderQuotas.MaxDepth = 64;
            binding.ReaderQuotas.MaxNameTableCharCount = int.MaxValue;
            // Under Mono the first calls to a freshly started server wait for its thread pool.
            binding.SendTimeout = System.TimeSpan.FromMinutes(5);
            ChannelFactory<T> factory = new ChannelFactory<T>(binding, new EndpointAddress(ServiceUrl + typeof(T).Name));
            return (T)new NoContextProxy(factory.CreateChannel(), typeof(T)).GetTransparentProxy();
        }

        /// <summary>
        /// Makes each call of a channel without the caller's synchronization context. Mono's HTTP
        /// channel at times continues the request on that context: on a window's thread, which
        /// waits for the answer, the call would then never end.
        /// </summary>
        private class NoContextProxy : RealProxy
        {
            private readonly object channel;

            public NoContextProxy(object channel, Type type) : base(type)
            {
                this.channel = channel;
            }

            public override IMessage Invoke(IMessage msg)
            {
                IMethodCallMessage call = (IMethodCallMessage)msg;
                SynchronizationContext context = SynchronizationContext.Current;
                SynchronizationContext.SetSynchronizationContext(null);
                try
                {
                    object[] args = call.Args;
                    object result = call.MethodBase.Invoke(channel, args);
                    return new ReturnMessage(result, args, args.Length, call.LogicalCallContext, call);
                }
                catch (TargetInvocationException e)
                {
                    return new ReturnMessage(e.InnerException, call);
                }
                finally
                {
                    SynchronizationContext.SetSynchronizationContext(context);
                }
            }
        }
    }
}
