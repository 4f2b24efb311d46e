using System.Linq;
using System.Windows.Forms;
using IXDETEC.Classes.GeneralClasses;
using IXDETEC.Properties;
using Xunit;
using static IXDETEC.Tests.WrenchFixture;

namespace IXDETEC.Tests
{
    /// <summary>
    /// TPC and TPC2 receivers: the TPC communication, Network and Pset ID tabs read from, write to and read back
    /// from the stand-in, as Form001 joins them; then the rules those tabs rest on.
    /// </summary>
    [Collection("Wrench")]
    public class TpcJobTests
    {
        /// <summary>
        /// Returns each combo's SelectedIndex in the order the names are given, so one array
        /// assertion covers a whole row of combos.
        /// </summary>
        private static int[] Indexes(Control form, params string[] names)
        {
            return names.Select(name => Get<ComboBox>(form, name).SelectedIndex).ToArray();
        }

        [Fact]
        public void TpcCommunication_TPC2_ReadWriteReadBack()
        {
            using (var wrench = new WrenchFixture("TPC2"))
            using (var tab = wrench.Open(new Form_TPCCommunication(wrench.Main, wrench.ToolModel)))
            {
                string[] combos = { "cmbProtocol", "cmbBaudrate1", "cmbBaudrate2", "cmbParity2", "cmbPIM" };
                string[] fields = { "txtSysNum", "txtStaNum", "txtSysType", "txtSysName", "txtStaName" };
                wrench.Read(tab);
                Assert.Equal(new[] { 0, 3, 3, 0, 0 }, Indexes(tab, combos));
                Assert.Equal(new[] { "0000", "0000", "0000", "SYSTEM", "STATION" }, Texts(tab, fields));

                Select(tab, "cmbProtocol", 2);
                Select(tab, "cmbBaudrate1", 5);
                Select(tab, "cmbParity2", 2);
                Select(tab, "cmbPIM", 1);
                Set(tab, "txtSysNum", "12");
                Set(tab, "txtStaNum", "345");
                Set(tab, "txtSysType", "7");
                Set(tab, "txtSysName", "LINE A");
                // The clock sent is the one the screen shows, which the form's timer fills
                WaitFor(() => Get<Control>(tab, "Lbl001").Text != "");
                wrench.Write(tab);
                wrench.Read(tab);
                // cmbBaudrate2 was not touched, so it keeps the 3 it was read with, while the four
                // edited combos return their new indexes.
                Assert.Equal(new[] { 2, 5, 3, 2, 1 }, Indexes(tab, combos));
                // Numeric fields come back padded to four digits: "12" reads back as "0012" and
                // "7" as "0007"; txtStaName keeps the "STATION" it was read with.
                Assert.Equal(new[] { "0012", "0345", "0007", "LINE A", "STATION" }, Texts(tab, fields));

                // A non-digit character makes the system number invalid, so building the commands
                // throws with lblSysNum's text.
                Set(tab, "txtSysNum", "1a");
                AssertWarns(tab, "lblSysNum");
            }
        }

        [Fact]
        public void Network_TPC2_ReadWriteReadBack()
        {
            using (var wrench = new WrenchFixture("TPC2"))
            using (var tab = wrench.Open(new Form_Network(wrench.Main, wrench.ToolModel)))
            {
                string[] fields = { "txtIP1", "txtIP2", "txtIP3", "txtIP4", "txtSubnet3", "txtPort", "txtRemoteIP4", "txtRemotePort" };
                wrench.Read(tab);
                // Only some octets are listed; the other subnet fields are read too but not
                // checked here.
                Assert.Equal(new[] { "192", "168", "1", "10", "255", "5000", "100", "5000" }, Texts(tab, fields));

                Set(tab, "txtIP4", "20");
                Set(tab, "txtRemotePort", "6000");
                wrench.Write(tab);
                wrench.Read(tab);
                Assert.Equal(new[] { "192", "168", "1", "20", "255", "5000", "100", "6000" }, Texts(tab, fields));

                // 256 is one past the largest octet, so the subnet mask fails validation.
                Set(tab, "txtSubnet2", "256");
                AssertWarns(tab, "lblSubnetMask");
            }
        }

