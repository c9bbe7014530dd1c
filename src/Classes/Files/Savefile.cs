/*
 * Describes one save entry, either read from a standalone file on disk or built from values passed
 * in by the caller. The file-reading constructor opens the file read-only and classifies it by its
 * exact byte length. It reads a zero-terminated Shift-JIS comment and a big-endian date from the
 * start of the file. For recognised sizes it then seeks to fixed offsets to read the timer, the
 * location and a packed table of per-character scenario nibbles, and closes the stream. The other
 * two constructors only copy their arguments, and Faces maps a character id to an embedded
 * portrait bitmap.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;
using System.Windows.Forms;
using System.Drawing;

namespace SF3Edit.Classes.Files

{
    public class Savefile
    {
        /// <summary>
        /// True when the file length matches one of three known sizes, and always for the populated
        /// memfile constructor; in the file constructor it gates the timer, location and character
        /// reads.
        /// </summary>
        public readonly bool isSF3File;
        /// <summary>
        /// Set only by the file-reading constructor; both memfile constructors set it false.
        /// </summary>
        public readonly bool isHook;
        public readonly bool isSatourne;
        /// <summary>
        /// True when the block size passed in equals 128; never set by the file constructor.
        /// </summary>
        public readonly bool isInternal;
        public readonly int Block;
        /// <summary>
        /// In the file constructor this holds the file length in bytes rather than a block count.
        /// </summary>
        public readonly int BlocksTotal;

        public readonly String Filename;
        public readonly String Savename;
        /// <summary>
        /// 1 to 4 for recognised files; stays 0 when the length is unrecognised or for empty
        /// memfile slots.
        /// </summary>
        public readonly int Scenario;
        public readonly String Savecomment;
        /// <summary>
        /// Only the file constructor sets this; memfile entries leave it 0.
        /// </summary>
        public readonly int GameDate;
        public readonly int GameTimer;
        public readonly int Location;
        /// <summary>
        /// Table slot indices whose nibble matched the current scenario; null when the file size is
        /// unrecognised or for empty memfile slots.
        /// </summary>
        public readonly int[] Characters;

        private FileStream stream;

        //Constructor for findsaves()
        public Savefile(string filename)
        {
            this.Filename = filename;
            this.Savename = Path.GetFileName(filename);
            this.isHook = true;

            System.Text.Encoding encoding = System.Text.Encoding.GetEncoding("shift-jis");

            // The length is taken before any read, so the classification below depends only on
            // size, not contents.
            this.stream = new FileStream(filename, FileMode.Open, FileAccess.Read);
            this.BlocksTotal = (int)this.stream.Length;

            byte[] TempBytes;
            byte TempByte;
            int i, n, j, x;
            int[] TempChars;

            // Exact lengths pick the scenario: 12920 gives 1, 16264 gives 2, 24360 gives 3 or 4.
            // Any other size leaves Scenario 0 and skips every fixed-offset read below.
            switch (this.BlocksTotal)
            {
                case 12920:
                    this.Scenario = 1;
                    this.isSF3File = true;
                    break;
                case 16264:
                    this.Scenario = 2;
                    this.isSF3File = true;
                    break;
                case 24360:
                    this.isSF3File = true;
                    // Scenario 3 and 4 files share one size, so only the file name prefix
                    // separates them; a file without the prefix is read as scenario 3.
                    if (this.Savename.StartsWith("SF3_PREM"))
                    {
                        this.Scenario = 4;
                    }
                    else
                    {
                        this.Scenario = 3;
                    }
                    break;
                default:
                    this.isSF3File = false;
                    break;
            }

            // Reads at most 10 bytes and stops at the first zero, growing the array by one per
            // byte through a copy. For example, bytes 41 42 00 leave a 2-byte array.
            TempBytes = new byte[0];
            for (i = 0; i < 10; i++)
            {
                TempByte = (byte)this.stream.ReadByte();
                if (TempByte == 0)
                {
                    break;
                }
                else
                {
                    byte[] TempBytes2 = new byte[TempBytes.Length];
                    TempBytes.CopyTo(TempBytes2, 0);
                    TempBytes = new byte[i + 1];
                    TempBytes2.CopyTo(TempBytes, 0);
                    TempBytes[i] = TempByte;
                }
            }

            this.Savecomment = encoding.GetString(TempBytes);

            // Discards one byte, so the date comes from the four bytes after it; the date position
            // therefore follows wherever the comment loop stopped.
            this.stream.ReadByte();

            TempBytes = new byte[4];
            for (n = 0; n < 4; n++)
            {
                TempBytes[n] = (byte)this.stream.ReadByte();
            }

            // Big-endian combine: bytes 00 01 02 03 give 0x00010203 = 66051. A first byte of 0x80
            // or more overflows into a negative int.
            this.GameDate = TempBytes[3] + TempBytes[2] * 0x100 + TempBytes[1] * 0x10000 + TempBytes[0] * 0x1000000;

            if (this.isSF3File)
            {
                // The timer is always at offset 0x20, read big-endian the same way as the date.
                this.stream.Seek(0x20, SeekOrigin.Begin);
                TempBytes = new byte[4];
                for (j = 0; j < 4; j++)
                {
                    TempBytes[j] = (byte)this.stream.ReadByte();
                }
                this.GameTimer = TempBytes[3] + TempBytes[2] * 0x100 + TempBytes[1] * 0x10000 + TempBytes[0] * 0x1000000;

                this.stream.Seek(0x2d, SeekOrigin.Begin);
                this.Location = this.stream.ReadByte();

                // maxCharCount is the number of table slots; CurrentScenario is the nibble value a
                // slot must hold to be listed. Scenario 3 reads that value from byte 0x11d, while
                // scenario 4 falls to the default and matches 1.
                int CurrentScenario = 0;
                int maxCharCount = 0;
                switch (this.Scenario)
                {
                    case 1:
                        maxCharCount = 21;
                        CurrentScenario = 1;
                        break;
                    case 2:
                        maxCharCount = 40;
                        CurrentScenario = 2;
                        break;
                    case 3:
                        maxCharCount = 60;
                        this.stream.Seek(0x11d, SeekOrigin.Begin);
                        CurrentScenario = this.stream.ReadByte();
                        break;
                    default:
                        maxCharCount = 60;
                        CurrentScenario = 1;
                        break;
                }

                // The table at 0x1bc packs two slots per byte: even x uses the low nibble and odd
                // x the high nibble of the same byte. For example, byte 0x21 gives slot 0 the
                // value 1 and slot 1 the value 2, so in scenario 1 only slot 0 is added.
                // Twenty-one slots read 11 bytes.
                this.stream.Seek(0x1bc, SeekOrigin.Begin);
                this.Characters = new int[0];
                TempByte = 0;
                for (x = 0; x < maxCharCount; x++)
                {
                    if (x % 2 == 0)
                    {
                        TempByte = (byte)this.stream.ReadByte();
                    }

                    int ThisScenario = ((x % 2 == 1) ? TempByte >> 4 : TempByte % 0x10);
                    if (ThisScenario == CurrentScenario)
                    {

                        // Grows the result by one element per match by copying, so indices stay in
                        // ascending order.
                        TempChars = new int[this.Characters.Length];
                        this.Characters.CopyTo(TempChars, 0);
                        this.Characters = new int[TempChars.Length + 1];
                        TempChars.CopyTo(this.Characters, 0);
                        this.Characters[TempChars.Length] = x;
                    }
                }
            }
            // The stream is closed here only when every read above completes.
            this.stream.Close();
        }

        //Constructor for memfile display
        public Savefile(string filename, string savename, string comment, int block, int totalblocks, bool satourne, int blocksize, int scenario, int time, int location, int[] characters)
        {
            this.Filename = filename;
            this.Block = block;
            this.BlocksTotal = totalblocks;
            // Stored arrays and strings are assigned by reference; the caller's characters array
            // is shared, not copied.
            this.isInternal = (blocksize == 128);
            this.isHook = false;

            this.Characters = characters;
            this.isSatourne = satourne;
            this.isSF3File = true;
            this.Location = location;
            this.Scenario = scenario;
            this.Savename = savename;
            this.Savecomment = comment;
            this.GameTimer = time;
        }

        //Constructor for Empy memfiles
        public Savefile(string filename, string savename, string comment, int block, int totalblocks, bool satourne, int blocksize)
        {
            // Empty slots leave Scenario, GameTimer, Location and GameDate at 0 and Characters
            // null.
            this.Filename = filename;
            this.Block = block;
            this.BlocksTotal = totalblocks;
            this.isInternal = (blocksize == 128);
            this.isHook = false;
            this.isSatourne = satourne;
            this.isSF3File = false;
            this.Savename = savename;
            this.Savecomment = comment;
        }

        /// <summary>
        /// MemberwiseClone is shallow, so the clone and the original share the same Characters
        /// array.
        /// </summary>
        public Savefile Clone()
        {
            return (Savefile)this.MemberwiseClone();
        }

    }

    public static class Faces
    {
        /// <summary>
        /// Ids 1 to 59 map to named images, and any other id, including 0 or negatives, falls to
        /// the default portrait. Id 31 depends on the scenario: below 3 it reuses the image for id
        /// 7. The chosen name is appended to the embedded resource prefix to load the bitmap.
        /// </summary>
        public static Bitmap getFace(int id, int scenario)
        {
            string filename = "";

            switch (id)
            {
                case 1: filename = "dantares_p.gif"; break;
                case 2: filename = "masqurin_p.gif"; break;
                case 3: filename = "grace_p.gif"; break;
                case 4: filename = "hayward_p.gif"; break;
                case 5: filename = "obright_p.gif"; break;
                case 6: filename = "irene_p.gif"; break;
                case 7: filename = "julian_p.gif"; break;
                case 8: filename = "cybel_p.gif"; break;
                case 9: filename = "eldar_p.gif"; break;
                case 10: filename = "kahn_p.gif"; break;
                case 11: filename = "noon.gif"; break;
                case 12: filename = "justin.gif"; break;
                case 13: filename = "horst.gif"; break;
                case 14: filename = "penn_p.gif"; break;
                case 15: filename = "ratchet.gif"; break;
                case 16: filename = "frank.gif"; break;
                case 17: filename = "hagane.gif"; break;
                case 18: filename = "murasame.gif"; break;
                case 19: filename = "fynnding.gif"; break;
                case 20: filename = "medion_p.gif"; break;
                case 21: filename = "campbell_p.gif"; break;
                case 22: filename = "syntesis_p.gif"; break;
                case 23: filename = "uryudo_p.gif"; break;
                case 24: filename = "waltz_p.gif"; break;
                case 25: filename = "rock_p.gif"; break;
                case 26: filename = "bernard_p.gif"; break;
                case 27: filename = "zero_p.gif"; break;
                case 28: filename = "hazuki_p.gif"; break;
                case 29: filename = "david_p.gif"; break;
                case 30: filename = "hedoba_p.gif"; break;
                case 31:
                    if (scenario < 3)
                    {
                        filename = "julian_p.gif";
                    }
                    else
                    {
                        filename = "gracia.gif";
                    }
                    break;
                case 32: filename = "donhort.gif"; break;
                case 33: filename = "hera.gif"; break;
                case 34: filename = "robbie.gif"; break;
                case 35: filename = "arthur.gif"; break;
                case 36: filename = "garosh.gif"; break;
                case 37: filename = "jade.gif"; break;
                case 38: filename = "penko_p.gif"; break;
                case 39: filename = "papesh.gif"; break;
                case 40: filename = "kate.gif"; break;
                case 41: filename = "rogan.gif"; break;
                case 42: filename = "edmund.gif"; break;
                case 43: filename = "isabella.gif"; break;
                case 44: filename = "brigit.gif"; break;
                case 45: filename = "cyclops.gif"; break;
                case 46: filename = "rollie.gif"; break;
                case 47: filename = "thousand.gif"; break;
                case 48: filename = "leon.gif"; break;
                case 49: filename = "honesty.gif"; break;
                case 50: filename = "produn.gif"; break;
                case 51: filename = "harold.gif"; break;
                case 52: filename = "pendolf.gif"; break;
                case 53: filename = "spiriel.gif"; break;
                case 54: filename = "jubei.gif"; break;
                case 55: filename = "primula.gif"; break;
                case 56: filename = "maki.gif"; break;
                case 57: filename = "turk.gif"; break;
                case 58: filename = "unoma.gif"; break;
                case 59: filename = "jane.gif"; break;
                default: filename = "synbios_p.gif"; break;

            }


            System.Reflection.Assembly myAssembly = System.Reflection.Assembly.GetExecutingAssembly();
            System.IO.Stream myStream = myAssembly.GetManifestResourceStream("SF3Edit.Resources.images." + filename);

            Bitmap b = new Bitmap(myStream);

            return b;
        }
        
    }


}
