/*
 * Edits per-item stock counts stored in the current file at offset 0x3BC and writes them back when
 * the form closes. The constructor picks a loader by scenario, and each loader builds one label
 * and one spinner per non-null item, in item-list order. The closing handler walks the same list
 * in the same order, so spinner j always pairs with the item that filled it. In scenario 3,
 * consumables get a full byte each, while other items share bytes as 4-bit counts.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using SF3Edit.Classes;
using System.Drawing;

namespace SF3Edit {
    public partial class frmHeadquarters : Form {
        private Item[] itemlist;
        /// <summary>
        /// Starts with one slot and grows together with quantities, so after loading it is always
        /// one element longer than quantities, with an empty last slot.
        /// </summary>
        private Label[] labels = new Label[1];
        private NumericUpDown[] quantities = new NumericUpDown[0];
        private int start = 0x3BC;

        public frmHeadquarters() {
            InitializeComponent();
            if (CurrentFile.scenario < 3)
                this.loadScenario12();
            else
                this.loadScenario3();

            // Uses labels.Length - 1 because of that extra empty slot, which gives one panel per
            // item.
            Panel[] panels = new Panel[labels.Length - 1];
            for (int i = 0; i < panels.Length; i++) {
                panels[i] = new Panel();
                panels[i].Size = new Size(160, 30);
                quantities[i].Location = new Point(100, 0);
                panels[i].Controls.Add(labels[i]);
                panels[i].Controls.Add(quantities[i]);
            }

            flwItems.Size = this.ClientSize;
            flwItems.Controls.AddRange(panels);
        }

        public void loadScenario12() {
            itemlist = Items.getItemList();
            // Clearing entry 0 keeps it out of the loader and the save loop, since both skip
            // nulls.
            itemlist[0] = null;

            Label[] templabels;
            NumericUpDown[] tempquantities;

            int j = 0;
            foreach (Item i in itemlist) {
                if (i != null) {
                    // Each item copies both arrays into new ones one element larger, so n items
                    // cost about n squared copies in total.
                    tempquantities = new NumericUpDown[quantities.Length];
                    quantities.CopyTo(tempquantities, 0);
                    quantities = new NumericUpDown[tempquantities.Length + 1];
                    tempquantities.CopyTo(quantities, 0);

                    templabels = new Label[labels.Length];
                    labels.CopyTo(templabels, 0);
                    labels = new Label[templabels.Length + 1];
                    templabels.CopyTo(labels, 0);

                    labels[j] = new Label();
                    labels[j].Text = i.Name;
                    quantities[j] = new NumericUpDown();
                    quantities[j].Width = 60;
                    // Maximum is set before Value because the control rejects values above
                    // Maximum. A byte can never exceed 255.
                    quantities[j].Minimum = 0;
                    quantities[j].Maximum = 255;
                    quantities[j].TabIndex = j;
                    // Each item's count is the single byte at start + Value. For example, Value 5
                    // reads offset 0x3C1.
                    quantities[j].Value = CurrentFile.getByte(start + i.Value);
                    j += 1;
                }
            }
        }

        public void loadScenario3() {
            itemlist = Items.getItemList();
            itemlist[0] = null;

            Label[] templabels;
            NumericUpDown[] tempquantities;
            byte temp;

            int j = 0;
            string name;
            foreach (Item i in itemlist) {
                if (i != null) {
                    name = i.Name;

                    tempquantities = new NumericUpDown[quantities.Length];
                    quantities.CopyTo(tempquantities, 0);
                    quantities = new NumericUpDown[tempquantities.Length + 1];
                    tempquantities.CopyTo(quantities, 0);

                    templabels = new Label[labels.Length];
                    labels.CopyTo(templabels, 0);
                    labels = new Label[templabels.Length + 1];
                    templabels.CopyTo(labels, 0);

                    labels[j] = new Label();
                    labels[j].Text = name;
                    quantities[j] = new NumericUpDown();
                    quantities[j].Width = 60;
                    quantities[j].Minimum = 0;
                    if (Items.isConsumable(i)) {
                        quantities[j].Maximum = 255;
                        quantities[j].Value = CurrentFile.getByte(getConsumableLocation(i));
                    } else {
                        // Two items share each byte here. For example, Value 5 reads offset 0x3BE,
                        // and because 5 is odd it takes the low nibble, so a byte of 0x37 gives 7.
                        temp = (byte)(CurrentFile.getByte(start + i.Value / 2));
                        quantities[j].Maximum = 15;
                        if (i.Value % 2 == 0) {
                            quantities[j].Value = temp >> 4;
                        } else {
                            quantities[j].Value = temp % 0x10;
                        }
                    }
                    j += 1;
                }
            }
        }

        /// <summary>
        /// Saves every spinner on close, even unchanged ones. j only advances on non-null items, in
        /// the same order the loaders used.
        /// </summary>
        private void frmHeadquarters_FormClosing(object sender, FormClosingEventArgs e) {
            int j = 0;
            int value;
            if (CurrentFile.scenario < 3) {
                foreach (Item i in itemlist) {
                    if (i != null) {
                        value = i.Value;
                        CurrentFile.setByte(start + value, (byte)quantities[j].Value);
                        j += 1;
                    }
                }
            } else {
                foreach (Item i in itemlist) {
                    if (i != null) {
                        value = i.Value;
                        if (Items.isConsumable(i)) CurrentFile.setByte(getConsumableLocation(i), (byte)quantities[j].Value);
                        else {
                            // Rewrites only this item's nibble and keeps its partner's. For
                            // example, stored 0x37 with new value 9 for an odd item gives 0x39.
                            int loc = start + i.Value / 2;
                            int temp = CurrentFile.getByte(loc);
                            int left = temp >> 4;
                            int right = temp % 0x10;
                            if (value % 2 == 0) left = (int)quantities[j].Value;
                            else right = (int)quantities[j].Value;
                            temp = (left << 4) + right;
                            CurrentFile.setByte(loc, (byte)temp);
                        }
                        j += 1;
                    }
                }
            }
        }

        private int getConsumableLocation(Item item) {
            // Consumable counts sit in a block 150 bytes past start. Three item values map to
            // fixed slots at 20 to 22.
            int location = start + 150;
            switch (item.Value) {
                case 0xF3: location += 20; break; // dark orb
                case 0x11e: location += 21; break; // holy water
                case 0x128: location += 22; break; // royal jelly
                // Other values are placed relative to 0x54, so Value 0x60 lands at start + 150 +
                // 12.
                default: location += item.Value - 0x54; break;
            }
            return location;
        }

        private void frmHeadquarters_SizeChanged(object sender, EventArgs e) {
            // Keeps the flow panel filling the client area after a resize, as the constructor did
            // at load.
            flwItems.Size = this.ClientSize;
        }
    }
}
