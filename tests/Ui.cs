using System;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;

namespace File_Checksum_Utility.Tests
{
    // Every window of the tests lives on one thread, as the program's windows live on its own.
    internal static class Ui
    {
        private static readonly BlockingCollection<Action> Work = new BlockingCollection<Action>();

        static Ui()
        {
            var thread = new Thread(() => { foreach (var action in Work.GetConsumingEnumerable()) action(); });
            thread.SetApartmentState(ApartmentState.STA);
            thread.IsBackground = true;
            thread.Start();
            InstallOpener();
            // A file dialog with no start folder opens the desktop folder, and warns when it is missing.
            Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory));
        }

        // Runs a test's body on the window thread and hands back its failure.
        public static void Run(Action body)
        {
            Exception failure = null;
            using (var done = new ManualResetEventSlim())
            {
                Work.Add(() =>
                {
                    try { body(); }
                    catch (Exception ex) { failure = ex; }
                    finally { done.Set(); }
                });
                done.Wait();
            }
            if (failure != null) ExceptionDispatchInfo.Capture(failure).Throw();
        }

        // The program's default MainForm, shown as Program.Main shows it.
        public static MainForm Form
        {
            get
            {
                var form = My.MyProject.Forms.MainForm;
                if (!form.Visible) form.Show();
                Application.DoEvents();
                return form;
            }
        }

        // The program's folders for its preferences and language files: its start folder, the
        // folder it exports into and its documents folder.
        public static readonly string[] FileFolders =
        {
            Application.StartupPath,
            My.MyProject.Application.Info.DirectoryPath,
            Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), My.MyProject.Application.Info.Title),
        };

        // A new default MainForm, started with no preferences and no language file, as at a first start.
        public static MainForm FreshForm()
        {
            var current = My.MyProject.Forms.MainForm;
            current.Close();
            current.Dispose();
            foreach (string folder in FileFolders.Take(2))
            {
                File.Delete(Path.Combine(folder, "Preferences.txt"));
                File.Delete(Path.Combine(folder, "Resources.txt"));
            }
            // The documents folder's presence alone makes the program choose it.
            if (Directory.Exists(FileFolders[2])) Directory.Delete(FileFolders[2], true);
            return Form;
        }

        // Answers the newest dialog that opens over the main form.
        public static void Answer(Action<Form> answer)
        {
            var timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                var open = Application.OpenForms.Cast<Form>().LastOrDefault(f => f != My.MyProject.Forms.MainForm && f.Visible);
                if (open == null) return;
                timer.Stop();
                answer(open);
            };
            timer.Start();
        }

        // Answers the next message box with the named button; the result gives the message shown.
        public static Func<string> AnswerMessage(string button = "OK")
        {
            string message = null;
            Answer(dialog =>
            {
                message = (string)dialog.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(dialog);
                dialog.Controls.OfType<Button>().First(b => b.Text.Replace("&", "") == button).PerformClick();
            });
            return () => message;
        }

        // Answers the next file dialog with the given path, as typed into its file name box.
        public static void AnswerFile(string path)
        {
            Answer(dialog =>
            {
                dialog.Controls.OfType<ComboBox>().Where(c => c.GetType() == typeof(ComboBox)).ElementAt(1).Text = path;
                dialog.AcceptButton.PerformClick();
            });
        }

        // What the program asked the desktop to open: a stand-in xdg-open, first on the PATH,
        // writes each address it is given into this file.
        public static readonly string OpenedLog = Path.Combine(NewFolder(), "opened.txt");

        private static int openedSeen;

        // The next address opened since the last call, waiting a little for the opener to run.
        public static string NextOpened()
        {
            for (int i = 0; i < 40; i++)
            {
                string[] lines = File.Exists(OpenedLog) ? File.ReadAllLines(OpenedLog) : new string[0];
                if (lines.Length > openedSeen) return lines[openedSeen++];
                Thread.Sleep(100);
            }
            return null;
        }

        private static void InstallOpener()
        {
            string bin = NewFolder();
            string opener = Path.Combine(bin, "xdg-open");
            File.WriteAllText(opener, "#!/bin/sh\necho \"$1\" >> '" + OpenedLog + "'\n");
            Environment.SetEnvironmentVariable("PATH", bin + ":" + Environment.GetEnvironmentVariable("PATH"));
            Process.Start("chmod", "+x \"" + opener + "\"").WaitForExit();
        }

        // Answers the next colour dialog with its first base colour; the result gives that colour.
        public static Func<System.Drawing.Color> AnswerColor()
        {
            var chosen = System.Drawing.Color.Empty;
            Answer(dialog =>
            {
                var swatch = dialog.Controls.Cast<Control>().First(c => c.GetType().Name == "BaseColorControl").Controls[0];
                Raise(swatch, "OnClick", EventArgs.Empty);
                chosen = (System.Drawing.Color)swatch.GetType().GetProperty("InternalColor", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).GetValue(swatch);
                dialog.Controls.OfType<Button>().First(b => b.Text == "OK").PerformClick();
            });
            return () => chosen;
        }

        // Raises a control's protected event method, as a click of the user does.
        public static void Raise(object control, string method, EventArgs args)
        {
            control.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { args.GetType() }, null).Invoke(control, new object[] { args });
        }

        // Clicks the middle of an area of a control at its place on the screen, as a user's mouse does.
        public static void Click(Control control, System.Drawing.Rectangle area)
        {
            var point = control.PointToScreen(new System.Drawing.Point(area.X + area.Width / 2, area.Y + area.Height / 2));
            Process.Start("xdotool", "mousemove --sync " + point.X + " " + point.Y + " click 1").WaitForExit();
            for (int i = 0; i < 10; i++) { Application.DoEvents(); Thread.Sleep(50); }
        }

        // Presses keys on a control of the form, as a user does on the keyboard.
        public static void Press(Form form, Control control, string keys)
        {
            control.Focus();
            Process.Start("xdotool", "windowfocus --sync " + form.Handle.ToInt64()).WaitForExit();
            Application.DoEvents();
            Process.Start("xdotool", "key " + keys).WaitForExit();
            for (int i = 0; i < 10; i++) { Application.DoEvents(); Thread.Sleep(50); }
        }

        // Explores a folder from the Folder tab, as a user does with ButtonDirectoryExplore.
        public static void Explore(MainForm form, string folder)
        {
            form.TabDataType.SelectedTab = form.TabPageDirectory;
            form.TextDirectory.Text = folder;
            form.ButtonDirectoryExplore.PerformClick();
        }

        // A temporary folder holding the given files (relative path, content).
        public static string NewFolder(params string[] files)
        {
            string dir = NewFolder();
            for (int i = 0; i < files.Length; i += 2)
            {
                string path = Path.Combine(dir, files[i]);
                Directory.CreateDirectory(Path.GetDirectoryName(path));
                File.WriteAllText(path, files[i + 1]);
            }
            return dir;
        }

        public static string NewFolder()
        {
            string dir = Path.Combine(Path.GetTempPath(), "fcu-" + Guid.NewGuid().ToString("N").Substring(0, 8));
            Directory.CreateDirectory(dir);
            return dir;
        }
    }
}
