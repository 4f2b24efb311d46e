/*
 * Tests the language setting and the forms' resources. ChooseLanguage drives Form102 to store a
 * language while declining the restart. Start runs the program's real entry point while a timer on
 * the same thread waits for the main window to finish its start-up search, records the UI culture
 * and closes the window so the entry point can return. The fact stores Japanese and then English,
 * starts the program after each, and puts the saved setting back at the end. The theory builds
 * every form from AllForms in a chosen culture. It checks that each named control or tool strip
 * item has a key in the form's neutral resources, and that the culture's own resource set exists.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Resources;
using System.Threading;
using System.Windows.Forms;
using IXDETEC.Classes;
using IXDETEC.Enums;
using IXDETEC.ToolModelClass;
using Xunit;

namespace IXDETEC.Tests
{
    /// <summary>Settings > Language (Form102, Program's culture rule) and the forms' resources in both cultures.</summary>
    [Collection("Wrench")]
    public class LanguageTests
    {
        /// <summary>
        /// Settings > Language: picks an entry in Form102 and presses OK, then Cancel on the restart question, which
        /// leaves the choice for the next start.
        /// </summary>
        private static void ChooseLanguage(int index)
        {
            // Kept in scope for the whole OK press, so the restart question that OK raises gets
            // its btn002 answer instead of waiting for a user.
            using (new MessageBoxes("btn002"))
            using (var form = new Form102())
            {
                // Show raises Load before the combo's index is set, and OK acts on a live form.
                form.Show();
                WrenchFixture.Get<ComboBox>(form, "cmb001").SelectedIndex = index;
                WrenchFixture.Get<Button>(form, "btn001").PerformClick();
                // OK may close or only hide the form; either ends the dialog.
                Assert.True(form.IsDisposed || !form.Visible);
            }
        }

        /// <summary>Starts the program through its entry point and returns the UI culture its main window runs in.</summary>
        private static string Start()
        {
            // The entry point may change this thread's UI culture; the finally block puts it back
            // so later tests keep the culture they started with.
            CultureInfo before = Thread.CurrentThread.CurrentUICulture;
            string culture = null;
            // A Windows Forms timer ticks through the message loop of the thread that started it,
            // so the handler runs while the entry point below is blocked running the program's
            // loop.
            using (var timer = new System.Windows.Forms.Timer { Interval = 50 })
            {
                timer.Tick += (sender, e) =>
                {
                    // Shown, and its search at start (no tool here) is over
                    Form main = Application.OpenForms.OfType<Form001>().FirstOrDefault(form => form.Visible);
                    // btn001 turning enabled is taken as the end of the search, so the window is
                    // not closed while that search still runs.
                    if (main != null && WrenchFixture.Get<Control>(main, "btn001").Enabled)
                    {
                        culture = Thread.CurrentThread.CurrentUICulture.Name;
                        // Closing the main window is what lets the entry point's run end, so
                        // Invoke returns.
                        main.Close();
                    }
                };
                timer.Start();
                try
                {
                    typeof(Program).Assembly.EntryPoint.Invoke(null, null);
                }
                finally
                {
                    Thread.CurrentThread.CurrentUICulture = before;
                }
            }
            // Stays null if no visible, ready Form001 was ever seen.
            return culture;
        }

        [Fact]
        public void ChosenLanguageIsSavedAndTheNextStartFollowsIt()
        {
            // The setting is saved to disk by Form102, so the user's own value is kept here and
            // written back in finally.
            string saved = Properties.Settings.Default.Language;
            try
            {
                // Index 1 is the entry stored as "Japanese" and index 0 the one stored as
                // "English", as the asserts below check.
                ChooseLanguage(1);
                // Reload drops the in-memory values and reads the saved ones, so the assert proves
                // the choice was saved and not only set.
                Properties.Settings.Default.Reload();
                Assert.Equal("Japanese", Properties.Settings.Default.Language);
                // The next start follows the stored name: "Japanese" gives the culture "ja".
                Assert.Equal("ja", Start());

                ChooseLanguage(0);
                Properties.Settings.Default.Reload();
                Assert.Equal("English", Properties.Settings.Default.Language);
                Assert.Equal("en", Start());
            }
            finally
            {
                Properties.Settings.Default.Language = saved;
                Properties.Settings.Default.Save();
            }
        }

        private static BaseToolModel Model(ToolModelEnum model)
        {
            // The factory picks the model class from TmEnum alone; no other item field is set.
            return BaseToolModel.ToolModelClassFactory(new ToolModelItem { TmEnum = model });
        }

        /// <summary>Every form the program builds, with arguments it is built with.</summary>
        private static IEnumerable<Func<Form001, Form>> AllForms()
        {
            // p is the shared Form001 the theory passes in; forms built with a parent get it and
            // the rest ignore it.
            yield return p => new Form001();
            yield return p => new Form101();
            yield return p => new Form102();
            yield return p => new Form103(new[] { new ToolModelItem { TmEnum = ToolModelEnum.T_FDD_OLD } });
            yield return p => new Form104(new[] { UnitEnum.nm });
            yield return p => new Form105("title");
            yield return p => new Form201(new ToolModelItem { TmEnum = ToolModelEnum.R_FH }, "1234567", "1.20", "", false, false);
            // FlatMessageBox has no public constructor, so it is built through reflection with
            // NonPublic and Instance binding flags.
            yield return p => (Form)Activator.CreateInstance(typeof(FlatMessageBox), System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance,
                null, new object[] { "message", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation }, null);
            yield return p => new DpForm_Channel(p, Model(ToolModelEnum.R_FD));
            yield return p => new DpForm_Communication(Model(ToolModelEnum.R_FD));
            yield return p => new DpForm_DoubleTI(p, Model(ToolModelEnum.T_FDD_OLD), UnitEnum.nm);
            yield return p => new DpForm_General_R(p, Model(ToolModelEnum.R_FH), UnitEnum.nm);
            yield return p => new DpForm_General_T(p, Model(ToolModelEnum.T_FHW));
            yield return p => new DpForm_JudgementID(p, Model(ToolModelEnum.R_FD));
            yield return p => new DpForm_PsetID(p, Model(ToolModelEnum.TPC2));
            yield return p => new Form_MakerSetting(p, new SerialPortUtils(), Model(ToolModelEnum.T_FDD_OLD));
            yield return p => new Form_Network(p, Model(ToolModelEnum.TPC2));
            yield return p => new Form_TPCCommunication(p, Model(ToolModelEnum.TPC2));
            yield return p => new Form_TorqueAdjustment(p, Model(ToolModelEnum.T_FDD_OLD), UnitEnum.nm);
        }

        /// <summary>
        /// Yields the control, then its descendants depth first, then any tool strip's items and
        /// their first-level drop-down items.
        /// </summary>
        private static IEnumerable<Component> Parts(Control control)
        {
            yield return control;
            if (control is UserControl)
            {
                // A user control is yielded itself but not walked, because its inner controls take
                // their keys from its own resources, not the form's.
                yield break;
            }
            foreach (Control child in control.Controls)
            {
                foreach (Component part in Parts(child))
                {
                    yield return part;
                }
            }
            if (control is ToolStrip)
            {
                // Tool strip items are not in Controls, so they are walked here, one drop-down
                // level deep; deeper sub-items are not visited.
                foreach (ToolStripItem item in ((ToolStrip)control).Items)
                {
                    yield return item;
                    if (item is ToolStripDropDownItem)
                    {
                        foreach (ToolStripItem sub in ((ToolStripDropDownItem)item).DropDownItems)
                        {
                            yield return sub;
                        }
                    }
                }
            }
        }

        [Theory]
        [InlineData("en")]
        [InlineData("ja")]
        public void EveryFormBuildsWithItsResources(string cultureName)
        {
            CultureInfo before = Thread.CurrentThread.CurrentUICulture;
            // Set before any form is built so that InitializeComponent applies this culture's
            // resources.
            Thread.CurrentThread.CurrentUICulture = CultureInfo.GetCultureInfo(cultureName);
            var missing = new List<string>();
            try
            {
                // One Form001 acts as parent for every form that needs one and is disposed only
                // after all of them.
                using (var parent = new Form001())
                {
                    foreach (Func<Form001, Form> build in AllForms())
                    {
                        using (Form form = build(parent))
                        {
                            var resources = new ComponentResourceManager(form.GetType());
                            // tryParents is false, so this is the invariant set itself or null.
                            ResourceSet neutral = resources.GetResourceSet(CultureInfo.InvariantCulture, true, false);
                            // For "en" the neutral set is used, since English is the neutral
                            // culture. For "ja" an exact satellite set must exist, because without
                            // parent fallback a missing one comes back as null.
                            ResourceSet own = cultureName == "en" ? neutral : resources.GetResourceSet(Thread.CurrentThread.CurrentUICulture, true, false);
                            // A missing set is reported and the key checks are skipped for that
                            // form.
                            if (neutral == null || own == null)
                            {
                                missing.Add(form.GetType().Name + ".resx (" + cultureName + ")");
                                continue;
                            }
                            var keys = neutral.Cast<System.Collections.DictionaryEntry>().Select(e => (string)e.Key).ToList();
                            // The form itself is left out; its keys are not under a control name.
                            foreach (Component part in Parts(form).Where(c => c != form))
                            {
                                // Parts yields only controls and tool strip items, so a part that
                                // is not a Control is a ToolStripItem.
                                string name = part is Control ? ((Control)part).Name : ((ToolStripItem)part).Name;
                                // Designer keys look like "name.Property", such as "btn001.Text".
                                // A named part with no key under that prefix is missing. Unnamed
                                // parts are skipped, and only the neutral keys are searched.
                                if (!string.IsNullOrEmpty(name) && !keys.Any(k => k.StartsWith(name + ".")))
                                {
                                    missing.Add(form.GetType().Name + ": " + name);
                                }
                            }
                        }
                    }
                }
            }
            finally
            {
                Thread.CurrentThread.CurrentUICulture = before;
            }
            // All problems are gathered first, so one failure lists every missing set and name,
            // one per line.
            Assert.True(missing.Count == 0, string.Join("\n", missing));
            // the two keys the code reads directly
            Assert.NotNull(new ComponentResourceManager(typeof(Form001)).GetObject("stsLbl001.Image"));
            Assert.NotNull(new ComponentResourceManager(typeof(DpForm_General_T)).GetString("picGroup.ToolTip"));
        }
    }
}
