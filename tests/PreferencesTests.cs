/*
 * Checks that the options saved to Preferences.txt when the main form closes come back on the next
 * form, and that only the save choice itself is written when saving is off. Each test runs inside
 * Ui.Run. It starts from Ui.FreshForm, changes controls and closes the form. It then reads the
 * file in one of Ui.FileFolders and a new Ui.Form. Ui.Form is read only after Close, and the test
 * expects a different instance from the one that was closed.
 */
using System.IO;
using Xunit;

namespace File_Checksum_Utility.Tests
{
    public class PreferencesTests
    {
        [Fact]
        public void OptionsColourAndDurationComeBackAtTheNextStart()
        {
            Ui.Run(() =>
            {
                var form = Ui.FreshForm();
                // Button.PerformClick does nothing unless the button can be selected, so the
                // option tab and the colour tab are shown before the click.
                form.TabDataType.SelectedTab = form.TabPageOption;
                form.TabPreferences.SelectedTab = form.TabPageColors;
                form.CheckSavePreferences.Checked = true;
                form.CheckSubDirectory.Checked = false;
                form.CheckBackgroundMode.Checked = true;
                form.DurationBarOldFiles.Value = 12;
                // chosen is a getter and is only called after the click, once a colour has been
                // answered.
                var chosen = Ui.AnswerColor();
                form.ButtonOldFilesColor.PerformClick();
                Assert.Equal(chosen().ToArgb(), form.ButtonOldFilesColor.BackColor.ToArgb());
                form.Close();
                // With the default settings the file lands in Ui.FileFolders[0].
                Assert.True(File.Exists(Path.Combine(Ui.FileFolders[0], "Preferences.txt")));

                var next = Ui.Form;
                Assert.NotSame(form, next);
                Assert.True(next.CheckSavePreferences.Checked);
                Assert.False(next.CheckSubDirectory.Checked);
                Assert.True(next.CheckBackgroundMode.Checked);
                Assert.Equal(12, next.DurationBarOldFiles.Value);
                Assert.Equal(chosen().ToArgb(), next.ButtonOldFilesColor.BackColor.ToArgb());
            });
        }

        [Fact]
        public void DocumentsFolderChoiceIsKept()
        {
            Ui.Run(() =>
            {
                var form = Ui.FreshForm();
                form.CheckSavePreferences.Checked = true;
                form.CheckUsingMyDocuments.Checked = true;
                form.CheckTreeSize.Checked = false;
                form.Close();
                // Checking CheckUsingMyDocuments puts the file in Ui.FileFolders[2] instead, with
                // none left in Ui.FileFolders[0].
                Assert.True(File.Exists(Path.Combine(Ui.FileFolders[2], "Preferences.txt")));
                Assert.False(File.Exists(Path.Combine(Ui.FileFolders[0], "Preferences.txt")));

                var next = Ui.Form;
                Assert.True(next.CheckUsingMyDocuments.Checked);
                Assert.False(next.CheckTreeSize.Checked);
            });
        }

        [Fact]
        public void WithoutSavePreferencesOnlyThatChoiceIsSaved()
        {
            Ui.Run(() =>
            {
                var form = Ui.FreshForm();
                form.CheckSubDirectory.Checked = false;
                form.Close();
                // With saving off the file holds only the [F] header and the flag, so the
                // unchecked subdirectory option starts checked again.
                Assert.Equal(new[] { "[F]", "CheckSavePreferences=False" }, File.ReadAllLines(Path.Combine(Ui.FileFolders[0], "Preferences.txt")));
                Assert.True(Ui.Form.CheckSubDirectory.Checked);
            });
        }
    }
}
