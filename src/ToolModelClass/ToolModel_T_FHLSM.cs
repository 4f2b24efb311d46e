/*
 * Shared logic for the newer T-type models. BaseToolModel_T passes request, reply and setting
 * commands to the RequestCommandUtils, ResponseCommandUtils and SettingCommandUtils helpers, with
 * one T_FHW-specific exception for the TI spin count. GetResponseValueList keeps its parsed reply
 * list in a public property. When only the maintenance-tightening reply fails,
 * CheckErrorResponseCommand raises the isReceiveError flag instead of throwing, and that flag
 * stays set until ResetReceiveError is called. ToolModel_T_FHLSM is the concrete T-FHLSM model,
 * built with its own model enum.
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
    /// T型の機種 (ATコマンド: T-FHLSM, T-TDFHM, T-FH/T-FHW) の共通部分
    /// </summary>
    public abstract class BaseToolModel_T : BaseToolModel, DoubleTISettingInterface, MakerSettingInterface
    {
        /// <summary>
        /// T型の問い合わせコマンドリスト
        /// </summary>
        public List<CommandItem> responseCommnads { get; private set; }

        /// <summary>
        /// Tの受信エラーが発生したかどうか
        /// </summary>
        public bool isReceiveError { get; private set; }

        /// <summary>
        /// コンストラクタ
        /// </summary>        
        protected BaseToolModel_T(ToolModelItem toolModelItem)
            : base(toolModelItem)
        {
            // 特になし
        }

        /// <summary>
        /// 受信エラーをリセットする
        /// </summary>
        public void ResetReceiveError()
        {
            // Callers clear the flag here before a new check, because CheckErrorResponseCommand
            // only ever sets it to true.
            isReceiveError = false;
        }

        /// <summary>
        /// T型が持っているタブページのEnumリストを返す
        /// </summary>
        /// <returns></returns>
        public override TabPanelEnum[] GetTabLabelEnumList()
        {
            // Only the general tab is listed, plus the maker tab when IsMakerSetting is true. No
            // double-tightening or torque-adjustment tab is listed, even though double-tightening
            // items exist.
            List<TabPanelEnum> workTabEnumList = new List<TabPanelEnum>();
            workTabEnumList.Add(TabPanelEnum.GeneralSettings_T);
            if (IsMakerSetting)
            {
                workTabEnumList.Add(TabPanelEnum.Maker);
            }
            return workTabEnumList.ToArray();
        }

        /// <summary>
        /// T型の全般設定の値列挙型の配列を返す
        /// </summary>
        /// <returns>列挙型の配列</returns>
        public override SettingValueEnum[] GetGeneralSettingItemEnumList()
        {
            // The order here matters: CheckErrorResponseCommand pairs reply i with item i of this
            // array. MaintenanceTightening is therefore expected as the third reply.
            return new List<SettingValueEnum>() { SettingValueEnum.ALL_GJIA
                                                , SettingValueEnum.CommunicationFormat
                                                , SettingValueEnum.MaintenanceTightening
                                                , SettingValueEnum.MaintenanceNotification                                                
                                                , SettingValueEnum.BatteryVoltage }.ToArray();
        }

        /// <summary>
        /// コマンドリストを返す
        /// </summary>
        /// <param name="requestCommandEnumList">内容に対応した列挙型の配列</param>
        /// <returns>ATコマンド配列</returns>                
        public override string[] GetRequestCommandList(SettingValueEnum[] requestCommandEnumList)
        {
            // One request is added per value, in input order. Every value adds an entry, so none
            // is skipped.
            List<string> requestCommandList = new List<string>();
            foreach (SettingValueEnum requestCommandEnum in requestCommandEnumList)
            {
                // A T-FHW (ToolModel_T_FHFHW_NEW) reads its TI spin count with CT21.
                if (ToolModel.TmEnum == ToolModelEnum.T_FHW && requestCommandEnum == SettingValueEnum.TISpinCount)
                {
                    requestCommandList.Add("CT21");
                }
                else
                {
                    string requestCommand = RequestCommandUtils.GetRequestCommand(requestCommandEnum);
                    requestCommandList.Add(requestCommand);
                }
            }
            return requestCommandList.ToArray();
        }

        /// <summary>
        /// 返信コマンドリストを値リストを作成
        /// </summary>
        /// <param name="responseCommandList">問い合わせた結果を格納したコマンドリスト</param>
        /// <returns>項目ごとの情報が入った値リスト</returns>
        public override CommandItem[] GetResponseValueList(string[] responseCommandList)
        {
            // A new list replaces the previous one on every call, so responseCommnads holds the
            // items from the most recent call.
            responseCommnads = new List<CommandItem>();

            foreach (string responseCommand in responseCommandList)
            {
                // This mirrors the request side: for T_FHW, a BT21 reply is read directly as the
                // TI spin count, using the text after its four-character prefix.
                if (ToolModel.TmEnum == ToolModelEnum.T_FHW && responseCommand.StartsWith("BT21"))
                {
                    responseCommnads.Add(new CommandItem(SettingValueEnum.TISpinCount, responseCommand.Substring(4)));
                }
                else
                {
                    responseCommnads.Add(ResponseCommandUtils.InsertValueToList(responseCommand));
                }
            }

            return responseCommnads.ToArray();
        }

        /// <summary>
        /// データ確認した後、設定するコマンドリストを返す
        /// </summary>
        /// <param name="commandRequestItem">設定する値の内容</param>
        /// <returns>設定するATコンマンド一覧</returns>                
        public override string[] GetSettingCommandList(CommandItem[] commandRequestItem)
        {
            List<string> settingCommandList = new List<string>();
            foreach (CommandItem requestItem in commandRequestItem)
            {

                // Each item yields one command, in the same order. No combined command is built
                // here.
                string settingCommand = SettingCommandUtils.GetSettingCommand(requestItem);
                settingCommandList.Add(settingCommand);
             }
            return settingCommandList.ToArray();
        }
        
        /// <summary>
        /// データ確認する前にエラーチェックする
        /// </summary>
        /// <param name="responseCommandList">返信されたコマンドリスト</param>
        public override void CheckErrorResponseCommand(string[] responseCommandList)
        {
            if (responseCommandList.Count() == 0)
            {
                // An empty reply list fails immediately with the Error_006 resource message.
                throw new Classes.GeneralClasses.ErrorCheckException(Resources.Error_006);
            }
            SettingValueEnum[] settingValueEnums = GetGeneralSettingItemEnumList();
            string erroCommand = "";
            // Replies are matched to general setting items by position. With replies in the order
            // of GetGeneralSettingItemEnumList, "RE004,ERROR" at index 2 (MaintenanceTightening)
            // only raises isReceiveError, while the same reply at index 0 throws. Other replies
            // raise no error.
            for (var i = 0; i < responseCommandList.Length; i++)
            {
                erroCommand = responseCommandList[i];
                // レスポンスが「RE004,ERROR」だったとき
                if (erroCommand.StartsWith("RE004,ERROR"))
                {
                    // 最終メンテナンス設定の「施締実績」のエラーチェック
                    if (settingValueEnums[i] == SettingValueEnum.MaintenanceTightening)
                    {
                        isReceiveError = true;
                        // Scanning stops here, so replies after the maintenance-tightening reply
                        // are not checked in this call.
                        break;
                    }
                    else
                    {
                        throw new Classes.GeneralClasses.ErrorCheckException("ErrorCommand[ " + erroCommand + " ]");
                    }
                }
            }
        }

        /// <summary>
        /// T型が持っている二重施締の列挙型の配列を返す
        /// </summary>
        /// <returns>列挙型の配列</returns>
        public SettingValueEnum[] GetDoubleTISettingValueEnum()
        {
            // This list does not depend on the model enum.
            return new List<SettingValueEnum>() { SettingValueEnum.DoubleDetectionLimit
                                                , SettingValueEnum.DoubleNGSend
                                                , SettingValueEnum.DoubleID }.ToArray();
        }

        /// <summary>
        /// 設置者用の表示をする設定の場所判別リストの取得
        /// </summary>
        /// <returns></returns>
        public virtual SettingValueEnum[] GetMakerSettingItemsEnum()
        {
            // This method is virtual so that a derived model can expose a different maker list.
            // The base list has four items.
            return new List<SettingValueEnum>() { SettingValueEnum.CommunicationSpeed
                                                , SettingValueEnum.PowerSaveMode
                                                , SettingValueEnum.TISpinCount
                                                , SettingValueEnum.Serial }.ToArray();
        }
    }

    /// <summary>
    /// T-FHLSM
    /// </summary>
    public class ToolModel_T_FHLSM : BaseToolModel_T
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ToolModel_T_FHLSM()
            : this(new ToolModelItem() { TmEnum = ToolModelEnum.T_FHLSM })
        {
        }

        /// <summary>
        /// This constructor is protected so that derived models can reuse this class with their own
        /// model item. The public constructor passes T_FHLSM.
        /// </summary>
        protected ToolModel_T_FHLSM(ToolModelItem toolModelItem)
            : base(toolModelItem)
        {
        }
    }
}
