namespace IXDETEC
{
    partial class DpForm_PsetID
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DpForm_PsetID));
            this.control1 = new System.Windows.Forms.Control();
            this.pnlWidthMaster = new System.Windows.Forms.Panel();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.fpnl001 = new IXDETEC.CustomControl.VerticalFlowLayoutPanel.VerticalFlowLayoutPanel();
            this.tpnl000 = new System.Windows.Forms.TableLayoutPanel();
            this.btnClear = new IXDETEC.CustomControl.FlatButton();
            this.label6 = new System.Windows.Forms.Label();
            this.cmbPsetID = new IXDETEC.CustomControl.FlatComboBox();
            this.pnl000 = new System.Windows.Forms.Panel();
            this.tpnl001 = new System.Windows.Forms.TableLayoutPanel();
            this.cmbModel = new IXDETEC.CustomControl.FlatComboBox();
            this.lblModel = new System.Windows.Forms.Label();
            this.picGroup = new System.Windows.Forms.PictureBox();
            this.tpnl002 = new System.Windows.Forms.TableLayoutPanel();
            this.lblUpperTorque = new System.Windows.Forms.Label();
            this.txtUpperTorque = new IXDETEC.CustomControl.InputRestrictionTextBox(this.components);
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.tpnl003 = new System.Windows.Forms.TableLayoutPanel();
            this.lblLowerTorque = new System.Windows.Forms.Label();
            this.txtLowerTorque = new IXDETEC.CustomControl.InputRestrictionTextBox(this.components);
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.tpnl009 = new System.Windows.Forms.TableLayoutPanel();
            this.lblSetTorque = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.pictureBox8 = new System.Windows.Forms.PictureBox();
            this.tpnl004 = new System.Windows.Forms.TableLayoutPanel();
            this.lblTriggerTorque = new System.Windows.Forms.Label();
            this.txtToriggerTorque = new IXDETEC.CustomControl.InputRestrictionTextBox(this.components);
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.tpnl008 = new System.Windows.Forms.TableLayoutPanel();
            this.cmbPointPosition = new IXDETEC.CustomControl.FlatComboBox();
            this.lblPosition = new System.Windows.Forms.Label();
            this.pictureBox7 = new System.Windows.Forms.PictureBox();
            this.tpnl005 = new System.Windows.Forms.TableLayoutPanel();
            this.label4 = new System.Windows.Forms.Label();
            this.lblDouble = new System.Windows.Forms.Label();
            this.txtDouble = new IXDETEC.CustomControl.InputRestrictionTextBox(this.components);
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.tpnl006 = new System.Windows.Forms.TableLayoutPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.lblUpperAngle = new System.Windows.Forms.Label();
            this.txtUpperAngle = new IXDETEC.CustomControl.InputRestrictionTextBox(this.components);
            this.pictureBox5 = new System.Windows.Forms.PictureBox();
            this.tpnl007 = new System.Windows.Forms.TableLayoutPanel();
            this.label3 = new System.Windows.Forms.Label();
            this.lblLowerAngle = new System.Windows.Forms.Label();
            this.txtLowerAngle = new IXDETEC.CustomControl.InputRestrictionTextBox(this.components);
            this.pictureBox6 = new System.Windows.Forms.PictureBox();
            this.fpnl001.SuspendLayout();
            this.tpnl000.SuspendLayout();
            this.tpnl001.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picGroup)).BeginInit();
            this.tpnl002.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.tpnl003.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.tpnl009.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).BeginInit();
            this.tpnl004.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            this.tpnl008.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).BeginInit();
            this.tpnl005.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            this.tpnl006.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
            this.tpnl007.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).BeginInit();
            this.SuspendLayout();
            // 
            // control1
            // 
            resources.ApplyResources(this.control1, "control1");
            this.control1.Name = "control1";
            // 
            // pnlWidthMaster
            // 
            this.pnlWidthMaster.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.pnlWidthMaster, "pnlWidthMaster");
            this.pnlWidthMaster.Name = "pnlWidthMaster";
            // 
            // toolTip1
            // 
            this.toolTip1.AutoPopDelay = 10000;
            this.toolTip1.InitialDelay = 500;
            this.toolTip1.ReshowDelay = 100;
            // 
            // fpnl001
            // 
            resources.ApplyResources(this.fpnl001, "fpnl001");
            this.fpnl001.BackColor = System.Drawing.Color.White;
            this.fpnl001.Controls.Add(this.tpnl000);
            this.fpnl001.Controls.Add(this.pnl000);
            this.fpnl001.Controls.Add(this.tpnl001);
            this.fpnl001.Controls.Add(this.tpnl002);
            this.fpnl001.Controls.Add(this.tpnl003);
            this.fpnl001.Controls.Add(this.tpnl009);
            this.fpnl001.Controls.Add(this.tpnl004);
            this.fpnl001.Controls.Add(this.tpnl008);
            this.fpnl001.Controls.Add(this.tpnl005);
            this.fpnl001.Controls.Add(this.tpnl006);
            this.fpnl001.Controls.Add(this.tpnl007);
            this.fpnl001.Name = "fpnl001";
            this.fpnl001.ResizeControl = this.tpnl001;
            // 
            // tpnl000
            // 
            resources.ApplyResources(this.tpnl000, "tpnl000");
            this.tpnl000.Controls.Add(this.btnClear, 2, 0);
            this.tpnl000.Controls.Add(this.label6, 0, 0);
            this.tpnl000.Controls.Add(this.cmbPsetID, 1, 0);
            this.tpnl000.Name = "tpnl000";
            // 
            // btnClear
            // 
            resources.ApplyResources(this.btnClear, "btnClear");
            this.btnClear.BackColor = System.Drawing.Color.DimGray;
            this.btnClear.BorderColor = System.Drawing.Color.Black;
            this.btnClear.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.btnClear.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnClear.FlatAppearance.BorderSize = 0;
            this.btnClear.ForeColor = System.Drawing.Color.White;
            this.btnClear.Name = "btnClear";
            this.btnClear.UseVisualStyleBackColor = false;
            this.btnClear.Click += new System.EventHandler(this.BtnClear_Click);
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label6.Name = "label6";
            // 
            // cmbPsetID
            // 
            resources.ApplyResources(this.cmbPsetID, "cmbPsetID");
            this.cmbPsetID.BorderColor = System.Drawing.Color.Black;
            this.cmbPsetID.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.cmbPsetID.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbPsetID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPsetID.FormattingEnabled = true;
            this.cmbPsetID.Name = "cmbPsetID";
            this.cmbPsetID.SelectedIndexChanged += new System.EventHandler(this.cmbPsetID_SelectedIndexChanged);
            this.cmbPsetID.SelectedValueChanged += new System.EventHandler(this.cmbPsetID_SelectedIndexChanged);
            // 
            // pnl000
            // 
            resources.ApplyResources(this.pnl000, "pnl000");
            this.pnl000.BackColor = System.Drawing.Color.Gainsboro;
            this.pnl000.Name = "pnl000";
            // 
            // tpnl001
            // 
            this.tpnl001.BackColor = System.Drawing.Color.WhiteSmoke;
            resources.ApplyResources(this.tpnl001, "tpnl001");
            this.tpnl001.Controls.Add(this.cmbModel, 1, 0);
            this.tpnl001.Controls.Add(this.lblModel, 0, 0);
            this.tpnl001.Controls.Add(this.picGroup, 3, 0);
            this.tpnl001.Name = "tpnl001";
            // 
            // cmbModel
            // 
            resources.ApplyResources(this.cmbModel, "cmbModel");
            this.cmbModel.BorderColor = System.Drawing.Color.Black;
            this.cmbModel.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.cmbModel.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbModel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbModel.FormattingEnabled = true;
            this.cmbModel.Name = "cmbModel";
            this.cmbModel.SelectedIndexChanged += new System.EventHandler(this.cmbModel_SelectedIndexChanged);
            // 
            // lblModel
            // 
            resources.ApplyResources(this.lblModel, "lblModel");
            this.lblModel.BackColor = System.Drawing.Color.Transparent;
            this.lblModel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblModel.Name = "lblModel";
            // 
            // picGroup
            // 
            resources.ApplyResources(this.picGroup, "picGroup");
            this.picGroup.Name = "picGroup";
            this.picGroup.TabStop = false;
            // 
            // tpnl002
            // 
            this.tpnl002.BackColor = System.Drawing.Color.WhiteSmoke;
            resources.ApplyResources(this.tpnl002, "tpnl002");
            this.tpnl002.Controls.Add(this.lblUpperTorque, 0, 0);
            this.tpnl002.Controls.Add(this.txtUpperTorque, 1, 0);
            this.tpnl002.Controls.Add(this.pictureBox1, 3, 0);
            this.tpnl002.Name = "tpnl002";
            // 
            // lblUpperTorque
            // 
            resources.ApplyResources(this.lblUpperTorque, "lblUpperTorque");
            this.lblUpperTorque.BackColor = System.Drawing.Color.Transparent;
            this.lblUpperTorque.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblUpperTorque.Name = "lblUpperTorque";
            // 
            // txtUpperTorque
            // 
            resources.ApplyResources(this.txtUpperTorque, "txtUpperTorque");
            this.txtUpperTorque.BackColor = System.Drawing.Color.White;
            this.txtUpperTorque.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtUpperTorque.InputRestriction = IXDETEC.CustomControl.InputRestrictionTextBox.InputRestrictionEnum.DoubleOnly;
            this.txtUpperTorque.Name = "txtUpperTorque";
            this.txtUpperTorque.Leave += new System.EventHandler(this.txtTorque_Leave);
            // 
            // pictureBox1
            // 
            resources.ApplyResources(this.pictureBox1, "pictureBox1");
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.TabStop = false;
            // 
            // tpnl003
            // 
            this.tpnl003.BackColor = System.Drawing.Color.WhiteSmoke;
            resources.ApplyResources(this.tpnl003, "tpnl003");
            this.tpnl003.Controls.Add(this.lblLowerTorque, 0, 0);
            this.tpnl003.Controls.Add(this.txtLowerTorque, 1, 0);
            this.tpnl003.Controls.Add(this.pictureBox2, 3, 0);
            this.tpnl003.Name = "tpnl003";
            // 
            // lblLowerTorque
            // 
            resources.ApplyResources(this.lblLowerTorque, "lblLowerTorque");
            this.lblLowerTorque.BackColor = System.Drawing.Color.Transparent;
            this.lblLowerTorque.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblLowerTorque.Name = "lblLowerTorque";
            // 
            // txtLowerTorque
            // 
            resources.ApplyResources(this.txtLowerTorque, "txtLowerTorque");
            this.txtLowerTorque.BackColor = System.Drawing.Color.White;
            this.txtLowerTorque.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtLowerTorque.InputRestriction = IXDETEC.CustomControl.InputRestrictionTextBox.InputRestrictionEnum.DoubleOnly;
            this.txtLowerTorque.Name = "txtLowerTorque";
            this.txtLowerTorque.Leave += new System.EventHandler(this.txtTorque_Leave);
            // 
            // pictureBox2
            // 
            resources.ApplyResources(this.pictureBox2, "pictureBox2");
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.TabStop = false;
            // 
            // tpnl009
            // 
            this.tpnl009.BackColor = System.Drawing.Color.WhiteSmoke;
            resources.ApplyResources(this.tpnl009, "tpnl009");
            this.tpnl009.Controls.Add(this.lblSetTorque, 1, 0);
            this.tpnl009.Controls.Add(this.label2, 0, 0);
            this.tpnl009.Controls.Add(this.pictureBox8, 3, 0);
            this.tpnl009.Name = "tpnl009";
            this.tpnl009.VisibleChanged += new System.EventHandler(this.tpnl009_VisibleChanged);
            // 
            // lblSetTorque
            // 
            resources.ApplyResources(this.lblSetTorque, "lblSetTorque");
            this.lblSetTorque.BackColor = System.Drawing.Color.Transparent;
            this.lblSetTorque.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblSetTorque.Name = "lblSetTorque";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label2.Name = "label2";
            // 
            // pictureBox8
            // 
            resources.ApplyResources(this.pictureBox8, "pictureBox8");
            this.pictureBox8.Name = "pictureBox8";
            this.pictureBox8.TabStop = false;
            // 
            // tpnl004
            // 
            this.tpnl004.BackColor = System.Drawing.Color.WhiteSmoke;
            resources.ApplyResources(this.tpnl004, "tpnl004");
            this.tpnl004.Controls.Add(this.lblTriggerTorque, 0, 0);
            this.tpnl004.Controls.Add(this.txtToriggerTorque, 1, 0);
            this.tpnl004.Controls.Add(this.pictureBox3, 3, 0);
            this.tpnl004.Name = "tpnl004";
            // 
            // lblTriggerTorque
            // 
            resources.ApplyResources(this.lblTriggerTorque, "lblTriggerTorque");
            this.lblTriggerTorque.BackColor = System.Drawing.Color.Transparent;
            this.lblTriggerTorque.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblTriggerTorque.Name = "lblTriggerTorque";
            // 
            // txtToriggerTorque
            // 
            resources.ApplyResources(this.txtToriggerTorque, "txtToriggerTorque");
            this.txtToriggerTorque.BackColor = System.Drawing.Color.White;
            this.txtToriggerTorque.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtToriggerTorque.InputRestriction = IXDETEC.CustomControl.InputRestrictionTextBox.InputRestrictionEnum.DoubleOnly;
            this.txtToriggerTorque.Name = "txtToriggerTorque";
            // 
            // pictureBox3
            // 
            resources.ApplyResources(this.pictureBox3, "pictureBox3");
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.TabStop = false;
            // 
            // tpnl008
            // 
            this.tpnl008.BackColor = System.Drawing.Color.WhiteSmoke;
            resources.ApplyResources(this.tpnl008, "tpnl008");
            this.tpnl008.Controls.Add(this.cmbPointPosition, 1, 0);
            this.tpnl008.Controls.Add(this.lblPosition, 0, 0);
            this.tpnl008.Controls.Add(this.pictureBox7, 3, 0);
            this.tpnl008.Name = "tpnl008";
            // 
            // cmbPointPosition
            // 
            resources.ApplyResources(this.cmbPointPosition, "cmbPointPosition");
            this.cmbPointPosition.BorderColor = System.Drawing.Color.Black;
            this.cmbPointPosition.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.cmbPointPosition.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbPointPosition.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPointPosition.FormattingEnabled = true;
            this.cmbPointPosition.Name = "cmbPointPosition";
            this.cmbPointPosition.SelectedValueChanged += new System.EventHandler(this.cmbPointPosition_SelectedIndexChanged);
            // 
            // lblPosition
            // 
            resources.ApplyResources(this.lblPosition, "lblPosition");
            this.lblPosition.BackColor = System.Drawing.Color.Transparent;
            this.lblPosition.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblPosition.Name = "lblPosition";
            // 
            // pictureBox7
            // 
            resources.ApplyResources(this.pictureBox7, "pictureBox7");
            this.pictureBox7.Name = "pictureBox7";
            this.pictureBox7.TabStop = false;
            // 
            // tpnl005
            // 
            this.tpnl005.BackColor = System.Drawing.Color.WhiteSmoke;
            resources.ApplyResources(this.tpnl005, "tpnl005");
            this.tpnl005.Controls.Add(this.label4, 2, 0);
            this.tpnl005.Controls.Add(this.lblDouble, 0, 0);
            this.tpnl005.Controls.Add(this.txtDouble, 1, 0);
            this.tpnl005.Controls.Add(this.pictureBox4, 3, 0);
            this.tpnl005.Name = "tpnl005";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label4.Name = "label4";
            // 
            // lblDouble
            // 
            resources.ApplyResources(this.lblDouble, "lblDouble");
            this.lblDouble.BackColor = System.Drawing.Color.Transparent;
            this.lblDouble.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblDouble.Name = "lblDouble";
            // 
            // txtDouble
            // 
            resources.ApplyResources(this.txtDouble, "txtDouble");
            this.txtDouble.BackColor = System.Drawing.Color.White;
            this.txtDouble.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDouble.InputRestriction = IXDETEC.CustomControl.InputRestrictionTextBox.InputRestrictionEnum.NumberOnly;
            this.txtDouble.Name = "txtDouble";
            // 
            // pictureBox4
            // 
            resources.ApplyResources(this.pictureBox4, "pictureBox4");
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.TabStop = false;
            // 
            // tpnl006
            // 
            this.tpnl006.BackColor = System.Drawing.Color.WhiteSmoke;
            resources.ApplyResources(this.tpnl006, "tpnl006");
            this.tpnl006.Controls.Add(this.label1, 2, 0);
            this.tpnl006.Controls.Add(this.lblUpperAngle, 0, 0);
            this.tpnl006.Controls.Add(this.txtUpperAngle, 1, 0);
            this.tpnl006.Controls.Add(this.pictureBox5, 3, 0);
            this.tpnl006.Name = "tpnl006";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label1.Name = "label1";
            // 
            // lblUpperAngle
            // 
            resources.ApplyResources(this.lblUpperAngle, "lblUpperAngle");
            this.lblUpperAngle.BackColor = System.Drawing.Color.Transparent;
            this.lblUpperAngle.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblUpperAngle.Name = "lblUpperAngle";
            // 
            // txtUpperAngle
            // 
            resources.ApplyResources(this.txtUpperAngle, "txtUpperAngle");
            this.txtUpperAngle.BackColor = System.Drawing.Color.White;
            this.txtUpperAngle.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtUpperAngle.InputRestriction = IXDETEC.CustomControl.InputRestrictionTextBox.InputRestrictionEnum.NumberOnly;
            this.txtUpperAngle.Name = "txtUpperAngle";
            // 
            // pictureBox5
            // 
            resources.ApplyResources(this.pictureBox5, "pictureBox5");
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.TabStop = false;
            // 
            // tpnl007
            // 
            this.tpnl007.BackColor = System.Drawing.Color.WhiteSmoke;
            resources.ApplyResources(this.tpnl007, "tpnl007");
            this.tpnl007.Controls.Add(this.label3, 2, 0);
            this.tpnl007.Controls.Add(this.lblLowerAngle, 0, 0);
            this.tpnl007.Controls.Add(this.txtLowerAngle, 1, 0);
            this.tpnl007.Controls.Add(this.pictureBox6, 3, 0);
            this.tpnl007.Name = "tpnl007";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label3.Name = "label3";
            // 
            // lblLowerAngle
            // 
            resources.ApplyResources(this.lblLowerAngle, "lblLowerAngle");
            this.lblLowerAngle.BackColor = System.Drawing.Color.Transparent;
            this.lblLowerAngle.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblLowerAngle.Name = "lblLowerAngle";
            // 
            // txtLowerAngle
            // 
            resources.ApplyResources(this.txtLowerAngle, "txtLowerAngle");
            this.txtLowerAngle.BackColor = System.Drawing.Color.White;
            this.txtLowerAngle.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtLowerAngle.InputRestriction = IXDETEC.CustomControl.InputRestrictionTextBox.InputRestrictionEnum.NumberOnly;
            this.txtLowerAngle.Name = "txtLowerAngle";
            // 
            // pictureBox6
            // 
            resources.ApplyResources(this.pictureBox6, "pictureBox6");
            this.pictureBox6.Name = "pictureBox6";
            this.pictureBox6.TabStop = false;
            // 
            // DpForm_PsetID
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.control1);
            this.Controls.Add(this.fpnl001);
            this.Controls.Add(this.pnlWidthMaster);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "DpForm_PsetID";
            this.Load += new System.EventHandler(this.DpForm_PsetID_Load);
            this.Shown += new System.EventHandler(this.DpForm_PsetID_Shown);
            this.fpnl001.ResumeLayout(false);
            this.tpnl000.ResumeLayout(false);
            this.tpnl000.PerformLayout();
            this.tpnl001.ResumeLayout(false);
            this.tpnl001.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picGroup)).EndInit();
            this.tpnl002.ResumeLayout(false);
            this.tpnl002.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.tpnl003.ResumeLayout(false);
            this.tpnl003.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.tpnl009.ResumeLayout(false);
            this.tpnl009.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).EndInit();
            this.tpnl004.ResumeLayout(false);
            this.tpnl004.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            this.tpnl008.ResumeLayout(false);
            this.tpnl008.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).EndInit();
            this.tpnl005.ResumeLayout(false);
            this.tpnl005.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            this.tpnl006.ResumeLayout(false);
            this.tpnl006.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
            this.tpnl007.ResumeLayout(false);
            this.tpnl007.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Control control1;
        private System.Windows.Forms.Label lblModel;
        private IXDETEC.CustomControl.VerticalFlowLayoutPanel.VerticalFlowLayoutPanel fpnl001;
        private System.Windows.Forms.TableLayoutPanel tpnl000;
        private System.Windows.Forms.Label label6;
        private IXDETEC.CustomControl.FlatComboBox cmbPsetID;
        private System.Windows.Forms.Panel pnl000;
        private System.Windows.Forms.TableLayoutPanel tpnl001;
        private System.Windows.Forms.PictureBox picGroup;
        private System.Windows.Forms.TableLayoutPanel tpnl002;
        private System.Windows.Forms.Label lblUpperTorque;
        private IXDETEC.CustomControl.InputRestrictionTextBox txtUpperTorque;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Panel pnlWidthMaster;
        private System.Windows.Forms.ToolTip toolTip1;
        private IXDETEC.CustomControl.FlatComboBox cmbModel;
        private System.Windows.Forms.TableLayoutPanel tpnl003;
        private System.Windows.Forms.Label lblLowerTorque;
        private IXDETEC.CustomControl.InputRestrictionTextBox txtLowerTorque;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.TableLayoutPanel tpnl004;
        private System.Windows.Forms.Label lblTriggerTorque;
        private IXDETEC.CustomControl.InputRestrictionTextBox txtToriggerTorque;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.TableLayoutPanel tpnl005;
        private System.Windows.Forms.Label lblDouble;
        private IXDETEC.CustomControl.InputRestrictionTextBox txtDouble;
        private System.Windows.Forms.PictureBox pictureBox4;
        private System.Windows.Forms.TableLayoutPanel tpnl006;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblUpperAngle;
        private IXDETEC.CustomControl.InputRestrictionTextBox txtUpperAngle;
        private System.Windows.Forms.PictureBox pictureBox5;
        private System.Windows.Forms.TableLayoutPanel tpnl007;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lblLowerAngle;
        private IXDETEC.CustomControl.InputRestrictionTextBox txtLowerAngle;
        private System.Windows.Forms.PictureBox pictureBox6;
        private System.Windows.Forms.TableLayoutPanel tpnl008;
        private IXDETEC.CustomControl.FlatComboBox cmbPointPosition;
        private System.Windows.Forms.Label lblPosition;
        private System.Windows.Forms.PictureBox pictureBox7;
        private System.Windows.Forms.TableLayoutPanel tpnl009;
        private System.Windows.Forms.Label lblSetTorque;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.PictureBox pictureBox8;
        private IXDETEC.CustomControl.FlatButton btnClear;
        private System.Windows.Forms.Label label4;
    }
}
