/*
 * Edits a speed-indexed table: dataGridTop holds one row of speed breakpoints (mapCols) and
 * dataGridBottom holds the values (_table2d.mapTable), with controls that write fields of
 * Form1.TractionSettings. LoadSettings chooses _table2d by table3DType, fills the controls while
 * IsDataLoaded is false so their ValueChanged handlers do not send, then LoadTables fills both
 * grids and IsDataLoaded becomes true. Every grid edit path ends in EndEdit, which copies both
 * grids back and sends the settings through parent.serialCom. While SmartTracking is true,
 * timerRpmTrack selects the column nearest the live speed. Clicks and button edits turn tracking
 * off, and timerTrackRenable turns it back on.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using System.Timers;
using TractionConfiguration.DataStructure;

namespace TractionConfiguration
{
	public partial class Ctltable2d : UserControl
	{
		/// <summary>
		/// Latest true vehicle speed, read by TimerRpmTrack_Tick to find the nearest breakpoint
		/// column.
		/// </summary>
		private decimal mph;
		private decimal map;
		public bool tractionTableConverted;
		/// <summary>
		/// Gate for device traffic: handlers send only while it is true, and EndEdit returns at
		/// once while it is false.
		/// </summary>
		public bool IsDataLoaded;
		public Table2d table2d;
		/// <summary>
		/// Table the grids edit, taken by LoadSettings from either tractionTable2d or boostTable of
		/// Form1.TractionSettings; EndEdit writes mapTable cells into it.
		/// </summary>
		private Table2d _table2d;
		/// <summary>
		/// Chooses the table: traction uses tractionTable2d, and any other value makes LoadSettings
		/// use boostTable.
		/// </summary>
		public Table3dType table3DType;
		/// <summary>
		/// Written by TimerRpmTrack_Tick with the tracked column index, not a row index.
		/// </summary>
		private int prevRow;
		private int prevCol;
		/// <summary>
		/// Tick handler of the 1 ms timer made in the constructor; stores each live reading as a
		/// string in LastDataRow, with Time measured from Form1.logStartTime.
		/// </summary>
		private void Time_Elapsed(object sender, EventArgs e)
		{
			// parent stays null when no open form named "Form1" was found at construction.
			if (parent?.serialCom == null) return;
			LastDataRow.Duty = parent.serialCom.GettractionDuty().ToString();
			LastDataRow.RPM = parent.serialCom.GetRPM().ToString();
			LastDataRow.MPH = parent.serialCom.GetTrueVSS().ToString();
			LastDataRow.DrivenMPH = parent.serialCom.GetDrivenVSS().ToString();
			LastDataRow.Slip = parent.serialCom.GetSlipPercent().ToString();
			LastDataRow.Time = DateTime.Now.Subtract(Form1.logStartTime);
			LastDataRow.MPHs = parent.serialCom.MphRate.ToString();
			LastDataRow.RPMs = parent.serialCom.RPMsec.ToString();
			LastDataRow.Accel = parent.serialCom.GetAccel().ToString();
			LastDataRow.Trim = parent.serialCom.GetTrim().ToString();
		}

		public string TopLabel { get { return lblMPH.Text; } set { lblMPH.Text = value; } }
		public string BottomLabel { get { return lblMaxRPM.Text; } set { lblMaxRPM.Text = value; } }
		private bool boostMode;
		/// <summary>
		/// Switches the visible panel: pnlBoost shows in boost mode and pnlSettings otherwise.
		/// EndEdit and btnUpload_Click also read it to choose upload type 4 over 2.
		/// </summary>
		public bool BoostMode
		{
			get { return boostMode; }
			set
			{
				boostMode = value;
				pnlBoost.Visible = value;
				pnlSettings.Visible = !value;
			}
		}

		/// <summary>
		/// Main form found by name among the open forms; shared state such as serialCom and
		/// lblStatus is reached through it.
		/// </summary>
		private Form1 parent;
		public Ctltable2d()
		{
			if (!DesignMode) InitializeComponent();

			try
			{
				// The OpenForms indexer gives null for a missing name; the catch covers a form of
				// that name that is not a Form1.
				parent = (Form1)Application.OpenForms["Form1"];
			}
			catch { }
			if (DesignMode)
			{
				timer1General.Enabled = timerRpmTrack.Enabled = timerSTatusChange.Enabled = timerTrackRenable.Enabled = false;
			}
			else
			{
				// The status-clear and tracking re-enable timers run from construction;
				// timer1General and timerRpmTrack start later in Ctltable3d_Load.
				timerSTatusChange.Enabled = timerTrackRenable.Enabled = true;
				// Added to components so Dispose also disposes it.
				var lastDataRowTimer = new System.Windows.Forms.Timer(components) { Interval = 1 };
				lastDataRowTimer.Tick += Time_Elapsed;
				lastDataRowTimer.Start();
			}
		}

		/// <summary>
		/// Working copies sized from Table2d; EndEdit fills them and hands them to the settings
		/// tables.
		/// </summary>
		short[] rpmRows = new short[ROWS];
		short[] mapCols = new short[COLS];
		static int COLS = DataStructure.Table2d.Cols;
		static int ROWS = DataStructure.Table2d.Rows;
		/// <summary>
		/// Width in pixels given to every column of both grids.
		/// </summary>
		const int colWidth = 40;

		/// <summary>
		/// Builds a DataTable of COLS string columns and ROWS rows from _table2d.mapTable, binds it
		/// to dataGridBottom, and applies colWidth. A null _table2d throws here, and LoadSettings
		/// catches that and shows it.
		/// </summary>
		public void Read3D()
		{
			// crete new data storage
			DataTable newTable = new DataTable();

			// create the columns:
			for (int i = 0; i < COLS; i++)
			{
				newTable.Columns.Add();
			}
			// create the rows
			for (int i = 0; i < ROWS; i++)
			{
				// create new row
				DataRow dr = newTable.NewRow();
				for (int k = 0; k < COLS; k++)
				{
					// Cells hold strings, so EndEdit and the key handlers convert or parse them
					// back.
					dr[k] = _table2d.mapTable[i, k].ToString();
				}
				// add the new row
				newTable.Rows.Add(dr);
			}

			dataGridBottom.DataSource = newTable;
			foreach (DataGridViewColumn column in dataGridBottom.Columns)
			{
				column.Width = colWidth;
			}
			dataGridBottom.Refresh();
			ColorCells();
		}

		/// <summary>
		/// Resets every value cell to a white background. It assumes ROWS rows and COLS columns are
		/// bound, and it skips when no columns exist yet because Rows[i] would throw.
		/// </summary>
		private void ColorCells()
		{
			if (dataGridBottom.Columns.Count > 0)
			{
				for (int k = 0; k < COLS; k++)
				{
					for (int i = 0; i < ROWS; i++)
					{
						dataGridBottom.Rows[i].Cells[k].Style.BackColor = Color.White;
					}
				}
			}
		}

		/// <summary>
		/// Copies _table2d.RPMrows into rpmRows and returns that array.
		/// </summary>
		public short[] ReadrpmRows()
		{
			// crete new data storage
			DataTable newTable = new DataTable();
			// create the columns:
			newTable.Columns.Add("RPM");
			// create the rows
			for (int i = 0; i < rpmRows.Length; i++)
			{
				// create new row
				DataRow dr = newTable.NewRow();
				dr[0] = _table2d.RPMrows[i].ToString();
				rpmRows[i] = _table2d.RPMrows[i];
				// add the new row
				newTable.Rows.Add(dr);
			}
			return rpmRows;
		}

		private void MethanolDuty_Load(object sender, EventArgs e)
		{
			LoadSettings();
			EnableReadWriteButtons();
		}

		/// <summary>
		/// Order matters: each step reads _table2d, which LoadSettings sets just before calling
		/// this.
		/// </summary>
		private void LoadTables()
		{
			ReadrpmRows();
			Read3D();
			ReadMAP();
			ReadSettings();
		}

		/// <summary>
		/// Only the traction type shows the speed sensor group; other types leave its visibility
		/// unchanged.
		/// </summary>
		private void ReadSettings()
		{
			switch (table3DType)
			{
				case Table3dType.traction:
					pnltractionVals.Visible = true;
					break;
			}
		}

		/// <summary>
		/// Builds a single row with one column per breakpoint from _table2d.mapCols. It also copies
		/// the breakpoints into mapCols, which dataGridMap_CellEndEdit uses to restore rejected
		/// edits.
		/// </summary>
		private void ReadMAP()
		{
			// crete new data storage
			DataTable newTable = new DataTable();

			// create the columns:
			for (int i = 0; i < mapCols.Length; i++)
			{
				newTable.Columns.Add();
			}
			// create the rows
			DataRow dr = newTable.Rows.Add(new object[] { });
			for (int i = 0; i < mapCols.Length; i++)
			{
				dr[i] = _table2d.mapCols[i];
				mapCols[i] = _table2d.mapCols[i];
			}
			dataGridTop.DataSource = newTable;
			dataGridTop.Columns[0].Width = 100;
			foreach (DataGridViewColumn column in dataGridTop.Columns)
			{
				column.Width = colWidth;
			}
		}

		/// <summary>
		/// Validates one edited value cell. Text that is not an integer, a null value, or a value
		/// above short.MaxValue restores the stored mapTable entry. For example, "40000" or "abc"
		/// goes back to the old value. Negative numbers pass here and are clamped later in EndEdit.
		/// </summary>
		private void dataGrid3d_CellEndEdit(object sender, DataGridViewCellEventArgs e)
		{
			try
			{
				int i = int.Parse(dataGridBottom.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString());
				if (i > short.MaxValue)
				{
					dataGridBottom.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = _table2d.mapTable[e.RowIndex, e.ColumnIndex];
				}
			}
			catch
			{
				dataGridBottom.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = _table2d.mapTable[e.RowIndex, e.ColumnIndex];
			}
			EndEdit();
			EnableReadWriteButtons();
		}

		private void EnableReadWriteButtons()
		{
		}

		/// <summary>
		/// Central commit. It does nothing until data is loaded, writes every value cell into
		/// _table2d.mapTable, rebuilds rpmRows and mapCols, attaches them to the matching settings
		/// table, sends the settings, and pauses tracking.
		/// </summary>
		public void EndEdit()
		{
			if (!IsDataLoaded) return;
			int rows = dataGridBottom.Rows.Count;
			int cols = dataGridBottom.Columns.Count;
			for (int i = 0; i < rows; i++)
			{
				for (int k = 0; k < cols; k++)
				{
					int valueTest = Convert.ToInt32(dataGridBottom.Rows[i].Cells[k].Value);
					// Clamps into the short range before storing: -5 becomes 0 and 40000 becomes
					// 32767.
					if (valueTest < 0) valueTest = 0;
					if (valueTest > short.MaxValue) valueTest = short.MaxValue;
					_table2d.mapTable[i, k] = short.Parse(valueTest.ToString());
				}
			}
			for (int i = 0; i < rows; i++)
			{
				// Every row breakpoint is set to 1; the grid has no editable row axis.
				rpmRows[i] = 1;
			}
			for (int i = 0; i < cols; i++)
			{
				try
				{ mapCols[i] = short.Parse(dataGridTop.Rows[0].Cells[i].Value.ToString()); }
				catch { mapCols[i] = 0; }
			}

			// When table3DType is the enum's zero value, neither settings table gets the arrays,
			// though mapTable cells were still written to _table2d.
			if (table3DType != default(Table3dType))
			{
				if (table3DType == Table3dType.traction)
				{
					Form1.TractionSettings.tractionTable2d.mapCols = mapCols;
					Form1.TractionSettings.tractionTable2d.RPMrows = rpmRows;
				}
				else if (table3DType == Table3dType.boost || BoostMode)
				{
					Form1.TractionSettings.boostTable.mapCols = mapCols;
					Form1.TractionSettings.boostTable.RPMrows = rpmRows;
				}
			}
			if (IsDataLoaded)
			{
				// Grid commits use upload type 2, or 4 in boost mode; single setting changes
				// elsewhere use 0.
				int upload_type = 0;
				if (!BoostMode) upload_type = 2;
				if (BoostMode) upload_type = 4;
				parent.serialCom.SendSettingsSerial(upload_type, Form1.TractionSettings, "QUICK_SETTINGS|");
			}
			// Selection stops following speed after a commit; timerTrackRenable_Tick may resume
			// it.
			SmartTracking = false;
		}

		/// <summary>
		/// Keyboard editing of value cells. Shift+Up or Shift+'+' adds 1 to each selected cell.
		/// Shift+Down or Shift+'-' subtracts 1, skipping cells already at or below 0. Ctrl+V pastes
		/// clipboard text from the current cell. Each path commits through EndEdit.
		/// </summary>
		private void dataGrid3d_KeyDown(object sender, KeyEventArgs e)
		{
			if (DesignMode) return;
			if (((e.KeyCode == Keys.Up && e.Modifiers == Keys.Shift) ||
					e.KeyCode == Keys.Oemplus && e.Modifiers == Keys.Shift))
			{
				foreach (DataGridViewCell cell in dataGridBottom.SelectedCells)
				{
					cell.Value = 1 + int.Parse(cell.Value.ToString());
					cell.Style.BackColor = Color.White;
					e.SuppressKeyPress = true;
					cell.Style.BackColor = Color.White;
				}
				EndEdit();
			}
			if ((e.KeyCode == Keys.Down && e.Modifiers == Keys.Shift) ||
					(e.KeyCode == Keys.OemMinus && e.Modifiers == Keys.Shift))
			{
				foreach (DataGridViewCell cell in dataGridBottom.SelectedCells)
				{
					if (int.Parse(cell.Value.ToString()) <= 0)
						continue;
					cell.Value = -1 + int.Parse(cell.Value.ToString());
					e.SuppressKeyPress = true;
					cell.Style.BackColor = Color.White;
				}
				EndEdit();
			}
			if (e.Control && e.KeyCode == Keys.V)
			{
				try
				{
					// TrimEnd drops the trailing newline so no empty final row is pasted. A '\r'
					// left by Windows line endings is still accepted by int.Parse, because the
					// default integer style allows trailing white space.
					string[] strarr = Clipboard.GetText().TrimEnd().Split('\n');
					int startRow = dataGridBottom.CurrentCell.RowIndex;
					int startCol = dataGridBottom.CurrentCell.ColumnIndex;
					for (int i = 0; i < strarr.Length; i++)
					{
						var strcellarr = strarr[i].Split('\t');
						int cellArrLength = strcellarr.Length;
						// Each pasted line starts again at the current cell's column.
						startCol = dataGridBottom.CurrentCell.ColumnIndex;
						for (int k = 0; k < cellArrLength; k++)
						{
							try
							{
								dataGridBottom[startCol, startRow].Value = int.Parse(strcellarr[k]);
							}
							catch (ArgumentOutOfRangeException) { }

							startCol++;
						}
						startRow++;
					}
				}
				catch (Exception ex) when (ex is FormatException || ex is OverflowException)
				{
					// A non-numeric or oversized entry stops the paste here; cells written before
					// it stay, and EndEdit still runs.
					MessageBox.Show("Error pasting copied values. Ensure only numbers are copied", "Error Pasting");
				}
				EndEdit();
			}
		}

		/// <summary>
		/// Key shortcuts on value cells. The backslash key pulls each selected cell a tenth of the
		/// way toward the selection average. The '/' key halves each cell using integer division,
		/// so 7 becomes 3. Any key press ends with EndEdit and a colour reset.
		/// </summary>
		private void dataGrid3d_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (DesignMode) return;
			if (e.KeyChar == '\\')
			{
				// With nothing selected the average is NaN, but the write loop then has no cells
				// to change.
				double cellQty = dataGridBottom.SelectedCells.Count;
				double val = 0;
				foreach (DataGridViewCell cell in dataGridBottom.SelectedCells)
				{
					val += Convert.ToDouble(cell.Value.ToString());
				}
				var avgVal = val / cellQty;
				foreach (DataGridViewCell cell in dataGridBottom.SelectedCells)
				{
					// Blends as (value + 10*avg)/11. For cells 100 and 210 the average is 155, so
					// 100 becomes 1650/11 = 150 and 210 becomes 1760/11 = 160.
					cell.Value = Convert.ToInt32((Convert.ToDouble(cell.Value) + (10 * avgVal)) / 11);
					cell.Style.BackColor = Color.White;
				}
			}
			if (e.KeyChar == '/')
			{
				foreach (DataGridViewCell cell in dataGridBottom.SelectedCells)
				{
					cell.Value = Convert.ToInt32(cell.Value ) / 2;
				}

			}
			if (e.KeyChar == '=')
			{

				EndEdit();
			}

			EndEdit();

			ColorCells();
		}

		/// <summary>
		/// Fits the grid to its rows at 5 pixels plus each row's height; three 35-pixel rows give
		/// 110.
		/// </summary>
		private void dataGrid3d_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
		{
			if (DesignMode) return;
			DataGridView d = (DataGridView)sender;
			int height = 5; // header height
			foreach (DataGridViewRow r in d.Rows)
			{
				height += r.Height;
			}
			d.Height = height;
		}

		private void dataGridrpmRows_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
		{
			DataGridView d = (DataGridView)sender;
			int height = 5; // header height
			foreach (DataGridViewRow r in d.Rows)
			{
				height += r.Height;
			}
			d.Height = height;
		}

		private void dataGrid3d_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
		{
			EndEdit();
		}

		/// <summary>
		/// Pauses the main form's data timer and flags isUploading while the settings go out, then
		/// restores both. The status text it sets is cleared by timerSTatusChange within 1500 ms.
		/// </summary>
		private void btnUpload_Click(object sender, EventArgs e)
		{
			// stop the time once
			parent.dataTimer1.Enabled = false;
			parent.isUploading = true;
			parent.lblStatus.Text = "Uploading";
			parent.lblStatus.BackColor = SystemColors.Control;
			// Puts the edited table back into the settings slot that matches the table type before
			// sending.
			if (table3DType == Table3dType.traction)
				Form1.TractionSettings.tractionTable2d = _table2d;
			else
				Form1.TractionSettings.boostTable = _table2d;
			int upload_type = 0;
			if (!BoostMode) upload_type = 2;
			if (BoostMode) upload_type = 4;
			if (parent.serialCom.SendSettingsSerial(upload_type, Form1.TractionSettings, "QUICK_SETTINGS|"))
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
			LoadSettings();
		}
		/// <summary>
		/// Does nothing unless hosted in a frm2DTable. IsDataLoaded is cleared first so the
		/// ValueChanged handlers fired by the assignments below do not send. A value outside a
		/// control's Minimum..Maximum makes its setter throw; the catch shows the exception,
		/// IsDataLoaded stays false, and timer1General retries on its next tick.
		/// </summary>
		public void LoadSettings(bool fromDevice = true)
		{
			if (this.ParentForm as frm2DTable == null) return;
			IsDataLoaded = false;
			try
			{
				if (parent.serialCom != null)
				{
					switch (table3DType)
					{
						case Table3dType.traction:
							_table2d = Form1.TractionSettings.tractionTable2d;
							break;
						default:
							_table2d = Form1.TractionSettings.boostTable;
							break;

					}
					// A stored -1 is displayed as 0.
					nmABStoothCount.Value = Form1.TractionSettings.absToothCount == -1 ? 0 : Form1.TractionSettings.absToothCount;
					nmVSStoothCount.Value = Form1.TractionSettings.speedSensorToothCount == -1 ? 0 : Form1.TractionSettings.speedSensorToothCount;
					linkLabelTyreSize.Text = Form1.TractionSettings.wheelSize.ToString() ;
					linkLabelTyreSizeRear.Text = Form1.TractionSettings.wheelSizeRear.ToString()  ;
					// Only the lower bound is clamped: -60 shows as -50.
					nmTrim.Value = (decimal)Form1.TractionSettings.frontWheelTrim < nmTrim.Minimum ? nmTrim.Minimum : (decimal)Form1.TractionSettings.frontWheelTrim;
					parent.lblTrim.Visible = Form1.TractionSettings.TrimPotEnabled == 1;
					parent.enableTrimPotToolStripMenuItem.Checked = (this.ParentForm as frm2DTable).enableTrimToolStripMenuItem.Checked = Form1.TractionSettings.TrimPotEnabled == 1;
					parent.frmtraction2D.rearVsFrontWheelSpeedToolStripMenuItem.Checked = Form1.TractionSettings.Mode == 1;
					parent.frmtraction2D.rPMSlewRateToolStripMenuItem.Checked = Form1.TractionSettings.Mode == 2;
					parent.frmtraction2D.rPMSlewRateBToolStripMenuItem.Checked = Form1.TractionSettings.Mode == 3;
					parent.frmtraction2D.vSSSlewRateToolStripMenuItem.Checked = Form1.TractionSettings.Mode == 4;
					parent.frmtraction2D.useOutputAsICMOutToolStripMenuItem.Checked = Form1.TractionSettings.OutputMode == OutputMode.ASICM;
					trkRetardvsCut.Value = Form1.TractionSettings.CutvsRetard == -1 ? 0 : Form1.TractionSettings.CutvsRetard;
					nmMaxRetard.Value = Form1.TractionSettings.MaxRetard == -1 ? 0 : Form1.TractionSettings.MaxRetard;
					// Stored values under 1000 display as 1000, matching nmMinRPM's Minimum.
					nmMinRPM.Value = Form1.TractionSettings.MinRpm < 1000 ? 1000 : Form1.TractionSettings.MinRpm;
					// Values above 100 fall back to 20; smaller values are used as stored.
					nmPowerLimit.Value = Form1.TractionSettings.LimiterPercent > 100 ? 20 : Form1.TractionSettings.LimiterPercent;
					(this.ParentForm as frm2DTable).enableRetardToolStripMenuItem.Checked = pnlRetard.Visible = Form1.TractionSettings.RetardEnabled == 1;
					// A zero cylinder setting displays as 4, and a zero bounce margin as 50 on the
					// next line.
					nmRPMMult.Value = (int)Form1.TractionSettings.RPMNumCyl == 0 ? 4 : (int)Form1.TractionSettings.RPMNumCyl;
					nmMarginBounce.Value = (int)Form1.TractionSettings.RPMbounce == 0 ? 50 : (int)Form1.TractionSettings.RPMbounce;
					// Tables load last so that _table2d is already chosen.
					LoadTables();
					IsDataLoaded = true;
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.ToString());
			}
		}

		/// <summary>
		/// Runs every 1000 ms and keeps retrying LoadSettings until a load succeeds.
		/// </summary>
		private void Timer1General_Tick(object sender, EventArgs e)
		{
			if (DesignMode) return;
			EnableReadWriteButtons();
			if (!IsDataLoaded)
			{
				LoadSettings();
			}

		}

		/// <summary>
		/// Moves the selection to the breakpoint column nearest the live true speed, but only while
		/// tracking is on, the grids are bound, and the link is connected.
		/// </summary>
		private void TimerRpmTrack_Tick(object sender, EventArgs e)
		{

			if (SmartTracking == false) return;

			if (this.DesignMode) return;
			if (dataGridTop.Columns.Count < 1) return;
			if (parent.serialCom == null || !parent.serialCom.Connected) return;
			mph = parent.serialCom.GetTrueVSS();

			// Ranks breakpoints by absolute distance to mph. With breakpoints 0, 20 and 40 and a
			// speed of 27, the distances are 27, 7 and 13, so 20 wins. OrderBy is stable, so a tie
			// keeps the earlier column.
			var byDistance = mapCols.ToList().Select(n => (n: n, distance: Math.Abs(n - mph)))
																.OrderBy(p => p.distance);

			var closestMph = byDistance.First().n;

			// FindIndex returns the first column holding that value, so duplicate breakpoints
			// resolve to the leftmost.
			int mapInd = Array.FindIndex(mapCols, x => x == closestMph);

			dataGridTop.CurrentCell = dataGridTop.Rows[0].Cells[mapInd];
			dataGridBottom.CurrentCell = dataGridBottom.Rows[0].Cells[mapInd];
			prevRow = mapInd;
		}


		/// <summary>
		/// Validates a breakpoint edit. Non-integer text, a value below the cell to its left, or a
		/// value above short.MaxValue restores the mapCols entry; only an accepted value reaches
		/// EndEdit. With breakpoints 10, 20 and 30, changing 30 to 15 is refused and 30 returns.
		/// </summary>
		private void dataGridMap_CellEndEdit(object sender, DataGridViewCellEventArgs e)
		{
			if (!int.TryParse(Convert.ToString(dataGridTop.Rows[e.RowIndex].Cells[e.ColumnIndex].Value), out _))
				dataGridTop.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = mapCols[e.ColumnIndex];
			if (e.ColumnIndex > 0)
			{
				if (Convert.ToInt32(dataGridTop.Rows[e.RowIndex].Cells[e.ColumnIndex].Value) <
						Convert.ToInt32(dataGridTop.Rows[e.RowIndex].Cells[e.ColumnIndex - 1].Value))
				{
					MessageBox.Show("The value of the cell you just changed cannot be less than the previous cell");
					dataGridTop.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = mapCols[e.ColumnIndex];
					return;
				}
			}
			if (Convert.ToInt32(dataGridTop.Rows[e.RowIndex].Cells[e.ColumnIndex].Value) > short.MaxValue)
			{
				MessageBox.Show("The value you entered (" + dataGridTop.Rows[e.RowIndex].Cells[e.ColumnIndex].Value?.ToString() + ") is too large.");
				dataGridTop.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = mapCols[e.ColumnIndex];
			}
			else
			{
				EndEdit();
			}
		}

		/// <summary>
		/// Starts the once-a-second load retry and the speed tracking timer.
		/// </summary>
		private void Ctltable3d_Load(object sender, EventArgs e)
		{
			if (DesignMode) return;
			timer1General.Enabled
					 = timerRpmTrack.Enabled
				 = true;
		}

		/// <summary>
		/// Key shortcuts on breakpoints. The backslash key spreads the selection evenly between its
		/// lowest and highest values; '/' halves each cell. Any key press ends with EndEdit.
		/// </summary>
		private void dataGridMap_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (DesignMode) return;
			if (e.KeyChar == '\\')
			{
				double cellQty = dataGridTop.SelectedCells.Count;
				double hi = 0;
				double low = 1000000;
				foreach (DataGridViewCell cell in dataGridTop.SelectedCells)
				{
					if (Convert.ToInt32(cell.Value) > hi)
					{
						hi = Convert.ToInt32(cell.Value);
					}
					if (Convert.ToInt32(cell.Value) < low)
					{
						low = Convert.ToInt32(cell.Value);
					}
				}
				// The step uses the count of selected cells, so the spread assumes one contiguous
				// run with the lowest value in its first column. For columns 2 to 5 holding 10, x,
				// y and 40, the step is 30/3 = 10, giving 20 and 30.
				double step = (hi - low) / (cellQty - 1);
				int first = dataGridTop.SelectedCells.Cast<DataGridViewCell>().Min(cell => cell.ColumnIndex);
				foreach (DataGridViewCell cell in dataGridTop.SelectedCells)
				{
					// Cells equal to the lowest or highest value keep their values.
					if (Convert.ToDouble(cell.Value) > low && Convert.ToDouble(cell.Value) < hi)
					{
						dataGridTop.Rows[0].Cells[cell.ColumnIndex].Value = Math.Round(low + (cell.ColumnIndex - first) * step);
					}
				}
			}
			if (e.KeyChar == '/')
			{
				foreach (DataGridViewCell cell in dataGridTop.SelectedCells)
				{
					cell.Value = Convert.ToInt32(cell.Value) / 2;
				}
			}
			if (e.KeyChar == '=')
			{
				EndEdit();
			}
			EndEdit();
		}

		private void dataGridRPMrows_CellContentClick(object sender, DataGridViewCellEventArgs e)
		{

		}

		/// <summary>
		/// Ctrl+V on the breakpoint grid writes raw strings from the current cell onward without
		/// parsing. Cells past the edge are skipped by the empty catch. Nothing commits here; the
		/// values reach mapCols at the next EndEdit call.
		/// </summary>
		private void dataGridMap_KeyDown(object sender, KeyEventArgs e)
		{
			DataGridView dgv = sender as DataGridView;
			if (e.Control && e.KeyCode == Keys.V)
			{
				string[] strarr = Clipboard.GetText().Split('\n');
				int startRow = dgv.CurrentCell.RowIndex;
				int startCol = dgv.CurrentCell.ColumnIndex;
				for (int i = 0; i < strarr.Length; i++)
				{
					var strcellarr = strarr[i].Split('\t');
					int cellArrLength = strcellarr.Length;
					startCol = dgv.CurrentCell.ColumnIndex;
					for (int k = 0; k < cellArrLength; k++)
					{
						try
						{
							dgv[startCol, startRow].Value = strcellarr[k];
						}
						catch { }
						startCol++;
					}
					startRow++;
				}
			}
		}

		/// <summary>
		/// Blocks printable non-digit characters; control keys such as Backspace still pass.
		/// </summary>
		private void Column1_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar))
			{
				e.Handled = true;
			}
		}

		private void numericServoMin_ValueChanged(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Stores the powered wheel tooth count, the same field nmVSStoothCount_ValueChanged
		/// writes.
		/// </summary>
		private void numericServoMax_ValueChanged(object sender, EventArgs e)
		{
			Form1.TractionSettings.speedSensorToothCount = (int)nmVSStoothCount.Value;
			if (IsDataLoaded)
			{
				parent.serialCom.SendSettingsSerial(0, Form1.TractionSettings, "QUICK_SETTINGS|");
			}
		}

		private void trackBar1_Scroll(object sender, EventArgs e)
		{

			trackBar1_ValueChanged(null, null);
		}

		private void trackBar1_ValueChanged(object sender, EventArgs e)
		{
		}

		#region dataGrid edits
		/// <summary>
		/// Pauses tracking and restarts the 7 s re-enable countdown, then lowers each selected cell
		/// by 100 with a floor of 0; 150 becomes 50 and 60 becomes 0.
		/// </summary>
		private void btnDwn_Click(object sender, EventArgs e)
		{
			SmartTracking = false;
			timerTrackRenable.Stop();
			timerTrackRenable.Start();
			foreach (DataGridViewCell cell in dataGridBottom.SelectedCells)
			{
				if (int.Parse(cell.Value.ToString()) <= 0)
					continue;
				cell.Value = (-100 + int.Parse(cell.Value.ToString())) >= 0 ? -100 + int.Parse(cell.Value.ToString()) : 0;
				cell.Style.BackColor = Color.White;
			}
			EndEdit();
		}

		private void btnUp_Click(object sender, EventArgs e)
		{
			SmartTracking = false;
			timerTrackRenable.Stop();
			timerTrackRenable.Start();
			foreach (DataGridViewCell cell in dataGridBottom.SelectedCells)
			{
				// The cap is tested before adding, so 14950 still rises to 15050.
				if (int.Parse(cell.Value.ToString()) >= 15000)
					continue;
				cell.Value = 100 + int.Parse(cell.Value.ToString());
				cell.Style.BackColor = Color.White;
			}
			EndEdit();
		}
		#endregion

		/// <summary>
		/// Opens the tyre dialog and computes the front diameter in inches as sidewall (width mm /
		/// 25.4 × ratio / 100) × 2 plus rim. For 245/40 R17 that is 9.6457 × 0.4 × 2 + 17 = 24.72.
		/// The size comes from the dialog's controls whatever closed it.
		/// </summary>
		private void linkLabelTyreSize_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			frmTyreSize frm = new frmTyreSize();
			frm.ShowDialog(this);
			decimal size = Math.Round(((frm.nmWidth.Value / 25.4M) * (frm.nmRatio.Value / 100M) * 2) + frm.nmHeight.Value, 2);
			Form1.TractionSettings.wheelSize = (double)size;
			if (IsDataLoaded)
			{
				parent.serialCom.SendSettingsSerial(0, Form1.TractionSettings, "QUICK_SETTINGS|");
			}
			linkLabelTyreSize.Text = size.ToString() + " in";
		}

		/// <summary>
		/// Each settings handler below follows one pattern: copy the control into
		/// Form1.TractionSettings, then send upload type 0 only once data is loaded.
		/// </summary>
		private void nmABStoothCount_ValueChanged(object sender, EventArgs e)

		{
			Form1.TractionSettings.absToothCount = (int)nmABStoothCount.Value;
			if (IsDataLoaded)
			{
				parent.serialCom.SendSettingsSerial(0, Form1.TractionSettings, "QUICK_SETTINGS|");
			}
		}

		private void nmVSStoothCount_ValueChanged(object sender, EventArgs e)

		{
			Form1.TractionSettings.speedSensorToothCount = (int)nmVSStoothCount.Value;
			if (IsDataLoaded)
			{
				parent.serialCom.SendSettingsSerial(0, Form1.TractionSettings, "QUICK_SETTINGS|");
			}
		}

		/// <summary>
		/// Same diameter formula as the front link, stored as the rear wheel size.
		/// </summary>
		private void linkLabelTyreSizeRear_Click(object sender, EventArgs e)
		{
			frmTyreSize frm = new frmTyreSize();
			frm.ShowDialog(this);
			decimal size = Math.Round(((frm.nmWidth.Value / 25.4M) * (frm.nmRatio.Value / 100M) * 2) + frm.nmHeight.Value, 2);
			Form1.TractionSettings.wheelSizeRear = (double)size;
			if (IsDataLoaded)
			{
				parent.serialCom.SendSettingsSerial(0, Form1.TractionSettings, "QUICK_SETTINGS|");
			}
			linkLabelTyreSizeRear.Text = size.ToString() + " in";
		}

		/// <summary>
		/// Resends the current settings without changing any field.
		/// </summary>
		private void nmTCSFrequency_ValueChanged(object sender, EventArgs e)

		{
			if (IsDataLoaded)
			{
				parent.serialCom.SendSettingsSerial(0, Form1.TractionSettings, "QUICK_SETTINGS|");
			}
		}

		private void nmDelay_ValueChanged(object sender, EventArgs e)

		{
			if (IsDataLoaded)
			{
				parent.serialCom.SendSettingsSerial(0, Form1.TractionSettings, "QUICK_SETTINGS|");
			}
		}

		private void btnClear_Click(object sender, EventArgs e)
		{
			ColorCells();
		}

		/// <summary>
		/// Forces Mode to 1 whatever the checked state.
		/// </summary>
		private void chkPID_CheckedChanged(object sender, EventArgs e)
		{

			Form1.TractionSettings.Mode = 1;
			if (IsDataLoaded)
			{
				parent.serialCom.SendSettingsSerial(0, Form1.TractionSettings, "QUICK_SETTINGS|");
			}
		}

		private void nmTrim_ValueChanged(object sender, EventArgs e)

		{
			Form1.TractionSettings.frontWheelTrim = (double)nmTrim.Value;
			if (IsDataLoaded)
			{
				parent.serialCom.SendSettingsSerial(0, Form1.TractionSettings, "QUICK_SETTINGS|");
			}

		}

		/// <summary>
		/// Stops tracking. For this grid, MouseDown fires first and restarts timerTrackRenable, so
		/// tracking can resume after 7 s.
		/// </summary>
		private void dataGrid3d_CellClick(object sender, DataGridViewCellEventArgs e)
		{
			SmartTracking = false;
		}

		private void dataGrid3d_MouseDown(object sender, MouseEventArgs e)
		{
			SmartTracking = false;
			timerTrackRenable.Stop();
			timerTrackRenable.Start();
		}

		/// <summary>
		/// Clears the main status label every 1500 ms, so an upload result shows only briefly.
		/// </summary>
		private void timerSTatusChange_Tick(object sender, EventArgs e)
		{
			if (parent == null) return;
			parent.lblStatus.Text = "";
			parent.lblStatus.BackColor = SystemColors.Control;
		}
		/// <summary>
		/// Remembers a Yes to the retard warning so the prompt appears only once per control
		/// instance.
		/// </summary>
		bool retardMaxWarned = false;
		/// <summary>
		/// The track value is the ignition cut share and its complement is the retard share; 70
		/// gives cut 70 and retard 30.
		/// </summary>
		private void trkRetardvsCut_ValueChanged(object sender, EventArgs e)
		{
			lblIgCutVal.Text = trkRetardvsCut.Value.ToString();
			lblRetardVal.Text = (100 - trkRetardvsCut.Value).ToString();
			Form1.TractionSettings.CutvsRetard = trkRetardvsCut.Value;
			if (IsDataLoaded)
			{
				parent.serialCom.SendSettingsSerial(0, Form1.TractionSettings, "QUICK_SETTINGS|");
			}
		}

		private void nmMaxRetard_ValueChanged(object sender, EventArgs e)
		{
			// Going above 6 degrees while retard is disabled asks first. Yes enables retard; No
			// resets to 0, which re-enters this handler below the threshold and stores 0.
			if (nmMaxRetard.Value > 6 && retardMaxWarned == false && Form1.TractionSettings.RetardEnabled == 0)
			{
				if (MessageBox.Show("On distributor ignition systems, retarding further \r\nrisks sending spark to the wrong cylinder = boom!\r\nDo you want to enable retard?", "WARNING!!", MessageBoxButtons.YesNo) == DialogResult.Yes)
				{
					retardMaxWarned = true;
					Form1.TractionSettings.RetardEnabled = 1;
				}
				else
				{
					nmMaxRetard.Value = 0;
					return;
				}
			}
			lblIgCutVal.Text = trkRetardvsCut.Value.ToString();
			lblRetardVal.Text = (100 - trkRetardvsCut.Value).ToString();
			Form1.TractionSettings.MaxRetard = (int)nmMaxRetard.Value;
			if (IsDataLoaded)
			{
				parent.serialCom.SendSettingsSerial(0, Form1.TractionSettings, "QUICK_SETTINGS|");
			}
		}

		private void nmMinRPM_ValueChanged(object sender, EventArgs e)
		{
			Form1.TractionSettings.MinRpm = (int)nmMinRPM.Value;
			if (IsDataLoaded)
			{
				parent.serialCom.SendSettingsSerial(0, Form1.TractionSettings, "QUICK_SETTINGS|");
			}
		}
		/// <summary>
		/// True lets TimerRpmTrack_Tick move the selection. Clicks, button edits and EndEdit clear
		/// it; timerTrackRenable_Tick sets it again.
		/// </summary>
		private bool SmartTracking = true;
		/// <summary>
		/// Unlike the value grid, clicking a breakpoint also disables the re-enable timer, so
		/// tracking stays off until a value grid mouse press or an up/down button restarts it.
		/// </summary>
		private void dataGridTop_CellClick(object sender, DataGridViewCellEventArgs e)
		{
			SmartTracking = false;
			timerTrackRenable.Enabled = false;
		}

		private void nmPowerLimit_ValueChanged(object sender, EventArgs e)
		{
			Form1.TractionSettings.LimiterPercent = (int)nmPowerLimit.Value;
			if (IsDataLoaded)
			{
				parent.serialCom.SendSettingsSerial(0, Form1.TractionSettings, "QUICK_SETTINGS|");
			}
		}

		private void nmRPMMult_ValueChanged(object sender, EventArgs e)
		{
			Form1.TractionSettings.RPMNumCyl = (int)nmRPMMult.Value;
			if (IsDataLoaded)
			{
				parent.serialCom.SendSettingsSerial(0, Form1.TractionSettings, "QUICK_SETTINGS|");
			}
		}

		private void nmMarginBounce_ValueChanged(object sender, EventArgs e)
		{
			Form1.TractionSettings.RPMbounce = (int)nmMarginBounce.Value;
			if (IsDataLoaded)
			{
				parent.serialCom.SendSettingsSerial(0, Form1.TractionSettings, "QUICK_SETTINGS|");
			}
		}

		/// <summary>
		/// Ticks every 7000 ms and resumes tracking only when fewer than two value cells are
		/// selected, so a multi-cell selection is not moved away.
		/// </summary>
		private void timerTrackRenable_Tick(object sender, EventArgs e)
		{
			if (dataGridBottom.SelectedCells.Count < 2)
			{
				SmartTracking = true;
			}
		}

		/// <summary>
		/// Fills the selection's bounding box by linear interpolation. When it spans at least three
		/// rows, the first and last columns are filled by row index. When it spans at least three
		/// columns, each row is filled against the breakpoint speeds. Below three in both
		/// directions it returns.
		/// </summary>
		private void InterpolateXY(object sender, EventArgs e)
		{
			GetCellCollection();
			float slope = 0;
			float intercept = 0;
			int IndexOfFirstCol = GetCells()[0];
			int IndexOfFirstRow = GetCells()[1];
			int IndexOfLastCol = GetCells()[2];
			int IndexOfLastRow = GetCells()[3];
			if (IndexOfLastCol - IndexOfFirstCol < 2 && IndexOfLastRow - IndexOfFirstRow < 2) return;


			if ((IndexOfLastRow - IndexOfFirstRow) >= 2)
			{
				slope = (float.Parse(dataGridBottom[IndexOfFirstCol, IndexOfLastRow].Value.ToString())
					- float.Parse(dataGridBottom[IndexOfFirstCol, IndexOfFirstRow].Value.ToString())) / (IndexOfLastRow - IndexOfFirstRow);
				intercept = float.Parse(dataGridBottom[IndexOfFirstCol, IndexOfFirstRow].Value.ToString()) - (slope * IndexOfFirstRow);

				for (byte j = (byte)(IndexOfFirstRow + 1); j < IndexOfLastRow; j++)
				{
					var value = (slope * j) + intercept;
					dataGridBottom[IndexOfFirstCol, j].Value = Math.Round(value, 0);
				}


				if (IndexOfFirstCol < IndexOfLastCol)
				{
					slope = (float.Parse(dataGridBottom[IndexOfLastCol, IndexOfLastRow].Value.ToString())
											- float.Parse(dataGridBottom[IndexOfLastCol, IndexOfFirstRow].Value.ToString())) / (IndexOfLastRow - IndexOfFirstRow);
					intercept = float.Parse(dataGridBottom[IndexOfLastCol, IndexOfFirstRow].Value.ToString()) - (slope * IndexOfFirstRow);

					for (byte j = (byte)(IndexOfFirstRow + 1); j < IndexOfLastRow; j++)
					{
						var value = (slope * j) + intercept;
						dataGridBottom[IndexOfLastCol, j].Value = Math.Round(value, 0);
					}
				}
			}
			if ((IndexOfLastCol - IndexOfFirstCol) >= 2)
			{
				for (int i = IndexOfFirstRow; i <= IndexOfLastRow; i++)
				{
					// Weights by breakpoint speed, not column position. With breakpoints 10, 20
					// and 40 and values 100 and 300, the slope is 200/30 and the middle cell
					// becomes 167.
					slope = (float.Parse(dataGridBottom[IndexOfLastCol, i].Value.ToString())
						- float.Parse(dataGridBottom[IndexOfFirstCol, i].Value.ToString()))
							/ (float.Parse(dataGridTop.Rows[0].Cells[IndexOfLastCol].Value.ToString())
								- float.Parse(dataGridTop.Rows[0].Cells[IndexOfFirstCol].Value.ToString()));
					intercept = float.Parse(dataGridBottom[IndexOfFirstCol, i].Value.ToString()) - (slope
						* float.Parse(dataGridTop.Rows[0].Cells[IndexOfFirstCol].Value.ToString()));

					for (int j = IndexOfFirstCol + 1; j < IndexOfLastCol; j++)
					{
						var value = (slope * float.Parse(dataGridTop.Rows[0].Cells[j].Value.ToString())) + intercept;

						dataGridBottom[j, i].Value = Math.Round(value, 0);
					}

				}
			}
		}
		/// <summary>
		/// For each column in the box, fills the rows between the first and last row along a
		/// straight line by row index. Values 0 and 90 at rows 0 and 3 give 30 and 60.
		/// </summary>
		private void InterpolateRows(object sender, EventArgs e)
		{
			GetCellCollection();
			float slope = 0;
			float intercept = 0;
			int IndexOfFirstCol = GetCells()[0];
			int IndexOfFirstRow = GetCells()[1];
			int IndexOfLastCol = GetCells()[2];
			int IndexOfLastRow = GetCells()[3];
			if ((IndexOfLastRow - IndexOfFirstRow) < 2) return;
			for (int i = IndexOfFirstCol; i <= IndexOfLastCol; i++)
			{
				slope = (float.Parse(dataGridBottom[i, IndexOfLastRow].Value.ToString())
					- float.Parse(dataGridBottom[i, IndexOfFirstRow].Value.ToString())) / (IndexOfLastRow - IndexOfFirstRow);
				intercept = float.Parse(dataGridBottom[i, IndexOfFirstRow].Value.ToString()) - (slope * IndexOfFirstRow);
				for (int j = IndexOfFirstRow + 1; j < IndexOfLastRow; j++)
				{
					var value = (slope * j) + intercept;
					dataGridBottom[i, j].Value = Math.Round(value, 0);
				}
			}
		}
		/// <summary>
		/// For each row in the box, fills the cells between the first and last column against the
		/// breakpoint speeds in dataGridTop.
		/// </summary>
		private void InterpolateColumns(object sender, EventArgs e)
		{
			GetCellCollection();
			float slope = 0;
			float intercept = 0;
			int IndexOfFirstCol = GetCells()[0];
			int IndexOfFirstRow = GetCells()[1];
			int IndexOfLastCol = GetCells()[2];
			int IndexOfLastRow = GetCells()[3];
			if ((IndexOfLastCol - IndexOfFirstCol) < 2) return;
			for (int i = IndexOfFirstRow; i <= IndexOfLastRow; i++)
			{
				slope = (float.Parse(dataGridBottom[IndexOfLastCol, i].Value.ToString())
					- float.Parse(dataGridBottom[IndexOfFirstCol, i].Value.ToString()))
						/ (float.Parse(dataGridTop.Rows[0].Cells[IndexOfLastCol].Value.ToString())
							- float.Parse(dataGridTop.Rows[0].Cells[IndexOfFirstCol].Value.ToString()));
				intercept = float.Parse(dataGridBottom[IndexOfFirstCol, i].Value.ToString()) - (slope
					* float.Parse(dataGridTop.Rows[0].Cells[IndexOfFirstCol].Value.ToString()));

				for (int j = IndexOfFirstCol + 1; j < IndexOfLastCol; j++)
				{
					var value = (slope * float.Parse(dataGridTop.Rows[0].Cells[j].Value.ToString())) + intercept;

					dataGridBottom[j, i].Value = Math.Round(value, 0);
				}

			}
		}
		public DataGridViewSelectedCellCollection GetCellCollection()
		{
			return dataGridBottom.SelectedCells;
		}

		/// <summary>
		/// Returns the selection's bounding box as {firstCol, firstRow, lastCol, lastRow}; cells
		/// (2,1) and (4,3) give {2,1,4,3}. The box can include unselected cells. An empty selection
		/// gives {255,255,0,0}, whose negative spans make the interpolation methods return early.
		/// </summary>
		public int[] GetCells()
		{
			DataGridViewSelectedCellCollection dc = dataGridBottom.SelectedCells;

			int firstCol = 255;
			int lastCol = 0;
			int firstRow = 255;
			int lastRow = 0;
			foreach (DataGridViewCell item in dc)
			{

				if (item.ColumnIndex < firstCol) firstCol = item.ColumnIndex;
				if (item.RowIndex < firstRow) firstRow = item.RowIndex;

			}
			foreach (DataGridViewCell item in dc)
			{
				if (item.ColumnIndex > lastCol) lastCol = item.ColumnIndex;
				if (item.RowIndex > lastRow) lastRow = item.RowIndex;
			}
			return new int[] { firstCol, firstRow, lastCol, lastRow };
		}

	}
}
