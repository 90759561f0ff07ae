// Own code of the client, written from its callers: the program's settings, in the shape
// Visual Studio generates (Properties.Settings.Default.X). An App.config <applicationSettings>
// section for TPV.Properties.Settings may override the defaults.
using System.Configuration;

namespace TPV.Properties
{
    internal sealed partial class Settings : ApplicationSettingsBase
    {
        private static Settings defaultInstance = (Settings)Synchronized(new Settings());

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        /// <summary>
        /// "SI" records the user's actions in the audit table (auditoria.cs); anything else turns
        /// it off. On by default: the login's audit row gives the session its IdAuditoriaLogin.
        /// </summary>
        [ApplicationScopedSetting]
        [DefaultSettingValue("SI")]
        public string auditoria
        {
            get { return (string)this["auditoria"]; }
        }
    }
}
