/*
 * Shows the maker-level settings of the connected tool and sends them to it. Which rows appear,
 * and how tall each section is, comes from the list that the tool model gives through
 * MakerSettingInterface. Each header button asks the model for read commands for its visible rows,
 * sends them through the parent form's SendCommand, parses the replies and writes the values into
 * the labels and combo boxes. Each row button checks its input, builds setting commands and, once
 * the reply passes the error check, updates the screen state. The run-mode and FRAM buttons poll
 * the device on background tasks through the serial utilities and return to the UI thread with
 * Invoke.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using IXDETEC.Enums;
using IXDETEC.Classes.GeneralClasses;
using IXDETEC.ToolModelClass;
using IXDETEC.CustomControl;
using System.Threading;
using System.Drawing;
using System.Threading.Tasks;
using IXDETEC.Classes;
using IXDETEC.Properties;
using IXDETEC.Interfaces;

namespace IXDETEC
{
    public class Form_MakerSetting : Form
    {
        /// <summary>
        /// Host form that sends the request and setting commands, enables and disables its tabs,
        /// and takes unit changes read from or written to the device.
        /// </summary>
        private Form001 m_parentForm;
        /// <summary>
        /// Used only by the two background polling loops, which call SendCommand on it directly
        /// with a timeout argument of 2000.
        /// </summary>
        private SerialPortUtils m_serialPortUtils;
        /// <summary>
        /// Builds every command list and parses every reply; the constructor also requires it to
        /// implement MakerSettingInterface.
        /// </summary>
        private BaseToolModel m_toolModel;

        private CustomControl.VerticalFlowLayoutPanel.VerticalFlowLayoutPanel fpnl200;
        private TableLayoutPanel tpnl101;
        private Label vlblMoveBefore;
        private Label lblMoveBefore;
        private FlatButton btnMoveBefore;
        private TableLayoutPanel tpnl102;
        /// <summary>
        /// Move-after button. Load disables it, a good move-before reply turns it back on, and a
        /// good move-after reply turns it off again.
        /// </summary>
        private FlatButton btnMobeAfter;
        private Label lblMoveAfter;
        private TableLayoutPanel tpnl103;
        private Label lblToggreLimit;
        private FlatButton btnTglLimit;
        private Label vlblMoveAfter;
        private FlatButton btnTglAll;
        private CustomControl.VerticalFlowLayoutPanel.VerticalFlowLayoutPanel fpnl100;
        private TableLayoutPanel header100;
        private Label label17;
        private TableLayoutPanel header200;
        private Label label2;
        private FlatButton btnMainAll;
        private CustomControl.VerticalFlowLayoutPanel.VerticalFlowLayoutPanel vfpnl000;
        private TableLayoutPanel tpnl201;
        private Label lblUnit;
        private FlatButton btnUnit;
        private FlatComboBox cmbUnit;
        private Label label1;
        private FlatComboBox cmbToggreLimit;
        private TableLayoutPanel tpnl202;
        private Label lblCommFormat;
        private FlatButton btnCommFormat;
        private FlatComboBox cmbCommFormat;
        private TableLayoutPanel tpnl203;
        private Label lblCommSpeed;
        private FlatButton btnCommSpeed;
        private FlatComboBox cmbCommSpeed;
        private CustomControl.VerticalFlowLayoutPanel.VerticalFlowLayoutPanel fpnl300;
        private TableLayoutPanel header300;
        private Label label7;
        private TableLayoutPanel tpnl301;
        private Label lblFacReset;
        private FlatButton btnFacReset;
        private TableLayoutPanel tpnl302;
        private Label vlblRunMode;
        private Label lblRunMode;
        private FlatButton btnRunMode;
        private Label lblWhithMaster;
        private TableLayoutPanel tpnl204;
        private Label lblTICount;
        private FlatButton btnTIAndOverCount;
        private Label lblOverTorqueCount;
        private Label vlblTICount;
        private Label vlblOverTorqueCount;
        private TableLayoutPanel tpnl205;
        private Label lblTICount2;
        private FlatButton btnTICount2;
        private Label vlblTICount2;
        private TableLayoutPanel tpnl206;
        private Label lblSerial;
        private TableLayoutPanel tpnl303;
        private Label vlblFram;
        private Label lblFram;
        private FlatButton btnFram;
        private FlatButton btnSerial;
        private InputRestrictionTextBox txtSerial;
        private TableLayoutPanel tpnl200;
        private Label lblModelChange;
        private FlatButton btnModelChange;
        private FlatComboBox cmbModelChange;
        private TableLayoutPanel tpnl207;
        private Label lblDateTime;
        private FlatButton btnDateTime;
        /// <summary>
        /// PC clock, refreshed by timer1; rlblDateTime below shows the clock value read back from
        /// the device.
        /// </summary>
        private Label vlblDateTime;
        private System.Windows.Forms.Timer timer1;
        private TableLayoutPanel tpnl208;
        private Label label3;
        private Label rlblDateTime;

        /// <summary>
        /// Run-mode switch shared by the UI thread and the polling task. The task checks it once
        /// per pass and stops when it is false.
        /// </summary>
        private bool m_ranModeFlg = false;
        /// <summary>
        /// Starts as an already completed task, so the first run-mode chain begins at once.
        /// </summary>
        private Task m_runModeTask = Task.CompletedTask;
        /// <summary>
        /// Container that owns timer1 and txtSerial, so Dispose frees them with the form.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The parent form must be a Form001, or the cast below throws InvalidCastException. The
        /// serial utilities must be non-null, and the tool model must be non-null and implement
        /// MakerSettingInterface; otherwise ArgumentNullException is thrown after the controls are
        /// already built.
        /// </summary>
        public Form_MakerSetting(Form parentForm, SerialPortUtils serialPortUtils, BaseToolModel toolModel)
        {
            this.InitializeComponent();
            this.m_parentForm = (Form001)parentForm;
            this.m_serialPortUtils = serialPortUtils;
            this.m_toolModel = toolModel;
            if (this.m_serialPortUtils == null ||
                this.m_toolModel == null || !(this.m_toolModel is MakerSettingInterface))
            {
                throw new ArgumentNullException();
            }
        }

        /// <summary>
        /// Runs once when the form loads. It shows only the rows the model lists and sizes each
        /// section to fit them, then stripes the rows and fills every combo box. All lists are
        /// filled here, so the read handlers can select items by index or value later.
        /// </summary>
        private void Form_TorqueAdjustment_Load(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Maximized;

            //縦レイアウトの高さを予め設定
            int height100 = this.header100.Height + this.header100.Margin.Vertical + this.fpnl100.Padding.Vertical;
            // Each section starts with its header height, the header margin and the panel padding.
            // For example, a header of 30 with margin 6 and padding 4 gives 40, and one listed row
            // of height 40 with margin 6 raises it to 86.
            int height200 = this.header200.Height + this.header200.Margin.Vertical + this.fpnl200.Padding.Vertical;
            int height300 = this.header300.Height + this.header300.Margin.Vertical + this.fpnl300.Padding.Vertical;

            //カテゴリーにある設定メニューを表示する
            foreach (SettingValueEnum settingEnum in ((MakerSettingInterface)this.m_toolModel).GetMakerSettingItemsEnum())
            {
                // A row is shown, and its height counted, only when the model lists its item. The
                // whole section is made visible the first time any of its rows is listed.
                switch (settingEnum)
                {
                    case SettingValueEnum.MoveBefore:
                        this.fpnl100.Visible = true;
                        this.tpnl101.Visible = true;
                        height100 += this.tpnl101.Height + this.tpnl101.Margin.Vertical;
                        break;

                    case SettingValueEnum.MoveAfter:
                        this.fpnl100.Visible = true;
                        this.tpnl102.Visible = true;
                        // Move-after stays locked until a move-before command has succeeded.
                        this.btnMobeAfter.Enabled = false;
                        height100 += this.tpnl102.Height + this.tpnl102.Margin.Vertical;
                        break;

                    case SettingValueEnum.ToggreLimit:
                        this.fpnl100.Visible = true;
                        this.tpnl103.Visible = true;
                        height100 += this.tpnl103.Height + this.tpnl103.Margin.Vertical;
                        break;

                    case SettingValueEnum.ModelChange:
                        this.fpnl200.Visible = true;
                        this.tpnl200.Visible = true;
                        height200 += this.tpnl200.Height + this.tpnl200.Margin.Vertical;
                        break;

                    case SettingValueEnum.Unit:
                        this.fpnl200.Visible = true;
                        this.tpnl201.Visible = true;
                        height200 += this.tpnl201.Height + this.tpnl201.Margin.Vertical;
                        break;

                    case SettingValueEnum.CommunicationFormat:
                        this.fpnl200.Visible = true;
                        this.tpnl202.Visible = true;
                        height200 += this.tpnl202.Height + this.tpnl202.Margin.Vertical;
                        break;

                    case SettingValueEnum.CommunicationSpeed:
                        this.fpnl200.Visible = true;
                        this.tpnl203.Visible = true;
                        height200 += this.tpnl203.Height + this.tpnl203.Margin.Vertical;
                        break;

                    case SettingValueEnum.TIAndOverTorqueCount:
                        this.fpnl200.Visible = true;
                        this.tpnl204.Visible = true;
                        height200 += this.tpnl204.Height + this.tpnl204.Margin.Vertical;
                        break;

                    case SettingValueEnum.TISpinCount:
                        this.fpnl200.Visible = true;
                        this.tpnl205.Visible = true;
                        height200 += this.tpnl205.Height + this.tpnl205.Margin.Vertical;
                        break;

                    case SettingValueEnum.Serial:
                        this.fpnl200.Visible = true;
                        this.tpnl206.Visible = true;
                        height200 += this.tpnl206.Height + this.tpnl206.Margin.Vertical;
                        break;

                    case SettingValueEnum.Alphanumeric:
                        this.fpnl200.Visible = true;
                        this.tpnl206.Visible = true;
                        height200 += this.tpnl206.Height + this.tpnl206.Margin.Vertical;
                        break;

                    case SettingValueEnum.DateTime:
                        this.fpnl200.Visible = true;
                        this.tpnl207.Visible = true;
                        this.tpnl208.Visible = true;
                        // The date row takes two rows of panel height, one for the PC clock and
                        // one for the device clock shown in tpnl208.
                        height200 += this.tpnl207.Height + this.tpnl207.Margin.Vertical + this.tpnl208.Height + this.tpnl208.Margin.Vertical;
                        break;

                    case SettingValueEnum.FactoryReset:
                        this.fpnl300.Visible = true;
                        this.tpnl301.Visible = true;
                        height300 += this.tpnl301.Height + this.tpnl301.Margin.Vertical;
                        break;

                    case SettingValueEnum.RunMode:
                        this.fpnl300.Visible = true;
                        this.tpnl302.Visible = true;
                        height300 += this.tpnl302.Height + this.tpnl302.Margin.Vertical;
                        break;
                }
            }
            // The outer panel is shown only after every row's visibility is decided.
            this.vfpnl000.Visible = true;

            //縦レイアウトの高さを再設定
            this.fpnl100.Height = height100;
            // The heights are fixed only after the loop because they add up across all listed
            // items.
            this.fpnl200.Height = height200;
            this.fpnl300.Height = height300;

            //行ごとに背景色を交互に設定する
            foreach (Control control in this.vfpnl000.Controls)
            {
                // lblWhithMaster and any other direct child that is not a section panel is
                // skipped.
                if (!(control is CustomControl.VerticalFlowLayoutPanel.VerticalFlowLayoutPanel)) continue;

                // The counter restarts for each section, so the first visible row of every section
                // is WhiteSmoke.
                int i = 1;
                foreach (Control c in control.Controls)
                {
                    // Hidden rows and headers are skipped, so the stripes stay alternating
                    // whichever rows the model shows. For example, with rows A, B hidden and C
                    // visible, A is WhiteSmoke and C is White.
                    if (!c.Visible || c.Name.StartsWith("header")) continue;

                    if (i % 2 == 1)
                    {
                        c.BackColor = Color.WhiteSmoke;
                    }
                    else
                    {
                        c.BackColor = Color.White;
                    }
                    i++;
                }
            }

            //抜取トルク時間の値を作る
            for (int i = 10; i <= 90; i += 10)
            {
                // The items are boxed ints 10, 20 … 90, nine in total. Later code sets
                // SelectedItem with an int, which matches these items by value.
                this.cmbToggreLimit.Items.Add(i);
            }
            this.cmbToggreLimit.SelectedIndex = 4;// デフォルトは50

            //単位選択コンボボックの値を作る
            var unitList = new List<ComboItem>();
            // One ComboItem per UnitEnum value, in Enum.GetValues order, which sorts by the
            // underlying number. The list position is what the old FD models use as their unit
            // code.
            foreach (UnitEnum item in Enum.GetValues(typeof(UnitEnum)))
            {
                unitList.Add(new ComboItem(item));
            }
            this.cmbUnit.Items.AddRange(unitList.ToArray());
            // Starts empty, so nothing is shown until the device has been read.
            this.cmbUnit.SelectedIndex = -1;

            //通信フォーマットの値を作る
            string[] commFormatItems = new string[0];
            // Only the FH and new FD families get format choices; any other model leaves this
            // combo box empty. The index selected here is the value sent.
            if (m_toolModel.ToolModel.TmEnum == ToolModelEnum.T_FH ||
                m_toolModel.ToolModel.TmEnum == ToolModelEnum.T_FHW)
            {
                commFormatItems = new string[] { "R-CM(M-FH)", "R-FH" };
            }
            else if (m_toolModel.ToolModel.TmEnum == ToolModelEnum.T_FD_NEW ||
                m_toolModel.ToolModel.TmEnum == ToolModelEnum.T_FDD_NEW)
            {
                commFormatItems = new string[] { "R-CM(M-FD)", "R-FHD" };
            }
            this.cmbCommFormat.Items.AddRange(commFormatItems);
            this.cmbCommFormat.SelectedIndex = -1;

            //通信速度の値を作る
            string[] commSpeedItems = new string[] { "250kbps", "1Mbps" };
            this.cmbCommSpeed.Items.AddRange(commSpeedItems);
            this.cmbCommSpeed.SelectedIndex = -1;

            //モデル切替コンボボックの値を作る
            string[] modelChangeItems = null;
            // R_FD models get the FD pair; every other model gets the FH pair. The index offset
            // for R_FD is handled when reading and writing.
            if (this.m_toolModel.ToolModel.TmEnum == ToolModelEnum.R_FD)
            {
                modelChangeItems = new string[] { "R-CM(M-FD)", "R-FHD" };
                this.cmbModelChange.Items.AddRange(modelChangeItems);
                this.cmbModelChange.SelectedIndex = -1;
            }
            else
            {
                modelChangeItems = new string[] { "R-CM(M-FH)", "R-FH" };
                this.cmbModelChange.Items.AddRange(modelChangeItems);
                this.cmbModelChange.SelectedIndex = -1;
            }

            //日時を初期表示しておく
            this.vlblDateTime.Text = DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss");
        }

        /// <summary>
        /// Handler for both section header buttons. It clears the section, requests every visible
        /// item in one SendCommand call, and fills the controls from the parsed replies.
        /// </summary>
        private void btnAllGet_Click(object sender, EventArgs e)
        {
            // Only btnTglAll and btnMainAll are wired to this handler; any other sender reaches
            // NotImplementedException.
            FlatButton fb = (FlatButton)sender;

            //送信するコマンドを準備
            string[] cmdList;
            if (fb == this.btnTglAll)
            {
                var list = new List<SettingValueEnum>();
                if (this.tpnl101.Visible) list.Add(SettingValueEnum.MoveBefore);
                if (this.tpnl102.Visible) list.Add(SettingValueEnum.MoveAfter);
                if (this.tpnl103.Visible) list.Add(SettingValueEnum.ToggreLimit);

                // The request list holds only the rows that are visible, so hidden items are never
                // asked for.
                cmdList = this.m_toolModel.GetRequestCommandList(list.ToArray());

                //画面の値を初期化
                this.vlblMoveBefore.Text = "";
                this.vlblMoveAfter.Text = "";
                // The values are cleared before sending, so an item missing from the reply stays
                // blank instead of showing an older value.
                this.cmbToggreLimit.SelectedIndex = -1;
            }
            else if (fb == this.btnMainAll)
            {
                var list = new List<SettingValueEnum>();
                if (this.tpnl200.Visible) list.Add(SettingValueEnum.ModelChange);
                if (this.tpnl201.Visible) list.Add(SettingValueEnum.Unit);
                if (this.tpnl202.Visible) list.Add(SettingValueEnum.CommunicationFormat);
                if (this.tpnl203.Visible) list.Add(SettingValueEnum.CommunicationSpeed);
                // Both counts are requested twice. The merge loop in the callback pairs the two
                // TISpinCount replies and the two OverTorqueCount replies into one number each.
                if (this.tpnl204.Visible)
                {
                    list.Add(SettingValueEnum.TISpinCount);
                    list.Add(SettingValueEnum.TISpinCount);
                    list.Add(SettingValueEnum.OverTorqueCount);
                    list.Add(SettingValueEnum.OverTorqueCount);
                }
                if (this.tpnl205.Visible) list.Add(SettingValueEnum.TISpinCount);
                if (this.tpnl206.Visible)
                {
                    // TPC and TPC2 models read the row as Alphanumeric; all other models read it
                    // as Serial. Both replies fill txtSerial.
                    if (this.m_toolModel is ToolModel_TPC || this.m_toolModel is ToolModel_TPC2)
                    {
                        list.Add(SettingValueEnum.Alphanumeric);
                    }
                    else
                    {
                        list.Add(SettingValueEnum.Serial);
                    }
                }
                if (this.tpnl207.Visible) list.Add(SettingValueEnum.DateTime);

                cmdList = this.m_toolModel.GetRequestCommandList(list.ToArray());

                //画面の値を初期化
                this.cmbModelChange.SelectedIndex = -1;
                this.cmbUnit.SelectedIndex = -1;
                this.cmbCommFormat.SelectedIndex = -1;
                this.cmbCommSpeed.SelectedIndex = -1;
                this.vlblTICount.Text = "";
                this.vlblOverTorqueCount.Text = "";
                this.vlblTICount2.Text = "";
                this.txtSerial.Text = "";
            }
            else
            {
                // Reached only if another button is wired to this handler.
                throw new NotImplementedException();
            }

            //送信コマンドを送りデータが正しい場合は画面に反映
            this.m_parentForm.SendCommand(cmdList, (string[] responseCommandList) =>
            {
                //レスポンスを判定
                CommandItem[] itemList;

                // A parse failure aborts the whole callback, so none of the fields cleared above
                // are refilled.
                try
                {
                    itemList = this.m_toolModel.GetResponseValueList(responseCommandList);
                }
                catch (ErrorCheckException ex)
                {
                    // Check failures carry their own text and are not logged.
                    FlatMessageBox.Show(this.m_parentForm, ex.Message, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                catch (Exception ex)
                {
                    FlatMessageBox.Show(this.m_parentForm, Resources.Error_999, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    // Any other error shows the generic message and is logged. A failure in the
                    // logging itself is swallowed, so the callback still returns quietly.
                    try
                    {
                        ErrorLog.Write(ex);
                    }
                    catch { }
                    return;
                }


                //標準機で分けていたトルク停止回数とトルクオーバー回数を足して結合する

                CommandItem TISpinCount = null;
                CommandItem OverTorqueCount = null;
                string strCount = "";
                string strOverCount = "";
                // The first reply of each kind is kept as a string. The second reply's text is put
                // in front of it and parsed as one number. For example, a first "0012" and a
                // second "0003" give "00030012", which parses to 30012.
                foreach (CommandItem itemCount in itemList)
                {
                    if (itemCount.CommandEnum == SettingValueEnum.TISpinCount)
                    {
                        if (strCount.Equals("") == true) { strCount = itemCount.StrValue1; }
                        else
                        {
                            TISpinCount = new CommandItem(SettingValueEnum.TISpinCount,
                            (int.Parse(itemCount.StrValue1 + strCount)).ToString(), "", "", "", "", "", "", "", "");
                        }
                            
                    }
                    else if(itemCount.CommandEnum==SettingValueEnum.OverTorqueCount)
                    {
                        if (strOverCount.Equals("") == true) { strOverCount = itemCount.StrValue1; }
                        else
                        {
                            OverTorqueCount = new CommandItem(SettingValueEnum.TISpinCount,
                                (int.Parse(itemCount.StrValue1 + strOverCount)).ToString(), "", "", "", "", "", "", "", "");
                        }
                    }
                    
                    
                }
                // The labels are set only when a second reply was found; with a single reply the
                // values stay blank here.
                if (TISpinCount != null)
                {
                    this.vlblTICount.Text = TISpinCount.StrValue1;
                }
                if (OverTorqueCount != null)
                {
                    this.vlblOverTorqueCount.Text = OverTorqueCount.StrValue1;
                }

                //レスポンスを画面に反映
                foreach (CommandItem item in itemList)
                {
                    // This switch places every parsed item into its control. TISpinCount and
                    // OverTorqueCount were already handled above, so only the single-count row is
                    // written from them here.
                    switch (item.CommandEnum)
                    {
                        case SettingValueEnum.MoveBefore:
                            this.vlblMoveBefore.Text = item.StrValue1;
                            break;

                        case SettingValueEnum.MoveAfter:
                            this.vlblMoveAfter.Text = item.StrValue1;
                            break;

                        case SettingValueEnum.ToggreLimit:
                            // The reply is parsed to an int so that it matches the boxed int items
                            // added in Load.
                            this.cmbToggreLimit.SelectedItem = int.Parse(item.StrValue1);
                            break;

                        case SettingValueEnum.ModelChange:
                            if (m_toolModel.ToolModel.TmEnum == ToolModelEnum.R_FD)
                            {
                                // R_FD codes start at 2, so a reply of "3" selects index 1, the
                                // second FD entry. The write path adds the same 2 back.
                                this.cmbModelChange.SelectedIndex = int.Parse(item.StrValue1) - 2;
                            }
                            else
                            {
                                this.cmbModelChange.SelectedIndex = int.Parse(item.StrValue1);
                            }
                            break;

                        case SettingValueEnum.Unit:
                            if (m_toolModel.ToolModel.TmEnum == ToolModelEnum.T_FD_OLD ||
                                m_toolModel.ToolModel.TmEnum == ToolModelEnum.T_FDD_OLD)
                            {
                                // Old FD models send a 1-based position in the unit list, so "2"
                                // selects index 1. The parent form is then switched to that unit.
                                this.cmbUnit.SelectedIndex = int.Parse(item.StrValue1) - 1;
                                this.m_parentForm.ChangeUnit(((ComboItem)this.cmbUnit.SelectedItem).Value);
                            }
                            else
                            {
                                // Other models send the enum's number. Every item is compared with
                                // it and the last match is selected; if none matches, the
                                // selection stays cleared.
                                int i = 0;
                                foreach (ComboItem comboItem in this.cmbUnit.Items)
                                {
                                    if ((int)comboItem.Value == int.Parse(item.StrValue1))
                                    {
                                        this.cmbUnit.SelectedIndex = i;
                                    }
                                    i++;
                                }
                            }
                            break;

                        case SettingValueEnum.CommunicationFormat:
                            // The reply value is used directly as the list index for both format
                            // and speed.
                            this.cmbCommFormat.SelectedIndex = int.Parse(item.StrValue1);
                            break;

                        case SettingValueEnum.CommunicationSpeed:
                            this.cmbCommSpeed.SelectedIndex = int.Parse(item.StrValue1);
                            break;

                        case SettingValueEnum.TISpinCount:
                            // A non-null merged count means this reply belonged to the two-row
                            // counter, so the single-count label is left alone.
                            if (TISpinCount == null)
                            {
                                this.vlblTICount2.Text = int.Parse(item.StrValue1).ToString();
                            }
                            
                            break;

                        case SettingValueEnum.Serial:
                            this.txtSerial.Text = item.StrValue1;
                            break;

                        case SettingValueEnum.Alphanumeric:
                            this.txtSerial.Text = item.StrValue1;
                            break;

                        case SettingValueEnum.DateTime:
                            // The device's date and time arrive in two values and are joined with
                            // a space.
                            this.rlblDateTime.Text = item.StrValue1 + " " + item.StrValue2;
                            break;
                    }
                }
            });
        }

        /// <summary>
        /// Handler for every single-item setting button. Reset-type actions are confirmed first.
        /// The input is then checked and turned into CommandItems and sent. After a reply without
        /// errors, the screen lock, counters or unit are updated to match.
        /// </summary>
        private void btnCommandSend_Click(object sender, EventArgs e)
        {
            FlatButton btn = (FlatButton)sender;

            // The two counter resets and the factory reset ask for OK first; any other answer
            // returns before anything is sent.
            if (btn == this.btnTIAndOverCount)
            {
                DialogResult result = FlatMessageBox.Show(this.m_parentForm, Resources.FormMakerSetting_001, MessageBoxButtons.OKCancel);
                if(result!= System.Windows.Forms.DialogResult.OK)
                {
                    return;
                }
            }else if (btn == this.btnTICount2)
            {
                DialogResult result = FlatMessageBox.Show(this.m_parentForm, Resources.FormMakerSetting_002, MessageBoxButtons.OKCancel);
                if(result!= System.Windows.Forms.DialogResult.OK)
                {
                    return;
                }
            }
            else if (btn == this.btnFacReset)
            {
                DialogResult result = FlatMessageBox.Show(this.m_parentForm, Resources.FormMakerSetting_003, MessageBoxButtons.OKCancel);
                if(result!= System.Windows.Forms.DialogResult.OK)
                {
                    return;
                }
            }


            // Holds the values to send. Some buttons add a second item, for example a model change
            // also sets the speed.
            List<CommandItem> itemList = new List<CommandItem>();
            // Set to the row's label before each check, so the warning can name the row that
            // failed.
            string errItemName = "";
            try
            {
                // Buttons that send no value build a CommandItem with all value strings empty.
                if (btn == this.btnMoveBefore)
                {
                    itemList.Add(new CommandItem(SettingValueEnum.MoveBefore, "", "", "", "", "", "", "", "", ""));
                }
                else if (btn == this.btnMobeAfter)
                {
                    itemList.Add(new CommandItem(SettingValueEnum.MoveAfter, "", "", "", "", "", "", "", "", ""));
                }
                else if (btn == this.btnTglLimit)
                {
                    errItemName = this.lblToggreLimit.Text;
                    if (this.cmbToggreLimit.SelectedItem == null)
                    {
                        throw new ErrorCheckException(Resources.Error_002);
                    }
                    // Formatted with two digits; every list item is 10 to 90, so 50 becomes "50".
                    string value = int.Parse(this.cmbToggreLimit.SelectedItem.ToString()).ToString("00");
                    itemList.Add(new CommandItem(SettingValueEnum.ToggreLimit, value, "", "", "", "", "", "", "", ""));
                }
                else if (btn == this.btnModelChange)
                {
                    errItemName = this.lblModelChange.Text;
                    if (this.cmbModelChange.SelectedItem == null)
                    {
                        throw new ErrorCheckException(Resources.Error_002);
                    }
                    if (m_toolModel.ToolModel.TmEnum == ToolModelEnum.R_FD)
                    {
                        // R_FD adds 2 to the index, the inverse of the read path. Index 0 sends
                        // "2" and index 1 sends "3".
                        itemList.Add(new CommandItem(SettingValueEnum.ModelChange, (this.cmbModelChange.SelectedIndex + 2).ToString(), "", "", "", "", "", "", "", ""));
                    }
                    else
                    {
                        itemList.Add(new CommandItem(SettingValueEnum.ModelChange, this.cmbModelChange.SelectedIndex.ToString(), "", "", "", "", "", "", "", ""));
                        // Other models also send the speed code equal to the chosen index: index 0
                        // sends speed "0" and index 1 sends "1", the same codes the speed combo
                        // box sends for 250kbps and 1Mbps.
                        if (this.cmbModelChange.SelectedIndex == 0)
                        {
                            itemList.Add(new CommandItem(SettingValueEnum.CommunicationSpeed, "0", "", "", "", "", "", "", "", ""));
                        }
                        else if (this.cmbModelChange.SelectedIndex == 1)
                        {
                            itemList.Add(new CommandItem(SettingValueEnum.CommunicationSpeed, "1", "", "", "", "", "", "", "", ""));
                        }
                    }
                }
                else if (btn == this.btnUnit)
                {
                    errItemName = this.lblUnit.Text;
                    if (this.cmbUnit.SelectedItem == null)
                    {
                        throw new ErrorCheckException(Resources.Error_002);
                    }
                    // The selected ComboItem is used only by the non-old branch, which sends the
                    // enum number.
                    ComboItem unit = (ComboItem)this.cmbUnit.SelectedItem;

                    if (m_toolModel.ToolModel.TmEnum == ToolModelEnum.T_FD_OLD ||
                        m_toolModel.ToolModel.TmEnum == ToolModelEnum.T_FDD_OLD)
                    {
                        // Old FD models take the 1-based list position; for example, index 2 sends
                        // "3".
                        itemList.Add(new CommandItem(SettingValueEnum.Unit, (this.cmbUnit.SelectedIndex + 1).ToString(), "", "", "", "", "", "", "", ""));
                    }
                    else
                    {
                        // Other models get the enum's number with two digits, for example 5
                        // becomes "05".
                        itemList.Add(new CommandItem(SettingValueEnum.Unit, ((int)unit.Value).ToString("00"), "", "", "", "", "", "", "", ""));
                    }
                }
                else if (btn == this.btnCommFormat)
                {
                    errItemName = this.lblCommFormat.Text;
                    // The format and speed rows check SelectedIndex instead of SelectedItem, but
                    // both reject an empty choice.
                    if (this.cmbCommFormat.SelectedIndex == -1)
                    {
                        throw new ErrorCheckException(Resources.Error_002);
                    }
                    itemList.Add(new CommandItem(SettingValueEnum.CommunicationFormat, this.cmbCommFormat.SelectedIndex.ToString(), "", "", "", "", "", "", "", ""));
                }
                else if (btn == this.btnCommSpeed)
                {
                    errItemName = this.lblCommSpeed.Text;
                    if (this.cmbCommSpeed.SelectedIndex == -1)
                    {
                        throw new ErrorCheckException(Resources.Error_002);
                    }
                    itemList.Add(new CommandItem(SettingValueEnum.CommunicationSpeed, this.cmbCommSpeed.SelectedIndex.ToString(), "", "", "", "", "", "", "", ""));
                }
                else if (btn == this.btnTIAndOverCount)
                {
                    itemList.Add(new CommandItem(SettingValueEnum.TIAndOverTorqueCount, "", "", "", "", "", "", "", "", ""));
                }
                else if (btn == this.btnTICount2)
                {
                    itemList.Add(new CommandItem(SettingValueEnum.TISpinCount, "", "", "", "", "", "", "", "", ""));
                }
                else if (btn == this.btnSerial)
                {
                    errItemName = this.lblSerial.Text;
                    if (this.m_toolModel is ToolModel_TPC || this.m_toolModel is ToolModel_TPC2)
                    {
                        // The text box's own check is run with the arguments 7, 7 and false. Any
                        // ErrorCheckException it raises lands in the catch below and is shown with
                        // the serial label.
                        itemList.Add(new CommandItem(SettingValueEnum.Alphanumeric, this.txtSerial.GetStringOnErrorCheck(7, 7, false), "", "", "", "", "", "", "", ""));
                    }
                    else
                    {
                        itemList.Add(new CommandItem(SettingValueEnum.Serial, this.txtSerial.GetStringOnErrorCheck(7, 7, false), "", "", "", "", "", "", "", ""));
                    }
                }
                else if (btn == this.btnFacReset)
                {
                    errItemName = this.lblFacReset.Text;
                    itemList.Add(new CommandItem(SettingValueEnum.FactoryReset, "", "", "", "", "", "", "", "", ""));
                }
                else if (btn == this.btnDateTime)
                {
                    errItemName = this.lblDateTime.Text;
                    itemList.Add(new CommandItem(SettingValueEnum.DateTime, "", "", "", "", "", "", "", "", ""));
                }
                else
                {
                    // Reached only for a button wired here that has no branch above.
                    throw new NotImplementedException();
                }
            }
            catch (ErrorCheckException ex)
            {
                // The message is the row label, a line break and the check text, and nothing is
                // sent.
                FlatMessageBox.Show(this.m_parentForm, errItemName + " : " + "\r\n" + ex.Message, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            //レスポンスを判定して画面に反映するコマンド（Unitが対象）
            string[] cmdList = this.m_toolModel.GetSettingCommandList(itemList.ToArray());
            // The callback acts only on replies that pass CheckErrorResponseCommand; a failed
            // check shows the generic error and changes nothing on screen.
            this.m_parentForm.SendCommand(cmdList, (string[] responseCommandList) =>
            {
                //レスポンス判定
                try
                {
                    this.m_toolModel.CheckErrorResponseCommand(responseCommandList);
                }
                catch (ErrorCheckException)
                {
                    DialogResult result = FlatMessageBox.Show(this.m_parentForm, Resources.Error_001, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                // A successful move-before locks the screen. Every Button found anywhere under the
                // form is disabled and the parent's tabs are disabled, leaving only move-after
                // usable.
                if (btn == this.btnMoveBefore)
                {
                    // GetAllControls searches the whole control tree, so buttons inside nested
                    // panels are included.
                    List<Button> allbtnList = Form_MakerSetting.GetAllControls<Button>(this);
                    foreach (Button b in allbtnList)
                    {
                        b.Enabled = false;
                    }
                    this.btnMobeAfter.Enabled = true;

                    this.m_parentForm.TabEnabled(false);
                }
                else if (btn == this.btnMobeAfter)
                {
                    // A successful move-after enables every Button again and then disables
                    // move-after itself, which is the state Load leaves.
                    List<Button> allbtnList = Form_MakerSetting.GetAllControls<Button>(this);
                    foreach (Button b in allbtnList)
                    {
                        b.Enabled = true;
                    }
                    this.btnMobeAfter.Enabled = false;

                    this.m_parentForm.TabEnabled(true);
                }
                else if (btn == this.btnTIAndOverCount)
                {
                    // The counters are cleared only after the device has acknowledged the reset.
                    this.vlblTICount.Text = "";
                    this.vlblOverTorqueCount.Text = "";
                }
                else if (btn == this.btnTICount2)
                {
                    this.vlblTICount2.Text = "";
                }
                else if (btn == this.btnUnit)
                {
                    if (m_toolModel.ToolModel.TmEnum == ToolModelEnum.T_FD_OLD ||
                        m_toolModel.ToolModel.TmEnum == ToolModelEnum.T_FDD_OLD)
                    {
                        // itemList[0] is the Unit item built above, so its value is the 1-based
                        // code that was sent. It is mapped back to a UnitEnum for the parent form.
                        UnitEnum unitEnum = UnitEnumUtils.GetUnitEnum(this.m_toolModel.ToolModel.TmEnum, int.Parse(itemList[0].StrValue1));
                        this.m_parentForm.ChangeUnit(unitEnum);
                    }
                }
            });
        }

        /// <summary>
        /// Toggles run mode. Starting it locks every row except its own and starts a loop that
        /// shows the value read from the device. Stopping it clears the shared flag and unlocks the
        /// screen.
        /// </summary>
        private void btnRunMode_Click(object sender, EventArgs e)
        {
            // This list is taken once per click, and the background loop uses the same list when
            // it unlocks after a bad reply.
            List<TableLayoutPanel> tpnlList = GetAllControls<TableLayoutPanel>(this);

            // Stopping only clears the flag. The loop exits after its current send and sleep, so
            // the label can change once more after End is pressed.
            if (this.m_ranModeFlg == true)
            {
                this.m_ranModeFlg = false;

                // The button text follows the current culture, in the same way as in the loop's
                // error path.
                if (Program.IsCurentCurtureJapanese())
                {
                    this.btnRunMode.Text = "読取開始";
                }
                else
                {
                    this.btnRunMode.Text = "Read";
                }

                //全ての子コンポーネントを操作可能にして
                foreach (TableLayoutPanel tpnl in tpnlList)
                {
                    tpnl.Enabled = true;
                }

                this.m_parentForm.TabEnabled(true);
            }
            else
            {
                this.m_ranModeFlg = true;

                if (Program.IsCurentCurtureJapanese())
                {
                    this.btnRunMode.Text = "終了";
                }
                else
                {
                    this.btnRunMode.Text = "End";
                }

                //実行モード以外の子コンポーネントを操作不可にする
                foreach (TableLayoutPanel tpnl in tpnlList)
                {
                    // The run-mode row stays enabled, so its End button can still be pressed.
                    if (tpnl == this.tpnl302) continue;
                    tpnl.Enabled = false;
                }

                // The parent's tabs are locked while polling, so the screen cannot be left with
                // the loop running.
                this.m_parentForm.TabEnabled(false);

                // The request is built once and reused on every pass.
                string[] runCommand = this.m_toolModel.GetRequestCommandList(SettingValueEnum.RunMode);
                // Chained after the previous polling task: when Read is pressed again before that
                // task has seen End, it goes on polling and this one starts only after it ends.
                this.m_runModeTask = this.m_runModeTask.ContinueWith(previousTask =>
                {
                    // Each pass sends one request, shows the value, and waits 200 ms. The flag is
                    // read again before the next pass.
                    while (this.m_ranModeFlg)
                    {
                        //送信コマンド
                        string[] response = this.m_serialPortUtils.SendCommand(runCommand, 2000);

                        //受信判定
                        CommandItem[] item;
                        // The reply is accepted only when it parses to exactly one item.
                        try
                        {
                            item = this.m_toolModel.GetResponseValueList(response);
                        }
                        catch (Exception ex)
                        {
                            // A reply that can't be parsed is a bad reply, as below.
                            ErrorLog.Write(ex);
                            item = new CommandItem[0];
                        }
                        // Any count other than one ends run mode in the same way as a parse
                        // failure.
                        if (item.Length == 1)
                        {
                            // Label updates go through Invoke because this loop runs off the UI
                            // thread; Invoke also makes the loop wait until the UI has handled
                            // them.
                            this.Invoke(new Action(() =>
                            {
                                this.vlblRunMode.Text = item[0].StrValue1;
                            }));
                        }
                        else
                        {
                            // On a bad reply the UI thread shows the error, clears the flag so the
                            // loop stops after its sleep, and restores the button text, the panels
                            // and the tabs.
                            this.Invoke(new Action(() =>
                            {
                                FlatMessageBox.Show(this.m_parentForm, Resources.Error_001, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                // Cleared inside the Invoke, so the loop sees it only after the
                                // message box has been closed.
                                this.m_ranModeFlg = false;

                                if (Program.IsCurentCurtureJapanese())
                                {
                                    this.btnRunMode.Text = "読取開始";
                                }
                                else
                                {
                                    this.btnRunMode.Text = "Read";
                                }

                                foreach (TableLayoutPanel tpnl in tpnlList)
                                {
                                    tpnl.Enabled = true;
                                }

                                this.m_parentForm.TabEnabled(true);
                            }));
                        }

                        //Applicationに負荷をかけすぎないように少し待つ
                        Thread.Sleep(200);
                    }
                });
            }
        }

        /// <summary>
        /// FRAMボタンクリック時処理
        /// </summary>
        /// <param name="sender">イベント元</param>
        /// <param name="e">イベントデータ</param>
        private void btnFram_Click(object sender, EventArgs e)
        {
            // メーカー設定に属する全てのTableLayoutPanelコントロールを取得
            List<TableLayoutPanel> tpnlList = GetAllControls<TableLayoutPanel>(this);
            // Every row panel is set enabled again before reading, including any panel locked by
            // run mode.
            foreach (TableLayoutPanel tpnl in tpnlList)
            {
                tpnl.Enabled = true;
            }

            //送信コマンド設定
            string[] runCommand = this.m_toolModel.GetRequestCommandList(SettingValueEnum.FRAM);
            // Unlike run mode, this task is not chained or tracked, so each click starts its own
            // independent loop.
            Task.Factory.StartNew(() =>
            {
                // This sends 18 requests about 200 ms apart and shows each valid reply in the
                // FRAM row's label. It stops early only at a reply that can't be parsed, and it
                // does not lock the screen.
                for (int i = 0; i < 18; i++)
                {
                    //送信コマンド
                    string[] response = this.m_serialPortUtils.SendCommand(runCommand, 2000);

                    //受信判定
                    CommandItem[] item;
                    // A parse failure logs the error, reports it on the UI thread and ends the
                    // loop at once.
                    try
                    {
                        item = this.m_toolModel.GetResponseValueList(response);
                    }
                    catch (Exception ex)
                    {
                        ErrorLog.Write(ex);
                        this.Invoke(new Action(() => FlatMessageBox.Show(this.m_parentForm, Resources.Error_001, MessageBoxButtons.OK, MessageBoxIcon.Warning)));
                        break;
                    }
                    // A reply that parses to zero or several items leaves the label unchanged, and
                    // the loop carries on.
                    if (item.Length == 1)
                    {
                        this.Invoke(new Action(() =>
                        {
                            this.vlblFram.Text = item[0].StrValue1;
                        }));
                    }

                    //Applicationに負荷をかけすぎないように少し待つ
                    Thread.Sleep(200);
                }
            });
        }

        /// <summary>
        /// Collects every control of type T below top, depth-first, with each parent listed before
        /// its children; top itself is never included. For example, for a form holding panel P with
        /// button B, the result for Control is P then B.
        /// </summary>
        public static List<T> GetAllControls<T>(Control top)
            where T : Control
        {
            List<T> result = new List<T>();

            foreach (Control control in top.Controls)
            {
                // A match is still searched below, so containers nested inside containers are
                // found too.
                if (control is T) result.Add((T)control);
                result.AddRange(GetAllControls<T>(control));
            }

            return result;
        }

        /// <summary>
        /// Wraps a UnitEnum so the combo box shows the display name from UnitEnumUtils while the
        /// code reads Value.
        /// </summary>
        private class ComboItem
        {
            public UnitEnum Value { get; private set; }
            public ComboItem(UnitEnum val)
            {
                this.Value = val;
            }
            public override string ToString()
            {
                return UnitEnumUtils.ShowName(this.Value);
            }
        }

        /// <summary>
        /// Runs every 500 ms, the interval set in InitializeComponent. It keeps the PC clock label
        /// current in 24-hour yyyy/MM/dd HH:mm:ss form.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            this.vlblDateTime.Text = DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss");
        }

        /// <summary>
        /// Disposing the container also disposes timer1 and txtSerial, both created with
        /// this.components.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the control tree and loads the per-control properties from the form's resource
        /// file with ApplyResources. It wires btnTglAll and btnMainAll to btnAllGet_Click, the row
        /// buttons to btnCommandSend_Click, run mode and FRAM to their own handlers, and Load to
        /// the setup method. Layout is suspended while the controls are built and resumed at the
        /// end.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_MakerSetting));
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.vfpnl000 = new CustomControl.VerticalFlowLayoutPanel.VerticalFlowLayoutPanel();
            this.lblWhithMaster = new Label();
            this.fpnl100 = new CustomControl.VerticalFlowLayoutPanel.VerticalFlowLayoutPanel();
            this.header100 = new TableLayoutPanel();
            this.label17 = new Label();
            this.btnTglAll = new FlatButton();
            this.tpnl101 = new TableLayoutPanel();
            this.vlblMoveBefore = new Label();
            this.lblMoveBefore = new Label();
            this.btnMoveBefore = new FlatButton();
            this.tpnl102 = new TableLayoutPanel();
            this.vlblMoveAfter = new Label();
            this.btnMobeAfter = new FlatButton();
            this.lblMoveAfter = new Label();
            this.tpnl103 = new TableLayoutPanel();
            this.lblToggreLimit = new Label();
            this.btnTglLimit = new FlatButton();
            this.cmbToggreLimit = new FlatComboBox();
            this.label1 = new Label();
            this.fpnl200 = new CustomControl.VerticalFlowLayoutPanel.VerticalFlowLayoutPanel();
            this.header200 = new TableLayoutPanel();
            this.label2 = new Label();
            this.btnMainAll = new FlatButton();
            this.tpnl200 = new TableLayoutPanel();
            this.lblModelChange = new Label();
            this.btnModelChange = new FlatButton();
            this.cmbModelChange = new FlatComboBox();
            this.tpnl201 = new TableLayoutPanel();
            this.lblUnit = new Label();
            this.btnUnit = new FlatButton();
            this.cmbUnit = new FlatComboBox();
            this.tpnl202 = new TableLayoutPanel();
            this.lblCommFormat = new Label();
            this.btnCommFormat = new FlatButton();
            this.cmbCommFormat = new FlatComboBox();
            this.tpnl203 = new TableLayoutPanel();
            this.lblCommSpeed = new Label();
            this.btnCommSpeed = new FlatButton();
            this.cmbCommSpeed = new FlatComboBox();
            this.tpnl204 = new TableLayoutPanel();
            this.lblTICount = new Label();
            this.btnTIAndOverCount = new FlatButton();
            this.lblOverTorqueCount = new Label();
            this.vlblTICount = new Label();
            this.vlblOverTorqueCount = new Label();
            this.tpnl205 = new TableLayoutPanel();
            this.lblTICount2 = new Label();
            this.btnTICount2 = new FlatButton();
            this.vlblTICount2 = new Label();
            this.tpnl206 = new TableLayoutPanel();
            this.lblSerial = new Label();
            this.btnSerial = new FlatButton();
            this.txtSerial = new InputRestrictionTextBox(this.components);
            this.tpnl207 = new TableLayoutPanel();
            this.lblDateTime = new Label();
            this.btnDateTime = new FlatButton();
            this.vlblDateTime = new Label();
            this.tpnl208 = new TableLayoutPanel();
            this.label3 = new Label();
            this.rlblDateTime = new Label();
            this.fpnl300 = new CustomControl.VerticalFlowLayoutPanel.VerticalFlowLayoutPanel();
            this.header300 = new TableLayoutPanel();
            this.label7 = new Label();
            this.tpnl301 = new TableLayoutPanel();
            this.lblFacReset = new Label();
            this.btnFacReset = new FlatButton();
            this.tpnl302 = new TableLayoutPanel();
            this.vlblRunMode = new Label();
            this.lblRunMode = new Label();
            this.btnRunMode = new FlatButton();
            this.tpnl303 = new TableLayoutPanel();
            this.vlblFram = new Label();
            this.lblFram = new Label();
            this.btnFram = new FlatButton();
            this.vfpnl000.SuspendLayout();
            this.fpnl100.SuspendLayout();
            this.header100.SuspendLayout();
            this.tpnl101.SuspendLayout();
            this.tpnl102.SuspendLayout();
            this.tpnl103.SuspendLayout();
            this.fpnl200.SuspendLayout();
            this.header200.SuspendLayout();
            this.tpnl200.SuspendLayout();
            this.tpnl201.SuspendLayout();
            this.tpnl202.SuspendLayout();
            this.tpnl203.SuspendLayout();
            this.tpnl204.SuspendLayout();
            this.tpnl205.SuspendLayout();
            this.tpnl206.SuspendLayout();
            this.tpnl207.SuspendLayout();
            this.tpnl208.SuspendLayout();
            this.fpnl300.SuspendLayout();
            this.header300.SuspendLayout();
            this.tpnl301.SuspendLayout();
            this.tpnl302.SuspendLayout();
            this.tpnl303.SuspendLayout();
            this.SuspendLayout();
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 500;
            this.timer1.Tick += new EventHandler(this.timer1_Tick);
            // 
            // vfpnl000
            // 
            resources.ApplyResources(this.vfpnl000, "vfpnl000");
            this.vfpnl000.Controls.Add(this.lblWhithMaster);
            this.vfpnl000.Controls.Add(this.fpnl100);
            this.vfpnl000.Controls.Add(this.fpnl200);
            this.vfpnl000.Controls.Add(this.fpnl300);
            this.vfpnl000.Name = "vfpnl000";
            this.vfpnl000.ResizeControl = this.lblWhithMaster;
            // 
            // lblWhithMaster
            // 
            resources.ApplyResources(this.lblWhithMaster, "lblWhithMaster");
            this.lblWhithMaster.Name = "lblWhithMaster";
            // 
            // fpnl100
            // 
            resources.ApplyResources(this.fpnl100, "fpnl100");
            this.fpnl100.BackColor = Color.White;
            this.fpnl100.Controls.Add(this.header100);
            this.fpnl100.Controls.Add(this.tpnl101);
            this.fpnl100.Controls.Add(this.tpnl102);
            this.fpnl100.Controls.Add(this.tpnl103);
            this.fpnl100.Name = "fpnl100";
            this.fpnl100.ResizeControl = this.header100;
            // 
            // header100
            // 
            resources.ApplyResources(this.header100, "header100");
            this.header100.BackColor = Color.DimGray;
            this.header100.Controls.Add(this.label17, 0, 0);
            this.header100.Controls.Add(this.btnTglAll, 2, 0);
            this.header100.Name = "header100";
            // 
            // label17
            // 
            resources.ApplyResources(this.label17, "label17");
            this.label17.BackColor = Color.Transparent;
            this.header100.SetColumnSpan(this.label17, 2);
            this.label17.ForeColor = Color.White;
            this.label17.Name = "label17";
            // 
            // btnTglAll
            // 
            resources.ApplyResources(this.btnTglAll, "btnTglAll");
            this.btnTglAll.BackColor = Color.FromArgb(255, 164, 0);
            this.btnTglAll.BorderColor = Color.Black;
            this.btnTglAll.BorderStyle = ButtonBorderStyle.Solid;
            this.btnTglAll.FlatAppearance.BorderColor = Color.White;
            this.btnTglAll.FlatAppearance.BorderSize = 0;
            this.btnTglAll.ForeColor = Color.Black;
            this.btnTglAll.Name = "btnTglAll";
            this.btnTglAll.UseVisualStyleBackColor = false;
            this.btnTglAll.Click += new EventHandler(this.btnAllGet_Click);
            // 
            // tpnl101
            // 
            resources.ApplyResources(this.tpnl101, "tpnl101");
            this.tpnl101.BackColor = Color.WhiteSmoke;
            this.tpnl101.Controls.Add(this.vlblMoveBefore, 2, 0);
            this.tpnl101.Controls.Add(this.lblMoveBefore, 1, 0);
            this.tpnl101.Controls.Add(this.btnMoveBefore, 4, 0);
            this.tpnl101.Name = "tpnl101";
            // 
            // vlblMoveBefore
            // 
            resources.ApplyResources(this.vlblMoveBefore, "vlblMoveBefore");
            this.vlblMoveBefore.Name = "vlblMoveBefore";
            // 
            // lblMoveBefore
            // 
            resources.ApplyResources(this.lblMoveBefore, "lblMoveBefore");
            this.lblMoveBefore.BackColor = Color.Transparent;
            this.lblMoveBefore.ForeColor = SystemColors.ControlText;
            this.lblMoveBefore.Name = "lblMoveBefore";
            // 
            // btnMoveBefore
            // 
            resources.ApplyResources(this.btnMoveBefore, "btnMoveBefore");
            this.btnMoveBefore.BackColor = Color.DimGray;
            this.btnMoveBefore.BorderColor = Color.Black;
            this.btnMoveBefore.BorderStyle = ButtonBorderStyle.Solid;
            this.btnMoveBefore.FlatAppearance.BorderColor = Color.White;
            this.btnMoveBefore.FlatAppearance.BorderSize = 0;
            this.btnMoveBefore.ForeColor = Color.White;
            this.btnMoveBefore.Name = "btnMoveBefore";
            this.btnMoveBefore.UseVisualStyleBackColor = false;
            this.btnMoveBefore.Click += new EventHandler(this.btnCommandSend_Click);
            // 
            // tpnl102
            // 
            resources.ApplyResources(this.tpnl102, "tpnl102");
            this.tpnl102.Controls.Add(this.vlblMoveAfter, 2, 0);
            this.tpnl102.Controls.Add(this.btnMobeAfter, 4, 0);
            this.tpnl102.Controls.Add(this.lblMoveAfter, 1, 0);
            this.tpnl102.Name = "tpnl102";
            // 
            // vlblMoveAfter
            // 
            resources.ApplyResources(this.vlblMoveAfter, "vlblMoveAfter");
            this.vlblMoveAfter.Name = "vlblMoveAfter";
            // 
            // btnMobeAfter
            // 
            resources.ApplyResources(this.btnMobeAfter, "btnMobeAfter");
            this.btnMobeAfter.BackColor = Color.DimGray;
            this.btnMobeAfter.BorderColor = Color.Black;
            this.btnMobeAfter.BorderStyle = ButtonBorderStyle.Solid;
            this.btnMobeAfter.FlatAppearance.BorderColor = Color.White;
            this.btnMobeAfter.FlatAppearance.BorderSize = 0;
            this.btnMobeAfter.ForeColor = Color.White;
            this.btnMobeAfter.Name = "btnMobeAfter";
            this.btnMobeAfter.UseVisualStyleBackColor = false;
            this.btnMobeAfter.Click += new EventHandler(this.btnCommandSend_Click);
            // 
            // lblMoveAfter
            // 
            resources.ApplyResources(this.lblMoveAfter, "lblMoveAfter");
            this.lblMoveAfter.BackColor = Color.Transparent;
            this.lblMoveAfter.ForeColor = SystemColors.ControlText;
            this.lblMoveAfter.Name = "lblMoveAfter";
            // 
            // tpnl103
            // 
            resources.ApplyResources(this.tpnl103, "tpnl103");
            this.tpnl103.BackColor = Color.WhiteSmoke;
            this.tpnl103.Controls.Add(this.lblToggreLimit, 1, 0);
            this.tpnl103.Controls.Add(this.btnTglLimit, 4, 0);
            this.tpnl103.Controls.Add(this.cmbToggreLimit, 2, 0);
            this.tpnl103.Controls.Add(this.label1, 3, 0);
            this.tpnl103.Name = "tpnl103";
            // 
            // lblToggreLimit
            // 
            resources.ApplyResources(this.lblToggreLimit, "lblToggreLimit");
            this.lblToggreLimit.BackColor = Color.Transparent;
            this.lblToggreLimit.ForeColor = SystemColors.ControlText;
            this.lblToggreLimit.Name = "lblToggreLimit";
            // 
            // btnTglLimit
            // 
            resources.ApplyResources(this.btnTglLimit, "btnTglLimit");
            this.btnTglLimit.BackColor = Color.DimGray;
            this.btnTglLimit.BorderColor = Color.Black;
            this.btnTglLimit.BorderStyle = ButtonBorderStyle.Solid;
            this.btnTglLimit.FlatAppearance.BorderColor = Color.White;
            this.btnTglLimit.FlatAppearance.BorderSize = 0;
            this.btnTglLimit.ForeColor = Color.White;
            this.btnTglLimit.Name = "btnTglLimit";
            this.btnTglLimit.UseVisualStyleBackColor = false;
            this.btnTglLimit.Click += new EventHandler(this.btnCommandSend_Click);
            // 
            // cmbToggreLimit
            // 
            resources.ApplyResources(this.cmbToggreLimit, "cmbToggreLimit");
            this.cmbToggreLimit.BackColor = Color.White;
            this.cmbToggreLimit.BorderColor = Color.Black;
            this.cmbToggreLimit.BorderStyle = ButtonBorderStyle.Solid;
            this.cmbToggreLimit.DrawMode = DrawMode.OwnerDrawFixed;
            this.cmbToggreLimit.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbToggreLimit.FormattingEnabled = true;
            this.cmbToggreLimit.Name = "cmbToggreLimit";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.BackColor = Color.Transparent;
            this.label1.ForeColor = SystemColors.ControlText;
            this.label1.Name = "label1";
            // 
            // fpnl200
            // 
            resources.ApplyResources(this.fpnl200, "fpnl200");
            this.fpnl200.BackColor = Color.White;
            this.fpnl200.Controls.Add(this.header200);
            this.fpnl200.Controls.Add(this.tpnl200);
            this.fpnl200.Controls.Add(this.tpnl201);
            this.fpnl200.Controls.Add(this.tpnl202);
            this.fpnl200.Controls.Add(this.tpnl203);
            this.fpnl200.Controls.Add(this.tpnl204);
            this.fpnl200.Controls.Add(this.tpnl205);
            this.fpnl200.Controls.Add(this.tpnl206);
            this.fpnl200.Controls.Add(this.tpnl207);
            this.fpnl200.Controls.Add(this.tpnl208);
            this.fpnl200.Name = "fpnl200";
            this.fpnl200.ResizeControl = this.header200;
            // 
            // header200
            // 
            resources.ApplyResources(this.header200, "header200");
            this.header200.BackColor = Color.DimGray;
            this.header200.Controls.Add(this.label2, 0, 0);
            this.header200.Controls.Add(this.btnMainAll, 2, 0);
            this.header200.Name = "header200";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.BackColor = Color.Transparent;
            this.label2.ForeColor = Color.White;
            this.label2.Name = "label2";
            // 
            // btnMainAll
            // 
            resources.ApplyResources(this.btnMainAll, "btnMainAll");
            this.btnMainAll.BackColor = Color.FromArgb(255, 164, 0);
            this.btnMainAll.BorderColor = Color.Black;
            this.btnMainAll.BorderStyle = ButtonBorderStyle.Solid;
            this.btnMainAll.FlatAppearance.BorderColor = Color.White;
            this.btnMainAll.FlatAppearance.BorderSize = 0;
            this.btnMainAll.ForeColor = Color.Black;
            this.btnMainAll.Name = "btnMainAll";
            this.btnMainAll.UseVisualStyleBackColor = false;
            this.btnMainAll.Click += new EventHandler(this.btnAllGet_Click);
            // 
            // tpnl200
            // 
            resources.ApplyResources(this.tpnl200, "tpnl200");
            this.tpnl200.BackColor = Color.White;
            this.tpnl200.Controls.Add(this.lblModelChange, 1, 0);
            this.tpnl200.Controls.Add(this.btnModelChange, 4, 0);
            this.tpnl200.Controls.Add(this.cmbModelChange, 2, 0);
            this.tpnl200.Name = "tpnl200";
            // 
            // lblModelChange
            // 
            resources.ApplyResources(this.lblModelChange, "lblModelChange");
            this.lblModelChange.BackColor = Color.Transparent;
            this.lblModelChange.ForeColor = SystemColors.ControlText;
            this.lblModelChange.Name = "lblModelChange";
            // 
            // btnModelChange
            // 
            resources.ApplyResources(this.btnModelChange, "btnModelChange");
            this.btnModelChange.BackColor = Color.DimGray;
            this.btnModelChange.BorderColor = Color.Black;
            this.btnModelChange.BorderStyle = ButtonBorderStyle.Solid;
            this.btnModelChange.FlatAppearance.BorderColor = Color.White;
            this.btnModelChange.FlatAppearance.BorderSize = 0;
            this.btnModelChange.ForeColor = Color.White;
            this.btnModelChange.Name = "btnModelChange";
            this.btnModelChange.UseVisualStyleBackColor = false;
            this.btnModelChange.Click += new EventHandler(this.btnCommandSend_Click);
            // 
            // cmbModelChange
            // 
            resources.ApplyResources(this.cmbModelChange, "cmbModelChange");
            this.cmbModelChange.BackColor = Color.White;
            this.cmbModelChange.BorderColor = Color.Black;
            this.cmbModelChange.BorderStyle = ButtonBorderStyle.Solid;
            this.cmbModelChange.DrawMode = DrawMode.OwnerDrawFixed;
            this.cmbModelChange.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbModelChange.FormattingEnabled = true;
            this.cmbModelChange.Name = "cmbModelChange";
            // 
            // tpnl201
            // 
            resources.ApplyResources(this.tpnl201, "tpnl201");
            this.tpnl201.BackColor = Color.WhiteSmoke;
            this.tpnl201.Controls.Add(this.lblUnit, 1, 0);
            this.tpnl201.Controls.Add(this.btnUnit, 4, 0);
            this.tpnl201.Controls.Add(this.cmbUnit, 2, 0);
            this.tpnl201.Name = "tpnl201";
            // 
            // lblUnit
            // 
            resources.ApplyResources(this.lblUnit, "lblUnit");
            this.lblUnit.BackColor = Color.Transparent;
            this.lblUnit.ForeColor = SystemColors.ControlText;
            this.lblUnit.Name = "lblUnit";
            // 
            // btnUnit
            // 
            resources.ApplyResources(this.btnUnit, "btnUnit");
            this.btnUnit.BackColor = Color.DimGray;
            this.btnUnit.BorderColor = Color.Black;
            this.btnUnit.BorderStyle = ButtonBorderStyle.Solid;
            this.btnUnit.FlatAppearance.BorderColor = Color.White;
            this.btnUnit.FlatAppearance.BorderSize = 0;
            this.btnUnit.ForeColor = Color.White;
            this.btnUnit.Name = "btnUnit";
            this.btnUnit.UseVisualStyleBackColor = false;
            this.btnUnit.Click += new EventHandler(this.btnCommandSend_Click);
            // 
            // cmbUnit
            // 
            resources.ApplyResources(this.cmbUnit, "cmbUnit");
            this.cmbUnit.BackColor = Color.White;
            this.cmbUnit.BorderColor = Color.Black;
            this.cmbUnit.BorderStyle = ButtonBorderStyle.Solid;
            this.cmbUnit.DrawMode = DrawMode.OwnerDrawFixed;
            this.cmbUnit.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbUnit.FormattingEnabled = true;
            this.cmbUnit.Name = "cmbUnit";
            // 
            // tpnl202
            // 
            resources.ApplyResources(this.tpnl202, "tpnl202");
            this.tpnl202.BackColor = Color.White;
            this.tpnl202.Controls.Add(this.lblCommFormat, 1, 0);
            this.tpnl202.Controls.Add(this.btnCommFormat, 4, 0);
            this.tpnl202.Controls.Add(this.cmbCommFormat, 2, 0);
            this.tpnl202.Name = "tpnl202";
            // 
            // lblCommFormat
            // 
            resources.ApplyResources(this.lblCommFormat, "lblCommFormat");
            this.lblCommFormat.BackColor = Color.Transparent;
            this.lblCommFormat.ForeColor = SystemColors.ControlText;
            this.lblCommFormat.Name = "lblCommFormat";
            // 
            // btnCommFormat
            // 
            resources.ApplyResources(this.btnCommFormat, "btnCommFormat");
            this.btnCommFormat.BackColor = Color.DimGray;
            this.btnCommFormat.BorderColor = Color.Black;
            this.btnCommFormat.BorderStyle = ButtonBorderStyle.Solid;
            this.btnCommFormat.FlatAppearance.BorderColor = Color.White;
            this.btnCommFormat.FlatAppearance.BorderSize = 0;
            this.btnCommFormat.ForeColor = Color.White;
            this.btnCommFormat.Name = "btnCommFormat";
            this.btnCommFormat.UseVisualStyleBackColor = false;
            this.btnCommFormat.Click += new EventHandler(this.btnCommandSend_Click);
            // 
            // cmbCommFormat
            // 
            resources.ApplyResources(this.cmbCommFormat, "cmbCommFormat");
            this.cmbCommFormat.BackColor = Color.White;
            this.cmbCommFormat.BorderColor = Color.Black;
            this.cmbCommFormat.BorderStyle = ButtonBorderStyle.Solid;
            this.cmbCommFormat.DrawMode = DrawMode.OwnerDrawFixed;
            this.cmbCommFormat.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbCommFormat.FormattingEnabled = true;
            this.cmbCommFormat.Name = "cmbCommFormat";
            // 
            // tpnl203
            // 
            resources.ApplyResources(this.tpnl203, "tpnl203");
            this.tpnl203.BackColor = Color.WhiteSmoke;
            this.tpnl203.Controls.Add(this.lblCommSpeed, 1, 0);
            this.tpnl203.Controls.Add(this.btnCommSpeed, 4, 0);
            this.tpnl203.Controls.Add(this.cmbCommSpeed, 2, 0);
            this.tpnl203.Name = "tpnl203";
            // 
            // lblCommSpeed
            // 
            resources.ApplyResources(this.lblCommSpeed, "lblCommSpeed");
            this.lblCommSpeed.BackColor = Color.Transparent;
            this.lblCommSpeed.ForeColor = SystemColors.ControlText;
            this.lblCommSpeed.Name = "lblCommSpeed";
            // 
            // btnCommSpeed
            // 
            resources.ApplyResources(this.btnCommSpeed, "btnCommSpeed");
            this.btnCommSpeed.BackColor = Color.DimGray;
            this.btnCommSpeed.BorderColor = Color.Black;
            this.btnCommSpeed.BorderStyle = ButtonBorderStyle.Solid;
            this.btnCommSpeed.FlatAppearance.BorderColor = Color.White;
            this.btnCommSpeed.FlatAppearance.BorderSize = 0;
            this.btnCommSpeed.ForeColor = Color.White;
            this.btnCommSpeed.Name = "btnCommSpeed";
            this.btnCommSpeed.UseVisualStyleBackColor = false;
            this.btnCommSpeed.Click += new EventHandler(this.btnCommandSend_Click);
            // 
            // cmbCommSpeed
            // 
            resources.ApplyResources(this.cmbCommSpeed, "cmbCommSpeed");
            this.cmbCommSpeed.BackColor = Color.White;
            this.cmbCommSpeed.BorderColor = Color.Black;
            this.cmbCommSpeed.BorderStyle = ButtonBorderStyle.Solid;
            this.cmbCommSpeed.DrawMode = DrawMode.OwnerDrawFixed;
            this.cmbCommSpeed.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbCommSpeed.FormattingEnabled = true;
            this.cmbCommSpeed.Name = "cmbCommSpeed";
            // 
            // tpnl204
            // 
            resources.ApplyResources(this.tpnl204, "tpnl204");
            this.tpnl204.BackColor = Color.White;
            this.tpnl204.Controls.Add(this.lblTICount, 1, 0);
            this.tpnl204.Controls.Add(this.btnTIAndOverCount, 4, 0);
            this.tpnl204.Controls.Add(this.lblOverTorqueCount, 1, 1);
            this.tpnl204.Controls.Add(this.vlblTICount, 2, 0);
            this.tpnl204.Controls.Add(this.vlblOverTorqueCount, 2, 1);
            this.tpnl204.Name = "tpnl204";
            // 
            // lblTICount
            // 
            resources.ApplyResources(this.lblTICount, "lblTICount");
            this.lblTICount.BackColor = Color.Transparent;
            this.lblTICount.ForeColor = SystemColors.ControlText;
            this.lblTICount.Name = "lblTICount";
            // 
            // btnTIAndOverCount
            // 
            resources.ApplyResources(this.btnTIAndOverCount, "btnTIAndOverCount");
            this.btnTIAndOverCount.BackColor = Color.DimGray;
            this.btnTIAndOverCount.BorderColor = Color.Black;
            this.btnTIAndOverCount.BorderStyle = ButtonBorderStyle.Solid;
            this.btnTIAndOverCount.FlatAppearance.BorderColor = Color.White;
            this.btnTIAndOverCount.FlatAppearance.BorderSize = 0;
            this.btnTIAndOverCount.ForeColor = Color.White;
            this.btnTIAndOverCount.Name = "btnTIAndOverCount";
            this.tpnl204.SetRowSpan(this.btnTIAndOverCount, 2);
            this.btnTIAndOverCount.UseVisualStyleBackColor = false;
            this.btnTIAndOverCount.Click += new EventHandler(this.btnCommandSend_Click);
            // 
            // lblOverTorqueCount
            // 
            resources.ApplyResources(this.lblOverTorqueCount, "lblOverTorqueCount");
            this.lblOverTorqueCount.BackColor = Color.Transparent;
            this.lblOverTorqueCount.ForeColor = SystemColors.ControlText;
            this.lblOverTorqueCount.Name = "lblOverTorqueCount";
            // 
            // vlblTICount
            // 
            resources.ApplyResources(this.vlblTICount, "vlblTICount");
            this.vlblTICount.BackColor = Color.Transparent;
            this.vlblTICount.ForeColor = SystemColors.ControlText;
            this.vlblTICount.Name = "vlblTICount";
            // 
            // vlblOverTorqueCount
            // 
            resources.ApplyResources(this.vlblOverTorqueCount, "vlblOverTorqueCount");
            this.vlblOverTorqueCount.BackColor = Color.Transparent;
            this.vlblOverTorqueCount.ForeColor = SystemColors.ControlText;
            this.vlblOverTorqueCount.Name = "vlblOverTorqueCount";
            // 
            // tpnl205
            // 
            resources.ApplyResources(this.tpnl205, "tpnl205");
            this.tpnl205.BackColor = Color.WhiteSmoke;
            this.tpnl205.Controls.Add(this.lblTICount2, 1, 0);
            this.tpnl205.Controls.Add(this.btnTICount2, 4, 0);
            this.tpnl205.Controls.Add(this.vlblTICount2, 2, 0);
            this.tpnl205.Name = "tpnl205";
            // 
            // lblTICount2
            // 
            resources.ApplyResources(this.lblTICount2, "lblTICount2");
            this.lblTICount2.BackColor = Color.Transparent;
            this.lblTICount2.ForeColor = SystemColors.ControlText;
            this.lblTICount2.Name = "lblTICount2";
            // 
            // btnTICount2
            // 
            resources.ApplyResources(this.btnTICount2, "btnTICount2");
            this.btnTICount2.BackColor = Color.DimGray;
            this.btnTICount2.BorderColor = Color.Black;
            this.btnTICount2.BorderStyle = ButtonBorderStyle.Solid;
            this.btnTICount2.FlatAppearance.BorderColor = Color.White;
            this.btnTICount2.FlatAppearance.BorderSize = 0;
            this.btnTICount2.ForeColor = Color.White;
            this.btnTICount2.Name = "btnTICount2";
            this.btnTICount2.UseVisualStyleBackColor = false;
            this.btnTICount2.Click += new EventHandler(this.btnCommandSend_Click);
            // 
            // vlblTICount2
            // 
            resources.ApplyResources(this.vlblTICount2, "vlblTICount2");
            this.vlblTICount2.BackColor = Color.Transparent;
            this.vlblTICount2.ForeColor = SystemColors.ControlText;
            this.vlblTICount2.Name = "vlblTICount2";
            // 
            // tpnl206
            // 
            resources.ApplyResources(this.tpnl206, "tpnl206");
            this.tpnl206.BackColor = Color.White;
            this.tpnl206.Controls.Add(this.lblSerial, 1, 0);
            this.tpnl206.Controls.Add(this.btnSerial, 4, 0);
            this.tpnl206.Controls.Add(this.txtSerial, 2, 0);
            this.tpnl206.Name = "tpnl206";
            // 
            // lblSerial
            // 
            resources.ApplyResources(this.lblSerial, "lblSerial");
            this.lblSerial.BackColor = Color.Transparent;
            this.lblSerial.ForeColor = SystemColors.ControlText;
            this.lblSerial.Name = "lblSerial";
            // 
            // btnSerial
            // 
            resources.ApplyResources(this.btnSerial, "btnSerial");
            this.btnSerial.BackColor = Color.DimGray;
            this.btnSerial.BorderColor = Color.Black;
            this.btnSerial.BorderStyle = ButtonBorderStyle.Solid;
            this.btnSerial.FlatAppearance.BorderColor = Color.White;
            this.btnSerial.FlatAppearance.BorderSize = 0;
            this.btnSerial.ForeColor = Color.White;
            this.btnSerial.Name = "btnSerial";
            this.btnSerial.UseVisualStyleBackColor = false;
            this.btnSerial.Click += new EventHandler(this.btnCommandSend_Click);
            // 
            // txtSerial
            // 
            resources.ApplyResources(this.txtSerial, "txtSerial");
            this.txtSerial.BackColor = Color.White;
            this.txtSerial.BorderStyle = BorderStyle.FixedSingle;
            this.txtSerial.InputRestriction = InputRestrictionTextBox.InputRestrictionEnum.Alphabet_Number;
            this.txtSerial.Name = "txtSerial";
            // 
            // tpnl207
            // 
            resources.ApplyResources(this.tpnl207, "tpnl207");
            this.tpnl207.BackColor = Color.WhiteSmoke;
            this.tpnl207.Controls.Add(this.lblDateTime, 1, 0);
            this.tpnl207.Controls.Add(this.btnDateTime, 4, 0);
            this.tpnl207.Controls.Add(this.vlblDateTime, 2, 0);
            this.tpnl207.Name = "tpnl207";
            // 
            // lblDateTime
            // 
            resources.ApplyResources(this.lblDateTime, "lblDateTime");
            this.lblDateTime.BackColor = Color.Transparent;
            this.lblDateTime.ForeColor = SystemColors.ControlText;
            this.lblDateTime.Name = "lblDateTime";
            // 
            // btnDateTime
            // 
            resources.ApplyResources(this.btnDateTime, "btnDateTime");
            this.btnDateTime.BackColor = Color.DimGray;
            this.btnDateTime.BorderColor = Color.Black;
            this.btnDateTime.BorderStyle = ButtonBorderStyle.Solid;
            this.btnDateTime.FlatAppearance.BorderColor = Color.White;
            this.btnDateTime.FlatAppearance.BorderSize = 0;
            this.btnDateTime.ForeColor = Color.White;
            this.btnDateTime.Name = "btnDateTime";
            this.btnDateTime.UseVisualStyleBackColor = false;
            this.btnDateTime.Click += new EventHandler(this.btnCommandSend_Click);
            // 
            // vlblDateTime
            // 
            resources.ApplyResources(this.vlblDateTime, "vlblDateTime");
            this.vlblDateTime.BackColor = Color.Transparent;
            this.vlblDateTime.ForeColor = SystemColors.ControlText;
            this.vlblDateTime.Name = "vlblDateTime";
            // 
            // tpnl208
            // 
            resources.ApplyResources(this.tpnl208, "tpnl208");
            this.tpnl208.BackColor = Color.WhiteSmoke;
            this.tpnl208.Controls.Add(this.label3, 1, 0);
            this.tpnl208.Controls.Add(this.rlblDateTime, 2, 0);
            this.tpnl208.Name = "tpnl208";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.BackColor = Color.Transparent;
            this.label3.ForeColor = SystemColors.ControlText;
            this.label3.Name = "label3";
            // 
            // rlblDateTime
            // 
            resources.ApplyResources(this.rlblDateTime, "rlblDateTime");
            this.rlblDateTime.BackColor = Color.Transparent;
            this.rlblDateTime.ForeColor = SystemColors.ControlText;
            this.rlblDateTime.Name = "rlblDateTime";
            // 
            // fpnl300
            // 
            resources.ApplyResources(this.fpnl300, "fpnl300");
            this.fpnl300.BackColor = Color.White;
            this.fpnl300.Controls.Add(this.header300);
            this.fpnl300.Controls.Add(this.tpnl301);
            this.fpnl300.Controls.Add(this.tpnl302);
            this.fpnl300.Controls.Add(this.tpnl303);
            this.fpnl300.Name = "fpnl300";
            this.fpnl300.ResizeControl = this.header300;
            // 
            // header300
            // 
            resources.ApplyResources(this.header300, "header300");
            this.header300.BackColor = Color.DimGray;
            this.header300.Controls.Add(this.label7, 0, 0);
            this.header300.Name = "header300";
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.BackColor = Color.Transparent;
            this.label7.ForeColor = Color.White;
            this.label7.Name = "label7";
            // 
            // tpnl301
            // 
            resources.ApplyResources(this.tpnl301, "tpnl301");
            this.tpnl301.BackColor = Color.WhiteSmoke;
            this.tpnl301.Controls.Add(this.lblFacReset, 1, 0);
            this.tpnl301.Controls.Add(this.btnFacReset, 4, 0);
            this.tpnl301.Name = "tpnl301";
            // 
            // lblFacReset
            // 
            resources.ApplyResources(this.lblFacReset, "lblFacReset");
            this.lblFacReset.BackColor = Color.Transparent;
            this.lblFacReset.ForeColor = SystemColors.ControlText;
            this.lblFacReset.Name = "lblFacReset";
            // 
            // btnFacReset
            // 
            resources.ApplyResources(this.btnFacReset, "btnFacReset");
            this.btnFacReset.BackColor = Color.DimGray;
            this.btnFacReset.BorderColor = Color.Black;
            this.btnFacReset.BorderStyle = ButtonBorderStyle.Solid;
            this.btnFacReset.FlatAppearance.BorderColor = Color.White;
            this.btnFacReset.FlatAppearance.BorderSize = 0;
            this.btnFacReset.ForeColor = Color.White;
            this.btnFacReset.Name = "btnFacReset";
            this.btnFacReset.UseVisualStyleBackColor = false;
            this.btnFacReset.Click += new EventHandler(this.btnCommandSend_Click);
            // 
            // tpnl302
            // 
            resources.ApplyResources(this.tpnl302, "tpnl302");
            this.tpnl302.BackColor = Color.White;
            this.tpnl302.Controls.Add(this.vlblRunMode, 2, 0);
            this.tpnl302.Controls.Add(this.lblRunMode, 1, 0);
            this.tpnl302.Controls.Add(this.btnRunMode, 4, 0);
            this.tpnl302.Name = "tpnl302";
            // 
            // vlblRunMode
            // 
            resources.ApplyResources(this.vlblRunMode, "vlblRunMode");
            this.vlblRunMode.BackColor = Color.Transparent;
            this.vlblRunMode.Name = "vlblRunMode";
            // 
            // lblRunMode
            // 
            resources.ApplyResources(this.lblRunMode, "lblRunMode");
            this.lblRunMode.BackColor = Color.Transparent;
            this.lblRunMode.ForeColor = SystemColors.ControlText;
            this.lblRunMode.Name = "lblRunMode";
            // 
            // btnRunMode
            // 
            resources.ApplyResources(this.btnRunMode, "btnRunMode");
            this.btnRunMode.BackColor = Color.DimGray;
            this.btnRunMode.BorderColor = Color.Black;
            this.btnRunMode.BorderStyle = ButtonBorderStyle.Solid;
            this.btnRunMode.FlatAppearance.BorderColor = Color.White;
            this.btnRunMode.FlatAppearance.BorderSize = 0;
            this.btnRunMode.ForeColor = Color.White;
            this.btnRunMode.Name = "btnRunMode";
            this.btnRunMode.UseVisualStyleBackColor = false;
            this.btnRunMode.Click += new EventHandler(this.btnRunMode_Click);
            // 
            // tpnl303
            // 
            resources.ApplyResources(this.tpnl303, "tpnl303");
            this.tpnl303.BackColor = Color.WhiteSmoke;
            this.tpnl303.Controls.Add(this.vlblFram, 2, 0);
            this.tpnl303.Controls.Add(this.lblFram, 1, 0);
            this.tpnl303.Controls.Add(this.btnFram, 4, 0);
            this.tpnl303.Name = "tpnl303";
            // 
            // vlblFram
            // 
            resources.ApplyResources(this.vlblFram, "vlblFram");
            this.vlblFram.BackColor = Color.Transparent;
            this.vlblFram.Name = "vlblFram";
            // 
            // lblFram
            // 
            resources.ApplyResources(this.lblFram, "lblFram");
            this.lblFram.BackColor = Color.Transparent;
            this.lblFram.ForeColor = SystemColors.ControlText;
            this.lblFram.Name = "lblFram";
            // 
            // btnFram
            // 
            resources.ApplyResources(this.btnFram, "btnFram");
            this.btnFram.BackColor = Color.DimGray;
            this.btnFram.BorderColor = Color.Black;
            this.btnFram.BorderStyle = ButtonBorderStyle.Solid;
            this.btnFram.FlatAppearance.BorderColor = Color.White;
            this.btnFram.FlatAppearance.BorderSize = 0;
            this.btnFram.ForeColor = Color.White;
            this.btnFram.Name = "btnFram";
            this.btnFram.UseVisualStyleBackColor = false;
            this.btnFram.Click += new EventHandler(this.btnFram_Click);
            // 
            // Form_MakerSetting
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ControlBox = false;
            this.Controls.Add(this.vfpnl000);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "Form_MakerSetting";
            this.Load += new EventHandler(this.Form_TorqueAdjustment_Load);
            this.vfpnl000.ResumeLayout(false);
            this.fpnl100.ResumeLayout(false);
            this.header100.ResumeLayout(false);
            this.header100.PerformLayout();
            this.tpnl101.ResumeLayout(false);
            this.tpnl101.PerformLayout();
            this.tpnl102.ResumeLayout(false);
            this.tpnl102.PerformLayout();
            this.tpnl103.ResumeLayout(false);
            this.tpnl103.PerformLayout();
            this.fpnl200.ResumeLayout(false);
            this.header200.ResumeLayout(false);
            this.header200.PerformLayout();
            this.tpnl200.ResumeLayout(false);
            this.tpnl200.PerformLayout();
            this.tpnl201.ResumeLayout(false);
            this.tpnl201.PerformLayout();
            this.tpnl202.ResumeLayout(false);
            this.tpnl202.PerformLayout();
            this.tpnl203.ResumeLayout(false);
            this.tpnl203.PerformLayout();
            this.tpnl204.ResumeLayout(false);
            this.tpnl204.PerformLayout();
            this.tpnl205.ResumeLayout(false);
            this.tpnl205.PerformLayout();
            this.tpnl206.ResumeLayout(false);
            this.tpnl206.PerformLayout();
            this.tpnl207.ResumeLayout(false);
            this.tpnl207.PerformLayout();
            this.tpnl208.ResumeLayout(false);
            this.tpnl208.PerformLayout();
            this.fpnl300.ResumeLayout(false);
            this.header300.ResumeLayout(false);
            this.header300.PerformLayout();
            this.tpnl301.ResumeLayout(false);
            this.tpnl301.PerformLayout();
            this.tpnl302.ResumeLayout(false);
            this.tpnl302.PerformLayout();
            this.tpnl303.ResumeLayout(false);
            this.tpnl303.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
