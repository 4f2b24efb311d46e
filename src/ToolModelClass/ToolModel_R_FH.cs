/*
 * Describes one tool model for the settings screens and its command exchange with the device:
 * which tab pages appear, which items each page holds, and how requests, replies and edited values
 * are turned into command strings or CommandItem values. Building and parsing single commands is
 * left to RequestCommandUtils, ResponseCommandUtils and SettingCommandUtils; this class picks the
 * items and loops over them. Only IsMakerSetting and ToolModel.IsEthernet change which items are
 * returned. Replies can be screened with CheckErrorResponseCommand, which throws, before
 * GetResponseValueList maps them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using IXDETEC.Classes;
using IXDETEC.Enums;
using IXDETEC.Interfaces;
using IXDETEC.Classes.GeneralClasses;
using IXDETEC.Properties;
using static IXDETEC.Classes.ATCommandUtils;

namespace IXDETEC.ToolModelClass
{
    /// <summary>
    /// R_FH
    /// </summary>
    public class ToolModel_R_FH : BaseToolModel, CommunicationSettingInterface, ChannelSettingInterface, MakerSettingInterface
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="toolModel"></param>
        public ToolModel_R_FH(ToolModelItem toolModel)
            : base(toolModel)
        {
        }

        /// <summary>
        /// タブページ(ラベル)の一覧取得
        /// </summary>
        /// <returns>タブページ一覧</returns>
        public override TabPanelEnum[] GetTabLabelEnumList()
        {
            // Tabs come out in insertion order: Channel, Communication, GeneralSettings_R, then
            // Maker when enabled, so the result has three or four entries.
            List<TabPanelEnum> tabPanelList = new List<TabPanelEnum>();

            // ﾁｬﾝﾈﾙ設定 (0816修正有)
            tabPanelList.Add(TabPanelEnum.Channel);

            // 通信設定
            tabPanelList.Add(TabPanelEnum.Communication);

            // 基本設定
            tabPanelList.Add(TabPanelEnum.GeneralSettings_R);

            // メーカー設定
            if (IsMakerSetting)
            {
                // IsMakerSetting comes from the base class; when it is false the Maker tab is left
                // out.
                tabPanelList.Add(TabPanelEnum.Maker);
            }

            return tabPanelList.ToArray();
        }

        /// <summary>
        /// 基本設定項目ID一覧取得
        /// </summary>
        /// <returns>機種毎の基本表示項目ID一覧</returns>
        public override SettingValueEnum[] GetGeneralSettingItemEnumList()
        {
            // IDs are returned in this listed order; ModelChange and DateTime also appear in the
            // maker item list further down.
            List<SettingValueEnum> retList = new List<SettingValueEnum>(){   
                SettingValueEnum.ModelChange,
                SettingValueEnum.Buzzer,
                SettingValueEnum.DoubleCountTimer,
                SettingValueEnum.BatteryLimit,
                SettingValueEnum.DateTime,
                SettingValueEnum.TISpinCount,
                SettingValueEnum.CountOver, //  [PKYM0326x006 2024/11/25]回数オーバー機能追加
                SettingValueEnum.AutoResetTimer,
                SettingValueEnum.JudgeMode,   //  [PKYM0053 2024/12/04] 判定モード設定のRのみ有効化したバージョン
                SettingValueEnum.AutoJudgeTimer
            };

            return retList.ToArray();
        }

        /// <summary>
        /// Get SettingCommand
        /// </summary>
        /// <param name="requestCommandEnumList">Specified setting items</param>
        /// <returns>SettingCommandList</returns>
        public override string[] GetRequestCommandList(SettingValueEnum[] requestCommandEnumList)
        {
            // Commands keep the input order, but skipped items leave no gap, so the result can be
            // shorter than the input and its indexes need not match the input's.
            List<string> requestCommandList = new List<string>();
            foreach (var requestCommandEnum in requestCommandEnumList)
            {
                string command = RequestCommandUtils.GetRequestCommand(requestCommandEnum);
                // An item that maps to an empty string has no request command and is dropped.
                if (!command.Equals(""))
                {
                    requestCommandList.Add(command);
                }
            }
            return requestCommandList.ToArray();
        }

        /// <summary>
        /// Response command.
        /// </summary>
        /// <param name="responseCommandList">Response command list.</param>
        /// <returns>Command item.</returns>
        public override CommandItem[] GetResponseValueList(string[] responseCommandList)
        {
            List<CommandItem> commandItemList = new List<CommandItem>();
            foreach (var cmd in responseCommandList)
            {
                // Every reply string gives one CommandItem, with no filtering, so the output
                // length equals the input length and error lines are mapped like any other.
                commandItemList.Add(ResponseCommandUtils.InsertValueToList(cmd));
            }
            return commandItemList.ToArray();
        }

        /// <summary>
        ///  Get setting command
        /// </summary>
        /// <param name="commandSettingItemList">Setting items</param>
        /// <returns>Setting command</returns>
        public override string[] GetSettingCommandList(CommandItem[] commandSettingItemList)
        {
            List<string> retStr = new List<string>();
            foreach (var commandItem in commandSettingItemList)
            {
                // Unlike the request path, empty commands are not filtered here.
                string command = SettingCommandUtils.GetSettingCommand(commandItem);
                // Each item adds one entry, so the output matches the input item for item.
                retStr.Add(command);
            }
            return retStr.ToArray();
        }

        /// <summary>
        ///  Verification of request/response command error
        /// </summary>
        /// <param name="responseCommandList">Response command list</param>
        public override void CheckErrorResponseCommand(string[] responseCommandList)
        {
            // 文字列なしの場合はエラー出力
            if (responseCommandList.Count() == 0)
            {
                // A reply list with no strings counts as a failure and throws with the
                // Resources.Error_006 message.
                throw new ErrorCheckException(Resources.Error_006);
            }

            // Lines are checked in order and the first matching line throws; lines without the
            // prefix pass.
            foreach (var str in responseCommandList)
            {
                // エラー確認
                if (str.StartsWith("RE004,ERROR"))
                {
                    // For example, a line "RE004,ERROR,3" throws with the message "ErrorCommand[
                    // RE004,ERROR,3 ]".
                    throw new ErrorCheckException("ErrorCommand[ " + str + " ]");
                }
            }
        }

        // [PKY1114xxx 20231030] Func名Rename
        /// <summary>
        ///  取得通信设置项目 
        /// </summary>
        /// <returns>SettingValueEnum 通信设置 Enum系列</returns>
        public SettingValueEnum[] GetCommunicationSettingValueEnum()
        {
            // The six serial items are always returned; an Ethernet model gets seven more after
            // them, 13 in all.
            List<SettingValueEnum> retList = new List<SettingValueEnum>();

            // FH
            retList.Add(SettingValueEnum.DataOutputFormat);
            retList.Add(SettingValueEnum.Baudrate);
            retList.Add(SettingValueEnum.Parity);
            retList.Add(SettingValueEnum.DataLength);
            retList.Add(SettingValueEnum.StopBit);
            retList.Add(SettingValueEnum.FlowControl);

            // Feature 任務リスト-PKG[147] 2024/07/04
            if (ToolModel.IsEthernet)
            {
                // These network items are added only when ToolModel.IsEthernet is true, always
                // after the serial items.
                retList.Add(SettingValueEnum.CommunicationMode);
                retList.Add(SettingValueEnum.IPAddress);
                retList.Add(SettingValueEnum.Subnetmask);
                retList.Add(SettingValueEnum.DefaultGateway);
                retList.Add(SettingValueEnum.Port);
                retList.Add(SettingValueEnum.RemoteIP2);
                retList.Add(SettingValueEnum.RemotePort2);
            }
            return retList.ToArray();
        }

        /// <summary>
        /// チャンネル設定の項目一覧取得
        /// </summary>
        /// <returns>チャンネル設定項目一覧</returns>
        public SettingValueEnum[] GetChannelValueEnum()
        {
            // The channel page for this model has the single item ALL_GJIA.
            List<SettingValueEnum> retList = new List<SettingValueEnum>()
            {
                SettingValueEnum.ALL_GJIA
            };

            return retList.ToArray();
        }

        /// <summary>
        /// 導通、無接触O/X、アナログ出力取得設定
        /// </summary>
        /// <returns>結果： 導通、無接触O/X、アナログ出力 取得設定</returns>
        public bool IsContactPoint()
        {
            // Returns true unconditionally for this model.
            return true;
        }

        /// <summary>
        /// 工程設定の項目一覧取得
        /// </summary>
        /// <returns>工程設定項目一覧</returns>
        public SettingValueEnum[] GetMakerSettingItemsEnum()
        {
            // The maker page offers four items in this order; ModelChange and DateTime are shared
            // with the general settings list.
            List<SettingValueEnum> retList = new List<SettingValueEnum>()
            {
                SettingValueEnum.ModelChange,
                SettingValueEnum.FactoryReset,
                SettingValueEnum.Serial,
                SettingValueEnum.DateTime
            };

            return retList.ToArray();
        }
    }
}
