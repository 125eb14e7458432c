/*
 * Checks that a started window is visible, topmost and borderless, shows its three tabs, lists the
 * stored snippet and loads each stored setting into its control.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace FastPut.Tests
{
    public class StartTests : WindowTest
    {
        [Fact]
        public void Start_ShowsTheTabsTheListAndTheStoredSettings()
        {
            Sql("insert into keyinput (keywd,keycontent,keytype) values ('HELLO','docs/a.txt',1);" +
                "update keyconfig set keyvalue='PgDn' where keyitem='发送文件';" +
                "update keyconfig set keyvalue='1' where keyitem='txt回车'");
            Start();

            Assert.True(main.Visible && main.TopMost);
            Assert.Equal(FormBorderStyle.None, main.FormBorderStyle);
            Assert.Equal(new[] { "列表", "编辑", "设置" }, Get<TabControl>("tbc").Controls.Cast<Control>().Select(t => t.Text));
            Assert.Equal("HELLO", Get<DataGridView>("dgv").Rows.Cast<DataGridViewRow>().Single().Cells["ckeywd"].Value);
            // The setup leaves this setting alone, so F2 is the value the new database already
            // holds.
            Assert.Equal("F2", Get<ComboBox>("txtcontentkey").Text);
            Assert.Equal("PgDn", Get<ComboBox>("txtfilekey").Text);
            Assert.False(Get<CheckBox>("txtwordenter").Checked);
            Assert.True(Get<CheckBox>("txttxtenter").Checked);
        }
    }
}
