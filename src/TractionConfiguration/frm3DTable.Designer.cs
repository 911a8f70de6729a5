using System;

namespace TractionConfiguration
{
    partial class frm3DTable
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        Form1 parent;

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
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.settingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.slipDetectionModeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.rearVsFrontWheelSpeedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.rPMSlewRateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.rPMSlewRateBToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.vSSSlewRateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.enableTrimToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.otherToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.useOutputAsICMOutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.controlModeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.standardToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.pIDToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.advancedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.enableRetardToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.otherSettingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.multiStepToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ctl3DTable1 = new TractionConfiguration.Ctltable3d();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.GripMargin = new System.Windows.Forms.Padding(2, 2, 0, 2);
            this.menuStrip1.ImageScalingSize = new System.Drawing.Size(40, 40);
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.settingsToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(994, 60);
            this.menuStrip1.TabIndex = 1;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // settingsToolStripMenuItem
            // 
            this.settingsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.slipDetectionModeToolStripMenuItem,
            this.enableTrimToolStripMenuItem,
            this.otherToolStripMenuItem,
            this.controlModeToolStripMenuItem,
            this.advancedToolStripMenuItem});
            this.settingsToolStripMenuItem.MergeAction = System.Windows.Forms.MergeAction.Insert;
            this.settingsToolStripMenuItem.MergeIndex = 1;
            this.settingsToolStripMenuItem.Name = "settingsToolStripMenuItem";
            this.settingsToolStripMenuItem.Size = new System.Drawing.Size(149, 56);
            this.settingsToolStripMenuItem.Text = "Settings";
            // 
            // slipDetectionModeToolStripMenuItem
            // 
            this.slipDetectionModeToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.rearVsFrontWheelSpeedToolStripMenuItem,
            this.rPMSlewRateToolStripMenuItem,
            this.rPMSlewRateBToolStripMenuItem,
            this.vSSSlewRateToolStripMenuItem,
            this.multiStepToolStripMenuItem});
            this.slipDetectionModeToolStripMenuItem.Name = "slipDetectionModeToolStripMenuItem";
            this.slipDetectionModeToolStripMenuItem.Size = new System.Drawing.Size(456, 54);
            this.slipDetectionModeToolStripMenuItem.Text = "Slip Detection Mode";
            // 
            // rearVsFrontWheelSpeedToolStripMenuItem
            // 
            this.rearVsFrontWheelSpeedToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.rearVsFrontWheelSpeedToolStripMenuItem.Name = "rearVsFrontWheelSpeedToolStripMenuItem";
            this.rearVsFrontWheelSpeedToolStripMenuItem.Size = new System.Drawing.Size(543, 54);
            this.rearVsFrontWheelSpeedToolStripMenuItem.Text = "Rear Vs Front Wheel Speed";
            this.rearVsFrontWheelSpeedToolStripMenuItem.Click += new System.EventHandler(this.rearVsFrontWheelSpeedToolStripMenuItem_Click);
            // 
            // rPMSlewRateToolStripMenuItem
            // 
            this.rPMSlewRateToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.rPMSlewRateToolStripMenuItem.Name = "rPMSlewRateToolStripMenuItem";
            this.rPMSlewRateToolStripMenuItem.Size = new System.Drawing.Size(543, 54);
            this.rPMSlewRateToolStripMenuItem.Text = "RPM Slew Rate V1";
            this.rPMSlewRateToolStripMenuItem.CheckStateChanged += new System.EventHandler(this.rPMSlewRateToolStripMenuItem_CheckStateChanged);
            this.rPMSlewRateToolStripMenuItem.Click += new System.EventHandler(this.rPMSlewRateToolStripMenuItem_Click);
            // 
            // rPMSlewRateBToolStripMenuItem
            // 
            this.rPMSlewRateBToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.rPMSlewRateBToolStripMenuItem.Name = "rPMSlewRateBToolStripMenuItem";
            this.rPMSlewRateBToolStripMenuItem.Size = new System.Drawing.Size(543, 54);
            this.rPMSlewRateBToolStripMenuItem.Text = "RPM Slew Rate V2";
            this.rPMSlewRateBToolStripMenuItem.Click += new System.EventHandler(this.rPMSlewRateBToolStripMenuItem_Click);
            // 
            // vSSSlewRateToolStripMenuItem
            // 
            this.vSSSlewRateToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.vSSSlewRateToolStripMenuItem.Name = "vSSSlewRateToolStripMenuItem";
            this.vSSSlewRateToolStripMenuItem.Size = new System.Drawing.Size(543, 54);
            this.vSSSlewRateToolStripMenuItem.Text = "VSS Slew Rate";
            this.vSSSlewRateToolStripMenuItem.Click += new System.EventHandler(this.vSSSlewRateToolStripMenuItem_Click);
            // 
            // enableTrimToolStripMenuItem
            // 
            this.enableTrimToolStripMenuItem.CheckOnClick = true;
            this.enableTrimToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.enableTrimToolStripMenuItem.Name = "enableTrimToolStripMenuItem";
            this.enableTrimToolStripMenuItem.Size = new System.Drawing.Size(456, 54);
            this.enableTrimToolStripMenuItem.Text = "Enable Trim Knob";
            this.enableTrimToolStripMenuItem.ToolTipText = "Overall traction control knob goes from 0 to 100%";
            this.enableTrimToolStripMenuItem.Click += new System.EventHandler(this.enableTrimToolStripMenuItem_Click);
            // 
            // otherToolStripMenuItem
            // 
            this.otherToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.useOutputAsICMOutToolStripMenuItem});
            this.otherToolStripMenuItem.Name = "otherToolStripMenuItem";
            this.otherToolStripMenuItem.Size = new System.Drawing.Size(456, 54);
            this.otherToolStripMenuItem.Text = "Other";
            // 
            // useOutputAsICMOutToolStripMenuItem
            // 
            this.useOutputAsICMOutToolStripMenuItem.Enabled = false;
            this.useOutputAsICMOutToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.useOutputAsICMOutToolStripMenuItem.Name = "useOutputAsICMOutToolStripMenuItem";
            this.useOutputAsICMOutToolStripMenuItem.Size = new System.Drawing.Size(483, 54);
            this.useOutputAsICMOutToolStripMenuItem.Text = "Use output as ICM out";
            this.useOutputAsICMOutToolStripMenuItem.Click += new System.EventHandler(this.useOutputAsICMOutToolStripMenuItem_Click);
            // 
            // controlModeToolStripMenuItem
            // 
            this.controlModeToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.standardToolStripMenuItem,
            this.toolStripMenuItem1,
            this.pIDToolStripMenuItem});
            this.controlModeToolStripMenuItem.Name = "controlModeToolStripMenuItem";
            this.controlModeToolStripMenuItem.Size = new System.Drawing.Size(456, 54);
            this.controlModeToolStripMenuItem.Text = "Control Mode";
            this.controlModeToolStripMenuItem.Visible = false;
            // 
            // standardToolStripMenuItem
            // 
            this.standardToolStripMenuItem.Checked = true;
            this.standardToolStripMenuItem.CheckOnClick = true;
            this.standardToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.standardToolStripMenuItem.Enabled = false;
            this.standardToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.standardToolStripMenuItem.Name = "standardToolStripMenuItem";
            this.standardToolStripMenuItem.Size = new System.Drawing.Size(302, 54);
            this.standardToolStripMenuItem.Text = "Standard";
            this.standardToolStripMenuItem.Click += new System.EventHandler(this.standardToolStripMenuItem_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.CheckOnClick = true;
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(302, 54);
            this.toolStripMenuItem1.Text = "Drag 2D";
            this.toolStripMenuItem1.Click += new System.EventHandler(this.toolStripMenuItem1_Click);
            // 
            // pIDToolStripMenuItem
            // 
            this.pIDToolStripMenuItem.Name = "pIDToolStripMenuItem";
            this.pIDToolStripMenuItem.Size = new System.Drawing.Size(302, 54);
            this.pIDToolStripMenuItem.Text = "PID";
            this.pIDToolStripMenuItem.Visible = false;
            // 
            // advancedToolStripMenuItem
            // 
            this.advancedToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.enableRetardToolStripMenuItem,
            this.otherSettingsToolStripMenuItem});
            this.advancedToolStripMenuItem.Name = "advancedToolStripMenuItem";
            this.advancedToolStripMenuItem.Size = new System.Drawing.Size(456, 54);
            this.advancedToolStripMenuItem.Text = "Advanced";
            // 
            // enableRetardToolStripMenuItem
            // 
            this.enableRetardToolStripMenuItem.CheckOnClick = true;
            this.enableRetardToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.enableRetardToolStripMenuItem.Name = "enableRetardToolStripMenuItem";
            this.enableRetardToolStripMenuItem.Size = new System.Drawing.Size(375, 54);
            this.enableRetardToolStripMenuItem.Text = "Enable Retard";
            this.enableRetardToolStripMenuItem.Click += new System.EventHandler(this.enableRetardToolStripMenuItem_Click);
            // 
            // otherSettingsToolStripMenuItem
            // 
            this.otherSettingsToolStripMenuItem.Name = "otherSettingsToolStripMenuItem";
            this.otherSettingsToolStripMenuItem.Size = new System.Drawing.Size(375, 54);
            this.otherSettingsToolStripMenuItem.Text = "Other Settings";
            this.otherSettingsToolStripMenuItem.Click += new System.EventHandler(this.otherSettingsToolStripMenuItem_Click);
            // 
            // multiStepToolStripMenuItem
            // 
            this.multiStepToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.multiStepToolStripMenuItem.Name = "multiStepToolStripMenuItem";
            this.multiStepToolStripMenuItem.Size = new System.Drawing.Size(543, 54);
            this.multiStepToolStripMenuItem.Text = "Multi-Step";
            this.multiStepToolStripMenuItem.Visible = false;
            this.multiStepToolStripMenuItem.Click += new System.EventHandler(this.multiStepToolStripMenuItem_Click);
            // 
            // ctl3DTable1
            // 
            this.ctl3DTable1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctl3DTable1.Location = new System.Drawing.Point(0, 60);
            this.ctl3DTable1.Margin = new System.Windows.Forms.Padding(4);
            this.ctl3DTable1.Name = "ctl3DTable1";
            this.ctl3DTable1.Size = new System.Drawing.Size(994, 612);
            this.ctl3DTable1.TabIndex = 0;
            // 
            // frm3DTable
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(994, 672);
            this.Controls.Add(this.ctl3DTable1);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MinimumSize = new System.Drawing.Size(1010, 700);
            this.Name = "frm3DTable";
            this.Text = "Traction Duty [Higher values = less power]";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmtractionDuty_FormClosing);
            this.Load += new System.EventHandler(this.frmtractionDuty_Load);
            this.Shown += new System.EventHandler(this.frmtractionDuty_Shown);
            this.Enter += new System.EventHandler(this.frm3DTable_Enter);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();

            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem settingsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem slipDetectionModeToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem rPMSlewRateToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem rearVsFrontWheelSpeedToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem rPMSlewRateBToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem vSSSlewRateToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem otherToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem useOutputAsICMOutToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem controlModeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem standardToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pIDToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem advancedToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        public System.Windows.Forms.ToolStripMenuItem enableRetardToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem enableTrimToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem otherSettingsToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem multiStepToolStripMenuItem;

        public Ctltable3d ctl3DTable1;
    }
}
