using System;

namespace ShellFolders
{
	internal class ShellFolderNative
	{
		public static string GetFolderPath(int folder)
		{
			// The shell's folder numbers (CSIDL) are the values of Environment.SpecialFolder; the
			// framework asks the shell on Windows and works the folder out itself under Mono.
			return Environment.GetFolderPath((Environment.SpecialFolder)folder);
		}
	}
}
