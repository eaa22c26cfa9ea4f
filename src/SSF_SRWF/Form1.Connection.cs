/*
 * Form1 attaches to a running process chosen by name and reads one mebibyte of its memory from a
 * base address, which may be reached through pointer chains. That snapshot is kept in the bytes
 * cache, which the loaders and editors on the tabs read from. button13_Click does the first read
 * and, for some process names, swaps each byte pair. It then calls splitload, which finds where
 * the data starts, cuts it into blocks and loads every tab and Form3. Later, memoryCheck rereads
 * the same range and reloads only the sections whose bytes differ from the cache, while Read and
 * Write reacquire the handle when a call fails. Version names and base-address strings live in
 * VeradressList, matched to VerCombo by index and saved to the application settings on close.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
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
		/// <summary>
		/// Shows one page of three weapons. Slot i maps to weaponsList index i + page × 3, so page
		/// 2, slot 1 is weapon 7, and slots past the end of the list are disabled. For each weapon
		/// it adds a hex dump line to memoryTable and unpacks the packed attribute and suitability
		/// fields into the controls.
		/// </summary>
		private void weaponload()
		{
			string memoryText = "";
			for (int i = 0; i < 3; i++)
			{
				if (i + this.weaponspage.SelectedIndex * 3 < this.weaponsList.Count)
				{
					this.group[i].Enabled = true;
					weaponsclass weapon = this.weaponsList[i + this.weaponspage.SelectedIndex * 3];
					this.group[i].Text = "武器" + weapon.No;
					// The printed address is the weapon's offset plus the block's offset, in hex,
					// followed by its 17 raw bytes.
					memoryText = memoryText + (weapon.bytes + this.weaponsbytes.offset).ToString("X") + "   ";
					for (int j = 0; j < 17; j++)
					{
						// weapon.bytes is an offset into the weapon block; 17 bytes from it
						// are dumped in hex.
						memoryText += this.weaponsbytes.bytes[weapon.bytes + j].ToString("X2") + " ";
					}
					memoryText += "\n";
					this.weaponsName[i].Text = weapon.weaponsName.ToString();
					this.weaponsVoices[i].Text = weapon.weaponsVoice.ToString();
					// Bits 8–13 of the attribute hold the map number: for 0x2A80, 0x2A80 >> 8 =
					// 0x2A = 42, and 42 % 64 = 42.
					this.weaponMapNum[i].Text = ((weapon.weaponsAttribute >> 8) % 64).ToString();
					// The checkbox columns do not follow bit order: column 0 is bit 15, 4 is bit
					// 14, 2 is bit 7, 1 is bit 6, 3 is bit 4 and 5 is bit 5. weaponsclassupdate
					// writes them back with the same mapping.
					this.weaponsAttribute[i, 0].Checked = this.intIsON(weapon.weaponsAttribute, 15);
					this.weaponsAttribute[i, 4].Checked = this.intIsON(weapon.weaponsAttribute, 14);
					this.weaponsAttribute[i, 2].Checked = this.intIsON(weapon.weaponsAttribute, 7);
					this.weaponsAttribute[i, 1].Checked = this.intIsON(weapon.weaponsAttribute, 6);
					this.weaponsAttribute[i, 3].Checked = this.intIsON(weapon.weaponsAttribute, 4);
					this.weaponsAttribute[i, 5].Checked = this.intIsON(weapon.weaponsAttribute, 5);
					this.weaponsAnime[i].Text = weapon.weaponsAnime.ToString();
					this.weaponsAttack[i].Text = weapon.weaponsAttack.ToString();
					this.hitAjust[i].Text = weapon.hitAjust.ToString();
					// A value past the end of the list leaves the combo box on its previous
					// selection instead of throwing.
					if (weapon.critAjust < this.critAjust[i].Items.Count)
					{
						this.critAjust[i].SelectedIndex = weapon.critAjust;
					}
					if (weapon.weapon10tune < this.weapon10tune[i].Items.Count)
					{
						this.weapon10tune[i].SelectedIndex = weapon.weapon10tune;
					}
					this.minLength[i].Text = weapon.minLength.ToString();
					this.maxLength[i].Text = weapon.maxLength.ToString();
					// weaponsTekisei packs four 2-bit values, highest pair first, into column 1,
					// then 2, 0 and 3. 0xB4 (10 11 01 00) gives column 1 = 2, column 2 = 3, column
					// 0 = 1 and column 3 = 0.
					this.weaponTekisei[i, 1].SelectedIndex = (weapon.weaponsTekisei >> 6) % 4;
					this.weaponTekisei[i, 2].SelectedIndex = (weapon.weaponsTekisei >> 4) % 4;
					this.weaponTekisei[i, 0].SelectedIndex = (weapon.weaponsTekisei >> 2) % 4;
					this.weaponTekisei[i, 3].SelectedIndex = weapon.weaponsTekisei % 4;
					this.havebullet[i].Text = weapon.havebullet.ToString();
					this.spendEN1[i].Text = weapon.spentEN1.ToString();
					this.needVigors[i].Text = weapon.needVigors.ToString();
					// A stored skill of 0 selects entry 0. Other values are offset by 32, so 35
					// selects entry 3. Results of 0 or below, or past the list, leave the
					// selection unchanged.
					if (weapon.needskill == 0)
					{
						this.needskill[i].SelectedIndex = weapon.needskill;
					}
					else
					{
						int index = weapon.needskill - 32;
						if (this.needskill[i].Items.Count > index && index > 0)
						{
							this.needskill[i].SelectedIndex = index;
						}
					}
				}
				else
				{
					this.group[i].Enabled = false;
				}
			}
			this.memoryTable.Text = memoryText;
		}

		/// <summary>
		/// Copies the edited values of the first temp.Length weapon slots back into the given
		/// objects and returns the same array. Every slot's text must parse as its target type,
		/// because int.Parse, byte.Parse and sbyte.Parse throw on empty or out-of-range text. The
		/// bit layouts mirror weaponload.
		/// </summary>
		private weaponsclass[] weaponsclassupdate(weaponsclass[] temp)
		{
			for (int i = 0; i < temp.Length; i++)
			{
				temp[i].weaponsAnime = int.Parse(this.weaponsAnime[i].Text);
				temp[i].weaponsAttack = int.Parse(this.weaponsAttack[i].Text);
				temp[i].weaponsVoice = byte.Parse(this.weaponsVoices[i].Text);
				int attribute = temp[i].weaponsAttribute;
				// The map number is merged only when column 0 (bit 15) is checked; otherwise the
				// stored bits 8–13 are kept. Example: low byte 0x50 and map text 42 give (42 << 8)
				// + 0x50 = 0x2A50 before the flag bits are applied.
				if (this.weaponsAttribute[i, 0].Checked)
				{
					// The low byte is kept and bits 8–13 take the map number; bit 15 follows the box.
					int lowByte = temp[i].weaponsAttribute % 256;
					attribute = byte.Parse(this.weaponMapNum[i].Text) % 64 << 8;
					attribute += lowByte;
				}
				this.intOnOffBit(ref attribute, 15, this.weaponsAttribute[i, 0].Checked);
				this.intOnOffBit(ref attribute, 7, this.weaponsAttribute[i, 2].Checked);
				this.intOnOffBit(ref attribute, 6, this.weaponsAttribute[i, 1].Checked);
				this.intOnOffBit(ref attribute, 4, this.weaponsAttribute[i, 3].Checked);
				this.intOnOffBit(ref attribute, 5, this.weaponsAttribute[i, 5].Checked);
				this.intOnOffBit(ref attribute, 14, this.weaponsAttribute[i, 4].Checked);
				temp[i].weaponsAttribute = attribute;
				temp[i].hitAjust = sbyte.Parse(this.hitAjust[i].Text);
				temp[i].critAjust = (byte)this.critAjust[i].SelectedIndex;
				temp[i].weapon10tune = (byte)this.weapon10tune[i].SelectedIndex;
				temp[i].minLength = byte.Parse(this.minLength[i].Text);
				temp[i].maxLength = byte.Parse(this.maxLength[i].Text);
				// Packs the four suitability selections back into one byte: column 1 in bits 6–7,
				// column 2 in bits 4–5, column 0 in bits 2–3 and column 3 in bits 0–1.
				temp[i].weaponsTekisei = (byte)((this.weaponTekisei[i, 1].SelectedIndex << 6) + (this.weaponTekisei[i, 2].SelectedIndex << 4) + (this.weaponTekisei[i, 0].SelectedIndex << 2) + this.weaponTekisei[i, 3].SelectedIndex);
				temp[i].havebullet = byte.Parse(this.havebullet[i].Text);
				temp[i].spentEN1 = int.Parse(this.spendEN1[i].Text);
				temp[i].needVigors = byte.Parse(this.needVigors[i].Text);
				// Reverses the +32 offset used when loading, so entry 3 is stored as 35 and entry
				// 0 as 0.
				if (this.needskill[i].SelectedIndex == 0)
				{
					temp[i].needskill = 0;
				}
				else
				{
					temp[i].needskill = (byte)(this.needskill[i].SelectedIndex + 32);
				}
			}
			return temp;
		}

		/// <summary>
		/// Builds the 32 flag checkboxes at runtime as four rows of eight inside groupBox22, with a
		/// label at the left of each row, and wires the all-on and all-off buttons. It must run
		/// once, because each call adds another set of controls and another pair of handlers.
		/// </summary>
		private void scewrite()
		{
			Label[] rowLabels = new Label[4];
			for (int i = 0; i < rowLabels.Length; i++)
			{
				rowLabels[i] = new Label();
				rowLabels[i].Text = "0x" + (i + 550).ToString();
				rowLabels[i].Location = new Point(18, 20 + i * 20);
				rowLabels[i].AutoSize = true;
			}
			this.groupBox22.Controls.AddRange(rowLabels);
			this.sceFlugs = new CheckBox[32];
			for (int j = 0; j < this.sceFlugs.Length; j++)
			{
				this.sceFlugs[j] = new CheckBox();
				// Checkbox j sits in column j % 8 and row j / 8. Its caption is its bit mask, with
				// the first column as the high bit, so j = 10 is in row 1, column 2 and reads
				// 0x20.
				this.sceFlugs[j].Location = new Point(60 + j % 8 * 50, 18 + j / 8 * 20);
				this.sceFlugs[j].Text = "0x" + (1 << 7 - j % 8).ToString("X2");
				this.sceFlugs[j].AutoSize = true;
			}
			this.groupBox22.Controls.AddRange(this.sceFlugs);
			this.sceAllOn.Click += delegate(object sender, EventArgs e)
			{
				for (int k = 0; k < this.sceFlugs.Length; k++)
				{
					this.sceFlugs[k].Checked = true;
				}
			};
			this.sceAllOff.Click += delegate(object sender, EventArgs e)
			{
				for (int k = 0; k < this.sceFlugs.Length; k++)
				{
					this.sceFlugs[k].Checked = false;
				}
			};
		}

		/// <summary>
		/// Battle units; memoryCheck watches 10 bytes from bat[0].bytes, so the list must hold at
		/// least one entry by then.
		/// </summary>
		private List<battleunit> bat = new List<battleunit>();

		private string[] allmind = new string[]
		{
			"????",
			"根性",
			"補給",
			"ド根性",
			"熱血",
			"友情",
			"必中",
			"愛",
			"ひらめき",
			"てかげん",
			"気合",
			"幸運",
			"信頼",
			"加速",
			"覚醒",
			"集中",
			"激励",
			"再動",
			"復活",
			"隠れ身",
			"脱力",
			"自爆",
			"みがわり",
			"かく乱",
			"鉄壁",
			"魂",
			"努力",
			"挑発",
			"夢",
			"奇跡",
			"偵察"
		};

		private string[] allskill = new string[]
		{
			"ニュータイプL1",
			"ニュータイプL2",
			"ニュータイプL3",
			"ニュータイプL4",
			"ニュータイプL5",
			"ニュータイプL6",
			"ニュータイプL7",
			"ニュータイプL8",
			"ニュータイプL9",
			"強化人間L1",
			"強化人間L2",
			"強化人間L3",
			"強化人間L4",
			"強化人間L5",
			"強化人間L6",
			"強化人間L7",
			"強化人間L8",
			"強化人間L9",
			"聖戦士L1",
			"聖戦士L2",
			"聖戦士L3",
			"聖戦士L4",
			"聖戦士L5",
			"聖戦士L6",
			"聖戦士L7",
			"聖戦士L8",
			"聖戦士L9",
			"シールド防御L1",
			"シールド防御L2",
			"シールド防御L3",
			"シールド防御L4",
			"シールド防御L5",
			"シールド防御L6",
			"シールド防御L7",
			"シールド防御L8",
			"シールド防御L9",
			"切り払いL1",
			"切り払いL2",
			"切り払いL3",
			"切り払いL4",
			"切り払いL5",
			"切り払いL6",
			"切り払いL7",
			"切り払いL8",
			"切り払いL9",
			"底力",
			"明鏡止水",
			"高速移動",
			"天才",
			"ガッツ",
			"スーパーガッツ"
		};

		private ComboBox[] haveSkills = new ComboBox[21];

		private TextBox[] skillLv = new TextBox[21];

		private TextBox[] mindLv = new TextBox[6];

		private ComboBox[] mindkind = new ComboBox[6];

		private List<pilotstruct> pilots = new List<pilotstruct>();

		private TextBox[] wepNo = new TextBox[16];

		private TextBox[] wepKnd = new TextBox[16];

		private TextBox[] wepName = new TextBox[16];

		private TextBox[] balNo = new TextBox[16];

		private CheckBox[] needMoney = new CheckBox[16];

		private TextBox[] needFlg = new TextBox[16];

		private CheckBox[] weaponneedsflg = new CheckBox[16];

		private List<robotstruct> robotsList = new List<robotstruct>();

		private List<weaponsclass> weaponsList = new List<weaponsclass>();

		private List<string> weaponskind = new List<string>();

		/// <summary>
		/// Candidate start positions of the data inside the snapshot; splitload tests them in turn
		/// for a four-byte pattern.
		/// </summary>
		private int[] versionoffset = new int[]
		{
			196608,
			176128,
			118784
		};

		/// <summary>
		/// Pairs of version name and base-address text, kept at the same indexes as the VerCombo
		/// items.
		/// </summary>
		private List<veraddress> VeradressList = new List<veraddress>();

		/// <summary>
		/// Process handle used by Read and Write; gethandle replaces it.
		/// </summary>
		public IntPtr handle = IntPtr.Zero;

		/// <summary>
		/// Blocks cut from the snapshot by splitload, each paired with its position in the
		/// snapshot.
		/// </summary>
		private List<bytesAndAddress> bytesandAddressList = new List<bytesAndAddress>();

		private List<synchro> synclist = new List<synchro>();

		/// <summary>
		/// Groups designer controls into indexed arrays, loads the saved version entries into
		/// VerCombo, fills the transform and side lists, then builds the tab controls created in
		/// code. The tab builders, scewrite among them, run only here.
		/// </summary>
		public Form1()
		{
			this.InitializeComponent();
			this.Charactor2Code = new CharacterCodeTable();
			this.util = new Utils();
			this.firstornot = new List<bool>();
			this.robotSkill4 = new ComboBox[4];
			this.robotSkills4Flg = new ComboBox[4];
			this.weaponNo = new TextBox[16];
			this.robotAttributes = new CheckBox[5];
			this.robotSkills = new CheckBox[9];
			this.radio = new RadioButton[6];
			this.lz = new LzssCodec();
			this.robotSkill4[0] = this.special1;
			this.robotSkill4[1] = this.special2;
			this.robotSkill4[2] = this.special3;
			this.robotSkill4[3] = this.special4;
			this.robotSkills4Flg[0] = this.special11;
			this.robotSkills4Flg[1] = this.special22;
			this.robotSkills4Flg[2] = this.special33;
			this.robotSkills4Flg[3] = this.special44;
			this.robotAttributes[0] = this.attribute1;
			this.robotAttributes[1] = this.attribute2;
			this.robotAttributes[2] = this.attribute3;
			this.robotAttributes[3] = this.attribute4;
			this.robotAttributes[4] = this.attribute5;
			this.robotSkills[0] = this.skills1;
			this.robotSkills[1] = this.skills2;
			this.robotSkills[2] = this.skills3;
			this.radio[0] = this.radioButton1;
			this.radio[1] = this.radioButton2;
			this.radio[2] = this.radioButton3;
			this.radio[3] = this.radioButton4;
			this.radio[4] = this.radioButton5;
			this.radio[5] = this.radioButton7;
			this.unitifparam.SelectedIndex = 0;
			this.unitifif.SelectedIndex = 0;
			this.pilotifif.SelectedIndex = 0;
			// Settings keep versions and base addresses as two parallel string collections, and
			// entry v of each forms one pair.
			for (int v = 0; v < Properties.Settings.Default.SSFVer.Count; v++)
			{
				veraddress version = default(veraddress);
				version.ssfver = Properties.Settings.Default.SSFVer[v];
				this.VerCombo.Items.Add(Properties.Settings.Default.SSFVer[v]);
				version.baseaddress = Properties.Settings.Default.BaseAddress[v];
				this.VeradressList.Add(version);
			}
			if (Properties.Settings.Default.SSFVer.Count > 0)
			{
				// verdef is the saved selection; when it selects an item, the matching base
				// address is shown.
				this.VerCombo.SelectedIndex = Properties.Settings.Default.verdef;
				if (this.VerCombo.SelectedIndex > -1)
				{
					this.Baseaddr.Text = this.VeradressList[this.VerCombo.SelectedIndex].baseaddress;
				}
			}
			DataTable dataTable = new DataTable();
			dataTable.Columns.Add("ID", typeof(string));
			dataTable.Columns.Add("NAME", typeof(string));
			// Adds one entry for each transform code from 0x00 to 0x4E. Each entry starts with its
			// hex code, followed by its note, or by the default text for codes without one.
			for (int i = 0; i < 79; i++)
			{
				this.tranceform.Items.Add("0x" + i.ToString("X2") + " : ");
				switch (i)
				{
				case 48:
				case 49:
				case 50:
				case 51:
				case 52:
				case 53:
				case 54:
				case 55:
					this.tranceform.Items[i] = this.tranceform.Items[i] + "分離-変形先が0x28のもの4体";
					break;
				case 56:
				case 57:
				case 58:
				case 59:
				case 60:
					this.tranceform.Items[i] = this.tranceform.Items[i] + "コンＶ分離先";
					break;
				case 64:
					this.tranceform.Items[i] = this.tranceform.Items[i] + "（コンV用）0x38～0x3cに分離";
					break;
				case 72:
					this.tranceform.Items[i] = this.tranceform.Items[i] + "（スパガン用）+0x49=0x4A";
					break;
				case 73:
					this.tranceform.Items[i] = this.tranceform.Items[i] + "（スパガン用）+0x48=0x04A";
					break;
				case 74:
					this.tranceform.Items[i] = this.tranceform.Items[i] + "（スパガン用）0x48と0x49に分離";
					break;
				default:
					this.tranceform.Items[i] = this.tranceform.Items[i] + "無し";
					break;
				}
			}
			// Side choices, each given as an ID of 0, 2 or 4 and a display name, bound to
			// battleunitsbelong through the ID and NAME columns.
			string[,] sides = new string[3, 2];
			sides[0, 0] = "0";
			sides[0, 1] = "自軍（青）";
			sides[1, 0] = "2";
			sides[1, 1] = "敵軍（赤）";
			sides[2, 0] = "4";
			sides[2, 1] = "敵軍（黄）";
			for (int j = 0; j < sides.GetLength(0); j++)
			{
				DataRow dataRow = dataTable.NewRow();
				dataRow["ID"] = int.Parse(sides[j, 0]);
				dataRow["NAME"] = sides[j, 1];
				dataTable.Rows.Add(dataRow);
			}
			dataTable.AcceptChanges();
			this.battleunitsbelong.DataSource = dataTable;
			this.battleunitsbelong.DisplayMember = "NAME";
			this.battleunitsbelong.ValueMember = "ID";
			this.weaponstabwrite();
			this.robottabwrite();
			this.pilottabwrite();
			this.scewrite();
		}

		public void form_Close(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// When AutoUpdate is checked and gethandle cannot find exactly one matching process, the
		/// tabs are disabled; nothing here enables them again.
		/// </summary>
		public void activate(object sender, EventArgs e)
		{
			if (this.AutoUpdate.Checked && !this.gethandle())
			{
				this.TabControl.Enabled = false;
			}
		}

		/// <summary>
		/// Rereads the mebibyte at adBase and compares four watched ranges with the cache: two
		/// bytes at 1332, the robot records, the pilot records and 10 bytes of battle unit data.
		/// The cache is replaced at most once, before the first changed section reloads, so every
		/// later loader sees the same new snapshot. Form3 is refreshed only when something changed.
		/// The method returns false only when the read yields no bytes, and it needs the robot,
		/// pilot and battle lists to be non-empty.
		/// </summary>
		private bool memoryCheck()
		{
			if (this.TabControl.Enabled)
			{
				uint bytesRead = 0u;
				List<byte> ram = new List<byte>();
				byte[] read = this.Read(this.handle, this.adBase, 1048576u, out bytesRead);
				// The new read is swapped the same way as the cached snapshot, so both are
				// compared in one byte order.
				if (this.reverseEndian)
				{
					this.swapPairs(read);
				}
				ram.AddRange(read);
				if (ram.Count == 0)
				{
					return false;
				}
				byte[] systemBytes = ram.GetRange(1332, 2).ToArray();
				// The range runs from the start of the first record to the end of the last: with
				// the first at 1000 and the last at 1500, it copies 1500 − 1000 + 50 = 550 bytes.
				byte[] robotBytes = ram.GetRange(this.robotsList[0].bytes, this.robotsList[this.robotsList.Count - 1].bytes - this.robotsList[0].bytes + 50).ToArray();
				byte[] pilotBytes = ram.GetRange(this.pilots[0].basead, this.pilots[this.pilots.Count - 1].basead - this.pilots[0].basead + 24).ToArray();
				byte[] battleUnitBytes = ram.GetRange(this.bat[0].bytes, 10).ToArray();
				bool systemChanged = this.bytesCheck(systemBytes, 1332);
				bool robotsChanged = this.bytesCheck(robotBytes, this.robotsList[0].bytes);
				bool pilotsChanged = this.bytesCheck(pilotBytes, this.pilots[0].basead);
				bool battleUnitsChanged = this.bytesCheck(battleUnitBytes, this.bat[0].bytes);
				bool cacheReplaced = false;
				if (systemChanged)
				{
					if (!cacheReplaced)
					{
						this.bytes = ram.ToArray();
						cacheReplaced = true;
					}
					this.loadsystem();
				}
				if (robotsChanged)
				{
					if (!cacheReplaced)
					{
						this.bytes = ram.ToArray();
						cacheReplaced = true;
					}
					this.robotsload(this.robotsname, this.robotsbytes);
				}
				if (pilotsChanged)
				{
					if (!cacheReplaced)
					{
						this.bytes = ram.ToArray();
						cacheReplaced = true;
					}
					this.pilotsload(this.pilotsAllname, this.pilotsbytes);
				}
				if (battleUnitsChanged)
				{
					if (!cacheReplaced)
					{
						this.bytes = ram.ToArray();
						cacheReplaced = true;
					}
					this.battleunitsload();
				}
				if (cacheReplaced && !this.form3.IsDisposed)
				{
					this.form3.form3update(this.bytes);
				}
			}
			return true;
		}

		/// <summary>
		/// Returns true at the first byte of buffer that differs from the cache starting at index
		/// plus; an empty buffer gives false. The cache must reach at least plus + buffer.Length.
		/// </summary>
		public bool bytesCheck(byte[] buffer, int plus)
		{
			bool result = false;
			for (int i = 0; i < buffer.Length; i++)
			{
				if (this.bytes[i + plus] != buffer[i])
				{
					result = true;
					break;
				}
			}
			return result;
		}

		private void checkCheck(bool boo, ref CheckBox ch)
		{
			if (boo)
			{
				ch.Checked = true;
				return;
			}
			ch.Checked = false;
		}

		/// <summary>
		/// Tests one bit with the mask 2^bit; for bit 7 the mask is 0x80.
		/// </summary>
		private bool isON(byte value, int bit)
		{
			return (value & (byte)Math.Pow(2.0, bit)) != 0;
		}

		private bool intIsON(int value, int bit)
		{
			return (value & (int)Math.Pow(2.0, bit)) != 0;
		}

		/// <summary>
		/// Sets or clears one bit in place. Clearing uses the inverted mask, so all other bits are
		/// kept.
		/// </summary>
		private void intOnOffBit(ref int by, int bit, bool boo)
		{
			if (boo)
			{
				by |= (int)Math.Pow(2.0, bit);
				return;
			}
			by &= ~(int)Math.Pow(2.0, bit);
		}

		private void onoffBit(ref byte by, int bit, bool boo)
		{
			if (boo)
			{
				by |= (byte)Math.Pow(2.0, bit);
				return;
			}
			by &= (byte)(~(byte)Math.Pow(2.0, bit));
		}

		/// <summary>
		/// Keeps bits 0 through x inclusive: 0xB6 with x = 3 gives 0x6.
		/// </summary>
		public int intunderxBit(int by, int x)
		{
			int result = 0;
			int bitValue = 1;
			for (int i = 0; i <= x; i++)
			{
				if (this.intIsON(by, i))
				{
					result += bitValue;
				}
				bitValue *= 2;
			}
			return result;
		}

		/// <summary>
		/// Keeps bits x through 7 and drops the rest: 0xB6 with x = 4 gives 0xB0.
		/// </summary>
		public int intupperxBit(int by, int x)
		{
			int result = 0;
			int bitValue = (int)Math.Pow(2.0, x);
			for (int i = x; i < 8; i++)
			{
				if (this.intIsON(by, i))
				{
					result += bitValue;
				}
				bitValue *= 2;
			}
			return (byte)result;
		}

		/// <summary>
		/// Packs as a × 8 + b, so (3, 5) gives 29; the sum is truncated to a byte.
		/// </summary>
		public byte byte2(int a, int b)
		{
			return (byte)(a * 8 + b);
		}

		/// <summary>
		/// Packs four nibbles from high to low: (1, 2, 3, 4) gives 0x1234.
		/// </summary>
		public int byte4(int a, int b, int c, int d)
		{
			return (a << 12) + (b << 8) + (c << 4) + d;
		}

		/// <summary>
		/// Splits a 16-bit value high byte first: 0x1234 gives byte1 = 0x12 and byte2 = 0x34.
		/// </summary>
		public void byte44(int overwrite, ref byte byte1, ref byte byte2)
		{
			byte1 = (byte)(overwrite / 256);
			byte2 = (byte)(overwrite % 256);
		}

		/// <summary>
		/// Decodes up to 20 characters from the cache at address. A code below 235 indexes table 0
		/// directly. A code of 235 or more is a prefix that selects table code − 234, with the next
		/// byte as the index, so 0xEC 0x10 reads entry 0x10 of table 2. A prefix above table 11
		/// skips its index byte with nothing appended. 255 appends a backslash and stops.
		/// </summary>
		public StringBuilder LoadName(int address)
		{
			StringBuilder stringBuilder = new StringBuilder();
			for (int i = 0; i < 20; i++)
			{
				int code = this.bytes[address];
				if (code == 255)
				{
					stringBuilder.Append("\\");
					break;
				}
				if (code < 235)
				{
					stringBuilder.Append(this.Charactor2Code.CharList[0][code]);
				}
				else
				{
					// When the index is past the end of the table, address steps back, so the byte
					// after the prefix is read again as the next code.
					int table = code - 234;
					int index = this.bytes[++address];
					if (table == 1)
					{
						if (this.Charactor2Code.CharList[table].Count > index && index >= 0)
						{
							stringBuilder.Append(this.Charactor2Code.CharList[table][index]);
						}
						else
						{
							address--;
						}
					}
					else if (table <= 11)
					{
						if (this.Charactor2Code.CharList[table].Count > index)
						{
							stringBuilder.Append(this.Charactor2Code.CharList[table][index]);
						}
						else
						{
							address--;
						}
					}
				}
				address++;
			}
			return stringBuilder;
		}

		/// <summary>
		/// Writes the version list back to settings as two parallel collections and keeps the
		/// current selection as verdef.
		/// </summary>
		private void form1_close(object sender, FormClosingEventArgs e)
		{
			StringCollection versions = new StringCollection();
			StringCollection addresses = new StringCollection();
			foreach (veraddress version in this.VeradressList)
			{
				versions.Add(version.ssfver);
				addresses.Add(version.baseaddress);
			}
			Properties.Settings.Default.SSFVer = versions;
			Properties.Settings.Default.BaseAddress = addresses;
			if (this.VerCombo.SelectedIndex >= 0)
			{
				Properties.Settings.Default.verdef = this.VerCombo.SelectedIndex;
			}
			Properties.Settings.Default.Save();
		}

		/// <summary>
		/// Stores the typed version and base address. An existing name replaces its pair at the
		/// same index, and a new name is appended to both VerCombo and VeradressList, so their
		/// indexes stay aligned.
		/// </summary>
		private void button2_Click(object sender, EventArgs e)
		{
			if (this.VerCombo.Items.IndexOf(this.VerCombo.Text) >= 0)
			{
				veraddress version = default(veraddress);
				version.ssfver = this.VerCombo.Text;
				version.baseaddress = this.Baseaddr.Text;
				this.VeradressList[this.VerCombo.Items.IndexOf(this.VerCombo.Text)] = version;
				return;
			}
			this.VerCombo.Items.Add(this.VerCombo.Text);
			veraddress item = default(veraddress);
			item.ssfver = this.VerCombo.Text;
			item.baseaddress = this.Baseaddr.Text;
			this.VeradressList.Add(item);
		}

		/// <summary>
		/// Removes the selected entry from both lists. When no entries remain, the settings are
		/// reset to their defaults and both lists are rebuilt from them, as in the constructor.
		/// </summary>
		private void button3_Click(object sender, EventArgs e)
		{
			if (this.VerCombo.SelectedIndex >= 0 && this.VerCombo.Items.Count > 0)
			{
				this.VeradressList.RemoveAt(this.VerCombo.SelectedIndex);
				this.VerCombo.Items.Remove(this.VerCombo.Text);
				if (this.VerCombo.Items.Count > 0)
				{
					this.VerCombo.SelectedIndex = 0;
				}
				else
				{
					this.VerCombo.Text = "";
					this.Baseaddr.Text = "";
				}
			}
			if (this.VerCombo.Items.Count == 0)
			{
				Properties.Settings.Default.Reset();
				this.VeradressList = new List<veraddress>();
				for (int v = 0; v < Properties.Settings.Default.SSFVer.Count; v++)
				{
					veraddress version = default(veraddress);
					version.ssfver = Properties.Settings.Default.SSFVer[v];
					this.VerCombo.Items.Add(Properties.Settings.Default.SSFVer[v]);
					version.baseaddress = Properties.Settings.Default.BaseAddress[v];
					this.VeradressList.Add(version);
				}
				if (Properties.Settings.Default.SSFVer.Count > 0)
				{
					this.VerCombo.SelectedIndex = Properties.Settings.Default.verdef;
					if (this.VerCombo.SelectedIndex > -1)
					{
						this.Baseaddr.Text = this.VeradressList[this.VerCombo.SelectedIndex].baseaddress;
					}
				}
			}
		}

		private void VerCombo_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (this.VerCombo.SelectedIndex >= 0)
			{
				this.Baseaddr.Text = this.VeradressList[this.VerCombo.SelectedIndex].baseaddress;
			}
		}

		/// <summary>
		/// Moves the robot selection forward by one and stops at the last entry; the index change
		/// reloads the robot.
		/// </summary>
		private void robotNext_Click(object sender, EventArgs e)
		{
			if (this.robotIndex.SelectedIndex < this.robotIndex.Items.Count - 1)
			{
				this.robotIndex.SelectedIndex = this.robotIndex.SelectedIndex + 1;
			}
		}

		private void robotPrev_Click(object sender, EventArgs e)
		{
			if (this.robotIndex.SelectedIndex > 0)
			{
				this.robotIndex.SelectedIndex = this.robotIndex.SelectedIndex - 1;
			}
		}

		private void SAVE_Click(object sender, EventArgs e)
		{
			this.robotupdate();
		}

		private void robotIndex_SelectedIndexChanged(object sender, EventArgs e)
		{
			this.robotload();
		}

		/// <summary>
		/// Reads size bytes at address and records address as adBase, the snapshot origin that
		/// Write and memoryCheck rely on. If the read fails, it looks up the process again and
		/// retries once with the refreshed handle. An empty array means failure. Success on the
		/// first attempt enables the tabs.
		/// </summary>
		public byte[] Read(IntPtr handle, IntPtr address, uint size, out uint bytes)
		{
			this.adBase = address;
			byte[] buffer = new byte[size];
			bool done = ReadProcessMemory(handle, address, buffer, size, out bytes);
			if (!done)
			{
				if (this.gethandle())
				{
					done = ReadProcessMemory(this.handle, address, buffer, size, out bytes);
				}
				else
				{
					this.TabControl.Enabled = false;
					MessageBox.Show("メモリの読み取りに失敗しました。");
				}
			}
			else
			{
				this.TabControl.Enabled = true;
			}
			if (done)
			{
				return buffer;
			}
			return new byte[0];
		}

		/// <summary>
		/// Writes the bytes at address and retries once with a fresh handle on failure. If the
		/// retry also fails, the Win32 error code and its system message go to the console and a
		/// message box is shown.
		/// </summary>
		public void Write(IntPtr handle, IntPtr address, byte[] writebyte, uint size, ref uint bytes)
		{
			if (this.reverseEndian)
			{
				// Whole pairs are swapped and written; the other byte of a pair that the write
				// starts or ends inside comes from the cache.
				int start = (int)address - (int)this.adBase;
				// Example: a 3-byte write at snapshot index 5 gives first = 4 and a buffer of (5 +
				// 3 − 4 + 1) & ~1 = 4 bytes, covering pairs 4–5 and 6–7; cache byte 4 fills the
				// leading slot.
				int first = start & ~1;
				byte[] pairs = new byte[(start + (int)size - first + 1) & ~1];
				Array.Copy(this.bytes, first, pairs, 0, pairs.Length);
				Array.Copy(writebyte, 0, pairs, start - first, size);
				this.swapPairs(pairs);
				address = (IntPtr)((int)this.adBase + first);
				writebyte = pairs;
				size = (uint)pairs.Length;
			}
			bool done = WriteProcessMemory(handle, address, writebyte, size, out bytes);
			if (!done && this.gethandle())
			{
				IntPtr newHandle = this.getahandle();
				done = WriteProcessMemory(newHandle, address, writebyte, size, out bytes);
				if (!done)
				{
					int lastWin32Error = Marshal.GetLastWin32Error();
					Console.WriteLine("Win32エラー・コード：" + string.Format("{0:X8}", lastWin32Error));
					StringBuilder lpBuffer = new StringBuilder(255);
					FormatMessage(FORMAT_MESSAGE_FROM_SYSTEM, IntPtr.Zero, (uint)lastWin32Error, 0u, lpBuffer, lpBuffer.Capacity, IntPtr.Zero);
					Console.WriteLine("Win32エラー・メッセージ：" + lpBuffer.ToString());
					MessageBox.Show("書き込みに失敗しました");
					return;
				}
				handle = newHandle;
			}
		}

		/// <summary>
		/// Replaces the shared handle only when exactly one process has the name in searchprocess;
		/// zero or several matches return false and leave the handle unchanged.
		/// </summary>
		private bool gethandle()
		{
			Process[] processesByName = Process.GetProcessesByName(this.searchprocess.Text);
			if (processesByName.Length == 1)
			{
				this.handle = processesByName[0].Handle;
				return true;
			}
			return false;
		}

		/// <summary>
		/// Does the same lookup as gethandle but returns the handle without storing it, or
		/// IntPtr.Zero when there is not exactly one match.
		/// </summary>
		private IntPtr getahandle()
		{
			Process[] processesByName = Process.GetProcessesByName(this.searchprocess.Text);
			if (processesByName.Length == 1)
			{
				return processesByName[0].Handle;
			}
			return IntPtr.Zero;
		}

		/// <summary>
		/// Attaches to the process named in searchprocess, resolves the base address text, takes a
		/// new snapshot and loads every tab from it.
		/// </summary>
		private void button13_Click(object sender, EventArgs e)
		{
			string processName = this.searchprocess.Text;
			Process[] processesByName = Process.GetProcessesByName(processName);
			if (processesByName.Length == 1)
			{
				string address = this.Baseaddr.Text.ToLower();
				// The address text is hex, and each leading @ adds one pointer dereference. A
				// "@base+" prefix makes the number relative to the main module. Example:
				// "@base+100" reads the pointer stored at module base + 0x100 and uses it, while
				// "@@100" dereferences twice starting from 0x100, with no module base added.
				IntPtr pointer = (IntPtr)int.Parse(address.Replace("@", "").Replace("base+", ""), NumberStyles.AllowHexSpecifier);
				if (address.StartsWith("@"))
				{
					if (address.StartsWith("@base+"))
					{
						IntPtr baseAddress = processesByName[0].MainModule.BaseAddress;
						pointer = (IntPtr)((int)baseAddress + (int)pointer);
					}
					for (int i = 0; address[i].Equals('@'); i++)
					{
						this.handle = processesByName[0].Handle;
						uint bytesRead;
						byte[] pointerBytes = this.Read(this.handle, pointer, 4u, out bytesRead);
						if (pointerBytes.Length == 0)
						{
							MessageBox.Show("メモリの読み取りに失敗しました。");
							return;
						}
						// Assembles the pointer little-endian: bytes 00 10 20 06 give 0x06201000.
						pointer = (IntPtr)(pointerBytes[0] + (pointerBytes[1] << 8) + (pointerBytes[2] << 16) + (pointerBytes[3] << 24));
					}
				}
				this.handle = processesByName[0].Handle;
				uint ramBytesRead;
				byte[] read = this.Read(this.handle, pointer, 1048576u, out ramBytesRead);
				// A failed read leaves the cache and the tabs as they were.
				if (read.Length == 0)
				{
					MessageBox.Show("メモリの読み取りに失敗しました。");
					return;
				}
				this.bytes = read;
				// For process names containing "abause", every 16-bit pair is byte-swapped.
				if (processName.Contains("abause"))
				{
					this.swapPairs(this.bytes);
					this.reverseEndian = true;
				}
				else
				{
					this.reverseEndian = false;
				}
				this.splitload(this.bytes);
				return;
			}
			// Several matches and no match are reported separately, and the handle and cache stay
			// as they were.
			if (processesByName.Length > 1)
			{
				MessageBox.Show(processName + "が含まれるプロセスが多数起動しています");
				return;
			}
			MessageBox.Show(processName + "が含まれるプロセスは起動していません。");
		}

		/// <summary>
		/// Yabause keeps every 16-bit pair of its RAM byte-swapped: bytes A B C D become B A D C,
		/// and back. The length must be even.
		/// </summary>
		private void swapPairs(byte[] data)
		{
			for (int j = 0; j < data.Length; j += 2)
			{
				byte b = data[j];
				data[j] = data[j + 1];
				data[j + 1] = b;
			}
		}

		/// <summary>
		/// Finds where the data starts by testing the versionoffset candidates, drops everything
		/// before that point and splits the rest into blocks whose offsets are shifted back to
		/// snapshot positions. The tabs then load in order: blocks, system data, Form3 and battle
		/// units.
		/// </summary>
		private void splitload(byte[] file)
		{
			this.bytesandAddressList = new List<bytesAndAddress>();
			List<byte> list = new List<byte>();
			list.AddRange(file);
			// The checks run in order and the first match sets voffset; if none matches, voffset
			// keeps its previous value.
			if (list[this.versionoffset[0]] == 0 && list[this.versionoffset[0] + 1] == 0 && list[this.versionoffset[0] + 2] == 0 && list[this.versionoffset[0] + 3] == 172)
			{
				this.voffset = this.versionoffset[0];
			}
			else if (list[this.versionoffset[1]] == 0 && list[this.versionoffset[1] + 1] == 0 && list[this.versionoffset[1] + 2] == 0 && list[this.versionoffset[1] + 3] == 164)
			{
				this.voffset = this.versionoffset[1];
			}
			else if (list[this.versionoffset[2]] == 0 && list[this.versionoffset[2] + 1] == 0 && list[this.versionoffset[2] + 2] == 0 && list[this.versionoffset[2] + 3] == 164)
			{
				this.voffset = this.versionoffset[2];
			}
			else if (list[this.versionoffset[0]] == 0 && list[this.versionoffset[0] + 1] == 0 && list[this.versionoffset[0] + 2] == 0 && list[this.versionoffset[0] + 3] == 168)
			{
				this.voffset = this.versionoffset[0];
			}
			list.RemoveRange(0, this.voffset);
			int[] offsets;
			List<byte[]> blocks = this.util.splitBinary(list.ToArray(), out offsets);
			for (int i = 0; i < offsets.Length; i++)
			{
				bytesAndAddress item = default(bytesAndAddress);
				// splitBinary gives offsets relative to the trimmed data, so voffset is added
				// back: a block at 0x100 with voffset 196608 sits at snapshot index 196864.
				item.offset = offsets[i] + this.voffset;
				item.bytes = blocks[i];
				this.bytesandAddressList.Add(item);
			}
			this.iroiroLoad(this.bytesandAddressList);
			this.loadsystem();
			// Form3 is created on first load; otherwise it is refreshed with the new bytes.
			if (this.form3 == null || this.form3.IsDisposed)
			{
				this.form3 = new Form3(this.bytes);
				this.form3.Owner = this;
				this.form3.form1 = this;
			}
			else
			{
				this.form3.form3update(this.bytes);
			}
			this.battleunitsload();
		}
	}
}
