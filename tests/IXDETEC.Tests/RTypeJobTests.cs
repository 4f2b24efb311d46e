/*
 * Drives the R-type setting tabs through WrenchFixture. Each test builds a fixture for one model
 * and opens a tab on it. It then reads the tab's values, changes fields and checks the commands
 * that Write returns. A second read shows whether the changes survived, and a last step puts one
 * field out of range to check that its label is named in the warning. Get, Set, Select, Text,
 * Texts and AssertWarns come from WrenchFixture through the static using. The class belongs to the
 * Wrench collection, so its tests do not run in parallel with the other tests in that collection;
 * several of them change the static Form001.m_R_CM_AD_Val.
 */
using System.Linq;
using System.Windows.Forms;
using IXDETEC.Classes.GeneralClasses;
using IXDETEC.CustomControl.ONOFFCheckBox;
using IXDETEC.Enums;
using IXDETEC.Properties;
using Xunit;
using static IXDETEC.Tests.WrenchFixture;

namespace IXDETEC.Tests
{
    /// <summary>
    /// R-type tools (R-FH, M-FD, R-FHD256): the General, Channel, Communication and Judgement ID tabs read from,
    /// write to and read back from the stand-in wrench, as Form001 joins them; then the rules those tabs rest on.
    /// </summary>
    [Collection("Wrench")]
    public class RTypeJobTests
    {
        /// <summary>
        /// Returns the selected index of the named combo box; -1 means nothing is selected.
        /// </summary>
        private static int Index(Control form, string name)
        {
            return Get<ComboBox>(form, name).SelectedIndex;
        }

        [Fact]
        public void General_RFH_ReadWriteReadBack()
        {
            // The usings dispose the tab first and the fixture second, the reverse of the order
            // they were created in.
            using (var wrench = new WrenchFixture("R-FH"))
            using (var tab = wrench.Open(new DpForm_General_R(wrench.Main, wrench.ToolModel, UnitEnum.nm)))
            {
                // Texts returns the controls' texts in this order, so the expected arrays below
                // line up with this list.
                string[] fields = { "txtDblCountTimer", "txtBatteryLimit", "txtTICount", "txtAutoJudgeTimer" };
                wrench.Read(tab);
                Assert.Equal(new[] { "0.5", "3.5", "5", "30" }, Texts(tab, fields));
                // The buzzer reads as on (index 1) before the test turns it off, so the read-back
                // of 0 later shows that the write reached the wrench.
                Assert.Equal(1, Get<ONOFFCheckBox>(tab, "chkBuzzer").GetValueIndex());

                Set(tab, "txtDblCountTimer", "1.2");
                Set(tab, "txtBatteryLimit", "3.25");
                Set(tab, "txtTICount", "7");
                Select(tab, "cmbJudgeMode", 1);
                Set(tab, "txtAutoJudgeTimer", "45");
                Get<ONOFFCheckBox>(tab, "chkBuzzer").SetValueIndex(0);
                // Write returns the commands it sent, and the list for this tab must include one
                // that starts with AT032.
                Assert.Contains(wrench.Write(tab), command => command.StartsWith("AT032,"));
                wrench.Read(tab);
                // 3.25 comes back with both decimals, while the R-FHD256 test pads 12 to 12.0, so
                // each field keeps its own number format.
                Assert.Equal(new[] { "1.2", "3.25", "7", "45" }, Texts(tab, fields));
                Assert.Equal(1, Index(tab, "cmbJudgeMode"));
                Assert.Equal(0, Get<ONOFFCheckBox>(tab, "chkBuzzer").GetValueIndex());

                // 10.1 must be rejected for the double-count timer, and the warning must point at
                // lblDblCountTimer.
                Set(tab, "txtDblCountTimer", "10.1");
                AssertWarns(tab, "lblDblCountTimer");
            }
        }

