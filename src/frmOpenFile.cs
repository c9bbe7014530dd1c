using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using SF3Edit.Classes;
using SF3Edit.Classes.Files;

namespace SF3Edit
{
    /// <summary>
    /// Lists the saves of a memory-card image, or the raw saves of a folder, and opens the chosen
    /// one.
    /// </summary>
    public partial class frmOpenFile : Form
    {
        /// <summary>
        /// Blocks a save of scenario 1, 2 and 3-4 uses (its first block plus its list), in the
        /// internal memory and in a cartridge.
        /// </summary>
        internal static readonly int[] internalBlocks = { 223, 281, 421 };
        internal static readonly int[] cartridgeBlocks = { 26, 33, 49 };

        private frmMain parent;
        internal Savefile[] saves;

        public frmOpenFile(string path, frmMain parent, bool isFolder)
        {
            InitializeComponent();
            this.parent = parent;

            int[] owners;
            if (isFolder)
                saves = findRawSaves(path);
            else
                saves = findSaves(File.ReadAllBytes(path), path, Preferences.saveShowAll, out owners);

            switch (Preferences.saveSort)
            {
                case 1: saves = saves.OrderBy(s => s.Savename, StringComparer.Ordinal).ToArray(); break;
                case 2: saves = saves.OrderBy(s => s.Scenario).ToArray(); break;
                case 3: saves = saves.OrderBy(s => s.GameTimer).ToArray(); break;
            }

            foreach (Savefile save in saves)
                lstSaves.Items.Add(save.Savename + "  " + save.Savecomment);

            if (!saves.Any(s => s.isSF3File))
            {
                MessageBox.Show("No saves of this editor's game were found here.");
                // The main window catches ShowDialog's error on the disposed form.
                Close();
                return;
            }
            lstSaves.SelectedIndex = 0;
        }

        /// <summary>
        /// Image bytes per block: 128 in a 64 KiB image (internal memory), else 1024 (cartridge).
        /// </summary>
        internal static int getBlocksize(int imageLength)
        {
            return (imageLength == 0x10000) ? 128 : 1024;
        }

        /// <summary>
        /// Scenario of a save from its block count, 0 for a save of another game.
        /// </summary>
        internal static int getScenario(int blocks, bool isInternal, string name)
        {
            int scenario = Array.IndexOf(isInternal ? internalBlocks : cartridgeBlocks, blocks) + 1;
            if (scenario == 3 && name.StartsWith("SF3_PREM", StringComparison.Ordinal))
                scenario = 4;
            return scenario;
        }

        internal static Savefile[] addSave(Savefile[] saves, Savefile save)
        {
            Savefile[] tempsaves = new Savefile[saves.Length + 1];
            saves.CopyTo(tempsaves, 0);
            tempsaves[saves.Length] = save;
            return tempsaves;
        }

