using System;
using System.Drawing;

namespace PriroNia
{
    /// <summary>
    /// How one layout is drawn: cell sizes and gaps (in drawing units, inches by default), what is
    /// shown, and the texts of the comment block. The defaults draw a plain visible strip.
    /// </summary>
    [Serializable]
    public class DisplayProperties
    {
        /// <summary>
        /// What ends a merge line: end bars, arrows, or both.
        /// </summary>
        public enum MergeTerminationModes
        {
            None,
            Line,
            Arrow,
            Both
        }

        public int RowCount { get; set; } = 1;

        public int ColumnCount { get; set; }

        public int StripCount { get; set; } = 2;

        public double CellWidth { get; set; } = 0.625d;

        public double CellHeight { get; set; } = 0.5d;

        public double CellPadding { get; set; } = 0.05d;

        public double CellMargins { get; set; } = 0.05d;

        public double CellSpacing { get; set; }

        public double PairedJackDistance { get; set; }

        public int SplitCount { get; set; }

        public double SplitWidth { get; set; } = 0.25d;

        public double PanelWidth { get; set; } = 19d;

        public bool CellBoxVisible { get; set; } = true;

        public Color CellBoxPenColor { get; set; } = Color.Black;

        public bool ShowSeparatorDots { get; set; }

        public double SeparatorDotRadius { get; set; } = 0.02d;

        public Color SeparatorDotColor { get; set; } = Color.Black;

        public bool ShowTextBoxBG { get; set; } = true;

        /// <summary>
        /// Empty means white.
        /// </summary>
        public Color Strip1BG { get; set; }

        public Color Strip2BG { get; set; }

        public bool MergeCells { get; set; }

        public bool MergeLineMode { get; set; }

        public double MergeLinWidth { get; set; } = 0.01d;

        public MergeTerminationModes MergeLineTerminationMode { get; set; }

        public bool KeepMergedTextScale { get; set; }

        public bool ShowConnectors { get; set; }

        /// <summary>
        /// File name of the connector block under the Connectors folder.
        /// </summary>
        public string Connectortype { get; set; }

        public double Strip1ConnectorCenter { get; set; }

        public double Strip2ConnectorCenter { get; set; }

        public StripType CellSubType { get; set; }

        public bool TopStripIsDestination { get; set; }

        public bool BottomStripIsDestination { get; set; }

        public bool Visible { get; set; } = true;

        public bool CommentShow { get; set; }

        public bool CommentBlockUnder { get; set; }

        public string CommentText { get; set; }

        public string ManufacturerName { get; set; }

        public string Model { get; set; }

        public string SysName { get; set; }

        public string CreatedBy { get; set; } = Environment.UserName;

        public DateTime Created { get; set; } = DateTime.Now;

        public DateTime DateModified { get; set; } = DateTime.Now;
    }
}
