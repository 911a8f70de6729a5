/*
 * Hosts a Ctltable2d editor for a two-dimensional table, titled for max RPM per vehicle speed,
 * under a Settings menu whose items write into the static Form1.TractionSettings and then push the
 * change through the parent's SendSettingsSerial. The parent Form1 is looked up by name when the
 * form loads. While this form is open the parent's menuOptions is hidden, and closing restores it.
 * The four slip-detection items act as one exclusive group: each handler ignores a click on the
 * item already checked, clears all four through ResetRateModes, then checks itself and stores its
 * mode number.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace TractionConfiguration
{
    public class frm2DTable : Form
    {
        /// <summary>
        /// Assigned only in the Load handler, so every menu handler relies on Load having run
        /// first.
        /// </summary>
        Form1 parent;
        private IContainer components;
        private MenuStrip menuStrip1;
        private ToolStripMenuItem settingsToolStripMenuItem;
        private ToolStripMenuItem slipDetectionModeToolStripMenuItem;
        public ToolStripMenuItem rPMSlewRateToolStripMenuItem;
        public ToolStripMenuItem rearVsFrontWheelSpeedToolStripMenuItem;
        public ToolStripMenuItem rPMSlewRateBToolStripMenuItem;
        public ToolStripMenuItem vSSSlewRateToolStripMenuItem;
        private ToolStripMenuItem otherToolStripMenuItem;
        public ToolStripMenuItem useOutputAsICMOutToolStripMenuItem;
        private ToolStripMenuItem controlModeToolStripMenuItem;
        private ToolStripMenuItem standardToolStripMenuItem;
        private ToolStripMenuItem pIDToolStripMenuItem;
        private ToolStripMenuItem advancedToolStripMenuItem;
        public Ctltable2d ctltable2d1;
        private ToolStripMenuItem drag2DToolStripMenuItem;
        public ToolStripMenuItem enableRetardToolStripMenuItem;
        public ToolStripMenuItem enableTrimToolStripMenuItem;
        private ToolStripMenuItem advancedSettingsToolStripMenuItem;

        public frm2DTable(DataStructure.Table2d table2d)
        {
            // AutoScaleMode is set after InitializeComponent because the designer code assigns
            // None; this replaces it with Dpi.
            this.InitializeComponent();
            this.AutoScaleMode = AutoScaleMode.Dpi;
             
            // BoostMode is set before the table is handed to the control.
            ctltable2d1.BoostMode = false;
            ctltable2d1.table2d = table2d;
            this.Icon = Properties.Resources.Icon1;
        }

        private void frmtractionDuty_Load(object sender, EventArgs e)
        {
            // Looks the main form up by its Name in Application.OpenForms, then starts the trim
            // item from the parent's trim-pot item so both menus agree.
            parent = (Form1)Application.OpenForms["Form1"];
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

        private void rPMSlewRateToolStripMenuItem_Click(object sender,EventArgs e)
        {
            // Guard keeps a repeat click on the current mode from resending settings; these items
            // have no CheckOnClick, so Checked changes only in code.
            if (rPMSlewRateToolStripMenuItem.Checked == true) { return; }
            ResetRateModes();
            // Mode numbers in this group: rear vs front wheel speed 1, RPM slew rate V1 2, RPM
            // slew rate V2 3, VSS slew rate 4.
            Form1.TractionSettings.Mode = 2;
            rPMSlewRateToolStripMenuItem.Checked = true;
            parent.SendSettingsSerial();
        }

        private void rearVsFrontWheelSpeedToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (rearVsFrontWheelSpeedToolStripMenuItem.Checked == true) { return; }
            ResetRateModes();
            rearVsFrontWheelSpeedToolStripMenuItem.Checked = true;
            Form1.TractionSettings.Mode = 1;
            parent.SendSettingsSerial();
        }

        private void rPMSlewRateBToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (rPMSlewRateBToolStripMenuItem.Checked == true) { return; }
            ResetRateModes();
            Form1.TractionSettings.Mode = 3;
            rPMSlewRateBToolStripMenuItem.Checked = true;
            parent.SendSettingsSerial();
        }

        private void enableTrimToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // CheckOnClick is set on this item, so Checked already holds the new value here; it is
            // copied to the parent's trim-pot item, to TrimPotEnabled as 1 or 0, and to the
            // parent's lblTrim.
            parent.enableTrimPotToolStripMenuItem.Checked = enableTrimToolStripMenuItem.Checked;
            Form1.TractionSettings.TrimPotEnabled = enableTrimToolStripMenuItem.Checked ? 1 : 0;

            parent.lblTrim.Enabled = enableTrimToolStripMenuItem.Checked;
            parent.lblTrim.Visible = enableTrimToolStripMenuItem.Checked;
            parent.SendSettingsSerial();
        }

        private void vSSSlewRateToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (vSSSlewRateToolStripMenuItem.Checked == true) { return; }
            // Example: with RPM Slew Rate V1 checked, clicking VSS Slew Rate clears all four
            // items, checks VSS, stores Mode 4 and sends once.
            ResetRateModes();
            vSSSlewRateToolStripMenuItem.Checked = true;
            Form1.TractionSettings.Mode = 4;
            parent.SendSettingsSerial();
        }


        private void ResetRateModes() 
        {
            // Chained assignment unchecks all four slip-detection items in one statement.
            vSSSlewRateToolStripMenuItem.Checked = rearVsFrontWheelSpeedToolStripMenuItem.Checked = rPMSlewRateBToolStripMenuItem.Checked = rPMSlewRateToolStripMenuItem.Checked = false;
        }

        private void useOutputAsICMOutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // This item has no CheckOnClick, so the toggle is done here; checked selects ASICM
            // output, unchecked SPARKRETARD.
            useOutputAsICMOutToolStripMenuItem.Checked = !useOutputAsICMOutToolStripMenuItem.Checked;
            Form1.TractionSettings.OutputMode = useOutputAsICMOutToolStripMenuItem.Checked ? DataStructure.OutputMode.ASICM : DataStructure.OutputMode.SPARKRETARD;
            parent.SendSettingsSerial();
        }

        private void enableRetardToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // CheckOnClick has already flipped the item, so Checked true means the user is turning
            // retard on and must confirm two prompts.
            if (enableRetardToolStripMenuItem.Checked == true)
            {
                var result1 = MessageBox.Show("On distributor ignition systems, retarding too much \r\nrisks sending spark to the wrong cylinder = boom!\r\nAre you sure it's safe to go beyond -6 degrees?", "WARNING!!", MessageBoxButtons.YesNo);
                if (result1 == DialogResult.Yes)
                {
                    var result2 = MessageBox.Show("Also, 2-step launch retard and rolling antilag \r\ncoupled with our retard could also send spark to wrong cylinder.\r\nFor coil on plug systems this is not a problem. \r\nAre you sure you want to enable ignition retard?","WARNING!!",MessageBoxButtons.YesNo);
                    // Declining the second prompt unchecks the item but still reaches the send
                    // below with RetardEnabled unchanged; declining the first prompt returns
                    // before any send.
                    if (result2 == DialogResult.Yes)
                    {
                        ctltable2d1.pnlRetard.Visible = true;
                        Form1.TractionSettings.RetardEnabled = 1;
                    }
                    else enableRetardToolStripMenuItem.Checked = false;
                }

                    
                else { enableRetardToolStripMenuItem.Checked = false; return; }
            }
            else 
            { 
                // Turning retard off needs no confirmation, and the retard panel in the table
                // control is hidden again.
                Form1.TractionSettings.RetardEnabled = 0; 
                ctltable2d1.pnlRetard.Visible = false;
            }
            parent.SendSettingsSerial();
        }

        private void standardToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Switches to control mode 0, sends it, then has the parent open its traction table
            // through btnTractionTable_Click with null arguments; this form stays open.
            Form1.TractionSettings.ControlMode = 0;
            parent.SendSettingsSerial();
            parent.btnTractionTable_Click(null, null);

        }

        private void drag2DToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The item is created checked and disabled, marking the mode this form shows; the form
            // closes before ControlMode is set to 1, and no send follows.
            this.Close();
            Form1.TractionSettings.ControlMode = 1;
        }
        private void advancedSettingsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The settings form opens modeless as a sibling MDI child, so Show returns at once and
            // the send below runs before any edits are made in it.
            new frmSettings() { MdiParent = this.MdiParent }.Show();
            parent.SendSettingsSerial();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Only the trim and retard items get CheckOnClick; the rate-mode and ICM items are checked
        /// in code, and the PID item is hidden with no Click handler.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frm2DTable));
            this.menuStrip1 = new MenuStrip();
            this.settingsToolStripMenuItem = new ToolStripMenuItem();
            this.slipDetectionModeToolStripMenuItem = new ToolStripMenuItem();
            this.rearVsFrontWheelSpeedToolStripMenuItem = new ToolStripMenuItem();
            this.rPMSlewRateToolStripMenuItem = new ToolStripMenuItem();
            this.rPMSlewRateBToolStripMenuItem = new ToolStripMenuItem();
            this.vSSSlewRateToolStripMenuItem = new ToolStripMenuItem();
            this.enableTrimToolStripMenuItem = new ToolStripMenuItem();
            this.otherToolStripMenuItem = new ToolStripMenuItem();
            this.useOutputAsICMOutToolStripMenuItem = new ToolStripMenuItem();
            this.controlModeToolStripMenuItem = new ToolStripMenuItem();
            this.standardToolStripMenuItem = new ToolStripMenuItem();
            this.drag2DToolStripMenuItem = new ToolStripMenuItem();
            this.pIDToolStripMenuItem = new ToolStripMenuItem();
            this.advancedToolStripMenuItem = new ToolStripMenuItem();
            this.enableRetardToolStripMenuItem = new ToolStripMenuItem();
            this.advancedSettingsToolStripMenuItem = new ToolStripMenuItem();
            this.ctltable2d1 = new Ctltable2d();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.GripMargin = new Padding(2, 2, 0, 2);
            this.menuStrip1.ImageScalingSize = new Size(40, 40);
            this.menuStrip1.Items.AddRange(new ToolStripItem[] {
            this.settingsToolStripMenuItem});
            this.menuStrip1.Location = new Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new Size(923, 49);
            this.menuStrip1.TabIndex = 1;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // settingsToolStripMenuItem
            // 
            this.settingsToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
            this.slipDetectionModeToolStripMenuItem,
            this.enableTrimToolStripMenuItem,
            this.otherToolStripMenuItem,
            this.controlModeToolStripMenuItem,
            this.advancedToolStripMenuItem});
            this.settingsToolStripMenuItem.Name = "settingsToolStripMenuItem";
            this.settingsToolStripMenuItem.Size = new Size(149, 45);
            this.settingsToolStripMenuItem.Text = "Settings";
            // 
            // slipDetectionModeToolStripMenuItem
            // 
            this.slipDetectionModeToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
            this.rearVsFrontWheelSpeedToolStripMenuItem,
            this.rPMSlewRateToolStripMenuItem,
            this.rPMSlewRateBToolStripMenuItem,
            this.vSSSlewRateToolStripMenuItem});
            this.slipDetectionModeToolStripMenuItem.Name = "slipDetectionModeToolStripMenuItem";
            this.slipDetectionModeToolStripMenuItem.Size = new Size(456, 54);
            this.slipDetectionModeToolStripMenuItem.Text = "Slip Detection Mode";
            // 
            // rearVsFrontWheelSpeedToolStripMenuItem
            // 
            this.rearVsFrontWheelSpeedToolStripMenuItem.ImageScaling = ToolStripItemImageScaling.None;
            this.rearVsFrontWheelSpeedToolStripMenuItem.Name = "rearVsFrontWheelSpeedToolStripMenuItem";
            this.rearVsFrontWheelSpeedToolStripMenuItem.Size = new Size(543, 54);
            this.rearVsFrontWheelSpeedToolStripMenuItem.Text = "Rear Vs Front Wheel Speed";
            this.rearVsFrontWheelSpeedToolStripMenuItem.Click += new EventHandler(this.rearVsFrontWheelSpeedToolStripMenuItem_Click);
            // 
            // rPMSlewRateToolStripMenuItem
            // 
            this.rPMSlewRateToolStripMenuItem.ImageScaling = ToolStripItemImageScaling.None;
            this.rPMSlewRateToolStripMenuItem.Name = "rPMSlewRateToolStripMenuItem";
            this.rPMSlewRateToolStripMenuItem.Size = new Size(543, 54);
            this.rPMSlewRateToolStripMenuItem.Text = "RPM Slew Rate V1";
            this.rPMSlewRateToolStripMenuItem.CheckStateChanged += new EventHandler(this.rPMSlewRateToolStripMenuItem_CheckStateChanged);
            this.rPMSlewRateToolStripMenuItem.Click += new EventHandler(this.rPMSlewRateToolStripMenuItem_Click);
            // 
            // rPMSlewRateBToolStripMenuItem
            // 
            this.rPMSlewRateBToolStripMenuItem.ImageScaling = ToolStripItemImageScaling.None;
            this.rPMSlewRateBToolStripMenuItem.Name = "rPMSlewRateBToolStripMenuItem";
            this.rPMSlewRateBToolStripMenuItem.Size = new Size(543, 54);
            this.rPMSlewRateBToolStripMenuItem.Text = "RPM Slew Rate V2";
            this.rPMSlewRateBToolStripMenuItem.Click += new EventHandler(this.rPMSlewRateBToolStripMenuItem_Click);
            // 
            // vSSSlewRateToolStripMenuItem
            // 
            this.vSSSlewRateToolStripMenuItem.ImageScaling = ToolStripItemImageScaling.None;
            this.vSSSlewRateToolStripMenuItem.Name = "vSSSlewRateToolStripMenuItem";
            this.vSSSlewRateToolStripMenuItem.Size = new Size(543, 54);
            this.vSSSlewRateToolStripMenuItem.Text = "VSS Slew Rate";
            this.vSSSlewRateToolStripMenuItem.Click += new EventHandler(this.vSSSlewRateToolStripMenuItem_Click);
            // 
            // enableTrimToolStripMenuItem
            // 
            this.enableTrimToolStripMenuItem.CheckOnClick = true;
            this.enableTrimToolStripMenuItem.ImageScaling = ToolStripItemImageScaling.None;
            this.enableTrimToolStripMenuItem.Name = "enableTrimToolStripMenuItem";
            this.enableTrimToolStripMenuItem.Size = new Size(456, 54);
            this.enableTrimToolStripMenuItem.Text = "Enable Trim Knob";
            this.enableTrimToolStripMenuItem.ToolTipText = "Overall traction control knob goes from 0 to 100%";
            this.enableTrimToolStripMenuItem.Click += new EventHandler(this.enableTrimToolStripMenuItem_Click);
            // 
            // otherToolStripMenuItem
            // 
            this.otherToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
            this.useOutputAsICMOutToolStripMenuItem});
            this.otherToolStripMenuItem.Name = "otherToolStripMenuItem";
            this.otherToolStripMenuItem.Size = new Size(456, 54);
            this.otherToolStripMenuItem.Text = "Other";
            // 
            // useOutputAsICMOutToolStripMenuItem
            // 
            this.useOutputAsICMOutToolStripMenuItem.ImageScaling = ToolStripItemImageScaling.None;
            this.useOutputAsICMOutToolStripMenuItem.Name = "useOutputAsICMOutToolStripMenuItem";
            this.useOutputAsICMOutToolStripMenuItem.Size = new Size(483, 54);
            this.useOutputAsICMOutToolStripMenuItem.Text = "Use output as ICM out";
            this.useOutputAsICMOutToolStripMenuItem.Click += new EventHandler(this.useOutputAsICMOutToolStripMenuItem_Click);
            // 
            // controlModeToolStripMenuItem
            // 
            this.controlModeToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
            this.standardToolStripMenuItem,
            this.drag2DToolStripMenuItem,
            this.pIDToolStripMenuItem});
            this.controlModeToolStripMenuItem.Name = "controlModeToolStripMenuItem";
            this.controlModeToolStripMenuItem.Size = new Size(456, 54);
            this.controlModeToolStripMenuItem.Text = "Control Mode";
            // 
            // standardToolStripMenuItem
            // 
            this.standardToolStripMenuItem.Name = "standardToolStripMenuItem";
            this.standardToolStripMenuItem.Size = new Size(302, 54);
            this.standardToolStripMenuItem.Text = "Standard";
            this.standardToolStripMenuItem.Click += new EventHandler(this.standardToolStripMenuItem_Click);
            // 
            // drag2DToolStripMenuItem
            // 
            this.drag2DToolStripMenuItem.Checked = true;
            this.drag2DToolStripMenuItem.CheckState = CheckState.Checked;
            this.drag2DToolStripMenuItem.Enabled = false;
            this.drag2DToolStripMenuItem.ImageScaling = ToolStripItemImageScaling.None;
            this.drag2DToolStripMenuItem.Name = "drag2DToolStripMenuItem";
            this.drag2DToolStripMenuItem.Size = new Size(302, 54);
            this.drag2DToolStripMenuItem.Text = "Drag 2D";
            this.drag2DToolStripMenuItem.Click += new EventHandler(this.drag2DToolStripMenuItem_Click);
            // 
            // pIDToolStripMenuItem
            // 
            this.pIDToolStripMenuItem.Name = "pIDToolStripMenuItem";
            this.pIDToolStripMenuItem.Size = new Size(302, 54);
            this.pIDToolStripMenuItem.Text = "PID";
            this.pIDToolStripMenuItem.Visible = false;
            // 
            // advancedToolStripMenuItem
            // 
            this.advancedToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
            this.enableRetardToolStripMenuItem,
            this.advancedSettingsToolStripMenuItem});
            this.advancedToolStripMenuItem.Name = "advancedToolStripMenuItem";
            this.advancedToolStripMenuItem.Size = new Size(456, 54);
            this.advancedToolStripMenuItem.Text = "Advanced";
            // 
            // enableRetardToolStripMenuItem
            // 
            this.enableRetardToolStripMenuItem.CheckOnClick = true;
            this.enableRetardToolStripMenuItem.ImageScaling = ToolStripItemImageScaling.None;
            this.enableRetardToolStripMenuItem.Name = "enableRetardToolStripMenuItem";
            this.enableRetardToolStripMenuItem.Size = new Size(448, 54);
            this.enableRetardToolStripMenuItem.Text = "Enable Retard";
            this.enableRetardToolStripMenuItem.Click += new EventHandler(this.enableRetardToolStripMenuItem_Click);
            // 
            // advancedSettingsToolStripMenuItem
            // 
            this.advancedSettingsToolStripMenuItem.Name = "advancedSettingsToolStripMenuItem";
            this.advancedSettingsToolStripMenuItem.Size = new Size(448, 54);
            this.advancedSettingsToolStripMenuItem.Text = "Other Settings";
            this.advancedSettingsToolStripMenuItem.Click += new EventHandler(this.advancedSettingsToolStripMenuItem_Click);
            // 
            // ctltable2d1
            // 
            this.ctltable2d1.Dock = DockStyle.Fill;
            this.ctltable2d1.Location = new Point(0, 49);
            this.ctltable2d1.Margin = new Padding(8, 8, 8, 8);
            this.ctltable2d1.Name = "ctltable2d1";
            this.ctltable2d1.Size = new Size(923, 252);
            this.ctltable2d1.TabIndex = 2;
            // 
            // frm2DTable
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.ClientSize = new Size(923, 301);
            this.Controls.Add(this.ctltable2d1);
            this.Controls.Add(this.menuStrip1);
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.MainMenuStrip = this.menuStrip1;
            this.Margin = new Padding(4);
            this.MinimumSize = new Size(939, 340);
            this.Name = "frm2DTable";
            this.Text = "Max RPM per Vehicle Speed Mode (Drag)";
            this.FormClosing += new FormClosingEventHandler(this.frmtractionDuty_FormClosing);
            this.Load += new EventHandler(this.frmtractionDuty_Load);
            this.Shown += new EventHandler(this.frmtractionDuty_Shown);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
