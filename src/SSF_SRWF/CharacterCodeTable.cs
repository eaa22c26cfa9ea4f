using System;
using System.Collections.Generic;

namespace Charactor_to_code_for_SRWF
{
    /// <summary>
    /// The text code table used by the name and text decoders. This is a plain table of our own,
    /// not the game's: a byte below 0xEB is one character of table 0, a lead byte 0xEB..0xF5
    /// picks table 1..11 (table = lead - 0xEA) and the next byte is the index into it. 0xFF ends a
    /// name (shown as a backslash by the decoders) and 0xF6 is skipped in text.
    /// </summary>
    public class CharacterCodeTable
    {
        /// <summary>
        /// Table 0 has exactly 235 entries (codes 0x00..0xEA), because callers index it with any
        /// byte below 0xEB. Tables 1..11 hold at most 256 entries each and may be shorter or
        /// empty; callers check Count before indexing.
        /// </summary>
        public List<string>[] CharList;

        /// <summary>Number of entries in table 0 (codes 0x00..0xEA).</summary>
        private const int Table0Size = 0xEB;

        // Table 0, in code order: full-width space at 0x00, digits, capital letters, hiragana,
        // katakana, then the common marks. 1 + 10 + 26 + 83 + 86 + 14 + 15 = 235 characters.
        private static readonly string[] Table0Rows = new string[]
        {
            "　",
            "０１２３４５６７８９",
            "ＡＢＣＤＥＦＧＨＩＪＫＬＭＮＯＰＱＲＳＴＵＶＷＸＹＺ",
            "ぁあぃいぅうぇえぉおかがきぎくぐけげこごさざしじ",
            "すずせぜそぞただちぢっつづてでとどなにぬねのはば",
            "ぱひびぴふぶぷへべぺほぼぽまみむめもゃやゅゆょよ",
            "らりるれろゎわゐゑをん",
            "ァアィイゥウェエォオカガキギクグケゲコゴサザシジ",
            "スズセゼソゾタダチヂッツヅテデトドナニヌネノハバ",
            "パヒビピフブプヘベペホボポマミムメモャヤュユョヨ",
            "ラリルレロヮワヰヱヲンヴヵヶ",
            "ー・、。「」（）！？＝＋－％",
            "：；，．／～…『』【】＆＊＃＠",
        };

        // Tables 1.. in order, 256 characters per table (the last one is shorter): small
        // letters, more marks, then kanji.
        private static readonly string[] ExtraRows = new string[]
        {
            "ａｂｃｄｅｆｇｈｉｊｋｌｍｎｏｐｑｒｓｔｕｖｗｘｙｚ",
            "＜＞☆★○●◎◇◆□■△▲▽▼→←↑↓♪※々",
            "機動戦士砲剣光線弾大小型号改式神魔鉄人王星空海陸宇宙超電磁重装甲",
            "艦隊兵器爆撃射槍斧拳盾翼牙爪竜龍鬼獣虎鷹鳳凰雷炎氷風嵐波流破壊斬",
            "突刃斉連量産試作真新旧強弱速高低長短広深遠近多少赤青白黒緑黄紫銀",
            "銅鋼玉石晶輝闇影聖邪悪善正義勇闘争滅殺死生命根性補給熱血友情必中",
            "愛気合幸運信頼加覚醒集激励再復活隠身脱力自壁魂努挑発夢奇跡偵察底",
            "才移明鏡止化間防御切払分変形板照準予備一二三四五六七八九十百千万",
            "億零半両倍日月火水木金土年時秒週曜朝昼夜夕今先後前上下左右東西南",
            "北外内出入口目耳手足体頭顔首心天地山川田林森岩花草竹米肉魚鳥犬馬",
            "牛羊虫貝名男女子父母兄弟姉妹家族親様君僕私彼者員官将軍佐尉曹師団",
            "船艇国都市町村区県州島港湾橋道路駅門室部屋館院校社会第次元界世代",
            "計算数値経験資品修理費用充薬燃料全最初終始回場面勝敗負利得失点倒",
            "墜味方敵組織邦帝共和際開拓異侵略衛救助援護守騎武忍侍術法妖精皇姫",
            "攻避程能技反指揮格霊適応不無有同離起停閉送受令状態見聞言話読書考",
            "思知感想念意識記憶望希願祈行来帰去走飛歩乗降落昇沈浮泳登越冷暗静",
            "音声色物質素粒核原古昔未過現在永瞬朱蒼碧紅翠剛覇雲雨雪霧露霜晴曇",
            "虹谷野丘坂崖洞穴城塔砦基要塞納庫研究所博教授学司副宿勢獅狼蛇鮫鯨",
            "斗掌脚蹴投矢弓銃刀丸乱",
        };

        // Character -> its code bytes, built once from CharList.
        private readonly Dictionary<string, byte[]> codes = new Dictionary<string, byte[]>();

        public CharacterCodeTable()
        {
            CharList = new List<string>[12];
            for (int t = 0; t < CharList.Length; t++)
                CharList[t] = new List<string>();

            foreach (string row in Table0Rows)
                foreach (char c in row)
                    CharList[0].Add(c.ToString());
            if (CharList[0].Count != Table0Size)
                throw new InvalidOperationException("table 0 must hold " + Table0Size + " characters, has " + CharList[0].Count);

            int table = 1;
            foreach (string row in ExtraRows)
                foreach (char c in row)
                {
                    if (CharList[table].Count == 256)
                        table++;
                    CharList[table].Add(c.ToString());
                }

            for (int t = 0; t < CharList.Length; t++)
                for (int i = 0; i < CharList[t].Count; i++)
                {
                    byte[] code = t == 0 ? new byte[] { (byte)i } : new byte[] { (byte)(0xEA + t), (byte)i };
                    codes.Add(CharList[t][i], code);   // throws if a character appears twice
                }
            codes.Add("\\", new byte[] { 0xFF });
        }

        /// <summary>
        /// Encodes s: table-0 characters as one byte, table-k characters as (0xEA + k, index) and
        /// a backslash as 0xFF. Characters not in the table are skipped. Element [0] of the result
        /// is the byte[].
        /// </summary>
        public object[] chara2byte(string s)
        {
            List<byte> bytes = new List<byte>();
            if (s != null)
                foreach (char c in s)
                {
                    byte[] code;
                    if (codes.TryGetValue(c.ToString(), out code))
                        bytes.AddRange(code);
                }
            return new object[] { bytes.ToArray() };
        }
    }
}
