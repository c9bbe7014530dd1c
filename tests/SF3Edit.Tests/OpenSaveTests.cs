/*
 * Tests that opening a raw save through CurrentFile.loadFile and frmMain.initialise fills the main
 * window, and that refused files, drag and drop, auto-load, quick load and the Medion and Jane
 * options behave as expected. Each test builds its save with TestSave.Raw and writes it to a fresh
 * temp folder with TestSave.Write. CurrentFile, Characters and Preferences are static and shared
 * between tests, so each test opens its own save first, and tests that change Preferences reset
 * them in a finally block.
 */
using System.IO;
using System.Windows.Forms;
using SF3Edit;
using SF3Edit.Classes;
using Xunit;

namespace SF3Edit.Tests
{
    public class OpenSaveTests
    {
        /// <summary>
        /// Raw names 21 members in scenario 1 and 60 in scenario 3, yet the list is expected one
        /// shorter there; MedionAndJaneGrowTheirScenariosLists shows the two options bringing those
        /// lists back to 21 and 60.
        /// </summary>
        [Theory]
        [InlineData(1, 20)]
        [InlineData(2, 40)]
        [InlineData(3, 59)]
        [InlineData(4, 60)]
        public void OpenRawSaveFillsMainWindow(int scenario, int members)
        {
            frmMain form = TestSave.Open(TestSave.Write(TestSave.Raw(scenario), scenario));
            Assert.Equal(scenario, CurrentFile.scenario);
            Assert.Equal(members, form.cmbCharacters.Items.Count);
            Assert.Equal("Member 0", TestSave.Get<TextBox>(form, "txtName").Text);
            Assert.Equal(1, TestSave.Get<NumericUpDown>(form, "nudLevel").Value);
            // Raw writes 0x04, 0xD2 at 0x2A and 0x2B, which read high byte first as 0x04D2 = 1234.
            Assert.Equal(1234, TestSave.Get<NumericUpDown>(form, "nudGold").Value);
            Assert.Equal("Town", ((Location)TestSave.Get<ComboBox>(form, "cmbLocation").SelectedItem).Name);
            Assert.NotNull(TestSave.Get<PictureBox>(form, "pcbFace").Image);
            Assert.True(TestSave.Get<NumericUpDown>(form, "nudLevel").Enabled);
            // The NPC menu is expected only in scenarios 2 and 3, and the force roster menu in
            // scenarios 1 to 3.
            Assert.Equal(scenario == 2 || scenario == 3, TestSave.Get<ToolStripMenuItem>(form, "nPCsToolStripMenuItem").Enabled);
            Assert.Equal(scenario < 4, TestSave.Get<ToolStripMenuItem>(form, "forceRosterToolStripMenuItem2").Enabled);
        }

        /// <summary>
        /// A 1000-byte file matches no entry in TestSave.Sizes, so loadFile must return 0 and leave
        /// the save already open untouched.
        /// </summary>
        [Fact]
        public void FileOfAnotherSizeIsRefused()
        {
            string open = TestSave.Write(TestSave.Raw(2), 2);
            frmMain form = TestSave.Open(open);
            string before = Path.Combine(Path.GetDirectoryName(open), "before.bin");
            // The export taken before the refused load is compared byte for byte with one taken
            // afterwards, to show no data changed.
            CurrentFile.exportHookBackup(before);

            byte[] other = new byte[1000];
            other[0] = 0x54;
            string path = TestSave.Write(other, 1);
            Assert.Equal(0, CurrentFile.loadFile(path));

            Assert.Equal(open, CurrentFile.filename);
            Assert.Equal(2, CurrentFile.scenario);
            // Index 39 is the last of the 40 scenario 2 members, so the roster is still the full
            // one from the first file.
            form.cmbCharacters.SelectedIndex = 39;
            Assert.Equal("Member 39", TestSave.Get<TextBox>(form, "txtName").Text);
            string after = Path.Combine(Path.GetDirectoryName(open), "after.bin");
            CurrentFile.exportHookBackup(after);
            Assert.Equal(File.ReadAllBytes(before), File.ReadAllBytes(after));
        }

        [Fact]
        public void DroppedSaveOpens()
        {
            frmMain form = new frmMain();
            string path = TestSave.Write(TestSave.Raw(2), 2);
            DataObject data = new DataObject(DataFormats.FileDrop, new string[] { path });
            // The save's file name is offered only as text, not as a file drop, so the window must
            // refuse it with no effect.
            DragEventArgs text = new DragEventArgs(new DataObject(DataFormats.Text, "SF3_SAVE_02"), 0, 0, 0, DragDropEffects.Copy, DragDropEffects.Copy);
            TestSave.Call(form, "frmMain_DragEnter", form, text);
            Assert.Equal(DragDropEffects.None, text.Effect);
            TestSave.Call(form, "frmMain_DragDrop", form, new DragEventArgs(data, 0, 0, 0, DragDropEffects.Copy, DragDropEffects.Copy));
            Assert.True(form.initialised);
            Assert.Equal(40, form.cmbCharacters.Items.Count);
        }

