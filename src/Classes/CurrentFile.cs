/*
 * Keeps one save's bytes in a static buffer and handles every read and write of save fields
 * through offset-based getters and setters. A save arrives in one of two forms. In a block
 * container, each stored byte follows a padding byte and each block opens with an 8-byte header.
 * In a raw dump, the file's length alone picks the scenario. ExportSave rebuilds the container
 * form and exportHookBackup writes the raw form, and both refresh the checksum first. Loading sets
 * scenario, isHook and isSatourne for other classes, and the accessors index data directly, so a
 * file must be loaded before they are used.
 */
using System;
using System.Text;
using System.IO;
using SF3Edit.Classes.Files;
using SF3Edit.Classes;

namespace SF3Edit.Classes
{
    static class CurrentFile
    {
        /// <summary>
        /// Scenario number from 1 to 4 once a save is loaded; 0 until then.
        /// </summary>
        public static int scenario = 0;
        public static bool isSatourne = false;
        public static bool isHook = false;
        public static bool isInternal = false;
        /// <summary>
        /// Working copy of the save. Raw dumps are kept whole, while container loads fill it with
        /// the padding bytes dropped.
        /// </summary>
        private static byte[] data;
        /// <summary>
        /// Path of the last file passed to loadFile(string) or importHookData; doWriteConfig saves
        /// it as LastFile.
        /// </summary>
        public static string filename;
        public static Savefile currentsave;

