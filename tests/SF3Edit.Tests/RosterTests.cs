/*
 * Tests for the force editor's drag and drop, the limit on ForceBox panels, the flags dialog and
 * the headquarters stock form. Each test opens a raw save first, so CurrentFile and Characters
 * hold data for the form to read. It then checks the result by reading bytes and bits back from
 * CurrentFile.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using SF3Edit;
using SF3Edit.Classes;
using Xunit;

namespace SF3Edit.Tests
{
    public class RosterTests
    {
        [Fact]
        public void DroppedPortraitJoinsThePanelsForce()
        {
            TestSave.Open(TestSave.Write(TestSave.Raw(2), 2));
            frmForceEditor roster = new frmForceEditor();
            ForceBox unused = TestSave.Get<ForceBox>(roster, "flwUnused");
            ForceBox reserve = TestSave.Get<ForceBox>(roster, "flwSc2Reserve");
            // Every one of the 40 scenario 2 members starts in the unused panel, because Raw
            // leaves every force byte at zero.
            Assert.Equal(40, unused.Controls.Count);
            // The fourth portrait belongs to member 3, whose force and save byte are checked after
            // the drop.
            FaceBox box = (FaceBox)unused.Controls[3];

            roster.onDragDrop(reserve, new DragEventArgs(new DataObject(box), 0, 0, 0, DragDropEffects.Move, DragDropEffects.Move));
            Assert.Same(reserve, box.Parent);
            Assert.Equal(10, Characters.get(3).Force);
            Assert.Equal(0xA0, CurrentFile.getByte(0x1BD));
        }

        [Fact]
        public void ForceBoxTakesPortraitsOnlyWhileItHasRoom()
        {
            TestSave.Open(TestSave.Write(TestSave.Raw(1), 1));
            ForceBox panel = new ForceBox();
            panel.MaxCharacters = 1;
            DataObject portrait = new DataObject(new FaceBox(Characters.get(0)));
            // OnDragEnter is protected, so it is reached by reflection with the drag arguments as
            // its only parameter.
            MethodInfo enter = typeof(ForceBox).GetMethod("OnDragEnter", BindingFlags.Instance | BindingFlags.NonPublic);

            // The arguments start with no effect, so the Move effect seen afterwards must have
            // been set by OnDragEnter.
            DragEventArgs args = new DragEventArgs(portrait, 0, 0, 0, DragDropEffects.Move, DragDropEffects.None);
            enter.Invoke(panel, new object[] { args });
            Assert.Equal(DragDropEffects.Move, args.Effect);
            Assert.Equal(SystemColors.Highlight, panel.BackColor);

            // With one portrait added, the panel holds MaxCharacters and must reject the next
            // drag, even though that drag starts with Move.
            panel.Controls.Add(new FaceBox(Characters.get(1)));
            args = new DragEventArgs(portrait, 0, 0, 0, DragDropEffects.Move, DragDropEffects.Move);
            enter.Invoke(panel, new object[] { args });
            Assert.Equal(DragDropEffects.None, args.Effect);
        }

        [Fact]
        public void FlagsAreWrittenOnOkOnly()
        {
            TestSave.Open(TestSave.Write(TestSave.Raw(3), 3));
            frmFlags flags = new frmFlags();
            Flag[] boxes = TestSave.Get<Flag[]>(flags, "Flags");
            boxes[1].Checked = true;
            // Cancel must write nothing, so the flag bit in the save stays clear.
            TestSave.Call(flags, "cmdCancel_Click", flags, EventArgs.Empty);
            Assert.False(CurrentFile.getBit(0x140, 2));

            // A new dialog reads the flags from the save again, so the box checked before Cancel
            // comes back unchecked.
            flags = new frmFlags();
            boxes = TestSave.Get<Flag[]>(flags, "Flags");
            boxes[1].Checked = true;
            boxes[2].Checked = true;
            TestSave.Call(flags, "cmdOK_Click", flags, EventArgs.Empty);
            Assert.Equal(0x02, CurrentFile.getByte(0x140));
            Assert.Equal(0x80, CurrentFile.getByte(0x141));
        }

        [Fact]
        public void HeadquartersCloseWritesStockBytes()
        {
            TestSave.Open(TestSave.Write(TestSave.Raw(1), 1));
            frmHeadquarters headquarters = new frmHeadquarters();
            TestSave.Get<NumericUpDown[]>(headquarters, "quantities")[0].Value = 7;
            // The closing handler is called directly with null arguments; the first quantity is
            // expected at the byte just after 0x3BC.
            TestSave.Call(headquarters, "frmHeadquarters_FormClosing", headquarters, null);
            Assert.Equal(7, CurrentFile.getByte(0x3BC + 1));
        }

        [Fact]
        public void HeadquartersCloseWritesNibblesAndConsumablesInScenario3()
        {
            TestSave.Open(TestSave.Write(TestSave.Raw(3), 3));
            frmHeadquarters headquarters = new frmHeadquarters();
            NumericUpDown[] quantities = TestSave.Get<NumericUpDown[]>(headquarters, "quantities");
            Item[] items = TestSave.Get<Item[]>(headquarters, "itemlist");
            // j counts only the items that are not null, so that each quantity lines up with its
            // item in the list.
            int j = 0;
            foreach (Item item in items)
            {
                if (item == null)
                    continue;
                if (item.Value == 0x02) quantities[j].Value = 5;
                if (item.Value == 0x03) quantities[j].Value = 9;
                if (item.Value == 0x55 || item.Value == 0x128) quantities[j].Value = 200;
                j++;
            }
            TestSave.Call(headquarters, "frmHeadquarters_FormClosing", headquarters, null);
            // In scenario 3, items 0x02 and 0x03 share one byte as two halves: 5 goes in the high
            // half and 9 in the low half, giving 0x59.
            Assert.Equal(0x59, CurrentFile.getByte(0x3BC + 1));
            // Items 0x55 and 0x128 each take a full byte, so 200 is stored unchanged at offsets
            // 151 and 172 past 0x3BC.
            Assert.Equal(200, CurrentFile.getByte(0x3BC + 150 + 1));
            Assert.Equal(200, CurrentFile.getByte(0x3BC + 150 + 22));
        }
    }
}
