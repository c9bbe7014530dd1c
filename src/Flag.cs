using System.Windows.Forms;
using SF3Edit.Classes;

namespace SF3Edit
{
    /// <summary>
    /// One event flag of the save: a check box showing the bit, written back by WriteFlag.
    /// </summary>
    public class Flag : CheckBox
    {
        private int location;
        private int bit;

        /// <summary>
        /// fourth is the fourth attribute of the flag's XML entry; nothing here uses it.
        /// </summary>
        public Flag(int location, int bit, string name, bool fourth)
        {
            this.location = location;
            this.bit = bit;
            Text = name;
            AutoSize = true;
            Checked = CurrentFile.getBit(location, bit);
        }

        public void WriteFlag()
        {
            CurrentFile.setBit(location, bit, Checked);
        }
    }
}