        [Fact]
        public void General_MFD_ReadWriteReadBack()
        {
            using (var wrench = new WrenchFixture("M-FD"))
            using (var tab = wrench.Open(new DpForm_General_R(wrench.Main, wrench.ToolModel, UnitEnum.nm)))
            {
                wrench.Read(tab);
                // Before any change, the M-FD fixture reports its model as R-CM(M-FD) and its unit
                // as N･m.
                Assert.Equal("R-CM(M-FD)", Get<ComboBox>(tab, "cmbModelChange").Text);
                Assert.Equal("N･m", Get<ComboBox>(tab, "cmbUnit").Text);
                Assert.Equal(new[] { "3.5", "0.5" }, Texts(tab, "txtBatteryLimit", "txtAutoResetTimer"));

                // The unit is picked by its exact display text, so the test does not depend on the
                // order of the list.
                Select(tab, "cmbUnit", Get<ComboBox>(tab, "cmbUnit").FindStringExact("kgf･m"));
                Set(tab, "txtAutoResetTimer", "1.5");
                wrench.Write(tab);
                wrench.Read(tab);
                Assert.Equal("kgf･m", Get<ComboBox>(tab, "cmbUnit").Text);
                Assert.Equal("1.5", Text(tab, "txtAutoResetTimer"));

                // 10 is rejected for the auto-reset timer, while 1.5 above was accepted.
                Set(tab, "txtAutoResetTimer", "10");
                AssertWarns(tab, "lblAutoResetTimer");
            }
        }

        [Fact]
        public void General_RFHD256_ReadWriteReadBack()
        {
            using (var wrench = new WrenchFixture("R-FHD256"))
            using (var tab = wrench.Open(new DpForm_General_R(wrench.Main, wrench.ToolModel, UnitEnum.nm)))
            {
                string[] fields = { "txtGroup", "txtID", "txtAlpha", "txtTIHighLimit", "txtTILowLimit", "txtAutoResetTimer" };
                wrench.Read(tab);
                // Group and ID come back as three-digit strings padded with zeros, and the TI
                // limits come back with one decimal.
                Assert.Equal(new[] { "000", "000", "ABC1234", "100.0", "50.0", "0.5" }, Texts(tab, fields));
                Assert.Equal(0, Index(tab, "cmbJudgeCode"));

                Set(tab, "txtGroup", "012");
                Select(tab, "cmbJudgeCode", 3);
                Set(tab, "txtID", "034");
                Set(tab, "txtAlpha", "XYZ7890");
                Set(tab, "txtTIHighLimit", "123.4");
                Set(tab, "txtTILowLimit", "12");
                Set(tab, "txtAutoResetTimer", "2.5");
                // The first command is AR01 followed by group 012, judge code 3, ID 034 and alpha
                // XYZ7890, run together with no commas.
                Assert.Equal("AR010123034XYZ7890", wrench.Write(tab)[0]);
                wrench.Read(tab);
                Assert.Equal(new[] { "012", "034", "XYZ7890", "123.4", "12.0", "2.5" }, Texts(tab, fields));
                Assert.Equal(3, Index(tab, "cmbJudgeCode"));

                // 256 must be rejected for the group, while 012 above was accepted.
                Set(tab, "txtGroup", "256");
                AssertWarns(tab, "lblGroup");
            }
        }