        [Fact]
        public void PsetID_TPC_ReadOnOpenWriteReadBackAndClear()
        {
            using (var wrench = new WrenchFixture("TPC"))
            using (var tab = wrench.Open(new DpForm_PsetID(wrench.Main, wrench.ToolModel)))
            {
                string[] combos = { "cmbPsetID", "cmbModel", "cmbPointPosition" };
                string[] fields = { "txtUpperTorque", "txtLowerTorque", "txtToriggerTorque", "txtDouble", "txtUpperAngle", "txtLowerAngle" };
                // No Read is called: the Pset ID tab requests its values when shown, and Open
                // waits for those replies.
                Assert.Equal(new[] { 0, 3, 1 }, Indexes(tab, combos));
                Assert.Equal(new[] { "12.3", "10", "5", "0", "0", "0" }, Texts(tab, fields));

                Select(tab, "cmbModel", 1);
                Select(tab, "cmbPointPosition", 2);
                string[] values = { "25.5", "10.25", "5", "10", "90", "30" };
                for (int i = 0; i < fields.Length; i++)
                {
                    Set(tab, fields[i], values[i]);
                }
                // The write shows the wire format: three torques as 0000.00 ("25.5" becomes
                // 0025.50), the double count and two angles as three digits, the model as two
                // digits ("01"), then the point position ("2").
                Assert.Equal(new[] { "AT182,001,0025.50,0010.25,0005.00,010,090,030,01,2" }, wrench.Write(tab));
                wrench.Read(tab);
                Assert.Equal(new[] { 0, 1, 2 }, Indexes(tab, combos));
                Assert.Equal(values, Texts(tab, fields));

                Set(tab, "txtUpperTorque", "5");
                // Upper torque 5 is below the lower torque of 10.25 set above, which gives
                // Error_003.
                AssertWarns(tab, "lblLowerTorque", Resources.Error_003);

                Get<Button>(tab, "btnClear").PerformClick();
                WaitFor(() => wrench.Main.Controls.Find("btn003", true)[0].Enabled);
                Assert.Equal(new[] { "RE182,001,0000.00,0000.00,0000.00,000,000,000,00,0" }, wrench.Send("AT182,001?"));
            }
        }

        [Theory]
        [InlineData(1, 0, "9999", "10000")]
        [InlineData(1, 1, "999.9", "1000")]
        [InlineData(1, 2, "99.99", "100")]
        [InlineData(1, 3, "9.99", "10")]
        [InlineData(9, 1, "9999.9", "10000")]
        [InlineData(9, 4, "9.99", "10")]
        public void PsetID_TorqueMaximumFollowsModelAndDecimalPosition(int model, int position, string maximum, string over)
        {
            using (var wrench = new WrenchFixture("TPC"))
            using (var tab = wrench.Open(new DpForm_PsetID(wrench.Main, wrench.ToolModel)))
            {
                Select(tab, "cmbModel", model);
                // Model index 9 offers five decimal positions and model index 1 offers four.
                Assert.Equal(model == 9 ? 5 : 4, Get<ComboBox>(tab, "cmbPointPosition").Items.Count);
                Select(tab, "cmbPointPosition", position);
                // The other limits are zeroed so that only the upper torque can fail validation.
                foreach (string name in new[] { "txtLowerTorque", "txtToriggerTorque", "txtDouble", "txtUpperAngle", "txtLowerAngle" })
                {
                    Set(tab, name, "0");
                }
                Set(tab, "txtUpperTorque", maximum);
                // At exactly the maximum, building the commands must not throw; the test fails if
                // it does.
                tab.GetAllSettingCommand();
                Set(tab, "txtUpperTorque", over);
                // One step above the maximum, the warning text must contain the maximum, e.g.
                // "999.9" for model 1 at position 1.
                AssertWarns(tab, "lblUpperTorque", maximum);
            }
        }

        [Theory]
        [InlineData(0, "12.9", "12", "0012.00")]
        [InlineData(1, "12.349", "12.3", "0012.30")]
        [InlineData(2, "0.29", "0.29", "0000.29")]
        public void PsetID_TorqueIsFlooredToThePositionAndSentAs0000_00(int position, string typed, string shown, string sent)
        {
            using (var wrench = new WrenchFixture("TPC"))
            using (var tab = wrench.Open(new DpForm_PsetID(wrench.Main, wrench.ToolModel)))
            {
                // R-FHD + FD/FDD shows only the torque limits; the hidden rows are sent as zero
                Select(tab, "cmbModel", 5);
                // Position 3 keeps every typed digit, so the later switch to the tested position
                // is what trims the shown value.
                Select(tab, "cmbPointPosition", 3);
                Set(tab, "txtUpperTorque", typed);
                // Lower torque is set to 0 so that small values such as 0.29 do not fall below it.
                Set(tab, "txtLowerTorque", "0");
                Select(tab, "cmbPointPosition", position);
                // Switching position floors rather than rounds: "12.9" at position 0 shows "12",
                // and "12.349" at position 1 shows "12.3".
                Assert.Equal(shown, Get<Control>(tab, "txtUpperTorque").Text);
                Set(tab, "txtUpperTorque", typed);
                // Typing again at the tested position is floored the same way; the model index 5
                // appears as "05" and the position as the last field.
                Assert.Equal(new[] { "AT182,001," + sent + ",0000.00,0000.00,000,000,000,05," + position }, tab.GetAllSettingCommand());
            }
        }

