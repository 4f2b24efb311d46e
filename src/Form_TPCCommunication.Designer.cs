namespace IXDETEC
{
    partial class Form_TPCCommunication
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_TPCCommunication));
            this.Timer001 = new System.Windows.Forms.Timer(this.components);
            this.ToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.fpnl001 = new IXDETEC.CustomControl.VerticalFlowLayoutPanel.VerticalFlowLayoutPanel();
            this.tpnl001 = new System.Windows.Forms.TableLayoutPanel();
            this.lblDataOutputFormat = new System.Windows.Forms.Label();
            this.tpnl002 = new System.Windows.Forms.TableLayoutPanel();
            this.cmbProtocol = new IXDETEC.CustomControl.FlatComboBox();
            this.lblBaudrate = new System.Windows.Forms.Label();
            this.picProtcol = new System.Windows.Forms.PictureBox();
            this.tpnl003 = new System.Windows.Forms.TableLayoutPanel();
            this.cmbRoute = new IXDETEC.CustomControl.FlatComboBox();
            this.lblParity = new System.Windows.Forms.Label();
            this.picRoute = new System.Windows.Forms.PictureBox();
            this.tpnl004 = new System.Windows.Forms.TableLayoutPanel();
            this.cmbBarcode = new IXDETEC.CustomControl.FlatComboBox();
            this.lblDataLength = new System.Windows.Forms.Label();
            this.picInputBarcode = new System.Windows.Forms.PictureBox();
            this.tpnl005 = new System.Windows.Forms.TableLayoutPanel();
            this.Lbl001 = new System.Windows.Forms.Label();
            this.lblStopBit = new System.Windows.Forms.Label();
            this.picDateTime = new System.Windows.Forms.PictureBox();
            this.tpnl020 = new System.Windows.Forms.TableLayoutPanel();
            this.label9 = new System.Windows.Forms.Label();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.label26 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.panel38 = new System.Windows.Forms.Panel();
            this.panel37 = new System.Windows.Forms.Panel();
            this.picFlowControl = new System.Windows.Forms.PictureBox();
            this.panel36 = new System.Windows.Forms.Panel();
            this.picStopBit = new System.Windows.Forms.PictureBox();
            this.panel35 = new System.Windows.Forms.Panel();
            this.picDataLength = new System.Windows.Forms.PictureBox();
            this.panel34 = new System.Windows.Forms.Panel();
            this.picBaudRate = new System.Windows.Forms.PictureBox();
            this.panel33 = new System.Windows.Forms.Panel();
            this.panel32 = new System.Windows.Forms.Panel();
            this.panel31 = new System.Windows.Forms.Panel();
            this.cmbFlowcontrol2 = new IXDETEC.CustomControl.FlatComboBox();
            this.panel30 = new System.Windows.Forms.Panel();
            this.cmbFlowcontrol1 = new IXDETEC.CustomControl.FlatComboBox();
            this.panel29 = new System.Windows.Forms.Panel();
            this.label24 = new System.Windows.Forms.Label();
            this.panel28 = new System.Windows.Forms.Panel();
            this.panel27 = new System.Windows.Forms.Panel();
            this.panel26 = new System.Windows.Forms.Panel();
            this.cmbStopbit2 = new IXDETEC.CustomControl.FlatComboBox();
            this.panel25 = new System.Windows.Forms.Panel();
            this.cmbStopbit1 = new IXDETEC.CustomControl.FlatComboBox();
            this.panel24 = new System.Windows.Forms.Panel();
            this.label23 = new System.Windows.Forms.Label();
            this.panel23 = new System.Windows.Forms.Panel();
            this.panel22 = new System.Windows.Forms.Panel();
            this.panel21 = new System.Windows.Forms.Panel();
            this.cmbDatalength2 = new IXDETEC.CustomControl.FlatComboBox();
            this.panel20 = new System.Windows.Forms.Panel();
            this.cmbDatalength1 = new IXDETEC.CustomControl.FlatComboBox();
            this.panel19 = new System.Windows.Forms.Panel();
            this.label22 = new System.Windows.Forms.Label();
            this.panel18 = new System.Windows.Forms.Panel();
            this.panel17 = new System.Windows.Forms.Panel();
            this.panel16 = new System.Windows.Forms.Panel();
            this.panel15 = new System.Windows.Forms.Panel();
            this.panel14 = new System.Windows.Forms.Panel();
            this.cmbBaudrate2 = new IXDETEC.CustomControl.FlatComboBox();
            this.panel13 = new System.Windows.Forms.Panel();
            this.cmbBaudrate1 = new IXDETEC.CustomControl.FlatComboBox();
            this.panel12 = new System.Windows.Forms.Panel();
            this.label20 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.panel8 = new System.Windows.Forms.Panel();
            this.cmbParity1 = new IXDETEC.CustomControl.FlatComboBox();
            this.panel9 = new System.Windows.Forms.Panel();
            this.cmbParity2 = new IXDETEC.CustomControl.FlatComboBox();
            this.panel10 = new System.Windows.Forms.Panel();
            this.label21 = new System.Windows.Forms.Label();
            this.panel11 = new System.Windows.Forms.Panel();
            this.picParity = new System.Windows.Forms.PictureBox();
            this.tpnl030 = new System.Windows.Forms.TableLayoutPanel();
            this.label13 = new System.Windows.Forms.Label();
            this.tpnl031 = new System.Windows.Forms.TableLayoutPanel();
            this.label12 = new System.Windows.Forms.Label();
            this.tpnl032 = new System.Windows.Forms.TableLayoutPanel();
            this.txtSysNum = new IXDETEC.CustomControl.InputRestrictionTextBox(this.components);
            this.lblSysNum = new System.Windows.Forms.Label();
            this.tpnl033 = new System.Windows.Forms.TableLayoutPanel();
            this.txtStaNum = new IXDETEC.CustomControl.InputRestrictionTextBox(this.components);
            this.lblStaNum = new System.Windows.Forms.Label();
            this.tpnl034 = new System.Windows.Forms.TableLayoutPanel();
            this.txtSysType = new IXDETEC.CustomControl.InputRestrictionTextBox(this.components);
            this.lblSysType = new System.Windows.Forms.Label();
            this.tpnl035 = new System.Windows.Forms.TableLayoutPanel();
            this.txtStaName = new IXDETEC.CustomControl.InputRestrictionTextBox(this.components);
            this.lblSysName = new System.Windows.Forms.Label();
            this.tpnl036 = new System.Windows.Forms.TableLayoutPanel();
            this.txtSysName = new IXDETEC.CustomControl.InputRestrictionTextBox(this.components);
            this.lblStaName = new System.Windows.Forms.Label();
            this.tpnl037 = new System.Windows.Forms.TableLayoutPanel();
            this.cmbPIM = new IXDETEC.CustomControl.FlatComboBox();
            this.lblPIM = new System.Windows.Forms.Label();
            this.fpnl001.SuspendLayout();
            this.tpnl001.SuspendLayout();
            this.tpnl002.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picProtcol)).BeginInit();
            this.tpnl003.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picRoute)).BeginInit();
            this.tpnl004.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picInputBarcode)).BeginInit();
            this.tpnl005.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picDateTime)).BeginInit();
            this.tpnl020.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel37.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picFlowControl)).BeginInit();
            this.panel36.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picStopBit)).BeginInit();
            this.panel35.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picDataLength)).BeginInit();
            this.panel34.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBaudRate)).BeginInit();
            this.panel31.SuspendLayout();
            this.panel30.SuspendLayout();
            this.panel29.SuspendLayout();
            this.panel26.SuspendLayout();
            this.panel25.SuspendLayout();
            this.panel24.SuspendLayout();
            this.panel21.SuspendLayout();
            this.panel20.SuspendLayout();
            this.panel19.SuspendLayout();
            this.panel14.SuspendLayout();
            this.panel13.SuspendLayout();
            this.panel12.SuspendLayout();
            this.panel8.SuspendLayout();
            this.panel9.SuspendLayout();
            this.panel10.SuspendLayout();
            this.panel11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picParity)).BeginInit();
            this.tpnl030.SuspendLayout();
            this.tpnl031.SuspendLayout();
            this.tpnl032.SuspendLayout();
            this.tpnl033.SuspendLayout();
            this.tpnl034.SuspendLayout();
            this.tpnl035.SuspendLayout();
            this.tpnl036.SuspendLayout();
            this.tpnl037.SuspendLayout();
            this.SuspendLayout();
            // 
            // Timer001
            // 
            this.Timer001.Interval = 500;
            this.Timer001.Tick += new System.EventHandler(this.Timer001_Tick);
            // 
            // ToolTip
            // 
            this.ToolTip.AutoPopDelay = 10000;
            this.ToolTip.InitialDelay = 500;
            this.ToolTip.ReshowDelay = 100;
            // 
            // fpnl001
            // 
            resources.ApplyResources(this.fpnl001, "fpnl001");
            this.fpnl001.Controls.Add(this.tpnl001);
            this.fpnl001.Controls.Add(this.tpnl002);
            this.fpnl001.Controls.Add(this.tpnl003);
            this.fpnl001.Controls.Add(this.tpnl004);
            this.fpnl001.Controls.Add(this.tpnl005);
            this.fpnl001.Controls.Add(this.tpnl020);
            this.fpnl001.Controls.Add(this.tableLayoutPanel1);
            this.fpnl001.Controls.Add(this.tpnl030);
            this.fpnl001.Controls.Add(this.tpnl031);
            this.fpnl001.Controls.Add(this.tpnl032);
            this.fpnl001.Controls.Add(this.tpnl033);
            this.fpnl001.Controls.Add(this.tpnl034);
            this.fpnl001.Controls.Add(this.tpnl035);
            this.fpnl001.Controls.Add(this.tpnl036);
            this.fpnl001.Controls.Add(this.tpnl037);
            this.fpnl001.Name = "fpnl001";
            this.fpnl001.ResizeControl = this.tpnl001;
            // 
            // tpnl001
            // 
            this.tpnl001.BackColor = System.Drawing.Color.Gray;
            resources.ApplyResources(this.tpnl001, "tpnl001");
            this.tpnl001.Controls.Add(this.lblDataOutputFormat, 0, 0);
            this.tpnl001.ForeColor = System.Drawing.Color.White;
            this.tpnl001.Name = "tpnl001";
            // 
            // lblDataOutputFormat
            // 
            resources.ApplyResources(this.lblDataOutputFormat, "lblDataOutputFormat");
            this.lblDataOutputFormat.BackColor = System.Drawing.Color.Transparent;
            this.lblDataOutputFormat.ForeColor = System.Drawing.Color.White;
            this.lblDataOutputFormat.Name = "lblDataOutputFormat";
            // 
            // tpnl002
            // 
            resources.ApplyResources(this.tpnl002, "tpnl002");
            this.tpnl002.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tpnl002.Controls.Add(this.cmbProtocol, 1, 0);
            this.tpnl002.Controls.Add(this.lblBaudrate, 0, 0);
            this.tpnl002.Controls.Add(this.picProtcol, 4, 0);
            this.tpnl002.Name = "tpnl002";
            // 
            // cmbProtocol
            // 
            resources.ApplyResources(this.cmbProtocol, "cmbProtocol");
            this.cmbProtocol.BorderColor = System.Drawing.Color.Black;
            this.cmbProtocol.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.cmbProtocol.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbProtocol.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbProtocol.FormattingEnabled = true;
            this.cmbProtocol.Name = "cmbProtocol";
            this.cmbProtocol.SelectedIndexChanged += new System.EventHandler(this.cmbProtocol_SelectedIndexChanged);
            // 
            // lblBaudrate
            // 
            resources.ApplyResources(this.lblBaudrate, "lblBaudrate");
            this.lblBaudrate.BackColor = System.Drawing.Color.Transparent;
            this.lblBaudrate.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblBaudrate.Name = "lblBaudrate";
            // 
            // picProtcol
            // 
            resources.ApplyResources(this.picProtcol, "picProtcol");
            this.picProtcol.Name = "picProtcol";
            this.picProtcol.TabStop = false;
            // 
            // tpnl003
            // 
            resources.ApplyResources(this.tpnl003, "tpnl003");
            this.tpnl003.BackColor = System.Drawing.Color.White;
            this.tpnl003.Controls.Add(this.cmbRoute, 1, 0);
            this.tpnl003.Controls.Add(this.lblParity, 0, 0);
            this.tpnl003.Controls.Add(this.picRoute, 4, 0);
            this.tpnl003.Name = "tpnl003";
            // 
            // cmbRoute
            // 
            resources.ApplyResources(this.cmbRoute, "cmbRoute");
            this.cmbRoute.BorderColor = System.Drawing.Color.Black;
            this.cmbRoute.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.cmbRoute.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbRoute.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRoute.FormattingEnabled = true;
            this.cmbRoute.Name = "cmbRoute";
            this.cmbRoute.SelectedIndexChanged += new System.EventHandler(this.cmbRoute_SelectedIndexChanged);
            // 
            // lblParity
            // 
            resources.ApplyResources(this.lblParity, "lblParity");
            this.lblParity.BackColor = System.Drawing.Color.Transparent;
            this.lblParity.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblParity.Name = "lblParity";
            // 
            // picRoute
            // 
            resources.ApplyResources(this.picRoute, "picRoute");
            this.picRoute.Name = "picRoute";
            this.picRoute.TabStop = false;
            // 
            // tpnl004
            // 
            resources.ApplyResources(this.tpnl004, "tpnl004");
            this.tpnl004.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tpnl004.Controls.Add(this.cmbBarcode, 1, 0);
            this.tpnl004.Controls.Add(this.lblDataLength, 0, 0);
            this.tpnl004.Controls.Add(this.picInputBarcode, 4, 0);
            this.tpnl004.Name = "tpnl004";
            // 
            // cmbBarcode
            // 
            resources.ApplyResources(this.cmbBarcode, "cmbBarcode");
            this.cmbBarcode.BorderColor = System.Drawing.Color.Black;
            this.cmbBarcode.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.cmbBarcode.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbBarcode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBarcode.FormattingEnabled = true;
            this.cmbBarcode.Name = "cmbBarcode";
            // 
            // lblDataLength
            // 
            resources.ApplyResources(this.lblDataLength, "lblDataLength");
            this.lblDataLength.BackColor = System.Drawing.Color.Transparent;
            this.lblDataLength.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblDataLength.Name = "lblDataLength";
            // 
            // picInputBarcode
            // 
            resources.ApplyResources(this.picInputBarcode, "picInputBarcode");
            this.picInputBarcode.Name = "picInputBarcode";
            this.picInputBarcode.TabStop = false;
            // 
            // tpnl005
            // 
            resources.ApplyResources(this.tpnl005, "tpnl005");
            this.tpnl005.BackColor = System.Drawing.Color.White;
            this.tpnl005.Controls.Add(this.Lbl001, 1, 0);
            this.tpnl005.Controls.Add(this.lblStopBit, 0, 0);
            this.tpnl005.Controls.Add(this.picDateTime, 4, 0);
            this.tpnl005.Name = "tpnl005";
            // 
            // Lbl001
            // 
            resources.ApplyResources(this.Lbl001, "Lbl001");
            this.Lbl001.BackColor = System.Drawing.Color.Transparent;
            this.Lbl001.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Lbl001.Name = "Lbl001";
            // 
            // lblStopBit
            // 
            resources.ApplyResources(this.lblStopBit, "lblStopBit");
            this.lblStopBit.BackColor = System.Drawing.Color.Transparent;
            this.lblStopBit.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblStopBit.Name = "lblStopBit";
            // 
            // picDateTime
            // 
            resources.ApplyResources(this.picDateTime, "picDateTime");
            this.picDateTime.Name = "picDateTime";
            this.picDateTime.TabStop = false;
            // 
            // tpnl020
            // 
            resources.ApplyResources(this.tpnl020, "tpnl020");
            this.tpnl020.BackColor = System.Drawing.Color.Gainsboro;
            this.tpnl020.Controls.Add(this.label9, 0, 0);
            this.tpnl020.Name = "tpnl020";
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label9.Name = "label9";
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.BackColor = System.Drawing.Color.White;
            this.tableLayoutPanel1.Controls.Add(this.label26, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.label25, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.label18, 4, 0);
            this.tableLayoutPanel1.Controls.Add(this.panel38, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.panel37, 6, 5);
            this.tableLayoutPanel1.Controls.Add(this.panel36, 6, 4);
            this.tableLayoutPanel1.Controls.Add(this.panel35, 6, 3);
            this.tableLayoutPanel1.Controls.Add(this.panel34, 6, 1);
            this.tableLayoutPanel1.Controls.Add(this.panel33, 5, 5);
            this.tableLayoutPanel1.Controls.Add(this.panel32, 4, 5);
            this.tableLayoutPanel1.Controls.Add(this.panel31, 3, 5);
            this.tableLayoutPanel1.Controls.Add(this.panel30, 1, 5);
            this.tableLayoutPanel1.Controls.Add(this.panel29, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.panel28, 5, 4);
            this.tableLayoutPanel1.Controls.Add(this.panel27, 4, 4);
            this.tableLayoutPanel1.Controls.Add(this.panel26, 3, 4);
            this.tableLayoutPanel1.Controls.Add(this.panel25, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.panel24, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.panel23, 5, 3);
            this.tableLayoutPanel1.Controls.Add(this.panel22, 4, 3);
            this.tableLayoutPanel1.Controls.Add(this.panel21, 3, 3);
            this.tableLayoutPanel1.Controls.Add(this.panel20, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.panel19, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.panel18, 5, 2);
            this.tableLayoutPanel1.Controls.Add(this.panel17, 4, 2);
            this.tableLayoutPanel1.Controls.Add(this.panel16, 5, 1);
            this.tableLayoutPanel1.Controls.Add(this.panel15, 4, 1);
            this.tableLayoutPanel1.Controls.Add(this.panel14, 3, 1);
            this.tableLayoutPanel1.Controls.Add(this.panel13, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.panel12, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.label19, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.panel8, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.panel9, 3, 2);
            this.tableLayoutPanel1.Controls.Add(this.panel10, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.panel11, 6, 2);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // label26
            // 
            resources.ApplyResources(this.label26, "label26");
            this.label26.BackColor = System.Drawing.Color.Gray;
            this.label26.ForeColor = System.Drawing.Color.White;
            this.label26.Name = "label26";
            // 
            // label25
            // 
            resources.ApplyResources(this.label25, "label25");
            this.label25.BackColor = System.Drawing.Color.Gray;
            this.label25.ForeColor = System.Drawing.Color.White;
            this.label25.Name = "label25";
            // 
            // label18
            // 
            resources.ApplyResources(this.label18, "label18");
            this.label18.BackColor = System.Drawing.Color.Gray;
            this.tableLayoutPanel1.SetColumnSpan(this.label18, 3);
            this.label18.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label18.Name = "label18";
            // 
            // panel38
            // 
            this.panel38.BackColor = System.Drawing.Color.DimGray;
            resources.ApplyResources(this.panel38, "panel38");
            this.panel38.Name = "panel38";
            this.tableLayoutPanel1.SetRowSpan(this.panel38, 7);
            // 
            // panel37
            // 
            this.panel37.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel37.Controls.Add(this.picFlowControl);
            resources.ApplyResources(this.panel37, "panel37");
            this.panel37.Name = "panel37";
            // 
            // picFlowControl
            // 
            resources.ApplyResources(this.picFlowControl, "picFlowControl");
            this.picFlowControl.Name = "picFlowControl";
            this.picFlowControl.TabStop = false;
            // 
            // panel36
            // 
            this.panel36.BackColor = System.Drawing.Color.White;
            this.panel36.Controls.Add(this.picStopBit);
            resources.ApplyResources(this.panel36, "panel36");
            this.panel36.Name = "panel36";
            // 
            // picStopBit
            // 
            resources.ApplyResources(this.picStopBit, "picStopBit");
            this.picStopBit.Name = "picStopBit";
            this.picStopBit.TabStop = false;
            // 
            // panel35
            // 
            this.panel35.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel35.Controls.Add(this.picDataLength);
            resources.ApplyResources(this.panel35, "panel35");
            this.panel35.Name = "panel35";
            // 
            // picDataLength
            // 
            resources.ApplyResources(this.picDataLength, "picDataLength");
            this.picDataLength.Name = "picDataLength";
            this.picDataLength.TabStop = false;
            // 
            // panel34
            // 
            this.panel34.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel34.Controls.Add(this.picBaudRate);
            resources.ApplyResources(this.panel34, "panel34");
            this.panel34.Name = "panel34";
            // 
            // picBaudRate
            // 
            resources.ApplyResources(this.picBaudRate, "picBaudRate");
            this.picBaudRate.Name = "picBaudRate";
            this.picBaudRate.TabStop = false;
            // 
            // panel33
            // 
            this.panel33.BackColor = System.Drawing.Color.WhiteSmoke;
            resources.ApplyResources(this.panel33, "panel33");
            this.panel33.Name = "panel33";
            // 
            // panel32
            // 
            this.panel32.BackColor = System.Drawing.Color.WhiteSmoke;
            resources.ApplyResources(this.panel32, "panel32");
            this.panel32.Name = "panel32";
            // 
            // panel31
            // 
            this.panel31.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel31.Controls.Add(this.cmbFlowcontrol2);
            resources.ApplyResources(this.panel31, "panel31");
            this.panel31.Name = "panel31";
            // 
            // cmbFlowcontrol2
            // 
            resources.ApplyResources(this.cmbFlowcontrol2, "cmbFlowcontrol2");
            this.cmbFlowcontrol2.BorderColor = System.Drawing.Color.Black;
            this.cmbFlowcontrol2.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.cmbFlowcontrol2.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbFlowcontrol2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFlowcontrol2.FormattingEnabled = true;
            this.cmbFlowcontrol2.Name = "cmbFlowcontrol2";
            // 
            // panel30
            // 
            this.panel30.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel30.Controls.Add(this.cmbFlowcontrol1);
            resources.ApplyResources(this.panel30, "panel30");
            this.panel30.Name = "panel30";
            // 
            // cmbFlowcontrol1
            // 
            resources.ApplyResources(this.cmbFlowcontrol1, "cmbFlowcontrol1");
            this.cmbFlowcontrol1.BorderColor = System.Drawing.Color.Black;
            this.cmbFlowcontrol1.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.cmbFlowcontrol1.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbFlowcontrol1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFlowcontrol1.FormattingEnabled = true;
            this.cmbFlowcontrol1.Name = "cmbFlowcontrol1";
            // 
            // panel29
            // 
            this.panel29.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel29.Controls.Add(this.label24);
            resources.ApplyResources(this.panel29, "panel29");
            this.panel29.Name = "panel29";
            // 
            // label24
            // 
            resources.ApplyResources(this.label24, "label24");
            this.label24.BackColor = System.Drawing.Color.Transparent;
            this.label24.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label24.Name = "label24";
            // 
            // panel28
            // 
            resources.ApplyResources(this.panel28, "panel28");
            this.panel28.Name = "panel28";
            // 
            // panel27
            // 
            resources.ApplyResources(this.panel27, "panel27");
            this.panel27.Name = "panel27";
            // 
            // panel26
            // 
            this.panel26.Controls.Add(this.cmbStopbit2);
            resources.ApplyResources(this.panel26, "panel26");
            this.panel26.Name = "panel26";
            // 
            // cmbStopbit2
            // 
            resources.ApplyResources(this.cmbStopbit2, "cmbStopbit2");
            this.cmbStopbit2.BorderColor = System.Drawing.Color.Black;
            this.cmbStopbit2.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.cmbStopbit2.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbStopbit2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbStopbit2.FormattingEnabled = true;
            this.cmbStopbit2.Name = "cmbStopbit2";
            // 
            // panel25
            // 
            this.panel25.Controls.Add(this.cmbStopbit1);
            resources.ApplyResources(this.panel25, "panel25");
            this.panel25.Name = "panel25";
            // 
            // cmbStopbit1
            // 
            resources.ApplyResources(this.cmbStopbit1, "cmbStopbit1");
            this.cmbStopbit1.BorderColor = System.Drawing.Color.Black;
            this.cmbStopbit1.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.cmbStopbit1.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbStopbit1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbStopbit1.FormattingEnabled = true;
            this.cmbStopbit1.Name = "cmbStopbit1";
            // 
            // panel24
            // 
            this.panel24.Controls.Add(this.label23);
            resources.ApplyResources(this.panel24, "panel24");
            this.panel24.Name = "panel24";
            // 
            // label23
            // 
            resources.ApplyResources(this.label23, "label23");
            this.label23.BackColor = System.Drawing.Color.Transparent;
            this.label23.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label23.Name = "label23";
            // 
            // panel23
            // 
            this.panel23.BackColor = System.Drawing.Color.WhiteSmoke;
            resources.ApplyResources(this.panel23, "panel23");
            this.panel23.Name = "panel23";
            // 
            // panel22
            // 
            this.panel22.BackColor = System.Drawing.Color.WhiteSmoke;
            resources.ApplyResources(this.panel22, "panel22");
            this.panel22.Name = "panel22";
            // 
            // panel21
            // 
            this.panel21.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel21.Controls.Add(this.cmbDatalength2);
            resources.ApplyResources(this.panel21, "panel21");
            this.panel21.Name = "panel21";
            // 
            // cmbDatalength2
            // 
            resources.ApplyResources(this.cmbDatalength2, "cmbDatalength2");
            this.cmbDatalength2.BorderColor = System.Drawing.Color.Black;
            this.cmbDatalength2.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.cmbDatalength2.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbDatalength2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDatalength2.FormattingEnabled = true;
            this.cmbDatalength2.Name = "cmbDatalength2";
            // 
            // panel20
            // 
            this.panel20.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel20.Controls.Add(this.cmbDatalength1);
            resources.ApplyResources(this.panel20, "panel20");
            this.panel20.Name = "panel20";
            // 
            // cmbDatalength1
            // 
            resources.ApplyResources(this.cmbDatalength1, "cmbDatalength1");
            this.cmbDatalength1.BorderColor = System.Drawing.Color.Black;
            this.cmbDatalength1.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.cmbDatalength1.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbDatalength1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDatalength1.FormattingEnabled = true;
            this.cmbDatalength1.Name = "cmbDatalength1";
            // 
            // panel19
            // 
            this.panel19.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel19.Controls.Add(this.label22);
            resources.ApplyResources(this.panel19, "panel19");
            this.panel19.Name = "panel19";
            // 
            // label22
            // 
            resources.ApplyResources(this.label22, "label22");
            this.label22.BackColor = System.Drawing.Color.Transparent;
            this.label22.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label22.Name = "label22";
            // 
            // panel18
            // 
            resources.ApplyResources(this.panel18, "panel18");
            this.panel18.Name = "panel18";
            // 
            // panel17
            // 
            resources.ApplyResources(this.panel17, "panel17");
            this.panel17.Name = "panel17";
            // 
            // panel16
            // 
            this.panel16.BackColor = System.Drawing.Color.WhiteSmoke;
            resources.ApplyResources(this.panel16, "panel16");
            this.panel16.Name = "panel16";
            // 
            // panel15
            // 
            this.panel15.BackColor = System.Drawing.Color.WhiteSmoke;
            resources.ApplyResources(this.panel15, "panel15");
            this.panel15.Name = "panel15";
            // 
            // panel14
            // 
            this.panel14.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel14.Controls.Add(this.cmbBaudrate2);
            resources.ApplyResources(this.panel14, "panel14");
            this.panel14.Name = "panel14";
            // 
            // cmbBaudrate2
            // 
            resources.ApplyResources(this.cmbBaudrate2, "cmbBaudrate2");
            this.cmbBaudrate2.BorderColor = System.Drawing.Color.Black;
            this.cmbBaudrate2.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.cmbBaudrate2.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbBaudrate2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBaudrate2.FormattingEnabled = true;
            this.cmbBaudrate2.Name = "cmbBaudrate2";
            // 
            // panel13
            // 
            this.panel13.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel13.Controls.Add(this.cmbBaudrate1);
            resources.ApplyResources(this.panel13, "panel13");
            this.panel13.Name = "panel13";
            // 
            // cmbBaudrate1
            // 
            resources.ApplyResources(this.cmbBaudrate1, "cmbBaudrate1");
            this.cmbBaudrate1.BorderColor = System.Drawing.Color.Black;
            this.cmbBaudrate1.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.cmbBaudrate1.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbBaudrate1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBaudrate1.FormattingEnabled = true;
            this.cmbBaudrate1.Name = "cmbBaudrate1";
            // 
            // panel12
            // 
            this.panel12.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel12.Controls.Add(this.label20);
            resources.ApplyResources(this.panel12, "panel12");
            this.panel12.Name = "panel12";
            // 
            // label20
            // 
            resources.ApplyResources(this.label20, "label20");
            this.label20.BackColor = System.Drawing.Color.Transparent;
            this.label20.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label20.Name = "label20";
            // 
            // label19
            // 
            resources.ApplyResources(this.label19, "label19");
            this.label19.BackColor = System.Drawing.Color.Gray;
            this.label19.ForeColor = System.Drawing.Color.White;
            this.label19.Name = "label19";
            // 
            // panel8
            // 
            this.panel8.Controls.Add(this.cmbParity1);
            resources.ApplyResources(this.panel8, "panel8");
            this.panel8.Name = "panel8";
            // 
            // cmbParity1
            // 
            resources.ApplyResources(this.cmbParity1, "cmbParity1");
            this.cmbParity1.BorderColor = System.Drawing.Color.Black;
            this.cmbParity1.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.cmbParity1.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbParity1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbParity1.FormattingEnabled = true;
            this.cmbParity1.Name = "cmbParity1";
            // 
            // panel9
            // 
            this.panel9.Controls.Add(this.cmbParity2);
            resources.ApplyResources(this.panel9, "panel9");
            this.panel9.Name = "panel9";
            // 
            // cmbParity2
            // 
            resources.ApplyResources(this.cmbParity2, "cmbParity2");
            this.cmbParity2.BorderColor = System.Drawing.Color.Black;
            this.cmbParity2.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.cmbParity2.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbParity2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbParity2.FormattingEnabled = true;
            this.cmbParity2.Name = "cmbParity2";
            // 
            // panel10
            // 
            this.panel10.Controls.Add(this.label21);
            resources.ApplyResources(this.panel10, "panel10");
            this.panel10.Name = "panel10";
            // 
            // label21
            // 
            resources.ApplyResources(this.label21, "label21");
            this.label21.BackColor = System.Drawing.Color.Transparent;
            this.label21.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label21.Name = "label21";
            // 
            // panel11
            // 
            this.panel11.BackColor = System.Drawing.Color.White;
            this.panel11.Controls.Add(this.picParity);
            resources.ApplyResources(this.panel11, "panel11");
            this.panel11.Name = "panel11";
            // 
            // picParity
            // 
            resources.ApplyResources(this.picParity, "picParity");
            this.picParity.Name = "picParity";
            this.picParity.TabStop = false;
            // 
            // tpnl030
            // 
            resources.ApplyResources(this.tpnl030, "tpnl030");
            this.tpnl030.BackColor = System.Drawing.Color.Gainsboro;
            this.tpnl030.Controls.Add(this.label13, 0, 0);
            this.tpnl030.Name = "tpnl030";
            // 
            // label13
            // 
            resources.ApplyResources(this.label13, "label13");
            this.label13.BackColor = System.Drawing.Color.Transparent;
            this.label13.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label13.Name = "label13";
            // 
            // tpnl031
            // 
            this.tpnl031.BackColor = System.Drawing.Color.Gray;
            resources.ApplyResources(this.tpnl031, "tpnl031");
            this.tpnl031.Controls.Add(this.label12, 0, 0);
            this.tpnl031.Name = "tpnl031";
            // 
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.BackColor = System.Drawing.Color.Transparent;
            this.label12.ForeColor = System.Drawing.Color.White;
            this.label12.Name = "label12";
            // 
            // tpnl032
            // 
            resources.ApplyResources(this.tpnl032, "tpnl032");
            this.tpnl032.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tpnl032.Controls.Add(this.txtSysNum, 1, 0);
            this.tpnl032.Controls.Add(this.lblSysNum, 0, 0);
            this.tpnl032.Name = "tpnl032";
            // 
            // txtSysNum
            // 
            resources.ApplyResources(this.txtSysNum, "txtSysNum");
            this.txtSysNum.BackColor = System.Drawing.Color.White;
            this.txtSysNum.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSysNum.InputRestriction = IXDETEC.CustomControl.InputRestrictionTextBox.InputRestrictionEnum.NumberOnly;
            this.txtSysNum.Name = "txtSysNum";
            // 
            // lblSysNum
            // 
            resources.ApplyResources(this.lblSysNum, "lblSysNum");
            this.lblSysNum.BackColor = System.Drawing.Color.Transparent;
            this.lblSysNum.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblSysNum.Name = "lblSysNum";
            // 
            // tpnl033
            // 
            resources.ApplyResources(this.tpnl033, "tpnl033");
            this.tpnl033.BackColor = System.Drawing.Color.White;
            this.tpnl033.Controls.Add(this.txtStaNum, 1, 0);
            this.tpnl033.Controls.Add(this.lblStaNum, 0, 0);
            this.tpnl033.Name = "tpnl033";
            // 
            // txtStaNum
            // 
            resources.ApplyResources(this.txtStaNum, "txtStaNum");
            this.txtStaNum.BackColor = System.Drawing.Color.White;
            this.txtStaNum.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtStaNum.InputRestriction = IXDETEC.CustomControl.InputRestrictionTextBox.InputRestrictionEnum.NumberOnly;
            this.txtStaNum.Name = "txtStaNum";
            // 
            // lblStaNum
            // 
            resources.ApplyResources(this.lblStaNum, "lblStaNum");
            this.lblStaNum.BackColor = System.Drawing.Color.Transparent;
            this.lblStaNum.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblStaNum.Name = "lblStaNum";
            // 
            // tpnl034
            // 
            resources.ApplyResources(this.tpnl034, "tpnl034");
            this.tpnl034.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tpnl034.Controls.Add(this.txtSysType, 1, 0);
            this.tpnl034.Controls.Add(this.lblSysType, 0, 0);
            this.tpnl034.Name = "tpnl034";
            // 
            // txtSysType
            // 
            resources.ApplyResources(this.txtSysType, "txtSysType");
            this.txtSysType.BackColor = System.Drawing.Color.White;
            this.txtSysType.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSysType.InputRestriction = IXDETEC.CustomControl.InputRestrictionTextBox.InputRestrictionEnum.NumberOnly;
            this.txtSysType.Name = "txtSysType";
            // 
            // lblSysType
            // 
            resources.ApplyResources(this.lblSysType, "lblSysType");
            this.lblSysType.BackColor = System.Drawing.Color.Transparent;
            this.lblSysType.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblSysType.Name = "lblSysType";
            // 
            // tpnl035
            // 
            resources.ApplyResources(this.tpnl035, "tpnl035");
            this.tpnl035.BackColor = System.Drawing.Color.White;
            this.tpnl035.Controls.Add(this.lblSysName, 0, 0);
            this.tpnl035.Controls.Add(this.txtSysName, 1, 0);
            this.tpnl035.Name = "tpnl035";
            // 
            // txtStaName
            // 
            resources.ApplyResources(this.txtStaName, "txtStaName");
            this.txtStaName.BackColor = System.Drawing.Color.White;
            this.txtStaName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtStaName.InputRestriction = IXDETEC.CustomControl.InputRestrictionTextBox.InputRestrictionEnum.Alphabet_Number;
            this.txtStaName.Name = "txtStaName";
            // 
            // lblSysName
            // 
            resources.ApplyResources(this.lblSysName, "lblSysName");
            this.lblSysName.BackColor = System.Drawing.Color.Transparent;
            this.lblSysName.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblSysName.Name = "lblSysName";
            // 
            // tpnl036
            // 
            resources.ApplyResources(this.tpnl036, "tpnl036");
            this.tpnl036.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tpnl036.Controls.Add(this.lblStaName, 0, 0);
            this.tpnl036.Controls.Add(this.txtStaName, 1, 0);
            this.tpnl036.Name = "tpnl036";
            // 
            // txtSysName
            // 
            resources.ApplyResources(this.txtSysName, "txtSysName");
            this.txtSysName.BackColor = System.Drawing.Color.White;
            this.txtSysName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSysName.InputRestriction = IXDETEC.CustomControl.InputRestrictionTextBox.InputRestrictionEnum.Alphabet_Number;
            this.txtSysName.Name = "txtSysName";
            // 
            // lblStaName
            // 
            resources.ApplyResources(this.lblStaName, "lblStaName");
            this.lblStaName.BackColor = System.Drawing.Color.Transparent;
            this.lblStaName.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblStaName.Name = "lblStaName";
            // 
            // tpnl037
            // 
            resources.ApplyResources(this.tpnl037, "tpnl037");
            this.tpnl037.BackColor = System.Drawing.Color.White;
            this.tpnl037.Controls.Add(this.cmbPIM, 1, 0);
            this.tpnl037.Controls.Add(this.lblPIM, 0, 0);
            this.tpnl037.Name = "tpnl037";
            // 
            // cmbPIM
            // 
            resources.ApplyResources(this.cmbPIM, "cmbPIM");
            this.cmbPIM.BorderColor = System.Drawing.Color.Black;
            this.cmbPIM.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.cmbPIM.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbPIM.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPIM.FormattingEnabled = true;
            this.cmbPIM.Name = "cmbPIM";
            // 
            // lblPIM
            // 
            resources.ApplyResources(this.lblPIM, "lblPIM");
            this.lblPIM.BackColor = System.Drawing.Color.Transparent;
            this.lblPIM.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblPIM.Name = "lblPIM";
            // 
            // Form_TPCCommunication
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.fpnl001);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Form_TPCCommunication";
            this.Load += new System.EventHandler(this.Form_TPCCommunication_Load);
            this.Shown += new System.EventHandler(this.Form_TPCCommunication_Shown);
            this.VisibleChanged += new System.EventHandler(this.Form_TPCCommunication_VisibleChanged);
            this.fpnl001.ResumeLayout(false);
            this.tpnl001.ResumeLayout(false);
            this.tpnl001.PerformLayout();
            this.tpnl002.ResumeLayout(false);
            this.tpnl002.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picProtcol)).EndInit();
            this.tpnl003.ResumeLayout(false);
            this.tpnl003.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picRoute)).EndInit();
            this.tpnl004.ResumeLayout(false);
            this.tpnl004.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picInputBarcode)).EndInit();
            this.tpnl005.ResumeLayout(false);
            this.tpnl005.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picDateTime)).EndInit();
            this.tpnl020.ResumeLayout(false);
            this.tpnl020.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.panel37.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picFlowControl)).EndInit();
            this.panel36.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picStopBit)).EndInit();
            this.panel35.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picDataLength)).EndInit();
            this.panel34.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picBaudRate)).EndInit();
            this.panel31.ResumeLayout(false);
            this.panel30.ResumeLayout(false);
            this.panel29.ResumeLayout(false);
            this.panel29.PerformLayout();
            this.panel26.ResumeLayout(false);
            this.panel25.ResumeLayout(false);
            this.panel24.ResumeLayout(false);
            this.panel24.PerformLayout();
            this.panel21.ResumeLayout(false);
            this.panel20.ResumeLayout(false);
            this.panel19.ResumeLayout(false);
            this.panel19.PerformLayout();
            this.panel14.ResumeLayout(false);
            this.panel13.ResumeLayout(false);
            this.panel12.ResumeLayout(false);
            this.panel12.PerformLayout();
            this.panel8.ResumeLayout(false);
            this.panel9.ResumeLayout(false);
            this.panel10.ResumeLayout(false);
            this.panel10.PerformLayout();
            this.panel11.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picParity)).EndInit();
            this.tpnl030.ResumeLayout(false);
            this.tpnl030.PerformLayout();
            this.tpnl031.ResumeLayout(false);
            this.tpnl031.PerformLayout();
            this.tpnl032.ResumeLayout(false);
            this.tpnl032.PerformLayout();
            this.tpnl033.ResumeLayout(false);
            this.tpnl033.PerformLayout();
            this.tpnl034.ResumeLayout(false);
            this.tpnl034.PerformLayout();
            this.tpnl035.ResumeLayout(false);
            this.tpnl035.PerformLayout();
            this.tpnl036.ResumeLayout(false);
            this.tpnl036.PerformLayout();
            this.tpnl037.ResumeLayout(false);
            this.tpnl037.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private IXDETEC.CustomControl.VerticalFlowLayoutPanel.VerticalFlowLayoutPanel fpnl001;
        private System.Windows.Forms.TableLayoutPanel tpnl001;
        private System.Windows.Forms.Label lblDataOutputFormat;
        private System.Windows.Forms.TableLayoutPanel tpnl002;
        private System.Windows.Forms.Label lblBaudrate;
        private System.Windows.Forms.PictureBox picProtcol;
        private System.Windows.Forms.TableLayoutPanel tpnl003;
        private System.Windows.Forms.Label lblParity;
        private System.Windows.Forms.PictureBox picRoute;
        private System.Windows.Forms.TableLayoutPanel tpnl004;
        private System.Windows.Forms.Label lblDataLength;
        private System.Windows.Forms.PictureBox picInputBarcode;
        private System.Windows.Forms.TableLayoutPanel tpnl005;
        private System.Windows.Forms.PictureBox picDateTime;
        private IXDETEC.CustomControl.FlatComboBox cmbProtocol;
        private IXDETEC.CustomControl.FlatComboBox cmbRoute;
        private IXDETEC.CustomControl.FlatComboBox cmbBarcode;
        private System.Windows.Forms.Label Lbl001;
        private System.Windows.Forms.Label lblStopBit;
        private System.Windows.Forms.TableLayoutPanel tpnl020;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TableLayoutPanel tpnl030;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TableLayoutPanel tpnl031;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TableLayoutPanel tpnl032;
        private System.Windows.Forms.Label lblSysNum;
        private System.Windows.Forms.TableLayoutPanel tpnl033;
        private System.Windows.Forms.Label lblStaNum;
        private System.Windows.Forms.TableLayoutPanel tpnl037;
        private IXDETEC.CustomControl.FlatComboBox cmbPIM;
        private System.Windows.Forms.Label lblPIM;
        private System.Windows.Forms.Timer Timer001;
        private System.Windows.Forms.TableLayoutPanel tpnl034;
        private System.Windows.Forms.Label lblSysType;
        private System.Windows.Forms.TableLayoutPanel tpnl035;
        private System.Windows.Forms.Label lblSysName;
        private System.Windows.Forms.TableLayoutPanel tpnl036;
        private System.Windows.Forms.Label lblStaName;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Panel panel38;
        private System.Windows.Forms.Panel panel37;
        private System.Windows.Forms.PictureBox picFlowControl;
        private System.Windows.Forms.Panel panel36;
        private System.Windows.Forms.PictureBox picStopBit;
        private System.Windows.Forms.Panel panel35;
        private System.Windows.Forms.PictureBox picDataLength;
        private System.Windows.Forms.Panel panel34;
        private System.Windows.Forms.PictureBox picBaudRate;
        private System.Windows.Forms.Panel panel33;
        private System.Windows.Forms.Panel panel32;
        private System.Windows.Forms.Panel panel31;
        private IXDETEC.CustomControl.FlatComboBox cmbFlowcontrol2;
        private System.Windows.Forms.Panel panel30;
        private IXDETEC.CustomControl.FlatComboBox cmbFlowcontrol1;
        private System.Windows.Forms.Panel panel29;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Panel panel28;
        private System.Windows.Forms.Panel panel27;
        private System.Windows.Forms.Panel panel26;
        private IXDETEC.CustomControl.FlatComboBox cmbStopbit2;
        private System.Windows.Forms.Panel panel25;
        private IXDETEC.CustomControl.FlatComboBox cmbStopbit1;
        private System.Windows.Forms.Panel panel24;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Panel panel23;
        private System.Windows.Forms.Panel panel22;
        private System.Windows.Forms.Panel panel21;
        private IXDETEC.CustomControl.FlatComboBox cmbDatalength2;
        private System.Windows.Forms.Panel panel20;
        private IXDETEC.CustomControl.FlatComboBox cmbDatalength1;
        private System.Windows.Forms.Panel panel19;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Panel panel18;
        private System.Windows.Forms.Panel panel17;
        private System.Windows.Forms.Panel panel16;
        private System.Windows.Forms.Panel panel15;
        private System.Windows.Forms.Panel panel14;
        private IXDETEC.CustomControl.FlatComboBox cmbBaudrate2;
        private System.Windows.Forms.Panel panel13;
        private IXDETEC.CustomControl.FlatComboBox cmbBaudrate1;
        private System.Windows.Forms.Panel panel12;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Panel panel8;
        private IXDETEC.CustomControl.FlatComboBox cmbParity1;
        private System.Windows.Forms.Panel panel9;
        private IXDETEC.CustomControl.FlatComboBox cmbParity2;
        private System.Windows.Forms.Panel panel10;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Panel panel11;
        private System.Windows.Forms.PictureBox picParity;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.ToolTip ToolTip;
        private IXDETEC.CustomControl.InputRestrictionTextBox txtSysNum;
        private IXDETEC.CustomControl.InputRestrictionTextBox txtStaNum;
        private IXDETEC.CustomControl.InputRestrictionTextBox txtSysType;
        private IXDETEC.CustomControl.InputRestrictionTextBox txtStaName;
        private IXDETEC.CustomControl.InputRestrictionTextBox txtSysName;
    }
}
