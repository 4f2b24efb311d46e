/*
 * Holds one torque wrench setting: a name, an integer value, a code, three limits (triggerMin,
 * min, max), two integer fields and a unit string, all set once by the constructor.
 */
using IXDETEC.Enums;
using System;


namespace IXDETEC.Classes
{
    public class TorquewrenchItem
    {
        public String name { get; private set; }
        public int value { get; private set; }
        public String code { get; private set; }
        public double triggerMin { get; private set; }
        public double min { get; private set; }
        public double max { get; private set; }
        public int decimalPart { get; private set; }
        public int oneDigit { get; private set; }
        public String unit { get; private set; }

        /// <summary>
        /// Stores every argument exactly as given, so keeping min and max in order is left to the
        /// caller.
        /// </summary>
        public TorquewrenchItem(String name, int value, String code, double triggerMin, double min, double max, int decimalPart, int oneDigit, String unit)
        {
            this.name = name;
            this.value = value;
            this.code = code;
            this.triggerMin = triggerMin;
            this.min = min;
            this.max = max;
            this.decimalPart = decimalPart;
            this.oneDigit = oneDigit;
            this.unit = unit;
        }

        /// <summary>
        /// Returns the name, so any list or text display of this object shows the name.
        /// </summary>
        public override string ToString()
        {
            return name;
        }
    }
}
