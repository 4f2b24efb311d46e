namespace IXDETEC
{
    partial class DpForm_DoubleTI
    {
        private IXDETEC.CustomControl.VerticalFlowLayoutPanel.VerticalFlowLayoutPanel fpnl001;
        private System.Windows.Forms.TableLayoutPanel tpnl002;
        private System.Windows.Forms.Label ulbl001;
        private IXDETEC.CustomControl.InputRestrictionTextBox txtTriggerTorque;
        private System.Windows.Forms.Label lblTriggerTorque;
        private System.Windows.Forms.TableLayoutPanel tpnl003;
        private System.Windows.Forms.Label lblu002;
        private System.Windows.Forms.Label lblDoubleTILimit;
        private IXDETEC.CustomControl.InputRestrictionTextBox txtDoubleLimit;
        private System.Windows.Forms.PictureBox picTriggerTorque;
        private System.Windows.Forms.PictureBox picDoubleLimit;
        private System.Windows.Forms.TableLayoutPanel tpnl001;
        private System.Windows.Forms.Label lblModelName;
        private IXDETEC.CustomControl.FlatButton btn001;
        private IXDETEC.CustomControl.FlatComboBox cmbModelName;
        private System.Windows.Forms.PictureBox picModelName;
        private System.Windows.Forms.TableLayoutPanel tpnl004;
        private System.Windows.Forms.Label lblDoubleNGSend;
        private System.Windows.Forms.PictureBox picDoubleNGSend;
        private System.Windows.Forms.TableLayoutPanel tpnl005;
        private System.Windows.Forms.Label lblDoubleID;
        private IXDETEC.CustomControl.InputRestrictionTextBox txtDoubleID;
        private System.Windows.Forms.PictureBox picDoubleID;
        private IXDETEC.CustomControl.ONOFFCheckBox.ONOFFCheckBox chkDoubleNGSend;
        private System.Windows.Forms.Label lblRange;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Label dlbl001;
        private Form001 m_parentForm;
        private IXDETEC.ToolModelClass.BaseToolModel m_toolModel;
        private IXDETEC.Enums.UnitEnum m_unit;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DpForm_DoubleTI));
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.fpnl001 = new IXDETEC.CustomControl.VerticalFlowLayoutPanel.VerticalFlowLayoutPanel();
            this.tpnl001 = new System.Windows.Forms.TableLayoutPanel();
            this.cmbModelName = new IXDETEC.CustomControl.FlatComboBox();
            this.lblModelName = new System.Windows.Forms.Label();
            this.btn001 = new IXDETEC.CustomControl.FlatButton();
            this.picModelName = new System.Windows.Forms.PictureBox();
            this.tpnl002 = new System.Windows.Forms.TableLayoutPanel();
            this.dlbl001 = new System.Windows.Forms.Label();
            this.lblRange = new System.Windows.Forms.Label();
            this.ulbl001 = new System.Windows.Forms.Label();
            this.txtTriggerTorque = new IXDETEC.CustomControl.InputRestrictionTextBox(this.components);
            this.lblTriggerTorque = new System.Windows.Forms.Label();
            this.picTriggerTorque = new System.Windows.Forms.PictureBox();
            this.tpnl003 = new System.Windows.Forms.TableLayoutPanel();
            this.lblu002 = new System.Windows.Forms.Label();
            this.lblDoubleTILimit = new System.Windows.Forms.Label();
            this.txtDoubleLimit = new IXDETEC.CustomControl.InputRestrictionTextBox(this.components);
            this.picDoubleLimit = new System.Windows.Forms.PictureBox();
            this.tpnl004 = new System.Windows.Forms.TableLayoutPanel();
            this.lblDoubleNGSend = new System.Windows.Forms.Label();
            this.picDoubleNGSend = new System.Windows.Forms.PictureBox();
            this.chkDoubleNGSend = new IXDETEC.CustomControl.ONOFFCheckBox.ONOFFCheckBox();
            this.tpnl005 = new System.Windows.Forms.TableLayoutPanel();
            this.lblDoubleID = new System.Windows.Forms.Label();
            this.txtDoubleID = new IXDETEC.CustomControl.InputRestrictionTextBox(this.components);
            this.picDoubleID = new System.Windows.Forms.PictureBox();
            this.fpnl001.SuspendLayout();
            this.tpnl001.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picModelName)).BeginInit();
            this.tpnl002.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picTriggerTorque)).BeginInit();
            this.tpnl003.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picDoubleLimit)).BeginInit();
            this.tpnl004.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picDoubleNGSend)).BeginInit();
            this.tpnl005.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picDoubleID)).BeginInit();
            this.SuspendLayout();
            // 
            // fpnl001
            // 
            resources.ApplyResources(this.fpnl001, "fpnl001");
            this.fpnl001.Controls.Add(this.tpnl001);
            this.fpnl001.Controls.Add(this.tpnl002);
            this.fpnl001.Controls.Add(this.tpnl003);
            this.fpnl001.Controls.Add(this.tpnl004);
            this.fpnl001.Controls.Add(this.tpnl005);
            this.fpnl001.Name = "fpnl001";
            this.fpnl001.ResizeControl = null;
            // 
            // tpnl001
            // 
            resources.ApplyResources(this.tpnl001, "tpnl001");
            this.tpnl001.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tpnl001.Controls.Add(this.cmbModelName, 1, 0);
            this.tpnl001.Controls.Add(this.lblModelName, 0, 0);
            this.tpnl001.Controls.Add(this.btn001, 3, 0);
            this.tpnl001.Controls.Add(this.picModelName, 4, 0);
            this.tpnl001.Name = "tpnl001";
            // 
            // cmbModelName
            // 
            resources.ApplyResources(this.cmbModelName, "cmbModelName");
            this.cmbModelName.BackColor = System.Drawing.Color.White;
            this.cmbModelName.BorderColor = System.Drawing.Color.Black;
            this.cmbModelName.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.tpnl001.SetColumnSpan(this.cmbModelName, 2);
            this.cmbModelName.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbModelName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbModelName.FormattingEnabled = true;
            this.cmbModelName.Name = "cmbModelName";
            // 
            // lblModelName
            // 
            resources.ApplyResources(this.lblModelName, "lblModelName");
            this.lblModelName.BackColor = System.Drawing.Color.Transparent;
            this.lblModelName.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblModelName.Name = "lblModelName";
            // 
            // btn001
            // 
            resources.ApplyResources(this.btn001, "btn001");
            this.btn001.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(164)))), ((int)(((byte)(0)))));
            this.btn001.BorderColor = System.Drawing.Color.Black;
            this.btn001.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.btn001.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btn001.FlatAppearance.BorderSize = 0;
            this.btn001.ForeColor = System.Drawing.Color.Black;
            this.btn001.Name = "btn001";
            this.btn001.UseVisualStyleBackColor = false;
            // 
            // picModelName
            // 
            resources.ApplyResources(this.picModelName, "picModelName");
            this.picModelName.Name = "picModelName";
            this.picModelName.TabStop = false;
            // 
            // tpnl002
            // 
            resources.ApplyResources(this.tpnl002, "tpnl002");
            this.tpnl002.Controls.Add(this.dlbl001, 3, 0);
            this.tpnl002.Controls.Add(this.lblRange, 4, 0);
            this.tpnl002.Controls.Add(this.ulbl001, 2, 0);
            this.tpnl002.Controls.Add(this.txtTriggerTorque, 1, 0);
            this.tpnl002.Controls.Add(this.lblTriggerTorque, 0, 0);
            this.tpnl002.Controls.Add(this.picTriggerTorque, 5, 0);
            this.tpnl002.Name = "tpnl002";
            // 
            // dlbl001
            // 
            resources.ApplyResources(this.dlbl001, "dlbl001");
            this.dlbl001.Name = "dlbl001";
            // 
            // lblRange
            // 
            resources.ApplyResources(this.lblRange, "lblRange");
            this.lblRange.BackColor = System.Drawing.Color.Transparent;
            this.lblRange.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblRange.Name = "lblRange";
            // 
            // ulbl001
            // 
            resources.ApplyResources(this.ulbl001, "ulbl001");
            this.ulbl001.Name = "ulbl001";
            // 
            // txtTriggerTorque
            // 
            resources.ApplyResources(this.txtTriggerTorque, "txtTriggerTorque");
            this.txtTriggerTorque.BackColor = System.Drawing.Color.White;
            this.txtTriggerTorque.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTriggerTorque.InputRestriction = IXDETEC.CustomControl.InputRestrictionTextBox.InputRestrictionEnum.DoubleOnly;
            this.txtTriggerTorque.Name = "txtTriggerTorque";
            // 
            // lblTriggerTorque
            // 
            resources.ApplyResources(this.lblTriggerTorque, "lblTriggerTorque");
            this.lblTriggerTorque.BackColor = System.Drawing.Color.Transparent;
            this.lblTriggerTorque.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblTriggerTorque.Name = "lblTriggerTorque";
            // 
            // picTriggerTorque
            // 
            resources.ApplyResources(this.picTriggerTorque, "picTriggerTorque");
            this.picTriggerTorque.Name = "picTriggerTorque";
            this.picTriggerTorque.TabStop = false;
            // 
            // tpnl003
            // 
            resources.ApplyResources(this.tpnl003, "tpnl003");
            this.tpnl003.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tpnl003.Controls.Add(this.lblu002, 2, 0);
            this.tpnl003.Controls.Add(this.lblDoubleTILimit, 0, 0);
            this.tpnl003.Controls.Add(this.txtDoubleLimit, 1, 0);
            this.tpnl003.Controls.Add(this.picDoubleLimit, 5, 0);
            this.tpnl003.Name = "tpnl003";
            // 
            // lblu002
            // 
            resources.ApplyResources(this.lblu002, "lblu002");
            this.lblu002.Name = "lblu002";
            // 
            // lblDoubleTILimit
            // 
            resources.ApplyResources(this.lblDoubleTILimit, "lblDoubleTILimit");
            this.lblDoubleTILimit.BackColor = System.Drawing.Color.Transparent;
            this.lblDoubleTILimit.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblDoubleTILimit.Name = "lblDoubleTILimit";
            // 
            // txtDoubleLimit
            // 
            resources.ApplyResources(this.txtDoubleLimit, "txtDoubleLimit");
            this.txtDoubleLimit.BackColor = System.Drawing.Color.White;
            this.txtDoubleLimit.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDoubleLimit.InputRestriction = IXDETEC.CustomControl.InputRestrictionTextBox.InputRestrictionEnum.NumberOnly;
            this.txtDoubleLimit.Name = "txtDoubleLimit";
            // 
            // picDoubleLimit
            // 
            resources.ApplyResources(this.picDoubleLimit, "picDoubleLimit");
            this.picDoubleLimit.Name = "picDoubleLimit";
            this.picDoubleLimit.TabStop = false;
            // 
            // tpnl004
            // 
            resources.ApplyResources(this.tpnl004, "tpnl004");
            this.tpnl004.BackColor = System.Drawing.Color.White;
            this.tpnl004.Controls.Add(this.lblDoubleNGSend, 0, 0);
            this.tpnl004.Controls.Add(this.picDoubleNGSend, 5, 0);
            this.tpnl004.Controls.Add(this.chkDoubleNGSend, 1, 0);
            this.tpnl004.Name = "tpnl004";
            // 
            // lblDoubleNGSend
            // 
            resources.ApplyResources(this.lblDoubleNGSend, "lblDoubleNGSend");
            this.lblDoubleNGSend.BackColor = System.Drawing.Color.Transparent;
            this.lblDoubleNGSend.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblDoubleNGSend.Name = "lblDoubleNGSend";
            // 
            // picDoubleNGSend
            // 
            resources.ApplyResources(this.picDoubleNGSend, "picDoubleNGSend");
            this.picDoubleNGSend.Name = "picDoubleNGSend";
            this.picDoubleNGSend.TabStop = false;
            // 
            // chkDoubleNGSend
            // 
            resources.ApplyResources(this.chkDoubleNGSend, "chkDoubleNGSend");
            this.chkDoubleNGSend.BackColor = System.Drawing.Color.Transparent;
            this.chkDoubleNGSend.Name = "chkDoubleNGSend";
            // 
            // tpnl005
            // 
            resources.ApplyResources(this.tpnl005, "tpnl005");
            this.tpnl005.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tpnl005.Controls.Add(this.lblDoubleID, 0, 0);
            this.tpnl005.Controls.Add(this.txtDoubleID, 1, 0);
            this.tpnl005.Controls.Add(this.picDoubleID, 5, 0);
            this.tpnl005.Name = "tpnl005";
            // 
            // lblDoubleID
            // 
            resources.ApplyResources(this.lblDoubleID, "lblDoubleID");
            this.lblDoubleID.BackColor = System.Drawing.Color.Transparent;
            this.lblDoubleID.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblDoubleID.Name = "lblDoubleID";
            // 
            // txtDoubleID
            // 
            resources.ApplyResources(this.txtDoubleID, "txtDoubleID");
            this.txtDoubleID.BackColor = System.Drawing.Color.White;
            this.txtDoubleID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDoubleID.InputRestriction = IXDETEC.CustomControl.InputRestrictionTextBox.InputRestrictionEnum.NumberOnly;
            this.txtDoubleID.Name = "txtDoubleID";
            // 
            // picDoubleID
            // 
            resources.ApplyResources(this.picDoubleID, "picDoubleID");
            this.picDoubleID.Name = "picDoubleID";
            this.picDoubleID.TabStop = false;
            // 
            // DpForm_DoubleTI
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ControlBox = false;
            this.Controls.Add(this.fpnl001);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "DpForm_DoubleTI";
            this.Load += new System.EventHandler(this.Form_DoubleTISettings_Load);
            this.Shown += new System.EventHandler(this.DpForm_DoubleTI_Shown);
            this.fpnl001.ResumeLayout(false);
            this.tpnl001.ResumeLayout(false);
            this.tpnl001.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picModelName)).EndInit();
            this.tpnl002.ResumeLayout(false);
            this.tpnl002.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picTriggerTorque)).EndInit();
            this.tpnl003.ResumeLayout(false);
            this.tpnl003.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picDoubleLimit)).EndInit();
            this.tpnl004.ResumeLayout(false);
            this.tpnl004.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picDoubleNGSend)).EndInit();
            this.tpnl005.ResumeLayout(false);
            this.tpnl005.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picDoubleID)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
