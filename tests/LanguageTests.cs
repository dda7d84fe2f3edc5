/*
 * Checks language support: adding the built-in language file, switching between English and
 * French, the About box's texts, exporting every control's text into a language file, and the
 * parsing rules of such files. Files use sections such as [Form=Name/code]. These are followed by
 * Control.Text=, Control.ToolTip=, List-Column-n.Text= and Combo-Item-n.Value= lines, as both the
 * collected and hand-written files here show.
 */
using System.IO;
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
                // Index 1 is French, and the list stays disabled until a language file has been
                // added.
                form.ListLanguageSelection.SelectedIndex = 1;
                Assert.False(form.ListLanguageSelection.Enabled);

                // The next dialog is accepted through its AcceptButton.
                Ui.Answer(dialog => dialog.AcceptButton.PerformClick());
                form.ButtonAddLanguageFile.PerformClick();
                Assert.True(form.ListLanguageSelection.Enabled);
                Assert.Equal("Fichier", form.TabPageFile.Text);
                Assert.Equal("Somme de contrôle", form.ListDirectoryFile.Columns[1].Text);
                Assert.Equal("Taille", form.GetMessage("MsgLabel9"));
                string aboutCaption = null;
                // The About box's caption is kept and the box is closed so that the test can go
                // on.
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
                // The About box's controls in order: name, version, description and the OK button.
                Assert.Equal(new[] { "File Checksum Utility", "v1.0.0", "Computes file checksums and explores, compares and sizes folders.", "OK" }, texts);
            });
        }

        [Fact]
        public void CollectControlsWritesTheFormsTextsAndTooltips()
        {
            Ui.Run(() =>
            {
                Ui.FreshForm();
                LanguageResourcesManagement.CollectControls();
                // The file is deleted right after reading and before the assertions, so a failing
                // assertion still leaves no file next to the program.
                string file = Path.Combine(Application.StartupPath, "Resources.txt");
                string[] lines = File.ReadAllLines(file);
                File.Delete(file);
                Assert.StartsWith("[MainForm=", lines[0]);
                Assert.Contains("TabPageFile.Text=File", lines);
                Assert.Contains("ButtonFileSelect.ToolTip=Click to select one file...", lines);
                Assert.Contains("ListDirectoryFile-Column-1.Text=Checksum", lines);
                Assert.Contains("ListChecksumAlgorithm-Item-4.Value=RIPEMD-160", lines);
                Assert.Contains("ToolButtonExportCSV.Text=&CSV...", lines);
            });
        }

        [Fact]
        public void LanguageFileRules()
        {
            Ui.Run(() =>
            {
                Ui.FreshForm();
                string file = Path.Combine(Ui.NewFolder(), "Resources.txt");
                // Three sections: one for another form, then English and French ones for Test. The
                // French header lists two names before its code.
                File.WriteAllLines(file, new[]
                {
                    "[Other=French/fr]", "Label1.Text=Autre",
                    "[Test=English/en]", "Label1.Text=One", "Combo-Item-0.Value=A", "Combo-Item-1.Value=B", "Combo-Item-3.Value=D",
                    "[Test=French/Français/fr]", "Label1.Text=Un",
                });
                var manager = new LanguageResourcesManagement.LocalizationMgnt();
                Assert.True(manager.OpenLanguages(file));
                var label1 = new Label { Name = "Label1", Text = "start" };
                var label2 = new Label { Name = "Label2", Text = "kept" };
                var combo = new ComboBox { Name = "Combo" };
                combo.Items.Add("old");
                var panel = new Panel();
                panel.Controls.AddRange(new Control[] { label1, label2, combo });
                var host = new Form();
                host.Controls.Add(panel);

                // fr matches the French section by its code and English matches by its name. The
                // Other section is never applied to Test.
                Assert.True(manager.LoadLanguageForm("Test", "fr", host.Controls));
                Assert.Equal("Un", label1.Text);
                Assert.True(manager.LoadLanguageForm("Test", "English", host.Controls));
                Assert.Equal("One", label1.Text);
                // Label2 has no line, so its text is left as it was. Finding Label1 and Combo
                // inside the panel shows that nested controls are searched.
                Assert.Equal("kept", label2.Text);
                // Item-2 is missing, so the items stop after B and D is skipped; the old item is
                // replaced, not kept.
                Assert.Equal(new object[] { "A", "B" }, combo.Items.Cast<object>());
                // With no German section, the call returns false.
                Assert.False(manager.LoadLanguageForm("Test", "German", host.Controls));
                host.Dispose();

                // A folder without Resources.txt falls back to the English message, while the
                // folder holding the built-in file gives the French one. Both folders are passed
                // with a trailing slash.
                Assert.Equal("Size", LanguageResourcesManagement.GetLanguageMessage("MsgLabel9", "French", Ui.NewFolder() + "/"));
                Assert.Equal("Taille", LanguageResourcesManagement.GetLanguageMessage("MsgLabel9", "French", Path.GetDirectoryName(CopyBuiltIn()) + "/"));
            });
        }

        // The built-in language file, written where GetLanguageMessage is pointed.
        private static string CopyBuiltIn()
        {
            string file = Path.Combine(Ui.NewFolder(), "Resources.txt");
            File.WriteAllText(file, My.Resources.Resources.LanguageResources);
            return file;
        }

        [Fact]
        public void LanguageFileWrittenIntoTheProgramFolderReloadsTheList()
        {
            Ui.Run(() =>
            {
                var form = Ui.FreshForm();
                form.TabDataType.SelectedTab = form.TabPageOption;
                // Without CheckUsingMyDocuments, the file must be written into the program's own
                // folder.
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
