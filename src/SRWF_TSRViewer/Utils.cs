/*
 * Reads and writes binary buffers for a viewer. Offset tables at the start of a buffer are read as
 * 32-bit values, big-endian for SS and little-endian otherwise, and either absolute or relative to
 * their own entry; the split methods then cut the buffer into the spans between consecutive
 * offsets. Text decoders map bytes to characters through the CharacterCodeTable in c2c: a byte
 * below 0xEB is one character of table 0, a higher byte leads a two-byte code, and 0xFF ends a
 * string. The name readers chain both steps, finding each entry with returnOffsets and decoding it
 * with LoadName or LoadrenamableName. The remaining methods test and pack bits, convert palettes
 * to 15-bit colours, and build or reshape bitmap files from indexed pixels.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using System.Text;
using SRWF_BinaryLZSS;
using Charactor_to_code_for_SRWF;

namespace SRWF_TSRViewer
{
    class Utils
    {
        /// <summary>
        /// Shared by every decoder below. CharList[0] is indexed by a single byte code. CharList[1]
        /// to CharList[11] are indexed by the second byte of a two-byte code, and the lead byte
        /// minus 0xEA picks the table.
        /// </summary>
        private CharacterCodeTable c2c = new CharacterCodeTable();
        /// <summary>
        /// Used only by splitSSorPSdecomp, which tries each span with lz.compedbytes.
        /// </summary>
        private LzssCodec lz = new LzssCodec();

        /// <summary>
        /// Reads 32-bit absolute offsets from position 0 until two conditions hold: at least
        /// returns[0] / 4 + 1 values are read, and reading has reached the value at index
        /// returns[0] / 4 plus 20. E.g. returns[0] = 0x10 points at index 4; if that entry holds
        /// 0x30, entries are read up to position 0x40, giving 17 values. The || short-circuits, so
        /// returns[returns[0] / 4] is only read once that index exists.
        /// </summary>
        public List<int> returnNotRelativeOffsetsTSR(byte[] bytes,bool SS)
        {
            List<int> returns = new List<int>();
            
            int i = 0;
            int entryPos = 0;
            do
            {
                entryPos = i * 4;
                int a = 0;
                // SS reads each entry big-endian, otherwise little-endian; bytes 01 00 00 00 give
                // 0x01000000 with SS and 1 without.
                if(SS)
                    a = (bytes[0 + entryPos] << 24) + (bytes[1+entryPos] << 16) + (bytes[2+entryPos] << 8) +bytes[3+entryPos];
                else
                    a = bytes[0 + entryPos] + (bytes[1 + entryPos] << 8) + (bytes[2 + entryPos] << 16) + (bytes[3 + entryPos] << 24);
                returns.Add(a);
                i++;
            }
            while (returns.Count <= returns[0] / 4 || 4+entryPos < returns[returns[0]/4] + 20);

            return returns;
        }
        /// <summary>
        /// Same stopping rule as returnNotRelativeOffsetsTSR, without the extra 20 bytes. With
        /// returns[0] = 0x10 and index 4 holding 0x30, values are read up to position 0x2C, giving
        /// 12.
        /// </summary>
        public List<int> returnNotRelativeOffsetsE(byte[] bytes,bool SS)
        {
            List<int> returns = new List<int>();
            
            int i = 0;
            int entryPos = 0;
            do
            {
                entryPos = i * 4;
                int a = 0;
                if(SS)
                    a = (bytes[0 + entryPos] << 24) + (bytes[1+entryPos] << 16) + (bytes[2+entryPos] << 8) +bytes[3+entryPos];
                else
                    a = bytes[0 + entryPos] + (bytes[1 + entryPos] << 8) + (bytes[2 + entryPos] << 16) + (bytes[3 + entryPos] << 24);
                returns.Add(a);
                i++;
            }
            while (returns.Count <= returns[0] / 4 || 4+entryPos < returns[returns[0]/4]);

            return returns;
        }
        
        /// <summary>
        /// Big-endian absolute offsets where the first value is also the table length in bytes, so
        /// reading continues while the next entry still lies before returns[0]. E.g. a first value
        /// of 0x0C yields the entries at 0, 4 and 8. A first value of 4 or less yields only itself.
        /// </summary>
        public List<int> returnNotRelativeOffsets(byte[] bytes)
        {
            List<int> returns = new List<int>();
            
            int i = 0;
            int entryPos = 0;
            do
            {
                entryPos = i * 4;
                int a= (bytes[0+entryPos] << 24) + (bytes[1+entryPos] << 16) + (bytes[2+entryPos] << 8) +bytes[3+entryPos];
                returns.Add(a);
                i++;
            }
            while (4+entryPos < returns[0]);

            return returns;
        }
        /// <summary>
        /// Little-endian absolute offsets; the table is taken to end where the lowest offset seen
        /// so far begins. E.g. values 0x0C, 0x20 and 0x10 at 0, 4 and 8: the smallest stays 0x0C,
        /// and the next entry would start at 0x0C, so three values are returned.
        /// </summary>
        public List<int> returnNotRelativePSOffsets(byte[] bytes)
        {
            List<int> returns = new List<int>();
            
            int i = 0;
            int entryPos = 0, smallest = Int32.MaxValue;
            do
            {
                entryPos = i * 4;
                int a = bytes[0 + entryPos] + (bytes[1 + entryPos] << 8) + (bytes[2 + entryPos] << 16) + (bytes[3 + entryPos] << 24);
                returns.Add(a);
                if (returns[i] < smallest)
                    smallest = returns[i];
                i++;
            }
            while (4 + entryPos < smallest);
            
            return returns;
        }

        /// <summary>
        /// Decodes the big-endian 16-bit colour at image[a] and image[a + 1]. Bits 0-4 give red,
        /// bits 5-9 give green and bits 10 upward give blue, each shifted left by 3 onto the 0-255
        /// scale. E.g. 7C 1F gives 0x7C1F, so red 248, green 0, blue 248, alpha 255.
        /// </summary>
        public Color return16Color(byte[] image,int a)
        {
            int k = (image[a] << 8) + image[a + 1];
            Color c = Color.FromArgb(255, (k % 0x20) << 3, ((k >> 5) % 0x20) << 3, (k >> 5 >> 5) << 3);
            return c;
        }
        /// <summary>
        /// Big-endian offsets stored relative to their own entry; adding entryPos makes them absolute.
        /// E.g. 0x1C stored at position 4 gives 0x20. Reading stops at the smallest absolute
        /// offset, where data begins.
        /// </summary>
        public List<int> returnOffsets(byte[] bytes)
        {
            List<int> returns = new List<int>();
            
            int i = 0;
            int entryPos = 0,smallest=Int32.MaxValue;
            do
            {
                entryPos = i * 4;
                int a= (bytes[0+entryPos] << 24) + (bytes[1+entryPos] << 16) + (bytes[2+entryPos] << 8) +bytes[3+entryPos] + entryPos;
                returns.Add(a);
                i++;
                if (smallest > a)
                    smallest = a;
            }
            while (4+entryPos<smallest);
            
            return returns;
        }
        
        /// <summary>
        /// Little-endian counterpart of returnOffsets: each stored value plus its entry position is
        /// absolute, and reading stops at the lowest absolute offset. E.g. 0x0C at 0, 0x10 at 4 and
        /// 0x08 at 8 give 0x0C, 0x14 and 0x10, then reading stops because the next entry would
        /// start at 0x0C.
        /// </summary>
        public List<int> returnPSOffsets(byte[] bytes)
        {
            List<int> returns = new List<int>();
            
            int i = 0;
            int entryPos = 0, smallest = Int32.MaxValue;
            do
            {
                entryPos = i * 4;
                int a = bytes[0 + entryPos] + (bytes[1 + entryPos] << 8) + (bytes[2 + entryPos] << 16) + (bytes[3 + entryPos] << 24) + entryPos;
                returns.Add(a);
                if (returns[i] < smallest)
                    smallest = returns[i];
                i++;
            }
            while (4 + entryPos < smallest);

            return returns;
        }

        /// <summary>
        /// Decodes one name up to the first 0xFF, which is not appended. 0xF6 gets no special case
        /// here, so it leads a two-byte code like the rest of 0xEB-0xFE. By contrast,
        /// returnstrings, LoadReName and the Loadserifu readers drop 0xF6 as a single byte.
        /// </summary>
        public StringBuilder LoadName(byte[] bytes)
        {
            StringBuilder returnans = new StringBuilder();
            int i;
            int readPos = 0;
            // i only counts passes, while readPos moves through bytes. Two-byte codes put it ahead of
            // i, so input without 0xFF can index past the end. A lead byte in the last position
            // makes bytes[++readPos] throw.
            for (i = 0; i < bytes.Length; i++)
            {
                int code = bytes[readPos];
                if (code == 0xff)
                    break;
                if (code < 0xEB)//list[0]
                {
                    returnans.Append(c2c.CharList[0][code]);
                }
                else //list[1-11]
                {
                    // tableNo runs from 1 to 21, but only tables 1-11 are looked up. Above 11 both
                    // bytes are consumed and nothing is appended.
                    int tableNo = code - 0xEA;
                    int charNo = bytes[++readPos];
                    // When charNo is outside the table, readPos steps back so the second byte is decoded again
                    // as a code of its own.
                    if (tableNo <= 11)
                        if (c2c.CharList[tableNo].Count > charNo)
                            returnans.Append(c2c.CharList[tableNo][charNo]);
                        else readPos--;
                }
                readPos++;
            }
            return returnans;
        }

        /// <summary>
        /// Reads the offset table in the form chosen by ss and relative, using
        /// returnNotRelativeOffsetsE for SS absolute tables. The offsets are taken in pairs, each
        /// pair giving the start and end of one span. E.g. offsets 0x10, 0x18, 0x18, 0x30 give
        /// spans 0x10-0x17 and 0x18-0x2F. off receives every offset read, twice as many values as
        /// there are returned arrays, so the table needs an even count.
        /// </summary>
        public List<byte[]> splitSSorPS8bytes(byte[] bytes, out int[] off, bool ss, bool relative)
        {

            List<int> offsets = new List<int>();
            if (ss)
            {
                if (relative)
                    offsets = returnOffsets(bytes);
                else
                {
                    offsets = returnNotRelativeOffsetsE(bytes,ss);
                }
            }
            else
            {
                if (relative)
                    offsets = returnPSOffsets(bytes);
                else
                {
                    offsets = returnNotRelativePSOffsets(bytes);
                }
            }
            List<int> offsetlist = new List<int>();
            List<byte[]> returnbyte = new List<byte[]>();


            int i = 0, j = 0;
            for (i = 0; i < offsets.Count; i += 2)
            {
                j = offsets[i];
                offsetlist.Add(offsets[i]);
                offsetlist.Add(offsets[i + 1]);
                List<byte> bytelist = new List<byte>();
                // The end is clipped to the buffer, so an end past bytes.Length shortens the span,
                // and an end at or below the start gives an empty array.
                for (; j < offsets[i + 1] && j < bytes.Length; j++)
                {
                    bytelist.Add(bytes[j]);
                }
                returnbyte.Add(bytelist.ToArray());
            }
            off = offsetlist.ToArray();
            return returnbyte;
        }
        /// <summary>
        /// Cuts the buffer at each offset, from one offset to the next and from the last offset to
        /// the end of bytes, reading the offsets as splitSSorPS8bytes does. Each span is passed to
        /// lz.compedbytes with false and a length. The first of three attempts that returns
        /// supplies the entry; if all three throw, the raw span is kept, so the list has one array
        /// per offset and off lists every offset.
        /// </summary>
        public List<byte[]> splitSSorPSdecomp(byte[] bytes, out int[] off, bool ss, bool relative)
        {
            List<int> offsets = new List<int>();
            if (ss)
            {
                if (relative)
                    offsets = returnOffsets(bytes);
                else
                {
                    offsets = returnNotRelativeOffsetsE(bytes, ss);
                }
            }
            else
            {
                if (relative)
                    offsets = returnPSOffsets(bytes);
                else
                {
                    offsets = returnNotRelativePSOffsets(bytes);
                }
            }
            List<int> offsetlist = new List<int>();

            int i = 0, j = 0;
            // The three lengths passed start at 0, 2 and 4. Each call that returns replaces its
            // array through out, so a later span receives the length of the array that the last
            // returning call on that variable produced, not the starting length.
            byte[] sourcebyte = new byte[0];
            byte[] sourcebyte2 = new byte[2];
            byte[] sourcebyte4 = new byte[4];

            List<byte[]> returnlist = new List<byte[]>();
            for (i = 0; i < offsets.Count; i++)
            {
                j = offsets[i];
                offsetlist.Add(offsets[i]);
                if (i < offsets.Count - 1)
                {
                    List<byte> bytelist = new List<byte>();
                    // Unlike in splitSSorPS8bytes, this copy is not clipped. An offset past
                    // bytes.Length throws here, outside the try blocks, and the exception leaves
                    // the method.
                    for (; j < offsets[i + 1]; j++)
                    {
                        bytelist.Add(bytes[j]);
                    }
                    try
                    {
                        returnlist.Add(lz.compedbytes(bytelist.ToArray(), false, sourcebyte.Length, out sourcebyte));
                    }
                    catch
                    {
                        try
                        {
                            returnlist.Add(lz.compedbytes(bytelist.ToArray(), false, sourcebyte2.Length, out sourcebyte2));
                        }
                        catch
                        {
                            try
                            {
                                returnlist.Add(lz.compedbytes(bytelist.ToArray(), false, sourcebyte4.Length, out sourcebyte4));
                            }
                            catch
                            {
                                returnlist.Add(bytelist.ToArray());
                            }
                        }
                    }
                }
                else
                {
                    // The last offset's span runs to the end of bytes, and then the loop stops.
                    List<byte> bytelist = new List<byte>();
                    for (; j < bytes.Length; j++)
                    {
                        bytelist.Add(bytes[j]);
                    }
                    try
                    {
                        returnlist.Add(lz.compedbytes(bytelist.ToArray(), false, sourcebyte.Length, out sourcebyte));
                    }
                    catch
                    {
                        try
                        {
                            returnlist.Add(lz.compedbytes(bytelist.ToArray(), false, sourcebyte2.Length, out sourcebyte2));
                        }
                        catch
                        {
                            try
                            {
                                returnlist.Add(lz.compedbytes(bytelist.ToArray(), false, sourcebyte4.Length, out sourcebyte4));
                            }
                            catch
                            {
                                returnlist.Add(bytelist.ToArray());
                            }
                        }
                    }
                    break;
                }
            }
            off = offsetlist.ToArray();
            return returnlist;
        }
        /// <summary>
        /// Same cutting as splitSSorPSdecomp but without decompression. Each span runs from one
        /// offset to the next, clipped to the buffer, and the last runs to the end of bytes. SS
        /// absolute tables are read with returnNotRelativeOffsets, where the first value gives the
        /// table length, rather than with returnNotRelativeOffsetsE. E.g. offsets 0x0C, 0x20, 0x30
        /// on a 0x40-byte buffer give spans of 0x14, 0x10 and 0x10 bytes.
        /// </summary>
        public List<byte[]> splitSSorPS(byte[] bytes, out int[] off, bool ss, bool relative)
        {
            List<int> offsets = new List<int>();
            if (ss)
            {
                if (relative)
                    offsets = returnOffsets(bytes);
                else
                    offsets = returnNotRelativeOffsets(bytes);
            }
            else
            {
                if (relative)
                    offsets = returnPSOffsets(bytes);
                else
                {
                    offsets = returnNotRelativePSOffsets(bytes);
                }
            }
            List<int> offsetlist = new List<int>();
            List<byte[]> returnbyte = new List<byte[]>();


            int i = 0, j = 0;
            for (i = 0; i < offsets.Count; i++)
            {
                j = offsets[i];
                offsetlist.Add(offsets[i]);
                if (i < offsets.Count - 1)
                {
                    List<byte> bytelist = new List<byte>();
                    for (; j < offsets[i + 1] && j < bytes.Length; j++)
                    {
                        bytelist.Add(bytes[j]);
                    }
                    returnbyte.Add(bytelist.ToArray());
                }
                else
                {
                    List<byte> bytelist = new List<byte>();
                    for (; j < bytes.Length; j++)
                    {
                        bytelist.Add(bytes[j]);
                    }
                    returnbyte.Add(bytelist.ToArray());
                    break;
                }
            }
            off = offsetlist.ToArray();
            return returnbyte;
        }

        /// <summary>
        /// Decodes the whole buffer into one block of text. 0xFF becomes a newline instead of
        /// ending the text, and 0xF6 is dropped as a single byte. Other codes follow LoadName's
        /// one- and two-byte rules, including the step back when the second byte is outside its
        /// table. A lead byte as the final byte makes bytes[++j] throw.
        /// </summary>
        public StringBuilder returnstrings(byte[] bytes)
        {
            StringBuilder returns = new StringBuilder();

            int i = 0, j = 0;
            while (j < bytes.Length)
            {
                int k = bytes[j];
                if (k == 0xff)
                {
                    returns.Append("\n");
                }
                else if (k != 0xF6)
                {
                    if (k < 0xEB)//list[0]
                    {
                        returns.Append(c2c.CharList[0][k]);
                    }
                    else //list[1-11]
                    {
                        int tableNo = k - 0xEA;
                        int charNo = bytes[++j];
                        if (tableNo <= 11)
                            if (c2c.CharList[tableNo].Count > charNo)
                                returns.Append(c2c.CharList[tableNo][charNo]);
                            else
                                j--;
                    }
                }
                j++;
                i++;
            }
            return returns;
        }
        /// <summary>
        /// Cuts the buffer at the big-endian relative offsets from returnOffsets: each span runs
        /// from one offset to the next, and the last runs to the end of bytes. An offset below the
        /// one before it gives an empty span. A span other than the last that reaches past the end
        /// of bytes throws.
        /// </summary>
        public List<byte[]> splitBinary(byte[] bytes, out int[] off)
        {
            List<int> offsets = returnOffsets(bytes);
            List<int> offsetlist = new List<int>();
            List<byte[]> returnbyte = new List<byte[]>();


            int i = 0, j = 0;
            for (i = 0; i < offsets.Count; i++)
            {
                j = offsets[i];
                offsetlist.Add(offsets[i]);
                if (i < offsets.Count - 1)
                {
                    List<byte> bytelist = new List<byte>();
                    for (; j < offsets[i + 1]; j++)
                    {
                        bytelist.Add(bytes[j]);
                    }
                    returnbyte.Add(bytelist.ToArray());
                }
                else
                {
                    List<byte> bytelist = new List<byte>();
                    for (; j < bytes.Length; j++)
                    {
                        bytelist.Add(bytes[j]);
                    }
                    returnbyte.Add(bytelist.ToArray());
                    break;
                }
            }
            off = offsetlist.ToArray();
            return returnbyte;
        }
        /// <summary>
        /// Keeps only the entries at even indices of the relative offset table and cuts between
        /// those, so the odd entries only mark points inside a span. E.g. offsets 0x10, 0x20, 0x30,
        /// 0x40 give spans 0x10-0x2F and 0x30 to the end; off receives only the kept offsets.
        /// </summary>
        public List<byte[]> splitScenarioBinary(byte[] bytes, out int[] off)
        {
            List<int> a = returnOffsets(bytes);
            List<int> offsets = new List<int>();
            for (int i = 0; i < a.Count; i++)
            {
                if (i % 2 == 0)
                    offsets.Add(a[i]);
            }
            List<int> offsetlist = new List<int>();
            List<byte[]> returnbyte = new List<byte[]>();

            int i2 = 0, j = 0;
            for (i2 = 0; i2 < offsets.Count; i2++)
            {
                j = offsets[i2];
                offsetlist.Add(offsets[i2]);
                if (i2 < offsets.Count - 1)
                {
                    List<byte> bytelist = new List<byte>();
                    for (; j < offsets[i2 + 1]; j++)
                    {
                        bytelist.Add(bytes[j]);
                    }
                    returnbyte.Add(bytelist.ToArray());
                }
                else
                {
                    List<byte> bytelist = new List<byte>();
                    for (; j < bytes.Length; j++)
                    {
                        bytelist.Add(bytes[j]);
                    }
                    returnbyte.Add(bytelist.ToArray());
                    break;
                }
            }
            off = offsetlist.ToArray();
            return returnbyte;
        }
        /// <summary>
        /// Decodes one name for each offset-table index from startoffset to the last index. Where
        /// several indices share an offset, each of them decodes the span from that offset to the
        /// next different one. E.g. with offsets 0x10, 0x14, 0x14, 0x18, index 0 reads 0x10-0x13,
        /// indices 1 and 2 both read 0x14-0x17, and index 3, the last, reads 0x18 to the end.
        /// startoffset must be below the table count, or a[i + repeats] throws.
        /// </summary>
        public string[] returnNamesOnly(byte[] nameBytes, int startoffset)
        {
            List<int> a = returnOffsets(nameBytes);
            List<string> result = new List<string>();
            int readPos = 0;
            int i = startoffset;
            do
            {
                List<byte> bytelist = new List<byte>();
                int repeats = 0;
                // repeats counts how many following entries equal the current one; it stops at the
                // first different entry or at the last index.
                for (; i + repeats+1 < a.Count; repeats++)
                {
                    if (a[i + repeats] != a[i + repeats + 1])
                        break;
                }
                readPos = a[i + repeats];

                // If the run of equal offsets reaches the last index, the name runs to the end of
                // nameBytes and the loop ends.
                if (i + repeats < a.Count - 1)
                {
                    while (readPos < a[i + repeats + 1])
                    {
                        bytelist.Add(nameBytes[readPos]);
                        readPos++;
                    }
                    result.Add(LoadName(bytelist.ToArray()).ToString());
                }
                else
                {
                    while (readPos < nameBytes.Length)
                    {
                        bytelist.Add(nameBytes[readPos]);
                        readPos++;
                    }
                    result.Add(LoadName(bytelist.ToArray()).ToString());
                    break;
                }
                i++;
            } while (true);
            return result.ToArray();
        }
        
        /// <summary>
        /// Same walk as returnNamesOnly, but each name is prefixed with its table index as three
        /// upper-case hex digits and a colon; e.g. index 26 gives "01A:" followed by the name.
        /// </summary>
        public string[] returnNamestrings(byte[] nameBytes,int startoffset)
        {
            List<int> a = returnOffsets(nameBytes);
            List<string> result = new List<string>();
            int readPos = 0;
            int i = startoffset;
            do
            {
                List<byte> bytelist = new List<byte>();
                int repeats = 0;
                for (; i + repeats+1 < a.Count; repeats++)
                {
                    if (a[i + repeats] != a[i + repeats + 1])
                        break;
                }
                readPos = a[i + repeats];

                if (i + repeats < a.Count - 1)
                {
                    while (readPos < a[i + repeats + 1])
                    {
                        bytelist.Add(nameBytes[readPos]);
                        readPos++;
                    }
                    result.Add(i.ToString("X3") + ":" + LoadName(bytelist.ToArray()).ToString());
                }
                else
                {
                    while (readPos < nameBytes.Length)
                    {
                        bytelist.Add(nameBytes[readPos]);
                        readPos++;
                    }
                    result.Add(i.ToString("X3") + ":" + LoadName(bytelist.ToArray()).ToString());
                    break;
                }
                i++;
            } while (true);
            return result.ToArray();
        }

        /// <summary>
        /// Sets the box's Checked to match boo.
        /// </summary>
        void checkCheck(bool boo,ref CheckBox ch)
        {
            if (boo)
                ch.Checked = true;
            else
                ch.Checked = false;
        }

        /// <summary>
        /// Tests one bit of a byte, with bit 0 the least significant. Value 0x05 with bit 2 tests
        /// 0x04 and returns true. The mask is cast to byte, so only bits 0 to 7 are meaningful.
        /// </summary>
        public bool isON(byte value, int bit)
        {
            return (value & (byte)(Math.Pow(2, bit))) != 0;
        }
        /// <summary>
        /// Int version of isON; value 0x05 with bit 1 tests 0x02 and returns false.
        /// </summary>
        public bool intIsON(int value,int bit)
        {
            return ((value & (int)(Math.Pow(2, bit))) != 0);
        }
        /// <summary>
        /// Sets the bit in place when boo is true and clears it otherwise. by 0x0F with bit 4 on
        /// gives 0x1F; with bit 0 off it gives 0x0E.
        /// </summary>
        public void intOnOffBit(ref int by, int bit, bool boo)
        {
            if (boo)//on
            {
                by |= (int)Math.Pow(2, bit);
            }
            else//off
            {
                by &= ~(int)(Math.Pow(2, bit));
            }
        }
        /// <summary>
        /// Byte version of intOnOffBit; the clearing mask is cast back to byte, so the result stays
        /// in 0-255.
        /// </summary>
        public void onoffBit(ref byte by, int bit, bool boo)
        {
            if (boo)//on
            {
                by |= (byte)(Math.Pow(2, bit));
            }
            else//off
            {
                by &= (byte)(~(byte)(Math.Pow(2, bit)));
            }
        }


        /// <summary>
        /// bitの0～xby，intで渡す
        /// </summary>
        public int intunderxBit(int by, int x)
        {
            int ans = 0;
            int bitValue=1;
            // Keeps bits 0 to x inclusive at their place values, the same as masking with 2^(x+1)
            // - 1. E.g. by 0xB6 with x = 3 gives 6.
            for (int i = 0; i <= x; i++)
            {
                if (intIsON(by, i))
                {
                    ans += bitValue;
                }
                bitValue *= 2;
            }
            return ans;
        }
        /// <summary>
        /// Keeps bits x to 7 at their place values and drops everything below x and above bit 7.
        /// E.g. by 0xB6 with x = 4 gives 0xB0, and 0x1B6 gives the same.
        /// </summary>
        public int intupperxBit(int by, int x)
        {
            int ans = 0;
             int bitValue = (int)Math.Pow(2,x);
            for (int i = x; i < 8; i++)
            {
                if (intIsON(by, i))
                {
                    ans += bitValue;
                }
                bitValue *= 2;
            }
            return (byte)ans;
        }

        /// <summary>
        /// Places a above the three low bits holding b: a 2 and b 5 give 21. The sum is cast to
        /// byte, so only its low 8 bits remain, and a b above 7 carries into a's bits.
        /// </summary>
        public byte byte2(int a, int b)
        {
            return (byte)((a << 3) + b);
        }
        /// <summary>
        /// Joins four 4-bit values with a highest: 1, 2, 3, 4 give 0x1234. Values above 15 are
        /// added into the neighbouring nibble, not masked.
        /// </summary>
        public int byte4(int a, int b, int c, int d)
        {
            return (a << 12) + (b << 8) + (c << 4) + d;
        }
        /// <summary>
        /// Splits overwrite into a high byte and a low byte: 0x1234 gives byte1 0x12 and byte2
        /// 0x34. The high part is cast to byte, so only values up to 0xFFFF survive whole.
        /// </summary>
        public void byte44(int overwrite,ref byte byte1,ref byte byte2)
        {
            byte1 = (byte)(overwrite / 256);
            byte2 = (byte)(overwrite % 0x100);
        }
        /// <summary>
        /// For each index from startoffset, reads from that entry's offset up to the terminating
        /// 0xFF, keeps the 0xFF, and decodes the bytes with LoadrenamableName. Unlike in
        /// returnNamesOnly, each entry starts at its own offset and ends at its own terminator, so
        /// entries sharing an offset give the same string. Reaching the end of nameBytes without a
        /// terminator throws.
        /// </summary>
        public string[] returnRenamableNamestrings(byte[] nameBytes,int startoffset)
        {
            List<int> a = returnOffsets(nameBytes);
            List<string> result = new List<string>();
            int readPos = 0;
            bool isbang = false;
            for (int i = startoffset; i < a.Count; i++)
            {
                List<byte> bytelist = new List<byte>();
                readPos = a[i];

                while (true)
                {
                    bytelist.Add(nameBytes[readPos]);
                    // isbang marks that the previous byte was a lead byte (above 0xEA), so this
                    // byte is a character number and a 0xFF here does not end the name. The flag
                    // clears after the second byte and is false whenever the loop breaks, so each
                    // entry starts clear.
                    if (!isbang && nameBytes[readPos] == 0xff)
                        break;
                    if (!isbang && nameBytes[readPos] > 0xea)
                        isbang = true;
                    else
                        isbang = false;
                    readPos++;
                }
                result.Add(LoadrenamableName(bytelist.ToArray()).ToString());
            }
            return result.ToArray();
        }
        /// <summary>
        /// Same decoding as LoadName, except that the 0xFF terminator is written out as a single
        /// backslash before stopping, which marks where the name ended.
        /// </summary>
        public StringBuilder LoadrenamableName(byte[] bytes)
        {
            StringBuilder returnans = new StringBuilder();
            int i;
            int readPos = 0;
            for (i = 0; i < bytes.Length; i++)
            {
                int code = bytes[readPos];
                if (code == 0xff)
                {
                    returnans.Append("\\");
                    break;
                }
                if (code < 0xEB)//list[0]
                {
                    returnans.Append(c2c.CharList[0][code]);
                }
                else //list[1-11]
                {
                    int tableNo = code - 0xEA;
                    int charNo = bytes[++readPos];
                    if (tableNo <= 11)
                        if (c2c.CharList[tableNo].Count > charNo)
                            returnans.Append(c2c.CharList[tableNo][charNo]);
                        else readPos--;
                }
                readPos++;
            }
            return returnans;
        }
        /// <summary>
        /// Decodes one name starting at offset. 0xF6 is dropped, 0xFF appends a backslash and
        /// stops, and codes from 0xEB take the next byte as in LoadName. There is no step back: a
        /// second byte outside its table is consumed and nothing is appended.
        /// </summary>
        public StringBuilder LoadReName(byte[] bytes,int offset)
        {
            StringBuilder returnans = new StringBuilder();
            int readPos = offset;
            for (int i = offset; i < bytes.Length; i++)
            {
                int code = bytes[readPos];
                if (code == 0xff)
                {
                    returnans.Append("\\");
                    break;
                }
                if (code != 0xF6)
                {
                    if (code < 0xEB)//list[0]
                    {
                        returnans.Append(c2c.CharList[0][code]);
                    }
                    else //list[1-11]
                    {
                        int tableNo = code - 0xEA;
                        int charNo = bytes[++readPos];
                        if (tableNo <= 11)
                            if (c2c.CharList[tableNo].Count > charNo)
                                returnans.Append(c2c.CharList[tableNo][charNo]);
                    }
                }
                readPos++;
            }
            return returnans;
        }
        /// <summary>
        /// Splits the text from offset into one string per 0xFF, without the terminator; text after
        /// the last 0xFF is not returned. 0xF6 is skipped. A lead byte advances i past its second
        /// byte, which is dropped when outside its table. E.g. two terminated strings followed by
        /// unterminated text give two strings.
        /// </summary>
        public List<string> Loadserifus(byte[] bytes,int offset)
        {
            StringBuilder returnans = new StringBuilder();
            List<string> ans = new List<string>();
            int ii =offset;//offsetの間の文
            for (int i = offset; i < bytes.Length; i++)
            {
                int code = bytes[i];
                if (code == 0xff)
                {
                    ans.Add(returnans.ToString());
                    returnans = new StringBuilder();
                }
                else 
                {
                    
                    if (code == 0xF6)
                        continue;
                    if (code < 0xEB)//list[0]
                    {
                        returnans.Append(c2c.CharList[0][code]);
                    }
                    else //list[1-11]
                    {
                        int tableNo = code - 0xEA;
                        int charNo = bytes[++i];
                        if (tableNo <= 11)
                            if (c2c.CharList[tableNo].Count > charNo)
                                returnans.Append(c2c.CharList[tableNo][charNo]);
                        
                    }
                    
                }
                ii++;
            }
            return ans;
        }
        /// <summary>
        /// Decodes one string starting at offset and stops at the first 0xFF, which is not
        /// appended. 0xF6 is skipped and an out-of-range second byte is dropped, as in LoadReName,
        /// but no backslash is added.
        /// </summary>
        public StringBuilder Loadserifu(byte[] bytes,int offset)
        {
            StringBuilder returnans = new StringBuilder();
            int readPos =offset;//offsetの間の文
            for (int i = offset; i < bytes.Length; i++)
            {
                int code = bytes[readPos];
                if (code == 0xff)
                    break;
                if (code != 0xF6)
                {
                    if (code < 0xEB)//list[0]
                    {
                        returnans.Append(c2c.CharList[0][code]);
                    }
                    else //list[1-11]
                    {
                        int tableNo = code - 0xEA;
                        int charNo = bytes[++readPos];
                        if (tableNo <= 11)
                            if (c2c.CharList[tableNo].Count > charNo)
                                returnans.Append(c2c.CharList[tableNo][charNo]);
                    }
                }
                readPos++;
            }
            return returnans;
        }
        
        /// <summary>
        /// Writes the low keta bytes of value into bytes at index: least significant first when
        /// littleEnd is true, most significant first otherwise. E.g. 0x1234 with keta 4 gives 34 12
        /// 00 00 or 00 00 12 34. Higher bytes that do not fit are dropped.
        /// </summary>
        void returnbytes(ref byte[] bytes,int index,int keta,int value,bool littleEnd)
        {
            if (littleEnd)
            {
                for (int i = 0; i < keta; i++)
                {
                    bytes[index + i] = (byte)(value % 0x100);
                    value /= 0x100;
                }
            }
            else
            {
                for (int i = index + keta - 1; i >= index; i--)
                {
                    bytes[i] = (byte)(value % 0x100);
                    value /= 0x100;
                }
            }
        }
        /// <summary>
        /// Returns value as a new keta-byte array. The flag here means big-endian, the reverse
        /// sense of returnbytes' flag. E.g. 0x1234 with keta 2 gives 12 34 when isBigEndian is true
        /// and 34 12 when false.
        /// </summary>
        public byte[] returnByteHairetsu(int value,int keta,bool isBigEndian)
        {
            byte[] bytes = new byte[keta];
            if (isBigEndian)
            {
                for (int i = keta-1; i >= 0; i--)
                {
                    bytes[i] = (byte)(value % 0x100);
                    value /= 0x100;
                }
            }
            else
            {
                for (int i = 0; i <keta; i++)
                {
                    bytes[i] = (byte)(value % 0x100);
                    value /= 0x100;
                }
            }
            return bytes;
        }

        /// <summary>
        /// Builds an 8-bit BMP. A 14-byte file header, a 40-byte info header and 256 four-byte
        /// palette entries make 1078 (0x436) bytes before the pixels. E.g. 16 x 16 gives a
        /// 1334-byte file. images holds width bytes per row, top row first, starting at startIndex.
        /// </summary>
        public byte[] save256bmp(int width,int height, byte[] images,int startIndex,Color[] colors)
        {
            byte[] bitmap = new byte[1078+width*height];
            for (int i = 0; i < bitmap.Length; i++)
            {
                bitmap[i] = 0x0;
            }
            // Writes the BMP signature "BM", then these little-endian fields: the file size at 2,
            // the pixel offset at 0x0A, the 40-byte (0x28) info header size at 0x0E, width at
            // 0x12, height at 0x16, one plane at 0x1A, 8 bits per pixel at 0x1C, and the pixel
            // byte count at 0x22.
            bitmap[0] = 0x42;
            bitmap[1] = 0x4D;
            returnbytes(ref bitmap, 2, 4, bitmap.Length,true);
            returnbytes(ref bitmap, 0x0A, 4, 1078,true);
            bitmap[0x0E] = 0x28;
            returnbytes(ref bitmap, 0x12, 4,width,true);//幅
            returnbytes(ref bitmap, 0x16, 4, height,true);//高さ
            bitmap[0x1A] = 0x1;
            bitmap[0x1C] = 0x8;
            returnbytes(ref bitmap, 0x22, 4, width * height,true);
            // 0x0EC4 at 0x26 and 0x2A is 3780 pixels per metre, horizontally and vertically.
            bitmap[0x26] = 0xC4;
            bitmap[0x27] = 0xE;
            bitmap[0x2A] = 0xC4;
            bitmap[0x2B] = 0xE;
            
            // Palette entries are stored blue, green, red, with the fourth byte left zero; entries
            // past colors.Length stay black.
            for (int i = 0; i < colors.Length; i++)
            {
                bitmap[0x36+i * 4] = colors[i].B;
                bitmap[0x37 +i * 4] = colors[i].G;
                bitmap[0x38 +i * 4] = colors[i].R;
            }
            List<byte[]> pos = new List<byte[]>();
            for(int y=0;y<height;y++)
            {
                byte[] row=new byte[width];
                for (int x = 0; x < width; x++)
                {
                    row[x] = images[startIndex+x+y*width];
                }
                pos.Add(row);
            }
            // Reversing the rows makes the file bottom-up, the order in which a BMP with positive
            // height is read, so the first row of images shows at the top.
            pos.Reverse();
            for (int y = 0; y < pos.Count; y++)
            {
                for (int x = 0; x < width; x++)
                {
                    bitmap[0x436+x + y * width] = pos[y][x];
                }
            }
            return bitmap;
        }

        /// <summary>
        /// Takes 16 rows of 8 bytes starting at byte 118, where save16bmp puts pixel data, and
        /// returns them in reverse row order as 128 bytes. At 4 bits per pixel, 8 bytes are 16
        /// pixels, so a 16 x 16 bottom-up BMP comes back top row first. Each source index and the
        /// final count are written to the console.
        /// </summary>
        public byte[] overrideicon(byte[] file)
        {
            List<byte> ok = new List<byte>();
            List<byte> temp = new List<byte>();
            List<byte[]> a = new List<byte[]>();
            for (int i = 0; i < 16; i++)
            {
                temp = new List<byte>();
                for (int ii = i * 8; ii < i*8+8; ii++)
                {
                    temp.Add(file[ii + 118]);
                    Console.WriteLine(ii);
                }
                a.Add(temp.ToArray());
            }
            a.Reverse();
            for(int i=0;i<a.Count;i++)
            {
                ok.AddRange(a[i]);
            }
            Console.WriteLine(ok.Count);
            return ok.ToArray();
        }

        /// <summary>
        /// Converts the first 16 palette entries of a BMP into 15-bit colours of two big-endian
        /// bytes each, 32 bytes in all. The packing is the inverse of return16Color: red fills bits
        /// 0-4, green bits 5-9 and blue bits 10-14, each from the top five bits of its channel.
        /// </summary>
        public byte[] loadColor(byte[] file)
        {
            // file[14] is the low byte of the info header size, so with a 40-byte header colors is
            // 53, and aa + 1 lands on 54 + i * 4, the blue byte of palette entry i.
            int colors = file[14] + 13;
            bool LittleEndian = false;
            byte[] bitmap = new byte[32];
            int j=0;
            int[] tempcolors = new int[16];
            for (int i = 0; i < 16; i++)//16colors
            {
                int aa = i * 4 + colors;
                // E.g. blue 0x10, green 0x20 and red 0xFF give (2 << 10) + (4 << 5) + 31 = 0x089F,
                // stored as 08 9F.
                tempcolors[i] = ((file[aa + 3] & 0xF8) >> 3) + ((file[aa + 2] & 0xF8) << 2) + ((file[aa + 1] & 0xF8) << 7);
                j = i * 2;
                returnbytes(ref bitmap, j, 2, tempcolors[i],LittleEndian);
            }
            return bitmap;
        }

        /// <summary>
        /// Reshapes a 4-bit BMP into another layout: a 54-byte header holding width, height and a
        /// 16-colour 15-bit palette, followed by width * height / 2 pixel bytes. Width and height
        /// are read little-endian from BMP offsets 18 and 22. The pixel data start comes from the
        /// offset at byte 10, of which only the low byte is read. E.g. a 16 x 16 source gives 182
        /// bytes.
        /// </summary>
        public byte[] override16bmp(byte[] file,bool liEnd)
        {
            int bits=1;
            int colors = file[14] + 13;
            // The argument is overwritten, so every field below is written big-endian whatever the
            // caller passes.
            liEnd=false;
            int width = file[18] + (file[19] << 8) + (file[20] << 16) + (file[21] << 24);
            int height = file[22] + (file[23] << 8) + (file[24] << 16) + (file[25] << 24);
            //bitmap
            byte[] bitmap = new byte[54+width*height/2];
            bitmap[1] = (byte)bits;
            returnbytes(ref bitmap, 0xA,2, width,liEnd);//幅
            returnbytes(ref bitmap, 0xC,2, height,liEnd);//高さ
            returnbytes(ref bitmap, 0xE,2, 0x48,liEnd);
            returnbytes(ref bitmap, 0x10,2, 0x60,liEnd);
            returnbytes(ref bitmap, 0x15, 1,0x10,liEnd);//color
            
            int ii = bits * 0x10 + 22;
            
            int[] tempcolors = new int[16];
            Color[] acolors=new Color[16];
            for (int i = 0; i < 16; i++)//16colors
            {
                int aa = i * 4 + colors;
                tempcolors[i] = ((file[aa + 3] & 0xF8) >> 3) + ((file[aa + 2] & 0xF8) << 2) + ((file[aa + 1] & 0xF8) << 7);
                acolors[i] = Color.FromArgb(255, (tempcolors[i] % 0x20) << 3, ((tempcolors[i] >> 5) % 0x20) << 3, (tempcolors[i] >> 5 >> 5) << 3);
                // Palette entry i goes to 0x16 + i * 2, so the 16 colours fill 0x16 to 0x35.
                ii =bits* 0x10 + 6 + i * 2;
                returnbytes(ref bitmap, ii,2,tempcolors[i],liEnd);
            }
            Console.WriteLine(ii.ToString("X"));
            //init
            ii = 56;
            // Writes 56 as three big-endian bytes at 3, and 0x800800 as four bytes at 6, giving 00
            // 80 08 00 at 6-9.
            returnbytes(ref bitmap, 3, 3,ii,liEnd);//offset
            returnbytes(ref bitmap, 6, 4, 0x800800, liEnd);//4byte
            ii = 54;
            int offset=file[10];
            // Source rows are read from last to first, turning the bottom-up BMP into
            // top-row-first data starting at 54. A source byte past the end of file is skipped
            // without advancing ii, so later bytes shift up and the tail stays zero.
            for (int y = height-1; y >= 0; y--)
            {
                for (int x = 0; x < width/2; x++)
                {
                    if (file.Length > offset + y * width / 2 + x)
                    {
                        bitmap[ii] = file[offset + y * width / 2 + x];
                        ii++;
                    }
                }
                
            }
            
            List<byte> ok = new List<byte>();
            ok.AddRange(bitmap);
            return ok.ToArray();
        }
        /// <summary>
        /// 8-bit counterpart of override16bmp, with the same header fields, a 256-entry 15-bit
        /// palette at 0x16 to 0x215, and width * height pixel bytes at one byte per pixel. E.g. a
        /// 16 x 16 source gives a 792-byte buffer.
        /// </summary>
        public byte[] override256bmp(byte[] file,bool liEnd)
        {
            int bits=1;
            int colors = file[14] + 13;
            liEnd = false;
            int width = file[18] + (file[19] << 8) + (file[20] << 16) + (file[21] << 24);
            int height = file[22] + (file[23] << 8) + (file[24] << 16) + (file[25] << 24);
            //bitmap
            byte[] bitmap = new byte[536+width*height];
            bitmap[1] = (byte)bits;
            returnbytes(ref bitmap, 0xA,2, width,liEnd);//幅
            returnbytes(ref bitmap, 0xC,2, height,liEnd);//高さ
            returnbytes(ref bitmap, 0xE,2, 0x48,liEnd);
            returnbytes(ref bitmap, 0x10,2, 0x60,liEnd);
            returnbytes(ref bitmap, 0x15,1, 0x10,liEnd);//color
            
            int ii = bits * 0x10 + 22;
            
            int[] tempcolors = new int[256];
            Color[] acolors=new Color[256];
            for (int i = 0; i < 256; i++)//256colors
            {
                int aa = i * 4 + colors;
                tempcolors[i] = ((file[aa + 3] & 0xF8) >> 3) + ((file[aa + 2] & 0xF8) << 2) + ((file[aa + 1] & 0xF8) << 7);
                acolors[i] = Color.FromArgb(255, (tempcolors[i] % 0x20) << 3, ((tempcolors[i] >> 5) % 0x20) << 3, (tempcolors[i] >> 5 >> 5) << 3);
                ii =bits* 0x10 + 6 + i * 2;
                returnbytes(ref bitmap, ii,2,tempcolors[i],liEnd);
            }
            Console.WriteLine(ii.ToString("X"));
            //init
            ii = 536;
            returnbytes(ref bitmap, 3, 3,ii,liEnd);//offset
            returnbytes(ref bitmap, 6, 4, 0x800800, liEnd);//4byte
            ii = 534;
            int offset=file[10];
            for (int y = height-1; y >= 0; y--)
            {
                for (int x = 0; x < width; x++)
                {
                    if (file.Length > offset + y * width + x)
                    {
                        bitmap[ii] = file[offset + y * width + x];
                        ii++;
                    }
                }
                
            }
            
            List<byte> ok = new List<byte>();
            ok.AddRange(bitmap);
            return ok.ToArray();
        }

        /// <summary>
        /// Builds a 4-bit BMP: the 14 + 40 header bytes and 16 four-byte palette entries make 118
        /// (0x76) bytes before the pixels. images holds width / 2 bytes per row, top row first,
        /// from startIndex. E.g. 16 x 16 gives a 246-byte file. The header fields follow
        /// save256bmp, with 4 bits per pixel.
        /// </summary>
        public byte[] save16bmp(int width,int height, byte[] images,int startIndex,Color[] colors)
        {
            byte[] bitmap = new byte[118+width*height/2];
            for (int i = 0; i < bitmap.Length; i++)
            {
                bitmap[i] = 0x0;
            }
            bitmap[0] = 0x42;
            bitmap[1] = 0x4D;
            returnbytes(ref bitmap, 2, 4, bitmap.Length,true);
            bitmap[0x0A]=0x76;
            bitmap[0x0E] = 0x28;
            returnbytes(ref bitmap, 0x12, 4,width,true);//幅
            returnbytes(ref bitmap, 0x16, 4, height,true);//高さ
            bitmap[0x1A] = 0x1;
            bitmap[0x1C] = 0x4;
            returnbytes(ref bitmap, 0x22, 4, width * height / 2,true);
            bitmap[0x26] = 0xC4;
            bitmap[0x27] = 0xE;
            bitmap[0x2A] = 0xC4;
            bitmap[0x2B] = 0xE;
            
            for (int i = 0; i < colors.Length; i++)
            {
                bitmap[0x36+i * 4] = colors[i].B;
                bitmap[0x37 +i * 4] = colors[i].G;
                bitmap[0x38 +i * 4] = colors[i].R;
            }
            List<byte[]> pos = new List<byte[]>();
            for(int y=0;y<height;y++)
            {
                byte[] row=new byte[width/2];
                for (int x = 0; x < width/2; x++)
                {
                    row[x] = images[startIndex+x+y*width/2];
                }
                pos.Add(row);
            }
            // Rows are reversed into bottom-up order, as in save256bmp.
            pos.Reverse();
            for (int y = 0; y < pos.Count; y++)
            {
                for (int x = 0; x < width/2; x++)
                {
                    bitmap[0x76+x + y * width/2] = pos[y][x];
                }
            }
            return bitmap;
        }
    }
}
