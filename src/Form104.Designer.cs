namespace IXDETEC
{
    partial class Form104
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form104));
            this.btn001 = new IXDETEC.CustomControl.FlatButton();
            this.cmb001 = new IXDETEC.CustomControl.FlatComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.SuspendLayout();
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
            // cmb001
            // 
            this.cmb001.BorderColor = System.Drawing.Color.Black;
            this.cmb001.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.cmb001.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmb001.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cmb001, "cmb001");
            this.cmb001.FormattingEnabled = true;
            this.cmb001.Name = "cmb001";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // Form104
            // 
            this.AcceptButton = this.btn001;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ControlBox = false;
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btn001);
            this.Controls.Add(this.cmb001);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "Form104";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Load += new System.EventHandler(this.Form104_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private IXDETEC.CustomControl.FlatComboBox cmb001;
        private IXDETEC.CustomControl.FlatButton btn001;
        private System.Windows.Forms.Label label1;
    }
}
