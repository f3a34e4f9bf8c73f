using System.Configuration;

namespace Client.Exp.ShareClass.Properties
{
    /// <summary>
    /// The application settings of the program (section applicationSettings of app.config).
    /// </summary>
    internal sealed class Settings : ApplicationSettingsBase
    {
        private static Settings defaultInstance = (Settings)Synchronized(new Settings());

        /// <summary>
        /// The one instance of the settings.
        /// </summary>
        public static Settings Default
        {
            get { return defaultInstance; }
        }

        /// <summary>
        /// The address of the third-party parcel tracking web service.
        /// </summary>
        [ApplicationScopedSetting]
        [SpecialSetting(SpecialSetting.WebServiceUrl)]
        [DefaultSettingValue("http://127.0.0.1:8731/SearchThirdExpressInfo/Service.asmx")]
        public string Client_Exp_ShareClass_SearchThirdExpressInfo_Service
        {
            get { return (string)this["Client_Exp_ShareClass_SearchThirdExpressInfo_Service"]; }
        }
    }
}
