/*
 * Plots eight live telemetry series against the milliseconds elapsed since Form1.timeStarted. The
 * constructor loads each series' visibility from user settings and mirrors it into the matching
 * checkbox. AddData adds one sample per series, scrolls the X axis so it shows ChartWidthSeconds,
 * and trims each series to about MaxItemsOnChart points. The isPaused flag is set by the Pause
 * button and the range bar and cleared by Clear; while it is set, AddData stops adding points.
 * When the user closes the window it is only hidden, so it can be shown again.
 */
using System;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using TractionConfiguration.Properties;

namespace TractionConfiguration
{
    public partial class frmCharts : Form
    {
        public frmCharts()
        {
            InitializeComponent();
            Icon = Resources.Icon1;
            zzzzRangeBar1.TotalMinimum = 0;

            // Each chained assignment copies the stored setting into Series.Enabled and then into
            // the checkbox; if the setting differs from the designer's checked default,
            // CheckedChanged runs and writes the same value back.
            chkShowRPM.Checked = ctlLogger1.chart1.Series["RPM"].Enabled = Settings.Default.chartShowRPM;
            chkShowRpmsec.Checked = ctlLogger1.chart1.Series["RPMSec"].Enabled = Settings.Default.chartShowRpms;
            chkShowMphRate.Checked = ctlLogger1.chart1.Series["MphRate"].Enabled = Settings.Default.chartShowMphRate;
            chkShowDuty.Checked = ctlLogger1.chart1.Series["Duty"].Enabled = Settings.Default.chartShowDuty;
            chkShowTrueVSS.Checked = ctlLogger1.chart1.Series["RealVSS"].Enabled = Settings.Default.chartShowRealVss;
            chkShowSlip.Checked = ctlLogger1.chart1.Series["Slip"].Enabled = Settings.Default.chartShowSlip;
            chkShowVSS.Checked = ctlLogger1.chart1.Series["VSS"].Enabled = Settings.Default.chartShowVSS;
            chkShowAccel.Checked =  ctlLogger1.chart1.Series["Accel"].Enabled = Settings.Default.chartShowAccel;
        }
       

        /// <summary>
        /// When true, AddData returns before plotting, so the axes stay where the user left them.
        /// </summary>
        private bool isPaused;

        public void AddData(int rpm, int rpmSec, decimal vss, decimal truevss, int mphRate, decimal slip, decimal duty, decimal accel)
        {
            // The Slip series moves to the primary Y axis in modes 2 and 3 and to the secondary
            // axis otherwise; this check runs even while paused.
            if (Form1.TractionSettings.Mode == 2 || Form1.TractionSettings.Mode == 3)
            {
                if (ctlLogger1.chart1.Series["Slip"].YAxisType != AxisType.Primary) ctlLogger1.chart1.Series["Slip"].YAxisType = AxisType.Primary;
            }
            else
            {
                if (ctlLogger1.chart1.Series["Slip"].YAxisType != AxisType.Secondary) ctlLogger1.chart1.Series["Slip"].YAxisType = AxisType.Secondary;
            }

            if (isPaused) return;
            // For example, a ChartWidthSeconds of 30 gives a visible window of 30000 ms.
            var WidthInMilliseconds = Properties.Settings.Default.ChartWidthSeconds * 1000;
            // Casting to int drops the fractional milliseconds.
            var t = (int)GetTotalmillis(DateTime.Now, Form1.timeStarted);
            // Until the first window has filled, the X maximum stays at the full width so the
            // trace grows left to right; after that the maximum is t plus one second, so t = 45000
            // gives 46000.
            if (t < WidthInMilliseconds)
            {
                ctlLogger1.chart1.ChartAreas[0].AxisX.Maximum = WidthInMilliseconds;
            }
            else
            {
                if (isPaused == false) ctlLogger1.chart1.ChartAreas[0].AxisX.Maximum = (t + 1000);
            }

            ctlLogger1.chart1.Series["RPM"].Points.AddXY(t, rpm);
            // The RPM/s point is added only when the value is positive, so that series can hold
            // fewer points than the others.
            if (rpmSec > 0)
            {
                ctlLogger1.chart1.Series["RPMSec"].Points.AddXY(t, rpmSec);
            }

            ctlLogger1.chart1.Series["VSS"].Points.AddXY(t, vss);


            ctlLogger1.chart1.Series["RealVSS"].Points.AddXY(t, truevss);

            ctlLogger1.chart1.Series["Slip"].Points.AddXY(t, slip);

            ctlLogger1.chart1.Series["Duty"].Points.AddXY(t, duty);

            ctlLogger1.chart1.Series["MphRate"].Points.AddXY(t, mphRate);

            ctlLogger1.chart1.Series["Accel"].Points.AddXY(t, accel);


            // The range bar's total maximum follows the newest timestamp, so its slider spans the
            // whole run from zero.
            zzzzRangeBar1.TotalMaximum = t;


            // With a maximum of 46000, a minimum of 0 and a width of 30000, the span of 46000
            // exceeds the width, so the minimum becomes 16000.
            if (ctlLogger1.chart1.ChartAreas[0].AxisX.Maximum - ctlLogger1.chart1.ChartAreas[0].AxisX.Minimum > WidthInMilliseconds)
            {
                ctlLogger1.chart1.ChartAreas[0].AxisX.Minimum = ctlLogger1.chart1.ChartAreas[0].AxisX.Maximum - WidthInMilliseconds;
            }

            CleanupPrevious(ctlLogger1.chart1.Series["RPM"].Points);
            CleanupPrevious(ctlLogger1.chart1.Series["RPMSec"].Points);
            CleanupPrevious(ctlLogger1.chart1.Series["VSS"].Points);
            CleanupPrevious(ctlLogger1.chart1.Series["RealVSS"].Points);
            CleanupPrevious(ctlLogger1.chart1.Series["Slip"].Points);
            CleanupPrevious(ctlLogger1.chart1.Series["Duty"].Points);
            CleanupPrevious(ctlLogger1.chart1.Series["MphRate"].Points);
            CleanupPrevious(ctlLogger1.chart1.Series["Accel"].Points);

        }

