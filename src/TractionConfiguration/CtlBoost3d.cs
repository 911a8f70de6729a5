/*
 * A WinForms user control that edits one 3D duty table, with a row axis and a column axis, and
 * sends it to a device over the serial link held by the parent form. LoadSettings copies the
 * shared Form1.TractionSettings into the settings controls and then calls LoadTables, which fills
 * rpmRows, mapCols and the three grids from table3d. Edits made by keys, buttons, dialogs and
 * paste all end in EndEdit, which copies the grids back into table3d and the axis arrays and sends
 * the table. IsDataLoaded gates every serial send, and SmartTracking gates the timer that moves
 * the current cell to follow live readings. Other timers retry loading, clear the status label,
 * restart tracking and send one delayed upload.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.IO.Ports;
using TractionConfiguration.DataStructure;

namespace TractionConfiguration
{
  /// <summary>
  /// Holds the grids, the axis arrays and the tracking state for a single table. It reads and
  /// writes the shared settings object through static Form1.TractionSettings, and it reaches the
  /// serial link and status label through the parent form.
  /// </summary>
  public class CtlBoost3d : UserControl
  {
    /// <summary>
    /// Only the constructor's empty handler is attached here.
    /// </summary>
    public event LoadDataHandler loadDataHandler;

    public delegate void LoadDataHandler();
    /// <summary>
    /// Copied from Table3d when the type is initialised. These sizes fix the length of rpmRows and
    /// mapCols and bound the grid loops in Read3D and ColorCells.
    /// </summary>
    private static int COLS = Table3d.Cols;
    private static int ROWS = Table3d.Rows;

    public const int tablemode = 4;

    /// <summary>
    /// Local copies of the two axes. ReadrpmRows and ReadMAP fill them, EndEdit overwrites them
    /// from the grids, and the tracking timer searches them for the nearest breakpoint.
    /// </summary>
    public short[] rpmRows = new short[ROWS];
    public short[] mapCols = new short[COLS];
    /// <summary>
    /// The cell the tracking timer last made current. It is recoloured on the next tick before the
    /// current cell moves again.
    /// </summary>
    public DataGridViewCell previousCell;
    public bool boostTable3dConverted;
    /// <summary>
    /// Stays false until LoadSettings has filled every control. Because the controls' change
    /// handlers check it, loading does not trigger serial sends. EndEdit also returns early while
    /// it is false, and Timer1General keeps retrying the load.
    /// </summary>
    public bool IsDataLoaded;
    public Table3d table3d;
    public Table3dType table3DType;
    /// <summary>
    /// Written by the tracking timer: rpm holds GetTrueVSS and map holds GetRPM. These are the
    /// readings that get matched against the row axis and the column axis.
    /// </summary>
    public decimal rpm, map;
    private const int colWidth = 60;

    // Parent form object
    public Form1 parent;

    public int prevRow, prevCol;
    /// <summary>
    /// While true, TimerRpmTrack moves the current cell. Any user interaction with the grids sets
    /// it false. timerTrackRenable sets it back to true only when live tracking is checked.
    /// </summary>
    public bool SmartTracking = true;
    bool retardMaxWarned;

    public CtlBoost3d()
    {
      if (!DesignMode)
        InitializeComponent();
      // Looks up the open form named "Form1". Any exception is swallowed and parent is left null,
      // and timerSTatusChange checks for that.
      try {parent = (Form1)System.Windows.Forms.Application.OpenForms["Form1"]; } catch { }
      if (DesignMode)
      {
        timer1General.Enabled = timerRpmTrack.Enabled = timerSTatusChange.Enabled = timerTrackRenable.Enabled = false;
        
      } else
      {
        // Outside the designer, the status-clear timer and the tracking re-enable timer start at
        // once. The general and tracking timers start later, in the Load handler.
        timerSTatusChange.Enabled = timerTrackRenable.Enabled = true;
      }
      loadDataHandler += new LoadDataHandler(CtlBoost3d_loadDataHandler);
    }

    void CtlBoost3d_loadDataHandler()
    {
    }

    #region 3D map

    /// <summary>
    /// Builds an untyped DataTable of ROWS by COLS string values from table3d.mapTable and binds it
    /// to dataGrid3d. It then sets each column to colWidth and colours every cell. table3d must
    /// already be set.
    /// </summary>
    public void Read3D()
    {
      // turn the 3d table into a datatable to display values
      DataTable dt = new DataTable();

      for (int j = 0; j < COLS; j++)
        dt.Columns.Add();

      for (int i = 0; i < ROWS; i++)
      {
        DataRow dr = dt.NewRow();
        for (int j = 0; j < COLS; j++)
          dr[j] = table3d.mapTable[i, j].ToString();

        dt.Rows.Add(dr);
      }

      dataGrid3d.DataSource = dt;

      foreach (DataGridViewColumn column in dataGrid3d.Columns)
        column.Width = colWidth;

      dataGrid3d.Refresh();
      ColorCells();
    }

    /// <summary>
    /// Paints each cell with a gradient for its value over the range 0 to 100. Nothing happens
    /// while no columns are bound, so it can be called before the first load.
    /// </summary>
    void ColorCells()
    {
        if (dataGrid3d.Columns.Count > 0)
        {
            for (int i = 0; i < COLS; i++)
            {
                for (int j = 0; j < ROWS; j++)
                {
                    dataGrid3d.Rows[j].Cells[i].Style.BackColor = Helpers.GetBackColorGradient(dataGrid3d.Rows[j].Cells[i].Value, 0, 100);
                }
            }
        }
    }

    /// <summary>
    /// A null cell or an empty (DBNull) value is skipped, because there is no value to map to a
    /// colour.
    /// </summary>
    public void ColorLastCell(DataGridViewCell cell)
    {
        if (cell == null || cell.Value == DBNull.Value) return;
        cell.Style.BackColor = Helpers.GetBackColorGradient(cell.Value, 0, 100);
    }
    #endregion

    #region RPM Rows

    /// <summary>
    /// Fills a one-column grid with table3d.RPMrows and copies each value into rpmRows. The loop
    /// length comes from rpmRows, so table3d.RPMrows needs at least ROWS entries. The method
    /// returns the same array instance that the field holds.
    /// </summary>
    public short[] ReadrpmRows()
    {
        // turn the rpm rows into a datatable to display values
        DataTable dt = new DataTable();

        dt.Columns.Add("RPM");

        for (int i = 0; i < rpmRows.Length; i++)
        {
            DataRow dr = dt.NewRow();
            dr[0] = table3d.RPMrows[i].ToString();
            rpmRows[i] = table3d.RPMrows[i];
            dt.Rows.Add(dr);
        }

        dataGridRPMrows.DataSource = dt;

        dataGridRPMrows.Columns[0].Width = 45;

        return rpmRows;
    }

    #endregion
       
    #region Load/Save

    /// <summary>
    /// Reloads both axis arrays and all three grids from table3d, then applies the panel visibility
    /// rule for the table type.
    /// </summary>
    public void LoadTables()
    {
        ReadrpmRows();
        Read3D();
        ReadMAP();
        ReadSettings();
    }

    /// <summary>
    /// A boost table shows the speed-sensor group box. Any other type hides the whole settings
    /// panel.
    /// </summary>
    private void ReadSettings()
    {
        if(table3DType == Table3dType.boost)
        {
            pnltractionVals.Visible = true;
        } else
        {
            pnlSettings.Visible = false;
        }
    }

    /// <summary>
    /// Builds a one-row table with one column per entry of mapCols and copies table3d.mapCols into
    /// that array while filling the row.
    /// </summary>
    private void ReadMAP()
    {
        DataTable dt = new DataTable();

        for (int j = 0; j < mapCols.Length; j++)
            dt.Columns.Add();


        DataRow dr = dt.Rows.Add();

        for (int j = 0; j < mapCols.Length; j++)
        {
            dr[j] = table3d.mapCols[j];
            mapCols[j] = table3d.mapCols[j];
        }

        dataGridMap.DataSource = dt;
        dataGridMap.Columns[0].Width = 100;

        foreach (DataGridViewColumn column in dataGridMap.Columns)
            column.Width = colWidth;
    }
    #endregion

    #region Various Handlers

    /// <summary>
    /// The top-left cell is forced to 0 before it is checked. An unparsable value, or one above
    /// short.MaxValue, is reverted to the value still held in table3d.mapTable. The cell is then
    /// recoloured and EndEdit stores and sends the whole table.
    /// </summary>
    private void dataGrid3d_CellEndEdit(object sender, DataGridViewCellEventArgs e)
    {
      if (e.RowIndex == 0 && e.ColumnIndex == 0)
        dataGrid3d.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = 0;
       
      try
      {
        int val = int.Parse(dataGrid3d.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString());
        if (val > short.MaxValue)
        {
          dataGrid3d.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = table3d.mapTable[e.RowIndex, e.ColumnIndex];
        }
      }
      catch
      {
        dataGrid3d.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = table3d.mapTable[e.RowIndex, e.ColumnIndex];
      }
      dataGrid3d.Rows[e.RowIndex].Cells[e.ColumnIndex].Style.BackColor = Helpers.GetBackColorGradient(dataGrid3d.Rows[e.RowIndex].Cells[e.ColumnIndex].Value, 0, 100);
      EndEdit();
      EnableReadWriteButtons();
    }


    private void EnableReadWriteButtons()
    {
    }

    #endregion

    #region Data Fetch/Table Manipulations

    /// <summary>
    /// Pushes the grid contents into the model and sends the table with the TABLE_4 selector. The
    /// axis arrays are assigned by reference into TractionSettings.boostTable3d, so later changes
    /// to rpmRows or mapCols are visible there too. The method ends by turning tracking off.
    /// </summary>
    public void EndEdit()
    {

      if (!IsDataLoaded)
        return;

      int numrows = dataGrid3d.Rows.Count;
      int numcols = dataGrid3d.Columns.Count;
      for (int i = 0; i < numrows; i++)
      {
        for (int j = 0; j < numcols; j++)
        {
          // Each value is parsed as a double and rounded with Convert.ToInt32, which rounds halves
          // to even. It is then clamped to 0 to 100 before being stored as a byte. For example,
          // "57.6" becomes 58, "2.5" becomes 2, "-3" becomes 0 and "140" becomes 100.
          int val = Convert.ToInt32(double.Parse(dataGrid3d.Rows[i].Cells[j].Value.ToString()));
          if (val < 0) val = 0;
          if (val > 100) val = 100;
          table3d.mapTable[i, j] = byte.Parse(val.ToString());
        }
      }

      // The row count comes from dataGrid3d, so the RPM grid must have at least as many rows.
      for (int i = 0; i < numrows; i++)
      {
        rpmRows[i] = short.Parse(dataGridRPMrows.Rows[i].Cells[0].Value.ToString());
      }

      for (int j = 0; j < numcols; j++)
        
      {
          try
          {
              // An empty or unparsable column header cell is stored as 0, not rejected.
              mapCols[j] = short.Parse(dataGridMap.Rows[0].Cells[j].Value.ToString());
          }
          catch
          {
              mapCols[j] = 0;
          }
      }

      Form1.TractionSettings.boostTable3d.mapCols = mapCols;
      Form1.TractionSettings.boostTable3d.RPMrows = rpmRows;
      if (IsDataLoaded)
      {
          parent.serialCom.SendSettingsSerial(eemap.TABLE_4, Form1.TractionSettings, "QUICK_SETTINGS|");
      }
        SmartTracking = false;
    }


    #endregion

    #region keypress

    /// <summary>
    /// Shift+Up or Shift+Plus raises each selected cell below 100 by one. Shift+Down or Shift+Minus
    /// lowers each cell above 0 by one, and recolours through Helpers.Rainbow. Each path ends with
    /// EndEdit, which stores and sends the table.
    /// </summary>
    private void dataGrid3d_KeyDown(object sender, KeyEventArgs e)
    {

      if (DesignMode) return;

      if ((e.KeyCode == Keys.Up && e.Modifiers == Keys.Shift) || (e.KeyCode == Keys.Oemplus && e.Modifiers == Keys.Shift))
      {
        foreach (DataGridViewCell cell in dataGrid3d.SelectedCells)
        {
          if (int.Parse(cell.Value.ToString()) >= 100)
            continue;
          cell.Value = 1 + int.Parse(cell.Value.ToString());
          cell.Style.BackColor = Helpers.GetBackColorGradient(cell.Value, 0, 100);
          e.SuppressKeyPress = true;
          cell.Style.BackColor = Helpers.GetBackColorGradient(cell.Value, 0, 100);
        }
        EndEdit();
      }

      if ((e.KeyCode == Keys.Down && e.Modifiers == Keys.Shift) || (e.KeyCode == Keys.OemMinus && e.Modifiers == Keys.Shift))
      {
        foreach (DataGridViewCell cell in dataGrid3d.SelectedCells)
        {
          if (int.Parse(cell.Value.ToString()) <= 0)
            continue;
          cell.Value = -1 + int.Parse(cell.Value.ToString());
          e.SuppressKeyPress = true;
          cell.Style.BackColor = Helpers.Rainbow(100, Convert.ToInt32(cell.Value));
        }
        EndEdit();
      }
      

      // Clipboard text is split into lines on '\n' and into cells on '\t'. Values are written from
      // the current cell, moving right and then down. For example, "10\t20\n30\t40" pasted at
      // column 2, row 1 sets (2,1)=10, (3,1)=20, (2,2)=30 and (3,2)=40.
      if (e.Control && e.KeyCode == Keys.V)
      {
        //Paste copied values starting at the current cell with ctrl + v
        try
        {
          // TrimEnd drops a trailing line break, so it does not produce an extra empty row. A
          // leftover '\r' from CRLF text is accepted by byte.Parse as trailing white space.
          string[] pastedRows = Clipboard.GetText().TrimEnd().Split('\n');
          int rowIndex = dataGrid3d.CurrentCell.RowIndex;
          int colIndex = dataGrid3d.CurrentCell.ColumnIndex;
          for (int j = 0; j < pastedRows.Length; j++)
          {
              string[] pastedRowCells = pastedRows[j].Split('\t');
              int numCells = pastedRowCells.Length;
              colIndex = dataGrid3d.CurrentCell.ColumnIndex;
              for (int i = 0; i < numCells; i++)
              {
                  try
                  {
                      // byte.Parse accepts 0 to 255. EndEdit later clamps anything above 100.
                      // Cells past the grid edge throw ArgumentOutOfRangeException and are skipped
                      // one by one.
                      dataGrid3d[colIndex, rowIndex].Value = byte.Parse(pastedRowCells[i]);
                  }
                  catch (ArgumentOutOfRangeException)
                  {
                  }
                  colIndex++;
              }
              rowIndex++;
          }
        }
        catch (Exception ex) when (ex is FormatException || ex is OverflowException)
        {
            // A FormatException or OverflowException stops the rest of the paste, but cells
            // already written keep their values and are still sent by the EndEdit below.
            MessageBox.Show("Error pasting copied values. Ensure only numbers are copied", "Error Pasting");
        }
        EndEdit();
      }
      
    }


    /// <summary>
    /// Key shortcuts for the table: backslash interpolates the selected block, '/' halves each
    /// selected cell with integer division (7 becomes 3), '=' opens the value prompt, and a digit
    /// key opens the prompt preset to that digit. For example, '7' is 55 - 48 = 7. EndEdit and
    /// ColorCells run after every key press, not only after these keys.
    /// </summary>
    private void dataGrid3d_KeyPress(object sender, KeyPressEventArgs e)
    {

      if (DesignMode) return;

      //backslash to interpolate a block of cells
      if (e.KeyChar == '\\')
      {
        InterpolateXY(dataGrid3d, null);
      }

      if (e.KeyChar == '/')
      {
        foreach (DataGridViewCell cell in dataGrid3d.SelectedCells)
          cell.Value = Convert.ToInt32(cell.Value) / 2;
      }

      //Equal sign to input a given value
      if (e.KeyChar == '=')
        EditCells(sender, 100, true);

      //Integers to set cells to a given value
      if (e.KeyChar > 47 && e.KeyChar < 58)
        EditCells(sender, 100, true, e.KeyChar - 48);

      EndEdit();
      ColorCells();
    }

    #endregion

    #region Sizing datagrids

    /// <summary>
    /// Sets the grid height to 5 plus the sum of the row heights, so every row shows without
    /// scrolling. For example, 10 rows of 35 pixels give 355.
    /// </summary>
    private void dataGrid3d_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
    {
      if (DesignMode) return;
      DataGridView dgv = (DataGridView)sender;
      int height = 5;
      foreach (DataGridViewRow row in dgv.Rows)
        height += row.Height;
      dgv.Height = height;
    }

    private void dataGridrpmRows_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
    {
      DataGridView dgv = (DataGridView)sender;
      int height = 5;
      foreach (DataGridViewRow row in dgv.Rows)
        height += row.Height;
      dgv.Height = height;
    }
    #endregion

    #region Editing cells

    /// <summary>
    /// Opens the value prompt for the selection, limited to 100.
    /// </summary>
    private void dataGrid3d_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
    {
      EditCells(sender, 100, true);
    }

    /// <summary>
    /// Opens an InputBox whose maximum is max. It starts from val when a digit key supplied one,
    /// and otherwise from the first selected cell. Cancelling leaves the cells alone and skips
    /// EndEdit. The decimal result is cast to int, which truncates, and is written to every
    /// selected cell of the grid that raised the event. EndEdit then reads all three grids.
    /// </summary>
    private void EditCells(object sender, int max = 100, bool colorCells = false, int val = -1)
    {
      //Prompt the user for a value to enter for selected cells
      DataGridView dgv = sender as DataGridView;
      InputBox inpV = new InputBox();
      inpV.numericUpDown1.Maximum = max;
      if (val > -1)
      {
        inpV.value = val;
        inpV.keypressPrompted = true;
      }
      else
        inpV.value = Convert.ToInt32(dgv.SelectedCells[0].Value);
      if (inpV.ShowDialog() != DialogResult.OK) return;
      decimal value = inpV.value;
      foreach (DataGridViewCell cell in dgv.SelectedCells)
      {
          cell.Value = (int)value;
        if (colorCells)
        {
          cell.Style.BackColor = Helpers.GetBackColorGradient(cell.Value, 0, 100);
        }
      }
      EndEdit();
    }

    #endregion

    #region buttons

    /// <summary>
    /// Closes any open port and creates a new SerialCom on parent.COMPort. The parent's data timer
    /// is paused and isUploading is set for the length of the send. For a traction table, table3d
    /// first replaces the settings' table. The status label reports the result until
    /// timerSTatusChange blanks it.
    /// </summary>
    private void btnUpload_Click(object sender, EventArgs e)
    {
        if (parent.serialCom != null && parent.serialCom.port != null)
        {
            parent.serialCom.port.Close();
        }

        parent.serialCom = new SerialCom(parent.COMPort);

        parent.dataTimer1.Enabled = false;
        parent.isUploading = true;
        parent.lblStatus.Text = "Uploading";
        parent.lblStatus.BackColor = Color.FromKnownColor(KnownColor.Control);

        if (table3DType ==  Table3dType.traction)
        {
            Form1.TractionSettings.boostTable3d = table3d;
        }

        bool uploadSuccess = false;
        if (IsDataLoaded)
        {
            uploadSuccess = parent.serialCom.SendSettingsSerial(eemap.TABLE_4, Form1.TractionSettings, "QUICK_SETTINGS|");
        }
                
        if (uploadSuccess)
        {
            parent.lblStatus.Text = "Uploaded";
            parent.lblStatus.BackColor = Color.LimeGreen;
        }
        else
        {
            parent.lblStatus.Text = "Upload Failed";
            parent.lblStatus.BackColor = Color.Red;
        }
        parent.dataTimer1.Enabled = true;
        parent.isUploading = false;
    }
    #endregion

    #region loading status messages

    /// <summary>
    /// Repaints the gradient colours when the control is shown.
    /// </summary>
    private void MethanolDuty_Shown(object sender, EventArgs e)
    {
      if (DesignMode) return;
      ColorCells();
    }

    #endregion


    #region  helper methods 
     
    /// <summary>
    /// Loads from the settings at once and refreshes the button state.
    /// </summary>
    private void MethanolDuty_Load(object sender, EventArgs e)
    {
      BtnRead_Click( null, null );
      EnableReadWriteButtons();
    }

    private void BtnRead_Click(object sender, EventArgs e)
    {
      LoadSettings();
    }

    /// <summary>
    /// Delegates to the overload with true.
    /// </summary>
    public virtual void LoadSettings()
    {
        LoadSettings(true);
    }


    /// <summary>
    /// Runs only when hosted in a frmBoostBySpeed. IsDataLoaded is cleared first, so control change
    /// handlers fired while values are assigned here do not send anything. The general timer is
    /// paused during loading so its tick cannot start another load.
    /// </summary>
    public virtual void LoadSettings(bool fromDevice)
    {
        if (!(ParentForm is frmBoostBySpeed))
        {
            return;
        }
        IsDataLoaded = false;
        Boolean wasEnabled = true;
        if (timer1General.Enabled)
        {
            timer1General.Enabled = false;
        }
        
        try
      {

     
        // With no serial object, nothing is loaded and IsDataLoaded stays false, so the next
        // general-timer tick tries again.
        if (parent.serialCom != null)
        {
            if (table3DType == Table3dType.boost)
            {
                table3d = Form1.TractionSettings.boostTable3d;
            }
            // A stored tooth count of -1 is shown as 0. Frequency and delay below the control
            // minimum are raised to it. A value above a NumericUpDown maximum throws and ends in
            // the catch below.
            nmABStoothCount.Value = Form1.TractionSettings.absToothCount == -1 ? 0 : Form1.TractionSettings.absToothCount;
            nmTCSFrequency.Value = Form1.TractionSettings.frequency < nmTCSFrequency.Minimum ? nmTCSFrequency.Minimum : Form1.TractionSettings.frequency;
            nmDelay.Value = Form1.TractionSettings.delayBeforeAction < nmDelay.Minimum ? nmDelay.Minimum : Form1.TractionSettings.delayBeforeAction;
            linkLabelTyreSize.Text = Form1.TractionSettings.wheelSize.ToString();
            linkLabelTyreSizeRear.Text = Form1.TractionSettings.wheelSizeRear.ToString();
            parent.lblTrim.Visible = Form1.TractionSettings.TrimPotEnabled == 1;
                chkEnablePWMBoost.Checked = (Form1.TractionSettings.output2asPWMBoost == 1);
                chkInvert.Checked = (Form1.TractionSettings.invertBoostPWMDuty == 1);
                nmWGFrequency.Value = Form1.TractionSettings.boostPWMHz;
                rbModifyWGDC.Checked = Form1.TractionSettings.boostDutyMode == 0;
                rbOverrideWGDC.Checked = Form1.TractionSettings.boostDutyMode == 1;
                // Tables are loaded after the settings controls. IsDataLoaded becomes true only
                // after both steps succeed.
                LoadTables();
                IsDataLoaded = true;
            }
            // wasEnabled is never changed from true, so the general timer restarts after any pass
            // that reaches this line. After an exception the catch shows the message and the timer
            // stays stopped.
            if (wasEnabled)
            {
                timer1General.Enabled = true;
            }
      }
      catch (Exception ex)
      {
        MessageBox.Show(ex.ToString());
      }

    }
    

    /// <summary>
    /// Fires every 1000 ms. Until a load succeeds, it keeps calling the read path.
    /// </summary>
    private void Timer1General_Tick(object sender, EventArgs e)
    {
      if (DesignMode) return;

      EnableReadWriteButtons();

            //Load device values on startup
            if (!IsDataLoaded)
      {
        BtnRead_Click(null, null);
      }
    }


    /// <summary>
    /// Moves the current cell of all three grids to the breakpoints nearest the live readings. It
    /// does nothing while tracking is off, before the grids are bound, or while there is no
    /// connected serial link.
    /// </summary>
    public virtual void TimerRpmTrack_Tick(object sender, EventArgs e)
    {
      if (!SmartTracking)
        return;
      if (DesignMode) return;
      if (dataGrid3d.Columns.Count < 1) return;

      if (parent.serialCom == null || !parent.serialCom.Connected) return;

            rpm = parent.serialCom.GetTrueVSS();
            map = parent.serialCom.GetRPM();

            // Find the closest RPM
            var rownum = rpmRows.Select(n => new { n, distance = Math.Abs(n - rpm) }).OrderBy(p => p.distance).First().n;
      // FindIndex returns the first match, so duplicate axis values always map to the earliest
      // row. The same holds for columns.
      int row = Array.FindIndex(rpmRows, x => x == rownum);

      // Find the closest MAP
      List<Int16> mp = mapCols.ToList();
      // The column reading is truncated to an int before it is compared, so 1499.9 is treated as
      // 1499.
      int intmap = (int)map;
      var mapnum = mp.Select(n => new { n, distance = Math.Abs(n - intmap) }).OrderBy(p => p.distance).First().n;
      int col = Array.FindIndex(mapCols, x => x == mapnum);

      // If recolouring the previous cell throws, the whole tick is abandoned and the current cell
      // is not moved.
      try
      {
        ColorLastCell(previousCell);
      }
      catch (Exception)
      {
        return;
      }
      dataGrid3d.CurrentCell = dataGrid3d.Rows[row].Cells[col];
      previousCell = dataGrid3d.CurrentCell;
      dataGridMap.CurrentCell = dataGridMap.Rows[0].Cells[col];
      dataGridRPMrows.CurrentCell = dataGridRPMrows.Rows[row].Cells[0];
      prevRow = row;
      prevCol = col;
      // Fills the shared log row with the duty under the new current cell, plus fresh readings
      // taken again from the serial object. Time is measured from Form1.logStartTime.
      DataStructure.LastDataRow.Duty = dataGrid3d.Rows[row].Cells[col].Value.ToString();
      DataStructure.LastDataRow.RPM = parent.serialCom.GetRPM().ToString();
      DataStructure.LastDataRow.MPH = parent.serialCom.GetTrueVSS().ToString();
      DataStructure.LastDataRow.DrivenMPH = parent.serialCom.GetDrivenVSS().ToString();
      DataStructure.LastDataRow.Slip = parent.serialCom.GetSlipPercent().ToString();
      DataStructure.LastDataRow.Time = DateTime.Now - Form1.logStartTime;
      DataStructure.LastDataRow.MPHs = parent.serialCom.MphRate.ToString();
      DataStructure.LastDataRow.RPMs = parent.serialCom.RPMsec.ToString();
      DataStructure.LastDataRow.Accel = parent.serialCom.GetAccel().ToString();
      DataStructure.LastDataRow.Trim = parent.serialCom.GetTrim().ToString();

    }




    // Methods needed for extnding capabilities of dataGrids
    public virtual void DataGridRPMrows_CellEndEdit_1(object sender, DataGridViewCellEventArgs e)
    {
      // A value that is not a valid short reverts to the stored rpmRows entry. A value smaller
      // than the row above is also rejected with a message and reverted, and EndEdit is skipped.
      // Only the row above is compared. For example, rows 1000 and 2000 with the second edited to
      // 900 is rejected.
      if (!short.TryParse(Convert.ToString(dataGridRPMrows.Rows[e.RowIndex].Cells[e.ColumnIndex].Value), out _))
        dataGridRPMrows.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = rpmRows[e.RowIndex];
      //should no ever allow a value to be less than the previous row
      if (e.RowIndex > 0)
      {
        int curval =  Convert.ToInt32(dataGridRPMrows.Rows[e.RowIndex].Cells[e.ColumnIndex].Value);
        int prevval =  Convert.ToInt32(dataGridRPMrows.Rows[e.RowIndex - 1].Cells[e.ColumnIndex].Value);
        if (curval < prevval)
        {
          MessageBox.Show("The RPM you edit cannot be less than the previous RPM");
          dataGridRPMrows.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = rpmRows[e.RowIndex];
          return;
        }
      }
      EndEdit();
    }





    /// <summary>
    /// A non-integer header value reverts to mapCols. So does a value smaller than its left
    /// neighbour, or one above short.MaxValue, each with a message. For example, 40000 parses as an
    /// int but is rejected by the third check. Only accepted edits reach EndEdit.
    /// </summary>
    public virtual void dataGridMap_CellEndEdit(object sender, DataGridViewCellEventArgs e)
    {
      if (!int.TryParse(Convert.ToString(dataGridMap.Rows[e.RowIndex].Cells[e.ColumnIndex].Value), out _))
        dataGridMap.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = mapCols[e.ColumnIndex];

      //should no ever allow a value to be less than the previous column
      if (e.ColumnIndex > 0)
        if (Convert.ToInt32(dataGridMap.Rows[e.RowIndex].Cells[e.ColumnIndex].Value) < Convert.ToInt32(dataGridMap.Rows[e.RowIndex].Cells[e.ColumnIndex - 1].Value))
        {
          MessageBox.Show("The value of the cell you just changed cannot be less than the previous cell");
          dataGridMap.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = mapCols[e.ColumnIndex];
          return;
        }

      if (Convert.ToInt32(dataGridMap.Rows[e.RowIndex].Cells[e.ColumnIndex].Value) > short.MaxValue)
      {
        MessageBox.Show("The value you entered (" + dataGridMap.Rows[e.RowIndex].Cells[e.ColumnIndex].Value + ") is too large.");
        dataGridMap.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = mapCols[e.ColumnIndex];
        return;
      }

      EndEdit();
    }

    /// <summary>
    /// Starts the general load-retry timer and the tracking timer at run time.
    /// </summary>
    private void Ctltable3d_Load(object sender, EventArgs e)
    {
      if (DesignMode) return;
      timer1General.Enabled = timerRpmTrack.Enabled = true;
    }

    //MAP RPM table
    private void dataGridRPMrows_KeyPress(object sender, KeyPressEventArgs e)
    {

      // Backslash rescales the selected RPM cells linearly between their smallest and largest
      // values, with step (max - min) / (count - 1). Only cells strictly between min and max
      // change, and each one is set from its distance below the top selected row. For example,
      // rows 2 to 5 holding 1000, 1200, 1900 and 4000 give a step of 1000, so rows 3 and 4 become
      // 2000 and 3000. A single cell has min equal to max, so nothing is written.
      if (DesignMode) return;

      //backslash to scale a block of cells
      if (e.KeyChar == '\\')
      {
        double numCells = dataGridRPMrows.SelectedCells.Count;
        double max = 0.0;
        double min = 1000000.0;
        foreach (DataGridViewCell cell in dataGridRPMrows.SelectedCells)
        {
          if (Convert.ToInt32(cell.Value) > max) max = Convert.ToInt32(cell.Value);
          if (Convert.ToInt32(cell.Value) < min) min = Convert.ToInt32(cell.Value);
        }
        double Im = (max - min) / (numCells - 1);

        int top = dataGridRPMrows.SelectedCells.Cast<DataGridViewCell>().Min(cell => cell.RowIndex);
        foreach (DataGridViewCell cell in dataGridRPMrows.SelectedCells)
        {
          if (Convert.ToDouble(cell.Value) > min && Convert.ToDouble(cell.Value) < max)
            dataGridRPMrows.Rows[cell.RowIndex].Cells[0].Value = Math.Round(min + (cell.RowIndex - top) * Im);
        }
      }
      //Equal sign to input a given value
      if (e.KeyChar == '=')
        EditCells(sender, short.MaxValue);
      EndEdit();
    }




    //MAP 
    private void dataGridMap_KeyPress(object sender, KeyPressEventArgs e)
    {

      // Same linear rescale as the RPM grid, but measured from the leftmost selected column and
      // rounded to the nearest 100 with Math.Round's default half-to-even. For example, seven
      // cells from 0 to 1000 give a step of 166.67, so column 1 becomes 200 and column 3 becomes
      // 500. '/' halves and '=' prompts with a maximum of 2000.
      if (DesignMode) return;

      //backslash to scale a block of cells
      if (e.KeyChar == '\\')
      {
        double numCells = dataGridMap.SelectedCells.Count;
        double max = 0.0;
        double min = 1000000.0;
        foreach (DataGridViewCell cell in dataGridMap.SelectedCells)
        {
          if (Convert.ToInt32(cell.Value) > max) max = Convert.ToInt32(cell.Value);
          if (Convert.ToInt32(cell.Value) < min) min = Convert.ToInt32(cell.Value);
        }
        double Im = (max - min) / (numCells - 1);

        int left = dataGridMap.SelectedCells.Cast<DataGridViewCell>().Min(cell => cell.ColumnIndex);
       foreach (DataGridViewCell cell in dataGridMap.SelectedCells)
        {
          if (Convert.ToDouble(cell.Value) > min && Convert.ToDouble(cell.Value) < max)
            dataGridMap.Rows[0].Cells[cell.ColumnIndex].Value = Math.Round((min + (cell.ColumnIndex - left) * Im) / 100.0) * 100;
        }
      }

      if (e.KeyChar == '/')
      {
        foreach (DataGridViewCell cell in dataGridMap.SelectedCells)
          cell.Value = Convert.ToInt32(cell.Value) / 2;
      }

      //Equal sign to input a given value
      if (e.KeyChar == '=')
        EditCells(sender, 2000);
      EndEdit();
    }







    private void dataGridRPMrows_CellContentClick(object sender, DataGridViewCellEventArgs e)
    {

    }

    /// <summary>
    /// Wired to the KeyDown of both axis grids. It pastes raw clipboard strings tab by tab and line
    /// by line from the current cell. Without a TrimEnd, a trailing line break gives one more,
    /// empty line. Every per-cell exception is ignored. Nothing is sent here; pasted values reach
    /// the axis arrays the next time EndEdit reads the grids.
    /// </summary>
    private void dataGridMap_KeyDown(object sender, KeyEventArgs e)
    {

      DataGridView dgv = sender as DataGridView;
      if (e.Control && e.KeyCode == Keys.V)
      {


        string[] pastedRows = Clipboard.GetText().Split('\n');
        int rowIndex = dgv.CurrentCell.RowIndex;
        int colIndex = dgv.CurrentCell.ColumnIndex;
        for (int j = 0; j < pastedRows.Length; j++)
        {
          string[] pastedRowCells = pastedRows[j].Split('\t');
          int numCells = pastedRowCells.Length;
          colIndex = dgv.CurrentCell.ColumnIndex;
          for (int i = 0; i < numCells; i++)
          {
            try
            {
              dgv[colIndex, rowIndex].Value = pastedRowCells[i];
            }
            catch
            {
            }
            colIndex++;
          }
          rowIndex++;
        }
      }
    }

    #endregion

    /// <summary>
    /// Shared by both axis grids. Detaching the handler first stops a reused editing TextBox from
    /// collecting one extra filter per edit. The column test reads dataGridRPMrows' current cell,
    /// whichever grid raised the event.
    /// </summary>
    private void dataGridRPMrows_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
    {
      // Remove an existing event-handler, if present, to avoid 
      // adding multiple handlers when the editing control is reused.
      e.Control.KeyPress -= new KeyPressEventHandler(Column1_KeyPress);

      // Add the event handler. 
      if (this.dataGridRPMrows.CurrentCell.ColumnIndex == 0) //Desired Column
      {
        TextBox tb = e.Control as TextBox;
        if (tb != null)
        {
          tb.KeyPress += new KeyPressEventHandler(Column1_KeyPress);
        }
      }
    }

    /// <summary>
    /// Only digits and control characters such as Backspace get through, so a minus sign or decimal
    /// point cannot be typed into an axis cell.
    /// </summary>
    private void Column1_KeyPress(object sender, KeyPressEventArgs e)
    {
      if (!char.IsControl(e.KeyChar)
          && !char.IsDigit(e.KeyChar))
      {
        // Stop the character from being entered into the control since it is non-numerical.
        e.Handled = true;
      }
    }

    private void numericServoMin_ValueChanged(object sender, EventArgs e)
    {
    }

    /// <summary>
    /// Forwards scrolling to the value-changed handler.
    /// </summary>
    private void trackBar1_Scroll(object sender, EventArgs e)
    {
      trackBar1_ValueChanged(null, null);

    }

    private void trackBar1_ValueChanged(object sender, EventArgs e)
    {
    }

    /// <summary>
    /// Pauses tracking and restarts the 7-second re-enable timer when live tracking is on. It then
    /// lowers each selected cell of 1 or more by one, never below 0, so 1 becomes 0 and 0 is
    /// skipped. EndEdit stores and sends the table.
    /// </summary>
    private void btnDwn_Click(object sender, EventArgs e)
    {
        SmartTracking = false;
        timerTrackRenable.Stop();
        if (chkLiveTracking.Checked)
        {
            timerTrackRenable.Start();
        }
        foreach (DataGridViewCell cell in dataGrid3d.SelectedCells)
        {
          if (int.Parse(cell.Value.ToString()) < 1)
            continue;
        cell.Value = -1 + int.Parse(cell.Value.ToString()) >= 0 ? -1 + int.Parse(cell.Value.ToString()) : 0;
        cell.Style.BackColor = Helpers.GetBackColorGradient(cell.Value, 0, 100);
        }
      EndEdit();
    }

    /// <summary>
    /// Mirror of the down button. Cells at 100 or more are skipped, and every other selected cell
    /// rises by one.
    /// </summary>
    private void btnUp_Click(object sender, EventArgs e)
    {
        SmartTracking = false;
        timerTrackRenable.Stop();
        if (chkLiveTracking.Checked)
        {
            timerTrackRenable.Start();
        }
        foreach (DataGridViewCell cell in dataGrid3d.SelectedCells)
        {
          if (int.Parse(cell.Value.ToString()) >= 100)
            continue;
        cell.Value = 1 + int.Parse(cell.Value.ToString());
        cell.Style.BackColor = Helpers.GetBackColorGradient(cell.Value, 0, 100);
        }
      EndEdit();
    }

    /// <summary>
    /// The dialog result is not checked; the size fields are read however it closes. Width is
    /// divided by 25.4 and multiplied by ratio/100, doubled, and added to the third field, then
    /// rounded to two places. For example, 245, 40 and 18 give 9.6457 × 0.40 = 3.8583, × 2 =
    /// 7.7165, + 18 = 25.72. The TABLE_3 settings are sent at once, and timerUpload sends TABLE_4
    /// about a second later.
    /// </summary>
    private void linkLabelTyreSize_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
    {
      frmTyreSize form = new frmTyreSize();
      form.ShowDialog(this);

      decimal rollOutCir = (form.nmWidth.Value / 25.4m) * (form.nmRatio.Value / 100m);
      decimal opencirc = Math.Round((rollOutCir * 2) + form.nmHeight.Value, 2);

      Form1.TractionSettings.wheelSize = (double)opencirc;
      timerUpload.Enabled = true;
      if (IsDataLoaded) parent.serialCom.SendSettingsSerial(eemap.TABLE_3, Form1.TractionSettings, "QUICK_SETTINGS|");
      linkLabelTyreSize.Text = opencirc.ToString() + " in";
    }

    /// <summary>
    /// Stores the tooth count and sends TABLE_3. No send happens while LoadSettings is assigning
    /// the value.
    /// </summary>
    private void nmABStoothCount_ValueChanged(object sender, EventArgs e)
    {
      Form1.TractionSettings.absToothCount = (int)nmABStoothCount.Value;
      if (IsDataLoaded)
      {
          parent.serialCom.SendSettingsSerial(eemap.TABLE_3, Form1.TractionSettings, "QUICK_SETTINGS|");

      }
    }

    /// <summary>
    /// Same computation as the front size, stored in wheelSizeRear.
    /// </summary>
    private void linkLabelTyreSizeRear_Click(object sender, EventArgs e)
    {
      frmTyreSize form = new frmTyreSize();
      form.ShowDialog(this);

      decimal rollOutCir = (form.nmWidth.Value / 25.4m) * (form.nmRatio.Value / 100m);
      decimal opencirc = Math.Round((rollOutCir * 2) + form.nmHeight.Value, 2);

      Form1.TractionSettings.wheelSizeRear = (double)opencirc;
      timerUpload.Enabled = true;
      if (IsDataLoaded) parent.serialCom.SendSettingsSerial(eemap.TABLE_3, Form1.TractionSettings, "QUICK_SETTINGS|");
      linkLabelTyreSizeRear.Text = opencirc.ToString() + " in";
    }

    /// <summary>
    /// Repaints every cell with its gradient colour.
    /// </summary>
    private void btnClear_Click(object sender, EventArgs e)
    {
      ColorCells();
    }

    /// <summary>
    /// Only stops tracking. MouseDown, which fires before the click, has already restarted the
    /// re-enable timer.
    /// </summary>
    private void dataGrid3d_CellClick(object sender, DataGridViewCellEventArgs e)
    {

        SmartTracking = false;
    }



    /// <summary>
    /// Any mouse press on the table pauses tracking. When live tracking is on, the 7-second
    /// countdown restarts, so tracking resumes only after 7 seconds without a press.
    /// </summary>
    private void dataGrid3d_MouseDown(object sender, MouseEventArgs e)
    {
        SmartTracking = false;
        timerTrackRenable.Stop();
        if (chkLiveTracking.Checked)
        {
            timerTrackRenable.Start();
        }

    }

    /// <summary>
    /// Fires every 1500 ms and blanks the parent's status label, so messages such as "Uploaded"
    /// stay visible for at most about that long.
    /// </summary>
    private void timerSTatusChange_Tick(object sender, EventArgs e)
    {
    if (parent == null)
        return;
    
        parent.lblStatus.Text = "";
    parent.lblStatus.BackColor = Color.FromKnownColor(KnownColor.Control);
    }

    /// <summary>
    /// Sends TABLE_3 at once and schedules a single TABLE_4 send through timerUpload.
    /// </summary>
    private void trkRetardvsCut_ValueChanged(object sender, EventArgs e)
    {
      timerUpload.Enabled = true;
      if (IsDataLoaded)
      {
        parent.serialCom.SendSettingsSerial(eemap.TABLE_3, Form1.TractionSettings, "QUICK_SETTINGS|");
      }
    }

    private void dataGridRPMrows_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
    {
        SmartTracking = false;
    }

    private void dataGridMap_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
    {
        SmartTracking = false;
    }

    /// <summary>
    /// Turning live tracking on or off stops tracking now. Only when it is checked is the re-enable
    /// timer left running to turn tracking back on.
    /// </summary>
    private void chkLiveTracking_CheckedChanged(object sender, EventArgs e)
    {
        SmartTracking = false;
        timerTrackRenable.Enabled = chkLiveTracking.Checked;
    }

    /// <summary>
    /// Tracking is switched back on only while fewer than two cells are selected. A multi-cell
    /// selection, which a tracking tick would replace by moving the current cell, is left alone.
    /// </summary>
    private void timerTrackRenable_Tick(object sender, EventArgs e)
    {
        if (!chkLiveTracking.Checked)
        {
            return;
        }
        if (dataGrid3d.SelectedCells.Count < 2)
        {
            SmartTracking = true;
        }
    }

    #region interpolation


    public DataGridViewSelectedCellCollection GetCellCollection()
    {
     return dataGrid3d.SelectedCells;
    }


    /// <summary>
    /// Linear interpolation over the bounding box of the selection, using the axis values as x.
    /// First, when at least three rows are spanned, the left and right edge columns are filled
    /// between their corner cells. Then, when at least three columns are spanned, each row is
    /// filled between its edge cells, so the second pass uses edges the first pass produced.
    /// Corners stay unchanged, and unselected cells inside the box are overwritten too.
    /// </summary>
    private void InterpolateXY(object sender, EventArgs e)
    {


      //First we need to find the 2 fixed points that are corners of the area (in RPM/MAP) that will be interpolated
      //Then we take 1 to interploate in one axis, and then the second in the second axis

      //this is using equation y = mx + b;


      //We will use the Equation y = mx+b
      //and find m = (y2 - y1) / (x2 - x1)
      //and find b = y1 - m*x1


      float m1 =0, b1 =0; //for first interpolation
      float m2 =0, b2 =0; //for second interpolation

      int x1 = GetCells()[0];
      int x2 = GetCells()[2];
      int y1 = GetCells()[1];
      int y2 = GetCells()[3];

      if (x2 - x1 < 2 && y2 - y1 < 2) // at least 1 cell must be by itself
        return;

      // Example: column x1 with 20 at RPM 1000 (row y1) and 60 at RPM 3000 (row y2) gives m =
      // 40/2000 = 0.02 and b = 20 - 20 = 0. The row between, at RPM 2000, becomes 40, rounded to a
      // whole number.
      if (y2 - y1 >= 2)
      {
        //****INTERPOLATION****
        //next we find the m and b of the first line (x1)
        m1 = (float.Parse(dataGrid3d[x1, y2].Value.ToString()) - float.Parse(dataGrid3d[x1, y1].Value.ToString())) /
          (float.Parse(dataGridRPMrows.Rows[y2].Cells[0].Value.ToString()) - float.Parse(dataGridRPMrows.Rows[y1].Cells[0].Value.ToString()));

        b1 = float.Parse(dataGrid3d[x1, y1].Value.ToString()) - m1 * float.Parse(dataGridRPMrows.Rows[y1].Cells[0].Value.ToString());


        //finally we interpolate the cells
        for (byte j = (byte)(y1 + 1); j < y2; j++)
        {
          //y = mx+b;  we need y 
          float value = m1 * float.Parse(dataGridRPMrows.Rows[j].Cells[0].Value.ToString()) + b1;
          dataGrid3d[x1, j].Value = Math.Round(value, 0);
        }

        //if the table is wide, we need to do similarly for the second upper boundary
        if (x1 < x2)
        {
          //Now we need to find the m and b of the second line (x2)
          m2 = (float.Parse(dataGrid3d[x2, y2].Value.ToString()) -
                float.Parse(dataGrid3d[x2, y1].Value.ToString())) /
               (float.Parse(dataGridRPMrows.Rows[y2].Cells[0].Value.ToString()) -
                float.Parse(dataGridRPMrows.Rows[y1].Cells[0].Value.ToString()));

          b2 = float.Parse(dataGrid3d[x2, y1].Value.ToString()) - m2 * float.Parse(dataGridRPMrows.Rows[y1].Cells[0].Value.ToString());

          //finally we interpolate the cells
          for (byte j = (byte)(y1 + 1); j < y2; j++)
          {
            //y = mx+b;
            float value = m2 * float.Parse(dataGridRPMrows.Rows[j].Cells[0].Value.ToString()) + b2;
            dataGrid3d[x2, j].Value = Math.Round(value, 0);
          }
        }
      }

      // Each row, including y1 and y2, uses the map-axis values of columns x1 and x2 as its x
      // endpoints.
      if (x2 - x1 >= 2)

      {
        for (int j = y1; j <= y2; j++)
        {
          m2 = (float.Parse(dataGrid3d[x2, j].Value.ToString()) -
                float.Parse(dataGrid3d[x1, j].Value.ToString())) /
               (float.Parse(dataGridMap.Rows[0].Cells[x2].Value.ToString()) -
                float.Parse(dataGridMap.Rows[0].Cells[x1].Value.ToString()));

          b2 = float.Parse(dataGrid3d[x1, j].Value.ToString()) - m2 * float.Parse(dataGridMap.Rows[0].Cells[x1].Value.ToString());

          for (int i = x1 + 1; i < x2; i++)
          {
            //y = mx+b;
            float value = m2 * float.Parse(dataGridMap.Rows[0].Cells[i].Value.ToString()) + b2;
            dataGrid3d[i, j].Value = Math.Round(value, 0);
          }

        }
      }
    }

    /// <summary>
    /// Column by column, fills the cells strictly between rows y1 and y2 along a line through those
    /// two rows, with RPM as x. Results are rounded to one decimal place. It returns when fewer
    /// than three rows are spanned.
    /// </summary>
    private void InterpolateRows(object sender, EventArgs e)
    {


      //First we need to find the 2 fixed points that are corners of the area (in RPM/MAP) that will be interpolated
      //Then we take 1 to interploate in one axis, and then the second in the second axis

      //this is using equation y = mx + b;

      float m1 = 0, b1 = 0; //for first interpolation


      int x1 = GetCells()[0];
      int x2 = GetCells()[2];
      int y1 = GetCells()[1];
      int y2 = GetCells()[3];

      if (y2 - y1 < 2)
        return;

      for (int col = x1; col <= x2; col++)
      {

        //****INTERPOLATION****
        //We will use the Equation y = mx+b
        //and find m = (y2 - y1) / (x2 - x1)
        //and find b = y1 - m*x1
        //see https://www.khanacademy.org/math/algebra/slope-and-linear-equations/find-line-equation/a/point-slope-form-review
        //m is the slope of the line
        //b is the y intercept

        //next we find the m and b of the line for this column
        m1 = (float.Parse(dataGrid3d[col, y2].Value.ToString()) -
              float.Parse(dataGrid3d[col, y1].Value.ToString())) /
             (float.Parse(dataGridRPMrows.Rows[y2].Cells[0].Value.ToString()) -
              float.Parse(dataGridRPMrows.Rows[y1].Cells[0].Value.ToString()));

        b1 = float.Parse(dataGrid3d[col, y1].Value.ToString()) - m1 * float.Parse(dataGridRPMrows.Rows[y1].Cells[0].Value.ToString());

        //finally we interpolate the cells
        for (int row = y1 + 1; row < y2; row++)
        {
          //y = mx+b;  we need y 
          float value = m1 * float.Parse(dataGridRPMrows.Rows[row].Cells[0].Value.ToString()) + b1;
          dataGrid3d[col, row].Value = Math.Round(value, 1);
        }

      }

    }


    /// <summary>
    /// Row by row, fills the cells strictly between columns x1 and x2. The endpoints use
    /// dataGridMap values as x, while interior positions are read from dataGrid3d's column header
    /// text. Results are rounded to one decimal place, and nothing happens when fewer than three
    /// columns are spanned.
    /// </summary>
    private void InterpolateColumns(object sender, EventArgs e)
    {
      
      float m2 = 0, b2 = 0; //for first interpolation

      int x1 = GetCells()[0];
      int x2 = GetCells()[2];
      int y1 = GetCells()[1];
      int y2 = GetCells()[3];

      if (x2 - x1 < 2)
        return;



      for (int row = y1; row <= y2; row++)
      {

        //****INTERPOLATION****
        //We will use the Equation y = mx+b
        //and find m = (y2 - y1) / (x2 - x1)
        //and find b = y1 - m*x1
        //see https://www.khanacademy.org/math/algebra/slope-and-linear-equations/find-line-equation/a/point-slope-form-review
        //m is the slope of the line
        //b is the y intercept

        
        m2 = (float.Parse(dataGrid3d[x2, row].Value.ToString()) - float.Parse(dataGrid3d[x1, row].Value.ToString())) / (float.Parse(dataGridMap.Rows[0].Cells[x2].Value.ToString()) - float.Parse(dataGridMap.Rows[0].Cells[x1].Value.ToString()));

        b2 = float.Parse(dataGrid3d[x1,row].Value.ToString()) - m2 * float.Parse(dataGridMap.Rows[0].Cells[x1].Value.ToString());

        for (int col = x1 +1; col < x2 ; col++)
        {
          //y = mx+b;
          float value = m2 * float.Parse(dataGrid3d.Columns[col].HeaderText) + b2;
          dataGrid3d[col, row].Value = Math.Round(value, 1);
        }
      }
    }

    /// <summary>
    /// Returns the selection's bounding box as {x1, y1, x2, y2}, starting from the sentinels 255
    /// and 0. With nothing selected it returns {255, 255, 0, 0}, so the interpolation methods see
    /// negative spans and return.
    /// </summary>
    public int[] GetCells()
    {
      DataGridViewSelectedCellCollection dgvCells = dataGrid3d.SelectedCells;

      int x1 = 255, x2 = 0, y1 = 255, y2 = 0;
      foreach (DataGridViewCell cell in dgvCells)
      {
        if (cell.ColumnIndex < x1)
          x1 = cell.ColumnIndex;
        if (cell.RowIndex < y1)
          y1 = cell.RowIndex;
      }
      foreach (DataGridViewCell cell in dgvCells)
      {
        if (cell.ColumnIndex > x2)
          x2 = cell.ColumnIndex;
        if (cell.RowIndex > y2)
          y2 = cell.RowIndex;
      }
      return new int[] {x1, y1, x2, y2};
    }

    #endregion

    /// <summary>
    /// The confirmation appears only after loading and only when checking. Answering No sets
    /// Checked to false, which re-enters this handler and disables everything. While LoadSettings
    /// sets the box, no dialog appears. The grids and settings panel start disabled and follow this
    /// box.
    /// </summary>
    private void chkEnablePWMBoost_CheckedChanged(object sender, EventArgs e)
    {
        if (IsDataLoaded && chkEnablePWMBoost.Checked)
        {
            if (MessageBox.Show("Enabling boost control will disable spark output #2.\r\n"+
                "Output #2 will now work as boost control output. Proceed?", "Enabling boost control", MessageBoxButtons.YesNo) == DialogResult.No)
            {
                chkEnablePWMBoost.Checked = false;
                return;
            }
        }
        pnlSettings.Enabled = chkEnablePWMBoost.Checked;
        dataGrid3d.Enabled = chkEnablePWMBoost.Checked;
        dataGridMap.Enabled = chkEnablePWMBoost.Checked;
        dataGridRPMrows.Enabled = chkEnablePWMBoost.Checked;
        Form1.TractionSettings.output2asPWMBoost = chkEnablePWMBoost.Checked ? (byte)1 : (byte)0;
        if (IsDataLoaded)
        {
            parent.serialCom.SendSettingsSerial(eemap.TABLE_3, Form1.TractionSettings, "QUICK_SETTINGS|");
        }
    }

    /// <summary>
    /// Stores the invert flag as 1 or 0 and sends TABLE_3 once loaded.
    /// </summary>
    private void chkInvert_CheckedChanged(object sender, EventArgs e)
    {
        Form1.TractionSettings.invertBoostPWMDuty = chkInvert.Checked ? (byte)1 : (byte)0;
        if (IsDataLoaded)
        {
            parent.serialCom.SendSettingsSerial(eemap.TABLE_3, Form1.TractionSettings, "QUICK_SETTINGS|");
        }
    }

    /// <summary>
    /// Stores the frequency; the control limits it to 15 to 40.
    /// </summary>
    private void nmWGFrequency_ValueChanged(object sender, EventArgs e)
    {
        Form1.TractionSettings.boostPWMHz = (int)nmWGFrequency.Value;
        if (IsDataLoaded)
        {
            parent.serialCom.SendSettingsSerial(eemap.TABLE_3, Form1.TractionSettings, "QUICK_SETTINGS|");
        }
    }

    /// <summary>
    /// Wired to both radio buttons, so one switch fires it twice, once for the box being cleared
    /// and once for the one being set. Both calls store the same value, because it is derived from
    /// rbModifyWGDC alone.
    /// </summary>
    private void rbModifyWGDC_CheckedChanged(object sender, EventArgs e)
    {
        Form1.TractionSettings.boostDutyMode = rbModifyWGDC.Checked ? (byte)0 : (byte)1;
        if (IsDataLoaded)
        {
            parent.serialCom.SendSettingsSerial(eemap.TABLE_3, Form1.TractionSettings, "QUICK_SETTINGS|");
        }
    }

    /// <summary>
    /// One-shot: sends TABLE_4 once and then disables itself, so several triggers within the
    /// interval produce a single send.
    /// </summary>
    private void timerUpload_Tick(object sender, EventArgs e)
    {
        if (IsDataLoaded)
        {
            parent.serialCom.SendSettingsSerial(eemap.TABLE_4, Form1.TractionSettings, "QUICK_SETTINGS|");
        }
        timerUpload.Enabled = false;
    }

    #region Component Designer generated code

    private System.ComponentModel.IContainer components;
    private Panel pnlMain;
    private Label label2;
    public DataGridView dataGridRPMrows;
    public DataGridView dataGridMap;
    public DataGridView dataGrid3d;
    private Timer timer1General;
    private Timer timerRpmTrack;
    private Label label7;
    private NumericUpDown nmTCSFrequency;
    private Label label8;
    private Label label9;
    private NumericUpDown nmDelay;
    private Label label10;
    private Button btnClear;
    private Timer timerTrackRenable;
    private Timer timerSTatusChange;
    public Label lblSlip;
    public ToolTip toolTip1;
    private Timer timerUpload;
    public Panel pnlSettings;
    private GroupBox groupBox2;
    private GroupBox pnltractionVals;
    public LinkLabel linkLabelTyreSizeRear;
    private Label label6;
    private Label label4;
    private NumericUpDown nmABStoothCount;
    public LinkLabel linkLabelTyreSize;
    private Label label5;
    private Button btnDwn;
    private Button btnUp;
    private Label label1;
    public NumericUpDown nmWGFrequency;
    private Label lblFreq;
    private CheckBox chkLiveTracking;
    private CheckBox chkEnablePWMBoost;
    private CheckBox chkInvert;
    private GroupBox groupBox1;
    private RadioButton rbOverrideWGDC;
    private RadioButton rbModifyWGDC;

    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// Designer layout. The table grid is ReadOnly with EditProgrammatically, so its cells change
    /// only through the code paths above, while the axis grids edit on F2. All three grids and the
    /// settings panel start disabled. Timer intervals are 1000 ms for loading and uploads, 1 ms for
    /// tracking, 7000 ms for re-enabling tracking and 1500 ms for clearing the status.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
      DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
      DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
      DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
      DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
      DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
      DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
      DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CtlBoost3d));
      this.pnlMain = new Panel();
      this.chkEnablePWMBoost = new CheckBox();
      this.dataGridRPMrows = new DataGridView();
      this.dataGridMap = new DataGridView();
      this.dataGrid3d = new DataGridView();
      this.lblSlip = new Label();
      this.label2 = new Label();
      this.label8 = new Label();
      this.label7 = new Label();
      this.nmTCSFrequency = new NumericUpDown();
      this.label10 = new Label();
      this.label9 = new Label();
      this.nmDelay = new NumericUpDown();
      this.btnClear = new Button();
      this.pnlSettings = new Panel();
      this.groupBox1 = new GroupBox();
      this.rbOverrideWGDC = new RadioButton();
      this.rbModifyWGDC = new RadioButton();
      this.chkLiveTracking = new CheckBox();
      this.groupBox2 = new GroupBox();
      this.chkInvert = new CheckBox();
      this.label1 = new Label();
      this.nmWGFrequency = new NumericUpDown();
      this.lblFreq = new Label();
      this.pnltractionVals = new GroupBox();
      this.linkLabelTyreSizeRear = new LinkLabel();
      this.label6 = new Label();
      this.label4 = new Label();
      this.nmABStoothCount = new NumericUpDown();
      this.linkLabelTyreSize = new LinkLabel();
      this.label5 = new Label();
      this.btnDwn = new Button();
      this.btnUp = new Button();
      this.timer1General = new Timer(this.components);
      this.timerRpmTrack = new Timer(this.components);
      this.toolTip1 = new ToolTip(this.components);
      this.timerTrackRenable = new Timer(this.components);
      this.timerSTatusChange = new Timer(this.components);
      this.timerUpload = new Timer(this.components);
      this.pnlMain.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.dataGridRPMrows)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.dataGridMap)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.dataGrid3d)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.nmTCSFrequency)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.nmDelay)).BeginInit();
      this.pnlSettings.SuspendLayout();
      this.groupBox1.SuspendLayout();
      this.groupBox2.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.nmWGFrequency)).BeginInit();
      this.pnltractionVals.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.nmABStoothCount)).BeginInit();
      this.SuspendLayout();
      // 
      // pnlMain
      // 
      this.pnlMain.Controls.Add(this.chkEnablePWMBoost);
      this.pnlMain.Controls.Add(this.dataGridRPMrows);
      this.pnlMain.Controls.Add(this.dataGridMap);
      this.pnlMain.Controls.Add(this.dataGrid3d);
      this.pnlMain.Controls.Add(this.lblSlip);
      this.pnlMain.Controls.Add(this.label2);
      this.pnlMain.Controls.Add(this.label8);
      this.pnlMain.Controls.Add(this.label7);
      this.pnlMain.Controls.Add(this.nmTCSFrequency);
      this.pnlMain.Controls.Add(this.label10);
      this.pnlMain.Controls.Add(this.label9);
      this.pnlMain.Controls.Add(this.nmDelay);
      this.pnlMain.Controls.Add(this.btnClear);
      this.pnlMain.Controls.Add(this.pnlSettings);
      this.pnlMain.Dock = DockStyle.Fill;
      this.pnlMain.Location = new Point(0, 0);
      this.pnlMain.Margin = new Padding(12);
      this.pnlMain.Name = "pnlMain";
      this.pnlMain.Size = new Size(2462, 1744);
      this.pnlMain.TabIndex = 6;
      // 
      // chkEnablePWMBoost
      // 
      this.chkEnablePWMBoost.AutoSize = true;
      this.chkEnablePWMBoost.Font = new Font("Microsoft Sans Serif", 8.1F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
      this.chkEnablePWMBoost.Location = new Point(29, 1165);
      this.chkEnablePWMBoost.Name = "chkEnablePWMBoost";
      this.chkEnablePWMBoost.Size = new Size(374, 36);
      this.chkEnablePWMBoost.TabIndex = 28;
      this.chkEnablePWMBoost.Text = "Enable Boost By Speed";
      this.toolTip1.SetToolTip(this.chkEnablePWMBoost, "Enables Boost Control\r\nThis will allow the device's Spark Output #2\r\nto be used as boost solenoid controller.");
      this.chkEnablePWMBoost.UseVisualStyleBackColor = true;
      this.chkEnablePWMBoost.CheckedChanged += new EventHandler(this.chkEnablePWMBoost_CheckedChanged);
      // 
      // dataGridRPMrows
      // 
      this.dataGridRPMrows.AllowUserToAddRows = false;
      this.dataGridRPMrows.AllowUserToResizeRows = false;
      this.dataGridRPMrows.BackgroundColor = Color.FromArgb(64, 64, 64);
      this.dataGridRPMrows.ColumnHeadersHeight = 29;
      this.dataGridRPMrows.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
      this.dataGridRPMrows.ColumnHeadersVisible = false;
      dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
      dataGridViewCellStyle1.BackColor = SystemColors.Window;
      dataGridViewCellStyle1.Font = new Font("Microsoft Sans Serif", 10F);
      dataGridViewCellStyle1.ForeColor = SystemColors.ControlText;
      dataGridViewCellStyle1.Format = "N0";
      dataGridViewCellStyle1.SelectionBackColor = Color.FromArgb(210, 231, 253);
      dataGridViewCellStyle1.SelectionForeColor = Color.Black;
      dataGridViewCellStyle1.WrapMode = DataGridViewTriState.False;
      this.dataGridRPMrows.DefaultCellStyle = dataGridViewCellStyle1;
      this.dataGridRPMrows.EditMode = DataGridViewEditMode.EditOnF2;
      this.dataGridRPMrows.Enabled = false;
      this.dataGridRPMrows.GridColor = Color.FromArgb(64, 64, 64);
      this.dataGridRPMrows.Location = new Point(25, 171);
      this.dataGridRPMrows.Margin = new Padding(12);
      this.dataGridRPMrows.Name = "dataGridRPMrows";
      dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
      dataGridViewCellStyle2.BackColor = SystemColors.Control;
      dataGridViewCellStyle2.Font = new Font("Microsoft Sans Serif", 13.8F);
      dataGridViewCellStyle2.ForeColor = SystemColors.WindowText;
      dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
      dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
      dataGridViewCellStyle2.WrapMode = DataGridViewTriState.True;
      this.dataGridRPMrows.RowHeadersDefaultCellStyle = dataGridViewCellStyle2;
      this.dataGridRPMrows.RowHeadersVisible = false;
      this.dataGridRPMrows.RowHeadersWidth = 12;
      dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleCenter;
      dataGridViewCellStyle3.Font = new Font("Microsoft Sans Serif", 10.2F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
      dataGridViewCellStyle3.Format = "N0";
      dataGridViewCellStyle3.NullValue = null;
      this.dataGridRPMrows.RowsDefaultCellStyle = dataGridViewCellStyle3;
      this.dataGridRPMrows.RowTemplate.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
      this.dataGridRPMrows.RowTemplate.DefaultCellStyle.Font = new Font("Microsoft Sans Serif", 10.2F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
      this.dataGridRPMrows.RowTemplate.DefaultCellStyle.WrapMode = DataGridViewTriState.False;
      this.dataGridRPMrows.RowTemplate.Height = 35;
      this.dataGridRPMrows.ScrollBars = ScrollBars.None;
      this.dataGridRPMrows.Size = new Size(116, 970);
      this.dataGridRPMrows.TabIndex = 5;
      this.dataGridRPMrows.CellContentClick += new DataGridViewCellEventHandler(this.dataGridRPMrows_CellContentClick);
      this.dataGridRPMrows.CellDoubleClick += new DataGridViewCellEventHandler(this.dataGridRPMrows_CellDoubleClick);
      this.dataGridRPMrows.CellEndEdit += new DataGridViewCellEventHandler(this.DataGridRPMrows_CellEndEdit_1);
      this.dataGridRPMrows.EditingControlShowing += new DataGridViewEditingControlShowingEventHandler(this.dataGridRPMrows_EditingControlShowing);
      this.dataGridRPMrows.KeyDown += new KeyEventHandler(this.dataGridMap_KeyDown);
      this.dataGridRPMrows.KeyPress += new KeyPressEventHandler(this.dataGridRPMrows_KeyPress);
      // 
      // dataGridMap
      // 
      this.dataGridMap.AllowUserToAddRows = false;
      this.dataGridMap.AllowUserToDeleteRows = false;
      this.dataGridMap.AllowUserToResizeColumns = false;
      this.dataGridMap.AllowUserToResizeRows = false;
      dataGridViewCellStyle4.NullValue = null;
      this.dataGridMap.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle4;
      this.dataGridMap.BackgroundColor = Color.FromArgb(64, 64, 64);
      this.dataGridMap.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      this.dataGridMap.ColumnHeadersVisible = false;
      dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleLeft;
      dataGridViewCellStyle5.BackColor = SystemColors.Window;
      dataGridViewCellStyle5.Font = new Font("Microsoft Sans Serif", 9.900001F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
      dataGridViewCellStyle5.ForeColor = SystemColors.ControlText;
      dataGridViewCellStyle5.NullValue = "N0";
      dataGridViewCellStyle5.SelectionBackColor = Color.FromArgb(210, 231, 253);
      dataGridViewCellStyle5.SelectionForeColor = Color.Black;
      dataGridViewCellStyle5.WrapMode = DataGridViewTriState.False;
      this.dataGridMap.DefaultCellStyle = dataGridViewCellStyle5;
      this.dataGridMap.EditMode = DataGridViewEditMode.EditOnF2;
      this.dataGridMap.Enabled = false;
      this.dataGridMap.GridColor = Color.FromArgb(64, 64, 64);
      this.dataGridMap.Location = new Point(161, 87);
      this.dataGridMap.Margin = new Padding(12);
      this.dataGridMap.Name = "dataGridMap";
      this.dataGridMap.RowHeadersVisible = false;
      this.dataGridMap.RowHeadersWidth = 30;
      dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleCenter;
      dataGridViewCellStyle6.Format = "N0";
      dataGridViewCellStyle6.NullValue = null;
      this.dataGridMap.RowsDefaultCellStyle = dataGridViewCellStyle6;
      this.dataGridMap.ScrollBars = ScrollBars.None;
      this.dataGridMap.ShowRowErrors = false;
      this.dataGridMap.Size = new Size(2258, 62);
      this.dataGridMap.TabIndex = 4;
      this.dataGridMap.CellDoubleClick += new DataGridViewCellEventHandler(this.dataGridMap_CellDoubleClick);
      this.dataGridMap.CellEndEdit += new DataGridViewCellEventHandler(this.dataGridMap_CellEndEdit);
      this.dataGridMap.EditingControlShowing += new DataGridViewEditingControlShowingEventHandler(this.dataGridRPMrows_EditingControlShowing);
      this.dataGridMap.KeyDown += new KeyEventHandler(this.dataGridMap_KeyDown);
      this.dataGridMap.KeyPress += new KeyPressEventHandler(this.dataGridMap_KeyPress);
      // 
      // dataGrid3d
      // 
      this.dataGrid3d.AllowUserToAddRows = false;
      this.dataGrid3d.AllowUserToResizeColumns = false;
      this.dataGrid3d.AllowUserToResizeRows = false;
      this.dataGrid3d.BackgroundColor = Color.FromArgb(64, 64, 64);
      this.dataGrid3d.ColumnHeadersHeight = 18;
      this.dataGrid3d.ColumnHeadersVisible = false;
      dataGridViewCellStyle7.Alignment = DataGridViewContentAlignment.MiddleLeft;
      dataGridViewCellStyle7.BackColor = SystemColors.Window;
      dataGridViewCellStyle7.Font = new Font("Microsoft Sans Serif", 10F);
      dataGridViewCellStyle7.ForeColor = SystemColors.ControlText;
      dataGridViewCellStyle7.Format = "N0";
      dataGridViewCellStyle7.SelectionBackColor = Color.Teal;
      dataGridViewCellStyle7.SelectionForeColor = SystemColors.HighlightText;
      dataGridViewCellStyle7.WrapMode = DataGridViewTriState.False;
      this.dataGrid3d.DefaultCellStyle = dataGridViewCellStyle7;
      this.dataGrid3d.EditMode = DataGridViewEditMode.EditProgrammatically;
      this.dataGrid3d.ReadOnly = true;
      this.dataGrid3d.Enabled = false;
      this.dataGrid3d.GridColor = Color.FromArgb(64, 64, 64);
      this.dataGrid3d.Location = new Point(161, 171);
      this.dataGrid3d.Margin = new Padding(12);
      this.dataGrid3d.Name = "dataGrid3d";
      this.dataGrid3d.RowHeadersVisible = false;
      this.dataGrid3d.RowHeadersWidth = 30;
      dataGridViewCellStyle8.Alignment = DataGridViewContentAlignment.MiddleCenter;
      dataGridViewCellStyle8.Format = "N0";
      dataGridViewCellStyle8.NullValue = null;
      this.dataGrid3d.RowsDefaultCellStyle = dataGridViewCellStyle8;
      this.dataGrid3d.RowTemplate.DefaultCellStyle.Font = new Font("Microsoft Sans Serif", 10.2F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
      this.dataGrid3d.RowTemplate.Height = 35;
      this.dataGrid3d.ScrollBars = ScrollBars.None;
      this.dataGrid3d.Size = new Size(2258, 970);
      this.dataGrid3d.TabIndex = 0;
      this.dataGrid3d.CellClick += new DataGridViewCellEventHandler(this.dataGrid3d_CellClick);
      this.dataGrid3d.CellDoubleClick += new DataGridViewCellEventHandler(this.dataGrid3d_CellDoubleClick);
      this.dataGrid3d.CellEndEdit += new DataGridViewCellEventHandler(this.dataGrid3d_CellEndEdit);
      this.dataGrid3d.KeyDown += new KeyEventHandler(this.dataGrid3d_KeyDown);
      this.dataGrid3d.KeyPress += new KeyPressEventHandler(this.dataGrid3d_KeyPress);
      this.dataGrid3d.MouseDown += new MouseEventHandler(this.dataGrid3d_MouseDown);
      // 
      // lblSlip
      // 
      this.lblSlip.AutoSize = true;
      this.lblSlip.BackColor = Color.Transparent;
      this.lblSlip.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Bold);
      this.lblSlip.Location = new Point(151, 17);
      this.lblSlip.Margin = new Padding(12, 0, 12, 0);
      this.lblSlip.Name = "lblSlip";
      this.lblSlip.Size = new Size(96, 39);
      this.lblSlip.TabIndex = 7;
      this.lblSlip.Text = "RPM";
      // 
      // label2
      // 
      this.label2.AutoSize = true;
      this.label2.Font = new Font("Microsoft Sans Serif", 8.5F, FontStyle.Bold);
      this.label2.Location = new Point(23, 107);
      this.label2.Margin = new Padding(12, 0, 12, 0);
      this.label2.Name = "label2";
      this.label2.Size = new Size(82, 33);
      this.label2.TabIndex = 8;
      this.label2.Text = "MPH";
      // 
      // label8
      // 
      this.label8.AutoSize = true;
      this.label8.Location = new Point(3163, 1443);
      this.label8.Margin = new Padding(8, 0, 8, 0);
      this.label8.Name = "label8";
      this.label8.Size = new Size(49, 32);
      this.label8.TabIndex = 17;
      this.label8.Text = "Hz";
      this.label8.Visible = false;
      // 
      // label7
      // 
      this.label7.AutoSize = true;
      this.label7.Location = new Point(2915, 1565);
      this.label7.Margin = new Padding(8, 0, 8, 0);
      this.label7.Name = "label7";
      this.label7.Size = new Size(212, 32);
      this.label7.TabIndex = 16;
      this.label7.Text = "TCS Frequency";
      this.label7.Visible = false;
      // 
      // nmTCSFrequency
      // 
      this.nmTCSFrequency.Increment = new decimal(new int[] { 5, 0, 0, 0 });
      this.nmTCSFrequency.Location = new Point(2847, 1427);
      this.nmTCSFrequency.Margin = new Padding(8);
      this.nmTCSFrequency.Maximum = new decimal(new int[] { 12, 0, 0, 0 });
      this.nmTCSFrequency.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
      this.nmTCSFrequency.Name = "nmTCSFrequency";
      this.nmTCSFrequency.Size = new Size(300, 38);
      this.nmTCSFrequency.TabIndex = 15;
      this.toolTip1.SetToolTip(this.nmTCSFrequency, "How fast the TCS pulses");
      this.nmTCSFrequency.Value = new decimal(new int[] { 12, 0, 0, 0 });
      this.nmTCSFrequency.Visible = false;
      // 
      // label10
      // 
      this.label10.AutoSize = true;
      this.label10.Location = new Point(3113, 1363);
      this.label10.Margin = new Padding(8, 0, 8, 0);
      this.label10.Name = "label10";
      this.label10.Size = new Size(52, 32);
      this.label10.TabIndex = 20;
      this.label10.Text = "ms";
      this.label10.Visible = false;
      // 
      // label9
      // 
      this.label9.AutoSize = true;
      this.label9.Location = new Point(2865, 1495);
      this.label9.Margin = new Padding(8, 0, 8, 0);
      this.label9.Name = "label9";
      this.label9.Size = new Size(88, 32);
      this.label9.TabIndex = 19;
      this.label9.Text = "Delay";
      this.label9.Visible = false;
      // 
      // nmDelay
      // 
      this.nmDelay.Increment = new decimal(new int[] { 20, 0, 0, 0 });
      this.nmDelay.Location = new Point(2799, 1357);
      this.nmDelay.Margin = new Padding(8);
      this.nmDelay.Maximum = new decimal(new int[] { 500, 0, 0, 0 });
      this.nmDelay.Name = "nmDelay";
      this.nmDelay.Size = new Size(300, 38);
      this.nmDelay.TabIndex = 18;
      this.toolTip1.SetToolTip(this.nmDelay, "How long after a slip is detected the TCS kicks in");
      this.nmDelay.Value = new decimal(new int[] { 100, 0, 0, 0 });
      this.nmDelay.Visible = false;
      // 
      // btnClear
      // 
      this.btnClear.Font = new Font("Microsoft Sans Serif", 6F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
      this.btnClear.Location = new Point(2673, 379);
      this.btnClear.Margin = new Padding(8);
      this.btnClear.Name = "btnClear";
      this.btnClear.Size = new Size(216, 98);
      this.btnClear.TabIndex = 21;
      this.btnClear.Text = "clear";
      this.toolTip1.SetToolTip(this.btnClear, "Reset Trace");
      this.btnClear.UseVisualStyleBackColor = true;
      this.btnClear.Visible = false;
      this.btnClear.Click += new EventHandler(this.btnClear_Click);
      // 
      // pnlSettings
      // 
      this.pnlSettings.Controls.Add(this.groupBox1);
      this.pnlSettings.Controls.Add(this.chkLiveTracking);
      this.pnlSettings.Controls.Add(this.groupBox2);
      this.pnlSettings.Controls.Add(this.pnltractionVals);
      this.pnlSettings.Controls.Add(this.btnDwn);
      this.pnlSettings.Controls.Add(this.btnUp);
      this.pnlSettings.Enabled = false;
      this.pnlSettings.Location = new Point(22, 1223);
      this.pnlSettings.Name = "pnlSettings";
      this.pnlSettings.Size = new Size(2400, 453);
      this.pnlSettings.TabIndex = 27;
      // 
      // groupBox1
      // 
      this.groupBox1.Controls.Add(this.rbOverrideWGDC);
      this.groupBox1.Controls.Add(this.rbModifyWGDC);
      this.groupBox1.Location = new Point(1599, 24);
      this.groupBox1.Margin = new Padding(8);
      this.groupBox1.Name = "groupBox1";
      this.groupBox1.Padding = new Padding(8);
      this.groupBox1.Size = new Size(585, 226);
      this.groupBox1.TabIndex = 28;
      this.groupBox1.TabStop = false;
      this.groupBox1.Text = "Mode";
      // 
      // rbOverrideWGDC
      // 
      this.rbOverrideWGDC.AutoSize = true;
      this.rbOverrideWGDC.Location = new Point(293, 72);
      this.rbOverrideWGDC.Name = "rbOverrideWGDC";
      this.rbOverrideWGDC.Size = new Size(256, 36);
      this.rbOverrideWGDC.TabIndex = 31;
      this.rbOverrideWGDC.Text = "Override WGDC";
      this.toolTip1.SetToolTip(this.rbOverrideWGDC, "This mode commands the WGDC exactly as seen in the table");
      this.rbOverrideWGDC.UseVisualStyleBackColor = true;
      this.rbOverrideWGDC.CheckedChanged += new EventHandler(this.rbModifyWGDC_CheckedChanged);
      // 
      // rbModifyWGDC
      // 
      this.rbModifyWGDC.AutoSize = true;
      this.rbModifyWGDC.Checked = true;
      this.rbModifyWGDC.Location = new Point(27, 72);
      this.rbModifyWGDC.Name = "rbModifyWGDC";
      this.rbModifyWGDC.Size = new Size(231, 36);
      this.rbModifyWGDC.TabIndex = 30;
      this.rbModifyWGDC.TabStop = true;
      this.rbModifyWGDC.Text = "Modify WGDC";
      this.toolTip1.SetToolTip(this.rbModifyWGDC, resources.GetString("rbModifyWGDC.ToolTip"));
      this.rbModifyWGDC.UseVisualStyleBackColor = true;
      this.rbModifyWGDC.CheckedChanged += new EventHandler(this.rbModifyWGDC_CheckedChanged);
      // 
      // chkLiveTracking
      // 
      this.chkLiveTracking.AutoSize = true;
      this.chkLiveTracking.Location = new Point(1067, 283);
      this.chkLiveTracking.Name = "chkLiveTracking";
      this.chkLiveTracking.Size = new Size(319, 36);
      this.chkLiveTracking.TabIndex = 27;
      this.chkLiveTracking.Text = "Enable Live Tracking";
      this.chkLiveTracking.UseVisualStyleBackColor = true;
      this.chkLiveTracking.CheckedChanged += new EventHandler(this.chkLiveTracking_CheckedChanged);
      // 
      // groupBox2
      // 
      this.groupBox2.Controls.Add(this.chkInvert);
      this.groupBox2.Controls.Add(this.label1);
      this.groupBox2.Controls.Add(this.nmWGFrequency);
      this.groupBox2.Controls.Add(this.lblFreq);
      this.groupBox2.Location = new Point(585, 8);
      this.groupBox2.Margin = new Padding(8);
      this.groupBox2.Name = "groupBox2";
      this.groupBox2.Padding = new Padding(8);
      this.groupBox2.Size = new Size(452, 242);
      this.groupBox2.TabIndex = 26;
      this.groupBox2.TabStop = false;
      this.groupBox2.Text = "Boost Solenoid";
      // 
      // chkInvert
      // 
      this.chkInvert.AutoSize = true;
      this.chkInvert.Location = new Point(216, 122);
      this.chkInvert.Name = "chkInvert";
      this.chkInvert.Size = new Size(123, 36);
      this.chkInvert.TabIndex = 29;
      this.chkInvert.Text = "Invert";
      this.toolTip1.SetToolTip(this.chkInvert, "Inverts the state of the boost control solenoid. \r\n90% becomes 10%, and vice versa. \r\nDefault is off.");
      this.chkInvert.UseVisualStyleBackColor = true;
      this.chkInvert.CheckedChanged += new EventHandler(this.chkInvert_CheckedChanged);
      // 
      // label1
      // 
      this.label1.AutoSize = true;
      this.label1.Font = new Font("Microsoft Sans Serif", 8.1F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
      this.label1.Location = new Point(355, 55);
      this.label1.Name = "label1";
      this.label1.Size = new Size(49, 32);
      this.label1.TabIndex = 15;
      this.label1.Text = "Hz";
      // 
      // nmWGFrequency
      // 
      this.nmWGFrequency.Font = new Font("Microsoft Sans Serif", 8.1F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
      this.nmWGFrequency.Increment = new decimal(new int[] { 5, 0, 0, 0 });
      this.nmWGFrequency.Location = new Point(216, 55);
      this.nmWGFrequency.Margin = new Padding(8);
      this.nmWGFrequency.Maximum = new decimal(new int[] { 40, 0, 0, 0 });
      this.nmWGFrequency.Minimum = new decimal(new int[] { 15, 0, 0, 0 });
      this.nmWGFrequency.Name = "nmWGFrequency";
      this.nmWGFrequency.Size = new Size(128, 38);
      this.nmWGFrequency.TabIndex = 14;
      this.nmWGFrequency.TextAlign = HorizontalAlignment.Right;
      this.toolTip1.SetToolTip(this.nmWGFrequency, "The Limiter applied if RPM in table above is exceeded.\r\nDefault is 80%.");
      this.nmWGFrequency.Value = new decimal(new int[] { 40, 0, 0, 0 });
      this.nmWGFrequency.ValueChanged += new EventHandler(this.nmWGFrequency_ValueChanged);
      // 
      // lblFreq
      // 
      this.lblFreq.AutoSize = true;
      this.lblFreq.Font = new Font("Microsoft Sans Serif", 8.1F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
      this.lblFreq.Location = new Point(22, 55);
      this.lblFreq.Name = "lblFreq";
      this.lblFreq.Size = new Size(149, 32);
      this.lblFreq.TabIndex = 0;
      this.lblFreq.Text = "Frequency";
      // 
      // pnltractionVals
      // 
      this.pnltractionVals.Controls.Add(this.linkLabelTyreSizeRear);
      this.pnltractionVals.Controls.Add(this.label6);
      this.pnltractionVals.Controls.Add(this.label4);
      this.pnltractionVals.Controls.Add(this.nmABStoothCount);
      this.pnltractionVals.Controls.Add(this.linkLabelTyreSize);
      this.pnltractionVals.Controls.Add(this.label5);
      this.pnltractionVals.Location = new Point(7, 8);
      this.pnltractionVals.Margin = new Padding(8);
      this.pnltractionVals.Name = "pnltractionVals";
      this.pnltractionVals.Padding = new Padding(24);
      this.pnltractionVals.Size = new Size(562, 246);
      this.pnltractionVals.TabIndex = 11;
      this.pnltractionVals.TabStop = false;
      this.pnltractionVals.Text = "Speed Sensors";
      // 
      // linkLabelTyreSizeRear
      // 
      this.linkLabelTyreSizeRear.AutoSize = true;
      this.linkLabelTyreSizeRear.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
      this.linkLabelTyreSizeRear.Location = new Point(416, 178);
      this.linkLabelTyreSizeRear.Margin = new Padding(8, 0, 8, 0);
      this.linkLabelTyreSizeRear.Name = "linkLabelTyreSizeRear";
      this.linkLabelTyreSizeRear.Size = new Size(114, 38);
      this.linkLabelTyreSizeRear.TabIndex = 9;
      this.linkLabelTyreSizeRear.TabStop = true;
      this.linkLabelTyreSizeRear.Text = "24.3 in";
      this.linkLabelTyreSizeRear.Click += new EventHandler(this.linkLabelTyreSizeRear_Click);
      // 
      // label6
      // 
      this.label6.AutoSize = true;
      this.label6.Location = new Point(32, 178);
      this.label6.Margin = new Padding(8, 0, 8, 0);
      this.label6.Name = "label6";
      this.label6.Size = new Size(186, 32);
      this.label6.TabIndex = 8;
      this.label6.Text = "Tyre size rear";
      // 
      // label4
      // 
      this.label4.AutoSize = true;
      this.label4.Location = new Point(32, 55);
      this.label4.Margin = new Padding(8, 0, 8, 0);
      this.label4.Name = "label4";
      this.label4.Size = new Size(283, 32);
      this.label4.TabIndex = 4;
      this.label4.Text = "Sensor 2 tooth count ";
      // 
      // nmABStoothCount
      // 
      this.nmABStoothCount.Location = new Point(340, 52);
      this.nmABStoothCount.Margin = new Padding(8);
      this.nmABStoothCount.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
      this.nmABStoothCount.Name = "nmABStoothCount";
      this.nmABStoothCount.Size = new Size(188, 38);
      this.nmABStoothCount.TabIndex = 1;
      this.nmABStoothCount.TextAlign = HorizontalAlignment.Right;
      this.toolTip1.SetToolTip(this.nmABStoothCount, "This is the unpowered wheel");
      this.nmABStoothCount.Value = new decimal(new int[] { 50, 0, 0, 0 });
      this.nmABStoothCount.ValueChanged += new EventHandler(this.nmABStoothCount_ValueChanged);
      // 
      // linkLabelTyreSize
      // 
      this.linkLabelTyreSize.AutoSize = true;
      this.linkLabelTyreSize.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
      this.linkLabelTyreSize.Location = new Point(416, 120);
      this.linkLabelTyreSize.Margin = new Padding(8, 0, 8, 0);
      this.linkLabelTyreSize.Name = "linkLabelTyreSize";
      this.linkLabelTyreSize.Size = new Size(114, 38);
      this.linkLabelTyreSize.TabIndex = 7;
      this.linkLabelTyreSize.TabStop = true;
      this.linkLabelTyreSize.Text = "24.3 in";
      this.linkLabelTyreSize.LinkClicked += new LinkLabelLinkClickedEventHandler(this.linkLabelTyreSize_LinkClicked);
      // 
      // label5
      // 
      this.label5.AutoSize = true;
      this.label5.Location = new Point(32, 118);
      this.label5.Margin = new Padding(8, 0, 8, 0);
      this.label5.Name = "label5";
      this.label5.Size = new Size(129, 32);
      this.label5.TabIndex = 6;
      this.label5.Text = "Tyre size";
      // 
      // btnDwn
      // 
      this.btnDwn.Location = new Point(1067, 146);
      this.btnDwn.Margin = new Padding(8);
      this.btnDwn.Name = "btnDwn";
      this.btnDwn.Size = new Size(504, 108);
      this.btnDwn.TabIndex = 14;
      this.btnDwn.Text = "▼";
      this.btnDwn.UseVisualStyleBackColor = true;
      this.btnDwn.Click += new EventHandler(this.btnDwn_Click);
      // 
      // btnUp
      // 
      this.btnUp.Location = new Point(1067, 24);
      this.btnUp.Margin = new Padding(8);
      this.btnUp.Name = "btnUp";
      this.btnUp.Size = new Size(504, 108);
      this.btnUp.TabIndex = 13;
      this.btnUp.Text = "▲";
      this.btnUp.UseVisualStyleBackColor = true;
      this.btnUp.Click += new EventHandler(this.btnUp_Click);
      // 
      // timer1General
      // 
      this.timer1General.Interval = 1000;
      this.timer1General.Tick += new EventHandler(this.Timer1General_Tick);
      // 
      // timerRpmTrack
      // 
      this.timerRpmTrack.Interval = 1;
      this.timerRpmTrack.Tick += new EventHandler(this.TimerRpmTrack_Tick);
      // 
      // toolTip1
      // 
      this.toolTip1.AutoPopDelay = 10000;
      this.toolTip1.InitialDelay = 500;
      this.toolTip1.ReshowDelay = 100;
      // 
      // timerTrackRenable
      // 
      this.timerTrackRenable.Interval = 7000;
      this.timerTrackRenable.Tick += new EventHandler(this.timerTrackRenable_Tick);
      // 
      // timerSTatusChange
      // 
      this.timerSTatusChange.Interval = 1500;
      this.timerSTatusChange.Tick += new EventHandler(this.timerSTatusChange_Tick);
      // 
      // timerUpload
      // 
      this.timerUpload.Interval = 1000;
      this.timerUpload.Tick += new EventHandler(this.timerUpload_Tick);
      // 
      // CtlBoost3d
      // 
      this.AutoScaleDimensions = new SizeF(240F, 240F);
      this.AutoScaleMode = AutoScaleMode.Dpi;
      this.Controls.Add(this.pnlMain);
      this.Margin = new Padding(8);
      this.Name = "CtlBoost3d";
      this.Size = new Size(2462, 1744);
      this.Load += new EventHandler(this.Ctltable3d_Load);
      this.pnlMain.ResumeLayout(false);
      this.pnlMain.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.dataGridRPMrows)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.dataGridMap)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.dataGrid3d)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.nmTCSFrequency)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.nmDelay)).EndInit();
      this.pnlSettings.ResumeLayout(false);
      this.pnlSettings.PerformLayout();
      this.groupBox1.ResumeLayout(false);
      this.groupBox1.PerformLayout();
      this.groupBox2.ResumeLayout(false);
      this.groupBox2.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.nmWGFrequency)).EndInit();
      this.pnltractionVals.ResumeLayout(false);
      this.pnltractionVals.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.nmABStoothCount)).EndInit();
      this.ResumeLayout(false);
    }

    #endregion
}
}
