namespace TractionConfiguration.Controls
{
    partial class ctlLogger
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
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend1 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series1 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series2 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series3 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series4 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series5 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series6 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series7 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series8 = new System.Windows.Forms.DataVisualization.Charting.Series();
            this.chart1 = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.panel2 = new System.Windows.Forms.Panel();
            this.chkShowAccel = new System.Windows.Forms.CheckBox();
            this.chkShowRPM = new System.Windows.Forms.CheckBox();
            this.chkShowMphRate = new System.Windows.Forms.CheckBox();
            this.chkShowRpmsec = new System.Windows.Forms.CheckBox();
            this.chkShowDuty = new System.Windows.Forms.CheckBox();
            this.chkShowVSS = new System.Windows.Forms.CheckBox();
            this.chkShowSlip = new System.Windows.Forms.CheckBox();
            this.chkShowTrueVSS = new System.Windows.Forms.CheckBox();
            this.panel1 = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.chart1)).BeginInit();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // chart1
            // 
            this.chart1.BackColor = System.Drawing.Color.FromArgb(20, 20, 20);
            this.chart1.BackGradientStyle = System.Windows.Forms.DataVisualization.Charting.GradientStyle.LeftRight;
            this.chart1.BackSecondaryColor = System.Drawing.Color.FromArgb(30, 30, 30);
            chartArea1.AxisX.LabelStyle.ForeColor = System.Drawing.Color.DimGray;
            chartArea1.AxisX.LineColor = System.Drawing.Color.FromArgb(30, 30, 30);
            chartArea1.AxisX.MajorGrid.IntervalType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Number;
            chartArea1.AxisX.MajorGrid.LineColor = System.Drawing.Color.FromArgb(60, 60, 60);
            chartArea1.AxisX.MinorGrid.IntervalType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Number;
            chartArea1.AxisX.ScrollBar.BackColor = System.Drawing.Color.Silver;
            chartArea1.AxisX.ScrollBar.ButtonColor = System.Drawing.Color.Gray;
            chartArea1.AxisX.ScrollBar.IsPositionedInside = false;
            chartArea1.AxisX.ScrollBar.Size = 20D;
            chartArea1.AxisX.TitleForeColor = System.Drawing.Color.FromArgb(238, 238, 238);
            chartArea1.AxisY.LabelStyle.ForeColor = System.Drawing.Color.DimGray;
            chartArea1.AxisY.LineColor = System.Drawing.Color.FromArgb(30, 30, 30);
            chartArea1.AxisY.MajorGrid.LineColor = System.Drawing.Color.FromArgb(60, 60, 60);
            chartArea1.AxisY2.LabelStyle.ForeColor = System.Drawing.Color.DimGray;
            chartArea1.AxisY2.LineColor = System.Drawing.Color.FromArgb(30, 30, 30);
            chartArea1.AxisY2.MajorGrid.LineColor = System.Drawing.Color.FromArgb(60, 60, 60);
            chartArea1.AxisY2.TitleForeColor = System.Drawing.Color.DimGray;
            chartArea1.BackColor = System.Drawing.Color.FromArgb(20, 20, 20);
            chartArea1.BackGradientStyle = System.Windows.Forms.DataVisualization.Charting.GradientStyle.LeftRight;
            chartArea1.BackSecondaryColor = System.Drawing.Color.FromArgb(30, 30, 30);
            chartArea1.BorderColor = System.Drawing.Color.DimGray;
            chartArea1.Name = "ChartArea1";
            chartArea1.ShadowColor = System.Drawing.Color.DimGray;
            this.chart1.ChartAreas.Add(chartArea1);
            this.chart1.Dock = System.Windows.Forms.DockStyle.Fill;
            legend1.BackColor = System.Drawing.Color.FromArgb(20, 20, 20);
            legend1.BackGradientStyle = System.Windows.Forms.DataVisualization.Charting.GradientStyle.TopBottom;
            legend1.BackSecondaryColor = System.Drawing.Color.FromArgb(64, 64, 64);
            legend1.ForeColor = System.Drawing.Color.DimGray;
            legend1.Name = "Legend1";
            this.chart1.Legends.Add(legend1);
            this.chart1.Location = new System.Drawing.Point(0, 0);
            this.chart1.Margin = new System.Windows.Forms.Padding(6, 4, 6, 4);
            this.chart1.Name = "chart1";
            series1.BorderWidth = 3;
            series1.ChartArea = "ChartArea1";
            series1.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.FastLine;
            series1.Color = System.Drawing.Color.DodgerBlue;
            series1.Legend = "Legend1";
            series1.Name = "RPM";
            series1.ToolTip = "RPM: #VAL{N0}";
            series2.BorderDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.DashDot;
            series2.BorderWidth = 3;
            series2.ChartArea = "ChartArea1";
            series2.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.FastLine;
            series2.Color = System.Drawing.Color.SteelBlue;
            series2.Legend = "Legend1";
            series2.Name = "RPMSec";
            series2.ToolTip = "RPM/Sec: #VAL{N0}";
            series2.YAxisType = System.Windows.Forms.DataVisualization.Charting.AxisType.Secondary;
            series3.BorderDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.DashDotDot;
            series3.BorderWidth = 3;
            series3.ChartArea = "ChartArea1";
            series3.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.FastLine;
            series3.Color = System.Drawing.Color.Red;
            series3.Legend = "Legend1";
            series3.Name = "VSS";
            series3.ToolTip = "VSS: #VAL{N0}";
            series3.YAxisType = System.Windows.Forms.DataVisualization.Charting.AxisType.Secondary;
            series4.BorderWidth = 3;
            series4.ChartArea = "ChartArea1";
            series4.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.FastLine;
            series4.Color = System.Drawing.Color.FromArgb(255, 128, 128);
            series4.Legend = "Legend1";
            series4.Name = "RealVSS";
            series4.ToolTip = "RealVSS: #VAL{N0}";
            series4.YAxisType = System.Windows.Forms.DataVisualization.Charting.AxisType.Secondary;
            series5.BorderDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.DashDotDot;
            series5.BorderWidth = 2;
            series5.ChartArea = "ChartArea1";
            series5.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.FastLine;
            series5.Color = System.Drawing.Color.FromArgb(255, 255, 128);
            series5.Legend = "Legend1";
            series5.Name = "MphRate";
            series5.ToolTip = "Mph Rate #VAL{N0}";
            series5.YAxisType = System.Windows.Forms.DataVisualization.Charting.AxisType.Secondary;
            series6.BorderDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dash;
            series6.BorderWidth = 3;
            series6.ChartArea = "ChartArea1";
            series6.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.FastLine;
            series6.Color = System.Drawing.Color.FromArgb(0, 192, 192);
            series6.Legend = "Legend1";
            series6.MarkerSize = 4;
            series6.MarkerStyle = System.Windows.Forms.DataVisualization.Charting.MarkerStyle.Circle;
            series6.Name = "Slip";
            series6.ToolTip = "Slip%: #VAL{N0}";
            series6.YAxisType = System.Windows.Forms.DataVisualization.Charting.AxisType.Secondary;
            series7.BorderDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dot;
            series7.BorderWidth = 3;
            series7.ChartArea = "ChartArea1";
            series7.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.FastLine;
            series7.Color = System.Drawing.Color.Fuchsia;
            series7.Legend = "Legend1";
            series7.MarkerStyle = System.Windows.Forms.DataVisualization.Charting.MarkerStyle.Circle;
            series7.Name = "Duty";
            series7.ToolTip = "Duty: #VAL{N0}";
            series7.YAxisType = System.Windows.Forms.DataVisualization.Charting.AxisType.Secondary;
            series8.BorderWidth = 3;
            series8.ChartArea = "ChartArea1";
            series8.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.FastLine;
            series8.Color = System.Drawing.Color.Peru;
            series8.Legend = "Legend1";
            series8.Name = "Accel";
            series8.ToolTip = "Acceleration (mph/s²): #VAL{N1}";
            series8.YAxisType = System.Windows.Forms.DataVisualization.Charting.AxisType.Secondary;
            this.chart1.Series.Add(series1);
            this.chart1.Series.Add(series2);
            this.chart1.Series.Add(series3);
            this.chart1.Series.Add(series4);
            this.chart1.Series.Add(series5);
            this.chart1.Series.Add(series6);
            this.chart1.Series.Add(series7);
            this.chart1.Series.Add(series8);
            this.chart1.Size = new System.Drawing.Size(1734, 1011);
            this.chart1.TabIndex = 0;
            this.chart1.Text = "chart1";
            this.chart1.SelectionRangeChanged += new System.EventHandler<System.Windows.Forms.DataVisualization.Charting.CursorEventArgs>(this.chart1_SelectionRangeChanged);
            this.chart1.DoubleClick += new System.EventHandler(this.chart1_DoubleClick);
            this.chart1.MouseLeave += new System.EventHandler(this.chart1_MouseLeave);
            this.chart1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.chart1_MouseMove);
            // 
            // panel2
            // 
            this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.panel2.AutoSize = true;
            this.panel2.BackColor = System.Drawing.Color.FromArgb(30, 30, 30);
            this.panel2.Controls.Add(this.chkShowAccel);
            this.panel2.Controls.Add(this.chkShowRPM);
            this.panel2.Controls.Add(this.chkShowMphRate);
            this.panel2.Controls.Add(this.chkShowRpmsec);
            this.panel2.Controls.Add(this.chkShowDuty);
            this.panel2.Controls.Add(this.chkShowVSS);
            this.panel2.Controls.Add(this.chkShowSlip);
            this.panel2.Controls.Add(this.chkShowTrueVSS);
            this.panel2.Location = new System.Drawing.Point(1495, 623);
            this.panel2.Margin = new System.Windows.Forms.Padding(6, 4, 6, 4);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(209, 340);
            this.panel2.TabIndex = 11;
            // 
            // chkShowAccel
            // 
            this.chkShowAccel.AutoSize = true;
            this.chkShowAccel.BackColor = System.Drawing.Color.FromArgb(30, 30, 30);
            this.chkShowAccel.Checked = true;
            this.chkShowAccel.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkShowAccel.Dock = System.Windows.Forms.DockStyle.Top;
            this.chkShowAccel.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F);
            this.chkShowAccel.ForeColor = System.Drawing.Color.Silver;
            this.chkShowAccel.Location = new System.Drawing.Point(0, 231);
            this.chkShowAccel.Margin = new System.Windows.Forms.Padding(6, 4, 6, 4);
            this.chkShowAccel.Name = "chkShowAccel";
            this.chkShowAccel.Size = new System.Drawing.Size(209, 33);
            this.chkShowAccel.TabIndex = 10;
            this.chkShowAccel.Text = "True Accel";
            this.chkShowAccel.UseVisualStyleBackColor = false;
            this.chkShowAccel.CheckedChanged += new System.EventHandler(this.chkAccel_CheckedChanged);
            // 
            // chkShowRPM
            // 
            this.chkShowRPM.AutoSize = true;
            this.chkShowRPM.BackColor = System.Drawing.Color.FromArgb(30, 30, 30);
            this.chkShowRPM.Checked = true;
            this.chkShowRPM.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkShowRPM.Dock = System.Windows.Forms.DockStyle.Top;
            this.chkShowRPM.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F);
            this.chkShowRPM.ForeColor = System.Drawing.Color.Silver;
            this.chkShowRPM.Location = new System.Drawing.Point(0, 198);
            this.chkShowRPM.Margin = new System.Windows.Forms.Padding(6, 4, 6, 4);
            this.chkShowRPM.Name = "chkShowRPM";
            this.chkShowRPM.Size = new System.Drawing.Size(209, 33);
            this.chkShowRPM.TabIndex = 3;
            this.chkShowRPM.Text = "RPM";
            this.chkShowRPM.UseVisualStyleBackColor = false;
            this.chkShowRPM.CheckedChanged += new System.EventHandler(this.chkShowRPM_CheckedChanged);
            // 
            // chkShowMphRate
            // 
            this.chkShowMphRate.AutoSize = true;
            this.chkShowMphRate.BackColor = System.Drawing.Color.FromArgb(30, 30, 30);
            this.chkShowMphRate.Checked = true;
            this.chkShowMphRate.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkShowMphRate.Dock = System.Windows.Forms.DockStyle.Top;
            this.chkShowMphRate.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F);
            this.chkShowMphRate.ForeColor = System.Drawing.Color.Silver;
            this.chkShowMphRate.Location = new System.Drawing.Point(0, 165);
            this.chkShowMphRate.Margin = new System.Windows.Forms.Padding(6, 4, 6, 4);
            this.chkShowMphRate.Name = "chkShowMphRate";
            this.chkShowMphRate.Size = new System.Drawing.Size(209, 33);
            this.chkShowMphRate.TabIndex = 9;
            this.chkShowMphRate.Text = "Mph Rate";
            this.chkShowMphRate.UseVisualStyleBackColor = false;
            this.chkShowMphRate.CheckedChanged += new System.EventHandler(this.chkShowMphRate_CheckedChanged);
            // 
            // chkShowRpmsec
            // 
            this.chkShowRpmsec.AutoSize = true;
            this.chkShowRpmsec.BackColor = System.Drawing.Color.FromArgb(30, 30, 30);
            this.chkShowRpmsec.Checked = true;
            this.chkShowRpmsec.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkShowRpmsec.Dock = System.Windows.Forms.DockStyle.Top;
            this.chkShowRpmsec.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F);
            this.chkShowRpmsec.ForeColor = System.Drawing.Color.Silver;
            this.chkShowRpmsec.Location = new System.Drawing.Point(0, 132);
            this.chkShowRpmsec.Margin = new System.Windows.Forms.Padding(6, 4, 6, 4);
            this.chkShowRpmsec.Name = "chkShowRpmsec";
            this.chkShowRpmsec.Size = new System.Drawing.Size(209, 33);
            this.chkShowRpmsec.TabIndex = 4;
            this.chkShowRpmsec.Text = "RPM/s";
            this.chkShowRpmsec.UseVisualStyleBackColor = false;
            this.chkShowRpmsec.CheckedChanged += new System.EventHandler(this.chkShowRpmsec_CheckedChanged);
            // 
            // chkShowDuty
            // 
            this.chkShowDuty.AutoSize = true;
            this.chkShowDuty.BackColor = System.Drawing.Color.FromArgb(30, 30, 30);
            this.chkShowDuty.Checked = true;
            this.chkShowDuty.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkShowDuty.Dock = System.Windows.Forms.DockStyle.Top;
            this.chkShowDuty.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F);
            this.chkShowDuty.ForeColor = System.Drawing.Color.Silver;
            this.chkShowDuty.Location = new System.Drawing.Point(0, 99);
            this.chkShowDuty.Margin = new System.Windows.Forms.Padding(6, 4, 6, 4);
            this.chkShowDuty.Name = "chkShowDuty";
            this.chkShowDuty.Size = new System.Drawing.Size(209, 33);
            this.chkShowDuty.TabIndex = 8;
            this.chkShowDuty.Text = "Duty";
            this.chkShowDuty.UseVisualStyleBackColor = false;
            this.chkShowDuty.CheckedChanged += new System.EventHandler(this.chkShowDuty_CheckedChanged);
            // 
            // chkShowVSS
            // 
            this.chkShowVSS.AutoSize = true;
            this.chkShowVSS.BackColor = System.Drawing.Color.FromArgb(30, 30, 30);
            this.chkShowVSS.Checked = true;
            this.chkShowVSS.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkShowVSS.Dock = System.Windows.Forms.DockStyle.Top;
            this.chkShowVSS.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F);
            this.chkShowVSS.ForeColor = System.Drawing.Color.Silver;
            this.chkShowVSS.Location = new System.Drawing.Point(0, 66);
            this.chkShowVSS.Margin = new System.Windows.Forms.Padding(6, 4, 6, 4);
            this.chkShowVSS.Name = "chkShowVSS";
            this.chkShowVSS.Size = new System.Drawing.Size(209, 33);
            this.chkShowVSS.TabIndex = 5;
            this.chkShowVSS.Text = "VSS";
            this.chkShowVSS.UseVisualStyleBackColor = false;
            this.chkShowVSS.CheckedChanged += new System.EventHandler(this.chkShowVSS_CheckedChanged);
            // 
            // chkShowSlip
            // 
            this.chkShowSlip.AutoSize = true;
            this.chkShowSlip.BackColor = System.Drawing.Color.FromArgb(30, 30, 30);
            this.chkShowSlip.Checked = true;
            this.chkShowSlip.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkShowSlip.Dock = System.Windows.Forms.DockStyle.Top;
            this.chkShowSlip.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F);
            this.chkShowSlip.ForeColor = System.Drawing.Color.Silver;
            this.chkShowSlip.Location = new System.Drawing.Point(0, 33);
            this.chkShowSlip.Margin = new System.Windows.Forms.Padding(6, 4, 6, 4);
            this.chkShowSlip.Name = "chkShowSlip";
            this.chkShowSlip.Size = new System.Drawing.Size(209, 33);
            this.chkShowSlip.TabIndex = 7;
            this.chkShowSlip.Text = "Slip";
            this.chkShowSlip.UseVisualStyleBackColor = false;
            this.chkShowSlip.CheckedChanged += new System.EventHandler(this.chkShowSlip_CheckedChanged);
            // 
            // chkShowTrueVSS
            // 
            this.chkShowTrueVSS.AutoSize = true;
            this.chkShowTrueVSS.BackColor = System.Drawing.Color.FromArgb(30, 30, 30);
            this.chkShowTrueVSS.Checked = true;
            this.chkShowTrueVSS.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkShowTrueVSS.Dock = System.Windows.Forms.DockStyle.Top;
            this.chkShowTrueVSS.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F);
            this.chkShowTrueVSS.ForeColor = System.Drawing.Color.Silver;
            this.chkShowTrueVSS.Location = new System.Drawing.Point(0, 0);
            this.chkShowTrueVSS.Margin = new System.Windows.Forms.Padding(6, 4, 6, 4);
            this.chkShowTrueVSS.Name = "chkShowTrueVSS";
            this.chkShowTrueVSS.Size = new System.Drawing.Size(209, 33);
            this.chkShowTrueVSS.TabIndex = 6;
            this.chkShowTrueVSS.Text = "Real VSS";
            this.chkShowTrueVSS.UseVisualStyleBackColor = false;
            this.chkShowTrueVSS.CheckedChanged += new System.EventHandler(this.chkShowTrueVSS_CheckedChanged);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Controls.Add(this.chart1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Margin = new System.Windows.Forms.Padding(6);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1734, 1011);
            this.panel1.TabIndex = 12;
            // 
            // ctlLogger
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(16F, 31F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel1);
            this.Margin = new System.Windows.Forms.Padding(6, 4, 6, 4);
            this.Name = "ctlLogger";
            this.Size = new System.Drawing.Size(1734, 1011);
            this.Load += new System.EventHandler(this.ctlLogger_Load);
            ((System.ComponentModel.ISupportInitialize)(this.chart1)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
        }

        public System.Windows.Forms.DataVisualization.Charting.Chart chart1;
        private System.Windows.Forms.Panel panel2;
        public System.Windows.Forms.CheckBox chkShowAccel;
        public System.Windows.Forms.CheckBox chkShowRPM;
        public System.Windows.Forms.CheckBox chkShowMphRate;
        public System.Windows.Forms.CheckBox chkShowRpmsec;
        public System.Windows.Forms.CheckBox chkShowDuty;
        public System.Windows.Forms.CheckBox chkShowVSS;
        public System.Windows.Forms.CheckBox chkShowSlip;
        public System.Windows.Forms.CheckBox chkShowTrueVSS;
        private System.Windows.Forms.Panel panel1;
    }
}
