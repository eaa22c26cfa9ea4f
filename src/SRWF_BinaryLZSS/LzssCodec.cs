/*
 * Encodes and decodes an LZSS variant in which flag bytes, read from the highest bit down, sit
 * just ahead of the token data they govern. At a token start a 1 bit is a literal byte. Bits 00
 * plus two length bits and one offset byte copy 2 to 5 bytes from up to 0x100 back. Bits 01 plus a
 * big-endian word hold a 13-bit backward offset and a 3-bit length; a zero length field adds a
 * count byte, and a zero count ends a block. comp2 and rawSave write this stream through
 * buffercheck2, while the decompress methods and compedbytes read it with flagBits and
 * buffpointer, optionally over several blocks listed in a leading table of 32-bit offsets.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace SRWF_BinaryLZSS
{
    /// <summary>
    /// Encoders use index and buffer and decoders use flagBits and buffpointer, all instance
    /// fields, so two calls running at the same time on one instance would share them; each method
    /// resets the ones it uses at its start.
    /// </summary>
    public class LzssCodec
    {
        /// <summary>
        /// One entry per byte position that has a following byte: the two bytes as one key plus the
        /// best earlier match comp2 found there. matchlength counts matching pairs, so a match
        /// covers matchlength + 1 bytes, and matchaddress is the negative distance back to its
        /// source.
        /// </summary>
        class binaryHash
        {
            private int hashcode;
            public int matchlength { get; set; }
            public int matchaddress { get; set; }
            public int matchshortlength { get; set; }
            public int matchshortaddress { get; set; }
            public int matchlonglength { get; set; }
            public int matchlongaddress { get; set; }
            public int value { get; set; }
            public binaryHash(int hashcodea)
            {
                hashcode = hashcodea;
            }
            public int gethash()
            {
                return hashcode;
            }
        }

        /// <summary>
        /// Position in outputs of the flag byte currently receiving bits.
        /// </summary>
        private int index;
        /// <summary>
        /// Next bit to write in that flag byte, from 7 (highest) down to 0; -1 means it is full and
        /// buffercheck2 must start another.
        /// </summary>
        private int buffer;
        private byte OnBit(byte b,int c)
        {
            return (byte)(b | (1 << c));
        }
        /// <summary>
        /// 0xFF ^ (1 &lt;&lt; c) has every bit but c set, e.g. c = 6 gives 0xBF.
        /// </summary>
        private byte OffBit(byte b,int c)
        {
            return (byte)(b & (0xFF ^ (1 << c)));
        }
        /// <summary>
        /// True when a backward distance lies beyond what the short form's single offset byte
        /// reaches: -0x100 is still near, -0x101 is far.
        /// </summary>
        public bool over0xFF(int address)
        {
            if (address >= -0x100)
            {
                return false;
            }
            else
            {
                return true;
            }
        }
        /// <summary>
        /// Called before each flag bit is written. The new flag byte starts as 0xFF, so a literal
        /// only has to decrement buffer to record its 1 bit, while other bits are cleared or set
        /// explicitly. Because the byte is appended when a bit is needed, it lands right before the
        /// data of the token that bit belongs to, which is where the decoders read it.
        /// </summary>
        private void buffercheck2(List<byte> outputs)
        {
            if (buffer < 0)
            {
                buffer = 7;
                index = outputs.Count;
                outputs.Add(0xFF);
            }
        }
        /// <summary>
        /// Returns 3 for a length above 9, 2 for a length above 4 or a far flag, and 1 otherwise.
        /// </summary>
        private int returnBlength(bool overFF, int length)
        {
            if (length > 0x9)
            {
                return 3;
            }
            if (length > 0x4 || overFF)
            {
                return 2;
            }
            return 1;
        }
        /// <summary>
        /// Every byte becomes a literal, so each flag byte keeps its 0xFF bits and is followed by
        /// up to eight data bytes. Three input bytes give EF, the three bytes, then 00 00 00: bits
        /// 7 to 5 are literals, bits 4 and 3 start the end code.
        /// </summary>
        public List<byte> rawSave(byte[] bytes)
        {
            index = 0;
            var outputs = new List<byte>();
            buffer = -1;
            for (int i = 0; i < bytes.Length; i++)
            {
                buffercheck2(outputs);
                outputs.Add(bytes[i]);
                buffer--;
            }

            //終了コード
            buffercheck2(outputs);
            // End code: a 0 bit (not a literal), a 1 bit (the word form), then a zero word and a
            // zero count byte, which the decoders treat as the end of a block.
            outputs[index] = OffBit(outputs[index], buffer--);
            buffercheck2(outputs);
            outputs[index] = OnBit(outputs[index], buffer--);
            outputs.AddRange(new byte[3]);
            return outputs;
        }
        //データ保存に主眼を置く。末尾再使用や分割みたいな高度な(?)圧縮は機能しない想定
        public List<byte> comp2(byte[] bytes)
        {


            // Runs in two passes: first it records for each position its longest earlier match,
            // then it walks the bytes, sometimes dropping a match in favour of one starting a byte
            // later, and emits literals or tokens.
            index = 0;
            // pairs[i] keys the pair at i and i+1, so bytes must hold at least one byte. An empty
            // array makes the size -1 and throws.
            binaryHash[] pairs = new binaryHash[bytes.Length - 1];
            #region Find
            var outputs = new List<byte>();
            int i;
            //1バイトずつ共に登録
            for (i = 0; i + 1 < bytes.Length; i++)
            {
                // Two bytes packed big-endian into 0 to 0xFFFF, so two keys are equal exactly when
                // both bytes are.
                pairs[i] = new binaryHash((bytes[i] << 8) + bytes[i + 1]);
            }
            for (i = 0; i < pairs.Length; i++)
            {
                // maxlength is the candidate just measured; maxvalue and maxaddress keep the best
                // accepted one, and 0 means no match.
                int maxlength = 0;
                int maxvalue = 0;
                int maxaddress = 0;

                // Matches reach at most 0x1FFF positions back, inside the long form's 13-bit
                // offset field.
                int address = i - 0x1FFF;   //Address
                if (address < 0)
                {
                    address = 0;
                }
                // Scans from the nearest earlier position outward; a candidate replaces the best
                // only when strictly longer, so the nearest of equally long matches wins.
                for (int j = i - 1; j >= address; j--)
                {
                    // A candidate that reached the 0xFF cap was accepted, and no farther one can
                    // be longer, so the scan stops.
                    if (maxlength >= 0xFF)
                    {
                        break;
                    }
                    // The last entry never gets a match, which keeps pairs[i + step] in range further
                    // down.
                    if (i + 1 < pairs.Length && pairs[i].gethash() == pairs[j].gethash())
                    {
                        #region 長いの
                        maxlength = 1;
                        int k = 1;
                        // Extends the match pair by pair. The source may overlap the bytes being
                        // matched, which the decoders allow by copying one byte at a time. The cap
                        // of 0xFF pairs keeps the extended count within one byte.
                        while (i + k < pairs.Length && pairs[i + k].gethash() == pairs[j + k].gethash()) //同じなら
                        {
                            maxlength++;
                            k++;
                            if (maxlength >= 0xFF)
                            {
                                break;
                            }
                        }
                        //変化
                        if (j - i < -0x100)
                        {
                            // A far candidate must span at least two pairs (three bytes): a
                            // one-pair far match would need the long form with length field 1 - 1
                            // = 0, which the decoders read as the extended-count form.
                            if (maxlength > maxvalue)
                            {
                                if (maxlength > 1)
                                {
                                    maxvalue = maxlength;
                                    maxaddress = j - i;
                                }
                            }
                        }
                        //変化なし
                        else
                        {
                            if (maxlength > maxvalue)
                            {
                                maxvalue = maxlength;
                                maxaddress = j - i;
                            }
                        }
                        #endregion

                    }
                }
                pairs[i].matchlength = maxvalue;
                pairs[i].matchaddress = maxaddress;
            }
            #endregion
            #region comp 0~(Header)~255(raw)
            // step is the look-ahead distance used when choosing between a match here and one at
            // the next position.
            int step = 1;
            buffer = -1;
            // The last byte has no pair entry and goes out as a literal unless a match covered it.
            for (i = 0; i < bytes.Length; i++)
            {
                buffercheck2(outputs);
                if (i == pairs.Length || pairs[i].matchlength <= 0 || (pairs[i].matchaddress < -0x100 && pairs[i].matchlength < 0x1))
                {
                    outputs.Add(bytes[i]);
                    buffer--; //前回書き込み済

                    continue;
                }

                #region pointer is OK
                // Lazy choice: if the match at the next byte is better, this position becomes a
                // literal and the next one is tried. Ties between a far current match and a near
                // next one go to the near one: current 3 pairs far and next 3 pairs near drops the
                // current match, while current 3 near and next 3 far keeps it.
                bool flag = false;
                int curLength = pairs[i].matchlength;
                int nextLength = pairs[i + step].matchlength;
                bool curFar = over0xFF(pairs[i].matchaddress);
                bool nextFar = over0xFF(pairs[i + step].matchaddress);
                if (i + step < pairs.Length)
                {
                    if (!curFar && !nextFar)
                    {
                        if (curLength < nextLength)
                        {
                            flag = true;
                        }
                    }
                    else if (curFar && !nextFar)
                    {
                        if (curLength <= nextLength)
                        {
                            flag = true;
                        }
                    }
                    else if (curFar == true && nextFar == true)
                    {
                        if (curLength < nextLength)
                        {
                            flag = true;
                        }
                    }
                    else if (curLength < nextLength)
                    {
                        flag = true;
                    }
                    // The deferral is cancelled when the position just past the current match (i +
                    // curLength + 1, as the match covers curLength + 1 bytes) already holds a
                    // match at least as long as the next one.
                    if (flag && i + curLength + step < pairs.Length &&
                        pairs[i + curLength + step].matchlength >= nextLength)
                    {
                        flag = false;
                    }
                }
                if (flag)
                {
                    pairs[i].matchlength = 0;
                }
                #endregion

                // Re-checks after the look-ahead, which may have cleared the match.
                if (pairs[i].matchlength <= 0 || (over0xFF(pairs[i].matchlength) && pairs[i].matchlength < 0x1))
                {
                    outputs.Add(bytes[i]);
                    buffer--; //前回書き込み済
                    continue;
                }

                #region comp raw
                // First flag bit 0: not a literal.
                outputs[index] = OffBit(outputs[index], buffer--);
                buffercheck2(outputs);
                // Short form: second bit 0, two bits holding matchlength - 1, then the offset's
                // low byte. Example: 3 pairs (4 bytes) at -5 give bits 0 0 1 0 and byte 0xFB; the
                // decoders copy 2 + 2 + 0 = 4 bytes from count - 5.
                if (pairs[i].matchlength <= 0x4 && pairs[i].matchaddress >= -0x100)
                {
                    outputs[index] = OffBit(outputs[index], buffer--);
                    buffercheck2(outputs);

                    //01 10 11
                    if (((pairs[i].matchlength - 1) & 0x02) == 0x02)
                    {
                        outputs[index] = OnBit(outputs[index], buffer--);
                    }
                    else
                    {
                        outputs[index] = OffBit(outputs[index], buffer--);
                    }
                    buffercheck2(outputs);
                    if (((pairs[i].matchlength - 1) & 0x01) == 0x01)
                    {
                        outputs[index] = OnBit(outputs[index], buffer--);
                    }
                    else
                    {
                        outputs[index] = OffBit(outputs[index], buffer--);
                    }

                    // The cast keeps the low byte, turning -0x100..-1 into 0x00..0xFF; the
                    // decoders restore the sign by OR-ing with ~0xFF.
                    var matchadr = (byte)pairs[i].matchaddress;
                    outputs.Add(matchadr);
                }
                #endregion

                #region comp
                else
                {
                    // Long form: second bit 1, then a big-endian word with the 13-bit offset above
                    // a 3-bit length field. Example: offset -0x300 and 6 pairs give (0x1D00 << 3)
                    // + 5 = 0xE805, written E8 05; the decoders copy 5 + 2 = 7 bytes from count -
                    // 0x300.
                    var tokenWord = pairs[i].matchaddress & 0x1FFF;
                    tokenWord <<= 3;
                    outputs[index] = OnBit(outputs[index], buffer--);
                    // Matches of 2 to 8 pairs fit the field as 1 to 7; a one-pair match only
                    // reaches this branch if near, and near one-pair matches take the short form.
                    if (pairs[i].matchlength <= 0x8)   //0x8-0x1
                    {
                        tokenWord += pairs[i].matchlength - 1;
                        var wordBytes = new byte[] { (byte)(tokenWord / 0x100), (byte)(tokenWord % 0x100) };
                        outputs.AddRange(wordBytes);
                    }
                    else
                    {
                        // Longer matches leave the field 0 and add a count byte; the decoders copy
                        // count + 1 bytes, so 0x20 pairs give 33 bytes.
                        var wordBytes = new byte[] { (byte)(tokenWord / 0x100), (byte)(tokenWord % 0x100) };
                        outputs.AddRange(wordBytes);
                        outputs.Add((byte)pairs[i].matchlength);
                    }
                    // Opens the next flag byte after this token's data if the second bit filled
                    // the current one.
                    buffercheck2(outputs);
                }
                #endregion

                // Together with the loop's own i++ this advances matchlength + 1 positions, past
                // every byte the match covered.
                i += pairs[i].matchlength;

            }
            #endregion
            #region end
            //終了コード
            buffercheck2(outputs);
            // Same end code as rawSave.
            outputs[index] = OffBit(outputs[index], buffer--);
            buffercheck2(outputs);
            outputs[index] = OnBit(outputs[index], buffer--);
            outputs.AddRange(new byte[3]);
            #endregion
            return outputs;
        }

        /// <summary>
        /// flagBits holds the current flag byte shifted left once per consumed bit, so bit 0x100
        /// is always the bit being read. buffpointer counts the bits used, from 1 to 8.
        /// </summary>
        private int flagBits;
        private byte buffpointer;

        /// <summary>
        /// True when b and c share any set bit.
        /// </summary>
        private bool retAt(int b,int c)
        {
            int i = b & c;


            if (i > 0)
            {
                return true;
            }
            else
            {
                return false;
            }

        }
        /// <summary>
        /// At a token start a 1 means a literal; after a 0 it selects the word form (1) or the
        /// short form (0); inside the short form it gives the two length bits.
        /// </summary>
        private bool fukugou()
        {
            if (retAt(flagBits,0x100))
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Moves to the next flag bit; callers then check buffpointer &gt; 8 and load a fresh flag
        /// byte before testing the bit.
        /// </summary>
        private void bufferplus()
        {
            buffpointer++;
            flagBits <<= 1;
        }

        /// <summary>
        /// Loads a flag byte with its highest bit at 0x100 and buffpointer at 1. The true result
        /// for 0xFF is acted on only at a token start, where eight 1 bits mean eight literals in a
        /// row.
        /// </summary>
        private bool newbuffer(byte newF)
        {
            buffpointer = 0x1;
            flagBits = newF;
            if (flagBits == 0xFF)
            {
                flagBits = newF << 1;
                return true;
            }
            else
            {
                flagBits = newF << 1;
                return false;
            }
        }

        /// <summary>
        /// Decodes one stream, or with haveoffset each distinct block listed in the offset table,
        /// appending everything to one output list so later blocks can refer back into earlier
        /// output.
        /// </summary>
        public byte[] decompressPS(byte[] compBinary, bool haveoffset)
        {
            // 0x10 makes the first bufferplus exceed 8, so the first thing read is a flag byte at
            // read.
            buffpointer = 0x10;
            flagBits = 0xFF;
            int read = 0;
            var outputs = new List<byte>();
            var headeroffset = new List<int>();
            int block = 0;
            if (haveoffset)
            {
                do
                {
                    int r = block * 4;
                    // Little-endian entries relative to their own position: bytes 1C 00 00 00 at r
                    // = 4 give 0x1C + 4 = 0x20.
                    var entryOffset = compBinary[r] + (compBinary[1 + r] << 8) + (compBinary[2 + r] << 16) + (compBinary[3 + r] << 24) + r;
                    // A repeated offset is kept once, so that block is decoded once.
                    if (!headeroffset.Contains(entryOffset))
                    {
                        headeroffset.Add(entryOffset);
                    }
                    block++;
                } while ((4 + (block - 1) * 4) < headeroffset[0]);
                block = 0;
                // Decoding starts at the first block; block then indexes the next one.
                read = headeroffset[(block++)];

            }





            var bytes = System.Linq.Enumerable.ToArray(compBinary);
            int max = bytes.Length;
            byte flag = 8;
            while (read < max)
            {
                bufferplus();//1
                // A token starts with no bits left. While the new flag byte is 0xFF, the eight
                // bytes after it are copied straight out as literals and another flag byte is
                // read; the loop exits with a flag byte that holds a 0 bit loaded and buffpointer
                // at 1.
                if (buffpointer > flag)//< 9 ちなみに　=8の時点で次バッファ If文順序重要
                {
                    buffpointer = 1;
                    while (newbuffer(bytes[read++]))
                    {
                        while (true)
                        {
                            if (buffpointer > flag)
                            {
                                break;
                            }
                            outputs.Add(bytes[read++]);
                            buffpointer++;
                        }
                        buffpointer = 1;
                    }
                }
                if (fukugou())
                {
                    outputs.Add(bytes[read++]);
                    continue;
                }
                // The second bit may start a new flag byte; here a 0xFF byte is not a literal run,
                // so newbuffer's result is ignored.
                bufferplus();
                if (buffpointer > flag)
                {
                    newbuffer(bytes[read++]);
                }
                if (fukugou())//圧縮判定
                {
                    // Big-endian word; C# evaluates the two read++ left to right.
                    int step = (bytes[read++] << 8) + bytes[read++];
                    // step >> 3 is the 13-bit offset, and OR-ing with ~0x1FFF sets every higher
                    // bit, making it -0x2000 to -1. Example: 0xE805 gives -0x300 and length field
                    // 5.
                    int adr = outputs.Count + (step >> 3 | ~0x1FFF);
                    int length = step & 0x7;
                    #region raw
                    // Length field 0: a count byte follows; count 0 ends the block, otherwise
                    // count + 1 bytes are copied.
                    if (length == 0)
                    {
                        int ext = bytes[read++];
                        if (ext == 0)   //終了判定
                        {
                            // Without a table, or after its last entry, decoding stops even if
                            // bytes remain.
                            if (haveoffset == false || (block >= headeroffset.Count))
                            {
                                break;
                            }
                            else
                            {
                                read = headeroffset[(block++)];
                                // 0xF makes the next bufferplus exceed 8, so the new block starts
                                // with its own flag byte and the rest of the old one is dropped.
                                buffpointer = 0xF;
                                continue;
                            }
                        }
                        ext += 1;
                        if (ext != 0)   //ext
                        {
                            for (; ext > 0; ext--)
                            {
                                // Copying one byte at a time lets the source overlap the bytes
                                // being written: offset -1 with 5 bytes repeats the last byte five
                                // times.
                                outputs.Add(outputs[adr++]);
                            }
                        }
                        continue;

                    }
                    #endregion
                    #region copy
                    // Field values 1 to 7 give 3 to 9 bytes.
                    length += 2;
                    for (; length > 0; length--)
                    {
                        outputs.Add(outputs[adr++]);
                    }
                    #endregion

                }
                else//consec
                {
                    // Short form: the two bits add 2 and 1 to a base of 2, giving 2 to 5 bytes,
                    // then one offset byte follows.
                    int length = 2; //
                    bufferplus();
                    if (buffpointer > flag)//9回目で9>>10になることが有るので重要
                    {
                        newbuffer(bytes[read++]);
                    }
                    if (fukugou())
                    {
                        length += 2; //4
                    }
                    bufferplus();
                    if (buffpointer > flag)//9回目で9>>10になることが有るので重要
                    {
                        newbuffer(bytes[read++]);
                    }
                    if (fukugou())
                    {
                        length++;
                    }

                    // The byte OR ~0xFF gives -0x100 to -1; 0xFB gives -5.
                    int adr = outputs.Count + (bytes[read++] | ~0xFF);
                    for (; length > 0; length--)
                    {
                        outputs.Add(outputs[adr++]);
                    }
                }
            }
            return outputs.ToArray();
        }

        /// <summary>
        ///  [リトル圧縮を   ビッグ圧縮に]　　
        /// </summary>
        /// <param name="compBinary"></param>
        /// <param name="haveoffset"></param>
        /// <returns></returns>
        public byte[] decompressSS(byte[] compBinary, bool haveoffset)
        {
            // Same decoding as decompressPS, except that the offset table holds big-endian values.
            buffpointer = 0x10;
            flagBits = 0xFF;
            int read = 0;
            var outputs = new List<byte>();
            var headeroffset = new List<int>();
            int block = 0;
            if (haveoffset)
            {
                do
                {
                    int r = block * 4;
                    // Bytes 00 00 00 1C at r = 4 give 0x1C + 4 = 0x20.
                    var entryOffset = (compBinary[r] << 24) + (compBinary[1 + r] << 16) + (compBinary[2 + r] << 8) + compBinary[3 + r] + r;
                    if (!headeroffset.Contains(entryOffset))
                    {
                        headeroffset.Add(entryOffset);
                    }
                    block++;
                } while ((4 + (block - 1) * 4) < headeroffset[0]);
                block = 0;
                read = headeroffset[(block++)];

            }

            var bytes = System.Linq.Enumerable.ToArray(compBinary);
            int max = bytes.Length;
            byte flag = 8;
            while (read < max)
            {
                bufferplus();//1
                if (buffpointer > flag)//< 9 ちなみに　=8の時点で次バッファ If文順序重要
                {
                    buffpointer = 1;
                    while (newbuffer(bytes[read++]))
                    {
                        while (true)
                        {
                            if (buffpointer > flag)
                            {
                                break;
                            }
                            outputs.Add(bytes[read++]);
                            buffpointer++;
                        }
                        buffpointer = 1;
                    }
                }
                if (fukugou())
                {
                    outputs.Add(bytes[read++]);
                    continue;
                }
                bufferplus();
                if (buffpointer > flag)
                {
                    newbuffer(bytes[read++]);
                }
                if (fukugou())//圧縮判定
                {
                    int step = (bytes[read++] << 8) + bytes[read++];
                    int adr = outputs.Count + (step >> 3 | ~0x1FFF);
                    int length = step & 0x7;
                    #region raw
                    if (length == 0)
                    {
                        int ext = bytes[read++];
                        if (ext == 0)   //終了判定
                        {
                            if (haveoffset == false || (block >= headeroffset.Count))
                            {
                                break;
                            }
                            else
                            {
                                read = headeroffset[(block++)];
                                buffpointer = 0xF;
                                continue;
                            }
                        }
                        ext += 1;
                        if (ext != 0)   //ext
                        {
                            for (; ext > 0; ext--)
                            {
                                outputs.Add(outputs[adr++]);
                            }
                        }
                        continue;

                    }
                    #endregion
                    #region copy
                    length += 2;
                    for (; length > 0; length--)
                    {
                        outputs.Add(outputs[adr++]);
                    }
                    #endregion

                }
                else//consec
                {
                    int length = 2; //
                    bufferplus();
                    if (buffpointer > flag)//9回目で9>>10になることが有るので重要
                    {
                        newbuffer(bytes[read++]);
                    }
                    if (fukugou())
                    {
                        length += 2; //4
                    }
                    bufferplus();
                    if (buffpointer > flag)//9回目で9>>10になることが有るので重要
                    {
                        newbuffer(bytes[read++]);
                    }
                    if (fukugou())
                    {
                        length++;
                    }

                    int adr = outputs.Count + (bytes[read++] | ~0xFF);
                    for (; length > 0; length--)
                    {
                        outputs.Add(outputs[adr++]);
                    }
                }
            }

            return outputs.ToArray();
        }
        /// <summary>
        /// Walks the same bit stream as the decoders only to find where the compressed data ends.
        /// It returns the first offset bytes, also given out as header, followed by compBinary from
        /// the starting read position to just past the final end code.
        /// </summary>
        public byte[] compedbytes(byte[] compBinary, bool haveoffset, int offset, out byte[] header)
        {
            buffpointer = 0x10;
            flagBits = 0xFF;
            // The header is the first offset bytes even when haveoffset then moves read to the
            // first table entry.
            header = new byte[offset];
            for (int i = 0; i < header.Length; i++)
            {
                header[i] = compBinary[i];
            }


            int read = offset;
            var outputs = new List<byte>();
            var headeroffset = new List<int>();
            var headeroffsetbytes = new List<byte>();

            headeroffsetbytes.AddRange(header);

            int block = 0;





            if (haveoffset)
            {
                do
                {
                    int r = block * 4;
                    var entryOffset = (compBinary[r] << 24) + (compBinary[1 + r] << 16) + (compBinary[2 + r] << 8) + compBinary[3 + r] + r;
                    if (!headeroffset.Contains(entryOffset))
                    {
                        headeroffset.Add(entryOffset);
                    }
                    block++;
                } while ((4 + (block - 1) * 4) < headeroffset[0]);
                block = 0;
                read = headeroffset[(block++)];
            }





            var bytes = System.Linq.Enumerable.ToArray(compBinary);
            int max = bytes.Length;
            byte flag = 8;
            // cutEnd stays equal to cutStart unless an end code is reached with no block left, so
            // a stream that runs out first adds no bytes to the result.
            int cutStart = read;
            int cutEnd = read;
            {

                while (read < max)
                {
                    bufferplus();//1
                    if (buffpointer > flag)//< 9 ちなみに　=8の時点で次バッファ If文順序重要
                    {
                        buffpointer = 1;
                        while (newbuffer(bytes[read++]))
                        {
                            while (true)
                            {
                                if (buffpointer > flag)
                                {
                                    break;
                                }
                                outputs.Add(bytes[read++]);
                                buffpointer++;
                            }
                            buffpointer = 1;
                        }

                    }
                    if (fukugou())
                    {
                        outputs.Add(bytes[read++]);
                        continue;
                    }

                    bufferplus();
                    if (buffpointer > flag)
                    {
                        newbuffer(bytes[read++]);
                    }
                    if (fukugou())//圧縮判定
                    {
                        int step = (bytes[read++] << 8) + bytes[read++];
                        int adr = outputs.Count + (step >> 3 | ~0x1FFF);
                        int length = step & 0x7;
                        if (length == 0)
                        {
                            int ext = bytes[read++];
                            if (ext == 0)   //終了判定
                            {
                                if (haveoffset == false || (block >= headeroffset.Count))
                                {
                                    // read is already past the zero count byte, so the kept range
                                    // includes the whole end code.
                                    cutEnd = read;
                                    break;
                                }
                                else
                                {
                                    read = headeroffset[(block++)];
                                    buffpointer = 0xF;
                                    continue;
                                }
                            }
                            ext += 1;
                            if (ext != 0)   //ext
                            {
                                for (; ext > 0; ext--)
                                {
                                    outputs.Add(outputs[adr++]);
                                }
                            }
                            continue;

                        }
                        length += 2;
                        for (; length > 0; length--)
                        {
                            outputs.Add(outputs[adr++]);
                        }
                    }
                    else//consec
                    {
                        int length = 2; //
                        bufferplus();
                        if (buffpointer > flag)//9回目で9>>10になることが有るので重要
                        {
                            newbuffer(bytes[read++]);
                        }
                        if (fukugou())
                        {
                            length += 2; //4
                        }
                        bufferplus();
                        if (buffpointer > flag)//9回目で9>>10になることが有るので重要
                        {
                            newbuffer(bytes[read++]);
                        }
                        if (fukugou())
                        {
                            length++;
                        }

                        int adr = outputs.Count + (bytes[read++] | ~0xFF);
                        for (; length > 0; length--)
                        {
                            outputs.Add(outputs[adr++]);
                        }

                    }
                }
            }

            // Example: offset 4 and a stream from 4 to 0x30 give the 4 header bytes plus 0x2C
            // stream bytes.
            byte[] result = new byte[cutEnd - cutStart];
            for (int i = 0; i < result.Length; i++)
            {
                result[i] = compBinary[cutStart + i];
            }

            headeroffsetbytes.AddRange(result);
            return headeroffsetbytes.ToArray();


        }
        /// <summary>
        /// Same decoding as decompressSS, with the first offset bytes returned separately as
        /// header, decoding starting at offset when there is no table, and a shift applied to
        /// short-form source positions below -1.
        /// </summary>
        public byte[] decompressSSImage(byte[] compBinary, bool haveoffset, int offset, out byte[] header)
        {
            buffpointer = 0x10;
            flagBits = 0xFF;
            header = new byte[offset];
            for (int i = 0; i < header.Length; i++)
            {
                header[i] = compBinary[i];
            }

            int read = offset;
            var outputs = new List<byte>();
            var headeroffset = new List<int>();
            int block = 0;
            if (haveoffset)
            {
                do
                {
                    int r = block * 4;
                    var entryOffset = (compBinary[r] << 24) + (compBinary[1 + r] << 16) + (compBinary[2 + r] << 8) + compBinary[3 + r] + r;
                    if (!headeroffset.Contains(entryOffset))
                    {
                        headeroffset.Add(entryOffset);
                    }
                    block++;
                } while ((4 + (block - 1) * 4) < headeroffset[0]);
                block = 0;
                read = headeroffset[(block++)];

            }

            var bytes = System.Linq.Enumerable.ToArray(compBinary);
            int max = bytes.Length;
            byte flag = 8;
            while (read < max)
            {
                bufferplus();//1
                if (buffpointer > flag)//< 9 ちなみに　=8の時点で次バッファ If文順序重要
                {
                    buffpointer = 1;
                    while (newbuffer(bytes[read++]))
                    {
                        while (true)
                        {
                            if (buffpointer > flag)
                            {
                                break;
                            }
                            outputs.Add(bytes[read++]);
                            buffpointer++;
                        }
                        buffpointer = 1;
                    }
                }
                if (fukugou())
                {
                    outputs.Add(bytes[read++]);
                    continue;
                }
                bufferplus();
                if (buffpointer > flag)
                {
                    newbuffer(bytes[read++]);
                }
                if (fukugou())//圧縮判定
                {
                    int step = (bytes[read++] << 8) + bytes[read++];
                    int adr = outputs.Count + (step >> 3 | ~0x1FFF);
                    int length = step & 0x7;
                    #region raw
                    if (length == 0)
                    {
                        int ext = bytes[read++];
                        if (ext == 0)   //終了判定
                        {
                            if (haveoffset == false || (block >= headeroffset.Count))
                            {
                                break;
                            }
                            else
                            {
                                read = headeroffset[(block++)];
                                buffpointer = 0xF;
                                continue;
                            }
                        }
                        ext += 1;
                        if (ext != 0)   //ext
                        {
                            for (; ext > 0;)
                            {
                                outputs.Add(outputs[adr++]);
                                ext--;
                            }
                        }
                        continue;

                    }
                    #endregion
                    #region copy
                    length += 2;

                    for (; length > 0;)
                    {
                        outputs.Add(outputs[adr++]);
                        length--;
                    }
                    #endregion

                }
                else//consec
                {
                    int length = 2; //
                    bufferplus();
                    if (buffpointer > flag)//9回目で9>>10になることが有るので重要
                    {
                        newbuffer(bytes[read++]);
                    }
                    if (fukugou())
                    {
                        length += 2; //4
                    }
                    bufferplus();
                    if (buffpointer > flag)//9回目で9>>10になることが有るので重要
                    {
                        newbuffer(bytes[read++]);
                    }
                    if (fukugou())
                    {
                        length++;
                    }

                    int adr = outputs.Count + (bytes[read++] | ~0xFF);

                    // A position below -1 is moved 0xFF forward: with 3 bytes output and offset
                    // byte 0x00, 3 - 0x100 = -253 becomes 2.
                    if (adr < -1)
                    {
                        adr += 0xFF;
                    }

                    for (; length > 0; length--)
                    {
                        outputs.Add(outputs[adr++]);
                    }
                }
            }


            return outputs.ToArray();
        }
    }
}