        [Theory]
        [InlineData("0", 4)]
        [InlineData("1", 8)]
        public void Channel_RFH_ContactPointsReadWriteReadBack(string option, int points)
        {
            using (var wrench = new WrenchFixture("R-FH"))
            {
                // The AT167 option must reach the wrench before the tab is built, because the tab
                // sizes its point list when it opens: option 0 gives 4 points and option 1 gives
                // 8.
                wrench.Send("AT167," + option);
                using (var tab = wrench.Open(new DpForm_Channel(wrench.Main, wrench.ToolModel)))
                {
                    Assert.Equal(points, Get<ComboBox>(tab, "cmbPointNum").Items.Count);
                    wrench.Read(tab);
                    Assert.Equal(new[] { "000", "000", "ABC1234" }, Texts(tab, "txtGroup", "txtID", "txtAlpha"));

                    // Index 1 is the second point, which appears as R2 in the commands.
                    Select(tab, "cmbPointNum", 1);
                    Set(tab, "txtID", "005");
                    Set(tab, "txtAlpha", "PNT0002");
                    // Exactly two commands are expected: AT143 carries the ID and AT023 the alpha,
                    // both for point R2.
                    Assert.Equal(new[] { "AT143,R2,005", "AT023,R2,PNT0002" }, wrench.Write(tab));
                    // The test reads while point 1 is selected and then switches back to point 2,
                    // to check that each point keeps its own values.
                    Select(tab, "cmbPointNum", 0);
                    wrench.Read(tab);
                    Assert.Equal("000", Text(tab, "txtID"));
                    Select(tab, "cmbPointNum", 1);
                    Assert.Equal(new[] { "005", "PNT0002" }, Texts(tab, "txtID", "txtAlpha"));

                    // TOO-LONG has eight characters, one more than the seven-character alphas
                    // accepted above.
                    Set(tab, "txtAlpha", "TOO-LONG");
                    AssertWarns(tab, "lblAlpha");
                }
            }
        }

        [Fact]
        public void Channel_MFD_SinglePointWithSuccessJudgeId()
        {
            using (var wrench = new WrenchFixture("M-FD"))
            using (var tab = wrench.Open(new DpForm_Channel(wrench.Main, wrench.ToolModel)))
            {
                // M-FD offers a single contact point.
                Assert.Single(Get<ComboBox>(tab, "cmbPointNum").Items);
                wrench.Read(tab);
                Assert.Equal(new[] { "000", "000", "ABC1234" }, Texts(tab, "txtGroup", "txtID", "txtAlpha"));

                Set(tab, "txtGroup", "010");
                Select(tab, "cmbJudgeCode", 1);
                Set(tab, "txtID", "007");
                Set(tab, "txtAlpha", "MFD0001");
                // AT104 carries group, judge code, ID and alpha separated by commas, and AT156,R1
                // repeats the ID 007.
                Assert.Equal(new[] { "AT104,010,1,007,MFD0001", "AT156,R1,007" }, wrench.Write(tab));
                wrench.Read(tab);
                Assert.Equal(new[] { "010", "007", "MFD0001" }, Texts(tab, "txtGroup", "txtID", "txtAlpha"));
                Assert.Equal(1, Index(tab, "cmbJudgeCode"));
                // Querying AT156 for R1 directly confirms that the wrench itself now holds 007,
                // not just the tab.
                Assert.Equal(new[] { "RE156,R1,007" }, wrench.Send("AT156,R1?"));

                // 1000 has four digits, one more than the three-digit IDs accepted above.
                Set(tab, "txtID", "1000");
                AssertWarns(tab, "lblID");
            }
        }

        [Theory]
        [InlineData("R-FH")]
        [InlineData("M-FD")]
        [InlineData("R-FHD256")]
        public void Communication_ReadWriteReadBack(string model)
        {
            using (var wrench = new WrenchFixture(model))
            using (var tab = wrench.Open(new DpForm_Communication(wrench.ToolModel)))
            {
                string[] fields = { "cmbDataOutputFormat", "cmbBaudrate", "cmbParity", "cmbDataLength", "cmbStopBit" };
                wrench.Read(tab);
                // These are the default indices; only the data length differs by model, 0 for
                // R-FHD256 and 1 for the others.
                Assert.Equal(new[] { 0, 3, 0, model == "R-FHD256" ? 0 : 1, 0 }, fields.Select(name => Index(tab, name)));

                Select(tab, "cmbDataOutputFormat", 1);
                Select(tab, "cmbBaudrate", 5);
                Select(tab, "cmbParity", 2);
                Select(tab, "cmbStopBit", 1);
                // Retry, BCC and flow control are switched on so that they are written as well,
                // although only the combo boxes are checked on read-back.
                foreach (string name in new[] { "chkRetry", "chkBCC", "chkFlowControl" })
                {
                    Get<ONOFFCheckBox>(tab, name).SetValueIndex(1);
                }
                wrench.Write(tab);
                wrench.Read(tab);
                // The data length is never changed, so it still reads as the model's default.
                Assert.Equal(new[] { 1, 5, 2, model == "R-FHD256" ? 0 : 1, 1 }, fields.Select(name => Index(tab, name)));

                // Index -1 clears the parity selection, which must raise Error_002 against
                // lblParity.
                Select(tab, "cmbParity", -1);
                AssertWarns(tab, "lblParity", Resources.Error_002);
            }
        }

