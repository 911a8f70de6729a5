/*
 * Hosts a CtlBoost3d editor set to boost mode for a three-dimensional table, in a form whose menu
 * strip has no items. Like the 2D table form, it finds Form1 by name on load, hides the parent's
 * menuOptions while open and restores it on closing.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace TractionConfiguration
{
    public class frmBoostBySpeed : Form
    {
        Form1 parent;
        private IContainer components;
        private MenuStrip menuStrip1;
        public CtlBoost3d ctlBoost1;

        public frmBoostBySpeed(DataStructure.Table3d table3d)
        {
            this.InitializeComponent();
            this.AutoScaleMode = AutoScaleMode.Dpi;
             
            // Table type is set before the table is assigned to the control.
            ctlBoost1.table3DType = Table3dType.boost;
            ctlBoost1.table3d = table3d;
            this.Icon = Properties.Resources.Icon1;
        }

        private void frmtractionDuty_Load(object sender, EventArgs e)
        {
            // parent is set only here; FormClosing and the menu handlers use it.
            parent = (Form1)Application.OpenForms["Form1"];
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

        private void standardToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Sets control mode 0, sends it, then has the parent open its traction table; this
            // form stays open.
            Form1.TractionSettings.ControlMode = 0;
            parent.SendSettingsSerial();
            parent.btnTractionTable_Click(null,null);
        }

        private void drag2DToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Close();
            Form1.TractionSettings.ControlMode = 1;
        }
        private void advancedSettingsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            new frmSettings() { MdiParent = this.MdiParent }.Show();
            parent.SendSettingsSerial();
        }

        private void enableBoostControlToolStripMenuItem_Click(object sender, EventArgs e)
        {
            
        }

        private void frmBoostBySpeed_Enter(object sender, EventArgs e)
        {
            // Records this form in Form1's static activeForm each time the Enter event fires.
            Form1.activeForm = Form1.CurActiveForm.BoostForm;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmBoostBySpeed));
            this.menuStrip1 = new MenuStrip();
            this.ctlBoost1 = new CtlBoost3d();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.GripMargin = new Padding(2, 2, 0, 2);
            this.menuStrip1.ImageScalingSize = new Size(40, 40);
            this.menuStrip1.Location = new Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new Size(997, 24);
            this.menuStrip1.TabIndex = 1;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // ctlBoost1
            // 
            this.ctlBoost1.Dock = DockStyle.Fill;
            this.ctlBoost1.Location = new Point(0, 24);
            this.ctlBoost1.Margin = new Padding(8);
            this.ctlBoost1.Name = "ctlBoost1";
            this.ctlBoost1.Size = new Size(997, 648);
            this.ctlBoost1.TabIndex = 2;
            // 
            // frmBoostBySpeed
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.ClientSize = new Size(997, 672);
            this.Controls.Add(this.ctlBoost1);
            this.Controls.Add(this.menuStrip1);
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.MainMenuStrip = this.menuStrip1;
            this.Margin = new Padding(4);
            this.MinimumSize = new Size(939, 340);
            this.Name = "frmBoostBySpeed";
            this.Text = "Boost by Speed";
            this.FormClosing += new FormClosingEventHandler(this.frmtractionDuty_FormClosing);
            this.Load += new EventHandler(this.frmtractionDuty_Load);
            this.Shown += new EventHandler(this.frmtractionDuty_Shown);
            this.Enter += new EventHandler(this.frmBoostBySpeed_Enter);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
