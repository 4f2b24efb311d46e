using System;
using System.Collections.Generic;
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
    /// Finding the tool, as the main window does it: the search at start and by its button, cancel, disconnect,
    /// closing during a search, the COM dialog, the version dialog, Config.txt's wait time, the old T model and
    /// unit choices. Form001 is built and shown as Program.Main runs it; its Load starts the search.
    /// </summary>
    [Collection("Wrench")]
    public class ConnectionTests
    {
        private const string ConfigFile = @"C:\VALRILIX\IXDETEC\Config.txt";

        /// <summary>Closes (or hands to answer) each modal dialog that opens while it lives, and records its texts.</summary>
        private sealed class Dialogs : IDisposable
        {
            private readonly Timer m_timer = new Timer { Interval = 50 };
            private readonly List<Form> m_handled = new List<Form>();
            public readonly List<string> Seen = new List<string>();

            public Dialogs(Action<Form> answer = null)
            {
                m_timer.Tick += (sender, e) =>
                {
                    Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal && f.Visible && !m_handled.Contains(f));
                    if (dialog == null)
                    {
                        return;
                    }
                    m_handled.Add(dialog);
                    Seen.Add(dialog.GetType().Name + ":" + string.Join("|", All(dialog).Select(c => c.Text)));
                    (answer ?? (f => f.Close()))(dialog);
                };
                m_timer.Start();
            }

            private static IEnumerable<Control> All(Control parent)
            {
                return parent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(All(c)));
            }

            public void Dispose()
            {
                m_timer.Dispose();
            }
        }

        private static bool Searching(Form001 main)
        {
            return Get<Control>(main, "stsLbl001").Text == Resources.Form001_stsLbl001_002;
        }

        /// <summary>Shows the main window; with wait, until its search has ended.</summary>
        private static Form001 Start(bool wait = true)
        {
            Form001 main = new Form001();
            Get<Control>(main, "lbl002").TextChanged += (o, e) => System.IO.File.AppendAllText("/tmp/h11/dbg.txt", "lbl002 " + ((Control)o).Text + "\n" + Environment.StackTrace + "\n");
            main.Show();
            System.IO.File.AppendAllText("/tmp/h11/dbg.txt", "shown\n");
            WaitFor(() => !wait || !Searching(main));
            return main;
        }

        private static string ModelName(Form001 main)
        {
            return Get<Control>(main, "lbl002").Text;
        }

        private static string ShowName(ToolModelEnum model)
        {
            return ToolModelEnumUtils.ShowName(new ToolModelItem { TmEnum = model });
        }

        private static int VisibleTabs(Form001 main)
        {
            return Get<Control>(main, "fpnl001").Controls.Cast<Control>().Count(tab => tab.Visible);
        }

        private static void Click(Form001 main, string button)
        {
            Get<CenterImagePanel>(main, button).PerformClick();
        }

        [Fact]
        public void SearchAtStart_ShowsTheModelAndItsTabsAndSavesThePort()
        {
            using (new WrenchFixture("R-FH"))
            {
                int port = Program.m_serialPortUtil.m_checkedCOMNumber;
                Settings.Default.COMNumber = 0;
                using (Form001 main = Start())
                {
                    Assert.Equal(ShowName(ToolModelEnum.R_FH), ModelName(main));
                    Assert.Equal(port, Program.m_serialPortUtil.m_checkedCOMNumber);
                    Control fp = Get<Control>(main, "fpnl001");
                    System.IO.File.AppendAllText("/tmp/h11/dbg.txt", DateTime.Now.ToString("HH:mm:ss.fff ") + main.Visible + " " + fp.Visible + " " + fp.Parent.Name + fp.Parent.Visible + " " + string.Join(",", fp.Controls.Cast<Control>().Select(c => c.Name + c.Visible)) + "\n");
                    Assert.Equal(ToolModelClass.BaseToolModel.ToolModelClassFactory(new ToolModelItem { TmEnum = ToolModelEnum.R_FH }).GetTabLabelEnumList().Length, VisibleTabs(main));
                    Assert.Equal(port, Settings.Default.COMNumber);
                }
            }
        }

        [Fact]
        public void Disconnect_ThenSearchButton_FindsTheToolAgain()
        {
            using (new WrenchFixture("M-FD"))
            using (Form001 main = Start())
            {
                Click(main, "btn003");
                Assert.Equal("?", ModelName(main));
                Assert.Equal(0, VisibleTabs(main));
                Assert.Equal(Resources.Form001_stsLbl001_001, Get<Control>(main, "stsLbl001").Text);

                Click(main, "btn001");
                WaitFor(() => !Searching(main));
                Assert.Equal(ShowName(ToolModelEnum.R_FD), ModelName(main));
            }
        }

        /// <summary>Issue 3: the window opens, its search finds no port, and it shows the disconnected state.</summary>
        [Fact]
        public void SearchFindingNoPort_LeavesTheWindowDisconnected()
        {
            using (Form001 main = Start())
            {
                Assert.Equal(Resources.Form001_stsLbl001_001, Get<Control>(main, "stsLbl001").Text);
                Assert.Equal("?", ModelName(main));
                Assert.True(Get<Control>(main, "btn001").Enabled);
                Assert.False(Get<Control>(main, "btn002").Enabled);
                Assert.False(Get<Control>(main, "btn003").Visible);
                Assert.False(Get<Control>(main, "pic003").Visible);
                Assert.Equal(0, VisibleTabs(main));
                Assert.Equal(-1, Program.m_serialPortUtil.m_checkedCOMNumber);
                System.IO.File.AppendAllText("/tmp/h11/dbg.txt", DateTime.Now.ToString("HH:mm:ss.fff ") + "noport\n");
                main.Close();
            }
        }

        /// <summary>An old T tool answers only the third probe, two seconds in: cancel and close end the search before.</summary>
        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void CancelOrClose_DuringSearch_StopsIt(bool close)
        {
            using (new WrenchFixture("T-FD-OLD", ToolModelEnum.T_FD_OLD))
            using (Dialogs dialogs = new Dialogs())
            using (Form001 main = Start(false))
            {
                Classes.SerialPortUtils search = Program.m_serialPortUtil;
                WaitFor(() => search.IsThreadRunningFlg);
                if (close)
                {
                    main.Close();
                    Assert.True(main.IsDisposed);
                }
                else
                {
                    Click(main, "btn002");
                    Assert.Equal("?", ModelName(main));
                }
                Assert.False(search.IsThreadRunningFlg);
                Assert.Equal(-1, search.m_checkedCOMNumber);
                Assert.Empty(dialogs.Seen);
            }
        }

        [Fact]
        public void COMSetting_ListsWarnsAutoDetectsAndSaves()
        {
            using (new WrenchFixture("R-FH"))
            using (Dialogs dialogs = new Dialogs())
            using (Form101 form = new Form101())
            {
                string port = "COM" + Program.m_serialPortUtil.m_checkedCOMNumber;
                Settings.Default.COMNumber = 0;
                form.Show();
                ComboBox list = Get<ComboBox>(form, "cmb001");
                Button ok = Get<Button>(form, "btn001");
                WaitFor(() => ok.Visible);
                Assert.Contains(port, list.Items.Cast<object>().Select(item => item.ToString()));

                ok.PerformClick();
                Assert.Contains(Resources.Form101_001, dialogs.Seen.Single());
                Assert.False(form.IsDisposed);

                Get<Button>(form, "btn003").PerformClick();
                WaitFor(() => ok.Visible);
                Assert.Equal(port, list.SelectedItem.ToString());
                ok.PerformClick();
                Assert.Equal(port, "COM" + Settings.Default.COMNumber);
            }
        }

        [Theory]
        [InlineData("R-FH", ToolModelEnum.R_FH, "1234567", true)]
        [InlineData("T-FD", ToolModelEnum.T_FD_NEW, "ABC1234", false)]
        public void VersionDialog_ShowsModelSerialVersionAndRClock(string wrenchModel, ToolModelEnum model, string serial, bool rType)
        {
            Form dialog = null;
            using (new WrenchFixture(wrenchModel))
            using (Form001 main = Start())
            using (new Dialogs(f => { dialog = f; f.Close(); }))
            {
                typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Get<Control>(main, "pic003"), new object[] { EventArgs.Empty });
                WaitFor(() => dialog != null);
                Assert.IsType<Form201>(dialog);
                Assert.Equal(ShowName(model), Get<Control>(dialog, "vlblModelName").Text);
                Assert.Equal(serial, Get<Control>(dialog, "vlblSerial").Text);
                Assert.Equal(!rType, Get<Control>(dialog, "lblSerial").Text == Resources.ItemName_Alphanumeric);
                Assert.Equal("1.20", Get<Control>(dialog, "vlblSoftVersion").Text);
                Assert.Equal(rType, Get<Control>(dialog, "tpnl004").Visible);
                if (rType)
                {
                    Assert.Equal(DateTime.Now, DateTime.Parse(Get<Control>(dialog, "vlblDateTime").Text), TimeSpan.FromMinutes(1));
                }
            }
        }

        [Theory]
        [InlineData("200", "[200] ", 0)]
        [InlineData("abc", "-", 1)]
        public void ConfigTxt_WaitTimeGoesToTheTitle_ANonNumberWarns(string firstLine, string titleEnd, int warnings)
        {
            File.WriteAllText(ConfigFile, firstLine + "\r\n");
            try
            {
                using (Dialogs dialogs = new Dialogs())
                using (Form001 main = Start())
                {
                    Assert.EndsWith(titleEnd, main.Text);
                    Assert.Equal(warnings, dialogs.Seen.Count);
                }
            }
            finally
            {
                File.Delete(ConfigFile);
            }
        }

        [Fact]
        public void OldTTool_AsksTheModelThenTheUnit()
        {
            using (new WrenchFixture("T-FD-OLD", ToolModelEnum.T_FD_OLD))
            using (Dialogs dialogs = new Dialogs(f =>
            {
                Get<ComboBox>(f, "cmb001").SelectedIndex = 1;
                Get<Button>(f, "btn001").PerformClick();
            }))
            using (Form001 main = Start())
            {
                Assert.Equal(new[] { "Form103", "Form104" }, dialogs.Seen.Select(seen => seen.Split(':')[0]));
                Assert.Equal(ShowName(ToolModelEnum.T_FD_OLD), ModelName(main));
                Assert.Equal(UnitEnum.kgfcm, typeof(Form001).GetField("m_unit", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(main));
            }
        }
    }
}
