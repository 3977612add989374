using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using PriroNia;
using VectorDraw.Geometry;
using VectorDraw.Professional.Control;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.vdPrimaries;
using Xunit;

namespace PriroNia.Tests.Drawing
{
    // The worker run as the main window runs it: DrawControl and SG1 set, then BuildIt.
    [Collection("PublicStaticVars")]
    public class WorkerDrawingTests
    {
        const double Tolerance = 1e-9;

        static PriroNiaDoc Layout(string[][] strip1, string[][] strip2)
        {
            PriroNiaDoc doc = new PriroNiaDoc();
            doc.LayoutName = "Layout";
            doc.Properties.RowCount = strip1.Length;
            doc.Properties.ColumnCount = strip1[0].Length;
            Fill(doc.Table1, doc.Table1RowProperties, strip1);
            Fill(doc.Table2, doc.Table2RowProperties, strip2);
            return doc;
        }

        static void Fill(DataTable table, RowProperties rowProperties, string[][] rows)
        {
            for (int col = 1; col <= rows[0].Length; col++)
                table.Columns.Add(col.ToString());
            foreach (string[] row in rows)
            {
                table.Rows.Add(row);
                rowProperties.Add(new RowProperty());
            }
        }

        static vdDocument Draw(PriroNiaDoc doc)
        {
            VectorDrawBaseControl control = new VectorDrawBaseControl();
            PriroNiaWorker worker = new PriroNiaWorker(doc);
            worker.DrawControl = control;
            worker.SG1 = doc.Table1;
            worker.BuildIt(0d, 0d);
            return control.ActiveDocument;
        }

        static string Prop(vdPrimary figure, string name)
        {
            vdXProperty property = figure.XProperties.FindName(name);
            return property == null ? null : property.PropValue.ToString();
        }

        static List<T> Figures<T>(vdDocument drawing, string entityType) where T : vdFigure
        {
            return drawing.ActiveLayOut.Entities.OfType<T>().Where(f => Prop(f, "Entity_Type") == entityType).ToList();
        }

        static vdRect TextBox(vdDocument drawing, vdText text)
        {
            return (vdRect)drawing.FindFromHandle(new vdHandle(Prop(text, "hTB")), typeof(vdRect));
        }

        static bool Inside(gPoint p, Box box)
        {
            return p.x > box.Left && p.x < box.Right && p.y > box.Bottom && p.y < box.Top;
        }

        [Fact]
        public void LayoutOpenedFromFileDrawsItsCellBoxesAndTexts()
        {
            string[][] strip1 = { new[] { "A1", "A2", "A3" }, new[] { "B1", "B2", "B3" } };
            string[][] strip2 = { new[] { "C1", "C2", "C3" }, new[] { "D1", "D2", "D3" } };
            string file = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".pb1");
            PriroNiaDoxCollection dox = new PriroNiaDoxCollection();
            dox.Add(Layout(strip1, strip2));
            try
            {
                Assert.True(dox.SaveToFile(file));
                dox = PriroNiaDoxCollection.LoadFromFile(file);
            }
            finally
            {
                File.Delete(file);
            }

            vdDocument drawing = Draw(dox[0]);

            // Strip 1 lies on strip 2, whose bottom is the base point; cells 0.625 by 0.5.
            List<vdPolyline> boxes = Figures<vdPolyline>(drawing, "PB_BGBOX");
            Assert.Equal(new[] { "0 1", "1 1", "2 1", "0 2", "1 2", "2 2" }, boxes.Select(b => Prop(b, "ColPosition")).OrderBy(s => s.Split(' ')[1]).ThenBy(s => s));
            Dictionary<string, Box> cells = boxes.ToDictionary(b => Prop(b, "ColPosition"), b => b.BoundingBox);
            foreach (KeyValuePair<string, Box> cell in cells)
            {
                int col = int.Parse(cell.Key.Split(' ')[0]);
                double top = cell.Key.EndsWith(" 1") ? 1d : 0.5d;
                Assert.Equal(col * 0.625, cell.Value.Left, 9);
                Assert.Equal(col * 0.625 + 0.625, cell.Value.Right, 9);
                Assert.Equal(top, cell.Value.Top, 9);
                Assert.Equal(top - 0.5, cell.Value.Bottom, 9);
            }

