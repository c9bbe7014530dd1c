/*
 * Event handlers for the main editor window, which edits one loaded save at a time. Most handlers
 * copy one control's value into the shown `character` or into `Misc`, and skip the write while
 * `PauseWrite` is set, so values pushed into controls during a reload are not written straight
 * back. Files arrive by drag-and-drop, the startup auto-load, a folder chooser or a quick reload.
 * In each case the result of `CurrentFile.loadFile` decides whether the save chooser opens or
 * `initialise` runs directly. When a change alters other shown values (weapon level, weapon type,
 * equipment, class), the handler reloads part or all of the view, setting `PauseWrite` around the
 * partial reloads.
 */
using System;
using System.IO;
using System.Windows.Forms;
using SF3Edit.Classes;

namespace SF3Edit
{
    public partial class frmMain : Form
    {
        /// <summary>
        /// Handles files dropped on the form. `frmMain_DragEnter` lets a drop through only when
        /// file-drop data is present, so `GetData` here returns the dropped path list.
        /// </summary>
        private void frmMain_DragDrop(object sender, DragEventArgs e)
        {
            //don't allow the user to drop the item
            e.Effect = DragDropEffects.None;

            // The file-drop data is an array of path strings, one per dropped item, in the order
            // the shell supplies them.
            Array arrayFile = (Array)e.Data.GetData(DataFormats.FileDrop);

            // Only the first dropped path is used. loadFile's result picks the next step: 1 opens
            // the save chooser for that file, 2 means the file held no saves, 3 loads it straight
            // away, and any other value is treated as incompatible.
            int result = CurrentFile.loadFile(arrayFile.GetValue(0).ToString());
            switch (result)
            {
                case 1:
                    // The chooser gets the file name `CurrentFile` just loaded and this form.
                    // `ShowDialog` blocks the handler until the chooser closes.
                    openfile = new frmOpenFile(CurrentFile.filename, this, false);
                    //open the catch error, minor hack for requiring a dialog result
                    try { openfile.ShowDialog(); }
                    catch (Exception) { }
                    break;
                case 2:
                    // Result 2 leaves the form as it was. Nothing is initialised and no chooser
                    // opens.
                    MessageBox.Show("There doesn't appear to be any Shining Force 3 Saves in this file.");
                    break;
                case 3:
                    // Result 3 skips the chooser and rebuilds the form from the loaded file
                    // straight away.
                    initialise();
                    break;
                default:
                    // Every code other than 1, 2 and 3 lands here, including negative or unknown
                    // values.
                    MessageBox.Show("This doesn't appear to be a compatible savefile.");
                    break;
            }
        }

        /// <summary>
        /// Reloads the current file through `CurrentFile.Refresh`, then rebuilds the whole form
        /// with `initialise` before showing a character again.
        /// </summary>
        private void quickLoadToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // After the reload, the combo's current index is read again so the view returns to the
            // same character slot.
            CurrentFile.Refresh();
            initialise();
            
            // The selected index is read after `initialise` has run, so it is whatever index the
            // combo holds at that point.
            loadCharacter(cmbCharacters.SelectedIndex);
        }

