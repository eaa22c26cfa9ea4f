using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace SSF_SRWF.Tests
{
    public class OpenFileTests
    {
        [Theory]
        [InlineData("data_raw.bin")]
        [InlineData("data_lzss.bin")]
        public void AnOpenedDataFileIsWrittenToRamAndListed(string file)
        {
            byte[] raw = File.ReadAllBytes(Emulator.Sample("data_raw.bin"));
            using (Emulator emu = new Emulator())
            using (App app = App.Connected(emu))
            {
                app.Get<OpenFileDialog>("openFileDialog1").FileName = Emulator.Sample(file);
                Assert.Empty(App.Messages(() => app.Call("openFileDialog1_FileOk", app.Form, new CancelEventArgs())));
                Assert.Equal(raw, emu.Read(0x30000, raw.Length));
                Assert.Equal("001:ガイアーク", app.Get<ComboBox>("robotIndex").Items[0]);
                Assert.Equal("4800", app.Get<TextBox>("hitp").Text);
                Assert.Equal("1500", app.Get<TextBox[]>("weaponsAttack")[0].Text);
            }
        }

        [Fact]
        public void AMissingFileIsReported()
        {
            using (Emulator emu = new Emulator())
            using (App app = App.Connected(emu))
            {
                byte[] before = emu.Read(0x30000, 0x600);
                app.Get<OpenFileDialog>("openFileDialog1").FileName = Emulator.Sample("missing.bin");
                Assert.Equal(new[] { "ファイルを選択して下さい" }, App.Messages(() => app.Call("openFileDialog1_FileOk", app.Form, new CancelEventArgs())));
                Assert.Equal(before, emu.Read(0x30000, 0x600));
                Assert.Equal("001:ガイアード", app.Get<ComboBox>("robotIndex").Items[0]);
            }
        }

        [Fact]
        public void TheOpenButtonShowsTheFileDialog()
        {
            using (App app = new App())
            {
                string shown = null;
                Timer timer = new Timer { Interval = 50 };
                timer.Tick += delegate
                {
                    foreach (Form f in Application.OpenForms)
                    {
                        if (f != app.Form)
                        {
                            shown = f.GetType().Name;
                            f.Close();
                            break;
                        }
                    }
                };
                timer.Start();
                app.Get<Button>("button15").PerformClick();
                timer.Stop();
                timer.Dispose();
                Assert.Equal("DialogForm", shown);
            }
        }
    }
}
