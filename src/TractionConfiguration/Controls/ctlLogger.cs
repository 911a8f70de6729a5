/*
 * Renders eight logged series on one chart and lets the user pick which are shown. Each checkbox
 * handler writes its state into both the matching series' Enabled flag and a Settings.Default
 * entry, then rescales the axes; the Load handler runs that mapping the other way, from settings
 * to series and checkboxes. While the mouse is over the chart, the checkbox captions show the
 * series values at the cursor's X position. On leaving the chart the captions go back to plain
 * labels. A double-click undoes any zoom made by dragging a selection.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using TractionConfiguration.Properties;

namespace TractionConfiguration.Controls
{
    public partial class ctlLogger : UserControl
    {
        public ctlLogger()
        {
            // chart1 only exists once InitializeComponent has run, so the selection cursor can
            // only be enabled after it.
            InitializeComponent();
            // Dragging across the plot then selects an X range, which the chart zooms into;
            // chart1_DoubleClick reverses this.
            chart1.ChartAreas[0].CursorX.IsUserSelectionEnabled = true;
        }
        private void chart1_SelectionRangeChanged(object sender, CursorEventArgs e)
        {
        }
        private void chart1_Click(object sender, EventArgs e)
        {

        }
        private void chart1_DoubleClick(object sender, EventArgs e)
        {
            // An argument of 0 resets every stacked zoom level at once, returning to the full X
            // range.
            chart1.ChartAreas[0].AxisX.ScaleView.ZoomReset(0);
        }
        private void chkShowRPM_CheckedChanged(object sender, EventArgs e)
        {
            // The chained assignment stores the checkbox state in the setting first and then uses
            // that same value for Enabled, so the saved choice and the visible series cannot drift
            // apart.
            chart1.Series["RPM"].Enabled = Settings.Default.chartShowRPM = (sender as CheckBox).Checked;
            // The axis ranges are recomputed right after the series set changes.
            RescaleYAxis();
        }
        private void chkShowRpmsec_CheckedChanged(object sender, EventArgs e)
        {
            chart1.Series["RPMSec"].Enabled = Settings.Default.chartShowRpms = (sender as CheckBox).Checked;
            RescaleYAxis();
        }
        private void chkShowVSS_CheckedChanged(object sender, EventArgs e)
        {
            chart1.Series["VSS"].Enabled = Settings.Default.chartShowVSS = (sender as CheckBox).Checked;
            RescaleYAxis();
        }
        private void chkShowTrueVSS_CheckedChanged(object sender, EventArgs e)
        {
            chart1.Series["RealVSS"].Enabled = Settings.Default.chartShowRealVss = (sender as CheckBox).Checked;
            RescaleYAxis();
        }
        private void chkShowDuty_CheckedChanged(object sender, EventArgs e)
        {
            chart1.Series["Duty"].Enabled = Settings.Default.chartShowDuty = (sender as CheckBox).Checked;
            RescaleYAxis();
        }
        private void chkShowSlip_CheckedChanged(object sender, EventArgs e)
        {
            chart1.Series["Slip"].Enabled = Settings.Default.chartShowSlip = (sender as CheckBox).Checked;
            RescaleYAxis();
        }
        private void chkShowMphRate_CheckedChanged(object sender, EventArgs e)
        {
            chart1.Series["MphRate"].Enabled = Settings.Default.chartShowMphRate = (sender as CheckBox).Checked;
            RescaleYAxis();

        }
        private void chkAccel_CheckedChanged(object sender, EventArgs e)
        {
            chart1.Series["Accel"].Enabled = Settings.Default.chartShowAccel = (sender as CheckBox).Checked;
            RescaleYAxis();
        }
        private void chart1_MouseMove(object sender, MouseEventArgs e)
        {
            // The pixel is converted to an axis value and the cast truncates it, so a cursor at X
            // 12.7 looks up the point at X 12. A point whose XValue is not a whole number is never
            // matched.
            int xval = (int)chart1.ChartAreas[0].AxisX.PixelPositionToValue(e.X);
            // Each series is tested on its own. A series with no point at xval keeps whatever
            // caption it showed last.
            if (chart1.Series["RPM"].Points.Where(x => x.XValue == xval).ToList().Count > 0)
                chkShowRPM.Text = chart1.Series["RPM"].Points.Where(x => x.XValue == xval).FirstOrDefault().YValues[0].ToString("N0");
            if (chart1.Series["RealVSS"].Points.Where(x => x.XValue == xval).Select(x => x.YValues).ToList().Count > 0)
                chkShowTrueVSS.Text = chart1.Series["RealVSS"].Points.Where(x => x.XValue == xval).FirstOrDefault().YValues[0].ToString("N0");
            if (chart1.Series["VSS"].Points.Where(x => x.XValue == xval).Select(x => x.YValues).ToList().Count > 0)
                chkShowVSS.Text = chart1.Series["VSS"].Points.Where(x => x.XValue == xval).FirstOrDefault().YValues[0].ToString("N0");
            if (chart1.Series["Slip"].Points.Where(x => x.XValue == xval).Select(x => x.YValues).ToList().Count > 0)
                chkShowSlip.Text = chart1.Series["Slip"].Points.Where(x => x.XValue == xval).FirstOrDefault().YValues[0].ToString("N0");
            if (chart1.Series["Duty"].Points.Where(x => x.XValue == xval).Select(x => x.YValues).ToList().Count > 0)
                chkShowDuty.Text = chart1.Series["Duty"].Points.Where(x => x.XValue == xval).FirstOrDefault().YValues[0].ToString("N0");
            if (chart1.Series["RPMSec"].Points.Where(x => x.XValue == xval).Select(x => x.YValues).ToList().Count > 0)
                chkShowRpmsec.Text = chart1.Series["RPMSec"].Points.Where(x => x.XValue == xval).FirstOrDefault().YValues[0].ToString("N0");
            if (chart1.Series["MphRate"].Points.Where(x => x.XValue == xval).Select(x => x.YValues).ToList().Count > 0)
                chkShowMphRate.Text = chart1.Series["MphRate"].Points.Where(x => x.XValue == xval).FirstOrDefault().YValues[0].ToString("N0");
            // Acceleration is formatted with one decimal (N1), matching its tooltip; every other
            // series uses N0.
            if (chart1.Series["Accel"].Points.Where(x => x.XValue == xval).Select(x => x.YValues).ToList().Count > 0) 
                chkShowAccel.Text = chart1.Series["Accel"].Points.Where(x => x.XValue == xval).FirstOrDefault().YValues[0].ToString("N1");
        }
        /// <summary>
        /// After a series is enabled or disabled, the axis scale is recomputed from the chart's
        /// current data.
        /// </summary>
        void RescaleYAxis()
        {
            chart1.ChartAreas[0].RecalculateAxesScale();
        }
        private void ctlLogger_Load(object sender, EventArgs e)
        {
            // The designer starts every checkbox as checked. Assigning a saved false here raises
            // CheckedChanged, whose handler writes the same value back and rescales; a saved true
            // changes nothing and raises no event.
            chkShowRPM.Checked = chart1.Series["RPM"].Enabled = Settings.Default.chartShowRPM;
            chkShowRpmsec.Checked = chart1.Series["RPMSec"].Enabled = Settings.Default.chartShowRpms;
            chkShowMphRate.Checked = chart1.Series["MphRate"].Enabled = Settings.Default.chartShowMphRate;
            chkShowDuty.Checked = chart1.Series["Duty"].Enabled = Settings.Default.chartShowDuty;
            chkShowTrueVSS.Checked = chart1.Series["RealVSS"].Enabled = Settings.Default.chartShowRealVss;
            chkShowSlip.Checked = chart1.Series["Slip"].Enabled = Settings.Default.chartShowSlip;
            chkShowVSS.Checked = chart1.Series["VSS"].Enabled = Settings.Default.chartShowVSS;
            chkShowAccel.Checked = chart1.Series["Accel"].Enabled = Settings.Default.chartShowAccel;
        }
        private void chart1_MouseLeave(object sender, EventArgs e)
        {
            // Several restored captions differ in case or trailing space from the designer's text,
            // for example "Vss" here against "VSS" in the designer.
            chkShowRPM.Text = "RPM ";
            chkShowTrueVSS.Text = "Real Vss";
            chkShowVSS.Text = "Vss";
            chkShowSlip.Text = "Slip ";
            chkShowDuty.Text = "Duty ";
            chkShowRpmsec.Text = "RPM/s ";
            chkShowMphRate.Text = "MPH Rate ";
            chkShowAccel.Text = "True Accel";
        }
    }
}
