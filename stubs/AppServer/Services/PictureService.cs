// Stand-in for the photo web service (web reference WebReference): photos stored per waybill.
using System.Linq;
using System.ServiceModel;
using System.Xml.Serialization;

namespace AppServer.Soap
{
    /// <summary>
    /// A photo of a waybill. Kind: 0 pick-up, 1 signing (the photo types of GetPhotoList),
    /// 2 exception.
    /// </summary>
    public class PhotoRecord
    {
        public string Workcode { get; set; }
        public int Kind { get; set; }
        public byte[] Image { get; set; }
    }

    /// <summary>
    /// The web service as the program's generated proxy calls it.
    /// </summary>
    [ServiceContract(Namespace = "http://tempuri.org/")]
    public interface IPictureService
    {
        [XmlSerializerFormat, OperationContract(Action = "http://tempuri.org/GetPhotoList")]
        [return: XmlElement(DataType = "base64Binary")]
        byte[] GetPhotoList(string WorkCode, int PhotoType, string VerificationCode);

        [XmlSerializerFormat, OperationContract(Action = "http://tempuri.org/GetAbnorPhotoList")]
        [return: XmlElement(DataType = "base64Binary")]
        byte[] GetAbnorPhotoList(string WorkCode, string VerificationCode);
    }

    public class PictureService : IPictureService
    {
        /// <summary>
        /// The latest pick-up (0) or signing (1) photo of the waybill, or null.
        /// </summary>
        public byte[] GetPhotoList(string WorkCode, int PhotoType, string VerificationCode)
        {
            return Photo(WorkCode, PhotoType);
        }

        /// <summary>
        /// The latest exception photo of the waybill, or null.
        /// </summary>
        public byte[] GetAbnorPhotoList(string WorkCode, string VerificationCode)
        {
            return Photo(WorkCode, 2);
        }

        private static byte[] Photo(string workCode, int kind)
        {
            return Store.Of<PhotoRecord>().Where(p => p.Workcode == workCode && p.Kind == kind).Select(p => p.Image).LastOrDefault();
        }
    }
}
