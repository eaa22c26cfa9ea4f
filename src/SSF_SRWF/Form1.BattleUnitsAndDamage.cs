/*
 * Adds to the main form the kernel32 imports, the fields its other parts share, and three tools:
 * patch-line output, the battle-unit editor and a damage calculator. battleunitsload cuts 74
 * sixteen-byte records out of bytes into bat and fills the lists, after which battleunitload
 * copies the record at battleunitnumber into the controls. Unit, pilot and weapon numbers taken
 * from form3's tables are 1-based indexes into robotsList, pilots and weaponsList, so 0 means
 * none. The search handlers filter list items and move the pilot list or the weapon page, and
 * button18_Click_1 works only from the damage tab's controls and lovemani.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using Charactor_to_code_for_SRWF;
using SRWF_BinaryLZSS;
using SRWF_TSRViewer;

namespace SSF_SRWF
{
    public partial class Form1 : Form
    {
        #region "kernel32"
        /// <summary>
        /// SetLastError = true keeps the Win32 error code of a failed read or write, so
        /// Marshal.GetLastWin32Error can fetch it and FormatMessage can turn it into text.
        /// </summary>
        [DllImport("kernel32", SetLastError = true)]
        private static extern bool ReadProcessMemory(IntPtr hProcess, IntPtr lpBaseAddress, [Out] byte[] lpBuffer, uint nSize, out uint lpNumberOfBytesRead);

        [DllImport("kernel32", SetLastError = true)]
        private static extern bool WriteProcessMemory(IntPtr hProcess, IntPtr lpBaseAddress, byte[] lpBuffer, uint nSize, out uint lpNumberOfBytesWritten);

        [DllImport("kernel32")]
        private static extern uint FormatMessage(uint dwFlags, IntPtr lpSource, uint dwMessageId, uint dwLanguageId, StringBuilder lpBuffer, int nSize, IntPtr Arguments);

        /// <summary>
        /// With this flag FormatMessage looks the message id up in the system's own message table,
        /// so lpSource can be IntPtr.Zero.
        /// </summary>
        private const uint FORMAT_MESSAGE_FROM_SYSTEM = 0x00001000;
        #endregion

        // The 1 MiB read of the game's work RAM, and where it sits in the emulator.
        private byte[] bytes;
        public IntPtr adBase;
        private int voffset;
        private bool reverseEndian;

        private Utils util;
        private LzssCodec lz;
        private CharacterCodeTable Charactor2Code;
        private List<bool> firstornot;

        private ComboBox[] robotSkill4;
        private ComboBox[] robotSkills4Flg;
        private TextBox[] weaponNo;
        private CheckBox[] robotAttributes;
        private CheckBox[] robotSkills;
        private RadioButton[] radio;

        // The weapon page, three slots built by weaponstabwrite.
        private TextBox[] weaponsName;
        private TextBox[] weaponsAnime;
        private CheckBox[,] weaponsAttribute;
        private TextBox[] weaponsVoices;
        private TextBox[] weaponsAttack;
        private TextBox[] weaponMapNum;
        private TextBox[] attackPower;
        private TextBox[] hitAjust;
        private ComboBox[] critAjust;
        private TextBox[] minLength;
        private TextBox[] maxLength;
        private ComboBox[,] weaponTekisei;
        private ComboBox[] weapon10tune;
        private TextBox[] havebullet;
        private TextBox[] spendEN1;
        private TextBox[] needVigors;
        private ComboBox[] needskill;
        private GroupBox[] group;

        private CheckBox[] sceFlugs;

        /// <summary>
        /// Each is a bytesAndAddress, which carries a byte array and the RAM offset of its first
        /// byte; codeoutputer compares edited bytes against that array and adds the offset to build
        /// addresses.
        /// </summary>
        private bytesAndAddress robotsname;
        private bytesAndAddress pilotsAllname;
        private bytesAndAddress pilotsname;
        private bytesAndAddress weaponsname;
        private bytesAndAddress partsname;
        private bytesAndAddress Seisinname;
        private bytesAndAddress Pskillname;
        private bytesAndAddress Uskillname;
        private bytesAndAddress robotsbytes;
        private bytesAndAddress pilotsbytes;
        private bytesAndAddress weaponsbytes;

        private Form3 form3;
        private Form2 form2;
        /// <summary>
        /// Index into bat; battleunitload returns early when it is outside 0..bat.Count-1.
        /// </summary>
        private int battleunitnumber;
        private damageunit attackunit = new damageunit();
        private damageunit guardunit = new damageunit();
        /// <summary>
        /// Read by attackweapon's SelectedIndex, so its order must match attackweapon's items.
        /// </summary>
        private List<weaponanddamage> wep = new List<weaponanddamage>();

        /// <summary>
        /// Patch lines for the bytes of data that differ from block.bytes[start + i], at RAM offset
        /// block.offset + start + i: a changed pair at an even address gives "102AAAAA VVVV", any
        /// other changed byte "302AAAAA 00VV".
        /// </summary>
        private string codeoutputer(bytesAndAddress block, int start, byte[] data, int length)
        {
            // Needs block.bytes.Length >= start + length and data.Length >= length. Example with
            // offset 0x1000, start 0, old {01,02,03}: new {09,05,03} gives "10201000 0905" and
            // then skips the equal third byte. New {01,05,06} gives "30201001 0005" and "30201002
            // 0006", because 0x1001 is odd and 0x1002 has no following byte within length.
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < length; i++)
            {
                if (block.bytes[start + i] == data[i])
                {
                    continue;
                }
                int address = block.offset + start + i;
                // A 16-bit line is used only when the address is even and the next byte also
                // changed; an even address whose neighbour is unchanged still gets a one-byte
                // line, so unchanged bytes are never rewritten.
                if (address % 2 == 0 && i + 1 < length && block.bytes[start + i + 1] != data[i + 1])
                {
                    // data[i] becomes the high byte of the value, so the lower address's byte is
                    // written first.
                    sb.AppendLine("102" + address.ToString("X5") + " " + data[i].ToString("X2") + data[i + 1].ToString("X2"));
                    // Skips the second byte of the pair, which this line has already covered.
                    i++;
                }
                else
                {
                    // X5 gives five hex digits for addresses up to 0xFFFFF; a larger address would
                    // print more digits and widen the line.
                    sb.AppendLine("302" + address.ToString("X5") + " 00" + data[i].ToString("X2"));
                }
            }
            return sb.ToString();
        }

        private void form2create(string text)
        {
            this.form2 = new Form2();
            // Setting Owner keeps the code window above this form and closes or minimises it
            // together with this form.
            this.form2.Owner = this;
            this.form2.codes.Text = text;
            this.form2.Show();
        }

        private void form2plus(string text)
        {
            // A closed modeless form is disposed, so a disposed window is replaced by a new one
            // rather than appended to.
            if (this.form2 == null || this.form2.IsDisposed)
            {
                this.form2create(text);
                return;
            }
            this.form2.codes.AppendText(text);
        }

        #region "戦場"
        private void battleunitsload()
        {
            // Saved before the lists are cleared, because clearing Items resets SelectedIndex to
            // -1.
            int index = this.battleUnitIndex.SelectedIndex;
            string[] names = this.form3.unitnamea();
            this.bat.Clear();
            this.battleUnitIndex.Items.Clear();
            for (int i = 0; i < 74; i++)
            {
                // The inverse of battleunitbyteupdate.
                battleunit temp = new battleunit();
                // Record i starts at 6816 + 16i, so the last of the 74 records (i = 73) spans
                // bytes 7984..7999.
                temp.bytes = 6816 + i * 16;
                int pos = temp.bytes;
                temp.X = this.bytes[pos];
                temp.Y = this.bytes[++pos];
                temp.unitNumber = this.bytes[++pos];
                // Byte 3 packs two fields: the top five bits are unitOnMap and the low three bits
                // are belongto. Example: 0x52 gives unitOnMap 10 and belongto 2.
                temp.unitOnMap = (byte)(this.bytes[++pos] >> 3);
                temp.belongto = (byte)(this.bytes[pos] % 8);
                temp.belong2 = this.bytes[++pos];
                // Byte 5 of the record is not read into any field.
                pos++;
                temp.link = this.bytes[++pos];
                temp.unitStatus = this.bytes[++pos];
                temp.guard = this.bytes[++pos];
                temp.pull = this.bytes[++pos];
                temp.mind1 = this.bytes[++pos];
                temp.mind2 = this.bytes[++pos];
                temp.AI = new byte[4];
                for (int j = 0; j < 4; j++)
                {
                    temp.AI[j] = this.bytes[++pos];
                }
                this.bat.Add(temp);
                // Entries show as "01:name"; a unit number of names.Length or more, such as 255,
                // shows as 無し.
                this.battleUnitIndex.Items.Add((i + 1).ToString("D2") + ":" + (temp.unitNumber < names.Length ? names[temp.unitNumber] : "無し"));
            }
            // 無し sits at index 0, so each unit's combo index is its number + 1, which is what
            // unitlistindex returns.
            foreach (ComboBox units in new ComboBox[] { this.battleUnitchange, this.guard, this.pull })
            {
                units.Items.Clear();
                units.Items.Add("無し");
                units.Items.AddRange(names);
            }
            // A list that had no selection before the reload opens on the first record.
            this.battleUnitIndex.SelectedIndex = index == -1 ? 0 : index;
            this.damageload();
        }

        private int unitlistindex(byte unit)
        {
            // Maps 255 to the 無し entry and unit n to n + 1, for example 4 to 5. Values from
            // names.Length up to 254 fall past the end of the combo's names.Length + 1 items.
            return unit == 255 ? 0 : unit + 1;
        }

        private void battleunitload()
        {
            if (this.battleunitnumber < 0 || this.battleunitnumber >= this.bat.Count)
            {
                return;
            }
            // The inverse of battleunitstructupdate.
            battleunit temp = this.bat[this.battleunitnumber];
            this.UnitPosX.Text = temp.X.ToString();
            this.UnitPosY.Text = temp.Y.ToString();
            this.battleUnitchange.SelectedIndex = this.unitlistindex(temp.unitNumber);
            // Bits 0..7 of mind1 map to these boxes in order.
            CheckBox[] mind1 = { this.shuchu, this.tekagen, this.kakusei, this.hirameki, this.hicchu, this.kouun, this.nekketsu, this.kasoku };
            for (int i = 0; i < 8; i++)
            {
                mind1[i].Checked = this.isON(temp.mind1, i);
            }
            // Only bits 3..7 of mind2 have boxes; bits 0..2 are shown nowhere here.
            this.doryoku.Checked = this.isON(temp.mind2, 3);
            this.tamashii.Checked = this.isON(temp.mind2, 4);
            this.teppeki.Checked = this.isON(temp.mind2, 5);
            this.kakuran.Checked = this.isON(temp.mind2, 6);
            this.kakuremi.Checked = this.isON(temp.mind2, 7);
            this.belong1.Checked = this.isON(temp.belong2, 0);
            this.belong2.Checked = this.isON(temp.belong2, 1);
            this.belong4.Checked = this.isON(temp.belong2, 2);
            this.belong8.Checked = this.isON(temp.belong2, 3);
            // Status bits 2..7 map to these six boxes in order; bits 0 and 1 are not shown.
            CheckBox[] status = { this.spyed, this.smashed, this.moved, this.wAction, this.moveLimitation, this.ship };
            for (int i = 0; i < 6; i++)
            {
                status[i].Checked = this.isON(temp.unitStatus, i + 2);
            }
            this.AI1.Text = temp.AI[0].ToString("X2");
            this.AI2.Text = temp.AI[1].ToString("X2");
            this.AI3.Text = temp.AI[2].ToString("X2");
            this.AI4.Text = temp.AI[3].ToString("X2");
            this.battlelink.Text = temp.link.ToString();
            this.battleunitsbelong.SelectedValue = temp.belongto.ToString();
            // Only the low two bits of unitOnMap choose the terrain: 0 is sky, 2 is underground,
            // and 1 or 3 is ground. Example: unitOnMap 10 gives 10 % 4 = 2, so inTheGround is
            // checked.
            int onMap = temp.unitOnMap % 4;
            this.inTheSky.Checked = onMap == 0;
            this.inTheGround.Checked = onMap == 2;
            this.onGround.Checked = onMap != 0 && onMap != 2;
            this.display.Checked = this.isON(temp.unitOnMap, 4);
            this.guard.SelectedIndex = this.unitlistindex(temp.guard);
            this.pull.SelectedIndex = this.unitlistindex(temp.pull);
        }

        private void battleunitUpdate()
        {
            // Uses battleunitnumber as an index into bat without the range check that
            // battleunitload makes, so a valid record must already be selected.
            battleunit temp = this.battleunitstructupdate(this.bat[this.battleunitnumber]);
            this.battleunitsave(temp);
        }

        /// <summary>
        /// 弾数回復: every weapon of the chosen unit that has an ammo slot gets its weapon's maximum.
        /// </summary>
        private void button21_Click(object sender, EventArgs e)
        {
            // Subtracting 1 undoes the 無し entry; index 0 gives -1, and a slot whose unit is 0
            // holds no robot, so both cases return.
            int unit = this.battleUnitchange.SelectedIndex - 1;
            if (unit < 0 || this.form3.units[unit].unit == 0)
            {
                return;
            }
            robotstruct robot = this.robotsList[this.form3.units[unit].unit - 1];
            for (int i = 0; i < robot.weapon.Length; i++)
            {
                // A result of 0 means the weapon has no ammo slot; slot k is passed to setammo as
                // k - 1 and filled with that weapon's havebullet value.
                int slot = this.intunderxBit(robot.bullet[i], 5);
                if (slot > 0)
                {
                    this.form3.setammo((byte)unit, slot - 1, this.weaponsList[robot.weapon[i] - 1].havebullet);
                }
            }
        }
        #endregion

        #region "検索"
        private void searchPilot_TextChanged(object sender, EventArgs e)
        {
            this.searchPilotList.Items.Clear();
            foreach (object pilot in this.pilotIndex.Items)
            {
                // Substring(4) drops the first four characters, so each item must be at least four
                // long. The match is case-sensitive and ordinal, and an empty search text matches
                // every item.
                if (pilot.ToString().Substring(4).Contains(this.searchPilot.Text))
                {
                    this.searchPilotList.Items.Add(pilot);
                }
            }
        }

        private void searchPilotList_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.searchPilotList.SelectedIndex >= 0)
            {
                // IndexOf finds the same item object, so the selection maps back even when the two
                // lists differ in length.
                this.pilotIndex.SelectedIndex = this.pilotIndex.Items.IndexOf(this.searchPilotList.SelectedItem);
            }
        }

        private void seaWep_TextChanged(object sender, EventArgs e)
        {
            this.seaWepList.Items.Clear();
            foreach (weaponsclass weapon in this.weaponsList)
            {
                // The match runs on the raw name, which can still hold the backslash that ends a
                // name; the shown text drops it.
                if (weapon.weaponsName.Contains(this.seaWep.Text))
                {
                    this.seaWepList.Items.Add(weapon.No.ToString("X3") + ":" + weapon.weaponsName.Replace("\\", ""));
                }
            }
        }

        private void seaWepList_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.seaWepList.SelectedIndex >= 0)
            {
                // Weapon No is 1-based and a page holds three weapons.
                int no = Convert.ToInt32(this.seaWepList.SelectedItem.ToString().Substring(0, 3), 16);
                // Example: item "00A:..." gives No 10 and page (10 - 1) / 3 = 3, the page that
                // holds weapons 10 to 12.
                this.weaponspage.SelectedIndex = (no - 1) / 3;
            }
        }

        private void button20_Click(object sender, EventArgs e)
        {
        }

        private void button15_Click(object sender, EventArgs e)
        {
            this.openFileDialog1.ShowDialog();
        }
        #endregion

        #region "ダメージ計算"
        /// <summary>
        /// The rating of a unit or pilot for terrain 0 空, 1 陸, 2 海, 3 宇宙, as robotload shows it.
        /// </summary>
        private string whereon_sele(int terrain, int tekisei)
        {
            switch (terrain)
            {
                case 0:
                    // Air uses bits 4..6, sea bits 8..10, space bits 0..2, and land the whole
                    // value above bit 11. Example: 0x4321 gives air 2, land 4, sea 3 and space 1.
                    // An index outside 0..3, such as -1 for no selection, gives an empty text.
                    return ((tekisei >> 4) % 8).ToString();
                case 1:
                    return (tekisei >> 12).ToString();
                case 2:
                    return ((tekisei >> 8) % 8).ToString();
                case 3:
                    return (tekisei % 8).ToString();
                default:
                    return "";
            }
        }

        /// <summary>
        /// The weapon's 2-bit rank for the terrain, as weaponload unpacks it: 0 -, 1 C, 2 B, 3 A.
        /// </summary>
        private int whereon_wep(int terrain, int tekisei)
        {
            switch (terrain)
            {
                case 0:
                    // Land uses bits 6..7, sea bits 4..5, air bits 2..3 and space bits 0..1.
                    // Example: 0xE4 gives land 3 (A), sea 2 (B), air 1 (C) and space 0 (-). The -1
                    // default clears the combo's selection.
                    return (tekisei >> 2) % 4;
                case 1:
                    return (tekisei >> 6) % 4;
                case 2:
                    return (tekisei >> 4) % 4;
                case 3:
                    return tekisei % 4;
                default:
                    return -1;
            }
        }

        private void guardwhereon_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only entries below 128 with a nonzero unit or pilot are looked up; otherwise the
            // rating boxes keep their old text.
            if (this.guarder.SelectedIndex >= 0 && this.guarder.SelectedIndex < 128 && this.form3.units[this.guarder.SelectedIndex].unit > 0)
            {
                this.guardunittekisei.Text = this.whereon_sele(this.guardwhereon.SelectedIndex, this.robotsList[this.form3.units[this.guarder.SelectedIndex].unit - 1].tekisei);
            }
            if (this.guardpilot.SelectedIndex >= 0 && this.guardpilot.SelectedIndex <= 127 && this.form3.pilots[this.guardpilot.SelectedIndex].pilot > 0)
            {
                this.guardpilottekisei.Text = this.whereon_sele(this.guardwhereon.SelectedIndex, this.pilots[this.form3.pilots[this.guardpilot.SelectedIndex].pilot - 1].tekisei);
            }
        }

        private void whereon_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.attacker.SelectedIndex >= 0 && this.attacker.SelectedIndex < 128 && this.form3.units[this.attacker.SelectedIndex].unit > 0)
            {
                this.attackunittekisei.Text = this.whereon_sele(this.whereon.SelectedIndex, this.robotsList[this.form3.units[this.attacker.SelectedIndex].unit - 1].tekisei);
            }
            if (this.attackweapon.SelectedIndex >= 0)
            {
                this.attackweptekisei.SelectedIndex = this.whereon_wep(this.whereon.SelectedIndex, this.wep[this.attackweapon.SelectedIndex].tekisei);
            }
        }

        private static int numberof(Control box)
        {
            int n;
            // When TryParse fails, n is left at 0, so an empty, non-numeric or out-of-range text
            // counts as 0.
            int.TryParse(box.Text, out n);
            return n;
        }

        private static int indexof(ComboBox box)
        {
            // No selection (-1) counts as the first item; for attackweptekisei that is rank -,
            // which makes the damage 0.
            return Math.Max(box.SelectedIndex, 0);
        }

        /// <summary>
        /// The terrain adaptation of one side in tenths: 初期版F the unit's rating alone, 修正版F the
        /// lower of unit and pilot, F完結編 their average rounded down; a rating r counts r + 6.
        /// </summary>
        private int adaptation(int unit, int pilot)
        {
            // Example: unit 4 and pilot 2 give 10 (1.0) with neither version box checked, 2 + 6 =
            // 8 with Ffix, and (4 + 2) / 2 + 6 = 9 with Final.
            int rating = unit;
            if (this.Ffix.Checked)
            {
                rating = Math.Min(unit, pilot);
            }
            else if (this.Final.Checked)
            {
                rating = (unit + pilot) / 2;
            }
            return rating + 6;
        }

        /// <summary>
        /// 計算: attack, defence and damage from the tab's controls.
        /// </summary>
        private void button18_Click_1(object sender, EventArgs e)
        {
            // Whole numbers with one division a line, so that no binary fraction rounds a whole
            // figure down. Weapon ranks in tenths: - 0, C 0.8, B 0.9, A 1.0.
            int[] rank = { 0, 8, 9, 10 };
            int weprank = indexof(this.attackweptekisei);
            int stat = this.attackisatk.Checked ? numberof(this.attackatk) : numberof(this.attackshot);
            int love = lovemani[indexof(this.attacklove)] + (this.auracheck.Checked ? lovemani[indexof(this.aurafighter)] : 0);
            // Kept as long because the product outgrows int. Example: weapon 3000, stat 150, will
            // 100, rating 4 (10), rank A (10) and no love bonus give 3000 × 250 × 10 × 10 × 100 =
            // 7,500,000,000 / 2,000,000 = 3750. lovemani entries act as percent added to 100.
            long attack = (long)numberof(this.attackdamage) * (stat + numberof(this.attackwill))
                * this.adaptation(numberof(this.attackunittekisei), numberof(this.attackpilottekisei)) * rank[weprank] * (100 + love);
            long attackdiv = 200L * 10 * 10 * 100;
            if (this.SYN.Checked)
            {
                // Sync is a percentage, so the divisor grows by 100 with it; for example sync 80
                // scales the attack by 0.8.
                attack *= numberof(this.attacksync);
                attackdiv *= 100;
            }
            int attackpoint = (int)Math.Floor((double)attack / attackdiv);

            // Example: armour 1500, will 100, rating 4 and no love bonus give 1500 × 200 × 10 ×
            // 100 / 200,000 = 1500.
            long defence = (long)numberof(this.guardpoint) * (100 + numberof(this.guardwill))
                * this.adaptation(numberof(this.guardunittekisei), numberof(this.guardpilottekisei)) * (100 + lovemani[indexof(this.guardlove)]);
            int defencepoint = (int)Math.Floor((double)defence / (200L * 10 * 100));

            // Each 地形効果 step takes off 5 percent, so index 2 multiplies by 90 / 100. The
            // difference can be negative, and Math.Floor then rounds away from zero.
            long damage = (long)(attackpoint - defencepoint) * (100 - 5 * indexof(this.guardplus));
            long damagediv = 100;
            if (this.crit.Checked)
            {
                // A critical hit scales by 3 / 2. With the example above, 2250 becomes 3375.
                damage *= 3;
                damagediv *= 2;
            }
            if (this.TA.Checked)
            {
                // TA (×3) and NE (×2) never combine, because of the else. SHI halves and TE
                // quarters the damage on top of any earlier factor.
                damage *= 3;
            }
            else if (this.NE.Checked)
            {
                damage *= 2;
            }
            if (this.SHI.Checked)
            {
                damagediv *= 2;
            }
            if (this.TE.Checked)
            {
                damagediv *= 4;
            }
            int damagepoint = (int)Math.Floor((double)damage / damagediv);
            if (this.beam.Checked && this.beamc.Checked)
            {
                // Barriers subtract after the division and stack; a beam weapon against both
                // beam-coat and I-field loses 1500.
                damagepoint -= 500;
            }
            if (this.beam.Checked && this.Ifield.Checked)
            {
                damagepoint -= 1000;
            }
            if (this.aurabarri.Checked)
            {
                damagepoint -= 1000;
            }
            if (this.ATfield.Checked)
            {
                damagepoint -= 1800;
            }
            // Rank - forces 0; any other result is raised to at least 10, so -300 becomes 10.
            damagepoint = weprank == 0 ? 0 : Math.Max(damagepoint, 10);
            this.damagecalc.Text = "攻撃力 = 武器攻撃力 × (格闘/射撃 + 気力) / 200 × 適応 × 特定補正 = " + attackpoint + "\n"
                + "防御力 = 装甲 × (100 + 気力) / 200 × 適応 × 特定補正 = " + defencepoint + "\n"
                + "ダメージ = (攻撃力 - 防御力) × 地形効果 × 精神・防御 - バリア = " + damagepoint;
        }
        #endregion
    }
}
