/*
 * Computes checksums and details for one file, and sets up directory exploration for one or two
 * folders on a background worker. When the file path text changes, old results are cleared, five
 * hashes are computed on the UI thread, a grouped detail list is filled from FileInfo, and the
 * file's associated icon is shown. FormatFileSize and FormatNumString turn byte counts into unit
 * strings, with the exact count added in brackets. LaunchMainDirExploration resets the directory
 * UI, sizes the progress bar, packs controls and paths into a positional argument list and starts
 * one of two workers, pumping messages until it finishes. ExploreDirectoryList unpacks that list
 * by index and runs ExploreDirectories once for the main folder and, when comparing, once more for
 * the second folder, so both methods must agree on every index.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace File_Checksum_Utility
{
    public partial class MainForm
    {
        /// <summary>
        /// File selection by user read and compute checksum
        /// </summary>
        private void TextFile_TextChanged(object sender, EventArgs e)
        {
            // The wait cursor is set inside the try and reset in finally, so a failed hash or icon
            // lookup still restores the default cursor.
            try
            {
                // The cursor is applied to the first form in Application.OpenForms, not to the
                // form whose handler is running.
                System.Windows.Forms.Application.OpenForms[0].Cursor = System.Windows.Forms.Cursors.WaitCursor;

                // Every output is blanked before the path is checked, so an empty or missing path
                // leaves empty fields rather than the previous file's hashes.
                TextMD5.Text = null;
                TextSHA1.Text = null;
                TextSHA256.Text = null;
                TextSHA512.Text = null;
                TextRIPEMD160.Text = null;
                PictureIconFile.Visible = false;
                // The old bitmap is disposed before its reference is dropped, so each path change
                // frees the image made by ExtractAssociatedIcon on the last run.
                PictureIconFile.Image?.Dispose();
                PictureIconFile.Image = null;
                // The normal background is restored here, and the red colour is set again further
                // down only for a non-empty path that does not exist.
                TextFile.BackColor = System.Drawing.SystemColors.Window;

                // Groups are cleared along with items; otherwise each selection would add four
                // more groups to the list.
                ListFileDetail.Groups.Clear();
                ListFileDetail.Items.Clear();

                // DoEvents lets the cleared fields and the wait cursor paint before hashing, which
                // blocks the UI thread until all five hashes are done.
                System.Windows.Forms.Application.DoEvents();

                // File.Exists is false for an empty string and for a directory path, so both go to
                // the else branch.
                if (System.IO.File.Exists(TextFile.Text))
                {

                    // Each algorithm runs in its own call on the same path, one after another, and
                    // the results fill the text boxes in this order.
                    TextMD5.Text = GetFileHash.GetHashFileMD5(TextFile.Text, null, true);
                    TextSHA1.Text = GetFileHash.GetHashFileSHA1(TextFile.Text, null, true);
                    TextSHA256.Text = GetFileHash.GetHashFileSHA256(TextFile.Text, null, true);
                    TextSHA512.Text = GetFileHash.GetHashFileSHA512(TextFile.Text, null, true);
                    TextRIPEMD160.Text = GetFileHash.GetHashFileRIPEMD160(TextFile.Text, null, true);

                    // Each row is made of a label from GetMessage in the first column and the
                    // value as a sub-item in the second.
                    System.Windows.Forms.ListViewItem theItem = null;
                    System.IO.FileInfo theFile = new System.IO.FileInfo(TextFile.Text);
                    if ((theFile != null))
                    {
                        System.Windows.Forms.ListViewGroup theGroup = null;

                        // Four groups are made in turn (File, Size, Date, Properties), and each
                        // row joins the group made most recently; the empty headers mean the
                        // groups only divide the rows visually.
                        theGroup = new System.Windows.Forms.ListViewGroup();
                        if ((theGroup != null))
                        {
                            theGroup.Name = "File";
                            theGroup.Header = "";
                            ListFileDetail.Groups.Add(theGroup);
                        }

                        // Only the name and directory rows get a Tag ("File" and "Dir"); every
                        // other row leaves Tag unset.
                        theItem = ListFileDetail.Items.Add(GetMessage("MsgLabel29"));
                        theItem.Tag = "File";
                        if ((theGroup != null))
                        {
                            theItem.Group = theGroup;
                        }
                        theItem.SubItems.Add(theFile.Name);

                        theItem = ListFileDetail.Items.Add(GetMessage("MsgLabel30"));
                        theItem.Tag = "Dir";
                        if ((theGroup != null))
                        {
                            theItem.Group = theGroup;
                        }
                        theItem.SubItems.Add(theFile.DirectoryName);

                        theItem = ListFileDetail.Items.Add(GetMessage("MsgLabel8"));
                        if ((theGroup != null))
                        {
                            theItem.Group = theGroup;
                        }
                        // Extension includes its leading dot, so a file named report.txt shows
                        // ".txt, " then the text from GetFileType.
                        theItem.SubItems.Add(theFile.Extension + ", " + GetFileType(TextFile.Text));

                        theGroup = new System.Windows.Forms.ListViewGroup();
                        if ((theGroup != null))
                        {
                            theGroup.Name = "Size";
                            theGroup.Header = "";
                            ListFileDetail.Groups.Add(theGroup);
                        }

                        theItem = ListFileDetail.Items.Add(GetMessage("MsgLabel9"));
                        if ((theGroup != null))
                        {
                            theItem.Group = theGroup;
                        }
                        // The size row asks for the exact byte count in brackets and drops a
                        // trailing ".0"; see FormatFileSize for a worked value.
                        theItem.SubItems.Add(FormatFileSize(theFile.Length, true, true));

                        theGroup = new System.Windows.Forms.ListViewGroup();
                        if ((theGroup != null))
                        {
                            theGroup.Name = "Date";
                            theGroup.Header = "";
                            ListFileDetail.Groups.Add(theGroup);
                        }

                        theItem = ListFileDetail.Items.Add(GetMessage("MsgLabel10"));
                        if ((theGroup != null))
                        {
                            theItem.Group = theGroup;
                        }
                        // ToLongDateString and ToLongTimeString follow the current culture, so
                        // these rows change format with the user's regional settings.
                        theItem.SubItems.Add(theFile.CreationTime.ToLongDateString() + ", " + theFile.CreationTime.ToLongTimeString());

                        theItem = ListFileDetail.Items.Add(GetMessage("MsgLabel11"));
                        if ((theGroup != null))
                        {
                            theItem.Group = theGroup;
                        }
                        theItem.SubItems.Add(theFile.LastWriteTime.ToLongDateString() + ", " + theFile.LastWriteTime.ToLongTimeString());

                        theItem = ListFileDetail.Items.Add(GetMessage("MsgLabel12"));
                        if ((theGroup != null))
                        {
                            theItem.Group = theGroup;
                        }
                        theItem.SubItems.Add(theFile.LastAccessTime.ToLongDateString() + ", " + theFile.LastAccessTime.ToLongTimeString());

                        theGroup = new System.Windows.Forms.ListViewGroup();
                        if ((theGroup != null))
                        {
                            theGroup.Name = "Properties";
                            theGroup.Header = "";
                            ListFileDetail.Groups.Add(theGroup);
                        }

                        theItem = ListFileDetail.Items.Add(GetMessage("MsgLabel13"));
                        if ((theGroup != null))
                        {
                            theItem.Group = theGroup;
                        }
                        // Each flag row shows the localized true or false text, not a raw Boolean.
                        theItem.SubItems.Add(theFile.IsReadOnly ? GetMessage("MsgTrue") : GetMessage("MsgFalse"));

                        theItem = ListFileDetail.Items.Add(GetMessage("MsgLabel14"));
                        if ((theGroup != null))
                        {
                            theItem.Group = theGroup;
                        }
                        // This test is inverted: it shows true when NotContentIndexed is absent,
                        // which means the file is open to content indexing.
                        theItem.SubItems.Add((theFile.Attributes & System.IO.FileAttributes.NotContentIndexed) != System.IO.FileAttributes.NotContentIndexed ? GetMessage("MsgTrue") : GetMessage("MsgFalse"));

                        theItem = ListFileDetail.Items.Add(GetMessage("MsgLabel15"));
                        if ((theGroup != null))
                        {
                            theItem.Group = theGroup;
                        }
                        // From here on, each row is true only when its attribute bit is set in
                        // Attributes.
                        theItem.SubItems.Add((theFile.Attributes & System.IO.FileAttributes.Compressed) == System.IO.FileAttributes.Compressed ? GetMessage("MsgTrue") : GetMessage("MsgFalse"));

                        theItem = ListFileDetail.Items.Add(GetMessage("MsgLabel16"));
                        if ((theGroup != null))
                        {
                            theItem.Group = theGroup;
                        }
                        theItem.SubItems.Add((theFile.Attributes & System.IO.FileAttributes.Encrypted) == System.IO.FileAttributes.Encrypted ? GetMessage("MsgTrue") : GetMessage("MsgFalse"));

                        theItem = ListFileDetail.Items.Add(GetMessage("MsgLabel17"));
                        if ((theGroup != null))
                        {
                            theItem.Group = theGroup;
                        }
                        theItem.SubItems.Add((theFile.Attributes & System.IO.FileAttributes.Hidden) == System.IO.FileAttributes.Hidden ? GetMessage("MsgTrue") : GetMessage("MsgFalse"));

                        theItem = ListFileDetail.Items.Add(GetMessage("MsgLabel18"));
                        if ((theGroup != null))
                        {
                            theItem.Group = theGroup;
                        }
                        theItem.SubItems.Add((theFile.Attributes & System.IO.FileAttributes.System) == System.IO.FileAttributes.System ? GetMessage("MsgTrue") : GetMessage("MsgFalse"));

                        theItem = ListFileDetail.Items.Add(GetMessage("MsgLabel19"));
                        if ((theGroup != null))
                        {
                            theItem.Group = theGroup;
                        }
                        theItem.SubItems.Add((theFile.Attributes & System.IO.FileAttributes.Temporary) == System.IO.FileAttributes.Temporary ? GetMessage("MsgTrue") : GetMessage("MsgFalse"));

                        theItem = ListFileDetail.Items.Add(GetMessage("MsgLabel20"));
                        if ((theGroup != null))
                        {
                            theItem.Group = theGroup;
                        }
                        theItem.SubItems.Add((theFile.Attributes & System.IO.FileAttributes.Archive) == System.IO.FileAttributes.Archive ? GetMessage("MsgTrue") : GetMessage("MsgFalse"));

                        theItem = ListFileDetail.Items.Add(GetMessage("MsgLabel21"));
                        if ((theGroup != null))
                        {
                            theItem.Group = theGroup;
                        }
                        theItem.SubItems.Add((theFile.Attributes & System.IO.FileAttributes.Offline) == System.IO.FileAttributes.Offline ? GetMessage("MsgTrue") : GetMessage("MsgFalse"));
                    }

                    // The Icon is disposed when the using block ends, while the Bitmap made by
                    // ToBitmap stays with the picture box until the next change disposes it.
                    using (System.Drawing.Icon theAssociatedIcon = System.Drawing.Icon.ExtractAssociatedIcon(TextFile.Text))
                        PictureIconFile.Image = theAssociatedIcon.ToBitmap();
                    // The picture box is only shown once a bitmap has actually been assigned.
                    if (PictureIconFile.Image != null)
                    {
                        PictureIconFile.Visible = true;
                    }
                }
                else if (Strings.Len(TextFile.Text) > 0)
                {
                    // A non-empty path that does not exist turns the box LightCoral, while an
                    // empty path keeps the normal Window colour.
                    TextFile.BackColor = System.Drawing.Color.LightCoral;
                }

                // Tooltips copy the full texts so long paths and hashes can be read in narrow
                // boxes; after a clear they hold empty strings.
                ToolTipLanguage.SetToolTip(TextFile, TextFile.Text);
                ToolTipLanguage.SetToolTip(TextMD5, TextMD5.Text);
                ToolTipLanguage.SetToolTip(TextSHA1, TextSHA1.Text);
                ToolTipLanguage.SetToolTip(TextSHA256, TextSHA256.Text);
                ToolTipLanguage.SetToolTip(TextSHA512, TextSHA512.Text);
                ToolTipLanguage.SetToolTip(TextRIPEMD160, TextRIPEMD160.Text);
            }
            catch (System.Exception ex)
            {
                // Any failure is written to ListError; fields filled before the exception keep
                // their values.
                CommonDataManagement.AddError("Calculating file checksum operation failed.", ex, null, ListError);
            }
            finally
            {
                // The wait cursor is always reset here, whatever path the try block took.
                System.Windows.Forms.Application.OpenForms[0].Cursor = System.Windows.Forms.Cursors.Default;
            }
        }

        /// <summary>
        /// Format a number value with digital grouping symbol
        /// </summary>
        private string FormatNumString(double theValue, bool removeDotZero = true)
        {
            // Stays null if formatting throws, so callers can get a null string back.
            string theValueReturn = null;
            try
            {
                // A new NumberFormatInfo is invariant, so the group separator is "," and the
                // decimal separator is "." whatever the user's locale.
                System.Globalization.NumberFormatInfo theFormat = new System.Globalization.NumberFormatInfo();
                if (theFormat != null)
                {
                    // With sizes {3, 3, 0}, only the two lowest groups of three digits are split
                    // off and the rest stay together, so 1234567890 becomes "1234,567,890.0".
                    theFormat.NumberGroupSizes = new int[] { 3, 3, 0 };
                    // One decimal digit rounds the value to tenths, so whole byte counts always
                    // end in ".0".
                    theFormat.NumberDecimalDigits = 1;

                    theValueReturn = theValue.ToString("N", theFormat);
                    if (removeDotZero)
                    {
                        // Removing ".0" gives whole numbers no decimals, for example "1,536.0"
                        // becomes "1,536"; a value such as 2.5 keeps its ".5".
                        theValueReturn = theValueReturn.Replace(theFormat.NumberDecimalSeparator + "0", "");
                    }
                }
            }
            catch (System.Exception ex)
            {
                CommonDataManagement.AddError("Unable to format String: " + Conversions.ToString(theValue), ex, null, ListError);
            }
            return theValueReturn;
        }

        /// <summary>
        /// Format a file size with units in String value
        /// </summary>
        private string FormatFileSize(long bytes, bool displayDetail = false, bool removeDotZero = true)
        {
            // Stays null when formatting throws, and also when no size band below matches.
            string functionReturnValue = null;
            try
            {
                // Bands use powers of 1024: bytes and KB are rounded to whole numbers, while MB,
                // GB and TB show two decimals in the current culture. For example, 1536 is below
                // 1024², and 1536/1024 = 1.5 with "N0" gives "2" and the MsgLabel4 unit. Negative
                // values fall into the bytes band. A value of 1024⁵ or more matches no band and
                // leaves the result null.
                if (bytes < Math.Pow(1024, 1))
                    functionReturnValue = (bytes / Math.Pow(1024, 0)).ToString("N0") + " " + GetMessage("MsgLabel3");

                else if (bytes < Math.Pow(1024, 2))
                    functionReturnValue = (bytes / Math.Pow(1024, 1)).ToString("N0") + " " + GetMessage("MsgLabel4");

                else if (bytes < Math.Pow(1024, 3))
                    functionReturnValue = (bytes / Math.Pow(1024, 2)).ToString("N2") + " " + GetMessage("MsgLabel5");

                else if (bytes < Math.Pow(1024, 4))
                    functionReturnValue = (bytes / Math.Pow(1024, 3)).ToString("N2") + " " + GetMessage("MsgLabel6");

                else if (bytes < Math.Pow(1024, 5))
                    functionReturnValue = (bytes / Math.Pow(1024, 4)).ToString("N2") + " " + GetMessage("MsgLabel7");

                // The detail suffix adds the exact count through FormatNumString, so 1536 with
                // both flags becomes "2 <MsgLabel4> (1,536 <MsgLabel3>)". When no band matched,
                // only the bracketed part remains, with a leading space.
                if (displayDetail)
                {
                    functionReturnValue = functionReturnValue + " (" + FormatNumString(bytes, removeDotZero) + " " + GetMessage("MsgLabel3") + ")";
                }
            }
            catch (System.Exception ex)
            {
                CommonDataManagement.AddError("Unable to format File size value: " + Conversions.ToString(bytes), ex, null, ListError);
            }
            return functionReturnValue;
        }

        /// <summary>
        /// Start main directory exploration in worker background thread
        /// </summary>
        private void LaunchMainDirExploration(bool compareDir = false)
        {
            // Finally always ends the list updates, hides the progress bar and stops the timer,
            // even when the worker set-up throws.
            try
            {
                System.Windows.Forms.Application.OpenForms[0].Cursor = System.Windows.Forms.Cursors.WaitCursor;

                //Initialize things
                TabDirectory.SelectedTab = TabPageDirectoryResult;

                // Each BeginUpdate here is paired with an EndUpdate in finally, so the lists and
                // the tree do not repaint while the worker fills them; the two must stay paired.
                ListDirectoryFile.Items.Clear();
                ListDirectoryFile.Groups.Clear();
                ListDirectoryFile.BeginUpdate();

                ListDirectoryFile2.Items.Clear();
                ListDirectoryFile2.Groups.Clear();
                ListDirectoryFile2.BeginUpdate();

                ListDirectoryInfo.Items.Clear();
                ListExtensionCounter.Items.Clear();
                ListExtensionCounter.Groups.Clear();
                ListExtensionCounter.BeginUpdate();

                LabelFileDirectory.Text = null;
                LabelDirInfoPath.Text = null;

                TreeViewDirectories.Nodes.Clear();
                TreeViewDirectories.BeginUpdate();

                PanelErrorView.Visible = false;
                ListError.Items.Clear();

                // Inputs for both folders are disabled because the wait loop below pumps messages,
                // which would otherwise let the user start another run.
                TextDirectory.Enabled = false;
                ButtonDirectorySelect.Enabled = false;
                ButtonDirectoryExplore.Enabled = false;

                // The counters are reset to "0" before the worker writes to them; the volume
                // labels' Tag is reset as well as their Text.
                LabelFilesCountValue.Text = "0";
                LabelDirectoriesCountValue.Text = "0";
                LabelFilesVolumeValue.Text = "0";
                LabelFilesVolumeValue.Tag = "0";

                TextDirectory2.Enabled = false;
                ButtonDirectorySelect2.Enabled = false;
                ButtonDirectoryCompare.Enabled = false;

                LabelFilesCountValue2.Text = "0";
                LabelDirectoriesCountValue2.Text = "0";
                LabelFilesVolumeValue2.Text = "0";
                LabelFilesVolumeValue2.Tag = "0";

                ToolButtonDuplicateResult.Enabled = false;

                //Evaluate maximum
                StatusProgressBar.Minimum = 0;
                // Value is set to 0 before Maximum is changed below.
                StatusProgressBar.Value = 0;
                StatusProgressBar.Visible = true;

                //Try to enumerate folders
                try
                {
                    // The maximum is the recursive count of subfolders, not counting the root;
                    // this walks the whole tree once before exploring it. If counting fails, the
                    // bar is hidden and the error logged, but the exploration still starts.
                    StatusProgressBar.Maximum = Directory.EnumerateDirectories(TextDirectory.Text, "*", SearchOption.AllDirectories).Count();
                }
                catch (System.Security.SecurityException ex)
                {
                    StatusProgressBar.Visible = false;
                    CommonDataManagement.AddError("Initializing enumerate folders operation failed. Security access to one or several folders.", ex, TextDirectory.Text, ListError);
                }
                catch (System.UnauthorizedAccessException ex)
                {
                    StatusProgressBar.Visible = false;
                    CommonDataManagement.AddError("Initializing enumerate folders operation failed. Unauthorized access to one or several folders.", ex, TextDirectory.Text, ListError);
                }
                catch (System.IO.PathTooLongException ex)
                {
                    StatusProgressBar.Visible = false;
                    CommonDataManagement.AddError("Initializing enumerate folders operation failed. Path too long to get the number of folders.", ex, TextDirectory.Text, ListError);
                }
                catch (System.Exception ex)
                {
                    StatusProgressBar.Visible = false;
                    CommonDataManagement.AddError("Initializing enumerate folders operation failed. Unable to obtain the number of folders.", ex, TextDirectory.Text, ListError);
                }

                try
                {
                    // In compare mode the second tree's subfolders are added to the same bar; a
                    // failure here is logged but does not hide the bar.
                    if (compareDir)
                    {
                        StatusProgressBar.Maximum = StatusProgressBar.Maximum + Directory.EnumerateDirectories(TextDirectory2.Text, "*", SearchOption.AllDirectories).Count();
                    }
                }
                catch (System.Security.SecurityException ex)
                {
                    CommonDataManagement.AddError("Enumeration initialization for comparing files failed. Security access to one or several folders.", ex, TextDirectory2.Text, ListError);
                }
                catch (System.UnauthorizedAccessException ex)
                {
                    CommonDataManagement.AddError("Enumeration initialization for comparing files failed. Unauthorized access to one or several folders.", ex, TextDirectory2.Text, ListError);
                }
                catch (System.IO.PathTooLongException ex)
                {
                    CommonDataManagement.AddError("Enumeration initialization for comparing files failed. Path too long to get the number of folders.", ex, TextDirectory2.Text, ListError);
                }
                catch (System.Exception ex)
                {
                    CommonDataManagement.AddError("Enumeration initialization for comparing files failed. Unable to obtain the number of folders.", ex, TextDirectory2.Text, ListError);
                }

                //Initialize thread arguments
                List<object> theArguments = new List<object>();
                // Order matters, because ExploreDirectoryList reads by index: 0 filter, 1 main
                // file list, 2 extension list, 3 to 5 main counters, 6 main path, 7 subfolder
                // flag, 8 tree root node or null, 9 compare path or "", 10 second file list, 11 to
                // 13 second counters, 14 second path, 15 progress bar, and in table mode 16 the
                // DataSet.
                if ((theArguments != null))
                {
                    // An unchecked filter box passes "", which ExploreDirectoryList treats as no
                    // filter.
                    theArguments.Add(CheckFilterExploration.Checked ? TextExplorationFilter.Text : "");
                    theArguments.Add(ListDirectoryFile);
                    theArguments.Add(ListExtensionCounter);
                    theArguments.Add(LabelFilesCountValue);
                    theArguments.Add(LabelDirectoriesCountValue);
                    theArguments.Add(LabelFilesVolumeValue);

                    theArguments.Add(TextDirectory.Text);
                    theArguments.Add(CheckSubDirectory.Checked);

                    //Record directory nodes with the result of main exploration (if needed)
                    theArguments.Add(CheckTreeSize.Checked ? TreeViewDirectories.Nodes.Add(TextDirectory.Text) : null);

                    // An empty compare path makes ExploreDirectoryList skip the second pass
                    // entirely.
                    theArguments.Add(compareDir ? TextDirectory2.Text : "");
                    theArguments.Add(ListDirectoryFile2);
                    theArguments.Add(LabelFilesCountValue2);
                    theArguments.Add(LabelDirectoriesCountValue2);
                    theArguments.Add(LabelFilesVolumeValue2);
                    theArguments.Add(TextDirectory2.Text);
                    theArguments.Add(StatusProgressBar);
                }

                // The compare mode is kept in form state for code that runs after this method.
                CompareDirectories = compareDir;

                StatusLabel.Visible = true;
                StatusStop.Visible = true;

                // Lets the status label, stop button and cursor change paint before the long wait
                // starts.
                System.Windows.Forms.Application.DoEvents();
                System.Windows.Forms.Application.OpenForms[0].Cursor = System.Windows.Forms.Cursors.AppStarting;

                //Start the exploration in another thread
                if (!CheckBackgroundMode.Checked)
                {
                    // An unchecked background mode uses bgWrkrList; otherwise bgWrkrTable is used,
                    // and it also gets a new DataSet at index 16.
                    bgWrkrList.WorkerReportsProgress = true;
                    bgWrkrList.WorkerSupportsCancellation = true;

                    // If the worker is already running, no new run starts, but the loop below
                    // still waits for the current run.
                    if (!bgWrkrList.IsBusy)
                    {
                        InitChrono();
                        bgWrkrList.RunWorkerAsync(theArguments);
                    }

                    // Polling every 300 ms keeps this method running until the worker ends, so the
                    // finally cleanup only runs once results exist; DoEvents keeps the form
                    // responsive meanwhile.
                    while (bgWrkrList.IsBusy)
                    {
                        System.Windows.Forms.Application.DoEvents();
                        System.Threading.Thread.Sleep(300);
                    }
                }
                else
                {
                    // Table mode sets the same progress and cancellation options on its own
                    // worker.
                    bgWrkrTable.WorkerReportsProgress = true;
                    bgWrkrTable.WorkerSupportsCancellation = true;

                    if (!bgWrkrTable.IsBusy)
                    {
                        //DataSet used to store DataTable
                        theDataSet = new DataSet("Data");

                        //DataSet reference passed to thread
                        theArguments.Add(theDataSet);

                        InitChrono();
                        bgWrkrTable.RunWorkerAsync(theArguments);
                    }

                    while (bgWrkrTable.IsBusy)
                    {
                        System.Windows.Forms.Application.DoEvents();
                        System.Threading.Thread.Sleep(300);
                    }
                }
            }
            catch (System.Exception ex)
            {
                // Errors from the reset or worker start-up are logged; the finally block still
                // cleans up.
                CommonDataManagement.AddError("Calculating root directory's files checksum operation failed.", ex, null, ListError);
            }
            finally
            {
                //Stop the time counter
                TimerChrono.Enabled = false;
                // The bar is hidden whether the exploration finished, was cancelled or threw.
                StatusProgressBar.Visible = false;

                // These EndUpdate calls close the BeginUpdate calls made during the reset.
                ListDirectoryFile.EndUpdate();
                ListDirectoryFile2.EndUpdate();
                TreeViewDirectories.EndUpdate();
                ListExtensionCounter.EndUpdate();

                System.Windows.Forms.Application.DoEvents();
                System.Windows.Forms.Application.OpenForms[0].Cursor = System.Windows.Forms.Cursors.AppStarting;

                //Enable the duplicate result button
                if (ListDirectoryFile.Items.Count > 0)
                {
                    // The duplicate-result button is enabled only when the main file list has
                    // rows.
                    ToolButtonDuplicateResult.Enabled = true;
                }

                // The tree is drawn only when a root node was added (tree sizing checked) and the
                // main file count is below 500; Conversion.Val reads the leading number of the
                // label text.
                if ((TreeViewDirectories.Nodes.Count > 0) && (Conversion.Val(LabelFilesCountValue.Text) < 500))
                {
                    // Drawing starts from the single root node added for the main folder.
                    TreeViewDirectoriesDisplay(TreeViewDirectories.Nodes[0]);
                }

                // Sets the default cursor in place of the AppStarting cursor set just before.
                System.Windows.Forms.Application.OpenForms[0].Cursor = System.Windows.Forms.Cursors.Default;

                //Stop chrono
                StopChrono();
            }
        }

        /// <summary>
        /// Thread managing directory exploration
        /// </summary>
        private void ExploreDirectoryList(BackgroundWorker worker, DoWorkEventArgs e, List<object> theArguments)
        {
            // Any exception from filter parsing, casting or either pass is logged with the main
            // folder path.
            try
            {
                // Stays null when the filter text is empty, which ExploreDirectories receives as
                // no extension filter.
                Collection theFilter = null;
                string theStringFilter = Strings.Trim(Conversions.ToString(theArguments[0]));
                if (Strings.Len(theStringFilter) > 0)
                {
                    // The filter is split on commas, and each part is trimmed and upper-cased. The
                    // key is the part with a leading dot and the stored value is the part without
                    // it, so " jpg, Png ,jpg" gives keys ".JPG" and ".PNG". The Contains check
                    // skips the repeated entry, since Collection.Add throws on a duplicate key. An
                    // empty part, as in "jpg,", adds the key ".".
                    string[] theExtensionToFilter = Strings.Split(theStringFilter, ",");
                    foreach (string theExtensionValue in theExtensionToFilter)
                    {
                        if (theFilter == null)
                        {
                            theFilter = new Collection();
                        }
                        if (!theFilter.Contains("." + Strings.Trim(theExtensionValue).ToUpper()))
                        {
                            theFilter.Add(Strings.Trim(theExtensionValue).ToUpper(), "." + Strings.Trim(theExtensionValue).ToUpper());
                        }
                    }
                }

                //Start to explore the directories - result will be in list directly or in DataTable
                ListView theListDirectoryFile = (ListView)theArguments[1];
                // These casts rely on the index layout built in LaunchMainDirExploration; a shift
                // in that list breaks them at run time.
                ListView theListExtensionCounter = (ListView)theArguments[2];
                Label theLabelFilesCountValue = (Label)theArguments[3];
                Label theLabelDirectoriesCountValue = (Label)theArguments[4];
                // The first pass explores the main path (index 6) using the subfolder flag (7),
                // the optional tree node (8) and the shared progress bar (15), passing the
                // controls by ref.
                Label theLabelFilesVolumeValue = (Label)theArguments[5];

                //Search files in directory
                ExploreDirectories(worker, e, ref theListDirectoryFile, ref theListExtensionCounter, ref theLabelFilesCountValue, ref theLabelDirectoriesCountValue, ref theLabelFilesVolumeValue, Conversions.ToString(theArguments[6]), Conversions.ToBoolean(theArguments[7]), theFilter, (TreeNode)theArguments[8], (ToolStripProgressBar)theArguments[15]);

                //Directory to compare explore
                string theStringDir = Conversions.ToString(theArguments[9]);
                // The second pass runs only when a compare path was given, cancellation has not
                // been requested, and the folder exists.
                if (Strings.Len(theStringDir) > 0 && !worker.CancellationPending && Directory.Exists(theStringDir))
                {
                    //Start to explore the directories - result will be in list directly or in DataTable
                    theListDirectoryFile = (ListView)theArguments[10];
                    // Extension counting and the tree node are null in the second pass, so both
                    // reflect only the main folder.
                    theListExtensionCounter = null;
                    theLabelFilesCountValue = (Label)theArguments[11];
                    theLabelDirectoriesCountValue = (Label)theArguments[12];
                    theLabelFilesVolumeValue = (Label)theArguments[13];

                    //Search files in directory
                    ExploreDirectories(worker, e, ref theListDirectoryFile, ref theListExtensionCounter, ref theLabelFilesCountValue, ref theLabelDirectoriesCountValue, ref theLabelFilesVolumeValue, theStringDir, Conversions.ToBoolean(theArguments[7]), theFilter, null, (ToolStripProgressBar)theArguments[15]);
                }
            }
            catch (System.Exception theEx)
            {
                // The log message names the main folder even when the failure came from the
                // compare pass.
                CommonDataManagement.AddError("Starting calculation of files checksum operation failed: " + Conversions.ToString(theArguments[6]), theEx, null, ListError);
            }
        }
    }
}
