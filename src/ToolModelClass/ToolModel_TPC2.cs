/*
 * Describes the TPC2 tool model: which tabs to show, how setting enums become request strings, how
 * received strings become CommandItem values, and how CommandItem values become setting strings.
 * The actual command text comes from RequestCommandUtils, ResponseCommandUtils and
 * SettingCommandUtils. CheckErrorResponseCommand rejects an empty response list or any
 * error-prefixed response by throwing ErrorCheckException.
 */
using System.Linq;
using IXDETEC.Classes;
using static IXDETEC.Classes.ATCommandUtils;
using IXDETEC.Classes.GeneralClasses;
using IXDETEC.Enums;
using IXDETEC.Interfaces;
using IXDETEC.Properties;

namespace IXDETEC.ToolModelClass
{
    /// <summary>
    /// Besides the base overrides, it supplies the item lists for the communication and maker
    /// setting panels through the two interfaces.
    /// </summary>
    class ToolModel_TPC2 : BaseToolModel, CommunicationSettingInterface, MakerSettingInterface
    {
        /// <summary>
        /// The base class receives a ToolModelItem whose TmEnum is TPC2.
        /// </summary>
        public ToolModel_TPC2()
            : base(new ToolModelItem() { TmEnum = ToolModelEnum.TPC2 })
        {
        }

        /// <summary>
        /// 表示するタブのリストを返します
        /// </summary>
        /// <returns></returns>
        public override TabPanelEnum[] GetTabLabelEnumList()
        {
            System.Collections.Generic.List<TabPanelEnum> tpEnumList = new System.Collections.Generic.List<TabPanelEnum>();

            tpEnumList.Add(TabPanelEnum.TPCCommunication);
            tpEnumList.Add(TabPanelEnum.Network);
            // Tab order is TPCCommunication, Network, optionally Maker, then PsetID, so the result
            // has three or four tabs depending on IsMakerSetting.
            if (IsMakerSetting)
            {
                tpEnumList.Add(TabPanelEnum.Maker);
            }
            tpEnumList.Add(TabPanelEnum.PsetID);

            return tpEnumList.ToArray();
        }

        /// <summary>
        /// 取得要求コマンドのリストを作成する
        /// </summary>
        /// <param name="requestCommandEnumList">コマンドの Request リスト</param>
        /// <returns>機器に送信するコマンド</returns>
        public override string[] GetRequestCommandList(SettingValueEnum[] requestCommandEnumList)
        {
            System.Collections.Generic.List<string> commandList = new System.Collections.Generic.List<string>();

            foreach (SettingValueEnum svEnum in requestCommandEnumList)
            {
                string cmd = RequestCommandUtils.GetRequestCommand(svEnum);

                // Enums that yield an empty request command are dropped, so the result can be
                // shorter than the input; three enums with one empty command give two strings.
                if (cmd != "")
                {
                    commandList.Add(cmd);
                }
            }

            return commandList.ToArray();
        }

        /// <summary>
        /// 機器から取得した値を、受信コマンド別の値リストに格納する。
        /// </summary>
        /// <param name="responseCommandList">機器から受信したコマンドリスト</param>
        /// <returns>受信した値を格納した、コマンドIDと値のリスト</returns>
        public override CommandItem[] GetResponseValueList(string[] responseCommandList)
        {
            System.Collections.Generic.List<CommandItem> resItemList = new System.Collections.Generic.List<CommandItem>();

            foreach (string res in responseCommandList)
            {
                // Each response produces exactly one CommandItem in the same order, with no
                // filtering.
                resItemList.Add(ResponseCommandUtils.InsertValueToList(res));
            }

            return resItemList.ToArray();
        }

        /// <summary>
        /// 入力または取得した値から、設定するコマンドのリストを取得
        /// </summary>
        /// <param name="commandRequestItemList">機器から受信し、値を格納したデータリスト</param>
        /// <returns>送信する設定コマンドリスト</returns>
        public override string[] GetSettingCommandList(CommandItem[] commandRequestItemList)
        {
            System.Collections.Generic.List<string> cmdList = new System.Collections.Generic.List<string>();

            foreach (CommandItem item in commandRequestItemList)
            {
                string cmd = SettingCommandUtils.GetSettingCommand(item);
                // Unlike the request list, empty setting commands are kept, so the output length
                // always equals the input length.
                cmdList.Add(cmd);
            }

            return cmdList.ToArray();
        }

        /// <summary>
        /// 全てのコマンドの、エラー応答コマンドを検出する
        /// </summary>
        /// <param name="responseCommandList">機器から受信したコマンドリスト</param>
        public override void CheckErrorResponseCommand(string[] responseCommandList)
        {
            // An empty response list is treated as an error rather than as "no errors found".
            if (responseCommandList.Count() == 0)
            {
                throw new ErrorCheckException(Resources.Error_006);
            }

            foreach (string res in responseCommandList)
            {
                // Checking stops at the first response starting with this prefix, and the
                // exception message carries that whole response.
                if (res.StartsWith("RE004,ERROR"))
                {
                    throw new ErrorCheckException("ErrorCommand[ " + res + " ]");
                }
            }
        }

        /// <summary>
        /// 通信設定パネルの設定項目を返します
        /// </summary>
        /// <returns></returns>
        public SettingValueEnum[] GetCommunicationSettingValueEnum()
        {
            // The communication panel shows IP and then RemoteIP.
            return new SettingValueEnum[]
                       {
                           SettingValueEnum.IP, SettingValueEnum.RemoteIP
                       };
        }

        /// <summary>
        /// メーカー設定パネルの設定項目を返します
        /// </summary>
        /// <returns></returns>
        public SettingValueEnum[] GetMakerSettingItemsEnum()
        {
            // Alphanumeric is the only maker-panel item.
            var list = new System.Collections.Generic.List<SettingValueEnum>()
            {
                SettingValueEnum.Alphanumeric,
            };
            return list.ToArray();
        }
    }
}
