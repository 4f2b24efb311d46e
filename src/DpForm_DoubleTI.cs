/*
 * Runs a settings page for double-tightening detection on a torque wrench tool model. It shows
 * only the rows that the tool model's DoubleTI setting list names, fills fields from receiver
 * responses and turns them back into setting commands. The constructor checks the tool model. Load
 * decides which rows are shown and wires the model confirm/reset button. Shown asks the receiver
 * for the unit through the parent form, then loads the wrench model list for that unit. State
 * shared across the methods is m_item (the confirmed wrench model), m_unit, and row visibility,
 * which decides whether model confirmation is required and whether the ID command is built.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using IXDETEC.Classes;
using IXDETEC.Classes.GeneralClasses;
using IXDETEC.ToolModelClass;
using IXDETEC.Enums;
using IXDETEC.Properties;

namespace IXDETEC
{

    public partial class DpForm_DoubleTI : Form, IXDETEC.Interfaces.DependencyFormInterface
    {

        /// <summary>
        /// Component Designerに必要な変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Wrench model confirmed with btn001; null means nothing is confirmed.
        /// GetAllSettingCommand takes its range, decimal places and digit step from it, and the
        /// request and setting methods refuse to run while the model row is shown and this is null.
        /// </summary>
        private TorquewrenchItem m_item = null;

        /// <summary>
        /// The tool model must implement DoubleTISettingInterface, because Load and the command
        /// builders cast to it without checking again.
        /// </summary>
        public DpForm_DoubleTI(Form001 parentForm, BaseToolModel toolModel, UnitEnum unit)
        {
            // この呼び出しはデザイナで必要です。
            InitializeComponent();


            m_parentForm = parentForm;
            m_toolModel = toolModel;

            this.m_unit = unit;

            // The fields are assigned before this check, so the exception reports a null argument
            // only after the controls already exist.
            if (m_parentForm == null || m_toolModel == null)
            {
                throw new ArgumentNullException();
            }

            // Rejecting the model here makes the later interface casts fail at construction
            // instead of at Load or command time.
            if (!(m_toolModel is Interfaces.DoubleTISettingInterface))
            {
                throw new ArgumentException("Not implement DoubleTISettingInterface.");
            }
        }

        /// <summary>
        /// Only the info picture boxes get tooltips, and the language follows
        /// Program.IsCurentCurtureJapanese.
        /// </summary>
        private void SetToolTips()
        {
            if (Program.IsCurentCurtureJapanese())
            {
                this.toolTip1.SetToolTip(this.picModelName, "トルクレンチの型式を選択します。");
                this.toolTip1.SetToolTip(this.picTriggerTorque, "トリガトルクを入力します。\r\n※確定した型式によりトルク範囲および、1digitが制限されます。");
                this.toolTip1.SetToolTip(this.picDoubleLimit, "二度締め判定角度を入力します。");
                this.toolTip1.SetToolTip(this.picDoubleNGSend, "二度締め判定NG時にNG用のIDを受信機へ送信するか否かを選択します。\r\n※OFFの場合は受信器へ送信せず、LED点灯によるエラー表示のみ");
                this.toolTip1.SetToolTip(this.picDoubleID, "二度締め判定NG時に送信する3桁のID番号000から999を選択します。\r\n二度締めNG送信がONになっている場合のみ設定可能です。\r\n※'ID3桁'と同じIDに設定した場合は、二度締め判定か否かの判別が受信機側ではできなくなります。");
            }
            else
            {
                this.toolTip1.SetToolTip(this.picModelName, "Select Torque Wrench");
                this.toolTip1.SetToolTip(this.picTriggerTorque, "Input Desirable Trigger Torque Value\r\nEntering Value and Number of Digit are restricted by Model");
                this.toolTip1.SetToolTip(this.picDoubleLimit, "Enter Judgement Angle");
                this.toolTip1.SetToolTip(this.picDoubleNGSend, "Select ON/OFF of Sending NG Signal to Receiver when Double Tightening Error");
                this.toolTip1.SetToolTip(this.picDoubleID, "In case of selecting \"Sending NG signal\" ON, enter Double Tightening Error ID 3 digits, 000 to 999.\r\nDo not enter same ID 3 digits of Chennel Setting.");
            }
        }

        /// <summary>
        /// Runs before Shown. The unit label set here uses the constructor's unit until the
        /// receiver's reply in Shown replaces it.
        /// </summary>
        private void Form_DoubleTISettings_Load(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Maximized;

            // ラベル単位設定
            this.ulbl001.Text = UnitEnumUtils.ShowName(m_unit);

            // ToolTips Setting
            this.SetToolTips();

            // Every row starts hidden, so only rows named by the tool model become visible below.
            foreach (Control c in this.fpnl001.Controls)
            {
                c.Visible = false;
            }

            List<Control> tpnlList = new List<Control>();

            // 表示されるTableLayoutPanelを決定する
            foreach (SettingValueEnum svEnum in ((Interfaces.DoubleTISettingInterface)m_toolModel).GetDoubleTISettingValueEnum())
            {
                // Maps each setting the tool model supports to its row. Enum values without a row
                // are ignored.
                switch (svEnum)
                {
                    case SettingValueEnum.ModelCode:
                        tpnlList.Add(tpnl001);
                        break;
                    case SettingValueEnum.TriggerTorque:
                        tpnlList.Add(tpnl002);
                        break;
                    case SettingValueEnum.DoubleDetectionLimit:
                        tpnlList.Add(tpnl003);
                        break;
                    case SettingValueEnum.DoubleNGSend:
                        tpnlList.Add(tpnl004);
                        break;
                    case SettingValueEnum.DoubleID:
                        tpnlList.Add(tpnl005);
                        break;
                }
            }


            // Rows are visited in their fixed order in fpnl001, not in the interface's order, and
            // only listed rows are counted. So if rows 001, 003 and 005 are listed, they get
            // WhiteSmoke, White and WhiteSmoke, overriding the designer colours.
            int lblColorCnt = 1;
            foreach (Control c in this.fpnl001.Controls)
            {
                if (-1 == tpnlList.IndexOf(c))
                {
                    // グループ内にこのコントロールが含まれない場合は処理しない
                    continue;
                }

                c.Visible = true;

                if (lblColorCnt % 2 == 1)
                {
                    // 灰色
                    c.BackColor = Color.WhiteSmoke;
                }
                else if (lblColorCnt % 2 == 0)
                {
                    // 白
                    c.BackColor = Color.White;
                }

                // The first visible row is anchored top-left and handed to the flow panel as its
                // ResizeControl.
                if (lblColorCnt == 1)
                {
                    c.Anchor = (AnchorStyles.Top | AnchorStyles.Left);

                    this.fpnl001.ResizeControl = c;
                }

                lblColorCnt++;
            }
            this.fpnl001.Visible = true;

            // When the model row is shown, every other row stays hidden until a model is
            // confirmed. Without the model row, no button handler is attached and all listed rows
            // stay visible.
            if (tpnl001.Visible)
            {
                foreach (Control c in tpnlList)
                {
                    if (c == tpnl001)
                    {
                        continue;
                    }

                    c.Visible = false;
                }
                // The combo's Enabled state holds the button's mode. Enabled means a model is
                // being chosen and the click confirms it; disabled means a model is confirmed and
                // the click resets.
                this.btn001.Click += delegate (object btnSender, EventArgs btnErgs)
                {
                    if (this.cmbModelName.Enabled == false)
                    {
                        // Resetting hides the value rows again and clears m_item, the selection
                        // and all inputs, so values entered for one model are not sent with
                        // another.
                        foreach (Control c in tpnlList)
                        {
                            if (c == tpnl001)
                            {
                                continue;
                            }

                            c.Visible = false;
                        }

                        this.m_item = null;

                        this.cmbModelName.SelectedIndex = -1;
                        this.cmbModelName.Enabled = true;

                        if (Program.IsCurentCurtureJapanese())
                        {
                            this.btn001.Text = "型式確定";
                        }
                        else
                        {
                            this.btn001.Text = "Enter";
                        }
                        this.btn001.BackColor = Program.ControlSelectedBackColor;
                        this.btn001.ForeColor = Program.ControlSelectedForeColor;

                        this.ClearInputValue();
                    }
                    else
                    {
                        // With no selection, the click does nothing and the form stays in choosing
                        // mode.
                        this.m_item = (TorquewrenchItem)this.cmbModelName.SelectedItem;
                        if (this.m_item == null)
                        {
                            return;
                        }

                        // Every listed row is shown here, including the ID row, whatever the
                        // NG-send switch holds.
                        foreach (Control c in tpnlList)
                        {
                            c.Visible = true;
                        }

                        string decSeparator = System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;

                        //digitとrange表示
                        this.lblRange.Text = this.m_item.triggerMin.ToString("0.0#").Replace(decSeparator, ".") + " ~ " + this.m_item.max.ToString("0.0#").Replace(decSeparator, ".") + " " + UnitEnumUtils.ShowName(m_unit);

                        this.cmbModelName.Enabled = false;

                        if (Program.IsCurentCurtureJapanese())
                        {
                            this.btn001.Text = "取消";
                        }
                        else
                        {
                            this.btn001.Text = "Reset";
                        }
                        this.btn001.BackColor = Program.ControlNotSelectBackColor;
                        this.btn001.ForeColor = Program.ControlNotSelectForeColor;

                        // Uses the same FormatOneDigit call as the digit step check in
                        // GetAllSettingCommand, so the label and the check show the same step.
                        double oneDigit = Form_TorqueAdjustment.FormatOneDigit(m_item.oneDigit, m_item.decimalPart);

                        this.dlbl001.Text = "1digit : " + oneDigit + " " + ulbl001.Text;
                    }

                };
            } // ENDIF

        }

        #region IF実装

        /// <summary>
        /// Builds read requests for every supported setting except ModelCode.
        /// </summary>
        public string[] GetAllRequestCommand()
        {
            List<SettingValueEnum> requestEnumList = new List<SettingValueEnum>();
            // Throws when the model row is shown but no model has been confirmed.
            if (tpnl001.Visible && this.m_item == null)
            {
                throw new ErrorCheckException(Resources.FormDoubleTI_001);
            }

            // 無線送信機がClassXの場合は、型式コード、数値の送受信では型式を送信していないため型式に対するコマンドを送信しないように制御する
            SettingValueEnum[] sList = ((Interfaces.DoubleTISettingInterface)(m_toolModel)).GetDoubleTISettingValueEnum();

            foreach (SettingValueEnum en in sList)
            {
                if (en == SettingValueEnum.ModelCode)
                {
                    continue;
                }

                requestEnumList.Add(en);
            }

            return m_toolModel.GetRequestCommandList(requestEnumList.ToArray());
        }

        /// <summary>
        /// Parses the receiver's replies into CommandItems and fills the matching fields. ModelCode
        /// and unknown items are skipped.
        /// </summary>
        public void SetAllResponseCommand(string[] responseCommandList)
        {
            CommandItem[] cList = m_toolModel.GetResponseValueList(responseCommandList);

            string decSeparator = System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;

            foreach (CommandItem item in cList)
            {
                // Each item is parsed inside its own try, so a malformed value is logged and the
                // remaining fields are still filled.
                try
                {

                    switch (item.CommandEnum)
                    {
                        case SettingValueEnum.TriggerTorque:
                            // The reply has no decimal point, so one is placed using the unit's
                            // layout: after 2 digits for kgfm and after 3 otherwise. The culture
                            // separator is inserted because Double.Parse reads it, and it is
                            // swapped back to '.' for display. For example, "1234" in kgfm gives
                            // 12.34, and "0050" in another unit gives "5.0".
                            if (this.m_unit == UnitEnum.kgfm)
                            {
                                this.txtTriggerTorque.Text = Double.Parse(item.StrValue1.Insert(2, decSeparator)).ToString("0.0#").Replace(decSeparator, ".");
                            }
                            else
                            {
                                this.txtTriggerTorque.Text = Double.Parse(item.StrValue1.Insert(3, decSeparator)).ToString("0.0#").Replace(decSeparator, ".");
                            }
                            break;

                        case SettingValueEnum.DoubleDetectionLimit:
                            // Parsing drops leading zeros, so "045" is shown as 45.
                            this.txtDoubleLimit.Text = Int32.Parse(item.StrValue1).ToString();
                            break;

                        case SettingValueEnum.DoubleNGSend:
                            this.chkDoubleNGSend.SetValueIndex(Int32.Parse(item.StrValue1));
                            break;

                        case SettingValueEnum.DoubleID:
                            // The ID is shown as received, keeping leading zeros such as "007".
                            this.txtDoubleID.Text = item.StrValue1;
                            break;
                    }
                }
                catch (Exception ex)
                {
                    ErrorLog.Write(ex);
                }
            }
        }

        /// <summary>
        /// The unit argument is ignored; the unit from Shown is used.
        /// </summary>
        public void SetAllResponseCommand(string[] responseCommandList, UnitEnum unit)
        {
            SetAllResponseCommand(responseCommandList);
        }

        /// <summary>
        /// Checks every field the tool model supports and builds setting commands. An input error
        /// comes back as an ErrorCheckException prefixed with the failing field's label.
        /// </summary>
        public string[] GetAllSettingCommand()
        {
            List<CommandItem> lst = new List<CommandItem>();

            string decSeparator = System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;

            // チェック処理
            if (tpnl001.Visible && this.m_item == null)
            {
                throw new ErrorCheckException(Resources.FormDoubleTI_001);
            }

            // Tracks which field is being checked, so the catch below can name it. It is updated
            // at the start of each case, before any check that can throw.
            String labelText = "";

            try
            {
                // 無線送信機がClassXの場合は、型式コード、数値の送受信では型式を送信していないため型式に対するコマンドを送信しないように制御する
                SettingValueEnum[] sList = ((Interfaces.DoubleTISettingInterface)(m_toolModel)).GetDoubleTISettingValueEnum();

                foreach (SettingValueEnum en in sList)
                {
                    switch (en)
                    {
                        //========================================
                        // 型式
                        //========================================
                        case SettingValueEnum.ModelCode:
                            // Model code adds no command; it only sets the label.
                            labelText = this.lblModelName.Text;
                            break;
                        //========================================
                        // TRIGGER TORQUE
                        //========================================
                        case SettingValueEnum.TriggerTorque:
                            {
                                labelText = this.lblTriggerTorque.Text;

                                // 少数点の存在チェック
                                if (m_item.decimalPart == 0 && this.txtTriggerTorque.Text.IndexOf(decSeparator) != -1)
                                {
                                    throw new ErrorCheckException(Resources.FormDoubleTI_002);
                                }

                                bool isInsertZero = false;

                                string commandValue;

                                // A trimmed entry of "0" skips the range check and sends "0000".
                                if (this.txtTriggerTorque.Text.Trim() == "0")
                                {
                                    commandValue = "0000";
                                }
                                else if (this.m_unit == UnitEnum.kgfm)
                                {
                                    // kgfm values are padded to two integer digits and two
                                    // decimals. With decimalPart 2, 12.34 becomes "12.34" and ends
                                    // up as "1234" once the point is removed below.
                                    commandValue = this.txtTriggerTorque.GetDoubleOnErrorCheck(this.m_item.max, 
                                                                this.m_item.triggerMin, this.m_item.decimalPart).ToString("00.00");
                                    // With one decimal place in kgfm, the value is shifted right
                                    // instead: "12.30" gets a leading zero and loses its
                                    // separator, giving "01230", and is cut to 4 characters,
                                    // "0123".
                                    if (this.m_item.decimalPart == 1)
                                    {
                                        isInsertZero = true;
                                    }
                                }
                                else
                                {
                                    // Other units use three integer digits and one decimal, so
                                    // 123.4 becomes "1234". With decimalPart 0, 123 goes "123.0"
                                    // to "01230" and is cut to "0123".
                                    commandValue = this.txtTriggerTorque.GetDoubleOnErrorCheck(this.m_item.max, 
                                                                this.m_item.triggerMin, this.m_item.decimalPart).ToString("000.0");
                                    if (this.m_item.decimalPart == 0)
                                    {
                                        isInsertZero = true;
                                    }
                                }

                                if (isInsertZero)
                                {
                                    commandValue = commandValue.Insert(0, "0").Replace(decSeparator, "").Substring(0, 4);
                                }

                                // ToString writes the culture separator, so it is normalised to
                                // '.' and then removed, leaving digits only. The command is added
                                // before the digit step check, but a failed check throws and this
                                // list is discarded.
                                lst.Add(new CommandItem(en, commandValue.Replace(decSeparator, ".").Replace(".", ""),
                                    "", "", "", "", "", "", "", ""));

                                // 有効桁チェック
                                if (commandValue != "0000")
                                {
                                    // The value is checked again for range here so the step check
                                    // has a number to compare.
                                    double dVal = this.txtTriggerTorque.GetDoubleOnErrorCheck(this.m_item.max, 
                                        this.m_item.triggerMin, this.m_item.decimalPart);

                                    double oneDigit = Form_TorqueAdjustment.FormatOneDigit(this.m_item.oneDigit, this.m_item.decimalPart);

                                    double scale = Math.Pow(10, this.m_item.decimalPart);

                                    // The digit step is checked on values scaled to integers by
                                    // 10^decimalPart and rounded, so 1.5 with a step of 0.5 and one
                                    // decimal place compares 15 % 5. It only applies when oneDigit
                                    // is above 1 and the value is positive.
                                    if (dVal > 0 && m_item.oneDigit > 1 && Math.Round(dVal * scale) % Math.Round(oneDigit * scale) != 0)
                                    {
                                        if (Program.IsCurentCurtureJapanese())
                                        {
                                            throw new ErrorCheckException("1digit " + oneDigit + " " + this.ulbl001.Text
                                                + " で入力してください。");
                                        }
                                        else
                                        {
                                            throw new ErrorCheckException("By " + oneDigit + " " + this.ulbl001.Text + " after Decimal Point");
                                        }
                                    }
                                }
                            }
                            break;
                        //========================================
                        // DF判定角度
                        //========================================
                        case SettingValueEnum.DoubleDetectionLimit:
                            labelText = this.lblDoubleTILimit.Text;
                            int degree;
                            //ﾚﾝﾁﾁｪｯｸ
                            if (m_toolModel.ToolModel.TmEnum == ToolModelEnum.T_FHW)
                            {
                                // The angle limit is 0 to 999 for T_FHW and 0 to 360 for other
                                // tool models. It is sent as 3 digits, so 45 becomes "045".
                                degree = this.txtDoubleLimit.GetIntOnErrorCheck(999, 0);
                            }
                            else
                            {
                                degree = this.txtDoubleLimit.GetIntOnErrorCheck(360, 0);
                            }
                            lst.Add(new CommandItem(en, degree.ToString("000"), "", "", "", "", "", "", "", ""));
                            break;


                        //========================================
                        // 二度締めNG送信
                        //========================================
                        case SettingValueEnum.DoubleNGSend:
                            labelText = this.lblDoubleNGSend.Text;
                            // An index of -1 means neither ON nor OFF is selected, which is
                            // rejected.
                            if (this.chkDoubleNGSend.GetValueIndex() == -1)
                            {
                                throw new ErrorCheckException(Resources.Error_002);
                            }
                            lst.Add(new CommandItem(en, this.chkDoubleNGSend.GetValueIndex().ToString(), "", "", "", "", "", "", "", ""));
                            break;

                        //========================================
                        // 二度締めID
                        //========================================
                        case SettingValueEnum.DoubleID:
                            // A hidden ID row sends no ID command, so the receiver's stored ID is
                            // not written.
                            if (tpnl005.Visible)
                            {
                                labelText = this.lblDoubleID.Text;
                                // Range 0 to 999, sent zero-padded, so 7 becomes "007".
                                int val = this.txtDoubleID.GetIntOnErrorCheck(999, 0, 3);
                                lst.Add(new CommandItem(en, val.ToString("000"), "", "", "", "", "", "", "", ""));
                            }
                            break;
                    }
                }
            
            // 入力チェックエラーハンドリング
            }
            catch (ErrorCheckException ex)
            {
                // Only ErrorCheckException is rewrapped with the label and a line break; other
                // exceptions pass through unchanged.
                throw new ErrorCheckException(labelText + " : \r\n" + ex.Message);
            }

            return m_toolModel.GetSettingCommandList(lst.ToArray());
        }

        public void CheckAllSettingCommandResponse(string[] resCommandList)
        {
            m_toolModel.CheckErrorResponseCommand(resCommandList);
        }

        public string GetUnitRequestCommand()
        {
            // Not supported here; the unit is requested directly in DpForm_DoubleTI_Shown.
            throw new NotSupportedException();
        }

        #endregion

        /// <summary>
        /// Clears the four value inputs but leaves the model selection; the reset branch of the
        /// button clears that separately.
        /// </summary>
        public void ClearInputValue()
        {
            this.txtTriggerTorque.Text = "";
            this.txtDoubleLimit.Text = "";
            this.chkDoubleNGSend.ClearSelected();
            this.txtDoubleID.Text = "";
            
        }

        private void DpForm_DoubleTI_Shown(object sender, EventArgs e)
        {

            // Fx001-BT-Ss007用
            if (m_toolModel is ToolModel_T_FHFHW_NEW)
            {
                // For this tool model, the ID row is tied to the NG-send switch through
                // ShowWithOnToControls.
                this.chkDoubleNGSend.ShowWithOnToControls = new Control[] { tpnl005 };
            }


            // Only the unit is requested here. The rest of the settings come through
            // GetAllRequestCommand.
            string[] cmdList = this.m_toolModel.GetRequestCommandList(new SettingValueEnum[] { SettingValueEnum.Unit });

            // 受信機から単位を取得し、単位を切り替える
            this.m_parentForm.SendCommand(cmdList
                , delegate(string[] resCommandList)
                {
                    try
                    {
                        CommandItem[] cItemList = m_toolModel.GetResponseValueList(resCommandList);
                        // The unit changes only when exactly one item comes back. Otherwise, or
                        // when parsing throws into the empty catch, the constructor's unit is
                        // kept.
                        if (cItemList.Length == 1)
                        {
                            this.m_unit = UnitEnumUtils.GetUnitEnum(m_toolModel.ToolModel.TmEnum, 
                                Int32.Parse(cItemList[0].StrValue1));

                            this.ulbl001.Text = UnitEnumUtils.ShowName(m_unit);
                        }
                    }
                    catch { }

                    // The model list is loaded inside the callback, after the unit is settled, so
                    // the combo holds wrench models for the receiver's unit. The combo stays empty
                    // until the reply arrives.
                    List<TorquewrenchItem> list = XmlUtils.ReadXML_Torquewrench(m_toolModel.ToolModel.TmEnum, m_unit);
                    cmbModelName.Items.AddRange(list.ToArray());
                }
            );

        }
    }
}
