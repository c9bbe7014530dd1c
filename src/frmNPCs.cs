using System;
using System.Drawing;
using System.Windows.Forms;
using SF3Edit.Classes;

namespace SF3Edit
{
    public partial class frmNPCs : Form
    {
        /// <summary>
        /// The NPC unit table: 34 records of 0xB0 bytes, laid out like the members' records.
        /// </summary>
        private const int RECORDS = 34;
        private const int RECORD_SIZE = 0xB0;
        private const int TYPE = 0x78;
        private const int AI = 0x97;

        private ComboBox[] types;
        private ComboBox[] ais;

        /// <summary>
        /// Opened for scenarios 2 and 3 only. A heading row, then every record's name, NPC type and
        /// AI type; a changed type is written back at once (the handlers are added after filling,
        /// so filling writes nothing).
        /// </summary>
        public frmNPCs()
        {
            InitializeComponent();

            int start = (CurrentFile.scenario == 2 ? 0xCA8 : 0x1E88);
            NPCType[] typelist = NPCTypes.getNPCTypesList();
            Panel[] rows = new Panel[RECORDS + 1];
            types = new ComboBox[RECORDS];
            ais = new ComboBox[RECORDS];

            rows[0] = newRow("Name");
            rows[0].Controls.Add(newLabel("NPC Type", 115, 160));
            rows[0].Controls.Add(newLabel("AI Type", 285, 140));

            for (int i = 0; i < RECORDS; i++)
            {
                int record = start + i * RECORD_SIZE;
                rows[i + 1] = newRow(CurrentFile.getString(record, 12));

                types[i] = newComboBox(record, 115, 160);
                types[i].Items.AddRange(typelist);
                // An empty table gives null: nothing is selected.
                types[i].SelectedItem = NPCTypes.getNPCType(CurrentFile.getByte(record + TYPE));
                types[i].SelectedIndexChanged += new EventHandler(cmbType_SelectedIndexChanged);
                rows[i + 1].Controls.Add(types[i]);

                // The AI byte is offered as it is, or set to player control.
                int ai = CurrentFile.getByte(record + AI);
                ais[i] = newComboBox(record, 285, 140);
                ais[i].Items.Add(new AIType(0, "Player Controlled"));
                if (ai != 0)
                    ais[i].Items.Add(new AIType(ai, "Computer Controlled"));
                ais[i].SelectedIndex = ais[i].Items.Count - 1;
                ais[i].SelectedIndexChanged += new EventHandler(cmbAI_SelectedIndexChanged);
                rows[i + 1].Controls.Add(ais[i]);
            }
            flwNPCs.Controls.AddRange(rows);
        }

        private Panel newRow(string name)
        {
            Panel row = new Panel();
            row.Size = new Size(430, 26);
            row.Controls.Add(newLabel(name, 0, 110));
            return row;
        }

        private Label newLabel(string text, int x, int width)
        {
            Label label = new Label();
            label.Text = text;
            label.Location = new Point(x, 4);
            label.Size = new Size(width, 18);
            return label;
        }

        /// <summary>
        /// The record's start is kept in Tag, so one handler serves every row.
        /// </summary>
        private ComboBox newComboBox(int record, int x, int width)
        {
            ComboBox box = new ComboBox();
            box.DropDownStyle = ComboBoxStyle.DropDownList;
            box.DisplayMember = "Name";
            box.Location = new Point(x, 0);
            box.Width = width;
            box.Tag = record;
            return box;
        }

        private void cmbType_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox box = (ComboBox)sender;
            CurrentFile.setByte((int)box.Tag + TYPE, (byte)((NPCType)box.SelectedItem).Value);
        }

        private void cmbAI_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox box = (ComboBox)sender;
            CurrentFile.setByte((int)box.Tag + AI, (byte)((AIType)box.SelectedItem).Value);
        }
    }
}
