/*
 * Dialog that lets the user choose a COM port and saves its number in the application settings. On
 * load, the port list is gathered on a background task while a loading picture is shown. The
 * continuation then uses Invoke to fill the combo box on the UI thread, preselect the saved port
 * and show the controls. The auto-search button runs a search through the same serial port
 * utility, then selects the reported port by its exact text. The cancel button asks that utility
 * to stop and keeps pumping messages until its running flag clears, then closes the form.
 */
using IXDETEC.Classes;
using IXDETEC.Properties;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace IXDETEC
{
    public class Form101 : Form
    {
        private IXDETEC.CustomControl.FlatButton btn001;
        private IXDETEC.CustomControl.FlatButton btn002;
        private IXDETEC.CustomControl.FlatComboBox cmb001;
        private System.Windows.Forms.PictureBox load001;
        private IXDETEC.CustomControl.FlatButton btn003;
        private System.Windows.Forms.Label lbl001;
        private System.Windows.Forms.TableLayoutPanel tpnl001;
        private System.Windows.Forms.Label label2;

        /// <summary>Required designer variable.</summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>Form constructor</summary>
        public Form101()
        {
            InitializeComponent();
        }

        /// <summary>A serial port utility</summary>
        private SerialPortUtils m_serialPortUtil = new SerialPortUtils();

        private void Form101_Load(object sender, EventArgs e)
        {
            // Setting the maximum and minimum to the current size stops the fixed-border dialog
            // from being resized.
            this.MaximumSize = this.Size;
            this.MinimumSize = this.Size;

            // The selection controls stay hidden, and the loading picture shows, until the port
            // list has been placed in the combo box.
            tpnl001.Visible = false;
            btn001.Visible = false;
            btn003.Visible = false;
            load001.Visible = true;

            // Read on the UI thread before the task starts, so the lambda compares against the
            // value captured at load time.
            int comNum = Settings.Default.COMNumber;

            // ContinueWith runs on a thread-pool thread, not the UI thread. That is why the UI
            // update below goes through Invoke.
            Task.Factory.StartNew<SerialPortUtils.COMPortItem[]>(() => m_serialPortUtil.GetCOMListOnPC()
                ).ContinueWith(
                    x =>
                    {
                        SerialPortUtils.COMPortItem[] comList = x.Result;
                        // Invoke throws InvalidOperationException when the form's handle no longer
                        // exists, for example if the dialog closed before the list arrived. That
                        // case is ignored.
                        try
                        {
                            this.Invoke(new Action(() =>
                            {
                                this.cmb001.Items.AddRange(comList);

                                // Selects the first port whose num equals the saved number. If
                                // none matches, the combo box keeps no selection, and OK then
                                // shows the warning message.
                                for (int i = 0; i < comList.Length; i++)
                                {
                                    if (comList[i].num == comNum)
                                    {
                                        cmb001.SelectedIndex = i;
                                        break;
                                    }
                                }
                                tpnl001.Visible = true;
                                btn001.Visible = true;
                                btn003.Visible = true;
                                load001.Visible = false;
                            }));
                        }
                        catch (InvalidOperationException) { }
                    }
                );
        }

        private void btn001_Click(object sender, EventArgs e)
        {
            // SelectedItem is null when nothing is selected. The null check below catches that
            // before the number is read.
            SerialPortUtils.COMPortItem comPort = (SerialPortUtils.COMPortItem)cmb001.SelectedItem;
            if (comPort == null)
            {
                FlatMessageBox.Show(this, Properties.Resources.Form101_001);
                return;
            }

            Settings.Default.COMNumber = comPort.num;
            // Save persists COMNumber, so the next Form101_Load preselects this port.
            Settings.Default.Save();
            Close();
        }

        private void btn002_Click(object sender, EventArgs e)
        {
            m_serialPortUtil.Cancel();
            // DoEvents lets queued Invoke calls from background callbacks run while waiting. A
            // plain sleep loop would block them, because Invoke waits for the UI thread.
            while (m_serialPortUtil.IsThreadRunningFlg)
            {
                System.Threading.Thread.Sleep(100);
                Application.DoEvents();
            }
            Close();
        }

        private void btn003_Click(object sender, EventArgs e)
        {
            // btn003 stays visible here, unlike at load, so the button remains on screen during
            // the search.
            tpnl001.Visible = false;
            btn001.Visible = false;
            load001.Visible = true;

            Task.Factory.StartNew(() =>
            {
                // The callback receives a COM item and a tool model item. Only the COM item is
                // used, and null means no tool was found.
                m_serialPortUtil.AutoSearchConnectingTool((comItem, toolModelItem) =>
                {
                    this.Invoke(new Action(() =>
                    {
                        // A null result clears the selection. Otherwise FindStringExact matches
                        // the item text to the port name and also returns -1 when no entry has
                        // that exact text.
                        cmb001.SelectedIndex = (comItem == null) ? -1 : cmb001.FindStringExact(comItem.name);
                        tpnl001.Visible = true;
                        btn001.Visible = true;
                        load001.Visible = false;
                    }));
                });
            });
        }

        /// <summary>Clean up any resources being used.</summary>
        /// <param name="disposing">true if managed resources should be disposed</param>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form101));
            this.btn001 = new IXDETEC.CustomControl.FlatButton();
            this.btn002 = new IXDETEC.CustomControl.FlatButton();
            this.cmb001 = new IXDETEC.CustomControl.FlatComboBox();
            this.load001 = new System.Windows.Forms.PictureBox();
            this.btn003 = new IXDETEC.CustomControl.FlatButton();
            this.lbl001 = new System.Windows.Forms.Label();
            this.tpnl001 = new System.Windows.Forms.TableLayoutPanel();
            this.label2 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.load001)).BeginInit();
            this.tpnl001.SuspendLayout();
            this.SuspendLayout();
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
            this.btn001.ImageKey = global::IXDETEC.Properties.Resources.DpForm_Channel_002;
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
            this.btn002.ImageKey = global::IXDETEC.Properties.Resources.DpForm_Channel_002;
            this.btn002.Name = "btn002";
            this.btn002.UseVisualStyleBackColor = false;
            this.btn002.Click += new System.EventHandler(this.btn002_Click);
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
            // load001
            // 
            resources.ApplyResources(this.load001, "load001");
            this.load001.Name = "load001";
            this.load001.TabStop = false;
            // 
            // btn003
            // 
            resources.ApplyResources(this.btn003, "btn003");
            this.btn003.BackColor = System.Drawing.Color.FromArgb(255, 164, 0);
            this.btn003.BorderColor = System.Drawing.Color.Black;
            this.btn003.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.btn003.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btn003.FlatAppearance.BorderSize = 0;
            this.btn003.ForeColor = System.Drawing.Color.Black;
            this.btn003.ImageKey = global::IXDETEC.Properties.Resources.DpForm_Channel_002;
            this.btn003.Name = "btn003";
            this.btn003.UseVisualStyleBackColor = false;
            this.btn003.Click += new System.EventHandler(this.btn003_Click);
            // 
            // lbl001
            // 
            resources.ApplyResources(this.lbl001, "lbl001");
            this.lbl001.ImageKey = global::IXDETEC.Properties.Resources.DpForm_Channel_002;
            this.lbl001.Name = "lbl001";
            // 
            // tpnl001
            // 
            resources.ApplyResources(this.tpnl001, "tpnl001");
            this.tpnl001.Controls.Add(this.lbl001, 0, 0);
            this.tpnl001.Controls.Add(this.cmb001, 1, 0);
            this.tpnl001.Name = "tpnl001";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.ImageKey = global::IXDETEC.Properties.Resources.DpForm_Channel_002;
            this.label2.Name = "label2";
            // 
            // Form101
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ControlBox = false;
            this.Controls.Add(this.load001);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.tpnl001);
            this.Controls.Add(this.btn002);
            this.Controls.Add(this.btn003);
            this.Controls.Add(this.btn001);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "Form101";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Load += new System.EventHandler(this.Form101_Load);
            ((System.ComponentModel.ISupportInitialize)(this.load001)).EndInit();
            this.tpnl001.ResumeLayout(false);
            this.tpnl001.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
