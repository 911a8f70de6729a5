namespace TractionConfiguration
{
    partial class Ctltable3d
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            this.pnlMain = new System.Windows.Forms.Panel();
            this.dataGridRPMrows = new System.Windows.Forms.DataGridView();
            this.dataGridMap = new System.Windows.Forms.DataGridView();
            this.dataGrid3d = new System.Windows.Forms.DataGridView();
            this.lblSlip = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.nmTCSFrequency = new System.Windows.Forms.NumericUpDown();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.nmDelay = new System.Windows.Forms.NumericUpDown();
            this.btnClear = new System.Windows.Forms.Button();
            this.pnlSettings = new System.Windows.Forms.Panel();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.chkDrawLine = new System.Windows.Forms.CheckBox();
            this.chkLiveTracking = new System.Windows.Forms.CheckBox();
            this.label15 = new System.Windows.Forms.Label();
            this.nmRPMMult = new System.Windows.Forms.NumericUpDown();
            this.label14 = new System.Windows.Forms.Label();
            this.nmMinRPM = new System.Windows.Forms.NumericUpDown();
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
            this.btnDwn = new System.Windows.Forms.Button();
            this.pnlRetard = new System.Windows.Forms.Panel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.lblRetardVal = new System.Windows.Forms.Label();
            this.lblIgCutVal = new System.Windows.Forms.Label();
            this.nmMaxRetard = new System.Windows.Forms.NumericUpDown();
            this.label13 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.trkRetardvsCut = new System.Windows.Forms.TrackBar();
            this.btnUp = new System.Windows.Forms.Button();
            this.timer1General = new System.Windows.Forms.Timer(this.components);
            this.timerRpmTrack = new System.Windows.Forms.Timer(this.components);
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.timerTrackRenable = new System.Windows.Forms.Timer(this.components);
            this.timerSTatusChange = new System.Windows.Forms.Timer(this.components);
            this.timerUpload = new System.Windows.Forms.Timer(this.components);
            this.pnlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridRPMrows)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridMap)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid3d)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nmTCSFrequency)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nmDelay)).BeginInit();
            this.pnlSettings.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nmRPMMult)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nmMinRPM)).BeginInit();
            this.pnltractionVals.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nmTrim)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nmABStoothCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nmVSStoothCount)).BeginInit();
            this.pnlRetard.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nmMaxRetard)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trkRetardvsCut)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlMain
            // 
            this.pnlMain.Controls.Add(this.dataGridRPMrows);
            this.pnlMain.Controls.Add(this.dataGridMap);
            this.pnlMain.Controls.Add(this.dataGrid3d);
            this.pnlMain.Controls.Add(this.lblSlip);
            this.pnlMain.Controls.Add(this.label2);
            this.pnlMain.Controls.Add(this.label8);
            this.pnlMain.Controls.Add(this.label7);
            this.pnlMain.Controls.Add(this.nmTCSFrequency);
            this.pnlMain.Controls.Add(this.label10);
            this.pnlMain.Controls.Add(this.label9);
            this.pnlMain.Controls.Add(this.nmDelay);
            this.pnlMain.Controls.Add(this.btnClear);
            this.pnlMain.Controls.Add(this.pnlSettings);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.Location = new System.Drawing.Point(0, 0);
            this.pnlMain.Margin = new System.Windows.Forms.Padding(12);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(2462, 1744);
            this.pnlMain.TabIndex = 6;
            // 
            // dataGridRPMrows
            // 
            this.dataGridRPMrows.AllowUserToAddRows = false;
            this.dataGridRPMrows.AllowUserToResizeRows = false;
            this.dataGridRPMrows.BackgroundColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.dataGridRPMrows.ColumnHeadersHeight = 29;
            this.dataGridRPMrows.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridRPMrows.ColumnHeadersVisible = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.Format = "N0";
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(210, 231, 253);
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridRPMrows.DefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridRPMrows.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnF2;
            this.dataGridRPMrows.GridColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.dataGridRPMrows.Location = new System.Drawing.Point(42, 216);
            this.dataGridRPMrows.Margin = new System.Windows.Forms.Padding(12);
            this.dataGridRPMrows.Name = "dataGridRPMrows";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 13.8F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridRPMrows.RowHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridRPMrows.RowHeadersVisible = false;
            this.dataGridRPMrows.RowHeadersWidth = 12;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.Format = "N0";
            dataGridViewCellStyle3.NullValue = null;
            this.dataGridRPMrows.RowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridRPMrows.RowTemplate.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dataGridRPMrows.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dataGridRPMrows.RowTemplate.DefaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridRPMrows.RowTemplate.Height = 35;
            this.dataGridRPMrows.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dataGridRPMrows.Size = new System.Drawing.Size(116, 970);
            this.dataGridRPMrows.TabIndex = 5;
            this.dataGridRPMrows.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.dataGridRPMrows_CellBeginEdit);
            this.dataGridRPMrows.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridRPMrows_CellContentClick);
            this.dataGridRPMrows.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridRPMrows_CellDoubleClick);
            this.dataGridRPMrows.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.DataGridRPMrows_CellEndEdit_1);
            this.dataGridRPMrows.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridRPMrows_CellEnter);
            this.dataGridRPMrows.CellLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridRPMrows_CellLeave);
            this.dataGridRPMrows.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dataGridRPMrows_EditingControlShowing);
            this.dataGridRPMrows.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dataGridMap_KeyDown);
            this.dataGridRPMrows.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dataGridRPMrows_KeyPress);
            // 
            // dataGridMap
            // 
            this.dataGridMap.AllowUserToAddRows = false;
            this.dataGridMap.AllowUserToDeleteRows = false;
            this.dataGridMap.AllowUserToResizeColumns = false;
            this.dataGridMap.AllowUserToResizeRows = false;
            dataGridViewCellStyle4.NullValue = null;
            this.dataGridMap.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dataGridMap.BackgroundColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.dataGridMap.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridMap.ColumnHeadersVisible = false;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.900001F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.NullValue = "N0";
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.FromArgb(210, 231, 253);
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridMap.DefaultCellStyle = dataGridViewCellStyle5;
            this.dataGridMap.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnF2;
            this.dataGridMap.GridColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.dataGridMap.Location = new System.Drawing.Point(178, 132);
            this.dataGridMap.Margin = new System.Windows.Forms.Padding(12);
            this.dataGridMap.Name = "dataGridMap";
            this.dataGridMap.RowHeadersVisible = false;
            this.dataGridMap.RowHeadersWidth = 30;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.Format = "N0";
            dataGridViewCellStyle6.NullValue = null;
            this.dataGridMap.RowsDefaultCellStyle = dataGridViewCellStyle6;
            this.dataGridMap.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dataGridMap.ShowRowErrors = false;
            this.dataGridMap.Size = new System.Drawing.Size(2258, 62);
            this.dataGridMap.TabIndex = 4;
            this.dataGridMap.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.dataGridMap_CellBeginEdit);
            this.dataGridMap.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridMap_CellDoubleClick);
            this.dataGridMap.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridMap_CellEndEdit);
            this.dataGridMap.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridMap_CellEnter);
            this.dataGridMap.CellLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridMap_CellLeave);
            this.dataGridMap.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dataGridRPMrows_EditingControlShowing);
            this.dataGridMap.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dataGridMap_KeyDown);
            this.dataGridMap.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dataGridMap_KeyPress);
            // 
            // dataGrid3d
            // 
            this.dataGrid3d.AllowUserToAddRows = false;
            this.dataGrid3d.AllowUserToResizeColumns = false;
            this.dataGrid3d.AllowUserToResizeRows = false;
            this.dataGrid3d.BackgroundColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.dataGrid3d.ColumnHeadersHeight = 18;
            this.dataGrid3d.ColumnHeadersVisible = false;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle7.Format = "N0";
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.Color.Teal;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGrid3d.DefaultCellStyle = dataGridViewCellStyle7;
            this.dataGrid3d.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dataGrid3d.ReadOnly = true;
            this.dataGrid3d.GridColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.dataGrid3d.Location = new System.Drawing.Point(178, 216);
            this.dataGrid3d.Margin = new System.Windows.Forms.Padding(12);
            this.dataGrid3d.Name = "dataGrid3d";
            this.dataGrid3d.RowHeadersVisible = false;
            this.dataGrid3d.RowHeadersWidth = 30;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle8.Format = "N0";
            dataGridViewCellStyle8.NullValue = null;
            this.dataGrid3d.RowsDefaultCellStyle = dataGridViewCellStyle8;
            this.dataGrid3d.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dataGrid3d.RowTemplate.Height = 35;
            this.dataGrid3d.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dataGrid3d.Size = new System.Drawing.Size(2258, 970);
            this.dataGrid3d.TabIndex = 0;
            this.dataGrid3d.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGrid3d_CellClick);
            this.dataGrid3d.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGrid3d_CellDoubleClick);
            this.dataGrid3d.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGrid3d_CellEndEdit);
            this.dataGrid3d.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGrid3d_CellMouseDown);
            this.dataGrid3d.CellMouseUp += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGrid3d_CellMouseUp);
            this.dataGrid3d.Paint += new System.Windows.Forms.PaintEventHandler(this.dataGrid3d_Paint);
            this.dataGrid3d.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dataGrid3d_KeyDown);
            this.dataGrid3d.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dataGrid3d_KeyPress);
            this.dataGrid3d.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dataGrid3d_MouseDown);
            // 
            // lblSlip
            // 
            this.lblSlip.AutoSize = true;
            this.lblSlip.BackColor = System.Drawing.Color.Transparent;
            this.lblSlip.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.lblSlip.Location = new System.Drawing.Point(168, 62);
            this.lblSlip.Margin = new System.Windows.Forms.Padding(12, 0, 12, 0);
            this.lblSlip.Name = "lblSlip";
            this.lblSlip.Size = new System.Drawing.Size(120, 39);
            this.lblSlip.TabIndex = 7;
            this.lblSlip.Text = "Slip %";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.5F, System.Drawing.FontStyle.Bold);
            this.label2.Location = new System.Drawing.Point(40, 152);
            this.label2.Margin = new System.Windows.Forms.Padding(12, 0, 12, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(82, 33);
            this.label2.TabIndex = 8;
            this.label2.Text = "MPH";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(3180, 1488);
            this.label8.Margin = new System.Windows.Forms.Padding(8, 0, 8, 0);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(49, 32);
            this.label8.TabIndex = 17;
            this.label8.Text = "Hz";
            this.label8.Visible = false;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(2932, 1610);
            this.label7.Margin = new System.Windows.Forms.Padding(8, 0, 8, 0);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(212, 32);
            this.label7.TabIndex = 16;
            this.label7.Text = "TCS Frequency";
            this.label7.Visible = false;
            // 
            // nmTCSFrequency
            // 
            this.nmTCSFrequency.Increment = new decimal(new int[] { 5, 0, 0, 0 });
            this.nmTCSFrequency.Location = new System.Drawing.Point(2864, 1472);
            this.nmTCSFrequency.Margin = new System.Windows.Forms.Padding(8);
            this.nmTCSFrequency.Maximum = new decimal(new int[] { 12, 0, 0, 0 });
            this.nmTCSFrequency.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nmTCSFrequency.Name = "nmTCSFrequency";
            this.nmTCSFrequency.Size = new System.Drawing.Size(300, 38);
            this.nmTCSFrequency.TabIndex = 15;
            this.toolTip1.SetToolTip(this.nmTCSFrequency, "How fast the TCS pulses");
            this.nmTCSFrequency.Value = new decimal(new int[] { 12, 0, 0, 0 });
            this.nmTCSFrequency.Visible = false;
            this.nmTCSFrequency.ValueChanged += new System.EventHandler(this.nmTCSFrequency_ValueChanged);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(3130, 1408);
            this.label10.Margin = new System.Windows.Forms.Padding(8, 0, 8, 0);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(52, 32);
            this.label10.TabIndex = 20;
            this.label10.Text = "ms";
            this.label10.Visible = false;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(2882, 1540);
            this.label9.Margin = new System.Windows.Forms.Padding(8, 0, 8, 0);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(88, 32);
            this.label9.TabIndex = 19;
            this.label9.Text = "Delay";
            this.label9.Visible = false;
            // 
            // nmDelay
            // 
            this.nmDelay.Increment = new decimal(new int[] { 20, 0, 0, 0 });
            this.nmDelay.Location = new System.Drawing.Point(2816, 1402);
            this.nmDelay.Margin = new System.Windows.Forms.Padding(8);
            this.nmDelay.Maximum = new decimal(new int[] { 500, 0, 0, 0 });
            this.nmDelay.Name = "nmDelay";
            this.nmDelay.Size = new System.Drawing.Size(300, 38);
            this.nmDelay.TabIndex = 18;
            this.toolTip1.SetToolTip(this.nmDelay, "How long after a slip is detected the TCS kicks in");
            this.nmDelay.Value = new decimal(new int[] { 100, 0, 0, 0 });
            this.nmDelay.Visible = false;
            this.nmDelay.ValueChanged += new System.EventHandler(this.nmDelay_ValueChanged);
            // 
            // btnClear
            // 
            this.btnClear.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClear.Location = new System.Drawing.Point(2690, 424);
            this.btnClear.Margin = new System.Windows.Forms.Padding(8);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(216, 98);
            this.btnClear.TabIndex = 21;
            this.btnClear.Text = "clear";
            this.toolTip1.SetToolTip(this.btnClear, "Reset Trace");
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Visible = false;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // pnlSettings
            // 
            this.pnlSettings.Controls.Add(this.groupBox2);
            this.pnlSettings.Controls.Add(this.pnltractionVals);
            this.pnlSettings.Controls.Add(this.btnDwn);
            this.pnlSettings.Controls.Add(this.pnlRetard);
            this.pnlSettings.Controls.Add(this.btnUp);
            this.pnlSettings.Location = new System.Drawing.Point(39, 1204);
            this.pnlSettings.Name = "pnlSettings";
            this.pnlSettings.Size = new System.Drawing.Size(2400, 527);
            this.pnlSettings.TabIndex = 27;
            this.pnlSettings.Visible = false;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.chkDrawLine);
            this.groupBox2.Controls.Add(this.chkLiveTracking);
            this.groupBox2.Controls.Add(this.label15);
            this.groupBox2.Controls.Add(this.nmRPMMult);
            this.groupBox2.Controls.Add(this.label14);
            this.groupBox2.Controls.Add(this.nmMinRPM);
            this.groupBox2.Location = new System.Drawing.Point(591, 26);
            this.groupBox2.Margin = new System.Windows.Forms.Padding(8);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Padding = new System.Windows.Forms.Padding(8);
            this.groupBox2.Size = new System.Drawing.Size(452, 327);
            this.groupBox2.TabIndex = 26;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Other Settings";
            // 
            // chkDrawLine
            // 
            this.chkDrawLine.AutoSize = true;
            this.chkDrawLine.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkDrawLine.Checked = true;
            this.chkDrawLine.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkDrawLine.Location = new System.Drawing.Point(22, 221);
            this.chkDrawLine.Name = "chkDrawLine";
            this.chkDrawLine.Size = new System.Drawing.Size(277, 36);
            this.chkDrawLine.TabIndex = 28;
            this.chkDrawLine.Text = "Plot Lines              ";
            this.chkDrawLine.UseVisualStyleBackColor = true;
            // 
            // chkLiveTracking
            // 
            this.chkLiveTracking.AutoSize = true;
            this.chkLiveTracking.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkLiveTracking.Location = new System.Drawing.Point(22, 175);
            this.chkLiveTracking.Name = "chkLiveTracking";
            this.chkLiveTracking.Size = new System.Drawing.Size(278, 36);
            this.chkLiveTracking.TabIndex = 27;
            this.chkLiveTracking.Text = "Live Tracking        ";
            this.chkLiveTracking.UseVisualStyleBackColor = true;
            this.chkLiveTracking.CheckedChanged += new System.EventHandler(this.chkLiveTracking_CheckedChanged);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(16, 48);
            this.label15.Margin = new System.Windows.Forms.Padding(8, 0, 8, 0);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(171, 32);
            this.label15.TabIndex = 18;
            this.label15.Text = "RPM Divisor";
            // 
            // nmRPMMult
            // 
            this.nmRPMMult.Location = new System.Drawing.Point(264, 44);
            this.nmRPMMult.Margin = new System.Windows.Forms.Padding(8);
            this.nmRPMMult.Maximum = new decimal(new int[] { 16, 0, 0, 0 });
            this.nmRPMMult.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nmRPMMult.Name = "nmRPMMult";
            this.nmRPMMult.Size = new System.Drawing.Size(164, 38);
            this.nmRPMMult.TabIndex = 17;
            this.nmRPMMult.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.toolTip1.SetToolTip(this.nmRPMMult, "Adjust this value until you see the correct engine speed (RPM)");
            this.nmRPMMult.Value = new decimal(new int[] { 4, 0, 0, 0 });
            this.nmRPMMult.ValueChanged += new System.EventHandler(this.nmRPMMult_ValueChanged);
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
            this.nmMinRPM.Increment = new decimal(new int[] { 100, 0, 0, 0 });
            this.nmMinRPM.Location = new System.Drawing.Point(264, 110);
            this.nmMinRPM.Margin = new System.Windows.Forms.Padding(8);
            this.nmMinRPM.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            this.nmMinRPM.Minimum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.nmMinRPM.Name = "nmMinRPM";
            this.nmMinRPM.Size = new System.Drawing.Size(164, 38);
            this.nmMinRPM.TabIndex = 11;
            this.nmMinRPM.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.toolTip1.SetToolTip(this.nmMinRPM, "The minimum RPM the system will be active.\r\nThis can be used to prevent falling out of boost.");
            this.nmMinRPM.Value = new decimal(new int[] { 4000, 0, 0, 0 });
            this.nmMinRPM.ValueChanged += new System.EventHandler(this.nmMinRPM_ValueChanged);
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
            this.pnltractionVals.Location = new System.Drawing.Point(8, 26);
            this.pnltractionVals.Margin = new System.Windows.Forms.Padding(8);
            this.pnltractionVals.Name = "pnltractionVals";
            this.pnltractionVals.Padding = new System.Windows.Forms.Padding(24);
            this.pnltractionVals.Size = new System.Drawing.Size(562, 378);
            this.pnltractionVals.TabIndex = 11;
            this.pnltractionVals.TabStop = false;
            this.pnltractionVals.Text = "Speed Sensors";
            // 
            // linkLabelTyreSizeRear
            // 
            this.linkLabelTyreSizeRear.AutoSize = true;
            this.linkLabelTyreSizeRear.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkLabelTyreSizeRear.Location = new System.Drawing.Point(416, 310);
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
            this.label11.Location = new System.Drawing.Point(32, 180);
            this.label11.Margin = new System.Windows.Forms.Padding(8, 0, 8, 0);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(138, 32);
            this.label11.TabIndex = 11;
            this.label11.Text = "Fw trim %";
            this.toolTip1.SetToolTip(this.label11, "Use this to trim until both front and \r\nrear show the same MPH.");
            // 
            // nmTrim
            // 
            this.nmTrim.Location = new System.Drawing.Point(340, 178);
            this.nmTrim.Margin = new System.Windows.Forms.Padding(8);
            this.nmTrim.Maximum = new decimal(new int[] { 50, 0, 0, 0 });
            this.nmTrim.Minimum = new decimal(new int[] { 50, 0, 0, -2147483648 });
            this.nmTrim.Name = "nmTrim";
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
            this.label3.Location = new System.Drawing.Point(32, 48);
            this.label3.Margin = new System.Windows.Forms.Padding(8, 0, 8, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(276, 32);
            this.label3.TabIndex = 3;
            this.label3.Text = "Sensor 1 tooth count";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(32, 310);
            this.label6.Margin = new System.Windows.Forms.Padding(8, 0, 8, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(186, 32);
            this.label6.TabIndex = 8;
            this.label6.Text = "Tyre size rear";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(32, 112);
            this.label4.Margin = new System.Windows.Forms.Padding(8, 0, 8, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(283, 32);
            this.label4.TabIndex = 4;
            this.label4.Text = "Sensor 2 tooth count ";
            // 
            // nmABStoothCount
            // 
            this.nmABStoothCount.Location = new System.Drawing.Point(340, 109);
            this.nmABStoothCount.Margin = new System.Windows.Forms.Padding(8);
            this.nmABStoothCount.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.nmABStoothCount.Name = "nmABStoothCount";
            this.nmABStoothCount.Size = new System.Drawing.Size(188, 38);
            this.nmABStoothCount.TabIndex = 1;
            this.nmABStoothCount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.toolTip1.SetToolTip(this.nmABStoothCount, "This is the unpowered wheel");
            this.nmABStoothCount.Value = new decimal(new int[] { 50, 0, 0, 0 });
            this.nmABStoothCount.ValueChanged += new System.EventHandler(this.nmABStoothCount_ValueChanged);
            // 
            // nmVSStoothCount
            // 
            this.nmVSStoothCount.Location = new System.Drawing.Point(340, 44);
            this.nmVSStoothCount.Margin = new System.Windows.Forms.Padding(8);
            this.nmVSStoothCount.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.nmVSStoothCount.Name = "nmVSStoothCount";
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
            this.linkLabelTyreSize.Location = new System.Drawing.Point(416, 252);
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
            this.label5.Location = new System.Drawing.Point(32, 250);
            this.label5.Margin = new System.Windows.Forms.Padding(8, 0, 8, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(129, 32);
            this.label5.TabIndex = 6;
            this.label5.Text = "Tyre size";
            // 
            // btnDwn
            // 
            this.btnDwn.Location = new System.Drawing.Point(1068, 164);
            this.btnDwn.Margin = new System.Windows.Forms.Padding(8);
            this.btnDwn.Name = "btnDwn";
            this.btnDwn.Size = new System.Drawing.Size(504, 108);
            this.btnDwn.TabIndex = 14;
            this.btnDwn.Text = "▼";
            this.btnDwn.UseVisualStyleBackColor = true;
            this.btnDwn.Click += new System.EventHandler(this.btnDwn_Click);
            // 
            // pnlRetard
            // 
            this.pnlRetard.Controls.Add(this.groupBox1);
            this.pnlRetard.Location = new System.Drawing.Point(1588, 6);
            this.pnlRetard.Margin = new System.Windows.Forms.Padding(8);
            this.pnlRetard.Name = "pnlRetard";
            this.pnlRetard.Size = new System.Drawing.Size(812, 376);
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
            this.nmMaxRetard.Location = new System.Drawing.Point(572, 238);
            this.nmMaxRetard.Margin = new System.Windows.Forms.Padding(8);
            this.nmMaxRetard.Maximum = new decimal(new int[] { 15, 0, 0, 0 });
            this.nmMaxRetard.Name = "nmMaxRetard";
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
            this.trkRetardvsCut.Location = new System.Drawing.Point(182, 58);
            this.trkRetardvsCut.Margin = new System.Windows.Forms.Padding(8);
            this.trkRetardvsCut.Maximum = 100;
            this.trkRetardvsCut.Name = "trkRetardvsCut";
            this.trkRetardvsCut.Size = new System.Drawing.Size(376, 114);
            this.trkRetardvsCut.TabIndex = 0;
            this.toolTip1.SetToolTip(this.trkRetardvsCut, "Ignition Retard and Ignition Cut are both used to reduce torque. This ");
            this.trkRetardvsCut.Value = 100;
            this.trkRetardvsCut.ValueChanged += new System.EventHandler(this.trkRetardvsCut_ValueChanged);
            // 
            // btnUp
            // 
            this.btnUp.Location = new System.Drawing.Point(1068, 42);
            this.btnUp.Margin = new System.Windows.Forms.Padding(8);
            this.btnUp.Name = "btnUp";
            this.btnUp.Size = new System.Drawing.Size(504, 108);
            this.btnUp.TabIndex = 13;
            this.btnUp.Text = "▲";
            this.btnUp.UseVisualStyleBackColor = true;
            this.btnUp.Click += new System.EventHandler(this.btnUp_Click);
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
            this.timerTrackRenable.Interval = 1000;
            this.timerTrackRenable.Tick += new System.EventHandler(this.timerTrackRenable_Tick);
            // 
            // timerSTatusChange
            // 
            this.timerSTatusChange.Interval = 1500;
            this.timerSTatusChange.Tick += new System.EventHandler(this.timerSTatusChange_Tick);
            // 
            // timerUpload
            // 
            this.timerUpload.Interval = 1000;
            this.timerUpload.Tick += new System.EventHandler(this.timerUpload_Tick);
            // 
            // Ctltable3d
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(240F, 240F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.pnlMain);
            this.Margin = new System.Windows.Forms.Padding(8);
            this.Name = "Ctltable3d";
            this.Size = new System.Drawing.Size(2462, 1744);
            this.Load += new System.EventHandler(this.Ctltable3d_Load);
            this.pnlMain.ResumeLayout(false);
            this.pnlMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridRPMrows)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridMap)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid3d)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nmTCSFrequency)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nmDelay)).EndInit();
            this.pnlSettings.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nmRPMMult)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nmMinRPM)).EndInit();
            this.pnltractionVals.ResumeLayout(false);
            this.pnltractionVals.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nmTrim)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nmABStoothCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nmVSStoothCount)).EndInit();
            this.pnlRetard.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nmMaxRetard)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trkRetardvsCut)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel pnlMain;
        private System.Windows.Forms.Label label2;
        public System.Windows.Forms.DataGridView dataGridRPMrows;
        public System.Windows.Forms.DataGridView dataGridMap;
        public System.Windows.Forms.DataGridView dataGrid3d;
        private System.Windows.Forms.Timer timer1General;
        private System.Windows.Forms.Timer timerRpmTrack;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.NumericUpDown nmTCSFrequency;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.NumericUpDown nmDelay;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Button btnClear;
        private System.Windows.Forms.Timer timerTrackRenable;
        private System.Windows.Forms.Timer timerSTatusChange;
        public System.Windows.Forms.Label lblSlip;
        public System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Timer timerUpload;
        public System.Windows.Forms.Panel pnlSettings;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.CheckBox chkLiveTracking;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.NumericUpDown nmRPMMult;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.NumericUpDown nmMinRPM;
        private System.Windows.Forms.GroupBox pnltractionVals;
        public System.Windows.Forms.LinkLabel linkLabelTyreSizeRear;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.NumericUpDown nmTrim;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.NumericUpDown nmABStoothCount;
        private System.Windows.Forms.NumericUpDown nmVSStoothCount;
        public System.Windows.Forms.LinkLabel linkLabelTyreSize;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Button btnDwn;
        public System.Windows.Forms.Panel pnlRetard;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblRetardVal;
        private System.Windows.Forms.Label lblIgCutVal;
        public System.Windows.Forms.NumericUpDown nmMaxRetard;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label12;
        public System.Windows.Forms.TrackBar trkRetardvsCut;
        private System.Windows.Forms.Button btnUp;
        private System.Windows.Forms.CheckBox chkDrawLine;
    }
}
