using System.IO;
using System.Windows.Forms;
using System.Runtime.CompilerServices;
namespace Startup
{
    internal partial class AppPaths
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
		public static string GetPatchDirectory()
		{
			// The folder id is passed through unchanged and "PriroNia" is appended to whatever
			// path comes back.
			return Path.Combine((string)GetSpecialFolderPath(46), "PriroNia");
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string GetExecutablePath()
		{
			// Application.ExecutablePath is the full path of the running executable, file name
			// included.
			return ReadExecutablePath();
		}

        [MethodImpl(MethodImplOptions.NoInlining)]
        public AppPaths()
		{
			Helpers.NoOpHelper.Initialize();
			JWjvTNGy8jwny2IYsBp(this);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetSpecialFolderPath(int folder)
		{
			// The result is returned as object, so callers cast it to string themselves.
			return ShellFolders.ShellFolderNative.GetFolderPath(folder);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool AlwaysTrue()
		{
			return true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool AlwaysFalse()
		{
			return false;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static string ReadExecutablePath()
		{
			return Application.ExecutablePath;
		}
    }
}
