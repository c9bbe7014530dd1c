/*
 * Tests drive frmMain and frmPreferences through their private controls, reached by name with
 * TestSave.Get, and check what lands in CurrentFile's bytes, the model objects, the config file
 * and the debug dump. Most open a generated scenario save first. Tests that change the static
 * Preferences reset the values they touch in a finally block, so later tests start from those
 * values. The round-trip test edits many fields, writes the save with exportHookBackup and reopens
 * the written file, so its asserts read the form built from that file.
 */
using System;
using System.IO;
using System.Windows.Forms;
using SF3Edit;
using SF3Edit.Classes;
using Xunit;

namespace SF3Edit.Tests
{
    public class EditSaveTests
    {
        /// <summary>
        /// Selects the entry whose Name property equals name, read by reflection so one helper
        /// serves lists of Item, Special and Spell; a name missing from the list throws
        /// ArgumentException and fails the test at once.
        /// </summary>
        static void Pick(ComboBox box, string name)
        {
            foreach (object item in box.Items)
            {
                if ((string)item.GetType().GetProperty("Name").GetValue(item) == name)
                {
                    box.SelectedItem = item;
                    return;
                }
            }
            throw new ArgumentException(name);
        }

        [Fact]
        public void EditsWrittenBySaveAsShowWhenReopened()
        {
            string path = TestSave.Write(TestSave.Raw(2), 2);
            frmMain form = TestSave.Open(path);
            TestSave.Get<TextBox>(form, "txtName").Text = "Hero";
            TestSave.Get<NumericUpDown>(form, "nudLevel").Value = 7;
            TestSave.Get<NumericUpDown>(form, "nudMaxHP").Value = 321;
            TestSave.Get<CheckBox>(form, "chkPoison").Checked = true;
            TestSave.Get<ComboBox>(form, "cmbGender").SelectedIndex = 1;
            Pick(TestSave.Get<ComboBox>(form, "cmbItem2"), "Power Ring");
            // The weapon type is chosen before cmbEquippedWeapon, whose entry is then looked up by
            // name in its list as it stands.
            Pick(TestSave.Get<ComboBox>(form, "cmbWeaponType1"), "Weapon 0A");
            Pick(TestSave.Get<ComboBox>(form, "cmbEquippedWeapon"), "Weapon 0A-1");
            Pick(TestSave.Get<ComboBox>(form, "cmbSpecial2"), "Special 3");
            Pick(TestSave.Get<ComboBox>(form, "cmbSpell4"), "Spell 2");
            TestSave.Get<NumericUpDown>(form, "nudSpellLevel4").Value = 3;
            TestSave.Get<NumericUpDown>(form, "nudWeapon1").Value = 2;
            // Entry 2 of the friendship boxes is read back below as member 3's friendship with
            // member 0, the member shown.
            TestSave.Get<NumericUpDown[]>(form, "friendshipvalues")[2].Value = 20;
            TestSave.Get<NumericUpDown>(form, "nudGold").Value = 5000;
            TestSave.Get<NumericUpDown>(form, "nudMinutes").Value = 42;
            TestSave.Get<ComboBox>(form, "cmbDifficulty").SelectedIndex = 2;

            string saved = Path.Combine(Path.GetDirectoryName(path), "saved.bin");
            // The edits are written to a new file, and the asserts below read the form opened on
            // that file.
            CurrentFile.exportHookBackup(saved);
            form = TestSave.Open(saved);

            Assert.Equal("Hero", TestSave.Get<TextBox>(form, "txtName").Text);
            Assert.Equal(7, TestSave.Get<NumericUpDown>(form, "nudLevel").Value);
            Assert.Equal(321, TestSave.Get<NumericUpDown>(form, "nudMaxHP").Value);
            Assert.True(TestSave.Get<CheckBox>(form, "chkPoison").Checked);
            Assert.Equal(1, TestSave.Get<ComboBox>(form, "cmbGender").SelectedIndex);
            Assert.Equal("Power Ring", ((Item)TestSave.Get<ComboBox>(form, "cmbItem2").SelectedItem).Name);
            Assert.Equal("Weapon 0A-1", ((Item)TestSave.Get<ComboBox>(form, "cmbEquippedWeapon").SelectedItem).Name);
            Assert.Equal("Special 3", ((Special)TestSave.Get<ComboBox>(form, "cmbSpecial2").SelectedItem).Name);
            Assert.Equal("Spell 2", ((Spell)TestSave.Get<ComboBox>(form, "cmbSpell4").SelectedItem).Name);
            Assert.Equal(3, TestSave.Get<NumericUpDown>(form, "nudSpellLevel4").Value);
            Assert.Equal(2, TestSave.Get<NumericUpDown>(form, "nudWeapon1").Value);
            Assert.Equal(20, Characters.get(3).Friendship(Characters.get(0)));
            Assert.Equal(5000, TestSave.Get<NumericUpDown>(form, "nudGold").Value);
            Assert.Equal(42, TestSave.Get<NumericUpDown>(form, "nudMinutes").Value);
            Assert.Equal(2, TestSave.Get<ComboBox>(form, "cmbDifficulty").SelectedIndex);
            Assert.StartsWith("Weapon Spell: Spell 1 Level 3", TestSave.Get<Label>(form, "lblWeaponSpell").Text);
            // Offset 0x85 of member 0's record is the attack with gear counted, as the gear test
            // also checks.
            Assert.Equal(14, CurrentFile.getByte(TestSave.RecordStart(2, 0) + 0x85));
        }

