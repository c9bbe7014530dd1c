namespace SF3Edit
{
    partial class frmBattle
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
            this.flwMembers = new System.Windows.Forms.FlowLayoutPanel();
            this.SuspendLayout();
            // 
            // flwMembers
            // 
            this.flwMembers.AutoScroll = true;
            this.flwMembers.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flwMembers.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flwMembers.Location = new System.Drawing.Point(0, 0);
            this.flwMembers.Name = "flwMembers";
            this.flwMembers.Padding = new System.Windows.Forms.Padding(6);
            this.flwMembers.Size = new System.Drawing.Size(384, 411);
            this.flwMembers.TabIndex = 0;
            this.flwMembers.WrapContents = false;
            // 
            // frmBattle
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(384, 411);
            this.Controls.Add(this.flwMembers);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(400, 200);
            this.Name = "frmBattle";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "Battle Stats";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmBattle_FormClosing);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.FlowLayoutPanel flwMembers;
    }
}
