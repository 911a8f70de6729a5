namespace TractionConfiguration
{
    partial class Form1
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
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.cboPorts = new System.Windows.Forms.ToolStripComboBox();
            this.btntractionTable = new System.Windows.Forms.ToolStripButton();
            this.btnBoost = new System.Windows.Forms.ToolStripButton();
            this.btnShiftPoints = new System.Windows.Forms.ToolStripButton();
            this.toolStripBtnCharts = new System.Windows.Forms.ToolStripButton();
            this.toolStripBtnStats = new System.Windows.Forms.ToolStripButton();
            this.lblLogging = new System.Windows.Forms.ToolStripLabel();
            this.dataTimer1 = new System.Windows.Forms.Timer(this.components);
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.lblRPM = new System.Windows.Forms.ToolStripStatusLabel();
            this.lblMPH = new System.Windows.Forms.ToolStripStatusLabel();
            this.lblStatus = new System.Windows.Forms.ToolStripStatusLabel();
            this.lblVSSMph = new System.Windows.Forms.ToolStripStatusLabel();
            this.lbltractionDuty = new System.Windows.Forms.ToolStripStatusLabel();
            this.lblTrim = new System.Windows.Forms.ToolStripStatusLabel();
            this.lblSlip = new System.Windows.Forms.ToolStripStatusLabel();
            this.lblBypassed = new System.Windows.Forms.ToolStripStatusLabel();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.loadSettingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveSettingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.startLogCtrlShiftRToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openLogFolderToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuOptions = new System.Windows.Forms.ToolStripMenuItem();
            this.enableTrimPotToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.clearSettingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dataTimerLog = new System.Windows.Forms.Timer(this.components);
            this.panel2 = new System.Windows.Forms.Panel();
            this.lblconnStat = new System.Windows.Forms.Label();
            this.toolStrip1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.Left;
            this.toolStrip1.Font = new System.Drawing.Font("Segoe UI", 8.5F);
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(40, 40);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cboPorts,
            this.btntractionTable,
            this.btnBoost,
            this.btnShiftPoints,
            this.toolStripBtnCharts,
            this.toolStripBtnStats,
            this.lblLogging});
            this.toolStrip1.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.VerticalStackWithOverflow;
            this.toolStrip1.Location = new System.Drawing.Point(0, 49);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Padding = new System.Windows.Forms.Padding(0, 0, 4, 0);
            this.toolStrip1.Size = new System.Drawing.Size(201, 928);
            this.toolStrip1.Stretch = true;
            this.toolStrip1.TabIndex = 1;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // cboPorts
            // 
            this.cboPorts.AutoSize = false;
            this.cboPorts.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.cboPorts.Items.AddRange(new object[] {
            "Serial"});
            this.cboPorts.Name = "cboPorts";
            this.cboPorts.Size = new System.Drawing.Size(100, 45);
            this.cboPorts.Text = "COM Port";
            this.cboPorts.SelectedIndexChanged += new System.EventHandler(this.CboPorts_SelectedIndexChanged);
            this.cboPorts.Click += new System.EventHandler(this.cboPorts_Click);
            // 
            // btntractionTable
            // 
            this.btntractionTable.Image = global::TractionConfiguration.Properties.Resources.car_traction_control_icon_138803;
            this.btntractionTable.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btntractionTable.Name = "btntractionTable";
            this.btntractionTable.Size = new System.Drawing.Size(192, 84);
            this.btntractionTable.Text = "Traction Table";
            this.btntractionTable.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btntractionTable.Click += new System.EventHandler(this.btnTractionTable_Click);
            // 
            // btnBoost
            // 
            this.btnBoost.Image = global::TractionConfiguration.Properties.Resources._4659694;
            this.btnBoost.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnBoost.Name = "btnBoost";
            this.btnBoost.Size = new System.Drawing.Size(192, 84);
            this.btnBoost.Text = "Boost Control";
            this.btnBoost.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnBoost.Click += new System.EventHandler(this.btnBoost_Click);
            // 
            // btnShiftPoints
            // 
            this.btnShiftPoints.Enabled = false;
            this.btnShiftPoints.Image = global::TractionConfiguration.Properties.Resources.icons8_gearbox_48__Custom_;
            this.btnShiftPoints.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnShiftPoints.Name = "btnShiftPoints";
            this.btnShiftPoints.Size = new System.Drawing.Size(192, 84);
            this.btnShiftPoints.Text = "Shift Points";
            this.btnShiftPoints.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnShiftPoints.Visible = false;
            this.btnShiftPoints.Click += new System.EventHandler(this.btnShiftPoints_Click);
            // 
            // toolStripBtnCharts
            // 
            this.toolStripBtnCharts.Image = global::TractionConfiguration.Properties.Resources.graph1;
            this.toolStripBtnCharts.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripBtnCharts.Name = "toolStripBtnCharts";
            this.toolStripBtnCharts.Size = new System.Drawing.Size(192, 84);
            this.toolStripBtnCharts.Text = "Log";
            this.toolStripBtnCharts.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripBtnCharts.Click += new System.EventHandler(this.toolStripBtnCharts_Click);
            // 
            // toolStripBtnStats
            // 
            this.toolStripBtnStats.Image = global::TractionConfiguration.Properties.Resources.cycles;
            this.toolStripBtnStats.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripBtnStats.Name = "toolStripBtnStats";
            this.toolStripBtnStats.Size = new System.Drawing.Size(192, 84);
            this.toolStripBtnStats.Text = "1/4 Mile Stats";
            this.toolStripBtnStats.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripBtnStats.Click += new System.EventHandler(this.toolStripBtnStats_Click);
            // 
            // lblLogging
            // 
            this.lblLogging.Font = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Bold);
            this.lblLogging.ForeColor = System.Drawing.Color.Crimson;
            this.lblLogging.Name = "lblLogging";
            this.lblLogging.Size = new System.Drawing.Size(192, 37);
            this.lblLogging.Text = "LOGGING";
            this.lblLogging.Visible = false;
            // 
            // dataTimer1
            // 
            this.dataTimer1.Enabled = true;
            this.dataTimer1.Interval = 1;
            this.dataTimer1.Tick += new System.EventHandler(this.DataTimer1_Tick);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.statusStrip1.Font = new System.Drawing.Font("Segoe UI", 15F);
            this.statusStrip1.ImageScalingSize = new System.Drawing.Size(40, 40);
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lblRPM,
            this.lblMPH,
            this.lblStatus,
            this.lblVSSMph,
            this.lbltractionDuty,
            this.lblTrim,
            this.lblSlip,
            this.lblBypassed});
            this.statusStrip1.Location = new System.Drawing.Point(0, 0);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Padding = new System.Windows.Forms.Padding(0, 0, 14, 0);
            this.statusStrip1.Size = new System.Drawing.Size(1599, 44);
            this.statusStrip1.SizingGrip = false;
            this.statusStrip1.TabIndex = 5;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // lblRPM
            // 
            this.lblRPM.Name = "lblRPM";
            this.lblRPM.Size = new System.Drawing.Size(132, 31);
            this.lblRPM.Text = "RPM";
            // 
            // lblMPH
            // 
            this.lblMPH.Name = "lblMPH";
            this.lblMPH.Size = new System.Drawing.Size(260, 31);
            this.lblMPH.Text = "0000 MPH";
            // 
            // lblStatus
            // 
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(49, 31);
            this.lblStatus.Text = "-";
            // 
            // lblVSSMph
            // 
            this.lblVSSMph.Name = "lblVSSMph";
            this.lblVSSMph.Size = new System.Drawing.Size(197, 31);
            this.lblVSSMph.Text = "vssMph";
            // 
            // lbltractionDuty
            // 
            this.lbltractionDuty.Name = "lbltractionDuty";
            this.lbltractionDuty.Size = new System.Drawing.Size(97, 31);
            this.lbltractionDuty.Text = "0%";
            // 
            // lblTrim
            // 
            this.lblTrim.Name = "lblTrim";
            this.lblTrim.Size = new System.Drawing.Size(238, 31);
            this.lblTrim.Text = "TrimKnob";
            // 
            // lblSlip
            // 
            this.lblSlip.Name = "lblSlip";
            this.lblSlip.Size = new System.Drawing.Size(132, 31);
            this.lblSlip.Text = "SLIP:";
            // 
            // lblBypassed
            // 
            this.lblBypassed.Name = "lblBypassed";
            this.lblBypassed.Size = new System.Drawing.Size(492, 31);
            this.lblBypassed.Text = "toolStripStatusLabel1";
            this.lblBypassed.Visible = false;
            // 
            // menuStrip1
            // 
            this.menuStrip1.GripMargin = new System.Windows.Forms.Padding(2, 2, 0, 2);
            this.menuStrip1.ImageScalingSize = new System.Drawing.Size(40, 40);
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.helpToolStripMenuItem,
            this.menuOptions});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1902, 49);
            this.menuStrip1.TabIndex = 7;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.loadSettingsToolStripMenuItem,
            this.saveSettingsToolStripMenuItem,
            this.startLogCtrlShiftRToolStripMenuItem,
            this.openLogFolderToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(87, 45);
            this.fileToolStripMenuItem.Text = "File";
            // 
            // loadSettingsToolStripMenuItem
            // 
            this.loadSettingsToolStripMenuItem.Name = "loadSettingsToolStripMenuItem";
            this.loadSettingsToolStripMenuItem.Size = new System.Drawing.Size(501, 54);
            this.loadSettingsToolStripMenuItem.Text = "Load Settings (CTRL+O)";
            this.loadSettingsToolStripMenuItem.Click += new System.EventHandler(this.loadSettingsToolStripMenuItem_Click);
            // 
            // saveSettingsToolStripMenuItem
            // 
            this.saveSettingsToolStripMenuItem.Name = "saveSettingsToolStripMenuItem";
            this.saveSettingsToolStripMenuItem.Size = new System.Drawing.Size(501, 54);
            this.saveSettingsToolStripMenuItem.Text = "Save Settings (CTRL+S)";
            this.saveSettingsToolStripMenuItem.Click += new System.EventHandler(this.saveSettingsToolStripMenuItem_Click);
            // 
            // startLogCtrlShiftRToolStripMenuItem
            // 
            this.startLogCtrlShiftRToolStripMenuItem.Name = "startLogCtrlShiftRToolStripMenuItem";
            this.startLogCtrlShiftRToolStripMenuItem.Size = new System.Drawing.Size(501, 54);
            this.startLogCtrlShiftRToolStripMenuItem.Text = "Start Log (Ctrl+Shift+R)";
            this.startLogCtrlShiftRToolStripMenuItem.Click += new System.EventHandler(this.startLogCtrlShiftRToolStripMenuItem_Click);
            // 
            // openLogFolderToolStripMenuItem
            // 
            this.openLogFolderToolStripMenuItem.Name = "openLogFolderToolStripMenuItem";
            this.openLogFolderToolStripMenuItem.Size = new System.Drawing.Size(501, 54);
            this.openLogFolderToolStripMenuItem.Text = "Open Log Folder";
            this.openLogFolderToolStripMenuItem.Click += new System.EventHandler(this.openLogFolderToolStripMenuItem_Click);
            // 
            // menuOptions
            // 
            this.menuOptions.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.enableTrimPotToolStripMenuItem});
            this.menuOptions.Name = "menuOptions";
            this.menuOptions.Size = new System.Drawing.Size(149, 45);
            this.menuOptions.Text = "Settings";
            this.menuOptions.Visible = false;
            // 
            // enableTrimPotToolStripMenuItem
            // 
            this.enableTrimPotToolStripMenuItem.Checked = true;
            this.enableTrimPotToolStripMenuItem.CheckOnClick = true;
            this.enableTrimPotToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.enableTrimPotToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.enableTrimPotToolStripMenuItem.Name = "enableTrimPotToolStripMenuItem";
            this.enableTrimPotToolStripMenuItem.Size = new System.Drawing.Size(448, 54);
            this.enableTrimPotToolStripMenuItem.Text = "Enable Trim Pot";
            this.enableTrimPotToolStripMenuItem.Visible = false;
            this.enableTrimPotToolStripMenuItem.Click += new System.EventHandler(this.enableTrimPotToolStripMenuItem_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.helpToolStripMenuItem1,
            this.clearSettingsToolStripMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(104, 45);
            this.helpToolStripMenuItem.Text = "Help";
            // 
            // helpToolStripMenuItem1
            // 
            this.helpToolStripMenuItem1.Name = "helpToolStripMenuItem1";
            this.helpToolStripMenuItem1.Size = new System.Drawing.Size(448, 54);
            this.helpToolStripMenuItem1.Text = "&Help";
            this.helpToolStripMenuItem1.Click += new System.EventHandler(this.helpToolStripMenuItem1_Click);
            // 
            // clearSettingsToolStripMenuItem
            // 
            this.clearSettingsToolStripMenuItem.Name = "clearSettingsToolStripMenuItem";
            this.clearSettingsToolStripMenuItem.Size = new System.Drawing.Size(448, 54);
            this.clearSettingsToolStripMenuItem.Text = "Clear Settings";
            this.clearSettingsToolStripMenuItem.Click += new System.EventHandler(this.clearSettingsToolStripMenuItem_Click);
            // 
            // dataTimerLog
            // 
            this.dataTimerLog.Interval = 1;
            this.dataTimerLog.Tick += new System.EventHandler(this.dataTimerLog_Tick);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.statusStrip1);
            this.panel2.Controls.Add(this.lblconnStat);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(201, 933);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1701, 44);
            this.panel2.TabIndex = 10;
            // 
            // lblconnStat
            // 
            this.lblconnStat.BackColor = System.Drawing.Color.Red;
            this.lblconnStat.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblconnStat.Location = new System.Drawing.Point(1599, 0);
            this.lblconnStat.Name = "lblconnStat";
            this.lblconnStat.Size = new System.Drawing.Size(102, 44);
            this.lblconnStat.TabIndex = 6;
            this.lblconnStat.Text = "Disconnected";
            this.lblconnStat.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Form1
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.ClientSize = new System.Drawing.Size(1902, 977);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.menuStrip1);
            this.IsMdiContainer = true;
            this.KeyPreview = true;
            this.MainMenuStrip = this.menuStrip1;
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.WindowsDefaultBounds;
            this.Tag = "-";
            this.Text = "QX Traction Control [V-1.2]";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            this.Load += new System.EventHandler(this.Form1_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form1_KeyDown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Form1_KeyPress);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.StatusStrip statusStrip1;
        public System.Windows.Forms.ToolStripStatusLabel lblStatus;
        public System.Windows.Forms.Timer dataTimer1;
        public System.Windows.Forms.ToolStripStatusLabel lblMPH;
        private System.Windows.Forms.ToolStripStatusLabel lbltractionDuty;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem startLogCtrlShiftRToolStripMenuItem;
        public System.Windows.Forms.Timer dataTimerLog;
        private System.Windows.Forms.ToolStripLabel lblLogging;
        private System.Windows.Forms.ToolStripMenuItem openLogFolderToolStripMenuItem;
        private System.Windows.Forms.ToolStripStatusLabel lblVSSMph;
        private System.Windows.Forms.ToolStripMenuItem saveSettingsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem loadSettingsToolStripMenuItem;
        private System.Windows.Forms.ToolStripButton btnShiftPoints;
        public System.Windows.Forms.ToolStripMenuItem enableTrimPotToolStripMenuItem;
        public System.Windows.Forms.ToolStripStatusLabel lblTrim;
        private System.Windows.Forms.ToolStripStatusLabel lblRPM;
        private System.Windows.Forms.ToolStripStatusLabel lblSlip;
        public System.Windows.Forms.ToolStripMenuItem menuOptions;
        private System.Windows.Forms.ToolStripButton toolStripBtnStats;
        private System.Windows.Forms.ToolStripButton btntractionTable;
        private System.Windows.Forms.ToolStripComboBox cboPorts;
        private System.Windows.Forms.ToolStripButton toolStripBtnCharts;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label lblconnStat;
        private System.Windows.Forms.ToolStripStatusLabel lblBypassed;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem1;
        private System.Windows.Forms.ToolStripButton btnBoost;
        private System.Windows.Forms.ToolStripMenuItem clearSettingsToolStripMenuItem;
    }
}
