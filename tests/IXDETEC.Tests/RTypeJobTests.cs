using System.Windows.Forms;
using IXDETEC.Classes.GeneralClasses;
using IXDETEC.Enums;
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
        private static string Text(Control form, string name)
        {
            return Get<Control>(form, name).Text;
        }

        private static void Set(Control form, string name, string text)
        {
            Get<Control>(form, name).Text = text;
        }

        [Fact]
        public void General_RFH_ReadWriteReadBack()
        {
            using (var wrench = new WrenchFixture("R-FH"))
            using (var tab = wrench.Open(new DpForm_General_R(wrench.Main, wrench.ToolModel, UnitEnum.nm)))
            {
                wrench.Read(tab);
                Assert.Equal(new[] { "0.5", "3.5", "5", "30" },
                    new[] { Text(tab, "txtDblCountTimer"), Text(tab, "txtBatteryLimit"), Text(tab, "txtTICount"), Text(tab, "txtAutoJudgeTimer") });

                Set(tab, "txtDblCountTimer", "1.2");
                Set(tab, "txtBatteryLimit", "3.25");
                Set(tab, "txtTICount", "7");
                Get<ComboBox>(tab, "cmbJudgeMode").SelectedIndex = 1;
                Set(tab, "txtAutoJudgeTimer", "45");
                wrench.Write(tab);
                wrench.Read(tab);
                Assert.Equal(new[] { "1.2", "3.25", "7", "45" },
                    new[] { Text(tab, "txtDblCountTimer"), Text(tab, "txtBatteryLimit"), Text(tab, "txtTICount"), Text(tab, "txtAutoJudgeTimer") });
                Assert.Equal(1, Get<ComboBox>(tab, "cmbJudgeMode").SelectedIndex);

                Set(tab, "txtDblCountTimer", "10.1");
                var e = Assert.Throws<ErrorCheckException>(() => tab.GetAllSettingCommand());
                Assert.StartsWith(Text(tab, "lblDblCountTimer") + " :", e.Message);
            }
        }
    }
}
