using System;
using System.Data;

namespace PriroNia
{
    /// <summary>
    /// One layout: the two strip tables with their cell appearances and row properties, and how
    /// the layout is drawn.
    /// </summary>
    [Serializable]
    public class PriroNiaDoc
    {
        public string LayoutName { get; set; }

        public DisplayProperties Properties { get; } = new DisplayProperties();

        public DataTable Table1 { get; set; } = new DataTable("Table1");

        public DataTable Table2 { get; set; } = new DataTable("Table2");

        public CellAppearances Table1Appearances { get; } = new CellAppearances();

        public CellAppearances Table2Appearances { get; } = new CellAppearances();

        public RowProperties Table1RowProperties { get; set; } = new RowProperties();

        public RowProperties Table2RowProperties { get; set; } = new RowProperties();

        public bool IsDirty { get; set; }
    }
}
