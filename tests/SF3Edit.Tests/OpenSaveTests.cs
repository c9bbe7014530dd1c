using System.IO;
using System.Windows.Forms;
using SF3Edit;
using SF3Edit.Classes;
using Xunit;

namespace SF3Edit.Tests
{
    public class OpenSaveTests
    {
        [Theory]
        [InlineData(1, 20)]
        [InlineData(2, 40)]
        [InlineData(3, 59)]
        [InlineData(4, 60)]
        public void OpenRawSaveFillsMainWindow(int scenario, int members)
        {
            frmMain form = TestSave.Open(TestSave.Write(TestSave.Raw(scenario), scenario));
            Assert.Equal(scenario, CurrentFile.scenario);
            Assert.Equal(members, form.cmbCharacters.Items.Count);
            Assert.Equal("Member 0", TestSave.Get<TextBox>(form, "txtName").Text);
            Assert.Equal(1234, TestSave.Get<NumericUpDown>(form, "nudGold").Value);
            Assert.Equal("Town", ((Location)TestSave.Get<ComboBox>(form, "cmbLocation").SelectedItem).Name);
            Assert.True(TestSave.Get<NumericUpDown>(form, "nudLevel").Enabled);
            Assert.Equal(scenario == 2 || scenario == 3, TestSave.Get<ToolStripMenuItem>(form, "nPCsToolStripMenuItem").Enabled);
            Assert.Equal(scenario < 4, TestSave.Get<ToolStripMenuItem>(form, "forceRosterToolStripMenuItem2").Enabled);
        }
    }
}
