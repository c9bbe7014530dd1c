namespace SF3Edit
{
    partial class frmForceEditor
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
            this.lblSc1Main = new System.Windows.Forms.Label();
            this.lblSc2Main = new System.Windows.Forms.Label();
            this.lblSc3Main = new System.Windows.Forms.Label();
            this.lblSc1Reserve = new System.Windows.Forms.Label();
            this.lblSc2Reserve = new System.Windows.Forms.Label();
            this.lblSc3Reserve = new System.Windows.Forms.Label();
            this.lblUnused = new System.Windows.Forms.Label();
            this.flwUnused = new SF3Edit.ForceBox();
            this.flwSc3Reserve = new SF3Edit.ForceBox();
            this.flwSc2Reserve = new SF3Edit.ForceBox();
            this.flwSc1Reserve = new SF3Edit.ForceBox();
            this.flwSc3Main = new SF3Edit.ForceBox();
            this.flwSc2Main = new SF3Edit.ForceBox();
            this.flwSc1Main = new SF3Edit.ForceBox();
            this.SuspendLayout();
            // 
            // lblSc1Main
            // 
            this.lblSc1Main.AutoSize = true;
            this.lblSc1Main.Location = new System.Drawing.Point(8, 9);
            this.lblSc1Main.Name = "lblSc1Main";
            this.lblSc1Main.Size = new System.Drawing.Size(114, 13);
            this.lblSc1Main.TabIndex = 14;
            this.lblSc1Main.Text = "Scenario 1 Main Force";
            // 
            // lblSc2Main
            // 
            this.lblSc2Main.AutoSize = true;
            this.lblSc2Main.Location = new System.Drawing.Point(205, 9);
            this.lblSc2Main.Name = "lblSc2Main";
            this.lblSc2Main.Size = new System.Drawing.Size(114, 13);
            this.lblSc2Main.TabIndex = 15;
            this.lblSc2Main.Text = "Scenario 2 Main Force";
            // 
            // lblSc3Main
            // 
            this.lblSc3Main.AutoSize = true;
            this.lblSc3Main.Location = new System.Drawing.Point(405, 9);
            this.lblSc3Main.Name = "lblSc3Main";
            this.lblSc3Main.Size = new System.Drawing.Size(84, 13);
            this.lblSc3Main.TabIndex = 16;
            this.lblSc3Main.Text = "Scenario 3 Main";
            // 
            // lblSc1Reserve
            // 
            this.lblSc1Reserve.AutoSize = true;
            this.lblSc1Reserve.Location = new System.Drawing.Point(8, 285);
            this.lblSc1Reserve.Name = "lblSc1Reserve";
            this.lblSc1Reserve.Size = new System.Drawing.Size(131, 13);
            this.lblSc1Reserve.TabIndex = 17;
            this.lblSc1Reserve.Text = "Scenario 1 Reserve Force";
            // 
            // lblSc2Reserve
            // 
            this.lblSc2Reserve.AutoSize = true;
            this.lblSc2Reserve.Location = new System.Drawing.Point(205, 283);
            this.lblSc2Reserve.Name = "lblSc2Reserve";
            this.lblSc2Reserve.Size = new System.Drawing.Size(131, 13);
            this.lblSc2Reserve.TabIndex = 18;
            this.lblSc2Reserve.Text = "Scenario 2 Reserve Force";
            // 
            // lblSc3Reserve
            // 
            this.lblSc3Reserve.AutoSize = true;
            this.lblSc3Reserve.Location = new System.Drawing.Point(405, 283);
            this.lblSc3Reserve.Name = "lblSc3Reserve";
            this.lblSc3Reserve.Size = new System.Drawing.Size(131, 13);
            this.lblSc3Reserve.TabIndex = 19;
            this.lblSc3Reserve.Text = "Scenario 3 Reserve Force";
            // 
            // lblUnused
            // 
            this.lblUnused.AutoSize = true;
            this.lblUnused.Location = new System.Drawing.Point(605, 9);
            this.lblUnused.Name = "lblUnused";
            this.lblUnused.Size = new System.Drawing.Size(98, 13);
            this.lblUnused.TabIndex = 20;
            this.lblUnused.Text = "Unused Characters";
            // 
            // flwUnused
            // 
            this.flwUnused.AllowDrop = true;
            this.flwUnused.AutoScroll = true;
            this.flwUnused.BackColor = System.Drawing.SystemColors.ControlLight;
            this.flwUnused.Location = new System.Drawing.Point(608, 26);
            this.flwUnused.MaxCharacters = 60;
            this.flwUnused.Name = "flwUnused";
            this.flwUnused.Size = new System.Drawing.Size(148, 469);
            this.flwUnused.TabIndex = 13;
            this.flwUnused.DragDrop += new System.Windows.Forms.DragEventHandler(this.onDragDrop);
            // 
            // flwSc3Reserve
            // 
            this.flwSc3Reserve.AllowDrop = true;
            this.flwSc3Reserve.BackColor = System.Drawing.SystemColors.ControlLight;
            this.flwSc3Reserve.Location = new System.Drawing.Point(408, 299);
            this.flwSc3Reserve.MaxCharacters = 9;
            this.flwSc3Reserve.Name = "flwSc3Reserve";
            this.flwSc3Reserve.Size = new System.Drawing.Size(196, 196);
            this.flwSc3Reserve.TabIndex = 12;
            this.flwSc3Reserve.DragDrop += new System.Windows.Forms.DragEventHandler(this.onDragDrop);
            // 
            // flwSc2Reserve
            // 
            this.flwSc2Reserve.AllowDrop = true;
            this.flwSc2Reserve.BackColor = System.Drawing.SystemColors.ControlLight;
            this.flwSc2Reserve.Location = new System.Drawing.Point(208, 299);
            this.flwSc2Reserve.MaxCharacters = 9;
            this.flwSc2Reserve.Name = "flwSc2Reserve";
            this.flwSc2Reserve.Size = new System.Drawing.Size(196, 196);
            this.flwSc2Reserve.TabIndex = 11;
            this.flwSc2Reserve.DragDrop += new System.Windows.Forms.DragEventHandler(this.onDragDrop);
            // 
            // flwSc1Reserve
            // 
            this.flwSc1Reserve.AllowDrop = true;
            this.flwSc1Reserve.BackColor = System.Drawing.SystemColors.ControlLight;
            this.flwSc1Reserve.Location = new System.Drawing.Point(8, 299);
            this.flwSc1Reserve.MaxCharacters = 9;
            this.flwSc1Reserve.Name = "flwSc1Reserve";
            this.flwSc1Reserve.Size = new System.Drawing.Size(196, 196);
            this.flwSc1Reserve.TabIndex = 10;
            this.flwSc1Reserve.DragDrop += new System.Windows.Forms.DragEventHandler(this.onDragDrop);
            // 
            // flwSc3Main
            // 
            this.flwSc3Main.AllowDrop = true;
            this.flwSc3Main.BackColor = System.Drawing.SystemColors.ControlLight;
            this.flwSc3Main.Location = new System.Drawing.Point(408, 26);
            this.flwSc3Main.MaxCharacters = 12;
            this.flwSc3Main.Name = "flwSc3Main";
            this.flwSc3Main.Size = new System.Drawing.Size(196, 256);
            this.flwSc3Main.TabIndex = 9;
            this.flwSc3Main.DragDrop += new System.Windows.Forms.DragEventHandler(this.onDragDrop);
            // 
            // flwSc2Main
            // 
            this.flwSc2Main.AllowDrop = true;
            this.flwSc2Main.BackColor = System.Drawing.SystemColors.ControlLight;
            this.flwSc2Main.Location = new System.Drawing.Point(208, 26);
            this.flwSc2Main.MaxCharacters = 12;
            this.flwSc2Main.Name = "flwSc2Main";
            this.flwSc2Main.Size = new System.Drawing.Size(196, 256);
            this.flwSc2Main.TabIndex = 8;
            this.flwSc2Main.DragDrop += new System.Windows.Forms.DragEventHandler(this.onDragDrop);
            // 
            // flwSc1Main
            // 
            this.flwSc1Main.AllowDrop = true;
            this.flwSc1Main.BackColor = System.Drawing.SystemColors.ControlLight;
            this.flwSc1Main.Location = new System.Drawing.Point(8, 26);
            this.flwSc1Main.MaxCharacters = 12;
            this.flwSc1Main.Name = "flwSc1Main";
            this.flwSc1Main.Size = new System.Drawing.Size(196, 256);
            this.flwSc1Main.TabIndex = 7;
            this.flwSc1Main.DragDrop += new System.Windows.Forms.DragEventHandler(this.onDragDrop);
            // 
            // frmForceEditor
            // 
            this.AllowDrop = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(764, 504);
            this.Controls.Add(this.lblUnused);
            this.Controls.Add(this.lblSc3Reserve);
            this.Controls.Add(this.lblSc2Reserve);
            this.Controls.Add(this.lblSc1Reserve);
            this.Controls.Add(this.lblSc3Main);
            this.Controls.Add(this.lblSc2Main);
            this.Controls.Add(this.lblSc1Main);
            this.Controls.Add(this.flwUnused);
            this.Controls.Add(this.flwSc3Reserve);
            this.Controls.Add(this.flwSc2Reserve);
            this.Controls.Add(this.flwSc1Reserve);
            this.Controls.Add(this.flwSc3Main);
            this.Controls.Add(this.flwSc2Main);
            this.Controls.Add(this.flwSc1Main);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmForceEditor";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "Force Roster";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmForceEditor_FormClosing);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private ForceBox flwSc1Main;
        private ForceBox flwSc2Main;
        private ForceBox flwSc3Main;
        private ForceBox flwSc1Reserve;
        private ForceBox flwSc2Reserve;
        private ForceBox flwSc3Reserve;
        private ForceBox flwUnused;
        private System.Windows.Forms.Label lblSc1Main;
        private System.Windows.Forms.Label lblSc2Main;
        private System.Windows.Forms.Label lblSc3Main;
        private System.Windows.Forms.Label lblSc1Reserve;
        private System.Windows.Forms.Label lblSc2Reserve;
        private System.Windows.Forms.Label lblSc3Reserve;
        private System.Windows.Forms.Label lblUnused;
    }
}
