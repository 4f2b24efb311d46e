/*
 * Checks the AT command helpers from their inputs to their strings. A request is the command code
 * followed by a question mark, and an item with no request code or no setting form throws
 * NotImplementedException. A setting command carries only as many fields as its code takes from
 * nine value slots, and the date-time setting takes its value from the PC clock. A reply is split
 * into a setting enum plus up to nine values.
 */
using System;
using IXDETEC.Classes;
using IXDETEC.Enums;
using Xunit;
using static IXDETEC.Classes.ATCommandUtils;

namespace IXDETEC.Tests
{
    /// <summary>AT command building and reply parsing (ATCommandUtils).</summary>
    public class CommandTests
    {
        [Theory]
        [InlineData(SettingValueEnum.SoftVersion, null, "AT006?")]
        [InlineData(SettingValueEnum.Baudrate2, null, "AT016,2?")]
        [InlineData(SettingValueEnum.PsetID, "001", "AT182,001?")]
        public void Request_IsCodeWithQuestionMark(SettingValueEnum item, string qualifier, string expected)
        {
            // A null qualifier picks the one-argument overload. PsetID's qualifier goes between
            // the code and the question mark, giving AT182,001?.
            string command = qualifier == null
                ? RequestCommandUtils.GetRequestCommand(item)
                : RequestCommandUtils.GetRequestCommand(item, qualifier);
            Assert.Equal(expected, command);
        }

        [Fact]
        public void CodelessRequestAndReadOnlySetting_Throw()
        {
            // Group has no request code, and SoftVersion can be read but not set, so both calls
            // throw.
            Assert.Throws<NotImplementedException>(() => RequestCommandUtils.GetRequestCommand(SettingValueEnum.Group));
            Assert.Throws<NotImplementedException>(() => SettingCommandUtils.GetSettingCommand(new CommandItem(SettingValueEnum.SoftVersion, "120")));
        }

        [Theory]
        [InlineData(SettingValueEnum.ID, "AT143,123", "123")]
        [InlineData(SettingValueEnum.Buzzer, "AT013,1,,,,", "1")]
        [InlineData(SettingValueEnum.ALL_GJIA, "AT104,001,2,003,ABC1234", "001", "2", "003", "ABC1234", "ignored")]
        [InlineData(SettingValueEnum.RemoteIP, "AT173,a,b,c", "a", "b", "c", "d")]
        [InlineData(SettingValueEnum.ToolsNetNum, "AT176,0000,0001", "0000", "0001", "x")]
        [InlineData(SettingValueEnum.PsetID, "AT182,001,0012.30,0010.00,0005.00,000,000,000,03,1",
            "001", "0012.30", "0010.00", "0005.00", "000", "000", "000", "03", "1")]
        [InlineData(SettingValueEnum.FactoryReset, "AT922", "1")]
        public void Setting_SendsTheCodesFieldCount(SettingValueEnum item, string expected, params string[] values)
        {
            // CommandItem takes exactly nine values, so unused slots are padded with empty
            // strings. An empty value still yields its field: Buzzer gives AT013,1,,,, with four
            // empty fields. Surplus values are dropped, as with ALL_GJIA's fifth, and FactoryReset
            // sends none.
            var v = new string[9];
            for (int i = 0; i < 9; i++) v[i] = i < values.Length ? values[i] : "";
            var commandItem = new CommandItem(item, v[0], v[1], v[2], v[3], v[4], v[5], v[6], v[7], v[8]);
            Assert.Equal(expected, SettingCommandUtils.GetSettingCommand(commandItem));
        }

        [Fact]
        public void Setting_DateTimeCarriesThePcClock()
        {
            string before = System.DateTime.Now.ToString("yyMMdd");
            // The value passed in is ignored. Taking the date before and after the call lets the
            // check pass when it runs across midnight.
            string command = SettingCommandUtils.GetSettingCommand(new CommandItem(SettingValueEnum.DateTime, "ignored"));
            string after = System.DateTime.Now.ToString("yyMMdd");
            Assert.Matches(@"^AT032,\d{6},\d{6}$", command);
            // The six characters after the six-character prefix AT032, are the date field.
            Assert.Contains(command.Substring(6, 6), new[] { before, after });
        }

        [Theory]
        [InlineData("RE027,1000", SettingValueEnum.TIHighLimit, "1000")]
        [InlineData("RE016,1,3", SettingValueEnum.Baudrate, "1", "3")]
        [InlineData("RE182,001,0012.30,0010.00,0005.00,000,000,000,03,1", SettingValueEnum.PsetID,
            "001", "0012.30", "0010.00", "0005.00", "000", "000", "000", "03", "1")]
        public void Reply_HeaderGivesSettingAndFieldsGiveValues(string reply, SettingValueEnum expected, params string[] values)
        {
            CommandItem item = ResponseCommandUtils.InsertValueToList(reply);
            Assert.Equal(expected, item.CommandEnum);
            var got = new[] { item.StrValue1, item.StrValue2, item.StrValue3, item.StrValue4, item.StrValue5,
                              item.StrValue6, item.StrValue7, item.StrValue8, item.StrValue9 };
            for (int i = 0; i < 9; i++)
            {
                // Slots the reply does not fill come back as empty strings, not null.
                Assert.Equal(i < values.Length ? values[i] : "", got[i]);
            }
        }

        [Fact]
        public void Reply_UnknownHeader_FailsTheRead()
        {
            // A reply header with no mapped setting fails the parse instead of being skipped.
            Assert.Throws<NotImplementedException>(() => ResponseCommandUtils.InsertValueToList("RE003,OK"));
        }
    }
}