        [Fact]
        public void PreferencesOkWritesConfigAndAppliesToTheOpenSave()
        {
            frmMain form = TestSave.Open(TestSave.Write(TestSave.Raw(1), 1));
            try
            {
                frmPreferences preferences = new frmPreferences(form);
                TestSave.Get<CheckBox>(preferences, "chkMedion").Checked = true;
                TestSave.Get<CheckBox>(preferences, "chkWeaponLevel").Checked = false;
                // The handler is private, so it is invoked by reflection with the dialog as
                // sender.
                TestSave.Call(preferences, "cmdOK_Click", preferences, EventArgs.Empty);
                // Allowing Medion rebuilds the open save's character list at once, to 21 entries.
                Assert.Equal(21, form.cmbCharacters.Items.Count);

                // The fields are set to the opposite values before initialise, so these asserts
                // only pass if the choices were read back from config.ini.
                Preferences.allowMedion = false;
                Preferences.allowWeaponLevel3 = true;
                Preferences.initialise();
                Assert.True(Preferences.allowMedion);
                Assert.False(Preferences.allowWeaponLevel3);
                // Selecting a member reapplies the limits: with level 3 disallowed the weapon
                // level box stops at 2.
                form.cmbCharacters.SelectedIndex = 1;
                Assert.Equal(2, TestSave.Get<NumericUpDown>(form, "nudWeapon1").Maximum);
            }
            finally
            {
                // config.ini is written to the working directory, so it is deleted and the statics
                // reset for the tests that follow.
                File.Delete("config.ini");
                Preferences.allowMedion = false;
                Preferences.allowWeaponLevel3 = true;
                Preferences.lastFile = "";
            }
        }

        [Fact]
        public void StatsAndSpecialsBoxesSetTheirPreferences()
        {
            byte[] data = TestSave.Raw(1);
            // Stored attack is 3; with byte 0x2F set to 1 the attack shown with equipped stats is
            // 8.
            data[TestSave.RecordStart(1, 0) + 0x14] = 3;
            data[TestSave.RecordStart(1, 0) + 0x2F] = 0x01;
            frmMain form = TestSave.Open(TestSave.Write(data, 1));
            try
            {
                Assert.Equal(8, TestSave.Get<NumericUpDown>(form, "nudAttack").Value);
                // Unchecking equipped stats shows the stored 3, and unchecking auto-assign clears
                // Preferences.autoAssignSpecials straight away.
                TestSave.Get<CheckBox>(form, "chkEquippedStats").Checked = false;
                TestSave.Get<CheckBox>(form, "chkAutoAssign").Checked = false;
                Assert.False(Preferences.autoAssignSpecials);
                Assert.Equal(3, TestSave.Get<NumericUpDown>(form, "nudAttack").Value);
                // Turning equipped stats back on changes only what is shown: the stored attack
                // byte stays 3.
                TestSave.Get<CheckBox>(form, "chkEquippedStats").Checked = true;
                Assert.Equal(3, CurrentFile.getByte(TestSave.RecordStart(1, 0) + 0x14));
            }
            finally
            {
                Preferences.useEquippedStats = true;
                Preferences.autoAssignSpecials = true;
            }
        }

        [Fact]
        public void DebuggingWidensTheWindowAndDumpsItsTexts()
        {
            try
            {
                // A window built with debugging off gives the base width; one built with it on is
                // 180 wider.
                int width = new frmMain().Width;
                Preferences.enableDebugging = true;
                Assert.Equal(width + 180, new frmMain().Width);
                // FileShare.ReadWrite lets the dump be read even while another handle has it open
                // for writing.
                using (StreamReader dump = new StreamReader(new FileStream(@"C:\sf3edit-english.txt", FileMode.Open, FileAccess.Read, FileShare.ReadWrite)))
                {
                    // Dump entries are keyed by form, parent and control names.
                    Assert.Contains("frmMain.menuStrip.fileToolStripMenuItem", dump.ReadToEnd());
                }
            }
            finally
            {
                Preferences.enableDebugging = false;
            }
        }