            // Each text sits in its own cell, row 1 above row 2.
            List<vdText> texts = Figures<vdText>(drawing, "PB_TEXT");
            Assert.Equal(12, texts.Count);
            foreach (vdText text in texts)
            {
                int strip = int.Parse(Prop(text, "Strip"));
                int row = int.Parse(Prop(text, "RowPosition"));
                string col = Prop(text, "ColPosition");
                Assert.Equal((strip == 1 ? strip1 : strip2)[row - 1][int.Parse(col)], text.TextString);
                Box cell = cells[col + " " + strip];
                Assert.True(Inside(text.InsertionPoint, cell), text.TextString + " at " + text.InsertionPoint);
                Assert.Equal(row == 1, text.InsertionPoint.y > cell.MidPoint.y);
            }

            // The panel: one rack unit (1.75 in) holds the two strips; its cut line is 0.75 in in
            // from the right edge of the 19 in panel.
            Box cut = drawing.ActiveLayOut.Entities.OfType<vdLine>().Single(l => l.Layer.Name == "Holes").BoundingBox;
            Assert.Equal(new[] { 18.25, 18.25, 0d, 1.75 }, new[] { cut.Left, cut.Right, cut.Bottom, cut.Top });
            List<vdInsert> holes = drawing.ActiveLayOut.Entities.OfType<vdInsert>().Where(i => i.Block.Name == "Hole").ToList();
            Assert.NotEmpty(holes);
            Assert.All(holes, hole => Assert.InRange(hole.InsertionPoint.y, 0d, 1.75));
            Assert.Equal(1, drawing.UndoHistory.ClosedGroups);
        }

        [Fact]
        public void NeighboursWithTheSameTextShareOneBoxWithinTheirStrip()
        {
            PriroNiaDoc doc = Layout(
                new[] { new[] { "X", "X", "X" }, new[] { "P", "Q", "Q" } },
                new[] { new[] { "Y", "X", "Z" }, new[] { "", "", "" } });
            doc.Properties.MergeCells = true;
            doc.Properties.MergeLineMode = true;

            vdDocument drawing = Draw(doc);

            List<vdText> texts = Figures<vdText>(drawing, "PB_TEXT");
            Func<int, int, string[]> shown = (strip, row) => texts
                .Where(t => Prop(t, "Strip") == strip.ToString() && Prop(t, "RowPosition") == row.ToString())
                .OrderBy(t => t.InsertionPoint.x).Select(t => t.TextString).ToArray();
            Assert.Equal(new[] { "X" }, shown(1, 1));
            Assert.Equal(new[] { "P", "Q" }, shown(1, 2));
            Assert.Equal(new[] { "Y", "X", "Z" }, shown(2, 1));
            Assert.Equal(new[] { "", "", "" }, shown(2, 2));

            // The merged box spans its cells; the label is centred on it.
            vdText x = texts.Single(t => t.TextString == "X" && Prop(t, "Strip") == "1");
            vdRect box = TextBox(drawing, x);
            Assert.Equal(3 * 0.625 - 0.05, box.Width, 9);
            Assert.Equal(box.BoundingBox.MidPoint.x, x.InsertionPoint.x, 9);

            // One pair of merge lines per merged box: each merge step replaces the pair before it.
            List<vdLine> lines = Figures<vdLine>(drawing, "PB_MERGELINE");
            Assert.Equal(4, lines.Count);
            Assert.Equal(2, lines.Count(l => Prop(l, "hTB") == box.Handle.ToStringValue()));
        }

