/*
 * Serves the T_FD_NEW and T_FDD_NEW tool models. It tells the UI which tabs and general settings
 * to show, and converts between setting enums, command strings and parsed CommandItem values
 * through ATCommandUtils. A caller builds request commands from a list of enums, parses the tool's
 * response strings into CommandItems, and builds setting commands from CommandItems. Each
 * conversion returns one output per input, in input order.
 */
using System.Collections.Generic;
using IXDETEC.Classes;
using IXDETEC.Enums;
using IXDETEC.Interfaces;

namespace IXDETEC.ToolModelClass
{
    internal class ToolModel_T_FDFDD_NEW : BaseToolModel, DoubleTISettingInterface
    {
        public ToolModel_T_FDFDD_NEW(ToolModelItem toolModel) : base(toolModel)
        {
            // Any other model throws ArgumentException. So ToolModel.TmEnum is always one of these
            // two, which the checks in the tab and double tightening methods rely on.
            if ((toolModel.TmEnum != ToolModelEnum.T_FD_NEW) && (toolModel.TmEnum != ToolModelEnum.T_FDD_NEW))
            {
                throw new System.ArgumentException("toolModelEnum=" +
                                                   ToolModelEnumUtils.ShowName(toolModel) + " : Not allowed.");
            }
        }

        // Tạo ra danh sách Tab label
        public override TabPanelEnum[] GetTabLabelEnumList()
        {
            List<TabPanelEnum> list = new List<TabPanelEnum>();
            list.Add(TabPanelEnum.GeneralSettings_T);
            list.Add(TabPanelEnum.TorqueAdjustment);

            // T_FD_NEW gets two tabs and T_FDD_NEW gets three, with DoubleTISetting last.
            if (ToolModel.TmEnum == ToolModelEnum.T_FDD_NEW)
            {
                list.Add(TabPanelEnum.DoubleTISetting);
            }

            return list.ToArray();
        }

        // Tạo danh sách request của general setting
        public override SettingValueEnum[] GetGeneralSettingItemEnumList()
        {
            return new List<SettingValueEnum>()
            {
                SettingValueEnum.ALL_GJIA,
                SettingValueEnum.AutoPowerOFF,
                SettingValueEnum.CommunicationFormat,
                SettingValueEnum.PowerSaveMode
            }.ToArray();
        }

        // Tạo ra danh sách request command để gửi lên tool
        public override string[] GetRequestCommandList(SettingValueEnum[] requestCommandEnumList)
        {
            List<string> list = new List<string>();

            // An empty input array gives an empty command array.
            foreach (SettingValueEnum enumValue in requestCommandEnumList)
            {
                string requestCommand = ATCommandUtils.RequestCommandUtils.GetRequestCommand(enumValue);
                list.Add(requestCommand);
            }

            return list.ToArray();
        }

        // Tạo ra giá trị response setting
        public override CommandItem[] GetResponseValueList(string[] responseCommandList)
        {
            List<CommandItem> list = new List<CommandItem>();

            foreach (string myCmd in responseCommandList)
            {
                // Result index i comes from response i, so callers can pair each parsed item with
                // its raw response.
                list.Add(ATCommandUtils.ResponseCommandUtils.InsertValueToList(myCmd));
            }

            return list.ToArray();
        }

        /// <summary>
        /// Builds one setting command per CommandItem, in the same order as the input.
        /// </summary>
        public override string[] GetSettingCommandList(CommandItem[] commandRequestItem)
        {
            List<string> list = new List<string>();

            foreach (CommandItem cmd in commandRequestItem)
            {
                list.Add(ATCommandUtils.SettingCommandUtils.GetSettingCommand(cmd));
            }

            return list.ToArray();
        }

        // Double tightening settings; only T_FDD_NEW has the tab
        public SettingValueEnum[] GetDoubleTISettingValueEnum()
        {
            List<SettingValueEnum> list = new List<SettingValueEnum>();
            // T_FD_NEW gets an empty array, which matches its missing DoubleTISetting tab.
            if (ToolModel.TmEnum == ToolModelEnum.T_FDD_NEW)
            {
                list.Add(SettingValueEnum.ModelCode);
                list.Add(SettingValueEnum.TriggerTorque);
                list.Add(SettingValueEnum.DoubleDetectionLimit);
            }
            return list.ToArray();
        }
    }
}
