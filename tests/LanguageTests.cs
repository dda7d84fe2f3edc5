using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace File_Checksum_Utility.Tests
{
    public class LanguageTests
    {
        [Fact]
        public void AddLanguageFileThenFrenchThenEnglish()
        {
            Ui.Run(() =>
            {
                var form = Ui.FreshForm();
                form.CheckUsingMyDocuments.Checked = true;
                form.TabDataType.SelectedTab = form.TabPageOption;
                form.ListLanguageSelection.SelectedIndex = 1;
                Assert.False(form.ListLanguageSelection.Enabled);

                Ui.Answer(dialog => dialog.AcceptButton.PerformClick());
                form.ButtonAddLanguageFile.PerformClick();
                Assert.True(form.ListLanguageSelection.Enabled);
                Assert.Equal("Fichier", form.TabPageFile.Text);
                Assert.Equal("Somme de contrôle", form.ListDirectoryFile.Columns[1].Text);
                Assert.Equal("Taille", form.GetMessage("MsgLabel9"));
                string aboutCaption = null;
                Ui.Answer(dialog => { aboutCaption = dialog.Text; dialog.Close(); });
                form.ToolButtonAbout.PerformClick();
                Assert.Equal("À propos", aboutCaption);

                form.ListLanguageSelection.SelectedIndex = 0;
                Assert.Equal("File", form.TabPageFile.Text);
                Assert.Equal("Checksum", form.ListDirectoryFile.Columns[1].Text);
                Assert.Equal("Size", form.GetMessage("MsgLabel9"));
            });
        }

        [Fact]
        public void AboutShowsNameVersionAndDescription()
        {
            Ui.Run(() =>
            {
                var form = Ui.FreshForm();
                string[] texts = null;
                Ui.Answer(dialog =>
                {
                    texts = dialog.Controls.Cast<Control>().Select(c => c.Text).ToArray();
                    ((AboutForm)dialog).ButtonOK.PerformClick();
                });
                form.ToolButtonAbout.PerformClick();
                Assert.Equal(new[] { "File Checksum Utility", "v1.0.0", "Computes file checksums and explores, compares and sizes folders.", "OK" }, texts);
            });
        }

        [Fact]
        public void LanguageFileWrittenIntoTheProgramFolderReloadsTheList()
        {
            Ui.Run(() =>
            {
                var form = Ui.FreshForm();
                form.TabDataType.SelectedTab = form.TabPageOption;
                form.ListLanguageSelection.SelectedIndex = 1;
                Assert.False(form.ListLanguageSelection.Enabled);

                Ui.Answer(dialog => dialog.AcceptButton.PerformClick());
                form.ButtonAddLanguageFile.PerformClick();
                Assert.True(System.IO.File.Exists(System.IO.Path.Combine(My.MyProject.Application.Info.DirectoryPath, "Resources.txt")));
                Assert.True(form.ListLanguageSelection.Enabled);
                Assert.Equal("Dossier", form.TabPageDirectory.Text);
            });
        }
    }
}
