namespace TractionConfiguration
{
	partial class Ctltable2d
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

		#region Component Designer generated code

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
			this.lblMaxRPM = new System.Windows.Forms.Label();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.label8 = new System.Windows.Forms.Label();
			this.nmMarginBounce = new System.Windows.Forms.NumericUpDown();
			this.label7 = new System.Windows.Forms.Label();
			this.nmRPMMult = new System.Windows.Forms.NumericUpDown();
			this.label15 = new System.Windows.Forms.Label();
			this.pnlBoost = new System.Windows.Forms.Panel();
			this.label2 = new System.Windows.Forms.Label();
			this.nmWGFrequency = new System.Windows.Forms.NumericUpDown();
			this.lblFreq = new System.Windows.Forms.Label();
			this.nmPowerLimit = new System.Windows.Forms.NumericUpDown();
			this.label14 = new System.Windows.Forms.Label();
			this.nmMinRPM = new System.Windows.Forms.NumericUpDown();
			this.btnDwn = new System.Windows.Forms.Button();
			this.btnUp = new System.Windows.Forms.Button();
			this.pnltractionVals = new System.Windows.Forms.GroupBox();
			this.linkLabelTyreSizeRear = new System.Windows.Forms.LinkLabel();
			this.label11 = new System.Windows.Forms.Label();
			this.nmTrim = new System.Windows.Forms.NumericUpDown();
			this.label3 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.nmABStoothCount = new System.Windows.Forms.NumericUpDown();
			this.nmVSStoothCount = new System.Windows.Forms.NumericUpDown();
			this.linkLabelTyreSize = new System.Windows.Forms.LinkLabel();
			this.label5 = new System.Windows.Forms.Label();
			this.dataGridTop = new System.Windows.Forms.DataGridView();
			this.dataGridBottom = new System.Windows.Forms.DataGridView();
			this.lblMPH = new System.Windows.Forms.Label();
			this.pnlRetard = new System.Windows.Forms.Panel();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.label1 = new System.Windows.Forms.Label();
			this.lblRetardVal = new System.Windows.Forms.Label();
			this.lblIgCutVal = new System.Windows.Forms.Label();
			this.nmMaxRetard = new System.Windows.Forms.NumericUpDown();
			this.label13 = new System.Windows.Forms.Label();
			this.label12 = new System.Windows.Forms.Label();
			this.trkRetardvsCut = new System.Windows.Forms.TrackBar();
			this.timer1General = new System.Windows.Forms.Timer(this.components);
			this.timerRpmTrack = new System.Windows.Forms.Timer(this.components);
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.timerTrackRenable = new System.Windows.Forms.Timer(this.components);
			this.timerSTatusChange = new System.Windows.Forms.Timer(this.components);
			this.helpProvider1 = new System.Windows.Forms.HelpProvider();
			this.pnlSettings = new System.Windows.Forms.Panel();
			this.groupBox2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.nmMarginBounce)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nmRPMMult)).BeginInit();
			this.pnlBoost.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.nmWGFrequency)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nmPowerLimit)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nmMinRPM)).BeginInit();
			this.pnltractionVals.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.nmTrim)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nmABStoothCount)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nmVSStoothCount)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dataGridTop)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dataGridBottom)).BeginInit();
			this.pnlRetard.SuspendLayout();
			this.groupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.nmMaxRetard)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.trkRetardvsCut)).BeginInit();
			this.pnlSettings.SuspendLayout();
			this.SuspendLayout();
			// 
			// lblMaxRPM
			// 
			this.lblMaxRPM.AutoSize = true;
			this.lblMaxRPM.BackColor = System.Drawing.Color.Transparent;
			this.lblMaxRPM.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
			this.lblMaxRPM.Location = new System.Drawing.Point(45, 132);
			this.lblMaxRPM.Margin = new System.Windows.Forms.Padding(12, 0, 12, 0);
			this.lblMaxRPM.Name = "lblMaxRPM";
			this.lblMaxRPM.Size = new System.Drawing.Size(173, 39);
			this.lblMaxRPM.TabIndex = 27;
			this.lblMaxRPM.Text = "Max RPM";
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.label8);
			this.groupBox2.Controls.Add(this.nmMarginBounce);
			this.groupBox2.Controls.Add(this.label7);
			this.groupBox2.Controls.Add(this.nmRPMMult);
			this.groupBox2.Controls.Add(this.label15);
			this.groupBox2.Controls.Add(this.nmPowerLimit);
			this.groupBox2.Controls.Add(this.label14);
			this.groupBox2.Controls.Add(this.nmMinRPM);
			this.groupBox2.Location = new System.Drawing.Point(586, 22);
			this.groupBox2.Margin = new System.Windows.Forms.Padding(8);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Padding = new System.Windows.Forms.Padding(8);
			this.groupBox2.Size = new System.Drawing.Size(452, 376);
			this.groupBox2.TabIndex = 26;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Other Settings";
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.Location = new System.Drawing.Point(16, 182);
			this.label8.Margin = new System.Windows.Forms.Padding(8, 0, 8, 0);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(171, 32);
			this.label8.TabIndex = 18;
			this.label8.Text = "RPM Margin";
			// 
			// nmMarginBounce
			// 
			this.helpProvider1.SetHelpString(this.nmMarginBounce, "The minimum RPM for activation.");
			this.nmMarginBounce.Increment = new decimal(new int[] { 10, 0, 0, 0 });
			this.nmMarginBounce.Location = new System.Drawing.Point(264, 176);
			this.nmMarginBounce.Margin = new System.Windows.Forms.Padding(8);
			this.nmMarginBounce.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
			this.nmMarginBounce.Name = "nmMarginBounce";
			this.helpProvider1.SetShowHelp(this.nmMarginBounce, true);
			this.nmMarginBounce.Size = new System.Drawing.Size(164, 38);
			this.nmMarginBounce.TabIndex = 17;
			this.nmMarginBounce.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.toolTip1.SetToolTip(this.nmMarginBounce, "The minimum RPM the system will be active.\r\nThis can be used to prevent falling out of boost.");
			this.nmMarginBounce.Value = new decimal(new int[] { 1000, 0, 0, 0 });
			this.nmMarginBounce.ValueChanged += new System.EventHandler(this.nmMarginBounce_ValueChanged);
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(16, 48);
			this.label7.Margin = new System.Windows.Forms.Padding(8, 0, 8, 0);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(171, 32);
			this.label7.TabIndex = 16;
			this.label7.Text = "RPM Divisor";
			this.toolTip1.SetToolTip(this.label7, "Adjust this value until you see the correct engine speed (RPM)");
			// 
			// nmRPMMult
			// 
			this.helpProvider1.SetHelpString(this.nmRPMMult, "The minimum RPM for activation.");
			this.nmRPMMult.Location = new System.Drawing.Point(264, 44);
			this.nmRPMMult.Margin = new System.Windows.Forms.Padding(8);
			this.nmRPMMult.Maximum = new decimal(new int[] { 16, 0, 0, 0 });
			this.nmRPMMult.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
			this.nmRPMMult.Name = "nmRPMMult";
			this.helpProvider1.SetShowHelp(this.nmRPMMult, true);
			this.nmRPMMult.Size = new System.Drawing.Size(164, 38);
			this.nmRPMMult.TabIndex = 15;
			this.nmRPMMult.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.toolTip1.SetToolTip(this.nmRPMMult, "Adjust this value until you see the correct engine speed (RPM)");
			this.nmRPMMult.Value = new decimal(new int[] { 4, 0, 0, 0 });
			this.nmRPMMult.ValueChanged += new System.EventHandler(this.nmRPMMult_ValueChanged);
			// 
			// label15
			// 
			this.label15.AutoSize = true;
			this.label15.Location = new System.Drawing.Point(16, 248);
			this.label15.Margin = new System.Windows.Forms.Padding(8, 0, 8, 0);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(108, 32);
			this.label15.TabIndex = 14;
			this.label15.Text = "Limit %";
			// 
			// pnlBoost
			// 
			this.pnlBoost.Controls.Add(this.label2);
			this.pnlBoost.Controls.Add(this.nmWGFrequency);
			this.pnlBoost.Controls.Add(this.lblFreq);
			this.pnlBoost.Location = new System.Drawing.Point(52, 176);
			this.pnlBoost.Name = "pnlBoost";
			this.pnlBoost.Size = new System.Drawing.Size(626, 76);
			this.pnlBoost.TabIndex = 28;
			this.pnlBoost.Visible = false;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.900001F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label2.Location = new System.Drawing.Point(379, 18);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(59, 39);
			this.label2.TabIndex = 15;
			this.label2.Text = "Hz";
			// 
			// nmWGFrequency
			// 
			this.nmWGFrequency.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.900001F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.helpProvider1.SetHelpString(this.nmWGFrequency, "The rev limit applied. 0 is no limit and 100 is hard limit.");
			this.nmWGFrequency.Increment = new decimal(new int[] { 10, 0, 0, 0 });
			this.nmWGFrequency.Location = new System.Drawing.Point(240, 18);
			this.nmWGFrequency.Margin = new System.Windows.Forms.Padding(8);
			this.nmWGFrequency.Minimum = new decimal(new int[] { 20, 0, 0, 0 });
			this.nmWGFrequency.Name = "nmWGFrequency";
			this.helpProvider1.SetShowHelp(this.nmWGFrequency, true);
			this.nmWGFrequency.Size = new System.Drawing.Size(128, 45);
			this.nmWGFrequency.TabIndex = 14;
			this.nmWGFrequency.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.toolTip1.SetToolTip(this.nmWGFrequency, "The Limiter applied if RPM in table above is exceeded.\r\nDefault is 80%.");
			this.nmWGFrequency.Value = new decimal(new int[] { 80, 0, 0, 0 });
			// 
			// lblFreq
			// 
			this.lblFreq.AutoSize = true;
			this.lblFreq.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.900001F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblFreq.Location = new System.Drawing.Point(3, 18);
			this.lblFreq.Name = "lblFreq";
			this.lblFreq.Size = new System.Drawing.Size(178, 39);
			this.lblFreq.TabIndex = 0;
			this.lblFreq.Text = "Frequency";
			// 
			// nmPowerLimit
			// 
			this.helpProvider1.SetHelpString(this.nmPowerLimit, "The rev limit applied. 0 is no limit and 100 is hard limit.");
			this.nmPowerLimit.Increment = new decimal(new int[] { 10, 0, 0, 0 });
			this.nmPowerLimit.Location = new System.Drawing.Point(264, 244);
			this.nmPowerLimit.Margin = new System.Windows.Forms.Padding(8);
			this.nmPowerLimit.Minimum = new decimal(new int[] { 20, 0, 0, 0 });
			this.nmPowerLimit.Name = "nmPowerLimit";
			this.helpProvider1.SetShowHelp(this.nmPowerLimit, true);
			this.nmPowerLimit.Size = new System.Drawing.Size(164, 38);
			this.nmPowerLimit.TabIndex = 13;
			this.nmPowerLimit.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.toolTip1.SetToolTip(this.nmPowerLimit, "The Limiter applied if RPM in table above is exceeded.\r\nDefault is 80%.");
			this.nmPowerLimit.Value = new decimal(new int[] { 80, 0, 0, 0 });
			this.nmPowerLimit.ValueChanged += new System.EventHandler(this.nmPowerLimit_ValueChanged);
			// 
			// label14
			// 
			this.label14.AutoSize = true;
			this.label14.Location = new System.Drawing.Point(16, 116);
			this.label14.Margin = new System.Windows.Forms.Padding(8, 0, 8, 0);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(199, 32);
			this.label14.TabIndex = 12;
			this.label14.Text = "Minimum RPM";
			// 
			// nmMinRPM
			// 
			this.helpProvider1.SetHelpString(this.nmMinRPM, "The minimum RPM for activation.");
			this.nmMinRPM.Increment = new decimal(new int[] { 100, 0, 0, 0 });
			this.nmMinRPM.Location = new System.Drawing.Point(264, 110);
			this.nmMinRPM.Margin = new System.Windows.Forms.Padding(8);
			this.nmMinRPM.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
			this.nmMinRPM.Minimum = new decimal(new int[] { 1000, 0, 0, 0 });
			this.nmMinRPM.Name = "nmMinRPM";
			this.helpProvider1.SetShowHelp(this.nmMinRPM, true);
			this.nmMinRPM.Size = new System.Drawing.Size(164, 38);
			this.nmMinRPM.TabIndex = 11;
			this.nmMinRPM.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.toolTip1.SetToolTip(this.nmMinRPM, "The minimum RPM the system will be active.\r\nThis can be used to prevent falling out of boost.");
			this.nmMinRPM.Value = new decimal(new int[] { 4000, 0, 0, 0 });
			this.nmMinRPM.ValueChanged += new System.EventHandler(this.nmMinRPM_ValueChanged);
			// 
			// btnDwn
			// 
			this.btnDwn.Location = new System.Drawing.Point(1068, 160);
			this.btnDwn.Margin = new System.Windows.Forms.Padding(8);
			this.btnDwn.Name = "btnDwn";
			this.btnDwn.Size = new System.Drawing.Size(382, 104);
			this.btnDwn.TabIndex = 14;
			this.btnDwn.Text = "▼";
			this.btnDwn.UseVisualStyleBackColor = true;
			this.btnDwn.Click += new System.EventHandler(this.btnDwn_Click);
			// 
			// btnUp
			// 
			this.btnUp.Location = new System.Drawing.Point(1068, 38);
			this.btnUp.Margin = new System.Windows.Forms.Padding(8);
			this.btnUp.Name = "btnUp";
			this.btnUp.Size = new System.Drawing.Size(382, 104);
			this.btnUp.TabIndex = 13;
			this.btnUp.Text = "▲";
			this.btnUp.UseVisualStyleBackColor = true;
			this.btnUp.Click += new System.EventHandler(this.btnUp_Click);
			// 
			// pnltractionVals
			// 
			this.pnltractionVals.Controls.Add(this.linkLabelTyreSizeRear);
			this.pnltractionVals.Controls.Add(this.label11);
			this.pnltractionVals.Controls.Add(this.nmTrim);
			this.pnltractionVals.Controls.Add(this.label3);
			this.pnltractionVals.Controls.Add(this.label6);
			this.pnltractionVals.Controls.Add(this.label4);
			this.pnltractionVals.Controls.Add(this.nmABStoothCount);
			this.pnltractionVals.Controls.Add(this.nmVSStoothCount);
			this.pnltractionVals.Controls.Add(this.linkLabelTyreSize);
			this.pnltractionVals.Controls.Add(this.label5);
			this.pnltractionVals.Location = new System.Drawing.Point(8, 22);
			this.pnltractionVals.Margin = new System.Windows.Forms.Padding(8);
			this.pnltractionVals.Name = "pnltractionVals";
			this.pnltractionVals.Padding = new System.Windows.Forms.Padding(24);
			this.pnltractionVals.Size = new System.Drawing.Size(562, 376);
			this.pnltractionVals.TabIndex = 11;
			this.pnltractionVals.TabStop = false;
			this.pnltractionVals.Text = "Speed Sensors";
			// 
			// linkLabelTyreSizeRear
			// 
			this.linkLabelTyreSizeRear.AutoSize = true;
			this.linkLabelTyreSizeRear.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.linkLabelTyreSizeRear.Location = new System.Drawing.Point(416, 314);
			this.linkLabelTyreSizeRear.Margin = new System.Windows.Forms.Padding(8, 0, 8, 0);
			this.linkLabelTyreSizeRear.Name = "linkLabelTyreSizeRear";
			this.linkLabelTyreSizeRear.Size = new System.Drawing.Size(114, 38);
			this.linkLabelTyreSizeRear.TabIndex = 9;
			this.linkLabelTyreSizeRear.TabStop = true;
			this.linkLabelTyreSizeRear.Text = "24.3 in";
			this.linkLabelTyreSizeRear.Click += new System.EventHandler(this.linkLabelTyreSizeRear_Click);
			// 
			// label11
			// 
			this.label11.AutoSize = true;
			this.label11.Location = new System.Drawing.Point(32, 192);
			this.label11.Margin = new System.Windows.Forms.Padding(8, 0, 8, 0);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(138, 32);
			this.label11.TabIndex = 11;
			this.label11.Text = "Fw trim %";
			this.toolTip1.SetToolTip(this.label11, "Use this to trim until both front and \r\nrear show the same MPH.");
			// 
			// nmTrim
			// 
			this.helpProvider1.SetHelpString(this.nmTrim, "This is the compensation for air pressure differences.");
			this.nmTrim.Location = new System.Drawing.Point(340, 182);
			this.nmTrim.Margin = new System.Windows.Forms.Padding(8);
			this.nmTrim.Maximum = new decimal(new int[] { 50, 0, 0, 0 });
			this.nmTrim.Minimum = new decimal(new int[] { 50, 0, 0, -2147483648 });
			this.nmTrim.Name = "nmTrim";
			this.helpProvider1.SetShowHelp(this.nmTrim, true);
			this.nmTrim.Size = new System.Drawing.Size(188, 38);
			this.nmTrim.TabIndex = 10;
			this.nmTrim.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.toolTip1.SetToolTip(this.nmTrim, "Sometimes tire pressure can change tire height. \r\nUse this to sync front and rear wheel speeds.");
			this.nmTrim.Value = new decimal(new int[] { 4, 0, 0, 0 });
			this.nmTrim.ValueChanged += new System.EventHandler(this.nmTrim_ValueChanged);
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(32, 54);
			this.label3.Margin = new System.Windows.Forms.Padding(8, 0, 8, 0);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(243, 32);
			this.label3.TabIndex = 3;
			this.label3.Text = "ABS tooth count 1";
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(32, 314);
			this.label6.Margin = new System.Windows.Forms.Padding(8, 0, 8, 0);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(186, 32);
			this.label6.TabIndex = 8;
			this.label6.Text = "Tyre size rear";
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(32, 126);
			this.label4.Margin = new System.Windows.Forms.Padding(8, 0, 8, 0);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(243, 32);
			this.label4.TabIndex = 4;
			this.label4.Text = "ABS tooth count 2";
			// 
			// nmABStoothCount
			// 
			this.helpProvider1.SetHelpKeyword(this.nmABStoothCount, "abs1");
			this.helpProvider1.SetHelpString(this.nmABStoothCount, "This is the unpowered wheel speed sensor tooth count.");
			this.nmABStoothCount.Location = new System.Drawing.Point(340, 110);
			this.nmABStoothCount.Margin = new System.Windows.Forms.Padding(8);
			this.nmABStoothCount.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
			this.nmABStoothCount.Name = "nmABStoothCount";
			this.helpProvider1.SetShowHelp(this.nmABStoothCount, true);
			this.nmABStoothCount.Size = new System.Drawing.Size(188, 38);
			this.nmABStoothCount.TabIndex = 1;
			this.nmABStoothCount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.toolTip1.SetToolTip(this.nmABStoothCount, "This is the unpowered wheel");
			this.nmABStoothCount.Value = new decimal(new int[] { 50, 0, 0, 0 });
			this.nmABStoothCount.ValueChanged += new System.EventHandler(this.nmABStoothCount_ValueChanged);
			// 
			// nmVSStoothCount
			// 
			this.helpProvider1.SetHelpString(this.nmVSStoothCount, "This is the powered wheel speed sensor tooth count.");
			this.nmVSStoothCount.Location = new System.Drawing.Point(340, 48);
			this.nmVSStoothCount.Margin = new System.Windows.Forms.Padding(8);
			this.nmVSStoothCount.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
			this.nmVSStoothCount.Name = "nmVSStoothCount";
			this.helpProvider1.SetShowHelp(this.nmVSStoothCount, true);
			this.nmVSStoothCount.Size = new System.Drawing.Size(188, 38);
			this.nmVSStoothCount.TabIndex = 2;
			this.nmVSStoothCount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.toolTip1.SetToolTip(this.nmVSStoothCount, "This is the powered wheel");
			this.nmVSStoothCount.Value = new decimal(new int[] { 4, 0, 0, 0 });
			this.nmVSStoothCount.ValueChanged += new System.EventHandler(this.nmVSStoothCount_ValueChanged);
			// 
			// linkLabelTyreSize
			// 
			this.linkLabelTyreSize.AutoSize = true;
			this.linkLabelTyreSize.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.linkLabelTyreSize.Location = new System.Drawing.Point(416, 256);
			this.linkLabelTyreSize.Margin = new System.Windows.Forms.Padding(8, 0, 8, 0);
			this.linkLabelTyreSize.Name = "linkLabelTyreSize";
			this.linkLabelTyreSize.Size = new System.Drawing.Size(114, 38);
			this.linkLabelTyreSize.TabIndex = 7;
			this.linkLabelTyreSize.TabStop = true;
			this.linkLabelTyreSize.Text = "24.3 in";
			this.linkLabelTyreSize.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelTyreSize_LinkClicked);
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(32, 254);
			this.label5.Margin = new System.Windows.Forms.Padding(8, 0, 8, 0);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(129, 32);
			this.label5.TabIndex = 6;
			this.label5.Text = "Tyre size";
			// 
			// dataGridTop
			// 
			this.dataGridTop.AllowUserToAddRows = false;
			this.dataGridTop.AllowUserToDeleteRows = false;
			this.dataGridTop.AllowUserToResizeColumns = false;
			this.dataGridTop.AllowUserToResizeRows = false;
			dataGridViewCellStyle1.NullValue = null;
			this.dataGridTop.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
			this.dataGridTop.BackgroundColor = System.Drawing.Color.FromArgb(64, 64, 64);
			this.dataGridTop.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dataGridTop.ColumnHeadersVisible = false;
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle2.BackColor = System.Drawing.Color.WhiteSmoke;
			dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle2.NullValue = "N0";
			dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.dataGridTop.DefaultCellStyle = dataGridViewCellStyle2;
			this.dataGridTop.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnF2;
			this.dataGridTop.GridColor = System.Drawing.Color.FromArgb(64, 64, 64);
			this.helpProvider1.SetHelpString(this.dataGridTop, "The speed breakpoints. ");
			this.dataGridTop.Location = new System.Drawing.Point(292, 30);
			this.dataGridTop.Margin = new System.Windows.Forms.Padding(12);
			this.dataGridTop.Name = "dataGridTop";
			this.dataGridTop.RowHeadersVisible = false;
			this.dataGridTop.RowHeadersWidth = 30;
			dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle3.Format = "N0";
			dataGridViewCellStyle3.NullValue = null;
			this.dataGridTop.RowsDefaultCellStyle = dataGridViewCellStyle3;
			this.dataGridTop.ScrollBars = System.Windows.Forms.ScrollBars.None;
			this.helpProvider1.SetShowHelp(this.dataGridTop, true);
			this.dataGridTop.ShowRowErrors = false;
			this.dataGridTop.Size = new System.Drawing.Size(2000, 62);
			this.dataGridTop.TabIndex = 4;
			this.dataGridTop.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridTop_CellClick);
			this.dataGridTop.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridMap_CellEndEdit);
			this.dataGridTop.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dataGridMap_KeyDown);
			this.dataGridTop.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dataGridMap_KeyPress);
			// 
			// dataGridBottom
			// 
			this.dataGridBottom.AllowUserToAddRows = false;
			this.dataGridBottom.AllowUserToResizeColumns = false;
			this.dataGridBottom.AllowUserToResizeRows = false;
			this.dataGridBottom.BackgroundColor = System.Drawing.Color.FromArgb(64, 64, 64);
			this.dataGridBottom.ColumnHeadersHeight = 18;
			this.dataGridBottom.ColumnHeadersVisible = false;
			this.dataGridBottom.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnF2;
			this.dataGridBottom.GridColor = System.Drawing.Color.FromArgb(64, 64, 64);
			this.helpProvider1.SetHelpKeyword(this.dataGridBottom, "how");
			this.helpProvider1.SetHelpString(this.dataGridBottom, "");
			this.dataGridBottom.Location = new System.Drawing.Point(292, 112);
			this.dataGridBottom.Margin = new System.Windows.Forms.Padding(12);
			this.dataGridBottom.Name = "dataGridBottom";
			this.dataGridBottom.RowHeadersVisible = false;
			this.dataGridBottom.RowHeadersWidth = 30;
			dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopCenter;
			dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle4.Format = "N0";
			dataGridViewCellStyle4.NullValue = null;
			this.dataGridBottom.RowsDefaultCellStyle = dataGridViewCellStyle4;
			this.dataGridBottom.RowTemplate.Height = 35;
			this.dataGridBottom.ScrollBars = System.Windows.Forms.ScrollBars.None;
			this.helpProvider1.SetShowHelp(this.dataGridBottom, true);
			this.dataGridBottom.Size = new System.Drawing.Size(2000, 62);
			this.dataGridBottom.TabIndex = 0;
			this.dataGridBottom.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGrid3d_CellClick);
			this.dataGridBottom.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGrid3d_CellDoubleClick);
			this.dataGridBottom.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGrid3d_CellEndEdit);
			this.dataGridBottom.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dataGrid3d_KeyDown);
			this.dataGridBottom.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dataGrid3d_KeyPress);
			this.dataGridBottom.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dataGrid3d_MouseDown);
			// 
			// lblMPH
			// 
			this.lblMPH.AutoSize = true;
			this.lblMPH.BackColor = System.Drawing.Color.Transparent;
			this.lblMPH.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
			this.lblMPH.Location = new System.Drawing.Point(18, 36);
			this.lblMPH.Margin = new System.Windows.Forms.Padding(12, 0, 12, 0);
			this.lblMPH.Name = "lblMPH";
			this.lblMPH.Size = new System.Drawing.Size(215, 39);
			this.lblMPH.TabIndex = 7;
			this.lblMPH.Text = "True Speed ";
			// 
			// pnlRetard
			// 
			this.pnlRetard.Controls.Add(this.groupBox1);
			this.pnlRetard.Location = new System.Drawing.Point(1474, 0);
			this.pnlRetard.Margin = new System.Windows.Forms.Padding(8);
			this.pnlRetard.Name = "pnlRetard";
			this.pnlRetard.Size = new System.Drawing.Size(812, 372);
			this.pnlRetard.TabIndex = 25;
			this.pnlRetard.Visible = false;
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.label1);
			this.groupBox1.Controls.Add(this.lblRetardVal);
			this.groupBox1.Controls.Add(this.lblIgCutVal);
			this.groupBox1.Controls.Add(this.nmMaxRetard);
			this.groupBox1.Controls.Add(this.label13);
			this.groupBox1.Controls.Add(this.label12);
			this.groupBox1.Controls.Add(this.trkRetardvsCut);
			this.groupBox1.Location = new System.Drawing.Point(30, 22);
			this.groupBox1.Margin = new System.Windows.Forms.Padding(8);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Padding = new System.Windows.Forms.Padding(8);
			this.groupBox1.Size = new System.Drawing.Size(752, 340);
			this.groupBox1.TabIndex = 22;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Retard vs. Ignition Cut";
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(288, 250);
			this.label1.Margin = new System.Windows.Forms.Padding(8, 0, 8, 0);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(281, 32);
			this.label1.TabIndex = 24;
			this.label1.Text = "Max Degrees Retard ";
			this.toolTip1.SetToolTip(this.label1, "Use this to trim until both front and \r\nrear show the same MPH.");
			// 
			// lblRetardVal
			// 
			this.lblRetardVal.AutoSize = true;
			this.lblRetardVal.Location = new System.Drawing.Point(84, 148);
			this.lblRetardVal.Margin = new System.Windows.Forms.Padding(8, 0, 8, 0);
			this.lblRetardVal.Name = "lblRetardVal";
			this.lblRetardVal.Size = new System.Drawing.Size(31, 32);
			this.lblRetardVal.TabIndex = 16;
			this.lblRetardVal.Text = "0";
			// 
			// lblIgCutVal
			// 
			this.lblIgCutVal.AutoSize = true;
			this.lblIgCutVal.Location = new System.Drawing.Point(636, 148);
			this.lblIgCutVal.Margin = new System.Windows.Forms.Padding(8, 0, 8, 0);
			this.lblIgCutVal.Name = "lblIgCutVal";
			this.lblIgCutVal.Size = new System.Drawing.Size(63, 32);
			this.lblIgCutVal.TabIndex = 15;
			this.lblIgCutVal.Text = "100";
			// 
			// nmMaxRetard
			// 
			this.helpProvider1.SetHelpString(this.nmMaxRetard, "Maximum timing removed");
			this.nmMaxRetard.Location = new System.Drawing.Point(572, 238);
			this.nmMaxRetard.Margin = new System.Windows.Forms.Padding(8);
			this.nmMaxRetard.Maximum = new decimal(new int[] { 15, 0, 0, 0 });
			this.nmMaxRetard.Name = "nmMaxRetard";
			this.helpProvider1.SetShowHelp(this.nmMaxRetard, true);
			this.nmMaxRetard.Size = new System.Drawing.Size(118, 38);
			this.nmMaxRetard.TabIndex = 23;
			this.nmMaxRetard.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.nmMaxRetard.ValueChanged += new System.EventHandler(this.nmMaxRetard_ValueChanged);
			// 
			// label13
			// 
			this.label13.AutoSize = true;
			this.label13.Location = new System.Drawing.Point(564, 76);
			this.label13.Margin = new System.Windows.Forms.Padding(8, 0, 8, 0);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(159, 32);
			this.label13.TabIndex = 14;
			this.label13.Text = "Ignition Cut";
			this.toolTip1.SetToolTip(this.label13, "Use this to trim until both front and \r\nrear show the same MPH.");
			// 
			// label12
			// 
			this.label12.AutoSize = true;
			this.label12.Location = new System.Drawing.Point(40, 76);
			this.label12.Margin = new System.Windows.Forms.Padding(8, 0, 8, 0);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(100, 32);
			this.label12.TabIndex = 13;
			this.label12.Text = "Retard";
			this.toolTip1.SetToolTip(this.label12, "Use this to trim until both front and \r\nrear show the same MPH.");
			// 
			// trkRetardvsCut
			// 
			this.helpProvider1.SetHelpString(this.trkRetardvsCut, "Balance between ignition retard and ignition cut");
			this.trkRetardvsCut.Location = new System.Drawing.Point(182, 58);
			this.trkRetardvsCut.Margin = new System.Windows.Forms.Padding(8);
			this.trkRetardvsCut.Maximum = 100;
			this.trkRetardvsCut.Name = "trkRetardvsCut";
			this.helpProvider1.SetShowHelp(this.trkRetardvsCut, true);
			this.trkRetardvsCut.Size = new System.Drawing.Size(376, 114);
			this.trkRetardvsCut.TabIndex = 0;
			this.toolTip1.SetToolTip(this.trkRetardvsCut, "Ignition Retard and Ignition Cut are both used to reduce torque. This ");
			this.trkRetardvsCut.Value = 100;
			this.trkRetardvsCut.ValueChanged += new System.EventHandler(this.trkRetardvsCut_ValueChanged);
			// 
			// timer1General
			// 
			this.timer1General.Interval = 1000;
			this.timer1General.Tick += new System.EventHandler(this.Timer1General_Tick);
			// 
			// timerRpmTrack
			// 
			this.timerRpmTrack.Interval = 1;
			this.timerRpmTrack.Tick += new System.EventHandler(this.TimerRpmTrack_Tick);
			// 
			// timerTrackRenable
			// 
			this.timerTrackRenable.Interval = 7000;
			this.timerTrackRenable.Tick += new System.EventHandler(this.timerTrackRenable_Tick);
			// 
			// timerSTatusChange
			// 
			this.timerSTatusChange.Interval = 1500;
			this.timerSTatusChange.Tick += new System.EventHandler(this.timerSTatusChange_Tick);
			// 
			// pnlSettings
			// 
			this.pnlSettings.Controls.Add(this.pnltractionVals);
			this.pnlSettings.Controls.Add(this.groupBox2);
			this.pnlSettings.Controls.Add(this.btnUp);
			this.pnlSettings.Controls.Add(this.pnlRetard);
			this.pnlSettings.Controls.Add(this.btnDwn);
			this.pnlSettings.Location = new System.Drawing.Point(28, 258);
			this.pnlSettings.Name = "pnlSettings";
			this.pnlSettings.Size = new System.Drawing.Size(2290, 420);
			this.pnlSettings.TabIndex = 29;
			// 
			// Ctltable2d
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(240F, 240F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.Controls.Add(this.lblMaxRPM);
			this.Controls.Add(this.lblMPH);
			this.Controls.Add(this.dataGridBottom);
			this.Controls.Add(this.dataGridTop);
			this.Controls.Add(this.pnlSettings);
			this.Controls.Add(this.pnlBoost);
			this.Margin = new System.Windows.Forms.Padding(8);
			this.Name = "Ctltable2d";
			this.Size = new System.Drawing.Size(2322, 698);
			this.Load += new System.EventHandler(this.Ctltable3d_Load);
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.nmMarginBounce)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nmRPMMult)).EndInit();
			this.pnlBoost.ResumeLayout(false);
			this.pnlBoost.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.nmWGFrequency)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nmPowerLimit)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nmMinRPM)).EndInit();
			this.pnltractionVals.ResumeLayout(false);
			this.pnltractionVals.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.nmTrim)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nmABStoothCount)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nmVSStoothCount)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dataGridTop)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dataGridBottom)).EndInit();
			this.pnlRetard.ResumeLayout(false);
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.nmMaxRetard)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.trkRetardvsCut)).EndInit();
			this.pnlSettings.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.DataGridView dataGridTop;
		private System.Windows.Forms.DataGridView dataGridBottom;
		private System.Windows.Forms.Timer timer1General;
		private System.Windows.Forms.Timer timerRpmTrack;
		private System.Windows.Forms.GroupBox pnltractionVals;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.NumericUpDown nmABStoothCount;
		private System.Windows.Forms.NumericUpDown nmVSStoothCount;
		private System.Windows.Forms.Button btnDwn;
		private System.Windows.Forms.Button btnUp;
		private System.Windows.Forms.Label label5;
		public System.Windows.Forms.LinkLabel linkLabelTyreSize;
		public System.Windows.Forms.LinkLabel linkLabelTyreSizeRear;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.NumericUpDown nmTrim;
		private System.Windows.Forms.Timer timerTrackRenable;
		private System.Windows.Forms.Timer timerSTatusChange;
		public System.Windows.Forms.Label lblMPH;
		public System.Windows.Forms.ToolTip toolTip1;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.Label lblIgCutVal;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label lblRetardVal;
		public System.Windows.Forms.TrackBar trkRetardvsCut;
		public System.Windows.Forms.NumericUpDown nmMaxRetard;
		public System.Windows.Forms.Panel pnlRetard;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.NumericUpDown nmMinRPM;
		public System.Windows.Forms.Label lblMaxRPM;
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.NumericUpDown nmPowerLimit;
		private System.Windows.Forms.HelpProvider helpProvider1;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.NumericUpDown nmRPMMult;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.NumericUpDown nmMarginBounce;
		private System.Windows.Forms.Panel pnlBoost;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.NumericUpDown nmWGFrequency;
		private System.Windows.Forms.Label lblFreq;
		public System.Windows.Forms.Panel pnlSettings;
	}
}
