/*
 * Declares the record shapes and lookup tables that the form keeps for units, pilots, robots and
 * weapons. The only behaviour is in weapontunedamageup, which picks one row of the types table and
 * turns its steps into running totals. It then answers a tune level with the total stored at that
 * index. The other classes and structs are plain field or property holders with no logic of their
 * own.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace SSF_SRWF
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Jagged table of per-level steps, one row per weapon tune type; rows 0 and 1 have 12
        /// entries and rows 2 and 3 have 11, and every row starts with 0 so tune level 0 adds
        /// nothing.
        /// </summary>
        private static int[][] types = new int[][]
            {
                new int[]{0,100,100,150,150,200,200,200,200,300,300,300},
                new int[]{0,100,100,150,150,150,150,200,200,200,300,300},
                new int[]{0,100,100,150,150,150,150,200,200,200,200},
                new int[]{0,100,100,150,150,150,150,150,150,200,200}
            };

        /// <summary>
        /// Fifteen entries, of which the last five are zero.
        /// </summary>
        private static int[] armortune = new int[] { 100, 100, 100, 100, 100, 150, 150, 150, 150, 200, 0, 0, 0, 0, 0 };

        /// <summary>
        /// Ten non-decreasing entries, running from 0 to 40.
        /// </summary>
        private static int[] lovemani = new int[] {  0,  5, 10, 10, 15, 20, 20, 25, 30, 40 };

        /// <summary>
        /// Only baseaddress is a property, while ssfver is a plain field.
        /// </summary>
        struct veraddress
        {
            public string ssfver;
            public string baseaddress { get; set; }
        }

        //---------以下必要データ
        private class battleunit
        {
            public int bytes;//データの大きさ
            public byte X;
            public byte Y;
            public byte unitNumber;//友軍キャラ識別
            public byte unitOnMap;//0~149
            public byte belongto;
            public byte belong2;//記録用 ロード時に一時的に記録するが変換後は0になる
            public byte link;
            public byte unitStatus;
            public byte guard;
            public byte pull;//援護 0x80 攻撃 0x20 回避 0x10 」0x02 参加 0x01
            public byte mind1;
            public byte mind2;
            public byte[] AI;
        }

        private class pilotstruct
        {
            public int basead;
            public int No;
            public int from;
            public int graphic;
            public byte music;
            public byte character;
            public byte exp;
            public byte attshot;
            public byte hittech;
            public byte agicnt;
            public byte mindnazo;
            public int tekisei;
            public byte shot;
            public byte atk;
            public int agi;
            public int hit;
            public int tech;
            public int cnt;
            public int mp;
            //0~39固定
            public byte[] mind;
            public byte[] levelmind;
            //0~19固定
            public byte[] skill;
            public byte[] levelskill;
        }

        public class robotstruct
        {
            public int bytes;
            public int No;
            public int from;
            public int name;
            public int graphic;
            public byte norikae;
            public byte size;
            public byte[] tranceform;
            public byte preparts;
            public int tekisei;
            public int repair;
            public byte move;
            public byte partsSlot;
            public int armor;
            public int speed;
            public int hp;
            public int en;
            public int limit;
            public int toll;
            public int heavy;
            public byte exp;
            public int money;
            public byte skills;
            public byte attribute;
            //0~15固定
            public byte[] special;
            public byte[] special2;
            public byte haveweapon;
            public byte havebullet;
            public int[] weaponNo;
            public int[] weapon;
            public int[] bullet;
            public bool[] weaponneedsflg;
            public int[] weaponsflug;
            public bool[] weaponsflug2;
        }

        public class weaponsclass
        {
            public int bytes { get; set; }
            public int No { get; set; }
            public string weaponsName { get; set; }
            public int weaponsAnime { get; set; }
            public int weaponsAttribute { get; set; }
            public byte weaponsVoice { get; set; }
            public int weaponsAttack { get; set; }
            public sbyte hitAjust { get; set; }
            public byte critAjust { get; set; }
            public byte weapon10tune { get; set; }
            public byte minLength { get; set; }
            public byte maxLength { get; set; }
            public byte weaponsTekisei { get; set; }
            public byte havebullet { get; set; }
            public int spentEN1 { get; set; }
            public byte needVigors { get; set; }
            public byte needskill { get; set; }
        }
                /// <summary>
                /// Copying this struct copies the array reference, not the array, so both copies
                /// read and write the same bytes.
                /// </summary>
                public struct bytesAndAddress
        {
            public byte[] bytes { get; set; }
            public int offset { get; set; }
        }

        /// <summary>
        /// The properties only forward to the private fields, so any byte or int value is stored as
        /// given.
        /// </summary>
        private class synchro          
        {
            //シンクロ率 同調率, ドック
            private byte dock;
            private int synchroper;
            private byte amari;

            public byte Dock { get { return dock; } set { dock = value; } }
            public int Synchroper { get { return synchroper; } set { synchroper = value; } }
            public byte Amari { get { return amari; } set { amari = value; } }
        } 

        /// <summary>
        /// There is no constructor, so tuneupdamage stays null and weapon stays null until a caller
        /// assigns them.
        /// </summary>
        private class weaponanddamage
        {
            public int damage, tune, tekisei, syurui;
            public string weapon;
            public weapontunedamageup tuneupdamage;
        }

        private class damageunit
        {
            public int tekisei, skill;
        }

        private class weapontunedamageup
        {
            List<int> tunedamageup;
            /// <summary>
            /// A byte is never negative, so only type &lt; 4 decides anything; for 4 or above
            /// tunedamageup is left unassigned, so returndamage must only be called on objects
            /// built with type 0 to 3.
            /// </summary>
            public weapontunedamageup(byte type)
            {
                if (0 <= type && type < 4)
                {
                    tunedamageup = new List<int>();
                    int i = 0;
                    foreach (int step in types[type])
                    {
                        // The list holds running totals, not steps: for row 2 the totals begin 0,
                        // 100, 200, 350, so tune level 3 maps to 350.
                        i += step;
                        tunedamageup.Add(i);
                    }
                }
            }
            /// <summary>
            /// A tune at or past the row length (12 for types 0 and 1, 11 for types 2 and 3)
            /// returns 0 instead of the highest total. So asking type 0 for tune 12 gives 0, while
            /// tune 11 gives 2200.
            /// </summary>
            public int returndamage(byte tune)
            {
                if (tune < tunedamageup.Count)
                    return tunedamageup[tune];
                else
                    return 0;
            }
        }
     }
}
