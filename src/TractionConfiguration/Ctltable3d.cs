/*
 * Shows a table of values from 0 to 100 as a grid (dataGrid3d), with a row axis grid
 * (dataGridRPMrows) and a column axis grid (dataGridMap), and sends each change to the device
 * through parent.serialCom. LoadSettings copies Form1.TractionSettings into the setting controls,
 * then calls LoadTables to fill the three grids. IsDataLoaded stays false until loading ends and
 * blocks EndEdit and every send, so value-changed events raised while loading send nothing.
 * EndEdit is the single path from the grids back into table3d, rpmRows, mapCols, the shared
 * settings and the device. While SmartTracking is true, timerRpmTrack moves the current cell to
 * the entry nearest the live readings; user actions clear the flag and timerTrackRenable sets it
 * again.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using TractionConfiguration.DataStructure;

namespace TractionConfiguration
{
    public partial class Ctltable3d : UserControl
    {
        /// <summary>
        /// Signature of loadDataHandler, which BtnRead_Click raises; timer1General keeps raising it
        /// every second until IsDataLoaded becomes true.
        /// </summary>
        public delegate void LoadDataHandler();        
        
        
        public DataGridViewCell previousCell = null;
        public bool tractionTableConverted = false;
        /// <summary>
        /// Cleared at the start of LoadSettings and set at its end. EndEdit, the upload timer and
        /// every ValueChanged handler check it before sending, so assigning control values during a
        /// load sends nothing to the device.
        /// </summary>
        public bool IsDataLoaded = false;
        /// <summary>
        /// Table being edited. LoadSettings assigns it from Form1.TractionSettings.tractionTable
        /// when table3DType is traction, and EndEdit writes clamped grid values into its mapTable.
        /// </summary>
        public Table3d table3d;
        /// <summary>
        /// Chooses which shared table LoadSettings loads and which panel ReadSettings shows; only
        /// the traction case is handled.
        /// </summary>
        public Table3dType table3DType;
        public decimal rpm = 0;
        public decimal map = 0;
        
        /// <summary>
        /// Pixel width given to every column of dataGrid3d and dataGridMap, so each axis value sits
        /// above its table column.
        /// </summary>
        private const int colWidth = 60;
        /// <summary>
        /// Grid dimensions come from Table3d, so the DataTables, the axis arrays and the ColorCells
        /// loops all share the same size.
        /// </summary>
        private static int COLS = Table3d.Cols;
        private static int ROWS = Table3d.Rows;
        /// <summary>
        /// Main form, found by name among the open forms. Serial access, status label and menu
        /// items all go through it, and it stays null if no form of that name is open.
        /// </summary>
        public Form1 parent = null;

        /// <summary>
        /// Local copies of the two axes. ReadrpmRows and ReadMAP fill them, EndEdit refills them
        /// from the grids, the axis CellEndEdit handlers restore invalid entries from them, and
        /// TimerRpmTrack_Tick searches them for the nearest value.
        /// </summary>
        public short[] rpmRows = new short[ROWS];
        public short[] mapCols = new short[COLS];
        /// <summary>
        /// Row and column most recently highlighted by TimerRpmTrack_Tick.
        /// </summary>
        public int prevRow = 0;
        public int prevCol = 0;
        /// <summary>
        /// First argument to SendSettingsSerial for full-table sends (EndEdit, upload,
        /// timerUpload); the single-setting handlers pass 0 instead.
        /// </summary>
        public int tablemode = 1;

        /// <summary>
        /// When true, TimerRpmTrack_Tick moves the selection to follow live data. Clicks, edits and
        /// the up/down buttons set it false so the selection the user is working on stays put.
        /// </summary>
        public bool SmartTracking = true;
        /// <summary>
        /// Set once the user accepts the retard warning in nmMaxRetard_ValueChanged, so the prompt
        /// is not shown again for this control instance.
        /// </summary>
        private bool retardMaxWarned;
        /// <summary>
        /// Remembers whether live tracking was on when an axis cell edit began. The CellBeginEdit
        /// handlers uncheck chkLiveTracking, and the CellEndEdit handlers check it again when this
        /// is true.
        /// </summary>
        private bool autoReenableLiveTracking;
        private bool cellMouseDown;

        public event LoadDataHandler loadDataHandler;
        

        public Ctltable3d()
        {
            // The runtime layout is built only outside design mode.
            if (!DesignMode) InitializeComponent();
            
            try
            {
                // Indexing OpenForms by name returns null when no such form is open; the empty
                // catch covers a form of that name that is not a Form1, leaving parent null.
                parent = (Form1)Application.OpenForms["Form1"];
            }catch
            {
                
            }


            // The status and re-enable timers start here; timer1General and timerRpmTrack start
            // later in Ctltable3d_Load.
            if (DesignMode)
            {
                timer1General.Enabled = timerRpmTrack.Enabled = timerSTatusChange.Enabled = timerTrackRenable.Enabled = false;
            }
            else
            {
                timerSTatusChange.Enabled = timerTrackRenable.Enabled = true;
            }
        }

        /// <summary>
        /// Builds a DataTable of COLS untyped columns and ROWS rows from table3d.mapTable, binds
        /// it, then sets widths and colours. Each cell holds the string form of its byte, which is
        /// why the handlers below parse cell.Value.ToString() rather than casting it.
        /// </summary>
        public void Read3D()
        {
            DataTable dt = new DataTable();

            for (int i = 0; i < COLS; i++)
            {
                dt.Columns.Add();
            }

            for (int i = 0; i < ROWS; i++)
            {
                DataRow row = dt.NewRow();
                for (int j = 0; j < COLS; j++)
                {
                    row[j] = table3d.mapTable[i,j].ToString();
                }
                dt.Rows.Add(row);
            }

            dataGrid3d.DataSource = dt;

            foreach (DataGridViewColumn dgvc in dataGrid3d.Columns)
            {
                dgvc.Width = colWidth;
            }

            dataGrid3d.Refresh();
            // Colouring runs after binding because the cells it styles exist only once DataSource
            // is set.
            ColorCells();

        }

        /// <summary>
        /// Gives each cell a background from Helpers.GetBackColorGradient over the range 0 to 100.
        /// Nothing is done until columns exist, and the loops use COLS and ROWS, so the bound grid
        /// must have at least that many columns and rows.
        /// </summary>
        private void ColorCells()
        {
            if (dataGrid3d.Columns.Count > 0)
            {
                for (int col = 0; col < COLS; col++)
                {
                    for (int row = 0; row < ROWS; row++)
                    {
                        dataGrid3d.Rows[row].Cells[col].Style.BackColor = Helpers.GetBackColorGradient(dataGrid3d.Rows[row].Cells[col].Value, 0, 100);
                    }
                }
            }
        }
        /// <summary>
        /// Recolours one cell from its value; a null cell or a DBNull value is skipped, so a cell
        /// without a value keeps its current colour.
        /// </summary>
        public void ColorLastCell(DataGridViewCell cell)
        {
            if (cell == null) return;
            if (cell.Value == DBNull.Value) return;

            cell.Style.BackColor = Helpers.GetBackColorGradient(cell.Value, 0, 100);
        }

        /// <summary>
        /// Fills the one-column RPM grid from table3d.RPMrows, copying each value into rpmRows on
        /// the way, and returns that same array.
        /// </summary>
        public short[] ReadrpmRows()
        {
            DataTable dt = new DataTable();


            dt.Columns.Add("RPM");

            for (int i = 0; i < rpmRows.Length; i++)
            {
                DataRow row = dt.NewRow();
                row[0] = table3d.RPMrows[i].ToString();
                rpmRows[i] = table3d.RPMrows[i];
                dt.Rows.Add(row);
            }

            dataGridRPMrows.DataSource = dt;

            dataGridRPMrows.Columns[0].Width = 45;
     

            return rpmRows;
        }

        private void MethanolDuty_Load(object sender, EventArgs e)
        {
            BtnRead_Click(null, null);
            EnableReadWriteButtons();
        }

      
        /// <summary>
        /// Fills the row axis, the table and the column axis, then sets panel visibility;
        /// LoadSettings calls it after table3d has been assigned.
        /// </summary>
        public void LoadTables()
        {
            ReadrpmRows();
            Read3D();
            ReadMAP();
            ReadSettings();
        }

        /// <summary>
        /// A traction table shows the speed sensor group; any other type hides the whole settings
        /// panel.
        /// </summary>
        private void ReadSettings()
        {

            switch (table3DType)
            {
                case Table3dType.traction:
                    pnltractionVals.Visible = true;
                    break;
                default:
                    pnlSettings.Visible = false;
                    break;
            }
        }

        /// <summary>
        /// Builds a one-row DataTable for the column axis from table3d.mapCols and copies each
        /// value into mapCols. These cells hold numbers rather than strings, so the axis handlers
        /// convert them with Convert.ToInt32.
        /// </summary>
        private void ReadMAP()
        {
            DataTable dt = new DataTable();

            for (int i = 0; i < mapCols.Length; i++)
            {
                dt.Columns.Add();
            }
            DataRow row = dt.Rows.Add();
            for (int col = 0; col < mapCols.Length; col++)
            {
                row[col] = table3d.mapCols[col];
                mapCols[col] = table3d.mapCols[col];
            }

            dataGridMap.DataSource = dt;
            dataGridMap.Columns[0].Width = 100;
            foreach (DataGridViewColumn dgvc in dataGridMap.Columns)
            {
                dgvc.Width = colWidth;
            }
        }

        /// <summary>
        /// A finished edit of a table cell: cell (0,0) is forced to 0, and any value that does not
        /// parse as an int or is above short.MaxValue is replaced with the stored mapTable value.
        /// For example "abc" or "40000" revert, while "150" stays in the grid but EndEdit stores it
        /// as 100.
        /// </summary>
        private void dataGrid3d_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex == 0 && e.ColumnIndex == 0)
            {
                dataGrid3d.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = 0;
            }
            try
            {
                if (int.Parse(dataGrid3d.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString()) > short.MaxValue)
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
            return;
        }

        /// <summary>
        /// Copies all three grids back into the model and sends them. Each table value is parsed as
        /// a double, rounded to an int, clamped to 0..100 and stored as a byte; the axes are parsed
        /// as shorts. The axis arrays are then assigned to the shared traction table and the whole
        /// settings object is sent.
        /// </summary>
        public void EndEdit()
        {
            if (!IsDataLoaded) return;

            int rows = dataGrid3d.Rows.Count;
            int cols = dataGrid3d.Columns.Count;

            for (int i = 0; i < rows; i++)
            {
                for (int j = 0; j < cols; j++)
                {
                    // Convert.ToInt32 on a double rounds half to even, so "48.5" becomes 48 and
                    // "49.5" becomes 50; InterpolateRows can leave such one-decimal values in the
                    // grid.
                    int valtable = Convert.ToInt32( double.Parse(dataGrid3d.Rows[i].Cells[j].Value.ToString()));
                    if (valtable < 0)
                    {
                        valtable = 0;
                    }

                    if(valtable > 100)
                    {
                        valtable = 100;
                    }
                    table3d.mapTable[i, j] = byte.Parse(valtable.ToString());
                }
            }

            for (int j = 0; j < rows; j++)
            {
                // The row count of dataGrid3d is used here, so the RPM grid must have at least as
                // many rows. No fallback is applied; DataGridRPMrows_CellEndEdit_1 puts invalid
                // entries back before calling this.
                rpmRows[j] = short.Parse(dataGridRPMrows.Rows[j].Cells[0].Value.ToString());
            }

            for (int j = 0; j < cols; j++)
            {
                try
                {
                    // A column axis cell that does not parse as a short is stored as 0.
                    mapCols[j] = short.Parse(dataGridMap.Rows[0].Cells[j].Value.ToString());
                }catch
                {
                    mapCols[j] = 0;
                }
            }

            // The arrays themselves are assigned, so the shared settings and this control then
            // hold the same array objects, and later changes to rpmRows or mapCols reach the
            // settings without another assignment.
            Form1.TractionSettings.tractionTable.mapCols = mapCols;
            Form1.TractionSettings.tractionTable.RPMrows = rpmRows;


            if (IsDataLoaded) parent.serialCom.SendSettingsSerial(tablemode, Form1.TractionSettings,"QUICK_SETTINGS|");


            // Every edit stops live tracking so the selection stays where the user left it;
            // timerTrackRenable may turn it back on.
            SmartTracking = false;
            
        }

        /// <summary>
        /// Shift+Up or Shift+Plus raises each selected cell by 1, stopping at 100; Shift+Down or
        /// Shift+Minus lowers it by 1, stopping at 0. &amp;&amp; binds tighter than ||, so Shift is
        /// needed with either key. Ctrl+V pastes tab- and newline-separated numbers starting at the
        /// current cell.
        /// </summary>
        private void dataGrid3d_KeyDown(object sender, KeyEventArgs e)
        {
            if (DesignMode) return;

            if (e.KeyCode == Keys.Up && e.Modifiers == Keys.Shift || e.KeyCode == Keys.Oemplus && e.Modifiers == Keys.Shift)
            {

                foreach (DataGridViewCell cell in dataGrid3d.SelectedCells)
                {
                    // A cell already at 100 or more is skipped, so repeated presses settle at 100.
                    if (int.Parse(cell.Value.ToString()) >= 100) continue;

                    cell.Value = 1 + int.Parse(cell.Value.ToString());
                    cell.Style.BackColor = Helpers.GetBackColorGradient(cell.Value, 0, 100);
                    e.SuppressKeyPress = true;
                    cell.Style.BackColor = Helpers.GetBackColorGradient(cell.Value, 0, 100);
                }

                EndEdit();
            }

            if (e.KeyCode == Keys.Down && e.Modifiers == Keys.Shift || e.KeyCode == Keys.OemMinus && e.Modifiers == Keys.Shift)
            {

                foreach (DataGridViewCell cell in dataGrid3d.SelectedCells)
                {
                    if (int.Parse(cell.Value.ToString()) <= 0) continue;

                    cell.Value = -1 + int.Parse(cell.Value.ToString());
                    e.SuppressKeyPress = true;
                    cell.Style.BackColor = Helpers.Rainbow(100, Convert.ToInt32(cell.Value));
                }

                EndEdit();
            }

            // Each pasted line goes one row further down and starts again at the current column. A
            // value that is not a byte from 0 to 255 raises FormatException or OverflowException,
            // stops the paste at that point and shows the message; a target outside the grid
            // throws ArgumentOutOfRangeException and is skipped.
            if ((e.Control && e.KeyCode == Keys.V))
            {
                try
                {
                    string s = Clipboard.GetText().TrimEnd();
                    // Lines copied from a spreadsheet end in "\r\n"; the leftover '\r' is accepted
                    // because byte.Parse with the default Integer style allows trailing white
                    // space.
                    string[] lines = s.Split('\n');
                    int iRow = dataGrid3d.CurrentCell.RowIndex;
                    int iCol = dataGrid3d.CurrentCell.ColumnIndex;

                    for (int i = 0; i < lines.Length; i++)
                    {
                        string[] cells = lines[i].Split('\t');
                        int numCells = cells.Length;

                        iCol = dataGrid3d.CurrentCell.ColumnIndex;
                        for (int j = 0; j < numCells; j++)
                        {
                            try
                            {
                                dataGrid3d[iCol, iRow].Value = byte.Parse(cells[j]);
                            }
                            catch (ArgumentOutOfRangeException)
                            {

                            }
                            iCol++;
                        }
                        iRow++;
                    }

                }
                catch (Exception ex) when (ex is FormatException || ex is OverflowException)
                {
                    MessageBox.Show("Error pasting copied values. Ensure only numbers are copied", "Error Pasting");
                }
                // Runs even after a failed paste, so any values already written are still clamped,
                // stored and sent.
                EndEdit();
            }

        }

        /// <summary>
        /// Typed characters act as commands on the selection: '\' interpolates across it, '/'
        /// halves each selected cell, '=' opens the value dialog and a digit opens it prefilled
        /// with that digit. Every key press ends with EndEdit, so it sends the table when data is
        /// loaded, and with ColorCells.
        /// </summary>
        private void dataGrid3d_KeyPress(object sender, KeyPressEventArgs e)
        {

            if (DesignMode) return;
            if (e.KeyChar == '\\')
            {

                InterpolateXY(dataGrid3d, null);
            }
            if (e.KeyChar == '/')
            {
                foreach (DataGridViewCell cell in dataGrid3d.SelectedCells)
                {
                    // Integer division rounds down, so 37 becomes 18.
                    cell.Value = Convert.ToInt32(cell.Value) / 2;
                }
            }
            if (e.KeyChar == '=')
            {

                EditCells(sender, 100, true);
            }

            // Matches '0' to '9', the characters between '/' and ':'; subtracting 48 turns '7'
            // (code 55) into 7.
            if (e.KeyChar > '/' && e.KeyChar < ':')
            {
                EditCells(sender, 100, true, (e.KeyChar) - 48);
            }

            EndEdit();

            ColorCells();
        }

        /// <summary>
        /// Sets the grid height to the sum of its row heights plus 5 pixels, so every row fits
        /// without scroll bars; for example 20 rows of 35 pixels give 705.
        /// </summary>
        private void dataGrid3d_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {

            if (DesignMode) return;
            DataGridView dgv = (DataGridView)sender;
            int totalheight = 5;
            foreach (DataGridViewRow row in dgv.Rows)
            {
                totalheight += row.Height;
            }
            dgv.Height = totalheight;

        }
        private void dataGridrpmRows_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            DataGridView dgv = (DataGridView)sender;
            int totalheight = 5;
            foreach (DataGridViewRow row in dgv.Rows)
            {
                totalheight += row.Height;
            }
            dgv.Height = totalheight;

        }

        /// <summary>
        /// Double-clicking a table cell opens the value dialog for the current selection.
        /// </summary>
        private void dataGrid3d_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            EditCells(sender, 100, true);
        }

        /// <summary>
        /// Asks for one value with InputBox and writes it to every selected cell of the sending
        /// grid. A val of -1 means no key started the dialog, so it is prefilled from the first
        /// selected cell; otherwise it is prefilled with val and keypressPrompted is set.
        /// Cancelling changes nothing; on OK the cells are set and EndEdit stores and sends them.
        /// </summary>
        private void EditCells(object sender, int max = 100, bool colorCells = false, int val = -1)
        {
            DataGridView dgv1 = sender as DataGridView;
            InputBox inputBox = new InputBox();
            inputBox.numericUpDown1.Maximum = max;
            if (val > -1)
            {
                inputBox.value = val;
                inputBox.keypressPrompted = true;
            }
            else
            {
                inputBox.value = Convert.ToInt32(dgv1.SelectedCells[0].Value);
            }
            if (inputBox.ShowDialog() != DialogResult.OK) return;

            decimal num = inputBox.value;

            foreach (DataGridViewCell cell in dgv1.SelectedCells)
            {
                cell.Value = (int)num;

                if (colorCells)
                {
                    cell.Style.BackColor = Helpers.GetBackColorGradient(cell.Value, 0, 100);
                }
            }
            EndEdit();
        }

        /// <summary>
        /// Reopens the serial link on parent.COMPort and sends all settings. The data timer is
        /// stopped and isUploading set for the length of the send, and both are restored afterwards
        /// whatever the result. When data is not yet loaded nothing is sent and the status shows
        /// "Upload Failed".
        /// </summary>
        private void btnUpload_Click(object sender, EventArgs e)
        {
            if ((parent.serialCom != null && parent.serialCom.port != null))
            {
                parent.serialCom.port.Close();
            }

            parent.serialCom = new SerialCom(parent.COMPort);
            parent.dataTimer1.Enabled = false;
            parent.isUploading = true;
            parent.lblStatus.Text = "Uploading";
            parent.lblStatus.BackColor = Color.FromKnownColor(KnownColor.Control);
            // For a traction table the edited table is put into the shared settings before
            // sending.
            if(table3DType == Table3dType.traction)
            {
                Form1.TractionSettings.tractionTable = table3d;
            }
            

            var success = false;
            if (IsDataLoaded) success = parent.serialCom.SendSettingsSerial(tablemode, Form1.TractionSettings,"QUICK_SETTINGS|");


            if (success)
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

        private void MethanolDuty_Shown(object sender, EventArgs e)
        {
            if (DesignMode) return;
            ColorCells();
       }

        private void BtnRead_Click(object sender, EventArgs e)
        {
            // Raises loadDataHandler for whoever performs the load.
            loadDataHandler();
        }

        public virtual void LoadSettings()
        {
            LoadSettings(true);
        }

        public virtual void LoadSettings(bool fromDevice)
        {
            // Loading needs a frm3DTable host, because the menu items set below are reached
            // through a cast of ParentForm to that type.
            if (ParentForm is frm3DTable == false) return;

            IsDataLoaded = false;
            var loadDataFromDevice = true;
            // timer1General is paused during the load so its tick cannot start another load part
            // way through, and restarted below.
            if (timer1General.Enabled)
            {
                timer1General.Enabled = false;
            }

            try
            {
                // With no serial object nothing is loaded and IsDataLoaded stays false, so
                // timer1General retries the load each second.
                if (parent.serialCom != null)
                {
               
                    switch (table3DType)
                    {
                        case Table3dType.traction:
                            table3d = Form1.TractionSettings.tractionTable;
                            break;
                    }

                    // A stored -1 is shown as 0.
                    nmABStoothCount.Value = Form1.TractionSettings.absToothCount == -1 ? 0 : Form1.TractionSettings.absToothCount;
                    nmVSStoothCount.Value =  Form1.TractionSettings.speedSensorToothCount == -1 ? 0 : Form1.TractionSettings.speedSensorToothCount;
                    // Stored values below a control's Minimum are raised to it, because assigning
                    // a NumericUpDown a value outside its Minimum..Maximum range throws
                    // ArgumentOutOfRangeException.
                    nmTCSFrequency.Value = Form1.TractionSettings.frequency < nmTCSFrequency.Minimum ? nmTCSFrequency.Minimum : Form1.TractionSettings.frequency;
                    nmDelay.Value = Form1.TractionSettings.delayBeforeAction < nmDelay.Minimum ? nmDelay.Minimum : Form1.TractionSettings.delayBeforeAction;
                    linkLabelTyreSize.Text = Form1.TractionSettings.wheelSize.ToString();
                    linkLabelTyreSizeRear.Text = Form1.TractionSettings.wheelSizeRear.ToString();
                    nmTrim.Value = (decimal)Form1.TractionSettings.frontWheelTrim < nmTrim.Minimum ? nmTrim.Minimum : (decimal)Form1.TractionSettings.frontWheelTrim;
                    
                    parent.lblTrim.Visible = Form1.TractionSettings.TrimPotEnabled == 1;
                    parent.enableTrimPotToolStripMenuItem.Checked = (ParentForm as frm3DTable).enableTrimToolStripMenuItem.Checked = Form1.TractionSettings.TrimPotEnabled == 1;
                    // Modes 1 to 5 each tick one menu item; any other mode leaves all five
                    // unticked.
                    parent.frmtraction3D.rearVsFrontWheelSpeedToolStripMenuItem.Checked = Form1.TractionSettings.Mode == 1;
                    parent.frmtraction3D.rPMSlewRateToolStripMenuItem.Checked = Form1.TractionSettings.Mode == 2;
                    parent.frmtraction3D.rPMSlewRateBToolStripMenuItem.Checked = Form1.TractionSettings.Mode == 3;
                    parent.frmtraction3D.vSSSlewRateToolStripMenuItem.Checked = Form1.TractionSettings.Mode == 4;
                    parent.frmtraction3D.multiStepToolStripMenuItem.Checked = Form1.TractionSettings.Mode == 5;
                    parent.frmtraction3D.useOutputAsICMOutToolStripMenuItem.Checked = Form1.TractionSettings.OutputMode == OutputMode.ASICM;
                    trkRetardvsCut.Value = (Form1.TractionSettings.CutvsRetard == -1 ? 0 : Form1.TractionSettings.CutvsRetard);
                    nmMaxRetard.Value = (Form1.TractionSettings.MaxRetard == -1 ? 0 : Form1.TractionSettings.MaxRetard);
                    // A stored minimum below 3000 is shown as 3000.
                    nmMinRPM.Value = Form1.TractionSettings.MinRpm < 3000 ? 3000 : Form1.TractionSettings.MinRpm;
                    // A stored value of 0 is shown as 4.
                    nmRPMMult.Value = (int)Form1.TractionSettings.RPMNumCyl ==0 ? 4 : (int)Form1.TractionSettings.RPMNumCyl;
                    (ParentForm as frm3DTable).enableRetardToolStripMenuItem.Checked = pnlRetard.Visible = Form1.TractionSettings.RetardEnabled == 1;
                    // The axis label depends on Mode, which has just been read.
                    AdjustRateLabel();
                    LoadTables();

                    IsDataLoaded = true;
                }
                if (loadDataFromDevice) timer1General.Enabled = true;

            }
            catch (Exception e)
            {
                // On any exception the message is shown and IsDataLoaded stays false, so
                // timer1General attempts the load again.
                MessageBox.Show(e.ToString());
            }
        }

        /// <summary>
        /// Labels the column axis by Mode: 2 and 3 mean RPM per second, 4 mean MPH per second, 5
        /// mean RPM, and any other value means slip percent. TimerRpmTrack_Tick picks its column
        /// reading with the same Mode tests, so the two must be changed together.
        /// </summary>
        public virtual void AdjustRateLabel()
        {
            if (Form1.TractionSettings.Mode == 2 || Form1.TractionSettings.Mode == 3)
            {
                lblSlip.Text = "Slew Rate (RPM/s)";
                toolTip1.SetToolTip(lblSlip, "Slew rate is how fast the engine speed increasing");
            }else if(Form1.TractionSettings.Mode == 4)
            {
                lblSlip.Text = "MPH/sec ";
                toolTip1.SetToolTip(lblSlip, "Acceleration");
            }
            else if (Form1.TractionSettings.Mode == 5)
            {
                lblSlip.Text = "RPM";
                toolTip1.SetToolTip(lblSlip, "RPM");
            }
            else
            {
                lblSlip.Text = "Slip %";
                toolTip1.SetToolTip(lblSlip, "Difference in speed between front and rear");
            }
        }

        /// <summary>
        /// Fires every 1000 ms and asks for a load until IsDataLoaded becomes true.
        /// </summary>
        private void Timer1General_Tick(object sender, EventArgs e)
        {
            if (DesignMode) return;
            EnableReadWriteButtons();
            if (!IsDataLoaded)
            {
                BtnRead_Click(null, null);
            }
        }

        /// <summary>
        /// Moves the highlighted cell to follow live data. The row reading comes from GetTrueVSS
        /// and is stored in the field rpm; the column reading depends on Mode. Each is matched to
        /// the nearest axis entry, the current cell of all three grids is moved there, and the
        /// latest readings are copied into LastDataRow for logging.
        /// </summary>
        public virtual void TimerRpmTrack_Tick(object sender, EventArgs e)
        {

            if (!SmartTracking) return;
            if (DesignMode) return;
            if (dataGrid3d.Columns.Count < 1) return;
            if (parent.serialCom == null || !parent.serialCom.Connected) return;
            rpm = parent.serialCom.GetTrueVSS();

            // Mode 0 and 1 both track slip percent.
            if (Form1.TractionSettings.Mode <= 1)
            {
                map = parent.serialCom.GetSlipPercent();
            }else if (Form1.TractionSettings.Mode == 2 || Form1.TractionSettings.Mode == 3)
            {
                map = parent.serialCom.RPMsec;
            }else if (Form1.TractionSettings.Mode == 4){
                map = parent.serialCom.MphRate;
            }else if (Form1.TractionSettings.Mode == 5){
                map = parent.serialCom.GetRPM();
            }
            

            // The cast truncates toward zero, so a reading of 7.9 is matched as 7.
            var intmap = (int)map;

            var rpms = rpmRows.ToList();
            // Nearest entry by absolute distance; OrderBy keeps ties in array order, so the
            // earlier entry wins. With rows 0, 10, 20, 30 and a reading of 14 the distances are
            // 14, 4, 6, 16, so 10 (row 1) is chosen.
            var closestRPM = rpms.Select(n =>
            new
            {
                n,
                distance = Math.Abs(n - rpm)
            }).OrderBy(p => p.distance).First().n;

            // FindIndex returns the first position holding that value, so of two equal axis
            // entries the upper row is always used.
            var rowToHighlight = Array.FindIndex(rpmRows, x => x == closestRPM);

            var maps = mapCols.ToList();
            var closestMap = maps.Select(n =>
            new
            {
                n,
                distance = Math.Abs(n - intmap)
            }).OrderBy(p => p.distance).First().n;

            var colToHighlight = Array.FindIndex(mapCols, x => x == closestMap);

            try
            {
                // Any exception while recolouring abandons this tick before the selection moves.
                ColorLastCell(previousCell);
            }
            catch (Exception )
            {
                return;
            }

         
            // Setting CurrentCell also selects it, which is how the table, row axis and column
            // axis all show the same position; dataGrid3d_Paint then tints the table cell.
            dataGrid3d.CurrentCell = dataGrid3d.Rows[rowToHighlight].Cells[colToHighlight];
            dataGridMap.CurrentCell = dataGridMap.Rows[0].Cells[colToHighlight];
            dataGridRPMrows.CurrentCell = dataGridRPMrows.Rows[rowToHighlight].Cells[0];
            prevRow = rowToHighlight;
            prevCol = colToHighlight;

            //Record data for logger
            LastDataRow.Duty = dataGrid3d.Rows[rowToHighlight].Cells[colToHighlight].Value.ToString();
            LastDataRow.RPM = parent.serialCom.GetRPM().ToString();
            LastDataRow.MPH = parent.serialCom.GetTrueVSS().ToString();
            LastDataRow.DrivenMPH = parent.serialCom.GetDrivenVSS().ToString();
            LastDataRow.Slip = parent.serialCom.GetSlipPercent().ToString();
            // Elapsed time since Form1.logStartTime, rather than the clock time, is logged.
            LastDataRow.Time = DateTime.Now - Form1.logStartTime;
            LastDataRow.MPHs = parent.serialCom.MphRate.ToString();
            LastDataRow.RPMs = parent.serialCom.RPMsec.ToString();
            LastDataRow.Accel = parent.serialCom.GetAccel().ToString();
            LastDataRow.Trim = parent.serialCom.GetTrim().ToString();


        }

        /// <summary>
        /// Accepts a row axis edit only if it parses as a short and is not below the row above;
        /// equal values pass. For example, with 2000 above, entering 1800 shows the message and
        /// restores the previous value, and EndEdit does not run.
        /// </summary>
        public virtual void DataGridRPMrows_CellEndEdit_1(object sender, DataGridViewCellEventArgs e)
        {
            if (!short.TryParse(Convert.ToString(dataGridRPMrows.Rows[e.RowIndex].Cells[e.ColumnIndex].Value), out _))
                dataGridRPMrows.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = rpmRows[e.RowIndex];
            if(e.RowIndex > 0 && Convert.ToInt32(dataGridRPMrows.Rows[e.RowIndex].Cells[e.ColumnIndex].Value) < Convert.ToInt32(dataGridRPMrows.Rows[e.RowIndex - 1].Cells[e.ColumnIndex].Value))
            {
                MessageBox.Show("The RPM you edit cannot be less than the previous RPM");
                dataGridRPMrows.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = rpmRows[e.RowIndex];
                return;
            }
       
            EndEdit();

            // Live tracking is switched back on only if it was on when this edit began.
            if (autoReenableLiveTracking)
            {
                timerTrackRenable.Enabled = chkLiveTracking.Checked = true;
            }
         

        }

        /// <summary>
        /// Accepts a column axis edit only if it parses as an int, is not below the cell to its
        /// left and fits in a short. For example, 40000 is refused because mapCols is a short
        /// array; a refused value is restored from mapCols without calling EndEdit.
        /// </summary>
        public virtual void dataGridMap_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (!int.TryParse(Convert.ToString(dataGridMap.Rows[e.RowIndex].Cells[e.ColumnIndex].Value), out _))
                dataGridMap.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = mapCols[e.ColumnIndex];

            if (e.ColumnIndex > 0 && Convert.ToInt32(dataGridMap.Rows[e.RowIndex].Cells[e.ColumnIndex].Value) < Convert.ToInt32(dataGridMap.Rows[e.RowIndex].Cells[e.ColumnIndex - 1].Value))
            {
                MessageBox.Show("The value of the cell you just changed cannot be less than the previous cell");
                dataGridMap.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = mapCols[e.ColumnIndex];
                return;
            }

            if(Convert.ToInt32(dataGridMap.Rows[e.RowIndex].Cells[e.ColumnIndex].Value) > short.MaxValue)
            {
                MessageBox.Show("The value you entered (" + dataGridMap.Rows[e.RowIndex].Cells[e.ColumnIndex].Value?.ToString() + ") is too large.");
                dataGridMap.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = mapCols[e.ColumnIndex];
                return;
            }

            EndEdit();

            if (autoReenableLiveTracking)
            {
                timerTrackRenable.Enabled = chkLiveTracking.Checked = true;
            }
        }

        /// <summary>
        /// The load-retry and tracking timers start only once the control is loaded at run time.
        /// </summary>
        private void Ctltable3d_Load(object sender, EventArgs e)
        {
            if (DesignMode) return;

            timer1General.Enabled = timerRpmTrack.Enabled = true;
        }

        /// <summary>
        /// In the row axis, '\' spaces the selected values evenly between the lowest and highest;
        /// '=' opens the value dialog with a limit of short.MaxValue. Every key press ends with
        /// EndEdit.
        /// </summary>
        private void dataGridRPMrows_KeyPress(object sender, KeyPressEventArgs e)
        {

            if (DesignMode) return;
            if (e.KeyChar == '\\')
            {
                double c = dataGridRPMrows.SelectedCells.Count;
                double max = 0;
                double min = 1000000;

                foreach (DataGridViewCell cell in dataGridRPMrows.SelectedCells)
                {
                    if (Convert.ToInt32(cell.Value) > max) max = Convert.ToInt32(cell.Value);
                    if (Convert.ToInt32(cell.Value) < min) min = Convert.ToInt32(cell.Value);
                }

                // Step per row across the selection. For rows 2 to 5 holding 1000, 1200, 1900,
                // 4000 the step is 3000 / 3 = 1000, so row 3 becomes 2000 and row 4 becomes 3000.
                double inc = (max - min) / (c - 1);
                int top = dataGridRPMrows.SelectedCells.Cast<DataGridViewCell>().Min(cell => cell.RowIndex);

                foreach (DataGridViewCell cell in dataGridRPMrows.SelectedCells)
                {
                    // Only values strictly between the lowest and highest change, so the end
                    // values stay. With one selected cell the step is NaN, but no value lies
                    // strictly between, so nothing is written.
                    if (Convert.ToDouble(cell.Value) > min && Convert.ToDouble(cell.Value) < max)
                    {
                        dataGridRPMrows.Rows[cell.RowIndex].Cells[0].Value = Math.Round(min + (cell.RowIndex - top) * inc);
                    }

                }


            }

            if (e.KeyChar == '=')
            {
                EditCells(sender, short.MaxValue);
            }
            EndEdit();
        }

        /// <summary>
        /// The column axis counterpart: '\' spaces the selected values evenly from left to right,
        /// '/' halves them and '=' opens the value dialog with a limit of 2000; each key press ends
        /// with EndEdit.
        /// </summary>
        private void dataGridMap_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (DesignMode) return;
            if (e.KeyChar == '\\')
            {
                double c = dataGridMap.SelectedCells.Count;
                double max = 0;
                double min = 1000000;

                foreach (DataGridViewCell cell in dataGridMap.SelectedCells)
                {
                    if (Convert.ToInt32(cell.Value) > max) max = Convert.ToInt32(cell.Value);
                    if (Convert.ToInt32(cell.Value) < min) min = Convert.ToInt32(cell.Value);
                }

                // Step per column; the new value of each inner cell is the lowest value plus its
                // distance from the leftmost selected column times this step.
                double inc = (max - min) / (c - 1);
                int left = dataGridMap.SelectedCells.Cast<DataGridViewCell>().Min(cell => cell.ColumnIndex);

                foreach (DataGridViewCell cell in dataGridMap.SelectedCells)
                {
                    if (Convert.ToDouble(cell.Value) > min && Convert.ToDouble(cell.Value) < max)
                    {
                        dataGridMap.Rows[0].Cells[cell.ColumnIndex].Value = Math.Round(min + (cell.ColumnIndex - left) * inc);
                    }


                }


            }
            if (e.KeyChar == '/')
            {
                foreach (DataGridViewCell cell in dataGridMap.SelectedCells)
                {
                    cell.Value = Convert.ToInt32(cell.Value) / 2;
                }
            }

            if (e.KeyChar == '=')
            {
                EditCells(sender, 2000);
            }
            EndEdit();
        }

        private void dataGridRPMrows_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// Ctrl+V for both axis grids: text is split into lines and tabs and written as strings
        /// from the current cell of the grid that raised the event. Cells that cannot be written
        /// are skipped silently. EndEdit is not called here, so pasted values reach rpmRows,
        /// mapCols and the device on the next EndEdit.
        /// </summary>
        private void dataGridMap_KeyDown(object sender, KeyEventArgs e)
        {
            DataGridView dgv1 = sender as DataGridView;

            if ((e.Control && e.KeyCode == Keys.V))
            {
                string s = Clipboard.GetText();
                string[] lines = s.Split('\n');
                int iRow = dgv1.CurrentCell.RowIndex;
                int iCol = dgv1.CurrentCell.ColumnIndex;

                for (int i = 0; i < lines.Length; i++)
                {
                    string[] cells = lines[i].Split('\t');
                    int numCells = cells.Length;

                    iCol = dgv1.CurrentCell.ColumnIndex;
                    for (int j = 0; j < numCells; j++)
                    {
                        try
                        {
                            dgv1[iCol, iRow].Value = cells[j];
                        }
                        catch
                        {

                        }
                        iCol++;
                    }
                    iRow++;
                }
            }

        }

        /// <summary>
        /// The editing TextBox is reused between edits, so the digit filter is removed before it is
        /// added to avoid attaching it twice.
        /// </summary>
        private void dataGridRPMrows_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            e.Control.KeyPress -= new KeyPressEventHandler(Column1_KeyPress);
            if (dataGridRPMrows.CurrentCell.ColumnIndex == 0)
            {
                TextBox tb = e.Control as TextBox;
                if (tb != null)
                {
                    tb.KeyPress += new KeyPressEventHandler(Column1_KeyPress);
                }
            }
        }

        /// <summary>
        /// Lets through only digits and control keys such as Backspace, so a typed axis value
        /// cannot contain a sign or a decimal point.
        /// </summary>
        private void Column1_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar)
           && !char.IsDigit(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        private void numericServoMin_ValueChanged(object sender, EventArgs e)
        {
        }

        private void numericServoMax_ValueChanged(object sender, EventArgs e)
        {

                Form1.TractionSettings.speedSensorToothCount = (int)nmVSStoothCount.Value;
                timerUpload.Enabled = true;
        }

        private void trackBar1_Scroll(object sender, EventArgs e)
        {

            trackBar1_ValueChanged(null, null);
        }

        private void trackBar1_ValueChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Lowers each selected cell by 1, stopping at 0. Stopping and restarting timerTrackRenable
        /// restarts its one-second count, so tracking resumes about a second after the last click
        /// while live tracking is on.
        /// </summary>
        private void btnDwn_Click(object sender, EventArgs e)
        {
            SmartTracking = false;
            timerTrackRenable.Stop();
            if (chkLiveTracking.Checked) timerTrackRenable.Start();
            foreach (DataGridViewCell cell in dataGrid3d.SelectedCells)
            {
                if (int.Parse(cell.Value.ToString()) < 1) continue;

                cell.Value = -1 + int.Parse(cell.Value.ToString()) >= 0 ? -1 + int.Parse(cell.Value.ToString()) : 0;
       
                cell.Style.BackColor = Helpers.GetBackColorGradient(cell.Value, 0, 100);
                
            }

            EndEdit();
        }

        /// <summary>
        /// Raises each selected cell by 1 up to 100, with the same tracking pause as the down
        /// button.
        /// </summary>
        private void btnUp_Click(object sender, EventArgs e)
        {
            SmartTracking = false;
            timerTrackRenable.Stop();
            if (chkLiveTracking.Checked) timerTrackRenable.Start();
            foreach (DataGridViewCell cell in dataGrid3d.SelectedCells)
            {
                if (int.Parse(cell.Value.ToString()) >= 100) continue;

                cell.Value = 1 + int.Parse(cell.Value.ToString());
                cell.Style.BackColor = Helpers.GetBackColorGradient(cell.Value, 0, 100);
            }

            EndEdit();
        }

        /// <summary>
        /// Computes the front tyre diameter in inches as twice the sidewall plus nmHeight: width in
        /// mm / 25.4 times ratio / 100, doubled. For example 205, 55 and 16 give 8.878 + 16, which
        /// rounds to 24.88. The value is used however the dialog closes, sent at once, and sent
        /// again when timerUpload fires.
        /// </summary>
        private void linkLabelTyreSize_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            frmTyreSize widthForm = new frmTyreSize();
            widthForm.ShowDialog(this);
            var total = Math.Round(widthForm.nmWidth.Value / 25.4m * (widthForm.nmRatio.Value / 100m) * 2 + widthForm.nmHeight.Value,2);
            Form1.TractionSettings.wheelSize = (double)total;
            timerUpload.Enabled = true;
            if (IsDataLoaded) parent.serialCom.SendSettingsSerial(0, Form1.TractionSettings, "QUICK_SETTINGS|");
            linkLabelTyreSize.Text = total.ToString() + " in";
        }

        /// <summary>
        /// A tooth count change is stored and sent straight away once data is loaded.
        /// </summary>
        private void nmABStoothCount_ValueChanged(object sender, EventArgs e)
        {
            Form1.TractionSettings.absToothCount = (int)nmABStoothCount.Value;

            if(IsDataLoaded) parent.serialCom.SendSettingsSerial(0, Form1.TractionSettings, "QUICK_SETTINGS|");
        }

        private void nmVSStoothCount_ValueChanged(object sender, EventArgs e)
        {
            Form1.TractionSettings.speedSensorToothCount = (int)nmVSStoothCount.Value;
            if (IsDataLoaded) parent.serialCom.SendSettingsSerial(0, Form1.TractionSettings, "QUICK_SETTINGS|");
        }

        /// <summary>
        /// The rear tyre counterpart of linkLabelTyreSize_LinkClicked, with the same formula,
        /// storing wheelSizeRear.
        /// </summary>
        private void linkLabelTyreSizeRear_Click(object sender, EventArgs e)
        {
            frmTyreSize widthForm = new frmTyreSize();
            widthForm.ShowDialog(this);
            var total = Math.Round(widthForm.nmWidth.Value / 25.4m * (widthForm.nmRatio.Value / 100m) * 2 + widthForm.nmHeight.Value, 2);
            Form1.TractionSettings.wheelSizeRear = (double)total;
            timerUpload.Enabled = true;
            if (IsDataLoaded) parent.serialCom.SendSettingsSerial(0, Form1.TractionSettings, "QUICK_SETTINGS|");
            linkLabelTyreSizeRear.Text = total.ToString() + " in";
        }

        private void nmTCSFrequency_ValueChanged(object sender, EventArgs e)
        {
            Form1.TractionSettings.frequency = (int)nmTCSFrequency.Value;
            if (IsDataLoaded) parent.serialCom.SendSettingsSerial(0, Form1.TractionSettings, "QUICK_SETTINGS|");
        }


        private void nmDelay_ValueChanged(object sender, EventArgs e)
        {
            Form1.TractionSettings.delayBeforeAction = (int)nmDelay.Value;
            if (IsDataLoaded) parent.serialCom.SendSettingsSerial(0, Form1.TractionSettings, "QUICK_SETTINGS|");
        }

        /// <summary>
        /// Recolours every cell from its value, which removes the green tint dataGrid3d_Paint left
        /// on cells that were current.
        /// </summary>
        private void btnClear_Click(object sender, EventArgs e)
        {
            ColorCells();
        }

        private void chkPID_CheckedChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The trim is stored as a double, sent at once and sent again by timerUpload.
        /// </summary>
        private void nmTrim_ValueChanged(object sender, EventArgs e)
        {
            Form1.TractionSettings.frontWheelTrim = (double)nmTrim.Value;
            timerUpload.Enabled = true;

            if (IsDataLoaded) parent.serialCom.SendSettingsSerial(0, Form1.TractionSettings, "QUICK_SETTINGS|");
        }

        private void dataGrid3d_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            SmartTracking = false;
        }

        /// <summary>
        /// Any mouse press on the table pauses tracking and restarts the one-second re-enable
        /// count.
        /// </summary>
        private void dataGrid3d_MouseDown(object sender, MouseEventArgs e)
        {
            SmartTracking = false;
            timerTrackRenable.Stop();
            if (chkLiveTracking.Checked) timerTrackRenable.Start();
        }

        /// <summary>
        /// Every 1.5 s the parent's status label is cleared, so messages such as "Uploaded" stay
        /// only briefly.
        /// </summary>
        private void timerSTatusChange_Tick(object sender, EventArgs e)
        {
            if (parent == null) return;
            parent.lblStatus.Text = "";
            parent.lblStatus.BackColor = Color.FromKnownColor(KnownColor.Control);
        }

        /// <summary>
        /// The slider gives ignition cut and retard shares summing to 100; at 70 the labels read
        /// cut 70 and retard 30.
        /// </summary>
        private void trkRetardvsCut_ValueChanged(object sender, EventArgs e)
        {
            lblIgCutVal.Text = trkRetardvsCut.Value.ToString();
            lblRetardVal.Text = (100 - trkRetardvsCut.Value).ToString();
            Form1.TractionSettings.CutvsRetard = trkRetardvsCut.Value;
            timerUpload.Enabled = true;
            if (IsDataLoaded) parent.serialCom.SendSettingsSerial(0, Form1.TractionSettings, "QUICK_SETTINGS|");
        }

        /// <summary>
        /// Raising the maximum retard above 6 while retard is disabled asks the user first. Yes
        /// enables retard and stops further prompts; No sets the value back to 0. That assignment
        /// runs this handler again, which passes the check, stores 0 and sends it.
        /// </summary>
        private void nmMaxRetard_ValueChanged(object sender, EventArgs e)
        {
            if (nmMaxRetard.Value >6 && !retardMaxWarned && Form1.TractionSettings.RetardEnabled == 0 && IsDataLoaded)
            {
                if(MessageBox.Show("On distributor ignition systems, retarding further \r\nrisks sending spark to the wrong cylinder = boom!\r\nDo you want to enable retard?", "WARNING!!", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    retardMaxWarned = true;
                    Form1.TractionSettings.RetardEnabled = 1;
                }
                else {
                    nmMaxRetard.Value = 0;
                    return;
                }
                
            }
            lblIgCutVal.Text = trkRetardvsCut.Value.ToString();
            lblRetardVal.Text = (100 - trkRetardvsCut.Value).ToString();
            Form1.TractionSettings.MaxRetard = (int)nmMaxRetard.Value;
            timerUpload.Enabled = true;
            if (IsDataLoaded) parent.serialCom.SendSettingsSerial(0, Form1.TractionSettings, "QUICK_SETTINGS|");
        }

        private void nmMinRPM_ValueChanged(object sender, EventArgs e)
        {
            Form1.TractionSettings.MinRpm = (int)nmMinRPM.Value;
            timerUpload.Enabled = true;
            if (IsDataLoaded) parent.serialCom.SendSettingsSerial(0, Form1.TractionSettings, "QUICK_SETTINGS|");
        }

        /// <summary>
        /// The divisor is stored in RPMNumCyl and sent.
        /// </summary>
        private void nmRPMMult_ValueChanged(object sender, EventArgs e)
        {
            Form1.TractionSettings.RPMNumCyl = (int)nmRPMMult.Value;
            timerUpload.Enabled = true;
            if (IsDataLoaded) parent.serialCom.SendSettingsSerial(0, Form1.TractionSettings, "QUICK_SETTINGS|");
        }

        /// <summary>
        /// Double-clicking an axis cell stops tracking; nothing here restarts the re-enable count.
        /// </summary>
        private void dataGridRPMrows_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            SmartTracking = false;
        }

        private void dataGridMap_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            SmartTracking = false;
        }

        /// <summary>
        /// Either change stops tracking at once; when checked, the re-enable timer sets
        /// SmartTracking again on its next tick.
        /// </summary>
        private void chkLiveTracking_CheckedChanged(object sender, EventArgs e)
        {
            SmartTracking = false;
            timerTrackRenable.Enabled = chkLiveTracking.Checked;
        }

        /// <summary>
        /// Tracking resumes only while at most one table cell is selected, so a range chosen for
        /// editing is not replaced by the tracked cell. The timer keeps running and tries again
        /// each second.
        /// </summary>
        private void timerTrackRenable_Tick(object sender, EventArgs e)
        {
            if (chkLiveTracking.Checked == false) return;
            if (dataGrid3d.SelectedCells.Count < 2) { 
              
                SmartTracking = true;
            }
        }

        /// <summary>
        /// Gives callers the table's current selection.
        /// </summary>
        public DataGridViewSelectedCellCollection GetCellCollection()
        {
            return dataGrid3d.SelectedCells;
        }

        /// <summary>
        /// Fills the inside of the selection's bounding box by straight-line interpolation on axis
        /// values. The left and right columns are first filled between the top and bottom rows
        /// using the row axis; then each row is filled between its left and right cells using the
        /// column axis, so the second pass uses the column values just written.
        /// </summary>
        private void InterpolateXY(object sender, EventArgs e)
        {
            var m = 0f;
            var b = 0f;

            var left = GetCells()[0];
            var top = GetCells()[1];
            var right = GetCells()[2];
            var bottom = GetCells()[3];

            // Nothing is done unless the box is at least three cells wide or tall, since otherwise
            // there are no inner cells.
            if (right - left < 2 && bottom - top < 2) return;

            if (bottom - top >= 2)
            {
                // Slope and intercept against the row axis. With row axis 10 holding 20 and row
                // axis 30 holding 60, m = 40 / 20 = 2 and b = 20 - 2 × 10 = 0, so the row at 20
                // gets 40.
                m = ((float.Parse(dataGrid3d[left, bottom].Value.ToString()) - float.Parse(dataGrid3d[left, top].Value.ToString())) / (float.Parse(dataGridRPMrows.Rows[bottom].Cells[0].Value.ToString()) - float.Parse(dataGridRPMrows.Rows[top].Cells[0].Value.ToString())));
                b = (float.Parse(dataGrid3d[left, top].Value.ToString()) - m * float.Parse(dataGridRPMrows.Rows[top].Cells[0].Value.ToString()));

                for (byte i = (byte)(top + 1); i < bottom; ++i)
                {
                    var val = (m * float.Parse(dataGridRPMrows.Rows[i].Cells[0].Value.ToString()) + b);
                    dataGrid3d[left, i].Value = Math.Round(val, 0);
                }

                if (left < right)
                {
                    m = ((float.Parse(dataGrid3d[right, bottom].Value.ToString()) - float.Parse(dataGrid3d[right, top].Value.ToString())) / (float.Parse(dataGridRPMrows.Rows[bottom].Cells[0].Value.ToString()) - float.Parse(dataGridRPMrows.Rows[top].Cells[0].Value.ToString())));
                    b = (float.Parse(dataGrid3d[right, top].Value.ToString()) - m * float.Parse(dataGridRPMrows.Rows[top].Cells[0].Value.ToString()));

                    for (byte i = (byte)(top + 1); i < bottom; ++i)
                    {
                        var val = (m * float.Parse(dataGridRPMrows.Rows[i].Cells[0].Value.ToString()) + b);
                        dataGrid3d[right, i].Value = Math.Round(val, 0);
                    }
                }
            }

            if (right - left >= 2)
            {
                for (var i = top; i <= bottom; i++)
                {
                    m = ((float.Parse(dataGrid3d[right, i].Value.ToString()) - float.Parse(dataGrid3d[left, i].Value.ToString())) / (float.Parse(dataGridMap.Rows[0].Cells[right].Value.ToString()) - float.Parse(dataGridMap.Rows[0].Cells[left].Value.ToString())));
                    b = (float.Parse(dataGrid3d[left, i].Value.ToString()) - m * float.Parse(dataGridMap.Rows[0].Cells[left].Value.ToString()));

                    for (int j = left + 1; j < right; ++j)
                    {
                        var val = (m * float.Parse(dataGridMap.Rows[0].Cells[j].Value.ToString()) + b);
                        dataGrid3d[j, i].Value = Math.Round(val, 0);
                    }
                }
            }


        }

        /// <summary>
        /// For each selected column, fills the rows between top and bottom along a line through the
        /// end cells, using row axis values and rounding to one decimal; EndEdit later rounds these
        /// to whole numbers.
        /// </summary>
        private void InterpolateRows(object sender, EventArgs e)
        {
            var m = 0f;
            var b = 0f;

            var left = GetCells()[0];
            var top = GetCells()[1];
            var right = GetCells()[2];
            var bottom = GetCells()[3];

            if (bottom - top < 2) return;

            {
                for (var i = left; i <= right; i++)
                {
                    m = ((float.Parse(dataGrid3d[i, bottom].Value.ToString()) - float.Parse(dataGrid3d[i, top].Value.ToString())) / (float.Parse(dataGridRPMrows.Rows[bottom].Cells[0].Value.ToString()) - float.Parse(dataGridRPMrows.Rows[top].Cells[0].Value.ToString())));
                    b = (float.Parse(dataGrid3d[i, top].Value.ToString()) - m * float.Parse(dataGridRPMrows.Rows[top].Cells[0].Value.ToString()));

                    for (int j = top + 1; j < bottom; ++j)
                    {
                        var val = (m * float.Parse(dataGridRPMrows.Rows[j].Cells[0].Value.ToString()) + b);
                        dataGrid3d[i, j].Value = Math.Round(val, 1);
                    }
                }
            }
        }

        private void InterpolateColumns(object sender, EventArgs e)
        {
            var m = 0f;
            var b = 0f;

            var left = GetCells()[0];
            var top = GetCells()[1];
            var right = GetCells()[2];
            var bottom = GetCells()[3];

            if (right - left < 2) return;


            for (var j = top; j <= bottom; j++)
            {
                m = ((float.Parse(dataGrid3d[right, j].Value.ToString()) - float.Parse(dataGrid3d[left, j].Value.ToString())) / (float.Parse(dataGridMap.Rows[0].Cells[right].Value.ToString()) - float.Parse(dataGridMap.Rows[0].Cells[left].Value.ToString())));
                b = (float.Parse(dataGrid3d[left, j].Value.ToString()) - m * float.Parse(dataGridMap.Rows[0].Cells[left].Value.ToString()));

                for (int i = left + 1; i < right; ++i)
                {
                    var val = (m * float.Parse(dataGrid3d.Columns[i].HeaderText) + b);
                    dataGrid3d[i, j].Value = Math.Round(val, 1);
                }
            }
        }


        /// <summary>
        /// Returns the selection's bounding box as {left, top, right, bottom}. With nothing
        /// selected the start values remain, {255, 255, 0, 0}, so right - left and bottom - top are
        /// negative and InterpolateXY returns at its size check.
        /// </summary>
        public int[] GetCells()
        {
            DataGridViewSelectedCellCollection cells = dataGrid3d.SelectedCells;
            var left = 255;
            var right = 0;
            var top = 255;
            var bottom = 0;
            foreach (DataGridViewCell c in cells)
            {
                if (c.ColumnIndex < left) left = c.ColumnIndex;
                if (c.RowIndex < top) top = c.RowIndex;
            }

            foreach (DataGridViewCell c in cells)
            {
                if (c.ColumnIndex > right) right = c.ColumnIndex;
                if (c.RowIndex > bottom) bottom = c.RowIndex;
            }

            return new int[] { left, top, right, bottom };
        }

        private void dataGridMap_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void dataGridMap_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void dataGridRPMrows_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void dataGridRPMrows_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
        }

        /// <summary>
        /// Remembers whether live tracking was on, then turns it off for the edit. Unchecking the
        /// box raises chkLiveTracking_CheckedChanged, which also clears SmartTracking.
        /// </summary>
        private void dataGridRPMrows_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            if (chkLiveTracking.Checked)
                autoReenableLiveTracking = true;
            else
                autoReenableLiveTracking = false;

            timerTrackRenable.Enabled = chkLiveTracking.Checked = false;
        }

        /// <summary>
        /// Same as the row axis handler, for edits to the column axis.
        /// </summary>
        private void dataGridMap_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            if (chkLiveTracking.Checked)
                autoReenableLiveTracking = true;
            else
                autoReenableLiveTracking = false;

            timerTrackRenable.Enabled = chkLiveTracking.Checked = false;
        }

        /// <summary>
        /// While "Plot Lines" is checked and one cell is selected, the current cell is tinted
        /// green. The colour is written into the cell's style, so visited cells keep it and form a
        /// trail until ColorCells repaints them.
        /// </summary>
        private void dataGrid3d_Paint(object sender, PaintEventArgs e)
        {
            if (dataGrid3d.CurrentCell == null) return;
            if (!chkDrawLine.Checked) return;
            if (dataGrid3d.SelectedCells.Count > 1) return;
            dataGrid3d.CurrentCell.Style.BackColor = Color.FromArgb(150, 200, 150);
        }

        private void dataGrid3d_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            cellMouseDown = true;
        }

        private void dataGrid3d_CellMouseUp(object sender, DataGridViewCellMouseEventArgs e)
        {
            cellMouseDown = false;
        }

        /// <summary>
        /// One-shot sender: the setting handlers enable it, and about a second later the full
        /// settings go out with tablemode before the timer turns itself off.
        /// </summary>
        private void timerUpload_Tick(object sender, EventArgs e)
        {
            if (IsDataLoaded) parent.serialCom.SendSettingsSerial(tablemode, Form1.TractionSettings, "QUICK_SETTINGS|");
            timerUpload.Enabled = false;
        }

       
        /// <summary>
        /// Fills the column axis with steps of 500 starting at 3000 (column 0 is 3000, column 10 is
        /// 8000). Only the grid changes; mapCols and the device are updated at the next EndEdit.
        /// </summary>
        public void SetRPMColumns()
        {
            for (int i = 0; i < dataGridMap.Columns.Count; i++)
            {
                dataGridMap.Rows[0].Cells[i].Value = (i + 6) * 500;
            }
        }

        /// <summary>
        /// Fills the column axis with i × 6 for the first ten columns (up to 54) and i × 7 after
        /// that, so column 10 jumps to 70; like SetRPMColumns, it changes only the grid until the
        /// next EndEdit.
        /// </summary>
        public void SetSlipColumns()
        {
            for (int i = 0; i < dataGridMap.Columns.Count; i++)
            {
                if (i < 10)
                {
                    dataGridMap.Rows[0].Cells[i].Value = i * 6;
                }
                else
                {
                    dataGridMap.Rows[0].Cells[i].Value = i * 7;
                }

            }

        }
    }
}
