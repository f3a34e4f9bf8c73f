using System.Configuration;
using System.Reflection;

namespace Tests
{
    /// <summary>
    /// Sets an appSetting for the running test, as if it stood in the config file (Mono keeps
    /// the loaded configuration in ConfigurationManager.configSystem.cfg).
    /// </summary>
    public static class TestSettings
    {
        private static object system;

        public static void Set(string key, string value)
        {
            object unused = ConfigurationManager.AppSettings[key];
            // A SOAP client puts System.Web's configuration system in place of the client one,
            // which reads the file anew: the client one is put back.
            FieldInfo field = typeof(ConfigurationManager).GetField("configSystem", BindingFlags.NonPublic | BindingFlags.Static);
            if (system == null)
            {
                system = field.GetValue(null);
            }
            field.SetValue(null, system);
            Configuration config = (Configuration)system.GetType().GetField("cfg", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(system);
            KeyValueConfigurationCollection settings = config.AppSettings.Settings;
            settings.Remove(key);
            if (value != null)
            {
                settings.Add(key, value);
            }
        }
    }
}