        [Fact]
        public void JudgementID_MFD_ReadOnOpenWriteReadBack()
        {
            // Other tests change this static flag, so it is reset here to give the first read a
            // known state.
            Form001.m_R_CM_AD_Val = false;
            using (var wrench = new WrenchFixture("M-FD"))
            using (var tab = wrench.Open(new DpForm_JudgementID(wrench.Main, wrench.ToolModel)))
            {
                string[] fields = { "txtSuccessJudgeID", "txtTorqueHighLimit", "txtTorqueLowLimit", "txtAngleHighLimit", "txtAngleLowLimit" };
                // ulbl001 shows the torque unit before anything is read.
                Assert.Equal("N･m", Text(tab, "ulbl001"));
                wrench.Read(tab);
                Assert.Equal(new[] { "001", "100.0", "50.0", "0", "0" }, Texts(tab, fields));
                Assert.False(Get<Control>(tab, "tpnl004").Visible);

                Select(tab, "cmbJudgeIDNum", 1);
                Set(tab, "txtSuccessJudgeID", "012");
                Set(tab, "txtTorqueHighLimit", "80.5");
                Set(tab, "txtTorqueLowLimit", "20");
                Set(tab, "txtAngleHighLimit", "90");
                Set(tab, "txtAngleLowLimit", "30");
                // Every command written for the second judgement ID carries ,R2, right after its
                // five-character command code.
                Assert.All(wrench.Write(tab), command => Assert.StartsWith(command.Substring(0, 5) + ",R2,", command));
                // The test reads while ID 1 is selected and then switches back to ID 2, to check
                // that each ID keeps its own limits.
                Select(tab, "cmbJudgeIDNum", 0);
                wrench.Read(tab);
                Assert.Equal("001", Text(tab, "txtSuccessJudgeID"));
                Select(tab, "cmbJudgeIDNum", 1);
                Assert.Equal(new[] { "012", "80.5", "20.0", "90", "30" }, Texts(tab, fields));
                // After ID 2 reads back nonzero angle limits (90 and 30), the tpnl004 panel that
                // was hidden for ID 1's zero limits is shown.
                Assert.True(Get<Control>(tab, "tpnl004").Visible);

                Set(tab, "txtAngleLowLimit", "1000");
                AssertWarns(tab, "lblAngleLowLimit");
            }
        }

