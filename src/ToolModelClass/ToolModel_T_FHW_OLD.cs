/*
 * Describes the settings screens and the text command protocol for a model whose base
 * ToolModelItem has TmEnum T_FHW. The tab and item lists tell the caller which SettingValueEnum
 * items each screen uses. GetRequestCommandList turns items into read commands of the form CTnn,
 * and GetResponseValueList parses replies of the form BTnn plus value into CommandItem objects.
 * GetSettingCommandList builds write commands of the form ATnn plus fixed-width values.
 * CheckErrorResponseCommand throws ErrorCheckException for an empty reply list or a known error
 * reply.
 */
using IXDETEC.Classes;
using IXDETEC.Classes.GeneralClasses;
using IXDETEC.Enums;
using IXDETEC.Interfaces;
using IXDETEC.Properties;
using System;
using System.Collections.Generic;
using System.Linq;

namespace IXDETEC.ToolModelClass
{
    /// <summary>
    /// TOOLモデル(T_FHW旧バージョン)
    /// </summary>
    internal class ToolModel_T_FHW_OLD : BaseToolModel, DoubleTISettingInterface, MakerSettingInterface
    {
        /// <summary>
        /// 初期化処理
        /// </summary>
        public ToolModel_T_FHW_OLD() : base(new ToolModelItem { TmEnum = ToolModelEnum.T_FHW })
        {
        }

        /// <summary>
        /// ラベル一覧を返します
        /// </summary>
        /// <returns>取得したラベル一覧</returns>
        public override TabPanelEnum[] GetTabLabelEnumList()
        {
            // Tab order is fixed: general settings first, then double TI. The maker tab is
            // appended last, only when the base class's IsMakerSetting is true.
            var tabNames = new List<TabPanelEnum>();

            tabNames.Add(TabPanelEnum.GeneralSettings_T);
            tabNames.Add(TabPanelEnum.DoubleTISetting);

            if (IsMakerSetting) tabNames.Add(TabPanelEnum.Maker);

            return tabNames.ToArray();
        }

        /// <summary>
        /// 全般設定で使用する項目を返します
        /// </summary>
        /// <returns>取得した設定項目一覧</returns>
        public override SettingValueEnum[] GetGeneralSettingItemEnumList()
        {
            // These are the four items GetSettingCommandList needs together to build its single
            // AT01 command.
            List<SettingValueEnum> items = new List<SettingValueEnum>();

            items.Add(SettingValueEnum.Group);
            items.Add(SettingValueEnum.JudgeCode);
            items.Add(SettingValueEnum.ID);
            items.Add(SettingValueEnum.Alphanumeric);

            return items.ToArray();
        }

        /// <summary>
        /// リクエストコマンド一覧を返します
        /// </summary>
        /// <param name="requestCommandEnumList">リクエスト対象項目一覧</param>
        /// <returns>生成したリクエストコマンド一覧</returns>
        public override string[] GetRequestCommandList(SettingValueEnum[] requestCommandEnumList)
        {
            // Each requested item maps to one read command, in input order. Items with no mapping
            // are skipped silently, so the result can be shorter than the input.
            var commandList = new List<string>();

            foreach (var reqCommandEnum in requestCommandEnumList)
            {
                switch (reqCommandEnum)
                {
                    case SettingValueEnum.Serial: commandList.Add("CT29"); break;
                    case SettingValueEnum.Group: commandList.Add("CT01"); break;
                    case SettingValueEnum.JudgeCode: commandList.Add("CT02"); break;
                    case SettingValueEnum.ID: commandList.Add("CT03"); break;
                    case SettingValueEnum.Alphanumeric: commandList.Add("CT04"); break;
                    case SettingValueEnum.DoubleDetectionLimit: commandList.Add("CT24"); break;
                    case SettingValueEnum.DoubleNGSend: commandList.Add("CT30"); break;
                    case SettingValueEnum.DoubleID: commandList.Add("CT31"); break;
                    case SettingValueEnum.CommunicationFormat: commandList.Add("CT25"); break;
                    case SettingValueEnum.CommunicationSpeed: commandList.Add("CT26"); break;
                    case SettingValueEnum.TISpinCount: commandList.Add("CT21"); break;
                    default: break;
                }
            }

            return commandList.ToArray();
        }

