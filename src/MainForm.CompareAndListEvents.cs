using System;
using System.Runtime.CompilerServices;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using IO = System.IO;
using Diagnostics = System.Diagnostics;

namespace File_Checksum_Utility
{
    public partial class MainForm : System.Windows.Forms.Form
    {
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
                    if (theDataSet.Tables.Contains(TABLE1_NAME))
                    {
                        int xx = -1;
                        System.Windows.Forms.ListViewGroup mnProdGroup = default;
                        System.Windows.Forms.ListViewItem mnNewItem = default;
                        string ExtUpperCase;
                        foreach (System.Data.DataRow TheDirectoryRow in theDataSet.Tables[TABLE1_NAME].Rows)
                        {
                            mnProdGroup = null;
                            xx = -1;
                            foreach (System.Windows.Forms.ListViewGroup TheGroup in ListDirectoryFile.Groups)
                            {
                                if (Operators.CompareString(TheGroup.Name, TheDirectoryRow["Path"].ToString(), false) == 0)
                                {
                                    if (TheGroup.Tag is object)
                                    {
                                        xx = Conversions.ToInteger(TheGroup.Tag);
                                    }

                                    break;
                                }
                            }

                            if (xx < 0)
                            {
                                mnProdGroup = new System.Windows.Forms.ListViewGroup();
                                if (mnProdGroup is null)
                                {
                                    continue;
                                }

                                mnProdGroup.Name = TheDirectoryRow["Path"].ToString();
                                mnProdGroup.Header = TheDirectoryRow["Path"].ToString();
                                try
                                {
                                    var argmnProdGroup = mnProdGroup;
                                    var argmnProdGroup2 = argmnProdGroup;
                                    argmnProdGroup.Header = argmnProdGroup2.Header + " = " + GetMessage("MsgLabel24") + Conversions.ToString(System.Linq.Enumerable.Count(IO.Directory.EnumerateFiles(TheDirectoryRow["Path"].ToString(), "*.*"))) + ", " + GetMessage("MsgLabel23") + Conversions.ToString(System.Linq.Enumerable.Count(IO.Directory.EnumerateDirectories(TheDirectoryRow["Path"].ToString())));
                                }
                                catch (Exception ex)
                                {
                                    ProjectData.SetProjectError(ex);
                                    ProjectData.ClearProjectError();
                                }

                                xx = ListDirectoryFile.Groups.Add(mnProdGroup);
                                mnProdGroup.Tag = Conversions.ToString(xx);
                            }

                            var argListDirectoryFile = ListDirectoryFile;
                            var argLabelFilesCountValue = LabelFilesCountValue;
                            var argLabelFilesVolumeValue = LabelFilesVolumeValue;
                            AddFileRowValueToList(ref argListDirectoryFile, ref argLabelFilesCountValue, ref argLabelFilesVolumeValue, TheDirectoryRow, xx);
                            LabelFilesVolumeValue = argLabelFilesVolumeValue;
                            LabelFilesCountValue = argLabelFilesCountValue;
                            ListDirectoryFile = argListDirectoryFile;
                            try
                            {
                                mnNewItem = null;
                                ExtUpperCase = TheDirectoryRow["Ext"].ToString().ToUpper();
                                if (!ListExtensionCounter.Items.ContainsKey(ExtUpperCase))
                                {
                                    mnNewItem = ListExtensionCounter.Items.Add(ExtUpperCase);
                                    if (mnNewItem is object)
                                    {
                                        mnNewItem.Name = ExtUpperCase;
                                        mnNewItem.SubItems.Add("1");
                                        mnNewItem.SubItems.Add(TheDirectoryRow["Size"].ToString());
                                        mnNewItem.SubItems[2].Tag = mnNewItem.SubItems[2].Text;
                                    }

                                    continue;
                                }

                                mnNewItem = ListExtensionCounter.Items[ListExtensionCounter.Items.IndexOfKey(ExtUpperCase)];
                                if (mnNewItem is object)
                                {
                                    mnNewItem.SubItems[1].Text = Conversions.ToString(checked(Conversions.ToInteger(mnNewItem.SubItems[1].Text) + 1));
                                    if (mnNewItem.SubItems[2].Tag is null)
                                    {
                                        mnNewItem.SubItems[2].Tag = 0;
                                    }

                                    mnNewItem.SubItems[2].Tag = Conversions.ToString(checked(Conversions.ToLong(mnNewItem.SubItems[2].Tag) + Conversions.ToLong(TheDirectoryRow["Size"].ToString())));
                                    mnNewItem.SubItems[2].Text = mnNewItem.SubItems[2].Tag.ToString();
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
                            int xx = -1;
                            System.Windows.Forms.ListViewGroup mnProdGroup = default;
                            foreach (System.Data.DataRow TheDirectoryRow in theDataSet.Tables[TABLE2_NAME].Rows)
                            {
                                mnProdGroup = null;
                                xx = -1;
                                foreach (System.Windows.Forms.ListViewGroup TheGroup in ListDirectoryFile2.Groups)
                                {
                                    if (Operators.CompareString(TheGroup.Name, TheDirectoryRow["Path"].ToString(), false) == 0)
                                    {
                                        if (TheGroup.Tag is object)
                                        {
                                            xx = Conversions.ToInteger(TheGroup.Tag);
                                        }

                                        break;
                                    }
                                }

                                if (xx < 0)
                                {
                                    mnProdGroup = new System.Windows.Forms.ListViewGroup();
                                    if (mnProdGroup is null)
                                    {
                                        continue;
                                    }

                                    mnProdGroup.Name = TheDirectoryRow["Path"].ToString();
                                    mnProdGroup.Header = TheDirectoryRow["Path"].ToString();
                                    try
                                    {
                                        var argmnProdGroup3 = mnProdGroup;
                                        var argmnProdGroup4 = argmnProdGroup3;
                                        argmnProdGroup3.Header = argmnProdGroup4.Header + " = " + LabelFilesCount.Text + Conversions.ToString(System.Linq.Enumerable.Count(IO.Directory.EnumerateFiles(TheDirectoryRow["Path"].ToString(), "*.*"))) + ", " + LabelDirectoriesCount.Text + Conversions.ToString(System.Linq.Enumerable.Count(IO.Directory.EnumerateDirectories(TheDirectoryRow["Path"].ToString())));
                                    }
                                    catch (Exception ex)
                                    {
                                        ProjectData.SetProjectError(ex);
                                        ProjectData.ClearProjectError();
                                    }

                                    xx = ListDirectoryFile2.Groups.Add(mnProdGroup);
                                    mnProdGroup.Tag = xx.ToString();
                                }

                                var argListDirectoryFile2 = ListDirectoryFile2;
                                var argLabelFilesCountValue2 = LabelFilesCountValue2;
                                var argLabelFilesVolumeValue2 = LabelFilesVolumeValue2;
                                AddFileRowValueToList(ref argListDirectoryFile2, ref argLabelFilesCountValue2, ref argLabelFilesVolumeValue2, TheDirectoryRow, xx);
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

                    if (ListDirectoryFile.Items.Count <= 0 | ListDirectoryFile2.Items.Count <= 0)
                    {
                        Interaction.MsgBox(GetMessage("MsgInfo4"), Microsoft.VisualBasic.MsgBoxStyle.Exclamation, Text);
                        return;
                    }

                    foreach (System.Windows.Forms.ListViewItem TheListItem in ListDirectoryFile.Items)
                    {
                        var localContainsKey = ListDirectoryFile2.Items.ContainsKey(TheListItem.Name);
                        var withBlock = TheListItem;
                        if (localContainsKey)
                        {
                            withBlock.BackColor = ButtonDirFileCompareDuplicate.BackColor;
                        }
                        else
                        {
                            withBlock.BackColor = ButtonDirFileCompareSingle.BackColor;
                        }
                    }

                    foreach (System.Windows.Forms.ListViewItem TheListItem in ListDirectoryFile2.Items)
                    {
                        var localContainsKey1 = ListDirectoryFile.Items.ContainsKey(TheListItem.Name);
                        var withBlock1 = TheListItem;
                        if (localContainsKey1)
                        {
                            withBlock1.BackColor = ButtonDirFileCompareDuplicate.BackColor;
                        }
                        else
                        {
                            withBlock1.BackColor = ButtonDirFileCompareSingle.BackColor;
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
                UpdateFileExtStats();
                TextDirectory.Enabled = true;
                TextDirectory2.Enabled = true;
                ButtonDirectorySelect.Enabled = true;
                TextDirectory_TextChanged(RuntimeHelpers.GetObjectValue(sender), e);
                TextDirectory2_TextChanged(RuntimeHelpers.GetObjectValue(sender), e);
                System.Windows.Forms.Application.OpenForms[0].Cursor = System.Windows.Forms.Cursors.Default;
            }
        }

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
                ButtonDirectoryCompare.Enabled = IO.Directory.Exists(TextDirectory.Text) & IO.Directory.Exists(TextDirectory2.Text);
                ButtonFoldersSwap.Enabled = Strings.Len(TextDirectory2.Text) > 0;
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
                    string CopiedDataSet = null;
                    for (int TheIndex = 0, loopTo = checked(ListFileDetail.SelectedItems[0].SubItems.Count - 1); TheIndex <= loopTo; TheIndex++)
                        CopiedDataSet = CopiedDataSet + ListFileDetail.SelectedItems[0].SubItems[TheIndex].Text + " ";
                    System.Windows.Forms.Clipboard.SetText(Strings.Trim(CopiedDataSet));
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

                string TheSelectype = Conversions.ToString(ListFileDetail.SelectedItems[0].Tag);
                if (Operators.CompareString(TheSelectype, "File", false) == 0)
                {
                    if (IO.File.Exists(TextFile.Text))
                    {
                        OpenWithDesktop(TextFile.Text);
                    }
                }
                else if (Operators.CompareString(TheSelectype, "Dir", false) == 0)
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
                LabelFileDirectory2.Text = null;
                if (e.Item.Tag is object)
                {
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
                    string CopiedDataSet = null;
                    for (int TheIndex = 0, loopTo = checked(ListDirectoryFile2.SelectedItems[0].SubItems.Count - 1); TheIndex <= loopTo; TheIndex++)
                        CopiedDataSet = CopiedDataSet + ListDirectoryFile2.SelectedItems[0].SubItems[TheIndex].Text + " ";
                    System.Windows.Forms.Clipboard.SetText(Strings.Trim(CopiedDataSet));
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
                    {
                        var withBlock = TheCol;
                        withBlock.Width = ListExtensionCounter.Columns[withBlock.Index].Width;
                    }
                }
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                CommonDataManagement.AddError("Setting Statistics column width operation failed.", ex, null, null);
                ProjectData.ClearProjectError();
            }
        }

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
                    string CopiedDataSet = null;
                    for (int TheIndex = 0, loopTo = checked(ListExtensionCounter.SelectedItems[0].SubItems.Count - 1); TheIndex <= loopTo; TheIndex++)
                        CopiedDataSet = CopiedDataSet + ListExtensionCounter.SelectedItems[0].SubItems[TheIndex].Text + " ";
                    System.Windows.Forms.Clipboard.SetText(Strings.Trim(CopiedDataSet));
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
                    string CopiedDataSet = null;
                    for (int TheIndex = 0, loopTo = checked(ListError.SelectedItems[0].SubItems.Count - 1); TheIndex <= loopTo; TheIndex++)
                        CopiedDataSet = CopiedDataSet + ListError.SelectedItems[0].SubItems[TheIndex].Text + " ";
                    System.Windows.Forms.Clipboard.SetText(Strings.Trim(CopiedDataSet));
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
                var argbutton = ButtonOldFilesColor;
                var withBlock = ButtonOldFilesColor;
                var argtheColor = withBlock.BackColor;
                var localChooseColor = ChooseColor(ref argtheColor);
                withBlock.BackColor = argtheColor;
                argbutton.BackColor = localChooseColor;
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
            var ProductColor = theColor;
            System.Windows.Forms.ColorDialog mnColorDialog = default;
            try
            {
                mnColorDialog = new System.Windows.Forms.ColorDialog();
                if (mnColorDialog is object)
                {
                    mnColorDialog.AllowFullOpen = true;
                    mnColorDialog.ShowHelp = true;
                    mnColorDialog.Color = theColor;

                    // Show the dialog.
                    if (mnColorDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                        // Set the user's selected color.
                        ProductColor = mnColorDialog.Color;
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
                if (mnColorDialog is object)
                {
                    mnColorDialog.Dispose();
                    mnColorDialog = null;
                }
            }

            return ProductColor;
        }
    }
}
