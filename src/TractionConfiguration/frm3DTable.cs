/*
 * A form that hosts the traction 3D table control. Its Settings menu writes choices into the
 * static Form1.TractionSettings and then calls the parent's SendSettingsSerial. The parent is
 * looked up only in Load, so every handler that touches parent depends on Load having run first.
 * Slip-detection mode items act as a single choice of Mode 1 to 5. Changing the mode relabels the
 * table's slip axis and may reset its columns. Load hides the parent's options menu, and
 * FormClosing shows it again.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using TractionConfiguration.DataStructure;
using TractionConfiguration.Properties;

namespace TractionConfiguration
{
    public partial class frm3DTable : Form
    {
        public frm3DTable(Table3d table3d)
        {
            InitializeComponent();
            // Overrides the designer's AutoScaleMode.None after the controls are built.
            AutoScaleMode = AutoScaleMode.Dpi;

            ctl3DTable1.table3DType = Table3dType.traction;

            this.ctl3DTable1.table3d = table3d;
            this.ctl3DTable1.pnlSettings.Visible = true;
            this.Icon = Resources.Icon1;
            // The table control calls back when its data loads, so its settings are applied only
            // once data is available.
            this.ctl3DTable1.loadDataHandler += Ctl3DTable1_loadDataHandler1;
        }

        private void Ctl3DTable1_loadDataHandler1()
        {
            this.ctl3DTable1.LoadSettings();
        }

        private void frmtractionDuty_Load(object sender, EventArgs e)
        {
            // The main form is found by name among open forms. If none is open, parent is null and
            // the next line throws.
            parent = (Form1)System.Windows.Forms.Application.OpenForms["Form1"];
            enableTrimToolStripMenuItem.Checked = parent.enableTrimPotToolStripMenuItem.Checked;
            parent.menuOptions.Visible = false;
        }

        private void frmtractionDuty_FormClosing(object sender, FormClosingEventArgs e)
        {
            parent.menuOptions.Visible = true;
        }

        private void frmtractionDuty_Shown(object sender, EventArgs e)
        {
         }

        private void rPMSlewRateToolStripMenuItem_CheckStateChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The early return keeps an already-checked mode from being resent and from triggering the
        /// column-reset prompt again.
        /// </summary>
        private void rPMSlewRateToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (rPMSlewRateToolStripMenuItem.Checked) return;
            ResetRateModes();

            Form1.TractionSettings.Mode = 2;
            rPMSlewRateToolStripMenuItem.Checked = true;
            parent.SendSettingsSerial();
            AdjustRateLabel();
        }

        /// <summary>
        /// Mode 1 falls through to AdjustRateLabel's last branch, which shows the Slip % label and
        /// offers a slip column reset.
        /// </summary>
        private void rearVsFrontWheelSpeedToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (rearVsFrontWheelSpeedToolStripMenuItem.Checked) return;
            ResetRateModes();
            rearVsFrontWheelSpeedToolStripMenuItem.Checked = true;

            Form1.TractionSettings.Mode = 1;
            parent.SendSettingsSerial();
            AdjustRateLabel();
        }

        private void rPMSlewRateBToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (rPMSlewRateBToolStripMenuItem.Checked) return;
            ResetRateModes();

            Form1.TractionSettings.Mode = 3;
            rPMSlewRateBToolStripMenuItem.Checked = true;
            parent.SendSettingsSerial();
            AdjustRateLabel();
        }

        /// <summary>
        /// CheckOnClick has already toggled the item. The state is mirrored to the parent's menu
        /// and trim label and stored as 1 or 0.
        /// </summary>
        private void enableTrimToolStripMenuItem_Click(object sender, EventArgs e)
        {
            parent.enableTrimPotToolStripMenuItem.Checked = enableTrimToolStripMenuItem.Checked;
            Form1.TractionSettings.TrimPotEnabled = enableTrimToolStripMenuItem.Checked ? 1 : 0;
            parent.lblTrim.Enabled = enableTrimToolStripMenuItem.Checked;
            parent.lblTrim.Visible = enableTrimToolStripMenuItem.Checked ;
            parent.SendSettingsSerial();
        }

        private void vSSSlewRateToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (vSSSlewRateToolStripMenuItem.Checked) return;
            ResetRateModes();
            vSSSlewRateToolStripMenuItem.Checked = true;
            Form1.TractionSettings.Mode = 4;
            parent.SendSettingsSerial();
            AdjustRateLabel();
        }

        private void ResetRateModes()
        {
            // The chained assignment clears all five mode items, so the caller can check exactly
            // one.
            rearVsFrontWheelSpeedToolStripMenuItem.Checked =
            vSSSlewRateToolStripMenuItem.Checked =
            multiStepToolStripMenuItem.Checked =
            rPMSlewRateBToolStripMenuItem.Checked =
            rPMSlewRateToolStripMenuItem.Checked = false;
        }

        private void AdjustRateLabel()
        {
            // Modes 2 and 3 share the RPM slew label. Any mode other than 2 to 5 gets the slip
            // label. Settings are sent before this runs, so declining a reset prompt changes only
            // the table columns, not the mode.
            if (Form1.TractionSettings.Mode == 2 || Form1.TractionSettings.Mode == 3)
            {
                ctl3DTable1.lblSlip.Text = "Slew Rate (RPM/s)";
                ctl3DTable1.toolTip1.SetToolTip(ctl3DTable1.lblSlip, "Slew rate is how fast the engine speed increasing");
            }
            else if(Form1.TractionSettings.Mode == 4)
            {
                ctl3DTable1.lblSlip.Text = "MPH/sec ";
                ctl3DTable1.toolTip1.SetToolTip(ctl3DTable1.lblSlip, "Acceleration");
            }
            else if (Form1.TractionSettings.Mode == 5)
            {
                ctl3DTable1.lblSlip.Text = "RPM ";
                ctl3DTable1.toolTip1.SetToolTip(ctl3DTable1.lblSlip, "RPM");
                if(MessageBox.Show("Reset RPM columns?", "Multistep RPM", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    ctl3DTable1.SetRPMColumns();
                }
            }
            else
            {
                ctl3DTable1.lblSlip.Text = "Slip %";
                ctl3DTable1.toolTip1.SetToolTip(ctl3DTable1.lblSlip, "Difference in speed between front and rear");
                if (MessageBox.Show("Reset SLIP % columns?", "Slip Rate", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    ctl3DTable1.SetSlipColumns();
                }
            }
        }

        private void useOutputAsICMOutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // This item has no CheckOnClick, so it toggles itself. Checked means ASICM, and
            // unchecked means SPARKRETARD.
            useOutputAsICMOutToolStripMenuItem.Checked = !useOutputAsICMOutToolStripMenuItem.Checked;
            Form1.TractionSettings.OutputMode = useOutputAsICMOutToolStripMenuItem.Checked ? OutputMode.ASICM : OutputMode.SPARKRETARD;
            parent.SendSettingsSerial();
        }

        private void enableRetardToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // When table data isn't loaded, nothing is stored or sent.
            if (ctl3DTable1.IsDataLoaded)
            {
                if (enableRetardToolStripMenuItem.Checked)
                {
                    // Both warnings must be answered Yes to enable retard. Any No unchecks the
                    // item again.
                    if (MessageBox.Show("On distributor ignition systems, retarding too much \r\nrisks sending spark to the wrong cylinder = boom!\r\nAre you sure it's safe to go beyond -6 degrees?", "WARNING!!", MessageBoxButtons.YesNo) == DialogResult.Yes
                        && MessageBox.Show("Also, 2-step launch retard and rolling antilag \r\ncoupled with our retard could also send spark to wrong cylinder.\r\nFor coil on plug systems this is not a problem. \r\nAre you sure you want to enable ignition retard?", "WARNING!!", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        ctl3DTable1.pnlRetard.Visible = true;
                        Form1.TractionSettings.RetardEnabled = 1;
                    }
                    else
                    {
                        enableRetardToolStripMenuItem.Checked = false;
                    }
                }
                else
                {
                    ctl3DTable1.pnlRetard.Visible = false;
                    Form1.TractionSettings.RetardEnabled = 0;
                }
                // Settings are sent after both enabling and disabling, and also after a declined
                // warning.
                parent.SendSettingsSerial();
            }
        }

        private void standardToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Form1.TractionSettings.ControlMode = 0;
        }

        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            Form1.TractionSettings.ControlMode = 1;
            parent.SendSettingsSerial();
            // Calls the parent's traction table button handler directly, with no sender or event
            // args.
            parent.btnTractionTable_Click(null, null);
        }

        private void otherSettingsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var fr = new frmSettings();
            // The settings form opens as a sibling MDI child. Show doesn't wait, so settings are
            // sent immediately.
            fr.MdiParent = MdiParent;
            fr.Show();
            parent.SendSettingsSerial();
        }

        private void frm3DTable_Enter(object sender, EventArgs e)
        {
            Form1.activeForm = Form1.CurActiveForm.TractionForm;
        }

        private void multiStepToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Mode 5 switches the slip axis to RPM and offers an RPM column reset.
            if (multiStepToolStripMenuItem.Checked) return;
            ResetRateModes();
            multiStepToolStripMenuItem.Checked = true;
            Form1.TractionSettings.Mode = 5;
            parent.SendSettingsSerial();
            AdjustRateLabel();
        }
    }
}
