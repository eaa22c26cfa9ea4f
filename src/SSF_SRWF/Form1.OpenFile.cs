/*
 * When the open dialog is confirmed, the chosen file is read and decompressed with lz.decompressSS
 * unless its first bytes already look raw. The result is written through Write at adBase plus
 * voffset. It is then split with util.splitBinary into blocks, whose offsets are shifted by
 * voffset and stored in bytesandAddressList before iroiroLoad runs. Dispose releases the designer
 * components before the base form.
 */
namespace SSF_SRWF
{
    using System;
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;
    using System.IO;
    using System.Collections.Generic;

    public partial class Form1 : Form
    {
        //--------------------------------------------------------
        // ファイルオープン
        //--------------------------------------------------------
        private void openFileDialog1_FileOk(object sender, CancelEventArgs e)
        {
            // If the path does not exist, the method falls through to the message box, and nothing
            // is written or loaded.
            if (File.Exists(this.openFileDialog1.FileName))
            {
                //ファイルを読み込む
                byte[] file = File.ReadAllBytes(openFileDialog1.FileName);
                int[] origOffset;
                uint bytesWritten = 0;//バイト数を代入するための変数

                byte[] decomp;

                //解凍の必要性をチェックする
                // A raw data file starts with its table of 41 to 43 block offsets (first word
                // 0xA4..0xAC, as splitload finds it in RAM); a compressed one starts with the short
                // offset table that decompressSS reads, which starts with 00 00 as well.
                if (file[0] == 0 && file[1] == 0 && file[2] == 0 && file[3] >= 0xA4)
                {//解凍済み
                    decomp = file;
                }
                else
                {//解凍する必要がある
                    decomp = lz.decompressSS(file, true);
                }

                //書き込み
                int size = Marshal.SizeOf(decomp.GetType().GetElementType());
                // Writes go out in 10000-byte chunks; a 25000-byte image is written at offsets 0
                // and 10000 with 10000 bytes each, then at 20000 with the last 5000.
                for (int x = 0; x < decomp.Length; x += 10000)
                {
                    if (decomp.Length - x >= 10000)
                    {
                        byte[] wbytes = new byte[10000];
                        System.Buffer.BlockCopy(decomp, x * size, wbytes, 0, 10000);
                        Write(this.handle, this.adBase + this.voffset + x, wbytes, 10000, ref bytesWritten);
                    }
                    else
                    {
                        byte[] wbytes = new byte[decomp.Length - x];
                        System.Buffer.BlockCopy(decomp, x * size, wbytes, 0, wbytes.Length);
                        Write(this.handle, this.adBase + this.voffset + x, wbytes, (uint)wbytes.Length, ref bytesWritten);

                    }
                }

                //ファイルを分解してリストに入れる
                // The lists come from the same bytes that were written to RAM.
                List<byte[]> byteslist = util.splitBinary(decomp, out origOffset);

                //構造体にする
                this.bytesandAddressList = new List<bytesAndAddress>();
                for (int x = 0; x < origOffset.Length; x++)
                {
                    bytesAndAddress ba = new bytesAndAddress();
                    // The same voffset shift used for the write address above is added here.
                    ba.offset = origOffset[x] + this.voffset;
                    ba.bytes = byteslist[x];

                    this.bytesandAddressList.Add(ba);
                }


                // iroiroLoad receives the list only after the whole image has been written.
                iroiroLoad(this.bytesandAddressList);

                // Returning here skips the message box below.
                return;
            }
            MessageBox.Show("ファイルを選択して下さい");




        }

        private void tsr_to_mem()
        {
        }


        //--------------------------------------------------------
        // dispose
        //--------------------------------------------------------
        protected override void Dispose(bool disposing)
        {
            // The components are disposed only when called with disposing true, not from a
            // finalizer.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
