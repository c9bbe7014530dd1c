namespace SF3Edit {
    partial class frmHeadquarters {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.flwItems = new System.Windows.Forms.FlowLayoutPanel();
            this.SuspendLayout();
            // 
            // flwItems
            // 
            this.flwItems.AutoScroll = true;
            this.flwItems.Location = new System.Drawing.Point(0, 0);
            this.flwItems.Margin = new System.Windows.Forms.Padding(3, 3, 3, 10);
            this.flwItems.Name = "flwItems";
            this.flwItems.Padding = new System.Windows.Forms.Padding(10, 10, 10, 20);
            this.flwItems.Size = new System.Drawing.Size(633, 411);
            this.flwItems.TabIndex = 1;
            // 
            // frmHeadquarters
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ClientSize = new System.Drawing.Size(634, 414);
            this.Controls.Add(this.flwItems);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(650, 450);
            this.Name = "frmHeadquarters";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
            this.Text = "Headquarters Inventory";
            this.SizeChanged += new System.EventHandler(this.frmHeadquarters_SizeChanged);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmHeadquarters_FormClosing);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.FlowLayoutPanel flwItems;
    }
}
