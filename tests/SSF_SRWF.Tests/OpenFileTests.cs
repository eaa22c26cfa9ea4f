/*
 * Tests opening a data file by calling the dialog's FileOk handler directly with a chosen file
 * name. Each test then checks the bytes written to emulator RAM at 0x30000, the robot list and
 * fields, and the message boxes App.Messages caught. A codec round trip shows that LzssCodec's
 * packed or raw-saved output comes back unchanged from decompressSS. A timer-driven test shows
 * that the open button brings up a dialog form.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using SRWF_BinaryLZSS;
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
            // The raw sample is the expected content for both inputs, so the LZSS file must
            // decompress to exactly these bytes.
            byte[] raw = File.ReadAllBytes(Emulator.Sample("data_raw.bin"));
            using (Emulator emu = new Emulator())
            using (App app = App.Connected(emu))
            {
                // Setting FileName and invoking the FileOk handler skips showing the dialog. An
                // empty message list means the load reported no error.
                app.Get<OpenFileDialog>("openFileDialog1").FileName = Emulator.Sample(file);
                Assert.Empty(App.Messages(() => app.Call("openFileDialog1_FileOk", app.Form, new CancelEventArgs())));
                Assert.Equal(raw, emu.Read(0x30000, raw.Length));
                // The listed name, HP and first weapon attack come from the loaded data, not the
                // emulator's own first robot, which the missing-file test sees as ガイアード.
                Assert.Equal("001:ガイアーク", app.Get<ComboBox>("robotIndex").Items[0]);
                Assert.Equal("4800", app.Get<TextBox>("hitp").Text);
                Assert.Equal("1500", app.Get<TextBox[]>("weaponsAttack")[0].Text);
            }
        }

        /// <summary>
        /// What the codec packs comes back whole from decompressSS behind a one-entry offset table,
        /// the form of data_lzss.bin.
        /// </summary>
        [Theory]
        [InlineData(true, "41")]
        [InlineData(true, "010203")]            // ends in literals
        [InlineData(true, "01020304020304")]    // the last match fills its flag byte
        [InlineData(false, "")]
        [InlineData(false, "0102030405060708")] // eight literals fill the flag byte
        public void PackedBytesDecodeToThemselves(bool compress, string hex)
        {
            // Two hex digits make one byte, so the empty string gives an empty input.
            byte[] input = Enumerable.Range(0, hex.Length / 2).Select(i => Convert.ToByte(hex.Substring(2 * i, 2), 16)).ToArray();
            LzssCodec codec = new LzssCodec();
            // compress chooses between comp2 and rawSave, and either output must decode back to
            // the input.
            byte[] packed = (compress ? codec.comp2(input) : codec.rawSave(input)).ToArray();
            Assert.Equal(input, codec.decompressSS(new byte[] { 0, 0, 0, 4 }.Concat(packed).ToArray(), true));
        }

        [Fact]
        public void AMissingFileIsReported()
        {
            using (Emulator emu = new Emulator())
            using (App app = App.Connected(emu))
            {
                // Snapshot of the same RAM area, to show that a failed open writes nothing.
                byte[] before = emu.Read(0x30000, 0x600);
                app.Get<OpenFileDialog>("openFileDialog1").FileName = Emulator.Sample("missing.bin");
                // Exactly one message is shown for the missing file.
                Assert.Equal(new[] { "ファイルを選択して下さい" }, App.Messages(() => app.Call("openFileDialog1_FileOk", app.Form, new CancelEventArgs())));
                Assert.Equal(before, emu.Read(0x30000, 0x600));
                // The robot list still shows the emulator's own first robot.
                Assert.Equal("001:ガイアード", app.Get<ComboBox>("robotIndex").Items[0]);
            }
        }

        [Fact]
        public void TheOpenButtonShowsTheFileDialog()
        {
            // This App is not connected to an emulator, since only the dialog's appearance is
            // checked.
            using (App app = new App())
            {
                string shown = null;
                // PerformClick blocks while the modal dialog runs. The timer still ticks inside
                // the dialog's message loop, so it records the dialog and closes it. Without that
                // Close the test would hang.
                Timer timer = new Timer { Interval = 50 };
                timer.Tick += delegate
                {
                    foreach (Form f in Application.OpenForms)
                    {
                        if (f != app.Form)
                        {
                            // The first open form other than the main window is taken as the
                            // dialog.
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
