/*
 * Shows every member of Characters.list in a scrolling column of hand-placed rows and lets the
 * user toggle each member's Dead state. Each toggle is written to the Character at once. On
 * closing, the main form reloads its selected member so its controls pick up those changes.
 * Characters.loadXML must have filled the list before this form is built.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using SF3Edit.Classes;

namespace SF3Edit
{
    public partial class frmBattle : Form
    {
        private frmMain parent;
        private CheckBox[] deadboxes;

        /// <summary>
        /// A heading row, then one row per force member: name, battle map, X and Y (read only) and
        /// a Dead box that writes Character.Dead as soon as it changes.
        /// </summary>
        public frmBattle(frmMain parentform)
        {
            InitializeComponent();
            parent = parentform;

            Character[] members = Characters.list;
            // There is one more row than there are members. Slot 0 is the heading, so member i
            // sits in row i + 1.
            Panel[] rows = new Panel[members.Length + 1];
            deadboxes = new CheckBox[members.Length];

            rows[0] = newRow("Name", "Map", "X", "Y");
            // Placed at 295, just left of the boxes at 300, so the heading sits over the Dead
            // column.
            rows[0].Controls.Add(newLabel("Dead", 295, 40));
            for (int i = 0; i < members.Length; i++)
            {
                rows[i + 1] = newRow(members[i].Name, members[i].Map.ToString(), members[i].X.ToString(), members[i].Y.ToString());

                deadboxes[i] = new CheckBox();
                deadboxes[i].Location = new Point(300, 0);
                deadboxes[i].Size = new Size(20, 20);
                deadboxes[i].Checked = members[i].Dead;
                // The Character rides in Tag so that one handler serves every box without any
                // index bookkeeping.
                deadboxes[i].Tag = members[i];
                // The handler is subscribed only after Checked is set, so loading the initial
                // value does not trigger a write.
                deadboxes[i].CheckedChanged += new EventHandler(chkDead_CheckedChanged);
                rows[i + 1].Controls.Add(deadboxes[i]);
            }
            flwMembers.Controls.AddRange(rows);
        }

        private Panel newRow(string name, string map, string x, string y)
        {
            Panel row = new Panel();
            // The column edges are name 0 to 110, map 115 to 165, X 170 to 230 and Y 235 to 295.
            // That leaves 300 to 320 for the Dead box inside the 340-pixel row.
            row.Size = new Size(340, 24);
            row.Controls.Add(newLabel(name, 0, 110));
            row.Controls.Add(newLabel(map, 115, 50));
            row.Controls.Add(newLabel(x, 170, 60));
            row.Controls.Add(newLabel(y, 235, 60));
            return row;
        }

        private Label newLabel(string text, int x, int width)
        {
            Label label = new Label();
            label.Text = text;
            // A top of 3 roughly centres the 18-pixel label in the 24-pixel row.
            label.Location = new Point(x, 3);
            label.Size = new Size(width, 18);
            return label;
        }

        private void chkDead_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox box = (CheckBox)sender;
            ((Character)box.Tag).Dead = box.Checked;
        }

        private void frmBattle_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Map, X and Y were copied as text when the form opened, but Dead may have changed.
            // Reloading the selected member refreshes the main form's view of it.
            parent.loadCharacter(parent.cmbCharacters.SelectedIndex);
        }
    }
}
