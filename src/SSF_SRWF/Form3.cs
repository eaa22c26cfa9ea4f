/*
 * Mirrors the unit and pilot records of a byte cache into unitdata and pilotdata objects, lists
 * them by name, and lets them be edited and written back. The constructor parses the cache, builds
 * the controls, then fills the lists; form3update swaps in a new cache and re-parses it. Every
 * write goes through writeRam, which sends bytes to the emulator through form1 and copies them
 * into the cache. A field on the record object is changed only when that write succeeds, and the
 * view is redrawn afterwards. The loading flag stops the list selection handlers while list items
 * are being rewritten.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;

namespace SSF_SRWF
{
    /// <summary>
    /// The battlefield window. It reads the unit table (0x2000, 128 records of 0x40 bytes) and the
    /// pilot table (0x4000, 128 records of 0x10 bytes) out of Form1's cache and writes changes to
    /// the emulator and to that same cache array. Entries 128 to 255 of units and pilots are empty
    /// placeholders, so any unit number byte (255 = none) can index them.
    /// </summary>
    public class Form3 : Form
    {
        /// <summary>
        /// One 0x40-byte unit record. Bytes 0 to 3 are read into the byte fields, 4-5 and 6-7 into
        /// HP and EN, 8-11 into unittune, 16-31 into WeaponTune and 32-47 into bullet.
        /// </summary>
        public class unitdata
        {
            /// <summary>
            /// Offset of the record in the cache, or -1 for a placeholder; writeRam refuses -1, so
            /// placeholders are never written.
            /// </summary>
            public int address;
            public byte unitExist;
            public byte unit;
            public byte onPilot;
            public byte item;
            /// <summary>
            /// HP and EN are read big-endian and stay in the range 0 to 65535.
            /// </summary>
            public int HP;
            public int EN;
            /// <summary>
            /// writeButton_Click swaps these arrays for new ones, so a reference held from before a
            /// write can be out of date.
            /// </summary>
            public byte[] unittune = new byte[4];
            public byte[] WeaponTune = new byte[16];
            public byte[] bullet = new byte[16];
        }

        /// <summary>
        /// One 0x10-byte pilot record: byte 0 is the pilot number, byte 1 the level, byte 2
        /// kiryoku, and bytes 4-5 SP (big-endian). Byte 3 is not read.
        /// </summary>
        public class pilotdata
        {
            public int address;
            public byte pilot;
            public byte level;
            public byte kiryoku;
            public int SP;
        }

        private const int unitTable = 0x2000;
        private const int unitSize = 0x40;
        private const int pilotTable = 0x4000;
        private const int pilotSize = 0x10;

        public Form1 form1;
        /// <summary>
        /// Only setLevelRange reads this, and it only ever lowers it, so it keeps the smallest
        /// level seen across calls.
        /// </summary>
        public int minlev = 99;
        /// <summary>
        /// Both collections hold 256 entries, so any byte used as an index (for example onPilot =
        /// 255) hits an object and never goes out of range.
        /// </summary>
        public unitdata[] units = new unitdata[256];
        public List<pilotdata> pilots = new List<pilotdata>();

        private byte[] bytes;
        private Random rand = new Random();
        /// <summary>
        /// True while refreshNames rewrites list items, so the SelectedIndexChanged handlers do not
        /// redraw or change the selection partway through.
        /// </summary>
        private bool loading;

        private ListBox unitList;
        private ListBox pilotList;
        private GroupBox unitGroup;
        private GroupBox pilotGroup;
        private TextBox unitHP, unitEN, unitItem;
        private TextBox[] unitTune = new TextBox[4];
        private Label[] weaponName = new Label[16];
        private TextBox[] weaponTune = new TextBox[16];
        private TextBox[] weaponAmmo = new TextBox[16];
        private Label[] weaponMax = new Label[16];
        // Per row: index into WeaponTune and into bullet (-1 = none) for the shown unit.
        private int[] rowTune = new int[16];
        private int[] rowAmmo = new int[16];
        private TextBox pilotLevel, pilotWill, pilotSP;
        private Button writeButton;

        /// <summary>
        /// build must come before refreshNames because it creates the lists. form1 is still null
        /// here, so names show as numbers until form1 is set and the view is refreshed.
        /// </summary>
        public Form3(byte[] bytes)
        {
            this.bytes = bytes;
            parse();
            build();
            refreshNames();
        }

        #region "読み込み"
        /// <summary>
        /// Makes new objects every time, so old references are dropped. A slot is filled from the
        /// cache only if its whole record fits. For example, unit 3 is at 0x2000 + 3 * 0x40 =
        /// 0x20C0.
        /// </summary>
        private void parse()
        {
            for (int u = 0; u < 256; u++)
            {
                unitdata d = new unitdata() { unit = 0, onPilot = 255, item = 255, address = -1 };
                int a = unitTable + unitSize * u;
                if (u < 128 && bytes != null && a + unitSize <= bytes.Length)
                {
                    d.address = a;
                    d.unitExist = bytes[a];
                    d.unit = bytes[a + 1];
                    d.onPilot = bytes[a + 2];
                    d.item = bytes[a + 3];
                    // High byte first: bytes 0x01 and 0x2C give 256 + 44 = 300.
                    d.HP = (bytes[a + 4] << 8) + bytes[a + 5];
                    d.EN = (bytes[a + 6] << 8) + bytes[a + 7];
                    Array.Copy(bytes, a + 8, d.unittune, 0, 4);
                    Array.Copy(bytes, a + 16, d.WeaponTune, 0, 16);
                    Array.Copy(bytes, a + 32, d.bullet, 0, 16);
                }
                units[u] = d;
            }
            // The placeholder pilots have pilot 0, so a unit with no pilot shows "-----" or "無し"
            // and reads zeros.
            pilots = new List<pilotdata>();
            for (int p = 0; p < 256; p++)
            {
                pilotdata d = new pilotdata() { address = -1 };
                int a = pilotTable + pilotSize * p;
                if (p < 128 && bytes != null && a + pilotSize <= bytes.Length)
                {
                    d.address = a;
                    d.pilot = bytes[a];
                    d.level = bytes[a + 1];
                    d.kiryoku = bytes[a + 2];
                    d.SP = (bytes[a + 4] << 8) + bytes[a + 5];
                }
                pilots.Add(d);
            }
        }

        /// <summary>
        /// The list items are rewritten in place, so the current selection stays on the same index
        /// after the re-parse.
        /// </summary>
        public void form3update(byte[] bytes)
        {
            this.bytes = bytes;
            parse();
            refreshView();
        }
        #endregion

        #region "名前"
        /// <summary>
        /// r is 1-based, so robot 5 is item 4 of form1.robotIndex. When that item's text is longer
        /// than four characters, the first four are dropped. A number that is 0 or too large gives
        /// dashes or the bare number.
        /// </summary>
        private string robotName(int r)
        {
            if (r <= 0) return "-----";
            if (form1 == null || r - 1 >= form1.robotIndex.Items.Count) return r.ToString();
            string s = form1.robotIndex.Items[r - 1].ToString();
            return s.Length > 4 ? s.Substring(4) : s;
        }

        private string pilotName(int q)
        {
            if (q <= 0) return "-----";
            if (form1 == null || q - 1 >= form1.pilotIndex.Items.Count) return q.ToString();
            string s = form1.pilotIndex.Items[q - 1].ToString();
            return s.Length > 4 ? s.Substring(4) : s;
        }

        /// <summary>
        /// Covers only the 128 real slots; the placeholders are never listed.
        /// </summary>
        public string[] unitnamea()
        {
            string[] s = new string[128];
            for (int i = 0; i < 128; i++) s[i] = robotName(units[i].unit);
            return s;
        }

        public string[] pilotnamea()
        {
            string[] s = new string[128];
            for (int i = 0; i < 128; i++) s[i] = pilotName(pilots[i].pilot);
            return s;
        }

        /// <summary>
        /// Items are replaced in place, so the selection survives a refresh.
        /// </summary>
        private void refreshNames()
        {
            string[] un = unitnamea();
            string[] pn = pilotnamea();
            loading = true;
            unitList.BeginUpdate();
            pilotList.BeginUpdate();
            for (int i = 0; i < 128; i++)
            {
                // The slot index in two hex digits comes first, so slot 10 becomes "0A:" plus the
                // name.
                string a = i.ToString("X2") + ":" + un[i];
                string b = i.ToString("X2") + ":" + pn[i];
                // On the first fill the items are appended. After that an item is replaced only
                // when its text changed, which avoids needless redraws.
                if (unitList.Items.Count <= i) unitList.Items.Add(a);
                else if ((string)unitList.Items[i] != a) unitList.Items[i] = a;
                if (pilotList.Items.Count <= i) pilotList.Items.Add(b);
                else if ((string)pilotList.Items[i] != b) pilotList.Items[i] = b;
            }
            unitList.EndUpdate();
            pilotList.EndUpdate();
            loading = false;
        }
        #endregion

        #region "取得"
        /// <summary>
        /// Goes from the unit through onPilot to the pilot number minus one. A unit with no pilot
        /// lands on placeholder pilot 0 and returns -1.
        /// </summary>
        public int returnpilot(byte unit) { return pilots[units[unit].onPilot].pilot - 1; }

        public string returnonpilot(byte unit)
        {
            int q = pilots[units[unit].onPilot].pilot;
            return q > 0 ? pilotName(q) : "無し";
        }

        public int returnHP(byte unit) { return units[unit].HP; }
        public int returnEN(byte unit) { return units[unit].EN; }
        /// <summary>
        /// A stored 255 means no item and is reported as 0. The &amp; 0xFF keeps any int inside the
        /// 256 slots.
        /// </summary>
        public int returnitem(int unit) { return units[unit & 0xFF].item == 255 ? 0 : units[unit & 0xFF].item; }
        /// <summary>
        /// Like returnSP and returnLV, this reads the pilot on board; a unit with no pilot gives 0.
        /// </summary>
        public int returnVigor(byte unit) { return pilots[units[unit].onPilot].kiryoku; }
        public int returnSP(byte unit) { return pilots[units[unit].onPilot].SP; }
        public int returnLV(byte unit) { return pilots[units[unit].onPilot].level; }
        #endregion

        #region "書き込み"
        /// <summary>
        /// Writes data at record + off (from the RAM base) into the emulator and the cache. A
        /// placeholder record (address -1) is never written.
        /// </summary>
        private bool writeRam(int record, int off, byte[] data)
        {
            if (record < 0 || bytes == null || record + off + data.Length > bytes.Length) return false;
            if (form1 != null)
            {
                uint n = 0;
                form1.Write(form1.handle, form1.adBase + record + off, data, (uint)data.Length, ref n);
            }
            Array.Copy(data, 0, bytes, record + off, data.Length);
            return true;
        }

        /// <summary>
        /// High byte first: 300 becomes {0x01, 0x2C}. Bits above 16 are lost, so 65536 becomes {0,
        /// 0}.
        /// </summary>
        private static byte[] word(int v) { return new byte[] { (byte)(v >> 8), (byte)v }; }

        /// <summary>
        /// The field is masked to 16 bits so it matches what was stored.
        /// </summary>
        private void putHP(int u, int v) { if (writeRam(units[u].address, 4, word(v))) units[u].HP = v & 0xFFFF; }
        private void putEN(int u, int v) { if (writeRam(units[u].address, 6, word(v))) units[u].EN = v & 0xFFFF; }
        private void putItem(int u, int v) { if (writeRam(units[u].address, 3, new byte[] { (byte)v })) units[u].item = (byte)v; }
        /// <summary>
        /// The clone gives writeRam a copy, so the record's array is not handed over.
        /// </summary>
        private void putUnitTune(int u) { writeRam(units[u].address, 8, (byte[])units[u].unittune.Clone()); }
        private void putWeaponTune(int u) { writeRam(units[u].address, 16, (byte[])units[u].WeaponTune.Clone()); }
        private void putBullet(int u) { writeRam(units[u].address, 32, (byte[])units[u].bullet.Clone()); }
        /// <summary>
        /// The (byte) cast wraps, so a level of 260 is stored as 4.
        /// </summary>
        private void putLevel(int p, int v) { if (writeRam(pilots[p].address, 1, new byte[] { (byte)v })) pilots[p].level = (byte)v; }
        private void putWill(int p, int v) { if (writeRam(pilots[p].address, 2, new byte[] { (byte)v })) pilots[p].kiryoku = (byte)v; }
        private void putSP(int p, int v) { if (writeRam(pilots[p].address, 4, word(v))) pilots[p].SP = v & 0xFFFF; }

        /// <summary>
        /// The pilot setters below reach the pilot through onPilot. For a unit with no pilot that
        /// is placeholder 255, so nothing is written.
        /// </summary>
        public void setHP(byte unit, int v) { putHP(unit, v); refreshView(); }
        public void setEN(byte unit, int v) { putEN(unit, v); refreshView(); }
        public void setitem(byte unit, int item) { putItem(unit, item); refreshView(); }
        public void setVigor(byte unit, int v) { putWill(units[unit].onPilot, v); refreshView(); }
        public void setSP(byte unit, int v) { putSP(units[unit].onPilot, v); refreshView(); }
        public void setlevel(byte unit, int v) { putLevel(units[unit].onPilot, v); refreshView(); }

        /// <summary>
        /// slot is a raw index into bullet, not a weapon row. A slot outside 0 to 15 returns
        /// without refreshing.
        /// </summary>
        public void setammo(byte unit, int slot, int v)
        {
            if (slot < 0 || slot >= 16) return;
            if (writeRam(units[unit].address, 32 + slot, new byte[] { (byte)v })) units[unit].bullet[slot] = (byte)v;
            refreshView();
        }

        /// <summary>
        /// Form1 reads the gauge as ((b18 % 8) * 256 + (b19 &amp; 0xFE)) / 2; bits 3-7 of b18 and
        /// bit 0 of b19 are kept.
        /// </summary>
        public void updateidegate(int v)
        {
            // The gauge sits in header bytes 18-19, relative to the RAM base.
            if (bytes == null || bytes.Length < 20) return;
            // Doubling and masking gives an even value of up to 11 bits. For v = 700, w = 1400 =
            // 0x578. Values from 1024 up wrap, so 1024 gives 0.
            int w = (v * 2) & 0x7FE;
            // For w = 0x578 this puts 5 into the low three bits of byte 18 and 0x78 into byte 19,
            // ORed with the kept bits. Reading it back gives (5 * 256 + 0x78) / 2 = 700.
            byte[] b = { (byte)((bytes[18] & 0xF8) | (w >> 8)), (byte)((w & 0xFE) | (bytes[19] & 1)) };
            // Like the other system fields, an unchanged gauge is not written.
            if (b[0] != bytes[18] || b[1] != bytes[19]) writeRam(0, 18, b);
        }
        #endregion

        #region "敵レベル・改造"
        // Pilot and unit slots are taken once each, so a slot listed twice is changed once.
        private IEnumerable<int> valid(List<int> list) { return list.Where(i => i >= 0 && i < 128).Distinct(); }
        /// <summary>
        /// Random.Next excludes hi, so lo = 0 and hi = 3 draws 0, 1 or 2. When hi is not above lo,
        /// the result is always lo.
        /// </summary>
        private int draw(int lo, int hi) { return hi > lo ? rand.Next(lo, hi) : lo; }

        /// <summary>
        /// The parameter hides the pilots field, so this.pilots is the table. Adding n can pass 255
        /// and wrap in putLevel.
        /// </summary>
        public void plusLevel(List<int> pilots, byte n)
        {
            foreach (int p in valid(pilots)) putLevel(p, this.pilots[p].level + n);
            refreshView();
        }

        /// <summary>
        /// Each pilot gets its own draw, so levels in one call can differ.
        /// </summary>
        public void setLevel(List<int> pilots, byte n, int lo, int hi)
        {
            foreach (int p in valid(pilots)) putLevel(p, n + draw(lo, hi));
            refreshView();
        }

        /// <summary>
        /// Keeps the differences between the listed levels: the lowest level seen so far (minlev,
        /// reset to 99 by Form1) is moved to n + one random draw.
        /// </summary>
        public void setLevelRange(List<int> pilots, byte n, int lo, int hi)
        {
            List<int> list = valid(pilots).ToList();
            if (list.Count == 0) return;
            // For example, levels 12 and 15 with minlev at 99 give minlev 12. A later call whose
            // pilots are now at 20 and 23 still measures from 12.
            minlev = Math.Min(minlev, list.Min(p => (int)this.pilots[p].level));
            // A single draw is shared by all listed pilots, which keeps their spacing. With minlev
            // 12 and r = 20, levels 12 and 15 become 20 and 23.
            int r = n + draw(lo, hi);
            foreach (int p in list) putLevel(p, this.pilots[p].level - minlev + r);
            refreshView();
        }

        /// <summary>
        /// Changes the record's tune array in place, then writes all of it. In plus mode each byte
        /// gains n and wraps past 255; otherwise every byte becomes n.
        /// </summary>
        private void tunes(List<int> list, int n, bool plus, bool weapon)
        {
            foreach (int u in valid(list))
            {
                byte[] t = weapon ? units[u].WeaponTune : units[u].unittune;
                for (int i = 0; i < t.Length; i++) t[i] = (byte)(plus ? t[i] + n : n);
                if (weapon) putWeaponTune(u); else putUnitTune(u);
            }
            refreshView();
        }

        public void settuneplus(List<int> units, int n) { tunes(units, n, true, false); }
        public void settunenum(List<int> units, int n) { tunes(units, n, false, false); }
        public void setweapontuneplus(List<int> units, int n) { tunes(units, n, true, true); }
        public void setweapontunenum(List<int> units, int n) { tunes(units, n, false, true); }
        #endregion

        #region "画面"
        private Label label(Control parent, string text, int x, int y)
        {
            Label l = new Label();
            // The 3-pixel drop lines the label text up with a text box placed at the same y.
            l.Location = new Point(x, y + 3);
            l.AutoSize = true;
            l.Text = text;
            parent.Controls.Add(l);
            return l;
        }

        private TextBox box(Control parent, int x, int y, int w)
        {
            TextBox t = new TextBox();
            t.Location = new Point(x, y);
            t.Size = new Size(w, 19);
            t.TextAlign = HorizontalAlignment.Right;
            parent.Controls.Add(t);
            return t;
        }

        private void build()
        {
            this.SuspendLayout();
            this.Text = "戦場";
            this.ClientSize = new Size(780, 600);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;

            unitList = new ListBox();
            unitList.Location = new Point(8, 8);
            unitList.Size = new Size(180, 584);
            unitList.IntegralHeight = false;
            unitList.SelectedIndexChanged += unitList_SelectedIndexChanged;
            pilotList = new ListBox();
            pilotList.Location = new Point(196, 8);
            pilotList.Size = new Size(150, 584);
            pilotList.IntegralHeight = false;
            // Selecting a pilot only redraws the pilot panel; the unit selection is left as it is.
            pilotList.SelectedIndexChanged += (s, e) => { if (!loading) showPilot(); };

            unitGroup = new GroupBox();
            unitGroup.Location = new Point(354, 4);
            unitGroup.Size = new Size(418, 484);
            unitGroup.Text = "ユニット";
            label(unitGroup, "HP", 8, 20);
            unitHP = box(unitGroup, 36, 20, 60);
            label(unitGroup, "EN", 110, 20);
            unitEN = box(unitGroup, 138, 20, 60);
            label(unitGroup, "アイテム(0=無し)", 212, 20);
            unitItem = box(unitGroup, 320, 20, 40);
            string[] tn = { "HP改", "EN改", "装甲改", "運動改" };
            for (int i = 0; i < 4; i++)
            {
                label(unitGroup, tn[i], 8 + i * 100, 48);
                unitTune[i] = box(unitGroup, 60 + i * 100, 48, 32);
            }
            label(unitGroup, "武器", 8, 76);
            label(unitGroup, "改造", 266, 76);
            label(unitGroup, "弾数", 314, 76);
            for (int i = 0; i < 16; i++)
            {
                int y = 98 + i * 23;
                weaponName[i] = label(unitGroup, "", 8, y);
                weaponTune[i] = box(unitGroup, 266, y, 36);
                weaponAmmo[i] = box(unitGroup, 314, y, 36);
                weaponMax[i] = label(unitGroup, "", 354, y);
            }

            pilotGroup = new GroupBox();
            pilotGroup.Location = new Point(354, 492);
            pilotGroup.Size = new Size(418, 56);
            pilotGroup.Text = "パイロット";
            label(pilotGroup, "レベル", 8, 22);
            pilotLevel = box(pilotGroup, 56, 22, 40);
            label(pilotGroup, "気力", 120, 22);
            pilotWill = box(pilotGroup, 156, 22, 40);
            label(pilotGroup, "SP", 220, 22);
            pilotSP = box(pilotGroup, 246, 22, 60);

            writeButton = new Button();
            writeButton.Location = new Point(354, 558);
            writeButton.Size = new Size(100, 30);
            writeButton.Text = "書き込み";
            writeButton.Click += writeButton_Click;

            this.Controls.AddRange(new Control[] { unitList, pilotList, unitGroup, pilotGroup, writeButton });
            // Redraws on show without re-parsing, so names from form1 appear once it is set.
            this.VisibleChanged += (s, e) => { if (this.Visible) refreshView(); };
            // Closing only hides the window, so that it and Form1 share one cache for the whole run.
            this.FormClosing += (s, e) => { if (e.CloseReason == CloseReason.UserClosing) { e.Cancel = true; Hide(); } };
            this.ResumeLayout(false);
            // Nothing is selected yet, so both panels come up disabled with their plain titles.
            showUnit();
            showPilot();
        }

        private void refreshView()
        {
            // Names come first so the panel titles and list items agree.
            refreshNames();
            showUnit();
            showPilot();
        }

        public void viewunit(byte unit)
        {
            // Setting SelectedIndex runs unitList_SelectedIndexChanged, which also moves the pilot
            // list to the pilot on board. A placeholder index clears the selection.
            unitList.SelectedIndex = unit < 128 ? unit : -1;
        }

        public void viewpilot(byte unit)
        {
            // A unit with no pilot has onPilot 255, which clears the pilot selection.
            int p = units[unit].onPilot;
            pilotList.SelectedIndex = p < 128 ? p : -1;
        }

        private void unitList_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (loading) return;
            showUnit();
            int u = unitList.SelectedIndex;
            // Changing pilotList.SelectedIndex runs its handler, which redraws the pilot panel.
            // Units with no pilot leave the pilot selection as it was.
            if (u >= 0 && units[u].onPilot < 128) pilotList.SelectedIndex = units[u].onPilot;
        }

        /// <summary>
        /// Fills the unit panel. With the robot known, each row is one of its weapons; without it
        /// (no Form1 yet, or an unknown robot) row i shows WeaponTune[i] and bullet[i] raw.
        /// </summary>
        private void showUnit()
        {
            int u = unitList.SelectedIndex;
            unitGroup.Enabled = u >= 0;
            if (u < 0)
            {
                unitGroup.Text = "ユニット";
                return;
            }
            unitdata d = units[u];
            // 0x40, 8 or 16, and 0 map to the three side labels; any other value is shown as two
            // hex digits.
            string side = d.unitExist == 0x40 ? "味方" : (d.unitExist == 8 || d.unitExist == 16) ? "敵" : d.unitExist == 0 ? "空き" : d.unitExist.ToString("X2");
            unitGroup.Text = "ユニット " + u.ToString("X2") + ":" + robotName(d.unit) + " (" + side + ")";
            unitHP.Text = d.HP.ToString();
            unitEN.Text = d.EN.ToString();
            unitItem.Text = returnitem(u).ToString();
            for (int i = 0; i < 4; i++) unitTune[i].Text = d.unittune[i].ToString();
            Form1.robotstruct robot = null;
            if (form1 != null && d.unit > 0)
            {
                // An unknown robot index falls back to raw row display instead of failing.
                try { robot = form1.returnrobot(d.unit - 1); }
                catch (ArgumentOutOfRangeException) { robot = null; }
            }
            for (int i = 0; i < 16; i++)
            {
                string name = "No." + (i + 1);
                int max = -1;
                rowTune[i] = i;
                rowAmmo[i] = i;
                if (robot != null)
                {
                    // Once the robot is known, rows past its weapon count stay blank and disabled.
                    rowTune[i] = rowAmmo[i] = -1;
                    name = "";
                    if (i < robot.weapon.Length)
                    {
                        // Both indices are 1-based. The ammo slot uses only the low six bits, so
                        // 0x43 gives slot 2, and 0 gives -1, which disables the box.
                        rowTune[i] = robot.weaponNo[i] - 1;
                        rowAmmo[i] = (robot.bullet[i] & 0x3F) - 1;
                        name = robot.weapon[i].ToString();
                        try
                        {
                            Form1.weaponsclass w = form1.returnWeapon(robot.weapon[i] - 1);
                            // A trailing backslash is dropped from the weapon name. If the weapon
                            // lookup fails, the row keeps the weapon number as its name and shows
                            // no maximum.
                            name = w.weaponsName.EndsWith("\\") ? w.weaponsName.Remove(w.weaponsName.Length - 1) : w.weaponsName;
                            max = w.havebullet;
                        }
                        catch (ArgumentOutOfRangeException) { }
                    }
                }
                // Indices outside 0 to 15 disable the box, so writeButton_Click only indexes
                // WeaponTune and bullet with valid slots.
                bool tuneOk = rowTune[i] >= 0 && rowTune[i] < 16;
                bool ammoOk = rowAmmo[i] >= 0 && rowAmmo[i] < 16;
                weaponName[i].Text = name;
                weaponTune[i].Enabled = tuneOk;
                weaponTune[i].Text = tuneOk ? d.WeaponTune[rowTune[i]].ToString() : "";
                weaponAmmo[i].Enabled = ammoOk;
                weaponAmmo[i].Text = ammoOk ? d.bullet[rowAmmo[i]].ToString() : "";
                weaponMax[i].Text = ammoOk && max >= 0 ? "/" + max : "";
            }
        }

        private void showPilot()
        {
            int p = pilotList.SelectedIndex;
            pilotGroup.Enabled = p >= 0;
            if (p < 0)
            {
                pilotGroup.Text = "パイロット";
                return;
            }
            pilotGroup.Text = "パイロット " + p.ToString("X2") + ":" + pilotName(pilots[p].pilot);
            pilotLevel.Text = pilots[p].level.ToString();
            pilotWill.Text = pilots[p].kiryoku.ToString();
            pilotSP.Text = pilots[p].SP.ToString();
        }

        /// <summary>
        /// Surrounding spaces are trimmed. Any text that is not a number from 0 to max throws, and
        /// the message names the field.
        /// </summary>
        private static int num(TextBox t, int max, string what)
        {
            int v;
            if (!int.TryParse(t.Text.Trim(), out v) || v < 0 || v > max)
            {
                throw new FormatException(what + " は 0～" + max + " の数値で入力してください。");
            }
            return v;
        }

        /// <summary>
        /// Every box is checked before anything is written. Weapon rows that share a tune or ammo
        /// slot only overwrite it when their box was changed.
        /// </summary>
        private void writeButton_Click(object sender, EventArgs e)
        {
            int u = unitList.SelectedIndex;
            int p = pilotList.SelectedIndex;
            int hp = 0, en = 0, item = 0, lv = 0, will = 0, sp = 0;
            // The unit tune is always taken from the four boxes. The weapon arrays start as
            // copies, so slots without an enabled row keep their values.
            byte[] ut = new byte[4], wt = null, bl = null;
            try
            {
                if (u >= 0)
                {
                    unitdata d = units[u];
                    hp = num(unitHP, 65535, "HP");
                    en = num(unitEN, 65535, "EN");
                    item = num(unitItem, 255, "アイテム");
                    for (int i = 0; i < 4; i++) ut[i] = (byte)num(unitTune[i], 255, "改造");
                    wt = (byte[])d.WeaponTune.Clone();
                    bl = (byte[])d.bullet.Clone();
                    for (int i = 0; i < 16; i++)
                    {
                        int v;
                        // A row is compared with the slot's current value. If rows 1 and 2 both
                        // map to slot 3, which holds 5, and only row 2 is changed to 7, the slot
                        // becomes 7. If both rows were changed, the later row wins.
                        if (weaponTune[i].Enabled && (v = num(weaponTune[i], 255, "武器改造")) != d.WeaponTune[rowTune[i]]) wt[rowTune[i]] = (byte)v;
                        if (weaponAmmo[i].Enabled && (v = num(weaponAmmo[i], 255, "弾数")) != d.bullet[rowAmmo[i]]) bl[rowAmmo[i]] = (byte)v;
                    }
                }
                if (p >= 0)
                {
                    lv = num(pilotLevel, 255, "レベル");
                    will = num(pilotWill, 255, "気力");
                    sp = num(pilotSP, 65535, "SP");
                }
            }
            catch (FormatException ex)
            {
                // Any bad box stops the whole write, so a record is never left half updated.
                MessageBox.Show(ex.Message, "戦場");
                return;
            }
            if (u >= 0)
            {
                putHP(u, hp);
                putEN(u, en);
                // An entered 0 is stored as 255, the no-item value that returnitem turns back into
                // 0.
                putItem(u, item == 0 ? 255 : item);
                // Each new array is assigned before the write, so the record object holds the
                // boxes' values even if writeRam refuses the write.
                units[u].unittune = ut;
                putUnitTune(u);
                units[u].WeaponTune = wt;
                putWeaponTune(u);
                units[u].bullet = bl;
                putBullet(u);
            }
            if (p >= 0)
            {
                // The pilot fields are written to the pilot selected in the list, which need not
                // be the pilot on the selected unit.
                putLevel(p, lv);
                putWill(p, will);
                putSP(p, sp);
            }
            refreshView();
        }
        #endregion
    }
}
