/*
 * Tests maker mode against a wrench from WrenchFixture, built for one model per test. Dialogs
 * answers every modal box from a timer and keeps the box texts, which are then compared in order
 * with resource strings. Most tests open the Maker tab or the torque adjustment tab through the
 * fixture and seed device values with Send. They press buttons through Click, then read values
 * back from the tab's labels or from the device's replies to Send. Start and ClickLogo drive
 * Form001 itself for the two unlock tests. The key file and the copied XML are set up and removed
 * around the steps that need them.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using IXDETEC.CustomControl;
using IXDETEC.Enums;
using IXDETEC.Properties;
using Xunit;
using static IXDETEC.Tests.WrenchFixture;

namespace IXDETEC.Tests
{
    /// <summary>
    /// Maker mode: unlocking it in Form001, the Maker tab (Form_MakerSetting) and torque adjustment's maker step
    /// (Form_TorqueAdjustment) against the stand-in wrench, as Form001 joins them; then the rules they rest on.
    /// </summary>
    [Collection("Wrench")]
    public class MakerTests
    {
        /// <summary>
        /// Answers the modal boxes a job opens, from a timer on the test's thread: a FlatMessageBox with OK (or
        /// Cancel), Form105 with Word. Keeps their texts, line breaks left out.
        /// </summary>
        private sealed class Dialogs : IDisposable
        {
            /// <summary>
            /// A Windows Forms timer ticks through whatever message loop runs on the test thread,
            /// including a modal box's own loop, so a box that blocks the click that opened it
            /// still gets answered.
            /// </summary>
            private readonly Timer m_timer = new Timer { Interval = 50 };
            /// <summary>
            /// In the order the boxes appeared, with line breaks removed by Flat.
            /// </summary>
            public readonly List<string> Texts = new List<string>();
            /// <summary>
            /// Applies only to FlatMessageBox; Form105 is always confirmed with btn001.
            /// </summary>
            public bool Cancel;
            /// <summary>
            /// Typed into Form105's txtInputValue before its OK is pressed.
            /// </summary>
            public string Word;

            public Dialogs()
            {
                m_timer.Tick += (sender, e) =>
                {
                    // Copied to an array first, because pressing a button closes the box and
                    // changes OpenForms while it is being walked.
                    foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.Visible && (f is FlatMessageBox || f is Form105)).ToArray())
                    {
                        // Form105 keeps its prompt in lblTitle and FlatMessageBox keeps it in
                        // lbl001.
                        Texts.Add(Flat(Get<Label>(box, box is Form105 ? "lblTitle" : "lbl001").Text));
                        if (box is Form105)
                        {
                            Get<TextBox>(box, "txtInputValue").Text = Word;
                        }
                        Get<Button>(box, Cancel && box is FlatMessageBox ? "btn002" : "btn001").PerformClick();
                    }
                };
                m_timer.Start();
            }

            public void Dispose()
            {
                m_timer.Dispose();
            }
        }

        private static string Flat(string text)
        {
            // Both sides of each comparison go through this, so a label's wrapping cannot make
            // equal texts differ.
            return text.Replace("\r", "").Replace("\n", "");
        }

        private static bool[] Enabled(Control form, params string[] names)
        {
            // The flags come back in the same order as the names.
            return names.Select(name => Get<Control>(form, name).Enabled).ToArray();
        }

        private static void Select(Control form, string name, string item)
        {
            var combo = Get<ComboBox>(form, name);
            // FindStringExact gives -1 for an item not in the list, which clears the selection
            // instead of throwing.
            combo.SelectedIndex = combo.FindStringExact(item);
        }

        /// <summary>
        /// Spends a fixed time inside WaitFor, whose condition turns true only once the time is up.
        /// </summary>
        private static void Pump(int milliseconds)
        {
            Stopwatch watch = Stopwatch.StartNew();
            WaitFor(() => watch.ElapsedMilliseconds > milliseconds);
        }

        /// <summary>The Maker tab, built as Form001 builds it when the tab is chosen.</summary>
        private static Form_MakerSetting Maker(WrenchFixture wrench)
        {
            // Built with the program's own serial port object and the fixture's model, as Form001
            // builds it.
            return wrench.Open(new Form_MakerSetting(wrench.Main, Program.m_serialPortUtil, wrench.ToolModel));
        }

        private static UnitEnum MainUnit(WrenchFixture wrench)
        {
            // Form001's private m_unit is read by reflection to show that a unit change on the tab
            // reaches the main window.
            return (UnitEnum)typeof(Form001).GetField("m_unit", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(wrench.Main);
        }

        /// <summary>Starts the main window as Program does: Load reads fKey.txt, searches and connects.</summary>
        private static Form001 Start()
        {
            var main = new Form001();
            main.Show();
            // btn003 turning visible marks the end of the connection that Load starts.
            WaitFor(() => Get<Control>(main, "btn003").Visible);
            return main;
        }

        private static void ClickLogo(Form001 main, int times)
        {
            // The tab panels hold pictures of the same name, so the logo is taken from its field
            object logo = typeof(Form001).GetField("pic001", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(main);
            // A picture has no PerformClick, so the protected OnClick is invoked, which raises
            // Click as a real click would.
            MethodInfo onClick = typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance);
            for (int i = 0; i < times; i++)
            {
                onClick.Invoke(logo, new object[] { EventArgs.Empty });
            }
            // Gives the Dialogs timer time to answer any box the clicks opened before the test
            // checks.
            Pump(100);
        }

        [Fact]
        public void Unlock_KeyFileAtStart_MakerTabAtConnection()
        {
            // Only the file's presence is looked at by the test; it is written empty.
            string keyFile = Program.FolderPath + "fKey.txt";
            using (new WrenchFixture("R-FH"))
            {
                File.WriteAllText(keyFile, "");
                try
                {
                    using (Form001 main = Start())
                    {
                        // With the file present, the Maker tab shows at the first connection.
                        Assert.True(Get<Control>(main, "ttpnl007").Visible);
                    }
                }
                finally
                {
                    // Removed even on failure so later tests start locked.
                    File.Delete(keyFile);
                }
            }
        }

        [Fact]
        public void Unlock_FourLogoClicksWhileDisconnectedAndTheWord_MakerTabAtNextConnection()
        {
            using (new WrenchFixture("R-FH"))
            using (var dialogs = new Dialogs())
            using (Form001 main = Start())
            {
                // A fresh start without the key file has no Maker tab.
                Assert.False(Get<Control>(main, "ttpnl007").Visible);
                ClickLogo(main, 4);
                // Four clicks while connected open no box at all.
                Assert.Empty(dialogs.Texts);

                // btn003 disconnects; the logo clicks below count only while disconnected.
                Get<CenterImagePanel>(main, "btn003").PerformClick();
                dialogs.Word = "WRONG";
                ClickLogo(main, 4);
                dialogs.Word = "VALRILIX";
                ClickLogo(main, 4);
                ClickLogo(main, 4);
                // Each round of four clicks opens the Form105 prompt with Form001_001 as its
                // title. A wrong word adds no box of its own. After the right word, the next round
                // shows Form001_002 instead of the prompt.
                Assert.Equal(new[] { Resources.Form001_001, Resources.Form001_001, Resources.Form001_002 }.Select(Flat), dialogs.Texts);

                // The tab is not shown at once; it appears at the next connection, which btn001
                // makes.
                Get<CenterImagePanel>(main, "btn001").PerformClick();
                WaitFor(() => Get<Control>(main, "btn003").Visible);
                Assert.True(Get<Control>(main, "ttpnl007").Visible);
            }
        }

        [Fact]
        public void Read_OldT_BothGroupsWithCountsInTwoParts()
        {
            using (var wrench = new WrenchFixture("T-FD-OLD", ToolModelEnum.T_FD_OLD))
            using (var tab = Maker(wrench))
            {
                // Seeds the device before the tab reads it, so the labels show these values.
                wrench.Send("AT100012", "AT110034", "AT1630", "AT125", "AT210012", "AT220003");
                Click(wrench, tab, "btnTglAll");
                Assert.Equal(new[] { "12", "34" }, Texts(tab, "vlblMoveBefore", "vlblMoveAfter"));
                // The combo holds ints, so the boxed 30 compares equal to the literal.
                Assert.Equal(30, Get<ComboBox>(tab, "cmbToggreLimit").SelectedItem);

                Click(wrench, tab, "btnMainAll");
                Assert.Equal(UnitEnumUtils.ShowName(UnitEnum.lbfft), Text(tab, "cmbUnit"));
                // Reading the unit updates both the tab's combo and Form001's unit.
                Assert.Equal(UnitEnum.lbfft, MainUnit(wrench));
                // Each count is read twice and the two answers joined: "0012" + "0012"
                Assert.Equal(new[] { "120012", "30003" }, Texts(tab, "vlblTICount", "vlblOverTorqueCount"));
            }
        }

        [Fact]
        public void OldT_MoveBeforeAfterToggleLimitAndUnit()
        {
            using (var wrench = new WrenchFixture("T-FD-OLD", ToolModelEnum.T_FD_OLD))
            using (var tab = Maker(wrench))
            {
                // "btnMobeAfter" is the name as it stands in the form.
                string[] buttons = { "btnMoveBefore", "btnMobeAfter", "btnTglLimit", "btnFacReset" };
                Click(wrench, tab, "btnMoveBefore");
                // Between the two moves only the after-move button works, and the main window's
                // ttpnl001 is disabled so the step cannot be left halfway.
                Assert.Equal(new[] { false, true, false, false }, Enabled(tab, buttons));
                Assert.False(Get<Control>(wrench.Main, "ttpnl001").Enabled);
                Click(wrench, tab, "btnMobeAfter");
                Assert.Equal(new[] { true, false, true, true }, Enabled(tab, buttons));
                Assert.True(Get<Control>(wrench.Main, "ttpnl001").Enabled);

                // Set as an int, matching the combo's item type.
                Get<ComboBox>(tab, "cmbToggreLimit").SelectedItem = 70;
                Click(wrench, tab, "btnTglLimit");
                Select(tab, "cmbUnit", UnitEnumUtils.ShowName(UnitEnum.kgfcm));
                Click(wrench, tab, "btnUnit");
                // The CT queries return the device's stored values, showing that both writes
                // reached it.
                Assert.Equal(new[] { "BT1670", "BT121" }, wrench.Send("CT16", "CT12"));
                Assert.Equal(UnitEnum.kgfcm, MainUnit(wrench));
            }
        }

        [Fact]
        public void OldT_CountAndFactoryResetsAskFirst()
        {
            using (var wrench = new WrenchFixture("T-FD-OLD", ToolModelEnum.T_FD_OLD))
            using (var tab = Maker(wrench))
            using (var dialogs = new Dialogs { Cancel = true })
            {
                wrench.Send("AT210012", "AT220003", "AT1670");
                Click(wrench, tab, "btnMainAll");
                Click(wrench, tab, "btnTIAndOverCount");
                Click(wrench, tab, "btnFacReset");
                // After both cancels the device still has its seeded values and the label keeps
                // its last read.
                Assert.Equal(new[] { "BT210012", "BT1670" }, wrench.Send("CT21", "CT16"));
                Assert.Equal("120012", Text(tab, "vlblTICount"));

                dialogs.Cancel = false;
                Click(wrench, tab, "btnTIAndOverCount");
                // An accepted count reset clears both labels until the next read.
                Assert.Equal(new[] { "", "" }, Texts(tab, "vlblTICount", "vlblOverTorqueCount"));
                Assert.Equal(new[] { "BT210000", "BT220000", "BT1670" }, wrench.Send("CT21", "CT22", "CT16"));
                Click(wrench, tab, "btnFacReset");
                // The factory reset replaces the seeded value of 70.
                Assert.Equal("BT1650", wrench.Send("CT16")[0]);
                // Each count reset asks FormMakerSetting_001 and each factory reset asks
                // FormMakerSetting_003; the first pair was cancelled and the second accepted.
                Assert.Equal(new[] { Resources.FormMakerSetting_001, Resources.FormMakerSetting_003 }.Select(Flat).Concat(
                             new[] { Resources.FormMakerSetting_001, Resources.FormMakerSetting_003 }.Select(Flat)), dialogs.Texts);
            }
        }

        [Fact]
        public void OldT_RunModeStartStop()
        {
            using (var wrench = new WrenchFixture("T-FD-OLD", ToolModelEnum.T_FD_OLD))
            using (var tab = Maker(wrench))
            {
                wrench.Send("AT171");
                Get<Button>(tab, "btnRunMode").PerformClick();
                // The label is filled after the press returns, so the test waits for it.
                WaitFor(() => Text(tab, "vlblRunMode") == "1");
                // While running, only tpnl302, which holds the run-mode button, stays enabled, and
                // the main window's tab panel is locked.
                Assert.Equal(new[] { false, false, true }, Enabled(tab, "tpnl101", "tpnl301", "tpnl302"));
                Assert.False(Get<Control>(wrench.Main, "ttpnl001").Enabled);

                Get<Button>(tab, "btnRunMode").PerformClick();
                Pump(700);
                // After the stop every panel and the main tab panel are usable again.
                Assert.Equal(new[] { true, true, true }, Enabled(tab, "tpnl101", "tpnl301", "tpnl302"));
                Assert.True(Get<Control>(wrench.Main, "ttpnl001").Enabled);
                wrench.Send("AT170");
                Pump(500);
                // A later change on the device is not picked up once stopped: the label keeps "1".
                Assert.Equal("1", Text(tab, "vlblRunMode"));
            }
        }

        [Fact]
        public void RFH_ModelChangeSerialClockAndFactoryReset()
        {
            using (var wrench = new WrenchFixture("R-FH"))
            using (var tab = Maker(wrench))
            using (var dialogs = new Dialogs())
            {
                string[] fields = { "cmbModelChange", "txtSerial" };
                // The seeded clock; the serial number and model code keep the fixture's defaults.
                wrench.Send("AT032,000101,000000");
                Click(wrench, tab, "btnMainAll");
                Assert.Equal(new[] { "R-CM(M-FH)", "1234567" }, Texts(tab, fields));
                // The clock label begins with the seeded digits.
                Assert.StartsWith("000101 0000", Text(tab, "rlblDateTime"));

                Select(tab, "cmbModelChange", "R-FH");
                Click(wrench, tab, "btnModelChange");
                Get<Control>(tab, "txtSerial").Text = "XY12345";
                Click(wrench, tab, "btnSerial");
                Click(wrench, tab, "btnDateTime");
                Click(wrench, tab, "btnMainAll");
                Assert.Equal(new[] { "R-FH", "XY12345" }, Texts(tab, fields));
                // "Set clock" writes the PC's current time, so the label now starts with today's
                // date.
                Assert.StartsWith(DateTime.Now.ToString("yyMMdd"), Text(tab, "rlblDateTime"));

                Click(wrench, tab, "btnFacReset");
                Click(wrench, tab, "btnMainAll");
                // The factory reset brings back the model and serial shown at the start and asks
                // one question, FormMakerSetting_003.
                Assert.Equal(new[] { "R-CM(M-FH)", "1234567" }, Texts(tab, fields));
                Assert.Equal(Flat(Resources.FormMakerSetting_003), dialogs.Texts.Single());
            }
        }

        [Theory]
        [InlineData("T-FH", true)]
        [InlineData("T-FHW", true)]
        [InlineData("T-FHLSM", false)]
        public void TFH_FormatSpeedCountResetAndSerial(string model, bool format)
        {
            using (var wrench = new WrenchFixture(model))
            using (var tab = Maker(wrench))
            using (var dialogs = new Dialogs())
            {
                string[] fields = { "cmbCommFormat", "cmbCommSpeed", "vlblTICount2", "txtSerial" };
                // The format row is shown only for T-FH and T-FHW in this data.
                Assert.Equal(format, Get<Control>(tab, "tpnl202").Visible);
                Click(wrench, tab, "btnMainAll");
                // T-FHLSM has no format, so its combo stays empty.
                Assert.Equal(new[] { format ? "R-CM(M-FH)" : "", "250kbps", "5", "1234567" }, Texts(tab, fields));

                if (format)
                {
                    Select(tab, "cmbCommFormat", "R-FH");
                    Click(wrench, tab, "btnCommFormat");
                }
                Select(tab, "cmbCommSpeed", "1Mbps");
                Click(wrench, tab, "btnCommSpeed");
                Click(wrench, tab, "btnTICount2");
                // The count label is cleared by the reset; the next read shows the device's 0.
                Assert.Equal("", Text(tab, "vlblTICount2"));
                Get<Control>(tab, "txtSerial").Text = "XY12345";
                Click(wrench, tab, "btnSerial");
                Click(wrench, tab, "btnMainAll");
                Assert.Equal(new[] { format ? "R-FH" : "", "1Mbps", "0", "XY12345" }, Texts(tab, fields));
                // Only the count reset asks a question, FormMakerSetting_002.
                Assert.Equal(Flat(Resources.FormMakerSetting_002), dialogs.Texts.Single());
            }
        }

        [Theory]
        [InlineData("TPC")]
        [InlineData("TPC2")]
        public void TPC_Alphanumeric(string model)
        {
            using (var wrench = new WrenchFixture(model))
            using (var tab = Maker(wrench))
            {
                Click(wrench, tab, "btnMainAll");
                Assert.Equal("ABC1234", Text(tab, "txtSerial"));
                Get<Control>(tab, "txtSerial").Text = "XYZ7890";
                Click(wrench, tab, "btnSerial");
                // On TPC models the new text is stored under 023, while 153 keeps its old value.
                Assert.Equal(new[] { "RE023,XYZ7890", "RE153,1234567" }, wrench.Send("AT023?", "AT153?"));
            }
        }

        [Fact]
        public void TorqueAdjustment_Maker_ChooseModelWriteItsCodeThenTheSteps()
        {
            using (var wrench = new WrenchFixture("T-FD-OLD", ToolModelEnum.T_FD_OLD))
            using (var dialogs = new Dialogs())
            using (var tab = StartAdjustment(wrench, "FD-A", "12.5"))
            {
                // Choosing a model writes its code and the set torque is written too: 12.5 is read
                // back as 0125.
                Assert.Equal(new[] { "BT09A", "BT060125" }, wrench.Send("CT09", "CT06"));
                // Each correction step must be enabled once the one before it is done.
                foreach (string step in new[] { "btn003", "btn004", "btn005", "btn006" })
                {
                    Assert.True(Get<Control>(tab, step).Enabled);
                    Click(wrench, tab, step);
                }
                // Four steps bring up just two boxes, FormTorqueAdjustment_005 and
                // FormTorqueAdjustment_007.
                Assert.Equal(new[] { Resources.FormTorqueAdjustment_005, Resources.FormTorqueAdjustment_007 }.Select(Flat), dialogs.Texts);
                // After the last step the tab is back at its first instruction.
                Assert.Equal(Resources.FormTorqueAdjustment_0012, Text(tab, "lbli001"));
            }
        }

        /// <summary>The torque adjustment tab of a tool connected in maker mode (Form001 sets IsMakerSetting then).</summary>
        private static Form_TorqueAdjustment OpenAdjustment(WrenchFixture wrench)
        {
            // Copied from the test output folder into the program's folder, overwriting any copy
            // there, before the tab is built.
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Torquewrench.xml"), @"C:\VALRILIX\IXDETEC\Torquewrench.xml", true);
            // Set before the tab is constructed so it is built in its maker layout.
            wrench.ToolModel.IsMakerSetting = true;
            var tab = wrench.Open(new Form_TorqueAdjustment(wrench.Main, wrench.ToolModel, UnitEnum.nm));
            Assert.Equal(Resources.FormTorqueAdjustment_0012, Text(tab, "lbli001"));
            return tab;
        }

        /// <summary>Torque adjustment in maker mode up to the corrections: model chosen and its code written, torque set.</summary>
        private static Form_TorqueAdjustment StartAdjustment(WrenchFixture wrench, string model, string torque)
        {
            var tab = OpenAdjustment(wrench);
            Select(tab, "cmbModelNameMaker", model);
            Click(wrench, tab, "btn001Maker");
            Get<Control>(tab, "txtSetTorque").Text = torque;
            Click(wrench, tab, "btn002");
            return tab;
        }

        [Theory]
        [InlineData("1234", true)]
        [InlineData("12", false)]
        public void TorqueAdjustment_CorrectionAnswerIsOneCharacterOrFourDigitsElseStepOne(string answer, bool next)
        {
            using (var wrench = new WrenchFixture("T-FD-OLD", ToolModelEnum.T_FD_OLD))
            using (var dialogs = new Dialogs())
            using (var tab = StartAdjustment(wrench, "FD-1", "12.5"))
            {
                // Seeds the answer the correction step reads: four digits lets the flow continue,
                // while two characters send it back to step one.
                wrench.Send("AT08" + answer);
                Click(wrench, tab, "btn003");
                Click(wrench, tab, "btn004");
                // On a bad answer the model choice buttons are enabled again and btn005 is not.
                Assert.Equal(new[] { !next, !next, next }, Enabled(tab, "btn001", "btn001Maker", "btn005"));
                // A bad answer adds one more box to the one the good path shows.
                Assert.Equal(next ? 1 : 2, dialogs.Texts.Count);
            }
        }

        [Fact]
        public void TorqueAdjustment_Maker_NoModelChosenSendsNothing()
        {
            using (var wrench = new WrenchFixture("T-FD-OLD", ToolModelEnum.T_FD_OLD))
            using (var dialogs = new Dialogs())
            using (var tab = OpenAdjustment(wrench))
            {
                wrench.Send("AT09A");
                Click(wrench, tab, "btn001Maker");
                // Pressing with no model chosen warns with FormTorqueAdjustment_006.
                Assert.Equal(Flat(Resources.FormTorqueAdjustment_006), dialogs.Texts.Last());
                Assert.Equal("BT09A", wrench.Send("CT09")[0]);
                // The code on the device keeps its seeded value and the torque step stays locked.
                Assert.False(Get<Control>(tab, "btn002").Enabled);
            }
        }

        [Theory]
        [InlineData("R-FH", "0", "R-CM(M-FH)", "R-FH", "RE155,1", "RE158,1")]
        [InlineData("M-FD", "3", "R-FHD", "R-CM(M-FD)", "RE155,2", "RE158,0")]
        public void ModelChange_DeviceValueToListAndBack_RFHSendsTheSpeedWithIt(string model, string stored, string shown, string chosen, string sent, string speed)
        {
            using (var wrench = new WrenchFixture(model))
            using (var tab = Maker(wrench))
            {
                wrench.Send("AT155," + stored);
                Click(wrench, tab, "btnMainAll");
                Assert.Equal(shown, Text(tab, "cmbModelChange"));
                Select(tab, "cmbModelChange", chosen);
                Click(wrench, tab, "btnModelChange");
                Assert.Equal(new[] { sent, speed }, wrench.Send("AT155?", "AT158?"));
            }
        }

        [Theory]
        [InlineData("R-FH", "123456", "AT153?", "RE153,1234567")]
        [InlineData("TPC", "12345678", "AT023?", "RE023,ABC1234")]
        public void SerialAndAlphanumeric_NotSevenCharacters_WarnsWithTheRowAndSendsNothing(string model, string text, string query, string unchanged)
        {
            using (var wrench = new WrenchFixture(model))
            using (var tab = Maker(wrench))
            using (var dialogs = new Dialogs())
            {
                // Six characters for the serial and eight for the alphanumeric; both lengths are
                // refused.
                Get<Control>(tab, "txtSerial").Text = text;
                Click(wrench, tab, "btnSerial");
                // The warning begins with the row's own label text followed by " : ".
                Assert.StartsWith(Flat(Text(tab, "lblSerial") + " : "), dialogs.Texts.Single());
                // The device still holds its previous value.
                Assert.Equal(unchanged, wrench.Send(query)[0]);
            }
        }
    }
}
