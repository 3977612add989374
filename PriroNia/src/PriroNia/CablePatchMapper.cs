/*
 * Fills one row of a pin-numbered table from the current project's cable records, and can colour
 * the written cells by signal type. ApplyCableMapping first checks that a project is open and that
 * the document's SysName exists in the project systems. It then queries the cables whose source or
 * destination system is that name. For each cable, GetPinNumber turns the pin text into a number,
 * and that number picks the column to write. The workspace and document given to the constructor
 * supply the connections, row properties and cell appearances.
 */
using ColorHelpers;
using DevExpress.XtraEditors;
using EntitySpaces.DynamicQuery;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using TextHelpers;
using VectorDraw.Professional.vdObjects;
using AldaVio;
using AldaVio.ProjectFile.DAL;

namespace PriroNia
{
  internal class CablePatchMapper
  {
    /// <summary>
    /// Supplies the project and equipment connections, the open project location and the main form
    /// used as a message owner.
    /// </summary>
    private Workspace workspace;
    /// <summary>
    /// Holds SysName and the per-table appearances and row properties; the Table1 members go with
    /// ISDSTTABLE true, the Table2 members otherwise.
    /// </summary>
    private PriroNia.PriroNiaDoc document;

    /// <summary>
    /// Leaves both fields null, so ApplyCableMapping on such an instance throws
    /// NullReferenceException.
    /// </summary>
    public CablePatchMapper()
    {
    }

    public CablePatchMapper(
      Workspace ws,
      PriroNia.PriroNiaDoc theDocument)
    {
      this.workspace = ws;
      this.document = theDocument;
    }