        /// <summary>
        /// Reloads the buffer from the save last passed to loadFile(Savefile), dropping unsaved
        /// edits. It returns true whatever the load returned.
        /// </summary>
        public static bool Refresh()
        {
            loadFile(currentsave);
            return true;
        }
        /// <summary>
        /// Sorts a file by its first byte. A first byte of 0xFF, 0x00 or 0x61 marks a save
        /// container: only filename is recorded and 1 is returned without loading data. Any other
        /// file is tried as a raw dump, returning 3 on a recognised size and 0 otherwise.
        /// </summary>
        public static int loadFile(string File)
        {
            FileStream stream = new FileStream(File, FileMode.Open, FileAccess.Read);
            int savecheck = stream.ReadByte();
            if (savecheck == 0xff || savecheck == 0x00 || savecheck == 0x61)
            {
                stream.Close();
                filename = File;
                return 1;
            }
            else
            {
                stream.Close();
                if (importHookData(File))
                {
                    // importHookData has already set filename to File, so the Savefile is built
                    // from this same path.
                    currentsave = new Savefile(filename);
                    return 3;
                }
                else return 0;
            }
        }
        /// <summary>
        /// Returns false for saves not marked isSF3File. A raw-dump save is handed to
        /// importHookData, while a container save is read block by block starting at its 1-based
        /// Block.
        /// </summary>
        public static bool loadFile(Savefile save)
        {
            if (!save.isSF3File)
                return false;

            currentsave = save.Clone();

            if (save.isHook)
                return importHookData(save.Filename);

            FileStream stream = new FileStream(save.Filename, FileMode.Open, FileAccess.Read);
            // Internal-memory containers use 128-byte blocks and the others 1024-byte blocks;
            // every offset below is taken within this block size.
            int blocksize = save.isInternal ? 128 : 1024;
            scenario = save.Scenario;
            isHook = false;
            isSatourne = save.isSatourne;
            // The buffer sizes match the raw dump lengths importHookData accepts, so both load
            // paths give the same layout. Scenario 3, 4 and any other value share the largest
            // size.
            switch (save.Scenario)
            {
                case 1: data = new byte[12920]; break;
                case 2: data = new byte[16264]; break;
                default: data = new byte[24360]; break;
            }
            int dataloc = 0;

            // Block 1 starts at offset 0. The ten header data bytes sit 32 bytes into the save's
            // first block, each after one padding byte.
            stream.Seek(blocksize * (save.Block - 1), SeekOrigin.Begin);
            stream.Seek(32, SeekOrigin.Current);

            byte[] temparr;
            int tempdata;
            for (tempdata = 0; tempdata < 10; tempdata++)
            {
                stream.ReadByte();
                data[tempdata] = (byte)stream.ReadByte();
            }
            // Bytes 10 to 15 are not read from the container and get fixed values instead.
            data[10] = 0x00;
            data[11] = 0x00;
            data[12] = 0xff;
            data[13] = 0xff;
            data[14] = 0xff;
            data[15] = 0xff;

            // Walk the list of block numbers, which follows the 34 header bytes, until a zero entry
            // ends it. Each entry is 4 bytes with the block number in bytes 1 and 3, and the 8-byte
            // header at each block start is skipped.
            stream.Seek((blocksize * (save.Block - 1)) + 68, SeekOrigin.Begin);
            temparr = new byte[4];
            do
            {
                if (stream.Position % blocksize < 3)
                    stream.Seek(8, SeekOrigin.Current);
                stream.Read(temparr, 0, 4);
                tempdata = ((temparr[1] * 256) + temparr[3]);
            } while (tempdata != 0x00);

            dataloc = 16;
            temparr = new byte[2];

            // Copies every second byte from index 16 on. The loop stops only when dataloc passes
            // the end of data and the resulting exception is caught.
            try
            {
                while (true)
                {
                    // A block's 8-byte header holds no data, so it is skipped whenever a read
                    // would start on a block boundary.
                    if (stream.Position % blocksize == 0)
                        stream.Seek(8, SeekOrigin.Current);

                    stream.Read(temparr, 0, 2);
                    data[dataloc] = temparr[1];
                    dataloc++;
                }
            }
            catch (Exception) { }

            stream.Close();

            return true;
        }
        /// <summary>
        /// Builds a complete container image in memory and returns it. startblock is the first
        /// number written to the block list, and padding is the byte placed before every data byte
        /// and inside block headers.
        /// </summary>
        public static byte[] ExportSave(string savename, int startblock, int blocksize, byte padding)
        {
            //If something changed on save, re-calc checksum
            updateChecksum();

            byte[] exportdata;

            byte[] paddingdata = new byte[8] { padding, 0x00, padding, 0x00, padding, 0x00, padding, 0x00 };

            // Only a 128-byte block size counts as internal memory, which selects the larger block
            // counts below.
            bool isInternal = (blocksize == 128);

            int realblock = 0;
            // realblock is the number of blocks after the first, and the image holds realblock + 2
            // blocks. For scenario 1 on external memory that is 24 + 2 = 26 blocks of 1024 bytes,
            // or 26624 bytes.
            switch (scenario)
            {
                case 1: realblock = (isInternal) ? 221 : 24; break;
                case 2: realblock = (isInternal) ? 279 : 31; break;
                case 3: realblock = (isInternal) ? 419 : 47; break;
                default: realblock = (isInternal) ? 419 : 47; break;
            }
            exportdata = new byte[blocksize * (realblock + 2)];

            MemoryStream memstream = new MemoryStream(exportdata, true);

            Encoding shiftJis = Encoding.GetEncoding("shift-jis");

            //Write the initial block
            memstream.Write(new byte[8] { padding, 0x80, padding, 0x00, padding, 0x00, padding, 0x00 }, 0, 8);

            //Write savename to that
            byte[] name = shiftJis.GetBytes(savename);
            // The first block opens with its own 8-byte header, while later blocks get
            // paddingdata. With an 11-byte encoded name, this header takes 8 + 22 + 2 = 32 bytes.
            // The ten data pairs then land at offset 32 and the block list at 68, where
            // loadFile(Savefile) reads them.
            for (int i = 0; i < name.Length; i++)
            {
                memstream.WriteByte(padding);
                memstream.WriteByte(name[i]);
            }
            memstream.WriteByte(padding); memstream.WriteByte(0x00);
            for (int i = 0; i < 10; i++)
            {
                memstream.WriteByte(padding);
                memstream.WriteByte(data[i]);
            }

            for (int i = 0; i < 8; i++)
            {
                memstream.WriteByte(padding);
                memstream.WriteByte(0xFF);
            }

            int blockloc = 0;

            // Writes realblock + 1 big-endian block numbers counting up from startblock, then a
            // zero entry that ends the list. For example, startblock 5 with realblock 24 lists
            // blocks 5 to 29.
            for (int i = 0; i <= realblock; i++)
            {
                if (memstream.Position % blocksize == 0)
                    memstream.Write(paddingdata, 0, 8);
                blockloc = i + startblock;
                memstream.WriteByte(padding);
                memstream.WriteByte((byte)(blockloc / 256));
                memstream.WriteByte(padding);
                memstream.WriteByte((byte)(blockloc % 256));
            }
            memstream.WriteByte(padding);
            memstream.WriteByte(0x00);
            memstream.WriteByte(padding);
            memstream.WriteByte(0x00);

            // The MemoryStream wraps a fixed array and cannot grow, so a write past its end
            // throws. The empty catch ends writing there, and the image is returned as far as it
            // was filled. Space left after the data is filled with padding and zero pairs.
            try
            {
                for (int i = 16; i < data.Length; i++)
                {
                    if (memstream.Position % blocksize == 0)
                        memstream.Write(paddingdata, 0, 8);

                    memstream.WriteByte(padding);
                    memstream.WriteByte(data[i]);
                }
                while (memstream.Position < memstream.Length)
                {
                    memstream.WriteByte(padding);
                    memstream.WriteByte(0x00);
                }
            }
            catch (Exception)
            {
            }
            memstream.Close();

            return exportdata;
        }
        /// <summary>
        /// The whole file is the raw save, and its size picks the scenario. Size 24360 is shared by
        /// scenarios 3 and 4, which are told apart by the file name prefix. On an unknown size,
        /// false is returned and the open save's data, filename and scenario are left as they were.
        /// </summary>
        public static bool importHookData(string location)
        {
            FileStream stream = new FileStream(location, FileMode.Open, FileAccess.Read);
            byte[] filedata = new byte[stream.Length];
            stream.Read(filedata, 0, (int)stream.Length);
            stream.Close();

            switch (filedata.Length)
            {
                case 12920:
                    scenario = 1;
                    break;
                case 16264:
                    scenario = 2;
                    break;
                case 24360:
                    if (Path.GetFileName(location).StartsWith("SF3_PREM", StringComparison.Ordinal)) scenario = 4;
                    else scenario = 3;
                    break;
                default:
                    return false;
            }

            data = filedata;
            filename = location;
            isHook = true;
            isSatourne = false;

            return true;
        }
        public static void exportHookBackup(string location)
        {
            updateChecksum();
            FileStream stream = new FileStream(location, FileMode.Create);
            stream.Write(data, 0, data.Length);
            stream.Close();
            isHook = true;
            isSatourne = false;
        }

