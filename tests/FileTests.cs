/*
 * Checks the single-file view. Typing a path alone fills the five checksum boxes, the details list
 * and the icon, while a path that does not exist colours the box light coral and clears the
 * checksums.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace File_Checksum_Utility.Tests
{
    public class FileTests
    {
        [Fact]
        public void TypedPathGivesFiveChecksumsDetailsAndIcon()
        {
            Ui.Run(() =>
            {
                var form = Ui.FreshForm();
                string file = Path.Combine(Ui.NewFolder("a.txt", "hello\n"), "a.txt");
                form.TextFile.Text = file;

                // No button is pressed; setting the text is enough to compute.
                Assert.Equal("B1946AC92492D2347C6235B4D2611184", form.TextMD5.Text);
                Assert.Equal("F572D396FAE9206628714FB2CE00F72E94F2258F", form.TextSHA1.Text);
                Assert.Equal("5891B5B522D5DF086D0FF0B110FBD9D21BB4FC7163AF34D08286A2E846F6BE03", form.TextSHA256.Text);
                Assert.Equal("E7C22B994C59D9CF2B48E549B1E24666636045930D3DA7C1ACB299D1C3B7F931F94AAE41EDDA2C2B207A36E10F8BCB8D45223E54878F5B316E7CE3B6BC019629", form.TextSHA512.Text);
                Assert.Equal("0057B0DC5AAC7C215A9A458D6C3C85CD21089AF8", form.TextRIPEMD160.Text);
                var details = form.ListFileDetail.Items.Cast<ListViewItem>().ToDictionary(i => i.Text, i => i.SubItems[1].Text);
                Assert.Equal("a.txt", details["File name"]);
                Assert.Equal(Path.GetDirectoryName(file), details["Folder"]);
                Assert.Equal(".txt, Txt File", details["Type"]);
                // Both figures are 6 bytes for this file.
                Assert.Equal("6 bytes (6 bytes)", details["Size"]);
                Assert.Equal("No", details["Read-only"]);
                Assert.True(form.PictureIconFile.Visible);

                // A missing path must both flag the box and empty the checksums.
                form.TextFile.Text = file + ".missing";
                Assert.Equal(System.Drawing.Color.LightCoral, form.TextFile.BackColor);
                Assert.Equal("", form.TextMD5.Text);
            });
        }
    }
}
