/*
 * Contract for judgement ID panels to report which setting members they handle.
 */
namespace IXDETEC.Interfaces
{
    interface JudgementIDSettingInterface
    {
        IXDETEC.Enums.SettingValueEnum[] GetJudgementIDValueEnum();
    }
}
