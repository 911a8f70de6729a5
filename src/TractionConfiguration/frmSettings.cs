/*
 * Dialog that edits MinVssSlew, IgnitionCutSlipThreshold and the RWD user setting. On load it
 * finds the main window in Application.OpenForms by the name Form1, clamps the stored values into
 * each spinner's range, and then sets loaded. The change handlers return early until then, so
 * filling the controls triggers no serial send. Each spinner change writes Form1.TractionSettings
 * and calls SendSettingsSerial. The RWD box saves the user setting and calls
 * Form1.LoadOtherSettings.
 */
using System;
using System.Windows.Forms;
using TractionConfiguration.Properties;

namespace TractionConfiguration
{
    public partial class frmSettings : Form
    {
        private Form1 parent;
        private bool loaded;

        public frmSettings()
        {
            InitializeComponent();
            Icon = Resources.Icon1;
        }

        private void frmSettings_Load(object sender, EventArgs e)
        {
            parent = (Form1)Application.OpenForms["Form1"];
            nmMinVssSlew.Value = Math.Max(nmMinVssSlew.Minimum, Math.Min(nmMinVssSlew.Maximum, (decimal)Form1.TractionSettings.MinVssSlew));
            nmIgnitionCutSlip.Value = Math.Max(nmIgnitionCutSlip.Minimum, Math.Min(nmIgnitionCutSlip.Maximum, Form1.TractionSettings.IgnitionCutSlipThreshold));
            chkRWD.Checked = Settings.Default.RWD;
            loaded = true;
        }

        private void nmMinVssSlew_ValueChanged(object sender, EventArgs e)
        {
            if (!loaded) return;
            Form1.TractionSettings.MinVssSlew = (double)nmMinVssSlew.Value;
            parent.SendSettingsSerial();
        }

        private void nmIgnitionCutSlip_ValueChanged(object sender, EventArgs e)
        {
            if (!loaded) return;
            // The explicit decimal-to-int cast truncates toward zero, so a spinner value of 2.7
            // stores 2.
            Form1.TractionSettings.IgnitionCutSlipThreshold = (int)nmIgnitionCutSlip.Value;
            parent.SendSettingsSerial();
        }

        private void chkRWD_CheckedChanged(object sender, EventArgs e)
        {
            if (!loaded) return;
            Settings.Default.RWD = chkRWD.Checked;
            Settings.Default.Save();
            Form1.LoadOtherSettings();
        }
    }
}
