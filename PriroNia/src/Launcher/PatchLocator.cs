/*
 * Builds the launcher's patch version folder path under AppValures.RuntimeFolder and reports the
 * running executable's full path.
 */
using System.IO;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace Launcher
{
    class PatchLocator
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetPatchVersionPath() { return (string)CombinePaths(AppValures.RuntimeFolder, "PriroNia"); }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetExecutablePath() { return Application.ExecutablePath; }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object CombinePaths(object first, object second)
        {
            // Throws if either part is null.
            return Path.Combine((string)first, (string)second);
        }
    }
}
