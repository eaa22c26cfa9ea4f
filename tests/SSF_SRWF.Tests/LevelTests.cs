/*
 * Checks the enemy level changer end to end. Each test starts a fresh Emulator that holds the
 * sample pilots and units, and connects the App to it. It then sets radio buttons, combo boxes and
 * text boxes, clicks the handler and reads emulator memory back. Levels reads byte 1 of each
 * 16-byte pilot record, and Expect builds the matching 128-entry array from Sample, so each
 * assertion also shows that no other slot moved. Combo box indexes must be set before Press, and
 * controls keep their state, so a Press with no arguments reuses earlier choices.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace SSF_SRWF.Tests
{
    /// <summary>
    /// The enemy level changer (battle units (2) tab, button8_Click_1). Sample pilot slots 0-3 are
    /// allies, 4-9 enemies; slot 7's unit is destroyed (HP 0) and is never chosen.
    /// </summary>
    public class LevelTests
    {
        /// <summary>
        /// Base addresses of the pilot table (128 records of 0x10 bytes) and the unit table (128
        /// records of 0x40 bytes), as the reads below use them.
        /// </summary>
        private const int Pilots = 0x4000, Units = 0x2000;
        /// <summary>
        /// Levels of pilot slots 0-9 in the sample. Expect leaves slots 10-127 at 0, so the
        /// emulator must hold 0 there too.
        /// </summary>
        private static readonly int[] Sample = { 12, 15, 20, 25, 8, 10, 14, 18, 22, 30 };

        private static int[] Levels(Emulator emu)
        {
            // One read covers all 128 records. A pilot's level is the byte at offset 1 of its
            // record, so slot 4's level sits at 0x4041.
            byte[] table = emu.Read(Pilots, 128 * 0x10);
            return Enumerable.Range(0, 128).Select(p => (int)table[0x10 * p + 1]).ToArray();
        }

        /// <summary>
        /// The sample's levels with the given (slot, level) pairs changed.
        /// </summary>
        private static int[] Expect(params int[] changes)
        {
            int[] levels = new int[128];
            Sample.CopyTo(levels, 0);
            // Pairs are read two at a time, so an odd number of arguments throws on the missing
            // level. A later pair for the same slot overwrites an earlier one.
            for (int i = 0; i < changes.Length; i += 2)
            {
                levels[changes[i]] = changes[i + 1];
            }
            return levels;
        }

        /// <summary>
        /// Checks the radio buttons, types the values (box, text, box, text...) and presses 書き込み.
        /// </summary>
        private static void Press(App app, string[] radios, params object[] boxes)
        {
            // Radios are set before the values are typed and the click happens. A radio checked in
            // an earlier Press stays checked unless another radio replaces it.
            foreach (string radio in radios)
            {
                app.Get<RadioButton>(radio).Checked = true;
            }
            // Values are passed to app.Text as given, int or string, in box-then-value order.
            for (int i = 0; i < boxes.Length; i += 2)
            {
                app.Text((string)boxes[i], boxes[i + 1]);
            }
            app.Click("button8_Click_1");
        }

        [Fact]
        public void AllEnemiesGetTheTypedLevel()
        {
            using (Emulator emu = new Emulator())
            using (App app = App.Connected(emu))
            {
                // Every enemy slot 4-9 becomes 50 except slot 7, whose unit has 0 HP.
                Press(app, new[] { "allenemy", "allchange" }, "allchangelevel", 50);
                Assert.Equal(Expect(4, 50, 5, 50, 6, 50, 8, 50, 9, 50), Levels(emu));
            }
        }

        [Fact]
        public void PilotLevelRuleChoosesAtOrAboveThenBelowAndAddsToTheCurrentLevel()
        {
            using (Emulator emu = new Emulator())
            using (App app = App.Connected(emu))
            {
                app.Get<ComboBox>("pilotifif").SelectedIndex = 0;
                // Index 0 is the at-or-above rule. With 14, slots 6 (14), 8 (22) and 9 (30)
                // qualify and get +5, becoming 19, 27 and 35. Slot 7 (18) would qualify but is
                // destroyed.
                Press(app, new[] { "pilotif", "allplus" }, "pilotifint", 14, "allpluslevel", 5);
                Assert.Equal(Expect(6, 19, 8, 27, 9, 35), Levels(emu));
                app.Get<ComboBox>("pilotifif").SelectedIndex = 1;
                // Index 1 is the below rule, reusing 14 and +5 from the boxes. Slots 4 (8) and 5
                // (10) become 13 and 15, and the slots raised before are already above 14.
                Press(app, new string[0]);
                Assert.Equal(Expect(4, 13, 5, 15, 6, 19, 8, 27, 9, 35), Levels(emu));
            }
        }

        [Fact]
        public void UnitHpRuleChoosesAtOrAboveThenBelow()
        {
            using (Emulator emu = new Emulator())
            using (App app = App.Connected(emu))
            {
                // HP: 4200, 2400, 5100, 0 (destroyed), 5000, 3000.
                app.Get<ComboBox>("unitifif").SelectedIndex = 0;
                // At or above 5000 picks slots 6 (5100) and 8 (5000), so this bound is inclusive.
                Press(app, new[] { "unitif", "allchange" }, "unitifint", 5000, "allchangelevel", 50);
                Assert.Equal(Expect(6, 50, 8, 50), Levels(emu));
                app.Get<ComboBox>("unitifif").SelectedIndex = 1;
                // Below 3000 picks only slot 5 (2400). Slot 9 at exactly 3000 is left, so this
                // bound is strict, and slot 7's 0 HP never counts.
                Press(app, new string[0], "unitifint", 3000, "allchangelevel", 40);
                Assert.Equal(Expect(5, 40, 6, 50, 8, 50), Levels(emu));
            }
        }

        [Fact]
        public void EnemiesNotChangedBeforeKeepTheirDifferencesUntilTheReset()
        {
            using (Emulator emu = new Emulator())
            using (App app = App.Connected(emu))
            {
                // The defaults: enemies not changed before, top allies' average (18) + α, keep differences.
                Press(app, new string[0], "underalfa", 2, "upperalfa", 2);
                // With α 2 each enemy gets 18 + 2 plus its distance from the lowest enemy level,
                // 8. So slot 5's 10 becomes 22 and slot 9's 30 becomes 42.
                int[] first = Expect(4, 20, 5, 22, 6, 26, 8, 34, 9, 42);
                Assert.Equal(first, Levels(emu));
                // Raising α to 5 moves nothing, because every enemy was changed by the first
                // press.
                Press(app, new string[0], "underalfa", 5, "upperalfa", 5);
                Assert.Equal(first, Levels(emu));
                // The reset forgets the changed enemies and the lowest level seen (8).
                app.Click("button14_Click");
                app.Click("button8_Click_1");
                // After the reset the same press changes them again, with α 5 and the lowest level
                // now 20. Slot 5's 22 becomes 23 + 2 = 25, and slot 9's 42 becomes 23 + 22 = 45.
                Assert.Equal(Expect(4, 23, 5, 25, 6, 29, 8, 37, 9, 45), Levels(emu));
            }
        }

        [Fact]
        public void AverageLevelIsTheTopAlliesOrSortiedAlliesPlusARandomPart()
        {
            using (Emulator emu = new Emulator())
            {
                // Ally unit 3 (level 25) is not on the map.
                emu.Write(6816 + 3 * 16 + 2, 255);
                using (App app = App.Connected(emu))
                {
                    // Top 2 allies: (25 + 20) / 2 = 22, each enemy 22 + 1..3, differences dropped.
                    HashSet<int> seen = new HashSet<int>();
                    // Ten presses give 50 random draws. Since allenemy is checked, each press
                    // changes every live enemy again, not only unchanged ones.
                    for (int i = 0; i < 10; i++)
                    {
                        Press(app, new[] { "allenemy", "averageplus", "ally", "enemyRangeOff" }, "allyint", 2, "underalfa", 1, "upperalfa", 3);
                        int[] levels = Levels(emu);
                        // Enemy slots are swapped back to their sample values before comparing.
                        // This checks that allies, slot 7 and slots 10-127 never change while
                        // enemy levels vary.
                        Assert.Equal(Expect(), levels.Select((l, p) => new[] { 4, 5, 6, 8, 9 }.Contains(p) ? Sample[p] : l));
                        seen.UnionWith(new[] { 4, 5, 6, 8, 9 }.Select(p => levels[p]));
                    }
                    // Seeing exactly 23, 24 and 25 shows that both ends of 1..3 are reached and
                    // nothing outside them is. Missing one value over 50 draws is very unlikely.
                    Assert.Equal(new[] { 23, 24, 25 }, seen.OrderBy(l => l));

                    // Top 2 sortied allies: (20 + 15) / 2 = 17.
                    Press(app, new[] { "sortie" }, "sortieint", 2, "underalfa", 0, "upperalfa", 0);
                    // With α 0 each enemy gets exactly 17. allenemy, averageplus and
                    // enemyRangeOff, checked earlier, still apply.
                    Assert.Equal(Expect(4, 17, 5, 17, 6, 17, 8, 17, 9, 17), Levels(emu));

                    // With no ally sortied the average is 0.
                    for (int k = 0; k < 3; k++)
                    {
                        // Covers ally units 0-2. Unit 3 was changed at the start, so all four
                        // allies are now out.
                        emu.Write(6816 + k * 16 + 3, 2);
                    }
                    Press(app, new string[0], "underalfa", 5, "upperalfa", 5);
                    // An empty ally set gives an average of 0 rather than failing, so each enemy
                    // gets 0 + 5.
                    Assert.Equal(Expect(4, 5, 5, 5, 6, 5, 8, 5, 9, 5), Levels(emu));
                }
            }
        }

        [Fact]
        public void UnitAndWeaponTunesAreAddedOrSetOnTheChosenUnitsOnly()
        {
            using (Emulator emu = new Emulator())
            using (App app = App.Connected(emu))
            {
                // Snapshot of all 128 unit records, to show below that only the chosen units
                // change.
                byte[] before = emu.Read(Units, 128 * 0x40);
                app.Get<ComboBox>("pilotifif").SelectedIndex = 0;
                // Units 8 and 9 (pilot levels 22 and 30), tunes 4,2,5,3 and 2,1,0,4.
                Press(app, new[] { "pilotif", "allplus", "tuneplus", "weapontuneupnum" }, "pilotifint", 22, "allpluslevel", 0, "tuneplusnum", 2, "weapontuneupnumnum", 5);
                // allpluslevel 0 leaves levels alone, so only the tunes change.
                byte[] after = emu.Read(Units, 128 * 0x40);
                // Bytes 8-11 of a unit record hold its tunes, each raised by 2: 4,2,5,3 becomes
                // 6,4,7,5.
                Assert.Equal(new byte[] { 6, 4, 7, 5 }, after.Skip(8 * 0x40 + 8).Take(4));
                Assert.Equal(new byte[] { 4, 3, 2, 6 }, after.Skip(9 * 0x40 + 8).Take(4));
                // Bytes 16-31 hold weapon tunes, and weapontuneupnum sets all 16 of them to 5.
                Assert.All(new[] { 8, 9 }, u => Assert.Equal(Enumerable.Repeat((byte)5, 16), after.Skip(u * 0x40 + 16).Take(16)));
                // Every other record, including the other enemies' and slot 7's, must match the
                // snapshot byte for byte.
                for (int u = 0; u < 128; u++)
                {
                    if (u != 8 && u != 9)
                    {
                        Assert.Equal(before.Skip(u * 0x40).Take(0x40), after.Skip(u * 0x40).Take(0x40));
                    }
                }

                // The pilot rule still picks units 8 and 9. tunenumber sets the tunes to 9 instead
                // of adding, and weapontuneupplus adds 2 to the 5s written above.
                Press(app, new[] { "tunenumber", "weapontuneupplus" }, "tunenum", 9, "weapontuneupplusnum", 2);
                after = emu.Read(Units, 128 * 0x40);
                Assert.All(new[] { 8, 9 }, u => Assert.Equal(Enumerable.Repeat((byte)9, 4), after.Skip(u * 0x40 + 8).Take(4)));
                Assert.All(new[] { 8, 9 }, u => Assert.Equal(Enumerable.Repeat((byte)7, 16), after.Skip(u * 0x40 + 16).Take(16)));
                // Neither press changed a level, since allplus added 0.
                Assert.Equal(Sample, Levels(emu).Take(10));
            }
        }
    }
}
