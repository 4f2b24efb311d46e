/*
 * Form page that edits a device's communication settings and converts them to and from the command
 * strings built by the tool model it is given. The constructor stores the parent form and tool
 * model, starts the clock timer and sets localized tooltips. Load fills every combo box, and Shown
 * then calls the parent's ReadSetting. Reading goes through GetAllRequestCommand,
 * CheckAllSettingCommandResponse and SetAllResponseCommand, which turns parsed values into combo
 * indices and text. Writing goes through GetAllSettingCommand, which validates the inputs and
 * hands CommandItem values to the model. Most values travel as zero-based combo indices, so
 * reordering a list in Load changes the value sent and read for each entry.
 */
#region

using System;
using System.Collections.Generic;
using System.Windows.Forms;
using IXDETEC.Classes;
using IXDETEC.Classes.GeneralClasses;
using IXDETEC.CustomControl;
using IXDETEC.Enums;
using IXDETEC.Interfaces;
using IXDETEC.ToolModelClass;

#endregion

namespace IXDETEC
{
    public partial class Form_TPCCommunication : Form, DependencyFormInterface
    {
        #region	Fields

        /// <summary>
        /// Owner form; it is used only in the Shown handler, to call ReadSetting.
        /// </summary>
        private Form001 parentForm;
        /// <summary>
        /// Builds and parses every command on this page; its runtime type also picks the protocol
        /// list in Load and the protocol name in the tooltips.
        /// </summary>
        private BaseToolModel toolModel;

        #endregion

        #region	Constractors

        /// <summary>
        /// InitializeComponent must run first because every following line uses designer-created
        /// controls. The timer starts here, so the clock label updates every 500 ms from
        /// construction on; VisibleChanged later stops and restarts it.
        /// </summary>
        public Form_TPCCommunication(Form001 parentForm, BaseToolModel toolModel)
        {
            InitializeComponent();
            this.toolModel = toolModel;
            this.parentForm = parentForm;
            this.Timer001.Start();
            this.SetToolTips();
        }