        /// <summary>
        /// The saves in a memory-card image; saves of other games only with showAll. owners gets,
        /// for each block, the Block value (first block + 1) of the save using it, 0 when free and
        /// -1 for the format header.
        /// </summary>
        internal static Savefile[] findSaves(byte[] image, string path, bool showAll, out int[] owners)
        {
            int blocksize = getBlocksize(image.Length);
            // Memory bytes a block holds after its 4 leading bytes.
            int perblock = blocksize / 2 - 4;
            bool satourne = (image[0] == 0x00);
            Encoding encoding = Encoding.GetEncoding("shift-jis");
            Savefile[] saves = new Savefile[0];

            owners = new int[image.Length / blocksize];
            owners[0] = -1;
            if (blocksize == 128)
                owners[1] = -1;

            for (int first = 0; first < owners.Length; first++)
            {
                int start = first * blocksize;
                if (owners[first] == -1 || image[start + 1] != 0x80 || image[start + 3] != 0 || image[start + 5] != 0 || image[start + 7] != 0)
                    continue;

                // Byte p of the save, counted without the 4 bytes at each block start, lies in
                // block p / perblock of the save's blocks.
                int[] blocks = new int[] { first };
                int get(int p) => image[blocks[p / perblock] * blocksize + 8 + (p % perblock) * 2 + 1];
                string text(int p, int length)
                {
                    byte[] bytes = new byte[length];
                    for (int i = 0; i < length; i++)
                        bytes[i] = (byte)get(p + i);
                    return encoding.GetString(bytes).Split('\0')[0];
                }

                // Name (0-10), language (11), comment (12-21), date, size, then the list of the
                // other blocks from 30, ended by 00 00.
                int list = 30;
                int next = get(list) * 256 + get(list + 1);
                while (next != 0 && next < owners.Length)
                {
                    int[] tempblocks = new int[blocks.Length + 1];
                    blocks.CopyTo(tempblocks, 0);
                    tempblocks[blocks.Length] = next;
                    blocks = tempblocks;
                    list += 2;
                    next = get(list) * 256 + get(list + 1);
                }
                foreach (int block in blocks)
                    owners[block] = first + 1;

                string name = text(0, 11);
                string comment = text(12, 10);
                int scenario = getScenario(blocks.Length, blocksize == 128, name);
                if (scenario == 0)
                {
                    if (showAll)
                        saves = addSave(saves, new Savefile(path, name, comment, first + 1, blocks.Length, satourne, blocksize));
                    continue;
                }

                // Data bytes 0-9 are the comment; data byte 16 on follow the end of the list,
                // as CurrentFile.loadFile(Savefile) reads them.
                int data = list + 2 - 16;
                int time = (get(data + 0x20) << 24) + (get(data + 0x21) << 16) + (get(data + 0x22) << 8) + get(data + 0x23);

                // Force members as the raw-file Savefile constructor finds them: a nibble a member
                // from 0x1BC, low nibble first, kept when it equals the scenario's force value.
                int members = (scenario == 1) ? 21 : ((scenario == 2) ? 40 : 60);
                int force = (scenario == 3) ? get(data + 0x11D) : ((scenario == 2) ? 2 : 1);
                int[] characters = new int[0];
                for (int x = 0; x < members; x++)
                {
                    int value = get(data + 0x1BC + x / 2);
                    if (((x % 2 == 1) ? value >> 4 : value % 0x10) == force)
                    {
                        int[] tempchars = new int[characters.Length + 1];
                        characters.CopyTo(tempchars, 0);
                        tempchars[characters.Length] = x;
                        characters = tempchars;
                    }
                }

                saves = addSave(saves, new Savefile(path, name, comment, first + 1, blocks.Length, satourne, blocksize, scenario, time, get(data + 0x2D), characters));
            }
            return saves;
        }

        /// <summary>
        /// The raw saves among a folder's files.
        /// </summary>
        internal static Savefile[] findRawSaves(string folder)
        {
            Savefile[] saves = new Savefile[0];
            foreach (string file in Directory.GetFiles(folder))
            {
                Savefile save = new Savefile(file);
                if (save.isSF3File)
                    saves = addSave(saves, save);
            }
            return saves;
        }

        private void lstSaves_SelectedIndexChanged(object sender, EventArgs e)
        {
            Savefile save = saves[lstSaves.SelectedIndex];
            cmdOpen.Enabled = save.isSF3File;
            flwFaces.Controls.Clear();
            lblComment.Text = "Comment: " + save.Savecomment;
            if (!save.isSF3File)
            {
                lblScenario.Text = lblTime.Text = lblLocation.Text = "";
                return;
            }

            int seconds = save.GameTimer / 60;
            lblScenario.Text = "Scenario: " + save.Scenario;
            lblTime.Text = string.Format("Play time: {0}:{1:00}:{2:00}", seconds / 3600, seconds / 60 % 60, seconds % 60);
            lblLocation.Text = "Location: " + Locations.getLocation(save.Location, save.Scenario).Name;
            foreach (int id in save.Characters)
            {
                PictureBox face = new PictureBox();
                face.Size = new Size(32, 32);
                face.SizeMode = PictureBoxSizeMode.Zoom;
                face.Image = Faces.getFace(id, save.Scenario);
                flwFaces.Controls.Add(face);
            }
        }

        private void cmdOpen_Click(object sender, EventArgs e)
        {
            CurrentFile.loadFile(saves[lstSaves.SelectedIndex]);
            parent.initialise();
            Close();
        }
    }
}
