/*
 * Drives Form1's damage tab against the sample RAM and checks the three figures its calculate
 * button prints: attack, defence, and damage, which is attack minus defence (1625 − 1200 = 425 for
 * the base pairing). Pair connects and fixes both sides. Each test then changes boxes and calls
 * Figures, which presses the button again, so every figure reflects the boxes at that click.
 * Fractional products such as 1147.5 and 1137.5 come out truncated.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace SSF_SRWF.Tests
{
    public class DamageTests
    {
        /// <summary>
        /// Attacker: unit slot 0 (robot 1, ground 4) with weapon 1 (1200, tune 1 of row 1 gives +100,
        /// shooting, rank A on ground). Defender: unit slot 4 (robot 1, armour 1200, ground 4).
        /// </summary>
        private static App Pair(Emulator emu)
        {
            App app = App.Connected(emu);
            app.Get<TabControl>("TabControl").SelectedIndex = 6;
            // Terrain index 1 is ground, 2 sea and 3 space, as robot 1's ratings 4, 3 and 2 show
            // in EachSidesTerrainRefreshesItsRatings; that test also sets the terrain before the
            // unit.
            app.Get<ComboBox>("whereon").SelectedIndex = 1;
            app.Get<ComboBox>("attacker").SelectedIndex = 0;
            app.Get<ComboBox>("guarder").SelectedIndex = 4;
            app.Get<ComboBox>("guardwhereon").SelectedIndex = 1;
            // The default formula leaves 1300 × 250 / 200 unscaled, so pilot ratings 3 and 2
            // matter only to Ffix and Final.
            app.Text("attackpilottekisei", 3);
            app.Text("attackshot", 150);
            app.Text("attackwill", 100);
            app.Text("guardpilottekisei", 2);
            app.Text("guardwill", 100);
            return app;
        }

        private static int[] Figures(App app)
        {
            app.Click("button18_Click_1");
            // Each line is parsed from just after its last '='. A line without '=' gives
            // LastIndexOf −1, so the whole line is parsed, and text that is not a number throws
            // FormatException.
            return app.Get<RichTextBox>("damagecalc").Lines.Select(l => int.Parse(l.Substring(l.LastIndexOf('=') + 1))).ToArray();
        }

        [Fact]
        public void ChoosingThePairFillsTheTabAndTheCalculationFollowsTheRules()
        {
            using (Emulator emu = new Emulator())
            using (App app = Pair(emu))
            {
                // 128 units plus the final entry at index 128, which NoneInTheListsDoesNotFail
                // selects.
                Assert.Equal(129, app.Get<ComboBox>("attacker").Items.Count);
                Assert.Equal(new object[] { "バルカン", "ビームライフル", "大型剣" }, app.Get<ComboBox>("attackweapon").Items.Cast<object>().ToArray());
                Assert.Equal("1300", app.Get<TextBox>("attackdamage").Text);
                Assert.Equal("1", app.Get<TextBox>("tuned").Text);
                Assert.True(app.Get<CheckBox>("attackisshot").Checked);
                Assert.False(app.Get<CheckBox>("beam").Checked);
                // Rank index 3 is A; in the terrain test B reads as 2 and C as 1.
                Assert.Equal(3, app.Get<ComboBox>("attackweptekisei").SelectedIndex);
                Assert.Equal("4", app.Get<TextBox>("attackunittekisei").Text);
                Assert.Equal(0, app.Get<ComboBox>("attackpilot").SelectedIndex);
                Assert.Equal("1200", app.Get<TextBox>("guardpoint").Text);
                Assert.Equal("4", app.Get<TextBox>("guardunittekisei").Text);
                Assert.True(app.Get<CheckBox>("beamc").Checked);

                // 1300 x (150 + 100) / 200 = 1625; 1200 x 200 / 200 = 1200; the BC does not stop a
                // weapon that is not a beam.
                Assert.Equal(new[] { 1625, 1200, 425 }, Figures(app));
            }
        }

        [Fact]
        public void EachFormulaTakesItsOwnAdaptation()
        {
            using (Emulator emu = new Emulator())
            using (App app = Pair(emu))
            {
                // 1625 × 0.9 = 1462.5 truncates to 1462, and 1462 − 960 = 502.
                app.Get<RadioButton>("Ffix").Checked = true;
                // The lower ratings: 3 gives 0.9 and 2 gives 0.8.
                Assert.Equal(new[] { 1462, 960, 502 }, Figures(app));
                // Final keeps the attack at 1462 but the defence becomes 1200 × 0.9 = 1080,
                // leaving 382.
                app.Get<RadioButton>("Final").Checked = true;
                // The averages rounded down: (4 + 3) / 2 = 3 and (4 + 2) / 2 = 3.
                Assert.Equal(new[] { 1462, 1080, 382 }, Figures(app));
            }
        }

        [Fact]
        public void FiguresAreExactBeforeTheyAreRoundedDown()
        {
            using (Emulator emu = new Emulator())
            using (App app = Pair(emu))
            {
                // Rating 1 makes the lower rating 1, worth 0.7. 2400 × 235 / 200 is 2820, and the
                // double product 2820 × 0.7 lands just below 1974, so truncating it would give
                // 1973. The expected 1974 needs the exact result; then 1974 − 960 = 1014.
                app.Get<RadioButton>("Ffix").Checked = true;
                app.Text("attackdamage", 2400);
                app.Text("attackshot", 135);
                app.Text("attackpilottekisei", 1);
                // 2400 x 235 / 200 x 0.7 = 1974 exactly; 1200 x 0.8 = 960.
                Assert.Equal(new[] { 1974, 960, 1014 }, Figures(app));
            }
        }

        [Fact]
        public void EachSidesTerrainRefreshesItsRatings()
        {
            using (Emulator emu = new Emulator())
            using (App app = App.Connected(emu))
            {
                ComboBox whereon = app.Get<ComboBox>("whereon");
                ComboBox rank = app.Get<ComboBox>("attackweptekisei");
                TextBox guardunit = app.Get<TextBox>("guardunittekisei");
                // Only the defender's terrain set: robot 1 then robot 2 in space.
                app.Get<ComboBox>("guarder").SelectedIndex = 4;
                app.Get<ComboBox>("guardwhereon").SelectedIndex = 3;
                Assert.Equal("2", guardunit.Text);
                // Changing the unit while the terrain is already set rereads the rating for the
                // new unit.
                app.Get<ComboBox>("guarder").SelectedIndex = 1;
                Assert.Equal("4", guardunit.Text);

                // Robot 1 (ground 4, sea 3, space 2) with バルカン (sea B) and ビームライフル (sea C, space A).
                whereon.SelectedIndex = 1;
                app.Get<ComboBox>("attacker").SelectedIndex = 0;
                // At sea the unit rating becomes 3 and バルカン's rank B shows as index 2.
                whereon.SelectedIndex = 2;
                Assert.Equal(new[] { "3", "2" }, new[] { app.Get<TextBox>("attackunittekisei").Text, rank.SelectedIndex.ToString() });
                app.Get<ComboBox>("attackweapon").SelectedIndex = 1;
                Assert.Equal(1, rank.SelectedIndex);
                // In space the weapon stays at index 1 and its rank A shows as 3, so a terrain
                // change rereads the ratings without resetting the weapon.
                whereon.SelectedIndex = 3;
                Assert.Equal(new[] { "2", "3", "1" }, new[] { app.Get<TextBox>("attackunittekisei").Text, rank.SelectedIndex.ToString(), app.Get<ComboBox>("attackweapon").SelectedIndex.ToString() });
            }
        }

        [Fact]
        public void SpiritAndDefenceBoxesScaleTheDamage()
        {
            using (Emulator emu = new Emulator())
            using (App app = Pair(emu))
            {
                // Exact product 1147.5, truncated to 1147.
                app.Get<ComboBox>("guardplus").SelectedIndex = 2;
                app.Get<CheckBox>("crit").Checked = true;
                app.Get<CheckBox>("NE").Checked = true;
                // 425 x 0.9 x 1.5 x 2
                Assert.Equal(1147, Figures(app)[2]);
                // 860.625 / 4 is 215.16, truncated to 215.
                app.Get<CheckBox>("TA").Checked = true;
                app.Get<CheckBox>("SHI").Checked = true;
                app.Get<CheckBox>("TE").Checked = true;
                // 425 x 0.9 x 1.5 x 3 / 2 / 4: the soul wins over passion.
                Assert.Equal(215, Figures(app)[2]);
                // 1625 × 140 / 100 = 2275, then 2275 × 50 / 100 = 1137.5, truncated to 1137. Only
                // the attack figure is checked.
                app.Get<ComboBox>("attacklove").SelectedIndex = 9;
                app.Get<CheckBox>("SYN").Checked = true;
                app.Text("attacksync", 50);
                // 1625 x 140 / 100 x 50 / 100
                Assert.Equal(1137, Figures(app)[0]);
            }
        }

        [Fact]
        public void BarriersSubtractAndTheDamageStaysAtLeastTen()
        {
            using (Emulator emu = new Emulator())
            using (App app = Pair(emu))
            {
                // A beam weapon, with the defender's beamc box still checked, drives 425 down to
                // the floor of 10.
                app.Get<CheckBox>("beam").Checked = true;
                Assert.Equal(10, Figures(app)[2]);
                app.Get<CheckBox>("beamc").Checked = false;
                app.Text("attackdamage", 4000);
                // 4000 x 250 / 200 = 5000, less 1200 armour, less 1000 for the I-field and beam.
                app.Get<CheckBox>("Ifield").Checked = true;
                Assert.Equal(2800, Figures(app)[2]);
                app.Get<CheckBox>("beam").Checked = false;
                // With the beam box off, the I-field no longer subtracts, and these two barriers
                // together take 2800 from 3800.
                app.Get<CheckBox>("aurabarri").Checked = true;
                app.Get<CheckBox>("ATfield").Checked = true;
                Assert.Equal(1000, Figures(app)[2]);
                // At rank index 0 the damage is 0, below the floor of 10.
                app.Get<ComboBox>("attackweptekisei").SelectedIndex = 0;
                Assert.Equal(0, Figures(app)[2]);
            }
        }

        [Fact]
        public void NoneInTheListsDoesNotFail()
        {
            using (Emulator emu = new Emulator())
            using (App app = Pair(emu))
            {
                // Index 128 is the none entry in each list. No weapons are listed, yet Figures
                // still parses three numbers.
                app.Get<ComboBox>("attacker").SelectedIndex = 128;
                app.Get<ComboBox>("guarder").SelectedIndex = 128;
                app.Get<ComboBox>("guardpilot").SelectedIndex = 128;
                app.Get<ComboBox>("guardwhereon").SelectedIndex = 2;
                Assert.Empty(app.Get<ComboBox>("attackweapon").Items);
                Assert.Equal(3, Figures(app).Length);
                // Nothing selected, as in a list being refilled.
                app.Get<ComboBox>("attacker").SelectedIndex = -1;
                app.Get<ComboBox>("guarder").SelectedIndex = -1;
                app.Get<ComboBox>("guardpilot").SelectedIndex = -1;
            }
        }
    }
}
