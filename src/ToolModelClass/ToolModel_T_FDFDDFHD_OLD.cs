/*
 * Describes the early T-type tool models (T_FD_OLD, T_FDD_OLD and T_FHD_FHDS) and translates
 * between setting values and the tool's CT, AT and BT command strings. Callers build read requests
 * with GetRequestCommandList and validate the replies with CheckErrorResponseCommand.
 * GetResponseValueList turns the replies into CommandItem values, and GetSettingCommandList builds
 * the write commands. The model enum checked in the constructor also decides which tabs,
 * double-tightening items and maker items are exposed. Every command code here is a literal chosen
 * in a switch or a chain of prefix tests.
 */
using IXDETEC.Classes;
using static IXDETEC.Classes.ATCommandUtils;
using IXDETEC.Enums;
using IXDETEC.Interfaces;
using IXDETEC.Properties;
using System;
using System.Collections.Generic;
using System.Linq;

namespace IXDETEC.ToolModelClass
{
    /// <summary>
    /// 初期型のT型の機種
    /// </summary>
    internal class ToolModel_T_FDFDDFHD_OLD : BaseToolModel, DoubleTISettingInterface, MakerSettingInterface
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="toolModel">機種情報</param>
        /// <exception cref="System.ArgumentException">初期型のT型ではなかったとき</exception>
        public ToolModel_T_FDFDDFHD_OLD(ToolModelItem toolModel) :
            base(toolModel)
        {
            // The base constructor has already run when this check fails. Any model other than
            // these three is rejected, with its display name in the message.
            if ((toolModel.TmEnum != ToolModelEnum.T_FD_OLD) && (toolModel.TmEnum != ToolModelEnum.T_FDD_OLD) && (toolModel.TmEnum != ToolModelEnum.T_FHD_FHDS))
            {
                throw new ArgumentException("toolModelEnum=" + ToolModelEnumUtils.ShowName(toolModel) + " : Not allowed.");
            }
        }

        /// <summary>
        /// 初期型のT型が持っているタブページのEnumリストを返す
        /// </summary>
        /// <returns>TabPanelEnumのリスト</returns>
        public override TabPanelEnum[] GetTabLabelEnumList()
        {
            // Tabs are added in this order: general settings, then the double-tightening tab (only
            // for T_FDD_OLD), then torque adjustment, then the maker tab (only when IsMakerSetting
            // is true). For example, a T_FD_OLD without maker access gets two tabs.
            List<TabPanelEnum> workTabEnumList = new List<TabPanelEnum>();
            workTabEnumList.Add(TabPanelEnum.GeneralSettings_T);
            if (ToolModel.TmEnum == ToolModelEnum.T_FDD_OLD)
            {
                workTabEnumList.Add(TabPanelEnum.DoubleTISetting);
            }
            workTabEnumList.Add(TabPanelEnum.TorqueAdjustment);
            if (IsMakerSetting)
            {
                workTabEnumList.Add(TabPanelEnum.Maker);
            }
            return workTabEnumList.ToArray();
        }

        /// <summary>
        /// 初期型のT型の全般設定の値列挙型の配列を返す
        /// </summary>
        /// <returns>列挙型の配列</returns>
        public override SettingValueEnum[] GetGeneralSettingItemEnumList()
        {
            // These five items come in a fixed order, and each maps to a read command in
            // GetRequestCommandList: Group to CT01, JudgeCode to CT02, ID to CT03, Alphanumeric to
            // CT04 and AutoPowerOFF to CT05.
            return new List<SettingValueEnum>() { SettingValueEnum.Group
                                                , SettingValueEnum.JudgeCode
                                                , SettingValueEnum.ID
                                                , SettingValueEnum.Alphanumeric
                                                , SettingValueEnum.AutoPowerOFF}.ToArray();
        }

