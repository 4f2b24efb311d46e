/*
 * Translates SettingValueEnum members to and from the text commands the program exchanges.
 * GetNumber maps each member to a code string. Three nested classes then use that code: one builds
 * queries of the form AT<code>? or AT<code>,<value>?, one turns replies that begin with RE<code>
 * into CommandItem objects, and one builds write commands AT<code>,<values> from a CommandItem. A
 * member without a code maps to an empty string; the builders turn that into
 * NotImplementedException and the reply parser skips it. No state is held, and only DateTime
 * settings read anything beyond the arguments, namely the local clock.
 */
using IXDETEC.Enums;
using IXDETEC.Interfaces;
using IXDETEC.Properties;
using System;

using System.Windows.Forms;
using System.IO.Ports;

using System.Management;
using Microsoft.Win32;
using System.Net;

namespace IXDETEC.Classes
{
    /// <summary>
    /// All members are static. The nested classes share the private GetNumber lookup, which is the
    /// only place a member is tied to its code. A new command therefore needs a constant, a
    /// GetNumber case and, if it can be written, a SettingCommandUtils case.
    /// </summary>
    public static class ATCommandUtils
    {
        #region Constant Fields
        #region POWER
        /// <summary>
        /// Each constant is the code that follows AT in outgoing commands and RE in replies. Codes
        /// with a comma suffix, such as 016,1, are numbered variants of a base code and are sent
        /// exactly as written.
        /// </summary>
        private const string SoftVarsion  = "006";
        private const string Unit  = "008";
        private const string ModelCode    = "012";
        private const string Buzzer    = "013";
        private const string AutoPowerOFF    = "014";
        private const string DataOutputFormat    = "015";
        private const string Baudrate   = "016";
        private const string Baudrate1  = "016,1";
        private const string Baudrate2    = "016,2";
        private const string DataLength = "017";
        private const string DataLength1  = "017,1";
        private const string DataLength2  = "017,2";
        private const string Parity  = "018";
        private const string Parity1 = "018,1";
        private const string Parity2 = "018,2";
        private const string StopBit = "019";
        private const string StopBit1   = "019,1";
        private const string StopBit2   = "019,2";
        private const string Retry   = "020";
        private const string BCC     = "021";
        private const string Alpha   = "023";
        private const string TICount    = "024";
        private const string AutoResetTimer    = "026";
        private const string TIHighLimit    = "027";
        private const string TILowLimit    = "028";
        private const string DateTime    = "032";
        private const string FlowControl   = "035";
        private const string FlowControl1  = "035,1";
        private const string FlowControl2  = "035,2";
        private const string AGHighLimit    = "040";
        private const string AGLowLimit = "041";
        private const string DoubleDetectionLimit    = "043";
        private const string TriggerTorque    = "045";
    
        private const string AT104 = "104";
        private const string JudgeCode    = "105";
        private const string TISpinCount    = "108";
        private const string CountOver    = "109";
        private const string DoubleCntTimer    = "110";
        private const string JudgeMode    = "112";
        private const string AutoJudgeTimer    = "113";
        private const string IPAddress = "133";
        private const string Subnetmask = "134";
        private const string DefaultGateway = "135";
        private const string RemoteIP2 = "141";
        private const string RemotePort2 = "142";
        private const string ID    = "143";
        private const string BatteryLimit    = "144";
        private const string Protocol    = "150";
        private const string CommunicationRoute    = "151";
        private const string InputBarcode    = "152";
        private const string Serial    = "153";
        private const string OverTorqueTimer    = "154";
        private const string ModelChange    = "155";
        private const string SuccessJudgeID    = "156";
        private const string CommFormat    = "157";
        private const string CommSpeed   = "158";
        private const string PowerSaveMode   = "159";
        private const string IP  = "160";
        private const string DoubleNGSend  = "164";
        private const string DoubleID  = "165";
        private const string OptionCheck  = "167";
        private const string MaintenanceTightening  = "170";
        private const string MaintenanceNotification  = "171";
        private const string Port = "172";
        private const string RemoteIP = "173";
        private const string BatteryVoltage = "175";
        private const string ToolsNetNum = "176";
        private const string PIM = "177";
        private const string CommunicationMode = "178";
        private const string ToolsNetSysType = "179";
        private const string ToolsNetSysName = "180";
        private const string ToolsNetStaName = "181";
        private const string PsetID = "182";