        /// <summary>
        /// Sums every byte from index 24 to the end and stores the low 24 bits of the sum
        /// big-endian in bytes 21 to 23. A sum of 0x012345 gives bytes 0x01, 0x23 and 0x45.
        /// </summary>
        public static void updateChecksum()
        {
            long total = 0;
            for (int i = 24; i < data.Length; i++)
            {
                total += data[i];
            }
            int checksum = Convert.ToInt32(total % 4294967296);
            data[21] = (byte)(checksum >> 16);
            data[22] = (byte)((checksum >> 8) % 256);
            data[23] = (byte)(checksum % 256);
        }

        public static int getByte(int location)
        {
            return (data[location]);
        }
        /// <summary>
        /// Big-endian: the bytes 0x01 0x2C read as 300.
        /// </summary>
        public static int getWord(int location)
        {
            return ((data[location]) * 256) + (data[location + 1]);
        }
        public static int getDouble(int location)
        {
            return ((data[location]) * 256 * 256 * 256) + ((data[location + 1]) * 256 * 256) + ((data[location + 2]) * 256) + (data[location + 3]);
        }
        /// <summary>
        /// Copying stops at the first zero byte, but the rest of the buffer stays zero and is
        /// decoded too. Text shorter than length therefore ends in NUL characters.
        /// </summary>
        public static string getString(int location, int length)
        {
            byte[] ret = new byte[length];
            for (int i = 0; i < length; i++)
            {
                if (data[location + i] == 0)
                    break;
                else
                    ret[i] = data[location + i];
            }

            Encoding shiftJis = Encoding.GetEncoding("shift-jis");
            return shiftJis.GetString(ret);
        }

        public static void setByte(int location, byte value)
        {
            data[location] = value;            
        }
        /// <summary>
        /// Stores the low 16 bits big-endian, so 300 becomes 0x01 0x2C.
        /// </summary>
        public static void setWord(int location, int value)
        {
            data[location] = (byte)(value >> 8);
            data[location + 1] = (byte)(value % 256);
        }
        public static void setDouble(int location, int value)
        {
            data[location] = (byte)(value >> 24);
            data[location + 1] = (byte)(value >> 16);
            data[location + 2] = (byte)(value >> 8);
            data[location + 3] = (byte)(value % 256);
        }
        /// <summary>
        /// Text shorter than length is padded with zero bytes up to length; longer text is cut at
        /// length bytes.
        /// </summary>
        public static void setString(int location, int length, string value)
        {
            Encoding shiftJis = Encoding.GetEncoding("shift-jis");
            byte[] ChrData = shiftJis.GetBytes(value);
            for (int i = 0; i < ChrData.Length && i < length; i++)
                data[location + i] = ChrData[i];
            if (ChrData.Length < length) for (int i = ChrData.Length; i < length; i++) data[location + i] = 0x00;
        }

        /// <summary>
        /// Bits are numbered from 1 for the lowest. With a byte of 0x10, bit 5 is set because 0x10
        /// &gt;&gt; 4 is 1.
        /// </summary>
        public static bool getBit(int location, int bit)
        {
            if ((data[location] >> bit - 1) % 2 != 1)
            {
                return false;
            }
            else
            {
                return true;
            }
        }
        /// <summary>
        /// Uses the same 1-based numbering as getBit and changes only the chosen bit.
        /// </summary>
        public static void setBit(int location, int bit, bool value)
        {
            if (value == true)
            {
                data[location] = (byte)(data[location] | (1 << (bit - 1)));
            }
            else if (value == false)
            {
                data[location] = (byte)(data[location] & ~(1 << (bit - 1)));
            }
        }

        /// <summary>
        /// The four bytes go to BitConverter in stored order, so they are read in the host's byte
        /// order, not the big-endian order getDouble uses.
        /// </summary>
        public static float getFloat(int location)
        {
            byte[] buffer = new byte[] { data[location], data[location + 1], data[location + 2], data[location + 3] };
            return BitConverter.ToSingle(buffer, 0);
        }

    }
}
