/*
 * Contract for double TI panels to report which setting members they handle.
 */
namespace IXDETEC.Interfaces
{
    interface DoubleTISettingInterface
    {
        IXDETEC.Enums.SettingValueEnum[] GetDoubleTISettingValueEnum();
    }
}
