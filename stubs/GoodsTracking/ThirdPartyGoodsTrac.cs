// Stand-in for the GoodsTracking library: asks a carrier's tracking server for the lines of a parcel.
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Net;
using System.Text;
using System.Windows.Forms;
using System.Xml.Linq;

namespace GoodsTracking
{
    /// <summary>
    /// One tracking line of a carrier: when, and what happened.
    /// </summary>
    public class ContentData
    {
        public string time { get; set; }

        public string context { get; set; }
    }

    /// <summary>
    /// Tracks a parcel handed to a carrier. The carrier's tracking server is at the appSetting
    /// GoodsTrackingUrl; it answers ?type=ExpressType&amp;postid=WorkCode with
    /// &lt;data&gt;&lt;item&gt;&lt;time/&gt;&lt;context/&gt;&lt;/item&gt;...&lt;/data&gt;.
    /// </summary>
    public class ThirdPartyGoodsTrac : Control
    {
        /// <summary>
        /// The carrier's code at the tracking server.
        /// </summary>
        public string ExpressType { get; set; }

        /// <summary>
        /// The parcel's number at the carrier.
        /// </summary>
        public string WorkCode { get; set; }

        /// <summary>
        /// Forgets the parcel of an earlier lookup.
        /// </summary>
        public void Init()
        {
            WorkCode = "";
        }

        /// <summary>
        /// The tracking lines of the parcel as the server gives them; null when the server
        /// cannot be reached.
        /// </summary>
        public List<ContentData> GetWorkCodeTracMethod()
        {
            string url = ConfigurationManager.AppSettings["GoodsTrackingUrl"] + "?type=" + Uri.EscapeDataString(ExpressType) + "&postid=" + Uri.EscapeDataString(WorkCode);
            string xml;
            try
            {
                WebClient client = new WebClient();
                client.Encoding = Encoding.UTF8;
                xml = client.DownloadString(url);
            }
            catch (WebException)
            {
                return null;
            }
            List<ContentData> lines = new List<ContentData>();
            foreach (XElement item in XDocument.Parse(xml).Root.Elements("item"))
            {
                lines.Add(new ContentData { time = (string)item.Element("time"), context = (string)item.Element("context") });
            }
            return lines;
        }
    }
}
