using IXDETEC.Classes;
using IXDETEC.Enums;

namespace IXDETEC.ToolModelClass.SFSV
{
    /// <summary>
    /// T-TDFHM (トルクドライバ)。設定はT-FHLSMと同じ
    /// </summary>
    public class ToolModel_T_TDFHM : ToolModel_T_FHLSM
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ToolModel_T_TDFHM()
            : base(new ToolModelItem() { TmEnum = ToolModelEnum.T_TDFHM })
        {
        }
    }
}
