using System.Configuration;

namespace PriroNia.Properties
{
    /// <summary>
    /// The program's settings in its .config file.
    /// </summary>
    internal sealed class Settings : ApplicationSettingsBase
    {
        private static readonly Settings defaultInstance = (Settings)Synchronized(new Settings());

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        /// <summary>
        /// Address of the activation server's pages, ending in "/".
        /// </summary>
        [ApplicationScopedSetting]
        [DefaultSettingValue("http://localhost:8642/activation/")]
        public string ActivationServer
        {
            get { return (string)this["ActivationServer"]; }
        }
    }
}
