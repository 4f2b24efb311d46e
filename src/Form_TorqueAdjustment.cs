/*
 * A full-screen WinForms form walks a torque wrench through a fixed cycle of steps: identify the
 * model, send a set torque, run a zero-point correction, then run three torque correction passes.
 * Each step's button sends one command through the parent form's SendCommand and handles the reply
 * in a callback. On success, ChangeNextStep advances m_nextStep and lights the next button. On a
 * failure or an abort, m_nextStep is set to SendTorquePadding_3 so that ChangeNextStep wraps round
 * to the first step. m_torqueItem is loaded from the XML definitions in the first step, and its
 * range, step size and code are then used when the set torque is validated and converted.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace IXDETEC
{
    /// <summary>
    /// トルクレンチトルク調整
    /// </summary>
    public class Form_TorqueAdjustment : Form
    {
        /// <summary>
        /// 親フォーム
        /// </summary>
        private Form001 m_parentForm;

        /// <summary>
        /// 工具機種
        /// </summary>
        private IXDETEC.ToolModelClass.BaseToolModel m_toolModel;

        /// <summary>
        /// 単位
        /// </summary>
        private IXDETEC.Enums.UnitEnum m_unit;

        /// <summary>
        /// トルクレンチ情報
        /// </summary>
        private IXDETEC.Classes.TorquewrenchItem m_torqueItem = null;

        /// <summary>
        /// 次のプロセスの列挙型
        /// </summary>
        private enum StepEnum
        {
            /// <summary>
            /// 機種設定処理
            /// </summary>
            GetModel,

            /// <summary>
            /// 設定トルク設定
            /// </summary>
            SendSetTorque,

            /// <summary>
            /// Zero点補正処理
            /// </summary>
            SendZeroPadding,

            /// <summary>
            /// トルク補正設定処理パディング１
            /// </summary>
            SendTorquePadding_1,

            /// <summary>
            /// トルク補正設定処理パディング２
            /// </summary>
            SendTorquePadding_2,

            /// <summary>
            /// トルク補正設定処理パディング３
            /// </summary>
            SendTorquePadding_3,
        }

        /// <summary>
        /// 次のプロセス
        /// </summary>
        private StepEnum m_nextStep;

        /// <summary>
        /// ステップごとのボタンリスト
        /// </summary>
        private Button[] m_stepButtonList;

        /// <summary>
        /// コンストラクタです
        /// </summary>
        /// <param name="parentForm">親フォーム</param>
        /// <param name="toolModel">機種情報</param>
        /// <param name="unit">単位</param>
        public Form_TorqueAdjustment(Form001 parentForm, IXDETEC.ToolModelClass.BaseToolModel toolModel, IXDETEC.Enums.UnitEnum unit)
        {
            // InitializeComponent has to run first, because the maker-mode branch below uses
            // fpnl001, tpnl001, tpnl001Maker and cmbModelNameMaker, which it creates.
            InitializeComponent();

            m_parentForm = parentForm;
            m_toolModel = toolModel;
            m_unit = unit;
            // The parent is checked only after it has been assigned, and a null parent throws
            // ArgumentNullException, since every command this form sends goes through
            // m_parentForm.SendCommand.
            if (m_parentForm == null)
            {
                throw new ArgumentNullException();
            }
            // Only the five listed TmEnum values are accepted; any other tool model throws
            // ArgumentException before any panel or list is set up.
            if (m_toolModel.ToolModel.TmEnum != IXDETEC.Enums.ToolModelEnum.T_FD_NEW
                && m_toolModel.ToolModel.TmEnum != IXDETEC.Enums.ToolModelEnum.T_FDD_NEW
                && m_toolModel.ToolModel.TmEnum != IXDETEC.Enums.ToolModelEnum.T_FD_OLD
                && m_toolModel.ToolModel.TmEnum != IXDETEC.Enums.ToolModelEnum.T_FDD_OLD
                && m_toolModel.ToolModel.TmEnum != IXDETEC.Enums.ToolModelEnum.T_FHD_FHDS)
            {
                throw new ArgumentException("Unknown toolModel.");
            }

            // In maker mode the model is chosen from a list rather than read from the tool, so the
            // vertical panel's resize target becomes tpnl001Maker, the read-from-tool row is
            // hidden and the maker row is shown.
            if (m_toolModel.IsMakerSetting == true)
            {
                // メーカーモードだった場合
                fpnl001.ResizeControl = tpnl001Maker;
                tpnl001.Visible = false;
                tpnl001Maker.Visible = true;

                // トルクレンチ情報の一覧読み込み
                var list = IXDETEC.Classes.XmlUtils.ReadXML_Torquewrench(m_toolModel.ToolModel.TmEnum, m_unit);
                // The TorquewrenchItem objects themselves become the combo box items, which is why
                // btn001Maker_Click can cast SelectedItem straight back to TorquewrenchItem.
                cmbModelNameMaker.Items.AddRange(list.ToArray());
            }
        }

        /// <summary>
        /// Doubleの値を小数点以下分桁を指定して、等倍に変換する
        /// </summary>
        /// <param name="oneDigit">1桁</param>
        /// <param name="decimalPart">小数部 桁</param>
        /// <returns>入力値 桁</returns>
        public static double FormatOneDigit(double oneDigit, int decimalPart)
        {
            // The divisor stays 1 when decimalPart is zero or negative, so in that case the value
            // comes back unchanged.
            double formatNum = 1.0;

            if (decimalPart > 0)
            {
                // 小数部の桁数から除数を求める
                formatNum = Math.Pow(10, decimalPart);
            }
            // Examples: oneDigit 5 with decimalPart 1 gives 5 / 10 = 0.5; with decimalPart 2 it
            // gives 0.05; with decimalPart 0 it gives 5.
            return (oneDigit / formatNum);
        }

        /// <summary>
        /// 初期化概要読込時の処理です
        /// </summary>
        /// <param name="sender">イベント発生源</param>
        /// <param name="e">イベントデータ</param>
        private void Form_TorqueAdjustment_Load(object sender, EventArgs e)
        {
            // 画面を最大化する
            WindowState = FormWindowState.Maximized;

            // ステップ場ンのボタン一覧
            m_stepButtonList = new Button[]{
                btn001,
                btn001Maker,
                btn002,
                btn003,
                btn004,
                btn005,
                btn006,
            };

            // 単位概要
            ulbl001.Text = IXDETEC.Enums.UnitEnumUtils.ShowName(m_unit);

            // 次処理を設定
            m_nextStep = StepEnum.SendTorquePadding_3;
            // m_stepButtonList must already exist, because ChangeNextStep loops over it. Seeding
            // m_nextStep with the last step makes ChangeNextStep wrap to GetModel, enable the
            // first-step buttons and clear the inputs. btn999_Click and OnErrorflow use the same
            // approach.
            ChangeNextStep();
        }

        /// <summary>
        /// 画面に表示した後に行う処理です(非同期)
        /// </summary>
        /// <param name="sender">イベント発生源</param>
        /// <param name="e">イベントデータ</param>
        private void Form_TorqueAdjustment_Shown(object sender, EventArgs e)
        {
            // After the form appears, this reads the tool's current unit setting, updates the unit
            // label and then shows a prompt message.
            string[] requestCommandList;

            // 現在の設定値を取得する
            requestCommandList = m_toolModel.GetRequestCommandList(new IXDETEC.Enums.SettingValueEnum[]{
                IXDETEC.Enums.SettingValueEnum.Unit,
            });
            m_parentForm.SendCommand(requestCommandList, delegate(string[] resCommandList)
            {
                // トルクレンチから取得した値を取得する
                IXDETEC.Classes.CommandItem[] responseValueList;
                responseValueList = m_toolModel.GetResponseValueList(resCommandList);
                // Exactly one returned value is expected. With any other count, m_unit keeps the
                // value given to the constructor, but the prompt message is still shown.
                if (responseValueList.Length == 1)
                {
                    // StrValue1 is parsed as an integer unit code and mapped to a UnitEnum for
                    // this tool model. A non-numeric value makes int.Parse throw inside the
                    // callback.
                    m_unit = IXDETEC.Enums.UnitEnumUtils.GetUnitEnum(m_toolModel.ToolModel.TmEnum, int.Parse(responseValueList[0].StrValue1));
                    // ulbl001 has to follow m_unit, because its text is reused in the one-digit
                    // label and in the step error message in btn002_Click.
                    ulbl001.Text = IXDETEC.Enums.UnitEnumUtils.ShowName(m_unit);
                }

                FlatMessageBox.Show(m_parentForm, Properties.Resources.FormTorqueAdjustment_005);
            });
        }

        /// <summary>
        /// ボタンクリック時の処理です
        /// </summary>
        /// <param name="sender">イベント発生源</param>
        /// <param name="e">イベントデータ</param>
        private void btn001_Click(object sender, EventArgs e)
        {
            string[] requestCommandList;

            // Any exception raised while the request is built or handed to SendCommand sends the
            // form to OnErrorflow, which restarts the cycle.
            try
            {
                // 現在の設定値を取得する
                requestCommandList = m_toolModel.GetRequestCommandList(new IXDETEC.Enums.SettingValueEnum[]{
                    IXDETEC.Enums.SettingValueEnum.ModelCode,
                });
                m_parentForm.SendCommand(requestCommandList, delegate(string[] responseCommandList)
                {
                    IXDETEC.Classes.CommandItem[] responseValueList;

                    // 工具から取得した値を認識する
                    responseValueList = m_toolModel.GetResponseValueList(responseCommandList);
                    // The model code reported by the tool, taken from the first response value, is
                    // looked up in the XML definitions for this tool model and unit. The item
                    // found supplies the name, range, step, decimal places and code used in later
                    // steps.
                    m_torqueItem = IXDETEC.Classes.XmlUtils.ReadXML_searchTorquewrench(m_toolModel.ToolModel.TmEnum, m_unit, responseValueList[0].StrValue1);
                    vlblModelName.Text = m_torqueItem.name;

                    // 1digitを計算して表示をする
                    double formatOneDigit = FormatOneDigit(m_torqueItem.oneDigit, m_torqueItem.decimalPart);
                    // Example: oneDigit 5 with decimalPart 1 shows "1digit : 0.5 " followed by the
                    // unit label text.
                    dlbl001.Text = "1digit : " + formatOneDigit + " " + ulbl001.Text;

                    // 次のステップへ遷移する
                    ChangeNextStep();
                });
            }
            catch
            {
                OnErrorflow();
            }
        }

        /// <summary>
        /// ボタンクリック時の処理です
        /// </summary>
        /// <param name="sender">イベント発生源</param>
        /// <param name="e">イベントデータ</param>
        private void btn001Maker_Click(object sender, EventArgs e)
        {
            // 選択している機種
            Classes.TorquewrenchItem selectedItem;
            Classes.CommandItem item;
            string[] sendCommandList;

            // SelectedItem is null whenever ChangeNextStep has reset SelectedIndex to -1, so a
            // model has to be picked again in every cycle.
            selectedItem = (Classes.TorquewrenchItem)cmbModelNameMaker.SelectedItem;
            if (selectedItem == null)
            {
                // Without a selection only a message is shown, nothing is sent, and the step does
                // not change.
                FlatMessageBox.Show(m_parentForm, Properties.Resources.FormTorqueAdjustment_006);
                return;
            }

            // 工具に機種コードを送信する
            item = new Classes.CommandItem(IXDETEC.Enums.SettingValueEnum.ModelCode, selectedItem.code, "", "", "", "", "", "", "", "");
            // The selected item's code is written to the tool as its ModelCode setting, and all
            // the other CommandItem values are left empty.
            sendCommandList = m_toolModel.GetSettingCommandList(new Classes.CommandItem[]{ item });
            // サーバーに制御コマンドを送信し、結果を受信する
            m_parentForm.SendCommand(sendCommandList, delegate(string[] responseCommand)
            {
                try
                {
                    // CheckErrorResponseCommand reports a tool-side error as ErrorCheckException,
                    // which leads to OnErrorflow. m_torqueItem is replaced only after the tool has
                    // accepted the code, and other exception types are not caught here.
                    m_toolModel.CheckErrorResponseCommand(responseCommand);

                    // トルクレンチの情報を取得して保存しておく
                    m_torqueItem = IXDETEC.Classes.XmlUtils.ReadXML_searchTorquewrench(m_toolModel.ToolModel.TmEnum, m_unit, selectedItem.code);

                    // 次のステップへ遷移する
                    ChangeNextStep();
                }
                catch (Classes.GeneralClasses.ErrorCheckException)
                {
                    OnErrorflow();
                }
            });
        }

        /// <summary>
        /// 設定トルク設定ボタンを押しての処理です
        /// </summary>
        /// <param name="sender">イベント発生源</param>
        /// <param name="e">イベントデータ</param>
        private void btn002_Click(object sender, EventArgs e)
        {
            // The converted torque string is later left-padded with zeros to four characters
            // before it is sent, so 125 goes out as "0125", while a string longer than four
            // characters is sent unpadded.
            Classes.CommandItem item = null;
            string[] sendCommandList;

            try
            {
                string strTorque;
                double torque;

                // 入力しているトルク
                strTorque = "";
                // The entered text is checked against m_torqueItem's max, min and decimal places,
                // in that argument order. An ErrorCheckException from this check is shown by the
                // catch below, and the step stays where it is.
                torque = txtSetTorque.GetDoubleOnErrorCheck(m_torqueItem.max, m_torqueItem.min, m_torqueItem.decimalPart);

                // トルク値を工具の単位に変換する
                if (m_unit == Enums.UnitEnum.nm)
                {
                    // For this unit, model codes in the first list send ten times the entered
                    // value and codes in the second list send it as entered. For example, 12.5 on
                    // code "F" becomes "125", while on code "3" it stays "12.5".
                    List<string> lstTenTimes = new List<string>() { "F", "7", "A", "B", "8", "0", "1", "2" };
                    List<string> lstKeep = new List<string>() { "3", "4", "5", "6", "9", "C", "D", "E" };

                    // Where(...).FirstOrDefault() != null works as a membership test of
                    // m_torqueItem.code against the single-character codes in the list.
                    if (lstTenTimes.Where(code => code == m_torqueItem.code).FirstOrDefault() != null)
                    {
                        strTorque = (torque * 10).ToString();
                    }
                    else if (lstKeep.Where(code => code == m_torqueItem.code).FirstOrDefault() != null)
                    {
                        strTorque = torque.ToString();
                    }
                }
                else if (m_unit == Enums.UnitEnum.kgfcm)
                {
                    // For this unit only codes "F" and "7" are multiplied by ten, and the other
                    // six listed codes are sent as entered.
                    List<string> lstTenTimes = new List<string>() { "F", "7" };
                    List<string> lstKeep = new List<string>() { "A", "B", "8", "0", "1", "2" };

                    if (lstTenTimes.Where(code => code == m_torqueItem.code).FirstOrDefault() != null)
                    {
                        strTorque = (torque * 10).ToString();
                    }
                    else if (lstKeep.Where(code => code == m_torqueItem.code).FirstOrDefault() != null)
                    {
                        strTorque = torque.ToString();
                    }
                }
                else if (m_unit == Enums.UnitEnum.kgfm)
                {
                    // For this unit the first list multiplies by 100 and the second by 10. For
                    // example, 1.25 on code "A" gives "125", and 1.25 on code "C" gives "12.5".
                    List<string> lstBaiTen = new List<string>() { "F", "7", "A", "B", "8", "0", "1", "2" };
                    List<string> lstTenTimes = new List<string>() { "3", "4", "5", "6", "9", "C", "D", "E" };

                    if (lstBaiTen.Where(code => code == m_torqueItem.code).FirstOrDefault() != null)
                    {
                        strTorque = (torque * 100).ToString();
                    }
                    else if (lstTenTimes.Where(code => code == m_torqueItem.code).FirstOrDefault() != null)
                    {
                        strTorque = (torque * 10).ToString();
                    }
                }
                else if (m_unit == Enums.UnitEnum.lbfin)
                {
                    // For this unit codes "0", "1" and "2" are sent as entered, and the five codes
                    // before them are multiplied by ten.
                    List<string> lstTenTimes = new List<string>() { "F", "7", "A", "B", "8" };
                    List<string> lstKeep = new List<string>() { "0", "1", "2" };

                    if (lstTenTimes.Where(code => code == m_torqueItem.code).FirstOrDefault() != null)
                    {
                        strTorque = (torque * 10).ToString();
                    }
                    else if (lstKeep.Where(code => code == m_torqueItem.code).FirstOrDefault() != null)
                    {
                        strTorque = torque.ToString();
                    }
                }
                else if (m_unit == Enums.UnitEnum.lbfft)
                {
                    // For this unit code "3" belongs to the ten-times list, unlike for N·m.
                    List<string> lstTenTimes = new List<string>() { "F", "7", "A", "B", "8", "0", "1", "2", "3" };
                    List<string> lstKeep = new List<string>() { "4", "5", "6", "9", "C", "D", "E" };

                    if (lstTenTimes.Where(code => code == m_torqueItem.code).FirstOrDefault() != null)
                    {
                        strTorque = (torque * 10).ToString();
                    }
                    else if (lstKeep.Where(code => code == m_torqueItem.code).FirstOrDefault() != null)
                    {
                        strTorque = torque.ToString();
                    }
                }

                // トルク値の確認
                double formatOneDigit = FormatOneDigit(m_torqueItem.oneDigit, m_torqueItem.decimalPart);
                // This is the same power of ten that FormatOneDigit divides by, so the torque and
                // the step become whole counts of the smallest decimal place.
                double scale = Math.Pow(10, m_torqueItem.decimalPart);

                // The multiple check runs only when oneDigit exceeds 1. Both sides are scaled by
                // 10^decimalPart and rounded so the remainder is taken in whole steps (1.15 * 100
                // is 114.99999999999999 in binary before rounding). With oneDigit 5 and
                // decimalPart 1 the step is 0.5: 12.5 gives 125 % 5 = 0 and passes, while 12.3
                // gives 123 % 5 = 3 and is refused.
                if (m_torqueItem.oneDigit > 1 && Math.Round(torque * scale) % Math.Round(formatOneDigit * scale) != 0)
                {
                    // The error text is chosen by the current UI culture, and both variants
                    // include the step size and the unit label text.
                    if (Program.IsCurentCurtureJapanese())
                    {
                        throw new Classes.GeneralClasses.ErrorCheckException("1digit " + formatOneDigit + " " + ulbl001.Text + " で入力してください。");
                    }
                    else
                    {
                        throw new Classes.GeneralClasses.ErrorCheckException("By " + formatOneDigit + " " + ulbl001.Text + " after Decimal Point");
                    }
                }

                // 工具に設定トルク値を送信する
                item = new Classes.CommandItem(IXDETEC.Enums.SettingValueEnum.SetTorque, strTorque.PadLeft(4, '0'), "", "", "", "", "", "", "", "");
            }
            catch (Classes.GeneralClasses.ErrorCheckException ex)
            {
                FlatMessageBox.Show(m_parentForm, ex.Message);
                // Returning here means that nothing is sent to the tool and m_nextStep is left
                // unchanged.
                return;
            }

            // サーバーに制御コマンドを送信し、結果を受信する
            sendCommandList = m_toolModel.GetSettingCommandList(new Classes.CommandItem[]{ item });
            // サーバーに制御コマンドを送信し、結果を受信する
            m_parentForm.SendCommand(sendCommandList, delegate(string[] responseCommand)
            {
                try
                {
                    // When the tool reports no error, ChangeNextStep moves from SendSetTorque to
                    // SendZeroPadding and enables btn003.
                    m_toolModel.CheckErrorResponseCommand(responseCommand);

                    // 次のステップへ遷移する
                    ChangeNextStep();
                }
                catch (Classes.GeneralClasses.ErrorCheckException)
                {
                    OnErrorflow();
                }
            });
        }

        /// <summary>
        /// Zero点補正ボタンを押しての処理です
        /// </summary>
        /// <param name="sender">イベント発生源</param>
        /// <param name="e">イベントデータ</param>
        private void btn003_Click(object sender, EventArgs e)
        {
            Classes.CommandItem item;
            string[] sendCommandList;

            // 工具にZero点補正を送信する
            item = new Classes.CommandItem(IXDETEC.Enums.SettingValueEnum.ZeroAdjustment, "", "", "", "", "", "", "", "", "");
            // The zero adjustment command carries no value, and a reply without an error moves the
            // form on to the first torque correction pass.
            sendCommandList = m_toolModel.GetSettingCommandList(new Classes.CommandItem[] { item });
            // サーバーに制御コマンドを送信し、結果を受信する
            m_parentForm.SendCommand(sendCommandList, delegate(string[] responseCommand)
            {
                try
                {
                    m_toolModel.CheckErrorResponseCommand(responseCommand);
                    // 次のステップへ遷移する
                    ChangeNextStep();
                }
                catch (Classes.GeneralClasses.ErrorCheckException)
                {
                    OnErrorflow();
                }
            });
        }

        /// <summary>
        /// トルク補正を押しての処理です
        /// </summary>
        /// <param name="sender">イベント発生源</param>
        /// <param name="e">イベントデータ</param>
        private void btnTorqueAdjustment_Click(object sender, EventArgs e)
        {
            // btn004, btn005 and btn006 all share this handler, as wired in InitializeComponent,
            // so which correction pass is running is known only from m_nextStep.
            Classes.CommandItem item;
            string[] sendCommandList;

            // 工具にトルク補正を送信する
            item = new Classes.CommandItem(IXDETEC.Enums.SettingValueEnum.TorqueAdjustment, "", "", "", "", "", "", "", "", "");
            sendCommandList = m_toolModel.GetSettingCommandList(new Classes.CommandItem[] { item });
            // サーバーに制御コマンドを送信し、結果を受信する
            m_parentForm.SendCommand(sendCommandList, delegate(string[] responseCommand)
            {
                Classes.CommandItem[] responseValueList;

                // トルクレンチから取得した値を取得する
                responseValueList = m_toolModel.GetResponseValueList(responseCommand);

                // A reply is accepted only when it holds exactly one value whose StrValue1 is 1 or
                // 5 characters long. Any other reply goes to OnErrorflow, and this handler does
                // not call CheckErrorResponseCommand.
                if (responseValueList.Length == 1 && (responseValueList[0].StrValue1.Length == 1 || responseValueList[0].StrValue1.Length == 5))
                {
                    // m_nextStep equals SendTorquePadding_3 only while btn006 is active, so the
                    // completion message appears after the third pass, just before ChangeNextStep
                    // wraps to GetModel.
                    if (m_nextStep == StepEnum.SendTorquePadding_3)
                    {
                        FlatMessageBox.Show(m_parentForm, Properties.Resources.FormTorqueAdjustment_007);
                    }

                    // 次のステップへ遷移する
                    ChangeNextStep();
                }
                else
                {
                    // 異常時の処理を行う
                    OnErrorflow();
                }
            });
        }

        /// <summary>
        /// 途中中断ボタンを押して成功したときの処理です。
        /// </summary>
        /// <param name="sender">イベント発生元</param>
        /// <param name="e">イベントデータ</param>
        private void btn999_Click(object sender, EventArgs e)
        {
            DialogResult result;

            // Cancel leaves the current step and its button untouched.
            result = FlatMessageBox.Show(m_parentForm, Properties.Resources.FormTorqueAdjustment_008, MessageBoxButtons.OKCancel);

            if (result == DialogResult.OK)
            {
                // The abort sends nothing to the tool; it only resets the screen to the first step
                // through the same wrap used at load.
                m_nextStep = StepEnum.SendTorquePadding_3;
                ChangeNextStep();
            }
        }

        #region 内部的に使用するメソッド

        /// <summary>
        /// 次のステップへ画面を切り替えます
        /// </summary>
        private void ChangeNextStep()
        {
            // On entry m_nextStep names the step that has just finished, and on exit it names the
            // step whose button is now enabled. For example, GetModel becomes SendSetTorque and
            // enables btn002.
            string message;

            // すべてのステップボタンを非選択状態にする
            foreach (Button stepButton in m_stepButtonList)
            {
                // Every step button is greyed and disabled first, so after the switch only the
                // buttons of the new step can be clicked.
                stepButton.BackColor = Program.ControlNotSelectBackColor;
                stepButton.ForeColor = Program.ControlNotSelectForeColor;
                stepButton.Enabled = false;
            }

            message = "";
            switch (m_nextStep)
            {
                case StepEnum.GetModel:
                    m_nextStep = StepEnum.SendSetTorque;
                    message = Properties.Resources.FormTorqueAdjustment_002;
                    // m_torqueItem is not cleared when the cycle restarts, so the range comes from
                    // whichever item was loaded last. For example, min 5 and max 50 add "(5 ~
                    // 50)", with the item's unit text written straight after each number.
                    if (m_torqueItem != null)
                    {
                        // 設定可能なトルクの範囲を表示する
                        message = message + "(" + m_torqueItem.min + m_torqueItem.unit + " ~ " + m_torqueItem.max + m_torqueItem.unit + ")";
                    }
                    btn002.BackColor = Program.ControlSelectedBackColor;
                    btn002.ForeColor = Program.ControlSelectedForeColor;
                    btn002.Enabled = true;
                    break;

                case StepEnum.SendSetTorque:
                    m_nextStep = StepEnum.SendZeroPadding;
                    message = Properties.Resources.FormTorqueAdjustment_003;
                    btn003.BackColor = Program.ControlSelectedBackColor;
                    btn003.ForeColor = Program.ControlSelectedForeColor;
                    btn003.Enabled = true;
                    break;

                case StepEnum.SendZeroPadding:
                    m_nextStep = StepEnum.SendTorquePadding_1;
                    message = Properties.Resources.FormTorqueAdjustment_0041;
                    btn004.BackColor = Program.ControlSelectedBackColor;
                    btn004.ForeColor = Program.ControlSelectedForeColor;
                    btn004.Enabled = true;
                    break;

                case StepEnum.SendTorquePadding_1:
                    m_nextStep = StepEnum.SendTorquePadding_2;
                    message = Properties.Resources.FormTorqueAdjustment_0042;
                    btn005.BackColor = Program.ControlSelectedBackColor;
                    btn005.ForeColor = Program.ControlSelectedForeColor;
                    btn005.Enabled = true;
                    break;

                case StepEnum.SendTorquePadding_2:
                    m_nextStep = StepEnum.SendTorquePadding_3;
                    message = Properties.Resources.FormTorqueAdjustment_0043;
                    btn006.BackColor = Program.ControlSelectedBackColor;
                    btn006.ForeColor = Program.ControlSelectedForeColor;
                    btn006.Enabled = true;
                    break;

                // This case is reached at load, after an abort, after any error and after the
                // third correction pass, and it always returns the form to model identification.
                case StepEnum.SendTorquePadding_3:
                    // 最初のステップに戻る
                    m_nextStep = StepEnum.GetModel;
                    // Both first-step buttons are enabled because only one of their rows is
                    // visible, as chosen in the constructor; only the prompt text depends on maker
                    // mode.
                    if (m_toolModel.IsMakerSetting == true)
                    {
                        message = Properties.Resources.FormTorqueAdjustment_0012;
                    }
                    else
                    {
                        message = Properties.Resources.FormTorqueAdjustment_0011;
                    }
                    btn001.BackColor = Program.ControlSelectedBackColor;
                    btn001.ForeColor = Program.ControlSelectedForeColor;
                    btn001.Enabled = true;
                    btn001Maker.BackColor = Program.ControlSelectedBackColor;
                    btn001Maker.ForeColor = Program.ControlSelectedForeColor;
                    btn001Maker.Enabled = true;

                    // 入力内容をクリアする
                    vlblModelName.Text = "";
                    txtSetTorque.Text = "";
                    // Setting SelectedIndex to -1 clears the maker selection, so btn001Maker_Click
                    // refuses to continue until a model is chosen again.
                    cmbModelNameMaker.SelectedIndex = -1;
                    dlbl001.Text = "";
                    break;
            }

            // lbli001 always shows the instruction for the step that has just been enabled.
            lbli001.Text = message;
        }

        /// <summary>
        /// 異常発生時の処理です
        /// </summary>
        private void OnErrorflow()
        {
            // A single generic failure message is used for every error path in the form.
            FlatMessageBox.Show(m_parentForm, Properties.Resources.FormTorqueAdjustment_009);

            // 最初のステップからやり直す
            m_nextStep = StepEnum.SendTorquePadding_3;
            // The cycle restarts from model identification; settings already written to the tool
            // are not reverted here.
            ChangeNextStep();
        }

        /// <summary>
        /// 内部删除时处理
        /// </summary>
        /// <param name="disposing">例程删除时true</param>
        protected override void Dispose(bool disposing)
        {
            // components holds the non-visual components created in InitializeComponent, including
            // the container passed to txtSetTorque's constructor.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region フォームデザイナで生成されたコード

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// lbli001 shows the instruction text that ChangeNextStep sets for the current step.
        /// </summary>
        private IXDETEC.CustomControl.AntiAliasLabel lbli001;
        private IXDETEC.CustomControl.VerticalFlowLayoutPanel.VerticalFlowLayoutPanel fpnl001;
        private System.Windows.Forms.TableLayoutPanel tpnl001;
        /// <summary>
        /// vlblModelName shows the name of the model identified by btn001_Click, and it is cleared
        /// when the cycle restarts.
        /// </summary>
        private System.Windows.Forms.Label vlblModelName;
        private System.Windows.Forms.Label lbl001;
        private IXDETEC.CustomControl.FlatButton btn001;
        private System.Windows.Forms.TableLayoutPanel tpnl002;
        /// <summary>
        /// ulbl001 holds the unit name shown next to the torque input, and its text is reused in
        /// messages.
        /// </summary>
        private System.Windows.Forms.Label ulbl001;
        /// <summary>
        /// txtSetTorque is set to DoubleOnly in InitializeComponent, and its value is range-checked
        /// in btn002_Click.
        /// </summary>
        private IXDETEC.CustomControl.InputRestrictionTextBox txtSetTorque;
        private IXDETEC.CustomControl.FlatButton btn002;
        private System.Windows.Forms.Label lbl002;
        private System.Windows.Forms.TableLayoutPanel tpnl003;
        private System.Windows.Forms.Label lbl003;
        private IXDETEC.CustomControl.FlatButton btn003;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label lbl004;
        private IXDETEC.CustomControl.FlatButton btn004;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.Label label1;
        private IXDETEC.CustomControl.FlatButton btn999;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel6;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private IXDETEC.CustomControl.FlatButton btn005;
        private IXDETEC.CustomControl.FlatButton btn006;
        /// <summary>
        /// tpnl001Maker is the maker-mode row with the model combo box; the constructor shows it in
        /// place of tpnl001.
        /// </summary>
        private System.Windows.Forms.TableLayoutPanel tpnl001Maker;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label15;
        private IXDETEC.CustomControl.FlatButton btn001Maker;
        private IXDETEC.CustomControl.FlatComboBox cmbModelNameMaker;
        /// <summary>
        /// dlbl001 shows the scaled one-digit step computed in btn001_Click, and it is cleared when
        /// the cycle restarts.
        /// </summary>
        private System.Windows.Forms.Label dlbl001;

        /// <summary>
        /// デザイン系共通メソッド
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_TorqueAdjustment));
            this.fpnl001 = new IXDETEC.CustomControl.VerticalFlowLayoutPanel.VerticalFlowLayoutPanel();
            this.tpnl001 = new System.Windows.Forms.TableLayoutPanel();
            this.label2 = new System.Windows.Forms.Label();
            this.vlblModelName = new System.Windows.Forms.Label();
            this.lbl001 = new System.Windows.Forms.Label();
            this.btn001 = new IXDETEC.CustomControl.FlatButton();
            this.tpnl001Maker = new System.Windows.Forms.TableLayoutPanel();
            this.cmbModelNameMaker = new IXDETEC.CustomControl.FlatComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.btn001Maker = new IXDETEC.CustomControl.FlatButton();
            this.tpnl002 = new System.Windows.Forms.TableLayoutPanel();
            this.dlbl001 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.ulbl001 = new System.Windows.Forms.Label();
            this.txtSetTorque = new IXDETEC.CustomControl.InputRestrictionTextBox(this.components);
            this.btn002 = new IXDETEC.CustomControl.FlatButton();
            this.lbl002 = new System.Windows.Forms.Label();
            this.tpnl003 = new System.Windows.Forms.TableLayoutPanel();
            this.label4 = new System.Windows.Forms.Label();
            this.lbl003 = new System.Windows.Forms.Label();
            this.btn003 = new IXDETEC.CustomControl.FlatButton();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.label5 = new System.Windows.Forms.Label();
            this.lbl004 = new System.Windows.Forms.Label();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel6 = new System.Windows.Forms.TableLayoutPanel();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.btn004 = new IXDETEC.CustomControl.FlatButton();
            this.btn005 = new IXDETEC.CustomControl.FlatButton();
            this.btn006 = new IXDETEC.CustomControl.FlatButton();
            this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.label6 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.btn999 = new IXDETEC.CustomControl.FlatButton();
            this.lbli001 = new IXDETEC.CustomControl.AntiAliasLabel();
            this.fpnl001.SuspendLayout();
            this.tpnl001.SuspendLayout();
            this.tpnl001Maker.SuspendLayout();
            this.tpnl002.SuspendLayout();
            this.tpnl003.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.tableLayoutPanel6.SuspendLayout();
            this.tableLayoutPanel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.tableLayoutPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.tableLayoutPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // fpnl001
            // 
            resources.ApplyResources(this.fpnl001, "fpnl001");
            this.fpnl001.Controls.Add(this.tpnl001);
            this.fpnl001.Controls.Add(this.tpnl001Maker);
            this.fpnl001.Controls.Add(this.tpnl002);
            this.fpnl001.Controls.Add(this.tpnl003);
            this.fpnl001.Controls.Add(this.tableLayoutPanel1);
            this.fpnl001.Controls.Add(this.tableLayoutPanel3);
            this.fpnl001.Controls.Add(this.panel1);
            this.fpnl001.Controls.Add(this.tableLayoutPanel2);
            this.fpnl001.Name = "fpnl001";
            this.fpnl001.ResizeControl = this.tpnl001;
            // 
            // tpnl001
            // 
            resources.ApplyResources(this.tpnl001, "tpnl001");
            this.tpnl001.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tpnl001.Controls.Add(this.label2, 0, 0);
            this.tpnl001.Controls.Add(this.vlblModelName, 2, 0);
            this.tpnl001.Controls.Add(this.lbl001, 1, 0);
            this.tpnl001.Controls.Add(this.btn001, 4, 0);
            this.tpnl001.Name = "tpnl001";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // vlblModelName
            // 
            resources.ApplyResources(this.vlblModelName, "vlblModelName");
            this.tpnl001.SetColumnSpan(this.vlblModelName, 2);
            this.vlblModelName.Name = "vlblModelName";
            // 
            // lbl001
            // 
            resources.ApplyResources(this.lbl001, "lbl001");
            this.lbl001.BackColor = System.Drawing.Color.Transparent;
            this.lbl001.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lbl001.Name = "lbl001";
            // 
            // btn001
            // 
            resources.ApplyResources(this.btn001, "btn001");
            this.btn001.BackColor = System.Drawing.Color.DimGray;
            this.btn001.BorderColor = System.Drawing.Color.Black;
            this.btn001.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.btn001.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btn001.FlatAppearance.BorderSize = 0;
            this.btn001.ForeColor = System.Drawing.Color.White;
            this.btn001.Name = "btn001";
            this.btn001.UseVisualStyleBackColor = false;
            this.btn001.Click += new System.EventHandler(this.btn001_Click);
            // 
            // tpnl001Maker
            // 
            resources.ApplyResources(this.tpnl001Maker, "tpnl001Maker");
            this.tpnl001Maker.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tpnl001Maker.Controls.Add(this.cmbModelNameMaker, 2, 0);
            this.tpnl001Maker.Controls.Add(this.label7, 0, 0);
            this.tpnl001Maker.Controls.Add(this.label15, 1, 0);
            this.tpnl001Maker.Controls.Add(this.btn001Maker, 4, 0);
            this.tpnl001Maker.Name = "tpnl001Maker";
            // 
            // cmbModelNameMaker
            // 
            resources.ApplyResources(this.cmbModelNameMaker, "cmbModelNameMaker");
            this.cmbModelNameMaker.BackColor = System.Drawing.Color.White;
            this.cmbModelNameMaker.BorderColor = System.Drawing.Color.Black;
            this.cmbModelNameMaker.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.tpnl001Maker.SetColumnSpan(this.cmbModelNameMaker, 2);
            this.cmbModelNameMaker.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbModelNameMaker.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbModelNameMaker.FormattingEnabled = true;
            this.cmbModelNameMaker.Name = "cmbModelNameMaker";
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // label15
            // 
            resources.ApplyResources(this.label15, "label15");
            this.label15.BackColor = System.Drawing.Color.Transparent;
            this.label15.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label15.Name = "label15";
            // 
            // btn001Maker
            // 
            resources.ApplyResources(this.btn001Maker, "btn001Maker");
            this.btn001Maker.BackColor = System.Drawing.Color.DimGray;
            this.btn001Maker.BorderColor = System.Drawing.Color.Black;
            this.btn001Maker.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.btn001Maker.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btn001Maker.FlatAppearance.BorderSize = 0;
            this.btn001Maker.ForeColor = System.Drawing.Color.White;
            this.btn001Maker.Name = "btn001Maker";
            this.btn001Maker.UseVisualStyleBackColor = false;
            this.btn001Maker.Click += new System.EventHandler(this.btn001Maker_Click);
            // 
            // tpnl002
            // 
            resources.ApplyResources(this.tpnl002, "tpnl002");
            this.tpnl002.Controls.Add(this.dlbl001, 4, 0);
            this.tpnl002.Controls.Add(this.label3, 0, 0);
            this.tpnl002.Controls.Add(this.ulbl001, 3, 0);
            this.tpnl002.Controls.Add(this.txtSetTorque, 2, 0);
            this.tpnl002.Controls.Add(this.btn002, 5, 0);
            this.tpnl002.Controls.Add(this.lbl002, 1, 0);
            this.tpnl002.Name = "tpnl002";
            // 
            // dlbl001
            // 
            resources.ApplyResources(this.dlbl001, "dlbl001");
            this.dlbl001.Name = "dlbl001";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // ulbl001
            // 
            resources.ApplyResources(this.ulbl001, "ulbl001");
            this.ulbl001.Name = "ulbl001";
            // 
            // txtSetTorque
            // 
            resources.ApplyResources(this.txtSetTorque, "txtSetTorque");
            this.txtSetTorque.BackColor = System.Drawing.Color.White;
            this.txtSetTorque.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSetTorque.InputRestriction = IXDETEC.CustomControl.InputRestrictionTextBox.InputRestrictionEnum.DoubleOnly;
            this.txtSetTorque.Name = "txtSetTorque";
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
            // lbl002
            // 
            resources.ApplyResources(this.lbl002, "lbl002");
            this.lbl002.BackColor = System.Drawing.Color.Transparent;
            this.lbl002.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lbl002.Name = "lbl002";
            // 
            // tpnl003
            // 
            resources.ApplyResources(this.tpnl003, "tpnl003");
            this.tpnl003.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tpnl003.Controls.Add(this.label4, 0, 0);
            this.tpnl003.Controls.Add(this.lbl003, 1, 0);
            this.tpnl003.Controls.Add(this.btn003, 4, 0);
            this.tpnl003.Name = "tpnl003";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // lbl003
            // 
            resources.ApplyResources(this.lbl003, "lbl003");
            this.lbl003.BackColor = System.Drawing.Color.Transparent;
            this.lbl003.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lbl003.Name = "lbl003";
            // 
            // btn003
            // 
            resources.ApplyResources(this.btn003, "btn003");
            this.btn003.BackColor = System.Drawing.Color.DimGray;
            this.btn003.BorderColor = System.Drawing.Color.Black;
            this.btn003.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.btn003.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btn003.FlatAppearance.BorderSize = 0;
            this.btn003.ForeColor = System.Drawing.Color.White;
            this.btn003.Name = "btn003";
            this.btn003.UseVisualStyleBackColor = false;
            this.btn003.Click += new System.EventHandler(this.btn003_Click);
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.BackColor = System.Drawing.Color.White;
            this.tableLayoutPanel1.Controls.Add(this.label5, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.lbl004, 1, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // lbl004
            // 
            resources.ApplyResources(this.lbl004, "lbl004");
            this.lbl004.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel1.SetColumnSpan(this.lbl004, 2);
            this.lbl004.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lbl004.Name = "lbl004";
            // 
            // tableLayoutPanel3
            // 
            resources.ApplyResources(this.tableLayoutPanel3, "tableLayoutPanel3");
            this.tableLayoutPanel3.Controls.Add(this.tableLayoutPanel6, 4, 0);
            this.tableLayoutPanel3.Controls.Add(this.tableLayoutPanel5, 2, 0);
            this.tableLayoutPanel3.Controls.Add(this.tableLayoutPanel4, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.label6, 0, 1);
            this.tableLayoutPanel3.Controls.Add(this.panel2, 1, 0);
            this.tableLayoutPanel3.Controls.Add(this.panel3, 3, 0);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            // 
            // tableLayoutPanel6
            // 
            resources.ApplyResources(this.tableLayoutPanel6, "tableLayoutPanel6");
            this.tableLayoutPanel6.Controls.Add(this.label12, 0, 0);
            this.tableLayoutPanel6.Controls.Add(this.label13, 1, 0);
            this.tableLayoutPanel6.Controls.Add(this.btn004, 0, 1);
            this.tableLayoutPanel6.Controls.Add(this.btn005, 0, 2);
            this.tableLayoutPanel6.Controls.Add(this.btn006, 0, 3);
            this.tableLayoutPanel6.Name = "tableLayoutPanel6";
            // 
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.BackColor = System.Drawing.Color.Transparent;
            this.label12.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label12.Name = "label12";
            // 
            // label13
            // 
            resources.ApplyResources(this.label13, "label13");
            this.label13.BackColor = System.Drawing.Color.Transparent;
            this.label13.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label13.Name = "label13";
            // 
            // btn004
            // 
            resources.ApplyResources(this.btn004, "btn004");
            this.btn004.BackColor = System.Drawing.Color.DimGray;
            this.btn004.BorderColor = System.Drawing.Color.Black;
            this.btn004.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.tableLayoutPanel6.SetColumnSpan(this.btn004, 2);
            this.btn004.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btn004.FlatAppearance.BorderSize = 0;
            this.btn004.ForeColor = System.Drawing.Color.White;
            this.btn004.Name = "btn004";
            this.btn004.UseVisualStyleBackColor = false;
            this.btn004.Click += new System.EventHandler(this.btnTorqueAdjustment_Click);
            // 
            // btn005
            // 
            resources.ApplyResources(this.btn005, "btn005");
            this.btn005.BackColor = System.Drawing.Color.DimGray;
            this.btn005.BorderColor = System.Drawing.Color.Black;
            this.btn005.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.tableLayoutPanel6.SetColumnSpan(this.btn005, 2);
            this.btn005.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btn005.FlatAppearance.BorderSize = 0;
            this.btn005.ForeColor = System.Drawing.Color.White;
            this.btn005.Name = "btn005";
            this.btn005.UseVisualStyleBackColor = false;
            this.btn005.Click += new System.EventHandler(this.btnTorqueAdjustment_Click);
            // 
            // btn006
            // 
            resources.ApplyResources(this.btn006, "btn006");
            this.btn006.BackColor = System.Drawing.Color.DimGray;
            this.btn006.BorderColor = System.Drawing.Color.Black;
            this.btn006.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.tableLayoutPanel6.SetColumnSpan(this.btn006, 2);
            this.btn006.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btn006.FlatAppearance.BorderSize = 0;
            this.btn006.ForeColor = System.Drawing.Color.White;
            this.btn006.Name = "btn006";
            this.btn006.UseVisualStyleBackColor = false;
            this.btn006.Click += new System.EventHandler(this.btnTorqueAdjustment_Click);
            // 
            // tableLayoutPanel5
            // 
            resources.ApplyResources(this.tableLayoutPanel5, "tableLayoutPanel5");
            this.tableLayoutPanel5.Controls.Add(this.label10, 0, 0);
            this.tableLayoutPanel5.Controls.Add(this.label11, 1, 0);
            this.tableLayoutPanel5.Controls.Add(this.pictureBox2, 1, 1);
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label10.Name = "label10";
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label11.Name = "label11";
            // 
            // pictureBox2
            // 
            resources.ApplyResources(this.pictureBox2, "pictureBox2");
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.TabStop = false;
            // 
            // tableLayoutPanel4
            // 
            resources.ApplyResources(this.tableLayoutPanel4, "tableLayoutPanel4");
            this.tableLayoutPanel4.Controls.Add(this.label9, 0, 0);
            this.tableLayoutPanel4.Controls.Add(this.label8, 1, 0);
            this.tableLayoutPanel4.Controls.Add(this.pictureBox1, 1, 1);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label9.Name = "label9";
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label8.Name = "label8";
            // 
            // pictureBox1
            // 
            resources.ApplyResources(this.pictureBox1, "pictureBox1");
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.TabStop = false;
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.tableLayoutPanel3.SetColumnSpan(this.label6, 3);
            this.label6.ForeColor = System.Drawing.Color.DimGray;
            this.label6.Name = "label6";
            // 
            // panel2
            // 
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.BackColor = System.Drawing.Color.Gainsboro;
            this.panel2.Name = "panel2";
            // 
            // panel3
            // 
            resources.ApplyResources(this.panel3, "panel3");
            this.panel3.BackColor = System.Drawing.Color.Gainsboro;
            this.panel3.Name = "panel3";
            // 
            // panel1
            // 
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.BackColor = System.Drawing.Color.Gainsboro;
            this.panel1.Name = "panel1";
            // 
            // tableLayoutPanel2
            // 
            resources.ApplyResources(this.tableLayoutPanel2, "tableLayoutPanel2");
            this.tableLayoutPanel2.BackColor = System.Drawing.Color.White;
            this.tableLayoutPanel2.Controls.Add(this.label1, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.btn999, 3, 0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel2.SetColumnSpan(this.label1, 3);
            this.label1.ForeColor = System.Drawing.Color.DimGray;
            this.label1.Name = "label1";
            // 
            // btn999
            // 
            resources.ApplyResources(this.btn999, "btn999");
            this.btn999.BackColor = System.Drawing.Color.DimGray;
            this.btn999.BorderColor = System.Drawing.Color.Black;
            this.btn999.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.btn999.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btn999.FlatAppearance.BorderSize = 0;
            this.btn999.ForeColor = System.Drawing.Color.White;
            this.btn999.Name = "btn999";
            this.btn999.UseVisualStyleBackColor = false;
            this.btn999.Click += new System.EventHandler(this.btn999_Click);
            // 
            // lbli001
            // 
            resources.ApplyResources(this.lbli001, "lbli001");
            this.lbli001.Name = "lbli001";
            // 
            // Form_TorqueAdjustment
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ControlBox = false;
            this.Controls.Add(this.fpnl001);
            this.Controls.Add(this.lbli001);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Form_TorqueAdjustment";
            this.Load += new System.EventHandler(this.Form_TorqueAdjustment_Load);
            this.Shown += new System.EventHandler(this.Form_TorqueAdjustment_Shown);
            this.fpnl001.ResumeLayout(false);
            this.tpnl001.ResumeLayout(false);
            this.tpnl001.PerformLayout();
            this.tpnl001Maker.ResumeLayout(false);
            this.tpnl001Maker.PerformLayout();
            this.tpnl002.ResumeLayout(false);
            this.tpnl002.PerformLayout();
            this.tpnl003.ResumeLayout(false);
            this.tpnl003.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel6.ResumeLayout(false);
            this.tableLayoutPanel6.PerformLayout();
            this.tableLayoutPanel5.ResumeLayout(false);
            this.tableLayoutPanel5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.tableLayoutPanel4.ResumeLayout(false);
            this.tableLayoutPanel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
