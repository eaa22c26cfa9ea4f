/*
 * Parses robot and weapon records from big-endian byte buffers into robotsList and weaponsList,
 * builds the weapon editing tab, and encodes edits back into bytes. robotstructlist reads a robot
 * record at each offset, and robotupdate re-encodes the robot selected in robotIndex and writes it
 * with savewithoffset. For weapons, weaponsload calls weaponsstructlist, which fills weaponsList
 * and adds one weaponspage entry for every three weapons; weaponstabwrite creates the three
 * control groups that show one page. button9_Click writes the selected page and any changed names
 * back through savewithoffset and weaponsnamesave, while button12_Click turns the same changes
 * into code text. Names are found through returnnameaddress's self-relative table, and
 * weaponsnamesave also updates the shared bytes buffer with each name it writes.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Security.Cryptography;

namespace SSF_SRWF
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Each offset from util.returnOffsets at index startoffset or later starts one record, and
        /// No counts from 0 at startoffset. A record is 48 fixed bytes followed by 4-byte weapon
        /// entries. thisoffset is pre-incremented, so each read moves to the next byte and
        /// thisoffset always points at the last byte read.
        /// </summary>
        public void robotstructlist(byte[] robotbytes,int startoffset)
        {
            // A new list replaces robotsList on every call, so records from an earlier parse are
            // dropped.
            robotsList = new List<robotstruct> ();
            List<int> offsets = util.returnOffsets(robotbytes);
            for (int i = startoffset; i < offsets.Count; i++)
            {
                robotstruct temp = new robotstruct();
                temp.No = i-startoffset;
                temp.bytes = offsets[i];
                int thisoffset = offsets[i];
                // The first byte holds two values. Its upper seven bits become from, and its low
                // bit is the high byte of the 9-bit name id, whose low byte is the next byte. For
                // example, 0x05 followed by 0x10 gives from 2 and name 0x110 (272).
                temp.from = robotbytes[thisoffset] >> 1;
                temp.name = (robotbytes[thisoffset] - (temp.from << 1)) * 0x100 + robotbytes[++thisoffset];
                temp.graphic = (robotbytes[++thisoffset] * 0x100) + robotbytes[++thisoffset];
                // The byte at offset 4, after graphic, is skipped and not stored in any field.
                ++thisoffset;
                temp.norikae = robotbytes[++thisoffset];
                temp.size = robotbytes[++thisoffset];
                // tranceform is split across the record: element 0 comes from offset 7, and
                // element 1 is filled from offset 10, after attribute and skills.
                temp.tranceform = new byte[2] { robotbytes[++thisoffset], 0 }; //変形有無
                temp.attribute = robotbytes[++thisoffset];
                temp.skills = robotbytes[++thisoffset];
                temp.tranceform[1] = robotbytes[++thisoffset];
                // toll and heavy are 32-bit big-endian values; for example, 00 01 86 A0 gives
                // 100000. A first byte of 0x80 or more shifts into bit 31 and makes the int
                // negative.
                temp.toll = (robotbytes[++thisoffset]<<24)+(robotbytes[++thisoffset]<<16)+(robotbytes[++thisoffset]<<8)+robotbytes[++thisoffset];
                temp.heavy = (robotbytes[++thisoffset]<<24)+ (robotbytes[++thisoffset]<<16)+(robotbytes[++thisoffset]<<8)+robotbytes[++thisoffset];
                temp.exp = robotbytes[++thisoffset];
                temp.money =(robotbytes[++thisoffset]<<8)+robotbytes[++thisoffset];
                temp.repair = (robotbytes[++thisoffset]*0x100)+robotbytes[++thisoffset];
                temp.move = robotbytes[++thisoffset];
                temp.partsSlot = robotbytes[++thisoffset];
                // preparts is the top two bits of partsSlot, so it is 0..3, while partsSlot keeps
                // the whole byte including those bits. For example, 0xC4 gives preparts 3.
                temp.preparts = (byte)(temp.partsSlot >> 6);
                temp.tekisei = (robotbytes[++thisoffset]*0x100)+robotbytes[++thisoffset];
                temp.armor = (robotbytes[++thisoffset]*0x100)+robotbytes[++thisoffset];
                temp.speed = (robotbytes[++thisoffset]*0x100)+robotbytes[++thisoffset];
                temp.limit = (robotbytes[++thisoffset]*0x100)+robotbytes[++thisoffset];
                temp.en = (robotbytes[++thisoffset]*0x100)+robotbytes[++thisoffset];
                temp.hp = (robotbytes[++thisoffset]*0x100)+robotbytes[++thisoffset];
                // special and special2 are read interleaved: offsets 38, 40, 42 and 44 go to
                // special, and 39, 41, 43 and 45 go to special2.
                byte[] special = new byte[4];
                byte[] special2 = new byte[4];
                for (int j = 0; j < 4; j++)
                { special[j] = robotbytes[++thisoffset]; special2[j] = robotbytes[++thisoffset]; }
                temp.special = special;
                temp.special2 = special2;
                // Offsets 46 and 47 end the fixed part. thisoffset then points at 47, which is why
                // the weapon loop looks ahead with thisoffset + 1.
                temp.haveweapon = robotbytes[++thisoffset];
                temp.havebullet = robotbytes[++thisoffset];
                List<int> weapon = new List<int>();
                List<int> bullet = new List<int>();
                List<int> weaponNo = new List<int>();
                List<int> weaponsflug = new List<int>();
                List<bool> needsFlags = new List<bool>();
                List<bool> moneyFlags = new List<bool>();
                // At most 16 four-byte weapon entries follow. A pair of zero bytes in place of an
                // entry's first two bytes ends the list early. The six lists grow together, so
                // index k in each one refers to the same entry.
                for (int j = 0; j < 16; j++)
                {
                    // The test reads the next two bytes without advancing. The list ends only when
                    // both bytes are zero, flag and weapon-number bits included, and the 2 added
                    // to thisoffset steps over that pair.
                    if (robotbytes[thisoffset + 1] * 256 + robotbytes[thisoffset + 2] == 0)
                    {
                        thisoffset += 2;
                        break;
                    }
                    // For example, a first byte of 0x9A gives needsFlags true and weaponNo ((0x9A
                    // >> 3) % 16) + 1 = 4.
                    needsFlags.Add(util.isON(robotbytes[++thisoffset], 7));
                    weaponNo.Add((robotbytes[thisoffset] >> 3) % 16 + 1);
                    // Bit 7 of this byte is needsFlags and bits 3-6 are weaponNo, so weaponNo is always
                    // in 1..16. The bits kept by util.intunderxBit become the high byte of the
                    // weapon id, and the next byte is its low byte.
                    weapon.Add((util.intunderxBit(robotbytes[thisoffset], 2) * 0x100) + robotbytes[++thisoffset]);
                    bullet.Add(robotbytes[++thisoffset]);
                    // Bit 7 of the bullet byte is also kept as moneyFlags, but bullet stores the whole
                    // byte with that bit still set.
                    moneyFlags.Add(util.isON(robotbytes[thisoffset], 7));
                    // weaponsflug takes the fourth byte of the entry whole.
                    weaponsflug.Add(robotbytes[++thisoffset]);
                    // After the sixteenth entry no terminator test runs, and thisoffset moves 2
                    // more bytes, the same step the terminator branch takes.
                    if (j == 15)
                    { thisoffset += 2; }
                }
                temp.weaponneedsflg = needsFlags.ToArray();
                temp.weapon = weapon.ToArray();
                temp.bullet = bullet.ToArray();
                temp.weaponNo = weaponNo.ToArray();
                temp.weaponsflug = weaponsflug.ToArray();
                // weaponsflug2 receives the moneyFlags list, which holds bit 7 of each bullet
                // byte.
                temp.weaponsflug2 = moneyFlags.ToArray();
                robotsList.Add(temp);
            }
        }
        /// <summary>
        /// Re-encodes the robot chosen in robotIndex and writes it back at that robot's offset. The
        /// list entry is replaced with what robotstructupdate returns, while the write length and
        /// the argument to robotbytesupdate come from before, the entry as it was read from
        /// robotsList.
        /// </summary>
        public void robotupdate()
        {
            robotstruct before = robotsList[robotIndex.SelectedIndex];
            robotsList[robotIndex.SelectedIndex]=robotstructupdate(before);
            // The length is 4 bytes per weapon plus 50: the 48 fixed bytes robotstructlist reads,
            // plus 2 for the zero pair that ends a shorter weapon list. For 3 weapons this gives
            // 3*4+50 = 62.
            uint aftersize =(uint) (before.weapon.Length * 4);
            aftersize += 50;
            byte[] temp = robotbytesupdate(before);
            // savewithoffset receives the robot buffer, the newly encoded bytes, the record's
            // offset taken from the updated list entry, and that length.
            savewithoffset(robotsbytes, temp, robotsList[robotIndex.SelectedIndex].bytes,aftersize);
        }
        #region weapon
        /// <summary>
        /// Builds three identical GroupBoxes, one for each weapon slot of a page, and adds them to
        /// tabPage7. Each holds name, animation, voice, attack, hit, crit, tune, range, terrain,
        /// bullet, EN, vigor, skill and flag controls. The control arrays allocated here are
        /// indexed by slot 0..2, and button9_Click and button12_Click read weaponsName from them.
        /// Layout is suspended so the many additions don't each trigger a relayout.
        /// </summary>
        private void weaponstabwrite()
        {
            this.SuspendLayout();
            weaponsName = new TextBox[3];
            weaponsAnime = new TextBox[3];
            weaponsAttribute = new CheckBox[3, 6];
            weaponsVoices = new TextBox[3];
            weaponsAttack = new TextBox[3];
            weaponMapNum = new TextBox[3];
            attackPower = new TextBox[3];
            hitAjust = new TextBox[3];
            critAjust = new ComboBox[3];
            minLength = new TextBox[3];
            maxLength = new TextBox[3];
            weaponTekisei = new ComboBox[3, 4];
            weapon10tune = new ComboBox[3];
            havebullet = new TextBox[3];
            spendEN1 = new TextBox[3];
            needVigors = new TextBox[3];
            needskill = new ComboBox[3];
            group = new GroupBox[3];
            // Each group starts 165 px below the previous one and is 160 px tall: slot i starts at
            // y = 5 + 165*i, so slot 2 sits at y 335.
            for (int i = 0; i < group.Length; i++)
            {
                group[i] = new GroupBox();
                group[i].Location = new System.Drawing.Point(6+3, 3+i*165+2);
                group[i].Size = new System.Drawing.Size(584, 160);
                group[i].Name = "weaponsgroupi";
                #region weapons
                this.weaponsName[i] = new System.Windows.Forms.TextBox();
                this.group[i].Controls.Add(weaponsName[i]);
                this.weaponsName[i].Enabled = true;
                this.weaponsName[i].Location = new System.Drawing.Point(48, 18);
                this.weaponsName[i].Name ="weaponsName" + i;
                this.weaponsName[i].Size = new System.Drawing.Size(200, 19);
                this.weaponsName[i].TabIndex = 55;

                this.weaponsAnime[i] = new System.Windows.Forms.TextBox();
                this.weaponsAnime[i].Location = new System.Drawing.Point(58, 44);
                this.weaponsAnime[i].Name ="weaponAnime";
                this.weaponsAnime[i].Size = new System.Drawing.Size(72, 19);
                this.weaponsAnime[i].TabIndex = 4;
                this.weaponsAnime[i].TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
                this.group[i].Controls.Add(this.weaponsAnime[i]);


                this.weaponsAttack[i] = new System.Windows.Forms.TextBox();
                this.weaponsAttack[i].Location = new System.Drawing.Point(277, 43);
                this.weaponsAttack[i].Name = "attackpowera";
                this.weaponsAttack[i].Size = new System.Drawing.Size(72, 19);
                this.weaponsAttack[i].TabIndex = 6;
                this.weaponsAttack[i].TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
                this.group[i].Controls.Add(this.weaponsAttack[i]);

                this.weaponsVoices[i] = new System.Windows.Forms.TextBox();
                this.weaponsVoices[i].Location = new System.Drawing.Point(172, 43);
                this.weaponsVoices[i].Name = "weaponsVoicea";
                this.weaponsVoices[i].Size = new System.Drawing.Size(32, 19);
                this.weaponsVoices[i].TabIndex = 15;
                this.weaponsVoices[i].TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
                this.group[i].Controls.Add(this.weaponsVoices[i]);


                this.maxLength[i] = new System.Windows.Forms.TextBox();
                this.maxLength[i].Location = new System.Drawing.Point(115, 101);
                this.maxLength[i].Name = "maxlengtha";
                this.maxLength[i].Size = new System.Drawing.Size(40, 19);
                this.maxLength[i].TabIndex = 19;
                this.maxLength[i].TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
                this.group[i].Controls.Add(this.maxLength[i]);

                this.minLength[i] = new System.Windows.Forms.TextBox();
                this.minLength[i].Location = new System.Drawing.Point(46, 101);
                this.minLength[i].Name = "minlengtha";
                this.minLength[i].Size = new System.Drawing.Size(40, 19);
                this.minLength[i].TabIndex = 16;
                this.minLength[i].TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
                this.group[i].Controls.Add(this.minLength[i]);

                this.needskill[i] = new System.Windows.Forms.ComboBox();
                this.needskill[i].FormattingEnabled = true;
                this.needskill[i].Location = new System.Drawing.Point(453, 129);
                this.needskill[i].Name = "needSkill";
                this.needskill[i].Size = new System.Drawing.Size(121, 20);
                this.needskill[i].TabIndex = 53;
                // The entry "無し" is inserted before allskill, so the skills from allskill start at
                // index 1.
                this.needskill[i].Items.Add("無し");
                this.needskill[i].Items.AddRange(allskill);
                this.group[i].Controls.Add(this.needskill[i]);

                this.needVigors[i] = new System.Windows.Forms.TextBox();
                this.needVigors[i].Location = new System.Drawing.Point(351, 130);
                this.needVigors[i].Name = "needVigor";
                this.needVigors[i].Size = new System.Drawing.Size(37, 19);
                this.needVigors[i].TabIndex = 51;
                this.needVigors[i].TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
                this.group[i].Controls.Add(this.needVigors[i]);

                this.spendEN1[i] = new System.Windows.Forms.TextBox();
                this.spendEN1[i].Location = new System.Drawing.Point(150, 130);
                this.spendEN1[i].Name = "spendEN1a";
                this.spendEN1[i].Size = new System.Drawing.Size(64, 19);
                this.spendEN1[i].TabIndex = 47;
                this.spendEN1[i].TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
                this.group[i].Controls.Add(this.spendEN1[i]);


                this.hitAjust[i] = new System.Windows.Forms.TextBox();
                this.hitAjust[i].Location = new System.Drawing.Point(414, 43);
                this.hitAjust[i].Name = "hitajusta";
                this.hitAjust[i].Size = new System.Drawing.Size(40, 19);
                this.hitAjust[i].TabIndex = 9;
                this.hitAjust[i].TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
                this.group[i].Controls.Add(this.hitAjust[i]);

                this.havebullet[i] = new System.Windows.Forms.TextBox();
                this.havebullet[i].Location = new System.Drawing.Point(48, 130);
                this.havebullet[i].Name = "havebulletsa";
                this.havebullet[i].Size = new System.Drawing.Size(38, 19);
                this.havebullet[i].TabIndex = 45;
                this.havebullet[i].TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
                this.group[i].Controls.Add(this.havebullet[i]);

                this.critAjust[i] = new System.Windows.Forms.ComboBox();
                this.critAjust[i].FormattingEnabled = true;
                // The crit combo offers five choices, while weaponsstructlist stores the crit
                // value as the high nibble of one byte, which ranges over 0..15.
                this.critAjust[i].Items.AddRange(new object[] {
            "-10％",
            "0%",
            "+10%",
            "+20%",
            "-20%"});
                this.critAjust[i].Location = new System.Drawing.Point(96, 68);
                this.critAjust[i].Name = "critajusta";
                this.critAjust[i].Size = new System.Drawing.Size(120, 20);
                this.critAjust[i].TabIndex = 10;
                this.group[i].Controls.Add(critAjust[i]);

                this.weapon10tune[i] = new System.Windows.Forms.ComboBox();
                this.weapon10tune[i].FormattingEnabled = true;
                // These are sixteen entries, one for each value 0..15 of the low nibble that
                // weaponsstructlist stores in weapon10tune.
                this.weapon10tune[i].Items.AddRange(new object[] {
            "+1900",
            "+1700",
            "+1600",
            "+1500",
            "+37000",
            "+31200",
            "+28000",
            "+23000",
            "+17572",
            "+950",
            "+950",
            "+950",
            "+952",
            "+990",
            "+1022",
            "+940"});

                this.weapon10tune[i].Location = new System.Drawing.Point(378, 68);
                this.weapon10tune[i].Name = "turnplusa";
                this.weapon10tune[i].Size = new System.Drawing.Size(85, 20);
                this.weapon10tune[i].TabIndex = 13;
                this.group[i].Controls.Add(this.weapon10tune[i]);

                // Creates six attribute CheckBoxes per slot and, for j below 4, four terrain rank
                // ComboBoxes offering "-", "C", "B" and "A". Their positions and names are set in
                // the region below.
                for (int j = 0; j < 6; j++)
                {
                    weaponsAttribute[i, j] = new CheckBox();
                    this.weaponsAttribute[i, j].AutoSize = true;
                    this.weaponsAttribute[i, j].UseVisualStyleBackColor = true;
                    this.group[i].Controls.Add(weaponsAttribute[i, j]);

                    if (j < 4)
                    {
                        weaponTekisei[i, j]=new ComboBox();
                        this.weaponTekisei[i, j].FormattingEnabled = true;
                        this.weaponTekisei[i, j].Items.AddRange(new object[] { "-", "C", "B", "A" });
                        this.group[i].Controls.Add(this.weaponTekisei[i,j]);
                    }
                }

                #region 武器タブコントロール群
                // Left to right, the four terrain ComboBoxes sit beside the labels 空, 陸, 海 and 宇宙
                // (air, land, sea, space) that are created further down.
                this.weaponTekisei[i,0].Location = new System.Drawing.Point(217, 100);
                this.weaponTekisei[i,0].Name = "weair";
                this.weaponTekisei[i,0].Size = new System.Drawing.Size(44, 20);
                this.weaponTekisei[i,0].TabIndex = 36;

                this.weaponTekisei[i,1].Location = new System.Drawing.Point(313, 100);
                this.weaponTekisei[i,1].Name = "weground";
                this.weaponTekisei[i,1].Size = new System.Drawing.Size(43, 20);
                this.weaponTekisei[i,1].TabIndex = 37;

                this.weaponTekisei[i,2].Location = new System.Drawing.Point(408, 100);
                this.weaponTekisei[i,2].Name = "wesea";
                this.weaponTekisei[i,2].Size = new System.Drawing.Size(43, 20);
                this.weaponTekisei[i,2].TabIndex = 38;

                this.weaponTekisei[i,3].Location = new System.Drawing.Point(509, 100);
                this.weaponTekisei[i,3].Name = "wespace";
                this.weaponTekisei[i,3].Size = new System.Drawing.Size(43, 20);
                this.weaponTekisei[i,3].TabIndex = 39;

                this.weaponsAttribute[i,0].Location = new System.Drawing.Point(300, 21);
                this.weaponsAttribute[i,0].Name = "weaponMap";
                this.weaponsAttribute[i,0].Size = new System.Drawing.Size(48, 16);
                this.weaponsAttribute[i,0].TabIndex = 0;
                this.weaponsAttribute[i,0].Text = "MAP";

                // weaponMapNum is created here rather than in the loop. It sits to the right of
                // the MAP checkbox and the 種類 label.
                this.weaponMapNum[i] = new System.Windows.Forms.TextBox();
                this.weaponMapNum[i].Location = new System.Drawing.Point(380, 20);
                this.weaponMapNum[i].Name = "weaponMapNumber";
                this.weaponMapNum[i].Size = new System.Drawing.Size(50, 19);
                this.weaponMapNum[i].TabIndex = 9;
                this.weaponMapNum[i].TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
                this.group[i].Controls.Add(weaponMapNum[i]);

                this.weaponsAttribute[i,1].Location = new System.Drawing.Point(436, 21);
                this.weaponsAttribute[i,1].Name = "weaponP";
                this.weaponsAttribute[i,1].Size = new System.Drawing.Size(31, 16);
                this.weaponsAttribute[i,1].TabIndex = 1;
                this.weaponsAttribute[i,1].Text = "P";

                this.weaponsAttribute[i,2].Location = new System.Drawing.Point(473, 21);
                this.weaponsAttribute[i,2].Name = "weaponB";
                this.weaponsAttribute[i,2].Size = new System.Drawing.Size(32, 16);
                this.weaponsAttribute[i,2].TabIndex = 2;
                this.weaponsAttribute[i,2].Text = "B";

                this.weaponsAttribute[i,3].Location = new System.Drawing.Point(511, 21);
                this.weaponsAttribute[i,3].Name = "weaponShot";
                this.weaponsAttribute[i,3].Size = new System.Drawing.Size(48, 16);
                this.weaponsAttribute[i,3].TabIndex = 3;
                this.weaponsAttribute[i,3].Text = "射撃";
                this.weaponsAttribute[i,4].Location = new System.Drawing.Point(511, 45);
                this.weaponsAttribute[i,4].Name = "checkBox18";
                this.weaponsAttribute[i,4].Size = new System.Drawing.Size(90, 16);
                this.weaponsAttribute[i,4].TabIndex = 56;
                this.weaponsAttribute[i,4].Text = "格闘";
                this.weaponsAttribute[i,5].Location = new System.Drawing.Point(474, 70);
                this.weaponsAttribute[i,5].Name = "checkBox18";
                this.weaponsAttribute[i,5].Size = new System.Drawing.Size(90, 16);
                this.weaponsAttribute[i,5].TabIndex = 56;
                this.weaponsAttribute[i,5].Text = "切り払いされる";

                //new labels
                List<System.Windows.Forms.Label> temp = new List<System.Windows.Forms.Label>();
                System.Windows.Forms.Label addtemp = new System.Windows.Forms.Label();
                addtemp.AutoSize = true;
                addtemp.Location = new System.Drawing.Point(13, 21);
                addtemp.Name = "label80";
                addtemp.Size = new System.Drawing.Size(29, 12);
                addtemp.TabIndex = 54;
                addtemp.Text = "名称";
                temp.Add(addtemp);
                addtemp = new System.Windows.Forms.Label();
                addtemp.AutoSize = true;
                addtemp.Location = new System.Drawing.Point(350, 22);
                addtemp.Name = "label63";
                addtemp.Size = new System.Drawing.Size(10, 12);
                addtemp.TabIndex = 5;
                addtemp.Text = "種類";
                temp.Add(addtemp);
                addtemp = new System.Windows.Forms.Label();
                addtemp.AutoSize = true;
                addtemp.Location = new System.Drawing.Point(394, 133);
                addtemp.Name = "label79";
                addtemp.Size = new System.Drawing.Size(53, 12);
                addtemp.TabIndex = 52;
                addtemp.Text = "必要技能";
                temp.Add(addtemp);
                addtemp = new System.Windows.Forms.Label();
                addtemp.AutoSize = true;
                addtemp.Location = new System.Drawing.Point(293, 133);
                addtemp.Name = "label78";
                addtemp.Size = new System.Drawing.Size(53, 12);
                addtemp.TabIndex = 50;
                addtemp.Text = "必要気力";
                temp.Add(addtemp);
                addtemp = new System.Windows.Forms.Label();
                addtemp.AutoSize = true;
                addtemp.Location = new System.Drawing.Point(11, 46);
                addtemp.Name = "label63";
                addtemp.Size = new System.Drawing.Size(31, 12);
                addtemp.TabIndex = 5;
                addtemp.Text = "アニメ";
                temp.Add(addtemp);
                addtemp = new System.Windows.Forms.Label();
                addtemp.AutoSize = true;
                addtemp.Location = new System.Drawing.Point(230, 46);
                addtemp.Name = "label64";
                addtemp.Size = new System.Drawing.Size(41, 12);
                addtemp.TabIndex = 7;
                addtemp.Text = "攻撃力";
                temp.Add(addtemp);
                addtemp = new System.Windows.Forms.Label();
                addtemp.AutoSize = true;
                addtemp.Location = new System.Drawing.Point(355, 46);
                addtemp.Name = "label65";
                addtemp.Size = new System.Drawing.Size(53, 12);
                addtemp.TabIndex = 8;
                addtemp.Text = "命中修正";
                temp.Add(addtemp);
                addtemp = new System.Windows.Forms.Label();
                addtemp.AutoSize = true;
                addtemp.Location = new System.Drawing.Point(94, 133);
                addtemp.Name = "label76";
                addtemp.Size = new System.Drawing.Size(50, 12);
                addtemp.TabIndex = 46;
                addtemp.Text = "消費EN";
                temp.Add(addtemp);
                addtemp = new System.Windows.Forms.Label();
                addtemp.AutoSize = true;
                addtemp.Location = new System.Drawing.Point(11, 71);
                addtemp.Name = "label66";
                addtemp.Size = new System.Drawing.Size(79, 12);
                addtemp.TabIndex = 11;
                addtemp.Text = "クリティカル修正";
                temp.Add(addtemp);
                addtemp = new System.Windows.Forms.Label();
                addtemp.AutoSize = true;
                addtemp.Location = new System.Drawing.Point(465, 104);
                addtemp.Name = "label72";
                addtemp.Size = new System.Drawing.Size(29, 12);
                addtemp.TabIndex = 43;
                addtemp.Text = "宇宙";
                temp.Add(addtemp);
                addtemp = new System.Windows.Forms.Label();
                addtemp.AutoSize = true;
                addtemp.Location = new System.Drawing.Point(223, 71);
                addtemp.Name = "label67";
                addtemp.Size = new System.Drawing.Size(149, 12);
                addtemp.TabIndex = 12;
                addtemp.Text = "10段階改造時攻撃力増加値";
                temp.Add(addtemp);
                addtemp = new System.Windows.Forms.Label();
                addtemp.AutoSize = true;
                addtemp.Location = new System.Drawing.Point(371, 104);
                addtemp.Name = "label73";
                addtemp.Size = new System.Drawing.Size(17, 12);
                addtemp.TabIndex = 42;
                addtemp.Text = "海";
                temp.Add(addtemp);
                addtemp = new System.Windows.Forms.Label();
                addtemp.AutoSize = true;
                addtemp.Location = new System.Drawing.Point(278, 104);
                addtemp.Name = "label74";
                addtemp.Size = new System.Drawing.Size(17, 12);
                addtemp.TabIndex = 41;
                addtemp.Text = "陸";
                temp.Add(addtemp);
                addtemp = new System.Windows.Forms.Label();
                addtemp.AutoSize = true;
                addtemp.Location = new System.Drawing.Point(136, 46);
                addtemp.Name = "label68";
                addtemp.Size = new System.Drawing.Size(30, 12);
                addtemp.TabIndex = 14;
                addtemp.Text = "セリフ";
                temp.Add(addtemp);
                addtemp = new System.Windows.Forms.Label();
                addtemp.AutoSize = true;
                addtemp.Location = new System.Drawing.Point(180, 104);
                addtemp.Name = "label75";
                addtemp.Size = new System.Drawing.Size(17, 12);
                addtemp.TabIndex = 40;
                addtemp.Text = "空";
                temp.Add(addtemp);
                addtemp = new System.Windows.Forms.Label();
                addtemp.AutoSize = true;
                addtemp.Location = new System.Drawing.Point(92, 104);
                addtemp.Name = "label70";
                addtemp.Size = new System.Drawing.Size(17, 12);
                addtemp.TabIndex = 18;
                addtemp.Text = "～";
                temp.Add(addtemp);
                addtemp = new System.Windows.Forms.Label();
                addtemp.AutoSize = true;
                addtemp.Location = new System.Drawing.Point(13, 133);
                addtemp.Name = "label71";
                addtemp.Size = new System.Drawing.Size(29, 12);
                addtemp.TabIndex = 44;
                addtemp.Text = "弾数";
                temp.Add(addtemp);
                addtemp = new System.Windows.Forms.Label();
                addtemp.AutoSize = true;
                addtemp.Location = new System.Drawing.Point(11, 104);
                addtemp.Name = "label69";
                addtemp.Size = new System.Drawing.Size(29, 12);
                addtemp.TabIndex = 17;
                addtemp.Text = "射程";
                temp.Add(addtemp);
                group[i].Controls.AddRange(temp.ToArray());
                #endregion
                #endregion
            }
            // All three groups are added to tabPage7 at once. ResumeLayout(false) resumes layout
            // without forcing an immediate layout pass.
            tabPage7.Controls.AddRange(group);
            this.ResumeLayout(false);
        }
        /// <summary>
        /// Returns the weaponsList entry at list position i. That position is the weapon's No minus
        /// the start number used when loading, which is 1 from weaponsload. An index outside the
        /// list throws ArgumentOutOfRangeException.
        /// </summary>
        public weaponsclass returnWeapon(int i)
        {
            return weaponsList[i];
        }
        /// <summary>
        /// Rebuilds weaponsList and the page list from the two buffers, numbering weapons from 1.
        /// It then restores the page selection, or selects the first page if nothing was selected.
        /// </summary>
        private void weaponsload(bytesAndAddress weaponsname, bytesAndAddress weaponsbytes)
        {
            // The index is saved first because clearing Items resets the selection to -1.
            int pageindex = weaponspage.SelectedIndex;//ページ番号を記録
            weaponsList.Clear();
            weaponspage.Items.Clear();
            weaponsstructlist(weaponsname.bytes, weaponsbytes.bytes, 1);
            // The saved index is set on the freshly filled list. An index past the new page count
            // throws ArgumentOutOfRangeException.
            if (pageindex == -1)
            { weaponspage.SelectedIndex = 0; }
            else
            { weaponspage.SelectedIndex = pageindex; }
        }
        /// <summary>
        /// Turns each offset into a 17-byte big-endian weapon record named from the name buffer. i
        /// runs from startoffsets, indexes offsets and becomes No directly, while the name is taken
        /// at i - startoffsets. As a result, weaponsList holds weapon No at position No -
        /// startoffsets.
        /// </summary>
        private void weaponsstructlist(byte[] weaponsname, byte[] weaponsbytes, int startoffsets)
        {
            List<int> offsets = util.returnOffsets(weaponsbytes);
            string[] names = util.returnRenamableNamestrings(weaponsname, startoffsets);
            for (int i = startoffsets; i < names.Length; i++)
            {
                // A page entry is added at every third weapon and labelled with the three numbers
                // it covers. With startoffsets 1, i = 1 gives "1～3" and i = 4 gives "4～6". The
                // last page can hold fewer weapons than its label shows.
                if ((i - startoffsets) % 3 == 0)
                { weaponspage.Items.Add(i.ToString() + "～" + (i + 2).ToString()); }
                int thisoffset = offsets[i];
                weaponsclass temp = new weaponsclass() {
                    weaponsName = names[i - startoffsets],
                    No = i,
                    bytes = thisoffset };
                // Record layout by byte: 0-1 attribute, 2 voice, 3-4 animation, 5-6 attack, 7 hit,
                // 8 crit and tune, 9 min range, 10 max range, 11 terrain, 12 bullets, 13-14 EN, 15
                // vigor, 16 skill.
                temp.weaponsAttribute = (weaponsbytes[thisoffset] * 0x100) + weaponsbytes[++thisoffset];
                temp.weaponsVoice = weaponsbytes[++thisoffset];
                temp.weaponsAnime = (weaponsbytes[++thisoffset] * 0x100) + weaponsbytes[++thisoffset];
                temp.weaponsAttack = (weaponsbytes[++thisoffset] * 0x100) + weaponsbytes[++thisoffset];
                // The hit adjustment is read as signed, so 0xFB becomes -5.
                temp.hitAjust = (sbyte)weaponsbytes[++thisoffset];
                // One byte holds two 4-bit values: crit in the high nibble and the 10-step tune in
                // the low nibble. For example, 0x23 gives critAjust 2 and weapon10tune 3. The tune
                // read does not advance thisoffset because it reuses the same byte.
                temp.critAjust = (byte)(weaponsbytes[++thisoffset] >> 4);
                temp.weapon10tune = (byte)(weaponsbytes[thisoffset] % 0x10);
                temp.minLength = weaponsbytes[++thisoffset];
                temp.maxLength = weaponsbytes[++thisoffset];
                temp.weaponsTekisei = weaponsbytes[++thisoffset];
                temp.havebullet = weaponsbytes[++thisoffset];
                temp.spentEN1 = (weaponsbytes[++thisoffset] * 0x100) + weaponsbytes[++thisoffset];
                temp.needVigors = weaponsbytes[++thisoffset];
                temp.needskill = weaponsbytes[++thisoffset];
                weaponsList.Add(temp);
            }
        }
        /// <summary>
        /// Each selection change that reaches this handler reloads the page's controls through
        /// weaponload.
        /// </summary>
        private void weaponspage_SelectedIndexChanged(object sender, EventArgs e)
        {
            weaponload();
        }
        /// <summary>
        /// Reads entry num from a table of 4-byte big-endian values in bytes starting at
        /// offsetaddress, and returns the entry's own position plus that value, so each entry is
        /// relative to itself. With offsetaddress 0x100 and num 2, the entry is at 0x108, and a
        /// stored 0x40 yields 0x148. A first byte of 0x80 or more makes the value negative, so the
        /// result points backward.
        /// </summary>
        private int returnnameaddress(int num,int offsetaddress)
        {
            int thisoffset = offsetaddress + num * 4;
            int tempaddress = (bytes[thisoffset] << 24) + (bytes[thisoffset + 1] << 16) + (bytes[thisoffset + 2] << 8) + bytes[thisoffset + 3];
            return offsetaddress + num * 4 + tempaddress;
        }
        /// <summary>
        /// Encodes s with Charactor2Code.chara2byte, whose first returned element is the byte
        /// array. The bytes go to Write with handle, at adBase plus the name's position from the
        /// weaponsname table. The same bytes are then copied into bytes at that position so the
        /// local buffer matches what was sent. The full encoded length is written, whatever the
        /// length of the previous name.
        /// </summary>
        private void weaponsnamesave(string s,int num)
        {
            object[] temp = Charactor2Code.chara2byte(s);
            byte[] cod = (byte[])temp[0];
            uint size = (uint)cod.Length;
            uint written = 0;
            int thisaddress = returnnameaddress(num, weaponsname.offset);
            IntPtr address = adBase + thisaddress;
            Write(handle, address, cod, size, ref written);
            for (int i = 0; i < size; i++)
            { bytes[thisaddress + i] = cod[i]; }
        }
        /// <summary>
        /// Produces the same name bytes as text lines instead of writing them. At an even address
        /// with two or more bytes left, a line of "102", the address in at least five hex digits,
        /// and both bytes as four hex digits covers two bytes. Otherwise a "302" line with "00"
        /// before the single byte covers one. For example, bytes AA BB CC starting at 0x1235 give
        /// "30201235 00AA", then "10201236 BBCC".
        /// </summary>
        private string weaponsnamecode(string s, int num)
        {
            object[] temp = Charactor2Code.chara2byte(s);
            byte[] cod = (byte[])temp[0];
            int thisaddress = returnnameaddress(num, weaponsname.offset);
            int address = thisaddress;
            StringBuilder sb = new StringBuilder();
            int j = cod.Length;
            for (int i = 0; j > 0; i++)
            {
                // The pair branch consumes two bytes through ++i, which keeps i, j and address in
                // step.
                if (address % 2 == 0 && j > 1)
                {
                    sb.AppendLine("102" + address.ToString("X5") + " " + cod[i].ToString("X2") + cod[++i].ToString("X2"));
                    address+=2;
                    j-=2;
                }
                else
                {
                    sb.AppendLine("302" + address.ToString("X5") + " 00" + cod[i].ToString("X2"));
                    address++;
                    j--;
                }
            }
            return sb.ToString();
        }
        /// <summary>
        /// Saves the selected page: takes its up to three weapons from weaponsList (page p holds
        /// positions 3p..3p+2) and passes them through weaponsclassupdate. It then writes any
        /// changed name, stores each record back, and writes the re-encoded records with
        /// savewithoffset. Slot i of the page pairs with the weaponsName[i] text box.
        /// </summary>
        private void button9_Click(object sender, EventArgs e)
        {
            int pageinnum = weaponspage.SelectedIndex;
            List<weaponsclass> temp = new List<weaponsclass>();
            // The loop stops at the end of weaponsList, so the last page can yield fewer than
            // three weapons. page.Length then decides how many text boxes are compared and how
            // many bytes are written.
            for (int i=pageinnum*3;i<weaponsList.Count && i <= pageinnum * 3 + 2; i++)
            { temp.Add(weaponsList[i]); }
            weaponsclass[] page = temp.ToArray();
            page = weaponsclassupdate(page);

            for (int i = 0; i < page.Length; i++)
            {
                // A name is written only when its text differs from the stored one. weaponsName is
                // updated first, so weaponsnamesave receives the new text.
                if (!page[i].weaponsName.Equals(weaponsName[i].Text))
                {
                    page[i].weaponsName = weaponsName[i].Text;
                    weaponsnamesave(page[i].weaponsName, page[i].No);
                }
                // weaponsList position pageinnum*3 + i is the position the record was taken from.
                weaponsList[pageinnum * 3 + i] = page[i];
            }
            // The block is 17 bytes per weapon starting at page[0].bytes. The records are written
            // back to back from the first record's offset, and the other records' own offsets are
            // not used.
            uint fsize = (uint)(17 * page.Length);
            byte[] data = weaponsbyteupdate(page);
            savewithoffset(weaponsbytes, data, page[0].bytes, fsize);
        }
        /// <summary>
        /// Gathers and re-encodes the page the same way as button9_Click, but saves nothing. The
        /// records become text through codeoutputer and form2create, and codes for changed names
        /// from weaponsnamecode are appended with form2plus. Unlike button9_Click, it does not
        /// assign back into weaponsList or call weaponsnamesave.
        /// </summary>
        private void button12_Click(object sender, EventArgs e)
        {
            int pageinnum= weaponspage.SelectedIndex;
            List<weaponsclass> temp = new List<weaponsclass>();
            for (int i = pageinnum * 3; i < weaponsList.Count && i <= pageinnum * 3 + 2; i++)
            { temp.Add(weaponsList[i]); }
            weaponsclass[] page = temp.ToArray();
            page = weaponsclassupdate(page);
            StringBuilder weaponsnamebuilder = new StringBuilder();
            for (int i = 0; i < page.Length; i++)
            {
                if (!page[i].weaponsName.Equals(weaponsName[i].Text))
                {
                    weaponsnamebuilder.Append(weaponsnamecode(weaponsName[i].Text, page[i].No));
                }
            }
            int aftersize = 17 * page.Length;
            byte[] data = weaponsbyteupdate(page);
            form2create(codeoutputer(weaponsbytes, page[0].bytes, data, aftersize));
            form2plus(weaponsnamebuilder.ToString());
        }
        /// <summary>
        /// Encodes the weapons, in order, into 17-byte blocks that mirror the layout
        /// weaponsstructlist reads. The array starts as a copy of bytes at the first weapon's
        /// offset, and each block then overwrites all 17 of its bytes. 16-bit fields are split with
        /// /0x100 and %0x100, so 1234 (0x04D2) becomes 04 D2. A value above 0xFFFF keeps only its
        /// low 16 bits through the byte casts.
        /// </summary>
        private byte[] weaponsbyteupdate(weaponsclass[] temp)
        {
            int size = 17 * temp.Length;
            byte[] updatebyte = new byte[size];
            for (int k = 0; k < size; k++)
            { updatebyte[k] = bytes[temp[0].bytes + k]; }
            int index = 0;
            for (int i = 0; i < temp.Length; i++)
            {
                updatebyte[index] = (byte)(temp[i].weaponsAttribute / 0x100);
                updatebyte[++index] = (byte)(temp[i].weaponsAttribute % 0x100);
                updatebyte[++index] = temp[i].weaponsVoice;
                updatebyte[++index] = (byte)(temp[i].weaponsAnime / 0x100);
                updatebyte[++index] = (byte)(temp[i].weaponsAnime % 0x100);
                updatebyte[++index] = (byte)(temp[i].weaponsAttack / 0x100);
                updatebyte[++index] = (byte)(temp[i].weaponsAttack % 0x100);
                // A negative hit adjustment is stored as its two's-complement byte, so -5 becomes
                // 0xFB.
                updatebyte[++index] = (byte)(temp[i].hitAjust);
                // critAjust and weapon10tune must each be 0..15, because the tune is added rather
                // than masked. A tune of 16 or more carries into the crit nibble. For example,
                // crit 2 and tune 3 give 0x23.
                updatebyte[++index] = (byte)((temp[i].critAjust << 4) + temp[i].weapon10tune);
                updatebyte[++index] = temp[i].minLength;
                updatebyte[++index] = temp[i].maxLength;
                updatebyte[++index] = temp[i].weaponsTekisei;
                updatebyte[++index] = temp[i].havebullet;
                updatebyte[++index] = (byte)(temp[i].spentEN1 / 0x100);
                updatebyte[++index] = (byte)(temp[i].spentEN1 % 0x100);
                updatebyte[++index] = temp[i].needVigors;
                updatebyte[++index] = temp[i].needskill;
                // index steps past the block's last byte, so the next weapon starts at 17, then
                // 34, and so on.
                ++index;
            }
            return updatebyte;
        }
        #endregion
    }
}
