using System.Collections.Specialized;
using System.Configuration;
using System.Reflection;

namespace Tests
{
    /// <summary>
    /// Sets an appSetting for the running test, as if it stood in the config file.
    /// </summary>
    public static class TestSettings
    {
        public static void Set(string key, string value)
        {
            NameValueCollection settings = ConfigurationManager.AppSettings;
            typeof(NameObjectCollectionBase).GetProperty("IsReadOnly", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(settings, false, null);
            if (value == null)
            {
                settings.Remove(key);
            }
            else
            {
                settings[key] = value;
            }
        }
    }
}