        /// <summary>
        /// コマンドリストを返す
        /// </summary>
        /// <param name="requestCommandEnumList">内容に対応した列挙型の配列</param>
        /// <returns>ATコマンド配列</returns>
        public override string[] GetRequestCommandList(SettingValueEnum[] requestCommandEnumList)
        {
            // One request is added per input value, in input order. Values with no case are
            // skipped, so the result can be shorter than the input.
            List<string> commadnList = new List<string>();
            foreach (SettingValueEnum workSettingValueEnum in requestCommandEnumList)
            {
                switch (workSettingValueEnum)
                {
                    case SettingValueEnum.Serial:
                    // Serial and Alphanumeric share CT04, so asking for both yields CT04 twice.
                    case SettingValueEnum.Alphanumeric:
                        commadnList.Add("CT04");
                        break;
                    case SettingValueEnum.Unit:
                        commadnList.Add("CT12");
                        break;
                    case SettingValueEnum.Group:
                        commadnList.Add("CT01");
                        break;
                    case SettingValueEnum.JudgeCode:
                        commadnList.Add("CT02");
                        break;
                    case SettingValueEnum.ID:
                        commadnList.Add("CT03");
                        break;
                    case SettingValueEnum.AutoPowerOFF:
                        commadnList.Add("CT05");
                        break;
                    case SettingValueEnum.TISpinCount:
                        commadnList.Add("CT21");
                        break;
                    case SettingValueEnum.OverTorqueCount:
                        commadnList.Add("CT22");
                        break;
                    case SettingValueEnum.ModelCode:
                        commadnList.Add("CT09");
                        break;
                    case SettingValueEnum.MoveBefore:
                        commadnList.Add("CT10");
                        break;
                    case SettingValueEnum.MoveAfter:
                        commadnList.Add("CT11");
                        break;
                    case SettingValueEnum.ToggreLimit:
                        commadnList.Add("CT16");
                        break;
                    case SettingValueEnum.TriggerTorque:
                        commadnList.Add("CT23");
                        break;
                    case SettingValueEnum.DoubleDetectionLimit:
                        commadnList.Add("CT24");
                        break;
                    case SettingValueEnum.RunMode:
                        commadnList.Add("CT17");
                        break;
                    case SettingValueEnum.FRAM:
                        commadnList.Add("CT20");
                        break;
                    default:
                        // 上記の列挙型でなかったときは何もしない
                        break;
                }
            }
            return commadnList.ToArray();
        }

