namespace IXDETEC
{
    partial class FlatMessageBox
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FlatMessageBox));
            this.fpnl001 = new System.Windows.Forms.FlowLayoutPanel();
            this.pic001 = new System.Windows.Forms.PictureBox();
            this.lbl001 = new System.Windows.Forms.Label();
            this.pnl001 = new System.Windows.Forms.Panel();
            this.btn001 = new IXDETEC.CustomControl.FlatButton();
            this.btn002 = new IXDETEC.CustomControl.FlatButton();
            this.fpnl001.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic001)).BeginInit();
            this.pnl001.SuspendLayout();
            this.SuspendLayout();
            // 
            // fpnl001
            // 
            this.fpnl001.Controls.Add(this.pic001);
            this.fpnl001.Controls.Add(this.lbl001);
            resources.ApplyResources(this.fpnl001, "fpnl001");
            this.fpnl001.Name = "fpnl001";
            // 
            // pic001
            // 
            this.pic001.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.pic001, "pic001");
            this.pic001.Name = "pic001";
            this.pic001.TabStop = false;
            // 
            // lbl001
            // 
            resources.ApplyResources(this.lbl001, "lbl001");
            this.lbl001.Name = "lbl001";
            // 
            // pnl001
            // 
            resources.ApplyResources(this.pnl001, "pnl001");
            this.pnl001.Controls.Add(this.btn001);
            this.pnl001.Controls.Add(this.btn002);
            this.pnl001.Name = "pnl001";
            // 
            // btn001
            // 
            resources.ApplyResources(this.btn001, "btn001");
            this.btn001.BackColor = System.Drawing.Color.FromArgb(255, 164, 0);
            this.btn001.BorderColor = System.Drawing.Color.Black;
            this.btn001.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.btn001.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btn001.FlatAppearance.BorderSize = 0;
            this.btn001.ForeColor = System.Drawing.Color.Black;
            this.btn001.Name = "btn001";
            this.btn001.UseVisualStyleBackColor = false;
            this.btn001.Click += new System.EventHandler(this.btn001_Click);
            // 
            // btn002
            // 
            resources.ApplyResources(this.btn002, "btn002");
            this.btn002.BackColor = System.Drawing.Color.DimGray;
            this.btn002.BorderColor = System.Drawing.Color.Black;
            this.btn002.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.btn002.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btn002.FlatAppearance.BorderSize = 0;
            this.btn002.ForeColor = System.Drawing.Color.White;
            this.btn002.Name = "btn002";
            this.btn002.UseVisualStyleBackColor = false;
            this.btn002.Click += new System.EventHandler(this.btn002_Click);
            // 
            // FlatMessageBox
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ControlBox = false;
            this.Controls.Add(this.pnl001);
            this.Controls.Add(this.fpnl001);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "FlatMessageBox";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Load += new System.EventHandler(this.Form105_Load);
            this.fpnl001.ResumeLayout(false);
            this.fpnl001.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic001)).EndInit();
            this.pnl001.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private IXDETEC.CustomControl.FlatButton btn002;
        private System.Windows.Forms.FlowLayoutPanel fpnl001;
        private System.Windows.Forms.PictureBox pic001;
        private System.Windows.Forms.Label lbl001;
        private System.Windows.Forms.Panel pnl001;
        private IXDETEC.CustomControl.FlatButton btn001;
    }
}
