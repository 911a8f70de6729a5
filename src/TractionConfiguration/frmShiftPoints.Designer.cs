namespace TractionConfiguration
{
    partial class frmShiftPoints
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
            this.dataGridShift = new System.Windows.Forms.DataGridView();
            this.colSpeed = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSpeedB = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRPM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnUpload = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridShift)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridShift
            // 
            this.dataGridShift.AllowUserToAddRows = false;
            this.dataGridShift.AllowUserToDeleteRows = false;
            this.dataGridShift.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colSpeed,
            this.colSpeedB,
            this.colRPM});
            this.dataGridShift.Location = new System.Drawing.Point(12, 12);
            this.dataGridShift.Name = "dataGridShift";
            this.dataGridShift.Size = new System.Drawing.Size(360, 130);
            this.dataGridShift.TabIndex = 0;
            // 
            // colSpeed
            // 
            this.colSpeed.HeaderText = "Shift Point";
            this.colSpeed.Name = "colSpeed";
            // 
            // colSpeedB
            // 
            this.colSpeedB.HeaderText = "Shift Point B";
            this.colSpeedB.Name = "colSpeedB";
            // 
            // colRPM
            // 
            this.colRPM.HeaderText = "RPM";
            this.colRPM.Name = "colRPM";
            // 
            // btnUpload
            // 
            this.btnUpload.Location = new System.Drawing.Point(297, 150);
            this.btnUpload.Name = "btnUpload";
            this.btnUpload.Size = new System.Drawing.Size(75, 23);
            this.btnUpload.TabIndex = 1;
            this.btnUpload.Text = "Upload";
            this.btnUpload.Click += new System.EventHandler(this.btnUpload_Click);
            // 
            // frmShiftPoints
            // 
            this.ClientSize = new System.Drawing.Size(384, 185);
            this.Controls.Add(this.dataGridShift);
            this.Controls.Add(this.btnUpload);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "frmShiftPoints";
            this.Text = "Shift Points";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmShiftPoints_FormClosing);
            this.VisibleChanged += new System.EventHandler(this.frmShiftPoints_VisibleChanged);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridShift)).EndInit();
            this.ResumeLayout(false);
        }

        public System.Windows.Forms.DataGridView dataGridShift;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSpeed;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSpeedB;
        private System.Windows.Forms.DataGridViewTextBoxColumn colRPM;
        private System.Windows.Forms.Button btnUpload;
    }
}
