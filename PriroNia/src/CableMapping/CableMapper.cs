/*
    InitialDataTableBuild1.cs
    This file contains the code used to setup a standard table of data.
    This includes setting endpoints, signals, etc
*/

using DevExpress.XtraEditors;
using System;
using System.Data;
using System.Drawing;
using VectorDraw.Professional.vdObjects;
using AldaVio.ProjectFile.DAL;
using PriroNia;
using ColorStrings;

namespace CableMapping
{
    /// <summary>
    /// Fills one row of a document table with values from the current project's cable records for
    /// the document's selected SysName. MapCableData first checks that the workspace, document,
    /// open project, SysName and matching system record exist. It then builds a cable query whose
    /// selected columns and direction (cables into or out of the system) depend on the appended
    /// column name, the box flag and the cable-number flag. Each loaded cable's pin name is reduced
    /// to a number by GetColumnByValue, and the appended value goes into the numerically named
    /// column whose position plus the start offset equals that number. The parameterless
    /// constructor leaves both fields null, so MapCableData then throws.
    /// </summary>
    internal class CableMapper
    {
        /// <summary>
        /// Both fields are set only by the two-argument constructor and are shared by every call to
        /// MapCableData.
        /// </summary>
        private AldaVio.Workspace workspace;
        private PriroNiaDoc document;

        public CableMapper()
        {
        }

        public CableMapper(AldaVio.Workspace workspace, PriroNiaDoc document)
        {
            this.workspace = workspace;
            this.document = document;
        }

