// Stand-in for VectorDraw vdPrint: paper, margins, scale and print window held in memory; printing writes a text listing
// to the printer name where that is a file, else to a new file in the user's temp folder.
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using VectorDraw.Geometry;
using VectorDraw.Professional.ConversionTools;
using VectorDraw.Professional.vdPrimaries;
using VectorDraw.Serialize;

namespace VectorDraw.Professional.vdObjects
{
    // Margins in hundredths of an inch.
    public class MARGINS
    {
        public int Left { get; set; }
        public int Top { get; set; }
        public int Right { get; set; }
        public int Bottom { get; set; }
    }

    // Numerator inches on paper stand for Denumerator drawing units.
    public class PrinterScale
    {
        public double Numerator { get; set; } = 1d;
        public double Denumerator { get; set; } = 1d;
    }

    public struct SIZE
    {
        public SIZE(int width, int height)
        {
            Width = width;
            Height = height;
        }

        public int Width { get; set; }
        public int Height { get; set; }
    }

    // Paper sizes are in hundredths of an inch; a size that is no listed paper is "CustomVdraw".
    public class vdPrint : vdBaseObject
    {
        public const string CustomPaper = "CustomVdraw";

        static readonly string[] paperNames = { "Letter", "Legal", "Tabloid", "A5", "A4", "A3" };
        static readonly Size[] paperSizes = { new Size(850, 1100), new Size(850, 1400), new Size(1100, 1700), new Size(583, 827), new Size(827, 1169), new Size(1169, 1654) };
        static readonly string[] fileExtensions = { ".pdf", ".prn", ".ps", ".xps", ".txt" };

        Rectangle paper;

        public vdPrint()
        {
            SelectPaper("A4");
        }

        public vdPrint(vdPrint source)
        {
            SetLayout(source.Layout);
            paper = source.paper;
            PaperName = source.PaperName;
            margins = new MARGINS { Left = source.margins.Left, Top = source.margins.Top, Right = source.margins.Right, Bottom = source.margins.Bottom };
            PrintScale = new PrinterScale { Numerator = source.PrintScale.Numerator, Denumerator = source.PrintScale.Denumerator };
            PrintWindow = source.PrintWindow == null ? null : new Box(source.PrintWindow.Min, source.PrintWindow.Max);
            PrinterName = source.PrinterName;
            Copies = source.Copies;
            LandScape = source.LandScape;
            OutInBlackWhite = source.OutInBlackWhite;
            PrintAsAPIWhenPossible = source.PrintAsAPIWhenPossible;
            DisplayStatusDialog = source.DisplayStatusDialog;
            IsUpsideDown = source.IsUpsideDown;
            Penwidth = new DoubleArray();
            Penwidth.AddRange(source.Penwidth);
        }

        internal vdLayout Layout { get; private set; }
        internal string PaperName { get; private set; }
        internal bool IsUpsideDown { get; private set; }
        internal bool[] PreviewOptions { get; private set; }
        public string LastJob { get; private set; }

        public bool DisplayStatusDialog { get; set; }
        public Box PrintWindow { get; set; }
        public string PrinterName { get; set; } = "";
        public short Copies { get; set; } = 1;
        public MARGINS margins { get; set; } = new MARGINS();
        public PrinterScale PrintScale { get; set; } = new PrinterScale();
        public bool LandScape { get; set; }
        public bool OutInBlackWhite { get; set; }
        public bool PrintAsAPIWhenPossible { get; set; }
        public DoubleArray Penwidth { get; private set; } = new DoubleArray(256);

        public Rectangle paperSize
        {
            get { return paper; }
            set
            {
                paper = value;
                int index = Array.IndexOf(paperSizes, value.Size);
                PaperName = index >= 0 ? paperNames[index] : CustomPaper;
            }
        }

        // The paper as it lies (turned for landscape), less the margins, in hundredths of a millimetre.
        public SIZE PrintableAreaMM
        {
            get
            {
                Size page = Page;
                return new SIZE(vdUnitConversion.HundredthsInchToHundredthsMm(page.Width - margins.Left - margins.Right),
                    vdUnitConversion.HundredthsInchToHundredthsMm(page.Height - margins.Top - margins.Bottom));
            }
        }

        internal Size Page
        {
            get { return LandScape ? new Size(paper.Height, paper.Width) : paper.Size; }
        }

        // The print window, or the drawing's extents when no window is set.
        internal Box Window
        {
            get { return PrintWindow != null && !PrintWindow.IsEmpty ? PrintWindow : Extents(); }
        }

