namespace TractionConfiguration
{
    partial class frmCharts
    {
        /// <summary>
        ///Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.zzzzRangeBar1 = new Zzzz.ZzzzRangeBar();
            this.button2 = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.chkShowRPM = new System.Windows.Forms.CheckBox();
            this.chkShowRpmsec = new System.Windows.Forms.CheckBox();
            this.chkShowVSS = new System.Windows.Forms.CheckBox();
            this.chkShowTrueVSS = new System.Windows.Forms.CheckBox();
            this.chkShowSlip = new System.Windows.Forms.CheckBox();
            this.chkShowDuty = new System.Windows.Forms.CheckBox();
            this.chkShowMphRate = new System.Windows.Forms.CheckBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.chkShowAccel = new System.Windows.Forms.CheckBox();
            this.ctlLogger1 = new TractionConfiguration.Controls.ctlLogger();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.zzzzRangeBar1);
            this.panel1.Controls.Add(this.button2);
            this.panel1.Controls.Add(this.button1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 401);
            this.panel1.Margin = new System.Windows.Forms.Padding(2);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(710, 42);
            this.panel1.TabIndex = 2;
            // 
            // zzzzRangeBar1
            // 
            this.zzzzRangeBar1.DivisionNum = 1;
            this.zzzzRangeBar1.HeightOfBar = 10;
            this.zzzzRangeBar1.HeightOfMark = 45;
            this.zzzzRangeBar1.HeightOfTick = 10;
            this.zzzzRangeBar1.InnerColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.zzzzRangeBar1.Location = new System.Drawing.Point(60, 6);
            this.zzzzRangeBar1.Margin = new System.Windows.Forms.Padding(2);
            this.zzzzRangeBar1.Name = "zzzzRangeBar1";
            this.zzzzRangeBar1.Orientation = Zzzz.ZzzzRangeBar.RangeBarOrientation.Horizontal;
            this.zzzzRangeBar1.RangeMaximum = 5;
            this.zzzzRangeBar1.RangeMinimum = 3;
            this.zzzzRangeBar1.ScaleOrientation = Zzzz.ZzzzRangeBar.TopBottomOrientation.Bottom;
            this.zzzzRangeBar1.Size = new System.Drawing.Size(521, 32);
            this.zzzzRangeBar1.TabIndex = 7;
            this.zzzzRangeBar1.TotalMaximum = 10;
            this.zzzzRangeBar1.TotalMinimum = 0;
            this.zzzzRangeBar1.RangeChanged += new Zzzz.ZzzzRangeBar.RangeChangedEventHandler(this.zzzzRangeBar1_RangeChanged);
            // 
            // button2
            // 
            this.button2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button2.Location = new System.Drawing.Point(580, 9);
            this.button2.Margin = new System.Windows.Forms.Padding(2);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(57, 23);
            this.button2.TabIndex = 1;
            this.button2.Text = "&Pause";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // button1
            // 
            this.button1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button1.Location = new System.Drawing.Point(644, 9);
            this.button1.Margin = new System.Windows.Forms.Padding(2);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(57, 23);
            this.button1.TabIndex = 0;
            this.button1.Text = "&Clear";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // chkShowRPM
            // 
            this.chkShowRPM.AutoSize = true;
            this.chkShowRPM.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.chkShowRPM.Checked = true;
            this.chkShowRPM.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkShowRPM.Dock = System.Windows.Forms.DockStyle.Top;
            this.chkShowRPM.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F);
            this.chkShowRPM.ForeColor = System.Drawing.Color.Silver;
            this.chkShowRPM.Location = new System.Drawing.Point(0, 102);
            this.chkShowRPM.Margin = new System.Windows.Forms.Padding(2);
            this.chkShowRPM.Name = "chkShowRPM";
            this.chkShowRPM.Size = new System.Drawing.Size(80, 17);
            this.chkShowRPM.TabIndex = 3;
            this.chkShowRPM.Text = "RPM";
            this.chkShowRPM.UseVisualStyleBackColor = false;
            this.chkShowRPM.CheckedChanged += new System.EventHandler(this.chkShowRPM_CheckedChanged);
            // 
            // chkShowRpmsec
            // 
            this.chkShowRpmsec.AutoSize = true;
            this.chkShowRpmsec.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.chkShowRpmsec.Checked = true;
            this.chkShowRpmsec.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkShowRpmsec.Dock = System.Windows.Forms.DockStyle.Top;
            this.chkShowRpmsec.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F);
            this.chkShowRpmsec.ForeColor = System.Drawing.Color.Silver;
            this.chkShowRpmsec.Location = new System.Drawing.Point(0, 68);
            this.chkShowRpmsec.Margin = new System.Windows.Forms.Padding(2);
            this.chkShowRpmsec.Name = "chkShowRpmsec";
            this.chkShowRpmsec.Size = new System.Drawing.Size(80, 17);
            this.chkShowRpmsec.TabIndex = 4;
            this.chkShowRpmsec.Text = "RPM/s";
            this.chkShowRpmsec.UseVisualStyleBackColor = false;
            this.chkShowRpmsec.CheckedChanged += new System.EventHandler(this.chkShowRpmsec_CheckedChanged);
            // 
            // chkShowVSS
            // 
            this.chkShowVSS.AutoSize = true;
            this.chkShowVSS.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.chkShowVSS.Checked = true;
            this.chkShowVSS.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkShowVSS.Dock = System.Windows.Forms.DockStyle.Top;
            this.chkShowVSS.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F);
            this.chkShowVSS.ForeColor = System.Drawing.Color.Silver;
            this.chkShowVSS.Location = new System.Drawing.Point(0, 34);
            this.chkShowVSS.Margin = new System.Windows.Forms.Padding(2);
            this.chkShowVSS.Name = "chkShowVSS";
            this.chkShowVSS.Size = new System.Drawing.Size(80, 17);
            this.chkShowVSS.TabIndex = 5;
            this.chkShowVSS.Text = "VSS";
            this.chkShowVSS.UseVisualStyleBackColor = false;
            this.chkShowVSS.CheckedChanged += new System.EventHandler(this.chkShowVSS_CheckedChanged);
            // 
            // chkShowTrueVSS
            // 
            this.chkShowTrueVSS.AutoSize = true;
            this.chkShowTrueVSS.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.chkShowTrueVSS.Checked = true;
            this.chkShowTrueVSS.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkShowTrueVSS.Dock = System.Windows.Forms.DockStyle.Top;
            this.chkShowTrueVSS.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F);
            this.chkShowTrueVSS.ForeColor = System.Drawing.Color.Silver;
            this.chkShowTrueVSS.Location = new System.Drawing.Point(0, 0);
            this.chkShowTrueVSS.Margin = new System.Windows.Forms.Padding(2);
            this.chkShowTrueVSS.Name = "chkShowTrueVSS";
            this.chkShowTrueVSS.Size = new System.Drawing.Size(80, 17);
            this.chkShowTrueVSS.TabIndex = 6;
            this.chkShowTrueVSS.Text = "Real VSS";
            this.chkShowTrueVSS.UseVisualStyleBackColor = false;
            this.chkShowTrueVSS.CheckedChanged += new System.EventHandler(this.chkShowTrueVSS_CheckedChanged);
            // 
            // chkShowSlip
            // 
            this.chkShowSlip.AutoSize = true;
            this.chkShowSlip.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.chkShowSlip.Checked = true;
            this.chkShowSlip.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkShowSlip.Dock = System.Windows.Forms.DockStyle.Top;
            this.chkShowSlip.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F);
            this.chkShowSlip.ForeColor = System.Drawing.Color.Silver;
            this.chkShowSlip.Location = new System.Drawing.Point(0, 17);
            this.chkShowSlip.Margin = new System.Windows.Forms.Padding(2);
            this.chkShowSlip.Name = "chkShowSlip";
            this.chkShowSlip.Size = new System.Drawing.Size(80, 17);
            this.chkShowSlip.TabIndex = 7;
            this.chkShowSlip.Text = "Slip";
            this.chkShowSlip.UseVisualStyleBackColor = false;
            this.chkShowSlip.CheckedChanged += new System.EventHandler(this.chkShowSlip_CheckedChanged);
            // 
            // chkShowDuty
            // 
            this.chkShowDuty.AutoSize = true;
            this.chkShowDuty.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.chkShowDuty.Checked = true;
            this.chkShowDuty.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkShowDuty.Dock = System.Windows.Forms.DockStyle.Top;
            this.chkShowDuty.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F);
            this.chkShowDuty.ForeColor = System.Drawing.Color.Silver;
            this.chkShowDuty.Location = new System.Drawing.Point(0, 51);
            this.chkShowDuty.Margin = new System.Windows.Forms.Padding(2);
            this.chkShowDuty.Name = "chkShowDuty";
            this.chkShowDuty.Size = new System.Drawing.Size(80, 17);
            this.chkShowDuty.TabIndex = 8;
            this.chkShowDuty.Text = "Duty";
            this.chkShowDuty.UseVisualStyleBackColor = false;
            this.chkShowDuty.CheckedChanged += new System.EventHandler(this.chkShowDuty_CheckedChanged);
            // 
            // chkShowMphRate
            // 
            this.chkShowMphRate.AutoSize = true;
            this.chkShowMphRate.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.chkShowMphRate.Checked = true;
            this.chkShowMphRate.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkShowMphRate.Dock = System.Windows.Forms.DockStyle.Top;
            this.chkShowMphRate.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F);
            this.chkShowMphRate.ForeColor = System.Drawing.Color.Silver;
            this.chkShowMphRate.Location = new System.Drawing.Point(0, 85);
            this.chkShowMphRate.Margin = new System.Windows.Forms.Padding(2);
            this.chkShowMphRate.Name = "chkShowMphRate";
            this.chkShowMphRate.Size = new System.Drawing.Size(80, 17);
            this.chkShowMphRate.TabIndex = 9;
            this.chkShowMphRate.Text = "Mph Rate";
            this.chkShowMphRate.UseVisualStyleBackColor = false;
            this.chkShowMphRate.CheckedChanged += new System.EventHandler(this.chkShowMphRate_CheckedChanged);
            // 
            // panel2
            // 
            this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.panel2.Controls.Add(this.chkShowAccel);
            this.panel2.Controls.Add(this.chkShowRPM);
            this.panel2.Controls.Add(this.chkShowMphRate);
            this.panel2.Controls.Add(this.chkShowRpmsec);
            this.panel2.Controls.Add(this.chkShowDuty);
            this.panel2.Controls.Add(this.chkShowVSS);
            this.panel2.Controls.Add(this.chkShowSlip);
            this.panel2.Controls.Add(this.chkShowTrueVSS);
            this.panel2.Location = new System.Drawing.Point(603, 260);
            this.panel2.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(80, 123);
            this.panel2.TabIndex = 10;
            // 
            // chkShowAccel
            // 
            this.chkShowAccel.AutoSize = true;
            this.chkShowAccel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.chkShowAccel.Checked = true;
            this.chkShowAccel.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkShowAccel.Dock = System.Windows.Forms.DockStyle.Top;
            this.chkShowAccel.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F);
            this.chkShowAccel.ForeColor = System.Drawing.Color.Silver;
            this.chkShowAccel.Location = new System.Drawing.Point(0, 119);
            this.chkShowAccel.Margin = new System.Windows.Forms.Padding(2);
            this.chkShowAccel.Name = "chkShowAccel";
            this.chkShowAccel.Size = new System.Drawing.Size(80, 17);
            this.chkShowAccel.TabIndex = 10;
            this.chkShowAccel.Text = "True Accel";
            this.chkShowAccel.UseVisualStyleBackColor = false;
            this.chkShowAccel.CheckedChanged += new System.EventHandler(this.chkAccel_CheckedChanged);
            // 
            // ctlLogger1
            // 
            this.ctlLogger1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctlLogger1.Location = new System.Drawing.Point(0, 0);
            this.ctlLogger1.Margin = new System.Windows.Forms.Padding(2);
            this.ctlLogger1.Name = "ctlLogger1";
            this.ctlLogger1.Size = new System.Drawing.Size(710, 401);
            this.ctlLogger1.TabIndex = 11;
            // 
            // frmCharts
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(710, 443);
            this.Controls.Add(this.ctlLogger1);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "frmCharts";
            this.Text = "Graphs";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmCharts_FormClosing);
            this.ResizeEnd += new System.EventHandler(this.frmCharts_ResizeEnd);
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button2;
        private Zzzz.ZzzzRangeBar zzzzRangeBar1;
        private System.Windows.Forms.CheckBox chkShowRPM;
        private System.Windows.Forms.CheckBox chkShowRpmsec;
        private System.Windows.Forms.CheckBox chkShowVSS;
        private System.Windows.Forms.CheckBox chkShowTrueVSS;
        private System.Windows.Forms.CheckBox chkShowSlip;
        private System.Windows.Forms.CheckBox chkShowDuty;
        private System.Windows.Forms.CheckBox chkShowMphRate;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.CheckBox chkShowAccel;
        private Controls.ctlLogger ctlLogger1;
    }
}
