namespace IXDETEC.CustomControl {
    partial class CenterImagePanel {
        /// <summary> 
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region コンポーネント デザイナで生成されたコード

        /// <summary> 
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を 
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.tpnl001 = new System.Windows.Forms.TableLayoutPanel();
            this.fpnl001 = new System.Windows.Forms.FlowLayoutPanel();
            this.pic001 = new System.Windows.Forms.PictureBox();
            this.lbl001 = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.tpnl001.SuspendLayout();
            this.fpnl001.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic001)).BeginInit();
            this.SuspendLayout();
            // 
            // tpnl001
            // 
            this.tpnl001.ColumnCount = 1;
            this.tpnl001.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tpnl001.Controls.Add(this.fpnl001, 0, 0);
            this.tpnl001.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tpnl001.Location = new System.Drawing.Point(0, 0);
            this.tpnl001.Margin = new System.Windows.Forms.Padding(0);
            this.tpnl001.Name = "tpnl001";
            this.tpnl001.RowCount = 1;
            this.tpnl001.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tpnl001.Size = new System.Drawing.Size(128, 38);
            this.tpnl001.TabIndex = 0;
            this.tpnl001.Click += new System.EventHandler(this.Control_Click);
            this.tpnl001.MouseEnter += new System.EventHandler(this.Control_MouseEnter);
            this.tpnl001.MouseLeave += new System.EventHandler(this.Control_MouseLeave);
            // 
            // fpnl001
            // 
            this.fpnl001.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.fpnl001.AutoSize = true;
            this.fpnl001.Controls.Add(this.pic001);
            this.fpnl001.Controls.Add(this.lbl001);
            this.fpnl001.Location = new System.Drawing.Point(4, 10);
            this.fpnl001.Margin = new System.Windows.Forms.Padding(0);
            this.fpnl001.Name = "fpnl001";
            this.fpnl001.Size = new System.Drawing.Size(120, 17);
            this.fpnl001.TabIndex = 0;
            this.fpnl001.WrapContents = false;
            this.fpnl001.Click += new System.EventHandler(this.Control_Click);
            this.fpnl001.MouseEnter += new System.EventHandler(this.Control_MouseEnter);
            this.fpnl001.MouseLeave += new System.EventHandler(this.Control_MouseLeave);
            // 
            // pic001
            // 
            this.pic001.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.pic001.Location = new System.Drawing.Point(1, 8);
            this.pic001.Margin = new System.Windows.Forms.Padding(1);
            this.pic001.Name = "pic001";
            this.pic001.Size = new System.Drawing.Size(1, 1);
            this.pic001.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pic001.TabIndex = 0;
            this.pic001.TabStop = false;
            this.pic001.Click += new System.EventHandler(this.Control_Click);
            this.pic001.MouseEnter += new System.EventHandler(this.Control_MouseEnter);
            this.pic001.MouseLeave += new System.EventHandler(this.Control_MouseLeave);
            // 
            // lbl001
            // 
            this.lbl001.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbl001.AutoSize = true;
            this.lbl001.Location = new System.Drawing.Point(4, 1);
            this.lbl001.Margin = new System.Windows.Forms.Padding(1);
            this.lbl001.Name = "lbl001";
            this.lbl001.Size = new System.Drawing.Size(115, 15);
            this.lbl001.TabIndex = 1;
            this.lbl001.Text = "CenterImagePanel";
            this.lbl001.Click += new System.EventHandler(this.Control_Click);
            this.lbl001.MouseEnter += new System.EventHandler(this.Control_MouseEnter);
            this.lbl001.MouseLeave += new System.EventHandler(this.Control_MouseLeave);
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // CenterImagePanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tpnl001);
            this.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "CenterImagePanel";
            this.Size = new System.Drawing.Size(128, 38);
            this.tpnl001.ResumeLayout(false);
            this.tpnl001.PerformLayout();
            this.fpnl001.ResumeLayout(false);
            this.fpnl001.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic001)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.TableLayoutPanel tpnl001;
        private System.Windows.Forms.FlowLayoutPanel fpnl001;
        private System.Windows.Forms.PictureBox pic001;
        private System.Windows.Forms.Label lbl001;
        private System.Windows.Forms.Timer timer1;
        #endregion

    }
}
