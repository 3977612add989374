using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace PriroNia
{
    /// <summary>
    /// The look of one strip cell, found by its row and column. It is edited in the style dialog's
    /// property grid and drawn into the grids and the CAD view.
    /// </summary>
    [Serializable]
    public class CellAppearance
    {
        public CellAppearance()
        {
            Initialize();
        }

        public CellAppearance(int row, int col) : this()
        {
            Row = row;
            Column = col;
        }

        [Browsable(false)]
        public int Row { get; set; }

        [Browsable(false)]
        public int Column { get; set; }

        public Font Font { get; set; }

        public Color ForeColor { get; set; }

        public Color BackColor { get; set; }

        public Color BackColor2 { get; set; }

        /// <summary>
        /// Transparent leaves the text box pen alone; an empty colour takes the strip background.
        /// </summary>
        public Color BorderColor { get; set; }

        public LinearGradientMode GradientMode { get; set; }

        public bool GradientFill { get; set; }

        public bool ExcludeFromMerge { get; set; }

        public bool StretchFit { get; set; }

        /// <summary>
        /// Takes every drawn property of source; the cell keeps its own row and column.
        /// </summary>
        public void MatchProperties(CellAppearance source)
        {
            Font = source.Font;
            ForeColor = source.ForeColor;
            BackColor = source.BackColor;
            BackColor2 = source.BackColor2;
            BorderColor = source.BorderColor;
            GradientMode = source.GradientMode;
            GradientFill = source.GradientFill;
            ExcludeFromMerge = source.ExcludeFromMerge;
            StretchFit = source.StretchFit;
        }

        /// <summary>
        /// Back to a plain cell: default font, black on white, no gradient, stretched to fit.
        /// </summary>
        public void Initialize()
        {
            Font = PublicStaticVars.userSettings.DefaultFont;
            ForeColor = Color.Black;
            BackColor = Color.White;
            BackColor2 = Color.White;
            BorderColor = Color.Empty;
            GradientMode = LinearGradientMode.Horizontal;
            GradientFill = false;
            ExcludeFromMerge = false;
            StretchFit = true;
        }
    }
}
