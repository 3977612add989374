// Stand-in for VectorDraw Utilities: file name helpers.
using System.IO;

namespace VectorDraw.Professional.Utilities
{
    public static class vdGlobals
    {
        // Only the extension goes; the folder part stays.
        public static string GetFileNameWithoutExtension(string fileName)
        {
            return string.IsNullOrEmpty(fileName) ? "" : Path.ChangeExtension(fileName, null);
        }
    }
}
