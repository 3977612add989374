// Stand-in for VectorDraw Serialize: a plain text listing of a drawing or of a print job (no DWG/DXF/VDML writer).
using System;
using System.IO;
using System.Linq;
using System.Text;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.vdPrimaries;

namespace VectorDraw.Serialize
{
    public static class vdTextListing
    {
        // One line a figure: type, handle, layer, pen, main values, extended properties.
        public static string Figure(vdFigure figure)
        {
            string xProperties = string.Join(";", figure.XProperties.Select(x => x.Name + "=" + x.PropValue));
            return FormattableString.Invariant($"{figure.GetType().Name} handle={figure.Handle.ToStringValue()} layer={(figure.Layer != null ? figure.Layer.Name : "")} pen={figure.PenColor}{figure.Describe()} xproperties={xProperties}");
        }

        internal static void WriteDrawing(vdDocument document, string fileName, string driver)
        {
            StringBuilder text = new StringBuilder();
            text.AppendLine("VectorDraw stand-in drawing listing");
            text.AppendLine("Format: " + (string.IsNullOrEmpty(driver) ? document.Version : driver));
            text.AppendLine("Layers: " + string.Join(", ", document.Layers.Select(l => l.Name + (l.Frozen ? " (frozen)" : ""))));
            text.AppendLine("Text styles: " + string.Join(", ", document.TextStyles.Select(s => s.Name)));
            text.AppendLine("Blocks: " + string.Join(", ", document.Blocks.Select(b => b.Name)));
            AppendFigures(text, document.ActiveLayOut.Entities.ToArray());
            File.WriteAllText(fileName, text.ToString());
        }

        // Only figures that show (layer not frozen, visible) and meet the window are printed.
        internal static string PrintJob(vdPrint printer, string kind)
        {
            VectorDraw.Geometry.Box window = printer.Window;
            StringBuilder text = new StringBuilder();
            text.AppendLine("VectorDraw stand-in print job: " + kind);
            text.AppendLine("Printer: " + printer.PrinterName);
            text.AppendLine(FormattableString.Invariant($"Paper: {printer.PaperName} {printer.paperSize.Width}x{printer.paperSize.Height} (1/100 in)"));
            text.AppendLine("Orientation: " + (printer.LandScape ? "Landscape" : "Portrait") + (printer.IsUpsideDown ? ", upside down" : ""));
            text.AppendLine(FormattableString.Invariant($"Scale: {printer.PrintScale.Numerator} : {printer.PrintScale.Denumerator}"));
            text.AppendLine("Window: " + window);
            text.AppendLine(FormattableString.Invariant($"Margins: left={printer.margins.Left} top={printer.margins.Top} right={printer.margins.Right} bottom={printer.margins.Bottom} (1/100 in)"));
            text.AppendLine(FormattableString.Invariant($"Copies: {printer.Copies}"));
            text.AppendLine("Black and white: " + printer.OutInBlackWhite);
            vdFigure[] figures = printer.Layout == null ? new vdFigure[0]
                : printer.Layout.Entities.Where(f => f.IsShown && window.Intersects(f.BoundingBox)).ToArray();
            AppendFigures(text, figures);
            return text.ToString();
        }

        static void AppendFigures(StringBuilder text, vdFigure[] figures)
        {
            text.AppendLine("Entities: " + figures.Length);
            foreach (vdFigure figure in figures)
                text.AppendLine(Figure(figure));
        }
    }
}
