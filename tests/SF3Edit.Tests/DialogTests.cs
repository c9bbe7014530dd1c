/*
 * Each test builds a scenario save with TestSave, opens it, creates a dialog and changes one of
 * its private controls, then checks that CurrentFile's bytes and the model object both changed at
 * once, with no save step.
 */
using System.Linq;
using System.Windows.Forms;
using SF3Edit;
using SF3Edit.Classes;
using Xunit;

namespace SF3Edit.Tests
{
    /// <summary>
    /// The Battle Stats, Stores and NPCs dialogs on saves opened as the main window opens them.
    /// </summary>
    public class DialogTests
    {
        [Fact]
        public void BattleDeadBoxWritesMemberAndMainReloadsOnClose()
        {
            byte[] data = TestSave.Raw(2);
            // Marks member 0 dead through offset 0x99 of its record, so the first of the 40 boxes
            // starts checked and the second does not.
            data[TestSave.RecordStart(2, 0) + 0x99] = 1;
            frmMain main = TestSave.Open(TestSave.Write(data, 2));

            frmBattle battle = new frmBattle(main);
            CheckBox[] boxes = TestSave.Get<CheckBox[]>(battle, "deadboxes");
            Assert.Equal(40, boxes.Length);
            Assert.True(boxes[0].Checked);
            Assert.False(boxes[1].Checked);

            // Checking a box writes 1 to offset 0x99 of member 1's record at once, and Dead
            // follows.
            boxes[1].Checked = true;
            Assert.Equal(1, CurrentFile.getByte(TestSave.RecordStart(2, 1) + 0x99));
            Assert.True(Characters.get(1).Dead);

            // Closing reloads the member the main window shows.
            Characters.get(0).Name = "Reloaded";
            // Show gives the form a handle, so Close goes through the closing events rather than
            // only disposing the form.
            battle.Show();
            battle.Close();
            Assert.StartsWith("Reloaded", TestSave.Get<TextBox>(main, "txtName").Text);
        }

        [Fact]
        public void DeadReadsBackWhatWasSet()
        {
            TestSave.Open(TestSave.Write(TestSave.Raw(1), 1));
            Character member = Characters.get(0);

            member.Dead = true;
            Assert.True(member.Dead);
            member.Dead = false;
            Assert.False(member.Dead);
        }

        [Fact]
        public void StoresChoiceWritesBlacksmithItem()
        {
            TestSave.Open(TestSave.Write(TestSave.Raw(1), 1));

            ComboBox box = TestSave.Get<ComboBox>(new frmStores(), "cmbBlacksmith");
            // The fresh save's blacksmith item is item 0.
            Assert.Same(Items.getItem(0), box.SelectedItem);

            box.SelectedIndex = 1;
            // Choosing another item writes its Value straight to byte 0x138.
            Assert.Equal(((Item)box.SelectedItem).Value, CurrentFile.getByte(0x138));
        }

        [Fact]
        public void NPCChoicesWriteTypeAndAIOfTheirRecord()
        {
            byte[] data = TestSave.Raw(2);
            // NPC record 3 starts three 0xB0-byte records past 0xCA8; its name begins with "Guard"
            // and byte 0x97 holds 0x1A.
            int record = 0xCA8 + 3 * 0xB0;
            System.Text.Encoding.ASCII.GetBytes("Guard").CopyTo(data, record);
            data[record + 0x97] = 0x1A;
            TestSave.Open(TestSave.Write(data, 2));

            frmNPCs npcs = new frmNPCs();
            ComboBox type = TestSave.Get<ComboBox[]>(npcs, "types")[3];
            ComboBox ai = TestSave.Get<ComboBox[]>(npcs, "ais")[3];
            Assert.StartsWith("Guard", type.Parent.Controls[0].Text);
            // The AI list holds Player Controlled plus the save's own value, named in hex, and
            // that value is selected.
            Assert.Equal(new[] { "Player Controlled", "0x1a" }, ai.Items.Cast<AIType>().Select(a => a.Name));
            Assert.Equal(1, ai.SelectedIndex);

            type.SelectedIndex = type.Items.Count - 1;
            ai.SelectedIndex = 0;
            // The type goes to offset 0x78 and the AI to 0x97 of the same record.
            Assert.Equal(((NPCType)type.SelectedItem).Value, CurrentFile.getByte(record + 0x78));
            Assert.Equal(0, CurrentFile.getByte(record + 0x97));
        }
    }
}