        private void SetToolTips()
        {
            // A ToolModel_TPC instance gets the first name and any other model gets the second;
            // the chosen name is spliced into both the Japanese and the English protocol tooltip
            // below.
            string toolName = (this.toolModel is ToolModel_TPC) ? "STANLEY" : "ToolsNet";

            // 鼠標を合わせた時のメッセージを設定します。
            Tuple<Control, string, string>[] tooltipSetting =
            {
                new Tuple<Control, string, string>(this.picProtcol,
                                                   "VALRILIX :\r\n" + "　東日製品の出力フォーマットをプロトコル変換せず使用される方は選択して下さい。\r\n" +
                                                   "　" + "RS232C⇔Ethernet 変換器として使用できます。\r\n" +
                                                   "ACOP :\r\n" + "　Atlas Copco Open Protocol を使用される方は選択して下さい。\r\n" + toolName + " :\r\n" + "　" +
                                                   toolName + " 用プロトコルを使用される方は選択して下さい。\r\n" + "CUSTOM :\r\n" +
                                                   "　特殊仕様でのプロトコルを注文された方は、CUSTOM を選択して下さい。",
                                                   "Select one protocol. There are Valrilix, ACOP, Stanley and custom made.\r\nValrilix: Valrilix direct format. Can be used as RS232 Serial to Ethernet converter.\r\nACOP: Atlas Copco Open Protocol\r\n" + toolName + ": " + toolName + " Protocol\r\nCustom Made: Your own format"),
                new Tuple<Control, string, string>(this.picRoute,
                                                   "COM1/COM2⇔Ethernet、COM1⇔COM2 から選択します。\r\n" + "COM1/COM2⇔Ethernet :\r\n" + "　PC/PLC または Server との接続を LAN ケーブルで行う場合に選択して下さい。\r\n" +
                                                   "　" + "COM1 と COM2 の 2 ポート分使用できますので、2 機種の東日製品と接続ができます。\r\n" +
                                                   "COM1⇔COM2 :\r\n" + "　" +
                                                   "PC/PLCまたはServer との接続を RS232Cケーブルで行う場合に選択して下さい。\r\n" +
                                                   "  COM1 は東日製品と接続、COM2 は PC/PLC または Server と接続して下さい。\r\n",
                                                   "Select \"COM1/COM2-Ethernet\" or \"COM1-COM2\"\r\n\"COM1/COM2-Ethernet\" for LAN cable. Two COM ports can be connected.\"COM1-COM2\" for RS232C cable. COM1 to Valrilix and COM2 to computer device."),
                new Tuple<Control, string, string>(this.picInputBarcode,
                                                   "ON/OFF から選択します。\r\n" + "COM ポートにバーコードリーダを接続して出力フォーマットへ VIN 情報を付加する場合は ON にします。\r\n" +
                                                   "COM1 は東日製品、COM2 はバーコードリーダと接続して下さい。\r\n" +
                                                   "※バーコードリーダを使用する場合は COM1⇔COM2 の通信ルートはご使用できません。\r\n",
                                                   "Connecting Barcode Reader to COM2 and Valrilix device to COM1. Set ON.\r\nCommunication route, COM1 to COM2 is not available when using COM2 as Barcode Reader."),
                new Tuple<Control, string, string>(this.picDateTime,
                                                   "現在時刻を保持している為、出力フォーマットに時刻を付加することができます。\r\n" +
                                                   "設定ソフトを使用している PC の時刻を共有しているので、設定を送信する度に現在時刻の補正を行います。\r\n",
                                                   "Data and time information are available. "),
                new Tuple<Control, string, string>(this.picBaudRate, "2400、4800、9600、19200、38400、115200bps から選択します。", "2400/4800/9600/19200/38400/115200 bps"),
                new Tuple<Control, string, string>(this.picParity, "NONE、ODD、EVEN から選択します。", "None/Odd/Even"),
                new Tuple<Control, string, string>(this.picDataLength, "7、8bit から選択します。", "7/8 bit"),
                new Tuple<Control, string, string>(this.picStopBit, "1、2bit から選択します。", "1/2 bit"),
                new Tuple<Control, string, string>(this.picFlowControl, "CTS,RTS 制御の ON/OFF を選択します。", "CTS/RTS")
            };

            // Each tuple holds the control, its Japanese text and its English text. The culture
            // check gives the same answer for every item, so all tooltips come out in one
            // language. They are set once here, so a later culture change does not update them.
            foreach (var item in tooltipSetting)
            {
                if (Program.IsCurentCurtureJapanese())
                {
                    this.ToolTip.SetToolTip(item.Item1, item.Item2);
                }
                else
                {
                    this.ToolTip.SetToolTip(item.Item1, item.Item3);
                }
            }
        }

        #endregion

        #region	Private Methods
        /// <summary>
        /// Compares the displayed text, not the index, so this is true only when the Load list
        /// contains that entry, which happens only for a ToolModel_TPC2. With the other list, index
        /// 2 holds a different name and this stays false.
        /// </summary>
        private bool IsToolsNet()
        {
            return this.cmbProtocol.Text == ("ToolsNet");
        }

        #endregion

        #region	Event Hundling Methods