        [Theory]
        [InlineData(0, 0.1d, "0 0.625 1.35 1.975", 1)]
        [InlineData(1, 0d, "0 0.625 1.5 2.125", 2)]
        public void ColumnsTakeTheirGapsAndMergeNotAcrossASplit(int splitCount, double pairedJackDistance, string lefts, int labels)
        {
            PriroNiaDoc doc = Layout(new[] { new[] { "X", "X", "X", "X" } }, new[] { new[] { "", "", "", "" } });
            doc.Properties.SplitCount = splitCount;
            doc.Properties.SplitWidth = 0.25d;
            doc.Properties.PairedJackDistance = pairedJackDistance;
            doc.Properties.MergeCells = true;
            doc.Properties.StripCount = 1;

            vdDocument drawing = Draw(doc);

            List<vdPolyline> boxes = Figures<vdPolyline>(drawing, "PB_BGBOX").OrderBy(b => b.BoundingBox.Left).ToList();
            Assert.Equal(lefts, string.Join(" ", boxes.Select(b => Math.Round(b.BoundingBox.Left, 6).ToString(System.Globalization.CultureInfo.InvariantCulture))));
            Assert.Equal(labels, Figures<vdText>(drawing, "PB_TEXT").Count);
        }

        [Fact]
        public void LongLabelIsScaledToTheCellsInnerWidthUnlessStretchFitIsOff()
        {
            PriroNiaDoc doc = Layout(new[] { new[] { "A VERY LONG LABEL", "A VERY LONG LABEL" } }, new[] { new[] { "", "" } });
            doc.Table1Appearances.Add(new CellAppearance(0, 1) { StretchFit = false });

            vdDocument drawing = Draw(doc);

            List<vdText> texts = Figures<vdText>(drawing, "PB_TEXT").Where(t => Prop(t, "Strip") == "1").OrderBy(t => t.InsertionPoint.x).ToList();
            Assert.Equal(0.625 - 0.05, texts[0].BoundingBox.Width, 9);
            Assert.Equal(1d, texts[1].WidthFactor);
            Assert.True(texts[1].BoundingBox.Width > 0.625);
        }

        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void CommentBlockShowsTheLayoutsTextsBesideTheStrips(bool under)
        {
            PriroNiaDoc doc = Layout(new[] { new[] { "A1", "A2", "A3" } }, new[] { new[] { "B1", "B2", "B3" } });
            DisplayProperties p = doc.Properties;
            p.CommentShow = true;
            p.CommentBlockUnder = under;
            p.ManufacturerName = "Acme";
            p.Model = "PB-48";
            p.SysName = "Studio A";
            p.CommentText = "Rack 2 front, lower bay";
            p.CreatedBy = "Jo";
            p.Created = new DateTime(2020, 5, 17, 14, 30, 0);

            vdDocument drawing = Draw(doc);

            vdLayer layer = drawing.Layers.FindName("COMMENT_BLOCK");
            List<vdFigure> block = drawing.ActiveLayOut.Entities.Where(f => f.Layer == layer).ToList();
            List<vdText> texts = block.OfType<vdText>().ToList();
            Assert.Equal(new[] { "Acme", "PB-48", "Studio A", "Rack 2 front, lower bay", "Jo", p.Created.Date.ToString() }, texts.Select(t => t.TextString));

            // Each text lies within one of the two boxes, and the block clears the strips.
            List<Box> rects = block.OfType<vdRect>().Select(r => r.BoundingBox).ToList();
            Assert.Equal(2, rects.Count);
            foreach (vdText text in texts)
                Assert.Contains(rects, r => text.BoundingBox.Left >= r.Left && text.BoundingBox.Right <= r.Right);
            Box strips = new Box();
            foreach (vdPolyline cell in Figures<vdPolyline>(drawing, "PB_BGBOX"))
                strips.AddBox(cell.BoundingBox);
            Assert.DoesNotContain(block, f => f.BoundingBox.Intersects(strips));
        }
    }
}
