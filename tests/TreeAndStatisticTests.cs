/*
 * Explores a temporary folder tree with the main form and checks the folder-size tree, the
 * directory information list, and the per-extension statistics and pie chart. Rows joins each
 * item's subitem texts with '|', so assertions compare whole rows as strings. ClickNode calls the
 * tree's protected OnNodeMouseClick through reflection, which runs the form's node-click handling
 * without a mouse.
 */
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace File_Checksum_Utility.Tests
{
    public class TreeAndStatisticTests
    {
        private static string[] Rows(ListView list) =>
            list.Items.Cast<ListViewItem>().Select(i => string.Join("|", i.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text))).ToArray();

        private static void ClickNode(TreeView tree, TreeNode node) =>
            typeof(TreeView).GetMethod("OnNodeMouseClick", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(tree, new object[] { new TreeNodeMouseClickEventArgs(node, MouseButtons.Left, 1, 0, 0) });

        [Fact]
        public void TreeSizeShowsFolderDetailsRankingAndDrive()
        {
            Ui.Run(() =>
            {
                var form = Ui.FreshForm();
                // Path and content pairs: a.txt has 8 bytes at the top, big/b.txt 4 and
                // small/c.txt 2, for 14 bytes in all.
                string dir = Ui.NewFolder("a.txt", "12345678", "big/b.txt", "1234", "small/c.txt", "12");
                Ui.Explore(form, dir);
                form.TabDirectory.SelectedTab = form.TabPageDirectorySize;

                var driveNode = form.TreeViewDirectories.Nodes[0];
                var folderNode = driveNode.Nodes[0];
                // The top node is the drive and below it is the explored folder. Each child's text
                // is its name, four spaces and its size.
                Assert.Equal(new[] { "big    4 bytes", "small    2 bytes" }, folderNode.Nodes.Cast<TreeNode>().Select(n => n.Text));

                ClickNode(form.TreeViewDirectories, folderNode);
                string[] rows = Rows(form.ListDirectoryInfo);
                Assert.Equal(dir, form.LabelDirInfoPath.Text);
                Assert.StartsWith("Owner|", rows[0]);
                Assert.Contains("Number|2|2", rows);
                Assert.Contains("Number|1|3", rows);
                // Percentages are of the 14-byte total: 8/14 is 57.14%, 4/14 is 28.57% and 2/14 is
                // 14.29%.
                Assert.Contains("Folder size|8 bytes|8|57.14%", rows);
                Assert.Contains("Size with subfolders|14 bytes|14|100.00%", rows);
                // The subfolder rows come last in the list.
                Assert.Equal(new[] { "big|4 bytes|4|28.57%", "small|2 bytes|2|14.29%" }, rows.Skip(rows.Length - 2));
                // Only Ctrl+C touches the clipboard.
                form.ListDirectoryInfo.Items[0].Selected = true;
                // The clipboard is seeded with known text, so any write by the key press would
                // show.
                Clipboard.SetText("kept");
                Ui.Press(form, form.ListDirectoryInfo, "x");
                Assert.Equal("kept", Clipboard.GetText());

                ClickNode(form.TreeViewDirectories, driveNode);
                rows = Rows(form.ListDirectoryInfo);
                // Clicking the drive node switches the list to drive details, with a drive name
                // starting with "/".
                Assert.StartsWith("Drive name and label|/", rows[0]);
                Assert.Contains(rows, r => r.StartsWith("Free space|"));
            });
        }

        [Fact]
        public void StatisticsCountAndVolumePerExtensionWithPie()
        {
            Ui.Run(() =>
            {
                var form = Ui.FreshForm();
                // Two .txt files of 1 byte each and one .log file of 8 bytes.
                Ui.Explore(form, Ui.NewFolder("a.txt", "1", "b.txt", "2", "c.log", "12345678"));
                form.TabDirectory.SelectedTab = form.TabPageDirectoryStatistic;

                // Extensions are upper-cased with their dot. The total row counts 2 extensions, 3
                // files and 10 bytes.
                Assert.Equal(new[] { ".TXT|2|2 bytes", ".LOG|1|8 bytes" }, Rows(form.ListExtensionCounter).OrderByDescending(r => r));
                Assert.Equal(new[] { "# 2|3|10 bytes" }, Rows(form.ListExtensionTotal));
                var legend = form.ChartDataFile.Legends[0].CustomItems;
                // By count, LOG is 1/3 (33.3%) and TXT is 2/3 (66.7%). Legend items and pie points
                // carry the same colours in the same order.
                Assert.Equal(new[] { "LOG 33.3%", "TXT 66.7%" }, legend.Select(i => i.Name).OrderBy(n => n));
                Assert.Equal(legend.Select(i => i.Color), form.ChartDataFile.Series[0].Points.Select(p => p.Color));

                form.RadioStatisticVolume.Checked = true;
                // By volume, LOG is 8/10 and TXT is 2/10, shown as 80% and 20%.
                Assert.Equal(new[] { "LOG 80%", "TXT 20%" }, form.ChartDataFile.Legends[0].CustomItems.Select(i => i.Name).OrderBy(n => n));
            });
        }
    }
}
