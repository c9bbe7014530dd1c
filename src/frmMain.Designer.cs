namespace SF3Edit
{
    partial class frmMain
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.menuStrip = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.OpenFolderToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.saveAsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.updateMemoryCardFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.quickLoadToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.preferencesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.closeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.forceRosterToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.headquartersInventoryToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.syncPointsToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.nPCsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.storesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.battleStatsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpFilesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsFriendships = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tmiQuickAlly = new System.Windows.Forms.ToolStripMenuItem();
            this.tmiQuickPartner = new System.Windows.Forms.ToolStripMenuItem();
            this.tmiQuickFriend = new System.Windows.Forms.ToolStripMenuItem();
            this.tmiQuickTrusted = new System.Windows.Forms.ToolStripMenuItem();
            this.tmiQuickSoulMate = new System.Windows.Forms.ToolStripMenuItem();
            this.lblCharacters = new System.Windows.Forms.Label();
            this.cmbCharacters = new System.Windows.Forms.ComboBox();
            this.chkEquippedStats = new System.Windows.Forms.CheckBox();
            this.chkAutoAssign = new System.Windows.Forms.CheckBox();
            this.grpCharacter = new System.Windows.Forms.GroupBox();
            this.pcbFace = new System.Windows.Forms.PictureBox();
            this.lblName = new System.Windows.Forms.Label();
            this.txtName = new System.Windows.Forms.TextBox();
            this.lblClass = new System.Windows.Forms.Label();
            this.cmbClass = new System.Windows.Forms.ComboBox();
            this.lblGender = new System.Windows.Forms.Label();
            this.cmbGender = new System.Windows.Forms.ComboBox();
            this.lblControl = new System.Windows.Forms.Label();
            this.cmbControl = new System.Windows.Forms.ComboBox();
            this.lblLevel = new System.Windows.Forms.Label();
            this.nudLevel = new System.Windows.Forms.NumericUpDown();
            this.lblExp = new System.Windows.Forms.Label();
            this.nudExp = new System.Windows.Forms.NumericUpDown();
            this.lblMaxHP = new System.Windows.Forms.Label();
            this.nudMaxHP = new System.Windows.Forms.NumericUpDown();
            this.lblCurrentHP = new System.Windows.Forms.Label();
            this.nudCurrentHP = new System.Windows.Forms.NumericUpDown();
            this.lblMaxMP = new System.Windows.Forms.Label();
            this.nudMaxMP = new System.Windows.Forms.NumericUpDown();
            this.lblCurrentMP = new System.Windows.Forms.Label();
            this.nudCurrentMP = new System.Windows.Forms.NumericUpDown();
            this.lblKills = new System.Windows.Forms.Label();
            this.nudKills = new System.Windows.Forms.NumericUpDown();
            this.lblLosses = new System.Windows.Forms.Label();
            this.nudLosses = new System.Windows.Forms.NumericUpDown();
            this.lblMoveType = new System.Windows.Forms.Label();
            this.cmbMoveType = new System.Windows.Forms.ComboBox();
            this.grpStats = new System.Windows.Forms.GroupBox();
            this.lblAttack = new System.Windows.Forms.Label();
            this.nudAttack = new System.Windows.Forms.NumericUpDown();
            this.lblDefense = new System.Windows.Forms.Label();
            this.nudDefense = new System.Windows.Forms.NumericUpDown();
            this.lblAgility = new System.Windows.Forms.Label();
            this.nudAgility = new System.Windows.Forms.NumericUpDown();
            this.lblMove = new System.Windows.Forms.Label();
            this.nudMove = new System.Windows.Forms.NumericUpDown();
            this.lblLuck = new System.Windows.Forms.Label();
            this.nudLuck = new System.Windows.Forms.NumericUpDown();
            this.lblCritical = new System.Windows.Forms.Label();
            this.nudCritical = new System.Windows.Forms.NumericUpDown();
            this.lblCounter = new System.Windows.Forms.Label();
            this.nudCounter = new System.Windows.Forms.NumericUpDown();
            this.lblHPRegen = new System.Windows.Forms.Label();
            this.nudHPRegen = new System.Windows.Forms.NumericUpDown();
            this.lblMPRegen = new System.Windows.Forms.Label();
            this.nudMPRegen = new System.Windows.Forms.NumericUpDown();
            this.lblTurns = new System.Windows.Forms.Label();
            this.nudTurns = new System.Windows.Forms.NumericUpDown();
            this.grpResistances = new System.Windows.Forms.GroupBox();
            this.lblFire = new System.Windows.Forms.Label();
            this.nudFire = new System.Windows.Forms.NumericUpDown();
            this.lblIce = new System.Windows.Forms.Label();
            this.nudIce = new System.Windows.Forms.NumericUpDown();
            this.lblSpark = new System.Windows.Forms.Label();
            this.nudSpark = new System.Windows.Forms.NumericUpDown();
            this.lblWind = new System.Windows.Forms.Label();
            this.nudWind = new System.Windows.Forms.NumericUpDown();
            this.lblLight = new System.Windows.Forms.Label();
            this.nudLight = new System.Windows.Forms.NumericUpDown();
            this.lblDark = new System.Windows.Forms.Label();
            this.nudDark = new System.Windows.Forms.NumericUpDown();
            this.lblEarth = new System.Windows.Forms.Label();
            this.nudEarth = new System.Windows.Forms.NumericUpDown();
            this.grpEquipment = new System.Windows.Forms.GroupBox();
            this.lblEquippedWeapon = new System.Windows.Forms.Label();
            this.cmbEquippedWeapon = new System.Windows.Forms.ComboBox();
            this.chkWeaponBroken = new System.Windows.Forms.CheckBox();
            this.lblEquippedAccessory = new System.Windows.Forms.Label();
            this.cmbEquippedAccessory = new System.Windows.Forms.ComboBox();
            this.chkAccessoryBroken = new System.Windows.Forms.CheckBox();
            this.lblItem1 = new System.Windows.Forms.Label();
            this.cmbItem1 = new System.Windows.Forms.ComboBox();
            this.chkItem1Broken = new System.Windows.Forms.CheckBox();
            this.lblItem2 = new System.Windows.Forms.Label();
            this.cmbItem2 = new System.Windows.Forms.ComboBox();
            this.chkItem2Broken = new System.Windows.Forms.CheckBox();
            this.lblItem3 = new System.Windows.Forms.Label();
            this.cmbItem3 = new System.Windows.Forms.ComboBox();
            this.chkItem3Broken = new System.Windows.Forms.CheckBox();
            this.lblItem4 = new System.Windows.Forms.Label();
            this.cmbItem4 = new System.Windows.Forms.ComboBox();
            this.chkItem4Broken = new System.Windows.Forms.CheckBox();
            this.grpWeaponSkills = new System.Windows.Forms.GroupBox();
            this.lblWeaponLevel = new System.Windows.Forms.Label();
            this.lblWeaponExp = new System.Windows.Forms.Label();
            this.cmbWeaponType1 = new System.Windows.Forms.ComboBox();
            this.nudWeapon1 = new System.Windows.Forms.NumericUpDown();
            this.nudWeaponExp1 = new System.Windows.Forms.NumericUpDown();
            this.cmbWeaponType2 = new System.Windows.Forms.ComboBox();
            this.nudWeapon2 = new System.Windows.Forms.NumericUpDown();
            this.nudWeaponExp2 = new System.Windows.Forms.NumericUpDown();
            this.cmbWeaponType3 = new System.Windows.Forms.ComboBox();
            this.nudWeapon3 = new System.Windows.Forms.NumericUpDown();
            this.nudWeaponExp3 = new System.Windows.Forms.NumericUpDown();
            this.cmbWeaponType4 = new System.Windows.Forms.ComboBox();
            this.nudWeapon4 = new System.Windows.Forms.NumericUpDown();
            this.nudWeaponExp4 = new System.Windows.Forms.NumericUpDown();
            this.grpSpecials = new System.Windows.Forms.GroupBox();
            this.lblWeapon = new System.Windows.Forms.Label();
            this.cmbWeapon = new System.Windows.Forms.ComboBox();
            this.lblSpecial1 = new System.Windows.Forms.Label();
            this.cmbSpecial1 = new System.Windows.Forms.ComboBox();
            this.lblSpecial2 = new System.Windows.Forms.Label();
            this.cmbSpecial2 = new System.Windows.Forms.ComboBox();
            this.lblSpecial3 = new System.Windows.Forms.Label();
            this.cmbSpecial3 = new System.Windows.Forms.ComboBox();
            this.grpGame = new System.Windows.Forms.GroupBox();
            this.lblGold = new System.Windows.Forms.Label();
            this.nudGold = new System.Windows.Forms.NumericUpDown();
            this.lblTime = new System.Windows.Forms.Label();
            this.nudHours = new System.Windows.Forms.NumericUpDown();
            this.nudMinutes = new System.Windows.Forms.NumericUpDown();
            this.nudSeconds = new System.Windows.Forms.NumericUpDown();
            this.lblDifficulty = new System.Windows.Forms.Label();
            this.cmbDifficulty = new System.Windows.Forms.ComboBox();
            this.lblLocation = new System.Windows.Forms.Label();
            this.cmbLocation = new System.Windows.Forms.ComboBox();
            this.grpMagic = new System.Windows.Forms.GroupBox();
            this.lblSpell1 = new System.Windows.Forms.Label();
            this.cmbSpell1 = new System.Windows.Forms.ComboBox();
            this.nudSpellLevel1 = new System.Windows.Forms.NumericUpDown();
            this.lblSpell2 = new System.Windows.Forms.Label();
            this.cmbSpell2 = new System.Windows.Forms.ComboBox();
            this.nudSpellLevel2 = new System.Windows.Forms.NumericUpDown();
            this.lblSpell3 = new System.Windows.Forms.Label();
            this.cmbSpell3 = new System.Windows.Forms.ComboBox();
            this.nudSpellLevel3 = new System.Windows.Forms.NumericUpDown();
            this.lblSpell4 = new System.Windows.Forms.Label();
            this.cmbSpell4 = new System.Windows.Forms.ComboBox();
            this.nudSpellLevel4 = new System.Windows.Forms.NumericUpDown();
            this.lblWeaponSpell = new System.Windows.Forms.Label();
            this.lblMagicType = new System.Windows.Forms.Label();
            this.cmbMagicType = new System.Windows.Forms.ComboBox();
            this.lblFireBonus = new System.Windows.Forms.Label();
            this.txtFireBonus = new System.Windows.Forms.TextBox();
            this.lblIceBonus = new System.Windows.Forms.Label();
            this.txtIceBonus = new System.Windows.Forms.TextBox();
            this.lblSparkBonus = new System.Windows.Forms.Label();
            this.txtSparkBonus = new System.Windows.Forms.TextBox();
            this.lblWindBonus = new System.Windows.Forms.Label();
            this.txtWindBonus = new System.Windows.Forms.TextBox();
            this.lblDarkBonus = new System.Windows.Forms.Label();
            this.txtDarkBonus = new System.Windows.Forms.TextBox();
            this.lblLightBonus = new System.Windows.Forms.Label();
            this.txtLightBonus = new System.Windows.Forms.TextBox();
            this.lblEarthBonus = new System.Windows.Forms.Label();
            this.txtEarthBonus = new System.Windows.Forms.TextBox();
            this.grpStatus = new System.Windows.Forms.GroupBox();
            this.chkPoison = new System.Windows.Forms.CheckBox();
            this.chkParalyze = new System.Windows.Forms.CheckBox();
            this.chkSleep = new System.Windows.Forms.CheckBox();
            this.chkConfuse = new System.Windows.Forms.CheckBox();
            this.chkSilence = new System.Windows.Forms.CheckBox();
            this.chkIllusion = new System.Windows.Forms.CheckBox();
            this.chkCurse = new System.Windows.Forms.CheckBox();
            this.chkBerserk = new System.Windows.Forms.CheckBox();
            this.chkCharm = new System.Windows.Forms.CheckBox();
            this.chkFrozen = new System.Windows.Forms.CheckBox();
            this.chkSupport = new System.Windows.Forms.CheckBox();
            this.chkResist = new System.Windows.Forms.CheckBox();
            this.grpFriendships = new System.Windows.Forms.GroupBox();
            this.pnlFriendships = new System.Windows.Forms.Panel();
            this.txtExtra = new System.Windows.Forms.TextBox();
            this.pcbBackground = new System.Windows.Forms.PictureBox();
            this.menuStrip.SuspendLayout();
            this.cmsFriendships.SuspendLayout();
            this.grpCharacter.SuspendLayout();
            this.grpStats.SuspendLayout();
            this.grpResistances.SuspendLayout();
            this.grpEquipment.SuspendLayout();
            this.grpWeaponSkills.SuspendLayout();
            this.grpSpecials.SuspendLayout();
            this.grpGame.SuspendLayout();
            this.grpMagic.SuspendLayout();
            this.grpStatus.SuspendLayout();
            this.grpFriendships.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcbFace)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudLevel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudExp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMaxHP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCurrentHP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMaxMP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCurrentMP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudKills)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudLosses)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudAttack)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDefense)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudAgility)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMove)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudLuck)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCritical)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCounter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudHPRegen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMPRegen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTurns)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudFire)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudIce)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSpark)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudWind)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudLight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDark)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudEarth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudWeapon1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudWeaponExp1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudWeapon2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudWeaponExp2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudWeapon3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudWeaponExp3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudWeapon4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudWeaponExp4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudGold)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudHours)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMinutes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSeconds)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSpellLevel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSpellLevel2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSpellLevel3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSpellLevel4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcbBackground)).BeginInit();
            this.SuspendLayout();
            // 
            // menuStrip
            // 
            this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.toolsToolStripMenuItem,
            this.helpToolStripMenuItem});
            this.menuStrip.Location = new System.Drawing.Point(0, 0);
            this.menuStrip.Name = "menuStrip";
            this.menuStrip.Size = new System.Drawing.Size(1010, 24);
            this.menuStrip.TabIndex = 0;
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.openToolStripMenuItem1,
            this.OpenFolderToolStripMenuItem1,
            this.saveAsToolStripMenuItem,
            this.updateMemoryCardFileToolStripMenuItem,
            this.quickLoadToolStripMenuItem,
            this.preferencesToolStripMenuItem,
            this.closeToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Text = "&File";
            // 
            // openToolStripMenuItem1
            // 
            this.openToolStripMenuItem1.Name = "openToolStripMenuItem1";
            this.openToolStripMenuItem1.Text = "&Open...";
            this.openToolStripMenuItem1.Click += new System.EventHandler(this.openToolStripMenuItem1_Click);
            // 
            // OpenFolderToolStripMenuItem1
            // 
            this.OpenFolderToolStripMenuItem1.Name = "OpenFolderToolStripMenuItem1";
            this.OpenFolderToolStripMenuItem1.Text = "Open &Folder...";
            this.OpenFolderToolStripMenuItem1.Click += new System.EventHandler(this.OpenFolderToolStripMenuItem1_Click);
            // 
            // saveAsToolStripMenuItem
            // 
            this.saveAsToolStripMenuItem.Enabled = false;
            this.saveAsToolStripMenuItem.Name = "saveAsToolStripMenuItem";
            this.saveAsToolStripMenuItem.Text = "Save &As...";
            this.saveAsToolStripMenuItem.Click += new System.EventHandler(this.saveAsToolStripMenuItem_Click);
            // 
            // updateMemoryCardFileToolStripMenuItem
            // 
            this.updateMemoryCardFileToolStripMenuItem.Enabled = false;
            this.updateMemoryCardFileToolStripMenuItem.Name = "updateMemoryCardFileToolStripMenuItem";
            this.updateMemoryCardFileToolStripMenuItem.Text = "&Update Memory Card File...";
            this.updateMemoryCardFileToolStripMenuItem.Click += new System.EventHandler(this.updateMemoryCardFileToolStripMenuItem_Click);
            // 
            // quickLoadToolStripMenuItem
            // 
            this.quickLoadToolStripMenuItem.Enabled = false;
            this.quickLoadToolStripMenuItem.Name = "quickLoadToolStripMenuItem";
            this.quickLoadToolStripMenuItem.Text = "&Quick Load";
            this.quickLoadToolStripMenuItem.Visible = false;
            this.quickLoadToolStripMenuItem.Click += new System.EventHandler(this.quickLoadToolStripMenuItem_Click);
            // 
            // preferencesToolStripMenuItem
            // 
            this.preferencesToolStripMenuItem.Name = "preferencesToolStripMenuItem";
            this.preferencesToolStripMenuItem.Text = "&Preferences...";
            this.preferencesToolStripMenuItem.Click += new System.EventHandler(this.preferencesToolStripMenuItem_Click);
            // 
            // closeToolStripMenuItem
            // 
            this.closeToolStripMenuItem.Name = "closeToolStripMenuItem";
            this.closeToolStripMenuItem.Text = "&Close";
            this.closeToolStripMenuItem.Click += new System.EventHandler(this.closeToolStripMenuItem_Click);
            // 
            // toolsToolStripMenuItem
            // 
            this.toolsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.forceRosterToolStripMenuItem2,
            this.headquartersInventoryToolStripMenuItem,
            this.syncPointsToolStripMenuItem1,
            this.nPCsToolStripMenuItem,
            this.storesToolStripMenuItem,
            this.battleStatsToolStripMenuItem});
            this.toolsToolStripMenuItem.Name = "toolsToolStripMenuItem";
            this.toolsToolStripMenuItem.Text = "&Tools";
            // 
            // forceRosterToolStripMenuItem2
            // 
            this.forceRosterToolStripMenuItem2.Enabled = false;
            this.forceRosterToolStripMenuItem2.Name = "forceRosterToolStripMenuItem2";
            this.forceRosterToolStripMenuItem2.Text = "&Force Roster";
            this.forceRosterToolStripMenuItem2.Click += new System.EventHandler(this.forceRosterToolStripMenuItem2_Click);
            // 
            // headquartersInventoryToolStripMenuItem
            // 
            this.headquartersInventoryToolStripMenuItem.Enabled = false;
            this.headquartersInventoryToolStripMenuItem.Name = "headquartersInventoryToolStripMenuItem";
            this.headquartersInventoryToolStripMenuItem.Text = "&Headquarters Inventory";
            this.headquartersInventoryToolStripMenuItem.Click += new System.EventHandler(this.headquartersInventoryToolStripMenuItem_Click);
            // 
            // syncPointsToolStripMenuItem1
            // 
            this.syncPointsToolStripMenuItem1.Enabled = false;
            this.syncPointsToolStripMenuItem1.Name = "syncPointsToolStripMenuItem1";
            this.syncPointsToolStripMenuItem1.Text = "&Sync Points / Event Flags";
            this.syncPointsToolStripMenuItem1.Click += new System.EventHandler(this.syncPointsToolStripMenuItem1_Click);
            // 
            // nPCsToolStripMenuItem
            // 
            this.nPCsToolStripMenuItem.Enabled = false;
            this.nPCsToolStripMenuItem.Name = "nPCsToolStripMenuItem";
            this.nPCsToolStripMenuItem.Text = "&NPCs";
            this.nPCsToolStripMenuItem.Click += new System.EventHandler(this.nPCsToolStripMenuItem_Click);
            // 
            // storesToolStripMenuItem
            // 
            this.storesToolStripMenuItem.Enabled = false;
            this.storesToolStripMenuItem.Name = "storesToolStripMenuItem";
            this.storesToolStripMenuItem.Text = "S&tores";
            this.storesToolStripMenuItem.Click += new System.EventHandler(this.storesToolStripMenuItem_Click);
            // 
            // battleStatsToolStripMenuItem
            // 
            this.battleStatsToolStripMenuItem.Enabled = false;
            this.battleStatsToolStripMenuItem.Name = "battleStatsToolStripMenuItem";
            this.battleStatsToolStripMenuItem.Text = "&Battle Stats";
            this.battleStatsToolStripMenuItem.Click += new System.EventHandler(this.battleStatsToolStripMenuItem_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.helpFilesToolStripMenuItem,
            this.aboutToolStripMenuItem1});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Text = "&Help";
            // 
            // helpFilesToolStripMenuItem
            // 
            this.helpFilesToolStripMenuItem.Name = "helpFilesToolStripMenuItem";
            this.helpFilesToolStripMenuItem.Text = "Help &Files";
            this.helpFilesToolStripMenuItem.Click += new System.EventHandler(this.helpFilesToolStripMenuItem_Click);
            // 
            // aboutToolStripMenuItem1
            // 
            this.aboutToolStripMenuItem1.Name = "aboutToolStripMenuItem1";
            this.aboutToolStripMenuItem1.Text = "&About";
            this.aboutToolStripMenuItem1.Click += new System.EventHandler(this.aboutToolStripMenuItem1_Click);
            // 
            // cmsFriendships
            // 
            this.cmsFriendships.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tmiQuickAlly,
            this.tmiQuickPartner,
            this.tmiQuickFriend,
            this.tmiQuickTrusted,
            this.tmiQuickSoulMate});
            this.cmsFriendships.Name = "cmsFriendships";
            // 
            // tmiQuickAlly
            // 
            this.tmiQuickAlly.Name = "tmiQuickAlly";
            this.tmiQuickAlly.Text = "All Ally";
            this.tmiQuickAlly.Click += new System.EventHandler(this.tmiQuickAlly_Click);
            // 
            // tmiQuickPartner
            // 
            this.tmiQuickPartner.Name = "tmiQuickPartner";
            this.tmiQuickPartner.Text = "All Partner";
            this.tmiQuickPartner.Click += new System.EventHandler(this.tmiQuickPartner_Click);
            // 
            // tmiQuickFriend
            // 
            this.tmiQuickFriend.Name = "tmiQuickFriend";
            this.tmiQuickFriend.Text = "All Friend";
            this.tmiQuickFriend.Click += new System.EventHandler(this.tmiQuickFriend_Click);
            // 
            // tmiQuickTrusted
            // 
            this.tmiQuickTrusted.Name = "tmiQuickTrusted";
            this.tmiQuickTrusted.Text = "All Trusted";
            this.tmiQuickTrusted.Click += new System.EventHandler(this.tmiQuickTrusted_Click);
            // 
            // tmiQuickSoulMate
            // 
            this.tmiQuickSoulMate.Name = "tmiQuickSoulMate";
            this.tmiQuickSoulMate.Text = "All Soulmate";
            this.tmiQuickSoulMate.Click += new System.EventHandler(this.tmiQuickSoulMate_Click);
            // 
            // lblCharacters
            // 
            this.lblCharacters.AutoSize = true;
            this.lblCharacters.Location = new System.Drawing.Point(10, 33);
            this.lblCharacters.Name = "lblCharacters";
            this.lblCharacters.Text = "Character:";
            // 
            // cmbCharacters
            // 
            this.cmbCharacters.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCharacters.Enabled = false;
            this.cmbCharacters.FormattingEnabled = true;
            this.cmbCharacters.Location = new System.Drawing.Point(80, 30);
            this.cmbCharacters.Name = "cmbCharacters";
            this.cmbCharacters.Size = new System.Drawing.Size(200, 21);
            this.cmbCharacters.TabIndex = 1;
            this.cmbCharacters.SelectedIndexChanged += new System.EventHandler(this.cmbCharacters_SelectedIndexChanged);
            // 
            // chkEquippedStats
            // 
            this.chkEquippedStats.AutoSize = true;
            this.chkEquippedStats.Enabled = false;
            this.chkEquippedStats.Location = new System.Drawing.Point(300, 32);
            this.chkEquippedStats.Name = "chkEquippedStats";
            this.chkEquippedStats.Text = "Show stats with equipment";
            this.chkEquippedStats.TabIndex = 2;
            this.chkEquippedStats.CheckedChanged += new System.EventHandler(this.chkEquippedStats_CheckedChanged);
            // 
            // chkAutoAssign
            // 
            this.chkAutoAssign.AutoSize = true;
            this.chkAutoAssign.Location = new System.Drawing.Point(500, 32);
            this.chkAutoAssign.Name = "chkAutoAssign";
            this.chkAutoAssign.Text = "Auto assign specials";
            this.chkAutoAssign.TabIndex = 3;
            this.chkAutoAssign.CheckedChanged += new System.EventHandler(this.chkAutoAssign_CheckedChanged);
            // 
            // grpCharacter
            // 
            this.grpCharacter.Controls.Add(this.pcbFace);
            this.grpCharacter.Controls.Add(this.lblName);
            this.grpCharacter.Controls.Add(this.txtName);
            this.grpCharacter.Controls.Add(this.lblClass);
            this.grpCharacter.Controls.Add(this.cmbClass);
            this.grpCharacter.Controls.Add(this.lblGender);
            this.grpCharacter.Controls.Add(this.cmbGender);
            this.grpCharacter.Controls.Add(this.lblControl);
            this.grpCharacter.Controls.Add(this.cmbControl);
            this.grpCharacter.Controls.Add(this.lblLevel);
            this.grpCharacter.Controls.Add(this.nudLevel);
            this.grpCharacter.Controls.Add(this.lblExp);
            this.grpCharacter.Controls.Add(this.nudExp);
            this.grpCharacter.Controls.Add(this.lblMaxHP);
            this.grpCharacter.Controls.Add(this.nudMaxHP);
            this.grpCharacter.Controls.Add(this.lblCurrentHP);
            this.grpCharacter.Controls.Add(this.nudCurrentHP);
            this.grpCharacter.Controls.Add(this.lblMaxMP);
            this.grpCharacter.Controls.Add(this.nudMaxMP);
            this.grpCharacter.Controls.Add(this.lblCurrentMP);
            this.grpCharacter.Controls.Add(this.nudCurrentMP);
            this.grpCharacter.Controls.Add(this.lblKills);
            this.grpCharacter.Controls.Add(this.nudKills);
            this.grpCharacter.Controls.Add(this.lblLosses);
            this.grpCharacter.Controls.Add(this.nudLosses);
            this.grpCharacter.Controls.Add(this.lblMoveType);
            this.grpCharacter.Controls.Add(this.cmbMoveType);
            this.grpCharacter.Location = new System.Drawing.Point(10, 60);
            this.grpCharacter.Name = "grpCharacter";
            this.grpCharacter.Size = new System.Drawing.Size(300, 270);
            this.grpCharacter.Text = "Character";
            // 
            // pcbFace
            // 
            this.pcbFace.Location = new System.Drawing.Point(10, 20);
            this.pcbFace.Name = "pcbFace";
            this.pcbFace.Size = new System.Drawing.Size(64, 64);
            this.pcbFace.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pcbFace.TabIndex = 4;
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.Location = new System.Drawing.Point(85, 23);
            this.lblName.Name = "lblName";
            this.lblName.Text = "Name";
            // 
            // txtName
            // 
            this.txtName.Enabled = false;
            this.txtName.Location = new System.Drawing.Point(150, 20);
            this.txtName.Name = "txtName";
            this.txtName.MaxLength = 12;
            this.txtName.Size = new System.Drawing.Size(140, 20);
            this.txtName.TabIndex = 5;
            this.txtName.TextChanged += new System.EventHandler(this.txtName_TextChanged);
            // 
            // lblClass
            // 
            this.lblClass.AutoSize = true;
            this.lblClass.Location = new System.Drawing.Point(85, 50);
            this.lblClass.Name = "lblClass";
            this.lblClass.Text = "Class";
            // 
            // cmbClass
            // 
            this.cmbClass.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbClass.Enabled = false;
            this.cmbClass.FormattingEnabled = true;
            this.cmbClass.Location = new System.Drawing.Point(150, 47);
            this.cmbClass.Name = "cmbClass";
            this.cmbClass.Size = new System.Drawing.Size(140, 21);
            this.cmbClass.TabIndex = 6;
            this.cmbClass.SelectedIndexChanged += new System.EventHandler(this.cmbClass_SelectedIndexChanged);
            // 
            // lblGender
            // 
            this.lblGender.AutoSize = true;
            this.lblGender.Location = new System.Drawing.Point(85, 77);
            this.lblGender.Name = "lblGender";
            this.lblGender.Text = "Gender";
            // 
            // cmbGender
            // 
            this.cmbGender.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbGender.Enabled = false;
            this.cmbGender.FormattingEnabled = true;
            this.cmbGender.Items.AddRange(new object[] {
            "Male",
            "Female"});
            this.cmbGender.Location = new System.Drawing.Point(150, 74);
            this.cmbGender.Name = "cmbGender";
            this.cmbGender.Size = new System.Drawing.Size(140, 21);
            this.cmbGender.TabIndex = 7;
            this.cmbGender.SelectedIndexChanged += new System.EventHandler(this.cmbGender_SelectedIndexChanged);
            // 
            // lblControl
            // 
            this.lblControl.AutoSize = true;
            this.lblControl.Location = new System.Drawing.Point(85, 104);
            this.lblControl.Name = "lblControl";
            this.lblControl.Text = "Control";
            // 
            // cmbControl
            // 
            this.cmbControl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbControl.Enabled = false;
            this.cmbControl.FormattingEnabled = true;
            this.cmbControl.Items.AddRange(new object[] {
            "Player Controlled",
            "AI 1",
            "AI 2",
            "AI 3"});
            this.cmbControl.Location = new System.Drawing.Point(150, 101);
            this.cmbControl.Name = "cmbControl";
            this.cmbControl.Size = new System.Drawing.Size(140, 21);
            this.cmbControl.TabIndex = 8;
            this.cmbControl.SelectedIndexChanged += new System.EventHandler(this.cmbControl_SelectedIndexChanged);
            // 
            // lblLevel
            // 
            this.lblLevel.AutoSize = true;
            this.lblLevel.Location = new System.Drawing.Point(10, 133);
            this.lblLevel.Name = "lblLevel";
            this.lblLevel.Text = "Level";
            // 
            // nudLevel
            // 
            this.nudLevel.Enabled = false;
            this.nudLevel.Location = new System.Drawing.Point(75, 130);
            this.nudLevel.Name = "nudLevel";
            this.nudLevel.Maximum = new decimal(new int[] { 99, 0, 0, 0 });
            this.nudLevel.Size = new System.Drawing.Size(65, 20);
            this.nudLevel.TabIndex = 9;
            this.nudLevel.ValueChanged += new System.EventHandler(this.nudLevel_ValueChanged);
            // 
            // lblExp
            // 
            this.lblExp.AutoSize = true;
            this.lblExp.Location = new System.Drawing.Point(160, 133);
            this.lblExp.Name = "lblExp";
            this.lblExp.Text = "Exp";
            // 
            // nudExp
            // 
            this.nudExp.Enabled = false;
            this.nudExp.Location = new System.Drawing.Point(225, 130);
            this.nudExp.Name = "nudExp";
            this.nudExp.Maximum = new decimal(new int[] { 99, 0, 0, 0 });
            this.nudExp.Size = new System.Drawing.Size(65, 20);
            this.nudExp.TabIndex = 10;
            this.nudExp.ValueChanged += new System.EventHandler(this.nudExp_ValueChanged);
            // 
            // lblMaxHP
            // 
            this.lblMaxHP.AutoSize = true;
            this.lblMaxHP.Location = new System.Drawing.Point(10, 160);
            this.lblMaxHP.Name = "lblMaxHP";
            this.lblMaxHP.Text = "Max HP";
            // 
            // nudMaxHP
            // 
            this.nudMaxHP.Enabled = false;
            this.nudMaxHP.Location = new System.Drawing.Point(75, 157);
            this.nudMaxHP.Name = "nudMaxHP";
            this.nudMaxHP.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
            this.nudMaxHP.Size = new System.Drawing.Size(65, 20);
            this.nudMaxHP.TabIndex = 11;
            this.nudMaxHP.ValueChanged += new System.EventHandler(this.nudMaxHP_ValueChanged);
            // 
            // lblCurrentHP
            // 
            this.lblCurrentHP.AutoSize = true;
            this.lblCurrentHP.Location = new System.Drawing.Point(160, 160);
            this.lblCurrentHP.Name = "lblCurrentHP";
            this.lblCurrentHP.Text = "HP";
            // 
            // nudCurrentHP
            // 
            this.nudCurrentHP.Enabled = false;
            this.nudCurrentHP.Location = new System.Drawing.Point(225, 157);
            this.nudCurrentHP.Name = "nudCurrentHP";
            this.nudCurrentHP.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
            this.nudCurrentHP.Size = new System.Drawing.Size(65, 20);
            this.nudCurrentHP.TabIndex = 12;
            this.nudCurrentHP.ValueChanged += new System.EventHandler(this.nudCurrentHP_ValueChanged);
            // 
            // lblMaxMP
            // 
            this.lblMaxMP.AutoSize = true;
            this.lblMaxMP.Location = new System.Drawing.Point(10, 187);
            this.lblMaxMP.Name = "lblMaxMP";
            this.lblMaxMP.Text = "Max MP";
            // 
            // nudMaxMP
            // 
            this.nudMaxMP.Enabled = false;
            this.nudMaxMP.Location = new System.Drawing.Point(75, 184);
            this.nudMaxMP.Name = "nudMaxMP";
            this.nudMaxMP.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.nudMaxMP.Size = new System.Drawing.Size(65, 20);
            this.nudMaxMP.TabIndex = 13;
            this.nudMaxMP.ValueChanged += new System.EventHandler(this.nudMaxMP_ValueChanged);
            // 
            // lblCurrentMP
            // 
            this.lblCurrentMP.AutoSize = true;
            this.lblCurrentMP.Location = new System.Drawing.Point(160, 187);
            this.lblCurrentMP.Name = "lblCurrentMP";
            this.lblCurrentMP.Text = "MP";
            // 
            // nudCurrentMP
            // 
            this.nudCurrentMP.Enabled = false;
            this.nudCurrentMP.Location = new System.Drawing.Point(225, 184);
            this.nudCurrentMP.Name = "nudCurrentMP";
            this.nudCurrentMP.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.nudCurrentMP.Size = new System.Drawing.Size(65, 20);
            this.nudCurrentMP.TabIndex = 14;
            this.nudCurrentMP.ValueChanged += new System.EventHandler(this.nudCurrentMP_ValueChanged);
            // 
            // lblKills
            // 
            this.lblKills.AutoSize = true;
            this.lblKills.Location = new System.Drawing.Point(10, 214);
            this.lblKills.Name = "lblKills";
            this.lblKills.Text = "Kills";
            // 
            // nudKills
            // 
            this.nudKills.Enabled = false;
            this.nudKills.Location = new System.Drawing.Point(75, 211);
            this.nudKills.Name = "nudKills";
            this.nudKills.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
            this.nudKills.Size = new System.Drawing.Size(65, 20);
            this.nudKills.TabIndex = 15;
            this.nudKills.ValueChanged += new System.EventHandler(this.nudKills_ValueChanged);
            // 
            // lblLosses
            // 
            this.lblLosses.AutoSize = true;
            this.lblLosses.Location = new System.Drawing.Point(160, 214);
            this.lblLosses.Name = "lblLosses";
            this.lblLosses.Text = "Losses";
            // 
            // nudLosses
            // 
            this.nudLosses.Enabled = false;
            this.nudLosses.Location = new System.Drawing.Point(225, 211);
            this.nudLosses.Name = "nudLosses";
            this.nudLosses.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.nudLosses.Size = new System.Drawing.Size(65, 20);
            this.nudLosses.TabIndex = 16;
            this.nudLosses.ValueChanged += new System.EventHandler(this.nudLosses_ValueChanged);
            // 
            // lblMoveType
            // 
            this.lblMoveType.AutoSize = true;
            this.lblMoveType.Location = new System.Drawing.Point(10, 241);
            this.lblMoveType.Name = "lblMoveType";
            this.lblMoveType.Text = "Move Type";
            // 
            // cmbMoveType
            // 
            this.cmbMoveType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMoveType.Enabled = false;
            this.cmbMoveType.FormattingEnabled = true;
            this.cmbMoveType.Location = new System.Drawing.Point(75, 238);
            this.cmbMoveType.Name = "cmbMoveType";
            this.cmbMoveType.Size = new System.Drawing.Size(215, 21);
            this.cmbMoveType.TabIndex = 17;
            this.cmbMoveType.SelectedIndexChanged += new System.EventHandler(this.cmbMoveType_SelectedIndexChanged);
            // 
            // grpStats
            // 
            this.grpStats.Controls.Add(this.lblAttack);
            this.grpStats.Controls.Add(this.nudAttack);
            this.grpStats.Controls.Add(this.lblDefense);
            this.grpStats.Controls.Add(this.nudDefense);
            this.grpStats.Controls.Add(this.lblAgility);
            this.grpStats.Controls.Add(this.nudAgility);
            this.grpStats.Controls.Add(this.lblMove);
            this.grpStats.Controls.Add(this.nudMove);
            this.grpStats.Controls.Add(this.lblLuck);
            this.grpStats.Controls.Add(this.nudLuck);
            this.grpStats.Controls.Add(this.lblCritical);
            this.grpStats.Controls.Add(this.nudCritical);
            this.grpStats.Controls.Add(this.lblCounter);
            this.grpStats.Controls.Add(this.nudCounter);
            this.grpStats.Controls.Add(this.lblHPRegen);
            this.grpStats.Controls.Add(this.nudHPRegen);
            this.grpStats.Controls.Add(this.lblMPRegen);
            this.grpStats.Controls.Add(this.nudMPRegen);
            this.grpStats.Controls.Add(this.lblTurns);
            this.grpStats.Controls.Add(this.nudTurns);
            this.grpStats.Location = new System.Drawing.Point(10, 335);
            this.grpStats.Name = "grpStats";
            this.grpStats.Size = new System.Drawing.Size(300, 165);
            this.grpStats.Text = "Stats";
            // 
            // lblAttack
            // 
            this.lblAttack.AutoSize = true;
            this.lblAttack.Location = new System.Drawing.Point(10, 23);
            this.lblAttack.Name = "lblAttack";
            this.lblAttack.Text = "Attack";
            // 
            // nudAttack
            // 
            this.nudAttack.Enabled = false;
            this.nudAttack.Location = new System.Drawing.Point(75, 20);
            this.nudAttack.Name = "nudAttack";
            this.nudAttack.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.nudAttack.Size = new System.Drawing.Size(65, 20);
            this.nudAttack.TabIndex = 18;
            this.nudAttack.ValueChanged += new System.EventHandler(this.nudAttack_ValueChanged);
            // 
            // lblDefense
            // 
            this.lblDefense.AutoSize = true;
            this.lblDefense.Location = new System.Drawing.Point(10, 50);
            this.lblDefense.Name = "lblDefense";
            this.lblDefense.Text = "Defense";
            // 
            // nudDefense
            // 
            this.nudDefense.Enabled = false;
            this.nudDefense.Location = new System.Drawing.Point(75, 47);
            this.nudDefense.Name = "nudDefense";
            this.nudDefense.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.nudDefense.Size = new System.Drawing.Size(65, 20);
            this.nudDefense.TabIndex = 19;
            this.nudDefense.ValueChanged += new System.EventHandler(this.nudDefense_ValueChanged);
            // 
            // lblAgility
            // 
            this.lblAgility.AutoSize = true;
            this.lblAgility.Location = new System.Drawing.Point(10, 77);
            this.lblAgility.Name = "lblAgility";
            this.lblAgility.Text = "Agility";
            // 
            // nudAgility
            // 
            this.nudAgility.Enabled = false;
            this.nudAgility.Location = new System.Drawing.Point(75, 74);
            this.nudAgility.Name = "nudAgility";
            this.nudAgility.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.nudAgility.Size = new System.Drawing.Size(65, 20);
            this.nudAgility.TabIndex = 20;
            this.nudAgility.ValueChanged += new System.EventHandler(this.nudAgility_ValueChanged);
            // 
            // lblMove
            // 
            this.lblMove.AutoSize = true;
            this.lblMove.Location = new System.Drawing.Point(10, 104);
            this.lblMove.Name = "lblMove";
            this.lblMove.Text = "Move";
            // 
            // nudMove
            // 
            this.nudMove.Enabled = false;
            this.nudMove.Location = new System.Drawing.Point(75, 101);
            this.nudMove.Name = "nudMove";
            this.nudMove.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.nudMove.Size = new System.Drawing.Size(65, 20);
            this.nudMove.TabIndex = 21;
            this.nudMove.ValueChanged += new System.EventHandler(this.nudMove_ValueChanged);
            // 
            // lblLuck
            // 
            this.lblLuck.AutoSize = true;
            this.lblLuck.Location = new System.Drawing.Point(10, 131);
            this.lblLuck.Name = "lblLuck";
            this.lblLuck.Text = "Luck";
            // 
            // nudLuck
            // 
            this.nudLuck.Enabled = false;
            this.nudLuck.Location = new System.Drawing.Point(75, 128);
            this.nudLuck.Name = "nudLuck";
            this.nudLuck.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.nudLuck.Size = new System.Drawing.Size(65, 20);
            this.nudLuck.TabIndex = 22;
            this.nudLuck.ValueChanged += new System.EventHandler(this.nudLuck_ValueChanged);
            // 
            // lblCritical
            // 
            this.lblCritical.AutoSize = true;
            this.lblCritical.Location = new System.Drawing.Point(160, 23);
            this.lblCritical.Name = "lblCritical";
            this.lblCritical.Text = "Critical";
            // 
            // nudCritical
            // 
            this.nudCritical.Enabled = false;
            this.nudCritical.Location = new System.Drawing.Point(225, 20);
            this.nudCritical.Name = "nudCritical";
            this.nudCritical.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.nudCritical.Size = new System.Drawing.Size(65, 20);
            this.nudCritical.TabIndex = 23;
            this.nudCritical.ValueChanged += new System.EventHandler(this.nudCritical_ValueChanged);
            // 
            // lblCounter
            // 
            this.lblCounter.AutoSize = true;
            this.lblCounter.Location = new System.Drawing.Point(160, 50);
            this.lblCounter.Name = "lblCounter";
            this.lblCounter.Text = "Counter";
            // 
            // nudCounter
            // 
            this.nudCounter.Enabled = false;
            this.nudCounter.Location = new System.Drawing.Point(225, 47);
            this.nudCounter.Name = "nudCounter";
            this.nudCounter.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.nudCounter.Size = new System.Drawing.Size(65, 20);
            this.nudCounter.TabIndex = 24;
            this.nudCounter.ValueChanged += new System.EventHandler(this.nudCounter_ValueChanged);
            // 
            // lblHPRegen
            // 
            this.lblHPRegen.AutoSize = true;
            this.lblHPRegen.Location = new System.Drawing.Point(160, 77);
            this.lblHPRegen.Name = "lblHPRegen";
            this.lblHPRegen.Text = "HP Regen";
            // 
            // nudHPRegen
            // 
            this.nudHPRegen.Enabled = false;
            this.nudHPRegen.Location = new System.Drawing.Point(225, 74);
            this.nudHPRegen.Name = "nudHPRegen";
            this.nudHPRegen.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.nudHPRegen.Size = new System.Drawing.Size(65, 20);
            this.nudHPRegen.TabIndex = 25;
            this.nudHPRegen.ValueChanged += new System.EventHandler(this.nudHPRegen_ValueChanged);
            // 
            // lblMPRegen
            // 
            this.lblMPRegen.AutoSize = true;
            this.lblMPRegen.Location = new System.Drawing.Point(160, 104);
            this.lblMPRegen.Name = "lblMPRegen";
            this.lblMPRegen.Text = "MP Regen";
            // 
            // nudMPRegen
            // 
            this.nudMPRegen.Enabled = false;
            this.nudMPRegen.Location = new System.Drawing.Point(225, 101);
            this.nudMPRegen.Name = "nudMPRegen";
            this.nudMPRegen.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.nudMPRegen.Size = new System.Drawing.Size(65, 20);
            this.nudMPRegen.TabIndex = 26;
            this.nudMPRegen.ValueChanged += new System.EventHandler(this.nudMPRegen_ValueChanged);
            // 
            // lblTurns
            // 
            this.lblTurns.AutoSize = true;
            this.lblTurns.Location = new System.Drawing.Point(160, 131);
            this.lblTurns.Name = "lblTurns";
            this.lblTurns.Text = "Turns";
            // 
            // nudTurns
            // 
            this.nudTurns.Enabled = false;
            this.nudTurns.Location = new System.Drawing.Point(225, 128);
            this.nudTurns.Name = "nudTurns";
            this.nudTurns.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.nudTurns.Size = new System.Drawing.Size(65, 20);
            this.nudTurns.TabIndex = 27;
            this.nudTurns.ValueChanged += new System.EventHandler(this.nudTurns_ValueChanged);
            // 
            // grpResistances
            // 
            this.grpResistances.Controls.Add(this.lblFire);
            this.grpResistances.Controls.Add(this.nudFire);
            this.grpResistances.Controls.Add(this.lblIce);
            this.grpResistances.Controls.Add(this.nudIce);
            this.grpResistances.Controls.Add(this.lblSpark);
            this.grpResistances.Controls.Add(this.nudSpark);
            this.grpResistances.Controls.Add(this.lblWind);
            this.grpResistances.Controls.Add(this.nudWind);
            this.grpResistances.Controls.Add(this.lblLight);
            this.grpResistances.Controls.Add(this.nudLight);
            this.grpResistances.Controls.Add(this.lblDark);
            this.grpResistances.Controls.Add(this.nudDark);
            this.grpResistances.Controls.Add(this.lblEarth);
            this.grpResistances.Controls.Add(this.nudEarth);
            this.grpResistances.Location = new System.Drawing.Point(10, 505);
            this.grpResistances.Name = "grpResistances";
            this.grpResistances.Size = new System.Drawing.Size(300, 130);
            this.grpResistances.Text = "Resistances";
            // 
            // lblFire
            // 
            this.lblFire.AutoSize = true;
            this.lblFire.Location = new System.Drawing.Point(10, 23);
            this.lblFire.Name = "lblFire";
            this.lblFire.Text = "Fire";
            // 
            // nudFire
            // 
            this.nudFire.Enabled = false;
            this.nudFire.Location = new System.Drawing.Point(75, 20);
            this.nudFire.Name = "nudFire";
            this.nudFire.Maximum = new decimal(new int[] { 100, 0, 0, 0 });
            this.nudFire.Minimum = new decimal(new int[] { 155, 0, 0, -2147483648 });
            this.nudFire.Size = new System.Drawing.Size(65, 20);
            this.nudFire.TabIndex = 28;
            this.nudFire.ValueChanged += new System.EventHandler(this.nudFire_ValueChanged);
            // 
            // lblIce
            // 
            this.lblIce.AutoSize = true;
            this.lblIce.Location = new System.Drawing.Point(10, 50);
            this.lblIce.Name = "lblIce";
            this.lblIce.Text = "Ice";
            // 
            // nudIce
            // 
            this.nudIce.Enabled = false;
            this.nudIce.Location = new System.Drawing.Point(75, 47);
            this.nudIce.Name = "nudIce";
            this.nudIce.Maximum = new decimal(new int[] { 100, 0, 0, 0 });
            this.nudIce.Minimum = new decimal(new int[] { 155, 0, 0, -2147483648 });
            this.nudIce.Size = new System.Drawing.Size(65, 20);
            this.nudIce.TabIndex = 29;
            this.nudIce.ValueChanged += new System.EventHandler(this.nudIce_ValueChanged);
            // 
            // lblSpark
            // 
            this.lblSpark.AutoSize = true;
            this.lblSpark.Location = new System.Drawing.Point(10, 77);
            this.lblSpark.Name = "lblSpark";
            this.lblSpark.Text = "Spark";
            // 
            // nudSpark
            // 
            this.nudSpark.Enabled = false;
            this.nudSpark.Location = new System.Drawing.Point(75, 74);
            this.nudSpark.Name = "nudSpark";
            this.nudSpark.Maximum = new decimal(new int[] { 100, 0, 0, 0 });
            this.nudSpark.Minimum = new decimal(new int[] { 155, 0, 0, -2147483648 });
            this.nudSpark.Size = new System.Drawing.Size(65, 20);
            this.nudSpark.TabIndex = 30;
            this.nudSpark.ValueChanged += new System.EventHandler(this.nudSpark_ValueChanged);
            // 
            // lblWind
            // 
            this.lblWind.AutoSize = true;
            this.lblWind.Location = new System.Drawing.Point(10, 104);
            this.lblWind.Name = "lblWind";
            this.lblWind.Text = "Wind";
            // 
            // nudWind
            // 
            this.nudWind.Enabled = false;
            this.nudWind.Location = new System.Drawing.Point(75, 101);
            this.nudWind.Name = "nudWind";
            this.nudWind.Maximum = new decimal(new int[] { 100, 0, 0, 0 });
            this.nudWind.Minimum = new decimal(new int[] { 155, 0, 0, -2147483648 });
            this.nudWind.Size = new System.Drawing.Size(65, 20);
            this.nudWind.TabIndex = 31;
            this.nudWind.ValueChanged += new System.EventHandler(this.nudWind_ValueChanged);
            // 
            // lblLight
            // 
            this.lblLight.AutoSize = true;
            this.lblLight.Location = new System.Drawing.Point(160, 23);
            this.lblLight.Name = "lblLight";
            this.lblLight.Text = "Light";
            // 
            // nudLight
            // 
            this.nudLight.Enabled = false;
            this.nudLight.Location = new System.Drawing.Point(225, 20);
            this.nudLight.Name = "nudLight";
            this.nudLight.Maximum = new decimal(new int[] { 100, 0, 0, 0 });
            this.nudLight.Minimum = new decimal(new int[] { 155, 0, 0, -2147483648 });
            this.nudLight.Size = new System.Drawing.Size(65, 20);
            this.nudLight.TabIndex = 32;
            this.nudLight.ValueChanged += new System.EventHandler(this.nudLight_ValueChanged);
            // 
            // lblDark
            // 
            this.lblDark.AutoSize = true;
            this.lblDark.Location = new System.Drawing.Point(160, 50);
            this.lblDark.Name = "lblDark";
            this.lblDark.Text = "Dark";
            // 
            // nudDark
            // 
            this.nudDark.Enabled = false;
            this.nudDark.Location = new System.Drawing.Point(225, 47);
            this.nudDark.Name = "nudDark";
            this.nudDark.Maximum = new decimal(new int[] { 100, 0, 0, 0 });
            this.nudDark.Minimum = new decimal(new int[] { 155, 0, 0, -2147483648 });
            this.nudDark.Size = new System.Drawing.Size(65, 20);
            this.nudDark.TabIndex = 33;
            this.nudDark.ValueChanged += new System.EventHandler(this.nudDark_ValueChanged);
            // 
            // lblEarth
            // 
            this.lblEarth.AutoSize = true;
            this.lblEarth.Location = new System.Drawing.Point(160, 77);
            this.lblEarth.Name = "lblEarth";
            this.lblEarth.Text = "Earth";
            // 
            // nudEarth
            // 
            this.nudEarth.Enabled = false;
            this.nudEarth.Location = new System.Drawing.Point(225, 74);
            this.nudEarth.Name = "nudEarth";
            this.nudEarth.Maximum = new decimal(new int[] { 100, 0, 0, 0 });
            this.nudEarth.Minimum = new decimal(new int[] { 155, 0, 0, -2147483648 });
            this.nudEarth.Size = new System.Drawing.Size(65, 20);
            this.nudEarth.TabIndex = 34;
            this.nudEarth.ValueChanged += new System.EventHandler(this.nudEarth_ValueChanged);
            // 
            // grpEquipment
            // 
            this.grpEquipment.Controls.Add(this.lblEquippedWeapon);
            this.grpEquipment.Controls.Add(this.cmbEquippedWeapon);
            this.grpEquipment.Controls.Add(this.chkWeaponBroken);
            this.grpEquipment.Controls.Add(this.lblEquippedAccessory);
            this.grpEquipment.Controls.Add(this.cmbEquippedAccessory);
            this.grpEquipment.Controls.Add(this.chkAccessoryBroken);
            this.grpEquipment.Controls.Add(this.lblItem1);
            this.grpEquipment.Controls.Add(this.cmbItem1);
            this.grpEquipment.Controls.Add(this.chkItem1Broken);
            this.grpEquipment.Controls.Add(this.lblItem2);
            this.grpEquipment.Controls.Add(this.cmbItem2);
            this.grpEquipment.Controls.Add(this.chkItem2Broken);
            this.grpEquipment.Controls.Add(this.lblItem3);
            this.grpEquipment.Controls.Add(this.cmbItem3);
            this.grpEquipment.Controls.Add(this.chkItem3Broken);
            this.grpEquipment.Controls.Add(this.lblItem4);
            this.grpEquipment.Controls.Add(this.cmbItem4);
            this.grpEquipment.Controls.Add(this.chkItem4Broken);
            this.grpEquipment.Location = new System.Drawing.Point(320, 60);
            this.grpEquipment.Name = "grpEquipment";
            this.grpEquipment.Size = new System.Drawing.Size(340, 190);
            this.grpEquipment.Text = "Equipment";
            // 
            // lblEquippedWeapon
            // 
            this.lblEquippedWeapon.AutoSize = true;
            this.lblEquippedWeapon.Location = new System.Drawing.Point(10, 23);
            this.lblEquippedWeapon.Name = "lblEquippedWeapon";
            this.lblEquippedWeapon.Text = "Weapon";
            // 
            // cmbEquippedWeapon
            // 
            this.cmbEquippedWeapon.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbEquippedWeapon.Enabled = false;
            this.cmbEquippedWeapon.FormattingEnabled = true;
            this.cmbEquippedWeapon.Location = new System.Drawing.Point(75, 20);
            this.cmbEquippedWeapon.Name = "cmbEquippedWeapon";
            this.cmbEquippedWeapon.Size = new System.Drawing.Size(185, 21);
            this.cmbEquippedWeapon.TabIndex = 35;
            this.cmbEquippedWeapon.SelectedIndexChanged += new System.EventHandler(this.cmbEquippedWeapon_SelectedIndexChanged);
            // 
            // chkWeaponBroken
            // 
            this.chkWeaponBroken.AutoSize = true;
            this.chkWeaponBroken.Enabled = false;
            this.chkWeaponBroken.Location = new System.Drawing.Point(268, 22);
            this.chkWeaponBroken.Name = "chkWeaponBroken";
            this.chkWeaponBroken.Text = "Broken";
            this.chkWeaponBroken.TabIndex = 36;
            this.chkWeaponBroken.CheckedChanged += new System.EventHandler(this.chkWeaponBroken_CheckedChanged);
            // 
            // lblEquippedAccessory
            // 
            this.lblEquippedAccessory.AutoSize = true;
            this.lblEquippedAccessory.Location = new System.Drawing.Point(10, 50);
            this.lblEquippedAccessory.Name = "lblEquippedAccessory";
            this.lblEquippedAccessory.Text = "Accessory";
            // 
            // cmbEquippedAccessory
            // 
            this.cmbEquippedAccessory.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbEquippedAccessory.Enabled = false;
            this.cmbEquippedAccessory.FormattingEnabled = true;
            this.cmbEquippedAccessory.Location = new System.Drawing.Point(75, 47);
            this.cmbEquippedAccessory.Name = "cmbEquippedAccessory";
            this.cmbEquippedAccessory.Size = new System.Drawing.Size(185, 21);
            this.cmbEquippedAccessory.TabIndex = 37;
            this.cmbEquippedAccessory.SelectedIndexChanged += new System.EventHandler(this.cmbEquippedAccessory_SelectedIndexChanged);
            // 
            // chkAccessoryBroken
            // 
            this.chkAccessoryBroken.AutoSize = true;
            this.chkAccessoryBroken.Enabled = false;
            this.chkAccessoryBroken.Location = new System.Drawing.Point(268, 49);
            this.chkAccessoryBroken.Name = "chkAccessoryBroken";
            this.chkAccessoryBroken.Text = "Broken";
            this.chkAccessoryBroken.TabIndex = 38;
            this.chkAccessoryBroken.CheckedChanged += new System.EventHandler(this.chkAccessoryBroken_CheckedChanged);
            // 
            // lblItem1
            // 
            this.lblItem1.AutoSize = true;
            this.lblItem1.Location = new System.Drawing.Point(10, 77);
            this.lblItem1.Name = "lblItem1";
            this.lblItem1.Text = "Item 1";
            // 
            // cmbItem1
            // 
            this.cmbItem1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbItem1.Enabled = false;
            this.cmbItem1.FormattingEnabled = true;
            this.cmbItem1.Location = new System.Drawing.Point(75, 74);
            this.cmbItem1.Name = "cmbItem1";
            this.cmbItem1.Size = new System.Drawing.Size(185, 21);
            this.cmbItem1.TabIndex = 39;
            this.cmbItem1.SelectedIndexChanged += new System.EventHandler(this.cmbItem1_SelectedIndexChanged);
            // 
            // chkItem1Broken
            // 
            this.chkItem1Broken.AutoSize = true;
            this.chkItem1Broken.Enabled = false;
            this.chkItem1Broken.Location = new System.Drawing.Point(268, 76);
            this.chkItem1Broken.Name = "chkItem1Broken";
            this.chkItem1Broken.Text = "Broken";
            this.chkItem1Broken.TabIndex = 40;
            this.chkItem1Broken.CheckedChanged += new System.EventHandler(this.chkItem1Broken_CheckedChanged);
            // 
            // lblItem2
            // 
            this.lblItem2.AutoSize = true;
            this.lblItem2.Location = new System.Drawing.Point(10, 104);
            this.lblItem2.Name = "lblItem2";
            this.lblItem2.Text = "Item 2";
            // 
            // cmbItem2
            // 
            this.cmbItem2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbItem2.Enabled = false;
            this.cmbItem2.FormattingEnabled = true;
            this.cmbItem2.Location = new System.Drawing.Point(75, 101);
            this.cmbItem2.Name = "cmbItem2";
            this.cmbItem2.Size = new System.Drawing.Size(185, 21);
            this.cmbItem2.TabIndex = 41;
            this.cmbItem2.SelectedIndexChanged += new System.EventHandler(this.cmbItem2_SelectedIndexChanged);
            // 
            // chkItem2Broken
            // 
            this.chkItem2Broken.AutoSize = true;
            this.chkItem2Broken.Enabled = false;
            this.chkItem2Broken.Location = new System.Drawing.Point(268, 103);
            this.chkItem2Broken.Name = "chkItem2Broken";
            this.chkItem2Broken.Text = "Broken";
            this.chkItem2Broken.TabIndex = 42;
            this.chkItem2Broken.CheckedChanged += new System.EventHandler(this.chkItem2Broken_CheckedChanged);
            // 
            // lblItem3
            // 
            this.lblItem3.AutoSize = true;
            this.lblItem3.Location = new System.Drawing.Point(10, 131);
            this.lblItem3.Name = "lblItem3";
            this.lblItem3.Text = "Item 3";
            // 
            // cmbItem3
            // 
            this.cmbItem3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbItem3.Enabled = false;
            this.cmbItem3.FormattingEnabled = true;
            this.cmbItem3.Location = new System.Drawing.Point(75, 128);
            this.cmbItem3.Name = "cmbItem3";
            this.cmbItem3.Size = new System.Drawing.Size(185, 21);
            this.cmbItem3.TabIndex = 43;
            this.cmbItem3.SelectedIndexChanged += new System.EventHandler(this.cmbItem3_SelectedIndexChanged);
            // 
            // chkItem3Broken
            // 
            this.chkItem3Broken.AutoSize = true;
            this.chkItem3Broken.Enabled = false;
            this.chkItem3Broken.Location = new System.Drawing.Point(268, 130);
            this.chkItem3Broken.Name = "chkItem3Broken";
            this.chkItem3Broken.Text = "Broken";
            this.chkItem3Broken.TabIndex = 44;
            this.chkItem3Broken.CheckedChanged += new System.EventHandler(this.chkItem3Broken_CheckedChanged);
            // 
            // lblItem4
            // 
            this.lblItem4.AutoSize = true;
            this.lblItem4.Location = new System.Drawing.Point(10, 158);
            this.lblItem4.Name = "lblItem4";
            this.lblItem4.Text = "Item 4";
            // 
            // cmbItem4
            // 
            this.cmbItem4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbItem4.Enabled = false;
            this.cmbItem4.FormattingEnabled = true;
            this.cmbItem4.Location = new System.Drawing.Point(75, 155);
            this.cmbItem4.Name = "cmbItem4";
            this.cmbItem4.Size = new System.Drawing.Size(185, 21);
            this.cmbItem4.TabIndex = 45;
            this.cmbItem4.SelectedIndexChanged += new System.EventHandler(this.cmbItem4_SelectedIndexChanged);
            // 
            // chkItem4Broken
            // 
            this.chkItem4Broken.AutoSize = true;
            this.chkItem4Broken.Enabled = false;
            this.chkItem4Broken.Location = new System.Drawing.Point(268, 157);
            this.chkItem4Broken.Name = "chkItem4Broken";
            this.chkItem4Broken.Text = "Broken";
            this.chkItem4Broken.TabIndex = 46;
            this.chkItem4Broken.CheckedChanged += new System.EventHandler(this.chkItem4Broken_CheckedChanged);
            // 
            // grpWeaponSkills
            // 
            this.grpWeaponSkills.Controls.Add(this.lblWeaponLevel);
            this.grpWeaponSkills.Controls.Add(this.lblWeaponExp);
            this.grpWeaponSkills.Controls.Add(this.cmbWeaponType1);
            this.grpWeaponSkills.Controls.Add(this.nudWeapon1);
            this.grpWeaponSkills.Controls.Add(this.nudWeaponExp1);
            this.grpWeaponSkills.Controls.Add(this.cmbWeaponType2);
            this.grpWeaponSkills.Controls.Add(this.nudWeapon2);
            this.grpWeaponSkills.Controls.Add(this.nudWeaponExp2);
            this.grpWeaponSkills.Controls.Add(this.cmbWeaponType3);
            this.grpWeaponSkills.Controls.Add(this.nudWeapon3);
            this.grpWeaponSkills.Controls.Add(this.nudWeaponExp3);
            this.grpWeaponSkills.Controls.Add(this.cmbWeaponType4);
            this.grpWeaponSkills.Controls.Add(this.nudWeapon4);
            this.grpWeaponSkills.Controls.Add(this.nudWeaponExp4);
            this.grpWeaponSkills.Location = new System.Drawing.Point(320, 255);
            this.grpWeaponSkills.Name = "grpWeaponSkills";
            this.grpWeaponSkills.Size = new System.Drawing.Size(340, 140);
            this.grpWeaponSkills.Text = "Weapon Skills";
            // 
            // lblWeaponLevel
            // 
            this.lblWeaponLevel.AutoSize = true;
            this.lblWeaponLevel.Location = new System.Drawing.Point(185, 13);
            this.lblWeaponLevel.Name = "lblWeaponLevel";
            this.lblWeaponLevel.Text = "Level";
            // 
            // lblWeaponExp
            // 
            this.lblWeaponExp.AutoSize = true;
            this.lblWeaponExp.Location = new System.Drawing.Point(250, 13);
            this.lblWeaponExp.Name = "lblWeaponExp";
            this.lblWeaponExp.Text = "Exp";
            // 
            // cmbWeaponType1
            // 
            this.cmbWeaponType1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbWeaponType1.Enabled = false;
            this.cmbWeaponType1.FormattingEnabled = true;
            this.cmbWeaponType1.Location = new System.Drawing.Point(10, 30);
            this.cmbWeaponType1.Name = "cmbWeaponType1";
            this.cmbWeaponType1.Size = new System.Drawing.Size(165, 21);
            this.cmbWeaponType1.TabIndex = 47;
            this.cmbWeaponType1.SelectedIndexChanged += new System.EventHandler(this.cmbWeaponType1_SelectedIndexChanged);
            // 
            // nudWeapon1
            // 
            this.nudWeapon1.Enabled = false;
            this.nudWeapon1.Location = new System.Drawing.Point(185, 30);
            this.nudWeapon1.Name = "nudWeapon1";
            this.nudWeapon1.Maximum = new decimal(new int[] { 3, 0, 0, 0 });
            this.nudWeapon1.Size = new System.Drawing.Size(50, 20);
            this.nudWeapon1.TabIndex = 48;
            this.nudWeapon1.ValueChanged += new System.EventHandler(this.nudWeapon1_ValueChanged);
            // 
            // nudWeaponExp1
            // 
            this.nudWeaponExp1.Enabled = false;
            this.nudWeaponExp1.Location = new System.Drawing.Point(250, 30);
            this.nudWeaponExp1.Name = "nudWeaponExp1";
            this.nudWeaponExp1.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
            this.nudWeaponExp1.Size = new System.Drawing.Size(75, 20);
            this.nudWeaponExp1.TabIndex = 49;
            this.nudWeaponExp1.ValueChanged += new System.EventHandler(this.nudWeaponExp1_ValueChanged);
            // 
            // cmbWeaponType2
            // 
            this.cmbWeaponType2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbWeaponType2.Enabled = false;
            this.cmbWeaponType2.FormattingEnabled = true;
            this.cmbWeaponType2.Location = new System.Drawing.Point(10, 57);
            this.cmbWeaponType2.Name = "cmbWeaponType2";
            this.cmbWeaponType2.Size = new System.Drawing.Size(165, 21);
            this.cmbWeaponType2.TabIndex = 50;
            this.cmbWeaponType2.SelectedIndexChanged += new System.EventHandler(this.cmbWeaponType2_SelectedIndexChanged);
            // 
            // nudWeapon2
            // 
            this.nudWeapon2.Enabled = false;
            this.nudWeapon2.Location = new System.Drawing.Point(185, 57);
            this.nudWeapon2.Name = "nudWeapon2";
            this.nudWeapon2.Maximum = new decimal(new int[] { 3, 0, 0, 0 });
            this.nudWeapon2.Size = new System.Drawing.Size(50, 20);
            this.nudWeapon2.TabIndex = 51;
            this.nudWeapon2.ValueChanged += new System.EventHandler(this.nudWeapon2_ValueChanged);
            // 
            // nudWeaponExp2
            // 
            this.nudWeaponExp2.Enabled = false;
            this.nudWeaponExp2.Location = new System.Drawing.Point(250, 57);
            this.nudWeaponExp2.Name = "nudWeaponExp2";
            this.nudWeaponExp2.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
            this.nudWeaponExp2.Size = new System.Drawing.Size(75, 20);
            this.nudWeaponExp2.TabIndex = 52;
            this.nudWeaponExp2.ValueChanged += new System.EventHandler(this.nudWeaponExp2_ValueChanged);
            // 
            // cmbWeaponType3
            // 
            this.cmbWeaponType3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbWeaponType3.Enabled = false;
            this.cmbWeaponType3.FormattingEnabled = true;
            this.cmbWeaponType3.Location = new System.Drawing.Point(10, 84);
            this.cmbWeaponType3.Name = "cmbWeaponType3";
            this.cmbWeaponType3.Size = new System.Drawing.Size(165, 21);
            this.cmbWeaponType3.TabIndex = 53;
            this.cmbWeaponType3.SelectedIndexChanged += new System.EventHandler(this.cmbWeaponType3_SelectedIndexChanged);
            // 
            // nudWeapon3
            // 
            this.nudWeapon3.Enabled = false;
            this.nudWeapon3.Location = new System.Drawing.Point(185, 84);
            this.nudWeapon3.Name = "nudWeapon3";
            this.nudWeapon3.Maximum = new decimal(new int[] { 3, 0, 0, 0 });
            this.nudWeapon3.Size = new System.Drawing.Size(50, 20);
            this.nudWeapon3.TabIndex = 54;
            this.nudWeapon3.ValueChanged += new System.EventHandler(this.nudWeapon3_ValueChanged);
            // 
            // nudWeaponExp3
            // 
            this.nudWeaponExp3.Enabled = false;
            this.nudWeaponExp3.Location = new System.Drawing.Point(250, 84);
            this.nudWeaponExp3.Name = "nudWeaponExp3";
            this.nudWeaponExp3.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
            this.nudWeaponExp3.Size = new System.Drawing.Size(75, 20);
            this.nudWeaponExp3.TabIndex = 55;
            this.nudWeaponExp3.ValueChanged += new System.EventHandler(this.nudWeaponExp3_ValueChanged);
            // 
            // cmbWeaponType4
            // 
            this.cmbWeaponType4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbWeaponType4.Enabled = false;
            this.cmbWeaponType4.FormattingEnabled = true;
            this.cmbWeaponType4.Location = new System.Drawing.Point(10, 111);
            this.cmbWeaponType4.Name = "cmbWeaponType4";
            this.cmbWeaponType4.Size = new System.Drawing.Size(165, 21);
            this.cmbWeaponType4.TabIndex = 56;
            this.cmbWeaponType4.SelectedIndexChanged += new System.EventHandler(this.cmbWeaponType4_SelectedIndexChanged);
            // 
            // nudWeapon4
            // 
            this.nudWeapon4.Enabled = false;
            this.nudWeapon4.Location = new System.Drawing.Point(185, 111);
            this.nudWeapon4.Name = "nudWeapon4";
            this.nudWeapon4.Maximum = new decimal(new int[] { 3, 0, 0, 0 });
            this.nudWeapon4.Size = new System.Drawing.Size(50, 20);
            this.nudWeapon4.TabIndex = 57;
            this.nudWeapon4.ValueChanged += new System.EventHandler(this.nudWeapon4_ValueChanged);
            // 
            // nudWeaponExp4
            // 
            this.nudWeaponExp4.Enabled = false;
            this.nudWeaponExp4.Location = new System.Drawing.Point(250, 111);
            this.nudWeaponExp4.Name = "nudWeaponExp4";
            this.nudWeaponExp4.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
            this.nudWeaponExp4.Size = new System.Drawing.Size(75, 20);
            this.nudWeaponExp4.TabIndex = 58;
            this.nudWeaponExp4.ValueChanged += new System.EventHandler(this.nudWeaponExp4_ValueChanged);
            // 
            // grpSpecials
            // 
            this.grpSpecials.Controls.Add(this.lblWeapon);
            this.grpSpecials.Controls.Add(this.cmbWeapon);
            this.grpSpecials.Controls.Add(this.lblSpecial1);
            this.grpSpecials.Controls.Add(this.cmbSpecial1);
            this.grpSpecials.Controls.Add(this.lblSpecial2);
            this.grpSpecials.Controls.Add(this.cmbSpecial2);
            this.grpSpecials.Controls.Add(this.lblSpecial3);
            this.grpSpecials.Controls.Add(this.cmbSpecial3);
            this.grpSpecials.Location = new System.Drawing.Point(320, 400);
            this.grpSpecials.Name = "grpSpecials";
            this.grpSpecials.Size = new System.Drawing.Size(340, 130);
            this.grpSpecials.Text = "Weapon Specials";
            // 
            // lblWeapon
            // 
            this.lblWeapon.AutoSize = true;
            this.lblWeapon.Location = new System.Drawing.Point(10, 23);
            this.lblWeapon.Name = "lblWeapon";
            this.lblWeapon.Text = "Weapon";
            // 
            // cmbWeapon
            // 
            this.cmbWeapon.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbWeapon.Enabled = false;
            this.cmbWeapon.FormattingEnabled = true;
            this.cmbWeapon.Location = new System.Drawing.Point(75, 20);
            this.cmbWeapon.Name = "cmbWeapon";
            this.cmbWeapon.Size = new System.Drawing.Size(185, 21);
            this.cmbWeapon.TabIndex = 59;
            this.cmbWeapon.SelectedIndexChanged += new System.EventHandler(this.cmbWeapon_SelectedIndexChanged);
            // 
            // lblSpecial1
            // 
            this.lblSpecial1.AutoSize = true;
            this.lblSpecial1.Location = new System.Drawing.Point(10, 50);
            this.lblSpecial1.Name = "lblSpecial1";
            this.lblSpecial1.Text = "Special 1";
            // 
            // cmbSpecial1
            // 
            this.cmbSpecial1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSpecial1.Enabled = false;
            this.cmbSpecial1.FormattingEnabled = true;
            this.cmbSpecial1.Location = new System.Drawing.Point(75, 47);
            this.cmbSpecial1.Name = "cmbSpecial1";
            this.cmbSpecial1.Size = new System.Drawing.Size(185, 21);
            this.cmbSpecial1.TabIndex = 60;
            this.cmbSpecial1.SelectedIndexChanged += new System.EventHandler(this.cmbSpecial_SelectedIndexChanged);
            // 
            // lblSpecial2
            // 
            this.lblSpecial2.AutoSize = true;
            this.lblSpecial2.Location = new System.Drawing.Point(10, 77);
            this.lblSpecial2.Name = "lblSpecial2";
            this.lblSpecial2.Text = "Special 2";
            // 
            // cmbSpecial2
            // 
            this.cmbSpecial2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSpecial2.Enabled = false;
            this.cmbSpecial2.FormattingEnabled = true;
            this.cmbSpecial2.Location = new System.Drawing.Point(75, 74);
            this.cmbSpecial2.Name = "cmbSpecial2";
            this.cmbSpecial2.Size = new System.Drawing.Size(185, 21);
            this.cmbSpecial2.TabIndex = 61;
            this.cmbSpecial2.SelectedIndexChanged += new System.EventHandler(this.cmbSpecial_SelectedIndexChanged);
            // 
            // lblSpecial3
            // 
            this.lblSpecial3.AutoSize = true;
            this.lblSpecial3.Location = new System.Drawing.Point(10, 104);
            this.lblSpecial3.Name = "lblSpecial3";
            this.lblSpecial3.Text = "Special 3";
            // 
            // cmbSpecial3
            // 
            this.cmbSpecial3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSpecial3.Enabled = false;
            this.cmbSpecial3.FormattingEnabled = true;
            this.cmbSpecial3.Location = new System.Drawing.Point(75, 101);
            this.cmbSpecial3.Name = "cmbSpecial3";
            this.cmbSpecial3.Size = new System.Drawing.Size(185, 21);
            this.cmbSpecial3.TabIndex = 62;
            this.cmbSpecial3.SelectedIndexChanged += new System.EventHandler(this.cmbSpecial_SelectedIndexChanged);
            // 
            // grpGame
            // 
            this.grpGame.Controls.Add(this.lblGold);
            this.grpGame.Controls.Add(this.nudGold);
            this.grpGame.Controls.Add(this.lblTime);
            this.grpGame.Controls.Add(this.nudHours);
            this.grpGame.Controls.Add(this.nudMinutes);
            this.grpGame.Controls.Add(this.nudSeconds);
            this.grpGame.Controls.Add(this.lblDifficulty);
            this.grpGame.Controls.Add(this.cmbDifficulty);
            this.grpGame.Controls.Add(this.lblLocation);
            this.grpGame.Controls.Add(this.cmbLocation);
            this.grpGame.Location = new System.Drawing.Point(320, 535);
            this.grpGame.Name = "grpGame";
            this.grpGame.Size = new System.Drawing.Size(340, 130);
            this.grpGame.Text = "Game";
            // 
            // lblGold
            // 
            this.lblGold.AutoSize = true;
            this.lblGold.Location = new System.Drawing.Point(10, 23);
            this.lblGold.Name = "lblGold";
            this.lblGold.Text = "Gold";
            // 
            // nudGold
            // 
            this.nudGold.Enabled = false;
            this.nudGold.Location = new System.Drawing.Point(75, 20);
            this.nudGold.Name = "nudGold";
            this.nudGold.Maximum = new decimal(new int[] { 999999, 0, 0, 0 });
            this.nudGold.Size = new System.Drawing.Size(85, 20);
            this.nudGold.TabIndex = 63;
            this.nudGold.ValueChanged += new System.EventHandler(this.nudGold_ValueChanged);
            // 
            // lblTime
            // 
            this.lblTime.AutoSize = true;
            this.lblTime.Location = new System.Drawing.Point(10, 50);
            this.lblTime.Name = "lblTime";
            this.lblTime.Text = "Time";
            // 
            // nudHours
            // 
            this.nudHours.Enabled = false;
            this.nudHours.Location = new System.Drawing.Point(75, 47);
            this.nudHours.Name = "nudHours";
            this.nudHours.Maximum = new decimal(new int[] { 9999, 0, 0, 0 });
            this.nudHours.Size = new System.Drawing.Size(60, 20);
            this.nudHours.TabIndex = 64;
            this.nudHours.ValueChanged += new System.EventHandler(this.nudTime_ValueChanged);
            // 
            // nudMinutes
            // 
            this.nudMinutes.Enabled = false;
            this.nudMinutes.Location = new System.Drawing.Point(140, 47);
            this.nudMinutes.Name = "nudMinutes";
            this.nudMinutes.Maximum = new decimal(new int[] { 59, 0, 0, 0 });
            this.nudMinutes.Size = new System.Drawing.Size(45, 20);
            this.nudMinutes.TabIndex = 65;
            this.nudMinutes.ValueChanged += new System.EventHandler(this.nudTime_ValueChanged);
            // 
            // nudSeconds
            // 
            this.nudSeconds.Enabled = false;
            this.nudSeconds.Location = new System.Drawing.Point(190, 47);
            this.nudSeconds.Name = "nudSeconds";
            this.nudSeconds.Maximum = new decimal(new int[] { 59, 0, 0, 0 });
            this.nudSeconds.Size = new System.Drawing.Size(45, 20);
            this.nudSeconds.TabIndex = 66;
            this.nudSeconds.ValueChanged += new System.EventHandler(this.nudTime_ValueChanged);
            // 
            // lblDifficulty
            // 
            this.lblDifficulty.AutoSize = true;
            this.lblDifficulty.Location = new System.Drawing.Point(10, 77);
            this.lblDifficulty.Name = "lblDifficulty";
            this.lblDifficulty.Text = "Difficulty";
            // 
            // cmbDifficulty
            // 
            this.cmbDifficulty.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDifficulty.Enabled = false;
            this.cmbDifficulty.FormattingEnabled = true;
            this.cmbDifficulty.Items.AddRange(new object[] {
            "Normal",
            "Hard",
            "Very Hard",
            "Mania"});
            this.cmbDifficulty.Location = new System.Drawing.Point(75, 74);
            this.cmbDifficulty.Name = "cmbDifficulty";
            this.cmbDifficulty.Size = new System.Drawing.Size(185, 21);
            this.cmbDifficulty.TabIndex = 67;
            this.cmbDifficulty.SelectedIndexChanged += new System.EventHandler(this.cmbDifficulty_SelectedIndexChanged);
            // 
            // lblLocation
            // 
            this.lblLocation.AutoSize = true;
            this.lblLocation.Location = new System.Drawing.Point(10, 104);
            this.lblLocation.Name = "lblLocation";
            this.lblLocation.Text = "Location";
            // 
            // cmbLocation
            // 
            this.cmbLocation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLocation.Enabled = false;
            this.cmbLocation.FormattingEnabled = true;
            this.cmbLocation.Location = new System.Drawing.Point(75, 101);
            this.cmbLocation.Name = "cmbLocation";
            this.cmbLocation.Size = new System.Drawing.Size(185, 21);
            this.cmbLocation.TabIndex = 68;
            this.cmbLocation.SelectedIndexChanged += new System.EventHandler(this.cmbLocation_SelectedIndexChanged);
            // 
            // grpMagic
            // 
            this.grpMagic.Controls.Add(this.lblSpell1);
            this.grpMagic.Controls.Add(this.cmbSpell1);
            this.grpMagic.Controls.Add(this.nudSpellLevel1);
            this.grpMagic.Controls.Add(this.lblSpell2);
            this.grpMagic.Controls.Add(this.cmbSpell2);
            this.grpMagic.Controls.Add(this.nudSpellLevel2);
            this.grpMagic.Controls.Add(this.lblSpell3);
            this.grpMagic.Controls.Add(this.cmbSpell3);
            this.grpMagic.Controls.Add(this.nudSpellLevel3);
            this.grpMagic.Controls.Add(this.lblSpell4);
            this.grpMagic.Controls.Add(this.cmbSpell4);
            this.grpMagic.Controls.Add(this.nudSpellLevel4);
            this.grpMagic.Controls.Add(this.lblWeaponSpell);
            this.grpMagic.Controls.Add(this.lblMagicType);
            this.grpMagic.Controls.Add(this.cmbMagicType);
            this.grpMagic.Controls.Add(this.lblFireBonus);
            this.grpMagic.Controls.Add(this.txtFireBonus);
            this.grpMagic.Controls.Add(this.lblIceBonus);
            this.grpMagic.Controls.Add(this.txtIceBonus);
            this.grpMagic.Controls.Add(this.lblSparkBonus);
            this.grpMagic.Controls.Add(this.txtSparkBonus);
            this.grpMagic.Controls.Add(this.lblWindBonus);
            this.grpMagic.Controls.Add(this.txtWindBonus);
            this.grpMagic.Controls.Add(this.lblDarkBonus);
            this.grpMagic.Controls.Add(this.txtDarkBonus);
            this.grpMagic.Controls.Add(this.lblLightBonus);
            this.grpMagic.Controls.Add(this.txtLightBonus);
            this.grpMagic.Controls.Add(this.lblEarthBonus);
            this.grpMagic.Controls.Add(this.txtEarthBonus);
            this.grpMagic.Location = new System.Drawing.Point(670, 60);
            this.grpMagic.Name = "grpMagic";
            this.grpMagic.Size = new System.Drawing.Size(330, 235);
            this.grpMagic.Text = "Magic";
            // 
            // lblSpell1
            // 
            this.lblSpell1.AutoSize = true;
            this.lblSpell1.Location = new System.Drawing.Point(10, 23);
            this.lblSpell1.Name = "lblSpell1";
            this.lblSpell1.Text = "Spell 1";
            // 
            // cmbSpell1
            // 
            this.cmbSpell1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSpell1.Enabled = false;
            this.cmbSpell1.FormattingEnabled = true;
            this.cmbSpell1.Location = new System.Drawing.Point(65, 20);
            this.cmbSpell1.Name = "cmbSpell1";
            this.cmbSpell1.Size = new System.Drawing.Size(180, 21);
            this.cmbSpell1.TabIndex = 69;
            this.cmbSpell1.SelectedIndexChanged += new System.EventHandler(this.cmbSpell1_SelectedIndexChanged);
            // 
            // nudSpellLevel1
            // 
            this.nudSpellLevel1.Enabled = false;
            this.nudSpellLevel1.Location = new System.Drawing.Point(255, 20);
            this.nudSpellLevel1.Name = "nudSpellLevel1";
            this.nudSpellLevel1.Maximum = new decimal(new int[] { 4, 0, 0, 0 });
            this.nudSpellLevel1.Size = new System.Drawing.Size(60, 20);
            this.nudSpellLevel1.TabIndex = 70;
            this.nudSpellLevel1.ValueChanged += new System.EventHandler(this.nudSpellLevel1_ValueChanged);
            // 
            // lblSpell2
            // 
            this.lblSpell2.AutoSize = true;
            this.lblSpell2.Location = new System.Drawing.Point(10, 50);
            this.lblSpell2.Name = "lblSpell2";
            this.lblSpell2.Text = "Spell 2";
            // 
            // cmbSpell2
            // 
            this.cmbSpell2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSpell2.Enabled = false;
            this.cmbSpell2.FormattingEnabled = true;
            this.cmbSpell2.Location = new System.Drawing.Point(65, 47);
            this.cmbSpell2.Name = "cmbSpell2";
            this.cmbSpell2.Size = new System.Drawing.Size(180, 21);
            this.cmbSpell2.TabIndex = 71;
            this.cmbSpell2.SelectedIndexChanged += new System.EventHandler(this.cmbSpell2_SelectedIndexChanged);
            // 
            // nudSpellLevel2
            // 
            this.nudSpellLevel2.Enabled = false;
            this.nudSpellLevel2.Location = new System.Drawing.Point(255, 47);
            this.nudSpellLevel2.Name = "nudSpellLevel2";
            this.nudSpellLevel2.Maximum = new decimal(new int[] { 4, 0, 0, 0 });
            this.nudSpellLevel2.Size = new System.Drawing.Size(60, 20);
            this.nudSpellLevel2.TabIndex = 72;
            this.nudSpellLevel2.ValueChanged += new System.EventHandler(this.nudSpellLevel2_ValueChanged);
            // 
            // lblSpell3
            // 
            this.lblSpell3.AutoSize = true;
            this.lblSpell3.Location = new System.Drawing.Point(10, 77);
            this.lblSpell3.Name = "lblSpell3";
            this.lblSpell3.Text = "Spell 3";
            // 
            // cmbSpell3
            // 
            this.cmbSpell3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSpell3.Enabled = false;
            this.cmbSpell3.FormattingEnabled = true;
            this.cmbSpell3.Location = new System.Drawing.Point(65, 74);
            this.cmbSpell3.Name = "cmbSpell3";
            this.cmbSpell3.Size = new System.Drawing.Size(180, 21);
            this.cmbSpell3.TabIndex = 73;
            this.cmbSpell3.SelectedIndexChanged += new System.EventHandler(this.cmbSpell3_SelectedIndexChanged);
            // 
            // nudSpellLevel3
            // 
            this.nudSpellLevel3.Enabled = false;
            this.nudSpellLevel3.Location = new System.Drawing.Point(255, 74);
            this.nudSpellLevel3.Name = "nudSpellLevel3";
            this.nudSpellLevel3.Maximum = new decimal(new int[] { 4, 0, 0, 0 });
            this.nudSpellLevel3.Size = new System.Drawing.Size(60, 20);
            this.nudSpellLevel3.TabIndex = 74;
            this.nudSpellLevel3.ValueChanged += new System.EventHandler(this.nudSpellLevel3_ValueChanged);
            // 
            // lblSpell4
            // 
            this.lblSpell4.AutoSize = true;
            this.lblSpell4.Location = new System.Drawing.Point(10, 104);
            this.lblSpell4.Name = "lblSpell4";
            this.lblSpell4.Text = "Spell 4";
            // 
            // cmbSpell4
            // 
            this.cmbSpell4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSpell4.Enabled = false;
            this.cmbSpell4.FormattingEnabled = true;
            this.cmbSpell4.Location = new System.Drawing.Point(65, 101);
            this.cmbSpell4.Name = "cmbSpell4";
            this.cmbSpell4.Size = new System.Drawing.Size(180, 21);
            this.cmbSpell4.TabIndex = 75;
            this.cmbSpell4.SelectedIndexChanged += new System.EventHandler(this.cmbSpell4_SelectedIndexChanged);
            // 
            // nudSpellLevel4
            // 
            this.nudSpellLevel4.Enabled = false;
            this.nudSpellLevel4.Location = new System.Drawing.Point(255, 101);
            this.nudSpellLevel4.Name = "nudSpellLevel4";
            this.nudSpellLevel4.Maximum = new decimal(new int[] { 4, 0, 0, 0 });
            this.nudSpellLevel4.Size = new System.Drawing.Size(60, 20);
            this.nudSpellLevel4.TabIndex = 76;
            this.nudSpellLevel4.ValueChanged += new System.EventHandler(this.nudSpellLevel4_ValueChanged);
            // 
            // lblWeaponSpell
            // 
            this.lblWeaponSpell.AutoSize = true;
            this.lblWeaponSpell.Location = new System.Drawing.Point(10, 131);
            this.lblWeaponSpell.Name = "lblWeaponSpell";
            this.lblWeaponSpell.Text = "Weapon Spell:";
            // 
            // lblMagicType
            // 
            this.lblMagicType.AutoSize = true;
            this.lblMagicType.Location = new System.Drawing.Point(10, 153);
            this.lblMagicType.Name = "lblMagicType";
            this.lblMagicType.Text = "Magic Type";
            // 
            // cmbMagicType
            // 
            this.cmbMagicType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMagicType.Enabled = false;
            this.cmbMagicType.FormattingEnabled = true;
            this.cmbMagicType.Location = new System.Drawing.Point(80, 150);
            this.cmbMagicType.Name = "cmbMagicType";
            this.cmbMagicType.Size = new System.Drawing.Size(165, 21);
            this.cmbMagicType.TabIndex = 77;
            this.cmbMagicType.SelectedIndexChanged += new System.EventHandler(this.cmbMagicType_SelectedIndexChanged);
            // 
            // lblFireBonus
            // 
            this.lblFireBonus.AutoSize = true;
            this.lblFireBonus.Location = new System.Drawing.Point(10, 183);
            this.lblFireBonus.Name = "lblFireBonus";
            this.lblFireBonus.Text = "Fire";
            // 
            // txtFireBonus
            // 
            this.txtFireBonus.Enabled = false;
            this.txtFireBonus.Location = new System.Drawing.Point(45, 180);
            this.txtFireBonus.Name = "txtFireBonus";
            this.txtFireBonus.ReadOnly = true;
            this.txtFireBonus.Size = new System.Drawing.Size(40, 20);
            this.txtFireBonus.TabIndex = 78;
            // 
            // lblIceBonus
            // 
            this.lblIceBonus.AutoSize = true;
            this.lblIceBonus.Location = new System.Drawing.Point(90, 183);
            this.lblIceBonus.Name = "lblIceBonus";
            this.lblIceBonus.Text = "Ice";
            // 
            // txtIceBonus
            // 
            this.txtIceBonus.Enabled = false;
            this.txtIceBonus.Location = new System.Drawing.Point(125, 180);
            this.txtIceBonus.Name = "txtIceBonus";
            this.txtIceBonus.ReadOnly = true;
            this.txtIceBonus.Size = new System.Drawing.Size(40, 20);
            this.txtIceBonus.TabIndex = 79;
            // 
            // lblSparkBonus
            // 
            this.lblSparkBonus.AutoSize = true;
            this.lblSparkBonus.Location = new System.Drawing.Point(170, 183);
            this.lblSparkBonus.Name = "lblSparkBonus";
            this.lblSparkBonus.Text = "Spark";
            // 
            // txtSparkBonus
            // 
            this.txtSparkBonus.Enabled = false;
            this.txtSparkBonus.Location = new System.Drawing.Point(205, 180);
            this.txtSparkBonus.Name = "txtSparkBonus";
            this.txtSparkBonus.ReadOnly = true;
            this.txtSparkBonus.Size = new System.Drawing.Size(40, 20);
            this.txtSparkBonus.TabIndex = 80;
            // 
            // lblWindBonus
            // 
            this.lblWindBonus.AutoSize = true;
            this.lblWindBonus.Location = new System.Drawing.Point(250, 183);
            this.lblWindBonus.Name = "lblWindBonus";
            this.lblWindBonus.Text = "Wind";
            // 
            // txtWindBonus
            // 
            this.txtWindBonus.Enabled = false;
            this.txtWindBonus.Location = new System.Drawing.Point(285, 180);
            this.txtWindBonus.Name = "txtWindBonus";
            this.txtWindBonus.ReadOnly = true;
            this.txtWindBonus.Size = new System.Drawing.Size(40, 20);
            this.txtWindBonus.TabIndex = 81;
            // 
            // lblDarkBonus
            // 
            this.lblDarkBonus.AutoSize = true;
            this.lblDarkBonus.Location = new System.Drawing.Point(10, 208);
            this.lblDarkBonus.Name = "lblDarkBonus";
            this.lblDarkBonus.Text = "Dark";
            // 
            // txtDarkBonus
            // 
            this.txtDarkBonus.Enabled = false;
            this.txtDarkBonus.Location = new System.Drawing.Point(45, 205);
            this.txtDarkBonus.Name = "txtDarkBonus";
            this.txtDarkBonus.ReadOnly = true;
            this.txtDarkBonus.Size = new System.Drawing.Size(40, 20);
            this.txtDarkBonus.TabIndex = 82;
            // 
            // lblLightBonus
            // 
            this.lblLightBonus.AutoSize = true;
            this.lblLightBonus.Location = new System.Drawing.Point(90, 208);
            this.lblLightBonus.Name = "lblLightBonus";
            this.lblLightBonus.Text = "Light";
            // 
            // txtLightBonus
            // 
            this.txtLightBonus.Enabled = false;
            this.txtLightBonus.Location = new System.Drawing.Point(125, 205);
            this.txtLightBonus.Name = "txtLightBonus";
            this.txtLightBonus.ReadOnly = true;
            this.txtLightBonus.Size = new System.Drawing.Size(40, 20);
            this.txtLightBonus.TabIndex = 83;
            // 
            // lblEarthBonus
            // 
            this.lblEarthBonus.AutoSize = true;
            this.lblEarthBonus.Location = new System.Drawing.Point(170, 208);
            this.lblEarthBonus.Name = "lblEarthBonus";
            this.lblEarthBonus.Text = "Earth";
            // 
            // txtEarthBonus
            // 
            this.txtEarthBonus.Enabled = false;
            this.txtEarthBonus.Location = new System.Drawing.Point(205, 205);
            this.txtEarthBonus.Name = "txtEarthBonus";
            this.txtEarthBonus.ReadOnly = true;
            this.txtEarthBonus.Size = new System.Drawing.Size(40, 20);
            this.txtEarthBonus.TabIndex = 84;
            // 
            // grpStatus
            // 
            this.grpStatus.Controls.Add(this.chkPoison);
            this.grpStatus.Controls.Add(this.chkParalyze);
            this.grpStatus.Controls.Add(this.chkSleep);
            this.grpStatus.Controls.Add(this.chkConfuse);
            this.grpStatus.Controls.Add(this.chkSilence);
            this.grpStatus.Controls.Add(this.chkIllusion);
            this.grpStatus.Controls.Add(this.chkCurse);
            this.grpStatus.Controls.Add(this.chkBerserk);
            this.grpStatus.Controls.Add(this.chkCharm);
            this.grpStatus.Controls.Add(this.chkFrozen);
            this.grpStatus.Controls.Add(this.chkSupport);
            this.grpStatus.Controls.Add(this.chkResist);
            this.grpStatus.Location = new System.Drawing.Point(670, 300);
            this.grpStatus.Name = "grpStatus";
            this.grpStatus.Size = new System.Drawing.Size(330, 110);
            this.grpStatus.Text = "Status";
            // 
            // chkPoison
            // 
            this.chkPoison.AutoSize = true;
            this.chkPoison.Enabled = false;
            this.chkPoison.Location = new System.Drawing.Point(10, 20);
            this.chkPoison.Name = "chkPoison";
            this.chkPoison.Text = "Poisoned";
            this.chkPoison.TabIndex = 85;
            this.chkPoison.CheckedChanged += new System.EventHandler(this.chkPoison_CheckedChanged);
            // 
            // chkParalyze
            // 
            this.chkParalyze.AutoSize = true;
            this.chkParalyze.Enabled = false;
            this.chkParalyze.Location = new System.Drawing.Point(115, 20);
            this.chkParalyze.Name = "chkParalyze";
            this.chkParalyze.Text = "Paralyzed";
            this.chkParalyze.TabIndex = 86;
            this.chkParalyze.CheckedChanged += new System.EventHandler(this.chkParalyze_CheckedChanged);
            // 
            // chkSleep
            // 
            this.chkSleep.AutoSize = true;
            this.chkSleep.Enabled = false;
            this.chkSleep.Location = new System.Drawing.Point(220, 20);
            this.chkSleep.Name = "chkSleep";
            this.chkSleep.Text = "Asleep";
            this.chkSleep.TabIndex = 87;
            this.chkSleep.CheckedChanged += new System.EventHandler(this.chkSleep_CheckedChanged);
            // 
            // chkConfuse
            // 
            this.chkConfuse.AutoSize = true;
            this.chkConfuse.Enabled = false;
            this.chkConfuse.Location = new System.Drawing.Point(10, 41);
            this.chkConfuse.Name = "chkConfuse";
            this.chkConfuse.Text = "Confused";
            this.chkConfuse.TabIndex = 88;
            this.chkConfuse.CheckedChanged += new System.EventHandler(this.chkConfuse_CheckedChanged);
            // 
            // chkSilence
            // 
            this.chkSilence.AutoSize = true;
            this.chkSilence.Enabled = false;
            this.chkSilence.Location = new System.Drawing.Point(115, 41);
            this.chkSilence.Name = "chkSilence";
            this.chkSilence.Text = "Silenced";
            this.chkSilence.TabIndex = 89;
            this.chkSilence.CheckedChanged += new System.EventHandler(this.chkSilence_CheckedChanged);
            // 
            // chkIllusion
            // 
            this.chkIllusion.AutoSize = true;
            this.chkIllusion.Enabled = false;
            this.chkIllusion.Location = new System.Drawing.Point(220, 41);
            this.chkIllusion.Name = "chkIllusion";
            this.chkIllusion.Text = "Illusion";
            this.chkIllusion.TabIndex = 90;
            this.chkIllusion.CheckedChanged += new System.EventHandler(this.chkIllusion_CheckedChanged);
            // 
            // chkCurse
            // 
            this.chkCurse.AutoSize = true;
            this.chkCurse.Enabled = false;
            this.chkCurse.Location = new System.Drawing.Point(10, 62);
            this.chkCurse.Name = "chkCurse";
            this.chkCurse.Text = "Cursed";
            this.chkCurse.TabIndex = 91;
            this.chkCurse.CheckedChanged += new System.EventHandler(this.chkCurse_CheckedChanged);
            // 
            // chkBerserk
            // 
            this.chkBerserk.AutoSize = true;
            this.chkBerserk.Enabled = false;
            this.chkBerserk.Location = new System.Drawing.Point(115, 62);
            this.chkBerserk.Name = "chkBerserk";
            this.chkBerserk.Text = "Berserk";
            this.chkBerserk.TabIndex = 92;
            this.chkBerserk.CheckedChanged += new System.EventHandler(this.chkBerserk_CheckedChanged);
            // 
            // chkCharm
            // 
            this.chkCharm.AutoSize = true;
            this.chkCharm.Enabled = false;
            this.chkCharm.Location = new System.Drawing.Point(220, 62);
            this.chkCharm.Name = "chkCharm";
            this.chkCharm.Text = "Charmed";
            this.chkCharm.TabIndex = 93;
            this.chkCharm.CheckedChanged += new System.EventHandler(this.chkCharm_CheckedChanged);
            // 
            // chkFrozen
            // 
            this.chkFrozen.AutoSize = true;
            this.chkFrozen.Enabled = false;
            this.chkFrozen.Location = new System.Drawing.Point(10, 83);
            this.chkFrozen.Name = "chkFrozen";
            this.chkFrozen.Text = "Frozen";
            this.chkFrozen.TabIndex = 94;
            this.chkFrozen.CheckedChanged += new System.EventHandler(this.chkFrozen_CheckedChanged);
            // 
            // chkSupport
            // 
            this.chkSupport.AutoSize = true;
            this.chkSupport.Enabled = false;
            this.chkSupport.Location = new System.Drawing.Point(115, 83);
            this.chkSupport.Name = "chkSupport";
            this.chkSupport.Text = "Support";
            this.chkSupport.TabIndex = 95;
            this.chkSupport.CheckedChanged += new System.EventHandler(this.chkSupport_CheckedChanged);
            // 
            // chkResist
            // 
            this.chkResist.AutoSize = true;
            this.chkResist.Enabled = false;
            this.chkResist.Location = new System.Drawing.Point(220, 83);
            this.chkResist.Name = "chkResist";
            this.chkResist.Text = "Resist";
            this.chkResist.TabIndex = 96;
            this.chkResist.CheckedChanged += new System.EventHandler(this.chkResist_CheckedChanged);
            // 
            // grpFriendships
            // 
            this.grpFriendships.Controls.Add(this.pnlFriendships);
            this.grpFriendships.Location = new System.Drawing.Point(670, 415);
            this.grpFriendships.Name = "grpFriendships";
            this.grpFriendships.Size = new System.Drawing.Size(330, 250);
            this.grpFriendships.Text = "Friendships";
            // 
            // pnlFriendships
            // 
            this.pnlFriendships.AutoScroll = true;
            this.pnlFriendships.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlFriendships.Name = "pnlFriendships";
            this.pnlFriendships.TabIndex = 97;
            // 
            // txtExtra
            // 
            this.txtExtra.Location = new System.Drawing.Point(1010, 60);
            this.txtExtra.Name = "txtExtra";
            this.txtExtra.Multiline = true;
            this.txtExtra.ReadOnly = true;
            this.txtExtra.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtExtra.Size = new System.Drawing.Size(170, 605);
            this.txtExtra.Visible = false;
            this.txtExtra.TabIndex = 98;
            // 
            // pcbBackground
            // 
            this.pcbBackground.Location = new System.Drawing.Point(0, 24);
            this.pcbBackground.Name = "pcbBackground";
            this.pcbBackground.Size = new System.Drawing.Size(1010, 651);
            this.pcbBackground.Visible = false;
            this.pcbBackground.TabIndex = 99;
            // 
            // frmMain
            // 
            this.AllowDrop = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1010, 675);
            this.Controls.Add(this.lblCharacters);
            this.Controls.Add(this.cmbCharacters);
            this.Controls.Add(this.chkEquippedStats);
            this.Controls.Add(this.chkAutoAssign);
            this.Controls.Add(this.grpCharacter);
            this.Controls.Add(this.grpStats);
            this.Controls.Add(this.grpResistances);
            this.Controls.Add(this.grpEquipment);
            this.Controls.Add(this.grpWeaponSkills);
            this.Controls.Add(this.grpSpecials);
            this.Controls.Add(this.grpGame);
            this.Controls.Add(this.grpMagic);
            this.Controls.Add(this.grpStatus);
            this.Controls.Add(this.grpFriendships);
            this.Controls.Add(this.txtExtra);
            this.Controls.Add(this.pcbBackground);
            this.Controls.Add(this.menuStrip);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MainMenuStrip = this.menuStrip;
            this.MaximizeBox = false;
            this.Name = "frmMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "SF3Edit";
            this.Shown += new System.EventHandler(this.frmMain_Shown);
            this.DragDrop += new System.Windows.Forms.DragEventHandler(this.frmMain_DragDrop);
            this.DragEnter += new System.Windows.Forms.DragEventHandler(this.frmMain_DragEnter);
            this.menuStrip.ResumeLayout(false);
            this.menuStrip.PerformLayout();
            this.cmsFriendships.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pcbFace)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudLevel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudExp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMaxHP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCurrentHP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMaxMP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCurrentMP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudKills)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudLosses)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudAttack)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDefense)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudAgility)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMove)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudLuck)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCritical)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCounter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudHPRegen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMPRegen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTurns)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudFire)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudIce)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSpark)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudWind)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudLight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDark)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudEarth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudWeapon1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudWeaponExp1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudWeapon2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudWeaponExp2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudWeapon3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudWeaponExp3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudWeapon4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudWeaponExp4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudGold)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudHours)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMinutes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSeconds)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSpellLevel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSpellLevel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSpellLevel3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSpellLevel4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcbBackground)).EndInit();
            this.grpCharacter.ResumeLayout(false);
            this.grpCharacter.PerformLayout();
            this.grpStats.ResumeLayout(false);
            this.grpStats.PerformLayout();
            this.grpResistances.ResumeLayout(false);
            this.grpResistances.PerformLayout();
            this.grpEquipment.ResumeLayout(false);
            this.grpEquipment.PerformLayout();
            this.grpWeaponSkills.ResumeLayout(false);
            this.grpWeaponSkills.PerformLayout();
            this.grpSpecials.ResumeLayout(false);
            this.grpSpecials.PerformLayout();
            this.grpGame.ResumeLayout(false);
            this.grpGame.PerformLayout();
            this.grpMagic.ResumeLayout(false);
            this.grpMagic.PerformLayout();
            this.grpStatus.ResumeLayout(false);
            this.grpStatus.PerformLayout();
            this.grpFriendships.ResumeLayout(false);
            this.grpFriendships.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem openToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem OpenFolderToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem saveAsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem updateMemoryCardFileToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem quickLoadToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem preferencesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem closeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem forceRosterToolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem headquartersInventoryToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem syncPointsToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem nPCsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem storesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem battleStatsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpFilesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem1;
        private System.Windows.Forms.ContextMenuStrip cmsFriendships;
        private System.Windows.Forms.ToolStripMenuItem tmiQuickAlly;
        private System.Windows.Forms.ToolStripMenuItem tmiQuickPartner;
        private System.Windows.Forms.ToolStripMenuItem tmiQuickFriend;
        private System.Windows.Forms.ToolStripMenuItem tmiQuickTrusted;
        private System.Windows.Forms.ToolStripMenuItem tmiQuickSoulMate;
        private System.Windows.Forms.Label lblCharacters;
        public System.Windows.Forms.ComboBox cmbCharacters;
        private System.Windows.Forms.CheckBox chkEquippedStats;
        private System.Windows.Forms.CheckBox chkAutoAssign;
        private System.Windows.Forms.GroupBox grpCharacter;
        private System.Windows.Forms.PictureBox pcbFace;
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.TextBox txtName;
        private System.Windows.Forms.Label lblClass;
        private System.Windows.Forms.ComboBox cmbClass;
        private System.Windows.Forms.Label lblGender;
        private System.Windows.Forms.ComboBox cmbGender;
        private System.Windows.Forms.Label lblControl;
        private System.Windows.Forms.ComboBox cmbControl;
        private System.Windows.Forms.Label lblLevel;
        private System.Windows.Forms.NumericUpDown nudLevel;
        private System.Windows.Forms.Label lblExp;
        private System.Windows.Forms.NumericUpDown nudExp;
        private System.Windows.Forms.Label lblMaxHP;
        private System.Windows.Forms.NumericUpDown nudMaxHP;
        private System.Windows.Forms.Label lblCurrentHP;
        private System.Windows.Forms.NumericUpDown nudCurrentHP;
        private System.Windows.Forms.Label lblMaxMP;
        private System.Windows.Forms.NumericUpDown nudMaxMP;
        private System.Windows.Forms.Label lblCurrentMP;
        private System.Windows.Forms.NumericUpDown nudCurrentMP;
        private System.Windows.Forms.Label lblKills;
        private System.Windows.Forms.NumericUpDown nudKills;
        private System.Windows.Forms.Label lblLosses;
        private System.Windows.Forms.NumericUpDown nudLosses;
        private System.Windows.Forms.Label lblMoveType;
        private System.Windows.Forms.ComboBox cmbMoveType;
        private System.Windows.Forms.GroupBox grpStats;
        private System.Windows.Forms.Label lblAttack;
        private System.Windows.Forms.NumericUpDown nudAttack;
        private System.Windows.Forms.Label lblDefense;
        private System.Windows.Forms.NumericUpDown nudDefense;
        private System.Windows.Forms.Label lblAgility;
        private System.Windows.Forms.NumericUpDown nudAgility;
        private System.Windows.Forms.Label lblMove;
        private System.Windows.Forms.NumericUpDown nudMove;
        private System.Windows.Forms.Label lblLuck;
        private System.Windows.Forms.NumericUpDown nudLuck;
        private System.Windows.Forms.Label lblCritical;
        private System.Windows.Forms.NumericUpDown nudCritical;
        private System.Windows.Forms.Label lblCounter;
        private System.Windows.Forms.NumericUpDown nudCounter;
        private System.Windows.Forms.Label lblHPRegen;
        private System.Windows.Forms.NumericUpDown nudHPRegen;
        private System.Windows.Forms.Label lblMPRegen;
        private System.Windows.Forms.NumericUpDown nudMPRegen;
        private System.Windows.Forms.Label lblTurns;
        private System.Windows.Forms.NumericUpDown nudTurns;
        private System.Windows.Forms.GroupBox grpResistances;
        private System.Windows.Forms.Label lblFire;
        private System.Windows.Forms.NumericUpDown nudFire;
        private System.Windows.Forms.Label lblIce;
        private System.Windows.Forms.NumericUpDown nudIce;
        private System.Windows.Forms.Label lblSpark;
        private System.Windows.Forms.NumericUpDown nudSpark;
        private System.Windows.Forms.Label lblWind;
        private System.Windows.Forms.NumericUpDown nudWind;
        private System.Windows.Forms.Label lblLight;
        private System.Windows.Forms.NumericUpDown nudLight;
        private System.Windows.Forms.Label lblDark;
        private System.Windows.Forms.NumericUpDown nudDark;
        private System.Windows.Forms.Label lblEarth;
        private System.Windows.Forms.NumericUpDown nudEarth;
        private System.Windows.Forms.GroupBox grpEquipment;
        private System.Windows.Forms.Label lblEquippedWeapon;
        private System.Windows.Forms.ComboBox cmbEquippedWeapon;
        private System.Windows.Forms.CheckBox chkWeaponBroken;
        private System.Windows.Forms.Label lblEquippedAccessory;
        private System.Windows.Forms.ComboBox cmbEquippedAccessory;
        private System.Windows.Forms.CheckBox chkAccessoryBroken;
        private System.Windows.Forms.Label lblItem1;
        private System.Windows.Forms.ComboBox cmbItem1;
        private System.Windows.Forms.CheckBox chkItem1Broken;
        private System.Windows.Forms.Label lblItem2;
        private System.Windows.Forms.ComboBox cmbItem2;
        private System.Windows.Forms.CheckBox chkItem2Broken;
        private System.Windows.Forms.Label lblItem3;
        private System.Windows.Forms.ComboBox cmbItem3;
        private System.Windows.Forms.CheckBox chkItem3Broken;
        private System.Windows.Forms.Label lblItem4;
        private System.Windows.Forms.ComboBox cmbItem4;
        private System.Windows.Forms.CheckBox chkItem4Broken;
        private System.Windows.Forms.GroupBox grpWeaponSkills;
        private System.Windows.Forms.Label lblWeaponLevel;
        private System.Windows.Forms.Label lblWeaponExp;
        private System.Windows.Forms.ComboBox cmbWeaponType1;
        private System.Windows.Forms.NumericUpDown nudWeapon1;
        private System.Windows.Forms.NumericUpDown nudWeaponExp1;
        private System.Windows.Forms.ComboBox cmbWeaponType2;
        private System.Windows.Forms.NumericUpDown nudWeapon2;
        private System.Windows.Forms.NumericUpDown nudWeaponExp2;
        private System.Windows.Forms.ComboBox cmbWeaponType3;
        private System.Windows.Forms.NumericUpDown nudWeapon3;
        private System.Windows.Forms.NumericUpDown nudWeaponExp3;
        private System.Windows.Forms.ComboBox cmbWeaponType4;
        private System.Windows.Forms.NumericUpDown nudWeapon4;
        private System.Windows.Forms.NumericUpDown nudWeaponExp4;
        private System.Windows.Forms.GroupBox grpSpecials;
        private System.Windows.Forms.Label lblWeapon;
        private System.Windows.Forms.ComboBox cmbWeapon;
        private System.Windows.Forms.Label lblSpecial1;
        private System.Windows.Forms.ComboBox cmbSpecial1;
        private System.Windows.Forms.Label lblSpecial2;
        private System.Windows.Forms.ComboBox cmbSpecial2;
        private System.Windows.Forms.Label lblSpecial3;
        private System.Windows.Forms.ComboBox cmbSpecial3;
        private System.Windows.Forms.GroupBox grpGame;
        private System.Windows.Forms.Label lblGold;
        private System.Windows.Forms.NumericUpDown nudGold;
        private System.Windows.Forms.Label lblTime;
        private System.Windows.Forms.NumericUpDown nudHours;
        private System.Windows.Forms.NumericUpDown nudMinutes;
        private System.Windows.Forms.NumericUpDown nudSeconds;
        private System.Windows.Forms.Label lblDifficulty;
        private System.Windows.Forms.ComboBox cmbDifficulty;
        private System.Windows.Forms.Label lblLocation;
        private System.Windows.Forms.ComboBox cmbLocation;
        private System.Windows.Forms.GroupBox grpMagic;
        private System.Windows.Forms.Label lblSpell1;
        private System.Windows.Forms.ComboBox cmbSpell1;
        private System.Windows.Forms.NumericUpDown nudSpellLevel1;
        private System.Windows.Forms.Label lblSpell2;
        private System.Windows.Forms.ComboBox cmbSpell2;
        private System.Windows.Forms.NumericUpDown nudSpellLevel2;
        private System.Windows.Forms.Label lblSpell3;
        private System.Windows.Forms.ComboBox cmbSpell3;
        private System.Windows.Forms.NumericUpDown nudSpellLevel3;
        private System.Windows.Forms.Label lblSpell4;
        private System.Windows.Forms.ComboBox cmbSpell4;
        private System.Windows.Forms.NumericUpDown nudSpellLevel4;
        private System.Windows.Forms.Label lblWeaponSpell;
        private System.Windows.Forms.Label lblMagicType;
        private System.Windows.Forms.ComboBox cmbMagicType;
        private System.Windows.Forms.Label lblFireBonus;
        private System.Windows.Forms.TextBox txtFireBonus;
        private System.Windows.Forms.Label lblIceBonus;
        private System.Windows.Forms.TextBox txtIceBonus;
        private System.Windows.Forms.Label lblSparkBonus;
        private System.Windows.Forms.TextBox txtSparkBonus;
        private System.Windows.Forms.Label lblWindBonus;
        private System.Windows.Forms.TextBox txtWindBonus;
        private System.Windows.Forms.Label lblDarkBonus;
        private System.Windows.Forms.TextBox txtDarkBonus;
        private System.Windows.Forms.Label lblLightBonus;
        private System.Windows.Forms.TextBox txtLightBonus;
        private System.Windows.Forms.Label lblEarthBonus;
        private System.Windows.Forms.TextBox txtEarthBonus;
        private System.Windows.Forms.GroupBox grpStatus;
        private System.Windows.Forms.CheckBox chkPoison;
        private System.Windows.Forms.CheckBox chkParalyze;
        private System.Windows.Forms.CheckBox chkSleep;
        private System.Windows.Forms.CheckBox chkConfuse;
        private System.Windows.Forms.CheckBox chkSilence;
        private System.Windows.Forms.CheckBox chkIllusion;
        private System.Windows.Forms.CheckBox chkCurse;
        private System.Windows.Forms.CheckBox chkBerserk;
        private System.Windows.Forms.CheckBox chkCharm;
        private System.Windows.Forms.CheckBox chkFrozen;
        private System.Windows.Forms.CheckBox chkSupport;
        private System.Windows.Forms.CheckBox chkResist;
        private System.Windows.Forms.GroupBox grpFriendships;
        private System.Windows.Forms.Panel pnlFriendships;
        private System.Windows.Forms.TextBox txtExtra;
        private System.Windows.Forms.PictureBox pcbBackground;
    }
}
