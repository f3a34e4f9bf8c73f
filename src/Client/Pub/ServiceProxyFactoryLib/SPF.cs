using System.Configuration;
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
            // Mono sometimes loses a call sent on a kept-alive connection: connections are not reused.
            System.Net.ServicePointManager.MaxServicePointIdleTime = 0;
            ChannelFactory<T> factory = new ChannelFactory<T>(binding, new EndpointAddress(ServiceUrl + typeof(T).Name));
            return factory.CreateChannel();
        }
    }
}
