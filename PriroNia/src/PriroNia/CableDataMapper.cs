/*
 * Fills one row of a pin-grid DataTable from the open project's cable records for the system named
 * by the document's SysName property. MapColumn checks that a project is open and that the SysName
 * exists, builds a cable query, and writes the requested column's value into the grid cell whose
 * position matches each cable's pin number. The query's filter side and selected columns depend on
 * the column name and the mapDestSRC and rowMap flags. ClearRow blanks the row first, GetPinNumber
 * turns pin names into numbers, and IsNumeric picks which grid columns count as pin columns.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Data;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using AldaVio.ProjectFile.DAL;
using AldaVio.GlobalDataAccess;
using VectorDraw.Professional.vdObjects;

namespace PriroNia
{
    class CableDataMapper
    {
        /// <summary>
        /// Supplies the project connection, the global equipment connection, data-access refresh
        /// and the main form used as a message parent.
        /// </summary>
        private AldaVio.Workspace workspace;
        /// <summary>
        /// Supplies SysName plus the row properties and cell appearances of both tables; mapDestSRC
        /// picks Table1 when true and Table2 when false.
        /// </summary>
        private PriroNia.PriroNiaDoc document;

        #region Constructor

        /// <summary>
        /// Leaves workspace and document null, so MapColumn on an instance built this way throws at
        /// its first check.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public CableDataMapper()
        {
            InitializeComponent();
        }
        #endregion

        #region Methods
        [MethodImpl(MethodImplOptions.NoInlining)]
        public CableDataMapper(AldaVio.Workspace anWorkspace,
            PriroNia.PriroNiaDoc theDocument)
        {
            InitializeComponent();
            workspace = anWorkspace;
            document = theDocument;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {

        }

        /// <summary>
        /// Returns true once at least one cell was written. It returns false with cancelled set
        /// when no project is open, SysName is missing or unknown, or the query loads nothing. It
        /// returns false without cancelling when the column name is empty or no pin matched. It
        /// never sets cancelled back to false, so the caller must reset it between calls.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool MapColumn(DataTable theTable, int theRow,
            string theColumnName, ref bool cancelled, ref int pinOffset,
            bool mapDestSRC, bool rowMap)
        {
            if (workspace == null)
            {
                throw new NullReferenceException("workspace cannot be null");
            }
            if (document == null)
            {
                throw new NullReferenceException("theDocument cannot be null");
            }
            if (workspace.CurrentProjectLocation == null)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("You must first open a project before attempting to pull data from a project.\nClick Project>Open Project");
                cancelled = true;
                return false;
            }

            CablesCollection cables = new CablesCollection(workspace.CurrentProjectConnection);
            bool mapped = false;
            SystemsCollection systems = new SystemsCollection(workspace.CurrentProjectConnection);
            // Loads the whole Systems table so FindBySysName can check the chosen name against it.
            systems.LoadAll();

            if (string.IsNullOrEmpty(document.Properties.SysName))
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Please Select a SysName from the Property List");
                cancelled = true;
                return false;
            }
            string sysName = document.Properties.SysName;
            if (systems.FindBySysName(sysName) == null)
            {
                // Uses the active MDI child as the message box owner, which assumes MainForm is a
                // Form.
                DevExpress.XtraEditors.XtraMessageBox.Show(((Form)workspace.MainForm).ActiveMdiChild, "The selected SysName does not appear in the Project Systems table. Please select another.");
                cancelled = true;
                return false;
            }

            // An empty column name still clears the target row in the table chosen by mapDestSRC,
            // so calling with no column wipes previous data.
            if (string.IsNullOrEmpty(theColumnName))
            {
                ClearRow(theTable, theRow, mapDestSRC ? document.Table1Appearances : document.Table2Appearances);
                return false;
            }

            // Matching is case-insensitive. "src", "dest" and "dst" match anywhere in the name,
            // "signaltype" must match exactly, and any other name, such as "cableno", is read as
            // "cableno" is.
            string columnName = theColumnName.ToLower();
            // Each branch selects one pin column, the requested column and SignalType, and in row
            // mode also the opposite pin. It then filters on DestSys or SRCSys equal to sysName.
            if (columnName.Contains("src"))
            {
                if (!rowMap)
                {
                    cables.Query.Select("DestPin").Select(theColumnName).Select("SignalType");
                }
                else
                {
                    cables.Query.Select("SrcPin").Select(theColumnName).Select("SignalType").Select("DestPin");
                }
                cables.Query.Where(cables.Query.DestSys == sysName);
            }
            else if (columnName.Contains("dest") || columnName.Contains("dst"))
            {
                if (!rowMap)
                {
                    cables.Query.Select("SrcPin").Select(theColumnName).Select("SignalType");
                }
                else
                {
                    cables.Query.Select("DestPin").Select(theColumnName).Select("SignalType").Select("SrcPin");
                }
                cables.Query.Where(cables.Query.SRCSys == sysName);
            }
            else if (columnName != "signaltype")
            {
                if (mapDestSRC)
                {
                    if (!rowMap)
                    {
                        cables.Query.Select("DestPin").Select(theColumnName).Select("SignalType");
                        cables.Query.Where(cables.Query.DestSys == sysName);
                    }
                    else
                    {
                        cables.Query.Select("SrcPin").Select(theColumnName).Select("SignalType").Select("DestPin");
                        cables.Query.Where(cables.Query.DestSys == sysName);
                    }
                }
                else
                {
                    if (!rowMap)
                    {
                        cables.Query.Select("SrcPin").Select(theColumnName).Select("SignalType");
                    }
                    else
                    {
                        cables.Query.Select("DestPin").Select(theColumnName).Select("SignalType").Select("SrcPin");
                    }
                    cables.Query.Where(cables.Query.SRCSys == sysName);
                }
            }
            else if (columnName == "signaltype")
            {
                if (mapDestSRC)
                {
                    if (!rowMap)
                    {
                        cables.Query.Select("DestPin").Select("SignalType");
                        cables.Query.Where(cables.Query.DestSys == sysName);
                    }
                    else
                    {
                        cables.Query.Select("SrcPin").Select("SignalType").Select("DestPin");
                        cables.Query.Where(cables.Query.DestSys == sysName);
                    }
                }
                else
                {
                    if (!rowMap)
                    {
                        cables.Query.Select("SrcPin").Select("SignalType");
                    }
                    else
                    {
                        cables.Query.Select("DestPin").Select("SignalType").Select("SrcPin");
                    }
                    cables.Query.Where(cables.Query.SRCSys == sysName);
                }
            }

            if (!cables.Query.Load())
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("No Data to Map");
                cancelled = true;
                return false;
            }

            IEnumerable<Cables> cableRows = cables;
            // Runs at most two passes. For example, with 8 columns and pin "J12" (pin 12), pass
            // one at offset 0 can reach only positions 1 to 8 and maps nothing. Pass two at offset
            // 8 matches ordinal 3, since 3+1+8 equals 12.
            while (true)
            {
                RowProperties rowProperties;
                CellAppearances appearances;
                if (mapDestSRC)
                {
                    rowProperties = document.Table1RowProperties;
                    appearances = document.Table1Appearances;
                }
                else
                {
                    rowProperties = document.Table2RowProperties;
                    appearances = document.Table2Appearances;
                }
                // Clearing at the start of each pass means the second pass writes into a blank
                // row.
                ClearRow(theTable, theRow, appearances);

                foreach (Cables cable in cableRows)
                {
                    // The pin read depends only on mapDestSRC and rowMap, not on which query
                    // branch ran: table 1 uses SRCPin in row mode and DestPin otherwise, table 2
                    // the reverse.
                    string pin;
                    if (mapDestSRC)
                    {
                        pin = rowMap ? cable.SRCPin : cable.DestPin;
                    }
                    else
                    {
                        pin = rowMap ? cable.DestPin : cable.SRCPin;
                    }
                    // Pins with no usable digits give -1 and the cable is skipped.
                    int pinNumber = GetPinNumber(pin);
                    if (pinNumber == -1)
                    {
                        continue;
                    }

                    foreach (DataColumn column in theTable.Columns)
                    {
                        if (!IsNumeric(column.ColumnName))
                        {
                            continue;
                        }
                        // Position comes from the column's ordinal, not its name. A column named
                        // "3" at ordinal 5 stands for pin 6 when pinOffset is 0.
                        if (column.Ordinal + 1 + pinOffset != pinNumber)
                        {
                            continue;
                        }

                        // DataRow.ItemArray returns a copy, so the edited array must be assigned
                        // back for the cell to change.
                        object[] items = theTable.Rows[theRow].ItemArray;
                        items[column.Ordinal] = cable.GetColumn(theColumnName).ToString();
                        theTable.Rows[theRow].ItemArray = items;

                        if (rowProperties[theRow].BkgBySignal)
                        {
                            // A new signal-type query runs for every written cell in a row marked
                            // BkgBySignal. Only the first match's colour is used, and the cell
                            // keeps its cleared look if the colour parses to null.
                            SignalTypesCollection signalTypes = new SignalTypesCollection(workspace.GlobalEquipmentConnection);
                            workspace.DataAccess.EmitNeedsRefresh();
                            signalTypes.Query.Where(workspace.DataAccess.GlobalSignalTypesCollection.Query.Type == cable.SignalType);
                            if (signalTypes.Query.Load())
                            {
                                vdColor signalColor = ColorTools.ColorHelper.ParseColor(signalTypes[0].Color.ToString());
                                if (signalColor != null)
                                {
                                    CellAppearance cell = appearances.Find(theRow, column.Ordinal);
                                    if (cell != null)
                                    {
                                        cell.BackColor = signalColor.SystemColor;
                                        cell.BackColor2 = System.Drawing.Color.Empty;
                                        cell.BorderColor = signalColor.SystemColor;
                                    }
                                }
                            }
                        }
                        mapped = true;
                        // This leaves only the column loop. Later cables are still processed, and
                        // one with the same pin number overwrites this cell.
                        break;
                    }
                }

                // Returns after the first pass if anything mapped, or after any pass when the
                // caller already supplied a nonzero offset. Then no retry happens and the ref
                // value stays as given.
                if (mapped || pinOffset != 0)
                {
                    return mapped;
                }
                // The offset written here reaches the caller through the ref parameter and can be
                // passed to later calls.
                pinOffset = theTable.Columns.Count;
            }
        }

        /// <summary>
        /// Sets every cell in the row to an empty string. It resets existing appearances to a white
        /// background with empty second and border colours and skips cells without one.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void ClearRow(DataTable theTable, int theRow, CellAppearances appearances)
        {
            object[] items = theTable.Rows[theRow].ItemArray;
            for (int column = 0; column < theTable.Columns.Count; column++)
            {
                items[column] = "";
                CellAppearance cell = appearances.Find(theRow, column);
                if (cell != null)
                {
                    cell.BackColor = System.Drawing.Color.White;
                    cell.BackColor2 = System.Drawing.Color.Empty;
                    cell.BorderColor = System.Drawing.Color.Empty;
                }
            }
            theTable.Rows[theRow].ItemArray = items;
        }

        /// <summary>
        /// Concatenates every digit found anywhere in the name, so "A1B2" gives "12" and pin 12.
        /// Names with no digits give -1.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private int GetPinNumber(string pinName)
        {
            if (string.IsNullOrEmpty(pinName))
            {
                return -1;
            }
            string digits = "";
            for (int strIndex = 0; strIndex <= pinName.Length - 1; strIndex++)
            {
                if (IsNumeric(pinName.Substring(strIndex, 1)))
                {
                    digits = digits + pinName.Substring(strIndex, 1);
                }
            }
            if (!IsNumeric(digits))
            {
                return -1;
            }
            int pinNumber;
            // Too many digits to fit an int, such as "P12345678901", make TryParse fail, so the
            // pin is treated as unusable.
            if (!int.TryParse(digits, out pinNumber))
            {
                return -1;
            }
            return pinNumber;
        }

        /// <summary>
        /// Used both on whole column names and on single characters of pin names.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool IsNumeric(object value)
        {
            return ReflectionHelpers.PropertyAccessor.IsNumeric(value);
        }
        #endregion
    }
}
