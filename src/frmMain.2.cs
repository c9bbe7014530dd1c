using System;
using System.IO;
using System.Windows.Forms;
using SF3Edit;
using SF3Edit.Classes;

namespace SF3Edit
{
    public partial class frmMain : Form
    {
        private void frmMain_DragDrop(object sender, DragEventArgs e)
        {
            //don't allow the user to drop the item
            e.Effect = DragDropEffects.None;

            Array arrayFile = (Array)e.Data.GetData(DataFormats.FileDrop);

            // Only the first dropped path is used. loadFile's result picks the next step: 1 opens
            // the save chooser for that file, 2 means the file held no saves, 3 loads it straight
            // away, and any other value is treated as incompatible.
            int result = CurrentFile.loadFile(arrayFile.GetValue(0).ToString());
            switch (result)
            {
                case 1:
                    openfile = new frmOpenFile(CurrentFile.filename, this, false);
                    //open the catch error, minor hack for requiring a dialog result
                    try { openfile.ShowDialog(); }
                    catch (Exception) { }
                    break;
                case 2:
                    MessageBox.Show("There doesn't appear to be any Shining Force 3 Saves in this file.");
                    break;
                case 3:
                    initialise();
                    break;
                default:
                    MessageBox.Show("This doesn't appear to be a compatible savefile.");
                    break;
            }
        }

        private void quickLoadToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // After the reload, the combo's current index is read again so the view returns to the
            // same character slot.
            CurrentFile.Refresh();
            initialise();
            
            loadCharacter(cmbCharacters.SelectedIndex);
        }

        private void frmMain_DragEnter(object sender, DragEventArgs e)
        {
            //allow the user to drag something to the form
            e.Effect = DragDropEffects.Copy;
        }

        private void txtName_TextChanged(object sender, EventArgs e)
        {
            // don't change the value if being written from the data, and the name is empty (won't write)
            if(!PauseWrite && txtName.Text.Length > 0)
            {
                character.Name = txtName.Text;
                // PauseWrite stays set while the list is rebuilt and reselected, so handlers that
                // check it do not write the controls' values back mid-update. Rebuilding the items
                // is what makes the new name show in the combo.
                PauseWrite = true;
                cmbCharacters.Items.Clear();
                cmbCharacters.Items.AddRange(Characters.list);
                cmbCharacters.SelectedItem = character;
                PauseWrite = false;
            }
        }

        private void cmbLocation_SelectedIndexChanged(object sender, EventArgs e)
        {
            Location location = (Location)cmbLocation.SelectedItem;
            // A Value of 0 writes nothing, so byte 45 keeps its previous location. The battle menu
            // state still follows the selection.
            if(location.Value != 0)
            {
                CurrentFile.setByte(45, (byte)location.Value);
            }
            battleStatsToolStripMenuItem.Enabled = location.isBattle;
        }

