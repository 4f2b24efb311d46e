/*
 * Identifies the settings tab panels, with separate R and T variants of general settings.
 */
namespace IXDETEC.Enums
{
    public enum TabPanelEnum
    {
        GeneralSettings_R,
        GeneralSettings_T,

        DoubleTISetting,

        TorqueAdjustment,

        Channel,

        Communication,

        JudgeID,

        Maker,

        Network,
        TPCCommunication,
        PsetID,
    }
}
