/*
 * Drives folder exploration and comparison on the main form, then checks the listed rows, their
 * checksums, group headers, counters and duplicate colours. Each test builds fresh folders with
 * Ui.NewFolder, whose arguments alternate a relative path and its content. It then runs Ui.Explore
 * or the compare button and reads the result back from the form's lists, labels and tree. Names
 * sorts the row texts so that the assertions do not depend on listing order.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace File_Checksum_Utility.Tests
{
    public class ExploreTests
    {
        /// <summary>
        /// Uppercase hex MD5 the tests expect for the six bytes of "hello\n".
        /// </summary>
        private const string HelloMD5 = "B1946AC92492D2347C6235B4D2611184";

        private static string[] Names(ListView list) => list.Items.Cast<ListViewItem>().Select(i => i.Text).OrderBy(n => n).ToArray();

        [Fact]
        public void FolderListShowsChecksumsGroupsAndCounters()
        {
            Ui.Run(() =>
            {
                var form = Ui.FreshForm();
                string dir = Ui.NewFolder("a.txt", "hello\n", "c.log", "other\n", "sub/b.txt", "hello\n");
                Ui.Explore(form, dir);

                Assert.Equal(new[] { "a.txt", "b.txt", "c.log" }, Names(form.ListDirectoryFile));
                var a = form.ListDirectoryFile.Items.Cast<ListViewItem>().First(i => i.Text == "a.txt");
                Assert.Equal(new[] { "a.txt", HelloMD5, "6 bytes" }, a.SubItems.Cast<ListViewItem.ListViewSubItem>().Take(3).Select(x => x.Text));
                // The root's header counts only its own files, a.txt and c.log, and its one direct
                // subfolder; b.txt belongs to the sub group.
                Assert.Equal(dir + " = Files: 2, Folders: 1", a.Group.Header);
                Assert.Equal("3", form.LabelFilesCountValue.Text);
                // Two folders: dir itself and sub.
                Assert.Equal("2", form.LabelDirectoriesCountValue.Text);
                // Three files of six bytes each: 3 × 6 = 18.
                Assert.Equal("18 bytes", form.LabelFilesVolumeValue.Text);
                var b = form.ListDirectoryFile.Items.Cast<ListViewItem>().First(i => i.Text == "b.txt");
                // a.txt and b.txt have the same content. a.txt, in the root, takes the first
                // duplicate colour and b.txt the other one.
                Assert.Equal(form.ButtonDuplicateFile.BackColor, a.BackColor);
                Assert.Equal(form.ButtonDuplicateFileOther.BackColor, b.BackColor);
                Assert.Empty(form.ListError.Items);
            });
        }

        [Fact]
        public void BackgroundModeListsTheSameRows()
        {
            Ui.Run(() =>
            {
                var form = Ui.FreshForm();
                // Background mode must give the same rows as a plain run, so these checks mirror
                // the first test, with a deeper folder added.
                form.CheckBackgroundMode.Checked = true;
                string dir = Ui.NewFolder("a.txt", "hello\n", "c.log", "other\n", "sub/b.txt", "hello\n", "more/sub/d.txt", "bye\n");
                Ui.Explore(form, dir);

                Assert.Equal(new[] { "a.txt", "b.txt", "c.log", "d.txt" }, Names(form.ListDirectoryFile));
                var a = form.ListDirectoryFile.Items.Cast<ListViewItem>().First(i => i.Text == "a.txt");
                Assert.Equal(HelloMD5, a.SubItems[1].Text);
                Assert.Equal("4", form.LabelFilesCountValue.Text);
                Assert.Equal(form.ButtonDuplicateFileOther.BackColor,
                    form.ListDirectoryFile.Items.Cast<ListViewItem>().First(i => i.Text == "b.txt").BackColor);
                // Two folders of the same name keep their own groups, and the tree holds every subfolder.
                Assert.StartsWith(Path.Combine(dir, "sub") + " = ", form.ListDirectoryFile.Items.Cast<ListViewItem>().First(i => i.Text == "b.txt").Group.Header);
                var folderNode = form.TreeViewDirectories.Nodes[0].Nodes[0];
                Assert.Equal(new[] { "more", "sub" }, folderNode.Nodes.Cast<TreeNode>().Select(n => n.Text));
                // CumulativeBytes of the explored folder sums every file beneath it: 6 + 6 + 6 + 4
                // (bye\n) = 22.
                Assert.Equal(22, ((DirectoryInformaion.ClassDirectoryInfo)folderNode.Tag).CumulativeBytes);
            });
        }

        [Fact]
        public void ExtensionFilterSubfoldersOffAndStop()
        {
            Ui.Run(() =>
            {
                var form = Ui.FreshForm();
                form.CheckFilterExploration.Checked = true;
                // The filter has an empty entry, spaces and upper case, yet it must still match
                // .txt and .log and leave out c.csv. With subfolders off, sub/d.txt is never
                // reached.
                form.TextExplorationFilter.Text = ", txt , LOG";
                form.CheckSubDirectory.Checked = false;
                Ui.Explore(form, Ui.NewFolder("a.txt", "1", "b.log", "2", "c.csv", "3", "sub/d.txt", "4"));
                Assert.Equal(new[] { "a.txt", "b.log" }, Names(form.ListDirectoryFile));

                form.CheckFilterExploration.Checked = false;
                form.CheckSubDirectory.Checked = true;
                string dir = Ui.NewFolder("r.txt", "0", "s1/a.txt", "1", "s2/b.txt", "2");
                // Stop is clicked when exploration announces s1, so r.txt, listed before that,
                // stays and nothing from s1 or s2 appears.
                form.StatusLabel.TextChanged += (s, e) =>
                {
                    if (form.StatusLabel.Text == Path.Combine(dir, "s1") + "...") form.StatusStop.PerformClick();
                };
                Ui.Explore(form, dir);
                Assert.Equal(new[] { "r.txt" }, Names(form.ListDirectoryFile));
            });
        }

        /// <summary>
        /// Selects the directory tab and its compare page, puts both paths in the compare boxes,
        /// then starts the comparison.
        /// </summary>
        private static void Compare(MainForm form, string first, string second)
        {
            form.TabDataType.SelectedTab = form.TabPageDirectory;
            form.TabDirectory.SelectedTab = form.TabPageDirectoryCompare;
            form.TextDirectory.Text = first;
            form.TextDirectory2.Text = second;
            form.ButtonDirectoryCompare.PerformClick();
        }

        [Fact]
        public void CompareColoursDuplicateAndSingleRowsOfBothLists()
        {
            Ui.Run(() =>
            {
                var form = Ui.FreshForm();
                string first = Ui.NewFolder("same.txt", "hello\n", "only1.txt", "one\n");
                string second = Ui.NewFolder("copy.txt", "hello\n", "only2.txt", "two\n");
                Compare(form, first, second);

                // Both lists are merged by row text, which works here because the four file names
                // all differ.
                var rows = form.ListDirectoryFile.Items.Cast<ListViewItem>().Concat(form.ListDirectoryFile2.Items.Cast<ListViewItem>()).ToDictionary(i => i.Text, i => i.BackColor);
                Assert.Equal(form.ButtonDirFileCompareDuplicate.BackColor, rows["same.txt"]);
                Assert.Equal(form.ButtonDirFileCompareDuplicate.BackColor, rows["copy.txt"]);
                Assert.Equal(form.ButtonDirFileCompareSingle.BackColor, rows["only1.txt"]);
                Assert.Equal(form.ButtonDirFileCompareSingle.BackColor, rows["only2.txt"]);

                form.TabDirectory.SelectedTab = form.TabPageDirectoryCompare;
                form.ButtonFoldersSwap.PerformClick();
                Assert.Equal(second, form.TextDirectory.Text);
                Assert.Equal(first, form.TextDirectory2.Text);
            });
        }

        [Fact]
        public void CompareWithAnEmptyFolderSaysBothNeedFiles()
        {
            Ui.Run(() =>
            {
                var form = Ui.FreshForm();
                var message = Ui.AnswerMessage();
                Compare(form, Ui.NewFolder("a.txt", "hello\n"), Ui.NewFolder());
                // The function returned by Ui.AnswerMessage is called after the click to get the
                // message the comparison showed.
                Assert.Equal("Both folders need files to be compared.", message());
            });
        }

        [Fact]
        public void DuplicatesOnlyKeepsTheRowsThatHaveATwin()
        {
            Ui.Run(() =>
            {
                var form = Ui.FreshForm();
                Ui.Explore(form, Ui.NewFolder("a.txt", "hello\n", "b.txt", "hello\n", "c.txt", "other\n"));
                // a.txt and b.txt share content, so only c.txt, which has no twin, is dropped.
                form.ToolButtonDuplicateResult.PerformClick();
                Assert.Equal(new[] { "a.txt", "b.txt" }, Names(form.ListDirectoryFile));
                Assert.Empty(form.ListError.Items);
            });
        }
    }
}
