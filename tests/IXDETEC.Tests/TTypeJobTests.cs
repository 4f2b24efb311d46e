/*
 * Exercises the T-type tabs and the old-family torque adjustment through WrenchFixture. Tests open
 * a tab, read it, change fields, check the exact commands written and read them back. The
 * constructor copies Torquewrench.xml before every test, because xUnit makes a new instance for
 * each test and XmlUtils reads the model list from that path. MessageBoxes answers modal
 * FlatMessageBox dialogs on a WinForms timer, so flows that raise them can run unattended, and it
 * records the message texts for assertions. Sharing the Wrench collection keeps these tests from
 * running in parallel with the R-type tests.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using IXDETEC.Classes;
using IXDETEC.Classes.GeneralClasses;
using IXDETEC.CustomControl.ONOFFCheckBox;
using IXDETEC.Enums;
using IXDETEC.Properties;
using IXDETEC.ToolModelClass;
using Xunit;
using static IXDETEC.Tests.WrenchFixture;

namespace IXDETEC.Tests
{
    /// <summary>
    /// T-type tools: the General tab (T-FHW, T-FHLSM, an old T), the maintenance counter reset, the Double tightening
    /// tab and torque adjustment of an old T, against the stand-in wrench as Form001 joins them; then the rules they
    /// rest on.
    /// </summary>
    [Collection("Wrench")]
    public class TTypeJobTests
    {
        /// <summary>
        /// Path.Combine returns the second path unchanged when it is rooted, as it is on Windows;
        /// overwrite is on, so running again does not fail on an existing file.
        /// </summary>
        public TTypeJobTests()
        {
            // XmlUtils opens the model list under its Windows path, a plain file name under Mono
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Torquewrench.xml"),
                Path.Combine(Environment.CurrentDirectory, @"C:\VALRILIX\IXDETEC\Torquewrench.xml"), true);
        }

        /// <summary>
        /// Replaces the fixture's Set: combo boxes take an int index and every other control takes
        /// a string, so a value of the wrong type throws InvalidCastException.
        /// </summary>
        private static void Set(Control form, string name, object value)
        {
            Control control = Get<Control>(form, name);
            if (control is ComboBox)
            {
                ((ComboBox)control).SelectedIndex = (int)value;
            }
            else
            {
                control.Text = (string)value;
            }
        }

        private static bool Visible(Control form, string name)
        {
            return Get<Control>(form, name).Visible;
        }

        [Fact]
        public void General_TFHW_ReadWriteReadBack()
        {
            using (var wrench = new WrenchFixture("T-FHW"))
            using (var tab = wrench.Open(new DpForm_General_T(wrench.Main, wrench.ToolModel)))
            {
                string[] fields = { "txtGroup", "txtID", "txtAlpha", "txtMaintenanceNotification" };
                wrench.Read(tab);
                Assert.Equal(new[] { "000", "000", "ABC1234", "0" }, Texts(tab, fields));
                // The communication format reads R-CM(M-FH) before the write and R-FH after index
                // 1 is written.
                Assert.Equal("R-CM(M-FH)", Get<ComboBox>(tab, "cmbCommFormat").Text);

                Set(tab, "txtGroup", "012");
                Set(tab, "cmbJudgeCode", 3);
                Set(tab, "txtID", "034");
                Set(tab, "txtAlpha", "XYZ7890");
                Set(tab, "cmbCommFormat", 1);
                Set(tab, "txtMaintenanceNotification", "1500");
                // Exactly four commands are expected, in this order; AT104 joins group, judge
                // code, ID and alpha, and AT171 pads 1500 to seven digits.
                Assert.Equal(new[] { "AT104,012,3,034,XYZ7890", "AT157,1", "AT158,1", "AT171,0001500" }, wrench.Write(tab));
                wrench.Read(tab);
                Assert.Equal(new[] { "012", "034", "XYZ7890", "1500" }, Texts(tab, fields));
                Assert.Equal(3, Get<ComboBox>(tab, "cmbJudgeCode").SelectedIndex);
                Assert.Equal("R-FH", Get<ComboBox>(tab, "cmbCommFormat").Text);

                Set(tab, "txtGroup", "256");
                // A rejected field throws ErrorCheckException, and its message starts with the
                // label's text followed by " :".
                var e = Assert.Throws<ErrorCheckException>(() => tab.GetAllSettingCommand());
                Assert.StartsWith(Get<Control>(tab, "lblGroup").Text + " :", e.Message);
            }
        }

        [Fact]
        public void General_TFHWBefore120_MaintenanceRowsHideAndAreNotWritten()
        {
            using (var wrench = new WrenchFixture("T-FHW --no-170"))
            using (var tab = wrench.Open(new DpForm_General_T(wrench.Main, wrench.ToolModel)))
            {
                // The maintenance rows tpnl009 and tpnl010 are visible when the tab opens; with
                // this fixture option the read hides them, and the tool model sets no receive
                // error.
                Assert.True(Visible(tab, "tpnl009") && Visible(tab, "tpnl010"));
                wrench.Read(tab);
                Assert.False(Visible(tab, "tpnl009") || Visible(tab, "tpnl010"));
                Assert.False(((ToolModel_T_FHFHW_NEW)wrench.ToolModel).isReceiveError);
                Assert.Equal(new[] { "000", "ABC1234" }, Texts(tab, "txtGroup", "txtAlpha"));

                Set(tab, "txtID", "021");
                // While those rows are hidden, no AT171 is written.
                Assert.Equal(new[] { "AT104,000,0,021,ABC1234", "AT157,0", "AT158,0" }, wrench.Write(tab));
            }
        }

        [Fact]
        public void General_TFHLSM_MixingRowReadWriteReadBack()
        {
            using (var wrench = new WrenchFixture("T-FHLSM"))
            using (var tab = wrench.Open(new DpForm_General_T(wrench.Main, wrench.ToolModel)))
            {
                wrench.Read(tab);
                Assert.Equal("OFF", Get<ComboBox>(tab, "cmbUseFHMAndFHW").Text);

                Set(tab, "cmbUseFHMAndFHW", 1);
                Set(tab, "txtAlpha", "");
                string[] commands = wrench.Write(tab);
                // An empty alpha is written as seven spaces in AT104.
                Assert.Equal("AT104,000,0,000,       ", commands[0]);
                Assert.Equal("AT175,1", commands.Last());
                wrench.Read(tab);
                Assert.Equal("ON", Get<ComboBox>(tab, "cmbUseFHMAndFHW").Text);
            }
        }

        [Fact]
        public void General_TFD_PowerSaveReadIsShownAndWrittenBack()
        {
            using (var wrench = new WrenchFixture("T-FD"))
            using (var tab = wrench.Open(new DpForm_General_T(wrench.Main, wrench.ToolModel)))
            {
                // Power save is set on the wrench directly, then read into the tab and written
                // back unchanged.
                wrench.Send("AT159,1");
                wrench.Read(tab);
                Assert.Equal(1, Get<ONOFFCheckBox>(tab, "chkPowerSave").GetValueIndex());
                Assert.Contains("AT159,1", wrench.Write(tab));
            }
        }

        [Fact]
        public void General_TFDOld_ReadWriteReadBackThroughCtAndAt()
        {
            using (var wrench = new WrenchFixture("T-FD-OLD", ToolModelEnum.T_FD_OLD))
            using (var tab = wrench.Open(new DpForm_General_T(wrench.Main, wrench.ToolModel)))
            {
                string[] fields = { "txtGroup", "txtID", "txtAlpha", "txtAutoPwrOff" };
                // The old model requests CT01 to CT05 rather than AT queries.
                Assert.Equal(new[] { "CT01", "CT02", "CT03", "CT04", "CT05" }, tab.GetAllRequestCommand());
                wrench.Read(tab);
                Assert.Equal(new[] { "000", "000", "ABC1234", "5" }, Texts(tab, fields));

                Set(tab, "txtGroup", "012");
                Set(tab, "cmbJudgeCode", 3);
                Set(tab, "txtID", "034");
                Set(tab, "txtAlpha", "XYZ7890");
                Set(tab, "txtAutoPwrOff", "45");
                // The old write format is AT01 followed by group 012, judge code 3, ID 034 and
                // alpha run together, then AT05 followed by 45 for the auto power off.
                Assert.Equal(new[] { "AT010123034XYZ7890", "AT0545" }, wrench.Write(tab));
                wrench.Read(tab);
                Assert.Equal(new[] { "012", "034", "XYZ7890", "45" }, Texts(tab, fields));
                Assert.Equal(3, Get<ComboBox>(tab, "cmbJudgeCode").SelectedIndex);
            }
        }

        [Fact]
        public void MaintenanceReset_TFH_ZeroesTheToolsCounter()
        {
            using (var wrench = new WrenchFixture("T-FH"))
            {
                wrench.Send("AT170,25");
                using (var tab = wrench.Open(new DpForm_General_T(wrench.Main, wrench.ToolModel)))
                {
                    wrench.Read(tab);
                    Assert.Equal("25", Get<Control>(tab, "txtMaintenanceTightening").Text);
                    // btn001 zeroes both the field and the wrench's counter, as the AT170 query
                    // afterward confirms.
                    Get<Button>(tab, "btn001").PerformClick();
                    Assert.Equal("0", Get<Control>(tab, "txtMaintenanceTightening").Text);
                    Assert.Equal(new[] { "RE170,0" }, wrench.Send("AT170?"));
                }
            }
        }

        [Theory]
        [InlineData("T-FDD-OLD", ToolModelEnum.T_FDD_OLD, "AT230125")]
        [InlineData("T-FDD", ToolModelEnum.NONE, "AT045,0125")]
        public void DoubleTI_ModelChosenFirstThenReadWriteReadBack(string model, ToolModelEnum oldModel, string triggerCommand)
        {
            using (var wrench = new WrenchFixture(model, oldModel))
            using (var tab = wrench.Open(new DpForm_DoubleTI(wrench.Main, wrench.ToolModel, UnitEnum.kgfcm)))
            {
                // Requesting before a model is chosen throws with FormDoubleTI_001, and the
                // settings panel stays hidden.
                Assert.Equal(Resources.FormDoubleTI_001, Assert.Throws<ErrorCheckException>(() => tab.GetAllRequestCommand()).Message);
                Assert.False(Visible(tab, "tpnl002"));
                ComboBox models = Get<ComboBox>(tab, "cmbModelName");
                models.SelectedIndex = models.FindStringExact("FDD-1");
                Get<Button>(tab, "btn001").PerformClick();
                // The range of FDD-1 is shown in N･m, even though the tab was opened with kgf･cm.
                Assert.Equal("5.0 ~ 50.0 N･m", Get<Control>(tab, "lblRange").Text);

                wrench.Read(tab);
                Assert.Equal(new[] { "10.0", "10" }, Texts(tab, "txtTriggerTorque", "txtDoubleLimit"));
                Set(tab, "txtTriggerTorque", "12.5");
                Set(tab, "txtDoubleLimit", "90");
                // A trigger of 12.5 is written as 0125: after AT23 with no comma on the old model,
                // and after AT045, on the new one.
                Assert.Equal(triggerCommand, wrench.Write(tab)[0]);
                wrench.Read(tab);
                Assert.Equal(new[] { "12.5", "90" }, Texts(tab, "txtTriggerTorque", "txtDoubleLimit"));

                Set(tab, "txtTriggerTorque", "12.3");
                var e = Assert.Throws<ErrorCheckException>(() => tab.GetAllSettingCommand());
                Assert.StartsWith(Get<Control>(tab, "lblTriggerTorque").Text + " :", e.Message);
                // 12.3 is off the 0.5 step that 12.5 sits on, and the message names both the
                // trigger label and the step.
                Assert.Contains("0.5", e.Message);
            }
        }

        [Fact]
        public void DoubleTI_TFDDOld_KgfmTriggerOnTheTwoDecimalStepIsSent()
        {
            using (var wrench = new WrenchFixture("T-FDD-OLD", ToolModelEnum.T_FDD_OLD))
            using (var tab = new DpForm_DoubleTI(wrench.Main, wrench.ToolModel, UnitEnum.kgfm))
            {
                // AT122 must reach the wrench before the tab opens, which is why the form is built
                // outside Open here.
                wrench.Send("AT122");
                wrench.Open(tab);
                ComboBox models = Get<ComboBox>(tab, "cmbModelName");
                models.SelectedIndex = models.FindStringExact("FDD-1");
                Get<Button>(tab, "btn001").PerformClick();
                wrench.Read(tab);
                Set(tab, "txtTriggerTorque", "1.15");
                // 1.15 is written with both decimals as 0115.
                Assert.Equal("AT230115", wrench.Write(tab)[0]);
            }
        }

        [Theory]
        [InlineData("3", "25.5", "BT060255")]
        [InlineData("2", "1.15", "BT060115")]
        public void TorqueAdjustment_TFDOld_AllStepsThenBackToTheFirst(string toolUnit, string torque, string sentTorque)
        {
            // MessageBoxes is created first, so it is disposed last and keeps answering dialogs
            // until the form is gone.
            using (var boxes = new MessageBoxes())
            using (var wrench = new WrenchFixture("T-FD-OLD", ToolModelEnum.T_FD_OLD))
            using (var tab = new Form_TorqueAdjustment(wrench.Main, wrench.ToolModel, UnitEnum.kgfcm))
            {
                // The tool unit is set on the wrench before Open, because opening shows the first
                // message.
                wrench.Send("AT12" + toolUnit);
                wrench.Open(tab);
                Assert.Equal(new[] { Resources.FormTorqueAdjustment_005 }, boxes.Shown);
                Click(wrench, tab, "btn001");
                Assert.Equal("FD-1", Get<Control>(tab, "vlblModelName").Text);
                Set(tab, "txtSetTorque", torque);
                foreach (string step in new[] { "btn002", "btn003", "btn004", "btn005", "btn006" })
                {
                    // Each step button must be enabled before it is clicked, so the steps can only
                    // run in this order.
                    Assert.True(Get<Button>(tab, step).Enabled, step);
                    Click(wrench, tab, step);
                }
                Assert.Equal(Resources.FormTorqueAdjustment_007, boxes.Shown.Last());
                Assert.True(Get<Button>(tab, "btn001").Enabled);
                Assert.False(Get<Button>(tab, "btn006").Enabled);
                // CT06 returns the torque that was sent: 25.5 as BT060255 and 1.15 as BT060115.
                Assert.Equal(new[] { sentTorque }, wrench.Send("CT06"));
            }
        }

        [Fact]
        public void TorqueAdjustment_TFDOld_AbortGoesBackToTheFirstStep()
        {
            using (var boxes = new MessageBoxes())
            using (var wrench = new WrenchFixture("T-FD-OLD", ToolModelEnum.T_FD_OLD))
            using (var tab = wrench.Open(new Form_TorqueAdjustment(wrench.Main, wrench.ToolModel, UnitEnum.nm)))
            {
                Click(wrench, tab, "btn001");
                Set(tab, "txtSetTorque", "20");
                Click(wrench, tab, "btn002");
                Assert.True(Get<Button>(tab, "btn003").Enabled);

                // btn999 aborts the adjustment: it shows FormTorqueAdjustment_008, returns to step
                // 1 and clears the model and the torque.
                Get<Button>(tab, "btn999").PerformClick();
                Assert.Equal(Resources.FormTorqueAdjustment_008, boxes.Shown.Last());
                Assert.True(Get<Button>(tab, "btn001").Enabled);
                Assert.False(Get<Button>(tab, "btn003").Enabled);
                Assert.Equal(new[] { "", "" }, Texts(tab, "vlblModelName", "txtSetTorque"));
            }
        }

        [Theory]
        [InlineData("BT081234", "1.234")]
        [InlineData("BT0812", null)]
        [InlineData("BT99XX", null)]
        public void OldFamily_CorrectionReplyIsOneCharacterOrFourDigits(string reply, string expected)
        {
            // Only the reply parser of the T_FD_OLD model class is used here; no wrench is
            // involved.
            CommandItem[] items = BaseToolModel.ToolModelClassFactory(new ToolModelItem { TmEnum = ToolModelEnum.T_FD_OLD })
                .GetResponseValueList(new[] { reply });
            // A BT08 reply with four digits parses to 1.234, while a two-digit reply or a
            // non-numeric one yields no item.
            Assert.Equal(expected, items.Select(item => item.StrValue1).SingleOrDefault());
        }

        [Theory]
        [InlineData(ToolModelEnum.T_FD_NEW, "FD-")]
        [InlineData(ToolModelEnum.T_FDD_OLD, "FDD-")]
        [InlineData(ToolModelEnum.T_FHD_FHDS, "FHD")]
        public void ModelLookup_EveryUnitHasTheToolsModelsByExactCode(ToolModelEnum tool, string namePrefix)
        {
            foreach (UnitEnum unit in new[] { UnitEnum.nm, UnitEnum.kgfcm, UnitEnum.kgfm, UnitEnum.lbfin, UnitEnum.lbfft })
            {
                List<TorquewrenchItem> models = XmlUtils.ReadXML_Torquewrench(tool, unit);
                Assert.NotEmpty(models);
                foreach (TorquewrenchItem model in models)
                {
                    Assert.StartsWith(namePrefix, model.name);
                    // Every model found by listing must be found again by its code, with the same
                    // name.
                    Assert.Equal(model.name, XmlUtils.ReadXML_searchTorquewrench(tool, unit, model.code).name);
                }
            }
            // Code "a" matches nothing and returns null, and T_FHW has no models in the list.
            Assert.Null(XmlUtils.ReadXML_searchTorquewrench(tool, UnitEnum.nm, "a"));
            Assert.Empty(XmlUtils.ReadXML_Torquewrench(ToolModelEnum.T_FHW, UnitEnum.nm));
        }
    }

    /// <summary>
    /// Test helper: answers each FlatMessageBox (modal) that the code under test opens on this thread with its OK
    /// button (btn001) or another, and keeps the messages.
    /// </summary>
    internal sealed class MessageBoxes : IDisposable
    {
        /// <summary>
        /// A System.Windows.Forms.Timer ticks on the thread that created it, and only while that
        /// thread pumps messages, as it does inside a modal dialog.
        /// </summary>
        private readonly Timer m_timer = new Timer { Interval = 50 };

        public List<string> Shown { get; } = new List<string>();

        public MessageBoxes(string button = "btn001")
        {
            m_timer.Tick += (sender, e) =>
            {
                // ToList copies the visible boxes first, because clicking a button can close a box
                // and change Application.OpenForms during the loop.
                foreach (FlatMessageBox box in Application.OpenForms.OfType<FlatMessageBox>().Where(box => box.Visible).ToList())
                {
                    // The text is recorded before the click, while the box is still open.
                    Shown.Add(Get<Control>(box, "lbl001").Text);
                    Get<Button>(box, button).PerformClick();
                }
            };
            m_timer.Start();
        }

        public void Dispose()
        {
            // Disposing the timer stops the answering, so any box that opens afterward stays open.
            m_timer.Dispose();
        }
    }
}