        /// <summary>
        /// 返信コマンドリストを値リストを作成
        /// </summary>
        /// <param name="responseCommandList"></param>
        /// <returns></returns>
        public override CommandItem[] GetResponseValueList(string[] responseCommandList)
        {
            List<CommandItem> responseValues = new List<CommandItem>();

            foreach (string responseCommand in responseCommandList)
            {
                // Every reply must be at least four characters long, because the payload after the
                // four-character BTxx prefix is cut before the prefix is examined. For example,
                // "BT01005" gives "005".
                string workResponseCommand = responseCommand.Substring(4);
                // Replies whose prefix matches none of the branches are dropped, so the result may
                // hold fewer items than the input. The prefixes are all distinct, so the order of
                // the branches does not change the result.
                if (responseCommand.StartsWith("BT01"))
                {
                    responseValues.Add(new CommandItem(SettingValueEnum.Group, workResponseCommand));
                }
                else if (responseCommand.StartsWith("BT02"))
                {
                    responseValues.Add(new CommandItem(SettingValueEnum.JudgeCode, workResponseCommand));
                }
                else if (responseCommand.StartsWith("BT03"))
                {
                    responseValues.Add(new CommandItem(SettingValueEnum.ID, workResponseCommand));
                }
                else if (responseCommand.StartsWith("BT04"))
                {
                    // Leading and trailing spaces are trimmed off the text value.
                    // GetSettingCommandList pads it back to seven characters when writing.
                    responseValues.Add(new CommandItem(SettingValueEnum.Alphanumeric, workResponseCommand.Trim()));
                }
                else if (responseCommand.StartsWith("BT05"))
                {
                    // Calling int.Parse and then ToString drops leading zeros, so "05" becomes
                    // "5". A non-numeric payload throws FormatException.
                    responseValues.Add(new CommandItem(SettingValueEnum.AutoPowerOFF, int.Parse(workResponseCommand).ToString()));
                }
                else if (responseCommand.StartsWith("BT09"))
                {
                    responseValues.Add(new CommandItem(SettingValueEnum.ModelCode, workResponseCommand));
                }
                else if (responseCommand.StartsWith("BT12"))
                {
                    responseValues.Add(new CommandItem(SettingValueEnum.Unit, workResponseCommand));
                }
                else if (responseCommand.StartsWith("BT10"))
                {
                    responseValues.Add(new CommandItem(SettingValueEnum.MoveBefore, int.Parse(workResponseCommand).ToString()));
                }
                else if (responseCommand.StartsWith("BT11"))
                {
                    responseValues.Add(new CommandItem(SettingValueEnum.MoveAfter, int.Parse(workResponseCommand).ToString()));
                }
                else if (responseCommand.StartsWith("BT16"))
                {
                    responseValues.Add(new CommandItem(SettingValueEnum.ToggreLimit, workResponseCommand));
                }
                else if (responseCommand.StartsWith("BT08"))
                {
                    // A one-character payload is kept as it is. A four-character payload gets a
                    // decimal point after its first digit, so "1234" becomes "1.234". Any other
                    // length adds no item.
                    if (workResponseCommand.Length == 1)
                    {
                        // 通常のデータだったとき
                        responseValues.Add(new CommandItem(SettingValueEnum.TorqueAdjustment, workResponseCommand));
                    }
                    else if (workResponseCommand.Length == 4)
                    {
                        // アダプダプターのデータだったとき
                        workResponseCommand = workResponseCommand.Insert(1, ".");
                        responseValues.Add(new CommandItem(SettingValueEnum.TorqueAdjustment, workResponseCommand));
                    }
                }
                else if (responseCommand.StartsWith("BT23"))
                {
                    responseValues.Add(new CommandItem(SettingValueEnum.TriggerTorque, workResponseCommand));
                }
                else if (responseCommand.StartsWith("BT24"))
                {
                    responseValues.Add(new CommandItem(SettingValueEnum.DoubleDetectionLimit, int.Parse(workResponseCommand).ToString()));
                }
                else if (responseCommand.StartsWith("BT21"))
                {
                    responseValues.Add(new CommandItem(SettingValueEnum.TISpinCount, workResponseCommand));
                }
                else if (responseCommand.StartsWith("BT22"))
                {
                    responseValues.Add(new CommandItem(SettingValueEnum.OverTorqueCount, workResponseCommand));
                }
                else if (responseCommand.StartsWith("BT17"))
                {
                    responseValues.Add(new CommandItem(SettingValueEnum.RunMode, workResponseCommand));
                }
                else if (responseCommand.StartsWith("BT20"))
                {
                    responseValues.Add(new CommandItem(SettingValueEnum.FRAM, workResponseCommand));
                }
            }
            // Items come out in reply order. A BT08 torque-adjustment value can appear here even
            // though GetRequestCommandList has no request for it.
            return responseValues.ToArray();
        }

