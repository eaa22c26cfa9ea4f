/*
 * Checks how the application connects to an emulator process by name and base address, and the
 * message it shows when that fails. The theory connects through each address form to both process
 * names and checks that the tabs fill from the sample. The Yabause tests use GameOrder to swap
 * that emulator's RAM back into game order and compare it with the sample after writes, and Record
 * finds the record an entry of a pointer block points to. The last tests cover auto update and the
 * text reader's decoding, bounds and copy menu.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace SSF_SRWF.Tests
{
    public class ConnectTests
    {
        /// <summary>
        /// The sample RAM image in game byte order, used as the expected content by every test.
        /// </summary>
        private static readonly byte[] Sample = File.ReadAllBytes(Emulator.Sample("ram.bin"));

        [Theory]
        [InlineData("SSF", "plain")]
        [InlineData("SSF", "pointer")]
        [InlineData("SSF", "base+")]
        [InlineData("yabause", "plain")]
        public void ConnectFillsEveryTabFromTheSample(string process, string form)
        {
            using (Emulator emu = new Emulator(process))
            using (App app = App.Connected(emu, form == "plain" ? emu.Plain : form == "pointer" ? emu.Pointer : emu.BasePlus, process))
            {
                ComboBox robots = app.Get<ComboBox>("robotIndex");
                Assert.Equal(new[] { "001:ガイアード", "002:マグナ改", "003:リュウセイ号", "004:鉄人王" }, robots.Items.Cast<string>());
                Assert.Equal("4200", app.Get<TextBox>("hitp").Text);
                ComboBox pilots = app.Get<ComboBox>("pilotIndex");
                Assert.Equal(new[] { "001:アキラ＝ミナト", "002:レイナ＝カザマ", "003:星野　光", "004:ガルド＝ザイン" }, pilots.Items.Cast<string>());
                Assert.Equal(new[] { "1～3", "4～6" }, app.Get<ComboBox>("weaponspage").Items.Cast<string>());
                Assert.Equal("バルカン\\", app.Get<TextBox[]>("weaponsName")[0].Text);
                Assert.Equal("1200", app.Get<TextBox[]>("weaponsAttack")[0].Text);

                Assert.Equal(new[] { "300", "357", "412", "198", "5", "123456", "654321" },
                    new[] { "ideon", "reiSynchro", "shinjiSynchro", "asukaSynchro", "srp", "allexp", "allmoney" }.Select(n => app.Get<TextBox>(n).Text));
                // Of the first 11 scenario flags, only 0, 3 and 10 are set.
                Assert.Equal(new[] { true, false, false, true, false, false, false, false, false, false, true },
                    app.Get<CheckBox[]>("sceFlugs").Take(11).Select(c => c.Checked));
                Assert.True(app.Get<CheckBox>("battleAnime").Checked);
                Assert.True(app.Get<CheckBox>("movOff").Checked);

                ComboBox battle = app.Get<ComboBox>("battleUnitIndex");
                Assert.Equal(74, battle.Items.Count);
                Assert.Equal("01:ガイアード", battle.Items[0]);
                Assert.Equal("11:無し", battle.Items[10]);

                // Robot 2: HP 6000, weapons (no:id:ammo slot) 1:1:1, 2:5:2, 3:4:0, 4:3:0.
                robots.SelectedIndex = 1;
                Assert.Equal("6000", app.Get<TextBox>("hitp").Text);
                Assert.Equal(new[] { "1", "5", "4", "3", "0" }, app.Get<TextBox[]>("wepKnd").Take(5).Select(t => t.Text));
                // Weapons 3 and 4 use no ammo slot (0), and the empty fifth row is disabled.
                Assert.Equal(new[] { "1", "2", "0", "0", "0" }, app.Get<TextBox[]>("balNo").Take(5).Select(t => t.Text));
                Assert.Equal(new[] { true, true, true, true, false }, app.Get<TextBox[]>("wepKnd").Take(5).Select(t => t.Enabled));
                // The memory table shows robot 2's record offset in hex and a newline, then 50 + 4
                // * 4 = 66 bytes from that offset, each as two hex digits and a space.
                int record = Record(0x30368, 2);
                Assert.Equal(record.ToString("X") + "\n" + string.Concat(Sample.Skip(record).Take(50 + 4 * 4).Select(b => b.ToString("X2") + " ")),
                    app.Get<TextBox>("memoryTable").Text);
            }
        }

        /// <summary>
        /// RAM offset of entry k of the block at offset block, read from the sample file: the
        /// Yabause stand-in keeps its RAM byte-swapped.
        /// </summary>
        private static int Record(int block, int k)
        {
            // Each entry is a four-byte big-endian offset counted from the entry's own position:
            // block 0x30368 with k = 2 reads the value at 0x30370 and adds it to 0x30370.
            int at = block + 4 * k;
            return at + (Sample[at] << 24) + (Sample[at + 1] << 16) + (Sample[at + 2] << 8) + Sample[at + 3];
        }

        /// <summary>
        /// The whole RAM of the Yabause stand-in in the game's byte order.
        /// </summary>
        private static byte[] GameOrder(Emulator emu)
        {
            byte[] ram = emu.Read(0, Sample.Length);
            // Swaps the two bytes of each 16-bit pair, so bytes 2n and 2n + 1 trade places.
            for (int i = 0; i < ram.Length; i += 2)
            {
                byte b = ram[i];
                ram[i] = ram[i + 1];
                ram[i + 1] = b;
            }
            return ram;
        }

        [Fact]
        public void WritesThroughYabauseLandInTheGamesByteOrder()
        {
            using (Emulator emu = new Emulator("yabause"))
            {
                byte[] expected = (byte[])Sample.Clone();
                int robot = Record(0x30368, 1), pilot = Record(0x304A8, 1);
                // The pilot record starts at an odd offset, so its one-byte field falls in the
                // other half of a swapped pair.
                Assert.Equal(1, pilot % 2);
                using (App app = App.Connected(emu, null, "yabause"))
                {
                    // 4321 is 0x10E1, which is expected big-endian at robot bytes 36 and 37.
                    app.Text("hitp", 4321);
                    app.Click("SAVE_Click");
                    // A one-byte field at an odd offset, in a record that starts at an odd offset.
                    app.Text("pilexp", 40);
                    app.Click("writepirot_Click");
                }
                expected[robot + 36] = 0x10;
                expected[robot + 37] = 0xE1;
                expected[pilot + 4] = 40;
                Assert.Equal(expected, GameOrder(emu));
                // A fresh connection re-reads both values, so they must survive the trip through
                // swapped memory.
                using (App app = App.Connected(emu, null, "yabause"))
                {
                    Assert.Equal(new[] { "4321", "40" }, new[] { app.Get<TextBox>("hitp").Text, app.Get<TextBox>("pilexp").Text });
                }
            }
        }

        [Fact]
        public void TheReReadThroughYabauseKeepsItsByteOrder()
        {
            using (Emulator emu = new Emulator("yabause"))
            using (App app = App.Connected(emu, null, "yabause"))
            {
                // 全てのユニットを偵察済みにする re-reads RAM, then sets the flag in byte 7 of each record.
                app.Click("allEnemySpyed_Click");
                byte[] expected = (byte[])Sample.Clone();
                for (int i = 0; i < 74; i++)
                {
                    // 6816 is the start of the battle records, and byte 7 of each gets 0x04.
                    expected[6816 + 16 * i + 7] |= 0x04;
                }
                Assert.Equal(expected, GameOrder(emu));
            }
        }

        [Fact]
        public void ANameNoProcessHasIsReported()
        {
            using (App app = new App())
            {
                // A name that no running process contains gives exactly one message and leaves the
                // cache null.
                app.Text("searchprocess", "NOSUCHEMU");
                Assert.Equal(new[] { "NOSUCHEMUが含まれるプロセスは起動していません。" }, App.Messages(() => app.Click("button13_Click")));
                Assert.Null(app.Get<byte[]>("bytes"));
            }
        }

        [Theory]
        [InlineData("5000000")]
        [InlineData("@5000000")]
        public void AnAddressWithNothingThereIsReported(string address)
        {
            using (Emulator emu = new Emulator())
            using (App app = new App())
            {
                // Both a bare hex address and one with a leading @ that point at nothing fail the
                // read with exactly one message.
                app.Text("Baseaddr", address);
                Assert.Equal(new[] { "メモリの読み取りに失敗しました。" }, App.Messages(() => app.Click("button13_Click")));
                Assert.Null(app.Get<byte[]>("bytes"));
            }
        }

        [Fact]
        public void TwoEmulatorsOfOneNameAreReported()
        {
            using (Emulator emu = new Emulator())
            using (Emulator twin = new Emulator())
            using (App app = new App())
            {
                // Two processes with the same name are reported even when a valid address is
                // given.
                app.Text("Baseaddr", emu.Plain);
                Assert.Equal(new[] { "SSFが含まれるプロセスが多数起動しています" }, App.Messages(() => app.Click("button13_Click")));
                Assert.Null(app.Get<byte[]>("bytes"));
            }
        }

        [Fact]
        public void AutoUpdateDisablesTheTabsWhenTheEmulatorIsGone()
        {
            using (Emulator emu = new Emulator())
            using (App app = App.Connected(emu))
            {
                TabControl tabs = app.Get<TabControl>("TabControl");
                CheckBox auto = app.Get<CheckBox>("AutoUpdate");
                auto.Checked = true;
                app.Click("activate");
                Assert.True(tabs.Enabled);
                // Once the emulator process is gone, activation with auto update off leaves the
                // tabs enabled; only with it on does activation try a read and disable them.
                emu.Dispose();
                auto.Checked = false;
                app.Click("activate");
                Assert.True(tabs.Enabled);
                auto.Checked = true;
                app.Click("activate");
                Assert.False(tabs.Enabled);
            }
        }

        [Fact]
        public void TheReaderDecodesTheSampleNamesAndCopiesTheSelection()
        {
            using (Emulator emu = new Emulator())
            using (App app = App.Connected(emu))
            {
                // Robot names 1..4 (block 11): katakana are one-byte codes, 改 号 鉄 人 王 two-byte ones.
                app.Text("startAddress", "300C4");
                app.Text("adressrange", "1B");
                app.Click("readerbutton_Click");
                TextBox reader = app.Get<TextBox>("readerbox");
                Assert.Equal("ガイアード\nマグナ改\nリュウセイ号\n鉄人王\n", reader.Text);
                // Seeds the clipboard so the check sees the copy and not older content.
                Clipboard.SetText("x");
                // Selects four characters from index 6, just past the five-character first name
                // and its newline.
                reader.Select(6, 4);
                app.Click("コピーToolStripMenuItem_Click");
                Assert.Equal("マグナ改", Clipboard.GetText());
            }
        }

        [Fact]
        public void TheReaderFollowsItsCodeRulesUpToTheEndOfRam()
        {
            using (Emulator emu = new Emulator())
            using (App app = App.Connected(emu))
            {
                // 01: table 0; EB 00: table 1; F6 0B: a lead past table 11 sends the next byte to table 0;
                // F5 01: table 11 is empty, so the lead is dropped and 01 is read alone; FF: a new line.
                byte[] ram = app.Get<byte[]>("bytes");
                // Writes the codes into the application's cache array, which the reader decodes,
                // not into the emulator.
                new byte[] { 0x01, 0xEB, 0x00, 0xF6, 0x0B, 0xF5, 0x01, 0xFF, 0x0C }.CopyTo(ram, 0x80000);
                app.Text("startAddress", "80000");
                app.Text("adressrange", "9");
                app.Click("readerbutton_Click");
                Assert.Equal("０ａＡ０\nＢ", app.Get<TextBox>("readerbox").Text);
                // A range running past the end of the 1 MiB stops at its last byte.
                ram[0xFFFFF] = 0x0B;
                app.Text("startAddress", "FFFFF");
                app.Text("adressrange", "10");
                app.Click("readerbutton_Click");
                Assert.Equal("Ａ", app.Get<TextBox>("readerbox").Text);
            }
        }
    }
}