        [Theory]
        [InlineData("TPC", false)]
        [InlineData("TPC2", true)]
        public void TpcCommunication_ToolsNetRowsOnlyForTPC2ToolsNetProtocol(string model, bool toolsNet)
        {
            using (var wrench = new WrenchFixture(model))
            using (var tab = wrench.Open(new Form_TPCCommunication(wrench.Main, wrench.ToolModel)))
            {
                // Route is set to 1 first so the test can see whether choosing protocol 2 forces
                // it back to 0.
                Select(tab, "cmbRoute", 1);
                Select(tab, "cmbProtocol", 2);
                Assert.Equal(toolsNet, Get<Control>(tab, "tpnl030").Visible);
                // For TPC2, protocol 2 shows the ToolsNet rows and locks the route at index 0; for
                // TPC, the route stays at 1 and can still be changed.
                Assert.Equal(toolsNet ? 0 : 1, Get<ComboBox>(tab, "cmbRoute").SelectedIndex);
                Assert.Equal(!toolsNet, Get<Control>(tab, "cmbRoute").Enabled);

                Set(tab, "txtSysNum", "12");
                Set(tab, "txtStaNum", "3");
                Set(tab, "txtSysType", "7");
                Set(tab, "txtSysName", "AB");
                Set(tab, "txtStaName", "CD");
                Select(tab, "cmbPIM", 1);
                WaitFor(() => Get<Control>(tab, "Lbl001").Text != "");
                string[] toolsNetCodes = { "AT176", "AT177", "AT179", "AT180", "AT181" };
                // Where keeps the order of GetAllSettingCommand, so the assertion also checks that
                // AT177 is sent after the names.
                string[] sent = tab.GetAllSettingCommand().Where(command => toolsNetCodes.Contains(command.Substring(0, 5))).ToArray();
                // The station number "3" is sent as "0003", and both names are right-padded to 25
                // characters.
                string[] expected = { "AT176,0012,0003", "AT179,0007", "AT180," + "AB".PadRight(25), "AT181," + "CD".PadRight(25), "AT177,1" };
                Assert.Equal(toolsNet ? expected : new string[0], sent);

                if (toolsNet)
                {
                    // An empty system type is rejected only when its row is in use.
                    Set(tab, "txtSysType", "");
                    AssertWarns(tab, "lblSysType");
                }
            }
        }

        [Theory]
        [InlineData("TPC", false)]
        [InlineData("TPC2", true)]
        public void Network_RowsPerModelAddressesSentAsDddAndPortAsFiveDigits(string model, bool remote)
        {
            using (var wrench = new WrenchFixture(model))
            using (var tab = wrench.Open(new Form_Network(wrench.Main, wrench.ToolModel)))
            {
                wrench.Read(tab);
                Assert.True(Get<Control>(tab, "pnl002").Visible);
                // The remote row (pnl007) is shown only for TPC2; pnl002 is shown for both models.
                Assert.Equal(remote, Get<Control>(tab, "pnl007").Visible);

                string[] ip = { "10", "0", "7", "255" };
                for (int i = 0; i < 4; i++)
                {
                    Set(tab, "txtIP" + (i + 1), ip[i]);
                    // The remote address is filled in reverse order, so AT173 carries
                    // 255.007.000.010.
                    Set(tab, "txtRemoteIP" + (i + 1), ip[3 - i]);
                }
                Set(tab, "txtPort", "80");
                Set(tab, "txtRemotePort", "0");
                // Each octet is sent as three digits and each port as five ("80" becomes 00080).
                // The subnet and gateway come from the values read above.
                string[] expected = { "AT160,010.000.007.255,255.255.255.000,192.168.001.001,0,00080", "AT173,255.007.000.010,00000,0" };
                // TPC sends only AT160; TPC2 also sends AT173.
                Assert.Equal(expected.Take(remote ? 2 : 1), tab.GetAllSettingCommand());

                // 65536 is one past the 16-bit port range.
                Set(tab, "txtPort", "65536");
                AssertWarns(tab, "lblPort");
            }
        }
    }
}
