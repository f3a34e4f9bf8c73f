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
        public static void Set(string key, string value)
        {
            object unused = ConfigurationManager.AppSettings[key];
            object system = typeof(ConfigurationManager).GetField("configSystem", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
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