        Box Extents()
        {
            return Layout != null ? Layout.Entities.Extents() : new Box();
        }

        public void SetLayout(vdLayout layout)
        {
            Layout = layout;
            Document = layout != null ? layout.Document : null;
        }

        public StringArray GetPapers()
        {
            StringArray papers = new StringArray();
            papers.AddRange(paperNames);
            return papers;
        }

        public string GetPaper()
        {
            return PaperName;
        }

        public bool SelectPaper(string name)
        {
            int index = Array.FindIndex(paperNames, n => string.Equals(n, name, StringComparison.OrdinalIgnoreCase));
            if (index < 0)
                return false;
            paperSize = new Rectangle(Point.Empty, paperSizes[index]);
            return true;
        }

        public void PrintExtents()
        {
            PrintWindow = Extents();
        }

        public bool UpdatePrinterFromProperties()
        {
            return true;
        }

        // The window fills the printable area in its tighter direction.
        public void PrintScaleToFit()
        {
            Box window = Window;
            SIZE area = PrintableAreaMM;
            if (window.IsEmpty || area.Width <= 0 || area.Height <= 0 || (window.Width <= 0 && window.Height <= 0))
                return;
            double inchesWide = area.Width / (vdUnitConversion.MillimetersPerInch * 100d);
            double inchesHigh = area.Height / (vdUnitConversion.MillimetersPerInch * 100d);
            PrintScale.Numerator = 1d;
            PrintScale.Denumerator = Math.Max(window.Width / inchesWide, window.Height / inchesHigh);
        }

        // Equal margins on opposite sides put the scaled window in the middle of the page.
        public void CenterDrawingToPaper()
        {
            Box window = Window;
            if (window.IsEmpty || PrintScale.Denumerator == 0)
                return;
            double hundredthsPerUnit = 100d * PrintScale.Numerator / PrintScale.Denumerator;
            Size page = Page;
            int x = Math.Max(0, (int)Math.Round((page.Width - window.Width * hundredthsPerUnit) / 2d));
            int y = Math.Max(0, (int)Math.Round((page.Height - window.Height * hundredthsPerUnit) / 2d));
            margins.Left = margins.Right = x;
            margins.Top = margins.Bottom = y;
        }

        // Turning the page half round swaps the opposite margins.
        public void UpsideDown()
        {
            IsUpsideDown = !IsUpsideDown;
            int left = margins.Left, top = margins.Top;
            margins.Left = margins.Right;
            margins.Right = left;
            margins.Top = margins.Bottom;
            margins.Bottom = top;
        }

        public Image PrintDraw(float dpi, Rectangle bounds, bool partial)
        {
            return DrawToBitmap(dpi, bounds, partial);
        }

        // No renderer: a blank page of the asked size.
        public Image DrawToBitmap(float dpi, Rectangle bounds, bool partial)
        {
            Bitmap bitmap = new Bitmap(Math.Max(1, bounds.Width), Math.Max(1, bounds.Height));
            using (Graphics g = Graphics.FromImage(bitmap))
                g.Clear(Color.White);
            return bitmap;
        }

        public DialogResult PrinterSetup()
        {
            return DialogResult.OK;
        }

        public void InitializePreviewFormProperties(bool showPrint, bool showSetup, bool showPages, bool showZoom)
        {
            PreviewOptions = new[] { showPrint, showSetup, showPages, showZoom };
        }

        public bool PrintOut()
        {
            return Print("PrintOut");
        }

        public bool DialogPreview()
        {
            return Print("Preview");
        }

        internal bool PrintsToFile
        {
            get
            {
                string name = PrinterName ?? "";
                return name.IndexOfAny(new[] { '/', '\\' }) >= 0 || fileExtensions.Contains(Path.GetExtension(name).ToLowerInvariant());
            }
        }

        // The job is kept in LastJob and written to the printer name where that is a file, else to vdprint-<time>.txt in the temp folder.
        bool Print(string kind)
        {
            LastJob = vdTextListing.PrintJob(this, kind);
            string file = PrintsToFile ? PrinterName : Path.Combine(Path.GetTempPath(), "vdprint-" + DateTime.Now.ToString("yyyyMMdd-HHmmss-fff") + ".txt");
            try
            {
                File.WriteAllText(file, LastJob);
                return true;
            }
            catch (Exception e)
            {
                if (Document != null)
                    Document.RaiseGenericError(e.Message, kind);
                return false;
            }
        }
    }
}
