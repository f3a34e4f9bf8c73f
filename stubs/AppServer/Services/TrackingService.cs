// Stand-in for the third-party tracking web service (SearchThirdExpressInfo) and for the carriers' own tracking servers.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.ServiceModel;
using System.Text;
using System.Xml.Linq;
using System.Xml.Serialization;

namespace AppServer.Soap
{
    /// <summary>
    /// A tracking line of a parcel (WorkCode: its number at the carrier) at a carrier
    /// (ExpressType: the carrier's code at the tracking services).
    /// </summary>
    public class TrackLineRecord
    {
        public string ExpressType { get; set; }
        public string WorkCode { get; set; }
        public string Time { get; set; }
        public string Context { get; set; }
    }

    /// <summary>
    /// A tracking line as the web service sends it.
    /// </summary>
    [XmlType(Namespace = "http://tempuri.org/")]
    public class ContentData
    {
        public string time { get; set; }
        public string context { get; set; }
    }

    /// <summary>
    /// The web service as the program's generated proxy calls it.
    /// </summary>
    [ServiceContract(Namespace = "http://tempuri.org/")]
    public interface IThirdExpressInfo
    {
        [XmlSerializerFormat, OperationContract(Action = "http://tempuri.org/SearchThirdExpressInfo")]
        ContentData[] SearchThirdExpressInfo(string WorkCode, string ExpressType, string VerificationCode);
    }

    public class ThirdExpressService : IThirdExpressInfo
    {
        /// <summary>
        /// The stored lines of the parcel at the carrier.
        /// </summary>
        public ContentData[] SearchThirdExpressInfo(string WorkCode, string ExpressType, string VerificationCode)
        {
            return Lines(ExpressType, WorkCode).Select(l => new ContentData { time = l.Time, context = l.Context }).ToArray();
        }

        internal static IEnumerable<TrackLineRecord> Lines(string expressType, string workCode)
        {
            return Store.Of<TrackLineRecord>().Where(l => l.ExpressType == expressType && l.WorkCode == workCode);
        }
    }

    /// <summary>
    /// The carriers' tracking servers at baseUrl + "CarrierTracking/": a GET with ?type=&amp;postid=
    /// answers &lt;data&gt;&lt;item&gt;&lt;time/&gt;&lt;context/&gt;&lt;/item&gt;...&lt;/data&gt;.
    /// </summary>
    public static class CarrierTracking
    {
        public static void Open(string baseUrl)
        {
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add("http://+:" + new Uri(baseUrl).Port + "/CarrierTracking/");
            listener.Start();
            listener.BeginGetContext(Answer, listener);
        }

        private static void Answer(IAsyncResult result)
        {
            HttpListener listener = (HttpListener)result.AsyncState;
            HttpListenerContext context = listener.EndGetContext(result);
            listener.BeginGetContext(Answer, listener);
            XElement data = new XElement("data", ThirdExpressService.Lines(context.Request.QueryString["type"], context.Request.QueryString["postid"])
                .Select(l => new XElement("item", new XElement("time", l.Time), new XElement("context", l.Context))));
            byte[] bytes = Encoding.UTF8.GetBytes(data.ToString());
            context.Response.ContentType = "text/xml; charset=utf-8";
            context.Response.OutputStream.Write(bytes, 0, bytes.Length);
            context.Response.Close();
        }
    }

    /// <summary>
    /// Opens the web services at the addresses of the program's web references, and the carriers' tracking servers.
    /// </summary>
    public static class SoapHosts
    {
        public static List<ServiceHost> Open(string baseUrl)
        {
            CarrierTracking.Open(baseUrl);
            return new List<ServiceHost>
            {
                Host(typeof(ThirdExpressService), typeof(IThirdExpressInfo), baseUrl + "SearchThirdExpressInfo/Service.asmx"),
                Host(typeof(PictureService), typeof(IPictureService), baseUrl + "PictureService/Service.asmx")
            };
        }

        private static ServiceHost Host(Type service, Type contract, string url)
        {
            ServiceHost host = new ServiceHost(service, new Uri(url));
            host.AddServiceEndpoint(contract, Program.Binding(), "");
            host.Description.Behaviors.Find<ServiceBehaviorAttribute>().UseSynchronizationContext = false;
            host.Open();
            return host;
        }
    }
}
