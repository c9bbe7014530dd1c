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
            this.lblName = new System.Windows.Forms.Label();
            this.lblType = new System.Windows.Forms.Label();
            this.lblAI = new System.Windows.Forms.Label();
            this.flwNPCs = new System.Windows.Forms.FlowLayoutPanel();
            this.SuspendLayout();
            // 
            // lblName
            // 
            this.lblName.Location = new System.Drawing.Point(12, 9);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(110, 18);
            this.lblName.TabIndex = 0;
            this.lblName.Text = "Name";
            // 
            // lblType
            // 
            this.lblType.Location = new System.Drawing.Point(127, 9);
            this.lblType.Name = "lblType";
            this.lblType.Size = new System.Drawing.Size(160, 18);
            this.lblType.TabIndex = 1;
            this.lblType.Text = "NPC Type";
            // 
            // lblAI
            // 
            this.lblAI.Location = new System.Drawing.Point(297, 9);
            this.lblAI.Name = "lblAI";
            this.lblAI.Size = new System.Drawing.Size(140, 18);
            this.lblAI.TabIndex = 2;
            this.lblAI.Text = "AI Type";
            // 
            // flwNPCs
            // 
            this.flwNPCs.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.flwNPCs.AutoScroll = true;
            this.flwNPCs.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flwNPCs.Location = new System.Drawing.Point(9, 30);
            this.flwNPCs.Name = "flwNPCs";
            this.flwNPCs.Size = new System.Drawing.Size(464, 380);
            this.flwNPCs.TabIndex = 3;
            this.flwNPCs.WrapContents = false;
            // 
            // frmNPCs
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(482, 418);
            this.Controls.Add(this.flwNPCs);
            this.Controls.Add(this.lblAI);
            this.Controls.Add(this.lblType);
            this.Controls.Add(this.lblName);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(498, 200);
            this.Name = "frmNPCs";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "NPCs";
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.Label lblType;
        private System.Windows.Forms.Label lblAI;
        private System.Windows.Forms.FlowLayoutPanel flwNPCs;
    }
}
