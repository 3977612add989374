using System.Drawing;

namespace PriroNia
{
    /// <summary>
    /// What the new-layout wizard was last given: the layout's file location and the font of its
    /// cells.
    /// </summary>
    internal static class Locs
    {
        public static string EpLocation;

        public static Font defaultfont;
    }
}
