using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace SSF_SRWF.Tests
{
    public class StartTests
    {
        [Fact]
        public void MainWindowOpensWithItsTabsInOrder()
        {
            using (App app = new App())
            {
                Assert.True(app.Form.Visible);
                TabControl tabs = app.Get<TabControl>("TabControl");
                Assert.Equal(new[] { "ロボット", "パイロット", "武器", "システム", "戦闘中ユニット", "戦闘中ユニット(2)", "ダメージ計算" },
                    tabs.TabPages.Cast<TabPage>().Select(p => p.Text).ToArray());
                Assert.Equal("SSF", app.Get<TextBox>("searchprocess").Text);
                Assert.Same(app.Get<TabPage>("tabPage11").Parent.Parent, app.Get<TabPage>("tabPage1"));
                app.Get<CheckBox>("checkBox4").Checked = true;
                Assert.Equal(968, app.Form.Height);
                app.Get<CheckBox>("checkBox4").Checked = false;
                Assert.Equal(863, app.Form.Height);
            }
        }
    }
}
