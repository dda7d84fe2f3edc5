/*
 * Exercises the commands that act on a selected folder row: info, open, opening the folder through
 * its label, copy, rename and delete, plus the Ctrl+C shortcut. Select marks a row as selected,
 * and the folder label then shows that row's folder. Each command is triggered on the form, and
 * its effects on disk and in the list are checked.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace File_Checksum_Utility.Tests
{
    public class FileCommandTests
    {
        private static ListViewItem Select(MainForm form, string name)
        {
            var row = form.ListDirectoryFile.Items.Cast<ListViewItem>().First(i => i.Text == name);
            row.Selected = true;
            return row;
        }

        [Fact]
        public void InfoOpenCopyRenameDeleteAndFolderLabel()
        {
            Ui.Run(() =>
            {
                var form = Ui.FreshForm();
                string dir = Ui.NewFolder("a.txt", "hello\n", "b.txt", "bye\n");
                string other = Ui.NewFolder();
                Ui.Explore(form, dir);

                Select(form, "a.txt");
                Assert.Equal(dir, form.LabelFileDirectory.Text);
                form.ToolButtonInfo.PerformClick();
                Assert.Same(form.TabPageFile, form.TabDataType.SelectedTab);
                Assert.Equal("B1946AC92492D2347C6235B4D2611184", form.TextMD5.Text);
                // Info switched to the file tab, so the folder tab is brought back for the next
                // commands.
                form.TabDataType.SelectedTab = form.TabPageDirectory;

                form.ToolButtonOpen.PerformClick();
                Assert.Equal(Path.Combine(dir, "a.txt"), Ui.NextOpened());
                // Label has no PerformClick and OnClick is protected, so the click is raised
                // through reflection.
                typeof(Label).GetMethod("OnClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                    .Invoke(form.LabelFileDirectory, new object[] { System.EventArgs.Empty });
                Assert.Equal(dir, Ui.NextOpened());

                Ui.AnswerFile(Path.Combine(other, "copy.txt"));
                form.ToolButtonCopy.PerformClick();
                Assert.Equal("hello\n", File.ReadAllText(Path.Combine(other, "copy.txt")));

                Ui.AnswerFile(Path.Combine(dir, "renamed.txt"));
                // The path given to the dialog is in the same folder, so the file is renamed on
                // disk and the row takes the new name.
                form.ToolButtonRename.PerformClick();
                Assert.True(File.Exists(Path.Combine(dir, "renamed.txt")));
                Assert.False(File.Exists(Path.Combine(dir, "a.txt")));
                Assert.Contains("renamed.txt", form.ListDirectoryFile.Items.Cast<ListViewItem>().Select(i => i.Text));

                Select(form, "b.txt");
                // The question is answered Yes, and its text is read back after the click.
                var question = Ui.AnswerMessage("Yes");
                form.ToolButtonDelete.PerformClick();
                Assert.StartsWith("Do you really want to delete this file?", question());
                Assert.False(File.Exists(Path.Combine(dir, "b.txt")));
                Assert.DoesNotContain("b.txt", form.ListDirectoryFile.Items.Cast<ListViewItem>().Select(i => i.Text));
            });
        }

        [Fact]
        public void CtrlCCopiesTheSelectedRow()
        {
            Ui.Run(() =>
            {
                var form = Ui.FreshForm();
                string dir = Ui.NewFolder("a.txt", "hello\n");
                Ui.Explore(form, dir);
                Select(form, "a.txt");
                // The clipboard is filled first, so a plain key that leaves it untouched can be
                // told apart from one that copies.
                Clipboard.SetText("kept");
                Ui.Press(form, form.ListDirectoryFile, "x");
                Assert.Equal("kept", Clipboard.GetText());
                Ui.Press(form, form.ListDirectoryFile, "ctrl+c");
                Assert.StartsWith("a.txt B1946AC92492D2347C6235B4D2611184 6 bytes", Clipboard.GetText());
            });
        }
    }
}
