using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace INSTALLER.Tests
{
    public class Form1Tests
    {
        [Fact]
        public void StartListsFiveUncheckedItems()
        {
            using (Form1 form = new Form1())
            {
                form.Show();
                CheckedListBox list = (CheckedListBox)form.Controls["checkedListBox1"];
                Assert.Equal(5, list.Items.Count);
                Assert.Equal(System.Environment.Is64BitOperatingSystem ? "Client Wow-Default" : "Client normal default registry", list.Items[0]);
                Assert.Empty(list.CheckedIndices.Cast<int>());
            }
        }
    }
}