        // Fills one row of the table with the cable data of the selected SysName.
        public bool MapCableData(DataTable table, int rowNumber, string appendCol, ref bool noCables, ref int startColumn, bool whichBox, bool useCableNo)
        {
            CablesCollection cabColl;
            string sys = "";
            bool mapped = false;
            SystemsCollection sysColl;

            // Missing fields are thrown as exceptions, while a missing project, SysName or system
            // record shows a message, sets noCables and returns false.
            if (workspace == null)
                throw new NullReferenceException("workspace cannot be null");
            if (document == null)
                throw new NullReferenceException("theDocument cannot be null");
            if (workspace.CurrentProjectLocation == null)
            {
                XtraMessageBox.Show("You must first open a project before attempting to pull data from a project.\nClick Project>Open Project");
                noCables = true;
                return false;
            }
            else
                cabColl = new CablesCollection(workspace.CurrentProjectConnection);

            // All systems are loaded so the selected SysName can be checked against the project's
            // Systems table before any cable query runs.
            sysColl = new SystemsCollection(workspace.CurrentProjectConnection);
            sysColl.LoadAll();

            // First, is there a SysName to work with?
            if (!String.IsNullOrEmpty(document.Properties.SysName)) // there is something there
                sys = document.Properties.SysName;  // put it in our var
            else
            {
                XtraMessageBox.Show("Please Select a SysName from the Property List");
                noCables = true;
                return false;
            }

            if (sysColl.FindBySysName(sys) == null)
            {
                XtraMessageBox.Show(workspace.MainForm.ActiveMdiChild, "The selected SysName does not appear in the Project Systems table. Please select another.");
                noCables = true;
                return false;
            }

            RowProperties appProperties;
            CellAppearances cellAppearances;
            CellAppearance opApp = null;
            object[] newData;

            if (string.IsNullOrEmpty(appendCol))
            {
                // Nothing to append: clear the row and reset its cell appearances.
                if (whichBox)
                    cellAppearances = document.Table1Appearances;
                else
                    cellAppearances = document.Table2Appearances;

                opApp = null;
                // ItemArray hands back a copy, so the blanks only take effect once the array is
                // assigned back after the loop.
                newData = table.Rows[rowNumber].ItemArray;

                for (int i = 0; i < table.Columns.Count; i++)
                {
                    newData[i] = String.Empty;

                    // Find returns null for cells with no stored appearance; those cells only have
                    // their value blanked.
                    opApp = cellAppearances.Find(rowNumber, i);
                    if (opApp != null)
                    {
                        opApp.BackColor = Color.White;
                        opApp.BackColor2 = Color.Empty;
                        opApp.BorderColor = Color.Empty;
                    }
                }

                table.Rows[rowNumber].ItemArray = newData;

                // Clearing counts as not mapped, and noCables is left as the caller passed it.
                return false;
            }

            // Only the lower-cased copy is used for matching; the original appendCol is still used
            // as the column name in the query and when reading each cable.
            string appendColLower = appendCol.ToLower();

            // A source field is shown against the pins of cables whose destination is this system.
            // A destination field is shown against the pins of cables whose source is this system.
            // Any other field but signaltype, such as cableno, is shown as cableno is.
            if (appendColLower.Contains("src"))
            {
                if (useCableNo == false)
                {
                    // Source fields read cables arriving at the system (DestSys matches), with
                    // DestPin, or SrcPin plus DestPin under the cable-number flag, beside the
                    // field and SignalType.
                    cabColl.Query.Select("DestPin").Select(appendCol).Select("SignalType");
                    cabColl.Query.Where(cabColl.Query.DestSys == sys);
                }
                else
                {
                    cabColl.Query.Select("SrcPin").Select(appendCol).Select("SignalType").Select("DestPin");
                    cabColl.Query.Where(cabColl.Query.DestSys == sys);
                }
            }
            else if (appendColLower.Contains("dest") || appendColLower.Contains("dst"))
            {
                if (useCableNo == false)
                {
                    // Destination fields read cables leaving the system (SRCSys matches), with the
                    // pin columns swapped relative to the source branch.
                    cabColl.Query.Select("SrcPin").Select(appendCol).Select("SignalType");
                    cabColl.Query.Where(cabColl.Query.SRCSys == sys);
                }
                else
                {
                    cabColl.Query.Select("DestPin").Select(appendCol).Select("SignalType").Select("SrcPin");
                    cabColl.Query.Where(cabColl.Query.SRCSys == sys);
                }
            }
            else if (appendColLower != "signaltype")
            {
                // For other fields the box flag picks the direction: true reads cables into the
                // system, false cables out of it.
                if (whichBox)
                {
                    if (useCableNo == false)
                    {
                        cabColl.Query.Select("DestPin").Select(appendCol).Select("SignalType");
                        cabColl.Query.Where(cabColl.Query.DestSys == sys);
                    }
                    else
                    {
                        cabColl.Query.Select("SrcPin").Select(appendCol).Select("SignalType").Select("DestPin");
                        cabColl.Query.Where(cabColl.Query.DestSys == sys);
                    }
                }
                else
                {
                    if (useCableNo == false)
                    {
                        cabColl.Query.Select("SrcPin").Select(appendCol).Select("SignalType");
                        cabColl.Query.Where(cabColl.Query.SRCSys == sys);
                    }
                    else
                    {
                        cabColl.Query.Select("DestPin").Select(appendCol).Select("SignalType").Select("SrcPin");
                        cabColl.Query.Where(cabColl.Query.SRCSys == sys);
                    }
                }
            }
            else if (appendColLower == "signaltype")
            {
                if (whichBox)
                {
                    if (useCableNo == false)
                    {
                        // SignalType is itself the appended field here, so it is selected only
                        // once.
                        cabColl.Query.Select("DestPin").Select("SignalType");
                        cabColl.Query.Where(cabColl.Query.DestSys == sys);
                    }
                    else
                    {
                        cabColl.Query.Select("SrcPin").Select("SignalType").Select("DestPin");
                        cabColl.Query.Where(cabColl.Query.DestSys == sys);
                    }
                }
                else
                {
                    if (useCableNo == false)
                    {
                        cabColl.Query.Select("SrcPin").Select("SignalType");
                        cabColl.Query.Where(cabColl.Query.SRCSys == sys);
                    }
                    else
                    {
                        cabColl.Query.Select("DestPin").Select("SignalType").Select("SrcPin");
                        cabColl.Query.Where(cabColl.Query.SRCSys == sys);
                    }
                }
            }

            // When Load returns false, nothing is changed in the table and noCables is set.
            if (!cabColl.Query.Load())
            {
                XtraMessageBox.Show("No Data to Map");
                noCables = true;
                return false;
            }

            // A pass returns when it mapped something or when startColumn is already nonzero;
            // otherwise startColumn becomes the table's column count and the pass repeats, so pin
            // numbers beyond the first table width can land in this table.
            while (true)
            {
                if (whichBox)
                {
                    appProperties = document.Table1RowProperties;
                    cellAppearances = document.Table1Appearances;
                }
                else
                {
                    appProperties = document.Table2RowProperties;
                    cellAppearances = document.Table2Appearances;
                }

                opApp = null;

                // Second, clear the data in the rows about to be changed.
                newData = table.Rows[rowNumber].ItemArray;

                // Each pass clears the whole row again before writing, so only values mapped in
                // the final pass remain.
                for (int i = 0; i < table.Columns.Count; i++)
                {
                    newData[i] = String.Empty;

                    opApp = cellAppearances.Find(rowNumber, i);
                    if (opApp != null)
                    {
                        opApp.BackColor = Color.White;
                        opApp.BackColor2 = Color.Empty;
                        opApp.BorderColor = Color.Empty;
                    }
                }

                table.Rows[rowNumber].ItemArray = newData;

                foreach (Cables c in cabColl)
                {
                    string strtarg;

                    // The box flag and the cable-number flag together pick the pin: box true gives
                    // DestPin, or SRCPin with the flag; box false gives the reverse.
                    if (whichBox)
                    {
                        if (!useCableNo)
                            strtarg = c.DestPin;
                        else
                            strtarg = c.SRCPin;
                    }
                    else
                    {
                        if (!useCableNo)
                            strtarg = c.SRCPin;
                        else
                            strtarg = c.DestPin;
                    }

                    // For example, a pin named P12 yields 12; a pin with no digits yields -1 and
                    // the cable is skipped.
                    int col = GetColumnByValue(strtarg);
                    if (col == -1)
                        continue;

                    foreach (DataColumn dc in table.Columns)
                    {
                        // Only columns whose names pass IsNumeric can receive values.
                        if (!ColorValidator.IsNumeric(dc.ColumnName))
                            continue;

                        // With startColumn 0, pin 3 matches the column at ordinal 2; on a retry
                        // with a 10-column table, startColumn is 10 and pin 13 also matches
                        // ordinal 2.
                        if (dc.Ordinal + 1 + startColumn != col)
                            continue;

                        // The cable's value for the appended field is converted to text; the query
                        // selected that field so it is available here.
                        string str = c.GetColumn(appendCol).ToString();

                        // The row is read and written back in full because ItemArray works on a
                        // copy.
                        newData = table.Rows[rowNumber].ItemArray;
                        newData[dc.Ordinal] = str;
                        table.Rows[rowNumber].ItemArray = newData;

                        // Background colouring is a per-row setting, and each matched cell runs
                        // its own signal-type lookup against the global equipment connection.
                        if (appProperties[rowNumber].BkgBySignal == true)
                        {
                            ProjectSignalTypesCollection pstCol = new ProjectSignalTypesCollection(workspace.GlobalEquipmentConnection);
                            workspace.DataAccess.EmitNeedsRefresh();

                            // The first signal-type record whose Type equals the cable's
                            // SignalType supplies the colour.
                            pstCol.Query.Where(pstCol.Query.Type == c.SignalType);

                            if (pstCol.Query.Load())
                            {
                                // The stored colour value is converted to text and parsed into a
                                // vdColor; a null result leaves the cell uncoloured.
                                vdColor rcol = (vdColor)VcColor.ConvertFromString(pstCol[0].Color.ToString());

                                if (rcol != null)
                                {
                                    opApp = cellAppearances.Find(rowNumber, dc.Ordinal);
                                    // A cell with no stored appearance cannot be coloured, so
                                    // only its value is kept.
                                    if (opApp != null)
                                    {
                                        // Background and border both take the signal colour, and
                                        // the second background colour is cleared.
                                        opApp.BackColor = rcol.SystemColor;
                                        opApp.BackColor2 = Color.Empty;
                                        opApp.BorderColor = rcol.SystemColor;
                                    }
                                }
                            }
                        }

                        mapped = true;
                        // Each cable fills at most one column; a later cable whose pin gives the
                        // same number overwrites the earlier value.
                        break;
                    }
                }

                // On success noCables is not touched, so callers must rely on the return value.
                if (mapped || startColumn != 0)
                    return mapped;

                // Nothing matched: retry with the columns offset by the table width.
                startColumn = table.Columns.Count;
            }
        }

        // Extracts the digits of a pin name and returns them as the column number, or -1.
        private int GetColumnByValue(string value)
        {
            // Builds the number from characters scattered through the whole name, not just a
            // trailing run of digits.
            int integer = 0;
            string result = "";

            if (string.IsNullOrEmpty(value))
            {
                return -1;
            }

            // Each single character that passes IsNumeric is appended in order, so A1-B2 gives 12.
            for (int i = 0; i <= value.Length - 1; i++)
            {
                if (ColorValidator.IsNumeric(value.Substring(i, 1)))
                {
                    result += value.Substring(i, 1);
                }
            }

            // The joined characters must also pass IsNumeric as a whole before parsing.
            if (!ColorValidator.IsNumeric(result))
                return -1;

            // TryParse fails on values beyond Int32, so a pin such as X99999999999 yields -1.
            if (Int32.TryParse(result, out integer))
                return integer;

            return -1;
        }
    }
}
