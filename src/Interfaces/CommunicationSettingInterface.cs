/*
 * Contract for communication panels to report which setting members they handle.
 */
namespace IXDETEC.Interfaces
{
    interface CommunicationSettingInterface
    {
        IXDETEC.Enums.SettingValueEnum[] GetCommunicationSettingValueEnum();
    }
}
