using System.Net;
using System.Net.Sockets;
using Client.Pub.ServiceProxyFactoryLib;

namespace Tests
{
    /// <summary>
    /// Opens the server stand-in's hosts in the test process on a free port, once, and points
    /// the program's service, photo and carrier tracking addresses at them.
    /// </summary>
    public static class Server
    {
        private static string url;

        public static void Start()
        {
            lock (typeof(Server))
            {
                if (url == null)
                {
                    TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
                    listener.Start();
                    int port = ((IPEndPoint)listener.LocalEndpoint).Port;
                    listener.Stop();
                    url = "http://127.0.0.1:" + port + "/";
                    AppServer.Program.Open(url);
                }
                SPF.ServiceUrl = url;
                TestSettings.Set("PictureService", url + "PictureService/Service.asmx");
                TestSettings.Set("GoodsTrackingUrl", url + "CarrierTracking/");
                Client.Exp.ShareClass.Program.LoadUser();
            }
        }
    }
}
