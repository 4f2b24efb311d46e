/*
 * A network settings screen for a tool model that implements CommunicationSettingInterface. On
 * Load it shows only the rows for the setting codes the model reports, with striped backgrounds.
 * On Shown it asks the parent form to read the settings. SetAllResponseCommand splits the parsed
 * response items into octet and port boxes and keeps the hidden fields. GetAllSettingCommand
 * checks every shown box, builds zero-padded strings, and names the failing row in any error.
 */
#region

using System;
using System.Collections.Generic;
using System.Drawing;
using System.Net;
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
    /// <summary>
    /// Network tab of TPC/TPC2. Shows the settings the model's CommunicationSettingInterface
    /// lists: IP (code 160: IP address, subnet mask, default gateway, a fourth field, port) and,
    /// on TPC2, RemoteIP (code 173: remote IP address, remote port, a third field). The fields
    /// this screen does not show are sent back as they were last read.
    /// </summary>
    public partial class Form_Network : Form, DependencyFormInterface
    {
        #region	Fields

        /// <summary>
        /// Used only to call ReadSetting once the screen has been shown.
        /// </summary>
        private Form001 parentForm;
        /// <summary>
        /// Every interface method casts this to CommunicationSettingInterface, which is why the
        /// constructor rejects models that lack it.
        /// </summary>
        private BaseToolModel toolModel;

        // 画面に表示しない項目（読み込んだ値をそのまま送り返す）
        private string ipField4 = "";
        /// <summary>
        /// Both hidden fields stay empty until a response is read, so settings written before any
        /// read send an empty string in those positions.
        /// </summary>
        private string remoteIPField3 = "";

        #endregion

        #region	Constractors

        public Form_Network(Form001 parentForm, BaseToolModel toolModel)
        {
            InitializeComponent();
            this.toolModel = toolModel;
            this.parentForm = parentForm;

            // The check runs after InitializeComponent, so a bad model still throws
            // ArgumentException, but only after the controls exist.
            if (this.toolModel == null || !(this.toolModel is CommunicationSettingInterface))
            {
                throw new ArgumentException();
            }
        }

        #endregion

        #region	Private Methods

        // "192.168.000.010" 形式の値を 4 つの入力欄に表示します。
        private static void SetIPText(string value, TextBox[] boxes)
        {
            int part;
            string[] parts = value.Split('.');
            for (int i = 0; i < boxes.Length; i++)
            {
                boxes[i].Text = (parts.Length <= i || !int.TryParse(parts[i], out part)) ? "" : part.ToString();
            }
        }

        // 4 つの入力欄を "192.168.000.010" 形式にします。0～255 以外は例外。
        private static string GetIPText(TextBox[] boxes, string messageJp, string messageEn)
        {
            // parts set to null marks a failure. Rebuilding each octet with ToString drops leading
            // zeros and signs, so "007" becomes "7" before the address is parsed.
            var parts = new List<string>();
            IPAddress address;
            foreach (TextBox box in boxes)
            {
                int part;
                if (!int.TryParse(box.Text, out part) || part < 0)
                {
                    parts = null;
                    break;
                }
                parts.Add(part.ToString());
            }
            // IPAddress.TryParse rejects octets above 255, so boxes holding 192, 168, 0 and 300
            // fail here with the caller's message.
            if (parts == null || !IPAddress.TryParse(string.Join(".", parts), out address))
            {
                throw new ErrorCheckException(Program.IsCurentCurtureJapanese() ? messageJp : messageEn);
            }
            return string.Join(".", parts.ConvertAll(p => p.PadLeft(3, '0')));
        }

        // ポート番号を 5 桁にします。0～65535 以外は例外。
        private static string GetPortText(TextBox box, string messageJp, string messageEn)
        {
            int port;
            if (!int.TryParse(box.Text, out port) || port < 0 || port > 65535)
            {
                throw new ErrorCheckException(Program.IsCurentCurtureJapanese() ? messageJp : messageEn);
            }
            // The port is padded to five digits, so 80 becomes "00080".
            return port.ToString().PadLeft(5, '0');
        }

        private static string GetPortValue(string value)
        {
            int port;
            // Turns "00080" back into "80"; a value that is not a number leaves the box empty.
            return int.TryParse(value, out port) ? port.ToString() : "";
        }

        /// <summary>
        /// Each of these returns a new array in octet order, first box to fourth.
        /// </summary>
        private TextBox[] IPBoxes { get { return new TextBox[] { txtIP1, txtIP2, txtIP3, txtIP4 }; } }
        private TextBox[] SubnetBoxes { get { return new TextBox[] { txtSubnet1, txtSubnet2, txtSubnet3, txtSubnet4 }; } }
        private TextBox[] GatewayBoxes { get { return new TextBox[] { txtGateway1, txtGateway2, txtGateway3, txtGateway4 }; } }
        private TextBox[] RemoteIPBoxes { get { return new TextBox[] { txtRemoteIP1, txtRemoteIP2, txtRemoteIP3, txtRemoteIP4 }; } }

        #endregion

        #region	Event Hundling Methods

        private void Form_Network_Load(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Maximized; // 起動時に最大化にします。

            // モデルが持つ設定項目の行だけを表示します。
            var visibleControlList = new List<Control>();
            // An IP code adds five rows and a RemoteIP code adds three; any other code adds none.
            foreach (SettingValueEnum value in ((CommunicationSettingInterface)this.toolModel).GetCommunicationSettingValueEnum())
            {
                switch (value)
                {
                    case SettingValueEnum.IP:
                        visibleControlList.AddRange(new Control[] { pnl001, pnl002, pnl003, pnl004, pnl005 });
                        break;
                    case SettingValueEnum.RemoteIP:
                        visibleControlList.AddRange(new Control[] { pnl006, pnl007, pnl008 });
                        break;
                }
            }

            // index counts only the visible rows, so the shown rows alternate WhiteSmoke and White
            // even when some rows are hidden.
            int index = 1;
            foreach (Control ctrl in fpnl001.Controls)
            {
                ctrl.Visible = visibleControlList.Contains(ctrl);
                if (ctrl.Visible)
                {
                    ctrl.BackColor = (index % 2 == 1) ? Color.WhiteSmoke : Color.White;
                    ++index;
                }
            }
        }

        /// <summary>
        /// The settings are read on Shown, not on Load, so the screen is already on display when
        /// the read starts.
        /// </summary>
        private void Form_Network_Shown(object sender, EventArgs e)
        {
            // 表示されたら設定を読み込みます。
            this.parentForm.ReadSetting();
        }

        #endregion

        #region	DependencyFormInterface ﾒﾝﾊﾞ

        public string[] GetAllRequestCommand()
        {
            // Asks for the same setting codes that decide which rows Load shows.
            return this.toolModel.GetRequestCommandList(((CommunicationSettingInterface)this.toolModel).GetCommunicationSettingValueEnum());
        }

        public void SetAllResponseCommand(string[] responseCommandList)
        {
            // Items with codes other than IP or RemoteIP are ignored.
            foreach (CommandItem item in this.toolModel.GetResponseValueList(responseCommandList))
            {
                if (item.CommandEnum == SettingValueEnum.IP)
                {
                    SetIPText(item.StrValue1, this.IPBoxes);
                    SetIPText(item.StrValue2, this.SubnetBoxes);
                    SetIPText(item.StrValue3, this.GatewayBoxes);
                    // The fourth IP value is never shown; it is kept so GetAllSettingCommand can
                    // send it back unchanged.
                    this.ipField4 = item.StrValue4;
                    this.txtPort.Text = GetPortValue(item.StrValue5);
                }
                else if (item.CommandEnum == SettingValueEnum.RemoteIP)
                {
                    SetIPText(item.StrValue1, this.RemoteIPBoxes);
                    this.txtRemotePort.Text = GetPortValue(item.StrValue2);
                    this.remoteIPField3 = item.StrValue3;
                }
            }
        }

        /// <summary>
        /// The unit is not used, because this screen has no values that depend on units.
        /// </summary>
        public void SetAllResponseCommand(string[] responseCommandList, UnitEnum unit)
        {
            SetAllResponseCommand(responseCommandList);
        }

        public void ClearInputValue()
        {
            // Only the text boxes are cleared; ipField4 and remoteIPField3 keep the values last
            // read.
            foreach (TextBox box in new TextBox[] { txtIP1, txtIP2, txtIP3, txtIP4, txtSubnet1, txtSubnet2, txtSubnet3, txtSubnet4,
                                                    txtGateway1, txtGateway2, txtGateway3, txtGateway4, txtPort,
                                                    txtRemoteIP1, txtRemoteIP2, txtRemoteIP3, txtRemoteIP4, txtRemotePort })
            {
                box.Text = "";
            }
        }

        public string[] GetAllSettingCommand()
        {
            var commandItemList = new List<CommandItem>();
            string name = "";  // 例外が発生した場合にどの項目が原因かを特定する
            try
            {
                foreach (SettingValueEnum settingEnum in ((CommunicationSettingInterface)this.toolModel).GetCommunicationSettingValueEnum())
                {
                    if (settingEnum == SettingValueEnum.IP)
                    {
                        name = lblIP.Text;
                        string ip = GetIPText(this.IPBoxes, "IPアドレスは 0 から 255 の値で入力してください。", "Please enter ip address is been 0 and 255 numeric.");
                        name = lblSubnetMask.Text;
                        string mask = GetIPText(this.SubnetBoxes, "サブネットマスクは 0 から 255 の値で入力してください。", "Please enter subnet mask is been 0 and 255 numeric.");
                        name = lblDefaultGateway.Text;
                        string gateway = GetIPText(this.GatewayBoxes, "デフォルトゲートウェイは 0 から 255 の値で入力してください。", "Please enter default gateway is been 0 and 255 numeric.");
                        name = lblPort.Text;
                        string port = GetPortText(this.txtPort, "ポートは 0 から 65535 の値を入力してください。", "Please enter port is been 0 and 65535 numeric.");
                        // The ten values go in the order IP, mask, gateway, hidden field 4, port,
                        // and five empty strings.
                        commandItemList.Add(new CommandItem(settingEnum, ip, mask, gateway, this.ipField4, port, "", "", "", ""));
                    }
                    else if (settingEnum == SettingValueEnum.RemoteIP)
                    {
                        name = lblRemoteIP.Text;
                        string remoteIP = GetIPText(this.RemoteIPBoxes, "接続先IPアドレスは 0 から 255 の値で入力してください。", "Please enter remote ip address is been 0 and 255 numeric.");
                        name = lblRemotePort.Text;
                        string remotePort = GetPortText(this.txtRemotePort, "接続先ポートは 0 から 65535 の値を入力してください。", "Please enter remote port is been 0 and 65535 numeric.");
                        // The RemoteIP order is address, port, then the hidden third field.
                        commandItemList.Add(new CommandItem(settingEnum, remoteIP, remotePort, this.remoteIPField3, "", "", "", "", "", ""));
                    }
                }
            }
            catch (ErrorCheckException ex)
            {
                // Only check errors are wrapped. With the row label set just before each check, a
                // bad port shows as the port label, a colon, a line break and the message.
                throw new ErrorCheckException(name + " : \r\n" + ex.Message);
            }
            // The model turns the checked items into the command strings that are sent.
            return this.toolModel.GetSettingCommandList(commandItemList.ToArray());
        }

        public void CheckAllSettingCommandResponse(string[] resCommandList)
        {
            // 異常応答を感知したら例外がスローされます。
            this.toolModel.CheckErrorResponseCommand(resCommandList);
        }

        // 未サポート
        public string GetUnitRequestCommand()
        {
            // This screen has no unit request, so callers must not call this method.
            throw new NotSupportedException();
        }

        #endregion
    }
}
