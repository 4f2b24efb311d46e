using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Windows.Forms;
using IXDETEC.Classes;
using GeneralClasses = IXDETEC.Classes.GeneralClasses;
using IXDETEC.Enums;
using IXDETEC.Interfaces;
using IXDETEC.ToolModelClass;
using Xunit;

namespace IXDETEC.Tests
{
    /// <summary>Tests that talk to a stand-in wrench share Program.m_serialPortUtil, so they run one at a time.</summary>
    [CollectionDefinition("Wrench")]
    public class WrenchCollection
    {
    }

    /// <summary>
    /// Test helper: starts the stand-in wrench (stubs/wrench/wrench.py) on a COM link in the test folder, connects
    /// Program.m_serialPortUtil to it by the program's own search, and holds a Form001 in the connected state with
    /// that model, for the tab forms that take one. Read and Write send a tab's commands the way Form001's Read
    /// (btn002) and Write (btn001) buttons do. Needs stubs/ptyshim preloaded (the test project does it) and an X
    /// display (xvfb-run). Use it in the "Wrench" collection.
    /// </summary>
    internal sealed class WrenchFixture : IDisposable
    {
        private static int s_nextPort = 100 + Process.GetCurrentProcess().Id % 800;
        private readonly Process m_wrench;
        private readonly string m_link;

        public BaseToolModel ToolModel { get; private set; }
        public Form001 Main { get; private set; }

        /// <param name="model">a wrench.py model name: R-FH, M-FD, R-FHD256, T-FH, ...</param>
        /// <param name="oldModel">for an old T tool (found as T_UNKNOWN_OLD), the model picked as in Form103</param>
        public WrenchFixture(string model, ToolModelEnum oldModel = ToolModelEnum.NONE)
        {
            int port = Interlocked.Increment(ref s_nextPort);
            m_link = Path.Combine(Environment.CurrentDirectory, "COM" + port);
            m_wrench = Process.Start(new ProcessStartInfo("python3", "\"" + RepoPath("stubs/wrench/wrench.py") + "\" " + model + " COM" + port)
            {
                UseShellExecute = false,
                WorkingDirectory = Environment.CurrentDirectory,
            });
            WaitFor(() => File.Exists(m_link));

            // The search tries the saved port first, then every COM link in the working folder
            Program.m_serialPortUtil = new SerialPortUtils();
            Properties.Settings.Default.COMNumber = port;
            ToolModelItem found = new ToolModelItem();
            Program.m_serialPortUtil.AutoSearchConnectingTool((comItem, toolModelItem) => found = toolModelItem);
            Assert.Equal(port, Program.m_serialPortUtil.m_checkedCOMNumber);
            ToolModel = BaseToolModel.ToolModelClassFactory(found.TmEnum == ToolModelEnum.T_UNKNOWN_OLD ? new ToolModelItem { TmEnum = oldModel } : found);

            // Form001 answers a tab's own requests (Form001.SendCommand) through its window and its connected model
            Main = new Form001();
            IntPtr handle = Main.Handle;
            typeof(Form001).GetField("m_toolModel", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(Main, ToolModel);
            Main.ChangeStatus_Connected(ToolModel);
        }

        /// <summary>Shows a tab form and waits until the requests it sends when shown are answered.</summary>
        public T Open<T>(T tab) where T : Form
        {
            tab.Show();
            Application.DoEvents();
            WaitFor(() => Main.Controls.Find("btn003", true)[0].Enabled);
            return tab;
        }

        /// <summary>Form001's Read: the tab's requests, cleared fields, replies checked then shown.</summary>
        public void Read(DependencyFormInterface tab)
        {
            string[] requests = tab.GetAllRequestCommand();
            tab.ClearInputValue();
            string[] replies = Program.m_serialPortUtil.SendCommand(requests, 2000, 500, 0);
            tab.CheckAllSettingCommandResponse(replies);
            tab.SetAllResponseCommand(replies);
            Assert.True(replies.Length >= requests.Length);
        }

        /// <summary>Form001's Write: the tab's setting commands, one reply each, replies checked. Returns the commands.</summary>
        public string[] Write(DependencyFormInterface tab)
        {
            string[] commands = tab.GetAllSettingCommand();
            string[] replies = Program.m_serialPortUtil.SendCommand(commands, 2000, 500, 300);
            Assert.Equal(commands.Length, replies.Length);
            tab.CheckAllSettingCommandResponse(replies);
            return commands;
        }

        /// <summary>Sends raw lines to the wrench, e.g. to give it an option before a tab opens.</summary>
        public string[] Send(params string[] commands)
        {
            return Program.m_serialPortUtil.SendCommand(commands, 2000, 500, 0);
        }

        /// <summary>A control of a form by its designer name.</summary>
        public static T Get<T>(Control form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true)[0];
        }

        public static string Text(Control form, string name)
        {
            return Get<Control>(form, name).Text;
        }

        public static string[] Texts(Control form, params string[] names)
        {
            return names.Select(name => Text(form, name)).ToArray();
        }

        public static void Set(Control form, string name, string text)
        {
            Get<Control>(form, name).Text = text;
        }

        public static void Select(Control form, string name, int index)
        {
            Get<ComboBox>(form, name).SelectedIndex = index;
        }

        /// <summary>The input warns with the field's name, and Form001 then sends nothing.</summary>
        public static void AssertWarns(DependencyFormInterface tab, string label, string message = "")
        {
            var e = Assert.Throws<GeneralClasses.ErrorCheckException>(() => tab.GetAllSettingCommand());
            Assert.StartsWith(Text((Control)tab, label) + " :", e.Message);
            Assert.Contains(message, e.Message);
        }

        /// <summary>Presses a button and waits until Form001 is back from any command it sent.</summary>
        public static void Click(WrenchFixture wrench, Control form, string button)
        {
            Get<Button>(form, button).PerformClick();
            WaitFor(() => Get<Control>(wrench.Main, "btn003").Enabled);
        }

        public static void WaitFor(Func<bool> done)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!done())
            {
                if (watch.ElapsedMilliseconds > 10000)
                {
                    throw new TimeoutException();
                }
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        public void Dispose()
        {
            Main.Dispose();
            if (!m_wrench.HasExited)
            {
                m_wrench.Kill();
            }
            m_wrench.WaitForExit();
            File.Delete(m_link);
        }

        private static string RepoPath(string path, [CallerFilePath] string thisFile = "")
        {
            return Path.Combine(Path.GetDirectoryName(thisFile), "..", "..", path);
        }
    }
}