        private void Form_TPCCommunication_Load(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Maximized; // 起動時に最大化にします。
            // コンボボックスの設定。
            // Protocol
            string[] protcols;
            // Both lists have four entries and differ only at index 2. GetAllSettingCommand sends
            // SelectedIndex, so either name at that position is sent as "2".
            if ((this.toolModel is ToolModel_TPC2))
            {
                protcols = new string[] { "VALRILIX", "ACOP", "ToolsNet", "CUSTOM" };
            } else
            {
                protcols = new string[] { "VALRILIX", "ACOP", "STANLEY", "CUSTOM" };
            }

            this.cmbProtocol.DataSource = protcols;

            // Communication route
            this.cmbRoute.DataSource = new[] { "COM1/COM2 ⇔ Ethernet", "COM1 ⇔ COM2" };
            // Barcode Input
            this.cmbBarcode.DataSource = new[] { "OFF", "ON" };
            // Baudrate
            string[] baudList = new[] { "2400", "4800", "9600", "19200", "38400", "115200" };
            // Clone gives each combo its own array; two combos bound to the same list instance
            // would share one position through the form's BindingContext, and picking a baud rate
            // for one port would move the other.
            this.cmbBaudrate1.DataSource = baudList.Clone();
            this.cmbBaudrate2.DataSource = baudList.Clone();
            // Parity
            string[] parities = new[] { "NONE", "ODD", "EVEN" };
            this.cmbParity1.DataSource = parities.Clone();
            this.cmbParity2.DataSource = parities.Clone();
            // Datalength
            string[] datalengths = new[] { "7bit", "8bit" };
            this.cmbDatalength1.DataSource = datalengths.Clone();
            this.cmbDatalength2.DataSource = datalengths.Clone();
            // Stopbit
            string[] stopbits = new[] { "1bit", "2bit" };
            this.cmbStopbit1.DataSource = stopbits.Clone();
            this.cmbStopbit2.DataSource = stopbits.Clone();
            // Flowcontrol
            string[] states = new[] { "OFF", "ON" };
            this.cmbFlowcontrol1.DataSource = states.Clone();
            this.cmbFlowcontrol2.DataSource = states.Clone();
            // ToolsNet
            this.txtSysNum.Text = "0000";
            // Both number boxes start at "0000" so they pass the numeric check in
            // GetAllSettingCommand. txtSysType gets no default, so it fails that check while it is
            // empty and the extra protocol rows are in use.
            this.txtStaNum.Text = "0000";
            // PIM
            this.cmbPIM.DataSource = new[] { "OFF", "ON" };

        }
        #endregion

        #region	Public Methods

        // リクエストするすべてのコマンドを取得
        public string[] GetAllRequestCommand()
        {
            // Requests all nineteen settings, including the five extra protocol fields, whatever
            // protocol is selected. GetAllSettingCommand, by contrast, adds those five only when
            // IsToolsNet is true.
            SettingValueEnum[] enumArray = new SettingValueEnum[]{
                SettingValueEnum.Protcol,
                SettingValueEnum.CommunicationRoute,
                SettingValueEnum.InputBarcode,
                SettingValueEnum.DateTime,
                SettingValueEnum.Baudrate1,
                SettingValueEnum.Baudrate2,
                SettingValueEnum.Parity1,
                SettingValueEnum.Parity2,
                SettingValueEnum.DataLength1,
                SettingValueEnum.DataLength2,
                SettingValueEnum.StopBit1,
                SettingValueEnum.StopBit2,
                SettingValueEnum.FlowControl1,
                SettingValueEnum.FlowControl2,
                SettingValueEnum.ToolsNetNum,
                SettingValueEnum.ToolsNetSysType,
                SettingValueEnum.ToolsNetSysName,
                SettingValueEnum.ToolsNetStaName,
                SettingValueEnum.PIM
            };
            var requestCommandList = new List<string>();
            // Copies whatever the model yields into an array, keeping the model's order.
            foreach (var command in this.toolModel.GetRequestCommandList(enumArray))
            {
                requestCommandList.Add(command);
            }
            return requestCommandList.ToArray();
        }

        // 入力を初期化する
        public void ClearInputValue()
        {
            // Changing the protocol index runs cmbProtocol_SelectedIndexChanged, which hides the
            // extra rows and re-enables the route box. Route 0 then re-enables the barcode box.
            // The per-port combos and the text boxes keep their current values.
            this.cmbProtocol.SelectedIndex = 0;
            this.cmbRoute.SelectedIndex = 0;
            this.cmbBarcode.SelectedIndex = 0;
        }

        // 正常応答でない時に処理をキャンセルとするためのチェックを行います。
        public void CheckAllSettingCommandResponse(string[] resCommandList)
        {
            // 異常応答を感知したら例外がスローされます。
            this.toolModel.CheckErrorResponseCommand(resCommandList);
        }