        private void nPCsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            npcs = new frmNPCs();
            npcs.ShowDialog();
        }

        private void cmbDifficulty_SelectedIndexChanged(object sender, EventArgs e)
        {
            // This skips writing until initialised is set, so filling the combo during a load does
            // not overwrite the save's difficulty.
            if(initialised)
            {
                Misc.Difficulty = cmbDifficulty.SelectedIndex;
            }
        }

        private void battleStatsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            battle = new frmBattle(this);
            battle.ShowDialog();
        }

        private void closeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

        private void helpFilesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // The help page is opened through the shell from the readme folder next to the
                // executable. Any failure to start it shows a message instead.
                System.Diagnostics.Process.Start("file:///" + Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath) + "/readme/index.html");
            }
            catch (Exception)
            {
                MessageBox.Show("Cannot find help files");
            }
        }

        private void frmMain_Shown(object sender, EventArgs e)
        {
            // Auto-load needs both a remembered path and the preference. Results other than 1 and
            // 3 are ignored here without a message.
            if(Preferences.lastFile != "" && Preferences.autoLoad)
            {
                int result = CurrentFile.loadFile(Preferences.lastFile);
                if(3 == result)
                {
                    initialise();
                }
                else if(1 == result)
                {
                    openfile = new frmOpenFile(CurrentFile.filename, this, false);
                    //open the catch error, minor hack for requiring a dialog result
                    try { openfile.ShowDialog(); }
                    catch (Exception) { }
                }
            }
        }

        private void cmbMoveType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!PauseWrite)
            {
                character.MoveType = (MovementType)cmbMoveType.SelectedItem;
            }
        }

        private void tmiQuickAlly_Click(object sender, EventArgs e)
        {
            // Setting Value raises each control's ValueChanged event. A value outside a control's
            // Minimum..Maximum throws ArgumentOutOfRangeException. The same applies to the other
            // quick friendship levels.
            foreach (NumericUpDown nudStat in friendshipvalues)
            {
                nudStat.Value = 0;
            }
        }

        private void tmiQuickPartner_Click(object sender, EventArgs e)
        {
            foreach (NumericUpDown nudStat in friendshipvalues)
            {
                nudStat.Value = 10;
            }
        }

        private void tmiQuickFriend_Click(object sender, EventArgs e)
        {
            foreach (NumericUpDown nudStat in friendshipvalues)
            {
                nudStat.Value = 20;
            }
        }

        private void tmiQuickTrusted_Click(object sender, EventArgs e)
        {
            foreach (NumericUpDown nudStat in friendshipvalues)
            {
                nudStat.Value = 30;
            }
        }

        private void tmiQuickSoulMate_Click(object sender, EventArgs e)
        {
            foreach (NumericUpDown nudStat in friendshipvalues)
            {
                nudStat.Value = 45;
            }
        }

        private void nudCritical_ValueChanged(object sender, EventArgs e)
        {
            if(!PauseWrite)
            {
                // Casting decimal to byte throws OverflowException outside 0–255, so the control's
                // range must stay within that.
                character.Critical = (byte)nudCritical.Value;
            }
        }

        private void nudCounter_ValueChanged(object sender, EventArgs e)
        {
            if(!PauseWrite)
            {
                character.Counter = (byte)nudCounter.Value;
            }
        }

        private void chkSupport_CheckedChanged(object sender, EventArgs e)
        {
            if(! PauseWrite)
            {
                character.Support = chkSupport.Checked;
            }
        }

        private void chkResist_CheckedChanged(object sender, EventArgs e)
        {
            if (!PauseWrite)
            {
                character.Resist = chkResist.Checked;
            }
        }

        private void nudHPRegen_ValueChanged(object sender, EventArgs e)
        {
            if(!PauseWrite)
            {
                character.HPRegen = (int)nudHPRegen.Value;
            }
        }

        private void nudMPRegen_ValueChanged(object sender, EventArgs e)
        {
            if(!PauseWrite)
            {
                character.MPRegen = (int)nudMPRegen.Value;
            }
        }

        private void loadCharacterMagicBonus()
        {
            txtFireBonus.Text = character.MagicType.Fire;
            txtIceBonus.Text = character.MagicType.Ice;
            txtSparkBonus.Text = character.MagicType.Spark;
            txtWindBonus.Text = character.MagicType.Wind;
            txtDarkBonus.Text = character.MagicType.Dark;
            txtLightBonus.Text = character.MagicType.Light;
            txtEarthBonus.Text = character.MagicType.Earth;
        }

        private void cmbMagicType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if(!PauseWrite)
            {
                character.MagicType = (MagicType)cmbMagicType.SelectedItem;
                // The bonus boxes change with the magic type, so they are refreshed after each
                // user change.
                loadCharacterMagicBonus();
            }
        }

        private void updateMemoryCardFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenFileDialog fileDialog = new OpenFileDialog();
            fileDialog.CheckFileExists = true;
            fileDialog.Filter = "Supported Files (*.bin,*.dat)|*.bin;*.dat|Emulator Save (*.bin)|*.bin|Imported Saturn Save (*.dat)|*.dat|All Files (*.*)|*.*";

            if (fileDialog.ShowDialog() == DialogResult.OK)
            {
                savefile = new frmSaveFile(fileDialog.FileName, this);

                // remove error, but open dialog
                try { savefile.ShowDialog(); }
                catch (Exception) { }
            }
        }

        private void OpenFolderToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog folderDialog = new FolderBrowserDialog();

            // The last folder is offered only if it still exists.
            if(Directory.Exists(Preferences.lastFolder))
            {
                folderDialog.SelectedPath = Preferences.lastFolder;
            }

            if (folderDialog.ShowDialog() == DialogResult.OK)
            {
                // The folder is remembered before the chooser opens, even if nothing is loaded
                // from it.
                Preferences.lastFolder = folderDialog.SelectedPath;
                // true tells the chooser it was given a folder. The file paths pass false.
                openfile = new frmOpenFile(folderDialog.SelectedPath, this, true);

                // remove the error, but open the dialog
                try { openfile.ShowDialog(); }
                catch (Exception) { }
            }
        }

        private void nudTurns_ValueChanged(object sender, EventArgs e)
        {
            if (!PauseWrite)
            {
                character.Turns = (int)nudTurns.Value;
            }
        }

        private void storesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            stores = new frmStores();
            stores.ShowDialog();
        }
    }
}