        /// <summary>
        /// FactoryReset carries no values, so SettingCommandUtils emits the bare header AT922.
        /// </summary>
        private const string FactoryReset   = "922";
        #endregion
        #endregion
        /// <summary>
        /// Returns the code for a member, or an empty string for any member without a case, such as
        /// None, Group, SetTorque, RunMode or RemotePort. Every caller checks for that empty string
        /// before building or matching a command.
        /// </summary>
        private static string GetNumber(SettingValueEnum item)
        {
            switch (item)
            {
                case SettingValueEnum.SoftVersion:
                    return SoftVarsion;
                case SettingValueEnum.Serial:
                    return Serial;
                case SettingValueEnum.Unit:
                    return Unit;
                case SettingValueEnum.ModelCode:
                    return ModelCode;
                case SettingValueEnum.ALL_GJIA:
                    return AT104;
                case SettingValueEnum.JudgeCode:
                    return JudgeCode;
                case SettingValueEnum.ID:
                    return ID;
                case SettingValueEnum.Alphanumeric:
                    return Alpha;
                case SettingValueEnum.TIHighLimit:
                    return TIHighLimit;
                case SettingValueEnum.TIlowLimit:
                    return TILowLimit;
                case SettingValueEnum.AGHighLimit:
                    return AGHighLimit;
                case SettingValueEnum.AGLowLimit:
                    return AGLowLimit;
                case SettingValueEnum.AutoPowerOFF:
                    return AutoPowerOFF;
                case SettingValueEnum.DoubleCountTimer:
                    return DoubleCntTimer;
                case SettingValueEnum.DoubleDetectionLimit:
                    return DoubleDetectionLimit;
                case SettingValueEnum.DoubleNGSend:
                    return DoubleNGSend;
                case SettingValueEnum.DoubleID:
                    return DoubleID;
                case SettingValueEnum.TriggerTorque:
                    return TriggerTorque;
                case SettingValueEnum.CommunicationFormat:
                    return CommFormat;
                case SettingValueEnum.CommunicationSpeed:
                    return CommSpeed;
                case SettingValueEnum.PowerSaveMode:
                    return PowerSaveMode;
                case SettingValueEnum.IP:
                    return IP;
                case SettingValueEnum.Buzzer:
                    return Buzzer;
                case SettingValueEnum.BatteryLimit:
                    return BatteryLimit;
                case SettingValueEnum.Protcol:
                    return Protocol;
                case SettingValueEnum.CommunicationRoute:
                    return CommunicationRoute;
                case SettingValueEnum.InputBarcode:
                    return InputBarcode;
                case SettingValueEnum.TISpinCount:
                    return TISpinCount;
                case SettingValueEnum.CountOver:
                    return CountOver;
                case SettingValueEnum.AutoResetTimer:
                    return AutoResetTimer;
                case SettingValueEnum.JudgeMode:
                    return JudgeMode;
                case SettingValueEnum.AutoJudgeTimer:
                    return AutoJudgeTimer;
                case SettingValueEnum.IPAddress:
                    return IPAddress;
                case SettingValueEnum.Subnetmask:
                    return Subnetmask;
                case SettingValueEnum.DefaultGateway:
                    return DefaultGateway;
                case SettingValueEnum.RemoteIP2:
                    return RemoteIP2;
                case SettingValueEnum.RemotePort2:
                    return RemotePort2;
                case SettingValueEnum.ModelChange:
                    return ModelChange;
                case SettingValueEnum.SuccessJudgeID:
                    return SuccessJudgeID;
                case SettingValueEnum.DateTime:
                    return DateTime;
                case SettingValueEnum.DataOutputFormat:
                    return DataOutputFormat;
                case SettingValueEnum.Baudrate:
                    return Baudrate;
                case SettingValueEnum.Baudrate1:
                    return Baudrate1;
                case SettingValueEnum.Baudrate2:
                    return Baudrate2;
                case SettingValueEnum.Parity:
                    return Parity;
                case SettingValueEnum.Parity1:
                    return Parity1;
                case SettingValueEnum.Parity2:
                    return Parity2;
                case SettingValueEnum.DataLength:
                    return DataLength;
                case SettingValueEnum.DataLength1:
                    return DataLength1;
                case SettingValueEnum.DataLength2:
                    return DataLength2;
                case SettingValueEnum.StopBit:
                    return StopBit;
                case SettingValueEnum.StopBit1:
                    return StopBit1;
                case SettingValueEnum.StopBit2:
                    return StopBit2;
                case SettingValueEnum.FlowControl:
                    return FlowControl;
                case SettingValueEnum.FlowControl1:
                    return FlowControl1;
                case SettingValueEnum.FlowControl2:
                    return FlowControl2;
                case SettingValueEnum.Retry:
                    return Retry;
                case SettingValueEnum.BCC:
                    return BCC;
                case SettingValueEnum.FactoryReset:
                    return FactoryReset;
                case SettingValueEnum.OptionCheck:
                    return OptionCheck;
                case SettingValueEnum.TICount:
                    return TICount;
                case SettingValueEnum.MaintenanceTightening:
                    return MaintenanceTightening;
                case SettingValueEnum.MaintenanceNotification:
                    return MaintenanceNotification;
                case SettingValueEnum.BatteryVoltage:
                    return BatteryVoltage;
                case SettingValueEnum.Port:
                    return Port;
                case SettingValueEnum.RemoteIP:
                    return RemoteIP;
                case SettingValueEnum.ToolsNetNum:
                    return ToolsNetNum;
                case SettingValueEnum.PIM:
                    return PIM;
                case SettingValueEnum.CommunicationMode:
                    return CommunicationMode;
                case SettingValueEnum.ToolsNetSysType:
                    return ToolsNetSysType;
                case SettingValueEnum.ToolsNetSysName:
                    return ToolsNetSysName;
                case SettingValueEnum.ToolsNetStaName:
                    return ToolsNetStaName;
                case SettingValueEnum.PsetID:
                    return PsetID;
                // Callers compare against the empty string rather than catching an exception. A
                // missing mapping therefore becomes NotImplementedException in the builders and a
                // silent skip in the reply parser.
                default:
                    return "";
            }
        }
        /// <summary>
        /// Builds query commands, which always end in a question mark.
        /// </summary>
        public static class RequestCommandUtils
        {
            #region Functions
            /// <summary>
            /// Example: SoftVersion gives AT006?, and Baudrate1 gives AT016,1? because its code
            /// already carries the comma suffix.
            /// </summary>
            public static string GetRequestCommand(SettingValueEnum item)
            {
                // GetNumber is a pure switch, so calling it twice returns the same code both
                // times. The exception message names the member and ends in CR LF.
                if (GetNumber(item).Equals(""))
                {
                    throw new NotImplementedException("Not implemented enum : " + Enum.GetName(typeof(SettingValueEnum), item) + "\r\n");
                }
                return "AT" + GetNumber(item) + "?";
            }
            /// <summary>
            /// Inserts a comma and the value between the code and the question mark, so ALL_GJIA
            /// with value 2 gives AT104,2?. The value is not checked, so commas inside it add
            /// further fields.
            /// </summary>
            public static string GetRequestCommand(SettingValueEnum item, string value)
            {
                if (GetNumber(item).Equals(""))
                {
                    throw new NotImplementedException("Not implemented enum : " + Enum.GetName(typeof(SettingValueEnum), item) + "\r\n");
                }
                return "AT" + GetNumber(item) + "," + value + "?";
            }
            #endregion
        }
        /// <summary>
        /// Turns one reply line into a CommandItem by recognising its RE header.
        /// </summary>
        public static class ResponseCommandUtils
        {
            #region Functions
            /// <summary>
            /// Splits the reply on commas. The first field is the header, and the fields after it
            /// fill up to nine value slots, with missing ones left empty. Throws
            /// NotImplementedException when no mapped member matches the header; a null reply fails
            /// at Split.
            /// </summary>
            public static CommandItem InsertValueToList(string responseCommand)
            {
                var resSplitList = responseCommand.Split(',');
                // Members are tried in ascending enum value order, which is declaration order
                // here, and the first match wins. Reordering SettingValueEnum can change which
                // member a header resolves to.
                foreach (SettingValueEnum commandType in Enum.GetValues(typeof(SettingValueEnum)))
                {
                    // Only NotImplementedException is swallowed, which moves the loop on to the
                    // next member; any other exception propagates to the caller.
                    try
                    {
                        if (GetNumber(commandType).Equals(""))
                        {
                            continue;
                        }
                        // Prefix match on the header field. The reply was split on commas, so the
                        // header never contains one. Codes like 016,1 therefore never match, and
                        // an RE016 reply resolves to Baudrate rather than Baudrate1 or Baudrate2.
                        // Example: RE027,12.5 matches TIHighLimit and sets values[0] to 12.5.
                        if (resSplitList[0].StartsWith("RE" + GetNumber(commandType)))
                        {
                            // Nine slots are prefilled with empty strings, so the CommandItem
                            // constructor always receives nine non-null values however few fields
                            // the reply had.
                            var values = new string[] {
                                "", "", "", "", "", "", "", "", "",
                            };
                            // Copies fields 1 to n-1 into slots 0 to n-2. A reply with more than
                            // ten fields writes past slot 8 and throws IndexOutOfRangeException,
                            // which escapes the catch below.
                            for (int i = 0; i < resSplitList.Length - 1; i++)
                            {
                                values[i] = resSplitList[i + 1];
                            }
                            return new CommandItem(commandType, values[0], values[1], values[2], values[3], values[4], values[5], values[6], values[7], values[8]);
                        }
                    }
                    catch (NotImplementedException)
                    {
                    }
                }

                // Reached when no member matched. This includes an empty reply, whose single field
                // is an empty string. The message quotes that header field.
                throw new NotImplementedException("Not implemented header : " + resSplitList[0]);
            }
            #endregion
        }
        /// <summary>
        /// Builds write commands: the AT header followed by comma-separated values taken from a
        /// CommandItem.
        /// </summary>
        public static class SettingCommandUtils
        {
            #region Functions
            /// <summary>
            /// Same empty-code check as the request builders, but with no trailing question mark.
            /// Every member listed in GetSettingCommand has a code in GetNumber, so for those
            /// members this check passes.
            /// </summary>
            private static string GetSettingCommandHeader(SettingValueEnum item)
            {
                if (GetNumber(item).Equals(""))
                {
                    throw new NotImplementedException("Not implemented enum : " + Enum.GetName(typeof(SettingValueEnum), item) + "\r\n");
                }
                return "AT" + GetNumber(item);
            }
            /// <summary>
            /// The number of StrValue fields appended depends on the member. Most take one;
            /// ToolsNetNum takes two, RemoteIP three, ALL_GJIA four, the limit and option group
            /// five and PsetID nine. FactoryReset and DateTime take none. Members without a case,
            /// such as SoftVersion, ModelCode, JudgeCode, TICount or OptionCheck, throw
            /// NotImplementedException.
            /// </summary>
            public static string GetSettingCommand(CommandItem item)
            {
                switch (item.CommandEnum)
                {
                    // ALL_GJIA sends four values: AT104,v1,v2,v3,v4.
                    case SettingValueEnum.ALL_GJIA:
                        return GetSettingCommandHeader(item.CommandEnum) + "," + item.StrValue1 + "," + item.StrValue2 + "," + item.StrValue3 + "," +
                               item.StrValue4;
                    case SettingValueEnum.ID:
                    case SettingValueEnum.Alphanumeric:
                    case SettingValueEnum.DataOutputFormat:
                    case SettingValueEnum.Baudrate:
                    case SettingValueEnum.Baudrate1:
                        // Numbered variants reuse their suffixed code as the header, so Baudrate1
                        // with value 3 produces AT016,1,3.
                        return GetSettingCommandHeader(item.CommandEnum) + "," + item.StrValue1;
                    case SettingValueEnum.Baudrate2:
                        return GetSettingCommandHeader(item.CommandEnum) + "," + item.StrValue1;
                    case SettingValueEnum.Parity:
                    case SettingValueEnum.Parity1:
                        return GetSettingCommandHeader(item.CommandEnum) + "," + item.StrValue1;
                    case SettingValueEnum.Parity2:
                        return GetSettingCommandHeader(item.CommandEnum) + "," + item.StrValue1;
                    case SettingValueEnum.DataLength:
                    case SettingValueEnum.DataLength1:
                        return GetSettingCommandHeader(item.CommandEnum) + "," + item.StrValue1;
                    case SettingValueEnum.DataLength2:
                        return GetSettingCommandHeader(item.CommandEnum) + "," + item.StrValue1;
                    case SettingValueEnum.StopBit:
                    case SettingValueEnum.StopBit1:
                        return GetSettingCommandHeader(item.CommandEnum) + "," + item.StrValue1;
                    case SettingValueEnum.StopBit2:
                        return GetSettingCommandHeader(item.CommandEnum) + "," + item.StrValue1;
                    case SettingValueEnum.FlowControl:
                    case SettingValueEnum.FlowControl1:
                        return GetSettingCommandHeader(item.CommandEnum) + "," + item.StrValue1;
                    case SettingValueEnum.FlowControl2:
                        return GetSettingCommandHeader(item.CommandEnum) + "," + item.StrValue1;
                    case SettingValueEnum.Retry:
                    case SettingValueEnum.BCC:
                        return GetSettingCommandHeader(item.CommandEnum) + "," + item.StrValue1;
                    case SettingValueEnum.TIHighLimit:
                    case SettingValueEnum.TIlowLimit:
                    case SettingValueEnum.AGHighLimit:
                    case SettingValueEnum.AGLowLimit:
                    case SettingValueEnum.DoubleCountTimer:
                    case SettingValueEnum.Buzzer:
                    case SettingValueEnum.BatteryLimit:
                    case SettingValueEnum.DoubleDetectionLimit:
                    case SettingValueEnum.DoubleNGSend:
                    case SettingValueEnum.DoubleID:
                    case SettingValueEnum.IP:
                        // Example: TIHighLimit with values a to e produces AT027,a,b,c,d,e. All
                        // five slots are sent even when some are empty, which leaves trailing
                        // commas.
                        return GetSettingCommandHeader(item.CommandEnum) + "," + item.StrValue1 + "," +
                               item.StrValue2 + "," + item.StrValue3 + "," + item.StrValue4 + "," +
                               item.StrValue5;
                    case SettingValueEnum.Protcol:
                        return GetSettingCommandHeader(item.CommandEnum) + "," + item.StrValue1;
                    case SettingValueEnum.CommunicationRoute:
                        return GetSettingCommandHeader(item.CommandEnum) + "," + item.StrValue1;
                    case SettingValueEnum.InputBarcode:
                        return GetSettingCommandHeader(item.CommandEnum) + "," + item.StrValue1;
                    case SettingValueEnum.AutoResetTimer:
                    case SettingValueEnum.AutoJudgeTimer:
                    case SettingValueEnum.TISpinCount:
                    case SettingValueEnum.CountOver:
                    case SettingValueEnum.JudgeMode:
                    case SettingValueEnum.IPAddress:
                        return GetSettingCommandHeader(item.CommandEnum) + "," + item.StrValue1;
                    case SettingValueEnum.Subnetmask:
                        return GetSettingCommandHeader(item.CommandEnum) + "," + item.StrValue1;
                    case SettingValueEnum.DefaultGateway:
                        return GetSettingCommandHeader(item.CommandEnum) + "," + item.StrValue1;
                    case SettingValueEnum.RemoteIP2:
                        return GetSettingCommandHeader(item.CommandEnum) + "," + item.StrValue1;
                    case SettingValueEnum.RemotePort2:
                        return GetSettingCommandHeader(item.CommandEnum) + "," + item.StrValue1;
                    case SettingValueEnum.Serial:
                    case SettingValueEnum.Unit:
                    case SettingValueEnum.AutoPowerOFF:
                    case SettingValueEnum.PowerSaveMode:
                    case SettingValueEnum.TriggerTorque:
                    case SettingValueEnum.CommunicationFormat:
                    case SettingValueEnum.ModelChange:
                    case SettingValueEnum.SuccessJudgeID:
                    case SettingValueEnum.CommunicationSpeed:
                        return GetSettingCommandHeader(item.CommandEnum) + "," + item.StrValue1;
                    case SettingValueEnum.DateTime:
                        // DateTime ignores the item's values and reads the local clock once, so
                        // the date and time fields come from the same instant.
                        System.DateTime dtNow = System.DateTime.Now;
                        // Substring(2) drops the century digits from yyyyMMdd, leaving six-digit
                        // yyMMdd. The time follows as HHmmss in 24-hour form.
                        return GetSettingCommandHeader(item.CommandEnum) + "," + dtNow.ToString("yyyyMMdd").Substring(2) + "," + dtNow.ToString("HHmmss");
                    case SettingValueEnum.FactoryReset:
                        return GetSettingCommandHeader(item.CommandEnum);
                    case SettingValueEnum.MaintenanceTightening:
                        return GetSettingCommandHeader(item.CommandEnum) + "," + item.StrValue1;
                    case SettingValueEnum.MaintenanceNotification:
                        return GetSettingCommandHeader(item.CommandEnum) + "," + item.StrValue1;
                    case SettingValueEnum.BatteryVoltage:
                        return GetSettingCommandHeader(item.CommandEnum) + "," + item.StrValue1;
                    case SettingValueEnum.Port:
                        return GetSettingCommandHeader(item.CommandEnum) + "," + item.StrValue1;
                    case SettingValueEnum.RemoteIP:
                        // RemoteIP sends three values.
                        return GetSettingCommandHeader(item.CommandEnum) + "," + item.StrValue1 + "," + item.StrValue2 + "," +
                            item.StrValue3;
                    case SettingValueEnum.ToolsNetNum:
                        return GetSettingCommandHeader(item.CommandEnum) + "," + item.StrValue1 + "," + item.StrValue2;
                    case SettingValueEnum.ToolsNetSysType:
                        return GetSettingCommandHeader(item.CommandEnum) + "," + item.StrValue1;
                    case SettingValueEnum.ToolsNetSysName:
                        return GetSettingCommandHeader(item.CommandEnum) + "," + item.StrValue1;
                    case SettingValueEnum.ToolsNetStaName:
                        return GetSettingCommandHeader(item.CommandEnum) + "," + item.StrValue1;
                    case SettingValueEnum.PIM:
                        return GetSettingCommandHeader(item.CommandEnum) + "," + item.StrValue1;
                    case SettingValueEnum.CommunicationMode:
                        return GetSettingCommandHeader(item.CommandEnum) + "," + item.StrValue1;
                    case SettingValueEnum.PsetID:
                        // PsetID sends all nine values, matching the nine slots a parsed reply
                        // fills.
                        return GetSettingCommandHeader(item.CommandEnum) + "," + item.StrValue1 + "," + item.StrValue2 + "," + item.StrValue3
                            + "," + item.StrValue4 + "," + item.StrValue5 + "," + item.StrValue6 + "," + item.StrValue7 + "," + item.StrValue8
                            + "," + item.StrValue9;
                    // Enum.GetName returns null for a value outside the enum, which leaves the
                    // member name blank in this message.
                    default:
                        throw new NotImplementedException("Not implemented enum : " + Enum.GetName(typeof(SettingValueEnum), item.CommandEnum) + "\r\n");
                }
            }
            #endregion
        }
    }
}
