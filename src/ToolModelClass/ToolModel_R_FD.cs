/*
 * Describes which settings tabs and setting items the R-FD tool family exposes, and converts
 * between setting enums, command strings and CommandItem values through ATCommandUtils. The tab
 * and item lists depend on base-class state. IsMakerSetting adds the maker tab, and
 * ToolModel.IsEthernet together with EnType decides which network items appear. The request,
 * response and setting conversions each map elements in input order, but only the request
 * conversion can drop entries. CheckErrorResponseCommand throws ErrorCheckException for an empty
 * reply or for a line that reports an error.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using IXDETEC.Classes;
using IXDETEC.Classes.GeneralClasses;
using IXDETEC.Enums;
using IXDETEC.Interfaces;
using IXDETEC.Properties;

namespace IXDETEC.ToolModelClass
{
    /// <summary>
    /// family of R-FD
    /// </summary>
    class ToolModel_R_FD : BaseToolModel, CommunicationSettingInterface, ChannelSettingInterface, JudgementIDSettingInterface, MakerSettingInterface
    {
        /// <summary>Constructor of R_FD class</summary>
        /// <param name="toolModelItem">A tool model item</param>
        public ToolModel_R_FD(ToolModelItem toolModelItem)
            : base(toolModelItem)
        {
        }

        /// <summary>Get tabLabelList.</summary>
        /// <returns>an array of TabPanelEnum</returns>
        public override TabPanelEnum[] GetTabLabelEnumList()
        {
            // The four fixed tabs always come first. The maker tab is appended last, and only when
            // IsMakerSetting is true.
            List<TabPanelEnum> tabPanelList = new List<TabPanelEnum>();
            tabPanelList.Add(TabPanelEnum.Channel);
            tabPanelList.Add(TabPanelEnum.JudgeID);
            tabPanelList.Add(TabPanelEnum.Communication);
            tabPanelList.Add(TabPanelEnum.GeneralSettings_R);
            if (IsMakerSetting)
            {
                tabPanelList.Add(TabPanelEnum.Maker);
            }
            return tabPanelList.ToArray();
        }

        /// <summary>Get general setting items.</summary>
        /// <returns>an array of SettingValueEnum</returns>
        public override SettingValueEnum[] GetGeneralSettingItemEnumList()
        {
            List<SettingValueEnum> valueEnumList = new List<SettingValueEnum>();
            valueEnumList.Add(SettingValueEnum.ModelChange);
            valueEnumList.Add(SettingValueEnum.Unit);
            valueEnumList.Add(SettingValueEnum.Buzzer);
            valueEnumList.Add(SettingValueEnum.BatteryLimit);
            valueEnumList.Add(SettingValueEnum.AutoResetTimer);
            valueEnumList.Add(SettingValueEnum.DateTime);

            // TISpinCount is added only for Ethernet models whose EnType is ENA or TN. The
            // non-short-circuit `|` on two bools gives the same result as `||`.
            if (ToolModel.IsEthernet)
            {
                if (ToolModel.EnType == ENType.ENA | ToolModel.EnType == ENType.TN)
                {
                    valueEnumList.Add(SettingValueEnum.TISpinCount);
                }
            }

            return valueEnumList.ToArray();
        }

        /// <summary>Create an array of request command.</summary>
        /// <param name="requestCommandEnumList">request command Enums</param>
        /// <returns>an array of request command</returns>
        public override string[] GetRequestCommandList(SettingValueEnum[] requestCommandEnumList)
        {
            List<string> requestCommandList = new List<string>();
            // An empty string from GetRequestCommand means the enum has no request command, so it
            // is skipped. If three enums come in and one maps to "", two strings come back, and
            // positions no longer line up with the input.
            foreach (var requestCommandEnum in requestCommandEnumList)
            {
                string requestCommandStr = ATCommandUtils.RequestCommandUtils.GetRequestCommand(requestCommandEnum);
                if (!requestCommandStr.Equals(""))
                {
                    requestCommandList.Add(requestCommandStr);
                }
            }
            return requestCommandList.ToArray();
        }

        /// <summary>Convert response commands into command items.</summary>
        /// <param name="responseCommandList">response commands list</param>
        /// <returns>an array of CommandItem</returns>
        public override CommandItem[] GetResponseValueList(string[] responseCommandList)
        {
            List<CommandItem> responseValueList = new List<CommandItem>();
            // Produces exactly one CommandItem per response line, in the same order, with no
            // filtering.
            foreach (string responseCommand in responseCommandList)
            {
                responseValueList.Add(ATCommandUtils.ResponseCommandUtils.InsertValueToList(responseCommand));
            }
            return responseValueList.ToArray();
        }

        /// <summary>Get setting command list.</summary>
        /// <param name="commandSettingItemList">CommandItem[]</param>
        /// <returns>array of setting command</returns>
        public override string[] GetSettingCommandList(CommandItem[] commandSettingItemList)
        {
            List<string> commandList = new List<string>();
            // Unlike the request conversion, no entries are dropped here. The output length always
            // equals the number of CommandItems passed in.
            foreach (CommandItem settingItem in commandSettingItemList)
            {
                string settingCommand = ATCommandUtils.SettingCommandUtils.GetSettingCommand(settingItem);
                commandList.Add(settingCommand);
            }
            return commandList.ToArray();
        }

        /// <summary>Check error response command.</summary>
        /// <param name="responseCommandList">response command list</param>
        public override void CheckErrorResponseCommand(string[] responseCommandList)
        {
            // An empty response array counts as a communication error and throws with the
            // Error_006 resource text.
            if (responseCommandList.Count() == 0)
            {
                throw new ErrorCheckException(Resources.Error_006);
            }

            // Lines are checked in order, and the first one starting with "RE004,ERROR" throws
            // with the whole line in the message. Later lines are not examined.
            foreach (string responseCommand in responseCommandList)
            {
                if (responseCommand.StartsWith("RE004,ERROR"))
                {
                    throw new ErrorCheckException("ErrorCommand[ " + responseCommand + " ]");
                }
            }
        }

        public SettingValueEnum[] GetCommunicationSettingValueEnum()
        {
            List<SettingValueEnum> list = new List<SettingValueEnum>();
            // These six serial items are listed for every model. The items added after them depend
            // on the Ethernet flag and EnType.
            list.Add(SettingValueEnum.DataOutputFormat);
            list.Add(SettingValueEnum.Baudrate);
            list.Add(SettingValueEnum.Parity);
            list.Add(SettingValueEnum.DataLength);
            list.Add(SettingValueEnum.StopBit);
            list.Add(SettingValueEnum.FlowControl);

            // For EnType None, seven network items are added. ENA and TN add the same seven plus
            // ToolsNetNum, so an ENA model returns 6 + 8 = 14 items. Any other EnType adds nothing
            // beyond the serial six. Non-Ethernet models get Retry and BCC instead.
            if (ToolModel.IsEthernet)
            {
                if (ToolModel.EnType == ENType.None)
                {
                    list.Add(SettingValueEnum.CommunicationMode);
                    list.Add(SettingValueEnum.IPAddress);
                    list.Add(SettingValueEnum.Subnetmask);
                    list.Add(SettingValueEnum.DefaultGateway);
                    list.Add(SettingValueEnum.Port);
                    list.Add(SettingValueEnum.RemoteIP2);
                    list.Add(SettingValueEnum.RemotePort2);
                }
                else if (ToolModel.EnType == ENType.ENA)
                {
                    list.Add(SettingValueEnum.CommunicationMode);
                    list.Add(SettingValueEnum.IPAddress);
                    list.Add(SettingValueEnum.Subnetmask);
                    list.Add(SettingValueEnum.DefaultGateway);
                    list.Add(SettingValueEnum.Port);
                    list.Add(SettingValueEnum.RemoteIP2);
                    list.Add(SettingValueEnum.RemotePort2);
                    list.Add(SettingValueEnum.ToolsNetNum);
                }
                else if (ToolModel.EnType == ENType.TN)
                {
                    list.Add(SettingValueEnum.CommunicationMode);
                    list.Add(SettingValueEnum.IPAddress);
                    list.Add(SettingValueEnum.Subnetmask);
                    list.Add(SettingValueEnum.DefaultGateway);
                    list.Add(SettingValueEnum.Port);
                    list.Add(SettingValueEnum.RemoteIP2);
                    list.Add(SettingValueEnum.RemotePort2);
                    list.Add(SettingValueEnum.ToolsNetNum);
                }
            }
            else
            {
                list.Add(SettingValueEnum.Retry);
                list.Add(SettingValueEnum.BCC);
            }

            return list.ToArray();
        }

        public SettingValueEnum[] GetJudgementIDValueEnum()
        {
            // A fixed list of five judgement items, the same for every R-FD model.
            return new List<SettingValueEnum>{
                SettingValueEnum.SuccessJudgeID,
                SettingValueEnum.TIHighLimit,
                SettingValueEnum.TIlowLimit,
                SettingValueEnum.AGHighLimit,
                SettingValueEnum.AGLowLimit,
            }.ToArray();
        }

        public SettingValueEnum[] GetChannelValueEnum()
        {
            // Returns an empty array, so this family supplies no items through the channel
            // interface.
            List<SettingValueEnum> list = new List<SettingValueEnum>();
            return list.ToArray();
        }

        /// <summary>
        /// Always false for this family.
        /// </summary>
        public bool IsContactPoint()
        {
            return false;
        }

        public SettingValueEnum[] GetMakerSettingItemsEnum()
        {
            // ModelChange and DateTime also appear in the general settings list, so the same item
            // can be shown on two tabs.
            return new List<SettingValueEnum>{
                    SettingValueEnum.ModelChange,
                    SettingValueEnum.FactoryReset,
                    SettingValueEnum.Serial,
                    SettingValueEnum.DateTime,
                }.ToArray();
        }
    }
}
