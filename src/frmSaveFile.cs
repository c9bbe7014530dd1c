using System;
using System.IO;
using System.Windows.Forms;
using SF3Edit.Classes;
using SF3Edit.Classes.Files;

namespace SF3Edit
{
    /// <summary>
    /// Writes the open save into a memory-card image, over a save of its scenario or into free
    /// blocks.
    /// </summary>
    public partial class frmSaveFile : Form
    {
        private string imagePath;
        private int blocksize;
        private byte padding;
        internal Savefile[] entries = new Savefile[0];

        public frmSaveFile(string imagePath, frmMain parent)
        {
            InitializeComponent();
            this.imagePath = imagePath;

            byte[] image = File.ReadAllBytes(imagePath);
            int[] owners;
            Savefile[] saves = frmOpenFile.findSaves(image, imagePath, false, out owners);
            blocksize = frmOpenFile.getBlocksize(image.Length);
            padding = image[0];
            // The save is written to contiguous blocks: realblock + 2 in ExportSave.
            int need = ((blocksize == 128) ? frmOpenFile.internalBlocks : frmOpenFile.cartridgeBlocks)[Math.Min(CurrentFile.scenario, 3) - 1];

            // A save of the scenario is offered when the blocks from its first on are its own or
            // free, so that writing there spares every other save.
            foreach (Savefile save in saves)
            {
                bool fits = save.Scenario == CurrentFile.scenario && save.Block - 1 + need <= owners.Length;
                for (int b = save.Block - 1; fits && b < save.Block - 1 + need; b++)
                    fits = (owners[b] == save.Block || owners[b] == 0);
                if (fits)
                {
                    entries = frmOpenFile.addSave(entries, save);
                    lstSaves.Items.Add(save.Savename + "  " + save.Savecomment);
                }
            }

            int start = 0;
            for (int b = 0; b <= owners.Length; b++)
            {
                if (b < owners.Length && owners[b] == 0)
                    continue;
                if (b - start >= need)
                {
                    entries = frmOpenFile.addSave(entries, new Savefile(imagePath, "", "", start + 1, b - start, padding == 0x00, blocksize));
                    lstSaves.Items.Add("Free space: blocks " + start + "-" + (b - 1));
                }
                start = b + 1;
            }

            cmdSave.Enabled = (entries.Length > 0);
            if (entries.Length > 0)
                lstSaves.SelectedIndex = 0;
        }

        /// <summary>
        /// Writes the open save at the entry's first block, keeping an overwritten save's name;
        /// the rest of the image is left as it was.
        /// </summary>
        internal void writeSave(int index)
        {
            Savefile entry = entries[index];
            string name = (entry.isSF3File ? entry.Savename : CurrentFile.currentsave.Savename).PadRight(11, '\0').Substring(0, 11);
            byte[] save = CurrentFile.ExportSave(name, entry.Block, blocksize, padding);

            FileStream stream = new FileStream(imagePath, FileMode.Open, FileAccess.Write);
            stream.Seek((entry.Block - 1) * blocksize, SeekOrigin.Begin);
            stream.Write(save, 0, save.Length);
            stream.Close();
        }

        private void cmdSave_Click(object sender, EventArgs e)
        {
            writeSave(lstSaves.SelectedIndex);
            Close();
        }

        private void cmdCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
