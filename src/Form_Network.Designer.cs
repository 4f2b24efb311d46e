namespace IXDETEC
{
    partial class Form_Network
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_Network));
            this.fpnl001 = new IXDETEC.CustomControl.VerticalFlowLayoutPanel.VerticalFlowLayoutPanel();
            this.pnl001 = new System.Windows.Forms.Panel();
            this.lblIPHeader = new System.Windows.Forms.Label();
            this.pnl002 = new System.Windows.Forms.Panel();
            this.lblIP = new System.Windows.Forms.Label();
            this.txtIP1 = new IXDETEC.CustomControl.InputRestrictionTextBox(this.components);
            this.lblDot1 = new System.Windows.Forms.Label();
            this.txtIP2 = new IXDETEC.CustomControl.InputRestrictionTextBox(this.components);
            this.lblDot2 = new System.Windows.Forms.Label();
            this.txtIP3 = new IXDETEC.CustomControl.InputRestrictionTextBox(this.components);
            this.lblDot3 = new System.Windows.Forms.Label();
            this.txtIP4 = new IXDETEC.CustomControl.InputRestrictionTextBox(this.components);
            this.pnl003 = new System.Windows.Forms.Panel();
            this.lblSubnetMask = new System.Windows.Forms.Label();
            this.txtSubnet1 = new IXDETEC.CustomControl.InputRestrictionTextBox(this.components);
            this.lblDot4 = new System.Windows.Forms.Label();
            this.txtSubnet2 = new IXDETEC.CustomControl.InputRestrictionTextBox(this.components);
            this.lblDot5 = new System.Windows.Forms.Label();
            this.txtSubnet3 = new IXDETEC.CustomControl.InputRestrictionTextBox(this.components);
            this.lblDot6 = new System.Windows.Forms.Label();
            this.txtSubnet4 = new IXDETEC.CustomControl.InputRestrictionTextBox(this.components);
            this.pnl004 = new System.Windows.Forms.Panel();
            this.lblDefaultGateway = new System.Windows.Forms.Label();
            this.txtGateway1 = new IXDETEC.CustomControl.InputRestrictionTextBox(this.components);
            this.lblDot7 = new System.Windows.Forms.Label();
            this.txtGateway2 = new IXDETEC.CustomControl.InputRestrictionTextBox(this.components);
            this.lblDot8 = new System.Windows.Forms.Label();
            this.txtGateway3 = new IXDETEC.CustomControl.InputRestrictionTextBox(this.components);
            this.lblDot9 = new System.Windows.Forms.Label();
            this.txtGateway4 = new IXDETEC.CustomControl.InputRestrictionTextBox(this.components);
            this.pnl005 = new System.Windows.Forms.Panel();
            this.lblPort = new System.Windows.Forms.Label();
            this.txtPort = new IXDETEC.CustomControl.InputRestrictionTextBox(this.components);
            this.pnl006 = new System.Windows.Forms.Panel();
            this.lblRemoteHeader = new System.Windows.Forms.Label();
            this.pnl007 = new System.Windows.Forms.Panel();
            this.lblRemoteIP = new System.Windows.Forms.Label();
            this.txtRemoteIP1 = new IXDETEC.CustomControl.InputRestrictionTextBox(this.components);
            this.lblDot10 = new System.Windows.Forms.Label();
            this.txtRemoteIP2 = new IXDETEC.CustomControl.InputRestrictionTextBox(this.components);
            this.lblDot11 = new System.Windows.Forms.Label();
            this.txtRemoteIP3 = new IXDETEC.CustomControl.InputRestrictionTextBox(this.components);
            this.lblDot12 = new System.Windows.Forms.Label();
            this.txtRemoteIP4 = new IXDETEC.CustomControl.InputRestrictionTextBox(this.components);
            this.pnl008 = new System.Windows.Forms.Panel();
            this.lblRemotePort = new System.Windows.Forms.Label();
            this.txtRemotePort = new IXDETEC.CustomControl.InputRestrictionTextBox(this.components);
            this.fpnl001.SuspendLayout();
            this.pnl001.SuspendLayout();
            this.pnl002.SuspendLayout();
            this.pnl003.SuspendLayout();
            this.pnl004.SuspendLayout();
            this.pnl005.SuspendLayout();
            this.pnl006.SuspendLayout();
            this.pnl007.SuspendLayout();
            this.pnl008.SuspendLayout();
            this.SuspendLayout();

            // fpnl001
            resources.ApplyResources(this.fpnl001, "fpnl001");
            this.fpnl001.Controls.Add(this.pnl001);
            this.fpnl001.Controls.Add(this.pnl002);
            this.fpnl001.Controls.Add(this.pnl003);
            this.fpnl001.Controls.Add(this.pnl004);
            this.fpnl001.Controls.Add(this.pnl005);
            this.fpnl001.Controls.Add(this.pnl006);
            this.fpnl001.Controls.Add(this.pnl007);
            this.fpnl001.Controls.Add(this.pnl008);
            this.fpnl001.Name = "fpnl001";

            // pnl001
            this.pnl001.BackColor = System.Drawing.Color.WhiteSmoke;
            resources.ApplyResources(this.pnl001, "pnl001");
            this.pnl001.Controls.Add(this.lblIPHeader);
            this.pnl001.Name = "pnl001";
            resources.ApplyResources(this.lblIPHeader, "lblIPHeader");
            this.lblIPHeader.BackColor = System.Drawing.Color.Transparent;
            this.lblIPHeader.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblIPHeader.Name = "lblIPHeader";

            // pnl002
            this.pnl002.BackColor = System.Drawing.Color.WhiteSmoke;
            resources.ApplyResources(this.pnl002, "pnl002");
            this.pnl002.Controls.Add(this.lblIP);
            this.pnl002.Controls.Add(this.txtIP1);
            this.pnl002.Controls.Add(this.lblDot1);
            this.pnl002.Controls.Add(this.txtIP2);
            this.pnl002.Controls.Add(this.lblDot2);
            this.pnl002.Controls.Add(this.txtIP3);
            this.pnl002.Controls.Add(this.lblDot3);
            this.pnl002.Controls.Add(this.txtIP4);
            this.pnl002.Name = "pnl002";
            resources.ApplyResources(this.lblIP, "lblIP");
            this.lblIP.BackColor = System.Drawing.Color.Transparent;
            this.lblIP.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblIP.Name = "lblIP";
            this.txtIP1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtIP1.InputRestriction = IXDETEC.CustomControl.InputRestrictionTextBox.InputRestrictionEnum.NumberOnly;
            resources.ApplyResources(this.txtIP1, "txtIP1");
            this.txtIP1.Name = "txtIP1";
            resources.ApplyResources(this.lblDot1, "lblDot1");
            this.lblDot1.Name = "lblDot1";
            this.txtIP2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtIP2.InputRestriction = IXDETEC.CustomControl.InputRestrictionTextBox.InputRestrictionEnum.NumberOnly;
            resources.ApplyResources(this.txtIP2, "txtIP2");
            this.txtIP2.Name = "txtIP2";
            resources.ApplyResources(this.lblDot2, "lblDot2");
            this.lblDot2.Name = "lblDot2";
            this.txtIP3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtIP3.InputRestriction = IXDETEC.CustomControl.InputRestrictionTextBox.InputRestrictionEnum.NumberOnly;
            resources.ApplyResources(this.txtIP3, "txtIP3");
            this.txtIP3.Name = "txtIP3";
            resources.ApplyResources(this.lblDot3, "lblDot3");
            this.lblDot3.Name = "lblDot3";
            this.txtIP4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtIP4.InputRestriction = IXDETEC.CustomControl.InputRestrictionTextBox.InputRestrictionEnum.NumberOnly;
            resources.ApplyResources(this.txtIP4, "txtIP4");
            this.txtIP4.Name = "txtIP4";

            // pnl003
            this.pnl003.BackColor = System.Drawing.Color.WhiteSmoke;
            resources.ApplyResources(this.pnl003, "pnl003");
            this.pnl003.Controls.Add(this.lblSubnetMask);
            this.pnl003.Controls.Add(this.txtSubnet1);
            this.pnl003.Controls.Add(this.lblDot4);
            this.pnl003.Controls.Add(this.txtSubnet2);
            this.pnl003.Controls.Add(this.lblDot5);
            this.pnl003.Controls.Add(this.txtSubnet3);
            this.pnl003.Controls.Add(this.lblDot6);
            this.pnl003.Controls.Add(this.txtSubnet4);
            this.pnl003.Name = "pnl003";
            resources.ApplyResources(this.lblSubnetMask, "lblSubnetMask");
            this.lblSubnetMask.BackColor = System.Drawing.Color.Transparent;
            this.lblSubnetMask.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblSubnetMask.Name = "lblSubnetMask";
            this.txtSubnet1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSubnet1.InputRestriction = IXDETEC.CustomControl.InputRestrictionTextBox.InputRestrictionEnum.NumberOnly;
            resources.ApplyResources(this.txtSubnet1, "txtSubnet1");
            this.txtSubnet1.Name = "txtSubnet1";
            resources.ApplyResources(this.lblDot4, "lblDot4");
            this.lblDot4.Name = "lblDot4";
            this.txtSubnet2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSubnet2.InputRestriction = IXDETEC.CustomControl.InputRestrictionTextBox.InputRestrictionEnum.NumberOnly;
            resources.ApplyResources(this.txtSubnet2, "txtSubnet2");
            this.txtSubnet2.Name = "txtSubnet2";
            resources.ApplyResources(this.lblDot5, "lblDot5");
            this.lblDot5.Name = "lblDot5";
            this.txtSubnet3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSubnet3.InputRestriction = IXDETEC.CustomControl.InputRestrictionTextBox.InputRestrictionEnum.NumberOnly;
            resources.ApplyResources(this.txtSubnet3, "txtSubnet3");
            this.txtSubnet3.Name = "txtSubnet3";
            resources.ApplyResources(this.lblDot6, "lblDot6");
            this.lblDot6.Name = "lblDot6";
            this.txtSubnet4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSubnet4.InputRestriction = IXDETEC.CustomControl.InputRestrictionTextBox.InputRestrictionEnum.NumberOnly;
            resources.ApplyResources(this.txtSubnet4, "txtSubnet4");
            this.txtSubnet4.Name = "txtSubnet4";

            // pnl004
            this.pnl004.BackColor = System.Drawing.Color.WhiteSmoke;
            resources.ApplyResources(this.pnl004, "pnl004");
            this.pnl004.Controls.Add(this.lblDefaultGateway);
            this.pnl004.Controls.Add(this.txtGateway1);
            this.pnl004.Controls.Add(this.lblDot7);
            this.pnl004.Controls.Add(this.txtGateway2);
            this.pnl004.Controls.Add(this.lblDot8);
            this.pnl004.Controls.Add(this.txtGateway3);
            this.pnl004.Controls.Add(this.lblDot9);
            this.pnl004.Controls.Add(this.txtGateway4);
            this.pnl004.Name = "pnl004";
            resources.ApplyResources(this.lblDefaultGateway, "lblDefaultGateway");
            this.lblDefaultGateway.BackColor = System.Drawing.Color.Transparent;
            this.lblDefaultGateway.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblDefaultGateway.Name = "lblDefaultGateway";
            this.txtGateway1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtGateway1.InputRestriction = IXDETEC.CustomControl.InputRestrictionTextBox.InputRestrictionEnum.NumberOnly;
            resources.ApplyResources(this.txtGateway1, "txtGateway1");
            this.txtGateway1.Name = "txtGateway1";
            resources.ApplyResources(this.lblDot7, "lblDot7");
            this.lblDot7.Name = "lblDot7";
            this.txtGateway2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtGateway2.InputRestriction = IXDETEC.CustomControl.InputRestrictionTextBox.InputRestrictionEnum.NumberOnly;
            resources.ApplyResources(this.txtGateway2, "txtGateway2");
            this.txtGateway2.Name = "txtGateway2";
            resources.ApplyResources(this.lblDot8, "lblDot8");
            this.lblDot8.Name = "lblDot8";
            this.txtGateway3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtGateway3.InputRestriction = IXDETEC.CustomControl.InputRestrictionTextBox.InputRestrictionEnum.NumberOnly;
            resources.ApplyResources(this.txtGateway3, "txtGateway3");
            this.txtGateway3.Name = "txtGateway3";
            resources.ApplyResources(this.lblDot9, "lblDot9");
            this.lblDot9.Name = "lblDot9";
            this.txtGateway4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtGateway4.InputRestriction = IXDETEC.CustomControl.InputRestrictionTextBox.InputRestrictionEnum.NumberOnly;
            resources.ApplyResources(this.txtGateway4, "txtGateway4");
            this.txtGateway4.Name = "txtGateway4";

            // pnl005
            this.pnl005.BackColor = System.Drawing.Color.WhiteSmoke;
            resources.ApplyResources(this.pnl005, "pnl005");
            this.pnl005.Controls.Add(this.lblPort);
            this.pnl005.Controls.Add(this.txtPort);
            this.pnl005.Name = "pnl005";
            resources.ApplyResources(this.lblPort, "lblPort");
            this.lblPort.BackColor = System.Drawing.Color.Transparent;
            this.lblPort.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblPort.Name = "lblPort";
            this.txtPort.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPort.InputRestriction = IXDETEC.CustomControl.InputRestrictionTextBox.InputRestrictionEnum.NumberOnly;
            resources.ApplyResources(this.txtPort, "txtPort");
            this.txtPort.Name = "txtPort";

            // pnl006
            this.pnl006.BackColor = System.Drawing.Color.WhiteSmoke;
            resources.ApplyResources(this.pnl006, "pnl006");
            this.pnl006.Controls.Add(this.lblRemoteHeader);
            this.pnl006.Name = "pnl006";
            resources.ApplyResources(this.lblRemoteHeader, "lblRemoteHeader");
            this.lblRemoteHeader.BackColor = System.Drawing.Color.Transparent;
            this.lblRemoteHeader.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblRemoteHeader.Name = "lblRemoteHeader";

            // pnl007
            this.pnl007.BackColor = System.Drawing.Color.WhiteSmoke;
            resources.ApplyResources(this.pnl007, "pnl007");
            this.pnl007.Controls.Add(this.lblRemoteIP);
            this.pnl007.Controls.Add(this.txtRemoteIP1);
            this.pnl007.Controls.Add(this.lblDot10);
            this.pnl007.Controls.Add(this.txtRemoteIP2);
            this.pnl007.Controls.Add(this.lblDot11);
            this.pnl007.Controls.Add(this.txtRemoteIP3);
            this.pnl007.Controls.Add(this.lblDot12);
            this.pnl007.Controls.Add(this.txtRemoteIP4);
            this.pnl007.Name = "pnl007";
            resources.ApplyResources(this.lblRemoteIP, "lblRemoteIP");
            this.lblRemoteIP.BackColor = System.Drawing.Color.Transparent;
            this.lblRemoteIP.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblRemoteIP.Name = "lblRemoteIP";
            this.txtRemoteIP1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRemoteIP1.InputRestriction = IXDETEC.CustomControl.InputRestrictionTextBox.InputRestrictionEnum.NumberOnly;
            resources.ApplyResources(this.txtRemoteIP1, "txtRemoteIP1");
            this.txtRemoteIP1.Name = "txtRemoteIP1";
            resources.ApplyResources(this.lblDot10, "lblDot10");
            this.lblDot10.Name = "lblDot10";
            this.txtRemoteIP2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRemoteIP2.InputRestriction = IXDETEC.CustomControl.InputRestrictionTextBox.InputRestrictionEnum.NumberOnly;
            resources.ApplyResources(this.txtRemoteIP2, "txtRemoteIP2");
            this.txtRemoteIP2.Name = "txtRemoteIP2";
            resources.ApplyResources(this.lblDot11, "lblDot11");
            this.lblDot11.Name = "lblDot11";
            this.txtRemoteIP3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRemoteIP3.InputRestriction = IXDETEC.CustomControl.InputRestrictionTextBox.InputRestrictionEnum.NumberOnly;
            resources.ApplyResources(this.txtRemoteIP3, "txtRemoteIP3");
            this.txtRemoteIP3.Name = "txtRemoteIP3";
            resources.ApplyResources(this.lblDot12, "lblDot12");
            this.lblDot12.Name = "lblDot12";
            this.txtRemoteIP4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRemoteIP4.InputRestriction = IXDETEC.CustomControl.InputRestrictionTextBox.InputRestrictionEnum.NumberOnly;
            resources.ApplyResources(this.txtRemoteIP4, "txtRemoteIP4");
            this.txtRemoteIP4.Name = "txtRemoteIP4";

            // pnl008
            this.pnl008.BackColor = System.Drawing.Color.WhiteSmoke;
            resources.ApplyResources(this.pnl008, "pnl008");
            this.pnl008.Controls.Add(this.lblRemotePort);
            this.pnl008.Controls.Add(this.txtRemotePort);
            this.pnl008.Name = "pnl008";
            resources.ApplyResources(this.lblRemotePort, "lblRemotePort");
            this.lblRemotePort.BackColor = System.Drawing.Color.Transparent;
            this.lblRemotePort.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblRemotePort.Name = "lblRemotePort";
            this.txtRemotePort.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRemotePort.InputRestriction = IXDETEC.CustomControl.InputRestrictionTextBox.InputRestrictionEnum.NumberOnly;
            resources.ApplyResources(this.txtRemotePort, "txtRemotePort");
            this.txtRemotePort.Name = "txtRemotePort";

            // Form_Network
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ControlBox = false;
            this.Controls.Add(this.fpnl001);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Form_Network";
            this.Load += new System.EventHandler(this.Form_Network_Load);
            this.Shown += new System.EventHandler(this.Form_Network_Shown);
            this.fpnl001.ResumeLayout(false);
            this.pnl001.ResumeLayout(false);
            this.pnl001.PerformLayout();
            this.pnl002.ResumeLayout(false);
            this.pnl002.PerformLayout();
            this.pnl003.ResumeLayout(false);
            this.pnl003.PerformLayout();
            this.pnl004.ResumeLayout(false);
            this.pnl004.PerformLayout();
            this.pnl005.ResumeLayout(false);
            this.pnl005.PerformLayout();
            this.pnl006.ResumeLayout(false);
            this.pnl006.PerformLayout();
            this.pnl007.ResumeLayout(false);
            this.pnl007.PerformLayout();
            this.pnl008.ResumeLayout(false);
            this.pnl008.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.ComponentModel.IContainer components = null;
        private IXDETEC.CustomControl.VerticalFlowLayoutPanel.VerticalFlowLayoutPanel fpnl001;
        private System.Windows.Forms.Panel pnl001;
        private System.Windows.Forms.Label lblIPHeader;
        private System.Windows.Forms.Panel pnl002;
        private System.Windows.Forms.Label lblIP;
        private IXDETEC.CustomControl.InputRestrictionTextBox txtIP1;
        private System.Windows.Forms.Label lblDot1;
        private IXDETEC.CustomControl.InputRestrictionTextBox txtIP2;
        private System.Windows.Forms.Label lblDot2;
        private IXDETEC.CustomControl.InputRestrictionTextBox txtIP3;
        private System.Windows.Forms.Label lblDot3;
        private IXDETEC.CustomControl.InputRestrictionTextBox txtIP4;
        private System.Windows.Forms.Panel pnl003;
        private System.Windows.Forms.Label lblSubnetMask;
        private IXDETEC.CustomControl.InputRestrictionTextBox txtSubnet1;
        private System.Windows.Forms.Label lblDot4;
        private IXDETEC.CustomControl.InputRestrictionTextBox txtSubnet2;
        private System.Windows.Forms.Label lblDot5;
        private IXDETEC.CustomControl.InputRestrictionTextBox txtSubnet3;
        private System.Windows.Forms.Label lblDot6;
        private IXDETEC.CustomControl.InputRestrictionTextBox txtSubnet4;
        private System.Windows.Forms.Panel pnl004;
        private System.Windows.Forms.Label lblDefaultGateway;
        private IXDETEC.CustomControl.InputRestrictionTextBox txtGateway1;
        private System.Windows.Forms.Label lblDot7;
        private IXDETEC.CustomControl.InputRestrictionTextBox txtGateway2;
        private System.Windows.Forms.Label lblDot8;
        private IXDETEC.CustomControl.InputRestrictionTextBox txtGateway3;
        private System.Windows.Forms.Label lblDot9;
        private IXDETEC.CustomControl.InputRestrictionTextBox txtGateway4;
        private System.Windows.Forms.Panel pnl005;
        private System.Windows.Forms.Label lblPort;
        private IXDETEC.CustomControl.InputRestrictionTextBox txtPort;
        private System.Windows.Forms.Panel pnl006;
        private System.Windows.Forms.Label lblRemoteHeader;
        private System.Windows.Forms.Panel pnl007;
        private System.Windows.Forms.Label lblRemoteIP;
        private IXDETEC.CustomControl.InputRestrictionTextBox txtRemoteIP1;
        private System.Windows.Forms.Label lblDot10;
        private IXDETEC.CustomControl.InputRestrictionTextBox txtRemoteIP2;
        private System.Windows.Forms.Label lblDot11;
        private IXDETEC.CustomControl.InputRestrictionTextBox txtRemoteIP3;
        private System.Windows.Forms.Label lblDot12;
        private IXDETEC.CustomControl.InputRestrictionTextBox txtRemoteIP4;
        private System.Windows.Forms.Panel pnl008;
        private System.Windows.Forms.Label lblRemotePort;
        private IXDETEC.CustomControl.InputRestrictionTextBox txtRemotePort;
    }
}