        // 全てのレスポンスコマンドを設定
        public void SetAllResponseCommand(string[] responseCommandList)
        {
            // StrValue1, and StrValue2 for per-port items, carry zero-based indices. int.Parse
            // throws FormatException on non-numeric text, and an index past the list end throws
            // ArgumentOutOfRangeException, leaving earlier items already applied. The selection
            // handlers run as each box changes, so arrival order matters: barcode 1 followed by
            // route 1 ends with barcode forced back to 0.
            foreach (var recItem in this.toolModel.GetResponseValueList(responseCommandList))
            {
                if (recItem.CommandEnum == SettingValueEnum.Protcol)
                {
                    // On a ToolModel_TPC2, index 2 shows the extra rows and forces the route to 0
                    // and disables it. A later route item still sets the route, because Enabled
                    // does not block assignments from code.
                    this.cmbProtocol.SelectedIndex = int.Parse(recItem.StrValue1);
                } else if (recItem.CommandEnum == SettingValueEnum.InputBarcode)
                {
                    this.cmbBarcode.SelectedIndex = int.Parse(recItem.StrValue1);
                } else if (recItem.CommandEnum == SettingValueEnum.CommunicationRoute)
                {
                    this.cmbRoute.SelectedIndex = int.Parse(recItem.StrValue1);
                } else if (recItem.CommandEnum == SettingValueEnum.Baudrate)
                {
                    // The port selector "1" picks the port 1 combo; any other value, "2" included,
                    // picks port 2. Example: StrValue1 "2" and StrValue2 "3" select the fourth
                    // entry, 19200, in cmbBaudrate2.
                    ComboBox baudrate = (recItem.StrValue1 == "1") ? this.cmbBaudrate1 : this.cmbBaudrate2;
                    baudrate.SelectedIndex = int.Parse(recItem.StrValue2);
                } else if (recItem.CommandEnum == SettingValueEnum.Parity)
                {
                    ComboBox parity = (recItem.StrValue1 == "1") ? this.cmbParity1 : this.cmbParity2;
                    parity.SelectedIndex = int.Parse(recItem.StrValue2);
                } else if (recItem.CommandEnum == SettingValueEnum.DataLength)
                {
                    ComboBox datalength = (recItem.StrValue1 == "1") ? this.cmbDatalength1 : this.cmbDatalength2;
                    datalength.SelectedIndex = int.Parse(recItem.StrValue2);
                } else if (recItem.CommandEnum == SettingValueEnum.StopBit)
                {
                    ComboBox stopbit = (recItem.StrValue1 == "1") ? this.cmbStopbit1 : this.cmbStopbit2;
                    stopbit.SelectedIndex = int.Parse(recItem.StrValue2);
                } else if (recItem.CommandEnum == SettingValueEnum.FlowControl)
                {
                    ComboBox flowcontrol = (recItem.StrValue1 == "1") ? this.cmbFlowcontrol1 : this.cmbFlowcontrol2;
                    flowcontrol.SelectedIndex = int.Parse(recItem.StrValue2);
                } else if (recItem.CommandEnum == SettingValueEnum.ToolsNetNum)
                {
                    // Both numbers arrive in one item and are shown as received, so a leading-zero
                    // value such as "0012" stays four characters.
                    this.txtSysNum.Text = recItem.StrValue1;
                    this.txtStaNum.Text = recItem.StrValue2;
                } else if (recItem.CommandEnum == SettingValueEnum.ToolsNetSysType)
                {
                    this.txtSysType.Text = recItem.StrValue1;
                } else if (recItem.CommandEnum == SettingValueEnum.ToolsNetSysName)
                {
                    // Trim strips the space padding that GetAllSettingCommand adds to reach 25
                    // characters, so a six-character name padded with 19 spaces comes back as the
                    // six characters. It also strips any leading spaces.
                    this.txtSysName.Text = recItem.StrValue1.Trim();
                } else if (recItem.CommandEnum == SettingValueEnum.ToolsNetStaName)
                {
                    this.txtStaName.Text = recItem.StrValue1.Trim();
                } else if (recItem.CommandEnum == SettingValueEnum.PIM)
                {
                    this.cmbPIM.SelectedIndex = int.Parse(recItem.StrValue1);
                }
            }
        }