        [Fact]
        public void AutoLoadOpensLastFileAtStart()
        {
            string path = TestSave.Write(TestSave.Raw(1), 1);
            // frmMain_Shown reads config.ini from the working directory, so the file is deleted
            // afterwards and the static preferences it sets are cleared.
            File.WriteAllLines("config.ini", new string[] { "AutoLoad = True", "LastFile = " + path });
            try
            {
                frmMain form = new frmMain();
                TestSave.Call(form, "frmMain_Shown", form, System.EventArgs.Empty);
                Assert.True(form.initialised);
                Assert.Equal("Member 0", TestSave.Get<TextBox>(form, "txtName").Text);
            }
            finally
            {
                File.Delete("config.ini");
                Preferences.autoLoad = false;
                Preferences.lastFile = "";
            }
        }

        [Fact]
        public void QuickLoadRereadsTheSaveAndChoosingAMemberShowsIt()
        {
            byte[] data = TestSave.Raw(3);
            string path = TestSave.Write(data, 3);
            frmMain form = TestSave.Open(path);
            form.cmbCharacters.SelectedIndex = 5;
            Assert.Equal("Member 5", TestSave.Get<TextBox>(form, "txtName").Text);

            // The byte at offset 0x13 of member 0's record holds the level, which Raw sets to 1;
            // changing it on disk shows that quick load rereads the file and does not reuse the
            // loaded bytes.
            data[TestSave.RecordStart(3, 0) + 0x13] = 9;
            File.WriteAllBytes(path, data);
            TestSave.Call(form, "quickLoadToolStripMenuItem_Click", form, System.EventArgs.Empty);
            // After quick load the selection goes back to the first member, even though member 5
            // was shown before.
            Assert.Equal(0, form.cmbCharacters.SelectedIndex);
            Assert.Equal(9, TestSave.Get<NumericUpDown>(form, "nudLevel").Value);
        }

        [Fact]
        public void MedionAndJaneGrowTheirScenariosLists()
        {
            try
            {
                Preferences.allowMedion = true;
                Preferences.allowJane = true;
                Assert.Equal(21, TestSave.Open(TestSave.Write(TestSave.Raw(1), 1)).cmbCharacters.Items.Count);
                Assert.Equal(60, TestSave.Open(TestSave.Write(TestSave.Raw(3), 3)).cmbCharacters.Items.Count);
                // With both options on, the 60th entry in scenario 3 is expected to have the
                // Soldier class.
                Assert.Equal("Soldier", Characters.get(59).Class.Name);
            }
            finally
            {
                Preferences.allowMedion = false;
                Preferences.allowJane = false;
            }
        }

        /// <summary>
        /// Ids outside each table fall back to an entry with value 0, except movement types, which
        /// fall back to value 1.
        /// </summary>
        [Fact]
        public void UnknownIdsFallBack()
        {
            TestSave.Open(TestSave.Write(TestSave.Raw(1), 1));
            Assert.Equal(0, Specials.getSpecial(200).Value);
            Assert.Equal(0, MagicTypes.getMagicType(200).Value);
            Assert.Equal(1, MovementTypes.getMovementType(99).Value);
            Assert.Equal(0, Items.getItem(0x200).Value);
            Assert.Equal(0, Spells.getSpell(40).Value);
            Assert.Equal(0, Locations.getLocation(0x99).Value);
            Assert.Equal(0, WeaponTypes.getWeaponType(0x99).Value);
        }

        [Fact]
        public void RecordBytesReadAsBrokenItemsPromotionAndResistance()
        {
            byte[] data = TestSave.Raw(3);
            int start = TestSave.RecordStart(3, 0);
            // The word at 0x30 reads as 0x4054: the set high byte marks item 1 as broken and the
            // low byte gives item 0x54.
            data[start + 0x30] = 0x40; data[start + 0x31] = 0x54;
            data[start + 0x78] = 0x42;
            // 246 read as a signed byte is 246 - 256 = -10, shown as the fire resistance.
            data[start + 0x1D] = 246;
            start = TestSave.RecordStart(3, 1);
            data[start + 0x78] = 0x10;
            frmMain form = TestSave.Open(TestSave.Write(data, 3));

            Assert.True(TestSave.Get<CheckBox>(form, "chkItem1Broken").Checked);
            Assert.Equal(0x54, ((Item)TestSave.Get<ComboBox>(form, "cmbItem1").SelectedItem).Value);
            Assert.Same(Characters.get(0).Classes[2], TestSave.Get<ComboBox>(form, "cmbClass").SelectedItem);
            Assert.Equal(-10, TestSave.Get<NumericUpDown>(form, "nudFire").Value);
            // Member 1 has 0x10 at offset 0x78 and is expected to have promotion 1, while member
            // 2, left at zero, has promotion 0.
            Assert.Equal(1, Characters.get(1).Promotion);
            Assert.Equal(0, Characters.get(2).Promotion);

            // Setting a new item rewrites only the low byte, so the broken flag stays and the word
            // becomes 0x4055.
            Characters.get(0).Item1 = Items.getItem(0x55);
            Assert.Equal(0x4055, CurrentFile.getWord(TestSave.RecordStart(3, 0) + 0x30));
        }
    }
}
