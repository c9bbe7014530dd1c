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

        private bool PauseWrite = false;
        private ComboBox[] types;
        private ComboBox[] ais;

        /// <summary>
        /// Opened for scenarios 2 and 3 only; every record shows its name, NPC type and AI type,
        /// and a changed type is written back at once.
        /// </summary>
        public frmNPCs()
        {
            InitializeComponent();

            int start = (CurrentFile.scenario == 2 ? 0xCA8 : 0x1E88);
            NPCType[] typelist = NPCTypes.getNPCTypesList();
            Panel[] rows = new Panel[RECORDS];
            types = new ComboBox[RECORDS];
            ais = new ComboBox[RECORDS];

            PauseWrite = true;
            for (int i = 0; i < RECORDS; i++)
            {
                int record = start + i * RECORD_SIZE;
                rows[i] = new Panel();
                rows[i].Size = new Size(430, 26);

                Label name = new Label();
                name.Text = CurrentFile.getString(record, 12);
                name.Location = new Point(0, 4);
                name.Size = new Size(110, 18);
                rows[i].Controls.Add(name);

                types[i] = newComboBox(record, 115, 160);
                types[i].Items.AddRange(typelist);
                // An empty table gives null: nothing is selected.
                types[i].SelectedItem = NPCTypes.getNPCType(CurrentFile.getByte(record + TYPE));
                types[i].SelectedIndexChanged += new EventHandler(cmbType_SelectedIndexChanged);
                rows[i].Controls.Add(types[i]);

                // The AI byte is offered as it is, or set to player control.
                int ai = CurrentFile.getByte(record + AI);
                ais[i] = newComboBox(record, 285, 140);
                ais[i].Items.Add(new AIType(0, "Player Controlled"));
                if (ai != 0)
                    ais[i].Items.Add(new AIType(ai, "Computer Controlled"));
                ais[i].SelectedIndex = ais[i].Items.Count - 1;
                ais[i].SelectedIndexChanged += new EventHandler(cmbAI_SelectedIndexChanged);
                rows[i].Controls.Add(ais[i]);
            }
            flwNPCs.Controls.AddRange(rows);
            PauseWrite = false;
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
            if (PauseWrite)
                return;
            ComboBox box = (ComboBox)sender;
            CurrentFile.setByte((int)box.Tag + TYPE, (byte)((NPCType)box.SelectedItem).Value);
        }

        private void cmbAI_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (PauseWrite)
                return;
            ComboBox box = (ComboBox)sender;
            CurrentFile.setByte((int)box.Tag + AI, (byte)((AIType)box.SelectedItem).Value);
        }
    }
}