        // 未サポート
        public void SetAllResponseCommand(string[] responseCommandList, UnitEnum unit)
        {
            throw new NotSupportedException();
        }

        //　TPCで現在指定されている通信設定を取得するため、TPCへ送信するコマンドを取得する。
        public string[] GetAllSettingCommand()
        {
            var commandItemList = new List<CommandItem>();
            // Only the protocol-specific cases set this. The serial-port cases leave it empty,
            // since they throw no ErrorCheckException.
            string dependencyName = "";  // 例外が発生した場合にどの項目が原因かを特定する
            try
            {
                var settingEnumList = new List<SettingValueEnum>() {
                SettingValueEnum.Protcol,
                SettingValueEnum.CommunicationRoute,
                SettingValueEnum.InputBarcode,
                SettingValueEnum.DateTime,
                SettingValueEnum.Baudrate1,
                SettingValueEnum.Baudrate2,
                SettingValueEnum.Parity1,
                SettingValueEnum.Parity2,
                SettingValueEnum.DataLength1,
                SettingValueEnum.DataLength2,
                SettingValueEnum.StopBit1,
                SettingValueEnum.StopBit2,
                SettingValueEnum.FlowControl1,
                SettingValueEnum.FlowControl2
            };
                // ToolsNetの場合追加の設定チェック
                if (this.IsToolsNet())
                {
                    // These five items are sent only when the protocol text matches; otherwise
                    // their rows are hidden and their contents are ignored.
                    settingEnumList.AddRange(new List<SettingValueEnum>() {
                SettingValueEnum.ToolsNetNum,
                SettingValueEnum.ToolsNetSysType,
                SettingValueEnum.ToolsNetSysName,
                SettingValueEnum.ToolsNetStaName,
                SettingValueEnum.PIM});
                }

                int intNum;
                foreach (var command in settingEnumList)
                {
                    switch (command)
                    {
                        case SettingValueEnum.Protcol:
                            {
                                // Every combo setting is sent as its zero-based SelectedIndex in
                                // the first value slot, with the other eight slots empty. For
                                // example, EVEN in cmbParity1 is sent as "2".
                                commandItemList.Add(new CommandItem(command, this.cmbProtocol.SelectedIndex.ToString(), "", "", "", "", "", "", "", ""));
                                break;
                            }
                        case SettingValueEnum.CommunicationRoute:
                            {
                                commandItemList.Add(new CommandItem(command, this.cmbRoute.SelectedIndex.ToString(), "", "", "", "", "", "", "", ""));
                                break;
                            }
                        case SettingValueEnum.InputBarcode:
                            {
                                commandItemList.Add(new CommandItem(command, this.cmbBarcode.SelectedIndex.ToString(), "", "", "", "", "", "", "", ""));
                                break;
                            }
                        case SettingValueEnum.DateTime:
                            {
                                // Reads the clock label, which Timer001_Tick fills in "yyyy/MM/dd
                                // HH:mm:ss" form, and reformats it as an eight-digit date, a comma
                                // and a six-digit time. A FormatException from Parse is not an
                                // ErrorCheckException, so the catch below does not wrap it.
                                commandItemList.Add(new CommandItem(command, DateTime.Parse(this.Lbl001.Text).ToString("yyyyMMdd,HHmmss"), "", "", "", "", "", "", "", ""));
                                break;
                            }
                        case SettingValueEnum.Baudrate1:
                            {
                                commandItemList.Add(new CommandItem(command, this.cmbBaudrate1.SelectedIndex.ToString(), "", "", "", "", "", "", "", ""));
                                break;
                            }
                        case SettingValueEnum.Baudrate2:
                            {
                                commandItemList.Add(new CommandItem(command, this.cmbBaudrate2.SelectedIndex.ToString(), "", "", "", "", "", "", "", ""));
                                break;
                            }
                        case SettingValueEnum.Parity1:
                            {
                                commandItemList.Add(new CommandItem(command, this.cmbParity1.SelectedIndex.ToString(), "", "", "", "", "", "", "", ""));
                                break;
                            }
                        case SettingValueEnum.Parity2:
                            {
                                commandItemList.Add(new CommandItem(command, this.cmbParity2.SelectedIndex.ToString(), "", "", "", "", "", "", "", ""));
                                break;
                            }
                        case SettingValueEnum.DataLength1:
                            {
                                commandItemList.Add(new CommandItem(command, this.cmbDatalength1.SelectedIndex.ToString(), "", "", "", "", "", "", "", ""));
                                break;
                            }
                        case SettingValueEnum.DataLength2:
                            {
                                commandItemList.Add(new CommandItem(command, this.cmbDatalength2.SelectedIndex.ToString(), "", "", "", "", "", "", "", ""));
                                break;
                            }
                        case SettingValueEnum.StopBit1:
                            {
                                commandItemList.Add(new CommandItem(command, this.cmbStopbit1.SelectedIndex.ToString(), "", "", "", "", "", "", "", ""));
                                break;
                            }
                        case SettingValueEnum.StopBit2:
                            {
                                commandItemList.Add(new CommandItem(command, this.cmbStopbit2.SelectedIndex.ToString(), "", "", "", "", "", "", "", ""));
                                break;
                            }
                        case SettingValueEnum.FlowControl1:
                            {
                                commandItemList.Add(new CommandItem(command, this.cmbFlowcontrol1.SelectedIndex.ToString(), "", "", "", "", "", "", "", ""));
                                break;
                            }
                        case SettingValueEnum.FlowControl2:
                            {
                                commandItemList.Add(new CommandItem(command, this.cmbFlowcontrol2.SelectedIndex.ToString(), "", "", "", "", "", "", "", ""));
                                break;
                            }
                        case SettingValueEnum.ToolsNetNum:
                            {
                                dependencyName = lblSysNum.Text;
                                // TryParse only validates: the parsed number is discarded and the
                                // original text is what gets padded and sent. The error message
                                // language follows the current culture.
                                if (!int.TryParse(this.txtSysNum.Text, out intNum))
                                {
                                    if (Program.IsCurentCurtureJapanese())
                                    {
                                        throw new ErrorCheckException("System number には数値を入力してください。");

                                    }
                                    throw new ErrorCheckException("Please Enter system number is numeric value.");
                                }
                                dependencyName = lblStaNum.Text;
                                if (!int.TryParse(this.txtStaNum.Text, out intNum))
                                {
                                    if (Program.IsCurentCurtureJapanese())
                                    {
                                        throw new ErrorCheckException("Station number には数値を入力してください。");
                                    }
                                    throw new ErrorCheckException("Please Enter station number is numeric value.");
                                }
                                // PadLeft fills to four characters, so "12" becomes "0012". Longer
                                // text is not cut: "12345" is sent as five characters. Both
                                // numbers travel in one item.
                                commandItemList.Add(new CommandItem(command, this.txtSysNum.Text.PadLeft(4, '0'), this.txtStaNum.Text.PadLeft(4, '0'), "", "", "", "", "", "", ""));
                                break;
                            }
                        case SettingValueEnum.ToolsNetSysType:
                            {
                                dependencyName = lblSysType.Text;
                                if (!int.TryParse(this.txtSysType.Text, out intNum))
                                {
                                    if (Program.IsCurentCurtureJapanese())
                                    {
                                        throw new ErrorCheckException("System type には数値を入力してください。");
                                    }
                                    throw new ErrorCheckException("Please Enter system type is numeric value.");
                                }
                                // Same validation and four-character zero padding as the number
                                // pair above.
                                commandItemList.Add(new CommandItem(command, this.txtSysType.Text.PadLeft(4, '0'), "", "", "", "", "", "", "", ""));
                                break;
                            }
                        case SettingValueEnum.ToolsNetSysName:
                            {
                                dependencyName = lblSysName.Text;
                                // PadRight fills with spaces to 25 characters, so a six-character
                                // name gets 19 spaces. Longer names are sent whole. The only
                                // content limit is the text box's input restriction.
                                commandItemList.Add(new CommandItem(command, this.txtSysName.Text.PadRight(25, ' '), "", "", "", "", "", "", "", ""));
                                break;
                            }
                        case SettingValueEnum.ToolsNetStaName:
                            {
                                dependencyName = lblStaName.Text;
                                commandItemList.Add(new CommandItem(command, this.txtStaName.Text.PadRight(25, ' '), "", "", "", "", "", "", "", ""));
                                break;
                            }
                        case SettingValueEnum.PIM:
                            {
                                dependencyName = lblPIM.Text;
                                commandItemList.Add(new CommandItem(command, this.cmbPIM.SelectedIndex.ToString(), "", "", "", "", "", "", "", ""));
                                break;
                            }
                    }
                }
            }
            catch (ErrorCheckException ex)
            {
                // Rewraps the message as the field's label text, " : ", a line break and the
                // original message, so the user sees which field failed. The original exception's
                // stack trace is not carried over.
                throw new ErrorCheckException(dependencyName + " : \r\n" + ex.Message);
            }

            // The model turns the items into command strings; item order follows settingEnumList.
            return this.toolModel.GetSettingCommandList(commandItemList.ToArray());
        }

