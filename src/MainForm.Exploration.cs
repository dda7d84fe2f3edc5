/*
 * Walks a directory tree and records every file either in a ListView, grouped by directory with
 * per-extension totals, or in a DataTable used to compare two directories. When a parent TreeNode
 * is supplied, it also builds a matching node tree. Each node's tag gathers its own and cumulative
 * byte, file and subdirectory counts, and those counts are added upward once a directory's
 * recursion ends. The background worker handlers hand the walk to the form's thread with Invoke,
 * and the completion handler colours items as found in both lists or in one only. Cancellation is
 * checked on entry and for every file. The remaining handlers keep the directory box, folder
 * picker, column widths, selection buttons and Ctrl+C copy consistent.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace File_Checksum_Utility {
    public partial class MainForm {

        // Inner methods

        void ExploreDirectories(System.ComponentModel.BackgroundWorker worker, System.ComponentModel.DoWorkEventArgs e, ref ListView theListV, ref ListView theListS, ref Label countFile, ref Label countDirectory, ref Label volumeFiles, string mainDir, bool addSubDirectories = false, Collection filterList = null, TreeNode mainNode = null, ToolStripProgressBar aProgressBar = null) {
            // https://stackoverflow.com/questions/41355717/getting-files-from-directory-including-subdirectory-and-adding-it-to-datatable
            try {
                // Checked on entry so every recursive call stops at once after cancellation,
                // without touching the tree or the list.
                if (worker.CancellationPending) {
                    e.Cancel = true;
                    return;
                }
                // update directories display
                string dirDisplay = mainDir + "...";
                // Shows the folder being scanned, with "..." appended, before any of its work
                // starts.
                myLabelDirectorysDisplay(ref dirDisplay);
                // update counter
                myIncreaseDirectoriesCounter(ref countDirectory, aProgressBar, worker);
                // add main node for directory tree
                TreeNode childNode = null;
                // The last path segment becomes the node and group name, for example
                // "C:\Data\Photos" gives "Photos".
                string dirName = mainDir.Split(System.IO.Path.DirectorySeparatorChar).Last();
                long numDir = 0;
                try {
                    // Counts immediate subdirectories only; if enumeration fails, for example
                    // access is denied, the count stays 0 and the scan goes on.
                    numDir = Directory.EnumerateDirectories(mainDir).Count();
                }
                catch (Exception) {
                }
                // Without a parent node no tree is built, childNode stays null, and every tag
                // update below is skipped.
                if (mainNode != null) {
                    mainNode.Expand();
                    childNode = mainNode.Nodes.Add(dirName);
                    if (childNode != null) {
                        // Name and CumulativeNumberOfDirectories are set again explicitly right
                        // after, so the node does not depend on what the constructor stores for
                        // them.
                        childNode.Tag = new DirectoryInformaion.ClassDirectoryInfo(mainDir, numDir, 0);
                        if (childNode.Tag != null) {
                            ((DirectoryInformaion.ClassDirectoryInfo)childNode.Tag).Name = dirName;
                            ((DirectoryInformaion.ClassDirectoryInfo)childNode.Tag).CumulativeNumberOfDirectories = numDir;
                        }
                    }
                }

                // add group in lisview
                var groupIndex = -1;
                ListViewGroup directoryGroup = new ListViewGroup();
                if (directoryGroup != null) {
                    directoryGroup.Name = dirName;
                    int numFile = 0;
                    try {
                        // Counts all files before any extension filter, so the group header can
                        // show more files than the list receives; a failure leaves 0.
                        numFile = Directory.EnumerateFiles(mainDir, "*.*").Count();
                    }
                    catch (Exception) {
                    }
                    directoryGroup.Header = mainDir + " = " + GetMessage("MsgLabel24") + numFile + ", " + GetMessage("MsgLabel23") + numDir;
                    // The returned index is passed with each file so it lands in this directory's
                    // group.
                    groupIndex = theListV.Groups.Add(directoryGroup);
                }
                // add files in listview
                FileInfo[] FilesInDirectory = (new DirectoryInfo(mainDir)).GetFiles();
                foreach (System.IO.FileInfo afile in FilesInDirectory) {
                    // A per-file try, so one bad file is logged and the loop moves on to the next.
                    try {
                        // child node set with bytes available
                        if (childNode != null && childNode.Tag != null) {
                            ((DirectoryInformaion.ClassDirectoryInfo)childNode.Tag).Bytes += afile.Length;
                            ((DirectoryInformaion.ClassDirectoryInfo)childNode.Tag).CumulativeBytes += afile.Length;
                            ((DirectoryInformaion.ClassDirectoryInfo)childNode.Tag).NumberOfFiles += 1;
                            ((DirectoryInformaion.ClassDirectoryInfo)childNode.Tag).CumulativeNumberOfFiles += 1;
                        }
                        // Tree sizes above are added before both the cancel check and the filter,
                        // so node totals include files the filter leaves out of the list. Break,
                        // not return, lets the subdirectory loop and the parent roll-up still run,
                        // while each recursive call returns at its entry check.
                        if (worker.CancellationPending) {
                            e.Cancel = true;
                            break;
                        }
                        if (filterList != null) {
                            // Extension includes the leading dot and the keys are built as "."
                            // plus the upper-cased extension, so a filter of "txt" matches "a.txt"
                            // through key ".TXT".
                            if (!filterList.Contains(afile.Extension.ToUpper())) {
                                continue;
                            }
                        }
                        // update file statistics
                        if (theListS != null) {
                            ListViewItem extensionItem = null;
                            try {
                                // Statistics rows are keyed by upper-case extension: column 1
                                // holds the file count and column 2 the byte total, which is also
                                // kept in the Tag for arithmetic.
                                if (!theListS.Items.ContainsKey(afile.Extension.ToUpper())) {
                                    extensionItem = theListS.Items.Add(afile.Extension.ToUpper());
                                    if (extensionItem != null) {
                                        extensionItem.Name = afile.Extension.ToUpper();
                                        extensionItem.SubItems.Add("1");
                                        extensionItem.SubItems.Add(afile.Length.ToString());
                                        extensionItem.SubItems[2].Tag = afile.Length;
                                    }
                                }
                                else {
                                    extensionItem = theListS.Items[theListS.Items.IndexOfKey(afile.Extension.ToUpper())];
                                    if (extensionItem != null) {
                                        // For example, a second ".TXT" file raises the count from
                                        // "1" to "2".
                                        extensionItem.SubItems[1].Text = (Conversions.ToInteger(extensionItem.SubItems[1].Text) + 1).ToString();
                                        if (extensionItem.SubItems[2].Tag == null) {
                                            // A missing Tag starts at 0 so ToLong gets a number to
                                            // add to.
                                            extensionItem.SubItems[2].Tag = 0;
                                        }
                                        // The Tag is stored back as text and parsed again next
                                        // time, so 100 then 50 bytes give "150" in both the Tag
                                        // and the cell.
                                        extensionItem.SubItems[2].Tag = (Conversions.ToLong(extensionItem.SubItems[2].Tag) + afile.Length).ToString();
                                        extensionItem.SubItems[2].Text = extensionItem.SubItems[2].Tag.ToString();
                                    }
                                }
                            }
                            catch (Exception exc) {
                                CommonDataManagement.AddError("Getting file statistics operation failed: " + afile.Name, exc, null, ListError);
                            }
                        }
                        // add info in listview
                           if (myAddFileValueList != null) {
                           // Invoke runs the list delegate on the form's thread with the list,
                           // both counters, the file and its group index.
                           Invoke(myAddFileValueList, theListV, countFile, volumeFiles, afile, groupIndex);
                        }
                    }
                    catch (Exception exc) {
                        CommonDataManagement.AddError("Adding file checksum to List operation failed: " + afile.Name, exc, null, ListError);
                    }
                }
                // explore child directories
                if (addSubDirectories) {
                    try {
                          // Subdirectories are sorted by path so groups and nodes appear in name
                          // order; any enumeration error ends this subtree silently.
                          IEnumerable<string> subDir = Directory.EnumerateDirectories(mainDir).OrderBy(x => x);
                          foreach (string aDir in subDir) {
                            // The new childNode becomes the parent for the next level, so the tree
                            // mirrors the folder nesting.
                            ExploreDirectories(worker, e, ref theListV, ref theListS, ref countFile, ref countDirectory, ref volumeFiles, aDir, addSubDirectories, filterList, childNode, aProgressBar);
                        }
                    }
                    catch (System.Exception) {
                    }
                }

                if (childNode != null && mainNode != null) {
                    if (((DirectoryInformaion.ClassDirectoryInfo)childNode.Tag).CumulativeNumberOfDirectories <= 0) // no child directories
                       {
                        childNode.Text = ((DirectoryInformaion.ClassDirectoryInfo)childNode.Tag).Name + "    " + ((DirectoryInformaion.ClassDirectoryInfo)childNode.Tag).FormattedCumulativeBytes();
                    }
                    // Runs after all children have rolled up into childNode, so its totals already
                    // cover the whole subtree. For example, a root with two subfolders that each
                    // hold one leaf ends with 2 + 1 + 1 = 4 directories.
                    if (childNode.Tag != null & mainNode.Tag != null) {
                        ((DirectoryInformaion.ClassDirectoryInfo)mainNode.Tag).CumulativeBytes += ((DirectoryInformaion.ClassDirectoryInfo)childNode.Tag).CumulativeBytes;
                        ((DirectoryInformaion.ClassDirectoryInfo)mainNode.Tag).CumulativeNumberOfFiles += ((DirectoryInformaion.ClassDirectoryInfo)childNode.Tag).CumulativeNumberOfFiles;
                        ((DirectoryInformaion.ClassDirectoryInfo)mainNode.Tag).CumulativeNumberOfDirectories += ((DirectoryInformaion.ClassDirectoryInfo)childNode.Tag).CumulativeNumberOfDirectories;
                        // The label is refreshed after every child, so the parent shows a running
                        // total: its own files plus the children finished so far.
                        mainNode.Text = ((DirectoryInformaion.ClassDirectoryInfo)mainNode.Tag).Name + "    " + ((DirectoryInformaion.ClassDirectoryInfo)mainNode.Tag).FormattedCumulativeBytes();
                    }
                }
            }
            catch (Exception ex) {
                // Any error not caught per file or per subdirectory loses the rest of this
                // directory and is logged once with its path.
                CommonDataManagement.AddError("Calculating directory's files checksum to List operation failed: " + mainDir, ex, null, ListError);
            }
        }

        /// <summary>
        /// Same walk as ExploreDirectories, but files go to a DataTable through
        /// myAddFileValueTable, and there are no counters, groups, statistics or file-size labels
        /// on nodes.
        /// </summary>
        void ExploreDirectoryTable(System.ComponentModel.BackgroundWorker worker, System.ComponentModel.DoWorkEventArgs e, ref DataTable theTable, string mainDir, bool addSubDirectories = false, Collection filterList = null, TreeNode mainNode = null) {
            // from https://stackoverflow.com/questions/41355717/getting-files-from-directory-including-subdirectory-and-adding-it-to-datatable
            try {
                if (worker.CancellationPending) {
                    e.Cancel = true;
                    return;
                }
                // update directories display
                string dirDisplay = mainDir + "...";
                myLabelDirectorysDisplay(ref dirDisplay);
                // add main node for directory tree
                TreeNode childNode = null;
                // The last path segment becomes the node name, as in the list walk.
                string dirName = mainDir.Split(System.IO.Path.DirectorySeparatorChar).Last();
                long numDir = 0;
                try {
                    // Counts immediate subdirectories; on failure the count stays 0.
                    numDir = Directory.EnumerateDirectories(mainDir).Count();
                }
                catch (Exception) {
                }
                if (mainNode != null) {
                    mainNode.Expand();
                    childNode = mainNode.Nodes.Add(dirName);
                    if (childNode != null) {
                        childNode.Tag = new DirectoryInformaion.ClassDirectoryInfo(mainDir, numDir, 0);
                        if (childNode.Tag != null) {
                            ((DirectoryInformaion.ClassDirectoryInfo)childNode.Tag).Name = dirName;
                            ((DirectoryInformaion.ClassDirectoryInfo)childNode.Tag).CumulativeNumberOfDirectories += numDir;
                        }
                    }
                }
                // add files in Table
                FileInfo[] FilesInDirectory = (new DirectoryInfo(mainDir)).GetFiles();
                // Listing files is not locally guarded, so a failure skips this directory's
                // subtree and roll-up and is logged by the outer catch.
                foreach (System.IO.FileInfo afile in FilesInDirectory) {
                    // child node set with bytes available
                    if (childNode != null && childNode.Tag != null) {
                        ((DirectoryInformaion.ClassDirectoryInfo)childNode.Tag).Bytes += afile.Length;
                        ((DirectoryInformaion.ClassDirectoryInfo)childNode.Tag).CumulativeBytes += afile.Length;
                        ((DirectoryInformaion.ClassDirectoryInfo)childNode.Tag).NumberOfFiles += 1;
                        ((DirectoryInformaion.ClassDirectoryInfo)childNode.Tag).CumulativeNumberOfFiles += 1;
                    }
                    if (worker.CancellationPending) {
                        e.Cancel = true;
                        // Unlike the list walk, this returns, so a cancelled directory does not
                        // add its totals to the parent node.
                        return;
                    }
                    try {
                        // A null filter means no filtering; otherwise the upper-cased extension
                        // with its dot must be a key in the collection.
                        if (filterList == null || filterList.Contains(afile.Extension.ToUpper())) {
                            if (myAddFileValueTable != null) {
                                // Invoke runs the table delegate on the form's thread with the
                                // target table and the file.
                                Invoke(myAddFileValueTable, theTable, afile);
                            }
                        }
                    }
                    catch (Exception exc) {
                        CommonDataManagement.AddError("Adding file in Table operation failed: " + afile.Name, exc, null, ListError); ;
                    }
                }
                // explore child directories
                if (addSubDirectories) {
                    try {
                          // Sorted paths keep the node order stable; enumeration errors end this
                          // subtree silently.
                          IEnumerable<string> subDir = Directory.EnumerateDirectories(mainDir).OrderBy(x => x);
                          foreach (string aDir in subDir) {
                            ExploreDirectoryTable(worker, e, ref theTable, aDir, addSubDirectories, filterList, childNode);
                        }
                    }
                    catch (System.Exception) {
                    }
                }
                // update diectory tree info
                if (childNode != null && mainNode != null) {
                    // Rolls this finished subtree's cumulative bytes, files and directory count
                    // into the parent's tag; node labels are not changed here.
                    if (childNode.Tag != null & mainNode.Tag != null) {
                        ((DirectoryInformaion.ClassDirectoryInfo)mainNode.Tag).CumulativeBytes += ((DirectoryInformaion.ClassDirectoryInfo)childNode.Tag).CumulativeBytes;
                        ((DirectoryInformaion.ClassDirectoryInfo)mainNode.Tag).CumulativeNumberOfFiles += ((DirectoryInformaion.ClassDirectoryInfo)childNode.Tag).CumulativeNumberOfFiles;
                        ((DirectoryInformaion.ClassDirectoryInfo)mainNode.Tag).CumulativeNumberOfDirectories += ((DirectoryInformaion.ClassDirectoryInfo)childNode.Tag).CumulativeNumberOfDirectories;
                    }
                }
            }
            catch (Exception ex) {
                CommonDataManagement.AddError("Calculating directory's files checksum to Table operation failed: " + mainDir, ex, null, ListError);
            }
        }

        // First and second folders of the background mode, into tables FILES1 and FILES2.
        void ExploreDirectoryTable1(System.ComponentModel.BackgroundWorker worker, System.ComponentModel.DoWorkEventArgs e, DataTable theTable, string mainDir, bool addSubDirectories, Collection filterList, TreeNode mainNode, ToolStripProgressBar aProgressBar) {
            // Matches the delegate built in BgWrkrTable_DoWork; the progress bar argument is
            // accepted but not passed on.
            ExploreDirectoryTable(worker, e, ref theTable, mainDir, addSubDirectories, filterList, mainNode);
        }

        void ExploreDirectoryTable2(System.ComponentModel.BackgroundWorker worker, System.ComponentModel.DoWorkEventArgs e, DataTable theTable, string mainDir, bool addSubDirectories, Collection filterList, TreeNode mainNode, ToolStripProgressBar aProgressBar) {
            // Same as ExploreDirectoryTable1 but used for the second directory, which is explored
            // without a tree node.
            ExploreDirectoryTable(worker, e, ref theTable, mainDir, addSubDirectories, filterList, mainNode);
        }

        private void TextDirectory_TextChanged(System.Object sender, System.EventArgs e) {
            try {
                // The explore button and the second select button are enabled only while the typed
                // path exists.
                ButtonDirectoryExplore.Enabled = System.IO.Directory.Exists(TextDirectory.Text);
                ButtonDirectorySelect2.Enabled = ButtonDirectoryExplore.Enabled;
                if (ButtonDirectoryExplore.Enabled) {
                    TextDirectory.BackColor = System.Drawing.SystemColors.Window;
                }
                else {
                    // A non-empty path that does not exist is shown in light coral.
                    TextDirectory.BackColor = System.Drawing.Color.LightCoral;
                }
                if (!(Strings.Len(TextDirectory.Text) > 0)) {
                    // Empty text is not flagged, so clearing the box restores the normal colour.
                    TextDirectory.BackColor = System.Drawing.SystemColors.Window;
                }
            }
            catch (Exception ex) {
                CommonDataManagement.AddError("Checking directory operation failed: " + TextDirectory.Text, ex, null, null);
            }
        }

        private void ButtonDirectorySelect_Click(System.Object sender, System.EventArgs e) {
            FolderBrowserDialog myFolderBrowser = null;
            try {
                myFolderBrowser = new FolderBrowserDialog();
                if (myFolderBrowser != null) {
                    // The dialog is reset first and starts at the current folder only if that
                    // folder exists.
                    myFolderBrowser.Reset();
                    myFolderBrowser.ShowNewFolderButton = false;
                    myFolderBrowser.Description = GetMessage("MsgLabel2");
                    var activeDirectory = TextDirectory.Text;
                    if (System.IO.Directory.Exists(activeDirectory)) {
                        myFolderBrowser.SelectedPath = activeDirectory;
                    }
                    if (myFolderBrowser.ShowDialog() == DialogResult.OK) {
                        // Setting the text raises TextChanged, which re-checks the path and
                        // updates the buttons.
                        TextDirectory.Text = myFolderBrowser.SelectedPath;
                    }
                }
            }
            catch (Exception ex) {
                CommonDataManagement.AddError("Selecting directory operation failed.", ex, null, null);
            }
            finally {
                // Disposed in finally so the dialog is released even when showing it fails.
                myFolderBrowser?.Dispose();
                myFolderBrowser = null;
            }
        }

        private void ButtonDirectoryExplore_Click(System.Object sender, System.EventArgs e) {
            try {
                LaunchMainDirExploration(false);
            }
            catch (Exception ex) {
                CommonDataManagement.AddError("Launching directory exploration operation failed: " + TextDirectory.Text, ex, null, null);
            }
        }

        private void ListDirectoryFile_ColumnWidthChanged(System.Object sender, ColumnWidthChangedEventArgs e) {
            try {
                // Skipped while LoadingMode is set, so saved widths load without being forced.
                if (!(LoadingMode)) {
                    // don't allow to hide columns
                    if (ListDirectoryFile.Columns[e.ColumnIndex].Width < 50) {
                        // Enforces a 50-pixel minimum so a column cannot be dragged out of sight.
                        // Setting the width raises this event again, but then the width is already
                        // 50.
                        ListDirectoryFile.Columns[e.ColumnIndex].Width = 50;
                    }
                }
            }
            catch (Exception ex) {
                CommonDataManagement.AddError("Setting Directory column width operation failed.", ex, null, null);
            }
        }

        private void ListDirectoryFile_ItemSelectionChanged(System.Object sender, ListViewItemSelectionChangedEventArgs e) {
            try {
                LabelFileDirectory.Text = null;
                // Every file button is disabled first, so they stay off when the item has no Tag
                // or the lookup throws.
                ToolButtonInfo.Enabled = false;
                ToolButtonOpen.Enabled = false;
                ToolButtonCopy.Enabled = false;
                ToolButtonRename.Enabled = false;
                ToolButtonDelete.Enabled = false;
                if (e.Item.Tag != null) {
                    // The item's Tag is read as a file path, and all five buttons depend on that
                    // file still existing.
                    ToolButtonInfo.Enabled = System.IO.File.Exists(Conversions.ToString(e.Item.Tag));
                    ToolButtonOpen.Enabled = ToolButtonInfo.Enabled;
                    ToolButtonCopy.Enabled = ToolButtonInfo.Enabled;
                    ToolButtonRename.Enabled = ToolButtonInfo.Enabled;
                    ToolButtonDelete.Enabled = ToolButtonInfo.Enabled;
                    LabelFileDirectory.Text = new FileInfo(Conversions.ToString(e.Item.Tag)).DirectoryName;
                    if (!System.IO.Directory.Exists(LabelFileDirectory.Text)) {
                        // If the parent folder is gone, a message replaces the directory text.
                        LabelFileDirectory.Text = GetMessage("MsgLabel46");
                    }
                }
            }
            catch (Exception ex) {
                CommonDataManagement.AddError("Selecting item from list operation failed: " + LabelFileDirectory.Text, ex, null, null);
            }
        }

        // To Copy item in Clipboard
        private void ListDirectoryFile_KeyPress(System.Object sender, KeyPressEventArgs e) {
            try {
                if (ListDirectoryFile.SelectedItems.Count > 0) {
                    // Ctrl+C arrives in KeyPress as character code 3. The modifier test needs
                    // Control alone, so Ctrl+Shift+C is ignored.
                    if (Control.ModifierKeys == Keys.Control && Strings.Asc(e.KeyChar) == 3) {
                        Clipboard.Clear();
                        var lineStr = "";
                        for (int pos = 0; pos <= ListDirectoryFile.SelectedItems[0].SubItems.Count - 1; pos++) {
                            lineStr = lineStr + ListDirectoryFile.SelectedItems[0].SubItems[pos].Text + " ";
                        }
                        Clipboard.SetText(Strings.Trim(lineStr));
                    }
                }
            }
            catch (Exception ex) {
                CommonDataManagement.AddError("Copying item to clipboard operation failed.", ex, null, null);
            }
        }

        private void ListDirectoryFile_MouseDoubleClick(System.Object sender, MouseEventArgs e) {
            try {
                DisplaySelectedFileDetails();
            }
            catch (Exception ex) {
                CommonDataManagement.AddError("Displaying file information operation failed.", ex, null, null);
            }
        }

        private void ListDirectoryFile_SelectedIndexChanged(System.Object sender, EventArgs e) {
        }

        private void BgWrkrList_ProgressChanged(System.Object sender, System.ComponentModel.ProgressChangedEventArgs e) {
        }

        private void BgWrkrList_DoWork(System.Object sender, System.ComponentModel.DoWorkEventArgs e) {
            try {
                System.ComponentModel.BackgroundWorker worker = (System.ComponentModel.BackgroundWorker)sender;
                List<object> argumentList = (List<object>)e.Argument;
                if (argumentList.Count > 0) {
                    // Invoke runs the whole list exploration on the form's thread and waits for it
                    // to finish before DoWork returns.
                    Invoke(new DirectoryChecksumList(ExploreDirectoryList), worker, e, argumentList);
                }
            }
            catch (Exception ex) {
                CommonDataManagement.AddError("Launching directory exploration to List operation failed.", ex, null, ListError);
            }
            finally {
                // The result is set to true even when the exploration failed.
                e.Result = true;
            }
        }


        private void BgWrkrList_RunWorkerCompleted(System.Object sender, System.ComponentModel.RunWorkerCompletedEventArgs e) {
            try {
                StatusStop.Visible = false;
                System.Windows.Forms.Application.DoEvents();
                // A worker error is logged unless the run was cancelled.
                if (!e.Cancelled && e.Error != null) {
                    CommonDataManagement.AddError("Directory exploring operation failed: " + e.Error.Message, null, null, ListError);
                }
                // The two lists are compared only in directory-compare mode; the finally block
                // still restores the controls.
                if (!(CompareDirectories)) {
                    return;
                }
                // comparing by Lists !!
                StatusProgressBar.Value = 0;
                // Each item of both lists advances the bar once, so the value never exceeds this
                // maximum.
                StatusProgressBar.Maximum = ListDirectoryFile.Items.Count + ListDirectoryFile2.Items.Count;
                StatusLabel.Text = TabPageDirectoryCompare.Text + "...";
                System.Windows.Forms.Application.DoEvents();
                // Both lists must hold items; otherwise a message is shown and no colours are set.
                if (!(ListDirectoryFile.Items.Count > 0 & ListDirectoryFile2.Items.Count > 0)) {
                    Interaction.MsgBox(GetMessage("MsgInfo4"), MsgBoxStyle.Exclamation, Text);
                    return;
                }
                foreach (ListViewItem li1 in ListDirectoryFile.Items) {
                    StatusProgressBar.Value += 1;
                    // Items are matched by their Name key. One in both lists gets the "duplicate"
                    // button colour and one in a single list gets the "single" colour.
                    if (ListDirectoryFile2.Items.ContainsKey(li1.Name)) {
                        li1.BackColor = ButtonDirFileCompareDuplicate.BackColor;
                    }
                    else {
                        li1.BackColor = ButtonDirFileCompareSingle.BackColor;
                    }
                }
                foreach (ListViewItem li2 in ListDirectoryFile2.Items) {
                    StatusProgressBar.Value += 1;
                    if (ListDirectoryFile.Items.ContainsKey(li2.Name)) {
                        li2.BackColor = ButtonDirFileCompareDuplicate.BackColor;
                    }
                    else {
                        li2.BackColor = ButtonDirFileCompareSingle.BackColor;
                    }
                }
            }
            catch (Exception ex) {
                CommonDataManagement.AddError("From List, completing directory exploration operation failed: " + TextDirectory.Text, ex, null, ListError);
            }
            finally {
                StatusProgressBar.Visible = false;
                // Always runs: it refreshes extension statistics, re-enables the inputs and
                // re-runs both TextChanged handlers so button states match the current paths.
                UpdateFileExtStats();
                StatusLabel.Visible = false;
                TextDirectory.Enabled = true;
                TextDirectory2.Enabled = true;
                ButtonDirectorySelect.Enabled = true;
                TextDirectory_TextChanged(sender, e);
                TextDirectory2_TextChanged(sender, e);
                // Restores the cursor of the first open form.
                Application.OpenForms[0].Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Gets a named table ready for reuse: an existing table keeps its schema and loses its
        /// rows, otherwise a new one is created.
        /// </summary>
        bool BuildFilesTable(ref DataSet theTableSet, string theTableName) {
            // from https://stackoverflow.com/questions/11169466/how-to-clear-or-empty-a-dataset
            bool resultOK = false;
            try {
                if (theTableSet != null) {
                    if (theTableSet.Tables.Contains(theTableName)) {
                        //for removing all rows:
                        theTableSet.Tables[theTableName].Rows.Clear();
                        resultOK = true;
                    }
                    else {
                        System.Data.DataTable aTable = new System.Data.DataTable(theTableName);
                        if (aTable != null) {
                            // All six columns are strings, size included, so the table holds
                            // display text rather than numbers.
                            aTable.Columns.Add("Path", typeof(string));
                            aTable.Columns.Add("Name", typeof(string));
                            aTable.Columns.Add("Hash", typeof(string));
                            aTable.Columns.Add("Ext", typeof(string));
                            aTable.Columns.Add("Size", typeof(string));
                            aTable.Columns.Add("Access", typeof(string));
                            theTableSet.Tables.Add(aTable);
                            // Accepting changes leaves the new table with no pending changes.
                            theTableSet.AcceptChanges();
                            resultOK = true;
                        }
                    }
                }
            }
            catch (Exception ex) {
                CommonDataManagement.AddError("Building new Table operation failed: " + theTableName, ex, null, null);
            }
            // Returns false only when the data set is null or an exception was logged.
            return resultOK;
        }

        private void BgWrkrTable_ProgressChanged(System.Object sender, System.ComponentModel.ProgressChangedEventArgs e) {
        }

        private void BgWrkrTable_DoWork(System.Object sender, System.ComponentModel.DoWorkEventArgs e) {
            // Tables are used to compare physical DIRECTORIES (ie to compare the physical view the user has)
            try {
                System.ComponentModel.BackgroundWorker worker = (System.ComponentModel.BackgroundWorker)sender;
                List<object> argumentList = (List<object>)e.Argument;
                if (!(argumentList.Count > 0)) {
                    return;
                }
                // Positions read here: 0 extension list, 6 first directory, 7
                // include-subdirectories flag, 8 tree node, 9 second directory, 15 progress bar,
                // 16 data set.
                DataSet aDataSet = (DataSet)argumentList[16];
                // argumentList(16) is a table with all tables
                // build table 1 directory
                if (!BuildFilesTable(ref aDataSet, TABLE1_NAME)) {
                    CommonDataManagement.AddError("Enable to build first Table... " + Conversions.ToString(argumentList[6]), null, null, ListError);
                    return;
                }
                // preselection
                Microsoft.VisualBasic.Collection myListOfExtension = null;
                string selectionList = Strings.Trim(Conversions.ToString(argumentList[0]));
                // Blank text leaves the collection null, which the walk treats as no filter.
                if (Strings.Len(selectionList) > 0) {
                    // For example, "txt, JPG" splits on commas, and each part is trimmed and
                    // upper-cased, giving values "TXT" and "JPG" under keys ".TXT" and ".JPG".
                    var listOfFilespec = Strings.Split(selectionList, ",", -1, CompareMethod.Binary);
                    foreach (string extension in listOfFilespec) {
                        if (myListOfExtension == null) {
                            myListOfExtension = new Microsoft.VisualBasic.Collection();
                        }
                        // The key check skips repeated extensions, since Collection.Add would
                        // throw on a duplicate key.
                        if (!(myListOfExtension.Contains("." + Strings.Trim(extension).ToUpper()))) {
                            // different objects for the KEY
                            myListOfExtension.Add(Strings.Trim(extension).ToUpper(), "." + Strings.Trim(extension).ToUpper());
                        }
                    }
                }
                // The first directory is explored on the form's thread into the first table, with
                // the tree node from position 8.
                Invoke(new DirectoryChecksumTable(ExploreDirectoryTable1), worker, e, aDataSet.Tables[TABLE1_NAME], Conversions.ToString(argumentList[6]), Conversions.ToBoolean(argumentList[7]), myListOfExtension, (TreeNode)argumentList[8], (ToolStripProgressBar)argumentList[15]);
                // table 1 selected
                if (!(Directory.Exists(Conversions.ToString(argumentList[9])) & !worker.CancellationPending)) {
                    return;
                }
                if (!BuildFilesTable(ref aDataSet, TABLE2_NAME)) {
                    CommonDataManagement.AddError("Enable to build second Table... " + Conversions.ToString(argumentList[9]), null, null, ListError);
                    return;
                }
                // The second directory gets a null tree node, so only the first directory appears
                // in the tree.
                Invoke(new DirectoryChecksumTable(ExploreDirectoryTable2), worker, e, aDataSet.Tables[TABLE2_NAME], Conversions.ToString(argumentList[9]), Conversions.ToBoolean(argumentList[7]), myListOfExtension, null, (ToolStripProgressBar)argumentList[15]);
                // table 2 selected
            }
            catch (Exception ex) {
                CommonDataManagement.AddError("Launching directory exploration to Table operation failed.", ex, null, ListError);
            }
            finally {
                // The result is set to true even after an early return or an error.
                e.Result = true;
            }
        }
    }
}
