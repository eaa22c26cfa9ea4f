/*
 * Edits binary records of a running game's memory through the form: 16-byte battle-unit records
 * and variable-length pilot records. It also builds the pilot skill and robot weapon controls at
 * run time. Each record is parsed from a byte buffer into a struct and shown in controls. Control
 * values are read back into the struct and serialized over a copy of the cached bytes. The result
 * is handed to Write at adBase plus the record offset, or to savewithoffset or codeoutputer. The
 * battle-unit path also copies the written bytes back into this.bytes, so later edits start from
 * them.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Text;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace SSF_SRWF
{
	public partial class Form1 : Form
	{
		/// <summary>
		/// Copies control state into the unit. In the unit, guard and pull combos, entry 0 stands
		/// for 255 and entry n for n-1, so selecting entry 3 stores 2. byte.Parse throws on empty
		/// text, non-digits or values over 255, leaving temp partly updated.
		/// </summary>
		private battleunit battleunitstructupdate(battleunit temp)
		{
			temp.X = byte.Parse(this.UnitPosX.Text);
			temp.Y = byte.Parse(this.UnitPosY.Text);
			if (this.battleUnitchange.SelectedIndex == 0)
			{
				temp.unitNumber = 255;
			}
			else
			{
				temp.unitNumber = (byte)(this.battleUnitchange.SelectedIndex - 1);
			}
			// Spirit flags are toggled on local copies and stored back into mind1 and mind2
			// further down. Bits 0 to 2 of the second byte are never touched, so the values read
			// for them survive.
			byte[] mindBits = new byte[]
			{
				temp.mind1,
				temp.mind2
			};
			this.onoffBit(ref mindBits[0], 0, this.shuchu.Checked);
			this.onoffBit(ref mindBits[0], 1, this.tekagen.Checked);
			this.onoffBit(ref mindBits[0], 2, this.kakusei.Checked);
			this.onoffBit(ref mindBits[0], 3, this.hirameki.Checked);
			this.onoffBit(ref mindBits[0], 4, this.hicchu.Checked);
			this.onoffBit(ref mindBits[0], 5, this.kouun.Checked);
			this.onoffBit(ref mindBits[0], 6, this.nekketsu.Checked);
			this.onoffBit(ref mindBits[0], 7, this.kasoku.Checked);
			this.onoffBit(ref mindBits[1], 4, this.tamashii.Checked);
			this.onoffBit(ref mindBits[1], 5, this.teppeki.Checked);
			this.onoffBit(ref mindBits[1], 6, this.kakuran.Checked);
			this.onoffBit(ref mindBits[1], 7, this.kakuremi.Checked);
			this.onoffBit(ref mindBits[1], 3, this.doryoku.Checked);
			this.onoffBit(ref temp.belong2, 0, this.belong1.Checked);
			this.onoffBit(ref temp.belong2, 1, this.belong2.Checked);
			this.onoffBit(ref temp.belong2, 2, this.belong4.Checked);
			this.onoffBit(ref temp.belong2, 3, this.belong8.Checked);
			this.onoffBit(ref temp.unitStatus, 2, this.spyed.Checked);
			this.onoffBit(ref temp.unitStatus, 3, this.smashed.Checked);
			this.onoffBit(ref temp.unitStatus, 4, this.moved.Checked);
			this.onoffBit(ref temp.unitStatus, 5, this.wAction.Checked);
			this.onoffBit(ref temp.unitStatus, 6, this.moveLimitation.Checked);
			this.onoffBit(ref temp.unitStatus, 7, this.ship.Checked);
			// AI bytes are hexadecimal text, so "1F" gives 31. Text that is not hex throws
			// FormatException, and anything above FF throws OverflowException.
			temp.AI[0] = Convert.ToByte(this.AI1.Text, 16);
			temp.AI[1] = Convert.ToByte(this.AI2.Text, 16);
			temp.AI[2] = Convert.ToByte(this.AI3.Text, 16);
			temp.AI[3] = Convert.ToByte(this.AI4.Text, 16);
			temp.mind1 = mindBits[0];
			temp.mind2 = mindBits[1];
			temp.link = byte.Parse(this.battlelink.Text);
			// SelectedValue must be bound to something whose text parses as a byte; with no
			// selection the ToString call fails.
			temp.belongto = byte.Parse(this.battleunitsbelong.SelectedValue.ToString());
			// The three position choices map to the two low bits: sky clears both, ground sets
			// only bit 1, any other case sets only bit 0. Bits 2 and 3 are left as read, and bit 4
			// follows the display box.
			if (this.inTheSky.Checked)
			{
				this.onoffBit(ref temp.unitOnMap, 0, false);
				this.onoffBit(ref temp.unitOnMap, 1, false);
			}
			else if (this.inTheGround.Checked)
			{
				this.onoffBit(ref temp.unitOnMap, 0, false);
				this.onoffBit(ref temp.unitOnMap, 1, true);
			}
			else
			{
				this.onoffBit(ref temp.unitOnMap, 0, true);
				this.onoffBit(ref temp.unitOnMap, 1, false);
			}
			this.onoffBit(ref temp.unitOnMap, 4, this.display.Checked);
			if (this.guard.SelectedIndex == 0)
			{
				temp.guard = 255;
			}
			else
			{
				temp.guard = (byte)(this.guard.SelectedIndex - 1);
			}
			if (this.pull.SelectedIndex == 0)
			{
				temp.pull = 255;
			}
			else
			{
				temp.pull = (byte)(this.pull.SelectedIndex - 1);
			}
			return temp;
		}

		/// <summary>
		/// Starts from the 16 cached bytes at temp.bytes and overwrites fields in order: 0 X, 1 Y,
		/// 2 unit number, 3 packed map byte, 4 belong2, 6 link, 7 status, 8 guard, 9 pull, 10 and
		/// 11 spirits, 12 to 15 AI. The final pos is 15, so the buffer is filled exactly.
		/// </summary>
		private byte[] battleunitbyteupdate(battleunit temp)
		{
			int size = 16;
			byte[] data = new byte[size];
			for (int i = 0; i < size; i++)
			{
				data[i] = this.bytes[temp.bytes + i];
			}
			int pos = 0;
			data[pos] = temp.X;
			data[++pos] = temp.Y;
			data[++pos] = temp.unitNumber;
			// unitOnMap takes the bits from 3 up and belongto the low three. With unitOnMap 0x11
			// and belongto 2 this gives 0x88 + 2 = 0x8A. A belongto of 8 or more carries into the
			// unitOnMap bits, and bits of unitOnMap above 4 fall off in the byte cast.
			data[++pos] = (byte)((temp.unitOnMap << 3) + temp.belongto);
			data[++pos] = temp.belong2;
			// Byte 5 is skipped, so it keeps the cached value.
			pos++;
			data[++pos] = temp.link;
			data[++pos] = temp.unitStatus;
			data[++pos] = temp.guard;
			data[++pos] = temp.pull;
			data[++pos] = temp.mind1;
			data[++pos] = temp.mind2;
			for (int i = 0; i < 4; i++)
			{
				data[++pos] = temp.AI[i];
			}
			return data;
		}

		/// <summary>
		/// Writes the rebuilt record at adBase + temp.bytes and then mirrors it into this.bytes.
		/// The written count is not checked, so the cache is updated whatever Write reports.
		/// </summary>
		private void battleunitsave(battleunit temp)
		{
			uint size = 16u;
			byte[] data = this.battleunitbyteupdate(temp);
			uint written = 0u;
			IntPtr address = this.adBase + temp.bytes;
			Write(this.handle, address, data, size, ref written);
			for (int i = 0; i < size; i++)
			{
				this.bytes[temp.bytes + i] = data[i];
			}
		}

		/// <summary>
		/// Sets bit 2, the same bit the spyed box controls in unitStatus, in one byte of each of 74
		/// records spaced 16 bytes apart. Each byte is read from this.bytes after memoryCheck and
		/// written back one byte at a time; this.bytes itself is not changed here.
		/// </summary>
		private void allEnemySpyed_Click(object sender, EventArgs e)
		{
			uint size = 1u;
			uint written = 0u;
			this.memoryCheck();
			byte[] status = new byte[1];
			for (int i = 0; i < 74; i++)
			{
				status[0] = this.bytes[6823 + i * 16];
				this.onoffBit(ref status[0], 2, true);
				IntPtr address = this.adBase + 6823 + i * 16;
				Write(this.handle, address, status, size, ref written);
			}
		}

		/// <summary>
		/// Builds six spirit combo and level pairs in two rows of three, stepping 140 across and 25
		/// down. It also builds 21 skill pairs in three columns of seven, with column i / 7 and row
		/// i % 7. For example, skill 9 sits in column 1, row 2: combo at (200, 66), level at (330,
		/// 66). Only groupBox3 is cleared before the new controls are added.
		/// </summary>
		private void pilottabwrite()
		{
			this.groupBox3.SuspendLayout();
			this.groupBox3.Controls.Clear();
			for (int i = 0; i < 21; i++)
			{
				if (i < 6)
				{
					this.mindkind[i] = new ComboBox();
					this.mindkind[i].FormattingEnabled = true;
					this.mindkind[i].Items.AddRange(this.allmind);
					this.mindkind[i].Location = new Point(20 + i % 3 * 140, 20 + i / 3 * 25);
					this.mindkind[i].Size = new Size(90, 20);
					this.mindLv[i] = new TextBox();
					this.mindLv[i].Location = new Point(115 + i % 3 * 140, 20 + i / 3 * 25);
					this.mindLv[i].Size = new Size(32, 20);
					this.mindLv[i].TextAlign = HorizontalAlignment.Right;
				}
				this.haveSkills[i] = new ComboBox();
				this.skillLv[i] = new TextBox();
				this.haveSkills[i].SuspendLayout();
				this.skillLv[i].SuspendLayout();
				this.haveSkills[i].FormattingEnabled = true;
				this.haveSkills[i].Size = new Size(128, 20);
				this.skillLv[i].Size = new Size(32, 20);
				this.skillLv[i].TextAlign = HorizontalAlignment.Right;
				this.haveSkills[i].Items.AddRange(this.allskill);
				this.haveSkills[i].Location = new Point(10 + i / 7 * 190, 22 + i % 7 * 22);
				this.skillLv[i].Location = new Point(140 + i / 7 * 190, 22 + i % 7 * 22);
				this.haveSkills[i].ResumeLayout(false);
				this.skillLv[i].ResumeLayout(false);
				this.haveSkills[i].PerformLayout();
				this.skillLv[i].PerformLayout();
			}
			this.groupBox3.Controls.AddRange(this.haveSkills);
			this.groupBox3.Controls.AddRange(this.skillLv);
			this.groupBox2.Controls.AddRange(this.mindkind);
			this.groupBox2.Controls.AddRange(this.mindLv);
			this.groupBox3.ResumeLayout(false);
			this.groupBox3.PerformLayout();
		}

		/// <summary>
		/// Keeps the current pilot selection across the reload and falls back to the first pilot
		/// when there was none. An old index past the new item count makes the SelectedIndex setter
		/// throw.
		/// </summary>
		private void pilotsload(bytesAndAddress pilotname, bytesAndAddress pilotbytes)
		{
			int selectedIndex = this.pilotIndex.SelectedIndex;
			this.pilots.Clear();
			this.pilotIndex.Items.Clear();
			this.pilotIndex.Items.AddRange(this.util.returnNamestrings(pilotname.bytes, 1));
			this.pilotstructList(pilotbytes.bytes, 1);
			if (selectedIndex == -1)
			{
				this.pilotIndex.SelectedIndex = 0;
				return;
			}
			this.pilotIndex.SelectedIndex = selectedIndex;
		}

		/// <summary>
		/// Parses each pilot record at the offsets from returnOffsets, starting at index
		/// startoffset, and stores that index as No. The fixed part is 23 bytes. Byte 0 holds from
		/// in its upper seven bits and the top bit of graphic in bit 0, and byte 1 holds the low
		/// graphic byte. Bytes 2 to 8 are single values, and 9 and 10 are tekisei. Bytes 11 and 12
		/// are atk and shot, and 13 to 22 are five big-endian 16-bit values.
		/// </summary>
		private void pilotstructList(byte[] pilotbytes, int startoffset)
		{
			List<int> offsets = this.util.returnOffsets(pilotbytes);
			for (int i = startoffset; i < offsets.Count; i++)
			{
				int pos = offsets[i];
				pilotstruct item = new pilotstruct
				{
					basead = pos,
					No = i,
					from = pilotbytes[pos] >> 1
				};
				// With byte 0 = 0x05 and byte 1 = 0x20, from is 2 and graphic is (5 - 4) * 256 +
				// 32 = 288.
				item.graphic = (pilotbytes[pos] - (item.from << 1)) * 256 + pilotbytes[++pos];
				item.music = pilotbytes[++pos];
				item.character = pilotbytes[++pos];
				item.exp = pilotbytes[++pos];
				item.attshot = pilotbytes[++pos];
				item.hittech = pilotbytes[++pos];
				item.agicnt = pilotbytes[++pos];
				item.mindnazo = pilotbytes[++pos];
				item.tekisei = pilotbytes[++pos] * 256 + pilotbytes[++pos];
				item.atk = pilotbytes[++pos];
				item.shot = pilotbytes[++pos];
				item.hit = pilotbytes[++pos] * 256 + pilotbytes[++pos];
				item.agi = pilotbytes[++pos] * 256 + pilotbytes[++pos];
				item.mp = pilotbytes[++pos] * 256 + pilotbytes[++pos];
				item.tech = pilotbytes[++pos] * 256 + pilotbytes[++pos];
				item.cnt = pilotbytes[++pos] * 256 + pilotbytes[++pos];
				item.mind = new byte[1];
				item.levelmind = new byte[1];
				bool noSkills = false;
				// A pair 00 01 right after the fixed part is read as a single spirit with id 0 and
				// level 1, and the record then has no skills. That gives a 25-byte record.
				if (pilotbytes[pos + 1] == 0 && pilotbytes[pos + 2] == 1)
				{
					item.mind[0] = pilotbytes[++pos];
					item.levelmind[0] = pilotbytes[++pos];
					noSkills = true;
				}
				// Reads up to six spirit pairs. A 00 00 pair stops without being consumed and
				// means no skills follow. An id byte above 47 also stops the loop, and that pair
				// becomes the first skill. For 05 02 0A 01 30 03 00 00, spirits are 5 and 10, the
				// skill is 0x30 at level 3, and the terminator is not counted.
				if (!noSkills)
				{
					List<byte> minds = new List<byte>();
					List<byte> mindLevels = new List<byte>();
					for (int j = 0; j < 6; j++)
					{
						if (pilotbytes[pos + 1] == 0)
						{
							if (pilotbytes[pos + 2] == 0)
							{
								noSkills = true;
								break;
							}
						}
						else if (pilotbytes[pos + 1] > 47)
						{
							break;
						}
						minds.Add(pilotbytes[++pos]);
						mindLevels.Add(pilotbytes[++pos]);
					}
					item.mind = minds.ToArray();
					item.levelmind = mindLevels.ToArray();
				}
				// Reads up to 21 skill pairs until a 00 00 pair, which is not part of the stored
				// arrays or of any record length computed from them.
				if (!noSkills)
				{
					List<byte> skills = new List<byte>();
					List<byte> skillLevels = new List<byte>();
					for (int j = 0; j < 21; j++)
					{
						if (pilotbytes[pos + 1] == 0 && pilotbytes[pos + 2] == 0)
						{
							break;
						}
						skills.Add(pilotbytes[++pos]);
						skillLevels.Add(pilotbytes[++pos]);
					}
					item.skill = skills.ToArray();
					item.levelskill = skillLevels.ToArray();
				}
				else
				{
					item.skill = new byte[0];
					item.levelskill = new byte[0];
				}
				this.pilots.Add(item);
			}
		}

		/// <summary>
		/// The length is the 23 fixed bytes plus two per spirit and skill pair, matching what
		/// pilotbytesupdate produces. The counts are never changed by pilotstructupdate, so the
		/// length is unchanged by the edit.
		/// </summary>
		private void pilotCodeOutput_Click(object sender, EventArgs e)
		{
			pilotstruct temp = this.pilots[this.pilotIndex.SelectedIndex];
			temp = this.pilotstructupdate(temp);
			int length = 23;
			length += temp.mind.Length * 2 + temp.skill.Length * 2;
			byte[] data = this.pilotbytesupdate(temp);
			string message = this.codeoutputer(this.pilotsbytes, temp.basead, data, length);
			this.form2create(message);
		}

		/// <summary>
		/// Shows the absolute address (basead + offset) in hex and then the record's bytes as hex
		/// pairs before filling the controls.
		/// </summary>
		private void pilotload()
		{
			string text = "";
			pilotstruct temp = this.pilots[this.pilotIndex.SelectedIndex];
			text = text + (temp.basead + this.pilotsbytes.offset).ToString("X") + "\n";
			int length = 23;
			length += temp.skill.Length * 2;
			length += temp.mind.Length * 2;
			for (int i = 0; i < length; i++)
			{
				text = text + this.pilotsbytes.bytes[temp.basead + i].ToString("X2") + " ";
			}
			this.memoryTable.Text = text;
			this.pilotgraphic.SelectedIndex = temp.graphic;
			// tekisei holds four nibbles: ground is everything above bit 11, and the others keep
			// three bits each. 0x4321 shows 4, 3, 2, 1, while 0x4B21 shows sea as 3.
			this.pilotground.Text = (temp.tekisei >> 12).ToString();
			this.pilotsea.Text = ((temp.tekisei >> 8) % 8).ToString();
			this.pilotair.Text = ((temp.tekisei >> 4) % 8).ToString();
			this.pilotspace.Text = (temp.tekisei % 8).ToString();
			this.pilexp.Text = temp.exp.ToString();
			// A music number outside the list is shown as plain text with no selection;
			// pilotstructupdate then keeps the value as read.
			if (temp.music < this.battlemusic.Items.Count)
			{
				this.battlemusic.SelectedIndex = temp.music;
			}
			else
			{
				this.battlemusic.SelectedIndex = -1;
				this.battlemusic.Text = temp.music.ToString();
			}
			// character uses its low nibble for this combo, bits 4 and 5 for personality, bit 6
			// for captain and bit 7 for female. For example, 0xA3 gives entry 3, personality 2,
			// female, not captain.
			if (temp.character % 16 < this.pilotnorikae.Items.Count)
			{
				this.pilotnorikae.SelectedIndex = temp.character % 16;
			}
			else
			{
				this.pilotnorikae.SelectedIndex = -1;
				this.pilotnorikae.Text = (temp.character % 16).ToString();
			}
			this.atk.Text = temp.atk.ToString();
			this.shot.Text = temp.shot.ToString();
			this.agi.Text = temp.agi.ToString();
			this.hit.Text = temp.hit.ToString();
			this.tech.Text = temp.tech.ToString();
			this.cnt.Text = temp.cnt.ToString();
			this.MaxMP.Text = temp.mp.ToString();
			int personality = (temp.character >> 4) % 4;
			if (this.util.isON(temp.character, 7))
			{
				this.female.Checked = true;
			}
			else
			{
				this.male.Checked = true;
			}
			if (this.util.isON(temp.character, 6))
			{
				this.captain.Checked = true;
			}
			else
			{
				this.captain.Checked = false;
			}
			this.charactor.SelectedIndex = personality;
			// Each of these bytes holds two values, high nibble first: attshot 0x37 shows 3 and 7.
			this.attplus.Text = (temp.attshot >> 4).ToString();
			this.shotplus.Text = (temp.attshot % 16).ToString();
			this.hitplus.Text = (temp.hittech >> 4).ToString();
			this.techplus.Text = (temp.hittech % 16).ToString();
			this.agiplus.Text = (temp.agicnt >> 4).ToString();
			this.cntplus.Text = (temp.agicnt % 16).ToString();
			this.mindplus.Text = (temp.mindnazo >> 4).ToString();
			this.synchroplus.Text = (temp.mindnazo % 16).ToString();
			// Fills spirit slots until an id of 0 or one of 32 and up. On either break j is not
			// advanced, so the loop below disables that slot as well as the rest. The single 00 01
			// spirit therefore leaves all six slots disabled. pilotstructupdate skips disabled
			// slots, so their stored ids and levels survive a save.
			int j = 0;
			for (; j < temp.mind.Length; j++)
			{
				if (temp.mind[j] == 0)
				{
					break;
				}
				this.mindkind[j].Enabled = true;
				if (temp.mind[j] >= 32)
				{
					break;
				}
				this.mindkind[j].SelectedIndex = temp.mind[j];
				this.mindLv[j].Enabled = true;
				this.mindLv[j].Text = temp.levelmind[j].ToString();
			}
			for (; j < 6; j++)
			{
				this.mindkind[j].Enabled = false;
				this.mindkind[j].Text = "????";
				this.mindLv[j].Enabled = false;
				this.mindLv[j].Text = "1";
			}
			// Skill ids are list index + 33, so id 40 selects entry 7. Other ids are appended in
			// hex to the memory text and shown as plain decimal text with no selection. Slots past
			// the skill count are disabled with level 0.
			for (j = 0; j < temp.skill.Length; j++)
			{
				if (temp.skill[j] - 33 >= 0 && temp.skill[j] - 33 < this.allskill.Length)
				{
					this.haveSkills[j].SelectedIndex = temp.skill[j] - 33;
					this.haveSkills[j].Enabled = true;
					this.skillLv[j].Text = temp.levelskill[j].ToString();
					this.skillLv[j].Enabled = true;
				}
				else
				{
					this.memoryTable.Text = this.memoryTable.Text + "\n" + temp.skill[j].ToString("X");
					this.haveSkills[j].Enabled = true;
					this.haveSkills[j].SelectedIndex = -1;
					this.haveSkills[j].Text = temp.skill[j].ToString();
					this.skillLv[j].Text = temp.levelskill[j].ToString();
					this.skillLv[j].Enabled = true;
				}
			}
			while (j < 21)
			{
				this.haveSkills[j].SelectedIndex = -1;
				this.haveSkills[j].Enabled = false;
				this.skillLv[j].Text = "0";
				this.skillLv[j].Enabled = false;
				j++;
			}
		}

		/// <summary>
		/// Saves the edited struct into the list and writes its bytes at the record's basead. The
		/// length comes from the pair counts, which the edit never changes.
		/// </summary>
		private void pilotupdate()
		{
			int selectedIndex = this.pilotIndex.SelectedIndex;
			pilotstruct temp = this.pilots[selectedIndex];
			this.pilots[selectedIndex] = this.pilotstructupdate(temp);
			uint length = 23u;
			length += (uint)(temp.mind.Length * 2 + temp.skill.Length * 2);
			byte[] data = this.pilotbytesupdate(temp);
			this.savewithoffset(this.pilotsbytes, data, this.pilots[selectedIndex].basead, length);
		}

		/// <summary>
		/// Lists only the names, one per line, by walking pilotIndex items once per loaded pilot;
		/// there must be at least that many items.
		/// </summary>
		private void pilotParameterOutput()
		{
			StringBuilder stringBuilder = new StringBuilder();
			int index = 0;
			foreach (pilotstruct pilot in this.pilots)
			{
				stringBuilder.Append(this.pilotIndex.Items[index++] + "\n");
			}
			this.form2create(stringBuilder.ToString());
		}

		/// <summary>
		/// Serializes in the layout pilotstructList reads: 23 fixed bytes, then spirit pairs, then
		/// skill pairs. Every position of the buffer copied from this.bytes is then overwritten.
		/// </summary>
		private byte[] pilotbytesupdate(pilotstruct temp)
		{
			int pos = 0;
			int length = 23;
			length += temp.mind.Length * 2;
			length += temp.skill.Length * 2;
			byte[] data = new byte[length];
			for (int i = 0; i < length; i++)
			{
				data[i] = this.bytes[temp.basead + i];
			}
			// from 2 and graphic 288 give 4 + 1 = 5 here and 32 in the next byte. A graphic of 512
			// or more carries into the from bits.
			data[pos] = (byte)((temp.from << 1) + (temp.graphic >> 8));
			data[++pos] = (byte)(temp.graphic % 256);
			data[++pos] = temp.music;
			data[++pos] = temp.character;
			data[++pos] = temp.exp;
			data[++pos] = temp.attshot;
			data[++pos] = temp.hittech;
			data[++pos] = temp.agicnt;
			data[++pos] = temp.mindnazo;
			data[++pos] = (byte)(temp.tekisei >> 8);
			data[++pos] = (byte)(temp.tekisei % 256);
			data[++pos] = temp.atk;
			data[++pos] = temp.shot;
			// 16-bit values are split big-endian; values above 65535 lose their upper bits.
			data[++pos] = (byte)(temp.hit >> 8);
			data[++pos] = (byte)(temp.hit % 256);
			data[++pos] = (byte)(temp.agi >> 8);
			data[++pos] = (byte)(temp.agi % 256);
			data[++pos] = (byte)(temp.mp >> 8);
			data[++pos] = (byte)(temp.mp % 256);
			data[++pos] = (byte)(temp.tech >> 8);
			data[++pos] = (byte)(temp.tech % 256);
			data[++pos] = (byte)(temp.cnt >> 8);
			data[++pos] = (byte)(temp.cnt % 256);
			for (int i = 0; i < temp.mind.Length; i++)
			{
				data[++pos] = temp.mind[i];
				data[++pos] = temp.levelmind[i];
			}
			for (int i = 0; i < temp.skill.Length; i++)
			{
				data[++pos] = temp.skill[i];
				data[++pos] = temp.levelskill[i];
			}
			return data;
		}

		/// <summary>
		/// Reads controls back into the pilot. tekisei is built by byte4 from the four terrain
		/// numbers. character packs personality into bits 4 and up and the vehicle entry into the
		/// low nibble, or keeps the old low nibble when nothing is selected. Bits 6 and 7 are then
		/// set from the captain and female boxes. Personality 2, entry 3 and female give 0x23, then
		/// 0xA3.
		/// </summary>
		private pilotstruct pilotstructupdate(pilotstruct temp)
		{
			temp.graphic = this.pilotgraphic.SelectedIndex;
			temp.atk = byte.Parse(this.atk.Text);
			temp.shot = byte.Parse(this.shot.Text);
			temp.tekisei = this.byte4(int.Parse(this.pilotground.Text), int.Parse(this.pilotsea.Text), int.Parse(this.pilotair.Text), int.Parse(this.pilotspace.Text));
			temp.hit = int.Parse(this.hit.Text);
			temp.agi = int.Parse(this.agi.Text);
			temp.tech = int.Parse(this.tech.Text);
			temp.cnt = int.Parse(this.cnt.Text);
			temp.mp = int.Parse(this.MaxMP.Text);
			// A value shown only as text has no entry selected and is kept as it was read.
			if (this.battlemusic.SelectedIndex >= 0)
			{
				temp.music = (byte)this.battlemusic.SelectedIndex;
			}
			temp.exp = byte.Parse(this.pilexp.Text);
			temp.character = (byte)((this.charactor.SelectedIndex << 4) + (this.pilotnorikae.SelectedIndex >= 0 ? this.pilotnorikae.SelectedIndex : temp.character % 16));
			// Two boxes form one byte, 3 and 7 giving 0x37. A second value above 15 carries into
			// the first value's bits.
			temp.attshot = (byte)((int.Parse(this.attplus.Text) << 4) + int.Parse(this.shotplus.Text));
			temp.hittech = (byte)((int.Parse(this.hitplus.Text) << 4) + int.Parse(this.techplus.Text));
			temp.agicnt = (byte)((int.Parse(this.agiplus.Text) << 4) + int.Parse(this.cntplus.Text));
			temp.mindnazo = (byte)((int.Parse(this.mindplus.Text) << 4) + int.Parse(this.synchroplus.Text));
			this.onoffBit(ref temp.character, 7, this.female.Checked);
			this.onoffBit(ref temp.character, 6, this.captain.Checked);
			// Only slots that already exist are written back, so spirit and skill counts and the
			// record length stay as they were read. A disabled spirit slot keeps its id and level,
			// and a skill id outside the list, with no entry selected, is kept too.
			for (int i = 0; i < temp.mind.Length; i++)
			{
				if (this.mindkind[i].Enabled)
				{
					temp.mind[i] = (byte)this.mindkind[i].SelectedIndex;
					temp.levelmind[i] = byte.Parse(this.mindLv[i].Text);
				}
			}
			for (int i = 0; i < temp.skill.Length; i++)
			{
				// The level is parsed for every existing skill slot, including disabled ones,
				// which show "0" only for slots past the skill count.
				if (this.haveSkills[i].SelectedIndex >= 0)
				{
					temp.skill[i] = (byte)(this.haveSkills[i].SelectedIndex + 33);
				}
				temp.levelskill[i] = byte.Parse(this.skillLv[i].Text);
			}
			return temp;
		}

		private void writepirot_Click(object sender, EventArgs e)
		{
			this.pilotupdate();
		}

		/// <summary>
		/// Builds 16 weapon rows, each 20 pixels below the last from y 40, so row 3 sits at y 100.
		/// Every control in a row gets the row index as its Name, which is how chendedWeaponKind
		/// finds the row. The name box is disabled and only shows the looked-up weapon.
		/// </summary>
		private void robottabwrite()
		{
			this.tabPage11.SuspendLayout();
			for (int i = 0; i < 16; i++)
			{
				int top = 40 + i * 20;
				this.wepNo[i] = new TextBox();
				this.wepKnd[i] = new TextBox();
				this.wepName[i] = new TextBox();
				this.balNo[i] = new TextBox();
				this.needMoney[i] = new CheckBox();
				this.needFlg[i] = new TextBox();
				this.weaponneedsflg[i] = new CheckBox();
				this.wepNo[i].Location = new Point(10, top);
				this.wepKnd[i].Location = new Point(60, top);
				this.wepKnd[i].TextChanged += new EventHandler(this.chendedWeaponKind);
				this.weaponneedsflg[i].Location = new Point(440, top);
				this.wepName[i].Location = new Point(120, top);
				this.balNo[i].Location = new Point(380, top);
				this.needMoney[i].Location = new Point(480, top);
				this.needFlg[i].Location = new Point(517, top);
				this.wepNo[i].Size = new Size(40, 19);
				this.wepKnd[i].Size = new Size(50, 19);
				this.wepName[i].Size = new Size(240, 19);
				this.wepName[i].Enabled = false;
				this.needMoney[i].Size = new Size(15, 14);
				this.weaponneedsflg[i].Size = new Size(15, 14);
				this.balNo[i].Size = new Size(40, 19);
				this.needFlg[i].Size = new Size(40, 19);
				this.wepNo[i].Name = i.ToString();
				this.wepKnd[i].Name = i.ToString();
				this.wepName[i].Name = i.ToString();
				this.balNo[i].Name = i.ToString();
				this.needMoney[i].Name = i.ToString();
				this.needFlg[i].Name = i.ToString();
				this.weaponneedsflg[i].Name = i.ToString();
				this.wepNo[i].TextAlign = HorizontalAlignment.Right;
				this.wepKnd[i].TextAlign = HorizontalAlignment.Right;
				this.balNo[i].TextAlign = HorizontalAlignment.Right;
				this.needFlg[i].TextAlign = HorizontalAlignment.Right;
			}
			this.tabPage11.Controls.AddRange(this.wepNo);
			this.tabPage11.Controls.AddRange(this.wepKnd);
			this.tabPage11.Controls.AddRange(this.wepName);
			this.tabPage11.Controls.AddRange(this.balNo);
			this.tabPage11.Controls.AddRange(this.needMoney);
			this.tabPage11.Controls.AddRange(this.weaponneedsflg);
			this.tabPage11.Controls.AddRange(this.needFlg);
			this.tabPage11.ResumeLayout(false);
			this.tabPage11.PerformLayout();
		}

		/// <summary>
		/// The weapon kind is 1-based: kind 1 shows weaponsList[0], with backslashes removed. A
		/// number out of range leaves the name as it was, and text that is not a number clears it.
		/// int.Parse on Name relies on the row index set in robottabwrite.
		/// </summary>
		public void chendedWeaponKind(object sender, EventArgs e)
		{
			TextBox textBox = sender as TextBox;
			int index = int.Parse(textBox.Name);
			int kind;
			if (int.TryParse(textBox.Text, out kind))
			{
				if (kind >= 1 && kind - 1 < this.weaponsList.Count)
				{
					this.wepName[index].Text = this.weaponsList[kind - 1].weaponsName.Replace("\\", "");
					return;
				}
			}
			else
			{
				this.wepName[index].Text = "";
			}
		}
	}
}
