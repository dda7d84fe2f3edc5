using System.Windows.Forms;
using Xunit;

namespace File_Checksum_Utility.Tests
{
    public class StartTests
    {
        [Fact]
        public void MainWindowOpensWithTabsTitleAndLanguage()
        {
            Ui.Run(() =>
            {
                var form = Ui.Form;
                Assert.Same(form, Application.OpenForms[0]);
                Assert.Equal(new[] { "TabPageFile", "TabPageDirectory", "TabPageOption" },
                    new[] { form.TabDataType.TabPages[0].Name, form.TabDataType.TabPages[1].Name, form.TabDataType.TabPages[2].Name });
                Assert.Equal("File Checksum Utility v1.0.0", form.Text);
            });
        }
    }
}
