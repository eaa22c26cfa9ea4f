/*
 * Checks the robot, pilot and weapon tabs of Form1 against the sample RAM: stepping, searching,
 * saving into RAM, and code output, which lists changed bytes in Form2 and leaves RAM as it was.
 * Records are found with Emulator.Entry, and entry k is the record a tab lists at index k − 1.
 * Code lines come in address order. A lone byte becomes a 302 line with 00 before the value, and
 * two changed bytes starting at an even address become one 102 line. Every write handler parses
 * its boxes before touching RAM.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Charactor_to_code_for_SRWF;
using Xunit;

namespace SSF_SRWF.Tests
{
    public class EditorTests
    {
        // Offset tables of the sample's blocks 27 (robots), 28 (pilots), 29 (weapons), 14 (weapon names).
        private const int Robots = 0x30368, Pilots = 0x304A8, Weapons = 0x30558, WeaponNames = 0x30140;

        /// <summary>RAM offset of entry k of the self-relative offset table at table.</summary>
        private static string[] Lines(string text)
        {
            // Splitting on both CR and LF and dropping empty entries keeps CRLF endings and a
            // trailing newline from yielding blank lines.
            return text.Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);
        }

        private static byte[] Encode(string name)
        {
            // Element 0 of chara2byte's result is the encoded name.
            return (byte[])new CharacterCodeTable().chara2byte(name)[0];
        }

        [Fact]
        public void RobotsStepShowingNameGraphicAndWeaponRows()
        {
            using (Emulator emu = new Emulator())
            using (App app = App.Connected(emu))
            {
                ComboBox index = app.Get<ComboBox>("robotIndex");
                // Labels read NNN:name, where NNN is one more than the index, and the graphic box
                // follows the robot box.
                app.Click("robotNext_Click");
                Assert.Equal(1, index.SelectedIndex);
                Assert.Equal("002:マグナ改", app.Get<ComboBox>("robot").Text);
                Assert.Equal("002:マグナ改", app.Get<ComboBox>("robotgraphic").Text);
                Assert.Equal("6000", app.Get<TextBox>("hitp").Text);
                Assert.Equal("ミサイル", app.Get<TextBox[]>("wepName")[1].Text);
                Assert.Equal("2", app.Get<TextBox[]>("balNo")[1].Text);
                // Four presses from index 0 end on 004, which is index 3, so Next stays on the
                // last robot.
                app.Click("robotNext_Click");
                app.Click("robotNext_Click");
                app.Click("robotNext_Click");
                Assert.Equal("004:鉄人王", app.Get<ComboBox>("robot").Text);
                app.Click("robotPrev_Click");
                Assert.Equal("003:リュウセイ号", app.Get<ComboBox>("robotgraphic").Text);
                Assert.Equal("3000", app.Get<TextBox>("hitp").Text);
            }
        }

        [Fact]
        public void RobotSaveWritesHpAndAmmoSlotIntoRam()
        {
            using (Emulator emu = new Emulator())
            {
                // Entry 1 is the first robot, the one the tab shows after connecting.
                int record = emu.Entry(Robots, 1);
                byte[] expected = emu.Read(record, 62);
                using (App app = App.Connected(emu))
                {
                    app.Text("hitp", 4321);
                    app.Get<TextBox[]>("balNo")[1].Text = "3";
                    app.Click("SAVE_Click");
                }
                // 4321 is 0x10E1, stored big-endian at +36 and +37.
                expected[36] = 0x10;
                expected[37] = 0xE1;
                expected[47] = 2;   // weapons with ammo
                expected[54] = 3;   // second weapon's ammo slot
                Assert.Equal(expected, emu.Read(record, 62));
                // A fresh form reads the saved values back from RAM.
                using (App app = App.Connected(emu))
                {
                    Assert.Equal("4321", app.Get<TextBox>("hitp").Text);
                    Assert.Equal("3", app.Get<TextBox[]>("balNo")[1].Text);
                }
            }
        }

        [Fact]
        public void RobotCodeOutputListsChangedBytesAndLeavesRam()
        {
            using (Emulator emu = new Emulator())
            {
                int record = emu.Entry(Robots, 1);
                // A transform value past the list, shown only as text, is kept.
                emu.Write(record + 7, 0x50);
                byte[] before = emu.Read(record, 62);
                using (App app = App.Connected(emu))
                {
                    // Only the changed speed byte at +31 becomes a 302 line, and it comes before
                    // the HP pair at +36.
                    app.Text("hitp", 5000);     // 4200 = 10 68 -> 13 88: a pair
                    app.Text("speeds", 100);    // 90 = 00 5A -> 00 64: one byte
                    app.Click("codeOutput_Click");
                    Assert.Equal(new[] { "302" + (record + 31).ToString("X5") + " 0064", "102" + (record + 36).ToString("X5") + " 1388" },
                        Lines(app.Codes()));
                    // The +7 value yields no line and RAM is unchanged.
                    Assert.Equal(before, emu.Read(record, 62));
                }
            }
        }

        [Fact]
        public void PilotWriteAndCodeOutput()
        {
            using (Emulator emu = new Emulator())
            {
                // Entry 2 is the record shown at pilotIndex 1.
                int record = emu.Entry(Pilots, 2);
                // Values the lists lack, which the tab shows as text or not at all, are kept: music
                // 100, vehicle class 12, spirit 40 in the last slot and skill 90.
                emu.Write(record + 2, 100, 0x8C);
                emu.Write(record + 27, 40);
                emu.Write(record + 29, 90);
                byte[] expected = emu.Read(record, 35);
                using (App app = App.Connected(emu))
                {
                    app.Get<ComboBox>("pilotIndex").SelectedIndex = 1;
                    app.Text("pilexp", 40);     // +4
                    app.Text("hit", 256);       // +13..14: 00 AA -> 01 00
                    app.Click("pilotCodeOutput_Click");
                    // The codes are taken before the write, so they compare against RAM as it was.
                    string[] codes = Lines(app.Codes());
                    Assert.Equal(expected, emu.Read(record, 35));

                    app.Click("writepirot_Click");
                    // 40 is 0x28. 256 is 0x0100, so both bytes at +13 and +14 change from 00 AA.
                    expected[4] = 40;
                    expected[13] = 1;
                    expected[14] = 0;
                    Assert.Equal(expected, emu.Read(record, 35));
                    // Pairs covers either parity of record + 13.
                    Assert.Equal(new[] { "302" + (record + 4).ToString("X5") + " 0028" }
                        .Concat(Pairs(record + 13, 1, 0)).ToArray(), codes);
                }
            }
        }

        private static string[] Pairs(int address, byte high, byte low)
        {
            // An even address gives one 102 line holding both bytes, and an odd one gives two 302
            // lines. For high 1 and low 0, 0x30010 gives 10230010 0100, and 0x30011 gives 30230011
            // 0001 and 30230012 0000.
            return address % 2 == 0
                ? new[] { "102" + address.ToString("X5") + " " + high.ToString("X2") + low.ToString("X2") }
                : new[] { "302" + address.ToString("X5") + " 00" + high.ToString("X2"), "302" + (address + 1).ToString("X5") + " 00" + low.ToString("X2") };
        }

        [Fact]
        public void GrowthButtonWritesTheNibblesIntoEveryPilot()
        {
            using (Emulator emu = new Emulator())
            using (App app = App.Connected(emu))
            {
                string[] boxes = { "attplus", "shotplus", "hitplus", "techplus", "agiplus", "cntplus", "mindplus" };
                for (int i = 0; i < boxes.Length; i++)
                {
                    // The boxes get 9 down to 3, packed two per byte with the high nibble first:
                    // 0x98, 0x76, 0x54, then 3 in byte 8's high nibble, with its low nibble kept.
                    app.Text(boxes[i], 9 - i);
                }
                byte[][] expected = new byte[4][];
                for (int p = 0; p < 4; p++)
                {
                    expected[p] = emu.Read(emu.Entry(Pilots, p + 1), 29);
                    expected[p][5] = 0x98;
                    expected[p][6] = 0x76;
                    expected[p][7] = 0x54;
                    expected[p][8] = (byte)(0x30 | expected[p][8] & 0x0F);
                }
                app.Click("button19_Click");
                for (int p = 0; p < 4; p++)
                {
                    Assert.Equal(expected[p], emu.Read(emu.Entry(Pilots, p + 1), 29));
                }
                // The block copy follows: an untouched pilot's dump shows the new bytes, and its code
                // output lists nothing.
                app.Get<ComboBox>("pilotIndex").SelectedIndex = 2;
                Assert.Equal(expected[2].Skip(5).Take(4).Select(b => b.ToString("X2")), app.Get<TextBox>("memoryTable").Text.Split('\n')[1].Split(' ').Skip(5).Take(4));
                app.Click("pilotCodeOutput_Click");
                Assert.Empty(Lines(app.Codes()));
            }
        }

        [Fact]
        public void PilotSearchListsMatchesAndSelectsTheChosenOne()
        {
            using (Emulator emu = new Emulator())
            using (App app = App.Connected(emu))
            {
                // Setting the text runs the search; both names containing ザ are listed.
                app.Text("searchPilot", "ザ");
                ListBox found = app.Get<ListBox>("searchPilotList");
                Assert.Equal(new object[] { "002:レイナ＝カザマ", "004:ガルド＝ザイン" }, found.Items.Cast<object>().ToArray());
                // Item 1 is 004, so the tab moves to index 3 and loads that pilot's attack of 180.
                found.SelectedIndex = 1;
                Assert.Equal(3, app.Get<ComboBox>("pilotIndex").SelectedIndex);
                Assert.Equal("180", app.Get<TextBox>("atk").Text);
            }
        }

        [Fact]
        public void WeaponPagesHoldThreeWeapons()
        {
            using (Emulator emu = new Emulator())
            using (App app = App.Connected(emu))
            {
                TextBox[] names = app.Get<TextBox[]>("weaponsName");
                GroupBox[] slots = app.Get<GroupBox[]>("group");
                Assert.Equal(new[] { "バルカン\\", "ビームライフル\\", "大型剣\\" }, names.Select(n => n.Text).ToArray());
                app.Click("weaponsNext_Click");
                app.Click("weaponsNext_Click");
                Assert.Equal(1, app.Get<ComboBox>("weaponspage").SelectedIndex);
                Assert.Equal(new[] { "光線砲\\", "ミサイル\\", "ロケットパンチ\\" }, names.Select(n => n.Text).ToArray());
                Assert.Equal("武器4", slots[0].Text);
                Assert.Equal("3500", app.Get<TextBox[]>("weaponsAttack")[0].Text);
                // The first dump line holds the record's hex address, three spaces, then its 17
                // bytes, each followed by a space.
                int record = emu.Entry(Weapons, 4);
                Assert.Equal(record.ToString("X") + "   " + string.Concat(emu.Read(record, 17).Select(b => b.ToString("X2") + " ")),
                    Lines(app.Get<TextBox>("memoryTable").Text)[0]);
                app.Click("weaponsPrev_Click");
                Assert.Equal("バルカン\\", names[0].Text);
            }
        }

        [Fact]
        public void WeaponSaveWritesRecordAndName()
        {
            using (Emulator emu = new Emulator())
            {
                int record = emu.Entry(Weapons, 3);
                int name = emu.Entry(WeaponNames, 3);
                // expected is read before the MAP bit is set, so the save must clear that bit to
                // match.
                byte[] expected = emu.Read(record, 17);
                // A MAP weapon (bit 15) whose box is cleared is one no more.
                emu.Write(record, (byte)(expected[0] | 0x80));
                using (App app = App.Connected(emu))
                {
                    app.Get<CheckBox[,]>("weaponsAttribute")[2, 0].Checked = false;
                    app.Get<TextBox[]>("weaponsAttack")[2].Text = "3333";
                    app.Get<TextBox[]>("weaponsName")[2].Text = "大型砲\\";
                    app.Click("button9_Click");
                }
                // 3333 is 0x0D05, in bytes 5 and 6.
                expected[5] = 0x0D;
                expected[6] = 0x05;
                Assert.Equal(expected, emu.Read(record, 17));
                byte[] encoded = Encode("大型砲\\");
                Assert.Equal(encoded, emu.Read(name, encoded.Length));
                // After reloading, the second weapon's name still reads back whole.
                using (App app = App.Connected(emu))
                {
                    Assert.Equal("大型砲\\", app.Get<TextBox[]>("weaponsName")[2].Text);
                    Assert.Equal("3333", app.Get<TextBox[]>("weaponsAttack")[2].Text);
                    Assert.Equal("ビームライフル\\", app.Get<TextBox[]>("weaponsName")[1].Text);
                }
            }
        }

        [Fact]
        public void WeaponCodeOutputListsRecordLinesThenNameLines()
        {
            using (Emulator emu = new Emulator())
            using (App app = App.Connected(emu))
            {
                int record = emu.Entry(Weapons, 1);
                int name = emu.Entry(WeaponNames, 1);
                // 51 bytes cover the three 17-byte records of page 0.
                byte[] before = emu.Read(record, 51);
                byte[] oldName = emu.Read(name, 5);
                app.Get<TextBox[]>("weaponsAttack")[0].Text = "1300";   // 04 B0 -> 05 14
                app.Get<TextBox[]>("weaponsName")[0].Text = "バルカソ\\";
                app.Click("button12_Click");
                byte[] n = Encode("バルカソ\\");
                // The attack pair comes first, then the whole new name in pairs from its even
                // start, then the lone FF at +4. The unchanged bytes of バルカ are listed as well.
                string[] expected = Pairs(record + 5, 0x05, 0x14)
                    .Concat(new[] { "102" + name.ToString("X5") + " " + n[0].ToString("X2") + n[1].ToString("X2"),
                        "102" + (name + 2).ToString("X5") + " " + n[2].ToString("X2") + n[3].ToString("X2"),
                        "302" + (name + 4).ToString("X5") + " 00FF" }).ToArray();
                // The name lines above need the name to start at an even address.
                Assert.Equal(0, name % 2);
                Assert.Equal(expected, Lines(app.Codes()));
                Assert.Equal(before, emu.Read(record, 51));
                Assert.Equal(oldName, emu.Read(name, 5));
            }
        }

        [Fact]
        public void WeaponSearchTurnsToTheChosenWeaponsPage()
        {
            using (Emulator emu = new Emulator())
            using (App app = App.Connected(emu))
            {
                app.Text("seaWep", "ン");
                ListBox found = app.Get<ListBox>("seaWepList");
                Assert.Equal(new object[] { "001:バルカン", "006:ロケットパンチ" }, found.Items.Cast<object>().ToArray());
                // 006 is on page 1, in the third slot.
                found.SelectedIndex = 1;
                Assert.Equal(1, app.Get<ComboBox>("weaponspage").SelectedIndex);
                Assert.Equal("ロケットパンチ\\", app.Get<TextBox[]>("weaponsName")[2].Text);
            }
        }

        [Fact]
        public void NonNumberStopsEachWriteBeforeRam()
        {
            using (Emulator emu = new Emulator())
            using (App app = App.Connected(emu))
            {
                // The window from 0x30000 to 0x30600 covers all four offset tables named above.
                byte[] before = emu.Read(0x30000, 0x600);
                app.Text("hitp", "4x00");
                // Each handler throws from its parse before writing, so RAM stays equal to the
                // snapshot.
                Assert.Throws<FormatException>(() => app.Click("SAVE_Click"));
                app.Text("atk", "abc");
                Assert.Throws<FormatException>(() => app.Click("writepirot_Click"));
                app.Get<TextBox[]>("weaponsName")[0].Text = "バルカソ\\";
                app.Get<TextBox[]>("weaponsAttack")[0].Text = "";
                // The changed name is not written either, since the empty attack box fails first.
                Assert.Throws<FormatException>(() => app.Click("button9_Click"));
                Assert.Equal(before, emu.Read(0x30000, 0x600));
            }
        }

        [Fact]
        public void CodeOutputPairsOnlyChangedBytesAtAnEvenAddress()
        {
            using (App app = new App())
            {
                // The block's old bytes are all zero, so a zero in data counts as unchanged.
                Form1.bytesAndAddress block = new Form1.bytesAndAddress { offset = 0x30000, bytes = new byte[10] };
                // RAM offsets 30001..30008: odd then even changed, an even pair, even with its next unchanged, the last.
                byte[] data = { 1, 2, 3, 4, 0, 6, 0, 8 };
                // Start 1 puts data[i] at 0x30001 + i. 30001 is odd and goes alone. 30002 is even
                // and 30003 also changed, so they pair as 0203. 30004 and 30006 are followed by
                // unchanged bytes, and 30008 is last, so each of these goes alone.
                string codes = (string)app.Call("codeoutputer", block, 1, data, data.Length);
                Assert.Equal(new[] { "30230001 0001", "10230002 0203", "30230004 0004", "30230006 0006", "30230008 0008" }, Lines(codes));
            }
        }

        [Fact]
        public void NamesRoundTripThroughTheEncoderAndDecoders()
        {
            CharacterCodeTable table = new CharacterCodeTable();
            // The first and last character of every table, ending with the terminator; table 1's
            // last character is coded EB FF, whose FF must not end the name.
            string name = string.Concat(table.CharList.Where(t => t.Count > 0).SelectMany(t => new[] { t.First(), t.Last() })) + "\\";
            byte[] coded = (byte[])table.chara2byte(name)[0];
            Assert.Equal(new byte[] { 0xEB, 0xFF }, coded.Skip(4).Take(2).ToArray());
            Assert.Equal(0xFF, coded.Last());

            Type utils = typeof(Form1).Assembly.GetType("SRWF_TSRViewer.Utils");
            object util = Activator.CreateInstance(utils);
            // A name block: entry 0 (a dummy, just the terminator) and entry 1, the name.
            byte[] block = new byte[] { 0, 0, 0, 8, 0, 0, 0, 5, 0xFF }.Concat(coded).ToArray();
            string[] names = (string[])utils.GetMethod("returnRenamableNamestrings").Invoke(util, new object[] { block, 1 });
            Assert.Equal(new[] { name }, names);
            // The decoded name keeps its backslash.
            Assert.Equal(name, utils.GetMethod("LoadrenamableName").Invoke(util, new object[] { coded }).ToString());
        }
    }
}
