namespace PriroNia
{
    /// <summary>
    /// Values shared by the whole program: the licence level and operating mode set at start, the
    /// user settings and the registration key.
    /// </summary>
    internal static class PublicStaticVars
    {
        /// <summary>
        /// Licence level of this run. It stays Trial until the start finds a valid registration.
        /// </summary>
        public enum AppModes
        {
            Trial,
            Run
        }

        public static AppModes AppMode;

        public static OperatingModes OpMode;

        /// <summary>
        /// Defaults until the settings file is loaded over them.
        /// </summary>
        public static UserSettings userSettings = new UserSettings();

        public static string appKey;

        /// <summary>
        /// The registration dialog made at start; the Licence command and the About box use it again.
        /// </summary>
        public static frmNetReg NetRegForm;
    }
}
