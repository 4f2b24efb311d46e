/*
 * Small fixed-size dialog with a caption label, a text box and one button. The caller passes the
 * caption to the constructor, shows the form, and after an OK result reads the typed text from
 * InputValue; Enter presses the button through AcceptButton.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using IXDETEC.CustomControl;
using IXDETEC.Properties;

namespace IXDETEC
{
    public class Form105 : Form
    {
        private CustomControl.FlatButton btn001;
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lblTitle;
        private CustomControl.InputRestrictionTextBox txtInputValue;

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
        /// Position, size and text come from the per-culture resource file via ApplyResources, so
        /// they follow the UI culture set in Main.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form105));
            this.btn001 = new IXDETEC.CustomControl.FlatButton();
            this.lblTitle = new System.Windows.Forms.Label();
            this.txtInputValue = new IXDETEC.CustomControl.InputRestrictionTextBox(this.components);
            this.SuspendLayout();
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
            this.btn001.ImageKey = global::IXDETEC.Properties.Resources.Error_003;
            this.btn001.Name = "btn001";
            this.btn001.UseVisualStyleBackColor = false;
            this.btn001.Click += new System.EventHandler(this.btn001_Click);
            // 
            // lblTitle
            // 
            resources.ApplyResources(this.lblTitle, "lblTitle");
            this.lblTitle.ImageKey = global::IXDETEC.Properties.Resources.Error_003;
            this.lblTitle.Name = "lblTitle";
            // 
            // txtInputValue
            // 
            resources.ApplyResources(this.txtInputValue, "txtInputValue");
            this.txtInputValue.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtInputValue.InputRestriction = IXDETEC.CustomControl.InputRestrictionTextBox.InputRestrictionEnum.None;
            this.txtInputValue.Name = "txtInputValue";
            // 
            // Form105
            // 
            this.AcceptButton = this.btn001;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ControlBox = false;
            this.Controls.Add(this.txtInputValue);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.btn001);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "Form105";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Load += new System.EventHandler(this.Form105_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        #region プロパティ
        /// <summary>
        /// 入力された値を取得する
        /// </summary>
        public string InputValue
        {
            get { return InputValue_; }
            private set { InputValue_ = value; }
        }

        /// <summary>
        /// Stays null unless btn001 is clicked.
        /// </summary>
        private string InputValue_;
        #endregion
        #region コンストラクタ
        public Form105(string title)
        {
            InitializeComponent();
            lblTitle.Text = title;
        }
        #endregion

        #region フォームイベント
        private void Form105_Load(object sender, EventArgs e)
        {
            // Pinning both limits to the loaded size stops the user from resizing the dialog.
            this.MaximumSize = Size;
            this.MinimumSize = Size;
        }

        private void btn001_Click(object sender, EventArgs e)
        {
            // The text is stored before DialogResult is set, so it is ready when ShowDialog
            // returns OK.
            this.InputValue = txtInputValue.Text;  //結果なので.Text使用OK
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
        #endregion
    }
}
