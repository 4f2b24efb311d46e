/*
 * Turns torque unit enums into display labels and turns raw integer unit codes into UnitEnum. The
 * mapping depends on the tool model: three models use a fixed table of codes 1 to 5, and all
 * others cast the integer directly.
 */
using IXDETEC.Classes;
using System;


namespace IXDETEC.Enums
{
    public static class UnitEnumUtils
    {
        /// <summary>
        /// This is an extension method called as unit.ShowName(). Any value other than the five
        /// listed units throws ArgumentException.
        /// </summary>
        public static String ShowName(this UnitEnum unit)
        {
            switch (unit)
            {
                case UnitEnum.nm:
                    return "N･m";
                case UnitEnum.kgfcm:
                    return "kgf･cm";
                case UnitEnum.kgfm:
                    return "kgf･m";
                case UnitEnum.lbfft:
                    return "lbf･ft";
                case UnitEnum.lbfin:
                    return "lbf･in";
                default:
                    throw new ArgumentException();
            }
        }

        public static UnitEnum GetUnitEnum(ToolModelEnum toolModel, int value)
        {
            // For these three models the codes follow their own table. For example, value 3 gives
            // nm, while 0 or 6 throws.
            if (toolModel == ToolModelEnum.T_FD_OLD || toolModel == ToolModelEnum.T_FDD_OLD || toolModel == ToolModelEnum.T_FHD_FHDS)
            {
                switch (value)
                {
                    case 1:
                        return UnitEnum.kgfcm;
                    case 2:
                        return UnitEnum.kgfm;
                    case 3:
                        return UnitEnum.nm;
                    case 4:
                        return UnitEnum.lbfin;
                    case 5:
                        return UnitEnum.lbfft;
                    default:
                        throw new ArgumentException();
                }

            }
            else
            {
                // There is no range check here, so an integer that matches no member produces an
                // unnamed UnitEnum, which ShowName later rejects.
                return (UnitEnum)value;
            }
        }
    }
}
