namespace IXDETEC
{
    partial class DpForm_Communication
    {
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

        #region Windows Form デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            // コンポネント
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DpForm_Communication));
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            
            // 外の
            this.fpnl001 = new IXDETEC.CustomControl.VerticalFlowLayoutPanel.VerticalFlowLayoutPanel();

            // tpnl001
            this.tpnl001 = new System.Windows.Forms.TableLayoutPanel();
            this.lblDataOutputFormat = new System.Windows.Forms.Label();
            this.cmbDataOutputFormat = new IXDETEC.CustomControl.FlatComboBox();
            this.picDataOutputFormat = new System.Windows.Forms.PictureBox();


            this.tpnl009 = new System.Windows.Forms.TableLayoutPanel();
            this.cmbMode = new IXDETEC.CustomControl.FlatComboBox();
            this.lblMode = new System.Windows.Forms.Label();
            this.picMode = new System.Windows.Forms.PictureBox();

            this.tpnl036 = new System.Windows.Forms.TableLayoutPanel();
            this.label11 = new System.Windows.Forms.Label();
            
            // tpnl002
            this.tpnl002 = new System.Windows.Forms.TableLayoutPanel();
            this.lblBaudrate = new System.Windows.Forms.Label();
            this.cmbBaudrate = new IXDETEC.CustomControl.FlatComboBox();
            this.picBaudrate = new System.Windows.Forms.PictureBox();
            this.ulbl001 = new System.Windows.Forms.Label();

            // tpnl003
            this.tpnl003 = new System.Windows.Forms.TableLayoutPanel();
            this.lblParity = new System.Windows.Forms.Label();
            this.cmbParity = new IXDETEC.CustomControl.FlatComboBox();
            this.picParity = new System.Windows.Forms.PictureBox();

            // tpnl004
            this.tpnl004 = new System.Windows.Forms.TableLayoutPanel();
            this.lblDataLength = new System.Windows.Forms.Label();
            this.cmbDataLength = new IXDETEC.CustomControl.FlatComboBox();
            this.picDataLength = new System.Windows.Forms.PictureBox();

            // tpnl005
            this.tpnl005 = new System.Windows.Forms.TableLayoutPanel();
            this.lblStopBit = new System.Windows.Forms.Label();
            this.cmbStopBit = new IXDETEC.CustomControl.FlatComboBox();
            this.picStopBit = new System.Windows.Forms.PictureBox();

            // tpnl006
            this.tpnl006 = new System.Windows.Forms.TableLayoutPanel();
            this.lblRetry = new System.Windows.Forms.Label();
            this.chkRetry = new IXDETEC.CustomControl.ONOFFCheckBox.ONOFFCheckBox();
            this.picRetry = new System.Windows.Forms.PictureBox();

            // tpnl007
            this.tpnl007 = new System.Windows.Forms.TableLayoutPanel();
            this.lblBcc = new System.Windows.Forms.Label();
            this.chkBCC = new IXDETEC.CustomControl.ONOFFCheckBox.ONOFFCheckBox();
            this.picBCC = new System.Windows.Forms.PictureBox();

            // tpnl008
            this.tpnl008 = new System.Windows.Forms.TableLayoutPanel();
            this.lblFlowControl = new System.Windows.Forms.Label();
            this.chkFlowControl = new IXDETEC.CustomControl.ONOFFCheckBox.ONOFFCheckBox();
            this.picFlowControl = new System.Windows.Forms.PictureBox();

            this.tpnl035 = new System.Windows.Forms.TableLayoutPanel();
            this.label1 = new System.Windows.Forms.Label();

            this.tpnl010 = new System.Windows.Forms.TableLayoutPanel();
            this.lblIP = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.txtIP4 = new System.Windows.Forms.TextBox();
            this.txtIP3 = new System.Windows.Forms.TextBox();
            this.txtIP2 = new System.Windows.Forms.TextBox();
            this.txtIP1 = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();

            this.tpnl011 = new System.Windows.Forms.TableLayoutPanel();
            this.lblSubnetMask = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.txtSubnet4 = new System.Windows.Forms.TextBox();
            this.txtSubnet3 = new System.Windows.Forms.TextBox();
            this.txtSubnet2 = new System.Windows.Forms.TextBox();
            this.txtSubnet1 = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();

            this.tpnl012 = new System.Windows.Forms.TableLayoutPanel();
            this.lblDefaultGateway = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.txtGateway4 = new System.Windows.Forms.TextBox();
            this.txtGateway3 = new System.Windows.Forms.TextBox();
            this.txtGateway2 = new System.Windows.Forms.TextBox();
            this.txtGateway1 = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();

            this.tpnl013 = new System.Windows.Forms.TableLayoutPanel();
            this.txtPort = new IXDETEC.CustomControl.InputRestrictionTextBox(this.components);
            this.lblPortNumber = new System.Windows.Forms.Label();

            this.tpnl014 = new System.Windows.Forms.TableLayoutPanel();
            this.lblRemoteIP = new System.Windows.Forms.Label();
            this.Panel001 = new System.Windows.Forms.Panel();
            this.txtRemoteIP4 = new System.Windows.Forms.TextBox();
            this.txtRemoteIP3 = new System.Windows.Forms.TextBox();
            this.txtRemoteIP2 = new System.Windows.Forms.TextBox();
            this.txtRemoteIP1 = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();

            this.tpnl015 = new System.Windows.Forms.TableLayoutPanel();
            this.txtRemotePort = new IXDETEC.CustomControl.InputRestrictionTextBox(this.components);
            this.lblRemotePort = new System.Windows.Forms.Label();

            this.tpnl031 = new System.Windows.Forms.TableLayoutPanel();
            this.label12 = new System.Windows.Forms.Label();
            this.tpnl032 = new System.Windows.Forms.TableLayoutPanel();
            this.txtSysNum = new IXDETEC.CustomControl.InputRestrictionTextBox(this.components);
            this.lblSysNum = new System.Windows.Forms.Label();
            this.tpnl033 = new System.Windows.Forms.TableLayoutPanel();
            this.txtStaNum = new IXDETEC.CustomControl.InputRestrictionTextBox(this.components);
            this.lblStaNum = new System.Windows.Forms.Label();
            
            // 外の
            this.fpnl001.SuspendLayout();
            
            // tpnl001
            this.tpnl001.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picDataOutputFormat)).BeginInit();

            this.tpnl009.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picMode)).BeginInit();

            this.tpnl036.SuspendLayout();
            
            // tpnl002
            this.tpnl002.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBaudrate)).BeginInit();
            
            // tpnl003
            this.tpnl003.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picParity)).BeginInit();
            
            // tpnl004
            this.tpnl004.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picDataLength)).BeginInit();
            
            // tpnl005
            this.tpnl005.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picStopBit)).BeginInit();

            // tpnl006
            this.tpnl006.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picRetry)).BeginInit();
            
            // tpnl007
            this.tpnl007.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBCC)).BeginInit();
            
            // tpnl008
            this.tpnl008.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picFlowControl)).BeginInit();

            this.tpnl035.SuspendLayout();

            this.tpnl010.SuspendLayout();
            this.panel1.SuspendLayout();

            this.tpnl011.SuspendLayout();
            this.panel2.SuspendLayout();

            this.tpnl012.SuspendLayout();
            this.panel3.SuspendLayout();

            this.tpnl013.SuspendLayout();

            this.tpnl014.SuspendLayout();
            this.Panel001.SuspendLayout();

            this.tpnl015.SuspendLayout();

            this.tpnl031.SuspendLayout();

            this.tpnl032.SuspendLayout();

            this.tpnl033.SuspendLayout();

            // 外の
            this.SuspendLayout();

            resources.ApplyResources(this.fpnl001, "fpnl001");
            
            this.fpnl001.Controls.Add(this.tpnl001);
            this.fpnl001.Controls.Add(this.tpnl009);
            this.fpnl001.Controls.Add(this.tpnl036);
            this.fpnl001.Controls.Add(this.tpnl002);
            this.fpnl001.Controls.Add(this.tpnl003);
            this.fpnl001.Controls.Add(this.tpnl004);
            this.fpnl001.Controls.Add(this.tpnl005);
            this.fpnl001.Controls.Add(this.tpnl006);
            this.fpnl001.Controls.Add(this.tpnl007);
            this.fpnl001.Controls.Add(this.tpnl008);
            this.fpnl001.Controls.Add(this.tpnl035);
            this.fpnl001.Controls.Add(this.tpnl010);
            this.fpnl001.Controls.Add(this.tpnl011);
            this.fpnl001.Controls.Add(this.tpnl012);
            this.fpnl001.Controls.Add(this.tpnl013);
            this.fpnl001.Controls.Add(this.tpnl014);
            this.fpnl001.Controls.Add(this.tpnl015);
            this.fpnl001.Controls.Add(this.tpnl031);
            this.fpnl001.Controls.Add(this.tpnl032);
            this.fpnl001.Controls.Add(this.tpnl033);
            this.fpnl001.Name = "fpnl001";  
            this.fpnl001.ResizeControl = this.tpnl001;
            this.fpnl001.Paint += new System.Windows.Forms.PaintEventHandler(this.fpnl001_Paint); 
            
            // tpnl001
            this.tpnl001.BackColor = System.Drawing.Color.WhiteSmoke;
            resources.ApplyResources(this.tpnl001, "tpnl001");
            this.tpnl001.Controls.Add(this.lblDataOutputFormat, 0, 0);
            this.tpnl001.Controls.Add(this.cmbDataOutputFormat, 1, 0);
            this.tpnl001.Controls.Add(this.picDataOutputFormat, 4, 0);
            this.tpnl001.Name = "tpnl001";

            resources.ApplyResources(this.lblDataOutputFormat, "lblDataOutputFormat");
            this.lblDataOutputFormat.BackColor = System.Drawing.Color.Transparent;
            this.lblDataOutputFormat.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblDataOutputFormat.Name = "lblDataOutputFormat";
            
            resources.ApplyResources(this.cmbDataOutputFormat, "cmbDataOutputFormat");
            
            this.cmbDataOutputFormat.BackColor = System.Drawing.Color.White;
            this.cmbDataOutputFormat.BorderColor = System.Drawing.Color.Black;
            this.cmbDataOutputFormat.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.cmbDataOutputFormat.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbDataOutputFormat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDataOutputFormat.FormattingEnabled = true;
            this.cmbDataOutputFormat.Name = "cmbDataOutputFormat";  
            this.cmbDataOutputFormat.SelectedIndexChanged += new System.EventHandler(this.cmbDataOutputFormat_SelectedIndexChanged);
            
            // picDataOutputFormat
            resources.ApplyResources(this.picDataOutputFormat, "picDataOutputFormat");
            
            this.picDataOutputFormat.Name = "picDataOutputFormat";
            this.picDataOutputFormat.TabStop = false;  
            
            // tpnl009
            resources.ApplyResources(this.tpnl009, "tpnl009");
            this.tpnl009.Controls.Add(this.cmbMode, 1, 0);
            this.tpnl009.Controls.Add(this.lblMode, 0, 0);
            this.tpnl009.Controls.Add(this.picMode, 4, 0);
            this.tpnl009.Name = "tpnl009";


            resources.ApplyResources(this.cmbMode, "cmbMode");

            this.cmbMode.BackColor = System.Drawing.Color.White;
            this.cmbMode.BorderColor = System.Drawing.Color.Black;
            this.cmbMode.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.cmbMode.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMode.FormattingEnabled = true;
            this.cmbMode.Name = "cmbMode";  
            this.cmbMode.SelectedIndexChanged += new System.EventHandler(this.cmbMode_SelectedIndexChanged);
            
            resources.ApplyResources(this.lblMode, "lblMode");
            this.lblMode.BackColor = System.Drawing.Color.Transparent;
            this.lblMode.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblMode.Name = "lblMode";  

            resources.ApplyResources(this.picMode, "picMode");
            this.picMode.Name = "picMode";
            this.picMode.TabStop = false; 

            // tpnl036
            this.tpnl036.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.tpnl036, "tpnl036");
            this.tpnl036.Controls.Add(this.label11, 0, 0);
            this.tpnl036.ForeColor = System.Drawing.Color.Black;
            this.tpnl036.Name = "tpnl036";

            resources.ApplyResources(this.label11, "label11");
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.ForeColor = System.Drawing.Color.Black;
            this.label11.Name = "label11";
            
            // tpnl002
            resources.ApplyResources(this.tpnl002, "tpnl002");
            this.tpnl002.Controls.Add(this.lblBaudrate, 0, 0);
            this.tpnl002.Controls.Add(this.cmbBaudrate, 1, 0);
            this.tpnl002.Controls.Add(this.picBaudrate, 4, 0);
            this.tpnl002.Controls.Add(this.ulbl001, 2, 0);
            this.tpnl002.Name = "tpnl002";  

            
            resources.ApplyResources(this.lblBaudrate, "lblBaudrate");
            this.lblBaudrate.BackColor = System.Drawing.Color.Transparent;
            this.lblBaudrate.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblBaudrate.Name = "lblBaudrate";  

            resources.ApplyResources(this.cmbBaudrate, "cmbBaudrate");
            
            this.cmbBaudrate.BackColor = System.Drawing.Color.White;
            this.cmbBaudrate.BorderColor = System.Drawing.Color.Black;
            this.cmbBaudrate.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.cmbBaudrate.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbBaudrate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBaudrate.FormattingEnabled = true;
            this.cmbBaudrate.Name = "cmbBaudrate";  
            
            
            resources.ApplyResources(this.picBaudrate, "picBaudrate");
            
            this.picBaudrate.Name = "picBaudrate";
            this.picBaudrate.TabStop = false;  
            resources.ApplyResources(this.ulbl001, "ulbl001");
            this.ulbl001.Name = "ulbl001"; 
            
            // tpnl003
            resources.ApplyResources(this.tpnl003, "tpnl003");
            
            this.tpnl003.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tpnl003.Controls.Add(this.lblParity, 0, 0);
            this.tpnl003.Controls.Add(this.cmbParity, 1, 0);
            this.tpnl003.Controls.Add(this.picParity, 4, 0);
            this.tpnl003.Name = "tpnl003"; 
            
            
            resources.ApplyResources(this.lblParity, "lblParity");
            this.lblParity.BackColor = System.Drawing.Color.Transparent;
            this.lblParity.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblParity.Name = "lblParity";
            resources.ApplyResources(this.cmbParity, "cmbParity");
            
            this.cmbParity.BackColor = System.Drawing.Color.White;
            this.cmbParity.BorderColor = System.Drawing.Color.Black;
            this.cmbParity.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.cmbParity.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbParity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbParity.FormattingEnabled = true;
            this.cmbParity.Name = "cmbParity";  
            
            resources.ApplyResources(this.picParity, "picParity");
            
            this.picParity.Name = "picParity";
            this.picParity.TabStop = false;  
            
            // tpnl004
            resources.ApplyResources(this.tpnl004, "tpnl004");
            this.tpnl004.Controls.Add(this.lblDataLength, 0, 0);
            this.tpnl004.Controls.Add(this.cmbDataLength, 1, 0);
            this.tpnl004.Controls.Add(this.picDataLength, 4, 0);
            this.tpnl004.Name = "tpnl004"; 
            
            resources.ApplyResources(this.lblDataLength, "lblDataLength");
            this.lblDataLength.BackColor = System.Drawing.Color.Transparent;
            this.lblDataLength.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblDataLength.Name = "lblDataLength";  
            resources.ApplyResources(this.cmbDataLength, "cmbDataLength");
            
            this.cmbDataLength.BackColor = System.Drawing.Color.White;
            this.cmbDataLength.BorderColor = System.Drawing.Color.Black;
            this.cmbDataLength.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.cmbDataLength.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbDataLength.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDataLength.FormattingEnabled = true;
            this.cmbDataLength.Name = "cmbDataLength";  
            
            
            resources.ApplyResources(this.picDataLength, "picDataLength");
            
            this.picDataLength.Name = "picDataLength";
            this.picDataLength.TabStop = false;  
            
            // tpnl005
            resources.ApplyResources(this.tpnl005, "tpnl005");
            
            this.tpnl005.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tpnl005.Controls.Add(this.lblStopBit, 0, 0);
            this.tpnl005.Controls.Add(this.cmbStopBit, 1, 0);
            this.tpnl005.Controls.Add(this.picStopBit, 4, 0);
            this.tpnl005.Name = "tpnl005"; 
            
            
            resources.ApplyResources(this.lblStopBit, "lblStopBit");
            this.lblStopBit.BackColor = System.Drawing.Color.Transparent;
            this.lblStopBit.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblStopBit.Name = "lblStopBit";  
            resources.ApplyResources(this.cmbStopBit, "cmbStopBit");
            
            this.cmbStopBit.BackColor = System.Drawing.Color.White;
            this.cmbStopBit.BorderColor = System.Drawing.Color.Black;
            this.cmbStopBit.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.cmbStopBit.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbStopBit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbStopBit.FormattingEnabled = true;
            this.cmbStopBit.Name = "cmbStopBit";  
            
            resources.ApplyResources(this.picStopBit, "picStopBit");
            
            this.picStopBit.Name = "picStopBit";
            this.picStopBit.TabStop = false;  
            
            // tpnl006
            resources.ApplyResources(this.tpnl006, "tpnl006");
            
            this.tpnl006.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tpnl006.Controls.Add(this.lblRetry, 0, 0);
            this.tpnl006.Controls.Add(this.chkRetry, 1, 0);
            this.tpnl006.Controls.Add(this.picRetry, 4, 0);
            this.tpnl006.Name = "tpnl006"; 
            
            resources.ApplyResources(this.lblRetry, "lblRetry");
            this.lblRetry.BackColor = System.Drawing.Color.Transparent;
            this.lblRetry.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblRetry.Name = "lblRetry";  
            resources.ApplyResources(this.chkRetry, "chkRetry");
            
            this.chkRetry.BackColor = System.Drawing.Color.Transparent;
            this.chkRetry.Name = "chkRetry";  
            
            resources.ApplyResources(this.picRetry, "picRetry");
            
            this.picRetry.Name = "picRetry";
            this.picRetry.TabStop = false;  
            
            // tpnl007
            resources.ApplyResources(this.tpnl007, "tpnl007");
            
            this.tpnl007.BackColor = System.Drawing.Color.White;
            this.tpnl007.Controls.Add(this.lblBcc, 0, 0);
            this.tpnl007.Controls.Add(this.chkBCC, 1, 0);
            this.tpnl007.Controls.Add(this.picBCC, 4, 0);
            this.tpnl007.Name = "tpnl007"; 
            
            resources.ApplyResources(this.lblBcc, "lblBcc");
            this.lblBcc.BackColor = System.Drawing.Color.Transparent;
            this.lblBcc.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblBcc.Name = "lblBcc";  
            resources.ApplyResources(this.chkBCC, "chkBCC");
            
            this.chkBCC.BackColor = System.Drawing.Color.Transparent;
            this.chkBCC.Name = "chkBCC"; 
            
            resources.ApplyResources(this.picBCC, "picBCC");
            
            this.picBCC.Name = "picBCC";
            this.picBCC.TabStop = false;  
            
            // tpnl008
            resources.ApplyResources(this.tpnl008, "tpnl008");
            this.tpnl008.Controls.Add(this.lblFlowControl, 0, 0);
            this.tpnl008.Controls.Add(this.chkFlowControl, 1, 0);
            this.tpnl008.Controls.Add(this.picFlowControl, 4, 0);
            this.tpnl008.Name = "tpnl008"; 
            
            
            resources.ApplyResources(this.lblFlowControl, "lblFlowControl");
            this.lblFlowControl.BackColor = System.Drawing.Color.Transparent;
            this.lblFlowControl.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblFlowControl.Name = "lblFlowControl";  
            resources.ApplyResources(this.chkFlowControl, "chkFlowControl");
            this.chkFlowControl.BackColor = System.Drawing.Color.Transparent;
            this.chkFlowControl.Name = "chkFlowControl";
            
            
            
            resources.ApplyResources(this.picFlowControl, "picFlowControl");
            this.picFlowControl.Name = "picFlowControl";
            this.picFlowControl.TabStop = false;  
            
            this.tpnl035.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.tpnl035, "tpnl035");
            this.tpnl035.Controls.Add(this.label1, 0, 0);
            this.tpnl035.ForeColor = System.Drawing.Color.Black;
            this.tpnl035.Name = "tpnl035";

            resources.ApplyResources(this.label1, "label1");
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Name = "label1";

            // tpnl010
            this.tpnl010.BackColor = System.Drawing.Color.WhiteSmoke;
            resources.ApplyResources(this.tpnl010, "tpnl010");
            this.tpnl010.Controls.Add(this.lblIP, 0, 0);
            this.tpnl010.Controls.Add(this.panel1, 1, 0);
            this.tpnl010.Name = "tpnl010";

            resources.ApplyResources(this.lblIP, "lblIP");
            this.lblIP.BackColor = System.Drawing.Color.Transparent;
            this.lblIP.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblIP.Name = "lblIP";
            this.panel1.Controls.Add(this.txtIP4);
            this.panel1.Controls.Add(this.txtIP3);
            this.panel1.Controls.Add(this.txtIP2);
            this.panel1.Controls.Add(this.txtIP1);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.label4);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";

            this.txtIP4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.txtIP4, "txtIP4");
            this.txtIP4.Name = "txtIP4";
            this.txtIP3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.txtIP3, "txtIP3");
            this.txtIP3.Name = "txtIP3";
            this.txtIP2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.txtIP2, "txtIP2");
            this.txtIP2.Name = "txtIP2";
            this.txtIP1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.txtIP1, "txtIP1");
            this.txtIP1.Name = "txtIP1";
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";

            // tpnl011
            resources.ApplyResources(this.tpnl011, "tpnl011");
            this.tpnl011.Controls.Add(this.lblSubnetMask, 0, 0);
            this.tpnl011.Controls.Add(this.panel2, 1, 0);
            this.tpnl011.Name = "tpnl011";

            resources.ApplyResources(this.lblSubnetMask, "lblSubnetMask");
            this.lblSubnetMask.BackColor = System.Drawing.Color.Transparent;
            this.lblSubnetMask.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblSubnetMask.Name = "lblSubnetMask";
            this.panel2.Controls.Add(this.txtSubnet4);
            this.panel2.Controls.Add(this.txtSubnet3);
            this.panel2.Controls.Add(this.txtSubnet2);
            this.panel2.Controls.Add(this.txtSubnet1);
            this.panel2.Controls.Add(this.label5);
            this.panel2.Controls.Add(this.label6);
            this.panel2.Controls.Add(this.label7);
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.Name = "panel2";

            this.txtSubnet4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.txtSubnet4, "txtSubnet4");
            this.txtSubnet4.Name = "txtSubnet4";
            this.txtSubnet3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.txtSubnet3, "txtSubnet3");
            this.txtSubnet3.Name = "txtSubnet3";
            this.txtSubnet2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.txtSubnet2, "txtSubnet2");
            this.txtSubnet2.Name = "txtSubnet2";
            this.txtSubnet1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.txtSubnet1, "txtSubnet1");
            this.txtSubnet1.Name = "txtSubnet1";
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";

            // tpnl012
            resources.ApplyResources(this.tpnl012, "tpnl012");
            this.tpnl012.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tpnl012.Controls.Add(this.lblDefaultGateway, 0, 0);
            this.tpnl012.Controls.Add(this.panel3, 1, 0);
            this.tpnl012.Name = "tpnl012";

            resources.ApplyResources(this.lblDefaultGateway, "lblDefaultGateway");
            this.lblDefaultGateway.BackColor = System.Drawing.Color.Transparent;
            this.lblDefaultGateway.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblDefaultGateway.Name = "lblDefaultGateway";
            this.panel3.Controls.Add(this.txtGateway4);
            this.panel3.Controls.Add(this.txtGateway3);
            this.panel3.Controls.Add(this.txtGateway2);
            this.panel3.Controls.Add(this.txtGateway1);
            this.panel3.Controls.Add(this.label8);
            this.panel3.Controls.Add(this.label9);
            this.panel3.Controls.Add(this.label10);
            resources.ApplyResources(this.panel3, "panel3");
            this.panel3.Name = "panel3";

            this.txtGateway4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.txtGateway4, "txtGateway4");
            this.txtGateway4.Name = "txtGateway4";
            this.txtGateway3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.txtGateway3, "txtGateway3");
            this.txtGateway3.Name = "txtGateway3";
            this.txtGateway2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.txtGateway2, "txtGateway2");
            this.txtGateway2.Name = "txtGateway2";
            this.txtGateway1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.txtGateway1, "txtGateway1");
            this.txtGateway1.Name = "txtGateway1";
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            
            // tpnl013
            resources.ApplyResources(this.tpnl013, "tpnl013");
            this.tpnl013.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tpnl013.Controls.Add(this.txtPort, 1, 0);
            this.tpnl013.Controls.Add(this.lblPortNumber, 0, 0);
            this.tpnl013.Name = "tpnl013";

            resources.ApplyResources(this.txtPort, "txtPort");
            this.txtPort.BackColor = System.Drawing.Color.White;
            this.txtPort.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPort.InputRestriction = IXDETEC.CustomControl.InputRestrictionTextBox.InputRestrictionEnum.NumberOnly;
            this.txtPort.Name = "txtPort";

            resources.ApplyResources(this.lblPortNumber, "lblPortNumber");
            this.lblPortNumber.BackColor = System.Drawing.Color.Transparent;
            this.lblPortNumber.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblPortNumber.Name = "lblPortNumber";
            
            // tpnl014
            resources.ApplyResources(this.tpnl014, "tpnl014");
            this.tpnl014.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tpnl014.Controls.Add(this.lblRemoteIP, 0, 0);
            this.tpnl014.Controls.Add(this.Panel001, 1, 0);
            this.tpnl014.Name = "tpnl014";

            resources.ApplyResources(this.lblRemoteIP, "lblRemoteIP");
            this.lblRemoteIP.BackColor = System.Drawing.Color.Transparent;
            this.lblRemoteIP.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblRemoteIP.Name = "lblRemoteIP";
            this.Panel001.Controls.Add(this.txtRemoteIP4);
            this.Panel001.Controls.Add(this.txtRemoteIP3);
            this.Panel001.Controls.Add(this.txtRemoteIP2);
            this.Panel001.Controls.Add(this.txtRemoteIP1);
            this.Panel001.Controls.Add(this.label14);
            this.Panel001.Controls.Add(this.label15);
            this.Panel001.Controls.Add(this.label16);
            resources.ApplyResources(this.Panel001, "Panel001");
            this.Panel001.Name = "Panel001";

            this.txtRemoteIP4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.txtRemoteIP4, "txtRemoteIP4");
            this.txtRemoteIP4.Name = "txtRemoteIP4";
            this.txtRemoteIP4.TabStop = false;
            this.txtRemoteIP3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.txtRemoteIP3, "txtRemoteIP3");
            this.txtRemoteIP3.Name = "txtRemoteIP3";
            this.txtRemoteIP3.TabStop = false;
            this.txtRemoteIP2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.txtRemoteIP2, "txtRemoteIP2");
            this.txtRemoteIP2.Name = "txtRemoteIP2";
            this.txtRemoteIP2.TabStop = false;
            this.txtRemoteIP1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.txtRemoteIP1, "txtRemoteIP1");
            this.txtRemoteIP1.Name = "txtRemoteIP1";
            this.txtRemoteIP1.TabStop = false;
            resources.ApplyResources(this.label14, "label14");
            this.label14.Name = "label14";
            resources.ApplyResources(this.label15, "label15");
            this.label15.Name = "label15";
            resources.ApplyResources(this.label16, "label16");
            this.label16.Name = "label16";

            // tpnl015
            resources.ApplyResources(this.tpnl015, "tpnl015");
            this.tpnl015.BackColor = System.Drawing.Color.White;
            this.tpnl015.Controls.Add(this.txtRemotePort, 1, 0);
            this.tpnl015.Controls.Add(this.lblRemotePort, 0, 0);
            this.tpnl015.Name = "tpnl015";

            resources.ApplyResources(this.txtRemotePort, "txtRemotePort");
            this.txtRemotePort.BackColor = System.Drawing.Color.White;
            this.txtRemotePort.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRemotePort.InputRestriction = IXDETEC.CustomControl.InputRestrictionTextBox.InputRestrictionEnum.NumberOnly;
            this.txtRemotePort.Name = "txtRemotePort";
            this.txtRemotePort.TabStop = false;

            resources.ApplyResources(this.lblRemotePort, "lblRemotePort");
            this.lblRemotePort.BackColor = System.Drawing.Color.Transparent;
            this.lblRemotePort.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblRemotePort.Name = "lblRemotePort";

            // tpnl031
            this.tpnl031.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.tpnl031, "tpnl031");
            this.tpnl031.Controls.Add(this.label12, 0, 0);
            this.tpnl031.ForeColor = System.Drawing.Color.Black;
            this.tpnl031.Name = "tpnl031";

            resources.ApplyResources(this.label12, "label12");
            this.label12.BackColor = System.Drawing.Color.Transparent;
            this.label12.ForeColor = System.Drawing.Color.Black;
            this.label12.Name = "label12";
            
            // tpnl032
            resources.ApplyResources(this.tpnl032, "tpnl032");
            this.tpnl032.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tpnl032.Controls.Add(this.txtSysNum, 1, 0);
            this.tpnl032.Controls.Add(this.lblSysNum, 0, 0);
            this.tpnl032.Name = "tpnl032";

            resources.ApplyResources(this.txtSysNum, "txtSysNum");
            this.txtSysNum.BackColor = System.Drawing.Color.White;
            this.txtSysNum.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSysNum.InputRestriction = IXDETEC.CustomControl.InputRestrictionTextBox.InputRestrictionEnum.NumberOnly;
            this.txtSysNum.Name = "txtSysNum";

            resources.ApplyResources(this.lblSysNum, "lblSysNum");
            this.lblSysNum.BackColor = System.Drawing.Color.Transparent;
            this.lblSysNum.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblSysNum.Name = "lblSysNum";
            
            // tpnl033
            resources.ApplyResources(this.tpnl033, "tpnl033");
            this.tpnl033.BackColor = System.Drawing.Color.White;
            this.tpnl033.Controls.Add(this.txtStaNum, 1, 0);
            this.tpnl033.Controls.Add(this.lblStaNum, 0, 0);
            this.tpnl033.Name = "tpnl033";

            resources.ApplyResources(this.txtStaNum, "txtStaNum");
            this.txtStaNum.BackColor = System.Drawing.Color.White;
            this.txtStaNum.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtStaNum.InputRestriction = IXDETEC.CustomControl.InputRestrictionTextBox.InputRestrictionEnum.NumberOnly;
            this.txtStaNum.Name = "txtStaNum";

            resources.ApplyResources(this.lblStaNum, "lblStaNum");
            this.lblStaNum.BackColor = System.Drawing.Color.Transparent;
            this.lblStaNum.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblStaNum.Name = "lblStaNum";
            
            // 外の
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ControlBox = false;
            this.Controls.Add(this.fpnl001);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "DpForm_Communication";
            this.Load += new System.EventHandler(this.Form_DoubleTISettings_Load);
            
            // 外の
            this.fpnl001.ResumeLayout(false);
            
            // tpnl001
            this.tpnl001.ResumeLayout(false);
            this.tpnl001.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picDataOutputFormat)).EndInit();

            this.tpnl009.ResumeLayout(false);
            this.tpnl009.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picMode)).EndInit();

            this.tpnl036.ResumeLayout(false);
            this.tpnl036.PerformLayout();
            
            // tpnl002
            this.tpnl002.ResumeLayout(false);
            this.tpnl002.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBaudrate)).EndInit();
            
            // tpnl003
            this.tpnl003.ResumeLayout(false);
            this.tpnl003.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picParity)).EndInit();
            
            // tpnl004
            this.tpnl004.ResumeLayout(false);
            this.tpnl004.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picDataLength)).EndInit();
            
            // tpnl005
            this.tpnl005.ResumeLayout(false);
            this.tpnl005.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picStopBit)).EndInit();
            
            // tpnl006
            this.tpnl006.ResumeLayout(false);
            this.tpnl006.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picRetry)).EndInit();
            
            // tpnl007
            this.tpnl007.ResumeLayout(false);
            this.tpnl007.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBCC)).EndInit();
            
            // tpnl008
            this.tpnl008.ResumeLayout(false);
            this.tpnl008.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picFlowControl)).EndInit();

            this.tpnl035.ResumeLayout(false);
            this.tpnl035.PerformLayout();

            this.tpnl010.ResumeLayout(false);
            this.tpnl010.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            
            this.tpnl011.ResumeLayout(false);
            this.tpnl011.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();

            this.tpnl012.ResumeLayout(false);
            this.tpnl012.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            
            this.tpnl013.ResumeLayout(false);
            this.tpnl013.PerformLayout();

            this.tpnl014.ResumeLayout(false);
            this.tpnl014.PerformLayout();
            this.Panel001.ResumeLayout(false);
            this.Panel001.PerformLayout();

            this.tpnl015.ResumeLayout(false);
            this.tpnl015.PerformLayout();

            this.tpnl031.ResumeLayout(false);
            this.tpnl031.PerformLayout();

            this.tpnl032.ResumeLayout(false);
            this.tpnl032.PerformLayout();

            this.tpnl033.ResumeLayout(false);
            this.tpnl033.PerformLayout();
            // 外の
            this.ResumeLayout(false);

        }

        private void SetToolTips()
        {
            if (Program.IsCurentCurtureJapanese())
            {
                if (m_toolModel.ToolModel.TmEnum == Enums.ToolModelEnum.R_FH)
                {
                    this.toolTip1.SetToolTip(this.picDataOutputFormat, "RS232C通信のデータフォーマットをSTD/R-FHから選択します。");
                }
                else if (m_toolModel.ToolModel.TmEnum == Enums.ToolModelEnum.R_FD)
                {
                    this.toolTip1.SetToolTip(this.picDataOutputFormat, "RS232C通信のデータフォーマットをSTD/PC/PLC/CD5/CD42/プリンタから選択します。");
                }
                else if (m_toolModel.ToolModel.IsEthernet)
                {
                    this.toolTip1.SetToolTip(this.picDataOutputFormat, "通信のデータフォーマットを選択します。");
                }
                else
                {
                    this.toolTip1.SetToolTip(this.picDataOutputFormat, "RS232C通信のデータフォーマットをPC/PLC/CD42/プリンタから選択します。");
                }

                this.toolTip1.SetToolTip(this.picMode, "LAN Server/LAN Client/RS232から選択します。");
                this.toolTip1.SetToolTip(this.picBaudrate, "2400/4800/9600/19200/38400/115200から選択します。");
                this.toolTip1.SetToolTip(this.picParity, "無し/奇数/偶数から選択します。");
                this.toolTip1.SetToolTip(this.picDataLength, "7/8bitから選択します。");
                this.toolTip1.SetToolTip(this.picStopBit, "1/2bitから選択します。");
                this.toolTip1.SetToolTip(picFlowControl, "CTS,RTS制御のOFF/ONを選択します。");
                if (m_toolModel.ToolModel.TmEnum == Enums.ToolModelEnum.R_FH || m_toolModel.ToolModel.TmEnum == Enums.ToolModelEnum.R_FD)
                {
                    this.toolTip1.SetToolTip(this.picRetry, "R-CMとPC/PLC間で通信エラー発生時にリトライするか否かを選択します。");
                }
                else
                {
                    this.toolTip1.SetToolTip(this.picRetry, "R-FHD256とPC/PLC間で通信エラー発生時にリトライするか否かを選択します。\r\n※リトライは1回のみ有効です。");
                }
                this.toolTip1.SetToolTip(this.picBCC, "RS232C通信の誤り検出用BCC（ブロックチェックコード）の有無を設定します。");
            }
            else
            {
                if (m_toolModel.ToolModel.TmEnum == Enums.ToolModelEnum.R_FH)
                {
                    this.toolTip1.SetToolTip(this.picDataOutputFormat, "Select Data Format, STD or R-FH");
                }
                else if (m_toolModel.ToolModel.IsEthernet)
                {
                    this.toolTip1.SetToolTip(this.picDataOutputFormat, "Select Data Format");
                }
                else if (m_toolModel.ToolModel.TmEnum == Enums.ToolModelEnum.R_FD)
                {
                    this.toolTip1.SetToolTip(this.picDataOutputFormat, "Select Data Format, STD/PC/PLC/CD5/CD42/Printer");
                }
                else
                {
                    this.toolTip1.SetToolTip(this.picDataOutputFormat, "Select Data Format, PC/PLC/CD42/Printer");
                }
                this.toolTip1.SetToolTip(this.picMode, "Select Communication Mode LAN Server/LAN Client/RS232");
                this.toolTip1.SetToolTip(this.picBaudrate, "Select Baud Rate from 2400 to 115200 bps");
                this.toolTip1.SetToolTip(this.picParity, "Select Parity None/Even/Odd");
                this.toolTip1.SetToolTip(this.picDataLength, "Select Data Length 7 or 8 bit");
                this.toolTip1.SetToolTip(this.picStopBit, "Select Stop Bit 1 or 2 bit");
                this.toolTip1.SetToolTip(picFlowControl, "Select ON/OFF of CTS & RTS Control");
                if (m_toolModel.ToolModel.TmEnum == Enums.ToolModelEnum.R_FH || m_toolModel.ToolModel.TmEnum == Enums.ToolModelEnum.R_FD)
                {
                    this.toolTip1.SetToolTip(this.picRetry, "Select Retry/NO when Communication Error between R-CM and PC/PLC");
                }
                else
                {
                    this.toolTip1.SetToolTip(this.picRetry, "Select Retry/NO when Communication Error between R-FHD256 and PC/PLC\r\nNumber of Retry: 1");
                }
                this.toolTip1.SetToolTip(this.picBCC, "Select ON/OFF of Block Check Code");
            }
        }

        #endregion

        private System.ComponentModel.IContainer components = null;
        
        private CustomControl.VerticalFlowLayoutPanel.VerticalFlowLayoutPanel fpnl001;
        
        private System.Windows.Forms.TableLayoutPanel tpnl001;
        private System.Windows.Forms.Label lblDataOutputFormat;
        private System.Windows.Forms.PictureBox picDataOutputFormat;
        
        private System.Windows.Forms.TableLayoutPanel tpnl002;
        private System.Windows.Forms.Label lblBaudrate;
        private System.Windows.Forms.PictureBox picBaudrate;
        
        private System.Windows.Forms.TableLayoutPanel tpnl003;
        private System.Windows.Forms.Label lblParity;
        private System.Windows.Forms.PictureBox picParity;
        
        private System.Windows.Forms.TableLayoutPanel tpnl004;
        private System.Windows.Forms.Label lblDataLength;
        private System.Windows.Forms.PictureBox picDataLength;
        
        private System.Windows.Forms.TableLayoutPanel tpnl005;
        private System.Windows.Forms.Label lblStopBit;
        private System.Windows.Forms.PictureBox picStopBit;
        
        private System.Windows.Forms.TableLayoutPanel tpnl006;
        private System.Windows.Forms.Label lblRetry;
        private System.Windows.Forms.PictureBox picRetry;
        
        private System.Windows.Forms.TableLayoutPanel tpnl007;
        private System.Windows.Forms.Label lblBcc;
        private System.Windows.Forms.PictureBox picBCC;

        private System.Windows.Forms.TableLayoutPanel tpnl008;

        private System.Windows.Forms.Label lblFlowControl;

        private System.Windows.Forms.PictureBox picFlowControl;
        
        private IXDETEC.CustomControl.FlatComboBox cmbDataOutputFormat;
        private IXDETEC.CustomControl.FlatComboBox cmbBaudrate;
        private IXDETEC.CustomControl.FlatComboBox cmbParity;
        private IXDETEC.CustomControl.FlatComboBox cmbDataLength;
        private IXDETEC.CustomControl.FlatComboBox cmbStopBit;
        
        private IXDETEC.CustomControl.ONOFFCheckBox.ONOFFCheckBox chkRetry;
        private IXDETEC.CustomControl.ONOFFCheckBox.ONOFFCheckBox chkBCC;
        private IXDETEC.CustomControl.ONOFFCheckBox.ONOFFCheckBox chkFlowControl;
        
        private System.Windows.Forms.Label ulbl001;
        
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.TableLayoutPanel tpnl009;
        private CustomControl.FlatComboBox cmbMode;
        private System.Windows.Forms.Label lblMode;
        private System.Windows.Forms.PictureBox picMode;

        private System.Windows.Forms.TableLayoutPanel tpnl010;
        private System.Windows.Forms.Label lblIP;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TextBox txtIP4;
        private System.Windows.Forms.TextBox txtIP3;
        private System.Windows.Forms.TextBox txtIP2;
        private System.Windows.Forms.TextBox txtIP1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;

        private System.Windows.Forms.TableLayoutPanel tpnl011;
        private System.Windows.Forms.Label lblSubnetMask;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.TextBox txtSubnet4;
        private System.Windows.Forms.TextBox txtSubnet3;
        private System.Windows.Forms.TextBox txtSubnet2;
        private System.Windows.Forms.TextBox txtSubnet1;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;

        private System.Windows.Forms.TableLayoutPanel tpnl012;
        private System.Windows.Forms.Label lblDefaultGateway;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.TextBox txtGateway4;
        private System.Windows.Forms.TextBox txtGateway3;
        private System.Windows.Forms.TextBox txtGateway2;
        private System.Windows.Forms.TextBox txtGateway1;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;

        private System.Windows.Forms.TableLayoutPanel tpnl013;
        private CustomControl.InputRestrictionTextBox txtPort;
        private System.Windows.Forms.Label lblPortNumber;

        private System.Windows.Forms.TableLayoutPanel tpnl014;
        private System.Windows.Forms.Label lblRemoteIP;
        private System.Windows.Forms.Panel Panel001;
        private System.Windows.Forms.TextBox txtRemoteIP4;
        private System.Windows.Forms.TextBox txtRemoteIP3;
        private System.Windows.Forms.TextBox txtRemoteIP2;
        private System.Windows.Forms.TextBox txtRemoteIP1;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label16;

        private System.Windows.Forms.TableLayoutPanel tpnl015;
        private IXDETEC.CustomControl.InputRestrictionTextBox txtRemotePort;
        private System.Windows.Forms.Label lblRemotePort;

        private System.Windows.Forms.TableLayoutPanel tpnl031;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TableLayoutPanel tpnl032;
        private CustomControl.InputRestrictionTextBox txtSysNum;
        private System.Windows.Forms.Label lblSysNum;
        private System.Windows.Forms.TableLayoutPanel tpnl033;
        private CustomControl.InputRestrictionTextBox txtStaNum;
        private System.Windows.Forms.Label lblStaNum;
        private System.Windows.Forms.TableLayoutPanel tpnl035;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TableLayoutPanel tpnl036;
        private System.Windows.Forms.Label label11;

        private ToolModelClass.BaseToolModel m_toolModel;
    }
}
