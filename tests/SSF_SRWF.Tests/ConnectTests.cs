using System.Windows.Forms;
using Xunit;

namespace SSF_SRWF.Tests
{
    public class ConnectTests
    {
        [Fact]
        public void ConnectFillsEveryTabFromTheSample()
        {
            using (Emulator emu = new Emulator())
            using (App app = App.Connected(emu))
            {
                ComboBox robots = app.Get<ComboBox>("robotIndex");
                Assert.Equal("001:ガイアード", robots.Items[0]);
                Assert.Equal(0, robots.SelectedIndex);
                Assert.Equal("4200", app.Get<TextBox>("hitp").Text);
            }
        }
    }
}