        // 未サポート
        public string GetUnitRequestCommand()
        {
            throw new NotSupportedException();
        }

        // プロトコルが変更されたときの処理
        private void cmbProtocol_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Runs on every protocol change, including assignments made by ClearInputValue and
            // SetAllResponseCommand.
            bool IsVisble = this.IsToolsNet();

            foreach (Control item in new[] { tpnl030, tpnl031, tpnl032, tpnl033, tpnl034, tpnl035, tpnl036, tpnl037 })
            {
                item.Visible = IsVisble;
                // Width is copied from tpnl001, the flow panel's ResizeControl, so rows that
                // become visible match the header row's width.
                item.Width = this.tpnl001.Width;
            }

            if (IsVisble)
            {
                // Forcing route 0 runs cmbRoute_SelectedIndexChanged, which re-enables the barcode
                // box before the route box is locked.
                this.cmbRoute.SelectedIndex = 0;
                this.cmbRoute.Enabled = false;
            } else
            {
                this.cmbRoute.Enabled = true;
            }
        }

        // 通信ルートが変更されたときの処理
        private void cmbRoute_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 1 is the second route entry. Barcode is forced to index 0, OFF, and locked,
            // matching the tooltip that says a barcode reader cannot be used with that route.
            // Switching back re-enables the box but leaves it at OFF.
            if (this.cmbRoute.SelectedIndex == 1)
            {
                this.cmbBarcode.SelectedIndex = 0;
                this.cmbBarcode.Enabled = false;
            } else
            {
                this.cmbBarcode.Enabled = true;
            }
        }

        // 現在時刻を常に表示している。
        private void Timer001_Tick(object sender, EventArgs e)
        {
            // 現在時刻を常に表示する。
            this.Lbl001.Text = DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss");
        }

        // とじる・・・Timerを空に返してから閉じる。
        private void Form_TPCCommunication_FormClosing(object sender, FormClosingEventArgs e)
        {
            this.Timer001.Enabled = false;
            this.Timer001.Dispose();
        }

        // 表示・非表示を切り替えたときのイベント
        private void Form_TPCCommunication_VisibleChanged(object sender, EventArgs e)
        {
            // Keeps the clock running only while the page is visible.
            if (this.Visible)
            {
                // 表示状態なら、日付更新を再開
                this.Timer001.Start();
            } else
            {
                // 非表示なら、日付更新を停止する。
                this.Timer001.Stop();
            }
        }

        private void Form_TPCCommunication_Shown(object sender, EventArgs e)
        {
            // Shown fires only on the first display, so ReadSetting runs once per form instance;
            // hiding and showing the form again does not call it.
            this.parentForm.ReadSetting();
        }

        #endregion
    }
}
