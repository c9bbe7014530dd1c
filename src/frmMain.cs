/*
 * Main editor window for a save file: it opens the file, loads the lookup lists, shows one
 * character at a time and writes user edits back into the loaded character object. Opening a file
 * calls CurrentFile.loadFile, and its result code decides between a save-picker dialog, an error
 * message, or a direct call to initialise. initialise enables the controls once, reloads every
 * lookup list, fills the combo boxes and selects the first character, whose selection handler
 * calls loadCharacter. The shared PauseWrite flag is raised while the form fills controls from
 * data, so the change handlers return early instead of writing those values back.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Media;
using SF3Edit.Classes;

namespace SF3Edit
{
	public partial class frmMain : System.Windows.Forms.Form
	{
		/// <summary>
		/// Separate tooltips: the general one waits 1000 ms before showing, while itemtooltip is
		/// set to 100 ms in the constructor.
		/// </summary>
		private ToolTip popup = new ToolTip();
		/// <summary>
		/// Which of the four weapon slots (1 to 4) the special combos show; loadCharacterSpecials
		/// sets it.
		/// </summary>
		private int CurrentWeaponSlot = 1;
		private ToolTip itemtooltip = new ToolTip();

        private ToolTip tooltip = new ToolTip();
        /// <summary>
        /// Becomes true at the end of the first initialise call; EnableGUI runs only while it is
        /// false, and chkEquippedStats_CheckedChanged ignores changes made before it is set.
        /// </summary>
        public bool initialised = false;
        /// <summary>
        /// While true, the selection and value handlers return without touching the character.
        /// loadCharacter and initialise set it around bulk loads and clear it afterwards.
        /// </summary>
        private bool PauseWrite = false;
        /// <summary>
        /// The character shown now; loadCharacter replaces it, and every change handler writes into
        /// this object.
        /// </summary>
        private Character character;
        /// <summary>
        /// One label and one value box per other character, built by CreateFriendshipsPanel and
        /// relabelled by loadCharacter.
        /// </summary>
        private Label[] friendshiplabels;
        private NumericUpDown[] friendshipvalues;
        /// <summary>
        /// Lists last returned by Items.getWeapons and Items.getAccessories for the current
        /// character.
        /// </summary>
        private Item[] weapons;
        private Item[] accessories;
        private frmOpenFile openfile;
        private frmSaveFile savefile;
        private frmForceEditor roster;
        private frmHeadquarters headquarters;
        private frmFlags flags;
        private frmAbout about;
        private frmNPCs npcs;
        private frmBattle battle;
        private frmStores stores;
		public frmMain()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

            // Preferences must be initialised before the checkboxes and debug option below read
            // from them.
            Preferences.initialise();
			// Locations are loaded once here; the other lookup lists are reloaded in initialise
			// each time a file is opened.
			Locations.loadXML();

			chkAutoAssign.Checked = Preferences.autoAssignSpecials;
			chkEquippedStats.Checked = Preferences.useEquippedStats;

            tooltip.ShowAlways = true;
            tooltip.InitialDelay = 1000;
            tooltip.ReshowDelay = 1000;
            itemtooltip.ShowAlways = true;
            itemtooltip.InitialDelay = 100;
            itemtooltip.ReshowDelay = 100;

			//disable debugging items by default, unless enabled
			if (Preferences.enableDebugging)
			{
				// Debug mode widens the form by 180 pixels to make room for txtExtra, which
				// loadCharacter fills with character.Unknown.
				this.Width += 180;
				txtExtra.Visible = true;
				DumpStrings.dumpForm(this);
			}

			// Every combo displays the Name property of its items, and most use Value as the value
			// member.
			cmbCharacters.DisplayMember = "Name";

			cmbClass.DisplayMember = "Name";
			cmbClass.ValueMember = "Value";

			cmbEquippedWeapon.ValueMember = "Value";
			cmbEquippedWeapon.DisplayMember = "Name";

			cmbEquippedAccessory.DisplayMember = "Name";
			cmbEquippedAccessory.ValueMember = "Value";

			cmbItem1.DisplayMember = "Name";
			cmbItem1.ValueMember = "Value";
			cmbItem2.DisplayMember = "Name";
			cmbItem2.ValueMember = "Value";
			cmbItem3.DisplayMember = "Name";
			cmbItem3.ValueMember = "Value";
			cmbItem4.DisplayMember = "Name";
			cmbItem4.ValueMember = "Value";

			cmbSpell1.DisplayMember = "Name";
			cmbSpell1.ValueMember = "Value";
			cmbSpell2.DisplayMember = "Name";
			cmbSpell2.ValueMember = "Value";
			cmbSpell3.DisplayMember = "Name";
			cmbSpell3.ValueMember = "Value";
			cmbSpell4.DisplayMember = "Name";
			cmbSpell4.ValueMember = "Value";
			cmbSpecial1.DisplayMember = "Name";
			cmbSpecial1.ValueMember = "Value";
			cmbSpecial2.DisplayMember = "Name";
			cmbSpecial2.ValueMember = "Value";
			cmbSpecial3.DisplayMember = "Name";
			cmbSpecial3.ValueMember = "Value";
			cmbWeaponType1.DisplayMember = "Name";
			cmbWeaponType1.ValueMember = "Value";
			cmbWeaponType2.DisplayMember = "Name";
			cmbWeaponType2.ValueMember = "Value";
			cmbWeaponType3.DisplayMember = "Name";
			cmbWeaponType3.ValueMember = "Value";
			cmbWeaponType4.DisplayMember = "Name";
			cmbWeaponType4.ValueMember = "Value";
			cmbWeapon.DisplayMember = "Name";
			cmbWeapon.ValueMember = "Value";
			cmbLocation.DisplayMember = "Name";
			cmbLocation.ValueMember = "Value";
			cmbMoveType.DisplayMember = "Name";
			cmbMoveType.ValueMember = "Value";
			cmbMagicType.DisplayMember = "Name";
			cmbMagicType.ValueMember = "Value";
		}

		private void openToolStripMenuItem1_Click(object sender, System.EventArgs e)
		{
			OpenFileDialog fdialog = new OpenFileDialog();
			// The first filter entry accepts both .bin emulator saves and .dat imported Saturn
			// saves.
			fdialog.Filter = "Supported Files (*.bin,*.dat)|*.bin;*.dat|Emulator Save (*.bin)|*.bin|Imported Saturn Save (*.dat)|*.dat|All Files (*.*)|*.*";
			fdialog.CheckFileExists = true;

			if (fdialog.ShowDialog() == DialogResult.OK)
			{
				try
				{
					// The result code picks the branch: 1 opens the save-picker form, 2 means the
					// file holds no saves for this game, 3 loads at once, and any other value is
					// treated as incompatible.
					int result = CurrentFile.loadFile(fdialog.FileName);
					switch (result)
					{
						case 1:
							// The picker gets the file name and this form, so it can call back
							// into the main form, for example into initialise.
							openfile = new frmOpenFile(CurrentFile.filename, this, false);
							
							try
							{
								openfile.ShowDialog();
							}

							//This is a workaround for a "bug" where both the formclosing event and openSaveFile() are called when completing or aborting the form
							catch (Exception)
							{
							}

						break;

						case 2:
							MessageBox.Show("There doesn't appear to be any Shining Force 3 Saves in this file.");
						break;

						case 3:
							// A direct load needs no picker, so the form is filled straight away.
							initialise();
						break;

						default:
							MessageBox.Show("This doesn't appear to be a compatible savefile.");
						break;
					}
				}
				catch (System.IO.IOException)
				{
					// A locked file raises IOException from loadFile; any other exception type is
					// not caught here.
					MessageBox.Show("Cannot open file, it appears to be in use by another process");
				}
			}
		}

		/// <summary>
		/// Fills the whole form from the current file, and runs on every load, not only the first.
		/// Menu items are enabled by scenario number, lookup lists are reloaded and re-bound,
		/// game-wide values are shown, and selecting character 0 last loads that character.
		/// </summary>
		public void initialise()
		{
			// Controls are enabled only on the first load; later loads reuse the enabled state.
			if (!initialised)
			{
				EnableGUI();
			}

			// Scenario values below 4 enable the roster, headquarters, sync-point and stores
			// editors. NPC editing is enabled only for scenarios 2 and 3.
			if (CurrentFile.scenario < 4)
			{
				forceRosterToolStripMenuItem2.Enabled = true;
				headquartersInventoryToolStripMenuItem.Enabled = true;
				syncPointsToolStripMenuItem1.Enabled = true;
			}
			else
			{
				forceRosterToolStripMenuItem2.Enabled = false;
				headquartersInventoryToolStripMenuItem.Enabled = false;
				syncPointsToolStripMenuItem1.Enabled = false;
			}

			if (CurrentFile.scenario == 2 || CurrentFile.scenario == 3)
			{
				nPCsToolStripMenuItem.Enabled = true;
			}
			else
			{
				nPCsToolStripMenuItem.Enabled = false;
			}

			if (CurrentFile.scenario < 4)
			{
				storesToolStripMenuItem.Enabled = true;
			}
			else
			{
				storesToolStripMenuItem.Enabled = false;
			}

			// The XML lists must be loaded before the combos below ask for their arrays.
			MagicTypes.loadXML();
			MovementTypes.loadXML();
			WeaponTypes.loadXML();
			Items.loadXML();
			Specials.loadXML();
			Spells.loadXML();
			Characters.loadXML();
			NPCTypes.loadXML();

			cmbMagicType.Items.Clear();
			cmbMagicType.Items.AddRange(MagicTypes.getMagicTypeList());

			// The panel is rebuilt because its row count depends on Characters.list, which was
			// just reloaded.
			CreateFriendshipsPanel();

			//Load available items
			cmbItem1.Items.Clear();
			cmbItem2.Items.Clear();
			cmbItem3.Items.Clear();
			cmbItem4.Items.Clear();

			// The same array fills all four item boxes, so each box lists the same objects the
			// character's item properties are matched against.
			Item[] tempItems = Items.getItemList();
			cmbItem1.Items.AddRange(tempItems);
			cmbItem2.Items.AddRange(tempItems);
			cmbItem3.Items.AddRange(tempItems);
			cmbItem4.Items.AddRange(tempItems);

			//spells
			cmbSpell1.Items.Clear();
			cmbSpell2.Items.Clear();
			cmbSpell3.Items.Clear();
			cmbSpell4.Items.Clear();

			Spell[] tempSpells = Spells.getSpells();
			cmbSpell1.Items.AddRange(tempSpells);
			cmbSpell2.Items.AddRange(tempSpells);
			cmbSpell3.Items.AddRange(tempSpells);
			cmbSpell4.Items.AddRange(tempSpells);

			cmbSpecial1.Items.Clear();
			cmbSpecial2.Items.Clear();
			cmbSpecial3.Items.Clear();

			Special[] tempSpecials = Specials.getSpecialList();
			cmbSpecial1.Items.AddRange(tempSpecials);
			cmbSpecial2.Items.AddRange(tempSpecials);
			cmbSpecial3.Items.AddRange(tempSpecials);

			cmbWeaponType1.Items.Clear();
			cmbWeaponType2.Items.Clear();
			cmbWeaponType3.Items.Clear();
			cmbWeaponType4.Items.Clear();

			WeaponType[] tempWeaponTypes = WeaponTypes.getWeaponTypes();
			cmbWeaponType1.Items.AddRange(tempWeaponTypes);
			cmbWeaponType2.Items.AddRange(tempWeaponTypes);
			cmbWeaponType3.Items.AddRange(tempWeaponTypes);
			cmbWeaponType4.Items.AddRange(tempWeaponTypes);

			cmbMoveType.Items.Clear();
			cmbMoveType.Items.AddRange(MovementTypes.getMovementTypeList());

			// PauseWrite stops change handlers that check it from writing the time and gold back
			// while they are loaded.
			PauseWrite = true;
			// The returned array holds hours, minutes and seconds at indexes 0, 1 and 2.
			int[] time = Misc.getTime();

			nudHours.Value = time[0];
			nudMinutes.Value = time[1];
			nudSeconds.Value = time[2];

			int gold = Misc.Gold;
			// Gold above 999999 is shown as 999999, so a larger stored value never reaches the
			// control as is.
			nudGold.Value = (gold < 999999 ? gold : 999999);
			PauseWrite = false;
			cmbDifficulty.SelectedIndex = Misc.Difficulty;

			cmbLocation.Items.Clear();
			cmbLocation.Items.AddRange(Locations.getLocationList());

			// The location is looked up from the byte at offset 0x2D of the current save.
			Location loc = Locations.getLocation(CurrentFile.getByte(0x002D));
			// A Value of 0 means the byte has no entry in the location data; the message shows the
			// raw byte in hex.
			if (loc.Value == 0)
			{
				MessageBox.Show("Location value of this savefile isn't set in the editor data. Location value is: " + CurrentFile.getByte(0x002D).ToString("x") + ". Please inform the author of this value and where abouts in the game the file is saved.");
			}
			// The battle stats editor is enabled only when the location is flagged as a battle.
			battleStatsToolStripMenuItem.Enabled = loc.isBattle;

			cmbLocation.SelectedItem = loc;

			cmbCharacters.Items.Clear();
			cmbCharacters.Items.AddRange(Characters.list);
			// Clearing the list resets the selection, so setting index 0 changes it and raises
			// cmbCharacters_SelectedIndexChanged, which loads the first character. PauseWrite is
			// already false here, so that handler does not skip the load.
			cmbCharacters.SelectedIndex = 0;
			initialised = true;
		}

        /// <summary>
        /// Builds one row per character except one, since a character has no friendship value with
        /// itself. Rows start at y = 10 and are 25 pixels apart, so row 3 sits at y = 85, with the
        /// label at x = 10 and the value box at x = 120.
        /// </summary>
        public void CreateFriendshipsPanel()
        {
            // Old rows are removed first, so a new file with a different roster does not leave
            // stale controls behind.
            pnlFriendships.Controls.Clear();

			friendshiplabels = new System.Windows.Forms.Label[Characters.list.Length - 1];
			friendshipvalues = new System.Windows.Forms.NumericUpDown[Characters.list.Length - 1];

			for(int i = 0; i < Characters.list.Length - 1; i++)
			{
				friendshiplabels[i] = new Label();
				friendshiplabels[i].Size = new Size(100, 20);
				friendshiplabels[i].Location = new Point(10, 10 + (i * 25));

				friendshipvalues[i] = new NumericUpDown();
				friendshipvalues[i].Size = new Size(40, 20);
				friendshipvalues[i].Location = new Point(120, 10 + (i * 25));
				// 45 is the top friendship value (Soulmate in the tooltip), and loadCharacter
				// clamps stored bytes to it.
				friendshipvalues[i].Maximum = 45;
				friendshipvalues[i].Minimum = 0;
				friendshipvalues[i].ValueChanged += friendshipvalue_ValueChanged;
                tooltip.SetToolTip(friendshipvalues[i], "Characters' Friendship Values\r\n0-9 = Ally, 10-19 = Partner, 20-29 = Friend, 30-44 = Trusted, 45 = Soulmate\r\nRight Click to quickly set all values at once");
                tooltip.SetToolTip(friendshiplabels[i], "Characters' Friendship Values\r\n0-9 = Ally, 10-19 = Partner, 20-29 = Friend, 30-44 = Trusted, 45 = Soulmate\r\nRight Click to quickly set all values at once");
			}

			pnlFriendships.Controls.AddRange(friendshiplabels);
			pnlFriendships.Controls.AddRange(friendshipvalues);
        }


		/// <summary>
		/// Turns on the editing controls, which stay disabled until a file is loaded; it is called
		/// only from initialise while initialised is false.
		/// </summary>
		public void EnableGUI()
		{
			//enable all the interface items again			
			nudLevel.Enabled = true;
			nudExp.Enabled = true;
			nudAgility.Enabled = true;
			nudAttack.Enabled = true;
			nudDefense.Enabled = true;
			nudLuck.Enabled = true;
			nudMaxHP.Enabled = true;
			nudMaxMP.Enabled = true;
			nudCurrentHP.Enabled = true;
			nudCurrentMP.Enabled = true;
			nudMove.Enabled = true;
			txtName.Enabled = true;
			
			nudFire.Enabled = true;
			nudIce.Enabled = true;
			nudSpark.Enabled = true;
			nudWind.Enabled = true;
			nudLight.Enabled = true;
			nudDark.Enabled = true;
			nudEarth.Enabled = true;
			
			nudKills.Enabled = true;
			nudLosses.Enabled = true;
			
			nudCounter.Enabled = true;
			nudCritical.Enabled = true;
			nudHPRegen.Enabled = true;
			nudMPRegen.Enabled = true;
			nudTurns.Enabled = true;

			saveAsToolStripMenuItem.Enabled = true;

			cmbGender.Enabled = true;
			cmbClass.Enabled = true;

			cmbSpell1.Enabled = true;
			cmbSpell2.Enabled = true;
			cmbSpell3.Enabled = true;
			cmbSpell4.Enabled = true;

			nudSpellLevel1.Enabled = true;
			nudSpellLevel2.Enabled = true;
			nudSpellLevel3.Enabled = true;
			nudSpellLevel4.Enabled = true;

			chkCurse.Enabled = true;
			chkPoison.Enabled = true;
			chkParalyze.Enabled = true;
			chkSleep.Enabled = true;
			chkConfuse.Enabled = true;
			chkIllusion.Enabled = true;
			chkSilence.Enabled = true;
			chkBerserk.Enabled = true;
			chkCharm.Enabled = true;
			chkFrozen.Enabled = true;
			chkSupport.Enabled = true;
			chkResist.Enabled = true;

			cmbControl.Enabled = true;

			nudGold.Enabled = true;

			nudHours.Enabled = true;
			nudMinutes.Enabled = true;
			nudSeconds.Enabled = true;

			cmbWeaponType1.Enabled = true;
			cmbWeaponType2.Enabled = true;
			cmbWeaponType3.Enabled = true;
			cmbWeaponType4.Enabled = true;

			nudWeapon1.Enabled = true;
			nudWeapon2.Enabled = true;
			nudWeapon3.Enabled = true;
			nudWeapon4.Enabled = true;
			nudWeaponExp1.Enabled = true;
			nudWeaponExp2.Enabled = true;
			nudWeaponExp3.Enabled = true;
			nudWeaponExp4.Enabled = true;

			cmbSpecial1.Enabled = true;
			cmbSpecial2.Enabled = true;
			cmbSpecial3.Enabled = true;

			cmbWeapon.Enabled = true;
			cmbItem1.Enabled = true;
			cmbItem2.Enabled = true;
			cmbItem3.Enabled = true;
			cmbItem4.Enabled = true;

			cmbEquippedAccessory.Enabled = true;
			cmbEquippedWeapon.Enabled = true;
			chkWeaponBroken.Enabled = true;
			chkAccessoryBroken.Enabled = true;
			chkItem1Broken.Enabled = true;
			chkItem2Broken.Enabled = true;
			chkItem3Broken.Enabled = true;
			chkItem4Broken.Enabled = true;

			cmbCharacters.Enabled = true;

			cmbMoveType.Enabled = true;
			chkEquippedStats.Enabled = true;

			pcbBackground.Visible = true;

			// Quick load is both shown and enabled only when the allowRefresh preference is set.
			if (Preferences.allowRefresh)
			{
				quickLoadToolStripMenuItem.Enabled = true;
				quickLoadToolStripMenuItem.Visible = true;
			}
			else
			{
				quickLoadToolStripMenuItem.Enabled = false;
				quickLoadToolStripMenuItem.Visible = false;
			}
			updateMemoryCardFileToolStripMenuItem.Enabled = true;

			cmbLocation.Enabled = true;

			cmbDifficulty.Enabled = true;

            // The friendship context menu is attached only once a file is loaded, so it cannot be
            // used on an empty form.
            pnlFriendships.ContextMenuStrip = cmsFriendships;

			cmbMagicType.Enabled = true;
			txtDarkBonus.Enabled = true;
			txtEarthBonus.Enabled = true;
			txtFireBonus.Enabled = true;
			txtIceBonus.Enabled = true;
			txtLightBonus.Enabled = true;
			txtSparkBonus.Enabled = true;
			txtWindBonus.Enabled = true;

            tooltip.SetToolTip(pnlFriendships, "Characters' Friendship Values\r\n0-9 = Ally, 10-19 = Partner, 20-29 = Friend, 30-44 = Trusted, 45 = Soulmate\r\nRight Click to quickly set all values at once");
		}

		/// <summary>
		/// Sets the ranges of the stat boxes and then their values; the values come last so each
		/// one is checked against the new range.
		/// </summary>
		public void loadCharacterStats()
		{
			//Here we check if we should change the maximum values of character stats to adjust for the weapons and accessories held.
			if (Preferences.useEquippedStats)
			{
				// With equipped stats on, each range moves up by the bonuses of the equipped
				// weapon and accessory, plus the weapon level bonus for attack. Example: weapon
				// attack 10, accessory attack 5 and a level bonus of 3 give an attack range of 18
				// to 273.
				nudAttack.Maximum = 255 + character.Weapon.Attack + character.Accessory.Attack + Items.getWeaponLevelBonus(character.Weapon, character);
				nudDefense.Maximum = 255 + character.Weapon.Defense + character.Accessory.Defense;
				nudAgility.Maximum = 255 + character.Weapon.Agility + character.Accessory.Agility;
				// Move and luck use a base top of 9 rather than 255.
				nudMove.Maximum = 9 + character.Weapon.Move + character.Accessory.Move;
				nudLuck.Maximum = 9 + character.Weapon.Luck + character.Accessory.Luck;
				nudHPRegen.Maximum = 255 + character.Weapon.HPRegen + character.Accessory.HPRegen;
				nudMPRegen.Maximum = 255 + character.Weapon.MPRegen + character.Accessory.MPRegen;

				nudHPRegen.Minimum = 0 + character.Weapon.HPRegen + character.Accessory.HPRegen;
				nudMPRegen.Minimum = 0 + character.Weapon.MPRegen + character.Accessory.MPRegen;

				nudAttack.Minimum = 0 + character.Weapon.Attack + character.Accessory.Attack + Items.getWeaponLevelBonus(character.Weapon, character);
				nudDefense.Minimum = 0 + character.Weapon.Defense + character.Accessory.Defense;
				nudAgility.Minimum = 0 + character.Weapon.Agility + character.Accessory.Agility;
				nudLuck.Minimum = 0 + character.Weapon.Luck + character.Accessory.Luck;
				nudMove.Minimum = 0 + character.Weapon.Move + character.Accessory.Move;
			}
			else
			{
				// Without equipped stats the plain ranges are used: 0 to 255, or 0 to 9 for move
				// and luck.
				nudAttack.Maximum = 255;
				nudDefense.Maximum = 255;
				nudAgility.Maximum = 255;
				nudMove.Maximum = 9;
				nudLuck.Maximum = 9;
				nudHPRegen.Maximum = 255;
				nudMPRegen.Maximum = 255;

				nudHPRegen.Minimum = 0;
				nudMPRegen.Minimum = 0;

				nudAttack.Minimum = 0;
				nudDefense.Minimum = 0;
				nudAgility.Minimum = 0;
				nudMove.Minimum = 0;
				nudLuck.Minimum = 0;
			}

			nudAttack.Value = character.Attack;
			nudDefense.Value = character.Defense;
			nudAgility.Value = character.Agility;
			nudMove.Value = character.Move;
			nudLuck.Value = character.Luck;
			
			nudFire.Value = character.Fire;
			nudIce.Value = character.Ice;
			nudSpark.Value = character.Spark;
			nudWind.Value = character.Wind;
			nudDark.Value = character.Dark;
			nudLight.Value = character.Light;
			nudEarth.Value = character.Earth;

			nudCritical.Value = character.Critical;
			nudCounter.Value = character.Counter;
			nudHPRegen.Value = character.HPRegen;
			nudMPRegen.Value = character.MPRegen;
			nudTurns.Value = character.Turns;
		}

		/// <summary>
		/// Loads character number index into every per-character control. PauseWrite is held for
		/// the whole load so the handlers raised by each assignment do not write half-loaded values
		/// back into the character.
		/// </summary>
		public void loadCharacter(int index)
		{
			PauseWrite = true;
			character = Characters.get(index);

			//Because we skip our own character in the friendship values, we must use a fudge factor to load the correct values.

			int fudgeFactor = 0;
			int value = 0;

			//Load basic information
			txtName.Text = character.Name;

			//Load Friendships
			for (int i = 0; i < Characters.list.Length - 1; i++)
			{
				// Once the loop reaches the character's own index, every later slot shows the next
				// character. Example with five characters and index 2: slots 0 and 1 show
				// characters 0 and 1, and slots 2 and 3 show characters 3 and 4. For the last
				// index the shift never happens.
				if (i == index)
				{
					fudgeFactor = 1;
				}

				friendshiplabels[i].Text = Characters.get(i + fudgeFactor).Name;
				// FriendshipLocations is indexed by the other character's number, and each entry
				// is an offset into the save; stored bytes above 45 are shown as 45.
				value = CurrentFile.getByte(character.FriendshipLocations[i + fudgeFactor]);
				friendshipvalues[i].Value = (value <= 45 ? value : 45);
			}

			pcbFace.Image = character.Class.Face;
			// Control types of 4 or more are shown as entry 0; gender is stored from 1, so it is
			// moved down by one to get the combo index.
			cmbControl.SelectedIndex = (character.ControlType < 4 ? character.ControlType : 0);
			cmbGender.SelectedIndex = character.Gender - 1;

			//Load Stats
			loadCharacterStats();

			//Load Classes
			cmbClass.Items.Clear();
			// The first two classes are added only when present; a third is added only for
			// scenarios above 2.
			for (int i = 0; i < 2; i++)
			{
				if (character.Classes[i] != null)
				{
					cmbClass.Items.Add(character.Classes[i]);
				}
			}
			if (CurrentFile.scenario > 2)
			{
				cmbClass.Items.Add(character.Classes[2]);
			}
			cmbClass.SelectedItem = character.Class;

			//Load Weapon Type Stats
			cmbWeaponType1.SelectedItem = character.WeaponType1;
			cmbWeaponType2.SelectedItem = character.WeaponType2;
			cmbWeaponType3.SelectedItem = character.WeaponType3;
			cmbWeaponType4.SelectedItem = character.WeaponType4;

			//Load move type
			cmbMoveType.SelectedItem = character.MoveType;

			//Load Weapons and Accessories Stats
			loadCharacterWeapons();
			loadCharacterAccessories();

			cmbItem1.SelectedItem = character.Item1;
			cmbItem2.SelectedItem = character.Item2;
			cmbItem3.SelectedItem = character.Item3;
			cmbItem4.SelectedItem = character.Item4;

			//Load Attack and Spells Stats
			cmbSpell1.SelectedItem = character.Spell1;
			cmbSpell2.SelectedItem = character.Spell2;
			cmbSpell3.SelectedItem = character.Spell3;
			cmbSpell4.SelectedItem = character.Spell4;

			nudSpellLevel1.Minimum = (character.Spell1.MaxLevel == 0 ? 0 : 1);
			nudSpellLevel2.Minimum = (character.Spell2.MaxLevel == 0 ? 0 : 1);
			nudSpellLevel3.Minimum = (character.Spell3.MaxLevel == 0 ? 0 : 1);
			nudSpellLevel4.Minimum = (character.Spell4.MaxLevel == 0 ? 0 : 1);

			nudSpellLevel1.Maximum = character.Spell1.MaxLevel;
			nudSpellLevel2.Maximum = character.Spell2.MaxLevel;
			nudSpellLevel3.Maximum = character.Spell3.MaxLevel;
			nudSpellLevel4.Maximum = character.Spell4.MaxLevel;

			nudSpellLevel1.Value = character.Spell1Level;
			nudSpellLevel2.Value = character.Spell2Level;
			nudSpellLevel3.Value = character.Spell3Level;
			nudSpellLevel4.Value = character.Spell4Level;

			// Weapon level 3 is open to unpromoted members only with allowWeaponLevel3.
			int weaponLevelMax = (Preferences.allowWeaponLevel3 || character.Promotion > 0 ? 3 : 2);
			nudWeapon1.Maximum = weaponLevelMax;
			nudWeapon2.Maximum = weaponLevelMax;
			nudWeapon3.Maximum = weaponLevelMax;
			nudWeapon4.Maximum = weaponLevelMax;

			nudWeapon1.Value = Math.Min(character.WeaponLevel1, weaponLevelMax);
			nudWeapon2.Value = Math.Min(character.WeaponLevel2, weaponLevelMax);
			nudWeapon3.Value = Math.Min(character.WeaponLevel3, weaponLevelMax);
			nudWeapon4.Value = Math.Min(character.WeaponLevel4, weaponLevelMax);

			nudWeaponExp1.Value = character.WeaponExp1;
			nudWeaponExp2.Value = character.WeaponExp2;
			nudWeaponExp3.Value = character.WeaponExp3;
			nudWeaponExp4.Value = character.WeaponExp4;

			chkWeaponBroken.Checked = character.EquippedWeaponBroken;
			chkAccessoryBroken.Checked = character.EquippedAccessoryBroken;

			chkItem1Broken.Checked = character.ItemSlot1Broken;
			chkItem2Broken.Checked = character.ItemSlot2Broken;
			chkItem3Broken.Checked = character.ItemSlot3Broken;
			chkItem4Broken.Checked = character.ItemSlot4Broken;

			loadCharacterWeaponSpell();
			cmbMagicType.SelectedItem = character.MagicType;

			//Load Weapon Type Stats
			loadCharacterWeaponTypes();

			//Load Weapons and Attack Stats for Weapon
			int currentWeapon = character.Weapon.Type;

			// A weapon type of 0 shows slot 1. Otherwise each of the four type checks runs, so if
			// several slots share the type the last match wins, and if none matches neither the
			// weapon combo nor the specials are set here.
			if (currentWeapon == 0)
			{
				cmbWeapon.SelectedItem = character.WeaponType1;
				loadCharacterSpecials(1);
			}
			else
			{
				if (currentWeapon == character.WeaponType1.Value)
				{
					cmbWeapon.SelectedItem = character.WeaponType1;
					loadCharacterSpecials(1);
				}

				if (currentWeapon == character.WeaponType2.Value)
				{
					cmbWeapon.SelectedItem = character.WeaponType2;
					loadCharacterSpecials(2);
				}

				if (currentWeapon == character.WeaponType3.Value)
				{
					cmbWeapon.SelectedItem = character.WeaponType3;
					loadCharacterSpecials(3);
				}

				if (currentWeapon == character.WeaponType4.Value)
				{
					cmbWeapon.SelectedItem = character.WeaponType4;
					loadCharacterSpecials(4);
				}
			}

			nudKills.Value = character.Kills;
			nudLosses.Value = character.Losses;

			nudMaxHP.Value = character.MaxHP;
			nudMaxMP.Value = character.MaxMP;
			nudCurrentHP.Value = character.CurrentHP;
			nudCurrentMP.Value = character.CurrentMP;

			// Unpromoted characters can go up to level 20, promoted ones up to 99.
			nudLevel.Maximum = (character.Promotion == 0 ? 20 : 99);

			if (character.Level == 0)
			{
				// A stored level of 0 is changed to 1 on the character object itself, not only in
				// the display.
				character.Level = 1;
			}

			nudLevel.Value = character.Level;
			// Experience of 100 or more is shown as 99.
			nudExp.Value = (character.Exp < 100 ? character.Exp : 99);

			chkCurse.Checked = character.Cursed;
			chkConfuse.Checked = character.Confused;
			chkBerserk.Checked = character.Berserk;
			chkCharm.Checked = character.Charmed;
			chkPoison.Checked = character.Poisoned;
			chkParalyze.Checked = character.Paralyzed;
			chkSilence.Checked = character.Silenced;
			chkFrozen.Checked = character.Frozen;
			chkIllusion.Checked = character.Illusion;
			chkSleep.Checked = character.Asleep;
			chkSupport.Checked = character.Support;
			chkResist.Checked = character.Resist;

			loadCharacterMagicBonus();

			txtExtra.Text = character.Unknown;
			PauseWrite = false;

		}

		/// <summary>
		/// Lists only the weapon types whose Value is non-zero; a type of 0 counts as an empty
		/// slot.
		/// </summary>
		public void loadCharacterWeaponTypes()
		{
			//loads in the weapon types available to the character
			cmbWeapon.Items.Clear();

			if (character.WeaponType1.Value != 0)
			{
				cmbWeapon.Items.Add(character.WeaponType1);
			}
			if (character.WeaponType2.Value != 0)
			{
				cmbWeapon.Items.Add(character.WeaponType2);
			}
			if (character.WeaponType3.Value != 0)
			{
				cmbWeapon.Items.Add(character.WeaponType3);
			}
			if (character.WeaponType4.Value != 0)
			{
				cmbWeapon.Items.Add(character.WeaponType4);
			}
		}


		public void loadCharacterWeapons()
		{
            // The accessory combo is cleared here as well, and loadCharacterAccessories clears it
            // again before filling it.
            cmbEquippedWeapon.Items.Clear();
            cmbEquippedAccessory.Items.Clear();

			//gather all weapons available based upon character that are not 0xFF.
			weapons = Items.getWeapons(character);

			cmbEquippedWeapon.Items.AddRange(weapons);

			Item temp = character.Weapon;

			// The first entry is selected before the equipped item so the box starts from a known
			// selection.
			cmbEquippedWeapon.SelectedIndex = 0;
			cmbEquippedWeapon.SelectedItem = temp;
		}
		public void loadCharacterAccessories()
		{
			accessories = Items.getAccessories(character);

			cmbEquippedAccessory.Items.Clear();

			cmbEquippedAccessory.Items.AddRange(accessories);

			Item temp = character.Accessory;

			cmbEquippedAccessory.SelectedIndex = 0;

			cmbEquippedAccessory.SelectedItem = temp;
		}

		/// <summary>
		/// Shows the three specials of the given weapon slot. Values outside 1 to 4 still set
		/// CurrentWeaponSlot but leave the special combos unchanged.
		/// </summary>
		private void loadCharacterSpecials(int weaponslot)
		{
			CurrentWeaponSlot = weaponslot;
			switch (weaponslot)
			{
				case 1:
					cmbSpecial1.SelectedItem = character.Weapon1Special1;
					cmbSpecial2.SelectedItem = character.Weapon1Special2;
					cmbSpecial3.SelectedItem = character.Weapon1Special3;
				break;

				case 2:
					cmbSpecial1.SelectedItem = character.Weapon2Special1;
					cmbSpecial2.SelectedItem = character.Weapon2Special2;
					cmbSpecial3.SelectedItem = character.Weapon2Special3;
				break;

				case 3:
					cmbSpecial1.SelectedItem = character.Weapon3Special1;
					cmbSpecial2.SelectedItem = character.Weapon3Special2;
					cmbSpecial3.SelectedItem = character.Weapon3Special3;
				break;

				case 4:
					cmbSpecial1.SelectedItem = character.Weapon4Special1;
					cmbSpecial2.SelectedItem = character.Weapon4Special2;
					cmbSpecial3.SelectedItem = character.Weapon4Special3;
				break;
			}
		}

		private void chkEquippedStats_CheckedChanged(object sender, System.EventArgs e)
		{
			// The preference is saved even before a file is loaded; the constructor sets this
			// checkbox before any character exists, which is why the method returns until
			// initialised is true.
			Preferences.useEquippedStats = chkEquippedStats.Checked;
			if (!initialised)
				return;

			// Reloading the stats changes ranges and values, so PauseWrite keeps those changes
			// from being written back.
			PauseWrite = true;
			loadCharacterStats();
			PauseWrite = false;
		}


		private void cmbCharacters_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Selection changes made during a bulk load are ignored; loadCharacter is run only for
			// real selections.
			if (PauseWrite)
				return;
			loadCharacter(cmbCharacters.SelectedIndex);
		}

		private void forceRosterToolStripMenuItem2_Click(object sender, System.EventArgs e)
		{
			// Each editor window is created new and shown modally, so it reads the save state as
			// it is when opened.
			roster = new frmForceEditor();
			roster.ShowDialog();
		}

		private void headquartersInventoryToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			headquarters = new frmHeadquarters();
			headquarters.ShowDialog();
		}

		private void syncPointsToolStripMenuItem1_Click(object sender, System.EventArgs e)
		{
			flags = new frmFlags();
			flags.ShowDialog();
		}

		private void aboutToolStripMenuItem1_Click(object sender, System.EventArgs e)
		{
            about = new frmAbout();
			about.ShowDialog();
		}

        private void cmbSpell1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (PauseWrite)
                return;
			// Stores the chosen spell and resets the level range: a spell with MaxLevel 0 allows
			// only 0, any other allows 1 to MaxLevel. If the current level is above the new top,
			// the box lowers it, and that change reaches nudSpellLevel1_ValueChanged, which stores
			// the lowered level.
			Spell selectedSpell = (Spell)cmbSpell1.SelectedItem;

			character.Spell1 = selectedSpell;

			nudSpellLevel1.Maximum = selectedSpell.MaxLevel;

			if (selectedSpell.MaxLevel != 0)
			{
				nudSpellLevel1.Minimum = 1;
			}
			else
			{
				nudSpellLevel1.Minimum = 0;
			}
        }

        private void cmbSpell2_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (PauseWrite)
                return;
			// Same as slot 1: the spell is stored and the level range becomes 0 to 0 or 1 to
			// MaxLevel.
			Spell selectedSpell = (Spell)cmbSpell2.SelectedItem;

			character.Spell2 = selectedSpell;

			nudSpellLevel2.Maximum = selectedSpell.MaxLevel;

			if (selectedSpell.MaxLevel != 0)
			{
				nudSpellLevel2.Minimum = 1;
			}
			else
			{
				nudSpellLevel2.Minimum = 0;
			}
        }

        private void cmbSpell3_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (PauseWrite)
                return;
			// Same as slot 1, for the third spell and its level box.
			Spell selectedSpell = (Spell)cmbSpell3.SelectedItem;

			character.Spell3 = selectedSpell;

			nudSpellLevel3.Maximum = selectedSpell.MaxLevel;

			if (selectedSpell.MaxLevel != 0)
			{
				nudSpellLevel3.Minimum = 1;
			}
			else
			{
				nudSpellLevel3.Minimum = 0;
			}
        }

        private void cmbSpell4_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (PauseWrite)
                return;
			// Same as slot 1, for the fourth spell and its level box.
			Spell selectedSpell = (Spell)cmbSpell4.SelectedItem;

			character.Spell4 = selectedSpell;

			nudSpellLevel4.Maximum = selectedSpell.MaxLevel;

			if (selectedSpell.MaxLevel != 0)
			{
				nudSpellLevel4.Minimum = 1;
			}
			else
			{
				nudSpellLevel4.Minimum = 0;
			}

        }

        private void nudSpellLevel1_ValueChanged(object sender, EventArgs e)
        {
            if (PauseWrite)
                return;
			// The level is stored as the box shows it, already limited to the range set for the
			// chosen spell.
			character.Spell1Level = (int)nudSpellLevel1.Value;
        }

        private void nudSpellLevel2_ValueChanged(object sender, EventArgs e)
        {
            if (PauseWrite)
                return;
			character.Spell2Level = (int)nudSpellLevel2.Value;
        }

        private void nudSpellLevel3_ValueChanged(object sender, EventArgs e)
        {
            if (PauseWrite)
                return;
			character.Spell3Level = (int)nudSpellLevel3.Value;
        }

        private void nudSpellLevel4_ValueChanged(object sender, EventArgs e)
        {
            if (PauseWrite)
                return;
            character.Spell4Level = (int)nudSpellLevel4.Value;
        }

        
    }
}
