/*
 * Main MDI window of a traction and boost controller configuration tool. The user picks a serial
 * port, and a 1 ms timer polls SerialCom to refresh the status strip and feed the charts form. The
 * table and boost buttons reconnect, read the device settings into the shared static
 * TractionSettings, then open the matching editor as an MDI child. A second timer records samples
 * into logFileData while logging is on, and stopping the log writes them to a CSV in the Personal
 * folder. CleanShutDown is cleared at start and set only in FormClosing, and it decides whether
 * the saved port is reopened on the next launch.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.IO.Ports;
using System.Text;
using System.Windows.Forms;
using TractionConfiguration.DataStructure;
using TractionConfiguration.Properties;
using Timer = System.Windows.Forms.Timer;

namespace TractionConfiguration
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Chosen by the caller; DataTimer1_Tick uses it to show either the traction duty or the
        /// wastegate duty in the same label.
        /// </summary>
        public enum CurActiveForm
        {
            TractionForm, BoostForm
        }

        /// <summary>
        /// Feet per mile; multiplies the mile distances from CalDistanceFromTimeandMPH into the
        /// feet written to log rows.
        /// </summary>
        public const int milesToFeet = 5280;
        /// <summary>
        /// Prefixes for the two speed labels; LoadOtherSettings swaps them when the RWD setting is
        /// on.
        /// </summary>
        public static string frontWh = "Front: ";
        public static string rearWh = "Rear: ";
        public static DateTime timeStarted;
        /// <summary>
        /// Static toggle flipped only by StartStopLog, and only when a connection exists; the menu
        /// text follows it.
        /// </summary>
        public static bool logStarted = false;


        /// <summary>
        /// InitializeComponent must run before LoadPorts and the cboPorts lines, because it creates
        /// the controls. The designer sets AutoScaleMode to Inherit, and this later line overrides
        /// it with Font. The saved port is reopened only after a clean shutdown and when it is not
        /// the literal "COM199". Calling the handler with null arguments is enough, since it reads
        /// only cboPorts.Text.
        /// </summary>
        public Form1()
        {
            TractionSettings = new TractionSettings();
            frmcharts = new frmCharts();

            Icon = Resources.Icon1;
            InitializeComponent();
            AutoScaleMode = AutoScaleMode.Font;

            KeyPreview = true;
            LoadPorts();

            if (Settings.Default.CleanShutDown)
            {
                var port = Settings.Default.COMPort;
                if (port != "COM199")
                {
                    cboPorts.Text = port;
                    CboPorts_SelectedIndexChanged(null, null);
                }
            }
            // Added alongside the designer's Form1_KeyDown, so both handlers run for every key
            // press the form previews.
            KeyDown += Form1_KeyDown1;
            Refresh();

            // Runs after the port may have been reopened. From here CleanShutDown stays false in
            // memory until FormClosing sets it back. A Settings.Default.Save done earlier, such as
            // on a port change, therefore persists false if the app later ends without closing.
            Initializations();
        }

        public void Initializations()
        {
            timeStarted = DateTime.Now;
            Settings.Default.CleanShutDown = false;
            LoadOtherSettings();
        }

        /// <summary>
        /// Assigns literals rather than swapping the current values, so repeated calls give the
        /// same result. Nothing here restores the front-first order when RWD is off.
        /// </summary>
        public static void LoadOtherSettings()
        {
            if (Settings.Default.RWD)
            {
                frontWh = "Rear: ";
                rearWh = "Front: ";
            }
        }

        /// <summary>
        /// While true, DataTimer1_Tick still updates the connection indicator but returns before
        /// reading the port.
        /// </summary>
        public bool isUploading;
        public string COMPort;
        public SerialCom serialCom;
        /// <summary>
        /// Shared with the child editors. It is refilled by ReadSettingsSerial through ref, and
        /// replaced outright by loading or clearing settings.
        /// </summary>
        public static TractionSettings TractionSettings;
        /// <summary>
        /// Copied from serialCom.Version on every poll; at 1.3 or above it shows the 3D editor's
        /// multi-step menu.
        /// </summary>
        public static Double CurVersion;
        public  frm3DTable frmtraction3D;
        public  frm2DTable frmtraction2D;
        public  frmCharts frmcharts;
        public frmPeformanceStats frmPeformanceStats;
        public frmBoostBySpeed frmboost;
        private frmShiftPoints frmshift;
        public static CurActiveForm activeForm;
        /// <summary>
        /// Tick counter that throttles how often the RPM label is rewritten.
        /// </summary>
        private int lastRPMUpdate;


        /// <summary>
        /// Scales the form's geometry, then its leaf fonts, then repeats for each MDI child. With a
        /// factor of 1.25, a 10 pt label becomes 12.5 pt.
        /// </summary>
        public static void AutosizeME(float factor, Form F)
        {
            var scaleFactor = new System.Drawing.SizeF(factor, factor);
            F.Scale(scaleFactor);
            F.Refresh();
            ResizeFont(F.Controls, factor);

            if (F.MdiChildren.Length > 0) ResizeMDIChildren(factor, F);
        }

        /// <summary>
        /// Only controls without children get a new font, and containers are recursed into instead.
        /// The new font keeps the family name but drops the style, so bold text becomes regular.
        /// </summary>
        public static void ResizeFont(Control.ControlCollection controls, float scaleFactor)
        {
            foreach (Control control in controls)
                if (control.HasChildren)
                    ResizeFont(control.Controls, scaleFactor);
                else
                    control.Font = new System.Drawing.Font(control.Font.FontFamily.Name, control.Font.Size * scaleFactor);
        }

        private static void ResizeMDIChildren(float factor, Form frm)
        {
            foreach (Form childform in frm.MdiChildren) AutosizeME(factor, childform);
        }

        /// <summary>
        /// KeyPreview lets the form see these before the focused control, and SuppressKeyPress
        /// stops that control from also getting them. Because the Ctrl tests ignore Shift,
        /// Ctrl+Shift+S still saves and Ctrl+Shift+O still loads.
        /// </summary>
        private void Form1_KeyDown1(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.S)
            {
                e.SuppressKeyPress = true;
                saveSettingsToolStripMenuItem_Click(null, null);
            }

            if (e.Control && e.KeyCode == Keys.O)
            {
                e.SuppressKeyPress = true;
                loadSettingsToolStripMenuItem_Click(null, null);
            }
            if (e.Control && e.Shift && e.KeyCode == Keys.R)
            {
                e.SuppressKeyPress = true;
                startLogCtrlShiftRToolStripMenuItem_Click(null, null);
            }
        }

        /// <summary>
        /// Rebuilds the list from scratch, which also removes the designer's placeholder item. The
        /// Contains check skips any name reported twice.
        /// </summary>
        private void LoadPorts()
        {
            cboPorts.Items.Clear();
            var current = Ports();
            for (var index = 0; index < current.Length; index++)
            {
                var s = current[index];

                if (!cboPorts.Items.Contains(s)) cboPorts.Items.Add(s);
            }
        }


        /// <summary>
        /// The invariant comparison goes character by character, so "COM10" sorts before "COM3".
        /// </summary>
        private string[] Ports()
        {
            var newNames = SerialPort.GetPortNames();
            Array.Sort(newNames, StringComparer.InvariantCulture);
            return newNames;
        }

        /// <summary>
        /// Creates the connection lazily from COMPort, then sends the whole settings object using
        /// index 0 and an empty prefix.
        /// </summary>
        public bool SendSettingsSerial()
        {
            if (serialCom == null) serialCom = new SerialCom(COMPort);
            return serialCom.SendSettingsSerial(0, TractionSettings, "");
        }

        /// <summary>
        /// Persists the choice only when the text is non-empty. Any open connection is closed
        /// before it is replaced, so the old port is released first.
        /// </summary>
        private void CboPorts_SelectedIndexChanged(object sender, EventArgs e)
        {
            COMPort = cboPorts.Text;
            Settings.Default.COMPort = cboPorts.Text;

            if (cboPorts.Text != "")
                Settings.Default.Save();

            if (serialCom != null)
                if (serialCom.port.IsOpen)
                    serialCom.Close();
            serialCom = new SerialCom(COMPort);
        }

        /// <summary>
        /// Runs every 1 ms from the designer's enabled timer. The link counts as connected only if
        /// a message arrived within the last second, otherwise every reading label is blanked. With
        /// no connection object but a chosen port, a new SerialCom is tried on each tick.
        /// </summary>
        private void DataTimer1_Tick(object sender, EventArgs e)
        {
            if (serialCom == null || serialCom.LastMessageRecd.AddSeconds(1) < DateTime.Now)
            {
                lblconnStat.BackColor = System.Drawing.Color.Red;
                lblconnStat.Text = "Disconnected";
                lblRPM.Text = lblMPH.Text = lblVSSMph.Text = lbltractionDuty.Text = lblTrim.Text = lblSlip.Text = "";
            }
            else
            {
                lblconnStat.Text = "Connected";
                lblconnStat.BackColor = System.Drawing.Color.ForestGreen;
            }


            if (isUploading) return;

            if (serialCom != null)
            {
                if (serialCom.port.IsOpen)
                {
                    serialCom.ReadData();
                    CurVersion = serialCom.Version;

                    if (CurVersion >= 1.3)
                    {
                        if (frmtraction3D != null)
                            frmtraction3D.multiStepToolStripMenuItem.Visible = true;
                    }
                    else
                    {
                        if (frmtraction3D != null)
                            frmtraction3D.multiStepToolStripMenuItem.Visible = false;
                    }


                    lblMPH.Text = rearWh + serialCom.GetTrueVSS().ToString("000") + " MPH";
                    lblVSSMph.Text = frontWh + serialCom.GetDrivenVSS().ToString("000") + " MPH";

                    if (activeForm == CurActiveForm.TractionForm)
                        lbltractionDuty.Text = "TR Duty: " + serialCom.GettractionDuty().ToString("000");
                    else
                        lbltractionDuty.Text = "WG Duty: " + serialCom.GetWasteGateDuty().ToString("000");

                    lblTrim.Text = "Trim: " + Math.Round(serialCom.GetTrim(), 1).ToString("000") + " %";
                    lblSlip.Text = "Slip: " + serialCom.GetSlipPercent().ToString("000");
                    lblBypassed.Visible = serialCom.ByPassed();
                    frmcharts.AddData(serialCom.GetRPM(), serialCom.RPMsec, serialCom.GetDrivenVSS(),
                    serialCom.GetTrueVSS(), serialCom.MphRate, serialCom.GetSlipPercent(),
                    serialCom.GettractionDuty(), serialCom.GetAccel());


                    // The counter starts at 0, so the first rewrite happens on the fourth tick and
                    // every third tick after that. The RPM is rounded to hundreds with decimal
                    // banker's rounding: 3456 gives 3500, and 3450 gives 3400.
                    if (lastRPMUpdate > 2)
                    {
                        lblRPM.Text = (Math.Round(serialCom.GetRPM() / 100m, 0) * 100).ToString() + " RPM";
                        lastRPMUpdate = 0;
                    }

                    while (lblRPM.Text.Length < 4) lblRPM.Text = "0" + lblRPM.Text;


                    // While the label has fewer than four characters it is left-padded with zeros,
                    // so a label blanked by the disconnect branch shows "0000" until the next
                    // rewrite.
                    lastRPMUpdate++;
                }
            }
            else if (COMPort != null)
            {
                serialCom = new SerialCom(COMPort);
            }
        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Always closes and rebuilds the connection, so the read starts on a freshly opened port.
        /// Only timeout and invalid-operation errors are caught. ControlMode 1 opens the 2D editor,
        /// and any other value opens the 3D one. StartLog also calls this when no table editor is
        /// visible.
        /// </summary>
        public void btnTractionTable_Click(object sender, EventArgs e)
        {
            if (serialCom != null)
                if (serialCom.port != null)
                    serialCom.port.Close();

            serialCom = new SerialCom(COMPort);
            if (serialCom.port.IsOpen == false)
            {
                MessageBox.Show("Not connected! ");
                return;
            }

            try { serialCom.ReadSettingsSerial(ref TractionSettings); }
            catch (Exception ex) when (ex is InvalidOperationException || ex is TimeoutException)
            {
                MessageBox.Show("No connection: the port is closed. Check USB cable (unplug/plug)");
                return;
            }
            if (TractionSettings.ControlMode == 1) Show2DTable();
            else { Show3DTable(); }


        }

        /// <summary>
        /// Closes both editors first, so at most one traction editor is open. The new form is bound
        /// to the 3D table held by the current settings.
        /// </summary>
        private void Instantiate3dForm()
        {
            if (frmtraction3D != null) frmtraction3D.Close();
            if (frmtraction2D != null) frmtraction2D.Close();
            frmtraction3D = new frm3DTable(TractionSettings.tractionTable);
            frmtraction3D.MdiParent = this;
            frmtraction3D.Show();
            frmtraction3D.BringToFront();
            btnShiftPoints.Enabled = true;
        }

        /// <summary>
        /// Same as Instantiate3dForm, but binds the form to the 2D table.
        /// </summary>
        private void Instantiate2dForm()
        {
            if (frmtraction3D != null) frmtraction3D.Close();
            if (frmtraction2D != null) frmtraction2D.Close();
            frmtraction2D = new frm2DTable(TractionSettings.tractionTable2d);
            frmtraction2D.MdiParent = this;
            frmtraction2D.Show();
            frmtraction2D.BringToFront();
            btnShiftPoints.Enabled = true;
        }

        private void showHPInsteadOfDutyToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Refreshes the port list every time the combo box is clicked, so ports plugged in later
        /// appear.
        /// </summary>
        private void cboPorts_Click(object sender, EventArgs e)
        {
            LoadPorts();
        }

        private void Form1_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        /// <summary>
        /// Requires Ctrl and no other modifier, so Ctrl+Shift+Space does not toggle logging.
        /// </summary>
        private void Form1_KeyDown(object sender, KeyEventArgs e)
        {
            if ((e.Modifiers == Keys.Control) && (e.KeyCode == Keys.Space))
            {
                startLogCtrlShiftRToolStripMenuItem_Click(null, null);
            }

        }

        private bool startMoving;
        double distanceCovered = 0.0;

        /// <summary>
        /// Averages the two speeds and multiplies by the elapsed hours. For example, 60 and 40 mph
        /// over 1000 ms gives 50 × 1000 / 3600000 ≈ 0.01389 miles, which is about 73.3 feet.
        /// </summary>
        public double CalDistanceFromTimeandMPH(double MPH1, double MPH2, TimeSpan timediff)
        {
            var avgMph = (MPH1 + MPH2) / 2;
            // total miles travelled        
            return avgMph * (timediff.TotalMilliseconds / 3600000);// hours
        }

        public static double totalDistance = 0.0;
        private DateTime prevTimeLogStamp = DateTime.MinValue;
        private double prevSpeed = 0.0;
        /// <summary>
        /// The distance accumulators and timestamp are reset before the guard returns. A refused
        /// toggle, with no open forms or no connection, still clears them but leaves logStarted
        /// unchanged.
        /// </summary>
        private void StartStopLog()
        {
            totalDistance = distanceCovered = prevSpeed = 0.0;
            prevTimeLogStamp = DateTime.Now;

            
            if (Application.OpenForms.Count == 0) return;
            if (serialCom == null || !serialCom.Connected) return;
            logStarted = !logStarted;
            lblLogging.Visible = false;
            logStartTime = DateTime.Now;

            if (logStarted == false)
            {
                StopLog();
                return;
            }

            StartLog();
        }

        public static DateTime logStartTime;

        /// <summary>
        /// Clearing logFileData here means the rows from the previous run stay in memory until the
        /// next start.
        /// </summary>
        public void StartLog()
        {
            if ((frmtraction2D == null || !frmtraction2D.Visible) && (frmtraction3D == null || !frmtraction3D.Visible))
                btnTractionTable_Click(null, null);
            logFileData.Clear();
            dataTimerLog.Start();
            lblLogging.Visible = true;
            startMoving = false;
        }

        /// <summary>
        /// The timer is stopped before the rows are written, so no tick adds rows during the write.
        /// Each file is named with a 14-digit local timestamp.
        /// </summary>
        public void StopLog()
        {
            dataTimerLog.Stop();


            var path = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal),
              DateTime.Now.ToString("yyyyMMddHHmmss") + ".csv");

            GenerateCsv(path, logFileData);

            startMoving = false;
        }

        /// <summary>
        /// Each row is preceded by ",\r\n", so every line except the last ends with a trailing
        /// comma. The last column holds the running total in feet. File.Create overwrites an
        /// existing file of the same name.
        /// </summary>
        private void GenerateCsv(string path, List<Log> logFileData)
        {
            var str = new StringBuilder();
            string titles = "Time,RPM,MPH,DrivenSpeed,Slip,Duty,Trim,RPMs,MPHs,Accel,Distance (feet)";
            str.Append(titles);
            foreach (var row in logFileData)
            {
                str.Append(",\r\n");
                str.Append(row.Time);
                str.Append(",");
                str.Append(row.RPM);
                str.Append(",");
                str.Append(row.MPH);
                str.Append(",");
                str.Append(row.DrivenSpeed);
                str.Append(",");
                str.Append(row.Slip);
                str.Append(",");
                str.Append(row.Duty);
                str.Append(",");
                str.Append(row.Trim);
                str.Append(",");
                str.Append(row.RPMs);
                str.Append(",");
                str.Append(row.MphS);
                str.Append(",");
                str.Append(row.Accel);
                str.Append(",");
                str.Append(row.TotalDistance);
            }

            var writer = new StreamWriter(File.Create(path, 64, FileOptions.WriteThrough));

            writer.Write(str.ToString());
            writer.Close();
        }

        public List<Log> logFileData = new List<Log>();

        /// <summary>
        /// Skips ticks until LastDataRow has an RPM. double.Parse throws a FormatException if the
        /// MPH text is not a number in the current culture. On the first tick prevSpeed is 0 from
        /// the reset, so the first interval counts half the current speed.
        /// </summary>
        private void dataTimerLog_Tick(object sender, EventArgs e)
        {
            
            if (LastDataRow.RPM == null) return;
            if (prevTimeLogStamp == DateTime.MinValue)
                prevTimeLogStamp = DateTime.Now;

            var timediff = DateTime.Now - prevTimeLogStamp;
            distanceCovered = CalDistanceFromTimeandMPH(double.Parse(LastDataRow.MPH),prevSpeed,timediff);
            totalDistance += distanceCovered;

            var logItem = new Log
            {
                Time = LastDataRow.Time.TotalSeconds.ToString(),
                RPM = LastDataRow.RPM,
                MPH = LastDataRow.MPH,
                DrivenSpeed = LastDataRow.DrivenMPH,
                Slip = LastDataRow.Slip,
                Duty = LastDataRow.Duty,
                Trim = LastDataRow.Trim,
                MphS = LastDataRow.MPHs,
                RPMs = LastDataRow.RPMs,
                Accel = LastDataRow.Accel,
                Distance = (distanceCovered*milesToFeet).ToString(),
                TotalDistance = (totalDistance*milesToFeet).ToString()
            };
            logFileData.Add(logItem);


            // The timestamp and speed are saved after the row is added, so the next tick measures
            // from this sample.
            prevTimeLogStamp = DateTime.Now;
            prevSpeed = double.Parse(LastDataRow.MPH);
        }


        private void startLogCtrlShiftRToolStripMenuItem_Click(object sender, EventArgs e)
        {
            StartStopLog();
            if (logStarted)
                startLogCtrlShiftRToolStripMenuItem.Text = "Stop log (CTRL+Space)";
            else
                startLogCtrlShiftRToolStripMenuItem.Text = "Start log (CTRL+Space)";
        }

        /// <summary>
        /// Opens the folder where StopLog writes the CSV files.
        /// </summary>
        private void openLogFolderToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var folderPath = Environment.GetFolderPath(Environment.SpecialFolder.Personal);

            OpenWithSystem(folderPath);
        }

        // Hands a file, folder or address to the system's opener (xdg-open where Mono runs on Unix).
        private static void OpenWithSystem(string target)
        {
            if (Environment.OSVersion.Platform == PlatformID.Unix)
                Process.Start("xdg-open", "\"" + target + "\"");
            else
                Process.Start(target);
        }

        /// <summary>
        /// Saves the in-memory settings as they are, without reading them from the device first.
        /// </summary>
        private void saveSettingsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var fileIO = new SettingsLoadSave();
            fileIO.SaveSettings(this, TractionSettings);
        }

        /// <summary>
        /// A null static result means nothing was loaded, and the current settings stay as they
        /// were. ControlMode 0 uses the 3D editor and any other value uses the 2D one. The editor
        /// is created only if it is missing or disposed, then told to reload from the new settings.
        /// </summary>
        private void loadSettingsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var fileIO = new SettingsLoadSave();
            fileIO.LoadSettings("", this, "");

            if (SettingsLoadSave.settings == null) return;
            TractionSettings = SettingsLoadSave.settings;
            if (TractionSettings.ControlMode == 0)  //3D grid
            {
                if (frmtraction3D == null || frmtraction3D.IsDisposed)
                    Instantiate3dForm();

                frmtraction3D.ctl3DTable1.LoadSettings(false);
            }
            else //2D
            {
                if (frmtraction2D == null || frmtraction2D.IsDisposed)
                    Instantiate2dForm();

                frmtraction2D.ctltable2d1.LoadSettings(false);
            }

            enableTrimPotToolStripMenuItem.Checked = TractionSettings.TrimPotEnabled == 1;
        }

        /// <summary>
        /// The shift-points form is created once and reused afterwards.
        /// </summary>
        private void btnShiftPoints_Click(object sender, EventArgs e)
        {
            if (frmshift == null)
                frmshift = new frmShiftPoints(this);
            frmshift.Show();
        }

        /// <summary>
        /// CheckOnClick flips Checked before Click fires, so this reads the new state. The full
        /// settings are then sent to the device straight away.
        /// </summary>
        public void enableTrimPotToolStripMenuItem_Click(object sender, EventArgs e)
        {
            TractionSettings.TrimPotEnabled = enableTrimPotToolStripMenuItem.Checked ? 1 : 0;

            lblTrim.Visible = enableTrimPotToolStripMenuItem.Checked;
            enableTrimPotToolStripMenuItem.Text =enableTrimPotToolStripMenuItem.Checked ? "Disable Trim Pot" : "Enable Trim Pot";
            SendSettingsSerial();
        }

        private void Form1_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Setting the flag here lets the next launch reopen the saved port. Application.Exit is
        /// skipped when the close already came from an exit call.
        /// </summary>
        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            Settings.Default.CleanShutDown = true;
            Settings.Default.Save();
            if (e.CloseReason != CloseReason.ApplicationExitCall) Application.Exit();
        }

        /// <summary>
        /// Fixes ControlMode at 0, so later loads and reads pick the 3D editor.
        /// </summary>
        private void Show3DTable()
        {
            TractionSettings.ControlMode = 0;
            Instantiate3dForm();
            enableTrimPotToolStripMenuItem.Enabled = true;
            menuOptions.Visible = false;
        }
        /// <summary>
        /// Sets ControlMode to 1 before opening the 2D editor.
        /// </summary>
        private void Show2DTable()
        {
            TractionSettings.ControlMode = 1;
            if(TractionSettings.ControlMode == 1) Instantiate2dForm();
            enableTrimPotToolStripMenuItem.Enabled = true;
            menuOptions.Visible = false;
        }

        /// <summary>
        /// The charts form already exists from the constructor, so it keeps the points added by
        /// every poll.
        /// </summary>
        private void toolStripBtnCharts_Click(object sender, EventArgs e)
        {
            frmcharts.MdiParent = this;
            frmcharts.Show();
            frmcharts.BringToFront();
        }

        /// <summary>
        /// The left edge is placed two stats-widths in from the main form's right edge. For
        /// example, a width of 1902 and a stats width of 400 give X = 1102.
        /// </summary>
        private void toolStripBtnStats_Click(object sender, EventArgs e)
        {
            if (frmPeformanceStats == null)
            {
                frmPeformanceStats = new frmPeformanceStats();
            }
            frmPeformanceStats.MdiParent = this;
            frmPeformanceStats.StartPosition  =FormStartPosition.Manual;

            frmPeformanceStats.Location = new System.Drawing.Point(this.Width - 2 * frmPeformanceStats.Width, 0);
            frmPeformanceStats.Show();
            frmPeformanceStats.BringToFront();
        }

        /// <summary>
        /// Prefers a PDF shipped under the startup folder and falls back to the web copy.
        /// </summary>
        private void helpToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            var manual = Path.Combine(System.Windows.Forms.Application.StartupPath, "resources", "tcs_manual.pdf");
            if (File.Exists(manual))
                OpenWithSystem(manual);
            else
                OpenWithSystem(@"https://downloads.example/files/TCS_Manual.pdf");
        }

        /// <summary>
        /// Reconnects and reads the settings in the same way as the traction button. An existing
        /// boost form is reused unless it has been disposed.
        /// </summary>
        private void btnBoost_Click(object sender, EventArgs e)
        {
            if (serialCom != null)
                if (serialCom.port != null)
                    serialCom.port.Close();

            serialCom = new SerialCom(COMPort);
            if (serialCom.port.IsOpen == false)
            {
                MessageBox.Show("Not connected! ");
                return;
            }

            try { serialCom.ReadSettingsSerial(ref TractionSettings); }
            catch (Exception ex) when (ex is InvalidOperationException || ex is TimeoutException)
            {
                MessageBox.Show("No connection: the port is closed. Check USB cable (unplug/plug)");
                return;
            }
            if (frmboost == null || frmboost.IsDisposed)
            {
                frmboost = new frmBoostBySpeed(TractionSettings.boostTable3d);

            }
            frmboost.MdiParent = this;
            frmboost.Show();
            frmboost.BringToFront();
        }

        /// <summary>
        /// Runs only after the user confirms, and does nothing if no port is open. Default settings
        /// are sent in five calls, indices 0 to 4, each with the same prefix.
        /// </summary>
        private void clearSettingsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            
            if (MessageBox.Show("This will clear the device settings to factory. Continue?", "Clear settings", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                if (serialCom != null && serialCom.port.IsOpen)
                {
                    TractionSettings = new TractionSettings();
                    serialCom.SendSettingsSerial(0, TractionSettings, "QUICK_SETTINGS|");
                    serialCom.SendSettingsSerial(1, TractionSettings, "QUICK_SETTINGS|");
                    serialCom.SendSettingsSerial(2, TractionSettings, "QUICK_SETTINGS|");
                    serialCom.SendSettingsSerial(3, TractionSettings, "QUICK_SETTINGS|");
                    serialCom.SendSettingsSerial(4, TractionSettings, "QUICK_SETTINGS|");
                }
            }
        }

        private void btntractionTable_ButtonClick(object sender, EventArgs e)
        {
        }
    }
}
