/*
 * Contract for forms that round-trip settings. They collect request and setting commands, apply
 * replies (optionally with a unit), check write responses and clear their inputs.
 */
namespace IXDETEC.Interfaces
{
    interface DependencyFormInterface
    {
        string[] GetAllRequestCommand();
        void SetAllResponseCommand(string[] responseCommandList);
        void SetAllResponseCommand(string[] responseCommandList, IXDETEC.Enums.UnitEnum unit);
        void ClearInputValue();
        string[] GetAllSettingCommand();
        void CheckAllSettingCommandResponse(string[] resCommandList);
        string GetUnitRequestCommand();
    }
}
