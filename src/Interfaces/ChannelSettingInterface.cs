/*
 * Contract for channel panels: the setting members they handle, plus a contact-point flag.
 */
namespace IXDETEC.Interfaces
{
    interface ChannelSettingInterface
    {
        IXDETEC.Enums.SettingValueEnum[] GetChannelValueEnum();
        bool IsContactPoint();
    }
}
