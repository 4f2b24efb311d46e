/*
 * Defines the per-model handler for a connected tool and picks which one to build.
 * ToolModelClassFactory maps the tool item's enum to a concrete subclass. Callers then use that
 * object to get the tab pages to show, build request and setting command strings, turn reply
 * strings into CommandItem values and reject error replies. ToolModel is fixed at construction.
 * IsMakerSetting is a plain flag that subclasses read when they build their tab list, so it has to
 * be set before that list is asked for.
 */
using System;
using System.Linq;
using IXDETEC.Classes;
using IXDETEC.Classes.GeneralClasses;
using IXDETEC.Enums;
using IXDETEC.Properties;
using IXDETEC.ToolModelClass.SFSV;

namespace IXDETEC.ToolModelClass
{
    /// <summary>
    /// 機種ごとのコマンドとタブを扱うクラスの基底クラス
    /// </summary>
    public abstract class BaseToolModel
    {
        /// <summary>接続されている機種</summary>
        public ToolModelItem ToolModel { get; private set; }

        /// <summary>メーカー設定タブを表示するかどうか</summary>
        public bool IsMakerSetting { get; set; }

        protected BaseToolModel(ToolModelItem toolModelItem)
        {
            ToolModel = toolModelItem;
        }

        /// <summary>
        /// 機種に対応したクラスを生成する
        /// </summary>
        public static BaseToolModel ToolModelClassFactory(ToolModelItem toolModelItem)
        {
            // Several enums share one class; T_FD_OLD, T_FDD_OLD and T_FHD_FHDS, for example, all
            // give ToolModel_T_FDFDDFHD_OLD. The classes built without the argument pass their own
            // item to the base constructor, so for them the caller's item is not kept.
            // ToolModel_T_TDFHM, for one, builds a new item with TmEnum set to T_TDFHM.
            switch (toolModelItem.TmEnum)
            {
                case ToolModelEnum.R_FH:
                    return new ToolModel_R_FH(toolModelItem);
                case ToolModelEnum.R_FD:
                    return new ToolModel_R_FD(toolModelItem);
                case ToolModelEnum.R_FHD256:
                    return new ToolModel_R_FHD256();
                case ToolModelEnum.T_FD_OLD:
                case ToolModelEnum.T_FDD_OLD:
                case ToolModelEnum.T_FHD_FHDS:
                    return new ToolModel_T_FDFDDFHD_OLD(toolModelItem);
                case ToolModelEnum.T_FD_NEW:
                case ToolModelEnum.T_FDD_NEW:
                    return new ToolModel_T_FDFDD_NEW(toolModelItem);
                case ToolModelEnum.T_FH:
                case ToolModelEnum.T_FHW:
                    return new ToolModel_T_FHFHW_NEW(toolModelItem);
                case ToolModelEnum.T_FHLSM:
                    return new ToolModel_T_FHLSM();
                case ToolModelEnum.T_TDFHM:
                    return new ToolModel_T_TDFHM();
                case ToolModelEnum.TPC:
                    return new ToolModel_TPC();
                case ToolModelEnum.TPC2:
                    return new ToolModel_TPC2();
                default:
                    // Any enum without a case here throws, so each new model needs its own case
                    // before it can connect.
                    throw new ArgumentException("toolModelEnum=" + toolModelItem.TmEnum + " : Not allowed.");
            }
        }

        /// <summary>機種が持っているタブページのEnumリストを返す</summary>
        public abstract TabPanelEnum[] GetTabLabelEnumList();

        /// <summary>問い合わせコマンドリストを返す</summary>
        public abstract string[] GetRequestCommandList(params SettingValueEnum[] requestCommandEnumList);

        /// <summary>返信コマンドリストから値リストを作成する</summary>
        public abstract CommandItem[] GetResponseValueList(string[] responseCommandList);

        /// <summary>設定コマンドリストを返す</summary>
        public abstract string[] GetSettingCommandList(CommandItem[] commandSettingItemList);

        /// <summary>
        /// 全般設定の値列挙型の配列を返す。全般タブを持たない機種は空
        /// </summary>
        public virtual SettingValueEnum[] GetGeneralSettingItemEnumList()
        {
            // Models without a general tab keep this empty array; the T-FH/T-FHW class overrides
            // it.
            return new SettingValueEnum[0];
        }

        /// <summary>
        /// 返信コマンドのエラーをチェックする。応答なし、または "RE004,ERROR" はエラー
        /// </summary>
        public virtual void CheckErrorResponseCommand(string[] responseCommandList)
        {
            // An empty reply list counts as no answer and throws with the Error_006 resource text.
            // A null list would throw from Count instead.
            if (responseCommandList.Count() == 0)
            {
                throw new ErrorCheckException(Resources.Error_006);
            }

            foreach (string responseCommand in responseCommandList)
            {
                // Only the first reply that starts with the error prefix is reported, with its
                // full text in the message; replies after it are not looked at.
                if (responseCommand.StartsWith("RE004,ERROR"))
                {
                    throw new ErrorCheckException("ErrorCommand[ " + responseCommand + " ]");
                }
            }
        }
    }
}