        [Fact]
        public void GearAddsToStatsAndSwapsMoveCriticalAndCounter()
        {
            byte[] data = TestSave.Raw(1);
            int start = TestSave.RecordStart(1, 0);
            data[start + 0x14] = 20;
            data[start + 0x5A] = 0x0A; data[start + 0x62] = 0x0A; data[start + 0x63] = 1;
            TestSave.Open(TestSave.Write(data, 1));
            Character member = Characters.get(0);

            // Stored attack 20 at 0x14: weapon 0x10 makes it 31, written to 0x85 while 0x14 keeps
            // the base; weapon 0x12 gives 25 and a counter of 3, and item 0 removes both.
            member.Weapon = Items.getItem(0x10);
            Assert.Equal(31, member.Attack);
            Assert.Equal(31, CurrentFile.getByte(start + 0x85));
            member.Weapon = Items.getItem(0x12);
            Assert.Equal(25, member.Attack);
            Assert.Equal(20, CurrentFile.getByte(start + 0x14));
            Assert.Equal(3, member.Counter);
            member.Weapon = Items.getItem(0);
            Assert.Equal(0, member.Counter);
            Assert.Equal(20, member.Attack);

            // Accessory 6 writes 2 at offset 0x8C.
            member.Accessory = Items.getItem(6);
            Assert.Equal(2, CurrentFile.getByte(start + 0x8C));
            // With equipped stats off, gear still updates 0x85: weapon 0x10 gives 31, accessory 1
            // adds 5 for 36 and 0x8C drops to 0, and the preference stays off.
            Preferences.useEquippedStats = false;
            try
            {
                member.Weapon = Items.getItem(0x10);
                Assert.Equal(31, CurrentFile.getByte(start + 0x85));
                member.Accessory = Items.getItem(1);
                Assert.Equal(36, CurrentFile.getByte(start + 0x85));
                Assert.Equal(0, CurrentFile.getByte(start + 0x8C));
                Assert.False(Preferences.useEquippedStats);
            }
            finally
            {
                Preferences.useEquippedStats = true;
            }
        }

        [Fact]
        public void SaveRulesHold()
        {
            TestSave.Open(TestSave.Write(TestSave.Raw(2), 2));
            Character four = Characters.get(4), five = Characters.get(5);

            // Twelve full-width letters are cut to six, and byte 0x0F of member 4's record becomes
            // 1.
            four.Name = "\uFF21\uFF22\uFF23\uFF24\uFF25\uFF26\uFF27\uFF28\uFF29\uFF2A\uFF2B\uFF2C";
            Assert.Equal("\uFF21\uFF22\uFF23\uFF24\uFF25\uFF26", four.Name);
            Assert.Equal(1, CurrentFile.getByte(TestSave.RecordStart(2, 4) + 0x0F));

            // Spell level 9 is stored as 4 at offset 0x25 of member 5's record.
            five.Spell1 = Spells.getSpell(1);
            five.Spell1Level = 9;
            Assert.Equal(4, CurrentFile.getByte(TestSave.RecordStart(2, 5) + 0x25));

            // Members 4 and 5 share byte 0x1BE: 0xA1 holds 5's force 10 in the high nibble and 4's
            // force 1 in the low one.
            four.Force = 1;
            five.Force = 10;
            Assert.Equal(0xA1, CurrentFile.getByte(0x1BE));

            // One byte serves the pair, so a value set from four's side reads back from five's;
            // 0x5BC + 5*4/2 + 4 = 0x5BC + 14 = 0x5CA.
            four.Friendship(five, 30);
            Assert.Equal(30, five.Friendship(four));
            Assert.Equal(30, CurrentFile.getByte(0x5BC + 5 * 4 / 2 + 4));

            // For (1, 2, 3) the double at 32 reads 216000 + 7200 + 180 = 223380, so each argument
            // counts 216000, 3600 and 60 per unit.
            Misc.setTime(1, 2, 3);
            Assert.Equal(216000 + 2 * 3600 + 3 * 60, CurrentFile.getDouble(32));
            // Difficulty 2 appears as 0x20 in bits 4-5 of byte 479, and 3 reads back as 3.
            Misc.Difficulty = 2;
            Assert.Equal(0x20, CurrentFile.getByte(479) & 0x30);
            Misc.Difficulty = 3;
            Assert.Equal(3, Misc.Difficulty);

            // The checksum is the plain sum of bytes 24 to 16263, stored big-endian in bytes 21 to
            // 23.
            CurrentFile.updateChecksum();
            long total = 0;
            for (int i = 24; i < 16264; i++)
            {
                total += CurrentFile.getByte(i);
            }
            Assert.Equal(total, CurrentFile.getByte(21) * 65536 + CurrentFile.getByte(22) * 256 + CurrentFile.getByte(23));
        }
    }
}
