/*
 * Contract for maker panels to report which setting members they handle.
 */
namespace IXDETEC.Interfaces
{
    interface MakerSettingInterface
    {
        IXDETEC.Enums.SettingValueEnum[] GetMakerSettingItemsEnum();
    }
}
