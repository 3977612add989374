using System.IO;

namespace PriroNia
{
    /// <summary>
    /// Places the program's files are found in.
    /// </summary>
    internal static class Globals
    {
        /// <summary>
        /// The folder of the program's own assembly; the layout templates are in its Templates folder.
        /// </summary>
        public static string AssemblyDirectory
        {
            get { return Path.GetDirectoryName(typeof(Globals).Assembly.Location); }
        }
    }
}
