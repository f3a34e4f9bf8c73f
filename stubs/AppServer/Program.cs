// Stand-in for the product's application server: hosts the service contracts the program calls.
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.ServiceModel;
using System.Threading;

namespace AppServer
{
    /// <summary>
    /// Opens one host per service class on the base address and waits.
    /// </summary>
    public static class Program
    {
        public static void Main(string[] args)
        {
            string url = args.Length > 0 ? args[0] : ConfigurationManager.AppSettings["ServiceUrl"];
            List<ServiceHost> hosts = Open(url);
            Console.WriteLine("AppServer: " + hosts.Count + " services on " + url);
            Thread.Sleep(Timeout.Infinite);
        }

        /// <summary>
        /// Hosts every service class at baseUrl + the name of its contract.
        /// </summary>
        public static List<ServiceHost> Open(string baseUrl)
        {
            List<ServiceHost> hosts = new List<ServiceHost>();
            foreach (Type type in typeof(Program).Assembly.GetTypes().Where(t => t.IsClass && t.Namespace == "AppServer.Services"))
            {
                foreach (Type contract in type.GetInterfaces().Where(i => i.IsDefined(typeof(ServiceContractAttribute), false)))
                {
                    ServiceHost host = new ServiceHost(type, new Uri(baseUrl + contract.Name));
                    host.AddServiceEndpoint(contract, Binding(), "");
                    // Calls run on pool threads, not on the thread that opened the host (a WinForms
                    // thread in the tests, which would wait for their answers).
                    host.Description.Behaviors.Find<ServiceBehaviorAttribute>().UseSynchronizationContext = false;
                    host.Open();
                    hosts.Add(host);
                }
            }
            // The web services of the program's web references, at their own addresses.
            hosts.AddRange(Soap.SoapHosts.Open(baseUrl));
            // Mono's WCF keeps two pool threads waiting per endpoint: enough threads for them and the calls.
            ThreadPool.SetMinThreads(hosts.Count * 3 + 20, hosts.Count * 3 + 20);
            return hosts;
        }

        /// <summary>
        /// The binding the program's SPF uses: large messages and reader quotas.
        /// </summary>
        public static BasicHttpBinding Binding()
        {
            BasicHttpBinding binding = new BasicHttpBinding();
            binding.MaxReceivedMessageSize = int.MaxValue;
            binding.MaxBufferSize = int.MaxValue;
            binding.ReaderQuotas = System.Xml.XmlDictionaryReaderQuotas.Max;
            return binding;
        }
    }
}
