/*
 * Tool model identifiers: NONE comes first so it is the default, followed by the T_, R_ and TPC
 * families.
 */
namespace IXDETEC.Enums
{
    public enum ToolModelEnum
    {
        NONE,
        T_FD_OLD,
        T_FD_NEW,
        T_FDD_OLD,
        T_FDD_NEW,
        T_FHD_FHDS,
        T_FH,
        T_FHW,
        T_UNKNOWN_OLD,
        R_FHD256,
        R_FH,
        R_FD,
        TPC,
        TPC2,
        T_FHLSM,
        T_TDFHM
    }
}
