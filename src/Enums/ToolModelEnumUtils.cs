/*
 * Maps a tool model item to the text shown for it. The choice depends only on TmEnum: several enum
 * values share one label, and any value not listed gives an empty string.
 */
using System;

namespace IXDETEC.Enums
{
    public static class ToolModelEnumUtils
    {
        /// <summary>
        /// Display name of a tool model, as the main window and the version dialog show it.
        /// </summary>
        public static String ShowName(ToolModelItem toolModel)
        {
            // Only TmEnum decides the label; nothing else on the item is read.
            switch (toolModel.TmEnum)
            {
                // The OLD and NEW values of T-FD fall through to one label, so both generations
                // show the same name, and T-FDD does the same.
                case ToolModelEnum.T_FD_OLD:
                case ToolModelEnum.T_FD_NEW:
                    return "T-FD";
                case ToolModelEnum.T_FDD_OLD:
                case ToolModelEnum.T_FDD_NEW:
                    return "T-FDD";
                case ToolModelEnum.T_FHD_FHDS:
                    return "T-FHD/FHDS";
                case ToolModelEnum.T_FH:
                    return "T-FH";
                case ToolModelEnum.T_FHW:
                    return "T-FHW";
                // T_UNKNOWN_OLD lists all three model names, because this value does not tell
                // which of them it is.
                case ToolModelEnum.T_UNKNOWN_OLD:
                    return "T-FD/FDD/FHD";
                case ToolModelEnum.R_FHD256:
                    return "R-FHD256";
                // R_FH and R_FD share the R-CM prefix and differ only by the name in parentheses.
                case ToolModelEnum.R_FH:
                    return "R-CM(M-FH)";
                case ToolModelEnum.R_FD:
                    return "R-CM(M-FD)";
                case ToolModelEnum.TPC:
                    return "TPC";
                case ToolModelEnum.TPC2:
                    return "TPC2";
                case ToolModelEnum.T_FHLSM:
                    return "T-FHLSM";
                case ToolModelEnum.T_TDFHM:
                    return "T-TDFHM";
                // Enum values without a case come back as an empty string, not as an error.
                default:
                    return "";
            }
        }
    }
}
