/*
 * Groups a tool model with its ENType and an Ethernet flag.
 */
namespace IXDETEC.Enums
{
    public struct ToolModelItem
    {
        public bool IsEthernet;
        public ENType EnType;
        public ToolModelEnum TmEnum;
    }
}