        /// <summary>
        /// Each row gives a valid high limit, one with one decimal too many, and one out of range:
        /// N･m allows one decimal and rejects 1000, kgf･m allows two decimals and rejects 100.
        /// </summary>
        [Theory]
        [InlineData("R-FHD256", UnitEnum.nm, "123.4", "12.34", "1000")]
        [InlineData("R-FHD256", UnitEnum.kgfm, "12.34", "1.234", "100")]
        [InlineData("M-FD", UnitEnum.nm, "123.4", "12.34", "1000")]
        [InlineData("M-FD", UnitEnum.kgfm, "12.34", "1.234", "100")]
        public void TorqueLimits_DecimalPlacesAndRangeFollowTheUnit(string model, UnitEnum unit, string high, string tooManyDecimals, string overLimit)
        {
            Form001.m_R_CM_AD_Val = false;
            using (var wrench = new WrenchFixture(model))
            {
                // R-FHD256 keeps its torque limits on the General tab, and M-FD keeps them on the
                // Judgement ID tab.
                bool general = model == "R-FHD256";
                if (!general)
                {
                    // For M-FD the unit goes to the wrench as AT008 with the enum's integer value,
                    // because the Judgement ID tab takes no unit argument.
                    wrench.Send("AT008," + (int)unit);
                }
                Form form = general ? (Form)new DpForm_General_R(wrench.Main, wrench.ToolModel, unit) : new DpForm_JudgementID(wrench.Main, wrench.ToolModel);
                using (var tab = wrench.Open(form))
                {
                    // Read, Write and AssertWarns are called through the interface here because
                    // form is typed only as Form.
                    var dependency = (Interfaces.DependencyFormInterface)tab;
                    string highField = general ? "txtTIHighLimit" : "txtTorqueHighLimit";
                    string lowField = general ? "txtTILowLimit" : "txtTorqueLowLimit";
                    string label = general ? "lblTIHighLimit" : "lblTorqueHighLimit";
                    wrench.Read(dependency);

                    if (!general)
                    {
                        Set(tab, "txtSuccessJudgeID", "001");
                    }
                    Set(tab, highField, high);
                    Set(tab, lowField, "1");
                    // In both units the value is written as the digits 1234 with no point: 123.4
                    // and 12.34 each end a command or sit before a comma as 1234.
                    Assert.Contains(wrench.Write(dependency), command => command.EndsWith("1234") || command.Contains("1234,"));
                    wrench.Read(dependency);
                    Assert.Equal(high, Text(tab, highField));

                    Set(tab, highField, tooManyDecimals);
                    AssertWarns(dependency, label);
                    Set(tab, highField, overLimit);
                    AssertWarns(dependency, label);
                    // 0.5 is below the low limit of 1 set above; R-FHD256 reports it on the
                    // high-limit label and M-FD on lblTorqueLowLimit, both with Error_003.
                    Set(tab, highField, "0.5");
                    AssertWarns(dependency, general ? label : "lblTorqueLowLimit", Resources.Error_003);
                }
            }
        }

        [Fact]
        public void DuplicateIds_WarnExceptForIdZero()
        {
            using (var wrench = new WrenchFixture("R-FH"))
            using (var tab = wrench.Open(new DpForm_Channel(wrench.Main, wrench.ToolModel)))
            {
                wrench.Read(tab);
                Select(tab, "cmbPointNum", 1);
                Set(tab, "txtID", "005");
                // Point 2's ID 005 is written, so the wrench holds it before point 3 tries the
                // same ID.
                wrench.Write(tab);
                Select(tab, "cmbPointNum", 2);
                Set(tab, "txtID", "005");
                // The duplicate ID makes GetAllSettingCommand throw, with Error_004 as the
                // message.
                Assert.Equal(Resources.Error_004, Assert.Throws<ErrorCheckException>(() => tab.GetAllSettingCommand()).Message);
                // ID 000 may repeat, since points that were never set also read 000.
                Set(tab, "txtID", "000");
                tab.GetAllSettingCommand();
            }
            using (var wrench = new WrenchFixture("M-FD"))
            using (var tab = wrench.Open(new DpForm_JudgementID(wrench.Main, wrench.ToolModel)))
            {
                wrench.Read(tab);
                Set(tab, "txtSuccessJudgeID", "007");
                wrench.Write(tab);
                Select(tab, "cmbJudgeIDNum", 1);
                Set(tab, "txtSuccessJudgeID", "007");
                // A repeated success judgement ID warns with Error_005 rather than Error_004.
                AssertWarns(tab, "lblSuccessJudgeID", Resources.Error_005);
            }
        }

