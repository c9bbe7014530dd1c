namespace SF3Edit
{
    partial class frmStores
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
            this.lblBlacksmith = new System.Windows.Forms.Label();
            this.cmbBlacksmith = new System.Windows.Forms.ComboBox();
            this.SuspendLayout();
            // 
            // lblBlacksmith
            // 
            this.lblBlacksmith.AutoSize = true;
            this.lblBlacksmith.Location = new System.Drawing.Point(12, 15);
            this.lblBlacksmith.Name = "lblBlacksmith";
            this.lblBlacksmith.Size = new System.Drawing.Size(83, 13);
            this.lblBlacksmith.TabIndex = 0;
            this.lblBlacksmith.Text = "Blacksmith Item";
            // 
            // cmbBlacksmith
            // 
            this.cmbBlacksmith.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBlacksmith.FormattingEnabled = true;
            this.cmbBlacksmith.Location = new System.Drawing.Point(110, 12);
            this.cmbBlacksmith.Name = "cmbBlacksmith";
            this.cmbBlacksmith.Size = new System.Drawing.Size(180, 21);
            this.cmbBlacksmith.TabIndex = 1;
            this.cmbBlacksmith.SelectedIndexChanged += new System.EventHandler(this.cmbBlacksmith_SelectedIndexChanged);
            // 
            // frmStores
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(304, 48);
            this.Controls.Add(this.cmbBlacksmith);
            this.Controls.Add(this.lblBlacksmith);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmStores";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "Stores";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblBlacksmith;
        private System.Windows.Forms.ComboBox cmbBlacksmith;
    }
}
