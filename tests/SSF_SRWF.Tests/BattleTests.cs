/*
 * Drives the connected application against emulated sample RAM to check the system tab, the
 * battle-unit tab and the battlefield window. Each test starts an Emulator and connects an App to
 * it. It then sets main-window controls by name, presses named handlers and reads RAM back through
 * the emulator to compare bytes. Part reaches private Form3 controls by reflection. Several tests
 * change RAM after connecting, to show which actions re-read memory and which work from the
 * application's cached copy.
 */
using System;
using System.Collections;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace SSF_SRWF.Tests
{
    /// <summary>
    /// The system tab, the battle-unit tab and the battlefield window (Form3) against the sample.
    /// </summary>
    public class BattleTests
    {
        /// <summary>
        /// Base RAM offsets of the 16-byte battle records, the 0x40-byte unit entries and the
        /// 0x10-byte pilot entries, matching the strides used with them below; record i starts at
        /// Records + 16 * i.
        /// </summary>
        private const int Records = 6816, Units = 0x2000, Pilots = 0x4000;

        /// <summary>
        /// Reads a private instance field of Form3 by name and casts it to T. A wrong name makes
        /// GetField return null, so GetValue throws NullReferenceException; a wrong T throws
        /// InvalidCastException.
        /// </summary>
        private static T Part<T>(Form3 form, string name)
        {
            return (T)typeof(Form3).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
        }

        /// <summary>
        /// State of a named check box on the main window.
        /// </summary>
        private static bool On(App app, string box)
        {
            return app.Get<CheckBox>(box).Checked;
        }

        [Fact]
        public void SystemTabShowsTheSampleAndWritesOnlyWhatChanged()
        {
            using (Emulator emu = new Emulator())
            {
                // Bits next to the fields, which the tab does not show and must keep.
                emu.Write(18, 0xA2, 0x59);
                // Byte 1333 lies between the debug bytes at 1332 and 1334, and the first write
                // must leave it at 0x77.
                emu.Write(1333, 0x77);
                emu.Write(1344, 0x53);
                using (App app = App.Connected(emu))
                {
                    CheckBox[] flags = app.Get<CheckBox[]>("sceFlugs");
                    // The five switches as decoded from the sample together with the seeded bytes.
                    Assert.Equal(new[] { true, false, false, true, true }, new[] { On(app, "battleAnime"), On(app, "controlEnemy"), On(app, "endlessPhase"), On(app, "battleDebug"), On(app, "movOff") });
                    Assert.Equal(new[] { "357", "412", "198", "300", "5", "123456", "654321" }, new[] { "reiSynchro", "shinjiSynchro", "asukaSynchro", "ideon", "srp", "allexp", "allmoney" }.Select(n => app.Get<Control>(n).Text));
                    // Of the 32 scenario flag boxes, only 0, 3, 10 and 31 start checked.
                    Assert.Equal(new[] { 0, 3, 10, 31 }, Enumerable.Range(0, 32).Where(i => flags[i].Checked));

                    // These edits turn off one switch, turn on enemy control and scenario flag 1,
                    // and change one synchro value, the Ideon value and SRP; only the fields they
                    // touch should differ after the write.
                    app.Get<CheckBox>("battleAnime").Checked = false;
                    app.Get<CheckBox>("controlEnemy").Checked = true;
                    flags[1].Checked = true;
                    app.Text("shinjiSynchro", 500);
                    app.Text("ideon", 700);
                    app.Text("srp", 9);
                    app.Click("writeSys_Click");
                    // The switches land in bytes 1332 and 1334, while the seeded middle byte keeps
                    // 0x77.
                    Assert.Equal(new byte[] { 0x14, 0x77, 0x02 }, emu.Read(1332, 3));
                    // Words 26 and 30 each hold a synchro value shifted left by three, between a
                    // three-bit low field and a field from bit 13: 1 << 13 | 500 << 3 | 3 is 8192
                    // + 4000 + 3 = 12195, carrying the typed 500, and word 30 keeps the untouched
                    // 198.
                    Assert.Equal(new[] { 0x4B2D, 1 << 13 | 500 << 3 | 3, 3 << 13 | 198 << 3 | 6 }, new[] { emu.Word(22), emu.Word(26), emu.Word(30) });
                    // The seeded bytes change only in part: 0xA2 0x59 becomes 0xA5 0x79, and below
                    // 0x53 becomes 0x93, keeping its low nibble 3.
                    Assert.Equal(new byte[] { 0xA5, 0x79 }, emu.Read(18, 2));
                    Assert.Equal(0x93, emu.Read(1344, 1)[0]);
                    Assert.Equal(new byte[] { 0xD0, 0x20, 0x00, 0x01 }, emu.Read(1360, 4));

                    // The game moves on; a press with nothing changed on the tab writes nothing.
                    emu.Write(18, 0x01, 0x10);
                    emu.Write(22, 0x12, 0x34);
                    emu.Write(1332, 0x15);
                    emu.Write(1344, 0x37);
                    emu.Write(1360, 0x01);
                    // The game has rewritten every area the first press touched; with no control
                    // edited since, the press must leave all of those bytes as the game set them.
                    app.Click("writeSys_Click");
                    Assert.Equal(new byte[] { 0x01, 0x10, 0x12, 0x34 }, emu.Read(18, 2).Concat(emu.Read(22, 2)));
                    Assert.Equal(new byte[] { 0x15, 0x37, 0x01 }, new[] { emu.Read(1332, 1)[0], emu.Read(1344, 1)[0], emu.Read(1360, 1)[0] });
                }
            }
        }

        [Fact]
        public void BattleUnitsStepAndShowTheirRecord()
        {
            using (Emulator emu = new Emulator())
            using (App app = App.Connected(emu))
            {
                ComboBox list = app.Get<ComboBox>("battleUnitIndex");
                Control number = app.Get<Control>("battleunits");
                // There are 74 battle records, one list entry each, labelled with a one-based
                // two-digit number and the unit name, so index 8 reads 09.
                Assert.Equal(74, list.Items.Count);
                Assert.Equal(new object[] { "09:鉄人王", "11:無し" }, new[] { list.Items[8], list.Items[10] });
                // The number box is one-based: selection 0 shows 1.
                Assert.Equal(new[] { 0, 1 }, new[] { list.SelectedIndex, int.Parse(number.Text) });
                // button6 steps the number up to 2 and loads that record's position;
                // button1_Click_1 steps back to index 0.
                app.Click("button6_Click");
                Assert.Equal(new[] { "2", "4", "11" }, new[] { number.Text, app.Get<Control>("UnitPosX").Text, app.Get<Control>("UnitPosY").Text });
                app.Click("button1_Click_1");
                Assert.Equal(0, list.SelectedIndex);

                // Typing 9 selects index 8 and fills every field of that record from the cache.
                app.Text("battleunits", 9);
                Assert.Equal(8, list.SelectedIndex);
                Assert.Equal(new[] { "25", "12", "アキラ＝ミナト", "5000", "110", "125", "110", "22", "0", "02", "03", "00" },
                    new[] { "UnitPosX", "UnitPosY", "battleUnitPilot", "UnitHitPoints", "UnitEnergy", "vigor", "nowSP", "battleLV", "battlelink", "AI1", "AI2", "AI4" }.Select(n => app.Get<Control>(n).Text));
                Assert.Equal(new[] { 9, 0, 2, 0, 0 }, new[] { "battleUnitchange", "gainitem", "battleunitsbelong", "guard", "pull" }.Select(n => app.Get<ComboBox>(n).SelectedIndex));
                Assert.True(app.Get<RadioButton>("inTheGround").Checked);
                Assert.DoesNotContain(true, new[] { "display", "spyed", "shuchu", "kakuremi", "belong1" }.Select(n => On(app, n)));

                // A negative number turns into 1.
                app.Text("battleunits", -3);
                Assert.Equal("1", number.Text);
                Assert.Equal(0, list.SelectedIndex);
                // An emptied box, or a number past the last unit, leaves the selection.
                app.Text("battleunits", "");
                app.Text("battleunits", 75);
                Assert.Equal(0, list.SelectedIndex);
            }
        }

        [Fact]
        public void WritingABattleUnitChangesItsRecordUnitAndPilot()
        {
            using (Emulator emu = new Emulator())
            using (App app = App.Connected(emu))
            {
                // Number 6 is index 5, so the reads below look at record, unit entry and pilot
                // slot 5.
                app.Text("battleunits", 6);
                app.Text("UnitPosX", 30);
                app.Text("UnitPosY", 7);
                app.Text("UnitHitPoints", 1234);
                app.Text("UnitEnergy", 99);
                app.Text("vigor", 140);
                app.Text("nowSP", 77);
                app.Text("battleLV", 33);
                app.Text("battlelink", 3);
                app.Text("AI1", "A5");
                app.Text("AI4", "0F");
                foreach (string box in new[] { "shuchu", "kasoku", "doryoku", "tamashii", "spyed", "ship", "belong1", "display" })
                {
                    app.Get<CheckBox>(box).Checked = true;
                }
                app.Get<RadioButton>("inTheSky").Checked = true;
                app.Get<ComboBox>("gainitem").SelectedIndex = 4;
                app.Get<ComboBox>("battleunitsbelong").SelectedIndex = 2;
                app.Get<ComboBox>("guard").SelectedIndex = 3;
                app.Get<ComboBox>("pull").SelectedIndex = 1;
                app.Click("button7_Click");

                // Offsets 0 and 1 take the typed position, and offsets 12 and 15 take AI1 and AI4
                // as hex bytes; the other bytes are the encodings of the combos, the radio buttons
                // and the checked boxes.
                Assert.Equal(new byte[] { 30, 7, 5, 16 << 3 | 4, 0x01, 0, 3, 0x84, 2, 0, 0x81, 0x18, 0xA5, 0, 0, 0x0F }, emu.Read(Records + 5 * 16, 16));
                // Byte 3 holds the item choice 4, bytes 4 and 5 hold HP big-endian (0x04D2 =
                // 1234), and bytes 6 and 7 hold energy 99.
                Assert.Equal(new byte[] { 4, 0x04, 0xD2, 0, 99 }, emu.Read(Units + 5 * 0x40 + 3, 5));
                // Pilot offsets 1 and 2 take level 33 and will 140, and offsets 3 to 5 hold SP 77
                // big-endian.
                Assert.Equal(new byte[] { 33, 140, 0, 0, 77 }, emu.Read(Pilots + 5 * 0x10 + 1, 5));
                // After the write the list stays on the written record.
                Assert.Equal(5, app.Get<ComboBox>("battleUnitIndex").SelectedIndex);
            }
        }

        [Fact]
        public void AmmoRefillFillsEachWeaponToItsMaximum()
        {
            using (Emulator emu = new Emulator())
            using (App app = App.Connected(emu))
            {
                // Unit 1 is robot 2: weapon 1 (20 shots) in ammo slot 1, weapon 5 (6 shots) in slot 2.
                app.Text("battleunits", 2);
                app.Click("button21_Click");
                // Ammo counts start at byte 32 of the unit entry, one byte per ammo slot; slot 3
                // has no weapon and stays 0.
                Assert.Equal(new byte[] { 20, 6, 0 }, emu.Read(Units + 0x40 + 32, 3));
            }
        }

        [Fact]
        public void SpyAllSetsTheFlagOnEveryRecord()
        {
            using (Emulator emu = new Emulator())
            {
                // Record 2 already has bit 0x80 of byte 7 set, so the press must add 0x04 to the
                // byte rather than overwrite it.
                emu.Write(Records + 2 * 16 + 7, 0x80);
                using (App app = App.Connected(emu))
                {
                    // The game clears its debug flags and unit 1's record; the press reads them first.
                    emu.Write(1332, 0, 0);
                    emu.Write(Records, new byte[10]);
                    app.Click("allEnemySpyed_Click");
                    // The tab now shows the cleared switch and the zeroed first record, which
                    // proves the re-read.
                    Assert.False(On(app, "battleAnime"));
                    Assert.Equal("0", app.Get<Control>("UnitPosX").Text);
                    // Every one of the 74 records ends with 0x04 in byte 7, and record 2 keeps its
                    // 0x80 as well.
                    for (int i = 0; i < 74; i++)
                    {
                        Assert.Equal(i == 2 ? 0x84 : 0x04, emu.Read(Records + 16 * i + 7, 1)[0]);
                    }
                }
            }
        }

        [Fact]
        public void OpenButtonsShowTheUnitsRobotPilotAndBattlefield()
        {
            using (Emulator emu = new Emulator())
            using (App app = App.Connected(emu))
            {
                TabControl tabs = app.Get<TabControl>("TabControl");
                // Record 5: unit 5, robot 3, pilot slot 5 holding pilot 2.
                app.Text("battleunits", 6);
                // Opening the unit status selects robot 3 (index 2) and moves to the first tab.
                app.Click("openunitstatus_Click");
                Assert.Equal(new[] { 2, 0 }, new[] { app.Get<ComboBox>("robotIndex").SelectedIndex, tabs.SelectedIndex });
                // button8 moves to the second tab and selects the pilot held in that slot, pilot 2
                // (index 1).
                app.Click("button8_Click");
                Assert.Equal(new[] { 1, 1 }, new[] { app.Get<ComboBox>("pilotIndex").SelectedIndex, tabs.SelectedIndex });

                // The battlefield opens on the record's unit and pilot slot 5 and shows that
                // unit's HP.
                app.Click("openstackunit_Click");
                Form3 form3 = app.Get<Form3>("form3");
                Assert.True(form3.Visible);
                Assert.Equal(new[] { 5, 5 }, new[] { Part<ListBox>(form3, "unitList").SelectedIndex, Part<ListBox>(form3, "pilotList").SelectedIndex });
                Assert.Equal("2400", Part<TextBox>(form3, "unitHP").Text);
                // Number 10 is record index 9, and opening its pilot selects pilot slot 9.
                app.Text("battleunits", 10);
                app.Click("openstackpilot_Click");
                Assert.Equal(9, Part<ListBox>(form3, "pilotList").SelectedIndex);
                Assert.Equal("30", Part<TextBox>(form3, "pilotLevel").Text);
            }
        }

        [Fact]
        public void AClosedBattlefieldComesBackWithWhatTheLevelTabWrote()
        {
            using (Emulator emu = new Emulator())
            using (App app = App.Connected(emu))
            {
                app.Click("showform3_Click");
                Form3 form3 = app.Get<Form3>("form3");
                // After Close the window is hidden but is not replaced: the same instance is shown
                // again below.
                form3.Close();
                Assert.False(form3.Visible);
                // Tab (2)'s 書き込み re-reads RAM into a new cache, then sets every enemy to 44.
                app.Get<RadioButton>("allenemy").Checked = true;
                app.Get<RadioButton>("allchange").Checked = true;
                app.Text("allchangelevel", 44);
                app.Click("button8_Click_1");
                app.Click("showform3_Click");
                Assert.Same(form3, app.Get<Form3>("form3"));
                Assert.True(form3.Visible);
                // Pilot slot 4 is set to level 44 by the all-enemy write, so the reopened window
                // sees the new cache.
                Part<ListBox>(form3, "pilotList").SelectedIndex = 4;
                Assert.Equal("44", Part<TextBox>(form3, "pilotLevel").Text);
                // The window holds the same array object as the main window's bytes field.
                Assert.Same(app.Get<byte[]>("bytes"), Part<byte[]>(form3, "bytes"));
            }
        }

        [Fact]
        public void ARecordWhoseUnitIsNoneIsWritten()
        {
            using (Emulator emu = new Emulator())
            using (App app = App.Connected(emu))
            {
                app.Text("battleunits", 6);
                // Index 0 of the unit choice is the none entry, which the write stores as 255 in
                // byte 2 of the record.
                app.Get<ComboBox>("battleUnitchange").SelectedIndex = 0;
                app.Click("button7_Click");
                Assert.Equal(255, emu.Read(Records + 5 * 16 + 2, 1)[0]);
            }
        }

        [Fact]
        public void BattlefieldShowsAUnitAndWritesItsChanges()
        {
            using (Emulator emu = new Emulator())
            using (App app = App.Connected(emu))
            {
                app.Click("showform3_Click");
                Form3 form3 = app.Get<Form3>("form3");
                ListBox units = Part<ListBox>(form3, "unitList");
                // Index 1 of each list is entry 01.
                Assert.Equal(new object[] { "01:マグナ改", "01:レイナ＝カザマ" }, new[] { units.Items[1], Part<ListBox>(form3, "pilotList").Items[1] });
                units.SelectedIndex = 1;
                // Text of element i of a private control array, looked up by field name.
                Func<string, int, string> text = (name, i) => Part<Control[]>(form3, name)[i].Text;
                Assert.Equal(new[] { "6000", "180", "3", "15", "105", "95" }, new[] { "unitHP", "unitEN", "unitItem", "pilotLevel", "pilotWill", "pilotSP" }.Select(n => Part<TextBox>(form3, n).Text));
                Assert.Equal(new[] { "5", "0", "9", "1" }, Enumerable.Range(0, 4).Select(i => text("unitTune", i)));
                Assert.Equal(new[] { "バルカン", "ミサイル", "光線砲", "大型剣", "" }, Enumerable.Range(0, 5).Select(i => text("weaponName", i)));
                Assert.Equal(new[] { "0", "3", "1", "5" }, Enumerable.Range(0, 4).Select(i => text("weaponTune", i)));
                // Only the first two weapons use ammo slots, so the third ammo box is empty, and
                // each maximum is shown after a slash.
                Assert.Equal(new[] { "18", "4", "", "/20", "/6" }, new[] { text("weaponAmmo", 0), text("weaponAmmo", 1), text("weaponAmmo", 2), text("weaponMax", 0), text("weaponMax", 1) });

                // The edits cover HP, item, level, SP, one unit tune, one weapon tune and the ammo
                // of slot 1.
                Part<TextBox>(form3, "unitHP").Text = "5999";
                Part<TextBox>(form3, "unitItem").Text = "0";
                Part<TextBox>(form3, "pilotLevel").Text = "16";
                Part<TextBox>(form3, "pilotSP").Text = "100";
                Part<TextBox[]>(form3, "unitTune")[3].Text = "7";
                Part<TextBox[]>(form3, "weaponTune")[1].Text = "9";
                Part<TextBox[]>(form3, "weaponAmmo")[0].Text = "3";
                Part<Button>(form3, "writeButton").PerformClick();
                byte[] unit = emu.Read(Units + 0x40, 0x40);
                // Item 0 is stored as 255 in byte 3. HP and EN are big-endian words at bytes 4 and
                // 6. Unit tune 3 lands in byte 11 and weapon tune 1 in byte 17. Ammo slots sit at
                // bytes 32 and 33, and slot 2 keeps 4.
                Assert.Equal(new[] { 255, 5999, 180, 7, 9, 3, 4 }, new[] { unit[3], unit[4] << 8 | unit[5], unit[6] << 8 | unit[7], unit[11], unit[17], unit[32], unit[33] });
                // Level 16 and SP 100 are written, and will keeps 105.
                Assert.Equal(new byte[] { 16, 105, 0, 0, 100 }, emu.Read(Pilots + 0x10 + 1, 5));
            }
        }

        [Fact]
        public void BattlefieldFollowsANewRead()
        {
            using (Emulator emu = new Emulator())
            using (App app = App.Connected(emu))
            {
                app.Click("showform3_Click");
                Form3 form3 = app.Get<Form3>("form3");
                Part<ListBox>(form3, "unitList").SelectedIndex = 0;
                Assert.Equal("3900", Part<TextBox>(form3, "unitHP").Text);
                // Sets unit 0's HP to 0x0BB8 = 3000 and pilot 0's level to 40 behind the
                // application's back.
                emu.Write(Units + 4, 0x0B, 0xB8);
                emu.Write(Pilots + 1, 40);
                // button13 re-reads RAM, and the window that is already open shows the new values
                // without being replaced.
                app.Click("button13_Click");
                Assert.Same(form3, app.Get<Form3>("form3"));
                Assert.Equal(new[] { "3000", "40" }, new[] { Part<TextBox>(form3, "unitHP").Text, Part<TextBox>(form3, "pilotLevel").Text });
            }
        }

        [Fact]
        public void BattleRecordDecodeAndEncodeAreInverse()
        {
            using (Emulator emu = new Emulator())
            {
                // Every field set, with bits that the tab has no box for.
                emu.Write(Records + 10 * 16, 12, 34, 9, 29 << 3 | 4, 0xA5, 0x77, 6, 0xFF, 3, 127, 0x5A, 0xBF, 0xDE, 0xAD, 0xBE, 0xEF);
                using (App app = App.Connected(emu))
                {
                    IList bat = app.Get<IList>("bat");
                    for (int i = 0; i < 74; i++)
                    {
                        app.Get<ComboBox>("battleUnitIndex").SelectedIndex = i;
                        // Decodes the selected record into the tab's structure and encodes it
                        // back; for every record the 16 bytes must match RAM, including record
                        // 10's bits that have no box.
                        object record = app.Call("battleunitstructupdate", bat[i]);
                        Assert.Equal(emu.Read(Records + 16 * i, 16), (byte[])app.Call("battleunitbyteupdate", record));
                    }
                }
            }
        }
    }
}
