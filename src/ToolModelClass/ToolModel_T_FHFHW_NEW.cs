/*
 * Describes the T-FH and T-FHW tools on top of the shared T-type base. It sets which tab pages
 * they show, which settings make up their general tab and which settings the maker view places.
 * The maintenance flag is taken from the receive-error state kept in BaseToolModel_T.
 */
using IXDETEC.Classes;
using IXDETEC.Enums;
using System.Collections.Generic;

namespace IXDETEC.ToolModelClass
{
    /// <summary>
    /// T-FH / T-FHW (70FH v1.20以降)
    /// </summary>
    public class ToolModel_T_FHFHW_NEW : BaseToolModel_T
    {
        /// <summary>
        /// メンテナンス設定(施締実績・メンテナンス予告)が使えるかどうか。
        /// 施締実績の問い合わせに「RE004,ERROR」が返ると使えない
        /// </summary>
        public bool isMaintenanceEnable
        {
            // True while BaseToolModel_T records no receive error; once an error is recorded, the
            // maintenance settings in the general list are not usable.
            get { return !isReceiveError; }
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="toolModelItem">機種情報 (T_FH または T_FHW)</param>
        public ToolModel_T_FHFHW_NEW(ToolModelItem toolModelItem)
            : base(toolModelItem)
        {
        }

        /// <summary>
        /// T-FH/T-FHWが持っているタブページのEnumリストを返す
        /// </summary>
        public override TabPanelEnum[] GetTabLabelEnumList()
        {
            List<TabPanelEnum> workTabEnumList = new List<TabPanelEnum>();
            workTabEnumList.Add(TabPanelEnum.GeneralSettings_T);
            workTabEnumList.Add(TabPanelEnum.DoubleTISetting);
            // The maker tab is appended last, and only when IsMakerSetting is already true at the
            // time of the call. The result is therefore two or three entries, in this order.
            if (IsMakerSetting)
            {
                workTabEnumList.Add(TabPanelEnum.Maker);
            }
            return workTabEnumList.ToArray();
        }

        /// <summary>
        /// T-FH/T-FHWの全般設定の値列挙型の配列を返す (FHM/FHW混用の設定はない)
        /// </summary>
        public override SettingValueEnum[] GetGeneralSettingItemEnumList()
        {
            // CommunicationFormat appears both in this general list and in the maker list below.
            return new List<SettingValueEnum>() { SettingValueEnum.ALL_GJIA
                                                , SettingValueEnum.CommunicationFormat
                                                , SettingValueEnum.MaintenanceTightening
                                                , SettingValueEnum.MaintenanceNotification }.ToArray();
        }

        /// <summary>
        /// 設置者用の表示をする設定の場所判別リストの取得
        /// </summary>
        public override SettingValueEnum[] GetMakerSettingItemsEnum()
        {
            return new List<SettingValueEnum>() { SettingValueEnum.CommunicationFormat
                                                , SettingValueEnum.CommunicationSpeed
                                                , SettingValueEnum.TISpinCount
                                                , SettingValueEnum.Serial }.ToArray();
        }
    }
}
