/*
 * Fills one row of a pin table with a chosen field from the project's cable records, placing each
 * cable's value under the column that matches its pin number. MapRow first checks that there is a
 * workspace, a document, an open project and a known system name. It then builds a cable query
 * whose pin and system columns depend on the field name, the table flag and the reverse flag. Next
 * it clears the row, writes the matching values and, when the row asks for it, tints each written
 * cell with its signal type's colour. If no pin matches, the pass is repeated with pins shifted by
 * the column count, and ExtractPinNumber turns pin text into the number used for matching.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using VectorDraw.Professional.vdObjects;
using AldaVio;
using AldaVio.ProjectFile.DAL;
using PriroNia;
using ColorTools;
using ReflectionHelpers;

namespace Cad.Mapping
{
    internal class CableMapper
    {
        private Workspace workspace;           //Active workspace for project file access
        private PriroNiaDoc document;         //Active patch document

        /// <summary>
        /// The parameterless constructor leaves workspace and document null, so MapRow on such an
        /// instance throws before doing any work.
        /// </summary>
        public CableMapper()
        {
        }

        public CableMapper(Workspace workspace, PriroNiaDoc document) //Constructor
        {
            this.workspace = workspace;
            this.document = document;
        }

        /// <summary>
        /// Returns true only when a cable value was written into the row. Error is set to true on
        /// the early exits that show a message. ColumnOffset is both read and updated, so the
        /// caller gets back the offset the final pass used.
        /// </summary>
        public bool MapRow(DataTable table, int rowIndex, string fieldName, ref bool error, ref int columnOffset, bool isTable1, bool reverse)
        {
            // Stays false on every early return; only the final check assigns it.
            bool success = false;                                                             // Return success boolean variable
            bool found = false;
            string sysName;

            if (workspace == null)
            {
                throw new NullReferenceException("workspace cannot be null");         //If there is no workspace declared - maybe no project file open
            }
            if (document == null)
            {
                throw new NullReferenceException("theDocument cannot be null");
            }

            if (workspace.CurrentProjectLocation == null)                               // Project is not loaded yet
            {
                XtraMessageBox.Show("You must first open a project before attempting to pull data from a project.\nClick Project>Open Project");
                error = true;   // return error code true
                return success;
            }

            CablesCollection cables = new CablesCollection(workspace.CurrentProjectConnection);
            sysName = "";

            // All systems are loaded here so the document's SysName can be checked against them
            // before any cable query runs.
            SystemsCollection systems = new SystemsCollection(workspace.CurrentProjectConnection);
            systems.LoadAll();

            if (string.IsNullOrEmpty(document.Properties.SysName))
            {
                XtraMessageBox.Show("Please Select a SysName from the Property List");
                error = true;   // return error code true
                return success;
            }

            sysName = document.Properties.SysName;
            if (systems.FindBySysName(sysName) == null)
            {
                // This message is owned by the main form's active MDI child, so MainForm must be a
                // Form for the cast to succeed.
                XtraMessageBox.Show((IWin32Window)((Form)workspace.MainForm).ActiveMdiChild, "The selected SysName does not appear in the Project Systems table. Please select another.");
                error = true;           // return error code true
                return success;
            }

            // An empty field name clears the row's text and resets its colours, then returns false
            // without setting error, so the caller sees a cleared row rather than a failure.
            if (string.IsNullOrEmpty(fieldName))
            {
                // Nothing to map - clear the row and its cell appearances
                CellAppearances clearAppearances = isTable1 ? document.Table1Appearances : document.Table2Appearances;
                object[] clearedItems = table.Rows[rowIndex].ItemArray;
                for (int col = 0; col < table.Columns.Count; col++)
                {
                    clearedItems[col] = "";
                    CellAppearance clearAppearance = clearAppearances.Find(rowIndex, col);
                    if (clearAppearance != null)
                    {
                        clearAppearance.BackColor = System.Drawing.Color.White;
                        clearAppearance.BackColor2 = System.Drawing.Color.Empty;
                        clearAppearance.BorderColor = System.Drawing.Color.Empty;
                    }
                }
                table.Rows[rowIndex].ItemArray = clearedItems;                       // copy the updated data back.
                return success;
            }

            // Field names are matched case-insensitively. Names containing "src", "dest" or "dst"
            // are tested first; signaltype must match exactly, and any other name, such as
            // cableno, is read like cableno, so their order matters.
            string field = fieldName.ToLower();
            // A source field filters cables by DestSys. With reverse set, SrcPin is selected first
            // and DestPin is added as well.
            if (field.Contains("src"))
            {
                if (reverse)
                {
                    cables.Query.Select("SrcPin").Select(fieldName).Select("SignalType").Select("DestPin");
                    cables.Query.Where(cables.Query.DestSys == sysName);
                }
                else
                {
                    cables.Query.Select("DestPin").Select(fieldName).Select("SignalType");
                    cables.Query.Where(cables.Query.DestSys == sysName);
                }
            }
            else if (field.Contains("dest") || field.Contains("dst"))
            {
                if (reverse)
                {
                    cables.Query.Select("DestPin").Select(fieldName).Select("SignalType").Select("SrcPin");
                    cables.Query.Where(cables.Query.SRCSys == sysName);
                }
                else
                {
                    cables.Query.Select("SrcPin").Select(fieldName).Select("SignalType");
                    cables.Query.Where(cables.Query.SRCSys == sysName);
                }
            }
            else if (field != "signaltype")
            {
                // For cableno, other cable fields and signaltype, the table flag and the reverse
                // flag together decide which pin column and which system column drive the query.
                if (isTable1)
                {
                    if (reverse)
                    {
                        cables.Query.Select("SrcPin").Select(fieldName).Select("SignalType").Select("DestPin");
                        cables.Query.Where(cables.Query.DestSys == sysName);
                    }
                    else
                    {
                        cables.Query.Select("DestPin").Select(fieldName).Select("SignalType");
                        cables.Query.Where(cables.Query.DestSys == sysName);
                    }
                }
                else
                {
                    if (reverse)
                    {
                        cables.Query.Select("DestPin").Select(fieldName).Select("SignalType").Select("SrcPin");
                        cables.Query.Where(cables.Query.SRCSys == sysName);
                    }
                    else
                    {
                        cables.Query.Select("SrcPin").Select(fieldName).Select("SignalType");
                        cables.Query.Where(cables.Query.SRCSys == sysName);
                    }
                }
            }
            else if (field == "signaltype")
            {
                if (isTable1)
                {
                    if (reverse)
                    {
                        cables.Query.Select("SrcPin").Select("SignalType").Select("DestPin");
                        cables.Query.Where(cables.Query.DestSys == sysName);
                    }
                    else
                    {
                        cables.Query.Select("DestPin").Select("SignalType");
                        cables.Query.Where(cables.Query.DestSys == sysName);
                    }
                }
                else
                {
                    if (reverse)
                    {
                        cables.Query.Select("DestPin").Select("SignalType").Select("SrcPin");
                        cables.Query.Where(cables.Query.SRCSys == sysName);
                    }
                    else
                    {
                        cables.Query.Select("SrcPin").Select("SignalType");
                        cables.Query.Where(cables.Query.SRCSys == sysName);
                    }
                }
            }

            // A false result from Load is treated as no data, and the row is left untouched.
            if (!cables.Query.Load())                                                   // Connect to the database
            {
                XtraMessageBox.Show("No Data to Map");
                error = true;                                                          // return error code true
                return success;
            }

            // Each pass clears the row and maps every cable again. If offset is 0 and the table
            // has columns, a pass that finds nothing sets columnOffset and runs once more; that
            // second pass ends the loop whatever it finds.
            while (true)
            {
                RowProperties rowProperties;
                CellAppearances appearances;
                if (isTable1)
                {
                    rowProperties = document.Table1RowProperties;
                    appearances = document.Table1Appearances;
                }
                else
                {
                    rowProperties = document.Table2RowProperties;
                    appearances = document.Table2Appearances;
                }

                // The row is cleared before any write, so values from an earlier mapping of this
                // row never survive. Any appearance found is reset to white with no gradient or
                // border.
                object[] items = table.Rows[rowIndex].ItemArray;
                for (int col = 0; col < table.Columns.Count; col++)
                {
                    items[col] = "";
                    CellAppearance resetAppearance = appearances.Find(rowIndex, col);
                    if (resetAppearance != null)
                    {
                        resetAppearance.BackColor = System.Drawing.Color.White;
                        resetAppearance.BackColor2 = System.Drawing.Color.Empty;
                        resetAppearance.BorderColor = System.Drawing.Color.Empty;
                    }
                }
                table.Rows[rowIndex].ItemArray = items;                       // copy the updated data back.

                foreach (Cables cable in cables)
                {
                    string pin;
                    // Table1 reads DestPin, or SrcPin when reversed, and Table2 does the opposite.
                    if (isTable1)
                    {
                        pin = reverse ? cable.SRCPin : cable.DestPin;
                    }
                    else
                    {
                        pin = reverse ? cable.DestPin : cable.SRCPin;
                    }

                    // Cables whose pin yields no usable number are skipped.
                    int pinNumber = ExtractPinNumber(pin);
                    if (pinNumber == -1)
                    {
                        continue;
                    }

                    foreach (DataColumn column in table.Columns)
                    {
                        // Only columns with numeric names take part, but matching uses the
                        // column's position, not its name. With offset 0, the column at ordinal 2
                        // takes pin 3; with eight columns and offset 8, the same column takes pin
                        // 11.
                        if (!PropertyAccessor.IsNumeric(column.ColumnName))
                        {
                            continue;
                        }
                        if (column.Ordinal + 1 + columnOffset != pinNumber)
                        {
                            continue;
                        }

                        string cellText = cable.GetColumn(fieldName).ToString();
                        // ItemArray hands back a copy, so the array is read again and assigned
                        // back for each written cell. When several cables share a pin, the last
                        // one's value stays.
                        items = table.Rows[rowIndex].ItemArray;
                        items[column.Ordinal] = cellText;
                        table.Rows[rowIndex].ItemArray = items;

                        if (rowProperties[rowIndex].BkgBySignal)
                        {
                            // Colour the cell by its signal type
                            ProjectSignalTypesCollection signalTypes = new ProjectSignalTypesCollection(workspace.GlobalEquipmentConnection);
                            workspace.DataAccess.EmitNeedsRefresh();
                            // The signal type is looked up in the global equipment database for
                            // every coloured cell, and the first matching record's colour is used.
                            // If that colour cannot be parsed, the cell keeps its reset colours.
                            signalTypes.Query.Where(signalTypes.Query.Type == cable.SignalType);
                            if (signalTypes.Query.Load())
                            {
                                vdColor color = ColorHelper.ParseColor(signalTypes[0].Color.ToString());
                                if (color != null)
                                {
                                    CellAppearance appearance = appearances.Find(rowIndex, column.Ordinal);
                                    if (appearance != null)
                                    {
                                        appearance.BackColor = color.SystemColor;
                                        appearance.BackColor2 = System.Drawing.Color.Empty;
                                        appearance.BorderColor = color.SystemColor;
                                    }
                                }
                            }
                        }

                        // The break stops at the first matching column, so each cable fills one
                        // cell at most.
                        found = true;
                        break;
                    }
                }

                // A nonzero offset means this pass was either the retry or one run with an offset
                // the caller supplied, so the result is returned even when nothing matched.
                if (found || columnOffset != 0)
                {
                    success = found;
                    return success;
                }

                // Nothing matched - retry with the pin numbers offset by the column count
                columnOffset = table.Columns.Count;
            }
        }

        /// <summary>
        /// Keeps every character that passes the numeric check and parses the joined digits, so
        /// J12A gives 12 and A1B2 also gives 12. Returns -1 for null or empty input, and for
        /// digitless or overflowing input, since int.TryParse rejects an empty or too-large string.
        /// </summary>
        private int ExtractPinNumber(string pin)
        {
            if (string.IsNullOrEmpty(pin))
            {
                return -1;
            }

            string digits = "";
            for (int index = 0; index <= pin.Length - 1; index++)
            {
                if (PropertyAccessor.IsNumeric(pin.Substring(index, 1)))
                {
                    digits += pin.Substring(index, 1);
                }
            }

            if (!PropertyAccessor.IsNumeric(digits))
            {
                return -1;
            }

            int number;
            if (!int.TryParse(digits, out number))
            {
                return -1;
            }
            return number;
        }
    }
}
