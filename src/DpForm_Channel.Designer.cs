namespace IXDETEC
{
    partial class DpForm_Channel
    {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DpForm_Channel));
            this.control1 = new System.Windows.Forms.Control();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.pnlWidthMaster = new System.Windows.Forms.Panel();
            this.fpnl001 = new IXDETEC.CustomControl.VerticalFlowLayoutPanel.VerticalFlowLayoutPanel();
            this.tpnl000 = new System.Windows.Forms.TableLayoutPanel();
            this.label6 = new System.Windows.Forms.Label();
            this.cmbPointNum = new IXDETEC.CustomControl.FlatComboBox();
            this.pnl000 = new System.Windows.Forms.Panel();
            this.tpnl001 = new System.Windows.Forms.TableLayoutPanel();
            this.lblGroup = new System.Windows.Forms.Label();
            this.txtGroup = new IXDETEC.CustomControl.InputRestrictionTextBox(this.components);
            this.picGroup = new System.Windows.Forms.PictureBox();
            this.tpnl002 = new System.Windows.Forms.TableLayoutPanel();
            this.cmbJudgeCode = new IXDETEC.CustomControl.FlatComboBox();
            this.lblJudgeCode = new System.Windows.Forms.Label();
            this.picJudgeCode = new System.Windows.Forms.PictureBox();
            this.tpnl003 = new System.Windows.Forms.TableLayoutPanel();
            this.txtID = new IXDETEC.CustomControl.InputRestrictionTextBox(this.components);
            this.lblID = new System.Windows.Forms.Label();
            this.picID = new System.Windows.Forms.PictureBox();
            this.tpnl004 = new System.Windows.Forms.TableLayoutPanel();
            this.txtAlpha = new IXDETEC.CustomControl.InputRestrictionTextBox(this.components);
            this.lblAlpha = new System.Windows.Forms.Label();
            this.picAlpha = new System.Windows.Forms.PictureBox();
            this.fpnl001.SuspendLayout();
            this.tpnl000.SuspendLayout();
            this.tpnl001.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picGroup)).BeginInit();
            this.tpnl002.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picJudgeCode)).BeginInit();
            this.tpnl003.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picID)).BeginInit();
            this.tpnl004.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picAlpha)).BeginInit();
            this.SuspendLayout();
            // 
            // control1
            // 
            resources.ApplyResources(this.control1, "control1");
            this.control1.Name = "control1";
            // 
            // toolTip1
            // 
            this.toolTip1.AutoPopDelay = 10000;
            this.toolTip1.InitialDelay = 500;
            this.toolTip1.ReshowDelay = 100;
            // 
            // pnlWidthMaster
            // 
            this.pnlWidthMaster.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.pnlWidthMaster, "pnlWidthMaster");
            this.pnlWidthMaster.Name = "pnlWidthMaster";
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
            this.fpnl001.Controls.Add(this.tpnl004);
            this.fpnl001.Name = "fpnl001";
            this.fpnl001.ResizeControl = this.tpnl001;
            // 
            // tpnl000
            // 
            resources.ApplyResources(this.tpnl000, "tpnl000");
            this.tpnl000.Controls.Add(this.label6, 0, 0);
            this.tpnl000.Controls.Add(this.cmbPointNum, 1, 0);
            this.tpnl000.Name = "tpnl000";
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label6.Name = "label6";
            // 
            // cmbPointNum
            // 
            resources.ApplyResources(this.cmbPointNum, "cmbPointNum");
            this.cmbPointNum.BorderColor = System.Drawing.Color.Black;
            this.cmbPointNum.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.cmbPointNum.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbPointNum.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPointNum.FormattingEnabled = true;
            this.cmbPointNum.Name = "cmbPointNum";
            this.cmbPointNum.SelectedIndexChanged += new System.EventHandler(this.cmbPointNum_SelectedIndexChanged);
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
            this.tpnl001.Controls.Add(this.lblGroup, 0, 0);
            this.tpnl001.Controls.Add(this.txtGroup, 1, 0);
            this.tpnl001.Controls.Add(this.picGroup, 3, 0);
            this.tpnl001.Name = "tpnl001";
            // 
            // lblGroup
            // 
            resources.ApplyResources(this.lblGroup, "lblGroup");
            this.lblGroup.BackColor = System.Drawing.Color.Transparent;
            this.lblGroup.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblGroup.Name = "lblGroup";
            // 
            // txtGroup
            // 
            resources.ApplyResources(this.txtGroup, "txtGroup");
            this.txtGroup.BackColor = System.Drawing.Color.White;
            this.txtGroup.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtGroup.InputRestriction = IXDETEC.CustomControl.InputRestrictionTextBox.InputRestrictionEnum.NumberOnly;
            this.txtGroup.Name = "txtGroup";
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
            this.tpnl002.Controls.Add(this.cmbJudgeCode, 1, 0);
            this.tpnl002.Controls.Add(this.lblJudgeCode, 0, 0);
            this.tpnl002.Controls.Add(this.picJudgeCode, 3, 0);
            this.tpnl002.Name = "tpnl002";
            // 
            // cmbJudgeCode
            // 
            resources.ApplyResources(this.cmbJudgeCode, "cmbJudgeCode");
            this.cmbJudgeCode.BorderColor = System.Drawing.Color.Black;
            this.cmbJudgeCode.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.cmbJudgeCode.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbJudgeCode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbJudgeCode.FormattingEnabled = true;
            this.cmbJudgeCode.Name = "cmbJudgeCode";
            // 
            // lblJudgeCode
            // 
            resources.ApplyResources(this.lblJudgeCode, "lblJudgeCode");
            this.lblJudgeCode.BackColor = System.Drawing.Color.Transparent;
            this.lblJudgeCode.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblJudgeCode.Name = "lblJudgeCode";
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
            this.tpnl003.Controls.Add(this.txtID, 1, 0);
            this.tpnl003.Controls.Add(this.lblID, 0, 0);
            this.tpnl003.Controls.Add(this.picID, 3, 0);
            this.tpnl003.Name = "tpnl003";
            // 
            // txtID
            // 
            resources.ApplyResources(this.txtID, "txtID");
            this.txtID.BackColor = System.Drawing.Color.White;
            this.txtID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtID.InputRestriction = IXDETEC.CustomControl.InputRestrictionTextBox.InputRestrictionEnum.NumberOnly;
            this.txtID.Name = "txtID";
            // 
            // lblID
            // 
            resources.ApplyResources(this.lblID, "lblID");
            this.lblID.BackColor = System.Drawing.Color.Transparent;
            this.lblID.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblID.Name = "lblID";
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
            this.tpnl004.Controls.Add(this.txtAlpha, 1, 0);
            this.tpnl004.Controls.Add(this.lblAlpha, 0, 0);
            this.tpnl004.Controls.Add(this.picAlpha, 3, 0);
            this.tpnl004.Name = "tpnl004";
            // 
            // txtAlpha
            // 
            resources.ApplyResources(this.txtAlpha, "txtAlpha");
            this.txtAlpha.BackColor = System.Drawing.Color.White;
            this.txtAlpha.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAlpha.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtAlpha.InputRestriction = IXDETEC.CustomControl.InputRestrictionTextBox.InputRestrictionEnum.Alphabet_Number;
            this.txtAlpha.Name = "txtAlpha";
            // 
            // lblAlpha
            // 
            resources.ApplyResources(this.lblAlpha, "lblAlpha");
            this.lblAlpha.BackColor = System.Drawing.Color.Transparent;
            this.lblAlpha.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblAlpha.Name = "lblAlpha";
            // 
            // picAlpha
            // 
            resources.ApplyResources(this.picAlpha, "picAlpha");
            this.picAlpha.Name = "picAlpha";
            this.picAlpha.TabStop = false;
            // 
            // DpForm_Channel
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ControlBox = false;
            this.Controls.Add(this.fpnl001);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "DpForm_Channel";
            this.Load += new System.EventHandler(this.Form_DoubleTISettings_Load);
            this.Shown += new System.EventHandler(this.DpForm_ContactPoint_Shown);
            this.fpnl001.ResumeLayout(false);
            this.tpnl000.ResumeLayout(false);
            this.tpnl000.PerformLayout();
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
            this.ResumeLayout(false);

        }

        #endregion
        private IXDETEC.CustomControl.VerticalFlowLayoutPanel.VerticalFlowLayoutPanel fpnl001;
        private System.Windows.Forms.TableLayoutPanel tpnl001;
        private CustomControl.InputRestrictionTextBox txtGroup;
        private System.Windows.Forms.PictureBox picGroup;
        private System.Windows.Forms.TableLayoutPanel tpnl002;
        private System.Windows.Forms.TableLayoutPanel tpnl003;
        private System.Windows.Forms.TableLayoutPanel tpnl004;
        private CustomControl.InputRestrictionTextBox txtID;
        private System.Windows.Forms.PictureBox picJudgeCode;
        private System.Windows.Forms.PictureBox picID;
        private System.Windows.Forms.PictureBox picAlpha;
        private System.Windows.Forms.Label lblGroup;
        private System.Windows.Forms.Label lblJudgeCode;
        private System.Windows.Forms.Label lblID;
        private System.Windows.Forms.Label lblAlpha;
        private CustomControl.InputRestrictionTextBox txtAlpha;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TableLayoutPanel tpnl000;
        private CustomControl.FlatComboBox cmbPointNum;
        private System.Windows.Forms.Panel pnlWidthMaster;
        private System.Windows.Forms.Control control1;
        private CustomControl.FlatComboBox cmbJudgeCode;
        private System.Windows.Forms.Panel pnl000;
        private System.Windows.Forms.ToolTip toolTip1;

        /// <summary>
        ///     各入力項目（ピクチャーボックス）にマウスを持っていった際に
        ///     ポップアップ表示する
        ///     ツールチップ内容を設定する
        /// </summary>
        private void SetToolTips()
        {
            if (Program.IsCurentCurtureJapanese())
            {
                this.toolTip1.SetToolTip(this.picGroup, "グループ000から255を入力します。");
                this.toolTip1.SetToolTip(this.picJudgeCode, "0:ID3桁、英数字7桁の識別なし\r\n※1台の受信機で複数本のトルクレンチを使用する場合（同時発信を行わない場合のみ適応可）\r\n1:ID3桁の識別あり\r\n2:英数字7桁の識別あり\r\n3:ID3桁、英数字7桁の識別あり");
                this.toolTip1.SetToolTip(this.picID, "3桁のID番号000から999を入力します。");
                this.toolTip1.SetToolTip(this.picAlpha, "トルクレンチの製造番号や管理番号を入力します。");
            }
            else
            {
                this.toolTip1.SetToolTip(this.picGroup, "Select Group # from 000 to 255");
                this.toolTip1.SetToolTip(this.picJudgeCode, "0: Group # as NON-Identification\r\n1: Group # + ID 3 digits\r\n2: Group # + 7 Alphanumeric\r\n3: Group # + ID 3 digits + 7 Alphanumeric");
                this.toolTip1.SetToolTip(this.picID, "Select ID # from 000 to 999");
                this.toolTip1.SetToolTip(this.picAlpha, "Enter Torque Wrench Control Number, e.g., Serial Number");
            }
        }
    }
}