        /// <summary>
        /// Sets the cursor feedback while something is dragged over the form. Only a `Copy` effect
        /// lets `frmMain_DragDrop` run on release.
        /// </summary>
        private void frmMain_DragEnter(object sender, DragEventArgs e)
        {
            //allow the user to drag files to the form
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                e.Effect = DragDropEffects.Copy;
            }
            else
            {
                // With the effect left at `None`, text or other non-file data dropped on the form
                // never reaches `frmMain_DragDrop`.
                e.Effect = DragDropEffects.None;
            }
        }

        /// <summary>
        /// Writes a typed name into the current character and rebuilds the character combo so the
        /// new name shows there.
        /// </summary>
        private void txtName_TextChanged(object sender, EventArgs e)
        {
            // don't change the value if being written from the data, and the name is empty (won't write)
            if(!PauseWrite && txtName.Text.Length > 0)
            {
                // The name is written on every keystroke. Typing "Abc" writes "A", "Ab" and then
                // "Abc" in turn.
                character.Name = txtName.Text;
                // PauseWrite stays set while the list is rebuilt and reselected, so handlers that
                // check it do not write the controls' values back mid-update. Rebuilding the items
                // is what makes the new name show in the combo.
                PauseWrite = true;
                cmbCharacters.Items.Clear();
                cmbCharacters.Items.AddRange(Characters.list);
                // `Clear` emptied the combo, so the same `character` object is selected again to
                // keep the combo on the member being edited.
                cmbCharacters.SelectedItem = character;
                PauseWrite = false;
            }
        }

        /// <summary>
        /// Writes the chosen location into the save and turns the battle stats menu on or off for
        /// it.
        /// </summary>
        private void cmbLocation_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The combo's items must be `Location` objects, or this cast throws.
            Location location = (Location)cmbLocation.SelectedItem;
            // A Value of 0 writes nothing, so byte 45 keeps its previous location. The battle menu
            // state still follows the selection.
            if(location.Value != 0)
            {
                // The location is stored as a single byte at offset 45 of the current file, so
                // values above 255 keep only their low 8 bits.
                CurrentFile.setByte(45, (byte)location.Value);
            }
            battleStatsToolStripMenuItem.Enabled = location.isBattle;
        }

        private void nPCsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens the NPC editor as a modal dialog. The main form stays blocked until it closes.
            npcs = new frmNPCs();
            npcs.ShowDialog();
        }

        private void cmbDifficulty_SelectedIndexChanged(object sender, EventArgs e)
        {
            // This skips writing until initialised is set, so filling the combo during a load does
            // not overwrite the save's difficulty.
            if(initialised)
            {
                // The combo index is stored as the difficulty value itself, so the combo's item
                // order must match the game's values. Selecting the third item writes 2.
                Misc.Difficulty = cmbDifficulty.SelectedIndex;
            }
        }

        private void battleStatsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The battle editor is given this form and shown modally, and only when the menu item
            // is enabled by a battle location.
            battle = new frmBattle(this);
            battle.ShowDialog();
        }

        private void closeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Ends the application and closes every open form. This handler writes nothing to the
            // file first.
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
                // Any failure to start the help page ends here, whatever its cause.
                MessageBox.Show("Cannot find help files");
            }
        }

        /// <summary>
        /// Runs once the form is first shown, so an auto-load and any chooser it opens appear over
        /// the visible main window.
        /// </summary>
        private void frmMain_Shown(object sender, EventArgs e)
        {
            // Auto-load needs both a remembered path and the preference. Results other than 1 and
            // 3 are ignored here without a message.
            if(Preferences.lastFile != "" && Preferences.autoLoad)
            {
                int result = CurrentFile.loadFile(Preferences.lastFile);
                // Result 3 loads straight away and result 1 opens the chooser, the same as a
                // drag-and-drop.
                if(3 == result)
                {
                    initialise();
                }
                else if(1 == result)
                {
                    // As in the drop handler, the chooser gets the loaded file name and this form,
                    // and `false` marks a file path.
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
                // The combo's items must be `MovementType` values for this cast to succeed.
                character.MoveType = (MovementType)cmbMoveType.SelectedItem;
            }
        }

        private void tmiQuickAlly_Click(object sender, EventArgs e)
        {
            // Setting Value raises each control's ValueChanged event. A value outside a control's
            // Minimum..Maximum throws ArgumentOutOfRangeException. The same applies to the other
            // quick friendship levels.
            foreach (NumericUpDown nudFriendship in friendshipvalues)
            {
                // Setting `Value` to the number a box already holds raises no `ValueChanged`. Only
                // boxes that actually change reach `friendshipvalue_ValueChanged` and write to the
                // save.
                nudFriendship.Value = 0;
            }
        }

        private void tmiQuickPartner_Click(object sender, EventArgs e)
        {
            foreach (NumericUpDown nudFriendship in friendshipvalues)
            {
                // Same loop as the other quick levels, using 10 for every box.
                nudFriendship.Value = 10;
            }
        }

        private void tmiQuickFriend_Click(object sender, EventArgs e)
        {
            foreach (NumericUpDown nudFriendship in friendshipvalues)
            {
                nudFriendship.Value = 20;
            }
        }

        private void tmiQuickTrusted_Click(object sender, EventArgs e)
        {
            foreach (NumericUpDown nudFriendship in friendshipvalues)
            {
                nudFriendship.Value = 30;
            }
        }

        private void tmiQuickSoulMate_Click(object sender, EventArgs e)
        {
            foreach (NumericUpDown nudFriendship in friendshipvalues)
            {
                // 45 is the highest of the quick levels. It only succeeds if every friendship box
                // allows 45 as its `Maximum`.
                nudFriendship.Value = 45;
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
                // The same byte cast as for `Critical` applies, so this box's range must also stay
                // within 0 to 255.
                character.Counter = (byte)nudCounter.Value;
            }
        }

        private void chkSupport_CheckedChanged(object sender, EventArgs e)
        {
            if(! PauseWrite)
            {
                // A checkbox writes its `Checked` state directly as the flag, `true` when ticked.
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
                // Casting `decimal` to `int` drops any fraction, for example 2.9 becomes 2. The
                // other numeric handlers below use the same cast.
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

        /// <summary>
        /// Fills the seven element bonus boxes from the current character's magic type. It only
        /// reads, so it writes nothing back to the save.
        /// </summary>
        private void loadCharacterMagicBonus()
        {
            // Each `MagicType` element value is assigned straight to `Text`, so the values are
            // strings shown as they are.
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
                // The combo's items must be `MagicType` objects, and the assignment happens before
                // the bonus boxes are refilled from it.
                character.MagicType = (MagicType)cmbMagicType.SelectedItem;
                // The bonus boxes change with the magic type, so they are refreshed after each
                // user change.
                loadCharacterMagicBonus();
            }
        }

        private void updateMemoryCardFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Lets the user pick a save file and opens the save-file form on it. The dialog is
            // disposed after either outcome.
            OpenFileDialog fileDialog = new OpenFileDialog();
            fileDialog.CheckFileExists = true;
            // The first filter entry is the default, and it shows both .bin and .dat files at
            // once. The other entries narrow the list to one kind, or show all files.
            fileDialog.Filter = "Supported Files (*.bin,*.dat)|*.bin;*.dat|Emulator Save (*.bin)|*.bin|Imported Saturn Save (*.dat)|*.dat|All Files (*.*)|*.*";

            if (fileDialog.ShowDialog() == DialogResult.OK)
            {
                // `frmSaveFile` receives the chosen path and this form. Nothing is loaded into
                // `CurrentFile` by this handler itself.
                savefile = new frmSaveFile(fileDialog.FileName, this);

                // remove error, but open dialog
                try { savefile.ShowDialog(); }
                catch (Exception) { }
            }
            // This runs whether the user confirmed or cancelled, so the dialog is always released.
            fileDialog.Dispose();
        }

        private void OpenFolderToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // Lets the user pick a folder of saves and opens the chooser on it.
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
            // As with the file dialog, the folder dialog is released on both OK and cancel.
            folderDialog.Dispose();
        }

        private void nudTurns_ValueChanged(object sender, EventArgs e)
        {
            if (!PauseWrite)
            {
                // The number of turns is written as a whole number, like the other numeric stats.
                character.Turns = (int)nudTurns.Value;
            }
        }

        private void storesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens the store editor modally, with no reference to this form.
            stores = new frmStores();
            stores.ShowDialog();
        }

        private void nudLevel_ValueChanged(object sender, EventArgs e)
        {
            if (!PauseWrite)
            {
                // `nudLevel.Maximum` is set in `cmbClass_SelectedIndexChanged`, so after a class
                // change the box does not allow a value above that class's limit.
                character.Level = (int)nudLevel.Value;
            }
        }

        private void nudExp_ValueChanged(object sender, EventArgs e)
        {
            if (!PauseWrite)
            {
                // Experience is written on its own. This handler does not change the level.
                character.Exp = (int)nudExp.Value;
            }
        }

        private void nudMaxHP_ValueChanged(object sender, EventArgs e)
        {
            if (!PauseWrite)
            {
                character.MaxHP = (int)nudMaxHP.Value;
            }
        }

        private void nudCurrentHP_ValueChanged(object sender, EventArgs e)
        {
            if (!PauseWrite)
            {
                // Each HP box writes only its own value. Current and maximum HP are not compared
                // here.
                character.CurrentHP = (int)nudCurrentHP.Value;
            }
        }

        private void nudMaxMP_ValueChanged(object sender, EventArgs e)
        {
            if (!PauseWrite)
            {
                character.MaxMP = (int)nudMaxMP.Value;
            }
        }

        private void nudCurrentMP_ValueChanged(object sender, EventArgs e)
        {
            if (!PauseWrite)
            {
                // Current MP is written independently of maximum MP, in the same way as HP.
                character.CurrentMP = (int)nudCurrentMP.Value;
            }
        }

        private void nudAttack_ValueChanged(object sender, EventArgs e)
        {
            if (!PauseWrite)
            {
                // Typing an attack value stores it as entered. The weapon-level handlers below
                // assign `Attack` again to refresh it.
                character.Attack = (int)nudAttack.Value;
            }
        }

        private void nudDefense_ValueChanged(object sender, EventArgs e)
        {
            if (!PauseWrite)
            {
                character.Defense = (int)nudDefense.Value;
            }
        }

        private void nudAgility_ValueChanged(object sender, EventArgs e)
        {
            if (!PauseWrite)
            {
                character.Agility = (int)nudAgility.Value;
            }
        }

        private void nudMove_ValueChanged(object sender, EventArgs e)
        {
            if (!PauseWrite)
            {
                character.Move = (int)nudMove.Value;
            }
        }

        private void nudLuck_ValueChanged(object sender, EventArgs e)
        {
            if (!PauseWrite)
            {
                character.Luck = (int)nudLuck.Value;
            }
        }

        /// <summary>
        /// Each of the seven element boxes writes one matching property of the character, with no
        /// reload of other controls.
        /// </summary>
        private void nudFire_ValueChanged(object sender, EventArgs e)
        {
            if (!PauseWrite)
            {
                character.Fire = (int)nudFire.Value;
            }
        }

        private void nudIce_ValueChanged(object sender, EventArgs e)
        {
            if (!PauseWrite)
            {
                character.Ice = (int)nudIce.Value;
            }
        }

        private void nudSpark_ValueChanged(object sender, EventArgs e)
        {
            if (!PauseWrite)
            {
                character.Spark = (int)nudSpark.Value;
            }
        }

        private void nudWind_ValueChanged(object sender, EventArgs e)
        {
            if (!PauseWrite)
            {
                character.Wind = (int)nudWind.Value;
            }
        }

        private void nudLight_ValueChanged(object sender, EventArgs e)
        {
            if (!PauseWrite)
            {
                character.Light = (int)nudLight.Value;
            }
        }

        private void nudDark_ValueChanged(object sender, EventArgs e)
        {
            if (!PauseWrite)
            {
                character.Dark = (int)nudDark.Value;
            }
        }

        private void nudEarth_ValueChanged(object sender, EventArgs e)
        {
            if (!PauseWrite)
            {
                character.Earth = (int)nudEarth.Value;
            }
        }

        private void nudKills_ValueChanged(object sender, EventArgs e)
        {
            if (!PauseWrite)
            {
                // The kill and loss counters are plain counts, each written on its own.
                character.Kills = (int)nudKills.Value;
            }
        }

        private void nudLosses_ValueChanged(object sender, EventArgs e)
        {
            if (!PauseWrite)
            {
                character.Losses = (int)nudLosses.Value;
            }
        }

        private void nudWeapon1_ValueChanged(object sender, EventArgs e)
        {
            if (!PauseWrite)
            {
                // The new weapon level is stored before `Attack` is assigned again, so the
                // refreshed attack uses the new level.
                character.WeaponLevel1 = (int)nudWeapon1.Value;
                // The equipped attack holds the weapon-level bonus, so it is written again.
                character.Attack = character.Attack;
                // `loadCharacterStats` puts values back into the stat boxes. `PauseWrite` stops
                // their `ValueChanged` handlers from writing those same values back into the
                // character.
                PauseWrite = true;
                loadCharacterStats();
                // `PauseWrite` must be cleared again here, or every later user edit would be
                // ignored.
                PauseWrite = false;
            }
        }

        private void nudWeapon2_ValueChanged(object sender, EventArgs e)
        {
            if (!PauseWrite)
            {
                // Weapon slot 2 works the same way as slot 1: store the level, assign `Attack`
                // again, then reload the stat boxes with writes paused.
                character.WeaponLevel2 = (int)nudWeapon2.Value;
                // The equipped attack holds the weapon-level bonus, so it is written again.
                character.Attack = character.Attack;
                PauseWrite = true;
                loadCharacterStats();
                PauseWrite = false;
            }
        }

        private void nudWeapon3_ValueChanged(object sender, EventArgs e)
        {
            if (!PauseWrite)
            {
                character.WeaponLevel3 = (int)nudWeapon3.Value;
                // The equipped attack holds the weapon-level bonus, so it is written again.
                character.Attack = character.Attack;
                PauseWrite = true;
                loadCharacterStats();
                PauseWrite = false;
            }
        }

        private void nudWeapon4_ValueChanged(object sender, EventArgs e)
        {
            if (!PauseWrite)
            {
                // Weapon slot 4 follows the same order as the other slots, and the order matters
                // for the refreshed attack.
                character.WeaponLevel4 = (int)nudWeapon4.Value;
                // The equipped attack holds the weapon-level bonus, so it is written again.
                character.Attack = character.Attack;
                PauseWrite = true;
                loadCharacterStats();
                PauseWrite = false;
            }
        }

        private void nudWeaponExp1_ValueChanged(object sender, EventArgs e)
        {
            if (!PauseWrite)
            {
                // Weapon experience is written alone. Unlike the level handlers, it neither
                // assigns `Attack` again nor reloads the stats.
                character.WeaponExp1 = (int)nudWeaponExp1.Value;
            }
        }

        private void nudWeaponExp2_ValueChanged(object sender, EventArgs e)
        {
            if (!PauseWrite)
            {
                character.WeaponExp2 = (int)nudWeaponExp2.Value;
            }
        }

        private void nudWeaponExp3_ValueChanged(object sender, EventArgs e)
        {
            if (!PauseWrite)
            {
                character.WeaponExp3 = (int)nudWeaponExp3.Value;
            }
        }

        private void nudWeaponExp4_ValueChanged(object sender, EventArgs e)
        {
            if (!PauseWrite)
            {
                character.WeaponExp4 = (int)nudWeaponExp4.Value;
            }
        }

        private void cmbGender_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!PauseWrite)
            {
                // The stored gender is one more than the combo index, so the first item writes 1
                // and the second writes 2.
                character.Gender = cmbGender.SelectedIndex + 1;
            }
        }

        private void cmbControl_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!PauseWrite)
            {
                // Unlike gender, the control type is stored as the combo index with no offset, so
                // the first item writes 0.
                character.ControlType = cmbControl.SelectedIndex;
            }
        }

        private void cmbItem1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!PauseWrite)
            {
                // The item combos hold `Item` objects. Each slot writes its own item property, and
                // the slot's broken flag is written separately by its checkbox.
                character.Item1 = (Item)cmbItem1.SelectedItem;
            }
        }

        private void chkItem1Broken_CheckedChanged(object sender, EventArgs e)
        {
            if (!PauseWrite)
            {
                character.ItemSlot1Broken = chkItem1Broken.Checked;
            }
        }

        private void cmbItem2_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!PauseWrite)
            {
                character.Item2 = (Item)cmbItem2.SelectedItem;
            }
        }

        private void chkItem2Broken_CheckedChanged(object sender, EventArgs e)
        {
            if (!PauseWrite)
            {
                character.ItemSlot2Broken = chkItem2Broken.Checked;
            }
        }

        private void cmbItem3_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!PauseWrite)
            {
                character.Item3 = (Item)cmbItem3.SelectedItem;
            }
        }

        private void chkItem3Broken_CheckedChanged(object sender, EventArgs e)
        {
            if (!PauseWrite)
            {
                character.ItemSlot3Broken = chkItem3Broken.Checked;
            }
        }

        private void cmbItem4_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!PauseWrite)
            {
                character.Item4 = (Item)cmbItem4.SelectedItem;
            }
        }

        private void chkItem4Broken_CheckedChanged(object sender, EventArgs e)
        {
            if (!PauseWrite)
            {
                character.ItemSlot4Broken = chkItem4Broken.Checked;
            }
        }

        private void chkWeaponBroken_CheckedChanged(object sender, EventArgs e)
        {
            if (!PauseWrite)
            {
                // The broken flag for the equipped weapon is separate from the four item-slot
                // flags above.
                character.EquippedWeaponBroken = chkWeaponBroken.Checked;
            }
        }

        private void chkAccessoryBroken_CheckedChanged(object sender, EventArgs e)
        {
            if (!PauseWrite)
            {
                character.EquippedAccessoryBroken = chkAccessoryBroken.Checked;
            }
        }

        private void chkCurse_CheckedChanged(object sender, EventArgs e)
        {
            if (!PauseWrite)
            {
                // Each status checkbox below sets exactly one status flag on the character and
                // leaves the others unchanged.
                character.Cursed = chkCurse.Checked;
            }
        }

        private void chkPoison_CheckedChanged(object sender, EventArgs e)
        {
            if (!PauseWrite)
            {
                character.Poisoned = chkPoison.Checked;
            }
        }

        private void chkParalyze_CheckedChanged(object sender, EventArgs e)
        {
            if (!PauseWrite)
            {
                character.Paralyzed = chkParalyze.Checked;
            }
        }

        private void chkSleep_CheckedChanged(object sender, EventArgs e)
        {
            if (!PauseWrite)
            {
                character.Asleep = chkSleep.Checked;
            }
        }

        private void chkConfuse_CheckedChanged(object sender, EventArgs e)
        {
            if (!PauseWrite)
            {
                character.Confused = chkConfuse.Checked;
            }
        }

        private void chkIllusion_CheckedChanged(object sender, EventArgs e)
        {
            if (!PauseWrite)
            {
                character.Illusion = chkIllusion.Checked;
            }
        }

        private void chkSilence_CheckedChanged(object sender, EventArgs e)
        {
            if (!PauseWrite)
            {
                character.Silenced = chkSilence.Checked;
            }
        }

        private void chkBerserk_CheckedChanged(object sender, EventArgs e)
        {
            if (!PauseWrite)
            {
                character.Berserk = chkBerserk.Checked;
            }
        }

        private void chkCharm_CheckedChanged(object sender, EventArgs e)
        {
            if (!PauseWrite)
            {
                character.Charmed = chkCharm.Checked;
            }
        }

        private void chkFrozen_CheckedChanged(object sender, EventArgs e)
        {
            if (!PauseWrite)
            {
                character.Frozen = chkFrozen.Checked;
            }
        }

        private void nudGold_ValueChanged(object sender, EventArgs e)
        {
            if (!PauseWrite)
            {
                // Gold belongs to the save as a whole, through `Misc`, rather than to the shown
                // character.
                Misc.Gold = (int)nudGold.Value;
            }
        }

        /// <summary>
        /// Reads all three time boxes on each call, so a change in any one of them writes the full
        /// time. For example, 12, 5 and 30 call `setTime(12, 5, 30)`.
        /// </summary>
        private void nudTime_ValueChanged(object sender, EventArgs e)
        {
            if (!PauseWrite)
            {
                Misc.setTime((int)nudHours.Value, (int)nudMinutes.Value, (int)nudSeconds.Value);
            }
        }

        private void cmbWeaponType1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!PauseWrite)
            {
                // The weapon lists and the equipped weapon depend on the weapon types, so the
                // member is shown again.
                character.WeaponType1 = (WeaponType)cmbWeaponType1.SelectedItem;
                // The index is read from the character combo, so the same member is loaded again
                // with the new type in place.
                loadCharacter(cmbCharacters.SelectedIndex);
            }
        }

        private void cmbWeaponType2_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!PauseWrite)
            {
                // The weapon lists and the equipped weapon depend on the weapon types, so the
                // member is shown again.
                character.WeaponType2 = (WeaponType)cmbWeaponType2.SelectedItem;
                loadCharacter(cmbCharacters.SelectedIndex);
            }
        }

        private void cmbWeaponType3_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!PauseWrite)
            {
                // The weapon lists and the equipped weapon depend on the weapon types, so the
                // member is shown again.
                character.WeaponType3 = (WeaponType)cmbWeaponType3.SelectedItem;
                loadCharacter(cmbCharacters.SelectedIndex);
            }
        }

        private void cmbWeaponType4_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!PauseWrite)
            {
                // The weapon lists and the equipped weapon depend on the weapon types, so the
                // member is shown again.
                character.WeaponType4 = (WeaponType)cmbWeaponType4.SelectedItem;
                // Weapon type 4 works the same way as the others: store the type, then reload the
                // whole member.
                loadCharacter(cmbCharacters.SelectedIndex);
            }
        }

        /// <summary>
        /// Applies a new class and updates the portrait and the allowed level range.
        /// </summary>
        private void cmbClass_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!PauseWrite)
            {
                character.Class = (CharacterClass)cmbClass.SelectedItem;
                // The portrait shown is taken from the chosen class.
                pcbFace.Image = character.Class.Face;
                // `Promotion` is read after `Class` is assigned. If the maximum falls below the
                // current level, the box clamps its `Value` and raises `nudLevel_ValueChanged`.
                // With `PauseWrite` clear, that writes the lower level: level 35 with promotion 0
                // becomes 20.
                nudLevel.Maximum = (character.Promotion == 0 ? 20 : 99);
            }
        }

        private void cmbEquippedWeapon_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!PauseWrite)
            {
                // Storing the weapon changes the derived stats, so the stat boxes are reloaded
                // with writes paused.
                character.Weapon = (Item)cmbEquippedWeapon.SelectedItem;
                PauseWrite = true;
                loadCharacterStats();
                PauseWrite = false;
                // This runs after `PauseWrite` is cleared, but it only sets a label, so it causes
                // no writes.
                loadCharacterWeaponSpell();
            }
        }

        private void cmbEquippedAccessory_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!PauseWrite)
            {
                // An accessory change reloads the stat boxes under `PauseWrite`, the same way as a
                // weapon change, but leaves the weapon spell label alone.
                character.Accessory = (Item)cmbEquippedAccessory.SelectedItem;
                PauseWrite = true;
                loadCharacterStats();
                PauseWrite = false;
            }
        }

        private void cmbWeapon_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!PauseWrite)
            {
                // The chosen weapon type picks the weapon slot whose specials are shown.
                WeaponType[] types = { character.WeaponType1, character.WeaponType2, character.WeaponType3, character.WeaponType4 };
                PauseWrite = true;
                // `IndexOf` is zero-based, so the third type gives slot 3. If two slots share a
                // type, the first one wins. A type that matches no slot returns -1, which gives
                // slot 0.
                loadCharacterSpecials(Array.IndexOf(types, cmbWeapon.SelectedItem) + 1);
                PauseWrite = false;
            }
        }

        /// <summary>
        /// Shared by the three special combos. It writes the chosen special into one of twelve
        /// weapon-slot/special positions.
        /// </summary>
        private void cmbSpecial_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (PauseWrite)
                return;
            Special special = (Special)((ComboBox)sender).SelectedItem;
            // `cmbSpecial1` maps to 1 and `cmbSpecial2` to 2. Any other sender, which should be
            // the third combo, maps to 3.
            int number = (sender == cmbSpecial1 ? 1 : (sender == cmbSpecial2 ? 2 : 3));
            // The slot and position are combined into one key: slot 2 with special 3 gives 23,
            // which is `Weapon2Special3`. `CurrentWeaponSlot` must be 1 to 4. Slot 0 gives 1 to 3,
            // which matches no case, so nothing is written.
            switch (CurrentWeaponSlot * 10 + number)
            {
                case 11: character.Weapon1Special1 = special; break;
                case 12: character.Weapon1Special2 = special; break;
                case 13: character.Weapon1Special3 = special; break;
                case 21: character.Weapon2Special1 = special; break;
                case 22: character.Weapon2Special2 = special; break;
                case 23: character.Weapon2Special3 = special; break;
                case 31: character.Weapon3Special1 = special; break;
                case 32: character.Weapon3Special2 = special; break;
                case 33: character.Weapon3Special3 = special; break;
                case 41: character.Weapon4Special1 = special; break;
                case 42: character.Weapon4Special2 = special; break;
                case 43: character.Weapon4Special3 = special; break;
            }
        }

        /// <summary>
        /// Shared by all friendship boxes. It writes the sender's value as the shown member's
        /// friendship toward another member.
        /// </summary>
        private void friendshipvalue_ValueChanged(object sender, EventArgs e)
        {
            if (!PauseWrite)
            {
                // The shown member is skipped in the list, so the boxes from its index on stand for
                // the next member.
                int other = Array.IndexOf(friendshipvalues, sender);
                // For example, if the shown member has index 2, boxes 0 and 1 stand for members 0
                // and 1, and box 2 stands for member 3.
                if (other >= character.Index)
                {
                    other++;
                }
                // The other member is looked up by that adjusted index, and the box's value is
                // passed as a whole number.
                character.Friendship(Characters.get(other), (int)((NumericUpDown)sender).Value);
            }
        }

        private void chkAutoAssign_CheckedChanged(object sender, EventArgs e)
        {
            // This preference is saved on every change, with no `PauseWrite` check, so it is also
            // saved when code sets `Checked`.
            Preferences.autoAssignSpecials = chkAutoAssign.Checked;
        }

        private void preferencesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Shows the preferences form modally, passing this form to it.
            new frmPreferences(this).ShowDialog();
        }

        private void saveAsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SaveFileDialog fileDialog = new SaveFileDialog();
            // The dialog starts with the current save's name as the suggested file name.
            fileDialog.FileName = CurrentFile.currentsave.Savename;

            if (fileDialog.ShowDialog() == DialogResult.OK)
            {
                // The export runs only when the user confirms with OK. A cancel writes nothing.
                CurrentFile.exportHookBackup(fileDialog.FileName);
            }
        }

        /// <summary>
        /// Sets the weapon spell label from the equipped weapon. A spell named N at level 2 with
        /// bonus 15 shows "Weapon Spell: N Level 2, Bonus 15%".
        /// </summary>
        public void loadCharacterWeaponSpell()
        {
            Item weapon = character.Weapon;
            // Both the level and the bonus are worked out by `Items` from the weapon together with
            // the character, so they follow the current stats and equipment.
            lblWeaponSpell.Text = "Weapon Spell: " + weapon.Spell.Name + " Level " + Items.getItemSpellLevel(weapon, character)
                + ", Bonus " + Items.getWeaponSpellBonus(weapon, character) + "%";
        }
    }
}
