namespace TractionConfiguration
{
    partial class frmSettings
    {
        private System.ComponentModel.IContainer components = null;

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
            this.lblMinVssSlew = new System.Windows.Forms.Label();
            this.nmMinVssSlew = new System.Windows.Forms.NumericUpDown();
            this.lblIgnitionCutSlip = new System.Windows.Forms.Label();
            this.nmIgnitionCutSlip = new System.Windows.Forms.NumericUpDown();
            this.chkRWD = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.nmMinVssSlew)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nmIgnitionCutSlip)).BeginInit();
            this.SuspendLayout();
            // 
            // lblMinVssSlew
            // 
            this.lblMinVssSlew.Location = new System.Drawing.Point(12, 14);
            this.lblMinVssSlew.Name = "lblMinVssSlew";
            this.lblMinVssSlew.Size = new System.Drawing.Size(170, 20);
            this.lblMinVssSlew.Text = "Min VSS slew (MPH/s)";
            // 
            // nmMinVssSlew
            // 
            this.nmMinVssSlew.DecimalPlaces = 2;
            this.nmMinVssSlew.Location = new System.Drawing.Point(188, 12);
            this.nmMinVssSlew.Name = "nmMinVssSlew";
            this.nmMinVssSlew.Size = new System.Drawing.Size(80, 20);
            this.nmMinVssSlew.TabIndex = 0;
            this.nmMinVssSlew.ValueChanged += new System.EventHandler(this.nmMinVssSlew_ValueChanged);
            // 
            // lblIgnitionCutSlip
            // 
            this.lblIgnitionCutSlip.Location = new System.Drawing.Point(12, 40);
            this.lblIgnitionCutSlip.Name = "lblIgnitionCutSlip";
            this.lblIgnitionCutSlip.Size = new System.Drawing.Size(170, 20);
            this.lblIgnitionCutSlip.Text = "Ignition cut slip threshold (%)";
            // 
            // nmIgnitionCutSlip
            // 
            this.nmIgnitionCutSlip.Location = new System.Drawing.Point(188, 38);
            this.nmIgnitionCutSlip.Name = "nmIgnitionCutSlip";
            this.nmIgnitionCutSlip.Size = new System.Drawing.Size(80, 20);
            this.nmIgnitionCutSlip.TabIndex = 1;
            this.nmIgnitionCutSlip.ValueChanged += new System.EventHandler(this.nmIgnitionCutSlip_ValueChanged);
            // 
            // chkRWD
            // 
            this.chkRWD.Location = new System.Drawing.Point(12, 66);
            this.chkRWD.Name = "chkRWD";
            this.chkRWD.Size = new System.Drawing.Size(256, 20);
            this.chkRWD.TabIndex = 2;
            this.chkRWD.Text = "Rear wheel drive";
            this.chkRWD.CheckedChanged += new System.EventHandler(this.chkRWD_CheckedChanged);
            // 
            // frmSettings
            // 
            this.ClientSize = new System.Drawing.Size(284, 98);
            this.Controls.Add(this.lblMinVssSlew);
            this.Controls.Add(this.nmMinVssSlew);
            this.Controls.Add(this.lblIgnitionCutSlip);
            this.Controls.Add(this.nmIgnitionCutSlip);
            this.Controls.Add(this.chkRWD);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "frmSettings";
            this.Text = "Other Settings";
            this.Load += new System.EventHandler(this.frmSettings_Load);
            ((System.ComponentModel.ISupportInitialize)(this.nmMinVssSlew)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nmIgnitionCutSlip)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label lblMinVssSlew;
        public System.Windows.Forms.NumericUpDown nmMinVssSlew;
        private System.Windows.Forms.Label lblIgnitionCutSlip;
        public System.Windows.Forms.NumericUpDown nmIgnitionCutSlip;
        public System.Windows.Forms.CheckBox chkRWD;
    }
}
