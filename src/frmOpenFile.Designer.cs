namespace SF3Edit
{
    partial class frmOpenFile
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
            this.lstSaves = new System.Windows.Forms.ListBox();
            this.lblComment = new System.Windows.Forms.Label();
            this.lblScenario = new System.Windows.Forms.Label();
            this.lblTime = new System.Windows.Forms.Label();
            this.lblLocation = new System.Windows.Forms.Label();
            this.flwFaces = new System.Windows.Forms.FlowLayoutPanel();
            this.cmdOpen = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lstSaves
            // 
            this.lstSaves.FormattingEnabled = true;
            this.lstSaves.Location = new System.Drawing.Point(12, 12);
            this.lstSaves.Name = "lstSaves";
            this.lstSaves.Size = new System.Drawing.Size(240, 342);
            this.lstSaves.TabIndex = 0;
            this.lstSaves.SelectedIndexChanged += new System.EventHandler(this.lstSaves_SelectedIndexChanged);
            // 
            // lblComment
            // 
            this.lblComment.AutoSize = true;
            this.lblComment.Location = new System.Drawing.Point(266, 12);
            this.lblComment.Name = "lblComment";
            this.lblComment.Size = new System.Drawing.Size(54, 13);
            this.lblComment.TabIndex = 1;
            this.lblComment.Text = "Comment:";
            // 
            // lblScenario
            // 
            this.lblScenario.AutoSize = true;
            this.lblScenario.Location = new System.Drawing.Point(266, 34);
            this.lblScenario.Name = "lblScenario";
            this.lblScenario.Size = new System.Drawing.Size(52, 13);
            this.lblScenario.TabIndex = 2;
            this.lblScenario.Text = "Scenario:";
            // 
            // lblTime
            // 
            this.lblTime.AutoSize = true;
            this.lblTime.Location = new System.Drawing.Point(266, 56);
            this.lblTime.Name = "lblTime";
            this.lblTime.Size = new System.Drawing.Size(54, 13);
            this.lblTime.TabIndex = 3;
            this.lblTime.Text = "Play time:";
            // 
            // lblLocation
            // 
            this.lblLocation.AutoSize = true;
            this.lblLocation.Location = new System.Drawing.Point(266, 78);
            this.lblLocation.Name = "lblLocation";
            this.lblLocation.Size = new System.Drawing.Size(51, 13);
            this.lblLocation.TabIndex = 4;
            this.lblLocation.Text = "Location:";
            // 
            // flwFaces
            // 
            this.flwFaces.AutoScroll = true;
            this.flwFaces.Location = new System.Drawing.Point(266, 100);
            this.flwFaces.Name = "flwFaces";
            this.flwFaces.Size = new System.Drawing.Size(306, 220);
            this.flwFaces.TabIndex = 5;
            // 
            // cmdOpen
            // 
            this.cmdOpen.Enabled = false;
            this.cmdOpen.Location = new System.Drawing.Point(472, 326);
            this.cmdOpen.Name = "cmdOpen";
            this.cmdOpen.Size = new System.Drawing.Size(100, 28);
            this.cmdOpen.TabIndex = 6;
            this.cmdOpen.Text = "Open";
            this.cmdOpen.UseVisualStyleBackColor = true;
            this.cmdOpen.Click += new System.EventHandler(this.cmdOpen_Click);
            // 
            // frmOpenFile
            // 
            this.AcceptButton = this.cmdOpen;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(584, 366);
            this.Controls.Add(this.cmdOpen);
            this.Controls.Add(this.flwFaces);
            this.Controls.Add(this.lblLocation);
            this.Controls.Add(this.lblTime);
            this.Controls.Add(this.lblScenario);
            this.Controls.Add(this.lblComment);
            this.Controls.Add(this.lstSaves);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmOpenFile";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Open Save";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ListBox lstSaves;
        private System.Windows.Forms.Label lblComment;
        private System.Windows.Forms.Label lblScenario;
        private System.Windows.Forms.Label lblTime;
        private System.Windows.Forms.Label lblLocation;
        private System.Windows.Forms.FlowLayoutPanel flwFaces;
        private System.Windows.Forms.Button cmdOpen;
    }
}
