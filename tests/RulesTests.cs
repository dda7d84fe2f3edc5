/*
 * Tests helpers below the UI: the hash functions that report to an error ListView, the key/value
 * store in CommonDataManagement.CommonMgnt, byte and number formatting, and the way AddError fills
 * columns. Private MainForm formatters are reached through reflection. Renaming them or changing
 * their parameters breaks these tests at run time, not at compile time. Each test creates a fresh
 * form first, even where the form is not used.
 */
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace File_Checksum_Utility.Tests
{
    public class RulesTests
    {
        [Fact]
        public void HashOfAMissingFileIsNullAndAReadFailureGoesToTheList()
        {
            Ui.Run(() =>
            {
                var form = Ui.FreshForm();
                var list = form.ListError;
                // A missing file gives null and adds nothing to the list.
                Assert.Null(GetFileHash.GetHashFileSHA256(Path.Combine(Ui.NewFolder(), "none.txt"), list));
                Assert.Empty(list.Items);
                // Reading this path fails, which exercises the read-failure branch: one row is
                // added, and its second column holds the message followed by the path.
                Assert.Null(GetFileHash.GetHashFileMD5("/proc/self/mem", list));
                Assert.Equal("Getting MD5 hash value on file operation failed. /proc/self/mem", Assert.Single(list.Items.Cast<ListViewItem>()).SubItems[1].Text);
            });
        }

        [Fact]
        public void IniFileIsReadSectionBySectionAndSavedOnlyAfterAChange()
        {
            Ui.Run(() =>
            {
                Ui.FreshForm();
                string file = Path.Combine(Ui.NewFolder(), "data.txt");
                // Lines before any section go into an implicit [F] table, which makes three
                // tables. Comment and blank lines are dropped and keys and values are trimmed. For
                // "b=2=x" only the text between the first and second '=' is kept, so b reads as 2.
                File.WriteAllLines(file, new[] { "first=1", "# comment", "", "[Main=English/en]", "; note", "b=2=x", " a = 1 ", "[Main=French/fr]", "a=un" });
                var data = new CommonDataManagement.CommonMgnt();
                Assert.True(data.OpenData(file));
                Assert.Equal(3, data.mainDS.Tables.Count);
                Assert.Equal("1", data.GetValue("first"));
                // Table 0 is [F], 1 is English and 2 is French. GetIdTable matches the section
                // name and the code after '/', and gives -1 when nothing matches.
                Assert.Equal(2, data.GetIdTable("Main", "fr"));
                Assert.Equal(-1, data.GetIdTable("Main", "de"));
                Assert.Equal("2", data.GetValue("b", null, 1));
                Assert.Equal("1", data.GetValue("a", null, 1));
                // The second argument is the fallback, returned for a missing key and for a table
                // index that does not exist, as with 7.
                Assert.Equal("none", data.GetValue("missing", "none", 1));
                Assert.Equal("none", data.GetValue("a", "none", 7));

                // The file is overwritten behind the store. SaveData without a pending change
                // still returns true but does not write, so this text survives.
                File.WriteAllText(file, "changed on disk");
                Assert.True(data.SaveData());
                Assert.Equal("changed on disk", File.ReadAllText(file));
                Assert.True(data.SetValue("c", "3", 1));
                Assert.True(data.SetValue("b", "2", 1));
                Assert.True(data.SaveData());
                // The saved form sorts keys within each section and drops comments, blank lines
                // and the extra "=x" part.
                Assert.Equal(new[] { "[F]", "first=1", "[Main=English/en]", "a=1", "b=2", "c=3", "[Main=French/fr]", "a=un" }, File.ReadAllLines(file));
            });
        }

        /// <summary>
        /// The third argument is always true here.
        /// </summary>
        private static string FormatFileSize(MainForm form, long bytes, bool detail) =>
            (string)typeof(MainForm).GetMethod("FormatFileSize", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { bytes, detail, true });

        [Fact]
        public void SizesAndNumbersAcrossTheirRanges()
        {
            Ui.Run(() =>
            {
                var form = Ui.FreshForm();
                // FormatBytesText rounds 1536 bytes (1.5 KB) to "2 KB" with no decimals, gives MB
                // and larger with two decimals, and returns "0" for 0 and for 2^50 bytes.
                Assert.Equal(new[] { "0", "1 bytes", "2 KB", "5.00 MB", "3.00 GB", "2.00 TB", "0" },
                    new long[] { 0, 1, 1536, 5L << 20, 3L << 30, 2L << 40, 1L << 50 }.Select(b => DirectoryInformaion.FormatBytesText(b)));
                // With false the unit is left off.
                Assert.Equal("2", DirectoryInformaion.FormatBytesText(1536, false));
                // Below 1024 the count stays in bytes with a thousands separator. Detail mode
                // appends the exact count, as 1,572,864 bytes, which is 1.5 MB. 2^50 gives null.
                Assert.Equal(new[] { "1,023 bytes", "1 KB", "1.50 MB (1,572,864 bytes)", null },
                    new[] { FormatFileSize(form, 1023, false), FormatFileSize(form, 1024, false), FormatFileSize(form, 1572864, true), FormatFileSize(form, 1L << 50, false) });
                var formatNumString = typeof(MainForm).GetMethod("FormatNumString", BindingFlags.Instance | BindingFlags.NonPublic);
                // With true, 1234567890 keeps its leading group unseparated as "1234,567,890".
                // With false, one decimal is shown.
                Assert.Equal("1234,567,890", formatNumString.Invoke(form, new object[] { 1234567890d, true }));
                Assert.Equal("1,536.0", formatNumString.Invoke(form, new object[] { 1536d, false }));
            });
        }

        [Fact]
        public void ErrorsFillAsManyColumnsAsTheListHas()
        {
            Ui.Run(() =>
            {
                Ui.FreshForm();
                // Builds lists with one to four columns, each inside a hidden panel, and checks
                // that AddError makes the panel visible.
                var rows = Enumerable.Range(1, 4).Select(columns =>
                {
                    var list = new ListView();
                    for (int i = 0; i < columns; i++) list.Columns.Add("c" + i);
                    var panel = new Panel { Visible = false };
                    panel.Controls.Add(list);
                    CommonDataManagement.AddError("message", new IOException("failure"), "info", list);
                    Assert.True(panel.Visible);
                    return list.Items[0].SubItems.Cast<ListViewItem.ListViewSubItem>().Skip(1).Select(s => s.Text).ToArray();
                }).ToArray();
                // One column gets no subitems. Two columns join message and info with a space.
                // Three columns add the exception message. Four columns still fill only three
                // texts.
                Assert.Equal(new string[0], rows[0]);
                Assert.Equal(new[] { "message info" }, rows[1]);
                Assert.Equal(new[] { "message info", "failure" }, rows[2]);
                Assert.Equal(3, rows[3].Length);

                var withoutException = new ListView();
                withoutException.Columns.Add("a"); withoutException.Columns.Add("b"); withoutException.Columns.Add("c");
                new Panel().Controls.Add(withoutException);
                // Without an exception, three columns hold message and info separately instead of
                // joined.
                CommonDataManagement.AddError("message", null, "info", withoutException);
                Assert.Equal(new[] { "message", "info" }, withoutException.Items[0].SubItems.Cast<ListViewItem.ListViewSubItem>().Skip(1).Select(s => s.Text));
            });
        }
    }
}
