/*
 * Checks the main form's error pane. A subfolder deleted during a run must give one error row
 * while the other folders' files stay listed, and the pane's export, clear and hide commands must
 * then act on that row.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace File_Checksum_Utility.Tests
{
    public class ErrorListTests
    {
        [Fact]
        public void AFolderRemovedDuringARunIsListedThenExportedClearedAndHidden()
        {
            Ui.Run(() =>
            {
                var form = Ui.FreshForm();
                string dir = Ui.NewFolder("s1/a.txt", "1", "s2/b.txt", "2", "s3/c.txt", "3");
                // The status text names s1 before s2 is read, so deleting s2 at that moment makes
                // its listing fail while s1 and s3 still come through.
                form.StatusLabel.TextChanged += (s, e) =>
                {
                    if (form.StatusLabel.Text == Path.Combine(dir, "s1") + "...") Directory.Delete(Path.Combine(dir, "s2"), true);
                };
                Ui.Explore(form, dir);

                Assert.Equal(new[] { "a.txt", "c.txt" }, form.ListDirectoryFile.Items.Cast<ListViewItem>().Select(i => i.Text));
                var error = Assert.Single(form.ListError.Items.Cast<ListViewItem>());
                Assert.Equal("Calculating directory's files checksum to List operation failed: " + Path.Combine(dir, "s2"), error.SubItems[1].Text);
                Assert.True(form.PanelErrorView.Visible);

                string csv = Path.Combine(Ui.NewFolder(), "errors.csv");
                Ui.AnswerFile(csv);
                form.ToolErrorExport.PerformClick();
                string[] lines = File.ReadAllLines(csv);
                Assert.Equal("Hour;Message;Information;Source", lines[0]);
                // The first CSV field must equal the row's first column, the hour, and the message
                // follows it.
                Assert.StartsWith(error.Text + ";Calculating directory's files checksum", lines[1]);

                form.ToolErrorClear.PerformClick();
                Assert.Empty(form.ListError.Items);
                form.ToolErrorHide.PerformClick();
                Assert.False(form.PanelErrorView.Visible);
            });
        }
    }
}
