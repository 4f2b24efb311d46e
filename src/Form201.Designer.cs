using System.Drawing;
namespace IXDETEC
{
    partial class Form201
    {
        /// <summary>
        /// 必要なデザイナ変数です。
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

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form201));
            this.pic001 = new System.Windows.Forms.PictureBox();
            this.fpnl001 = new System.Windows.Forms.FlowLayoutPanel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.tpnl001 = new System.Windows.Forms.TableLayoutPanel();
            this.vlblModelName = new System.Windows.Forms.Label();
            this.lblModelName = new System.Windows.Forms.Label();
            this.tpnl002 = new System.Windows.Forms.TableLayoutPanel();
            this.vlblSerial = new System.Windows.Forms.Label();
            this.lblSerial = new System.Windows.Forms.Label();
            this.tpnl003 = new System.Windows.Forms.TableLayoutPanel();
            this.vlblSoftVersion = new System.Windows.Forms.Label();
            this.lblSoftVersion = new System.Windows.Forms.Label();
            this.tpnl004 = new System.Windows.Forms.TableLayoutPanel();
            this.vlblDateTime = new System.Windows.Forms.Label();
            this.lblDateTime = new System.Windows.Forms.Label();
            this.Chk001 = new System.Windows.Forms.CheckBox();
            this.btn001 = new IXDETEC.CustomControl.FlatButton();
            ((System.ComponentModel.ISupportInitialize)(this.pic001)).BeginInit();
            this.fpnl001.SuspendLayout();
            this.tpnl001.SuspendLayout();
            this.tpnl002.SuspendLayout();
            this.tpnl003.SuspendLayout();
            this.tpnl004.SuspendLayout();
            this.SuspendLayout();
            // 
            // pic001
            // 
            this.pic001.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.pic001, "pic001");
            this.pic001.Name = "pic001";
            this.pic001.TabStop = false;
            // 
            // fpnl001
            // 
            this.fpnl001.Controls.Add(this.panel1);
            this.fpnl001.Controls.Add(this.tpnl001);
            this.fpnl001.Controls.Add(this.tpnl002);
            this.fpnl001.Controls.Add(this.tpnl003);
            this.fpnl001.Controls.Add(this.tpnl004);
            this.fpnl001.Controls.Add(this.Chk001);
            resources.ApplyResources(this.fpnl001, "fpnl001");
            this.fpnl001.Name = "fpnl001";
            // 
            // panel1
            // 
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.BackColor = System.Drawing.Color.Gainsboro;
            this.panel1.Name = "panel1";
            // 
            // tpnl001
            // 
            resources.ApplyResources(this.tpnl001, "tpnl001");
            this.tpnl001.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tpnl001.Controls.Add(this.vlblModelName, 1, 0);
            this.tpnl001.Controls.Add(this.lblModelName, 0, 0);
            this.tpnl001.Name = "tpnl001";
            // 
            // vlblModelName
            // 
            resources.ApplyResources(this.vlblModelName, "vlblModelName");
            this.vlblModelName.Name = "vlblModelName";
            // 
            // lblModelName
            // 
            resources.ApplyResources(this.lblModelName, "lblModelName");
            this.lblModelName.BackColor = System.Drawing.Color.Transparent;
            this.lblModelName.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblModelName.Name = "lblModelName";
            // 
            // tpnl002
            // 
            resources.ApplyResources(this.tpnl002, "tpnl002");
            this.tpnl002.BackColor = System.Drawing.Color.White;
            this.tpnl002.Controls.Add(this.vlblSerial, 1, 0);
            this.tpnl002.Controls.Add(this.lblSerial, 0, 0);
            this.tpnl002.Name = "tpnl002";
            // 
            // vlblSerial
            // 
            resources.ApplyResources(this.vlblSerial, "vlblSerial");
            this.vlblSerial.Name = "vlblSerial";
            // 
            // lblSerial
            // 
            resources.ApplyResources(this.lblSerial, "lblSerial");
            this.lblSerial.BackColor = System.Drawing.Color.Transparent;
            this.lblSerial.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblSerial.Name = "lblSerial";
            // 
            // tpnl003
            // 
            resources.ApplyResources(this.tpnl003, "tpnl003");
            this.tpnl003.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tpnl003.Controls.Add(this.vlblSoftVersion, 1, 0);
            this.tpnl003.Controls.Add(this.lblSoftVersion, 0, 0);
            this.tpnl003.Name = "tpnl003";
            // 
            // vlblSoftVersion
            // 
            resources.ApplyResources(this.vlblSoftVersion, "vlblSoftVersion");
            this.vlblSoftVersion.Name = "vlblSoftVersion";
            // 
            // lblSoftVersion
            // 
            resources.ApplyResources(this.lblSoftVersion, "lblSoftVersion");
            this.lblSoftVersion.BackColor = System.Drawing.Color.Transparent;
            this.lblSoftVersion.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblSoftVersion.Name = "lblSoftVersion";
            // 
            // tpnl004
            // 
            resources.ApplyResources(this.tpnl004, "tpnl004");
            this.tpnl004.BackColor = System.Drawing.Color.White;
            this.tpnl004.Controls.Add(this.vlblDateTime, 1, 0);
            this.tpnl004.Controls.Add(this.lblDateTime, 0, 0);
            this.tpnl004.Name = "tpnl004";
            // 
            // vlblDateTime
            // 
            resources.ApplyResources(this.vlblDateTime, "vlblDateTime");
            this.vlblDateTime.BackColor = System.Drawing.Color.White;
            this.vlblDateTime.Name = "vlblDateTime";
            // 
            // lblDateTime
            // 
            resources.ApplyResources(this.lblDateTime, "lblDateTime");
            this.lblDateTime.BackColor = System.Drawing.Color.White;
            this.lblDateTime.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblDateTime.Name = "lblDateTime";
            // 
            // Chk001
            // 
            resources.ApplyResources(this.Chk001, "Chk001");
            this.Chk001.Name = "Chk001";
            this.Chk001.UseVisualStyleBackColor = true;
            this.Chk001.CheckedChanged += new System.EventHandler(this.Chk001_CheckedChanged);
            // 
            // btn001
            // 
            this.btn001.BackColor = System.Drawing.Color.FromArgb(255, 164, 0);
            this.btn001.BorderColor = System.Drawing.Color.Black;
            this.btn001.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.btn001.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btn001.FlatAppearance.BorderSize = 0;
            resources.ApplyResources(this.btn001, "btn001");
            this.btn001.ForeColor = System.Drawing.Color.Black;
            this.btn001.Name = "btn001";
            this.btn001.UseVisualStyleBackColor = false;
            this.btn001.Click += new System.EventHandler(this.btn001_Click);
            // 
            // Form201
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ControlBox = false;
            this.Controls.Add(this.btn001);
            this.Controls.Add(this.fpnl001);
            this.Controls.Add(this.pic001);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "Form201";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Load += new System.EventHandler(this.Form201_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pic001)).EndInit();
            this.fpnl001.ResumeLayout(false);
            this.fpnl001.PerformLayout();
            this.tpnl001.ResumeLayout(false);
            this.tpnl001.PerformLayout();
            this.tpnl002.ResumeLayout(false);
            this.tpnl002.PerformLayout();
            this.tpnl003.ResumeLayout(false);
            this.tpnl003.PerformLayout();
            this.tpnl004.ResumeLayout(false);
            this.tpnl004.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.PictureBox pic001;
        private System.Windows.Forms.FlowLayoutPanel fpnl001;
        private CustomControl.FlatButton btn001;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TableLayoutPanel tpnl001;
        private System.Windows.Forms.Label vlblModelName;
        private System.Windows.Forms.Label lblModelName;
        private System.Windows.Forms.TableLayoutPanel tpnl002;
        private System.Windows.Forms.Label vlblSerial;
        private System.Windows.Forms.Label lblSerial;
        private System.Windows.Forms.TableLayoutPanel tpnl003;
        private System.Windows.Forms.Label vlblSoftVersion;
        private System.Windows.Forms.Label lblSoftVersion;
        private System.Windows.Forms.CheckBox Chk001;
        private System.Windows.Forms.TableLayoutPanel tpnl004;
        private System.Windows.Forms.Label vlblDateTime;
        private System.Windows.Forms.Label lblDateTime;
    }
}
