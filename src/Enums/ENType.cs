/*
 * A three-way type tag, None by default, carried in ToolModelItem.EnType.
 */
namespace IXDETEC.Enums
{
    public enum ENType
    {
        None,
        ENA,
        TN,
    }
}
