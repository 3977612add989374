using System;
using System.Collections.Generic;

namespace PriroNia
{
    /// <summary>
    /// The cell appearances of one strip table.
    /// </summary>
    [Serializable]
    public class CellAppearances : List<CellAppearance>
    {
        public CellAppearance this[int row, int col]
        {
            get { return Find(row, col); }
        }

        /// <summary>
        /// The appearance stored for the cell, or null when none is.
        /// </summary>
        public CellAppearance Find(int row, int col)
        {
            foreach (CellAppearance a in this)
            {
                if (a.Row == row && a.Column == col)
                    return a;
            }
            return null;
        }
    }
}
