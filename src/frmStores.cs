/*
 * Lets the blacksmith's item be picked from the full item list and writes each new choice to
 * Misc.BlacksmithItem.
 */
using System;
using System.Windows.Forms;
using SF3Edit.Classes;

namespace SF3Edit
{
    public partial class frmStores : Form
    {
        private bool PauseWrite = false;

        /// <summary>
        /// The blacksmith's item, written back as soon as another one is chosen.
        /// </summary>
        public frmStores()
        {
            InitializeComponent();

            // Setting SelectedItem raises SelectedIndexChanged, and the flag keeps that from
            // writing the loaded value straight back.
            PauseWrite = true;
            cmbBlacksmith.DisplayMember = "Name";
            cmbBlacksmith.Items.AddRange(Items.getItemList());
            cmbBlacksmith.SelectedItem = Misc.BlacksmithItem;
            PauseWrite = false;
        }

        private void cmbBlacksmith_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (PauseWrite)
                return;
            Misc.BlacksmithItem = (Item)cmbBlacksmith.SelectedItem;
        }
    }
}
