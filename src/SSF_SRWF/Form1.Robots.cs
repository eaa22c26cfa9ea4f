/*
 * Moves one robot record between a raw byte block, the in-memory robotsList and the editor
 * controls of the form. robotsload refills the three name lists from a name block, rebuilds
 * robotsList from the record bytes and reselects the previous entry. robotload then copies the
 * selected record into the controls, shows a hex dump of its bytes and labels the transform list
 * from the names around it. On output, robotstructupdate reads the controls back into a record,
 * robotbytesupdate packs it over a copy of the record's current bytes, and codeOutput_Click hands
 * the result to codeoutputer. Load and save must keep the same bit positions for every packed
 * field.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Security.Cryptography;

namespace SSF_SRWF
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Fills the editor from the robotsList entry at robotIndex.SelectedIndex, so robotIndex
        /// needs a selection; with -1 the list indexing throws.
        /// </summary>
        public void robotload()
        {
            robotstruct robot = robotsList[robotIndex.SelectedIndex];
            // Four bytes per weapon plus a fixed 0x32 bytes; for 3 weapons that is 12 + 50 = 62
            // bytes, the same length robotbytesupdate builds.
            UInt32 recordLength = Convert.ToUInt32(robot.weapon.Length * 4);
            recordLength = recordLength + 0x32;
            string debug = "";
            // The first line of the dump is the record's offset inside the block plus the block's
            // own offset, in hex; the record bytes follow as two-digit hex values.
            debug = debug + (robot.bytes + robotsbytes.offset).ToString("X") + "\n";
            for (int i =0; i < recordLength; i++)
            {
                debug = debug + robotsbytes.bytes[robot.bytes + i].ToString("X2") + " ";
            }
            memoryTable.Text = debug;

            this.robot.SelectedIndex = robot.name;
            this.robotgraphic.SelectedIndex = robot.graphic;
            this.hitp.Text = robot.hp.ToString();
            this.Enegy.Text = robot.en.ToString();
            this.speeds.Text = robot.speed.ToString();
            this.armors.Text = robot.armor.ToString();
            this.limits.Text = robot.limit.ToString();
            // The size list index comes from the upper four bits of size; robotstructupdate puts
            // it back there and keeps the lower field as loaded.
            this.size.SelectedIndex = robot.size >> 4; this.move.Text = robot.move.ToString(); this.repair.Text = robot.repair.ToString();
            this.type.SelectedIndex = util.intunderxBit(robot.partsSlot, 3);
            // The shown slot count is the stored field plus one, so a stored 0 shows as 1;
            // robotstructupdate subtracts the one again.
            this.partsslots.Text = (util.intunderxBit(robot.partsSlot >> 4, 1) + 1).ToString();
            this.norikae.SelectedIndex = robot.norikae;
            this.robtoll.Text = robot.toll.ToString(); this.robheavy.Text = robot.heavy.ToString();
            this.getexp.Text = robot.exp.ToString();
            this.getmoney.Text = robot.money.ToString();
            // The four special pairs match bytes 38 to 45 written by robotbytesupdate.
            for (int i=0; i < 4; i++)
            {
                robotSkill4[i].SelectedIndex = robot.special[i];
                robotSkills4Flg[i].Text = robot.special2[i].ToString();
            }
            // The editor always has 16 weapon rows; rows past the record's weapon count are zeroed
            // and disabled, and only the first weapon.Length rows are read back on save, so the
            // weapon count can't change here.
            for (int i =0; i < 16; i++)
            {
                if (i < robot.weapon.Length)
                {
                    wepNo[i].Text = robot.weaponNo[i].ToString();
                    wepKnd[i].Text = util.intunderxBit(robot.weapon[i],10).ToString();
                    balNo[i].Text = util.intunderxBit(robot.bullet[i], 5).ToString();
                    needMoney[i].Checked = robot.weaponsflug2[i];
                    needFlg[i].Text = robot.weaponsflug[i].ToString();
                    weaponneedsflg[i].Checked = robot.weaponneedsflg[i];
                    wepKnd[i].Enabled = true;
                    balNo[i].Enabled = true;
                }
                else
                {
                    wepNo[i].Text = "0";
                    wepKnd[i].Text = "0";
                    balNo[i].Text = "0";
                    needFlg[i].Text = "0";
                    wepName[i].Text = "";
                    needMoney[i].Checked = false;
                    weaponneedsflg[i].Checked = false;
                    wepKnd[i].Enabled = false;
                    balNo[i].Enabled = false;
                }
            }
            // The checkbox order is not the bit order (box 3 is bit 2, box 4 is bit 3);
            // robotstructupdate uses the same mapping, so both sides must change together.
            robotAttributes[0].Checked = util.intIsON(robot.attribute, 6);
            robotAttributes[1].Checked = util.intIsON(robot.attribute, 5);
            robotAttributes[2].Checked = util.intIsON(robot.attribute, 4);
            robotAttributes[3].Checked = util.intIsON(robot.attribute, 2);
            robotAttributes[4].Checked = util.intIsON(robot.attribute, 3);
            ENplus.Checked = util.intIsON(robot.attribute, 1);
            x80.Checked = util.intIsON(robot.attribute, 7);
            x01.Checked = util.intIsON(robot.attribute, 0);
            // The low two bits of tranceform[1] choose one of four radio buttons, with 0 falling
            // to shass; on save 0 to 3 are written back into those bits before bits 2 to 7 are
            // set.
            int sizeOption = robot.tranceform[1] % 4;
            if (sizeOption == 3)
            {
               shal.Checked = true;
            }
            else if (sizeOption == 2)
            {
               this.sham.Checked = true;
            }
            else if (sizeOption == 1)
            {
                shas.Checked = true;
            }
            else
            {
                this.shass.Checked = true;
            }
            auraeff.Checked = util.intIsON(robot.tranceform[1], 4);
            screw.Checked = util.intIsON(robot.tranceform[1], 5);
            suna.Checked = util.intIsON(robot.tranceform[1], 6);
            nazoeff.Checked = util.intIsON(robot.tranceform[1], 7);
            booster.Checked = util.intIsON(robot.tranceform[1], 2);
            boosterbig.Checked = util.intIsON(robot.tranceform[1], 3);

            robotSkills[0].Checked = util.intIsON(robot.skills, 4);
            robotSkills[1].Checked = util.intIsON(robot.skills, 5);
            robotSkills[2].Checked = util.intIsON(robot.skills, 7);
            checkBox1.Checked = util.intIsON(robot.skills, 6);
            checkBox17.Checked = util.intIsON(robot.skills, 3);
            // Values 1 to 5 pick a radio button; 0 and every other value select radioButton7,
            // which saves back as 0.
            int barrier = util.intunderxBit(robot.skills, 2);
            switch (barrier)
            {
                case 1:
                    radioButton1.Checked = true;
                    break;
                case 2:
                    radioButton2.Checked = true;
                    break;
                case 3:
                    radioButton3.Checked = true;
                    break;
                case 4:
                    radioButton4.Checked = true;
                    break;
                case 5:
                    radioButton5.Checked = true;
                    break;
                default:
                    radioButton7.Checked = true;
                    break;
            }

            // tekisei holds four 4-bit groups, ground highest; the lower three are read modulo 8.
            // For 0x4321: ground 4, sea 3, air 2, space 1.
            ground.Text = (robot.tekisei >> 12).ToString(); sea.Text = ((robot.tekisei >> 8) % 8).ToString();
            air.Text = ((robot.tekisei >> 4) % 8).ToString(); space.Text = (robot.tekisei % 8).ToString();

            // Index 0 gets the next robot's name, index 1 the previous one, and slots 2 to 21 the
            // names for No-10 to No+9, so slot 12 is the current robot. Missing neighbours become
            // "-------", and each name drops the first four characters of its robotIndex entry.
            List<string> robots = new List<string>();
            if (robot.No + 1 < robotIndex.Items.Count)
            {
                robots.Add(robotIndex.Items[robot.No + 1].ToString().Substring(4));
            }
            else robots.Add("-------");
            if (robot.No - 1 >= 0)
            {
                robots.Add(robotIndex.Items[robot.No - 1].ToString().Substring(4));
            }
            else robots.Add("-------");
            // Negative indexes wrap by 256 when robotsList is long enough; for No 3, i = -7 reads
            // entry 249.
            for (int i = robot.No - 10; i < robot.No + 10; i++)
            {
                if (i < 0)
                {
                    if (i + 256 < robotsList.Count)
                    {
                        robots.Add(robotIndex.Items[i + 256].ToString().Substring(4));
                    }
                    else robots.Add("-------");
                }
                else
                {
                    if (i <robotIndex.Items.Count)
                    {
                        robots.Add(robotIndex.Items[i].ToString().Substring(4));
                    }
                    else robots.Add("-------");
                }
            }
            // When the window reaches index 256 it is rebuilt, and indexes of 256 and up are
            // wrapped back to the start.
            if (robot.No + 9 >= 256)
            {
                int slot = 2;
                for (int i = robot.No - 10; i < robot.No + 10; i++)
                {
                    // Indexes of 256 and up read from the start of the list; lower in-range
                    // indexes are refreshed, and the rest keep the value from the first pass.
                    if (i - 256 >= 0)
                    {
                        robots[slot] = robotIndex.Items[i - 256].ToString().Substring(4);
                    }
                    else if (i < robotIndex.Items.Count)
                    {
                        robots[slot] = robotIndex.Items[i].ToString().Substring(4);
                    }
                    slot++;
                }
            }
            // z is the slot of the current robot in robots, so z+1 and z-1 are its neighbours.
            int z = 12;
            // Relabels transform codes 8 to 47 from the neighbouring names. tranceform must
            // already hold at least 48 items, since only existing items are replaced; codes in
            // this range with no case below get a fixed text.
            for (int i = 8; i < 48; i++)
            {
                int length = util.intunderxBit(i, 3);
                tranceform.Items[i] = "0x" + i.ToString("X2") + " : ";
                switch (i)
                {
                    case 0x08:
                        tranceform.Items[i] = tranceform.Items[i] + robots[0];
                        break;
                    case 0x09:
                        tranceform.Items[i] = tranceform.Items[i] + robots[1];
                        break;
                    case 0x10:
                        tranceform.Items[i] = tranceform.Items[i] + "分離先：" + robots[0];
                        break;
                    case 0x11:
                        tranceform.Items[i] = tranceform.Items[i] + "分離元：" + robots[1];
                        break;
                    // Codes 0x18 to 0x1a name pairs around the current robot: the two after it,
                    // the ones before and after it, and the two before it. At robot 0, 0x19 shows
                    // the placeholder instead of a wrapped name.
                    case 0x18:
                        tranceform.Items[i] = tranceform.Items[i] + robots[z + 1] + " , " + robots[z + 2];
                        break;
                    case 0x19:
                        if(robot.No==0) tranceform.Items[i] = tranceform.Items[i] + "------- , " + robots[z + 1];
                        else tranceform.Items[i] = tranceform.Items[i] + robots[z - 1] + " , " + robots[z + 1];
                        break;
                    case 0x1a:
                        // When the entry two places back has this hard-coded robot name, the
                        // placeholder is shown in its place.
                        if(!robots[z - 2].Equals("ノーベルガンダムＢ"))tranceform.Items[i] = tranceform.Items[i] + robots[z - 2] + " , " + robots[z - 1];
                        else tranceform.Items[i] = tranceform.Items[i] + "------- , " + robots[z - 1];
                        break;
                    case 0x1b:
                    case 0x1c:
                    case 0x1d:
                    case 0x1e:
                    case 0x1f:
                        // The three names come from z+8-length, z+9-length and z+10-length, with
                        // length taken from the code through intunderxBit; the hard-coded name
                        // check looks only at the first.
                        length = util.intunderxBit(i, 3);
                        if(!robots[z - (length - 8)].Equals("ノーベルガンダムＢ"))tranceform.Items[i] = tranceform.Items[i] + robots[z - (length - 8)]+ " , "+ robots[z - (length - 9)] + " , "+ robots[z - (length - 10)];
                        else tranceform.Items[i] = tranceform.Items[i] + "------- , " + robots[z - 1];
                        break;
                    // Codes 0x20 to 0x27 repeat the 0x18 to 0x1f layout with a fixed prefix.
                    case 0x20:
                        tranceform.Items[i] = tranceform.Items[i] + "（ゲッター用）" + robots[z+1] + " , " + robots[z+2];
                        break;
                    case 0x21:
                        if (robot.No == 0)
                        {
                            tranceform.Items[i] = tranceform.Items[i] + "（ゲッター用）------- , " + robots[z + 1];
                        }
                        else
                        {
                            tranceform.Items[i] = tranceform.Items[i] + "（ゲッター用）"+robots[z - 1] + " , " + robots[z+1];
                        }
                        break;
                    case 0x22:
                        if(!robots[z - 2].Equals("ノーベルガンダムＢ"))tranceform.Items[i] = tranceform.Items[i] + "（ゲッター用）"+ robots[z - 2] + " , " + robots[z - 1];
                        else tranceform.Items[i] = tranceform.Items[i] + "（ゲッター用）------- , " + robots[z - 1];
                        break;
                    case 0x23:
                    case 0x24:
                    case 0x25:
                    case 0x26:
                    case 0x27:
                        length = util.intunderxBit(i, 3);
                        if(!robots[z - (length - 8)].Equals("ノーベルガンダムＢ"))tranceform.Items[i] = tranceform.Items[i] + "（ゲッター用）" + robots[z - (length - 8)] + " , " + robots[z - (length - 9)] + " , " + robots[z - (length - 10)];
                        else tranceform.Items[i] = tranceform.Items[i] + "（ゲッター用）------- , " + robots[z - 1];
                        break;
                    // Codes 0x28 to 0x2f repeat it with another prefix and a bracketed name; in
                    // the hard-coded name case of 0x2b to 0x2f the other two names are still
                    // shown.
                    case 0x28:
                        tranceform.Items[i] = tranceform.Items[i] + "(獣戦機隊用)["+robots[z+1]+"] , " + robots[z + 2];
                        break;
                    case 0x29:
                        if(!robots[z - 1].Equals("ノーベルガンダムＢ"))tranceform.Items[i] = tranceform.Items[i] + "(獣戦機隊用)" + robots[z - 1] + " , " + robots[z + 1];
                        else tranceform.Items[i] = tranceform.Items[i] + "(獣戦機隊用)------- , " + robots[z + 1];
                        break;
                    case 0x2a:
                        if(!robots[z - 2].Equals("ノーベルガンダムＢ"))tranceform.Items[i] = tranceform.Items[i] +  "(獣戦機隊用)" + robots[z - 2] + " , [" + robots[z - 1]+"]";
                        else tranceform.Items[i] = tranceform.Items[i] + "(獣戦機隊用)-------";
                            break;
                    case 0x2b:
                    case 0x2c:
                    case 0x2d:
                    case 0x2e:
                    case 0x2f:
                        length = util.intunderxBit(i, 3);
                        if(!robots[z - (length - 8)].Equals("ノーベルガンダムＢ"))tranceform.Items[i] = tranceform.Items[i] + "(獣戦機隊用)" + robots[z - (length - 8)] + " , [" + robots[z - (length - 9)] + "] , " + robots[z - (length - 10)];
                        else tranceform.Items[i] = tranceform.Items[i] + "(獣戦機隊用)------- , [" + robots[z - (length - 9)] + "] , " + robots[z - (length - 10)];
                        break;
                    default:
                        tranceform.Items[i] = tranceform.Items[i] + "無し";
                        break;
                }
            }
            // Values up to 0x4a select a list entry. Larger values are only shown as hex text, with
            // no entry selected, and are written back unchanged.
            if (robot.tranceform[0] <= 0x4a)
            {
                tranceform.SelectedIndex = robot.tranceform[0];
            }
            else
            {
                tranceform.SelectedIndex = -1;
                tranceform.Text = robot.tranceform[0].ToString("X");
            }

        }
        /// <summary>
        /// Returns the robotsList entry at i; i must be a valid list index.
        /// </summary>
        public robotstruct returnrobot(int i)
        {
            return this.robotsList[i];
        }

        /// <summary>
        /// Reads every editor control back into temp. int.Parse and Convert.ToByte throw on empty
        /// or non-numeric text, and Convert.ToByte also on values over 255, so one bad field stops
        /// the whole output.
        /// </summary>
        private robotstruct robotstructupdate(robotstruct temp)
        {
            temp.name = robot.SelectedIndex;
            temp.graphic = robotgraphic.SelectedIndex;
            temp.hp = int.Parse(hitp.Text);
            temp.en = int.Parse(Enegy.Text);
            temp.speed = int.Parse(speeds.Text);
            temp.armor = int.Parse(armors.Text);
            temp.limit = int.Parse(limits.Text);
            temp.repair = int.Parse(repair.Text);
            temp.norikae = (byte)norikae.SelectedIndex;
            temp.move = (byte)int.Parse(move.Text);
            // Only the upper four bits are replaced with the size list index; the low field of the
            // loaded size is kept.
            temp.size = (byte)((size.SelectedIndex<<4)+intunderxBit(temp.size, 3));
            if (tranceform.SelectedIndex >= 0)
            {
                temp.tranceform[0] = (byte)tranceform.SelectedIndex;
            }
            temp.money = int.Parse(getmoney.Text);
            temp.exp = Convert.ToByte(getexp.Text);
            temp.toll = int.Parse(robtoll.Text);
            temp.heavy = int.Parse(robheavy.Text);
            // preparts goes to the top bits, the shown slot count minus one to bit 4, and the type
            // index to the low bits; a shown count of 2 with type 3 gives (1<<4)+3 = 0x13 plus the
            // preparts bits.
            temp.partsSlot = (byte)((intupperxBit(temp.preparts << 6, 5)) + (intunderxBit(Convert.ToInt32(partsslots.Text) - 1, 1) << 4 )+ type.SelectedIndex);
            // Passed in the order ground, sea, air, space, the same order robotload reads them
            // from the highest group down.
            temp.tekisei = byte4(int.Parse(ground.Text), int.Parse(sea.Text), int.Parse(air.Text), int.Parse(space.Text));

            for (int i = 0; i < 4; i++)
            {
                temp.special[i] = (byte)robotSkill4[i].SelectedIndex;
                temp.special2[i] = Convert.ToByte(robotSkills4Flg[i].Text);
            }
            // Only the record's existing weapon count is read; editor rows beyond it are ignored.
            for (int i = 0; i < temp.weapon.Length; i++)
            {
                // The weapon number is limited by intunderxBit and modulo 16 before
                // robotbytesupdate packs it from bit 3 of the first weapon byte.
                temp.weaponNo[i] = intunderxBit(int.Parse(wepNo[i].Text),3)%16;
                temp.weaponsflug[i] = int.Parse(needFlg[i].Text);
                temp.weaponsflug2[i] = this.needMoney[i].Checked;
                temp.weaponneedsflg[i] = this.weaponneedsflg[i].Checked;
                temp.weapon[i] = intunderxBit(int.Parse(wepKnd[i].Text), 10);
                temp.bullet[i] = intunderxBit(int.Parse(balNo[i].Text), 5);
            }
            // All eight attribute bits are set or cleared from the controls, so the loaded byte is
            // fully replaced.
            this.onoffBit(ref temp.attribute, 6, this.robotAttributes[0].Checked);
            this.onoffBit(ref temp.attribute, 5, this.robotAttributes[1].Checked);
            this.onoffBit(ref temp.attribute, 4, this.robotAttributes[2].Checked);
            this.onoffBit(ref temp.attribute, 2, this.robotAttributes[3].Checked);
            this.onoffBit(ref temp.attribute, 3, this.robotAttributes[4].Checked);
            this.onoffBit(ref temp.attribute, 1, this.ENplus.Checked);
            this.onoffBit(ref temp.attribute, 0, x01.Checked);
            this.onoffBit(ref temp.attribute, 7, x80.Checked);

            // skills is cleared first so that the barrier value added at the end lands on zeroed
            // low bits; bits 3 to 7 come from the checkboxes.
            temp.skills = 0;
            this.onoffBit(ref temp.skills, 4, this.robotSkills[0].Checked);
            this.onoffBit(ref temp.skills, 5, this.robotSkills[1].Checked);
            this.onoffBit(ref temp.skills, 7, this.robotSkills[2].Checked);
            this.onoffBit(ref temp.skills, 3, this.checkBox17.Checked);
            this.onoffBit(ref temp.skills, 6, this.checkBox1.Checked);

            // The size radio value is assigned as a whole byte, which also clears bits 2 to 7
            // before onoffBit sets them.
            if (this.shal.Checked)
            {
                temp.tranceform[1] = 3;
            }
            else if (this.sham.Checked)
            {
                temp.tranceform[1] = 2;
            }
            else if (this.shas.Checked)
            {
                temp.tranceform[1] = 1;
            }
            else
            {
                temp.tranceform[1] = 0;
            }
            this.onoffBit(ref temp.tranceform[1], 4, this.auraeff.Checked);
            this.onoffBit(ref temp.tranceform[1], 5, this.screw.Checked);
            this.onoffBit(ref temp.tranceform[1], 6, this.suna.Checked);
            this.onoffBit(ref temp.tranceform[1], 7, this.nazoeff.Checked);
            this.onoffBit(ref temp.tranceform[1], 2, this.booster.Checked);
            this.onoffBit(ref temp.tranceform[1], 3, this.boosterbig.Checked);

            // For j from 1 to 5, a checked radio[j-1] adds j to skills; with none checked the
            // barrier field stays 0.
            for (byte j = 0x01; j < 0x06; j = (byte)(j + 1))
            {
                if (this.radio[j - 1].Checked)
                {
                    temp.skills = (byte)(temp.skills + j);
                }
            }
                

            return temp;
        }
        private void codeOutput_Click(object sender, EventArgs e)
        {
            // Takes the selected entry and overwrites its fields from the controls; a parse error
            // there throws before anything is output.
            robotstruct robot = this.robotsList[this.robotIndex.SelectedIndex];
            robot = this.robotstructupdate(robot);
            int bytenum = (robot.weapon.Length * 4);
            bytenum += 0x32;
            byte[] data = this.robotbytesupdate(robot);
            this.form2create(codeoutputer(this.robotsbytes, robot.bytes, data, bytenum));
        }

        /// <summary>
        /// Starts from a copy of the record's current bytes, so any byte not written below keeps
        /// its loaded value, then writes each field at a fixed position, most significant byte
        /// first.
        /// </summary>
        private byte[] robotbytesupdate(robotstruct temp)
        {
            int bytenum = (temp.weapon.Length * 4);
            bytenum += 0x32;
            byte[] bytes = new byte[bytenum];
            for (int i = 0; i < bytenum; i++)
            {
                bytes[i] = robotsbytes.bytes[temp.bytes + i];
            }
            int j = 0;
            // Byte 0 holds from shifted left one bit with the high part of the name index added;
            // name 300 with from 2 gives 4 + 1 = 5, and byte 1 gets 300 % 256 = 44.
            bytes[j] = (byte)((temp.from << 1) + (temp.name / 256));
            bytes[++j] = (byte)(temp.name %256);
            bytes[++j] = (byte)(temp.graphic / 256);
            bytes[++j] = (byte)(temp.graphic % 256);
            // Byte 4 is always written as zero.
            bytes[++j] = 0x00;
            bytes[++j] = temp.norikae;
            bytes[++j] = temp.size;
            bytes[++j] = temp.tranceform[0];
            bytes[++j] = temp.attribute;
            bytes[++j] = temp.skills;
            bytes[++j] = temp.tranceform[1];
            // toll and heavy take four bytes each at 11 to 14 and 15 to 18.
            bytes[++j] = (byte)(temp.toll >> 0x18);
            bytes[++j] = (byte)((temp.toll >> 0x10)%256);
            bytes[++j] = (byte)((temp.toll >> 0x08)%256);
            bytes[++j] = (byte)(temp.toll % 256);
            bytes[++j] = (byte)(temp.heavy >> 0x18);
            bytes[++j] = (byte)((temp.heavy >> 0x10) % 256);
            bytes[++j] = (byte)((temp.heavy >> 0x08) % 256);
            bytes[++j] = (byte)(temp.heavy % 256);
            // exp at 19, money at 20 to 21, repair at 22 to 23, move at 24, partsSlot at 25, then
            // two bytes each for tekisei, armor, speed, limit, en and hp up to byte 37.
            bytes[++j] = temp.exp;
            bytes[++j] = (byte)(temp.money >> 0x08);
            bytes[++j] = (byte)(temp.money % 256);
            bytes[++j] = (byte)(temp.repair / 256);
            bytes[++j] = (byte)(temp.repair % 256);
            bytes[++j] = temp.move;
            bytes[++j] = temp.partsSlot;
            bytes[++j] = (byte)(temp.tekisei / 256);
            bytes[++j] = (byte)(temp.tekisei % 256);
            bytes[++j] = (byte)(temp.armor / 256);
            bytes[++j] = (byte)(temp.armor % 256);
            bytes[++j] = (byte)(temp.speed / 256);
            bytes[++j] = (byte)(temp.speed % 256);
            bytes[++j] = (byte)(temp.limit / 256);
            bytes[++j] = (byte)(temp.limit % 256);
            bytes[++j] = (byte)(temp.en / 256);
            bytes[++j] = (byte)(temp.en % 256);
            bytes[++j] = (byte)(temp.hp / 256);
            bytes[++j] = (byte)(temp.hp % 256);
            for (int z = 0; z < 4; z++)
            {
                bytes[++j] = temp.special[z];
                bytes[++j] = temp.special2[z];
            }
            // Byte 46 is the weapon count; byte 47 is reset to zero and then incremented once for
            // each weapon whose bullet value modulo 128 is above zero.
            bytes[++j] = (byte)(temp.weapon.Length);
            bytes[++j] = 0x00;
            for (int i=0; i < temp.bullet.Length; i++) {
                if (temp.bullet[i] % 128 > 0)
                {
                    bytes[j]++;
                }
            }
            // Each weapon takes four bytes from byte 48: number minus one shifted left three plus
            // the high part of the weapon index, with bit 7 from weaponneedsflg; the index's low
            // byte; the bullet value with bit 7 from weaponsflug2; then weaponsflug. Number 2 with
            // index 0x123 gives 0x09 and 0x23.
            for (int i =0; i < temp.weapon.Length; i++)
            {
                int money = 0;
                if (temp.weaponsflug2[i])
                {
                    money = 128;
                }
                bytes[++j] = (byte)(((temp.weaponNo[i] - 1) << 3) + (temp.weapon[i] / 256));
                util.onoffBit(ref bytes[j], 7, temp.weaponneedsflg[i]);
                bytes[++j] = (byte)(temp.weapon[i] % 256);
                // money already sets bit 7 when the flag is on; onoffBit also clears bit 7 when
                // the flag is off, whatever the bullet value held.
                bytes[++j] = (byte)(money + temp.bullet[i]);
                util.onoffBit(ref bytes[j], 7, temp.weaponsflug2[i]);

                bytes[++j] = (byte)(temp.weaponsflug[i]);
            }
            // The fields end at byte 47 + 4 × weapons, two short of bytenum, so the last two bytes
            // are zeroed rather than kept from the copy; with 3 weapons bytes 60 and 61 become 0.
            while (bytenum > j+1)
            {
                bytes[++j] = 0x00;
            }
            return bytes;
        }

        /// <summary>
        /// Rebuilds the three name lists and robotsList from the given blocks, then reselects the
        /// entry that was selected before.
        /// </summary>
        public void robotsload(bytesAndAddress robotsname, bytesAndAddress robotsbytes)
        {
            // Read before Items.Clear, which drops the selection to -1; the saved index must still
            // be valid in the new list, or setting SelectedIndex throws.
            int index = this.robotIndex.SelectedIndex;
            this.robotIndex.Items.Clear();
            this.robotIndex.Items.AddRange(util.returnNamestrings(robotsname.bytes, 1));
            // Name and graphic are indexes into the whole name block, entry 0 included.
            string[] allnames = util.returnNamestrings(robotsname.bytes, 0);
            this.robot.Items.Clear();
            this.robot.Items.AddRange(allnames);
            this.robotgraphic.Items.Clear();
            this.robotgraphic.Items.AddRange(allnames);
            this.robotstructlist(robotsbytes.bytes, 1);
            // With nothing selected before, the first robot is selected.
            if (index == -1)
            {
                this.robotIndex.SelectedIndex = 0;
            }
            else
            {
                this.robotIndex.SelectedIndex = index;
            }
        }
    }
}
