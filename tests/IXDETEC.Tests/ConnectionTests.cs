/*
 * Drives the real main window and its dialogs on a UI thread of their own to check how a tool is
 * found and shown. A test sets up a WrenchFixture where it needs one, then opens Form001, whose
 * Load starts the port search, through the Ui helper. It waits for the status label to leave the
 * searching text, then reads controls, clicks buttons and checks the shared
 * Program.m_serialPortUtil and Settings.Default. A timer on the form's thread answers modal
 * dialogs and logs them, so tests can assert which dialogs appeared. The Wrench collection keeps
 * these tests from running in parallel.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using IXDETEC.CustomControl;
using IXDETEC.Enums;
using IXDETEC.Properties;
using IXDETEC.ToolModelClass;
using Xunit;
using static IXDETEC.Tests.WrenchFixture;

namespace IXDETEC.Tests
{
    /// <summary>
    /// Finding the tool, as the main window does it: the search at start and by its button, cancel, disconnect,
    /// closing during a search, the COM dialog, the version dialog, Config.txt's wait time, the old T model and
    /// unit choices. The window runs as Program.Main runs Form001 (Application.Run on a thread of its own); its
    /// Load starts the search.
    /// </summary>
    [Collection("Wrench")]
    public class ConnectionTests
    {
        /// <summary>
        /// Only the ConfigTxt test writes this file, and it deletes it afterwards so other tests
        /// start without it.
        /// </summary>
        private const string ConfigFile = @"C:\VALRILIX\IXDETEC\Config.txt";

        /// <summary>
        /// Test helper: runs a form with Application.Run on an STA thread of its own, answers each modal dialog
        /// that opens over it (by default closing it) and records its type and texts.
        /// </summary>
        private sealed class Ui<T> : IDisposable where T : Form
        {
            private readonly Thread m_thread;
            private readonly List<string> m_dialogs = new List<string>();
            public T Form { get; private set; }

            public Ui(Func<T> create, Action<Form> answer = null)
            {
                // Set by the form's Shown event. The constructor blocks on it, so callers never
                // touch a form that has not been shown yet.
                ManualResetEventSlim shown = new ManualResetEventSlim();
                m_thread = new Thread(() =>
                {
                    Form = create();
                    List<Form> handled = new List<Form>();
                    // A WinForms timer ticks on the thread that created it. It keeps ticking
                    // inside a modal dialog's own message loop, which is how dialogs opened with
                    // ShowDialog get answered.
                    using (System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 })
                    {
                        timer.Tick += (sender, e) =>
                        {
                            // handled stops a dialog from being answered twice when the answer
                            // does not close it at once, since the dialog stays Modal and Visible
                            // until its loop ends.
                            Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal && f.Visible && !handled.Contains(f));
                            if (dialog != null)
                            {
                                handled.Add(dialog);
                                // Each entry is the dialog's type name, a colon, then every nested
                                // control's text joined by '|'. OldTTool_AsksTheModelThenTheUnit
                                // splits on the colon to get the type.
                                lock (m_dialogs) m_dialogs.Add(dialog.GetType().Name + ":" + string.Join("|", All(dialog).Select(c => c.Text)));
                                (answer ?? (f => f.Close()))(dialog);
                            }
                        };
                        timer.Start();
                        Form.Shown += (sender, e) => shown.Set();
                        // Blocks until the form closes; only then is the timer disposed and the
                        // thread ended, which Dispose waits for.
                        Application.Run(Form);
                    }
                });
                m_thread.SetApartmentState(ApartmentState.STA);
                m_thread.Start();
                Assert.True(shown.Wait(20000));
            }

            private static IEnumerable<Control> All(Control parent)
            {
                // Goes depth first, with each child coming before its own descendants, so the
                // logged texts follow the control tree.
                return parent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(All(c)));
            }

            public string[] Dialogs
            {
                // The list is written on the form's thread and read from the test thread, so both
                // sides lock it.
                get { lock (m_dialogs) return m_dialogs.ToArray(); }
            }

            /// <summary>Runs f on the form's thread.</summary>
            public TResult Do<TResult>(Func<TResult> f)
            {
                // Invoke blocks until the delegate has run on the form's thread and returns its
                // result as object, hence the cast.
                return (TResult)Form.Invoke(f);
            }

            public void Do(Action action)
            {
                Form.Invoke(action);
            }

            public string Text(string control)
            {
                return Do(() => Get<Control>(Form, control).Text);
            }

            public bool Visible(string control)
            {
                return Do(() => Get<Control>(Form, control).Visible);
            }

            public void Until(Func<bool> done)
            {
                Stopwatch watch = Stopwatch.StartNew();
                // Polls the condition on the form's thread every 20 ms and fails once 20 seconds
                // have passed.
                while (!Do(done))
                {
                    Assert.True(watch.ElapsedMilliseconds < 20000, "timed out");
                    Thread.Sleep(20);
                }
            }

            public void Dispose()
            {
                try
                {
                    // Invoke throws InvalidOperationException when the form's handle is gone, as
                    // it is after CancelOrClose_DuringSearch_StopsIt closes the window itself.
                    Do(() => Form.Close());
                }
                catch (InvalidOperationException)
                {
                    // the form has closed already
                }
                // Waits for Application.Run to return, so the next test does not start while this
                // window's thread still runs.
                Assert.True(m_thread.Join(20000));
            }
        }

        /// <summary>Starts the main window and waits until its search at start has ended.</summary>
        private static Ui<Form001> Start(Action<Form> answer = null, bool wait = true)
        {
            Ui<Form001> ui = new Ui<Form001>(() => new Form001(), answer);
            if (wait)
            {
                ui.Until(() => !Searching(ui.Form));
            }
            return ui;
        }

        private static bool Searching(Form001 main)
        {
            // The search counts as running while the status strip shows the searching text; any
            // other text means it has ended.
            return Get<Control>(main, "stsLbl001").Text == Resources.Form001_stsLbl001_002;
        }

        private static string ShowName(ToolModelEnum model)
        {
            return ToolModelEnumUtils.ShowName(new ToolModelItem { TmEnum = model });
        }

        private static int VisibleTabs(Ui<Form001> ui)
        {
            // Counts only the visible panels in fpnl001.
            return ui.Do(() => Get<Control>(ui.Form, "fpnl001").Controls.Cast<Control>().Count(tab => tab.Visible));
        }

        private static void Click(Ui<Form001> ui, string button)
        {
            ui.Do(() => Get<CenterImagePanel>(ui.Form, button).PerformClick());
        }

        [Fact]
        public void SearchAtStart_ShowsTheModelAndItsTabsAndSavesThePort()
        {
            using (new WrenchFixture("R-FH"))
            {
                // The port number held before the window starts; the search has to end on the same
                // one.
                int port = Program.m_serialPortUtil.m_checkedCOMNumber;
                // Setting the saved port to zero lets the last assert show that the search wrote
                // the found port back.
                Settings.Default.COMNumber = 0;
                using (Ui<Form001> ui = Start())
                {
                    Assert.Equal(ShowName(ToolModelEnum.R_FH), ui.Text("lbl002"));
                    Assert.Equal(port, Program.m_serialPortUtil.m_checkedCOMNumber);
                    // The expected count comes from the factory's own R_FH class, so the window
                    // has to show exactly that model's tab list.
                    Assert.Equal(BaseToolModel.ToolModelClassFactory(new ToolModelItem { TmEnum = ToolModelEnum.R_FH }).GetTabLabelEnumList().Length, VisibleTabs(ui));
                    Assert.Equal(port, Settings.Default.COMNumber);
                }
            }
        }

        [Fact]
        public void Disconnect_ThenSearchButton_FindsTheToolAgain()
        {
            using (new WrenchFixture("M-FD"))
            using (Ui<Form001> ui = Start())
            {
                // btn003 disconnects. The model reads ?, no tabs are shown and the status returns
                // to the not-connected text.
                Click(ui, "btn003");
                Assert.Equal("?", ui.Text("lbl002"));
                Assert.Equal(0, VisibleTabs(ui));
                Assert.Equal(Resources.Form001_stsLbl001_001, ui.Text("stsLbl001"));

                Click(ui, "btn001");
                ui.Until(() => !Searching(ui.Form));
                Assert.Equal(ShowName(ToolModelEnum.R_FD), ui.Text("lbl002"));
            }
        }

        /// <summary>The window opens, its search finds no port, and it shows the disconnected state.</summary>
        [Fact]
        public void SearchFindingNoPort_LeavesTheWindowDisconnected()
        {
            using (Ui<Form001> ui = Start())
            {
                Assert.Equal(Resources.Form001_stsLbl001_001, ui.Text("stsLbl001"));
                Assert.Equal("?", ui.Text("lbl002"));
                Assert.True(ui.Do(() => Get<Control>(ui.Form, "btn001").Enabled));
                Assert.False(ui.Do(() => Get<Control>(ui.Form, "btn002").Enabled));
                Assert.False(ui.Visible("btn003"));
                Assert.False(ui.Visible("pic003"));
                Assert.Equal(0, VisibleTabs(ui));
                // -1 is the port number left when nothing was found.
                Assert.Equal(-1, Program.m_serialPortUtil.m_checkedCOMNumber);
            }
        }

        /// <summary>An old T tool answers only the third probe, two seconds in: cancel and close end the search before.</summary>
        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void CancelOrClose_DuringSearch_StopsIt(bool close)
        {
            using (new WrenchFixture("T-FD-OLD", ToolModelEnum.T_FD_OLD))
            using (Ui<Form001> ui = Start(wait: false))
            {
                Classes.SerialPortUtils search = Program.m_serialPortUtil;
                // Waits until the search thread is running, before the old T tool has answered.
                ui.Until(() => search.IsThreadRunningFlg);
                if (close)
                {
                    ui.Do(() => ui.Form.Close());
                }
                else
                {
                    Click(ui, "btn002");
                    Assert.Equal("?", ui.Text("lbl002"));
                }
                // These are checked right after close or cancel returns. Both have to stop the
                // search thread before returning, leaving no port number and no dialog.
                Assert.False(search.IsThreadRunningFlg);
                Assert.Equal(-1, search.m_checkedCOMNumber);
                Assert.Empty(ui.Dialogs);
            }
        }

        [Fact]
        public void COMSetting_ListsWarnsAutoDetectsAndSaves()
        {
            using (new WrenchFixture("R-FH"))
            {
                string port = "COM" + Program.m_serialPortUtil.m_checkedCOMNumber;
                Settings.Default.COMNumber = 0;
                using (Ui<Form101> ui = new Ui<Form101>(() => new Form101()))
                {
                    Func<bool> listed = () => Get<Button>(ui.Form, "btn001").Visible;
                    ui.Until(listed);
                    // btn001 becomes visible once the port list is filled; the fixture's port has
                    // to be among the entries.
                    Assert.Contains(port, ui.Do(() => Get<ComboBox>(ui.Form, "cmb001").Items.Cast<object>().Select(item => item.ToString()).ToArray()));

                    ui.Do(() => Get<Button>(ui.Form, "btn001").PerformClick());
                    // This first press of btn001 brings up exactly one dialog containing the
                    // Form101_001 text, and the COM dialog stays open.
                    Assert.Contains(Resources.Form101_001, ui.Dialogs.Single());
                    Assert.False(ui.Form.IsDisposed);

                    // btn003 runs auto-detection. When it ends, the combo box shows the found
                    // port, and btn001 then saves its number.
                    ui.Do(() => Get<Button>(ui.Form, "btn003").PerformClick());
                    ui.Until(listed);
                    Assert.Equal(port, ui.Text("cmb001"));
                    ui.Do(() => Get<Button>(ui.Form, "btn001").PerformClick());
                    Assert.Equal(port, "COM" + Settings.Default.COMNumber);
                }
            }
        }

        [Theory]
        [InlineData("R-FH", ToolModelEnum.R_FH, "1234567", true)]
        [InlineData("T-FD", ToolModelEnum.T_FD_NEW, "ABC1234", false)]
        public void VersionDialog_ShowsModelSerialVersionAndRClock(string wrenchModel, ToolModelEnum model, string serial, bool rType)
        {
            Func<Form, string, string> text = (dialog, name) => Get<Control>(dialog, name).Text;
            string[] seen = null;
            bool clockShown = false;
            using (new WrenchFixture(wrenchModel))
            using (Ui<Form001> ui = Start(dialog =>
            {
                // The texts are read inside the answer callback because the dialog is closed right
                // after.
                seen = new[] { dialog.GetType().Name, text(dialog, "vlblModelName"), text(dialog, "vlblSerial"), text(dialog, "lblSerial"), text(dialog, "vlblSoftVersion"), text(dialog, "vlblDateTime") };
                clockShown = Get<Control>(dialog, "tpnl004").Visible;
                dialog.Close();
            }))
            {
                // Control.OnClick is protected, so it is invoked on pic003 by reflection, on the
                // form's thread.
                ui.Do(() => typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Get<Control>(ui.Form, "pic003"), new object[] { EventArgs.Empty }));
                ui.Until(() => seen != null);
                Assert.Equal(new[] { "Form201", ShowName(model), serial }, seen.Take(3));
                // lblSerial shows the alphanumeric item name only for the T-type tool.
                Assert.Equal(!rType, seen[3] == Resources.ItemName_Alphanumeric);
                Assert.Equal("1.20", seen[4]);
                Assert.Equal(rType, clockShown);
                if (rType)
                {
                    // The dialog's clock has to be within one minute of the PC's.
                    Assert.Equal(DateTime.Now, DateTime.Parse(seen[5]), TimeSpan.FromMinutes(1));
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
                using (Ui<Form001> ui = Start())
                {
                    // A number ends the title as [value]. Text that is not a number ends it with -
                    // and raises one warning dialog.
                    Assert.EndsWith(titleEnd, ui.Do(() => ui.Form.Text));
                    Assert.Equal(warnings, ui.Dialogs.Length);
                }
            }
            finally
            {
                // Deleted even when an assert fails, so later tests do not pick up the wait time.
                File.Delete(ConfigFile);
            }
        }

        [Fact]
        public void OldTTool_AsksTheModelThenTheUnit()
        {
            using (new WrenchFixture("T-FD-OLD", ToolModelEnum.T_FD_OLD))
            using (Ui<Form001> ui = Start(dialog =>
            {
                // Each dialog gets the same answer: the second entry, then btn001.
                Get<ComboBox>(dialog, "cmb001").SelectedIndex = 1;
                Get<Button>(dialog, "btn001").PerformClick();
            }))
            {
                // The model dialog comes first, then the unit dialog.
                Assert.Equal(new[] { "Form103", "Form104" }, ui.Dialogs.Select(seen => seen.Split(':')[0]));
                Assert.Equal(ShowName(ToolModelEnum.T_FD_OLD), ui.Text("lbl002"));
                // m_unit is private, so it is read by reflection; choosing index 1 in the unit
                // dialog has to give kgfcm.
                Assert.Equal(UnitEnum.kgfcm, ui.Do(() => typeof(Form001).GetField("m_unit", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(ui.Form)));
            }
        }
    }
}
