/*
 * Holds one setting command as an enum key plus up to nine string values. Every value is set once
 * in the constructor, and the private setters keep the item unchanged afterwards. Trailing values
 * that a caller leaves out default to the empty string, not null, so a command with few values
 * still returns "" for the unused StrValue slots.
 */
using IXDETEC.Enums;

namespace IXDETEC.Classes
{
    public class CommandItem
    {
        /// <summary>command enum</summary>
        public SettingValueEnum CommandEnum { get; private set; }

        /// <summary>command value</summary>
        public string StrValue1 { get; private set; }

        /// <summary>command value</summary>
        public string StrValue2 { get; private set; }

        /// <summary>command value</summary>
        public string StrValue3 { get; private set; }

        /// <summary>command value</summary>
        public string StrValue4 { get; private set; }

        /// <summary>command value</summary>
        public string StrValue5 { get; private set; }

        /// <summary>command value</summary>
        public string StrValue6 { get; private set; }

        /// <summary>command value</summary>
        public string StrValue7 { get; private set; }

        /// <summary>command value</summary>
        public string StrValue8 { get; private set; }

        /// <summary>command value</summary>
        public string StrValue9 { get; private set; }

        /// <summary>
        /// Only commandEnum and value1 are required. For example, new CommandItem(e, "a", "b")
        /// gives StrValue1 "a", StrValue2 "b" and StrValue3 to StrValue9 "". A caller that passes
        /// null explicitly still stores null.
        /// </summary>
        public CommandItem(SettingValueEnum commandEnum, string value1, string value2 = "", string value3 = "", string value4 = "", string value5 = "", string value6 = "", string value7 = "", string value8 = "", string value9 = "")
        {
            CommandEnum = commandEnum;
            StrValue1 = value1;
            StrValue2 = value2;
            StrValue3 = value3;
            StrValue4 = value4;
            StrValue5 = value5;
            StrValue6 = value6;
            StrValue7 = value7;
            StrValue8 = value8;
            StrValue9 = value9;
        }
    }
}