        /// <summary>
        /// コマンドレスポンス一覧から取得した値一覧を返します
        /// </summary>
        /// <param name="responseCommandList">コマンドレスポンス一覧</param>
        /// <returns>生成したコマンドレスポンスから取得した値一覧</returns>
        public override CommandItem[] GetResponseValueList(string[] responseCommandList)
        {
            List<CommandItem> commandItemList = new List<CommandItem>();
            string value;

            foreach (string responseCommand in responseCommandList)
            {
                // Every reply is expected to start with a four-character code such as BT24, which
                // is cut off here. A reply shorter than four characters makes Substring throw, and
                // a bare BTNG or BTER leaves an empty value that no branch matches.
                value = responseCommand.Substring(4);

                // Replies are matched by prefix, and unknown prefixes are dropped. Alphanumeric is
                // trimmed of surrounding spaces. The two numeric items are parsed and reprinted,
                // so leading zeros vanish: BT24005 gives 5. A non-numeric value in those two
                // throws FormatException.
                if (responseCommand.StartsWith("BT29")) commandItemList.Add(new CommandItem(SettingValueEnum.Serial, value, "", "", "", "", "", "", "", ""));
                else if (responseCommand.StartsWith("BT01")) commandItemList.Add(new CommandItem(SettingValueEnum.Group, value, "", "", "", "", "", "", "", ""));
                else if (responseCommand.StartsWith("BT02")) commandItemList.Add(new CommandItem(SettingValueEnum.JudgeCode, value, "", "", "", "", "", "", "", ""));
                else if (responseCommand.StartsWith("BT03")) commandItemList.Add(new CommandItem(SettingValueEnum.ID, value, "", "", "", "", "", "", "", ""));
                else if (responseCommand.StartsWith("BT04")) commandItemList.Add(new CommandItem(SettingValueEnum.Alphanumeric, value.Trim(), "", "", "", "", "", "", "", ""));
                else if (responseCommand.StartsWith("BT24")) commandItemList.Add(new CommandItem(SettingValueEnum.DoubleDetectionLimit, Int32.Parse(value).ToString(), "", "", "", "", "", "", "", ""));
                else if (responseCommand.StartsWith("BT30")) commandItemList.Add(new CommandItem(SettingValueEnum.DoubleNGSend, value, "", "", "", "", "", "", "", ""));
                else if (responseCommand.StartsWith("BT31")) commandItemList.Add(new CommandItem(SettingValueEnum.DoubleID, value, "", "", "", "", "", "", "", ""));
                else if (responseCommand.StartsWith("BT25")) commandItemList.Add(new CommandItem(SettingValueEnum.CommunicationFormat, value, "", "", "", "", "", "", "", ""));
                else if (responseCommand.StartsWith("BT26")) commandItemList.Add(new CommandItem(SettingValueEnum.CommunicationSpeed, value, "", "", "", "", "", "", "", ""));
                else if (responseCommand.StartsWith("BT21")) commandItemList.Add(new CommandItem(SettingValueEnum.TISpinCount, Int32.Parse(value).ToString(), "", "", "", "", "", "", "", ""));
            }
            return commandItemList.ToArray();
        }

