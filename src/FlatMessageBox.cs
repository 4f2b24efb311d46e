/*
 * Shows a modal message dialog with one or two buttons and an optional icon, sized to fit its
 * text. The static Show overloads open the form from Form001.ShowSmogForm and build the dialog
 * with the private constructor, which lays out the buttons, icon and wrapped text. Each button
 * handler sets DialogResult and closes the dialog, and Show returns that result.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace IXDETEC
{
    /// <summary>
    /// 提示窗
    /// </summary>
    public partial class FlatMessageBox : Form
    {
        private FlatMessageBox(string message, MessageBoxButtons buttons, MessageBoxIcon icons)
        {
            InitializeComponent(); 

            // The designer size becomes the floor, so the width and height set below can grow the
            // form but never shrink it below that size.
            this.MinimumSize = this.Size;

            // Only OKCancel keeps both buttons; every other value hides the cancel button and
            // moves OK into its place.
            switch (buttons)
            {
                case MessageBoxButtons.OKCancel: 
                    break;
                default:
                    this.btn002.Visible = false;
                    this.btn001.Location = this.btn002.Location;
                    break;
            }
            switch (icons) {
                case MessageBoxIcon.Exclamation:
                    this.pic001.Image = Properties.Resources.extencion_64;
                    break;
            }

            // Lines wrap after 35 characters when an icon is shown and after 45 without one. A
            // CRLF pair starts a new line and resets the count, while a lone CR or LF is dropped;
            // e.g. with an icon a 40-character line becomes 35 characters, CRLF, then 5.
            int lineWidth = this.pic001.Image == null ? 45 : 35;
            string wrappedMessage = "";
            int lineTextCount = 0;
            bool waitNewLine = false;
            foreach (var c in message)
            {
                if (c == '\r')
                {
                    waitNewLine = true;
                }else if(c == '\n')
                {
                    if (waitNewLine)
                    {
                        wrappedMessage += "\r\n";
                        lineTextCount = 0;
                    }
                    waitNewLine = false;
                }
                else
                {
                    if(lineWidth <= lineTextCount)
                    {
                        wrappedMessage += "\r\n";
                        lineTextCount = 0;
                    }

                    wrappedMessage += c;
                    lineTextCount ++;
                    waitNewLine = false;
                }
            }

            this.lbl001.Text = wrappedMessage;

            // The panel holds the icon and the label side by side, including their margins, and
            // takes the taller of the two as its height.
            this.fpnl001.Width = pic001.Width + pic001.Margin.Horizontal + lbl001.Width + lbl001.Margin.Horizontal;
            int iconHeight =  pic001.Height + pic001.Margin.Vertical;
            int labelHeight = lbl001.Height + lbl001.Margin.Vertical;
            fpnl001.Height = iconHeight < labelHeight ? labelHeight : iconHeight;
            this.Width = fpnl001.Width + 30;
            fpnl001.Left = 12;            
            this.Height = 20 + fpnl001.Height + fpnl001.Margin.Horizontal
                + (pnl001.Height + pnl001.Margin.Horizontal + 12);

            fpnl001.Top = 20;         
        }



        private void Form105_Load(object sender, EventArgs e)
        { 

        }

        private void btn001_Click(object sender, EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Close();
        }

        private void btn002_Click(object sender, EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Close();
        }

        public static DialogResult Show(Form parentForm, string message)
        {
            return Show(parentForm, message,
                MessageBoxButtons.OK, MessageBoxIcon.None);
        }

        public static DialogResult Show(Form parentForm, string message, MessageBoxButtons buttons)
        {
            return Show(parentForm, message,
                buttons, MessageBoxIcon.None);
        }

        public static DialogResult Show(Form parentForm, string message, MessageBoxButtons buttons, MessageBoxIcon icons)
        {
            using (Form smogForm = Form001.ShowSmogForm(parentForm))
            {
                using (var fm = new FlatMessageBox(message, buttons, icons))
                {
                    // Clicking anywhere on the smog form hits this label and toggles the dialog
                    // between hidden and shown.
                    var smogLabel = new Label();
                    smogLabel.AutoSize = false;
                    smogLabel.Dock = DockStyle.Fill;
                    smogLabel.Click += (sender, e) => { 
                        fm.Visible = !fm.Visible;
                    };
                    smogForm.Controls.Add(smogLabel);

                    // ShowDialog blocks until a button closes the dialog; both using blocks then
                    // dispose the dialog and the smog form.
                    fm.ShowDialog(parentForm);
                    return fm.DialogResult;
                }
            }
        }
    }
}
