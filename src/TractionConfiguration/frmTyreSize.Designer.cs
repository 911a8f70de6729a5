namespace TractionConfiguration
{
    partial class frmTyreSize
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
            this.lblWidth = new System.Windows.Forms.Label();
            this.nmWidth = new System.Windows.Forms.NumericUpDown();
            this.lblRatio = new System.Windows.Forms.Label();
            this.nmRatio = new System.Windows.Forms.NumericUpDown();
            this.lblHeight = new System.Windows.Forms.Label();
            this.nmHeight = new System.Windows.Forms.NumericUpDown();
            this.btnOK = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.nmWidth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nmRatio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nmHeight)).BeginInit();
            this.SuspendLayout();
            // 
            // lblWidth
            // 
            this.lblWidth.Location = new System.Drawing.Point(12, 14);
            this.lblWidth.Name = "lblWidth";
            this.lblWidth.Size = new System.Drawing.Size(100, 20);
            this.lblWidth.Text = "Width (mm)";
            // 
            // nmWidth
            // 
            this.nmWidth.Location = new System.Drawing.Point(118, 12);
            this.nmWidth.Maximum = new decimal(new int[] { 405, 0, 0, 0 });
            this.nmWidth.Minimum = new decimal(new int[] { 125, 0, 0, 0 });
            this.nmWidth.Name = "nmWidth";
            this.nmWidth.Size = new System.Drawing.Size(80, 20);
            this.nmWidth.TabIndex = 0;
            this.nmWidth.Value = new decimal(new int[] { 275, 0, 0, 0 });
            // 
            // lblRatio
            // 
            this.lblRatio.Location = new System.Drawing.Point(12, 40);
            this.lblRatio.Name = "lblRatio";
            this.lblRatio.Size = new System.Drawing.Size(100, 20);
            this.lblRatio.Text = "Aspect ratio (%)";
            // 
            // nmRatio
            // 
            this.nmRatio.Location = new System.Drawing.Point(118, 38);
            this.nmRatio.Maximum = new decimal(new int[] { 90, 0, 0, 0 });
            this.nmRatio.Minimum = new decimal(new int[] { 20, 0, 0, 0 });
            this.nmRatio.Name = "nmRatio";
            this.nmRatio.Size = new System.Drawing.Size(80, 20);
            this.nmRatio.TabIndex = 1;
            this.nmRatio.Value = new decimal(new int[] { 40, 0, 0, 0 });
            // 
            // lblHeight
            // 
            this.lblHeight.Location = new System.Drawing.Point(12, 66);
            this.lblHeight.Name = "lblHeight";
            this.lblHeight.Size = new System.Drawing.Size(100, 20);
            this.lblHeight.Text = "Rim (in)";
            // 
            // nmHeight
            // 
            this.nmHeight.Location = new System.Drawing.Point(118, 64);
            this.nmHeight.Maximum = new decimal(new int[] { 24, 0, 0, 0 });
            this.nmHeight.Minimum = new decimal(new int[] { 10, 0, 0, 0 });
            this.nmHeight.Name = "nmHeight";
            this.nmHeight.Size = new System.Drawing.Size(80, 20);
            this.nmHeight.TabIndex = 2;
            this.nmHeight.Value = new decimal(new int[] { 17, 0, 0, 0 });
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(123, 94);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 3;
            this.btnOK.Text = "OK";
            // 
            // frmTyreSize
            // 
            this.AcceptButton = this.btnOK;
            this.ClientSize = new System.Drawing.Size(212, 128);
            this.Controls.Add(this.lblWidth);
            this.Controls.Add(this.nmWidth);
            this.Controls.Add(this.lblRatio);
            this.Controls.Add(this.nmRatio);
            this.Controls.Add(this.lblHeight);
            this.Controls.Add(this.nmHeight);
            this.Controls.Add(this.btnOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmTyreSize";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Tyre Size";
            ((System.ComponentModel.ISupportInitialize)(this.nmWidth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nmRatio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nmHeight)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label lblWidth;
        public System.Windows.Forms.NumericUpDown nmWidth;
        private System.Windows.Forms.Label lblRatio;
        public System.Windows.Forms.NumericUpDown nmRatio;
        private System.Windows.Forms.Label lblHeight;
        public System.Windows.Forms.NumericUpDown nmHeight;
        private System.Windows.Forms.Button btnOK;
    }
}
