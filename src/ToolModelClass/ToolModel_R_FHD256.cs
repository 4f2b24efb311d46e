/*
 * Maps one tool model's settings to short text commands and back. The tab and general-setting
 * lists choose what is shown for this model. GetRequestCommandList turns setting enums into "CRnn"
 * read commands, GetResponseValueList parses "BRnn" replies into CommandItem objects, and
 * GetSettingCommandList builds "ARnn" write commands from edited values. The same two-digit number
 * is used for reading, replying and writing a setting (CR06, BR06, AR06 for Baudrate), except that
 * Group, JudgeCode, ID and Alphanumeric are written together as one AR01 command. The methods
 * shown keep no fields of their own and work only on their arguments.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using IXDETEC.Enums;
using IXDETEC.Classes;
using IXDETEC.Classes.GeneralClasses;
using IXDETEC.Interfaces;
using IXDETEC.Properties;

namespace IXDETEC.ToolModelClass
{
    /// <summary>
    /// The interface is met by GetCommunicationSettingValueEnum at the end of the class.
    /// </summary>
    class ToolModel_R_FHD256 : BaseToolModel, CommunicationSettingInterface
    {
        /// <summary>
        /// The base class receives a ToolModelItem tagged R_FHD256, which ties this class to that
        /// enum value.
        /// </summary>
        public ToolModel_R_FHD256() : base(new ToolModelItem() { TmEnum = ToolModelEnum.R_FHD256 })
        {

        }

        /// <summary>
        /// Two tabs are returned, in the order listed here.
        /// </summary>
        public override TabPanelEnum[] GetTabLabelEnumList()
        {
            return new List<TabPanelEnum>() {
                TabPanelEnum.GeneralSettings_R,
                TabPanelEnum.Communication
            }.ToArray();
        }

        /// <summary>
        /// Each of these seven settings has a read command in GetRequestCommandList and a reply
        /// branch in GetResponseValueList. Serial and Unit are accepted by GetRequestCommandList
        /// but are not in this list.
        /// </summary>
        public override SettingValueEnum[] GetGeneralSettingItemEnumList()
        {
            return new List<SettingValueEnum>()
            {
                SettingValueEnum.Group,
                SettingValueEnum.JudgeCode,
                SettingValueEnum.ID,
                SettingValueEnum.Alphanumeric,
                SettingValueEnum.TIHighLimit,
                SettingValueEnum.TIlowLimit,
                SettingValueEnum.AutoResetTimer,
            }.ToArray();
        }

        #region 要求命令取得

        /// <summary>
        /// Adds at most one command per requested enum, in input order. Duplicates are kept:
        /// requesting both Serial and Alphanumeric yields CR04 twice. Unit, FlowControl and any
        /// enum without a case add nothing and raise no error. Example: [Group, Baudrate, Unit]
        /// gives ["CR01", "CR06"]. A null array throws when the loop starts.
        /// </summary>
        public override string[] GetRequestCommandList(SettingValueEnum[] requestCommandEnumList)
        {
            List<string> commandList = new List<string>();
            foreach (SettingValueEnum enumValue in requestCommandEnumList)
            {
                switch (enumValue)
                {
                    case SettingValueEnum.Serial:
                    case SettingValueEnum.Alphanumeric:
                        commandList.Add("CR04");
                        break;
                    case SettingValueEnum.Unit:
                        break; // 設定無し
                    case SettingValueEnum.Group:
                        commandList.Add("CR01");
                        break;
                    case SettingValueEnum.JudgeCode:
                        commandList.Add("CR02");
                        break;
                    case SettingValueEnum.ID:
                        commandList.Add("CR03");
                        break;
                    case SettingValueEnum.TIHighLimit:
                        commandList.Add("CR12");
                        break;
                    case SettingValueEnum.TIlowLimit:
                        commandList.Add("CR13");
                        break;
                    case SettingValueEnum.AutoResetTimer:
                        commandList.Add("CR14");
                        break;

                    // 個別設定
                    case SettingValueEnum.DataOutputFormat:
                        commandList.Add("CR05");
                        break;
                    case SettingValueEnum.Baudrate:
                        commandList.Add("CR06");
                        break;
                    case SettingValueEnum.Parity:
                        commandList.Add("CR07");
                        break;
                    case SettingValueEnum.DataLength:
                        commandList.Add("CR08");
                        break;
                    case SettingValueEnum.StopBit:
                        commandList.Add("CR09");
                        break;
                    case SettingValueEnum.Retry:
                        commandList.Add("CR10");
                        break;
                    case SettingValueEnum.BCC:
                        commandList.Add("CR11");
                        break;
                    case SettingValueEnum.FlowControl:
                        break; // 設定無し
                }
            }

            return commandList.ToArray();
        }

        #endregion

        #region 取得応答取得
        public override CommandItem[] GetResponseValueList(string[] responseCommand)
        {
            List<CommandItem> responseList = new List<CommandItem>();

            foreach(string command in responseCommand)
            {
                // The first four characters are the reply code and the rest is the value, so
                // "BR0112" gives "12". A reply shorter than four characters throws
                // ArgumentOutOfRangeException before its code is checked.
                string responseValue = command.Substring(4);
                if (command.StartsWith("BR01"))
                {
                    responseList.Add(new CommandItem(SettingValueEnum.Group, responseValue, "", "", "", "", "", "", "", ""));
                }
                else if (command.StartsWith("BR02"))
                {
                    responseList.Add(new CommandItem(SettingValueEnum.JudgeCode, responseValue, "", "", "", "", "", "", "", ""));
                }
                else if (command.StartsWith("BR03"))
                {
                    responseList.Add(new CommandItem(SettingValueEnum.ID, responseValue, "", "", "", "", "", "", "", ""));
                }
                else if (command.StartsWith("BR04"))
                {
                    // Only this value is trimmed, which undoes the space padding
                    // GetSettingCommandList adds when writing it. "BR04     XY" becomes "XY".
                    responseList.Add(new CommandItem(SettingValueEnum.Alphanumeric, responseValue.Trim(), "", "", "", "", "", "", "", ""));
                }
                else if (command.StartsWith("BR12"))
                {
                    responseList.Add(new CommandItem(SettingValueEnum.TIHighLimit, responseValue, "", "", "", "", "", "", "", ""));
                }
                else if (command.StartsWith("BR13"))
                {
                    responseList.Add(new CommandItem(SettingValueEnum.TIlowLimit, responseValue, "", "", "", "", "", "", "", ""));
                }
                else if (command.StartsWith("BR14"))
                {
                    responseList.Add(new CommandItem(SettingValueEnum.AutoResetTimer, responseValue, "", "", "", "", "", "", "", ""));
                }
                else if (command.StartsWith("BR05"))
                {
                    responseList.Add(new CommandItem(SettingValueEnum.DataOutputFormat, responseValue, "", "", "", "", "", "", "", ""));
                }
                else if (command.StartsWith("BR06"))
                {
                    responseList.Add(new CommandItem(SettingValueEnum.Baudrate, responseValue, "", "", "", "", "", "", "", ""));
                }
                else if (command.StartsWith("BR07"))
                {
                    responseList.Add(new CommandItem(SettingValueEnum.Parity, responseValue, "", "", "", "", "", "", "", ""));
                }
                else if (command.StartsWith("BR08"))
                {
                    responseList.Add(new CommandItem(SettingValueEnum.DataLength, responseValue, "", "", "", "", "", "", "", ""));
                }
                else if (command.StartsWith("BR09"))
                {
                    responseList.Add(new CommandItem(SettingValueEnum.StopBit, responseValue, "", "", "", "", "", "", "", ""));
                }
                else if (command.StartsWith("BR10"))
                {
                    responseList.Add(new CommandItem(SettingValueEnum.Retry, responseValue, "", "", "", "", "", "", "", ""));
                }
                else if (command.StartsWith("BR11"))
                {
                    responseList.Add(new CommandItem(SettingValueEnum.BCC, responseValue, "", "", "", "", "", "", "", ""));
                }
                else
                {
                    // Unmatched replies, including the error replies BRNG, BRER and BR99NG, are
                    // only logged and skipped here. CheckErrorResponseCommand is the method that
                    // throws on those.
                    Console.WriteLine("Unknown command : " + command);
                }
            }

            return responseList.ToArray();
        }
        #endregion

        public override string[] GetSettingCommandList(CommandItem[] commandRequestItem)
        {
            List<string> commandList = new List<string>();

            // These flags record which of the four AR01 parts have been seen. If one enum appears
            // twice, its later value replaces the earlier one.
            bool general = false;
            bool judge = false;
            bool chara = false;
            bool alnum = false;
            string group = "";
            string judgeCode = "";
            string charactor = "";
            string alphanumeric = "";
            foreach (CommandItem commandItem in commandRequestItem)
            {
                SettingValueEnum cmndEnum = commandItem.CommandEnum;
                switch (cmndEnum)
                {
                    case SettingValueEnum.Alphanumeric:
                        // "{0, 7}" right-aligns to seven characters with leading spaces, so "XY"
                        // becomes "     XY". Longer text is not cut, which would lengthen AR01.
                        alphanumeric = string.Format("{0, 7}", commandItem.StrValue1);
                        alnum = true;
                        break;
                    case SettingValueEnum.Group:
                        group = commandItem.StrValue1;
                        general = true;
                        break;

                    case SettingValueEnum.JudgeCode:
                        judgeCode = commandItem.StrValue1;
                        judge = true;
                        break;
                    case SettingValueEnum.ID:
                        charactor = commandItem.StrValue1;
                        chara = true;
                        break;
                    case SettingValueEnum.TIHighLimit:
                        // Limit, timer and communication values are appended unchanged after their
                        // code, in input order.
                        commandList.Add("AR12" + commandItem.StrValue1);
                        break;
                    case SettingValueEnum.TIlowLimit:
                        commandList.Add("AR13" + commandItem.StrValue1);
                        break;
                    case SettingValueEnum.AutoResetTimer:
                        commandList.Add("AR14" + commandItem.StrValue1);
                        break;

                    // 通信設定
                    case SettingValueEnum.DataOutputFormat:
                        commandList.Add("AR05" + commandItem.StrValue1);
                        break;
                    case SettingValueEnum.Baudrate:
                        commandList.Add("AR06" + commandItem.StrValue1);
                        break;
                    case SettingValueEnum.Parity:
                        commandList.Add("AR07" + commandItem.StrValue1);
                        break;
                    case SettingValueEnum.DataLength:
                        commandList.Add("AR08" + commandItem.StrValue1);
                        break;
                    case SettingValueEnum.StopBit:
                        commandList.Add("AR09" + commandItem.StrValue1);
                        break;
                    case SettingValueEnum.Retry:
                        commandList.Add("AR10" + commandItem.StrValue1);
                        break;
                    case SettingValueEnum.BCC:
                        commandList.Add("AR11" + commandItem.StrValue1);
                        break;
                    // Any enum without a write command, such as Serial or Unit, stops the whole
                    // build with an exception. Callers must therefore pass only settings this
                    // model can write.
                    default:
                        var name = Enum.GetName(typeof(SettingValueEnum), commandItem.CommandEnum);
                        throw new ArgumentException(name + " : Unknown CommandEnum.");
                    }
            }

            // AR01 is produced only when all four parts are present. If any part is missing, the
            // others collected are dropped without error. Example: Group "1", JudgeCode "2", ID
            // "A" and Alphanumeric "XY" give "AR0112A     XY".
            if (general && judge && chara && alnum)
            {
                // Inserting at index 0 puts AR01 ahead of the individual commands already
                // collected.
                commandList.Insert(0, "AR01" + group + judgeCode + charactor + alphanumeric);
            }

            return commandList.ToArray();
        }

        #region 応答にエラーが無いか確認
        /// <summary>
        /// An empty reply array counts as an error and throws with the Error_006 resource text.
        /// Otherwise each reply is compared as a whole, case-sensitive string against three error
        /// replies, and the first match throws with its 1-based position. Example: ["BR0112",
        /// "BRNG"] throws "Count=2 / ErrorCommand[ BRNG ]". Replies are not trimmed, so "BRNG "
        /// with a trailing space passes.
        /// </summary>
        public override void CheckErrorResponseCommand(string[] responseCommandList)
        {
            if (responseCommandList.Count() == 0)
            {
                throw new ErrorCheckException(Resources.Error_006);
            }

            int cnt = 1;
            foreach (string responseCommand in responseCommandList)
            {
                if (responseCommand.Equals("BR99NG") || responseCommand.Equals("BRNG") || responseCommand.Equals("BRER"))
                {
                    throw new ErrorCheckException("Count=" + cnt + " / ErrorCommand[ " + responseCommand + " ]");
                }
                cnt++;
            }
        }
        #endregion
        /// <summary>
        /// Lists the seven settings whose read and write codes run from 05 to 11. This matches the
        /// communication cases in GetRequestCommandList and GetSettingCommandList.
        /// </summary>
        public SettingValueEnum[] GetCommunicationSettingValueEnum()
        {
            return new List<SettingValueEnum>()
            {
                SettingValueEnum.DataOutputFormat,
                SettingValueEnum.Baudrate,
                SettingValueEnum.Parity,
                SettingValueEnum.DataLength,
                SettingValueEnum.StopBit,
                SettingValueEnum.Retry,
                SettingValueEnum.BCC
            }.ToArray();
        }
    }
}
