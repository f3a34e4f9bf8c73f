// Stand-in for the photo web service (web reference WebReference): photos stored per waybill.
using System.Linq;
using System.ServiceModel;
using System.Xml.Serialization;

namespace AppServer.Soap
{
    /// <summary>
    /// A photo of a waybill. Kind: 0 pick-up, 1 signing (the photo types of GetPhotoList),
    /// 2 exception, 3 verification sheet.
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

        [XmlSerializerFormat, OperationContract(Action = "http://tempuri.org/GetVerList")]
        [return: XmlElement(DataType = "base64Binary")]
        byte[] GetVerList(string WorkCode, string VerificationCode);

        [XmlSerializerFormat, OperationContract(Action = "http://tempuri.org/SavePhoto")]
        bool SavePhoto(string WorkCode, int PhotoType, [XmlElement(DataType = "base64Binary")] byte[] Photo, string VerificationCode);

        [XmlSerializerFormat, OperationContract(Action = "http://tempuri.org/SaveAbnorPhoto")]
        bool SaveAbnorPhoto(string WorkCode, [XmlElement(DataType = "base64Binary")] byte[] Photo, string VerificationCode);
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

        /// <summary>
        /// The latest photo of the waybill's verification sheet, or null.
        /// </summary>
        public byte[] GetVerList(string WorkCode, string VerificationCode)
        {
            return Photo(WorkCode, 3);
        }

        /// <summary>
        /// Stores a pick-up or signing photo of the waybill.
        /// </summary>
        public bool SavePhoto(string WorkCode, int PhotoType, byte[] Photo, string VerificationCode)
        {
            Store.Of<PhotoRecord>().Add(new PhotoRecord { Workcode = WorkCode, Kind = PhotoType, Image = Photo });
            return true;
        }

        /// <summary>
        /// Stores an exception photo of the waybill.
        /// </summary>
        public bool SaveAbnorPhoto(string WorkCode, byte[] Photo, string VerificationCode)
        {
            return SavePhoto(WorkCode, 2, Photo, VerificationCode);
        }

        private static byte[] Photo(string workCode, int kind)
        {
            return Store.Of<PhotoRecord>().Where(p => p.Workcode == workCode && p.Kind == kind).Select(p => p.Image).LastOrDefault();
        }
    }
}
