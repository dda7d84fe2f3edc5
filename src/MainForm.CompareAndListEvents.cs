/*
 * Holds main-form handlers for the folder lists, the comparison, and the detail, statistics and
 * error lists. When the table-based exploration finishes, rows move from theDataSet into folder
 * groups and extension counts and sizes add up in ListExtensionCounter. In comparison mode, the
 * second folder is listed too and each item is coloured by whether its key is in the other list.
 * The finally block then re-enables the folder controls, reruns the path checks and restores the
 * cursor. The other list handlers share a Ctrl+C copy routine and a 50-pixel minimum column width.
 */
using System;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using IO = System.IO;

namespace File_Checksum_Utility
{
    public partial class MainForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Handles the completion of bgWrkrTable, whether it finished, was cancelled or failed. A
        /// worker error is logged only when the run was not cancelled, and processing still
        /// continues with whatever rows the tables hold. Every early return still passes through
        /// the outer finally block.
        /// </summary>
        private void BgWrkrTable_RunWorkerCompleted(System.Object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            try
            {
                if (!e.Cancelled && e.Error is object)
                {
                    CommonDataManagement.AddError("Directory exploring operation failed: " + e.Error.Message, null, null, ListError);
                }

                System.Windows.Forms.Application.OpenForms[0].Cursor = System.Windows.Forms.Cursors.WaitCursor;
                if (theDataSet is null || theDataSet.Tables is null)
                {
                    return;
                }

                try
                {
                    // Rows of this table supply the Path, Ext, Size and Name columns used below.
                    if (theDataSet.Tables.Contains(TABLE1_NAME))
                    {
                        int groupIndex = -1;
                        System.Windows.Forms.ListViewGroup directoryGroup = default;
                        System.Windows.Forms.ListViewItem extensionItem = default;
                        string ExtUpperCase;
                        foreach (System.Data.DataRow TheDirectoryRow in theDataSet.Tables[TABLE1_NAME].Rows)
                        {
                            directoryGroup = null;
                            groupIndex = -1;
                            // Looks for the group named after the row's folder path. The group's
                            // Tag holds its index in Groups as a string, so all rows of one folder
                            // share one group. The name match is case-sensitive.
                            foreach (System.Windows.Forms.ListViewGroup TheGroup in ListDirectoryFile.Groups)
                            {
                                if (Operators.CompareString(TheGroup.Name, TheDirectoryRow["Path"].ToString(), false) == 0)
                                {
                                    if (TheGroup.Tag is object)
                                    {
                                        groupIndex = Conversions.ToInteger(TheGroup.Tag);
                                    }

                                    break;
                                }
                            }

                            // With no group yet, a new one is made. Its header is the path
                            // followed by the localized file and subfolder labels with their
                            // top-level counts. If counting throws, the error is discarded and the
                            // header stays the bare path.
                            if (groupIndex < 0)
                            {
                                directoryGroup = new System.Windows.Forms.ListViewGroup();
                                if (directoryGroup is null)
                                {
                                    continue;
                                }

                                directoryGroup.Name = TheDirectoryRow["Path"].ToString();
                                directoryGroup.Header = TheDirectoryRow["Path"].ToString();
                                try
                                {
                                    directoryGroup.Header = directoryGroup.Header + " = " + GetMessage("MsgLabel24") + Conversions.ToString(System.Linq.Enumerable.Count(IO.Directory.EnumerateFiles(TheDirectoryRow["Path"].ToString(), "*.*"))) + ", " + GetMessage("MsgLabel23") + Conversions.ToString(System.Linq.Enumerable.Count(IO.Directory.EnumerateDirectories(TheDirectoryRow["Path"].ToString())));
                                }
                                catch (Exception ex)
                                {
                                    ProjectData.SetProjectError(ex);
                                    ProjectData.ClearProjectError();
                                }

                                // Groups.Add returns the new group's index, which is saved in Tag
                                // so later rows of the same folder find it.
                                groupIndex = ListDirectoryFile.Groups.Add(directoryGroup);
                                directoryGroup.Tag = Conversions.ToString(groupIndex);
                            }

                            // AddFileRowValueToList receives the list and the two total labels by
                            // reference. Whatever it assigns to them is written back to the form's
                            // members right after the call.
                            var argListDirectoryFile = ListDirectoryFile;
                            var argLabelFilesCountValue = LabelFilesCountValue;
                            var argLabelFilesVolumeValue = LabelFilesVolumeValue;
                            AddFileRowValueToList(ref argListDirectoryFile, ref argLabelFilesCountValue, ref argLabelFilesVolumeValue, TheDirectoryRow, groupIndex);
                            LabelFilesVolumeValue = argLabelFilesVolumeValue;
                            LabelFilesCountValue = argLabelFilesCountValue;
                            ListDirectoryFile = argListDirectoryFile;
                            try
                            {
                                extensionItem = null;
                                // Statistics are keyed by the upper-cased extension, so .txt and
                                // .TXT share one row.
                                ExtUpperCase = TheDirectoryRow["Ext"].ToString().ToUpper();
                                if (!ListExtensionCounter.Items.ContainsKey(ExtUpperCase))
                                {
                                    // For the first file with this extension the count starts at 1
                                    // and the size at this file's size. SubItems[2].Tag keeps the
                                    // running byte total as text, and continue skips the update
                                    // path below.
                                    extensionItem = ListExtensionCounter.Items.Add(ExtUpperCase);
                                    if (extensionItem is object)
                                    {
                                        extensionItem.Name = ExtUpperCase;
                                        extensionItem.SubItems.Add("1");
                                        extensionItem.SubItems.Add(TheDirectoryRow["Size"].ToString());
                                        extensionItem.SubItems[2].Tag = extensionItem.SubItems[2].Text;
                                    }

                                    continue;
                                }

                                // For a known extension the count rises by one and the size total
                                // adds this file's size: a 100-byte .TXT then a 50-byte one gives
                                // count 2 and 150. A null Tag counts as 0. The checked sums throw
                                // on overflow, which is logged for that row only.
                                extensionItem = ListExtensionCounter.Items[ListExtensionCounter.Items.IndexOfKey(ExtUpperCase)];
                                if (extensionItem is object)
                                {
                                    extensionItem.SubItems[1].Text = Conversions.ToString(checked(Conversions.ToInteger(extensionItem.SubItems[1].Text) + 1));
                                    if (extensionItem.SubItems[2].Tag is null)
                                    {
                                        extensionItem.SubItems[2].Tag = 0;
                                    }

                                    extensionItem.SubItems[2].Tag = Conversions.ToString(checked(Conversions.ToLong(extensionItem.SubItems[2].Tag) + Conversions.ToLong(TheDirectoryRow["Size"].ToString())));
                                    extensionItem.SubItems[2].Text = extensionItem.SubItems[2].Tag.ToString();
                                }
                            }
                            catch (Exception ex)
                            {
                                ProjectData.SetProjectError(ex);
                                CommonDataManagement.AddError("Getting file statistics from Table operation failed: " + TheDirectoryRow["Name"].ToString(), ex, null, ListError);
                                ProjectData.ClearProjectError();
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    ProjectData.SetProjectError(ex);
                    CommonDataManagement.AddError("From Table, accessing directory exploration operation failed: " + TextDirectory.Text, ex, null, ListError);
                    ProjectData.ClearProjectError();
                }
                finally
                {
                    // EndUpdate resumes drawing of the first list. It runs even when the table is
                    // missing or a row throws.
                    ListDirectoryFile.EndUpdate();
                }

                {
                    // Compare second folder's tree...
                    if (!CompareDirectories)
                    {
                        return;
                    }

                    try
                    {
                        if (theDataSet.Tables.Contains(TABLE2_NAME))
                        {
                            int groupIndex = -1;
                            System.Windows.Forms.ListViewGroup directoryGroup = default;
                            foreach (System.Data.DataRow TheDirectoryRow in theDataSet.Tables[TABLE2_NAME].Rows)
                            {
                                directoryGroup = null;
                                groupIndex = -1;
                                foreach (System.Windows.Forms.ListViewGroup TheGroup in ListDirectoryFile2.Groups)
                                {
                                    if (Operators.CompareString(TheGroup.Name, TheDirectoryRow["Path"].ToString(), false) == 0)
                                    {
                                        if (TheGroup.Tag is object)
                                        {
                                            groupIndex = Conversions.ToInteger(TheGroup.Tag);
                                        }

                                        break;
                                    }
                                }

                                if (groupIndex < 0)
                                {
                                    directoryGroup = new System.Windows.Forms.ListViewGroup();
                                    if (directoryGroup is null)
                                    {
                                        continue;
                                    }

                                    directoryGroup.Name = TheDirectoryRow["Path"].ToString();
                                    directoryGroup.Header = TheDirectoryRow["Path"].ToString();
                                    try
                                    {
                                        // The second list's group header takes its labels from
                                        // LabelFilesCount and LabelDirectoriesCount instead of the
                                        // MsgLabel24 and MsgLabel23 messages.
                                        directoryGroup.Header = directoryGroup.Header + " = " + LabelFilesCount.Text + Conversions.ToString(System.Linq.Enumerable.Count(IO.Directory.EnumerateFiles(TheDirectoryRow["Path"].ToString(), "*.*"))) + ", " + LabelDirectoriesCount.Text + Conversions.ToString(System.Linq.Enumerable.Count(IO.Directory.EnumerateDirectories(TheDirectoryRow["Path"].ToString())));
                                    }
                                    catch (Exception ex)
                                    {
                                        ProjectData.SetProjectError(ex);
                                        ProjectData.ClearProjectError();
                                    }

                                    groupIndex = ListDirectoryFile2.Groups.Add(directoryGroup);
                                    // As in the first list, Tag stores the group index so later
                                    // rows of the same folder reuse the group.
                                    directoryGroup.Tag = groupIndex.ToString();
                                }

                                var argListDirectoryFile2 = ListDirectoryFile2;
                                var argLabelFilesCountValue2 = LabelFilesCountValue2;
                                var argLabelFilesVolumeValue2 = LabelFilesVolumeValue2;
                                AddFileRowValueToList(ref argListDirectoryFile2, ref argLabelFilesCountValue2, ref argLabelFilesVolumeValue2, TheDirectoryRow, groupIndex);
                                LabelFilesVolumeValue2 = argLabelFilesVolumeValue2;
                                LabelFilesCountValue2 = argLabelFilesCountValue2;
                                ListDirectoryFile2 = argListDirectoryFile2;
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        ProjectData.SetProjectError(ex);
                        CommonDataManagement.AddError("From Table, accessing second directory exploration operation failed: " + TextDirectory2.Text, ex, null, ListError);
                        ProjectData.ClearProjectError();
                    }
                    finally
                    {
                        ListDirectoryFile2.EndUpdate();
                    }

                    // Colouring needs both lists to be non-empty; otherwise a warning is shown and
                    // nothing is coloured. The non-short-circuit | evaluates both counts and gives
                    // the same result as ||.
                    if (ListDirectoryFile.Items.Count <= 0 | ListDirectoryFile2.Items.Count <= 0)
                    {
                        Interaction.MsgBox(GetMessage("MsgInfo4"), Microsoft.VisualBasic.MsgBoxStyle.Exclamation, Text);
                        return;
                    }

                    // An item is a duplicate when the other list has an item with the same Name
                    // key. Each list is checked against the other, so a file present on both sides
                    // gets the duplicate colour in both lists. A file on only one side gets the
                    // single colour.
                    foreach (System.Windows.Forms.ListViewItem TheListItem in ListDirectoryFile.Items)
                    {
                        if (ListDirectoryFile2.Items.ContainsKey(TheListItem.Name))
                        {
                            TheListItem.BackColor = ButtonDirFileCompareDuplicate.BackColor;
                        }
                        else
                        {
                            TheListItem.BackColor = ButtonDirFileCompareSingle.BackColor;
                        }
                    }

                    foreach (System.Windows.Forms.ListViewItem TheListItem in ListDirectoryFile2.Items)
                    {
                        if (ListDirectoryFile.Items.ContainsKey(TheListItem.Name))
                        {
                            TheListItem.BackColor = ButtonDirFileCompareDuplicate.BackColor;
                        }
                        else
                        {
                            TheListItem.BackColor = ButtonDirFileCompareSingle.BackColor;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                CommonDataManagement.AddError("From Table, completing directory exploration operation failed: " + TextDirectory.Text, ex, null, ListError);
                ProjectData.ClearProjectError();
            }
            finally
            {
                // Runs after every outcome. It refreshes extension totals, re-enables the folder
                // inputs, and reruns both TextChanged handlers so button states and box colours
                // match the current paths.
                UpdateFileExtStats();
                TextDirectory.Enabled = true;
                TextDirectory2.Enabled = true;
                ButtonDirectorySelect.Enabled = true;
                TextDirectory_TextChanged(sender, e);
                TextDirectory2_TextChanged(sender, e);
                System.Windows.Forms.Application.OpenForms[0].Cursor = System.Windows.Forms.Cursors.Default;
            }
        }

        /// <summary>
        /// Cancels the worker that matches the background mode: bgWrkrList when CheckBackgroundMode
        /// is unchecked, bgWrkrTable when it is checked. CancelAsync only requests a stop; the
        /// worker ends when it next reads CancellationPending.
        /// </summary>
        private void StatusStop_Click(System.Object sender, System.EventArgs e)
        {
            try
            {
                if (CheckBackgroundMode.Checked == false)
                {
                    if (bgWrkrList is object && bgWrkrList.WorkerSupportsCancellation)
                    {
                        bgWrkrList.CancelAsync();
                    }
                }
                else if (bgWrkrTable is object && bgWrkrTable.WorkerSupportsCancellation)
                {
                    bgWrkrTable.CancelAsync();
                }
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                CommonDataManagement.AddError("Stopping directory exploration operation failed.", ex, null, ListError);
                ProjectData.ClearProjectError();
            }
        }


        private void TextDirectory2_TextChanged(System.Object sender, System.EventArgs e)
        {
            try
            {
                // Compare is enabled only when both paths name existing folders, and the &
                // evaluates both checks. Swap only needs text in the second box.
                ButtonDirectoryCompare.Enabled = IO.Directory.Exists(TextDirectory.Text) & IO.Directory.Exists(TextDirectory2.Text);
                ButtonFoldersSwap.Enabled = Strings.Len(TextDirectory2.Text) > 0;
                // The second box turns light coral whenever Compare is disabled and the box has
                // text. So a valid second folder is still coloured when the first path is missing,
                // while an empty box always keeps the window colour.
                TextDirectory2.BackColor = ButtonDirectoryCompare.Enabled ? System.Drawing.SystemColors.Window : System.Drawing.Color.LightCoral;
                if (!(Strings.Len(TextDirectory2.Text) > 0))
                {
                    TextDirectory2.BackColor = System.Drawing.SystemColors.Window;
                }
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                CommonDataManagement.AddError("Checking folder operation failed: " + TextDirectory.Text, ex, null, null);
                ProjectData.ClearProjectError();
            }
        }

        /// <summary>
        /// The dialog opens at the current second path when that folder exists. Choosing OK writes
        /// the path into TextDirectory2, which raises its TextChanged handler. The dialog is
        /// disposed in finally even when ShowDialog throws.
        /// </summary>
        private void ButtonDirectorySelect2_Click(System.Object sender, System.EventArgs e)
        {
            System.Windows.Forms.FolderBrowserDialog theFolderDialog = default;
            try
            {
                theFolderDialog = new System.Windows.Forms.FolderBrowserDialog();
                if (theFolderDialog is object)
                {
                    theFolderDialog.Reset();
                    theFolderDialog.ShowNewFolderButton = false;
                    theFolderDialog.Description = GetMessage("MsgLabel1");
                    string TheSourceDirName = TextDirectory2.Text;
                    if (IO.Directory.Exists(TheSourceDirName))
                    {
                        theFolderDialog.SelectedPath = TheSourceDirName;
                    }

                    if (theFolderDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        TextDirectory2.Text = theFolderDialog.SelectedPath;
                    }
                }
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                CommonDataManagement.AddError("Selecting second folder operation failed.", ex, null, null);
                ProjectData.ClearProjectError();
            }
            finally
            {
                if (theFolderDialog is object)
                {
                    theFolderDialog.Dispose();
                    theFolderDialog = null;
                }
            }
        }

        private void ButtonDirectoryCompare_Click(System.Object sender, System.EventArgs e)
        {
            try
            {
                // Starts the exploration with the argument true; a failure to start is logged
                // without a destination list.
                LaunchMainDirExploration(true);
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                CommonDataManagement.AddError("Launching folders comparison operation failed: " + TextDirectory.Text, ex, null, null);
                ProjectData.ClearProjectError();
            }
        }

        private void ButtonFoldersSwap_Click(System.Object sender, System.EventArgs e)
        {
            try
            {
                // Swaps through a temporary variable. Each assignment raises TextChanged on its
                // box, so the button states are recomputed after each step and end up matching
                // both new paths.
                string TheSourceDirName = TextDirectory.Text;
                TextDirectory.Text = TextDirectory2.Text;
                TextDirectory2.Text = TheSourceDirName;
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                CommonDataManagement.AddError("Unable to swap folders.", ex, null, null);
                ProjectData.ClearProjectError();
            }
        }

        /// <summary>
        /// Enforces a 50-pixel minimum column width once loading has finished. Setting Width raises
        /// this event again, but the width is then 50, so nothing more changes.
        /// </summary>
        private void ListFileDetail_ColumnWidthChanged(System.Object sender, System.Windows.Forms.ColumnWidthChangedEventArgs e)
        {
            try
            {
                if (!LoadingMode)
                {
                    if (ListFileDetail.Columns[e.ColumnIndex].Width < 50)
                    {
                        ListFileDetail.Columns[e.ColumnIndex].Width = 50;
                    }
                }
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                CommonDataManagement.AddError("Setting File Detail column width operation failed.", ex, null, null);
                ProjectData.ClearProjectError();
            }
        }

        /// <summary>
        /// Ctrl+C arrives in KeyPress as character code 3. ModifierKeys must equal Control exactly,
        /// so Ctrl+Shift+C is ignored.
        /// </summary>
        private void ListFileDetail_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            try
            {
                if (ListFileDetail.SelectedItems.Count <= 0)
                {
                    return;
                }

                if (System.Windows.Forms.Control.ModifierKeys == System.Windows.Forms.Keys.Control && Strings.Asc(e.KeyChar) == 3)
                {
                    System.Windows.Forms.Clipboard.Clear();
                    string CopiedText = null;
                    // Only the first selected item is copied, as its sub-item texts joined by
                    // spaces with the trailing space trimmed. For example, "a.txt" and "12 KB"
                    // become "a.txt 12 KB".
                    for (int TheIndex = 0, loopTo = checked(ListFileDetail.SelectedItems[0].SubItems.Count - 1); TheIndex <= loopTo; TheIndex++)
                        CopiedText = CopiedText + ListFileDetail.SelectedItems[0].SubItems[TheIndex].Text + " ";
                    System.Windows.Forms.Clipboard.SetText(Strings.Trim(CopiedText));
                }
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                CommonDataManagement.AddError("Copying item to clipboard operation failed.", ex, null, null);
                ProjectData.ClearProjectError();
            }
        }

        private void ListFileDetail_MouseDoubleClick(System.Object sender, System.Windows.Forms.MouseEventArgs e)
        {
            try
            {
                if (ListFileDetail.SelectedItems.Count == 0 || ListFileDetail.SelectedItems[0].SubItems.Count < 2 || ListFileDetail.SelectedItems[0].SubItems[0] is null)
                {
                    return;
                }

                if (ListFileDetail.SelectedItems[0].Tag is null)
                {
                    return;
                }

                // The row Tag picks the action. "File" opens the path in TextFile rather than a
                // value from the row, and "Dir" opens the folder path in the second column. The
                // match is case-sensitive, and any other Tag does nothing.
                string TheSelectedType = Conversions.ToString(ListFileDetail.SelectedItems[0].Tag);
                if (Operators.CompareString(TheSelectedType, "File", false) == 0)
                {
                    if (IO.File.Exists(TextFile.Text))
                    {
                        OpenWithDesktop(TextFile.Text);
                    }
                }
                else if (Operators.CompareString(TheSelectedType, "Dir", false) == 0)
                {
                    if (IO.Directory.Exists(ListFileDetail.SelectedItems[0].SubItems[1].Text))
                    {
                        OpenWithDesktop(ListFileDetail.SelectedItems[0].SubItems[1].Text);
                    }
                }
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                CommonDataManagement.AddError("Checking file's value operation failed.", ex, null, null);
                ProjectData.ClearProjectError();
            }
        }

        private void ListFileDetail_SelectedIndexChanged(System.Object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Same 50-pixel minimum as ListFileDetail, for the second comparison list.
        /// </summary>
        private void ListDirectoryFile2_ColumnWidthChanged(System.Object sender, System.Windows.Forms.ColumnWidthChangedEventArgs e)
        {
            try
            {
                if (!LoadingMode)
                {
                    if (ListDirectoryFile2.Columns[e.ColumnIndex].Width < 50)
                    {
                        ListDirectoryFile2.Columns[e.ColumnIndex].Width = 50;
                    }
                }
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                CommonDataManagement.AddError("Setting second Directory column width operation failed.", ex, null, null);
                ProjectData.ClearProjectError();
            }
        }

        private void ListDirectoryFile2_ItemSelectionChanged(System.Object sender, System.Windows.Forms.ListViewItemSelectionChangedEventArgs e)
        {
            try
            {
                // The label is cleared first, so items without a Tag leave it empty. The event
                // fires on deselection as well as selection.
                LabelFileDirectory2.Text = null;
                if (e.Item.Tag is object)
                {
                    // The item Tag is a full file path, and the label shows its folder. If that
                    // folder no longer exists, the label shows the MsgLabel46 message instead.
                    LabelFileDirectory2.Text = new IO.FileInfo(Conversions.ToString(e.Item.Tag)).DirectoryName;
                    if (!IO.Directory.Exists(LabelFileDirectory2.Text))
                    {
                        LabelFileDirectory2.Text = GetMessage("MsgLabel46");
                    }
                }
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                CommonDataManagement.AddError("Selecting item from comparison list operation failed: " + LabelFileDirectory2.Text, ex, null, null);
                ProjectData.ClearProjectError();
            }
        }

        /// <summary>
        /// Same Ctrl+C copy as ListFileDetail: only the first selected item, with its sub-items
        /// joined by spaces.
        /// </summary>
        private void ListDirectoryFile2_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            try
            {
                if (ListDirectoryFile2.SelectedItems.Count <= 0)
                {
                    return;
                }

                if (System.Windows.Forms.Control.ModifierKeys == System.Windows.Forms.Keys.Control && Strings.Asc(e.KeyChar) == 3)
                {
                    System.Windows.Forms.Clipboard.Clear();
                    string CopiedText = null;
                    for (int TheIndex = 0, loopTo = checked(ListDirectoryFile2.SelectedItems[0].SubItems.Count - 1); TheIndex <= loopTo; TheIndex++)
                        CopiedText = CopiedText + ListDirectoryFile2.SelectedItems[0].SubItems[TheIndex].Text + " ";
                    System.Windows.Forms.Clipboard.SetText(Strings.Trim(CopiedText));
                }
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                CommonDataManagement.AddError("Copying item to clipboard operation failed.", ex, null, null);
                ProjectData.ClearProjectError();
            }
        }

        private void ListDirectoryFile2_MouseDoubleClick(System.Object sender, System.Windows.Forms.MouseEventArgs e)
        {
            try
            {
                if (ListDirectoryFile2.SelectedItems.Count != 0 && ListDirectoryFile2.SelectedItems[0].Tag is object)
                {
                    // The double-clicked file's path goes into TextFile, and the file tab is
                    // brought to the front.
                    TextFile.Text = Conversions.ToString(ListDirectoryFile2.SelectedItems[0].Tag);
                    TabDataType.SelectedTab = TabPageFile;
                }
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                CommonDataManagement.AddError("Selecting file from comparison list operation failed.", ex, null, null);
                ProjectData.ClearProjectError();
            }
        }

        private void ListDirectoryFile2_SelectedIndexChanged(System.Object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Besides the 50-pixel minimum, copies each column width to ListExtensionTotal by column
        /// index, keeping the totals aligned under the counters. ListExtensionTotal must not have
        /// more columns than ListExtensionCounter; a surplus column would make the index throw,
        /// which is then logged.
        /// </summary>
        private void ListExtensionCounter_ColumnWidthChanged(System.Object sender, System.Windows.Forms.ColumnWidthChangedEventArgs e)
        {
            try
            {
                if (LoadingMode)
                {
                    return;
                }

                if (ListExtensionCounter.Columns[e.ColumnIndex].Width < 50)
                {
                    ListExtensionCounter.Columns[e.ColumnIndex].Width = 50;
                }

                // Synchronize Extension table's columns width
                foreach (System.Windows.Forms.ColumnHeader TheCol in ListExtensionTotal.Columns)
                {
                    TheCol.Width = ListExtensionCounter.Columns[TheCol.Index].Width;
                }
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                CommonDataManagement.AddError("Setting Statistics column width operation failed.", ex, null, null);
                ProjectData.ClearProjectError();
            }
        }

        /// <summary>
        /// Same Ctrl+C copy as the other lists, for the extension statistics.
        /// </summary>
        private void ListExtensionCounter_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            try
            {
                if (ListExtensionCounter.SelectedItems.Count <= 0)
                {
                    return;
                }

                if (System.Windows.Forms.Control.ModifierKeys == System.Windows.Forms.Keys.Control && Strings.Asc(e.KeyChar) == 3)
                {
                    System.Windows.Forms.Clipboard.Clear();
                    string CopiedText = null;
                    for (int TheIndex = 0, loopTo = checked(ListExtensionCounter.SelectedItems[0].SubItems.Count - 1); TheIndex <= loopTo; TheIndex++)
                        CopiedText = CopiedText + ListExtensionCounter.SelectedItems[0].SubItems[TheIndex].Text + " ";
                    System.Windows.Forms.Clipboard.SetText(Strings.Trim(CopiedText));
                }
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                CommonDataManagement.AddError("Copying item to clipboard operation failed.", ex, null, null);
                ProjectData.ClearProjectError();
            }
        }

        private void ListExtensionCounter_SelectedIndexChanged(System.Object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Same 50-pixel minimum, for the error list.
        /// </summary>
        private void ListError_ColumnWidthChanged(System.Object sender, System.Windows.Forms.ColumnWidthChangedEventArgs e)
        {
            try
            {
                if (!LoadingMode)
                {
                    if (ListError.Columns[e.ColumnIndex].Width < 50)
                    {
                        ListError.Columns[e.ColumnIndex].Width = 50;
                    }
                }
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                CommonDataManagement.AddError("Setting File Detail column width operation failed.", ex, null, null);
                ProjectData.ClearProjectError();
            }
        }

        /// <summary>
        /// Same Ctrl+C copy, so an error entry can be pasted as one line of text.
        /// </summary>
        private void ListError_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            try
            {
                if (ListError.SelectedItems.Count <= 0)
                {
                    return;
                }

                if (System.Windows.Forms.Control.ModifierKeys == System.Windows.Forms.Keys.Control && Strings.Asc(e.KeyChar) == 3)
                {
                    System.Windows.Forms.Clipboard.Clear();
                    string CopiedText = null;
                    for (int TheIndex = 0, loopTo = checked(ListError.SelectedItems[0].SubItems.Count - 1); TheIndex <= loopTo; TheIndex++)
                        CopiedText = CopiedText + ListError.SelectedItems[0].SubItems[TheIndex].Text + " ";
                    System.Windows.Forms.Clipboard.SetText(Strings.Trim(CopiedText));
                }
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                CommonDataManagement.AddError("Copying item to clipboard operation failed.", ex, null, null);
                ProjectData.ClearProjectError();
            }
        }

        private void ListError_SelectedIndexChanged(System.Object sender, System.EventArgs e)
        {
        }



        private void TabDirectory_MouseClick(System.Object sender, System.Windows.Forms.MouseEventArgs e)
        {
            try
            {
                string TheMode = TabDirectory.SelectedTab.Name;
                if (Operators.CompareString(TheMode, TabPageDirectory.Name, false) == 0)
                {
                }
                else if (Operators.CompareString(TheMode, TabPageDirectoryStatistic.Name, false) == 0)
                {
                }
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                CommonDataManagement.AddError("Selecting Tab directory operation failed: " + TabDirectory.SelectedTab.Name, ex, null, null);
                ProjectData.ClearProjectError();
            }
        }

        private void TabDataType_MouseClick(System.Object sender, System.Windows.Forms.MouseEventArgs e)
        {
            try
            {
                if (!LoadingMode)
                {
                    string TheMode = TabDirectory.SelectedTab.Name;
                    if (Operators.CompareString(TheMode, TabPageDirectory.Name, false) == 0)
                    {
                    }
                    else if (Operators.CompareString(TheMode, TabPageDirectoryStatistic.Name, false) == 0)
                    {
                    }
                }
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                CommonDataManagement.AddError("Selecting Tab data operation failed: " + TabDataType.SelectedTab.Name, ex, null, null);
                ProjectData.ClearProjectError();
            }
        }

        private void CheckColorOldFiles_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            try
            {
                // The duration bar can be moved only while old-file highlighting is checked.
                DurationBarOldFiles.Enabled = CheckColorOldFiles.Checked;
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                CommonDataManagement.AddError("Setting old-files operation failed.", ex, null, null);
                ProjectData.ClearProjectError();
            }
        }

        private void DurationBarOldFiles_ValueChanged(System.Object sender, System.EventArgs e)
        {
            try
            {
                // Mirrors the bar's position as text in ValueDurationOldFiles.
                ValueDurationOldFiles.Text = DurationBarOldFiles.Value.ToString();
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                CommonDataManagement.AddError("Changing old files duration operation failed.", ex, null, null);
                ProjectData.ClearProjectError();
            }
        }

        private void DurationBarOldFiles_Scroll(System.Object sender, System.EventArgs e)
        {
        }

        private void ButtonOldFilesColor_Click(System.Object sender, System.EventArgs e)
        {
            try
            {
                // Same colour-button pattern, for ButtonOldFilesColor.BackColor.
                var buttonColor = ButtonOldFilesColor.BackColor;
                ButtonOldFilesColor.BackColor = ChooseColor(ref buttonColor);
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                CommonDataManagement.AddError("Changing old files color operation failed.", ex, null, null);
                ProjectData.ClearProjectError();
            }
        }

        /// <summary>
        /// Open color dialog to type new color
        /// </summary>
        /// <param name="theColor">Default color</param>
        private System.Drawing.Color ChooseColor(ref System.Drawing.Color theColor)
        {
            // Starts from the passed colour, so Cancel, a failed dialog or an exception returns it
            // unchanged. The ref parameter itself is never modified.
            var chosenColor = theColor;
            System.Windows.Forms.ColorDialog colorDialog = default;
            try
            {
                colorDialog = new System.Windows.Forms.ColorDialog();
                if (colorDialog is object)
                {
                    colorDialog.AllowFullOpen = true;
                    // Shows the dialog's Help button; AllowFullOpen above lets the custom-colour
                    // panel be opened.
                    colorDialog.ShowHelp = true;
                    colorDialog.Color = theColor;

                    // Show the dialog.
                    if (colorDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                        // Set the user's selected color.
                        chosenColor = colorDialog.Color;
                }
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                CommonDataManagement.AddError("Changing button color operation failed.", ex, null, null);
                ProjectData.ClearProjectError();
            }
            finally
            {
                if (colorDialog is object)
                {
                    // Disposal runs in finally, so the dialog is released even when ShowDialog
                    // throws.
                    colorDialog.Dispose();
                    colorDialog = null;
                }
            }

            return chosenColor;
        }
    }
}
