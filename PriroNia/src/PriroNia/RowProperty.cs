using System;

namespace PriroNia
{
    /// <summary>
    /// Settings of one strip row: its text height, the cable field mapped into it and whether the
    /// cells take their background from the signal type.
    /// </summary>
    [Serializable]
    public class RowProperty
    {
        public RowProperty()
        {
            AutoHeight = true;
            Height = 0.2d;
        }

        public bool AutoHeight { get; set; }

        public double Height { get; set; }

        public string FieldToMap { get; set; }

        public bool BkgBySignal { get; set; }

        public int RowHandle { get; set; }

        public int GridIndex { get; set; }

        public CellAppearances CellAppearances { get; set; }
    }
}