        /// <summary>
        /// リクエスト対象コマンド一覧からアクセスコマンド一覧を返します
        /// </summary>
        /// <param name="commandRequestItemList">リクエスト対象コマンド一覧</param>
        /// <returns>生成したアクセスコマンド一覧</returns>
        public override string[] GetSettingCommandList(CommandItem[] commandRequestItemList)
        {
            // Serial and the double TI and maker items each emit their own command in input order.
            // The four general items are only collected in the loop and combined after it.
            List<String> commands = new List<String>();

            // These flags record which of the four AT01 parts were supplied, since zero is a valid
            // value and cannot mark absence.
            bool isGroup = false;
            bool isJudgeCode = false;
            bool isId = false;
            bool isAlphanumeric = false;

            int group = 0;
            int judgeCode = 0;
            int id = 0;
            string alphanumeric = "";

            foreach (CommandItem item in commandRequestItemList)
            {
                switch (item.CommandEnum)
                {
                    // {0, 7} right-aligns to a width of seven by padding spaces on the left, so AB
                    // becomes five spaces then AB. Longer values are not cut.
                    case SettingValueEnum.Serial: commands.Add("AT29" + String.Format("{0, 7}", item.StrValue1)); break;
                    case SettingValueEnum.Group:
                        group = Int32.Parse(item.StrValue1);
                        isGroup = true;
                        break;
                    case SettingValueEnum.JudgeCode:
                        judgeCode = Int32.Parse(item.StrValue1);
                        isJudgeCode = true;
                        break;
                    case SettingValueEnum.ID:
                        id = Int32.Parse(item.StrValue1);
                        isId = true;
                        break;
                    case SettingValueEnum.Alphanumeric:
                        alphanumeric = String.Format("{0, 7}", item.StrValue1);
                        isAlphanumeric = true;
                        break;
                    // Numbers are zero-padded to the field width: 5 becomes AT24005, and a
                    // DoubleID of 7 becomes AT31007. A value wider than the format keeps all its
                    // digits.
                    case SettingValueEnum.DoubleDetectionLimit: commands.Add("AT24" + Int32.Parse(item.StrValue1).ToString("000")); break;
                    case SettingValueEnum.DoubleNGSend: commands.Add("AT30" + Int32.Parse(item.StrValue1).ToString("0")); break;
                    case SettingValueEnum.DoubleID: commands.Add("AT31" + Int32.Parse(item.StrValue1).ToString("000")); break;
                    case SettingValueEnum.CommunicationFormat: commands.Add("AT25" + Int32.Parse(item.StrValue1).ToString("0")); break;
                    case SettingValueEnum.CommunicationSpeed: commands.Add("AT26" + Int32.Parse(item.StrValue1).ToString("0")); break;
                    // TISpinCount sends AT19 alone and ignores StrValue1.
                    case SettingValueEnum.TISpinCount: commands.Add("AT19"); break;
                    default:
                        // Unlike the read side, any item without a write mapping aborts the whole
                        // list with an ArgumentException naming the enum member.
                        string commandEnumStr = Enum.GetName(typeof(SettingValueEnum), item.CommandEnum);
                        throw new ArgumentException(commandEnumStr + " : Unknown CommandEnum.");
                }
            }

            // With group 12, judge code 3, ID 45 and alphanumeric AB, the result is AT01, 012, 3,
            // 045, then five spaces and AB, all run together, placed at the front of the list. If
            // any of the four is missing, the others are dropped without a command.
            if (isGroup && isJudgeCode && isId && isAlphanumeric)
                commands.Insert(0, "AT01" + group.ToString("000") + judgeCode.ToString("0") + id.ToString("000") + alphanumeric);

            return commands.ToArray();
        }

        /// <summary>
        /// コマンドレスポンス確認
        /// エラーレスポンス一覧を確認します
        /// </summary>
        /// <param name="responseCommandList">コマンドレスポンス一覧</param>
        /// <exception cref="ErrorCheckException">エラーコマンドが存在している場合</exception>
        public override void CheckErrorResponseCommand(string[] responseCommandList)
        {
            // An empty reply list counts as no response. Otherwise the first reply exactly equal
            // to one of the three error strings throws, with that reply in the message.
            if (responseCommandList.Count() == 0) throw new ErrorCheckException(Resources.Error_006);//レスポンス異常(返信なし)

            foreach (string responseCommand in responseCommandList) if (responseCommand.Equals("BT99NG") || responseCommand.Equals("BTNG") || responseCommand.Equals("BTER")) throw new ErrorCheckException("ErrorCommand[ " + responseCommand + " ]");
        }

        /// <summary>
        /// ダブルTI設定で使用する項目を返します
        /// </summary>
        /// <returns>取得した設定項目一覧</returns>
        public SettingValueEnum[] GetDoubleTISettingValueEnum()
        {
            // These are the double TI tab items; their read and write codes are CT24/AT24,
            // CT30/AT30 and CT31/AT31.
            List<SettingValueEnum> items = new List<SettingValueEnum>();

            items.Add(SettingValueEnum.DoubleDetectionLimit);
            items.Add(SettingValueEnum.DoubleNGSend);
            items.Add(SettingValueEnum.DoubleID);

            return items.ToArray();
        }

        /// <summary>
        /// メーカ設定で使用する項目を返します
        /// </summary>
        /// <returns>取得した設定項目一覧</returns>
        public SettingValueEnum[] GetMakerSettingItemsEnum()
        {
            // These are the maker tab items. Serial is listed here, not in the general settings.
            List<SettingValueEnum> items = new List<SettingValueEnum>();

            items.Add(SettingValueEnum.CommunicationFormat);
            items.Add(SettingValueEnum.CommunicationSpeed);
            items.Add(SettingValueEnum.TISpinCount);
            items.Add(SettingValueEnum.Serial);

            return items.ToArray();
        }

    }

}
