/*
 * Edits a game memory image held in the byte array bytes and mirrored into another process through
 * Write(handle, adBase + offset, ...). Load methods decode packed fields from bytes into controls.
 * The system update methods rebuild the same bytes from the controls and compare them with the
 * cached copy. They write and re-cache only when something differs, so bytes must stay equal to
 * what the process holds. The battle and damage handlers read and change units and pilots through
 * form3, and several of them use it without creating it, so it has to be opened first. Bulk level
 * and tune changes go through returnList, average_m and settunes, which share the firstornot
 * marks.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Drawing;

namespace SSF_SRWF
{
    public partial class Form1 : Form
    {
        #region "デバッグ用、3Fで開始"
        /// <summary>
        /// Takes the split blocks by fixed index, so splitsByte needs at least 30 entries: 11 to 18
        /// hold name blocks and 27 to 29 the unit, pilot and weapon data blocks. The fields are set
        /// before the three loaders run. robotsload and pilotsload get the same blocks that were
        /// just stored in robotsname, robotsbytes, pilotsAllname and pilotsbytes.
        /// </summary>
        public void iroiroLoad(List<bytesAndAddress> splitsByte)
        //全ページのロード
        {
            // Cleared first so that loading again does not add the eight labels a second time.
            namechangebox.Items.Clear();
            this.robotsname = splitsByte[11];
            this.pilotsAllname = splitsByte[12];
            this.pilotsname = splitsByte[13];
            this.weaponsname = splitsByte[14];
            this.partsname = splitsByte[15];
            this.Seisinname = splitsByte[16];
            this.Pskillname = splitsByte[17];
            this.Uskillname = splitsByte[18];
            this.pilotsbytes = splitsByte[28];
            this.weaponsbytes = splitsByte[29];
            this.robotsbytes = splitsByte[27];
            #region "単発"
            weaponsload(weaponsname, weaponsbytes);
            robotsload(splitsByte[11], splitsByte[27]);
            pilotsload(splitsByte[12], splitsByte[28]);
            #endregion "単発"


            // The labels follow the order of the name blocks taken from indexes 11 to 18: unit,
            // pilot full name, pilot name, weapon, part, 精神, pilot skill and unit skill.
            namechangebox.Items.Add("機体名");
            namechangebox.Items.Add("パイロット氏名");
            namechangebox.Items.Add("パイロット名");
            namechangebox.Items.Add("武器名");
            namechangebox.Items.Add("強化パーツ名");
            namechangebox.Items.Add("精神名");
            namechangebox.Items.Add("パイロット能力名");
            namechangebox.Items.Add("機体能力名");
        }

        /// <summary>
        /// 入力されてくる値のオフセット基準指定バージョン
        /// </summary>
        /// <param name="bytesandoffsets">byte基準とオフセットを格納する構造体</param>
        /// <param name="write">入力されたbyte配列</param>
        /// <param name="start">個別一塊が始まる位置</param>
        /// <param name="size">byte配列のサイズ</param>
        private void savewithoffset(bytesAndAddress bytesandoffsets, byte[] write, int start, uint size)
        {
            uint written = 0;
            // start is relative to the block, while bytesandoffsets.offset is the block's place in
            // the whole image. So the process and bytes get start + offset, and the block's own
            // copy gets start alone. write must hold at least size bytes.
            IntPtr offset = adBase + start + bytesandoffsets.offset;
            // Writes size bytes of write into the process at the absolute position. The two caches
            // are then brought in line so later comparisons against them see the new values.
            Write(handle, offset, write, size, ref written);
            for (int i = 0; i < size; i++)
            {
                bytes[start + bytesandoffsets.offset + i] = write[i];
                bytesandoffsets.bytes[start + i] = write[i];
            }
        }
        #endregion
        #region "システム"
        /// <summary>
        /// Decodes the system page: the debug bits at 1332 to 1334, three 2-byte synchro records,
        /// the value for ideon from bytes 18 and 19, the scenario flag bits from 1360, the allexp
        /// and allmoney totals, and the SRP nibble at 1344. The debug bits, synchro records, flags
        /// and SRP are written back with the same layouts by the update methods that writeSys_Click
        /// calls.
        /// </summary>
        private void loadsystem()     //system
        {
            //シェモデバッグは内部では下から3と4がそれぞれ使われなかった
            int pos = 1332;
            // pos is pre-incremented inside the initializer, so the three bytes are 1332, 1333 and
            // 1334 in that order.
            byte[] debugByte = new byte[3] { bytes[pos], bytes[++pos], bytes[++pos] };
            debugcheck(debugByte);
            synclist.Clear();
            // Each synchro record is a big-endian 16-bit word: the top 3 bits are Dock, the next
            // 10 bits Synchroper and the low 3 bits Amari. For bytes 0x45 and 0x6B, Dock is 2,
            // Synchroper is ((5 << 8) + 107) >> 3 = 173 and Amari is 107 % 8 = 3.
            synchro[] sync = new synchro[3] { new synchro(), new synchro(), new synchro() };
            pos = 22;
            sync[0].Dock = (byte)(bytes[pos] >> 5);
            sync[0].Synchroper = (((bytes[pos] % 32) << 8) + bytes[++pos]) >> 3;
            // After the ++ above, pos already points at the second byte, so Amari comes from that
            // byte.
            sync[0].Amari = (byte)(bytes[pos] % 8);
            // The ++ above has already moved pos on by one, so this puts each record 4 bytes
            // after the previous one. The records start at 22, 26 and 30.
            pos += 3;
            sync[1].Dock = (byte)(bytes[pos] >> 5);
            sync[1].Synchroper = (((bytes[pos] % 32) << 8) + bytes[++pos]) >> 3;
            sync[1].Amari = (byte)(bytes[pos] % 8);
            pos += 3;
            sync[2].Dock = (byte)(bytes[pos] >> 5);
            sync[2].Synchroper = (((bytes[pos] % 32) << 8) + bytes[++pos]) >> 3;
            sync[2].Amari = (byte)(bytes[pos] % 8);

            // synclist keeps Dock and Amari from this read. synchrostructupdate later replaces
            // only Synchroper, and synchroupdate needs all three fields to rebuild the word.
            synclist.AddRange(sync);
            synchrowrite(sync);
            pos = 18;
            // Takes the low 3 bits of byte 18 and byte 19 with its lowest bit cleared, then
            // halves, giving 0 to 1023. For bytes 0x02 and 0x65: 2 * 256 + 100 = 612, and 612 / 2
            // = 306.
            ideon.Text = (((bytes[pos] % 8) * 256 + ((bytes[++pos] >> 1) << 1)) / 2).ToString();

            for (int i = 0; i < sceFlugs.Length; i++)
            {
                // Flags are packed most significant bit first from byte 1360: flag i sits in byte
                // 1360 + i / 8 at bit 7 - i % 8, so flag 10 is bit 5 of byte 1361. endsceUpdate
                // rewrites only bytes 1360 to 1363, so it covers at most 32 flags.
                checkCheck(isON(bytes[1360 + i / 8], 7 - i % 8),ref sceFlugs[i]);
            }
            // Both totals are big-endian 32-bit values at 1428 to 1431 and 1432 to 1435. They are
            // only shown here; writeSys_Click writes neither back.
            allexp.Text = ((bytes[1428] << 24) + (bytes[1429] << 16) + (bytes[1430] << 8) + bytes[1431]).ToString();
            allmoney.Text = ((bytes[1432] << 24) + (bytes[1433] << 16) + (bytes[1434] << 8) + bytes[1435]).ToString();
            // Dividing by 16 keeps the upper nibble, so the shown value ranges from 0 to 15.
            srp.Text = (bytes[1344] / 16).ToString();
        }

        /// <summary>
        /// Sets the five debug check boxes from the three bytes read at 1332; by[1] is not read.
        /// debugupdate sets the same bit numbers with onoffBit, so the two must change together.
        /// </summary>
        private void debugcheck(byte[] by)
        {
            checkCheck(isON(by[0], 6),ref battleAnime);//e
            checkCheck(isON(by[0], 4),ref controlEnemy);//c
            checkCheck(isON(by[0], 3),ref endlessPhase);//d
            checkCheck(isON(by[0], 2),ref battleDebug);//b
            checkCheck(isON(by[2], 1),ref movOff);
        }

        /// <summary>
        /// Shows the Synchroper of the three records in order; synchrostructupdate reads the same
        /// three boxes back into the same slots.
        /// </summary>
        private void synchrowrite(synchro[] temp)
        {
           reiSynchro.Text = temp[0].Synchroper.ToString();
           shinjiSynchro.Text = temp[1].Synchroper.ToString();
           asukaSynchro.Text = temp[2].Synchroper.ToString();

        }

        /// <summary>
        /// The order matters: synchrostructupdate must put the typed values into synclist before
        /// synchroupdate compares it with bytes. ideon goes through form3, so form3 must exist
        /// before this button is used.
        /// </summary>
        private void writeSys_Click(object sender, EventArgs e)
        {
            //プレイヤーターンに変えても消えてません
            debugupdate();//e,c,d,b,1/64
            form3.updateidegate(int.Parse(ideon.Text));
            synchrostructupdate(synclist.ToArray());//中尉、親父、夏海
            endsceUpdate();
            synchroupdate();
            srpUpdate();
        }

        /// <summary>
        /// Writes byte 1344 and updates the cache only when the typed value changes it. srp.Text
        /// must parse as a byte.
        /// </summary>
        private void srpUpdate()
        {
            // SRP is the upper nibble of byte 1344, as loadsystem reads it; the lower nibble is kept.
            byte[] temp = new byte[1] { (byte)(byte.Parse(srp.Text) * 16 + bytes[1344] % 16) };
            bool updated = false;
            
                if (temp[0] != bytes[1344])
                {
                    updated = true;
                }
            
            if (updated)
            {
                uint size = 1;
                uint written = 0;
                IntPtr address = adBase + 1344;
                Write(handle, address, temp, size, ref written);

                bytes[1344] = temp[0];
            }
        }

        /// <summary>
        /// Starts from the cached four bytes, so bits past the last flag stay as they are. Each
        /// flag's bit is set with the layout loadsystem reads, and all four bytes are written at
        /// once if any byte differs.
        /// </summary>
        private void endsceUpdate()
        {
            byte[] temp = new byte[4] { bytes[1360], bytes[1361], bytes[1362], bytes[1363] };
            for (int i = 0; i < sceFlugs.Length; i++)
            {
                onoffBit(ref temp[i / 8], 7 - i % 8, sceFlugs[i].Checked);
            }
            bool updated = false;
            for (int i = 0;i<temp.Length;i++)
            {
                if (temp[i] != bytes[1360 + i])
                {
                    updated = true;
                    break;
                }
            }
            if (updated)
            {
                uint size = 4;
                uint written = 0;
                IntPtr address = adBase + 1360;
                Write(handle, address, temp, size, ref written);
                for (int j = 0; j < temp.Length; j++)
                {
                    bytes[1360 + j] = temp[j];
                }
            }
        }

        /// <summary>
        /// Rebuilds the three synchro words from synclist and writes bytes 22 to 31 in one call
        /// when any of them changed. The buffer starts as a copy of the cache, so the bytes between
        /// records (24, 25, 28, 29) and any unchanged record are written back as they were.
        /// </summary>
        private void synchroupdate()
        {
            int pos = 22;
            byte[] tempbyte = new byte[10];
            for (int i = 0; i < tempbyte.Length; i++)
            {
                tempbyte[i] = bytes[pos + i];
            }
            int[] oldsync = new int[3];
            // Old words are read big-endian at 22, 26 and 30, the same places loadsystem decodes.
            oldsync[0] = (bytes[pos] << 8) + bytes[++pos]; //0~2
            pos += 3;
            oldsync[1] = (bytes[pos] << 8) + bytes[++pos];//3~5
            pos += 3;
            oldsync[2] = (bytes[pos] << 8) + bytes[++pos];//6~8
            // This is the inverse of loadsystem's split: Dock << 13, Synchroper << 3 and Amari in
            // the low bits. With Dock 2, Synchroper 173 and Amari 3 it gives 16384 + 1384 + 3 =
            // 17771, which is bytes 0x45 0x6B again.
            int[] newsync = new int[3]{ (synclist[0].Dock << 13) + (synclist[0].Synchroper << 3) + synclist[0].Amari, //0~2
            (synclist[1].Dock << 13) + (synclist[1].Synchroper << 3) + synclist[1].Amari,//3~5
            (synclist[2].Dock << 13) + (synclist[2].Synchroper << 3) + synclist[2].Amari};//6~8

            bool changed = false;
            for (int i = 0; i < 3; i++)
            {
                if (oldsync[i] != newsync[i])
                {
                    changed = true;//更新する個所があった
                    // i * 4 places record i at buffer offset 0, 4 or 8, which is address 22, 26 or
                    // 30.
                    tempbyte[i * 4] = (byte)(newsync[i] / 256);//上の7ビット
                    tempbyte[i * 4 + 1] = (byte)(newsync[i] % 256);
                }
            }
            if (changed)
            {
                uint size = 10;
                uint written = 0;
                IntPtr address = adBase + 22;
                Write(handle, address, tempbyte, size, ref written);
                for (int j = 0;j < tempbyte.Length;j++)
                {
                    bytes[22 + j] = tempbyte[j];
                }
            }
        }

        /// <summary>
        /// temp is the array from synclist.ToArray(). Its Synchroper values are replaced from the
        /// three boxes while Dock and Amari stay, and synclist is refilled with the result. Each
        /// box must parse as an int.
        /// </summary>
        private void synchrostructupdate(synchro[] temp)
        {
            temp[0].Synchroper = int.Parse(reiSynchro.Text);
            temp[1].Synchroper = int.Parse(shinjiSynchro.Text);
            temp[2].Synchroper = int.Parse(asukaSynchro.Text);
            synclist.Clear();
            synclist.AddRange(temp);
        }
        /// <summary>
        /// Starts from the cached bytes, so byte 1333 and the bits other than the five check boxes
        /// are kept. All three bytes are written together if any of them differs.
        /// </summary>
        private void debugupdate()
        {
            byte[] debugBytes = new byte[3] { bytes[1332], bytes[1333], bytes[1334] };
            
            onoffBit(ref debugBytes[0], 4,controlEnemy.Checked);
            onoffBit(ref debugBytes[0], 6, battleAnime.Checked);
            onoffBit(ref debugBytes[0], 2, battleDebug.Checked);
            onoffBit(ref debugBytes[0], 3, endlessPhase.Checked);
            onoffBit(ref debugBytes[2], 1, movOff.Checked);
            bool changed = false;
            for (int j = 0; j < debugBytes.Length; j++)
            {
                if (debugBytes[j] != bytes[1332 + j])
                {
                    changed = true;
                    break;
                }
            }
            if (changed)
            {
                uint size = 3;
                uint written = 0;
                IntPtr address = adBase + 1332;
                Write(handle, address, debugBytes, size, ref written);
                for (int j = 0; j < debugBytes.Length; j++)
                {
                    bytes[1332 + j] = debugBytes[j];
                }
            }
        }

        #endregion
        #region "パイロット"
        /// <summary>
        /// The change handler reloads the pilot page; at the last entry the button does nothing.
        /// </summary>
        private void pilotNext_Click(object sender, EventArgs e)
        {
            if (pilotIndex.SelectedIndex < pilotIndex.Items.Count - 1)
            {
                pilotIndex.SelectedIndex += 1;
            }
        }
        private void pilotIndex_SelectedIndexChanged(object sender, EventArgs e)
        {
            pilotload();
        }

        private void pilotPrev_Click(object sender, EventArgs e)
        {
            if (pilotIndex.SelectedIndex > 0)
            {
                pilotIndex.SelectedIndex -= 1;
            }
            
        }
        /// <summary>
        /// Builds text codes for the bytes of one pilot record that differ between the cache and
        /// the bytes pilotbytesupdate makes from temp, and shows them with form2create. The record
        /// is 24 bytes plus 2 for each mind and skill entry, and data must be at least that long.
        /// </summary>
        private void pilotcodeOutput(pilotstruct temp)
        {
            uint size = 24;
            size += (uint)(temp.mind.Length * 2 + temp.skill.Length * 2);

            byte[] data = pilotbytesupdate(temp);
            List<string> codes = new List<string>();
            bool pending = false;
            // pending is true only right after a changed byte at an even address produced a
            // one-byte line, so the next byte can merge into it.
            for (int i = 0; i < size; i++)
            {
                if (bytes[temp.basead + i] != data[i] && pending != false)//コピーしてあって16bytesブロックが更新された
                {

                    codes.RemoveAt(codes.Count - 1);
                    // The even byte's one-byte line is replaced by a two-byte line at that even
                    // address, high byte first. If 0x1234 and 0x1235 change to 0xAB and 0xCD, the
                    // output is one line, 10201234 ABCD, instead of two.
                    codes.Add("102" + (temp.basead + i - 1).ToString("X5") + " " + ((data[i - 1] << 8) + data[i]).ToString("X4") + "\n");
                    pending = false;
                }
                else if (bytes[temp.basead + i] != data[i] && (temp.basead + i) % 2 == 0)//単にその一塊の書き換わったものを示す場合と新しく16bytesブロックを書き換える場合
                {
                    // A changed byte gets its own line: 302, the address as five hex digits, then
                    // the byte as four hex digits, for example 30201234 00AB.
                    codes.Add("302" + (temp.basead + i).ToString("X5") + " " + data[i].ToString("X4") + "\n");
                    pending = true;
                }
                else if (bytes[temp.basead + i ] != data[i])
                {
                    // An odd address whose even neighbour did not change stays a one-byte line.
                    codes.Add("302" + (temp.basead + i).ToString("X5") + " " + data[i].ToString("X4") + "\n");
                    pending = false;
                }
                else
                {
                    pending = false;
                }
            }
            string text = "";
            foreach (string code in codes)
            {
                text += code;
            }
            
            form2create(text);
        }
        #endregion
        
        #region "戦場"
        private void showform3_Click(object sender, EventArgs e)
        {
            // The window is built once, on the cached image; closing it only hides it.
            if (form3 == null || form3.IsDisposed)
            {
                form3 = new Form3(bytes);
                form3.Owner = this;
                form3.form1 = this;
            }
            form3.Show();
        }

        /// <summary>
        /// Steps to the next battle unit, stopping at index 73. Setting SelectedIndex runs
        /// battleUnitIndex_SelectedIndexChanged, which loads that unit.
        /// </summary>
        private void button6_Click(object sender, EventArgs e)
        {
            if (battleunitnumber < 73)
            {
                battleunitnumber++;
                battleUnitIndex.SelectedIndex = battleunitnumber;
            }
        }

        private void button1_Click_1(object sender, EventArgs e)
        {
            if (battleunitnumber > 0)
            {
                battleunitnumber--;
                battleUnitIndex.SelectedIndex = battleunitnumber;
            }
        }

        /// <summary>
        /// battleunitnumber mirrors the selection. The 1-based number goes into battleunits, whose
        /// TextChanged handler selects the same index again.
        /// </summary>
        private void battleUnitIndex_SelectedIndexChanged(object sender, EventArgs e)
        {
            battleunitnumber = battleUnitIndex.SelectedIndex;
            battleunits.Text = (battleunitnumber + 1).ToString();
            battleunitload();
            
        }

        /// <summary>
        /// Creates form3 on demand as showform3_Click does, then shows the stack entry for the unit
        /// behind the selected battle unit.
        /// </summary>
        private void openstackunit_Click(object sender, EventArgs e)
        {
            if (form3 == null || form3.IsDisposed)
            {
                form3 = new Form3(bytes);
                form3.Owner = this;
                form3.form1 = this;
            }
            form3.viewunit(bat[battleUnitIndex.SelectedIndex].unitNumber);
            form3.Show();
        }

        private void openunitstatus_Click(object sender, EventArgs e)
        {
            // Unit numbers in form3 are 1-based while robotIndex is 0-based. This handler and
            // button8_Click use form3 without creating it.
            robotIndex.SelectedIndex = form3.units[bat[battleUnitIndex.SelectedIndex].unitNumber].unit - 1;
            this.TabControl.SelectedIndex = 0;
        }

        private void button8_Click(object sender, EventArgs e)
        {
            pilotIndex.SelectedIndex = form3.returnpilot(bat[battleUnitIndex.SelectedIndex].unitNumber);
            this.TabControl.SelectedIndex = 1;

        }

        private void openstackpilot_Click(object sender, EventArgs e)
        {
            if (form3 == null || form3.IsDisposed)
            {
                form3 = new Form3(bytes);
                form3.Owner = this;
                form3.form1 = this;
            }
            form3.viewpilot(bat[battleUnitIndex.SelectedIndex].unitNumber);
            form3.Show();
        }

        /// <summary>
        /// Entry 0 of battleUnitchange stands for no unit, so unit slot n is entry n + 1. For entry
        /// 0 the byte cast turns -1 into 255 for the pilot name. The other fields are filled only
        /// for real entries, and the pilot fields only when the unit's onPilot is a valid index
        /// into form3.pilots.
        /// </summary>
        private void battleUnitchange_SelectedIndexChanged(object sender, EventArgs e)
        {
            battleUnitPilot.Text = form3.returnonpilot((byte)(battleUnitchange.SelectedIndex - 1));
            if (battleUnitchange.SelectedIndex > 0)
            {
                UnitHitPoints.Text = form3.returnHP((byte)(battleUnitchange.SelectedIndex - 1)).ToString();
                UnitEnergy.Text = form3.returnEN((byte)(battleUnitchange.SelectedIndex - 1)).ToString();
                gainitem.SelectedIndex = form3.returnitem(battleUnitchange.SelectedIndex - 1);
                if (form3.units[battleUnitchange.SelectedIndex - 1].onPilot < form3.pilots.Count)
                {
                    vigor.Text = form3.returnVigor((byte)(battleUnitchange.SelectedIndex - 1)).ToString();
                    nowSP.Text = form3.returnSP((byte)(battleUnitchange.SelectedIndex - 1)).ToString();
                    battleLV.Text = form3.returnLV((byte)(battleUnitchange.SelectedIndex - 1)).ToString();
                }
            }
        }

        private void battleunits_TextChanged(object sender, EventArgs e)
        {
            // The box is 1-based. Text that is not a number yet, such as an emptied box, or a number
            // past the last unit selects nothing new.
            int number;
            if (!int.TryParse(battleunits.Text, out number) || number > battleUnitIndex.Items.Count)
            {
                return;
            }
            // A negative number resets the text to 1, which raises this handler again before the
            // line below runs. A value of 0 passes both checks and gives index -1, which clears
            // the selection.
            if(number < 0)
            {
                battleunits.Text = "1";
            }
            battleUnitIndex.SelectedIndex = int.Parse(battleunits.Text) - 1;

            
        }

        /// <summary>
        /// Writes the edited values using the same entry-to-slot mapping as
        /// battleUnitchange_SelectedIndexChanged, then refreshes with battleunitUpdate and
        /// battleunitsload. The pilot fields are written only when the unit has a valid pilot
        /// index.
        /// </summary>
        private void button7_Click(object sender, EventArgs e)
        {
            form3.setHP((byte)(battleUnitchange.SelectedIndex - 1), int.Parse(UnitHitPoints.Text));
            form3.setEN((byte)(battleUnitchange.SelectedIndex - 1), int.Parse(UnitEnergy.Text));
            int it = gainitem.SelectedIndex;
            // Item entry 0 is stored as 255.
            if (it == 0)
            {
                it = 255;
            }
            form3.setitem((byte)(battleUnitchange.SelectedIndex - 1), it);
            if (form3.units[(byte)(battleUnitchange.SelectedIndex - 1)].onPilot < form3.pilots.Count)
            {
                form3.setVigor((byte)(battleUnitchange.SelectedIndex - 1), int.Parse(vigor.Text));
                form3.setSP((byte)(battleUnitchange.SelectedIndex - 1), int.Parse(nowSP.Text));
                form3.setlevel((byte)(battleUnitchange.SelectedIndex - 1), int.Parse(battleLV.Text));
            }
            battleunitUpdate();
            battleunitsload();
        }

        /// <summary>
        /// Collects target pilots and units with returnList, works out one level with average_m,
        /// applies it in the checked mode and then applies tunes to the unit list. Nothing changes,
        /// tunes included, when no pilot qualifies.
        /// </summary>
        private void button8_Click_1(object sender, EventArgs e)
        {
            
            memoryCheck();
            List<List<int>> tempList = returnList();
            List<int> pilotlist = tempList[0];
            if(pilotlist.Count > 0)
            {
                #region "レベルセット"
                byte level = average_m();

                // allplus passes the level to plusLevel. averageplus uses setLevel when
                // enemyRangeOff is checked and setLevelRange otherwise, both with the typed
                // bounds. In any other case setLevel gets 0 and 0 for the bounds.
                if (allplus.Checked)
                {
                    form3.plusLevel(pilotlist, level);
                    settunes(tempList[1]);
                }
                else if (averageplus.Checked)
                //最低レベルを底上げする
                {
                    if (enemyRangeOff.Checked)
                    {
                        form3.setLevel(pilotlist, level, int.Parse(underalfa.Text), int.Parse(upperalfa.Text) + 1);
                        settunes(tempList[1]);
                    }
                    else
                    {
                        form3.setLevelRange(pilotlist, level, int.Parse(underalfa.Text), int.Parse(upperalfa.Text) + 1);
                        settunes(tempList[1]);
                    }
                }
                else
                {
                    form3.setLevel(pilotlist, level, 0, 0);
                    settunes(tempList[1]);
                }
                #endregion "レベルセット終わり"

            }
        }

        /// <summary>
        /// A checked tuneupradio or weapontuneupradio leaves that kind of tune alone. Otherwise the
        /// checked sub-option picks the plus or number method with its typed value, and with
        /// neither sub-option checked nothing happens for that kind.
        /// </summary>
        private void settunes(List<int> unitlist)//加算か波か～する
        {
            if (!tuneupradio.Checked)
            {
                if (tuneplus.Checked)
                {
                    form3.settuneplus(unitlist,int.Parse(tuneplusnum.Text));
                }
                else if (tunenumber.Checked)
                {
                    form3.settunenum(unitlist,int.Parse(tunenum.Text));
                }
            }
            if (!weapontuneupradio.Checked)
            {
                if (weapontuneupplus.Checked)
                {
                    form3.setweapontuneplus(unitlist, int.Parse(weapontuneupplusnum.Text));
                }
                else if (weapontuneupnum.Checked)
                {
                    form3.setweapontunenum(unitlist, int.Parse(weapontuneupnumnum.Text));
                }
            }

        }

        /// <summary>
        /// Returns two lists in a fixed order: [0] holds the onPilot value and [1] the slot index
        /// of each chosen unit, added together so entry k of both belongs to the same unit. Only
        /// the first 128 slots of form3.units are scanned, and only units whose unitExist is 8 or
        /// 16 and whose HP is above 0 are chosen. With none of the four modes checked both lists
        /// are empty.
        /// </summary>
        private List<List<int>> returnList()
        {
            List<int> pilotList = new List<int>();
            List<int> unitList = new List<int>();
            List<List<int>> list = new List<List<int>>();
            list.Add(pilotList);
            list.Add(unitList);
            // firstornot must hold 128 entries before the loops index it.
            firstornotListCheck();
            if (allenemy.Checked) // 敵全体
            {
                for (int i = 0; i < 128; i++)
                {
                    if (form3.units[i].unitExist == 8 || form3.units[i].unitExist == 16)
                    {

                        firstpilotadded(pilotList, i);
                        firstunitadded(unitList, i);
                    }
                }
            }
            else if (pilotif.Checked) // 条件付き
            {
                int limit = int.Parse(pilotifint.Text);
                // Index 0 keeps pilots whose level is at least limit; any other index keeps those
                // below it. The HP test further down works the same way.
                if (pilotifif.SelectedIndex == 0)//pilotif　以上
                {
                    for (int i = 0; i < 128; i++)
                    {
                        if (form3.units[i].unitExist == 8 || form3.units[i].unitExist == 16)
                        {
                            if (limit <= form3.pilots[form3.units[i].onPilot].level)
                            {
                                firstpilotadded(pilotList, i);
                                firstunitadded(unitList, i);
                            }
                        }
                    }
                }
                else
                {
                    for (int i = 0; i < 128; i++)
                    {
                        if (form3.units[i].unitExist == 8 || form3.units[i].unitExist == 16)
                        {
                            if (limit > form3.pilots[form3.units[i].onPilot].level)
                            {
                                firstpilotadded(pilotList, i);
                                firstunitadded(unitList, i);
                            }
                        }
                    }
                }
            }
            else if (unitif.Checked) // 条件付き
            {
                int limit = int.Parse(unitifint.Text);
                if (unitifif.SelectedIndex == 0)//unitif　以上
                {
                    for (int i = 0; i < 128; i++)
                    {
                        if (form3.units[i].unitExist == 8 || form3.units[i].unitExist == 16)
                        {
                            if (limit <= form3.units[i].HP)
                            {
                                firstpilotadded(pilotList, i);
                                firstunitadded(unitList, i);
                            }
                        }
                    }
                }
                else//unitif　以下
                {
                    for (int i = 0; i < 128; i++)
                    {
                        if (form3.units[i].unitExist == 8 || form3.units[i].unitExist == 16)
                        {
                            if (limit > form3.units[i].HP)
                            {
                                firstpilotadded(pilotList, i);
                                firstunitadded(unitList, i);
                            }
                        }
                    }
                }
            }
            else if (firstenemy.Checked)
            {
                // Every unit chosen in any mode is marked in firstornot by firstpilotadded, so
                // this mode picks only units not chosen since the marks were last cleared.
                for (int i = 0; i < 128; i++)
                {
                    if (form3.units[i].unitExist == 8 || form3.units[i].unitExist == 16)
                    {
                        if (firstornot[i] == false)
                        {
                            firstpilotadded(pilotList, i);
                            firstunitadded(unitList, i);
                        }
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// This uses the same HP &gt; 0 test as firstpilotadded, so both lists gain entries for
        /// the same units.
        /// </summary>
        private void firstunitadded(List<int> units, int i)
        {
            if (form3.units[i].HP > 0)
            {
                units.Add(i);
            }
        }

        /// <summary>
        /// Marking firstornot here ties the first-time filter to the same HP &gt; 0 test the lists
        /// use.
        /// </summary>
        private void firstpilotadded(List<int> pilotList, int i)
        {
            if (form3.units[i].HP > 0)
            {
                firstornot[i] = true;
                pilotList.Add(form3.units[i].onPilot);
            }
        }
        /// <summary>
        /// Fills in 128 false marks only when the list is empty, such as at start or after
        /// button14_Click clears it, so existing marks survive.
        /// </summary>
        private void firstornotListCheck()
        {
            if (firstornot.Count < 1)
            {
                for(int i = 0; i < 128; i++)
                {
                    firstornot.Add(false);
                }
            }
        }

        /// <summary>
        /// Returns the level byte used by button8_Click_1. averageplus averages the highest pilot
        /// levels: from ally units with unitExist 0x40 when ally is checked, or from ally-side
        /// battle units otherwise. allchange returns the typed level, and any other case returns
        /// allpluslevel.
        /// </summary>
        private byte average_m()
        {
            #region "レベルの平均計算"
            int average = 0;
            if (averageplus.Checked)//自軍平均加算。自軍平均＋平均レベルxx。
            //自軍平均計算
            {
                List<int> getlevels = new List<int>();
                if (ally.Checked)
                {
                    for (int i = 0; i < 128; i++)
                    {
                        if (form3.units[i].unitExist == 0x40 && form3.units[i].onPilot < 255)
                        {
                            getlevels.Add(form3.pilots[form3.units[i].onPilot].level);
                        }
                    }
                }
                else
                {
                    for (int i = 0; i < bat.Count; i++)
                    {
                        // Outside ally mode, levels come from the battle units on the ally side
                        // (belongto 0, 自軍（青）) that carry a pilot: the sortied allies.
                        if (bat[i].belongto == 0 && form3.units[bat[i].unitNumber].onPilot < 255)
                        {
                            getlevels.Add(form3.pilots[form3.units[bat[i].unitNumber].onPilot].level);
                        }
                    }
                }
                int count = 0;
                #region "ソート"
                // The top-n count comes from allyint or sortieint; with neither checked it stays
                // 0.
                int upperlimit = 0;
                if (ally.Checked)
                {
                    upperlimit = int.Parse(allyint.Text);
                }
                else if (sortie.Checked)
                {
                    upperlimit = int.Parse(sortieint.Text);
                }
                // b - a sorts in descending order, so the top levels come first.
                getlevels.Sort((int a, int b) => { return b - a; });
                foreach (int x in getlevels)
                {
                    average += x;
                    count++;
                    // The typed number of top levels is summed ("上位 n 人の平均"). For levels 30,
                    // 25, 20 and 10 with limit 2, the sum is 55 over 2, giving 27. A limit of 0
                    // counts only the highest level.
                    if (count >= upperlimit)
                    {
                        break;
                    }
                }
                // An empty level list leaves count at 0; the average is then 0.
                average = count > 0 ? average / count : 0;
                #endregion
            }
            else if (allchange.Checked)//一律変更。
            {
                average = int.Parse(allchangelevel.Text);
            }
            else
            {
                average = int.Parse(allpluslevel.Text);
            }
            #endregion
            // The byte cast keeps only the low 8 bits of the result.
            return (byte)average;
        }
        #endregion

        #region "武器"
        
        private void weaponsNext_Click(object sender, EventArgs e)
        {
            if (weaponspage.SelectedIndex < weaponspage.Items.Count - 1)
            {
                weaponspage.SelectedIndex += 1;
            }
        }



        private void weaponsPrev_Click(object sender, EventArgs e)
        {
            if (weaponspage.SelectedIndex > 0)
            {
                weaponspage.SelectedIndex -= 1;
            }
        }
        #endregion

        /// <summary>
        /// Decodes length bytes of the cache as text, with both numbers typed in hex, stopping at
        /// 0x100000. 0xFF becomes a line break and codes below 0xEB index table 0. Codes 0xEB to
        /// 0xFE start a two-byte character whose second byte is the index.
        /// </summary>
        private void readerbutton_Click(object sender, EventArgs e)
        {
            int start = Convert.ToInt32(startAddress.Text, 16);
            int length = Convert.ToInt32(adressrange.Text, 16);
            StringBuilder builder = new StringBuilder();
            for(int i = start; i < start+length; i++)
            {
                if (i >= 0x100000 || i < 0) break;
                int code = bytes[i];
                if (code == 0xff) builder.Append("\n");//改行
                else if (code < 0xeb) builder.Append(Charactor2Code.CharList[0][code]);//ciも日本語も、容量たんないわよ
                else
                //改行が混じっていない、容量が十分な時
                {
                    // 0xEB maps to table 1 and 0xF5 to table 11; codes above that use table 0 for
                    // the second byte.
                    int table = code - 0xeb + 1;
                    int index = bytes[++i];
                    if (table == 1)
                    {
                        if (Charactor2Code.CharList[table].Count > index && index >= 0)
                        {
                            builder.Append(Charactor2Code.CharList[table][index]);
                        }
                        else
                        {
                            // When the second byte is out of range the lead byte is dropped: i--
                            // with the loop's i++ makes the second byte the next code, read on its
                            // own. For 0xEC 0x05 with a table 2 shorter than 6 entries, only 0x05
                            // is decoded, from table 0.
                            i--;
                            continue;
                        }
                    }
                    else if (table <= 11)
                    {
                        if (Charactor2Code.CharList[table].Count > index)
                        {
                            builder.Append(Charactor2Code.CharList[table][index]);
                        }
                        else
                        {
                            i--;
                            continue;
                        }
                    }
                    else if (index < 0xeb)
                    {
                        builder.Append(Charactor2Code.CharList[0][index]);
                    }
                    else
                    {
                        i--;
                        continue;
                    }
                }
            }
            readerbox.Text = builder.ToString();
        }

        /// <summary>
        /// Clearing firstornot makes every unit eligible again for the first-time mode. form3 must
        /// exist here.
        /// </summary>
        private void button14_Click(object sender, EventArgs e)
        {
            firstornot.Clear();
            form3.minlev = 99;
        }

        private void button18_Click(object sender, EventArgs e)//パラメーター加算全体に適用
        {
            pilotParameterOutput();
        }

        /// <summary>
        /// Packs seven typed values into bytes 5 to 8 of every pilot, two values per byte with the
        /// high nibble first. The last value goes into the high nibble of mindnazo, whose low
        /// nibble is kept. attplus 3 and shotplus 5 give 0x35.
        /// </summary>
        private void button19_Click(object sender, EventArgs e)
        {
            byte[] plus = new byte[7]
            {byte.Parse(attplus.Text),byte.Parse(shotplus.Text),byte.Parse(hitplus.Text),byte.Parse(techplus.Text),
            byte.Parse(agiplus.Text),byte.Parse(cntplus.Text),byte.Parse(mindplus.Text)};
            byte[] packed = new byte[4]
            { (byte)((plus[0] << 4) + plus[1]),(byte)((plus[2] << 4) + plus[3]),(byte)((plus[4] << 4) + plus[5]),0};

            for (int j = 0; j < pilots.Count; j++)
            {

                pilotstruct pilot = pilots[j];
                pilot.attshot = packed[0];
                pilot.hittech = packed[1];
                pilot.agicnt = packed[2];
                pilot.mindnazo = (byte)((plus[6] << 4) + pilot.mindnazo % 16);
                // packed[3] is set per pilot because it keeps that pilot's own low nibble; the
                // first three bytes are the same for all.
                packed[3] = pilot.mindnazo;
                // basead + 5 is relative to the pilots block; savewithoffset adds the block offset
                // for the process and the full cache.
                savewithoffset(pilotsbytes, packed, pilots[j].basead + 5, 4);
                // Storing pilot back keeps the list in step with what was written.
                pilots[j] = pilot;
            }
        }

        /// <summary>
        /// Writes size bytes to the process and the cache at an absolute cache offset, with no
        /// change check and no block copy to update.
        /// </summary>
        private void changemini(byte[] write, int offset, int size)
        {
            uint written = 0;
            IntPtr address = adBase + offset;
            Write(handle, address, write, (uint)size, ref written);
            for (int i = 0; i < size; i++)
            {
                bytes[offset + i] = write[i];
            }
        }

        private void コピーToolStripMenuItem_Click(object sender, EventArgs e)
        {
            readerbox.Copy();
        }

        /// <summary>
        /// Only the height changes, between 968 and 863.
        /// </summary>
        private void checkBox4_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox4.Checked)
            {
                Size = new Size(863, 968);
            }
            else
            {
                Size = new Size(863, 863);
            }
        }

        /// <summary>
        /// Refills the four pickers from form3's names with 無し appended last. Each old index is
        /// read before Clear and set again afterwards, which raises the change handlers. Setting
        /// attacker rebuilds attackweapon, so the weapon index is saved first and restored after,
        /// falling back to 0 when the new list is shorter.
        /// </summary>
        private void damageload()
        {
            int selected = attacker.SelectedIndex;
            int weaponIndex = attackweapon.SelectedIndex;
            attacker.Items.Clear();
            attacker.Items.AddRange(form3.unitnamea());
            attacker.Items.Add("無し");
            attacker.SelectedIndex = selected;

            if(attackweapon.Items.Count > 0)
            {
                if(weaponIndex < attackweapon.Items.Count)
                {
                    attackweapon.SelectedIndex = weaponIndex;
                }
                else
                {
                    attackweapon.SelectedIndex = 0;
                }
            }

            selected = guarder.SelectedIndex;
            guarder.Items.Clear();
            guarder.Items.AddRange(form3.unitnamea());
            guarder.Items.Add("無し");
            guarder.SelectedIndex = selected;

            selected = guardpilot.SelectedIndex;
            guardpilot.Items.Clear();
            guardpilot.Items.AddRange(form3.pilotnamea());
            guardpilot.Items.Add("無し");
            guardpilot.SelectedIndex = selected;

            selected = attackpilot.SelectedIndex;
            attackpilot.Items.Clear();
            attackpilot.Items.AddRange(form3.pilotnamea());
            attackpilot.Items.Add("無し");
            attackpilot.SelectedIndex = selected;

        }

        /// <summary>
        /// Resets the attack-side state before a new attacker is loaded. wep and attackweapon's
        /// items are emptied together so their indexes keep matching.
        /// </summary>
        private void resetattackcalc()
        {
            this.attackunit = new damageunit();
            
            attackweapon.Text = "";
            attackdamage.Text = "0";
            wep = new List<weaponanddamage>();
            attackweapon.Items.Clear();
            attacklove.SelectedIndex = 0;
        }
        private void resetguardcalc()
        {
            this.guardunit = new damageunit();
            guardpoint.Text = "0";
            guardlove.SelectedIndex = 0;
            guardplus.SelectedIndex = 0;
        }
        /// <summary>
        /// Loads the defending unit from robotsList, where unit numbers are 1-based: its tekisei
        /// and skills, its armor plus one armortune step for each level in unittune[2], and the
        /// barrier boxes. For unittune[2] = 3 the shown armor is base + armortune[0] + armortune[1]
        /// + armortune[2].
        /// </summary>
        private void guarder_SelectedIndexChanged(object sender, EventArgs e)
        {

            this.resetguardcalc();
            if (guarder.SelectedIndex >= 0 && guarder.SelectedIndex < 128 && form3.units[guarder.SelectedIndex].unit > 0)
            {
                guardunit.tekisei = robotsList[form3.units[guarder.SelectedIndex].unit - 1].tekisei;
                guardunit.skill = robotsList[form3.units[guarder.SelectedIndex].unit - 1].skills;
                int armor = robotsList[form3.units[guarder.SelectedIndex].unit - 1].armor;
                for (int i = 0; i < form3.units[guarder.SelectedIndex].unittune[2]; i++)
                {
                    armor += armortune[i];
                }
                guardpoint.Text = armor.ToString();
                if (guardwhereon.SelectedIndex > -1)
                {
                    guardunittekisei.Text = whereon_sele(guardwhereon.SelectedIndex, robotsList[form3.units[guarder.SelectedIndex].unit - 1].tekisei);
                }
                // Results 1, 2, 3 and 5 each check exactly one barrier box; any other result
                // clears all four.
                switch (intunderxBit(guardunit.skill, 2))
                {
                    case 1:
                        beamc.Checked = true;
                        Ifield.Checked = false;
                        ATfield.Checked = false;
                        aurabarri.Checked = false;
                        break;
                    case 2:
                        beamc.Checked = false;
                        Ifield.Checked = true;
                        ATfield.Checked = false;
                        aurabarri.Checked = false;
                        break;
                    case 3:
                        beamc.Checked = false;
                        Ifield.Checked = false;
                        ATfield.Checked = false;
                        aurabarri.Checked = true;
                        break;
                    case 5:
                        beamc.Checked = false;
                        Ifield.Checked = false;
                        ATfield.Checked = true;
                        aurabarri.Checked = false;
                        break;
                    default:
                        beamc.Checked = false;
                        Ifield.Checked = false;
                        ATfield.Checked = false;
                        aurabarri.Checked = false;
                        break;
                }
                // Selecting the pilot raises guardpilot_SelectedIndexChanged; 128 is the index
                // used for 無し.
                if (form3.units[guarder.SelectedIndex].onPilot < 128)
                {
                    guardpilot.SelectedIndex = form3.units[guarder.SelectedIndex].onPilot;
                }
                else
                {
                    guardpilot.SelectedIndex = 128;//無し
                }
            }
        }

        /// <summary>
        /// Acts only for index 0 to 127 with a pilot number above 0. The pilot's tekisei comes from
        /// this form's pilots list at pilot number - 1. When guardwhereon has no selection, entry 0
        /// is selected and the text is not computed here.
        /// </summary>
        private void guardpilot_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (guardpilot.SelectedIndex >= 0 && guardpilot.SelectedIndex <= 127 && form3.pilots[guardpilot.SelectedIndex].pilot > 0)
            {
                guardwill.Text = (form3.pilots[guardpilot.SelectedIndex].kiryoku).ToString();
                if (guardwhereon.SelectedIndex < 0)
                {
                    guardwhereon.SelectedIndex = 0;
                }
                else
                {
                    guardpilottekisei.Text = whereon_sele(guardwhereon.SelectedIndex, pilots[form3.pilots[guardpilot.SelectedIndex].pilot - 1].tekisei);
                }
            }
        }

        /// <summary>
        /// Rebuilds wep and the weapon list for the chosen unit in the robot's weapon order. Weapon
        /// numbers are 1-based into weaponsList, and each name loses its last character.
        /// </summary>
        private void attacker_SelectedIndexChanged(object sender, EventArgs e)
        {
            resetattackcalc();
            if (attacker.SelectedIndex >= 0 && attacker.SelectedIndex < 128 && form3.units[attacker.SelectedIndex].unit > 0)
            {
                attackunit.tekisei = robotsList[form3.units[attacker.SelectedIndex].unit - 1].tekisei;
                int slot = 0;
                List<string> wepname = new List<string>();
                foreach (int i in robotsList[form3.units[attacker.SelectedIndex].unit - 1].weapon)
                {
                    weaponanddamage entry = new weaponanddamage();
                    entry.weapon = weaponsList[i - 1].weaponsName.Remove(weaponsList[i - 1].weaponsName.Length - 1);
                    entry.damage = weaponsList[i - 1].weaponsAttack;
                    // slot walks weaponNo in step with weapon, so both arrays must list the
                    // unit's weapons in the same order.
                    entry.tune = form3.units[attacker.SelectedIndex].WeaponTune[robotsList[form3.units[attacker.SelectedIndex].unit - 1].weaponNo[slot] - 1];
                    entry.tuneupdamage = new weapontunedamageup(weaponsList[i - 1].weapon10tune);
                    entry.syurui = weaponsList[i - 1].weaponsAttribute;
                    entry.tekisei = weaponsList[i - 1].weaponsTekisei;
                    wepname.Add(weaponsList[i - 1].weaponsName.Remove(weaponsList[i - 1].weaponsName.Length - 1));
                    wep.Add(entry);
                    slot++;
                }
                attackweapon.Items.AddRange(wepname.ToArray());
                // Selecting entry 0 runs attackweapon_SelectedIndexChanged, which shows that
                // weapon's damage.
                if (attackweapon.Items.Count > 0)
                {
                    attackweapon.SelectedIndex = 0;
                }
                if (whereon.SelectedIndex > -1)
                {
                    attackunittekisei.Text = whereon_sele(whereon.SelectedIndex, robotsList[form3.units[attacker.SelectedIndex].unit - 1].tekisei);
                }
                if (form3.units[attacker.SelectedIndex].onPilot < 128)
                {
                    this.attackpilot.SelectedIndex = form3.units[attacker.SelectedIndex].onPilot;
                }
                else
                {
                    this.attackpilot.SelectedIndex = 128;//無し
                }
            }
        }

        /// <summary>
        /// Damage is the weapon's base value plus what its tuneupdamage returns for the current
        /// tune level. Bits 4, 14 and 7 of syurui set attackisshot, attackisatk and beam, read from
        /// the wep entry at the list's index.
        /// </summary>
        private void attackweapon_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (attackweapon.SelectedIndex > -1 && attackweapon.SelectedIndex < attackweapon.Items.Count)
            {
                int damage = wep[attackweapon.SelectedIndex].damage;
                damage += wep[attackweapon.SelectedIndex].tuneupdamage.returndamage((byte)wep[attackweapon.SelectedIndex].tune);
                tuned.Text = (wep[attackweapon.SelectedIndex].tune).ToString();
                attackdamage.Text = damage.ToString();
                attackweptekisei.SelectedIndex = whereon_wep(whereon.SelectedIndex, wep[attackweapon.SelectedIndex].tekisei);
                checkCheck(intIsON(wep[attackweapon.SelectedIndex].syurui, 4), ref attackisshot);
                checkCheck(intIsON(wep[attackweapon.SelectedIndex].syurui, 14), ref attackisatk);
                checkCheck(intIsON(wep[attackweapon.SelectedIndex].syurui, 7), ref beam);
                attackweptekisei.SelectedIndex = whereon_wep(whereon.SelectedIndex, wep[attackweapon.SelectedIndex].tekisei);
            }
            else if(!(attacker.SelectedIndex >= 0 && attacker.SelectedIndex < 128 && form3.units[attacker.SelectedIndex].unit > 0))
            {
                // With no valid attacker, entry 0 is selected.
                attackweapon.SelectedIndex = 0;
            }
        }

        
    }
}
