/*
 * Builds a communication settings page for a tool model that must also implement
 * CommunicationSettingInterface. On load, the model's list of setting enums decides which rows of
 * the designer's vertical panel are shown, and the combo boxes are filled with choices that depend
 * on the model. SetAllResponseCommand writes parsed device responses into the controls.
 * GetAllSettingCommand walks the same enum list, checks each input, and hands the chosen indexes
 * and padded text back to the model to encode. The data format and mode SelectedIndexChanged
 * handlers then show or hide rows and lock dependent fields. The expected order is constructor,
 * then Load, then the DependencyFormInterface calls.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using IXDETEC.Classes;
using IXDETEC.Classes.GeneralClasses;
using IXDETEC.Enums;
using IXDETEC.Interfaces;
using IXDETEC.ToolModelClass;
using System.Net;

namespace IXDETEC
{
    public partial class DpForm_Communication : Form, DependencyFormInterface
    {
        /// <summary>
        /// True while the Retry and BCC rows are shown because serial R_FD format index 1 or 2 is
        /// selected. While it stays true, picking index 1 or 2 again returns early, so the user's
        /// Retry and BCC choices are not cleared.
        /// </summary>
        private bool m_dataOutputVisibleFlg = false;

        /// <summary>
        /// The tool model is stored before the check, so the designer controls already exist even
        /// when the constructor throws.
        /// </summary>
        public DpForm_Communication(ToolModelClass.BaseToolModel toolModel)
        {
            InitializeComponent();

            this.m_toolModel = toolModel;

            // Every later cast of m_toolModel to CommunicationSettingInterface relies on this
            // check. A null model or one without that interface fails here with ArgumentException
            // instead of failing later in Load.
            if (this.m_toolModel == null || !(this.m_toolModel is CommunicationSettingInterface))
            {
                throw new ArgumentException();
            }
        }

        private string IPFormat(string s)
        {
            int i = 3;
            for (int j = 1; j <= 3; j++)
            {
                if (s.Length > i)
                    s = s.Insert(i, ".");
                i += 4;
            }
            return s;
        }

        /// <summary>
        /// フォーム読み込み時
        /// </summary>
        /// <param name="sender">送信者</param>
        /// <param name="e">イベント引数</param>
        private void Form_DoubleTISettings_Load(object sender, EventArgs e)
        {
            //Fullscreen
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;

            //ツールチップ　テキストの設定
            this.SetToolTips();

            // Collects the row panels that the model's settings call for. Every other row in
            // fpnl001 is hidden below.
            List<Control> visibleControlList = new List<Control>();
            // This is the same enum list that GetAllRequestCommand and GetAllSettingCommand use. A
            // setting added to the model's list therefore needs a case here to get a visible row.
            foreach (SettingValueEnum value in ((CommunicationSettingInterface)m_toolModel).GetCommunicationSettingValueEnum())
            {
                switch (value)
                {
                    case SettingValueEnum.DataOutputFormat:
                        visibleControlList.Add(this.tpnl001);
                        break;
                    case SettingValueEnum.CommunicationMode:
                        visibleControlList.Add(this.tpnl009);
                        break;
                    case SettingValueEnum.Baudrate:
                        visibleControlList.Add(this.tpnl002);
                        break;
                    case SettingValueEnum.Parity:
                        visibleControlList.Add(this.tpnl003);
                        break;
                    case SettingValueEnum.DataLength:
                        visibleControlList.Add(this.tpnl004);
                        break;
                    case SettingValueEnum.StopBit:
                        visibleControlList.Add(this.tpnl005);
                        break;
                    case SettingValueEnum.Retry:
                        visibleControlList.Add(this.tpnl006);
                        break;
                    case SettingValueEnum.BCC:
                        visibleControlList.Add(this.tpnl007);
                        break;
                    case SettingValueEnum.FlowControl:
                        visibleControlList.Add(this.tpnl008);
                        break;
                    case SettingValueEnum.IPAddress:
                        visibleControlList.Add(this.tpnl010);
                        break;
                    case SettingValueEnum.Subnetmask:
                        visibleControlList.Add(this.tpnl011);
                        break;
                    case SettingValueEnum.DefaultGateway:
                        visibleControlList.Add(this.tpnl012);
                        break;
                    case SettingValueEnum.Port:
                        visibleControlList.Add(this.tpnl013);
                        break;
                    case SettingValueEnum.RemoteIP2:
                        visibleControlList.Add(this.tpnl014);
                        break;
                    case SettingValueEnum.RemotePort2:
                        visibleControlList.Add(this.tpnl015);
                        break;
                    // One setting opens three rows: the heading row and the system number and
                    // station number rows.
                    case SettingValueEnum.ToolsNetNum:
                        visibleControlList.Add(this.tpnl031);
                        visibleControlList.Add(this.tpnl032);
                        visibleControlList.Add(this.tpnl033);
                        break;
                    // These settings have no row on this page and are skipped.
                    case SettingValueEnum.ToolsNetSysType:
                        break;
                    case SettingValueEnum.ToolsNetSysName:
                        break;
                    case SettingValueEnum.ToolsNetStaName:
                        break;
                    case SettingValueEnum.PIM:
                        break;
                    default:
                        break;
                }
            }

            // Counts only visible rows, so the colours alternate by visible position. For example,
            // if the rows in slots 1 and 3 are shown and slot 2 is hidden, they become WhiteSmoke
            // and then White.
            int index = 1;
            // Walks the panel's controls in the order the designer added them, which is the
            // display order. That order can differ from the order of the enum list.
            foreach (Control ctrl in fpnl001.Controls)
            {
                if (visibleControlList.IndexOf(ctrl) == -1)
                {
                    ctrl.Visible = false;
                }
                else
                {
                    ctrl.Visible = true;
                    if (index % 2 == 1)
                        ctrl.BackColor = Color.WhiteSmoke;
                    else if (index % 2 == 0)
                        ctrl.BackColor = Color.White;
                    ++index;
                }
                // Every row, hidden or not, gets the width of tpnl001, so the rows line up when a
                // handler shows one later.
                ctrl.Width = this.tpnl001.Width;
            }

            this.fpnl001.Visible = true;

            // The format combo's selected index is what is sent and read back, so the order of
            // each list below must match the codes that the model uses for that tool type.
            String[] dataFormatList;
            if (m_toolModel.ToolModel.TmEnum == Enums.ToolModelEnum.R_FH)
            {
                dataFormatList = new String[] { "STD", "R-FH" };
            }
            else if (m_toolModel.ToolModel.TmEnum == Enums.ToolModelEnum.R_FD)
            {
                // Ethernet R_FD units pick their list by EnType. The format handler below depends
                // on these exact positions, for example ENA index 4 and 5 being the ToolsNet
                // entries.
                if (m_toolModel.ToolModel.IsEthernet && m_toolModel.ToolModel.EnType == ENType.ENA)
                {
                    dataFormatList = new String[] { "STD", "PC", "PLC", "ACOP", "ToolsNet", "PIM/ToolsNet" };
                }
                else if (m_toolModel.ToolModel.IsEthernet && m_toolModel.ToolModel.EnType == ENType.TN)
                {
                    dataFormatList = new String[] { "STD", "ACOP", "ACOP/ToolsNet", "ACOP/PIM/ToolsNet", "ToolsNet", "PIM/ToolsNet" };
                }
                else if (Program.IsCurentCurtureJapanese())
                {
                    dataFormatList = new String[] { "STD", "PC", "PLC", "CD5", "CD42", "プリンタ" };
                }
                else
                {
                    dataFormatList = new String[] { "STD", "PC", "PLC", "CD5", "CD42", "Printer" };
                }
            }
            else
            {
                if (Program.IsCurentCurtureJapanese())
                {
                    dataFormatList = new String[] { "PC（旧）", "PLC（旧）", "CD42", "プリンタ（EPP16M/EPP16M3）" };
                }
                else
                {
                    dataFormatList = new String[] { "PC（Old）", "PLC（Old）", "CD42", "Printer（EPP16M/EPP16M3）" };
                }
            }
            // Leaves the format with no selection until a response is loaded. GetAllSettingCommand
            // rejects index -1.
            this.cmbDataOutputFormat.Items.AddRange(dataFormatList);
            this.cmbDataOutputFormat.SelectedIndex = -1;
            
            // Baud rate, parity, data length and stop bit are exchanged as combo indexes, so index
            // 0 is "2400", "None"/"無し" and so on.
            String[] baudrateList = new String[] { "2400", "4800", "9600", "19200", "38400", "115200" };
            this.cmbBaudrate.Items.AddRange(baudrateList);
            this.cmbBaudrate.SelectedIndex = -1;
            
            String[] parityList;
            if (Program.IsCurentCurtureJapanese())
            {
                parityList = new String[] { "無し（none）", "奇数（odd）", "偶数（even）" };
            }
            else
            {
                parityList = new String[] { "None", "Odd", "Even" };
            }
            this.cmbParity.Items.AddRange(parityList);
            this.cmbParity.SelectedIndex = -1;

            String[] dataLengthList = new String[] { "7bit", "8bit" };
            this.cmbDataLength.Items.AddRange(dataLengthList);
            this.cmbDataLength.SelectedIndex = -1;

            String[] stopBitList = new String[] { "1bit", "2bit" };
            this.cmbStopBit.Items.AddRange(stopBitList);
            this.cmbStopBit.SelectedIndex = -1;

            
            
            // Mode uses DataSource rather than Items. The mode handler treats index 1 as LAN
            // Client and index 2 as RS232C.
            this.cmbMode.DataSource = new String[] { "LAN Server", "LAN Client", "RS232C" };
            this.cmbMode.SelectedIndex = -1;

            // The ON/OFF switches start with no value, matching the empty combos.
            this.chkFlowControl.ClearSelected();
            this.chkRetry.ClearSelected();
            this.chkBCC.ClearSelected();
        }

        #region DependencyFormInterface ﾒﾝﾊﾞ

        /// <summary>
        /// Asks the model for read commands covering every setting this page can show.
        /// </summary>
        public String[] GetAllRequestCommand()
        {
            return m_toolModel.GetRequestCommandList(((CommunicationSettingInterface)m_toolModel).GetCommunicationSettingValueEnum());
        }

        public void SetAllResponseCommand(String[] responseCommandList)
        {
            // The model parses the raw responses into CommandItems. Each CommandItem carries its
            // setting enum and string values, and StrValue1 holds the primary value.
            CommandItem[] settingValueList = m_toolModel.GetResponseValueList(responseCommandList);

            foreach (CommandItem setValue in settingValueList)
            {
                int value;
                switch (setValue.CommandEnum)
                {
                    case SettingValueEnum.DataOutputFormat:
                        // An out-of-range format code becomes -1 instead of throwing. For example,
                        // "5" with four items gives -1. Setting SelectedIndex fires
                        // cmbDataOutputFormat_SelectedIndexChanged, which may change row
                        // visibility and the mode.
                        this.cmbDataOutputFormat.SelectedIndex = (int.Parse(setValue.StrValue1) >= this.cmbDataOutputFormat.Items.Count)?-1:int.Parse(setValue.StrValue1);
                        break;
                    case SettingValueEnum.CommunicationMode:
                        // Unlike the format line above, these indexes are not range-checked. A
                        // value at or beyond the item count makes the ComboBox throw
                        // ArgumentOutOfRangeException, and a non-numeric value makes int.Parse
                        // throw FormatException. Setting the mode also runs
                        // cmbMode_SelectedIndexChanged.
                        this.cmbMode.SelectedIndex = int.Parse(setValue.StrValue1);
                        break;
                    case SettingValueEnum.Baudrate:
                        this.cmbBaudrate.SelectedIndex = int.Parse(setValue.StrValue1);
                        break;
                    case SettingValueEnum.Parity:
                        this.cmbParity.SelectedIndex = int.Parse(setValue.StrValue1);
                        break;
                    case SettingValueEnum.DataLength:
                        this.cmbDataLength.SelectedIndex = int.Parse(setValue.StrValue1);
                        break;
                    case SettingValueEnum.StopBit:
                        this.cmbStopBit.SelectedIndex = int.Parse(setValue.StrValue1);
                        break;
                    case SettingValueEnum.Retry:
                        this.chkRetry.SetValueIndex(int.Parse(setValue.StrValue1));
                        break;
                    case SettingValueEnum.BCC:
                        this.chkBCC.SetValueIndex(int.Parse(setValue.StrValue1));
                        break;
                    case SettingValueEnum.FlowControl:
                        this.chkFlowControl.SetValueIndex(int.Parse(setValue.StrValue1));
                        break;
                    
                    case SettingValueEnum.IPAddress:
                        String[] ip_s = setValue.StrValue1.Split('.');
                        txtIP1.Text = (ip_s.Length < 1 || !int.TryParse(ip_s[0], out value)) ? "" : value.ToString();
                        txtIP2.Text = (ip_s.Length < 2 || !int.TryParse(ip_s[1], out value)) ? "" : value.ToString();
                        txtIP3.Text = (ip_s.Length < 3 || !int.TryParse(ip_s[2], out value)) ? "" : value.ToString();
                        txtIP4.Text = (ip_s.Length < 4 || !int.TryParse(ip_s[3], out value)) ? "" : value.ToString();
                        break;

                    case SettingValueEnum.Subnetmask:
                        String[] s_masks = setValue.StrValue1.Split('.');
                        txtSubnet1.Text = (s_masks.Length < 1 || !int.TryParse(s_masks[0], out value)) ? "" : value.ToString();
                        txtSubnet2.Text = (s_masks.Length < 2 || !int.TryParse(s_masks[1], out value)) ? "" : value.ToString();
                        txtSubnet3.Text = (s_masks.Length < 3 || !int.TryParse(s_masks[2], out value)) ? "" : value.ToString();
                        txtSubnet4.Text = (s_masks.Length < 4 || !int.TryParse(s_masks[3], out value)) ? "" : value.ToString();
                        break;

                    case SettingValueEnum.DefaultGateway:
                        String[] gateways_s = setValue.StrValue1.Split('.');
                        txtGateway1.Text = (gateways_s.Length < 1 || !int.TryParse(gateways_s[0], out value)) ? "" : value.ToString();
                        txtGateway2.Text = (gateways_s.Length < 2 || !int.TryParse(gateways_s[1], out value)) ? "" : value.ToString();
                        txtGateway3.Text = (gateways_s.Length < 3 || !int.TryParse(gateways_s[2], out value)) ? "" : value.ToString();
                        txtGateway4.Text = (gateways_s.Length < 4 || !int.TryParse(gateways_s[3], out value)) ? "" : value.ToString();
                        break;

                    case SettingValueEnum.Port:
                        int port = 0;
                        // A numeric port is written without leading zeros, so "00080" becomes
                        // "80". Otherwise the text falls back to StrValue5.
                        txtPort.Text = int.TryParse(setValue.StrValue1, out port) ? port.ToString() : setValue.StrValue5;
                        break;

                    case SettingValueEnum.RemoteIP2:
                        String[] remote_ip_s = setValue.StrValue1.Split('.');
                        txtRemoteIP1.Text = (remote_ip_s.Length < 1 || !int.TryParse(remote_ip_s[0], out value)) ? "" : value.ToString();
                        txtRemoteIP2.Text = (remote_ip_s.Length < 2 || !int.TryParse(remote_ip_s[1], out value)) ? "" : value.ToString();
                        txtRemoteIP3.Text = (remote_ip_s.Length < 3 || !int.TryParse(remote_ip_s[2], out value)) ? "" : value.ToString();
                        txtRemoteIP4.Text = (remote_ip_s.Length < 4 || !int.TryParse(remote_ip_s[3], out value)) ? "" : value.ToString();
                        break;
                    
                    case SettingValueEnum.RemotePort2:
                        int remoteport = 0;
                        // Same as the port, except that the fallback for a non-numeric value is
                        // StrValue2.
                        txtRemotePort.Text = Int32.TryParse(setValue.StrValue1, out remoteport) ? remoteport.ToString() : setValue.StrValue2;

                        break;

                    case SettingValueEnum.ToolsNetNum:
                        // System and station numbers are copied as received, so any zero padding
                        // stays visible.
                        txtSysNum.Text = setValue.StrValue1;
                        txtStaNum.Text = setValue.StrValue2;
                        break;

                    case SettingValueEnum.ToolsNetSysType:
                        break;

                    case SettingValueEnum.ToolsNetSysName:
                        break;

                    case SettingValueEnum.ToolsNetStaName:
                        break;

                    case SettingValueEnum.PIM:
                        break;

                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// The unit argument is not used; this overload only forwards to the one above.
        /// </summary>
        public void SetAllResponseCommand(String[] responseCommandList, Enums.UnitEnum unit)
        {
            SetAllResponseCommand(responseCommandList);
        }



        /// <summary>
        /// Resets only the combos and the ON/OFF switches. The IP, port and ToolsNet text boxes
        /// keep their contents.
        /// </summary>
        public void ClearInputValue()
        {
            this.cmbDataOutputFormat.SelectedIndex = -1;
            this.cmbMode.SelectedIndex = -1;
            this.cmbBaudrate.SelectedIndex = -1;
            this.cmbParity.SelectedIndex = -1;
            this.cmbDataLength.SelectedIndex = -1;
            this.cmbStopBit.SelectedIndex = -1;
            this.chkBCC.ClearSelected();
            this.chkFlowControl.ClearSelected();
            this.chkRetry.ClearSelected();
        }

        /// <summary>
        /// Builds the setting commands in the order of the model's enum list, and stops at the
        /// first invalid input.
        /// </summary>
        public String[] GetAllSettingCommand()
        {
            List<CommandItem> commandItemList = new List<CommandItem>();
            // Holds the label text of the setting being checked, so the catch at the end can
            // prefix the error with the field's name.
            String name = "";
            try
            {
                foreach (SettingValueEnum settingEnum in ((CommunicationSettingInterface)m_toolModel).GetCommunicationSettingValueEnum())
                {
                    IPAddress address;
                    int iPort;
                    switch (settingEnum)
                    {
                        case SettingValueEnum.DataOutputFormat:

                            name = lblDataOutputFormat.Text;

                            // Index -1 means nothing was chosen, which raises resource message
                            // Error_002.
                            if (this.cmbDataOutputFormat.SelectedIndex == -1)
                            {
                                throw new ErrorCheckException(IXDETEC.Properties.Resources.Error_002);
                            }

                            // The selected index goes out as decimal text. For example, a third
                            // item sends "2".
                            commandItemList.Add(new CommandItem(settingEnum, this.cmbDataOutputFormat.SelectedIndex.ToString()));
                            break;
                        
                        case SettingValueEnum.CommunicationMode:

                            name = lblMode.Text;

                            if (this.cmbMode.SelectedIndex == -1)
                            {
                                throw new ErrorCheckException(IXDETEC.Properties.Resources.Error_002);
                            }

                            commandItemList.Add(new CommandItem(settingEnum, this.cmbMode.SelectedIndex.ToString()));
                            break;

                        case SettingValueEnum.Baudrate:

                            name = lblBaudrate.Text;

                            if (this.cmbBaudrate.SelectedIndex == -1)
                            {
                                throw new ErrorCheckException(IXDETEC.Properties.Resources.Error_002);
                            }

                            commandItemList.Add(new CommandItem(settingEnum, this.cmbBaudrate.SelectedIndex.ToString()));
                            break;

                        case SettingValueEnum.Parity:

                            name = lblParity.Text;

                            if (this.cmbParity.SelectedIndex == -1)
                            {
                                throw new ErrorCheckException(IXDETEC.Properties.Resources.Error_002);
                            }

                            commandItemList.Add(new CommandItem(settingEnum, this.cmbParity.SelectedIndex.ToString()));
                            break;

                        case SettingValueEnum.DataLength:

                            name = lblDataLength.Text;

                            if (this.cmbDataLength.SelectedIndex == -1)
                            {
                                throw new ErrorCheckException(IXDETEC.Properties.Resources.Error_002);
                            }

                            commandItemList.Add(new CommandItem(settingEnum, this.cmbDataLength.SelectedIndex.ToString()));
                            break;

                        case SettingValueEnum.StopBit:
                            
                            name = lblStopBit.Text;

                            if (this.cmbStopBit.SelectedIndex == -1)
                            {
                                throw new ErrorCheckException(IXDETEC.Properties.Resources.Error_002);
                            }

                            commandItemList.Add(new CommandItem(settingEnum, this.cmbStopBit.SelectedIndex.ToString()));
                            break;

                        case SettingValueEnum.Retry:

                            // Only Retry, BCC and FlowControl check whether their row is visible.
                            // A hidden row is left out of the commands entirely, while the other
                            // settings are checked whether or not their row is shown.
                            if (!this.tpnl006.Visible)
                            {
                                break;
                            }

                            name = lblRetry.Text;

                            if (this.chkRetry.GetValueIndex() == -1)
                            {
                                throw new ErrorCheckException(IXDETEC.Properties.Resources.Error_002);
                            }

                            commandItemList.Add(new CommandItem(settingEnum, this.chkRetry.GetValueIndex().ToString()));
                            break;

                        case SettingValueEnum.BCC:

                            if (!this.tpnl007.Visible)
                            {
                                break;
                            }

                            name = lblBcc.Text;

                            if (this.chkBCC.GetValueIndex() == -1)
                            {
                                throw new ErrorCheckException(IXDETEC.Properties.Resources.Error_002);
                            }

                            commandItemList.Add(new CommandItem(settingEnum, this.chkBCC.GetValueIndex().ToString()));
                            break;

                        case SettingValueEnum.FlowControl:

                            if (!this.tpnl008.Visible)
                            {
                                break;
                            }

                            name = lblFlowControl.Text;

                            if (this.chkFlowControl.GetValueIndex() == -1)
                            {
                                throw new ErrorCheckException(IXDETEC.Properties.Resources.Error_002);
                            }
                            commandItemList.Add(new CommandItem(settingEnum, this.chkFlowControl.GetValueIndex().ToString()));
                            break;

                        case SettingValueEnum.IPAddress:

                            name = lblIP.Text;

                            bool first = true;
                            string ip = "";
                            foreach (string a in new string[] { txtIP1.Text, txtIP2.Text, txtIP3.Text, txtIP4.Text })
                            {
                                if (first) first = false;
                                else ip += ".";
                                ip += a.PadLeft(3, '0');
                            }

                            int ip1 = -1;
                            int ip2 = -1;
                            int ip3 = -1;
                            int ip4 = -1;
                            // Each box must parse as an int, and the rebuilt "a.b.c.d" must pass
                            // IPAddress.TryParse, which rejects a part such as 256 or -1. An empty
                            // box fails the int parse. The padded string is sent, not the parsed
                            // numbers.
                            if (!(Int32.TryParse(txtIP1.Text, out ip1) && Int32.TryParse(txtIP2.Text, out ip2) && Int32.TryParse(txtIP3.Text, out ip3) && Int32.TryParse(txtIP4.Text, out ip4) && IPAddress.TryParse(ip1 + "." + ip2 + "." + ip3 + "." + ip4, out address)))
                            {
                                if (Program.IsCurentCurtureJapanese())
                                {
                                    throw new ErrorCheckException("IPアドレスは 0 から 255 の値で入力してください。");
                                }
                                throw new ErrorCheckException("Please enter ip address is been 0 and 255 numeric.");
                            }
                            commandItemList.Add(new CommandItem(settingEnum, ip));
                            break;

                        case SettingValueEnum.Subnetmask:
                             name = lblSubnetMask.Text;

                            // Same three-digit padding and check as the IP address, applied to the
                            // subnet mask boxes.
                            bool first2 = true;
                            string mask = "";
                            foreach (string a in new string[] { txtSubnet1.Text, txtSubnet2.Text, txtSubnet3.Text, txtSubnet4.Text })
                            {
                                if (first2) first2 = false;
                                else mask += ".";
                                mask += a.PadLeft(3, '0');
                            }

                            int mask1 = -1;
                            int mask2 = -1;
                            int mask3 = -1;
                            int mask4 = -1;
                            if (!(Int32.TryParse(txtSubnet1.Text, out mask1) && Int32.TryParse(txtSubnet2.Text, out mask2) && Int32.TryParse(txtSubnet3.Text, out mask3) && Int32.TryParse(txtSubnet4.Text, out mask4) && IPAddress.TryParse(mask1 + "." + mask2 + "." + mask3 + "." + mask4, out address)))
                            {
                                if (Program.IsCurentCurtureJapanese())
                                {
                                    throw new ErrorCheckException("サブネットマスクは 0 から 255 の値で入力してください。");
                                }
                                throw new ErrorCheckException("Please enter subnet mask is been 0 and 255 numeric.");
                            }
                            commandItemList.Add(new CommandItem(settingEnum, mask));
                            break;

                        case SettingValueEnum.DefaultGateway:

                            name = lblDefaultGateway.Text;

                            // Same three-digit padding and check as the IP address, applied to the
                            // gateway boxes.
                            bool first3 = true;
                            string gateway = "";
                            foreach (string a in new string[] { txtGateway1.Text, txtGateway2.Text, txtGateway3.Text, txtGateway4.Text })
                            {
                                if (first3) first3 = false;
                                else gateway += ".";
                                gateway += a.PadLeft(3, '0');
                            }

                            int ga1 = -1;
                            int ga2 = -1;
                            int ga3 = -1;
                            int ga4 = -1;
                            if (!(Int32.TryParse(txtGateway1.Text, out ga1) && Int32.TryParse(txtGateway2.Text, out ga2) && Int32.TryParse(txtGateway3.Text, out ga3) && Int32.TryParse(txtGateway4.Text, out ga4) && IPAddress.TryParse(ga1 + "." + ga2 + "." + ga3 + "." + ga4, out address)))
                            {
                                if (Program.IsCurentCurtureJapanese())
                                {
                                    throw new ErrorCheckException("デフォルトゲートウェイは 0 から 255 の値で入力してください。");
                                }
                                throw new ErrorCheckException("Please enter default gateway is been 0 and 255 numeric.");
                            }
                            commandItemList.Add(new CommandItem(settingEnum, gateway));
                            break;
                        case SettingValueEnum.Port:
                            name = lblPortNumber.Text;
                            // The port is reused from iPort only for this range check.
                            if (!int.TryParse(this.txtPort.Text, out iPort) || iPort < 0 || iPort > 65535)
                            {
                                if (Program.IsCurentCurtureJapanese())
                                {
                                    throw new ErrorCheckException("ポートは 0 から 65535 の値を入力してください。");
                                }
                                throw new ErrorCheckException("Please enter port is been 0 and 65535 numeric.");
                            }
                            // The port is zero-padded to five digits, so "80" is sent as "00080".
                            // Values outside 0 to 65535 are rejected before this point.
                            commandItemList.Add(new CommandItem(settingEnum, this.txtPort.Text.PadLeft(5, '0')));
                            break;

                        case SettingValueEnum.RemoteIP2:

                            name = lblRemoteIP.Text;

                            bool first4 = true;
                            string remote_ip = "";
                            // Same three-digit padding and check as the IP address, applied to the
                            // remote address. The remote boxes are not tab stops, but they still
                            // have to hold valid values.
                            foreach (string a in new string[] { txtRemoteIP1.Text, txtRemoteIP2.Text, txtRemoteIP3.Text, txtRemoteIP4.Text })
                            {
                                if (first4) first4 = false;
                                else remote_ip += ".";
                                remote_ip += a.PadLeft(3, '0');
                            }

                            int ri1 = -1;
                            int ri2 = -1;
                            int ri3 = -1;
                            int ri4 = -1;
                            if (!(Int32.TryParse(txtRemoteIP1.Text, out ri1) && Int32.TryParse(txtRemoteIP2.Text, out ri2) && Int32.TryParse(txtRemoteIP3.Text, out ri3) && Int32.TryParse(txtRemoteIP4.Text, out ri4) && IPAddress.TryParse(ri1 + "." + ri2 + "." + ri3 + "." + ri4, out address)))
                            {
                                if (Program.IsCurentCurtureJapanese())
                                {
                                    throw new ErrorCheckException("接続先IPアドレスは 0 から 255 の値で入力してください。");
                                }
                                throw new ErrorCheckException("Please enter remote ip address is been 0 and 255 numeric.");
                            }
                            commandItemList.Add(new CommandItem(settingEnum, remote_ip));
                            break;
                        case SettingValueEnum.RemotePort2:

                            name = lblRemotePort.Text;

                            // Same 0–65535 check and five-digit padding as the local port. For
                            // example, "502" is sent as "00502".
                            if (!int.TryParse(this.txtRemotePort.Text, out iPort) || iPort < 0 || iPort > 65535)
                            {
                                if (Program.IsCurentCurtureJapanese())
                                {
                                    throw new ErrorCheckException("接続先ポートは 0 から 65535 の値を入力してください。");
                                }
                                throw new ErrorCheckException("Please enter remote port is been 0 and 65535 numeric.");
                            }
                            commandItemList.Add(new CommandItem(settingEnum, this.txtRemotePort.Text.PadLeft(5, '0')));
                            break;

                        case SettingValueEnum.ToolsNetNum:
                            name = lblSysNum.Text;
                            // System and station numbers only need to parse as ints; no range is
                            // checked. iPort is reused here only as the parse target.
                            if (!int.TryParse(this.txtSysNum.Text, out iPort))
                            {
                                if (Program.IsCurentCurtureJapanese())
                                {
                                    throw new ErrorCheckException("System number には数値を入力してください。");
                                }
                                throw new ErrorCheckException("Please Enter system number is numeric value.");
                            }

                            // name switches before the second check, so a station number error is
                            // labelled with the station field rather than the system field.
                            name = lblStaNum.Text;
                            if (!int.TryParse(this.txtStaNum.Text, out iPort))
                            {
                                if (Program.IsCurentCurtureJapanese())
                                {
                                    throw new ErrorCheckException("Station number には数値を入力してください。");
                                }
                                throw new ErrorCheckException("Please Enter station number is numeric value.");
                            }

                            // Both numbers are zero-padded to four characters. For example, "12"
                            // and "3" become "0012" and "0003". A longer entry keeps its length.
                            commandItemList.Add(new CommandItem(settingEnum, this.txtSysNum.Text.PadLeft(4, '0'), this.txtStaNum.Text.PadLeft(4, '0')));
                            break;

                        case SettingValueEnum.ToolsNetSysType:
                            break;

                        case SettingValueEnum.ToolsNetSysName:
                            break;

                        case SettingValueEnum.ToolsNetStaName:
                            break;

                        case SettingValueEnum.PIM:
                            break;

                        default:
                            break;
                    }
                }
                // The model is reached only after every listed setting has passed its check, and
                // it encodes the collected items into command strings.
                return m_toolModel.GetSettingCommandList(commandItemList.ToArray());
            }
            catch (ErrorCheckException e)
            {
                // Rethrows with the field label in front, for example "<label> : \r\n<message>".
                // An ErrorCheckException thrown by GetSettingCommandList also gets the label of
                // the last setting that was checked.
                throw new ErrorCheckException(name + " : \r\n" + e.Message);
            }
        }

        public void CheckAllSettingCommandResponse(String[] resCommandList)
        {
            // Error checking of the device's replies is left entirely to the model.
            m_toolModel.CheckErrorResponseCommand(resCommandList);
        }

        public String GetUnitRequestCommand()
        {
            // Requests only the unit setting.
            String[] commandList = m_toolModel.GetRequestCommandList(new SettingValueEnum[] { SettingValueEnum.Unit });

            // Returns the command only when the model produced exactly one; zero or several give
            // an empty string.
            if (1 == commandList.Length)
            {
                return commandList[0];
            }

            return "";
        }

        #endregion

        private void cmbDataOutputFormat_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only R_FD models change the layout when the format changes; for every other model
            // the choice is just stored.
            if (m_toolModel.ToolModel.TmEnum != Enums.ToolModelEnum.R_FD)
            {
                return;
            }
            int index = this.cmbDataOutputFormat.SelectedIndex;
            // Ignores the -1 that ClearInputValue and the initial load set.
            if (index == -1)
            {
                return;
            }
            // ENA index 4 and 5 are the ToolsNet formats, and TN index 2 and above all include
            // ToolsNet, so these show the ToolsNet heading and number rows. TN index 1 is plain
            // ACOP and hides them.
            if ((m_toolModel.ToolModel.EnType == ENType.ENA && (index == 4 || index == 5)) || (m_toolModel.ToolModel.EnType == ENType.TN && index > 1))
            {
                this.tpnl031.Visible = true;
                this.tpnl032.Visible = true;
                this.tpnl033.Visible = true;
            }
            else
            {
                this.tpnl031.Visible = false;
                this.tpnl032.Visible = false;
                this.tpnl033.Visible = false;
            }

            // For Ethernet ENA units this block makes the same ToolsNet row decision again, then
            // fixes the mode for formats that need a particular one.
            if (m_toolModel.ToolModel.IsEthernet && m_toolModel.ToolModel.EnType == ENType.ENA)
            {
                if (index == 4 || index == 5)
                {
                    this.tpnl031.Visible = true;
                    this.tpnl032.Visible = true;
                    this.tpnl033.Visible = true;
                }
                else
                {
                    this.tpnl031.Visible = false;
                    this.tpnl032.Visible = false;
                    this.tpnl033.Visible = false;
                }

                // STD, PC and PLC let the user choose the mode.
                if (index == 0 || index == 1 || index == 2)
                {
                    this.cmbMode.Enabled = true;
                }
                else if (index == 3)
                {
                    // ACOP locks the mode to index 0, LAN Server.
                    this.cmbMode.Enabled = false;
                    // Clearing to -1 first means the next assignment always fires
                    // SelectedIndexChanged, even when the index was already 0. This reruns
                    // cmbMode_SelectedIndexChanged, which rebuilds the network rows.
                    this.cmbMode.SelectedIndex = -1;
                    this.cmbMode.SelectedIndex = 0;
                }
                else if (index == 4 || index == 5)
                {
                    // Both ToolsNet formats lock the mode to index 1, LAN Client, which also shows
                    // the remote address rows.
                    this.cmbMode.Enabled = false;
                    this.cmbMode.SelectedIndex = -1;
                    this.cmbMode.SelectedIndex = 1;
                }
            }
            else if (m_toolModel.ToolModel.IsEthernet && m_toolModel.ToolModel.EnType == ENType.TN)
            {
                // For TN, only STD leaves the mode free. The three ACOP formats force LAN Server
                // and the two ToolsNet ones force LAN Client, with the same -1 reset so the mode
                // handler always runs.
                if (index == 0)
                {
                    this.cmbMode.Enabled = true;
                }
                else if (index == 1 || index == 2 || index == 3)
                {
                    this.cmbMode.Enabled = false;
                    this.cmbMode.SelectedIndex = -1;
                    this.cmbMode.SelectedIndex = 0;
                }
                else if (index == 4 || index == 5)
                {
                    this.cmbMode.Enabled = false;
                    this.cmbMode.SelectedIndex = -1;
                    this.cmbMode.SelectedIndex = 1;
                }
            }
            else
            {
                // Serial R_FD: PC (1) and PLC (2) bring up the Retry and BCC rows.
                // GetAllSettingCommand sends those two only while their rows are visible.
                if (index == 1 || index == 2)
                {
                    // 無限ループになる
                    if (m_dataOutputVisibleFlg)
                    {
                        // Returning here also skips the enable block further down. Index 1 or 2
                        // would only re-enable those fields, and they are already enabled unless
                        // CD42 or Printer was chosen in between, which sets the flag false.
                        return;
                    }

                    // Clearing before showing forces a fresh Retry and BCC choice each time these
                    // rows appear.
                    this.chkRetry.ClearSelected();
                    this.chkBCC.ClearSelected();
                    this.tpnl006.Visible = true;
                    this.tpnl007.Visible = true;
                    m_dataOutputVisibleFlg = true;

                }
                else
                {
                    // Any other format hides the rows, so Retry and BCC drop out of the setting
                    // commands.
                    this.tpnl006.Visible = false;
                    this.tpnl007.Visible = false;
                    m_dataOutputVisibleFlg = false;
                }

                // CD42 (4) and Printer (5) lock the serial fields to index 0 of each list: 2400,
                // no parity, 7bit and 1bit.
                if (index == 4 || index == 5)
                {
                    this.cmbBaudrate.Enabled = false;
                    this.cmbParity.Enabled = false;
                    this.cmbDataLength.Enabled = false;
                    this.cmbStopBit.Enabled = false;
                    this.chkFlowControl.Enabled = false;

                    this.cmbBaudrate.SelectedIndex = 0;
                    this.cmbParity.SelectedIndex = 0;
                    this.cmbDataLength.SelectedIndex = 0;
                    this.cmbStopBit.SelectedIndex = 0;

                    if (index == 4)
                    {
                        // Flow control is set to index 0 for CD42 and index 1 for Printer, and
                        // stays locked.
                        this.chkFlowControl.SetValueIndex(0);
                    }
                    else
                    {
                        this.chkFlowControl.SetValueIndex(1);
                    }

                }
                else
                {
                    // Every other format unlocks the serial fields but keeps their current
                    // selections.
                    this.cmbBaudrate.Enabled = true;
                    this.cmbParity.Enabled = true;
                    this.cmbDataLength.Enabled = true;
                    this.cmbStopBit.Enabled = true;
                    this.chkFlowControl.Enabled = true;
                }
            }
        }

        private void fpnl001_Paint(object sender, PaintEventArgs e)
        {

        }

        private void cmbMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only Ethernet models react to the mode; serial-only models keep the rows chosen on
            // load.
            if (m_toolModel.ToolModel.IsEthernet)
            {
                // Shows the heading row above the remote address rows.
                this.tpnl036.Visible = true;
                // Remote address and port rows appear for LAN Client (index 1). On TN units they
                // also appear for ACOP/ToolsNet and ACOP/PIM/ToolsNet (format 2 or 3), even in
                // server mode.
                if (this.cmbMode.SelectedIndex == 1 || (m_toolModel.ToolModel.EnType == ENType.TN && (this.cmbDataOutputFormat.SelectedIndex == 2 || this.cmbDataOutputFormat.SelectedIndex == 3)))
                {
                    this.tpnl014.Visible = true;
                    this.tpnl015.Visible = true;
                }
                else
                {
                    this.tpnl014.Visible = false;
                    this.tpnl015.Visible = false;
                }

                // Both LAN modes set flow control to index 0 and hide it, so GetAllSettingCommand
                // leaves it out. With RS232C or no mode selected, the row stays visible.
                if (cmbMode.SelectedIndex != -1 && cmbMode.SelectedIndex != 2)
                {
                    chkFlowControl.SetValueIndex(0);
                    this.tpnl008.Visible = false;
                }
                else
                {
                    this.tpnl008.Visible = true;
                }

                // RS232C hides the network heading and the IP, subnet, gateway and port rows. With
                // no mode selected they stay shown.
                if (cmbMode.SelectedIndex != -1 && cmbMode.SelectedIndex == 2)
                {
                    this.tpnl035.Visible = false;
                    this.tpnl010.Visible = false;
                    this.tpnl011.Visible = false;
                    this.tpnl012.Visible = false;
                    this.tpnl013.Visible = false;
                }
                else
                {
                    this.tpnl035.Visible = true;
                    this.tpnl010.Visible = true;
                    this.tpnl011.Visible = true;
                    this.tpnl012.Visible = true;
                    this.tpnl013.Visible = true;
                }

                // Rows that were just made visible get the width of tpnl001 again. The stripe
                // colours set on load are not recomputed here.
                foreach (Control ctrl in fpnl001.Controls)
                {
                    ctrl.Width = this.tpnl001.Width;
                }
            }
        }
    }
}
