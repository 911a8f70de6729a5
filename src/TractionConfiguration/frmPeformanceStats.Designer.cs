namespace TractionConfiguration
{
    partial class frmPeformanceStats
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
            this.components = new System.ComponentModel.Container();
            this.lbl60ft = new System.Windows.Forms.Label();
            this.lbl330ft = new System.Windows.Forms.Label();
            this.lbl8thMile = new System.Windows.Forms.Label();
            this.lbl1000ft = new System.Windows.Forms.Label();
            this.lbl4thMile = new System.Windows.Forms.Label();
            this.timerStats = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // lbl60ft
            // 
            this.lbl60ft.Location = new System.Drawing.Point(12, 10);
            this.lbl60ft.Name = "lbl60ft";
            this.lbl60ft.Size = new System.Drawing.Size(260, 22);
            // 
            // lbl330ft
            // 
            this.lbl330ft.Location = new System.Drawing.Point(12, 36);
            this.lbl330ft.Name = "lbl330ft";
            this.lbl330ft.Size = new System.Drawing.Size(260, 22);
            // 
            // lbl8thMile
            // 
            this.lbl8thMile.Location = new System.Drawing.Point(12, 62);
            this.lbl8thMile.Name = "lbl8thMile";
            this.lbl8thMile.Size = new System.Drawing.Size(260, 22);
            // 
            // lbl1000ft
            // 
            this.lbl1000ft.Location = new System.Drawing.Point(12, 88);
            this.lbl1000ft.Name = "lbl1000ft";
            this.lbl1000ft.Size = new System.Drawing.Size(260, 22);
            // 
            // lbl4thMile
            // 
            this.lbl4thMile.Location = new System.Drawing.Point(12, 114);
            this.lbl4thMile.Name = "lbl4thMile";
            this.lbl4thMile.Size = new System.Drawing.Size(260, 22);
            // 
            // timerStats
            // 
            this.timerStats.Enabled = true;
            this.timerStats.Interval = 20;
            this.timerStats.Tick += new System.EventHandler(this.timerStats_Tick);
            // 
            // frmPeformanceStats
            // 
            this.ClientSize = new System.Drawing.Size(284, 146);
            this.Controls.Add(this.lbl60ft);
            this.Controls.Add(this.lbl330ft);
            this.Controls.Add(this.lbl8thMile);
            this.Controls.Add(this.lbl1000ft);
            this.Controls.Add(this.lbl4thMile);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "frmPeformanceStats";
            this.Text = "1/4 Mile Stats";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmPeformanceStats_FormClosing);
            this.ResumeLayout(false);
        }

        public System.Windows.Forms.Label lbl60ft;
        public System.Windows.Forms.Label lbl330ft;
        public System.Windows.Forms.Label lbl8thMile;
        public System.Windows.Forms.Label lbl1000ft;
        public System.Windows.Forms.Label lbl4thMile;
        private System.Windows.Forms.Timer timerStats;
    }
}
