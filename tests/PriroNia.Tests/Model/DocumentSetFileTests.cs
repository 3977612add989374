using System.Drawing;
using System.IO;
using PriroNia;
using Xunit;

namespace PriroNia.Tests.Model
{
    public class DocumentSetFileTests
    {
        /// <summary>
        /// Each layout has one red bold Arial appearance at (0, 1) and one mapped row property, so
        /// all of them can be checked after a round trip.
        /// </summary>
        static PriroNiaDoc Layout(string name, string firstCell)
        {
            PriroNiaDoc doc = new PriroNiaDoc();
            doc.LayoutName = name;
            doc.Table1.Columns.Add("1");
            doc.Table1.Columns.Add("2");
            doc.Table1.Rows.Add(firstCell, "B");
            doc.Table2.Columns.Add("1");
            doc.Table2.Rows.Add("C");
            CellAppearance a = new CellAppearance(0, 1);
            a.BackColor = Color.Red;
            a.Font = new Font("Arial", 10f, FontStyle.Bold);
            doc.Table1Appearances.Add(a);
            doc.Table2RowProperties.Add(new RowProperty { Height = 0.3d, FieldToMap = "srcpin" });
            doc.Properties.ColumnCount = 2;
            return doc;
        }

        [Fact]
        public void SavedSetOpensWithTheSameLayoutsTablesAndAppearances()
        {
            string file = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".pb1");
            try
            {
                PriroNiaDoxCollection dox = new PriroNiaDoxCollection();
                dox.Add(Layout("Top", "A1"));
                dox.Add(Layout("Bottom", "Z9"));
                // The selected layout is saved with the set and restored on open.
                dox.SelectedIndex = 1;
                // One dirty layout makes the whole set dirty. Saving clears it.
                dox[0].IsDirty = true;
                Assert.True(dox.IsDirty);

                Assert.True(dox.SaveToFile(file));
                Assert.False(dox.IsDirty);
                Assert.Equal(file, dox.FileNameAndPath);

                PriroNiaDoxCollection opened = PriroNiaDoxCollection.LoadFromFile(file);
                Assert.Equal(2, opened.Count);
                Assert.Equal(1, opened.SelectedIndex);
                Assert.Equal("Bottom", opened[1].LayoutName);
                Assert.Equal("Z9", opened[1].Table1.Rows[0][0]);
                Assert.Equal("C", opened[1].Table2.Rows[0][0]);
                CellAppearance a = opened[1].Table1Appearances.Find(0, 1);
                // Compared by ARGB because Color equality also compares known-color names, and a
                // loaded colour need not be the named Red.
                Assert.Equal(Color.Red.ToArgb(), a.BackColor.ToArgb());
                Assert.True(a.Font.Bold);
                // Cells with no stored appearance give null.
                Assert.Null(opened[1].Table1Appearances[1, 1]);
                Assert.Equal("srcpin", opened[1].Table2RowProperties[0].FieldToMap);
                Assert.Equal(2, opened[1].Properties.ColumnCount);
                Assert.Equal(file, opened.FileNameAndPath);

                // A file that holds no set is an open failure: the form tests for null.
                File.WriteAllText(file, "not a document set");
                // Unreadable content gives null rather than an exception.
                Assert.Null(PriroNiaDoxCollection.LoadFromFile(file));
            }
            finally
            {
                File.Delete(file);
            }
        }
    }
}