        /// <summary>
        /// データ確認した後、設定するコマンドリストを返す
        /// </summary>
        /// <param name="commandRequestItemList">設定項目ごとの値情報</param>
        /// <returns>設定するATコンマンド一覧</returns>
        public override string[] GetSettingCommandList(CommandItem[] commandRequestItemList)
        {
            // The group, judge code, ID and text values are only collected in the loop. They
            // become a command after the loop, and only when all four are present.
            List<string> settingCommandList = new List<string>();

            bool isExistingGroup = false;
            bool isExistingJudgementCode = false;
            bool isExistingWorkNumber = false;
            bool isExistingAlphanumeric = false;
            int groupValue = 0;
            int judgeValue = 0;
            int workNumberValue = 0;
            string alphaValue = "";

            foreach (CommandItem commandItem in commandRequestItemList)
            {
                switch (commandItem.CommandEnum)
                {
                    case SettingValueEnum.Group:
                        // Group, judge code and ID must be integer text. Otherwise int.Parse
                        // throws FormatException and the whole build stops.
                        groupValue = int.Parse(commandItem.StrValue1);
                        isExistingGroup = true;
                        break;
                    case SettingValueEnum.JudgeCode:
                        judgeValue = int.Parse(commandItem.StrValue1);
                        isExistingJudgementCode = true;
                        break;
                    case SettingValueEnum.ID:
                        workNumberValue = int.Parse(commandItem.StrValue1);
                        isExistingWorkNumber = true;
                        break;
                    case SettingValueEnum.Alphanumeric:
                        // The text is right-aligned to at least seven characters, so "AB" becomes
                        // five spaces followed by "AB". Longer text is not cut.
                        alphaValue = string.Format("{0, 7}", commandItem.StrValue1);
                        isExistingAlphanumeric = true;
                        break;
                    case SettingValueEnum.AutoPowerOFF:
                        int autoPowerOfftimer = int.Parse(commandItem.StrValue1);
                        // The timer is written with at least two digits, so a value of 5 gives
                        // "AT0505".
                        settingCommandList.Add("AT05" + autoPowerOfftimer.ToString("00"));
                        break;
                    case SettingValueEnum.SetTorque:
                        // SetTorque, ModelCode, TriggerTorque, DoubleDetectionLimit, ToggreLimit
                        // and Unit append the item's text unchanged after the code. That text must
                        // therefore already be in the form the tool expects.
                        settingCommandList.Add("AT06" + commandItem.StrValue1);
                        break;
                    case SettingValueEnum.ZeroAdjustment:
                        // Zero adjustment, torque adjustment and the move-before and move-after
                        // items send a bare command; any value in the item is ignored.
                        settingCommandList.Add("AT07");
                        break;
                    case SettingValueEnum.TorqueAdjustment:
                        settingCommandList.Add("AT08");
                        break;
                    case SettingValueEnum.ModelCode:
                        settingCommandList.Add("AT09" + commandItem.StrValue1);
                        break;
                    case SettingValueEnum.MoveBefore:
                        settingCommandList.Add("AT10");
                        break;
                    case SettingValueEnum.MoveAfter:
                        settingCommandList.Add("AT11");
                        break;
                    case SettingValueEnum.TriggerTorque:
                        settingCommandList.Add("AT23" + commandItem.StrValue1);
                        break;
                    case SettingValueEnum.DoubleDetectionLimit:
                        settingCommandList.Add("AT24" + commandItem.StrValue1);
                        break;
                    case SettingValueEnum.ToggreLimit:
                        settingCommandList.Add("AT16" + commandItem.StrValue1);
                        break;
                    case SettingValueEnum.Unit:
                        settingCommandList.Add("AT12" + commandItem.StrValue1);
                        break;
                    case SettingValueEnum.FactoryReset:
                        // Factory reset and the TI and over-torque count item also send bare
                        // codes, AT18 and AT19.
                        settingCommandList.Add("AT18");
                        break;
                    case SettingValueEnum.TIAndOverTorqueCount:
                        settingCommandList.Add("AT19");
                        break;
                    default:
                        string commandName = Enum.GetName(typeof(SettingValueEnum), commandItem.CommandEnum);
                        // Any value without a case here, RunMode among them, throws an
                        // ArgumentException that names it, and no commands are returned.
                        throw new ArgumentException(commandName + " : Unknown CommandEnum.");
                }
            }
            // 「AT01」「AT02」「AT03」「AT04」をすべて指定しているとき
            if (isExistingGroup && isExistingJudgementCode && isExistingWorkNumber && isExistingAlphanumeric)
            {
                // まとめて設定を行う
                settingCommandList.Insert(0, "AT01" + groupValue.ToString("000") + judgeValue.ToString("0") + workNumberValue.ToString("000") + alphaValue);
            }
            // When all four values were given, the combined AT01 command comes first. For example,
            // group 5, judge 2, ID 12 and text "AB" give "AT01" + "005" + "2" + "012" + "     AB".
            // The judge code is not padded. If any one of the four is missing, none of them is
            // sent.
            return settingCommandList.ToArray();
        }