    /// <summary>
    /// Returns true only when at least one cell was written, and Cancel is set true on each
    /// message-box failure. NumberOfNewCells is an offset added to column positions before they are
    /// compared with pin numbers. The method changes it to the column count when a pass at offset
    /// zero maps nothing. ISDSTTABLE, together with Sync_From_Project_Data, picks both the table
    /// set and which pin is read from each cable.
    /// </summary>
    public bool ApplyCableMapping(
      DataTable ClonedTable,
      int RowIndex,
      string FieldName,
      ref bool Cancel,
      ref int NumberOfNewCells,
      bool ISDSTTABLE,
      bool Sync_From_Project_Data)
    {
      bool flag = false;
      if (this.workspace == null)
        throw new NullReferenceException("workspace cannot be null");
      if (this.document == null)
        throw new NullReferenceException("theDocument cannot be null");
      if (this.workspace.CurrentProjectLocation == null)
      {
        XtraMessageBox.Show("You must first open a project before attempting to pull data from a project.\n" + "Click Project>Open Project");
        Cancel = true;
        return flag;
      }
      CablesCollection cableCollection = new CablesCollection(this.workspace.CurrentProjectConnection);
      string str = "";
      bool mapped = false;
      SystemsCollection systemsCollection = new SystemsCollection(this.workspace.CurrentProjectConnection);
      systemsCollection.LoadAll();
      if (string.IsNullOrEmpty(this.document.Properties.SysName))
      {
        XtraMessageBox.Show("Please Select a SysName from the Property List");
        Cancel = true;
        return flag;
      }
      str = this.document.Properties.SysName;
      if (systemsCollection.FindBySysName(str) == null)
      {
        XtraMessageBox.Show(((Form) this.workspace.MainForm).ActiveMdiChild, "The selected SysName does not appear in the Project Systems table. Please select another.");
        Cancel = true;
        return flag;
      }
      // An empty field name blanks the row and resets its cell colours, then returns false without
      // setting Cancel.
      if (string.IsNullOrEmpty(FieldName))
      {
        CellAppearances clearAppearances;
        if (ISDSTTABLE)
          clearAppearances = this.document.Table1Appearances;
        else
          clearAppearances = this.document.Table2Appearances;
        object[] clearArray = ClonedTable.Rows[RowIndex].ItemArray;
        int clearIndex = 0;
        while (clearIndex < ClonedTable.Columns.Count)
        {
          clearArray[clearIndex] = "";
          CellAppearance clearAppearance = clearAppearances.Find(RowIndex, clearIndex);
          if (clearAppearance != null)
          {
            clearAppearance.BackColor = Color.White;
            clearAppearance.BackColor2 = Color.Empty;
            clearAppearance.BorderColor = Color.Empty;
          }
          ++clearIndex;
        }
        ClonedTable.Rows[RowIndex].ItemArray = clearArray;
        return flag;
      }
      // Field names are matched case-insensitively by substring, so any name containing "src"
      // takes this branch before the "dest"/"dst" check. Any other name but "signaltype", such as
      // "cableno", is selected and filtered as "cableno" is.
      if (FieldName.ToLower().Contains("src"))
      {
        if (Sync_From_Project_Data)
        {
          // The extra selected pin is the one read back below when syncing.
          cableCollection.Query.Select((object) "SrcPin").Select((object) FieldName).Select((object) "SignalType").Select((object) "DestPin");
          cableCollection.Query.Where(cableCollection.Query.DestSys == str);
        }
        else
        {
          cableCollection.Query.Select((object) "DestPin").Select((object) FieldName).Select((object) "SignalType");
          cableCollection.Query.Where(cableCollection.Query.DestSys == str);
        }
      }
      else if (FieldName.ToLower().Contains("dest") || FieldName.ToLower().Contains("dst"))
      {
        if (Sync_From_Project_Data)
        {
          cableCollection.Query.Select((object) "DestPin").Select((object) FieldName).Select((object) "SignalType").Select((object) "SrcPin");
          cableCollection.Query.Where(cableCollection.Query.SRCSys == str);
        }
        else
        {
          cableCollection.Query.Select((object) "SrcPin").Select((object) FieldName).Select((object) "SignalType");
          cableCollection.Query.Where(cableCollection.Query.SRCSys == str);
        }
      }
      else if (FieldName.ToLower() != "signaltype")
      {
        if (ISDSTTABLE)
        {
          if (Sync_From_Project_Data)
          {
            cableCollection.Query.Select((object) "SrcPin").Select((object) FieldName).Select((object) "SignalType").Select((object) "DestPin");
            cableCollection.Query.Where(cableCollection.Query.DestSys == str);
          }
          else
          {
            cableCollection.Query.Select((object) "DestPin").Select((object) FieldName).Select((object) "SignalType");
            cableCollection.Query.Where(cableCollection.Query.DestSys == str);
          }
        }
        else if (Sync_From_Project_Data)
        {
          cableCollection.Query.Select((object) "DestPin").Select((object) FieldName).Select((object) "SignalType").Select((object) "SrcPin");
          cableCollection.Query.Where(cableCollection.Query.SRCSys == str);
        }
        else
        {
          cableCollection.Query.Select((object) "SrcPin").Select((object) FieldName).Select((object) "SignalType");
          cableCollection.Query.Where(cableCollection.Query.SRCSys == str);
        }
      }
      else if (FieldName.ToLower() == "signaltype")
      {
        if (ISDSTTABLE)
        {
          if (Sync_From_Project_Data)
          {
            cableCollection.Query.Select((object) "SrcPin").Select((object) "SignalType").Select((object) "DestPin");
            cableCollection.Query.Where(cableCollection.Query.DestSys == str);
          }
          else
          {
            cableCollection.Query.Select((object) "DestPin").Select((object) "SignalType");
            cableCollection.Query.Where(cableCollection.Query.DestSys == str);
          }
        }
        else if (Sync_From_Project_Data)
        {
          cableCollection.Query.Select((object) "DestPin").Select((object) "SignalType").Select((object) "SrcPin");
          cableCollection.Query.Where(cableCollection.Query.SRCSys == str);
        }
        else
        {
          cableCollection.Query.Select((object) "SrcPin").Select((object) "SignalType");
          cableCollection.Query.Where(cableCollection.Query.SRCSys == str);
        }
      }
      // Load returning false means no cable matched the filter, and the call ends before the row
      // is changed.
      if (!cableCollection.Query.Load())
      {
        XtraMessageBox.Show("No Data to Map");
        Cancel = true;
        return flag;
      }
      // When a pass at offset zero writes nothing, the offset becomes the column count and the row
      // is rebuilt. For example, with 24 columns and pin 30, the first pass needs ordinal 29,
      // which does not exist. The second pass matches ordinal 5, since 5 + 1 + 24 = 30.
      while (true)
      {
        RowProperties rowProperties;
        CellAppearances cellAppearances;
        if (ISDSTTABLE)
        {
          rowProperties = this.document.Table1RowProperties;
          cellAppearances = this.document.Table1Appearances;
        }
        else
        {
          rowProperties = this.document.Table2RowProperties;
          cellAppearances = this.document.Table2Appearances;
        }
        // Each pass first blanks the whole row and resets its colours, so values from an earlier
        // pass or an earlier mapping do not remain. ItemArray returns a copy, so the edited array
        // is assigned back.
        object[] objArray1 = ClonedTable.Rows[RowIndex].ItemArray;
        int index = 0;
        while (index < ClonedTable.Columns.Count)
        {
          objArray1[index] = "";
          CellAppearance cellAppearance = cellAppearances.Find(RowIndex, index);
          if (cellAppearance != null)
          {
            cellAppearance.BackColor = Color.White;
            cellAppearance.BackColor2 = Color.Empty;
            cellAppearance.BorderColor = Color.Empty;
          }
          ++index;
        }
        ClonedTable.Rows[RowIndex].ItemArray = objArray1;
        foreach (Cables cables in cableCollection)
        {
          // The DST table reads SRCPin when syncing and DestPin otherwise, and the other table
          // does the reverse.
          string Left;
          if (ISDSTTABLE)
            Left = Sync_From_Project_Data ? cables.SRCPin : cables.DestPin;
          else
            Left = Sync_From_Project_Data ? cables.DestPin : cables.SRCPin;
          int pinNumber = this.GetPinNumber(Left);
          // Cables whose pin text yields no number are skipped.
          if (pinNumber == -1)
            continue;
          foreach (DataColumn dataColumn in ClonedTable.Columns)
          {
            // Only columns with numeric names receive values, but the match uses the column's
            // position, not its name. Ordinal 0 stands for pin 1 plus the offset.
            if (!StringUtility.IsNumeric(dataColumn.ColumnName))
              continue;
            if (dataColumn.Ordinal + 1 + NumberOfNewCells != pinNumber)
              continue;
            // The value comes from the requested field and is written as text.
            string cellValue = cables.GetColumn(FieldName).ToString();
            object[] objArray2 = ClonedTable.Rows[RowIndex].ItemArray;
            objArray2[dataColumn.Ordinal] = cellValue;
            ClonedTable.Rows[RowIndex].ItemArray = objArray2;
            // With BkgBySignal set on the row, the cable's SignalType is looked up in the global
            // equipment signal types. The parsed colour fills the cell background and border. A
            // failed lookup or an unparsed colour leaves the cell white from the reset.
            if (rowProperties[RowIndex].BkgBySignal)
            {
              ProjectSignalTypesCollection signalTypesCollection = new ProjectSignalTypesCollection(this.workspace.GlobalEquipmentConnection);
              this.workspace.DataAccess.EmitNeedsRefresh();
              signalTypesCollection.Query.Where(signalTypesCollection.Query.Type == cables.SignalType);
              if (signalTypesCollection.Query.Load())
              {
                vdColor color = ColorParser.ParseColor(signalTypesCollection[0].Color.ToString());
                if (color != null)
                {
                  CellAppearance cellAppearance1 = cellAppearances.Find(RowIndex, dataColumn.Ordinal);
                  // A missing appearance only skips the colouring; the written cell still counts as
                  // mapped.
                  if (cellAppearance1 != null)
                  {
                    cellAppearance1.BackColor = color.SystemColor;
                    cellAppearance1.BackColor2 = Color.Empty;
                    cellAppearance1.BorderColor = color.SystemColor;
                  }
                }
              }
            }
            mapped = true;
            // Only the first matching column per cable is written; a later cable with the same pin
            // number overwrites it.
            break;
          }
        }
        // Stops after any write, or after a pass run with a nonzero offset; the offset reaches the
        // caller through the ref parameter.
        if (mapped || NumberOfNewCells != 0)
          break;
        NumberOfNewCells = ClonedTable.Columns.Count;
      }
      flag = mapped;
      return flag;
    }

    /// <summary>
    /// Keeps, in order, each character that StringUtility.IsNumeric accepts and parses them
    /// together, so "A12" gives 12. Null or empty input, a result that IsNumeric rejects, or a
    /// value that int.TryParse cannot parse, such as one beyond int range, gives -1.
    /// </summary>
    private int GetPinNumber(string pin)
    {
      if (string.IsNullOrEmpty(pin))
        return -1;
      string digits = "";
      int index = 0;
      while (index <= pin.Length - 1)
      {
        if (StringUtility.IsNumeric(pin.Substring(index, 1)))
          digits += pin.Substring(index, 1);
        ++index;
      }
      if (!StringUtility.IsNumeric(digits))
        return -1;
      int result;
      if (int.TryParse(digits, out result))
        return result;
      return -1;
    }
  }
}