        /// <summary>
        /// Only a user close is cancelled and turned into Hide; closes for any other reason go
        /// ahead.
        /// </summary>
        private void frmCharts_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason != CloseReason.UserClosing) return;
            e.Cancel = true;
            Hide();
        }

        /// <summary>
        /// The result is fractional and is negative when newDateTime is earlier than fromDateTime.
        /// </summary>
        private double GetTotalmillis(DateTime newDateTime, DateTime fromDateTime)
        {
            return (newDateTime - fromDateTime).TotalMilliseconds;
        }

        /// <summary>
        /// Clear empties every series in the chart, not only the eight plotted here, and then
        /// resumes plotting.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            foreach (Series ch in ctlLogger1.chart1.Series)
            {
                clearSeriesData(ch);
            }
            UnPause();
        }

        private void clearSeriesData(Series series)
        {
            series.Points.Clear();
        }

        private void button2_Click(object sender, EventArgs e)
        {
            if (isPaused)
            {
                UnPause();
            }
            else
            {
                Pause();
            }
        }

        /// <summary>
        /// Pausing first stops the next AddData call from moving the axes away from the chosen
        /// span; the range values are in milliseconds, the same units as TotalMaximum.
        /// </summary>
        private void zzzzRangeBar1_RangeChanged(object sender, EventArgs e)
        {
            Pause();
            ctlLogger1.chart1.ChartAreas[0].AxisX.Minimum = zzzzRangeBar1.RangeMinimum;
            ctlLogger1.chart1.ChartAreas[0].AxisX.Maximum = zzzzRangeBar1.RangeMaximum;
        }

        /// <summary>
        /// The button caption shows the current state, and the same button toggles back through
        /// button2_Click.
        /// </summary>
        private void Pause()
        {
            isPaused = true;
            button2.Text = "&Paused";
        }

        private void UnPause()
        {
            isPaused = false;
            button2.Text = "&Pause";
        }

        /// <summary>
        /// The handler stores the checked state in both the series and the persisted setting, then
        /// refits the Y axes to the series that are still visible.
        /// </summary>
        private void chkShowRPM_CheckedChanged(object sender, EventArgs e)
        {
            ctlLogger1.chart1.Series["RPM"].Enabled = Properties.Settings.Default.chartShowRPM = (sender as CheckBox).Checked;
            RescaleYAxis();
        }

        private void chkShowRpmsec_CheckedChanged(object sender, EventArgs e)
        {
            ctlLogger1.chart1.Series["RPMSec"].Enabled = Properties.Settings.Default.chartShowRpms = (sender as CheckBox).Checked;
            RescaleYAxis();
        }

        private void chkShowVSS_CheckedChanged(object sender, EventArgs e)
        {
            ctlLogger1.chart1.Series["VSS"].Enabled = Properties.Settings.Default.chartShowVSS = (sender as CheckBox).Checked;
            RescaleYAxis();
        }

        private void chkShowTrueVSS_CheckedChanged(object sender, EventArgs e)
        {
            ctlLogger1.chart1.Series["RealVSS"].Enabled = Properties.Settings.Default.chartShowRealVss = (sender as CheckBox).Checked;
            RescaleYAxis();
        }

        private void chkShowDuty_CheckedChanged(object sender, EventArgs e)
        {
            ctlLogger1.chart1.Series["Duty"].Enabled = Properties.Settings.Default.chartShowDuty = (sender as CheckBox).Checked;
            RescaleYAxis();
        }

        private void chkShowSlip_CheckedChanged(object sender, EventArgs e)
        {
            ctlLogger1.chart1.Series["Slip"].Enabled = Properties.Settings.Default.chartShowSlip = (sender as CheckBox).Checked;
            RescaleYAxis();
        }

        /// <summary>
        /// Recalculates the axis scales of the first chart area from its current data.
        /// </summary>
        private void RescaleYAxis()
        {
            ctlLogger1.chart1.ChartAreas[0].RecalculateAxesScale();
        }

        /// <summary>
        /// Removes at most one point per call, at index Count - (recordsToKeep + 1): with a limit
        /// of 500, a count of 501 removes index 0, the oldest point.
        /// </summary>
        private void CleanupPrevious(DataPointCollection points)
        {
            var recordsToKeep = Properties.Settings.Default.MaxItemsOnChart;

            if (points.Count > recordsToKeep)
            {
                points.RemoveAt(points.Count - (recordsToKeep + 1));
            }

        }

        private void chkShowMphRate_CheckedChanged(object sender, EventArgs e)
        {
            ctlLogger1.chart1.Series["MphRate"].Enabled = Properties.Settings.Default.chartShowMphRate = (sender as CheckBox).Checked;
        }

        private void chkAccel_CheckedChanged(object sender, EventArgs e)
        {
            ctlLogger1.chart1.Series["Accel"].Enabled = Properties.Settings.Default.chartShowAccel = (sender as CheckBox).Checked;
        }

        private void frmCharts_ResizeEnd(object sender, EventArgs e)
        {
           
        }
    }
}
