namespace IXDETEC
{
    partial class DpForm_General_R
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DpForm_General_R));
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.fpnl001 = new IXDETEC.CustomControl.VerticalFlowLayoutPanel.VerticalFlowLayoutPanel();
            this.tpnl014 = new System.Windows.Forms.TableLayoutPanel();
            this.lblModelChange = new System.Windows.Forms.Label();
            this.cmbModelChange = new IXDETEC.CustomControl.FlatComboBox();
            this.tpnl000 = new System.Windows.Forms.TableLayoutPanel();
            this.tpnl001 = new System.Windows.Forms.TableLayoutPanel();
            this.txtGroup = new IXDETEC.CustomControl.InputRestrictionTextBox(this.components);
            this.lblGroup = new System.Windows.Forms.Label();
            this.picGroup = new System.Windows.Forms.PictureBox();
            this.tpnl002 = new System.Windows.Forms.TableLayoutPanel();
            this.lblJudgeCode = new System.Windows.Forms.Label();
            this.cmbJudgeCode = new IXDETEC.CustomControl.FlatComboBox();
            this.picJudgeCode = new System.Windows.Forms.PictureBox();
            this.tpnl003 = new System.Windows.Forms.TableLayoutPanel();
            this.lblID = new System.Windows.Forms.Label();
            this.txtID = new IXDETEC.CustomControl.InputRestrictionTextBox(this.components);
            this.picID = new System.Windows.Forms.PictureBox();
            this.tpnl004 = new System.Windows.Forms.TableLayoutPanel();
            this.lblAlpha = new System.Windows.Forms.Label();
            this.txtAlpha = new IXDETEC.CustomControl.InputRestrictionTextBox(this.components);
            this.picAlpha = new System.Windows.Forms.PictureBox();
            this.tpnl005 = new System.Windows.Forms.TableLayoutPanel();
            this.lblTIHighLimit = new System.Windows.Forms.Label();
            this.txtTIHighLimit = new IXDETEC.CustomControl.InputRestrictionTextBox(this.components);
            this.ulbl001 = new System.Windows.Forms.Label();
            this.picTIHighLimit = new System.Windows.Forms.PictureBox();
            this.tpnl006 = new System.Windows.Forms.TableLayoutPanel();
            this.lblTILowLimit = new System.Windows.Forms.Label();
            this.txtTILowLimit = new IXDETEC.CustomControl.InputRestrictionTextBox(this.components);
            this.ulbl002 = new System.Windows.Forms.Label();
            this.picTILowLimit = new System.Windows.Forms.PictureBox();
            this.tpnl009 = new System.Windows.Forms.TableLayoutPanel();
            this.lblDblCountTimer = new System.Windows.Forms.Label();
            this.txtDblCountTimer = new IXDETEC.CustomControl.InputRestrictionTextBox(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.picDblCountTimer = new System.Windows.Forms.PictureBox();
            this.tpnl010 = new System.Windows.Forms.TableLayoutPanel();
            this.lblAutoResetTimer = new System.Windows.Forms.Label();
            this.txtAutoResetTimer = new IXDETEC.CustomControl.InputRestrictionTextBox(this.components);
            this.label4 = new System.Windows.Forms.Label();
            this.picAutoResetTimer = new System.Windows.Forms.PictureBox();
            this.tpnl011 = new System.Windows.Forms.TableLayoutPanel();
            this.lblAutoJudgeTimer = new System.Windows.Forms.Label();
            this.txtAutoJudgeTimer = new IXDETEC.CustomControl.InputRestrictionTextBox(this.components);
            this.label5 = new System.Windows.Forms.Label();
            this.picAutoJudgeTimer = new System.Windows.Forms.PictureBox();
            this.tpnl012 = new System.Windows.Forms.TableLayoutPanel();
            this.lblTICount = new System.Windows.Forms.Label();
            this.txtTICount = new IXDETEC.CustomControl.InputRestrictionTextBox(this.components);
            this.label3 = new System.Windows.Forms.Label();
            this.picTICount = new System.Windows.Forms.PictureBox();
            this.tpnl013 = new System.Windows.Forms.TableLayoutPanel();
            this.lblCountOver = new System.Windows.Forms.Label();
            this.picCountOver = new System.Windows.Forms.PictureBox();
            this.chkCountOver = new IXDETEC.CustomControl.OKNGCheckBox.OKNGCheckBox();
            this.tpnl015 = new System.Windows.Forms.TableLayoutPanel();
            this.lblJudgeMode = new System.Windows.Forms.Label();
            this.cmbJudgeMode = new IXDETEC.CustomControl.FlatComboBox();
            this.picJudgeMode = new System.Windows.Forms.PictureBox();
            this.tpnl017 = new System.Windows.Forms.TableLayoutPanel();
            this.lblUnit = new System.Windows.Forms.Label();
            this.cmbUnit = new IXDETEC.CustomControl.FlatComboBox();
            this.picUnit = new System.Windows.Forms.PictureBox();
            this.tpnl018 = new System.Windows.Forms.TableLayoutPanel();
            this.lblBuzzer = new System.Windows.Forms.Label();
            this.chkBuzzer = new IXDETEC.CustomControl.ONOFFCheckBox.ONOFFCheckBox();
            this.picBuzzer = new System.Windows.Forms.PictureBox();
            this.tpnl019 = new System.Windows.Forms.TableLayoutPanel();
            this.lblBatteryLimit = new System.Windows.Forms.Label();
            this.txtBatteryLimit = new IXDETEC.CustomControl.InputRestrictionTextBox(this.components);
            this.label2 = new System.Windows.Forms.Label();
            this.picBatteryLimit = new System.Windows.Forms.PictureBox();
            this.tpnl020 = new System.Windows.Forms.TableLayoutPanel();
            this.vlblDateTime = new System.Windows.Forms.Label();
            this.lblDateTime = new System.Windows.Forms.Label();
            this.picDateTime = new System.Windows.Forms.PictureBox();
            this.fpnl001.SuspendLayout();
            this.tpnl014.SuspendLayout();
            this.tpnl001.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picGroup)).BeginInit();
            this.tpnl002.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picJudgeCode)).BeginInit();
            this.tpnl003.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picID)).BeginInit();
            this.tpnl004.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picAlpha)).BeginInit();
            this.tpnl005.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picTIHighLimit)).BeginInit();
            this.tpnl006.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picTILowLimit)).BeginInit();
            this.tpnl009.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picDblCountTimer)).BeginInit();
            this.tpnl010.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picAutoResetTimer)).BeginInit();
            this.tpnl011.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picAutoJudgeTimer)).BeginInit();
            this.tpnl012.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picTICount)).BeginInit();
            this.tpnl013.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picCountOver)).BeginInit();
            this.tpnl015.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picJudgeMode)).BeginInit();
            this.tpnl017.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picUnit)).BeginInit();
            this.tpnl018.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBuzzer)).BeginInit();
            this.tpnl019.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBatteryLimit)).BeginInit();
            this.tpnl020.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picDateTime)).BeginInit();
            this.SuspendLayout();
            // 
            // toolTip1
            // 
            this.toolTip1.AutoPopDelay = 10000;
            this.toolTip1.InitialDelay = 500;
            this.toolTip1.ReshowDelay = 100;
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 500;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // fpnl001
            // 
            resources.ApplyResources(this.fpnl001, "fpnl001");
            this.fpnl001.BackColor = System.Drawing.Color.White;
            this.fpnl001.Controls.Add(this.tpnl014);
            this.fpnl001.Controls.Add(this.tpnl000);
            this.fpnl001.Controls.Add(this.tpnl001);
            this.fpnl001.Controls.Add(this.tpnl002);
            this.fpnl001.Controls.Add(this.tpnl003);
            this.fpnl001.Controls.Add(this.tpnl004);
            this.fpnl001.Controls.Add(this.tpnl005);
            this.fpnl001.Controls.Add(this.tpnl006);
            this.fpnl001.Controls.Add(this.tpnl009);
            this.fpnl001.Controls.Add(this.tpnl010);
            this.fpnl001.Controls.Add(this.tpnl011);
            this.fpnl001.Controls.Add(this.tpnl012);
            this.fpnl001.Controls.Add(this.tpnl013);
            this.fpnl001.Controls.Add(this.tpnl015);
            this.fpnl001.Controls.Add(this.tpnl017);
            this.fpnl001.Controls.Add(this.tpnl018);
            this.fpnl001.Controls.Add(this.tpnl019);
            this.fpnl001.Controls.Add(this.tpnl020);
            this.fpnl001.Name = "fpnl001";
            this.fpnl001.ResizeControl = this.tpnl000;
            // 
            // tpnl014
            // 
            this.tpnl014.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.tpnl014, "tpnl014");
            this.tpnl014.Controls.Add(this.lblModelChange, 0, 0);
            this.tpnl014.Controls.Add(this.cmbModelChange, 1, 0);
            this.tpnl014.Name = "tpnl014";
            // 
            // lblModelChange
            // 
            resources.ApplyResources(this.lblModelChange, "lblModelChange");
            this.lblModelChange.BackColor = System.Drawing.Color.Transparent;
            this.lblModelChange.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblModelChange.Name = "lblModelChange";
            // 
            // cmbModelChange
            // 
            this.cmbModelChange.BackColor = System.Drawing.Color.White;
            this.cmbModelChange.BorderColor = System.Drawing.Color.Black;
            this.cmbModelChange.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            resources.ApplyResources(this.cmbModelChange, "cmbModelChange");
            this.cmbModelChange.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbModelChange.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbModelChange.FormattingEnabled = true;
            this.cmbModelChange.Name = "cmbModelChange";
            this.cmbModelChange.SelectedIndexChanged += new System.EventHandler(this.cmbModelChange_SelectedIndexChanged);
            // 
            // tpnl000
            // 
            resources.ApplyResources(this.tpnl000, "tpnl000");
            this.tpnl000.BackColor = System.Drawing.Color.Gainsboro;
            this.tpnl000.Name = "tpnl000";
            // 
            // tpnl001
            // 
            this.tpnl001.BackColor = System.Drawing.Color.WhiteSmoke;
            resources.ApplyResources(this.tpnl001, "tpnl001");
            this.tpnl001.Controls.Add(this.txtGroup, 1, 0);
            this.tpnl001.Controls.Add(this.lblGroup, 0, 0);
            this.tpnl001.Controls.Add(this.picGroup, 4, 0);
            this.tpnl001.Name = "tpnl001";
            // 
            // txtGroup
            // 
            resources.ApplyResources(this.txtGroup, "txtGroup");
            this.txtGroup.BackColor = System.Drawing.Color.White;
            this.txtGroup.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtGroup.InputRestriction = IXDETEC.CustomControl.InputRestrictionTextBox.InputRestrictionEnum.NumberOnly;
            this.txtGroup.Name = "txtGroup";
            // 
            // lblGroup
            // 
            resources.ApplyResources(this.lblGroup, "lblGroup");
            this.lblGroup.BackColor = System.Drawing.Color.Transparent;
            this.lblGroup.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblGroup.Name = "lblGroup";
            // 
            // picGroup
            // 
            resources.ApplyResources(this.picGroup, "picGroup");
            this.picGroup.Name = "picGroup";
            this.picGroup.TabStop = false;
            // 
            // tpnl002
            // 
            resources.ApplyResources(this.tpnl002, "tpnl002");
            this.tpnl002.BackColor = System.Drawing.Color.White;
            this.tpnl002.Controls.Add(this.lblJudgeCode, 0, 0);
            this.tpnl002.Controls.Add(this.cmbJudgeCode, 1, 0);
            this.tpnl002.Controls.Add(this.picJudgeCode, 4, 0);
            this.tpnl002.Name = "tpnl002";
            // 
            // lblJudgeCode
            // 
            resources.ApplyResources(this.lblJudgeCode, "lblJudgeCode");
            this.lblJudgeCode.BackColor = System.Drawing.Color.Transparent;
            this.lblJudgeCode.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblJudgeCode.Name = "lblJudgeCode";
            // 
            // cmbJudgeCode
            // 
            resources.ApplyResources(this.cmbJudgeCode, "cmbJudgeCode");
            this.cmbJudgeCode.BackColor = System.Drawing.Color.White;
            this.cmbJudgeCode.BorderColor = System.Drawing.Color.Black;
            this.cmbJudgeCode.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.cmbJudgeCode.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbJudgeCode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbJudgeCode.FormattingEnabled = true;
            this.cmbJudgeCode.Name = "cmbJudgeCode";
            // 
            // picJudgeCode
            // 
            resources.ApplyResources(this.picJudgeCode, "picJudgeCode");
            this.picJudgeCode.Name = "picJudgeCode";
            this.picJudgeCode.TabStop = false;
            // 
            // tpnl003
            // 
            resources.ApplyResources(this.tpnl003, "tpnl003");
            this.tpnl003.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tpnl003.Controls.Add(this.lblID, 0, 0);
            this.tpnl003.Controls.Add(this.txtID, 1, 0);
            this.tpnl003.Controls.Add(this.picID, 4, 0);
            this.tpnl003.Name = "tpnl003";
            // 
            // lblID
            // 
            resources.ApplyResources(this.lblID, "lblID");
            this.lblID.BackColor = System.Drawing.Color.Transparent;
            this.lblID.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblID.Name = "lblID";
            // 
            // txtID
            // 
            resources.ApplyResources(this.txtID, "txtID");
            this.txtID.BackColor = System.Drawing.Color.White;
            this.txtID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtID.InputRestriction = IXDETEC.CustomControl.InputRestrictionTextBox.InputRestrictionEnum.NumberOnly;
            this.txtID.Name = "txtID";
            // 
            // picID
            // 
            resources.ApplyResources(this.picID, "picID");
            this.picID.Name = "picID";
            this.picID.TabStop = false;
            // 
            // tpnl004
            // 
            resources.ApplyResources(this.tpnl004, "tpnl004");
            this.tpnl004.BackColor = System.Drawing.Color.White;
            this.tpnl004.Controls.Add(this.lblAlpha, 0, 0);
            this.tpnl004.Controls.Add(this.txtAlpha, 1, 0);
            this.tpnl004.Controls.Add(this.picAlpha, 4, 0);
            this.tpnl004.Name = "tpnl004";
            // 
            // lblAlpha
            // 
            resources.ApplyResources(this.lblAlpha, "lblAlpha");
            this.lblAlpha.BackColor = System.Drawing.Color.Transparent;
            this.lblAlpha.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblAlpha.Name = "lblAlpha";
            // 
            // txtAlpha
            // 
            resources.ApplyResources(this.txtAlpha, "txtAlpha");
            this.txtAlpha.BackColor = System.Drawing.Color.White;
            this.txtAlpha.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAlpha.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtAlpha.InputRestriction = IXDETEC.CustomControl.InputRestrictionTextBox.InputRestrictionEnum.None;
            this.txtAlpha.Name = "txtAlpha";
            this.txtAlpha.TextChanged += new System.EventHandler(this.txtAlpha_TextChanged_1);
            // 
            // picAlpha
            // 
            resources.ApplyResources(this.picAlpha, "picAlpha");
            this.picAlpha.Name = "picAlpha";
            this.picAlpha.TabStop = false;
            // 
            // tpnl005
            // 
            resources.ApplyResources(this.tpnl005, "tpnl005");
            this.tpnl005.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tpnl005.Controls.Add(this.lblTIHighLimit, 0, 0);
            this.tpnl005.Controls.Add(this.txtTIHighLimit, 1, 0);
            this.tpnl005.Controls.Add(this.ulbl001, 2, 0);
            this.tpnl005.Controls.Add(this.picTIHighLimit, 4, 0);
            this.tpnl005.Name = "tpnl005";
            // 
            // lblTIHighLimit
            // 
            resources.ApplyResources(this.lblTIHighLimit, "lblTIHighLimit");
            this.lblTIHighLimit.BackColor = System.Drawing.Color.Transparent;
            this.lblTIHighLimit.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblTIHighLimit.Name = "lblTIHighLimit";
            // 
            // txtTIHighLimit
            // 
            resources.ApplyResources(this.txtTIHighLimit, "txtTIHighLimit");
            this.txtTIHighLimit.BackColor = System.Drawing.Color.White;
            this.txtTIHighLimit.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTIHighLimit.InputRestriction = IXDETEC.CustomControl.InputRestrictionTextBox.InputRestrictionEnum.DoubleOnly;
            this.txtTIHighLimit.Name = "txtTIHighLimit";
            // 
            // ulbl001
            // 
            resources.ApplyResources(this.ulbl001, "ulbl001");
            this.ulbl001.Name = "ulbl001";
            // 
            // picTIHighLimit
            // 
            resources.ApplyResources(this.picTIHighLimit, "picTIHighLimit");
            this.picTIHighLimit.Name = "picTIHighLimit";
            this.picTIHighLimit.TabStop = false;
            // 
            // tpnl006
            // 
            resources.ApplyResources(this.tpnl006, "tpnl006");
            this.tpnl006.BackColor = System.Drawing.Color.White;
            this.tpnl006.Controls.Add(this.lblTILowLimit, 0, 0);
            this.tpnl006.Controls.Add(this.txtTILowLimit, 1, 0);
            this.tpnl006.Controls.Add(this.ulbl002, 2, 0);
            this.tpnl006.Controls.Add(this.picTILowLimit, 4, 0);
            this.tpnl006.Name = "tpnl006";
            // 
            // lblTILowLimit
            // 
            resources.ApplyResources(this.lblTILowLimit, "lblTILowLimit");
            this.lblTILowLimit.BackColor = System.Drawing.Color.Transparent;
            this.lblTILowLimit.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblTILowLimit.Name = "lblTILowLimit";
            // 
            // txtTILowLimit
            // 
            resources.ApplyResources(this.txtTILowLimit, "txtTILowLimit");
            this.txtTILowLimit.BackColor = System.Drawing.Color.White;
            this.txtTILowLimit.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTILowLimit.InputRestriction = IXDETEC.CustomControl.InputRestrictionTextBox.InputRestrictionEnum.DoubleOnly;
            this.txtTILowLimit.Name = "txtTILowLimit";
            // 
            // ulbl002
            // 
            resources.ApplyResources(this.ulbl002, "ulbl002");
            this.ulbl002.Name = "ulbl002";
            // 
            // picTILowLimit
            // 
            resources.ApplyResources(this.picTILowLimit, "picTILowLimit");
            this.picTILowLimit.Name = "picTILowLimit";
            this.picTILowLimit.TabStop = false;
            // 
            // tpnl009
            // 
            resources.ApplyResources(this.tpnl009, "tpnl009");
            this.tpnl009.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tpnl009.Controls.Add(this.lblDblCountTimer, 0, 0);
            this.tpnl009.Controls.Add(this.txtDblCountTimer, 1, 0);
            this.tpnl009.Controls.Add(this.label1, 2, 0);
            this.tpnl009.Controls.Add(this.picDblCountTimer, 4, 0);
            this.tpnl009.Name = "tpnl009";
            // 
            // lblDblCountTimer
            // 
            resources.ApplyResources(this.lblDblCountTimer, "lblDblCountTimer");
            this.lblDblCountTimer.BackColor = System.Drawing.Color.Transparent;
            this.lblDblCountTimer.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblDblCountTimer.Name = "lblDblCountTimer";
            // 
            // txtDblCountTimer
            // 
            resources.ApplyResources(this.txtDblCountTimer, "txtDblCountTimer");
            this.txtDblCountTimer.BackColor = System.Drawing.Color.White;
            this.txtDblCountTimer.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDblCountTimer.InputRestriction = IXDETEC.CustomControl.InputRestrictionTextBox.InputRestrictionEnum.DoubleOnly;
            this.txtDblCountTimer.Name = "txtDblCountTimer";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // picDblCountTimer
            // 
            resources.ApplyResources(this.picDblCountTimer, "picDblCountTimer");
            this.picDblCountTimer.Name = "picDblCountTimer";
            this.picDblCountTimer.TabStop = false;
            // 
            // tpnl010
            // 
            resources.ApplyResources(this.tpnl010, "tpnl010");
            this.tpnl010.BackColor = System.Drawing.Color.White;
            this.tpnl010.Controls.Add(this.lblAutoResetTimer, 0, 0);
            this.tpnl010.Controls.Add(this.txtAutoResetTimer, 1, 0);
            this.tpnl010.Controls.Add(this.label4, 2, 0);
            this.tpnl010.Controls.Add(this.picAutoResetTimer, 4, 0);
            this.tpnl010.Name = "tpnl010";
            // 
            // lblAutoResetTimer
            // 
            resources.ApplyResources(this.lblAutoResetTimer, "lblAutoResetTimer");
            this.lblAutoResetTimer.BackColor = System.Drawing.Color.Transparent;
            this.lblAutoResetTimer.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblAutoResetTimer.Name = "lblAutoResetTimer";
            // 
            // txtAutoResetTimer
            // 
            resources.ApplyResources(this.txtAutoResetTimer, "txtAutoResetTimer");
            this.txtAutoResetTimer.BackColor = System.Drawing.Color.White;
            this.txtAutoResetTimer.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAutoResetTimer.InputRestriction = IXDETEC.CustomControl.InputRestrictionTextBox.InputRestrictionEnum.DoubleOnly;
            this.txtAutoResetTimer.Name = "txtAutoResetTimer";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // picAutoResetTimer
            // 
            resources.ApplyResources(this.picAutoResetTimer, "picAutoResetTimer");
            this.picAutoResetTimer.Name = "picAutoResetTimer";
            this.picAutoResetTimer.TabStop = false;
            // 
            // tpnl011
            // 
            resources.ApplyResources(this.tpnl011, "tpnl011");
            this.tpnl011.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tpnl011.Controls.Add(this.lblAutoJudgeTimer, 0, 0);
            this.tpnl011.Controls.Add(this.txtAutoJudgeTimer, 1, 0);
            this.tpnl011.Controls.Add(this.label5, 2, 0);
            this.tpnl011.Controls.Add(this.picAutoJudgeTimer, 4, 0);
            this.tpnl011.Name = "tpnl011";
            // 
            // lblAutoJudgeTimer
            // 
            resources.ApplyResources(this.lblAutoJudgeTimer, "lblAutoJudgeTimer");
            this.lblAutoJudgeTimer.BackColor = System.Drawing.Color.Transparent;
            this.lblAutoJudgeTimer.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblAutoJudgeTimer.Name = "lblAutoJudgeTimer";
            // 
            // txtAutoJudgeTimer
            // 
            resources.ApplyResources(this.txtAutoJudgeTimer, "txtAutoJudgeTimer");
            this.txtAutoJudgeTimer.BackColor = System.Drawing.Color.White;
            this.txtAutoJudgeTimer.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAutoJudgeTimer.InputRestriction = IXDETEC.CustomControl.InputRestrictionTextBox.InputRestrictionEnum.NumberOnly;
            this.txtAutoJudgeTimer.Name = "txtAutoJudgeTimer";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // picAutoJudgeTimer
            // 
            resources.ApplyResources(this.picAutoJudgeTimer, "picAutoJudgeTimer");
            this.picAutoJudgeTimer.Name = "picAutoJudgeTimer";
            this.picAutoJudgeTimer.TabStop = false;
            // 
            // tpnl012
            // 
            resources.ApplyResources(this.tpnl012, "tpnl012");
            this.tpnl012.BackColor = System.Drawing.Color.White;
            this.tpnl012.Controls.Add(this.lblTICount, 0, 0);
            this.tpnl012.Controls.Add(this.txtTICount, 1, 0);
            this.tpnl012.Controls.Add(this.label3, 2, 0);
            this.tpnl012.Controls.Add(this.picTICount, 4, 0);
            this.tpnl012.Name = "tpnl012";
            // 
            // lblTICount
            // 
            resources.ApplyResources(this.lblTICount, "lblTICount");
            this.lblTICount.BackColor = System.Drawing.Color.Transparent;
            this.lblTICount.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblTICount.Name = "lblTICount";
            // 
            // txtTICount
            // 
            resources.ApplyResources(this.txtTICount, "txtTICount");
            this.txtTICount.BackColor = System.Drawing.Color.White;
            this.txtTICount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTICount.InputRestriction = IXDETEC.CustomControl.InputRestrictionTextBox.InputRestrictionEnum.NumberOnly;
            this.txtTICount.Name = "txtTICount";
            this.txtTICount.TextChanged += new System.EventHandler(this.txtTICount_TextChanged);
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // picTICount
            // 
            resources.ApplyResources(this.picTICount, "picTICount");
            this.picTICount.Name = "picTICount";
            this.picTICount.TabStop = false;
            // 
            // tpnl013
            // 
            resources.ApplyResources(this.tpnl013, "tpnl013");
            this.tpnl013.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tpnl013.Controls.Add(this.lblCountOver, 0, 0);
            this.tpnl013.Controls.Add(this.picCountOver, 4, 0);
            this.tpnl013.Controls.Add(this.chkCountOver, 1, 0);
            this.tpnl013.Name = "tpnl013";
            // 
            // lblCountOver
            // 
            resources.ApplyResources(this.lblCountOver, "lblCountOver");
            this.lblCountOver.BackColor = System.Drawing.Color.Transparent;
            this.lblCountOver.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblCountOver.Name = "lblCountOver";
            // 
            // picCountOver
            // 
            resources.ApplyResources(this.picCountOver, "picCountOver");
            this.picCountOver.Name = "picCountOver";
            this.picCountOver.TabStop = false;
            // 
            // chkCountOver
            // 
            this.chkCountOver.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.chkCountOver, "chkCountOver");
            this.chkCountOver.Name = "chkCountOver";
            // 
            // tpnl015
            // 
            resources.ApplyResources(this.tpnl015, "tpnl015");
            this.tpnl015.BackColor = System.Drawing.Color.White;
            this.tpnl015.Controls.Add(this.lblJudgeMode, 0, 0);
            this.tpnl015.Controls.Add(this.cmbJudgeMode, 1, 0);
            this.tpnl015.Controls.Add(this.picJudgeMode, 4, 0);
            this.tpnl015.Name = "tpnl015";
            // 
            // lblJudgeMode
            // 
            resources.ApplyResources(this.lblJudgeMode, "lblJudgeMode");
            this.lblJudgeMode.BackColor = System.Drawing.Color.Transparent;
            this.lblJudgeMode.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblJudgeMode.Name = "lblJudgeMode";
            // 
            // cmbJudgeMode
            // 
            resources.ApplyResources(this.cmbJudgeMode, "cmbJudgeMode");
            this.cmbJudgeMode.BackColor = System.Drawing.Color.White;
            this.cmbJudgeMode.BorderColor = System.Drawing.Color.Black;
            this.cmbJudgeMode.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.cmbJudgeMode.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbJudgeMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbJudgeMode.FormattingEnabled = true;
            this.cmbJudgeMode.Name = "cmbJudgeMode";
            this.cmbJudgeMode.SelectedIndexChanged += new System.EventHandler(this.cmbJudgeMode_SelectedIndexChanged);
            // 
            // picJudgeMode
            // 
            resources.ApplyResources(this.picJudgeMode, "picJudgeMode");
            this.picJudgeMode.Name = "picJudgeMode";
            this.picJudgeMode.TabStop = false;
            // 
            // tpnl017
            // 
            resources.ApplyResources(this.tpnl017, "tpnl017");
            this.tpnl017.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tpnl017.Controls.Add(this.lblUnit, 0, 0);
            this.tpnl017.Controls.Add(this.cmbUnit, 1, 0);
            this.tpnl017.Controls.Add(this.picUnit, 4, 0);
            this.tpnl017.Name = "tpnl017";
            // 
            // lblUnit
            // 
            resources.ApplyResources(this.lblUnit, "lblUnit");
            this.lblUnit.BackColor = System.Drawing.Color.Transparent;
            this.lblUnit.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblUnit.Name = "lblUnit";
            // 
            // cmbUnit
            // 
            resources.ApplyResources(this.cmbUnit, "cmbUnit");
            this.cmbUnit.BackColor = System.Drawing.Color.White;
            this.cmbUnit.BorderColor = System.Drawing.Color.Black;
            this.cmbUnit.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.cmbUnit.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbUnit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbUnit.FormattingEnabled = true;
            this.cmbUnit.Name = "cmbUnit";
            // 
            // picUnit
            // 
            resources.ApplyResources(this.picUnit, "picUnit");
            this.picUnit.Name = "picUnit";
            this.picUnit.TabStop = false;
            // 
            // tpnl018
            // 
            resources.ApplyResources(this.tpnl018, "tpnl018");
            this.tpnl018.BackColor = System.Drawing.Color.White;
            this.tpnl018.Controls.Add(this.lblBuzzer, 0, 0);
            this.tpnl018.Controls.Add(this.chkBuzzer, 1, 0);
            this.tpnl018.Controls.Add(this.picBuzzer, 4, 0);
            this.tpnl018.Name = "tpnl018";
            // 
            // lblBuzzer
            // 
            resources.ApplyResources(this.lblBuzzer, "lblBuzzer");
            this.lblBuzzer.BackColor = System.Drawing.Color.Transparent;
            this.lblBuzzer.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblBuzzer.Name = "lblBuzzer";
            // 
            // chkBuzzer
            // 
            this.chkBuzzer.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.chkBuzzer, "chkBuzzer");
            this.chkBuzzer.Name = "chkBuzzer";
            // 
            // picBuzzer
            // 
            resources.ApplyResources(this.picBuzzer, "picBuzzer");
            this.picBuzzer.Name = "picBuzzer";
            this.picBuzzer.TabStop = false;
            // 
            // tpnl019
            // 
            resources.ApplyResources(this.tpnl019, "tpnl019");
            this.tpnl019.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tpnl019.Controls.Add(this.lblBatteryLimit, 0, 0);
            this.tpnl019.Controls.Add(this.txtBatteryLimit, 1, 0);
            this.tpnl019.Controls.Add(this.label2, 2, 0);
            this.tpnl019.Controls.Add(this.picBatteryLimit, 4, 0);
            this.tpnl019.Name = "tpnl019";
            // 
            // lblBatteryLimit
            // 
            resources.ApplyResources(this.lblBatteryLimit, "lblBatteryLimit");
            this.lblBatteryLimit.BackColor = System.Drawing.Color.Transparent;
            this.lblBatteryLimit.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblBatteryLimit.Name = "lblBatteryLimit";
            // 
            // txtBatteryLimit
            // 
            resources.ApplyResources(this.txtBatteryLimit, "txtBatteryLimit");
            this.txtBatteryLimit.BackColor = System.Drawing.Color.White;
            this.txtBatteryLimit.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtBatteryLimit.InputRestriction = IXDETEC.CustomControl.InputRestrictionTextBox.InputRestrictionEnum.DoubleOnly;
            this.txtBatteryLimit.Name = "txtBatteryLimit";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // picBatteryLimit
            // 
            resources.ApplyResources(this.picBatteryLimit, "picBatteryLimit");
            this.picBatteryLimit.Name = "picBatteryLimit";
            this.picBatteryLimit.TabStop = false;
            // 
            // tpnl020
            // 
            resources.ApplyResources(this.tpnl020, "tpnl020");
            this.tpnl020.BackColor = System.Drawing.Color.White;
            this.tpnl020.Controls.Add(this.vlblDateTime, 1, 0);
            this.tpnl020.Controls.Add(this.lblDateTime, 0, 0);
            this.tpnl020.Controls.Add(this.picDateTime, 4, 0);
            this.tpnl020.Name = "tpnl020";
            // 
            // vlblDateTime
            // 
            resources.ApplyResources(this.vlblDateTime, "vlblDateTime");
            this.vlblDateTime.Name = "vlblDateTime";
            // 
            // lblDateTime
            // 
            resources.ApplyResources(this.lblDateTime, "lblDateTime");
            this.lblDateTime.BackColor = System.Drawing.Color.Transparent;
            this.lblDateTime.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblDateTime.Name = "lblDateTime";
            // 
            // picDateTime
            // 
            resources.ApplyResources(this.picDateTime, "picDateTime");
            this.picDateTime.Name = "picDateTime";
            this.picDateTime.TabStop = false;
            // 
            // DpForm_General_R
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ControlBox = false;
            this.Controls.Add(this.fpnl001);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "DpForm_General_R";
            this.Load += new System.EventHandler(this.Form_DoubleTISettings_Load);
            this.Shown += new System.EventHandler(this.DpForm_General_R_Shown);
            this.fpnl001.ResumeLayout(false);
            this.tpnl014.ResumeLayout(false);
            this.tpnl014.PerformLayout();
            this.tpnl001.ResumeLayout(false);
            this.tpnl001.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picGroup)).EndInit();
            this.tpnl002.ResumeLayout(false);
            this.tpnl002.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picJudgeCode)).EndInit();
            this.tpnl003.ResumeLayout(false);
            this.tpnl003.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picID)).EndInit();
            this.tpnl004.ResumeLayout(false);
            this.tpnl004.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picAlpha)).EndInit();
            this.tpnl005.ResumeLayout(false);
            this.tpnl005.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picTIHighLimit)).EndInit();
            this.tpnl006.ResumeLayout(false);
            this.tpnl006.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picTILowLimit)).EndInit();
            this.tpnl009.ResumeLayout(false);
            this.tpnl009.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picDblCountTimer)).EndInit();
            this.tpnl010.ResumeLayout(false);
            this.tpnl010.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picAutoResetTimer)).EndInit();
            this.tpnl011.ResumeLayout(false);
            this.tpnl011.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picAutoJudgeTimer)).EndInit();
            this.tpnl012.ResumeLayout(false);
            this.tpnl012.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picTICount)).EndInit();
            this.tpnl013.ResumeLayout(false);
            this.tpnl013.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picCountOver)).EndInit();
            this.tpnl015.ResumeLayout(false);
            this.tpnl015.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picJudgeMode)).EndInit();
            this.tpnl017.ResumeLayout(false);
            this.tpnl017.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picUnit)).EndInit();
            this.tpnl018.ResumeLayout(false);
            this.tpnl018.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBuzzer)).EndInit();
            this.tpnl019.ResumeLayout(false);
            this.tpnl019.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBatteryLimit)).EndInit();
            this.tpnl020.ResumeLayout(false);
            this.tpnl020.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picDateTime)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Label lblJudgeMode;
        private System.Windows.Forms.Label lblCountOver;
        private System.Windows.Forms.PictureBox picCountOver;
        private IXDETEC.CustomControl.OKNGCheckBox.OKNGCheckBox chkCountOver;
        private System.Windows.Forms.TableLayoutPanel tpnl013;
        private System.Windows.Forms.TableLayoutPanel tpnl015;
        private IXDETEC.CustomControl.FlatComboBox cmbJudgeMode;
        private System.Windows.Forms.PictureBox picJudgeMode;
        private System.Windows.Forms.Label lblTICount;
        private IXDETEC.CustomControl.InputRestrictionTextBox txtTICount;
        private System.Windows.Forms.PictureBox picAutoJudgeTimer;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.PictureBox picTICount;
        private System.Windows.Forms.Label lblAutoJudgeTimer;
        private IXDETEC.CustomControl.InputRestrictionTextBox txtAutoJudgeTimer;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TableLayoutPanel tpnl010;
        private System.Windows.Forms.Label lblAutoResetTimer;
        private IXDETEC.CustomControl.InputRestrictionTextBox txtAutoResetTimer;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.PictureBox picAutoResetTimer;
        private System.Windows.Forms.TableLayoutPanel tpnl011;
        private System.Windows.Forms.TableLayoutPanel tpnl012;
        private System.Windows.Forms.Label vlblDateTime;
        private System.Windows.Forms.PictureBox picDateTime;
        private System.Windows.Forms.TableLayoutPanel tpnl020;
        private System.Windows.Forms.Label lblDateTime;
        private IXDETEC.CustomControl.InputRestrictionTextBox txtBatteryLimit;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.PictureBox picBatteryLimit;
        private System.Windows.Forms.Label lblBuzzer;
        private IXDETEC.CustomControl.ONOFFCheckBox.ONOFFCheckBox chkBuzzer;
        private System.Windows.Forms.Label lblBatteryLimit;
        private System.Windows.Forms.PictureBox picBuzzer;
        private System.Windows.Forms.TableLayoutPanel tpnl018;
        private System.Windows.Forms.Label lblUnit;
        private IXDETEC.CustomControl.FlatComboBox cmbUnit;
        private System.Windows.Forms.PictureBox picUnit;
        private System.Windows.Forms.TableLayoutPanel tpnl017;
        private System.Windows.Forms.TableLayoutPanel tpnl019;
        private System.Windows.Forms.PictureBox picDblCountTimer;
        private System.Windows.Forms.TableLayoutPanel tpnl014;
        private System.Windows.Forms.Label lblModelChange;
        private IXDETEC.CustomControl.FlatComboBox cmbModelChange;
        private IXDETEC.CustomControl.InputRestrictionTextBox txtID;
        private System.Windows.Forms.PictureBox picID;
        private System.Windows.Forms.TableLayoutPanel tpnl000;
        private System.Windows.Forms.TableLayoutPanel tpnl001;
        private IXDETEC.CustomControl.InputRestrictionTextBox txtGroup;
        private System.Windows.Forms.Label lblGroup;
        private System.Windows.Forms.PictureBox picGroup;
        private System.Windows.Forms.Label lblID;
        private System.Windows.Forms.Label lblJudgeCode;
        private IXDETEC.CustomControl.FlatComboBox cmbJudgeCode;
        private System.Windows.Forms.PictureBox picJudgeCode;
        private System.Windows.Forms.TableLayoutPanel tpnl002;
        private System.Windows.Forms.TableLayoutPanel tpnl003;
        private System.Windows.Forms.TableLayoutPanel tpnl004;
        private System.Windows.Forms.Label lblAlpha;
        private IXDETEC.CustomControl.InputRestrictionTextBox txtAlpha;
        private System.Windows.Forms.PictureBox picAlpha;
        private IXDETEC.CustomControl.VerticalFlowLayoutPanel.VerticalFlowLayoutPanel fpnl001;
        private System.Windows.Forms.TableLayoutPanel tpnl005;
        private System.Windows.Forms.Label lblTIHighLimit;
        private IXDETEC.CustomControl.InputRestrictionTextBox txtTIHighLimit;
        private System.Windows.Forms.Label ulbl001;
        private System.Windows.Forms.PictureBox picTIHighLimit;
        private System.Windows.Forms.TableLayoutPanel tpnl006;
        private System.Windows.Forms.Label lblTILowLimit;
        private IXDETEC.CustomControl.InputRestrictionTextBox txtTILowLimit;
        private System.Windows.Forms.Label ulbl002;
        private System.Windows.Forms.PictureBox picTILowLimit;
        private System.Windows.Forms.TableLayoutPanel tpnl009;
        private System.Windows.Forms.Label lblDblCountTimer;
        private IXDETEC.CustomControl.InputRestrictionTextBox txtDblCountTimer;
        private System.Windows.Forms.Label label1;
    }
}
