namespace SF3Edit
{
    partial class frmNPCs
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
            this.flwNPCs = new System.Windows.Forms.FlowLayoutPanel();
            this.SuspendLayout();
            // 
            // flwNPCs
            // 
            this.flwNPCs.AutoScroll = true;
            this.flwNPCs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flwNPCs.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flwNPCs.Location = new System.Drawing.Point(0, 0);
            this.flwNPCs.Name = "flwNPCs";
            this.flwNPCs.Padding = new System.Windows.Forms.Padding(6);
            this.flwNPCs.Size = new System.Drawing.Size(474, 411);
            this.flwNPCs.TabIndex = 0;
            this.flwNPCs.WrapContents = false;
            // 
            // frmNPCs
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(474, 411);
            this.Controls.Add(this.flwNPCs);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(490, 200);
            this.Name = "frmNPCs";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "NPCs";
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.FlowLayoutPanel flwNPCs;
    }
}