        [Fact]
        public void General_RFH_TighteningCountAndJudgeModeHideRowsThatAreNotSent()
        {
            using (var wrench = new WrenchFixture("R-FH"))
            using (var tab = wrench.Open(new DpForm_General_R(wrench.Main, wrench.ToolModel, UnitEnum.nm)))
            {
                wrench.Read(tab);
                // A tightening count of 0 drops AT109, AT026, AT112 and AT113 from the settings.
                Set(tab, "txtTICount", "0");
                Assert.DoesNotContain(tab.GetAllSettingCommand(), command => new[] { "AT109", "AT026", "AT112", "AT113" }.Contains(command.Substring(0, 5)));
                Set(tab, "txtTICount", "3");
                // With a nonzero count, judge mode 3 still leaves out AT113, while mode 2 below
                // sends it.
                Select(tab, "cmbJudgeMode", 3);
                Assert.DoesNotContain(tab.GetAllSettingCommand(), command => command.StartsWith("AT113"));
                Select(tab, "cmbJudgeMode", 2);
                Assert.Contains(tab.GetAllSettingCommand(), command => command.StartsWith("AT113"));
            }
        }

        [Theory]
        [InlineData(0, false, true)]
        [InlineData(1, true, true)]
        [InlineData(4, false, false)]
        public void Communication_MFD_OutputFormatShowsOrLocksRows(int format, bool retryRows, bool lineFree)
        {
            using (var wrench = new WrenchFixture("M-FD"))
            using (var tab = wrench.Open(new DpForm_Communication(wrench.ToolModel)))
            {
                wrench.Read(tab);
                // The baud index is chosen before the format, so a format that locks the baud rate
                // has to override this choice.
                Select(tab, "cmbBaudrate", 5);
                Select(tab, "cmbDataOutputFormat", format);
                Get<ONOFFCheckBox>(tab, "chkRetry").SetValueIndex(1);
                Get<ONOFFCheckBox>(tab, "chkBCC").SetValueIndex(1);
                string[] commands = tab.GetAllSettingCommand();
                Assert.Equal(retryRows, Get<Control>(tab, "tpnl006").Visible);
                // Retry and BCC, switched on above, are written as AT020,1 and AT021,1 only when
                // their rows are shown.
                Assert.Equal(retryRows, commands.Contains("AT020,1") && commands.Contains("AT021,1"));
                Assert.Equal(lineFree, Get<Control>(tab, "cmbBaudrate").Enabled);
                // Format 4 locks the baud rate combo box and sends AT016,0 even though index 5 was
                // chosen.
                Assert.Equal(lineFree ? "AT016,5" : "AT016,0", commands.First(command => command.StartsWith("AT016")));
            }
        }

        [Fact]
        public void JudgementID_MFD_JudgeCodeKeepsOneSlotAndAngleRowsFollowTheAdBoard()
        {
            Form001.m_R_CM_AD_Val = false;
            using (var wrench = new WrenchFixture("M-FD"))
            {
                // AT105,1 goes to the wrench before the tab opens; the tab then locks the
                // judgement ID selector and requests only slot R1.
                wrench.Send("AT105,1");
                using (var tab = wrench.Open(new DpForm_JudgementID(wrench.Main, wrench.ToolModel)))
                {
                    Assert.False(Get<Control>(tab, "cmbJudgeIDNum").Enabled);
                    Assert.All(tab.GetAllRequestCommand(), command => Assert.Contains(",R1?", command));
                    wrench.Read(tab);
                    Assert.False(Get<Control>(tab, "tpnl004").Visible);
                    // Setting the flag and reading again shows the angle rows without reopening
                    // the tab.
                    Form001.m_R_CM_AD_Val = true;
                    wrench.Read(tab);
                    Assert.True(Get<Control>(tab, "tpnl004").Visible);
                }
            }
            // Puts the flag back so that tests which run later start with it false.
            Form001.m_R_CM_AD_Val = false;
        }
    }
}
