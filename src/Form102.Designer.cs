namespace IXDETEC
{
    partial class Form102
    {
        /// <summary>
        /// 必要なデザイナー変数です。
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

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form102));
            this.cmb001 = new IXDETEC.CustomControl.FlatComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.btn002 = new IXDETEC.CustomControl.FlatButton();
            this.btn001 = new IXDETEC.CustomControl.FlatButton();
            this.SuspendLayout();
            // 
            // cmb001
            // 
            resources.ApplyResources(this.cmb001, "cmb001");
            this.cmb001.BorderColor = System.Drawing.Color.Black;
            this.cmb001.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.cmb001.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmb001.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb001.FormattingEnabled = true;
            this.cmb001.Name = "cmb001";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.ImageKey = global::IXDETEC.Properties.Resources.InputResTxt_003;
            this.label2.Name = "label2";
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
            this.btn002.ImageKey = global::IXDETEC.Properties.Resources.InputResTxt_003;
            this.btn002.Name = "btn002";
            this.btn002.UseVisualStyleBackColor = false;
            this.btn002.Click += new System.EventHandler(this.btn002_Click);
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
            this.btn001.ImageKey = global::IXDETEC.Properties.Resources.InputResTxt_003;
            this.btn001.Name = "btn001";
            this.btn001.UseVisualStyleBackColor = false;
            this.btn001.Click += new System.EventHandler(this.btn001_Click);
            // 
            // Form102
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ControlBox = false;
            this.Controls.Add(this.btn002);
            this.Controls.Add(this.btn001);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cmb001);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "Form102";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Load += new System.EventHandler(this.Form102_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private CustomControl.FlatComboBox cmb001;
        private System.Windows.Forms.Label label2;
        private CustomControl.FlatButton btn002;
        private CustomControl.FlatButton btn001;

    }
}
