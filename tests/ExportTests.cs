/*
 * Checks the export commands of the main tool bar. Each format writes the listed rows to the file
 * given to the save dialog, and CSV for a single file uses its own columns. An export with nothing
 * to write is refused with a message that fits the selected tab. Choose reaches the formats by
 * clicks at the items' bounds, so the drop-down must open from the Export button as it does under
 * the mouse.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace File_Checksum_Utility.Tests
{
    public class ExportTests
    {
        private const string HelloMD5 = "B1946AC92492D2347C6235B4D2611184";

        // Chooses a format as a user does: a click on Export in the main tool bar, then on the format in its list.
        private static void Choose(MainForm form, ToolStripMenuItem command)
        {
            Ui.Click(form.ToolMainBar, form.ToolButtonExport.Bounds);
            Ui.Click(form.ToolButtonExport.DropDown, command.Bounds);
        }

        /// <summary>
        /// Ui.AnswerFile is primed before the click, and the file read back is the one the export
        /// must have written there.
        /// </summary>
        private static string Export(MainForm form, ToolStripMenuItem command, string file)
        {
            Ui.AnswerFile(file);
            Choose(form, command);
            return File.ReadAllText(file);
        }

        [Fact]
        public void ExportsTheFolderListInEveryFormat()
        {
            Ui.Run(() =>
            {
                var form = Ui.FreshForm();
                string dir = Ui.NewFolder("a.txt", "hello\n");
                string target = Ui.NewFolder();
                Ui.Explore(form, dir);
                form.CheckOpenExport.Checked = true;
                // With the folder column off, rows start at the file name. The access date is read
                // from the list itself, so the expected text does not depend on the clock.
                form.CheckIncludeDirectory.Checked = false;
                string date = form.ListDirectoryFile.Items[0].SubItems[3].Text;

                string csv = Export(form, form.ToolButtonExportCSV, Path.Combine(target, "list.csv"));
                Assert.Equal("File;Checksum;Size;Access\na.txt;" + HelloMD5 + ";6 bytes;" + date + "\n", csv);
                // With CheckOpenExport on, the written file must be the next thing opened; the
                // option is turned off before the other formats.
                Assert.Equal(Path.Combine(target, "list.csv"), Ui.NextOpened());
                form.CheckOpenExport.Checked = false;

                string txt = Export(form, form.ToolButtonExportTXT, Path.Combine(target, "list.txt"));
                Assert.Equal("File: a.txt\nChecksum: " + HelloMD5 + "\nSize: 6 bytes\nAccess: " + date + "\n\n", txt);
                string xml = Export(form, form.ToolButtonExportXML, Path.Combine(target, "list.xml"));
                Assert.Contains("<Checksum>" + HelloMD5 + "</Checksum>", xml);
                string html = Export(form, form.ToolButtonExportHTML, Path.Combine(target, "list.html"));
                Assert.Contains("<td>" + HelloMD5 + "</td>", html);

                form.ListDirectoryFile.Items[0].Selected = true;
                Choose(form, form.ToolButtonExportClipboard);
                // The clipboard text starts with a space and a line feed and has no final line
                // feed, unlike the TXT file.
                Assert.Equal(" \nFile: a.txt\nChecksum: " + HelloMD5 + "\nSize: 6 bytes\nAccess: " + date, Clipboard.GetText());
            });
        }

        [Fact]
        public void CsvWithTheFolderAndForOneFile()
        {
            Ui.Run(() =>
            {
                var form = Ui.FreshForm();
                string dir = Ui.NewFolder("a.txt", "hello\n");
                string target = Ui.NewFolder();
                Ui.Explore(form, dir);
                string csv = Export(form, form.ToolButtonExportCSV, Path.Combine(target, "dir.csv"));
                // By default the folder column is included and holds the group header, the folder
                // path plus its counts.
                Assert.StartsWith("Directory;File;Checksum;Size;Access\n" + dir + " = Files: 1, Folders: 0;a.txt;" + HelloMD5 + ";", csv);

                form.TextFile.Text = Path.Combine(dir, "a.txt");
                form.TabDataType.SelectedTab = form.TabPageFile;
                csv = Export(form, form.ToolButtonExportCSV, Path.Combine(target, "file.csv"));
                Assert.StartsWith("Directory;File Name;MD5;SHA-1;SHA-256;SHA-512;RIPEMD\n" + dir + ";a.txt;" + HelloMD5 + ";", csv);
            });
        }

        [Fact]
        public void NothingToExportIsRefusedWithItsMessage()
        {
            Ui.Run(() =>
            {
                var form = Ui.FreshForm();
                var messages = new[] { form.TabPageOption, form.TabPageFile, form.TabPageDirectory }.Select(tab =>
                {
                    form.TabDataType.SelectedTab = tab;
                    var message = Ui.AnswerMessage();
                    form.ToolButtonExportCSV.PerformClick();
                    return message();
                });
                // Select is lazy, so the tab changes and clicks only happen when ToArray runs, one
                // tab at a time in the array's order.
                Assert.Equal(new[] { "There is nothing to export from the Settings tab.", "Choose a file first.", "The list is empty." }, messages.ToArray());
            });
        }
    }
}
