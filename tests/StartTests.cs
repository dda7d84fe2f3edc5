/*
 * Opens the main window in-process to check its title, tabs and help link. Also launches the built
 * executable under mono to test the exit button end to end. The end-to-end test drives the real
 * window with xdotool, so it needs a display with xdotool installed and depends on sleeps for
 * timing. It measures the exit button's centre on an in-process form first, then finds the
 * launched window by comparing window lists before and after the start.
 */
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace File_Checksum_Utility.Tests
{
    public class StartTests
    {
        [Fact]
        public void MainWindowOpensWithTabsTitleAndLanguage()
        {
            Ui.Run(() =>
            {
                var form = Ui.Form;
                Assert.Same(form, Application.OpenForms[0]);
                Assert.Equal(new[] { "TabPageFile", "TabPageDirectory", "TabPageOption" },
                    new[] { form.TabDataType.TabPages[0].Name, form.TabDataType.TabPages[1].Name, form.TabDataType.TabPages[2].Name });
                Assert.Equal("File Checksum Utility v1.0.0", form.Text);
            });
        }

        [Fact]
        public void HelpOpensTheAddressOfMsgInfo5()
        {
            Ui.Run(() =>
            {
                var form = Ui.FreshForm();
                form.ToolButtonHelp.PerformClick();
                // Ui.NextOpened returns what the help button asked to open, which must be the
                // MsgInfo5 message.
                Assert.Equal(form.GetMessage("MsgInfo5"), Ui.NextOpened());
                Assert.StartsWith("https://", form.GetMessage("MsgInfo5"));
            });
        }

        [Fact]
        public void ExitSavesPreferencesAndEndsTheProgram()
        {
            string exe = Path.Combine(My.MyProject.Application.Info.DirectoryPath, "File_Checksum_Utility.exe");
            string preferences = Path.Combine(Path.GetDirectoryName(exe), "Preferences.txt");
            // The file beside the exe is deleted first, so the final assertion sees only what the
            // launched program writes.
            File.Delete(preferences);
            Point exit = Point.Empty;
            Ui.Run(() =>
            {
                var form = Ui.FreshForm();
                var bounds = form.ToolButtonExit.Bounds;
                // Button bounds are relative to the tool bar, so the bar's location is added to
                // get the centre in form coordinates.
                exit = form.ToolMainBar.Location + new Size(bounds.X + bounds.Width / 2, bounds.Y + bounds.Height / 2);
                form.Close();
            });
            string search = "search --onlyvisible --name \"File Checksum Utility v\"";
            // Windows that already match the title are recorded so the loop picks only the new
            // one.
            var before = Run("xdotool", search).Split('\n');
            using (var program = Process.Start(new ProcessStartInfo("mono", "\"" + exe + "\"") { UseShellExecute = false }))
            {
                string window = null;
                // Polls every 200 ms, up to 100 times (about 20 s), until a new window appears.
                for (int i = 0; i < 100 && window == null; i++)
                {
                    Thread.Sleep(200);
                    window = Run("xdotool", search).Split('\n').FirstOrDefault(w => w.Length > 0 && !before.Contains(w));
                }
                Thread.Sleep(1000);
                // A click on a window without the focus only brings it forward.
                Run("xdotool", "windowfocus --sync " + window + " mousemove --window " + window + " " + exit.X + " " + exit.Y);
                Thread.Sleep(500);
                Run("xdotool", "click 1");

                // Waits up to 20 s. On timeout the process is killed before the test fails, so it
                // does not linger.
                bool exited = program.WaitForExit(20000);
                if (!exited) program.Kill();
                Assert.True(exited);
            }
            // The exit writes the flag line even with saving off.
            Assert.Contains("CheckSavePreferences=False", File.ReadAllLines(preferences));
            File.Delete(preferences);
            // Also removes the file the in-process form wrote.
            File.Delete(Path.Combine(Ui.FileFolders[0], "Preferences.txt"));
        }

        private static string Run(string command, string arguments)
        {
            using (var process = Process.Start(new ProcessStartInfo(command, arguments) { UseShellExecute = false, RedirectStandardOutput = true }))
            {
                // Standard output is read to the end before WaitForExit, so a full pipe cannot
                // block the child.
                string output = process.StandardOutput.ReadToEnd();
                process.WaitForExit();
                return output.Trim();
            }
        }
    }
}
