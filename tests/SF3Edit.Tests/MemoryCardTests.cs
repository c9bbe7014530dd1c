using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using SF3Edit;
using SF3Edit.Classes;
using SF3Edit.Classes.Files;
using Xunit;

namespace SF3Edit.Tests
{
    /// <summary>
    /// Memory-card images: the open save written in with frmSaveFile, found and opened with
    /// frmOpenFile.
    /// </summary>
    public class MemoryCardTests
    {
        /// <summary>
        /// A formatted image with no saves: the padding byte before every memory byte and
        /// "BackUpRam Format" in the header block(s).
        /// </summary>
        private static byte[] Blank(int size, byte padding)
        {
            byte[] image = new byte[size];
            byte[] text = Encoding.ASCII.GetBytes("BackUpRam Format");
            for (int i = 0; i < size; i += 2)
            {
                image[i] = padding;
                if (i < (size == 0x10000 ? 256 : 1024))
                    image[i + 1] = text[i / 2 % 16];
            }
            return image;
        }

        /// <summary>
        /// Memory bytes from memory address mem on.
        /// </summary>
        private static void Put(byte[] image, int mem, params byte[] bytes)
        {
            for (int i = 0; i < bytes.Length; i++)
                image[(mem + i) * 2 + 1] = bytes[i];
        }

        /// <summary>
        /// A raw save with a play time, byte 16 set and members 0 and 1 in the force.
        /// </summary>
        private static byte[] Raw(int scenario)
        {
            byte[] data = TestSave.Raw(scenario);
            data[16] = 1;
            data[0x23] = 0x60;
            data[0x1BC] = 0x11;
            return data;
        }

        [Theory]
        [InlineData(0x10000, 1, 0xFF)]
        [InlineData(0x20000, 4, 0x00)]
        public void SaveWrittenIntoImageOpensWithSameData(int size, int scenario, byte padding)
        {
            byte[] raw = Raw(scenario);
            string rawPath = TestSave.Write(raw, scenario);
            frmMain main = TestSave.Open(rawPath);
            string path = Path.Combine(Path.GetDirectoryName(rawPath), "card.bin");
            byte[] blank = Blank(size, padding);
            File.WriteAllBytes(path, blank);

            // A blank image offers only free space; the save goes to the first free blocks.
            frmSaveFile save = new frmSaveFile(path, main);
            Assert.False(Assert.Single(save.entries).isSF3File);
            TestSave.Call(save, "cmdSave_Click", null, EventArgs.Empty);
            byte[] image = File.ReadAllBytes(path);
            int start = (size == 0x10000 ? 2 * 128 : 1024);
            int end = start + (size == 0x10000 ? 223 * 128 : 49 * 1024);
            Assert.Equal(blank.Take(start).Concat(blank.Skip(end)), image.Take(start).Concat(image.Skip(end)));

            // Written again over itself, with other gold.
            raw[0x2B] = 0x63;
            CurrentFile.setByte(0x2B, 0x63);
            save = new frmSaveFile(path, main);
            Assert.Equal(new[] { true, false }, save.entries.Select(s => s.isSF3File));
            save.writeSave(0);

            frmOpenFile open = new frmOpenFile(path, main, false);
            Savefile found = Assert.Single(open.saves);
            Assert.Equal(scenario == 4 ? "SF3_PREM_01" : "SF3_SAVE_01", found.Savename);
            Assert.Equal(scenario, found.Scenario);
            Assert.Equal(padding == 0x00, found.isSatourne);
            Assert.Equal("Play time: 0:00:01", TestSave.Get<Label>(open, "lblTime").Text);
            Assert.Equal("Location: Town", TestSave.Get<Label>(open, "lblLocation").Text);
            Assert.Equal(2, TestSave.Get<FlowLayoutPanel>(open, "flwFaces").Controls.Count);

            TestSave.Call(open, "cmdOpen_Click", null, EventArgs.Empty);
            Assert.Equal(1123, TestSave.Get<NumericUpDown>(main, "nudGold").Value);
            // 10-15 hold the image's date and size fields, loaded as fixed bytes; 21-23 the
            // checksum ExportSave computes.
            for (int i = 0; i < raw.Length; i++)
                if ((i < 10 || i > 15) && (i < 21 || i > 23))
                    Assert.True(raw[i] == CurrentFile.getByte(i), "byte " + i);
        }

        [Fact]
        public void FolderListsItsRawSaves()
        {
            string dir = TestSave.NewFolder();
            frmMain main = TestSave.Open(TestSave.Write(Raw(1), 1, dir));
            TestSave.Write(Raw(2), 2, dir);
            File.WriteAllText(Path.Combine(dir, "notes.txt"), "no save");

            frmOpenFile open = new frmOpenFile(dir, main, true);
            Assert.Equal(new[] { 1, 2 }, open.saves.Select(s => s.Scenario).OrderBy(s => s));
        }

        [Fact]
        public void OtherGamesSavesAreNotListedAndTheirBlocksNotFree()
        {
            frmMain main = TestSave.Open(TestSave.Write(Raw(1), 1));
            byte[] image = Blank(0x10000, 0xFF);
            // Another game's save in blocks 2, 3 and 100.
            Put(image, 2 * 64, 0x80, 0, 0, 0);
            Put(image, 2 * 64 + 4, Encoding.ASCII.GetBytes("OTHER_GAME"));
            Put(image, 2 * 64 + 34, 0, 3, 0, 100, 0, 0);
            string path = Path.Combine(TestSave.NewFolder(), "card.bin");
            File.WriteAllBytes(path, image);

            int[] owners;
            Assert.Empty(frmOpenFile.findSaves(image, path, false, out owners));
            Savefile other = Assert.Single(frmOpenFile.findSaves(image, path, true, out owners));
            Assert.Equal("OTHER_GAME", other.Savename);
            Assert.False(other.isSF3File);

            // Blocks 4-99 are too few for a scenario 1 save; 101-511 are enough.
            Savefile free = Assert.Single(new frmSaveFile(path, main).entries);
            Assert.Equal(102, free.Block);
            Assert.Equal(411, free.BlocksTotal);
        }

        [Fact]
        public void BlockCountGivesScenario()
        {
            Assert.Equal(2, frmOpenFile.getScenario(281, true, "SF3_SAVE_02"));
            Assert.Equal(3, frmOpenFile.getScenario(49, false, "SF3_SAVE_03"));
            Assert.Equal(4, frmOpenFile.getScenario(49, false, "SF3_PREM_01"));
            Assert.Equal(0, frmOpenFile.getScenario(26, true, "SF3_SAVE_01"));
        }
    }
}
