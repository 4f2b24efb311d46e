namespace IXDETEC
{
    partial class Form001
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

        #region Windows フォーム デザイナーで生成されたコード

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form001));
            this.menuStrip001 = new System.Windows.Forms.MenuStrip();
            this.settingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.COMSettingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.languageSettingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pnl001 = new System.Windows.Forms.Panel();
            this.tpnl001 = new System.Windows.Forms.TableLayoutPanel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.pic002 = new System.Windows.Forms.PictureBox();
            this.pic001 = new System.Windows.Forms.PictureBox();
            this.lbl002 = new System.Windows.Forms.Label();
            this.bar001 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btn001 = new IXDETEC.CustomControl.CenterImagePanel();
            this.btn002 = new IXDETEC.CustomControl.CenterImagePanel();
            this.btn003 = new IXDETEC.CustomControl.CenterImagePanel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.pic003 = new System.Windows.Forms.PictureBox();
            this.stsLbl001 = new IXDETEC.CustomControl.CenterImagePanel();
            this.fpnl001 = new System.Windows.Forms.FlowLayoutPanel();
            this.ttpnl004 = new IXDETEC.CustomControl.CenterImagePanel();
            this.ttpnl006 = new IXDETEC.CustomControl.CenterImagePanel();
            this.ttpnl005 = new IXDETEC.CustomControl.CenterImagePanel();
            this.ttpnl010 = new IXDETEC.CustomControl.CenterImagePanel();
            this.ttpnl001 = new IXDETEC.CustomControl.CenterImagePanel();
            this.ttpnl008 = new IXDETEC.CustomControl.CenterImagePanel();
            this.ttpnl009 = new IXDETEC.CustomControl.CenterImagePanel();
            this.ttpnl007 = new IXDETEC.CustomControl.CenterImagePanel();
            this.ttpnl002 = new IXDETEC.CustomControl.CenterImagePanel();
            this.ttpnl003 = new IXDETEC.CustomControl.CenterImagePanel();
            this.timer001 = new System.Windows.Forms.Timer(this.components);
            this.testToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.label1 = new System.Windows.Forms.Label();
            this.Lbl0 = new System.Windows.Forms.Label();
            this.Lbl = new System.Windows.Forms.Label();
            this.btn005 = new IXDETEC.CustomControl.FlatButton();
            this.btn004 = new IXDETEC.CustomControl.FlatButton();
            this.menuStrip001.SuspendLayout();
            this.pnl001.SuspendLayout();
            this.tpnl001.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic002)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic001)).BeginInit();
            this.panel1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic003)).BeginInit();
            this.fpnl001.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip001
            // 
            resources.ApplyResources(this.menuStrip001, "menuStrip001");
            this.menuStrip001.BackColor = System.Drawing.Color.White;
            this.menuStrip001.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.settingsToolStripMenuItem});
            this.menuStrip001.Name = "menuStrip001";
            // 
            // settingsToolStripMenuItem
            // 
            resources.ApplyResources(this.settingsToolStripMenuItem, "settingsToolStripMenuItem");
            this.settingsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.COMSettingToolStripMenuItem,
            this.languageSettingToolStripMenuItem});
            this.settingsToolStripMenuItem.ForeColor = System.Drawing.SystemColors.ControlText;
            this.settingsToolStripMenuItem.Name = "settingsToolStripMenuItem";
            // 
            // COMSettingToolStripMenuItem
            // 
            resources.ApplyResources(this.COMSettingToolStripMenuItem, "COMSettingToolStripMenuItem");
            this.COMSettingToolStripMenuItem.BackColor = System.Drawing.Color.White;
            this.COMSettingToolStripMenuItem.ForeColor = System.Drawing.SystemColors.ControlText;
            this.COMSettingToolStripMenuItem.Name = "COMSettingToolStripMenuItem";
            this.COMSettingToolStripMenuItem.Click += new System.EventHandler(this.COMSettingToolStripMenuItem_Click);
            // 
            // languageSettingToolStripMenuItem
            // 
            resources.ApplyResources(this.languageSettingToolStripMenuItem, "languageSettingToolStripMenuItem");
            this.languageSettingToolStripMenuItem.BackColor = System.Drawing.Color.White;
            this.languageSettingToolStripMenuItem.ForeColor = System.Drawing.SystemColors.ControlText;
            this.languageSettingToolStripMenuItem.Name = "languageSettingToolStripMenuItem";
            this.languageSettingToolStripMenuItem.Click += new System.EventHandler(this.languageSettingToolStripMenuItem_Click);
            // 
            // pnl001
            // 
            resources.ApplyResources(this.pnl001, "pnl001");
            this.pnl001.Controls.Add(this.tpnl001);
            this.pnl001.Controls.Add(this.pic001);
            this.pnl001.Name = "pnl001";
            // 
            // tpnl001
            // 
            resources.ApplyResources(this.tpnl001, "tpnl001");
            this.tpnl001.Controls.Add(this.panel2, 1, 0);
            this.tpnl001.Controls.Add(this.label3, 2, 2);
            this.tpnl001.Controls.Add(this.label2, 2, 1);
            this.tpnl001.Controls.Add(this.pic002, 0, 0);
            this.tpnl001.Name = "tpnl001";
            // 
            // panel2
            // 
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.BackColor = System.Drawing.Color.DimGray;
            this.panel2.Name = "panel2";
            this.tpnl001.SetRowSpan(this.panel2, 4);
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.ImageKey = global::IXDETEC.Properties.Resources.ItemName_AutoResetTimer;
            this.label3.Name = "label3";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.ImageKey = global::IXDETEC.Properties.Resources.ItemName_AutoResetTimer;
            this.label2.Name = "label2";
            // 
            // pic002
            // 
            resources.ApplyResources(this.pic002, "pic002");
            this.pic002.Name = "pic002";
            this.tpnl001.SetRowSpan(this.pic002, 4);
            this.pic002.TabStop = false;
            // 
            // pic001
            // 
            resources.ApplyResources(this.pic001, "pic001");
            this.pic001.Name = "pic001";
            this.pic001.TabStop = false;
            this.pic001.Click += new System.EventHandler(this.pic001_Click);
            // 
            // lbl002
            // 
            resources.ApplyResources(this.lbl002, "lbl002");
            this.lbl002.BackColor = System.Drawing.Color.Black;
            this.lbl002.ForeColor = System.Drawing.Color.White;
            this.lbl002.ImageKey = global::IXDETEC.Properties.Resources.ItemName_AutoResetTimer;
            this.lbl002.Name = "lbl002";
            // 
            // bar001
            // 
            resources.ApplyResources(this.bar001, "bar001");
            this.bar001.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(164)))), ((int)(((byte)(0)))));
            this.bar001.ForeColor = System.Drawing.Color.White;
            this.bar001.ImageKey = global::IXDETEC.Properties.Resources.ItemName_AutoResetTimer;
            this.bar001.Name = "bar001";
            // 
            // panel1
            // 
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.BackColor = System.Drawing.Color.Black;
            this.panel1.Controls.Add(this.btn001);
            this.panel1.Controls.Add(this.btn002);
            this.panel1.Controls.Add(this.btn003);
            this.panel1.Controls.Add(this.tableLayoutPanel1);
            this.panel1.Controls.Add(this.stsLbl001);
            this.panel1.Name = "panel1";
            this.panel1.Paint += new System.Windows.Forms.PaintEventHandler(this.panel1_Paint);
            // 
            // btn001
            // 
            resources.ApplyResources(this.btn001, "btn001");
            this.btn001.BackColor = System.Drawing.Color.DimGray;
            this.btn001.BorderColor = System.Drawing.Color.White;
            this.btn001.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btn001.ForeColor = System.Drawing.Color.White;
            this.btn001.Image = null;
            this.btn001.IsColorChange = true;
            this.btn001.mouseOverColor = System.Drawing.Color.DarkGray;
            this.btn001.Name = "btn001";
            this.btn001.Load += new System.EventHandler(this.btn001_Load);
            // 
            // btn002
            // 
            resources.ApplyResources(this.btn002, "btn002");
            this.btn002.BackColor = System.Drawing.Color.DimGray;
            this.btn002.BorderColor = System.Drawing.Color.White;
            this.btn002.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btn002.ForeColor = System.Drawing.Color.White;
            this.btn002.Image = null;
            this.btn002.IsColorChange = true;
            this.btn002.mouseOverColor = System.Drawing.Color.DarkGray;
            this.btn002.Name = "btn002";
            this.btn002.Load += new System.EventHandler(this.btn002_Load);
            // 
            // btn003
            // 
            resources.ApplyResources(this.btn003, "btn003");
            this.btn003.BackColor = System.Drawing.Color.DimGray;
            this.btn003.BorderColor = System.Drawing.Color.White;
            this.btn003.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btn003.ForeColor = System.Drawing.Color.White;
            this.btn003.Image = null;
            this.btn003.IsColorChange = true;
            this.btn003.mouseOverColor = System.Drawing.Color.DarkGray;
            this.btn003.Name = "btn003";
            this.btn003.Load += new System.EventHandler(this.btn003_Load);
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.lbl002, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.pic003, 1, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // pic003
            // 
            resources.ApplyResources(this.pic003, "pic003");
            this.pic003.Name = "pic003";
            this.pic003.TabStop = false;
            this.pic003.Click += new System.EventHandler(this.pic003_Click);
            // 
            // stsLbl001
            // 
            resources.ApplyResources(this.stsLbl001, "stsLbl001");
            this.stsLbl001.BackColor = System.Drawing.Color.DeepSkyBlue;
            this.stsLbl001.BorderColor = System.Drawing.Color.Black;
            this.stsLbl001.ForeColor = System.Drawing.Color.White;
            this.stsLbl001.Image = ((System.Drawing.Image)(resources.GetObject("stsLbl001.Image")));
            this.stsLbl001.IsColorChange = false;
            this.stsLbl001.mouseOverColor = System.Drawing.Color.DarkGray;
            this.stsLbl001.Name = "stsLbl001";
            this.stsLbl001.Click += new System.EventHandler(this.ttpnl_Click);
            // 
            // fpnl001
            // 
            resources.ApplyResources(this.fpnl001, "fpnl001");
            this.fpnl001.Controls.Add(this.ttpnl004);
            this.fpnl001.Controls.Add(this.ttpnl006);
            this.fpnl001.Controls.Add(this.ttpnl005);
            this.fpnl001.Controls.Add(this.ttpnl010);
            this.fpnl001.Controls.Add(this.ttpnl001);
            this.fpnl001.Controls.Add(this.ttpnl008);
            this.fpnl001.Controls.Add(this.ttpnl009);
            this.fpnl001.Controls.Add(this.ttpnl007);
            this.fpnl001.Controls.Add(this.ttpnl002);
            this.fpnl001.Controls.Add(this.ttpnl003);
            this.fpnl001.Name = "fpnl001";
            // 
            // ttpnl004
            // 
            resources.ApplyResources(this.ttpnl004, "ttpnl004");
            this.ttpnl004.BackColor = System.Drawing.Color.DimGray;
            this.ttpnl004.BorderColor = System.Drawing.Color.Black;
            this.ttpnl004.ForeColor = System.Drawing.Color.White;
            this.ttpnl004.Image = null;
            this.ttpnl004.IsColorChange = false;
            this.ttpnl004.mouseOverColor = System.Drawing.Color.DarkGray;
            this.ttpnl004.Name = "ttpnl004";
            this.ttpnl004.Click += new System.EventHandler(this.ttpnl_Click);
            // 
            // ttpnl006
            // 
            resources.ApplyResources(this.ttpnl006, "ttpnl006");
            this.ttpnl006.BackColor = System.Drawing.Color.DimGray;
            this.ttpnl006.BorderColor = System.Drawing.Color.Black;
            this.ttpnl006.ForeColor = System.Drawing.Color.White;
            this.ttpnl006.Image = null;
            this.ttpnl006.IsColorChange = false;
            this.ttpnl006.mouseOverColor = System.Drawing.Color.DarkGray;
            this.ttpnl006.Name = "ttpnl006";
            this.ttpnl006.Load += new System.EventHandler(this.ttpnl006_Load);
            this.ttpnl006.Click += new System.EventHandler(this.ttpnl_Click);
            // 
            // ttpnl005
            // 
            resources.ApplyResources(this.ttpnl005, "ttpnl005");
            this.ttpnl005.BackColor = System.Drawing.Color.DimGray;
            this.ttpnl005.BorderColor = System.Drawing.Color.Black;
            this.ttpnl005.ForeColor = System.Drawing.Color.White;
            this.ttpnl005.Image = null;
            this.ttpnl005.IsColorChange = false;
            this.ttpnl005.mouseOverColor = System.Drawing.Color.DarkGray;
            this.ttpnl005.Name = "ttpnl005";
            this.ttpnl005.Click += new System.EventHandler(this.ttpnl_Click);
            // 
            // ttpnl010
            // 
            resources.ApplyResources(this.ttpnl010, "ttpnl010");
            this.ttpnl010.BackColor = System.Drawing.Color.DimGray;
            this.ttpnl010.BorderColor = System.Drawing.Color.Black;
            this.ttpnl010.ForeColor = System.Drawing.Color.White;
            this.ttpnl010.Image = null;
            this.ttpnl010.IsColorChange = false;
            this.ttpnl010.mouseOverColor = System.Drawing.Color.DarkGray;
            this.ttpnl010.Name = "ttpnl010";
            // 
            // ttpnl001
            // 
            resources.ApplyResources(this.ttpnl001, "ttpnl001");
            this.ttpnl001.BackColor = System.Drawing.Color.DimGray;
            this.ttpnl001.BorderColor = System.Drawing.Color.Black;
            this.ttpnl001.ForeColor = System.Drawing.Color.White;
            this.ttpnl001.Image = null;
            this.ttpnl001.IsColorChange = false;
            this.ttpnl001.mouseOverColor = System.Drawing.Color.DarkGray;
            this.ttpnl001.Name = "ttpnl001";
            this.ttpnl001.Load += new System.EventHandler(this.ttpnl001_Load);
            this.ttpnl001.Click += new System.EventHandler(this.ttpnl_Click);
            // 
            // ttpnl008
            // 
            resources.ApplyResources(this.ttpnl008, "ttpnl008");
            this.ttpnl008.BackColor = System.Drawing.Color.DimGray;
            this.ttpnl008.BorderColor = System.Drawing.Color.Black;
            this.ttpnl008.ForeColor = System.Drawing.Color.White;
            this.ttpnl008.Image = null;
            this.ttpnl008.IsColorChange = false;
            this.ttpnl008.mouseOverColor = System.Drawing.Color.DarkGray;
            this.ttpnl008.Name = "ttpnl008";
            // 
            // ttpnl009
            // 
            resources.ApplyResources(this.ttpnl009, "ttpnl009");
            this.ttpnl009.BackColor = System.Drawing.Color.DimGray;
            this.ttpnl009.BorderColor = System.Drawing.Color.Black;
            this.ttpnl009.ForeColor = System.Drawing.Color.White;
            this.ttpnl009.Image = null;
            this.ttpnl009.IsColorChange = false;
            this.ttpnl009.mouseOverColor = System.Drawing.Color.DarkGray;
            this.ttpnl009.Name = "ttpnl009";
            // 
            // ttpnl007
            // 
            resources.ApplyResources(this.ttpnl007, "ttpnl007");
            this.ttpnl007.BackColor = System.Drawing.Color.DimGray;
            this.ttpnl007.BorderColor = System.Drawing.Color.Black;
            this.ttpnl007.ForeColor = System.Drawing.Color.White;
            this.ttpnl007.Image = null;
            this.ttpnl007.IsColorChange = false;
            this.ttpnl007.mouseOverColor = System.Drawing.Color.DarkGray;
            this.ttpnl007.Name = "ttpnl007";
            this.ttpnl007.Click += new System.EventHandler(this.ttpnl_Click);
            // 
            // ttpnl002
            // 
            resources.ApplyResources(this.ttpnl002, "ttpnl002");
            this.ttpnl002.BackColor = System.Drawing.Color.DimGray;
            this.ttpnl002.BorderColor = System.Drawing.Color.Black;
            this.ttpnl002.ForeColor = System.Drawing.Color.White;
            this.ttpnl002.Image = null;
            this.ttpnl002.IsColorChange = false;
            this.ttpnl002.mouseOverColor = System.Drawing.Color.DarkGray;
            this.ttpnl002.Name = "ttpnl002";
            this.ttpnl002.Click += new System.EventHandler(this.ttpnl_Click);
            // 
            // ttpnl003
            // 
            resources.ApplyResources(this.ttpnl003, "ttpnl003");
            this.ttpnl003.BackColor = System.Drawing.Color.DimGray;
            this.ttpnl003.BorderColor = System.Drawing.Color.Black;
            this.ttpnl003.ForeColor = System.Drawing.Color.White;
            this.ttpnl003.Image = null;
            this.ttpnl003.IsColorChange = false;
            this.ttpnl003.mouseOverColor = System.Drawing.Color.DarkGray;
            this.ttpnl003.Name = "ttpnl003";
            this.ttpnl003.Click += new System.EventHandler(this.ttpnl_Click);
            // 
            // timer001
            // 
            this.timer001.Enabled = true;
            this.timer001.Interval = 500;
            this.timer001.Tick += new System.EventHandler(this.timer001_Tick);
            // 
            // testToolStripMenuItem
            // 
            resources.ApplyResources(this.testToolStripMenuItem, "testToolStripMenuItem");
            this.testToolStripMenuItem.Name = "testToolStripMenuItem";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.BackColor = System.Drawing.Color.White;
            this.label1.ImageKey = global::IXDETEC.Properties.Resources.DpForm_Channel_002;
            this.label1.Name = "label1";
            // 
            // Lbl0
            // 
            resources.ApplyResources(this.Lbl0, "Lbl0");
            this.Lbl0.BackColor = System.Drawing.Color.White;
            this.Lbl0.ImageKey = global::IXDETEC.Properties.Resources.DpForm_Channel_002;
            this.Lbl0.Name = "Lbl0";
            // 
            // Lbl
            // 
            resources.ApplyResources(this.Lbl, "Lbl");
            this.Lbl.BackColor = System.Drawing.Color.White;
            this.Lbl.ImageKey = global::IXDETEC.Properties.Resources.DpForm_Channel_002;
            this.Lbl.Name = "Lbl";
            // 
            // btn005
            // 
            resources.ApplyResources(this.btn005, "btn005");
            this.btn005.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btn005.BorderColor = System.Drawing.Color.Black;
            this.btn005.BorderStyle = System.Windows.Forms.ButtonBorderStyle.None;
            this.btn005.FlatAppearance.BorderColor = System.Drawing.Color.WhiteSmoke;
            this.btn005.FlatAppearance.BorderSize = 0;
            this.btn005.ForeColor = System.Drawing.Color.DimGray;
            this.btn005.ImageKey = global::IXDETEC.Properties.Resources.ItemName_AutoResetTimer;
            this.btn005.Name = "btn005";
            this.btn005.UseVisualStyleBackColor = false;
            this.btn005.Click += new System.EventHandler(this.TabSendbtn_Click);
            // 
            // btn004
            // 
            resources.ApplyResources(this.btn004, "btn004");
            this.btn004.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btn004.BorderColor = System.Drawing.Color.Black;
            this.btn004.BorderStyle = System.Windows.Forms.ButtonBorderStyle.None;
            this.btn004.FlatAppearance.BorderColor = System.Drawing.Color.WhiteSmoke;
            this.btn004.FlatAppearance.BorderSize = 0;
            this.btn004.ForeColor = System.Drawing.Color.DimGray;
            this.btn004.ImageKey = global::IXDETEC.Properties.Resources.ItemName_AutoResetTimer;
            this.btn004.Name = "btn004";
            this.btn004.UseVisualStyleBackColor = false;
            this.btn004.Click += new System.EventHandler(this.TabSendbtn_Click);
            // 
            // Form001
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Controls.Add(this.bar001);
            this.Controls.Add(this.fpnl001);
            this.Controls.Add(this.btn005);
            this.Controls.Add(this.btn004);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.pnl001);
            this.Controls.Add(this.menuStrip001);
            this.MainMenuStrip = this.menuStrip001;
            this.MaximizeBox = false;
            this.Name = "Form001";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form001_FormClosing);
            this.Load += new System.EventHandler(this.Form001_Load);
            this.menuStrip001.ResumeLayout(false);
            this.menuStrip001.PerformLayout();
            this.pnl001.ResumeLayout(false);
            this.pnl001.PerformLayout();
            this.tpnl001.ResumeLayout(false);
            this.tpnl001.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic002)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic001)).EndInit();
            this.panel1.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic003)).EndInit();
            this.fpnl001.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip001;
        private System.Windows.Forms.ToolStripMenuItem settingsToolStripMenuItem;
        private System.Windows.Forms.Panel pnl001;
        private System.Windows.Forms.Label lbl002;
        private System.Windows.Forms.ToolStripMenuItem COMSettingToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem languageSettingToolStripMenuItem;
        private System.Windows.Forms.Label bar001;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.PictureBox pic001;
        private System.Windows.Forms.FlowLayoutPanel fpnl001;
        private System.Windows.Forms.Timer timer001;
        private System.Windows.Forms.TableLayoutPanel tpnl001;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.PictureBox pic002;
        private System.Windows.Forms.PictureBox pic003;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private IXDETEC.CustomControl.FlatButton btn004;
        private IXDETEC.CustomControl.FlatButton btn005;
        private IXDETEC.CustomControl.CenterImagePanel ttpnl001;
        private IXDETEC.CustomControl.CenterImagePanel ttpnl002;
        private IXDETEC.CustomControl.CenterImagePanel ttpnl003;
        private IXDETEC.CustomControl.CenterImagePanel ttpnl004;
        private IXDETEC.CustomControl.CenterImagePanel ttpnl005;
        private IXDETEC.CustomControl.CenterImagePanel ttpnl006;
        private IXDETEC.CustomControl.CenterImagePanel ttpnl007;
        private IXDETEC.CustomControl.CenterImagePanel stsLbl001;
        private System.Windows.Forms.ToolStripMenuItem testToolStripMenuItem;
        private IXDETEC.CustomControl.CenterImagePanel btn003;
        private IXDETEC.CustomControl.CenterImagePanel btn002;
        private IXDETEC.CustomControl.CenterImagePanel btn001;
        private IXDETEC.CustomControl.CenterImagePanel ttpnl008;
        private IXDETEC.CustomControl.CenterImagePanel ttpnl009;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label Lbl0;
        private System.Windows.Forms.Label Lbl;
        private IXDETEC.CustomControl.CenterImagePanel ttpnl010;
    }
}