        /// <summary>
        /// 事前チェック
        /// </summary>
        /// <param name="responseCommandList">返信データ</param>
        public override void CheckErrorResponseCommand(string[] responseCommandList)
        {
            // An empty reply list is reported with the Error_006 resource message before any reply
            // is checked.
            if (responseCommandList.Count() == 0)
            {
                throw new Classes.GeneralClasses.ErrorCheckException(Resources.Error_006);
            }

            foreach (string responseCommand in responseCommandList)
            {
                // Only exact matches count. The first BTER, BTNG or BT99NG found stops the check,
                // with the offending reply in the message.
                if (responseCommand.Equals("BTER") || responseCommand.Equals("BTNG") || responseCommand.Equals("BT99NG"))
                {
                    // NGのコマンドがあったとき
                    throw new Classes.GeneralClasses.ErrorCheckException("ErrorCommand[ " + responseCommand + " ]");
                }
            }
        }

        /// <summary>
        /// 初期型のT型が持っている二重施締の列挙型の配列を返す
        /// </summary>
        /// <returns>列挙型の配列</returns>
        public SettingValueEnum[] GetDoubleTISettingValueEnum()
        {
            // Only T_FDD_OLD has double-tightening items, and the other two models get an empty
            // array. This matches the DoubleTISetting tab being added only for that model.
            List<SettingValueEnum> settingValueEum = new List<SettingValueEnum>();
            if (ToolModel.TmEnum == ToolModelEnum.T_FDD_OLD)
            {
                settingValueEum.Add(SettingValueEnum.ModelCode);
                settingValueEum.Add(SettingValueEnum.TriggerTorque);
                settingValueEum.Add(SettingValueEnum.DoubleDetectionLimit);
            }
            return settingValueEum.ToArray();
        }

        /// <summary>
        /// 設置者用の表示をする設定の場所判別リストの取得
        /// </summary>
        /// <returns></returns>
        public SettingValueEnum[] GetMakerSettingItemsEnum()
        {
            // T_FHD_FHDS exposes just the move-before and move-after items, while the two older
            // models add five more maker items in this order. Any other model would get an empty
            // array, though the constructor accepts no other model.
            List<SettingValueEnum> settingValueEum = new List<SettingValueEnum>();
            // T型FH・FHD・FHDSの場合
            if (ToolModel.TmEnum == ToolModelEnum.T_FHD_FHDS)
            {
                settingValueEum.Add(SettingValueEnum.MoveBefore);
                settingValueEum.Add(SettingValueEnum.MoveAfter);
            }
            else if ((ToolModel.TmEnum == ToolModelEnum.T_FD_OLD) || (ToolModel.TmEnum == ToolModelEnum.T_FDD_OLD))
            {
                settingValueEum.Add(SettingValueEnum.MoveBefore);
                settingValueEum.Add(SettingValueEnum.MoveAfter);
                settingValueEum.Add(SettingValueEnum.ToggreLimit);
                settingValueEum.Add(SettingValueEnum.Unit);
                settingValueEum.Add(SettingValueEnum.TIAndOverTorqueCount);
                settingValueEum.Add(SettingValueEnum.FactoryReset);
                settingValueEum.Add(SettingValueEnum.RunMode);
            }
            return settingValueEum.ToArray();
        }
    }
}
