namespace PatchLauncher
{
	internal class PatchPathResolver
	{
		public static string GetCommonPatchDirectory()
		{
			// 46 is the all-users shared documents folder; files go under PriroNia inside it.
			return System.IO.Path.Combine(ShellFolders.ShellFolderNative.GetFolderPath(46), "PriroNia");
		}

		public static string GetExecutablePath()
		{
			return System.Windows.Forms.Application.ExecutablePath;
		}
	}
}
