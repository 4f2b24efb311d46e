/*
 * TPC tool model: the constructor fixes its model item to ToolModelEnum.TPC, and it exposes the
 * TPC communication, network, optional maker and PsetID tabs. Request, response and setting
 * conversion and the error check follow the same per-element mapping as ToolModel_R_FD.
 * ATCommandUtils is reached through a static using. The communication and maker interfaces each
 * return a single item.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using IXDETEC.Classes;
using static IXDETEC.Classes.ATCommandUtils;
using IXDETEC.Classes.GeneralClasses;
using IXDETEC.Enums;
using IXDETEC.Interfaces;
using IXDETEC.Properties;

namespace IXDETEC.ToolModelClass
{
    class ToolModel_TPC : BaseToolModel, CommunicationSettingInterface, MakerSettingInterface
    {
        /// <summary>
        /// Parameterless: it builds its own ToolModelItem with only TmEnum set, so every other
        /// property of that item keeps its default.
        /// </summary>
        public ToolModel_TPC()
            : base(new ToolModelItem() { TmEnum = ToolModelEnum.TPC })
        {
        }

        public override TabPanelEnum[] GetTabLabelEnumList()
        {
            List<TabPanelEnum> tabPanelList = new List<TabPanelEnum>();
            tabPanelList.Add(TabPanelEnum.TPCCommunication);
            tabPanelList.Add(TabPanelEnum.Network);
            // Here the maker tab sits before PsetID, so PsetID is the third tab without maker
            // settings and the fourth with them.
            if (IsMakerSetting)
            {
                tabPanelList.Add(TabPanelEnum.Maker);
            }
            tabPanelList.Add(TabPanelEnum.PsetID);
            return tabPanelList.ToArray();
        }

        public override string[] GetRequestCommandList(SettingValueEnum[] requestCommandEnumList)
        {
            List<string> requestCommandList = new List<string>();
            foreach (SettingValueEnum requestCommandEnum in requestCommandEnumList)
            {
                // Enums whose request command is "" are dropped, so the result can be shorter than
                // the input.
                string requestCommandStr = RequestCommandUtils.GetRequestCommand(requestCommandEnum);
                if (requestCommandStr != "")
                {
                    requestCommandList.Add(requestCommandStr);
                }
            }
            return requestCommandList.ToArray();
        }

        public override CommandItem[] GetResponseValueList(string[] responseCommandList)
        {
            List<CommandItem> responseValueList = new List<CommandItem>();
            foreach (string responseCommand in responseCommandList)
            {
                responseValueList.Add(ResponseCommandUtils.InsertValueToList(responseCommand));
            }

            return responseValueList.ToArray();
        }

        public override string[] GetSettingCommandList(CommandItem[] commandRequestItemList)
        {
            List<string> commandList = new List<string>();
            foreach (CommandItem settingItem in commandRequestItemList)
            {
                // One setting command per item, in input order, none filtered out.
                string settingCommand = SettingCommandUtils.GetSettingCommand(settingItem);
                commandList.Add(settingCommand);
            }
            return commandList.ToArray();
        }

        public override void CheckErrorResponseCommand(string[] responseCommandList)
        {
            // An empty reply throws with Error_006. After that, the first line starting with
            // "RE004,ERROR" throws with that line embedded in the message.
            if (responseCommandList.Count() == 0)
            {
                throw new ErrorCheckException(Resources.Error_006);
            }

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
            // TPC exposes a single communication item, IP. There are no serial-port items as in
            // ToolModel_R_FD.
            return new SettingValueEnum[] {
                SettingValueEnum.IP,
            };
        }

        public SettingValueEnum[] GetMakerSettingItemsEnum()
        {
            // Alphanumeric is the only maker item for TPC.
            return new List<SettingValueEnum>{
                    SettingValueEnum.Alphanumeric,
                }.ToArray();
        }
    }
}
