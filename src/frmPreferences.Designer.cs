namespace SF3Edit
{
    partial class frmPreferences
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.chkTranslations = new System.Windows.Forms.CheckBox();
            this.cmdOK = new System.Windows.Forms.Button();
            this.cmdCancel = new System.Windows.Forms.Button();
            this.chkRefresh = new System.Windows.Forms.CheckBox();
            this.chkAutoLoad = new System.Windows.Forms.CheckBox();
            this.chkMedion = new System.Windows.Forms.CheckBox();
            this.chkJane = new System.Windows.Forms.CheckBox();
            this.chkWeaponLevel = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // chkTranslations
            // 
            this.chkTranslations.AutoSize = true;
            this.chkTranslations.Location = new System.Drawing.Point(12, 12);
            this.chkTranslations.Name = "chkTranslations";
            this.chkTranslations.Size = new System.Drawing.Size(143, 17);
            this.chkTranslations.TabIndex = 1;
            this.chkTranslations.Text = "Use Original Translations";
            this.chkTranslations.UseVisualStyleBackColor = true;
            // 
            // cmdOK
            // 
            this.cmdOK.Location = new System.Drawing.Point(245, 102);
            this.cmdOK.Name = "cmdOK";
            this.cmdOK.Size = new System.Drawing.Size(90, 34);
            this.cmdOK.TabIndex = 2;
            this.cmdOK.Text = "OK";
            this.cmdOK.UseVisualStyleBackColor = true;
            this.cmdOK.Click += new System.EventHandler(this.cmdOK_Click);
            // 
            // cmdCancel
            // 
            this.cmdCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdCancel.Location = new System.Drawing.Point(341, 102);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new System.Drawing.Size(90, 34);
            this.cmdCancel.TabIndex = 3;
            this.cmdCancel.Text = "Cancel";
            this.cmdCancel.UseVisualStyleBackColor = true;
            this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
            // 
            // chkRefresh
            // 
            this.chkRefresh.AutoSize = true;
            this.chkRefresh.Location = new System.Drawing.Point(12, 35);
            this.chkRefresh.Name = "chkRefresh";
            this.chkRefresh.Size = new System.Drawing.Size(149, 17);
            this.chkRefresh.TabIndex = 4;
            this.chkRefresh.Text = "Enable Reload File Button";
            this.chkRefresh.UseVisualStyleBackColor = true;
            this.chkRefresh.CheckedChanged += new System.EventHandler(this.chkRefresh_CheckedChanged);
            // 
            // chkAutoLoad
            // 
            this.chkAutoLoad.AutoSize = true;
            this.chkAutoLoad.Location = new System.Drawing.Point(12, 58);
            this.chkAutoLoad.Name = "chkAutoLoad";
            this.chkAutoLoad.Size = new System.Drawing.Size(168, 17);
            this.chkAutoLoad.TabIndex = 5;
            this.chkAutoLoad.Text = "Open Last Savefile on Startup";
            this.chkAutoLoad.UseVisualStyleBackColor = true;
            // 
            // chkMedion
            // 
            this.chkMedion.AutoSize = true;
            this.chkMedion.Location = new System.Drawing.Point(204, 12);
            this.chkMedion.Name = "chkMedion";
            this.chkMedion.Size = new System.Drawing.Size(162, 17);
            this.chkMedion.TabIndex = 6;
            this.chkMedion.Text = "Enable Medion in Scenario 1";
            this.chkMedion.UseVisualStyleBackColor = true;
            // 
            // chkJane
            // 
            this.chkJane.AutoSize = true;
            this.chkJane.Location = new System.Drawing.Point(204, 35);
            this.chkJane.Name = "chkJane";
            this.chkJane.Size = new System.Drawing.Size(150, 17);
            this.chkJane.TabIndex = 7;
            this.chkJane.Text = "Enable Jane in Scenario 3";
            this.chkJane.UseVisualStyleBackColor = true;
            // 
            // chkWeaponLevel
            // 
            this.chkWeaponLevel.AutoSize = true;
            this.chkWeaponLevel.Location = new System.Drawing.Point(12, 81);
            this.chkWeaponLevel.Name = "chkWeaponLevel";
            this.chkWeaponLevel.Size = new System.Drawing.Size(166, 17);
            this.chkWeaponLevel.TabIndex = 8;
            this.chkWeaponLevel.Text = "Unpromoted Weapon Level 3";
            this.chkWeaponLevel.UseVisualStyleBackColor = true;
            // 
            // frmPreferences
            // 
            this.AcceptButton = this.cmdOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmdCancel;
            this.ClientSize = new System.Drawing.Size(443, 148);
            this.Controls.Add(this.chkWeaponLevel);
            this.Controls.Add(this.chkJane);
            this.Controls.Add(this.chkMedion);
            this.Controls.Add(this.chkAutoLoad);
            this.Controls.Add(this.chkRefresh);
            this.Controls.Add(this.cmdCancel);
            this.Controls.Add(this.cmdOK);
            this.Controls.Add(this.chkTranslations);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmPreferences";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "Preferences";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmPreferences_FormClosing);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.CheckBox chkTranslations;
        private System.Windows.Forms.Button cmdOK;
        private System.Windows.Forms.Button cmdCancel;
        private System.Windows.Forms.CheckBox chkRefresh;
        private System.Windows.Forms.CheckBox chkAutoLoad;
        private System.Windows.Forms.CheckBox chkMedion;
        private System.Windows.Forms.CheckBox chkJane;
        private System.Windows.Forms.CheckBox chkWeaponLevel;
    }
}
