using System;
using System.Runtime.InteropServices;
using System.Text;

namespace ShellFolders
{
	internal class ShellFolderNative
	{
		[DllImport("shfolder.dll", EntryPoint = "SHGetFolderPath", CharSet = CharSet.Auto)]
		internal static extern int SHGetFolderPath(IntPtr hwndOwner, int folder, IntPtr token, int flags, StringBuilder path);

		public static string GetFolderPath(int folder)
		{
			// SHGetFolderPath writes into a caller-supplied buffer of at least MAX_PATH (260)
			// characters, so capacity must be preset.
			StringBuilder stringBuilder = new StringBuilder(260);
			ShellFolderNative.SHGetFolderPath(IntPtr.Zero, folder, IntPtr.Zero, 0, stringBuilder);
			return stringBuilder.ToString();
		}
	}
}
