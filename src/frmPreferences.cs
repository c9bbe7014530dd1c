/*
 * Preferences dialog. The constructor copies the static Preferences flags into checkboxes, and OK
 * writes them back. If the main form is already initialised, OK also shows or hides the reload
 * menu item and reloads the character list when the Medion or Jane setting no longer matches the
 * loaded scenario. It then persists the config and closes, while Cancel closes without writing
 * anything.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms.VisualStyles;
using System.Windows.Forms;
using System.Xml.Serialization;
using SF3Edit.Classes;

namespace SF3Edit
{
    public partial class frmPreferences : Form
    {
        /// <summary>
        /// Main form whose menu item, character combo and friendships panel OK updates.
        /// </summary>
        private frmMain parent;

        public frmPreferences(frmMain parentform)
        {
            this.InitializeComponent();
            this.parent = parentform;
            // Checkboxes reflect the static values at the moment the dialog opens.
            this.chkTranslations.Checked = SF3Edit.Classes.Preferences.useJPNames;
            this.chkRefresh.Checked = SF3Edit.Classes.Preferences.allowRefresh;
            this.chkAutoLoad.Checked = SF3Edit.Classes.Preferences.autoLoad;
            this.chkMedion.Checked = SF3Edit.Classes.Preferences.allowMedion;
            this.chkJane.Checked = SF3Edit.Classes.Preferences.allowJane;
            this.chkWeaponLevel.Checked = SF3Edit.Classes.Preferences.allowWeaponLevel3;
        }


        private void cmdOK_Click(object sender, EventArgs e)
        {
            SF3Edit.Classes.Preferences.useJPNames = this.chkTranslations.Checked;
            SF3Edit.Classes.Preferences.allowRefresh = this.chkRefresh.Checked;
            SF3Edit.Classes.Preferences.autoLoad = this.chkAutoLoad.Checked;
            SF3Edit.Classes.Preferences.allowMedion = this.chkMedion.Checked;
            SF3Edit.Classes.Preferences.allowJane = this.chkJane.Checked;
            SF3Edit.Classes.Preferences.allowWeaponLevel3 = this.chkWeaponLevel.Checked;

            // Before the main form is initialised, OK only stores and saves the flags without
            // touching its controls.
            if (parent.initialised)
            {
                if (SF3Edit.Classes.Preferences.allowRefresh)
                {
                    this.parent.quickLoadToolStripMenuItem.Enabled = true;
                    this.parent.quickLoadToolStripMenuItem.Visible = true;
                }
                else
                {
                    this.parent.quickLoadToolStripMenuItem.Enabled = false;
                    this.parent.quickLoadToolStripMenuItem.Visible = false;
                }


                // The current list length is compared with the new setting: 20 entries with Medion
                // enabled, or 21 with it disabled, triggers a reload. The friendships panel is
                // then rebuilt, the combo refilled and the previous selection restored.
                if (SF3Edit.Classes.CurrentFile.scenario == 1)
                {
                    if (SF3Edit.Classes.Preferences.allowMedion)
                    {
                        if (Characters.list.Length == 20)
                        {
                            int selected = this.parent.cmbCharacters.SelectedIndex;
                            Characters.loadXML();
                            this.parent.CreateFriendshipsPanel();
                            this.parent.cmbCharacters.Items.Clear();
                            this.parent.cmbCharacters.Items.AddRange(Characters.list);
                            this.parent.cmbCharacters.SelectedIndex = selected;
                        }
                    }
                    else
                    {
                        if (Characters.list.Length == 21)
                        {
                            int selected = this.parent.cmbCharacters.SelectedIndex;
                            Characters.loadXML();
                            this.parent.CreateFriendshipsPanel();
                            this.parent.cmbCharacters.Items.Clear();
                            this.parent.cmbCharacters.Items.AddRange(Characters.list);
                            // Index 20 no longer exists in a 20-item list, so that selection moves
                            // to 19.
                            this.parent.cmbCharacters.SelectedIndex = (selected == 20 ? 19 : selected);
                        }
                    }
                }

                // Same check for scenario 3: 59 entries with Jane enabled, or 60 with it disabled,
                // triggers the reload.
                if (SF3Edit.Classes.CurrentFile.scenario == 3)
                {
                    if (SF3Edit.Classes.Preferences.allowJane)
                    {
                        if (Characters.list.Length == 59)
                        {
                            int selected = this.parent.cmbCharacters.SelectedIndex;
                            Characters.loadXML();
                            this.parent.CreateFriendshipsPanel();
                            this.parent.cmbCharacters.Items.Clear();
                            this.parent.cmbCharacters.Items.AddRange(Characters.list);
                            this.parent.cmbCharacters.SelectedIndex = selected;
                        }
                    }
                    else
                    {
                        if (Characters.list.Length == 60)
                        {
                            int selected = this.parent.cmbCharacters.SelectedIndex;
                            Characters.loadXML();
                            this.parent.CreateFriendshipsPanel();
                            this.parent.cmbCharacters.Items.Clear();
                            this.parent.cmbCharacters.Items.AddRange(Characters.list);
                            // Index 59 no longer exists in a 59-item list, so that selection moves
                            // to 58.
                            this.parent.cmbCharacters.SelectedIndex = (selected == 59 ? 58 : selected);
                        }
                    }
                }
            }

            // The config is written on every OK, whether or not the main form was updated.
            SF3Edit.Classes.Preferences.doWriteConfig();
            this.Close();
        }

        /// <summary>
        /// Closing here leaves Preferences untouched, so any checkbox changes are discarded.
        /// </summary>
        private void cmdCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void chkRefresh_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void frmPreferences_FormClosing(object sender, FormClosingEventArgs e)
        {
        }
    }
}
