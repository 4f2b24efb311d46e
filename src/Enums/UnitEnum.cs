/*
 * Torque units with fixed numeric values; kgfm and lbfft follow their predecessors as 3 and 9.
 */
namespace IXDETEC.Enums
{
    public enum UnitEnum : int
    {
        kgfcm = 2,
        kgfm,
        nm = 6,
        lbfin = 8,
        lbfft,
    }
}
