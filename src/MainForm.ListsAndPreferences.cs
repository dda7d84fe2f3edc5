/*
 * Turns files, or rows of a saved table, into coloured list rows, hashes files with the selected
 * algorithm, and loads and saves the form's settings and localized texts. AddFileValueToList and
 * AddFileRowValueToList share one rule set: checksum in the second column, size and age colouring,
 * and duplicate detection through each row's Name being its checksum. The constructor wraps four
 * of these methods in delegates and sets LoadingMode, which stays true until MainForm_Load has
 * restored the preferences, so handlers that check it stay idle meanwhile. On closing,
 * StatusStop_Click runs before the preferences are saved.
 */
using System;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using File_Checksum_Utility.My;

namespace File_Checksum_Utility
{
    public partial class MainForm : System.Windows.Forms.Form
    {

        /// <summary>
        /// Looks up a localized message by its identifier in the language named before the first
        /// slash of the selected entry, so "English / Anglais" gives "English". The My Documents
        /// folder is passed only when that option is ticked and the folder path is known. Any
        /// exception leaves the identifier itself as the result.
        /// </summary>
        internal string GetMessage(string idMsg)
        {
            string theMessage = idMsg;

            try
            {
                string theLanguage = "English";
                string myDocumentsPreferencesDir = null;

                if (ListLanguageSelection.SelectedItem != null)
                {
                    theLanguage = Strings.Split(ListLanguageSelection.SelectedItem.ToString(), "/")[0].Trim();
                }
                if (CheckUsingMyDocuments.Checked & Strings.Len(MyDocumentsDir) > 0)
                {
                    myDocumentsPreferencesDir = MyDocumentsDir;
                }
                theMessage = LanguageResourcesManagement.GetLanguageMessage(idMsg, theLanguage, myDocumentsPreferencesDir);
            }
            catch (Exception ex)
            {
                CommonDataManagement.AddError(("Reading message operation failed: " + idMsg), ex, null, ListError);
            }

            return theMessage;
        }

        /// <summary>
        /// Opens the language resource file and applies the chosen language to the form's controls
        /// and tooltips. When dirResources is null or not an existing folder, OpenData receives
        /// null. The result is true as soon as OpenData succeeds, even if LoadLanguageForm fails,
        /// and the form title is localized only when LoadLanguageForm succeeds.
        /// </summary>
        private bool LoadLanguageResources(string theLanguage = "English", string dirResources = null)
        {
            bool functionReturnValue = false;
            LanguageResourcesManagement.LocalizationMgnt Localization = null;

            try
            {
                Localization = new LanguageResourcesManagement.LocalizationMgnt();
                if ((Localization != null))
                {
                    string fileName = null;
                    if (System.IO.Directory.Exists(dirResources))
                    {
                        // The name is appended directly, so dirResources needs a trailing
                        // separator, as MyDocumentsDir has.
                        fileName = (dirResources + Localization.DefaultFileName);
                    }
                    if (Localization.OpenData(fileName))
                    {
                        if ((Localization.LoadLanguageForm(this.Name, theLanguage, this.Controls, ToolTipLanguage)))
                        {
                            this.Text = Localization.GetValue(this.Name, this.Text, Localization.lastIdTable);
                        }
                        functionReturnValue = true;
                    }
                    Localization = null;
                }
            }
            catch (Exception ex)
            {
                CommonDataManagement.AddError("Loading Form's language operation failed.", ex, null, ListError);
            }

            return functionReturnValue;
        }


        /// <summary>
        /// Adds one file as a row holding its name, checksum, formatted size and last-access date,
        /// with the full path in Tag and the checksum as the row's Name. Updates the optional count
        /// and total-size labels. Application.DoEvents in finally lets the window repaint between
        /// files during a scan.
        /// </summary>
        public void AddFileValueToList(ref System.Windows.Forms.ListView theListV, ref System.Windows.Forms.Label theCountFile, ref System.Windows.Forms.Label theVolumeFile, System.IO.FileInfo fInfo, int idGroup)
        {
            try
            {
                if ((theListV == null))
                {
                    return;
                }
                // The checksum is computed first because it also becomes the row's key for
                // duplicate detection below.
                string HashChecksum = GetChecksumFile(fInfo);
                System.Windows.Forms.ListViewItem theItem = theListV.Items.Add(fInfo.Name);
                if ((theItem == null))
                {
                    return;
                }
                if ((theListV.Groups != null))
                {
                    theItem.Group = theListV.Groups[idGroup];
                }

                theItem.Tag = fInfo.FullName; // Original path and filename
                theItem.SubItems.Add(HashChecksum);
                System.Windows.Forms.ListViewItem.ListViewSubItem theSubItem = theItem.SubItems.Add(FormatFileSize(fInfo.Length, false, true));
                if ((theSubItem != null) & CheckColorLargeFiles.Checked)
                {
                    string unit;
                    // The colour is chosen from the last two characters of the formatted size, so
                    // "12.5 MB" gives "MB"; a size whose ending matches no case keeps the default
                    // colour.
                    unit = Strings.Right(theSubItem.Text, 2);
                    switch (unit)
                    {
                        case "MB":
                        case "Mo":
                        case "Mi":
                            theItem.BackColor = ButtonFileSizeMBcolor.BackColor;
                            break;
                        case "GB":
                        case "Go":
                        case "Gi":
                            theItem.BackColor = ButtonFileSizeGBcolor.BackColor;
                            break;
                        case "TB":
                        case "To":
                        case "Ti":
                            theItem.BackColor = ButtonFileSizeGBcolor.BackColor;
                            break;
                    }
                }

                theItem.SubItems.Add(Strings.Format(fInfo.LastAccessTime, "yyyy-MM-dd"));
                // Age colouring runs after size colouring and so replaces it. With the bar at 6, a
                // file last accessed more than six months before now gets the old-file colour.
                if (CheckColorOldFiles.Checked && fInfo.LastAccessTime.CompareTo(DateAndTime.Now.AddMonths((DurationBarOldFiles.Value * -1))) < 0)
                {
                    theItem.BackColor = ButtonOldFilesColor.BackColor;
                }

                // Whole row background coloring for duplicate file comparison
                if (theListV.Items.ContainsKey(HashChecksum))
                {
                    // ContainsKey and Items[key] search rows by Name, and the new row's Name is
                    // set only after this check, so it never matches itself. The earliest row with
                    // the checksum gets the duplicate colour and each later match the
                    // other-duplicate colour, overriding size and age colours. Three files sharing
                    // one hash give one row of the first colour and two of the second.
                    theListV.Items[HashChecksum].BackColor = ButtonDuplicateFile.BackColor;
                    if (CheckDuplicateFileWhite.Checked)
                    {
                        theListV.Items[HashChecksum].ForeColor = System.Drawing.Color.White;
                    }
                    theItem.Name = HashChecksum;
                    theItem.BackColor = ButtonDuplicateFileOther.BackColor;
                    if (CheckDuplicateFileOtherWhite.Checked)
                    {
                        theItem.ForeColor = System.Drawing.Color.White;
                    }
                }
                else
                {
                    theItem.Name = HashChecksum;
                }

                // Counters
                if ((theCountFile != null))
                {
                    // The count label's text is parsed and rewritten, so it has to hold a number
                    // such as "0" before the first file.
                    theCountFile.Text = Conversions.ToString(Conversions.ToInteger(theCountFile.Text) + 1);
                }
                if ((theVolumeFile != null))
                {
                    // The running byte total lives in the label's Tag as a string and the Text
                    // shows only its formatted form; a null Tag converts to 0, so the first file
                    // starts the total.
                    theVolumeFile.Tag = (Conversions.ToLong(theVolumeFile.Tag) + fInfo.Length).ToString();
                    theVolumeFile.Text = FormatFileSize(Conversions.ToLong(theVolumeFile.Tag), false, true);
                }
            }
            catch (Exception ex)
            {
                CommonDataManagement.AddError("Setting file checksum values in List operation failed.", ex, null, ListError);
            }
            finally
            {
                System.Windows.Forms.Application.DoEvents();
            }
        }

        /// <summary>
        /// Same row layout and colouring as AddFileValueToList, but built from a DataRow with the
        /// columns Path, Name, Size, Access and Hash, so no file is read or hashed. Tag gets the
        /// row's Path, which AddFileValueToTable fills with the folder rather than the full file
        /// name.
        /// </summary>
        public void AddFileRowValueToList(ref System.Windows.Forms.ListView theListV, ref System.Windows.Forms.Label theCountFile, ref System.Windows.Forms.Label theVolumeFile, System.Data.DataRow theRow, int idGroup)
        {
            try
            {
                if ((theRow == null))
                {
                    return;
                }
                string HashChecksum = theRow["Hash"].ToString();
                System.Windows.Forms.ListViewItem theItem = theListV.Items.Add(theRow["Name"].ToString());
                if ((theItem == null))
                {
                    return;
                }

                theItem.Tag = theRow["Path"].ToString(); // Original path
                theItem.SubItems.Add(HashChecksum);
                // Size is stored as text and is converted back to a number both for formatting and
                // for the running total.
                System.Windows.Forms.ListViewItem.ListViewSubItem theSubItem = theItem.SubItems.Add(FormatFileSize(Conversions.ToLong(theRow["Size"]), false, true));
                if ((theSubItem != null) & CheckColorLargeFiles.Checked)
                {
                    string unit;
                    unit = Strings.Right(theSubItem.Text, 2);
                    switch (unit)
                    {
                        case "MB":
                        case "Mo":
                        case "Mi":
                            theItem.BackColor = ButtonFileSizeMBcolor.BackColor;
                            break;
                        case "GB":
                        case "Go":
                        case "Gi":
                            theItem.BackColor = ButtonFileSizeGBcolor.BackColor;
                            break;
                        case "TB":
                        case "To":
                        case "Ti":
                            theItem.BackColor = ButtonFileSizeGBcolor.BackColor;
                            break;
                    }
                }

                theItem.SubItems.Add(theRow["Access"].ToString());
                // Access holds a yyyy-MM-dd date string that Conversions.ToDate parses back, so
                // the same month cutoff applies as for files read from disk.
                if (CheckColorOldFiles.Checked && Conversions.ToDate(theRow["Access"].ToString()).CompareTo(DateAndTime.Now.AddMonths((DurationBarOldFiles.Value * -1))) < 0)
                {
                    theItem.BackColor = ButtonOldFilesColor.BackColor;
                }

                // Whole row background coloring for duplicate file comparison
                if (theListV.Items.ContainsKey(HashChecksum))
                {
                    theListV.Items[HashChecksum].BackColor = ButtonDuplicateFile.BackColor;
                    if (CheckDuplicateFileWhite.Checked)
                    {
                        theListV.Items[HashChecksum].ForeColor = System.Drawing.Color.White;
                    }
                    theItem.Name = HashChecksum;
                    theItem.BackColor = ButtonDuplicateFileOther.BackColor;
                    if (CheckDuplicateFileOtherWhite.Checked)
                    {
                        theItem.ForeColor = System.Drawing.Color.White;
                    }
                }
                else
                {
                    theItem.Name = HashChecksum;
                }

                // Counters
                if ((theCountFile != null))
                {
                    theCountFile.Text = Conversions.ToString(Conversions.ToInteger(theCountFile.Text) + 1);
                }
                if ((theVolumeFile != null))
                {
                    theVolumeFile.Tag = (Conversions.ToLong(theVolumeFile.Tag) + Conversions.ToLong(theRow["Size"])).ToString();
                    theVolumeFile.Text = FormatFileSize(Conversions.ToLong(theVolumeFile.Tag), false, true);
                }

                // The row joins group idGroup only at the end, after the counters have been
                // updated.
                theItem.Group = theListV.Groups[idGroup];
            }
            catch (Exception ex)
            {
                CommonDataManagement.AddError("From Table, setting file checksum values in List operation failed.", ex, null, ListError);
            }
            finally
            {
                System.Windows.Forms.Application.DoEvents();
            }
        }


        /// <summary>
        /// Stores one file as a table row with its folder, name, extension, size as text,
        /// last-access day and checksum; the table must already have these columns. A null table or
        /// file adds nothing, and errors are logged with the file name.
        /// </summary>
        public void AddFileValueToTable(ref System.Data.DataTable theTable, System.IO.FileInfo fInfo)
        {
            try
            {
                if ((theTable == null || fInfo == null))
                {
                    return;
                }

                try
                {
                    if ((theTable != null))
                    {
                        System.Data.DataRow theRow = theTable.NewRow();
                        theRow["Path"] = fInfo.DirectoryName;
                        theRow["Name"] = fInfo.Name;
                        theRow["Ext"] = fInfo.Extension;
                        theRow["Size"] = fInfo.Length.ToString();
                        // The access date is kept at day precision as text; AddFileRowValueToList
                        // parses it back for the age colouring.
                        theRow["Access"] = Strings.Format(fInfo.LastAccessTime, "yyyy-MM-dd");
                        theRow["Hash"] = GetChecksumFile(fInfo);
                        theTable.Rows.Add(theRow);
                    }
                }
                catch (Exception ex)
                {
                    CommonDataManagement.AddError(("Adding file values in Table operation failed: " + fInfo.Name), ex, null, ListError);
                }
            }
            catch (Exception ex)
            {
                CommonDataManagement.AddError(("Setting file values in Table operation failed: " + fInfo.Name), ex, null, ListError);
            }

        }

        /// <summary>
        /// Adds one to the directory count label and steps the progress bar, first raising its
        /// Maximum when the step would pass it. At Value 10 and Maximum 10, the Maximum becomes 11
        /// and then the Value becomes 11.
        /// </summary>
        public void IncreaseDirectoriesCounterText(ref System.Windows.Forms.Label theLabelDir, System.Windows.Forms.ToolStripProgressBar theProgressBar, System.ComponentModel.BackgroundWorker currentWorker)
        {
            try
            {
                if ((theLabelDir != null))
                {
                    theLabelDir.Text = (Conversions.ToInteger(theLabelDir.Text) + 1).ToString();
                    if ((theProgressBar.Value + 1) > theProgressBar.Maximum)
                    {
                        theProgressBar.Maximum = theProgressBar.Value + 1;
                    }
                    theProgressBar.Value += 1;
                }
            }
            catch (Exception ex)
            {
                CommonDataManagement.AddError(("Increasing directories counter text operation failed: " + theLabelDir.Text), ex, null, ListError);
            }
            finally
            {
                // DoEvents lets the counter and the bar repaint while a long scan keeps the thread
                // busy.
                System.Windows.Forms.Application.DoEvents();
            }
        }

        /// <summary>
        /// Shows the given directory name in the status bar; the ref string is only read, never
        /// changed.
        /// </summary>
        public void LabelDirectoryDisplayText(ref string theLabelDir)
        {
            try
            {
                StatusLabel.Text = theLabelDir;
            }
            catch (Exception ex)
            {
                CommonDataManagement.AddError(("Displaying directory name operation failed: " + theLabelDir), ex, null, ListError);
            }
        }


        public MainForm()
        {
            FormClosing += MainForm_FormClosing;
            Load += MainForm_Load;

            // These delegates wrap the list, table, counter and status-label methods so other code
            // can invoke them through a delegate.
            myAddFileValueList = new AddFileValueList(AddFileValueToList);
            myAddFileValueTable = new AddFileValueTable(AddFileValueToTable);
            myIncreaseDirectoriesCounter = new IncreaseDirectoriesCounterInfo(IncreaseDirectoriesCounterText);
            myLabelDirectorysDisplay = new LabelDirectoryDisplay(LabelDirectoryDisplayText);

            CompareDirectories = false;
            // LoadingMode stays true until MainForm_Load finishes restoring preferences; handlers
            // that check it skip their work meanwhile.
            LoadingMode = true;
            MyDocumentsDir = null;
            theDataSet = null;

            H = 0;
            M = 0;
            S = 0;

            try
            {
                InitializeComponent();
                // The folder path ends with a backslash so preference and language file names can
                // be appended directly. A failure here is shown in a message box instead of the
                // error list, since the controls may not exist yet.
                MyDocumentsDir = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal) + @"\" + My.MyProject.Application.Info.Title + @"\";
            }
            catch (Exception ex)
            {
                Interaction.MsgBox(("Loading program operation failed." + Environment.NewLine + Environment.NewLine + "Source: " + ex.Source + Environment.NewLine + "Message: " + ex.Message), MsgBoxStyle.Critical, this.Text);
            }
        }


        /// <summary>
        /// Hashes the file with the algorithm at the selected index of ListChecksumAlgorithm, so
        /// the list entries have to stay in the order MD5, SHA-1, SHA-256, SHA-512, RIPEMD-160. Any
        /// other index, including -1 when nothing is selected, returns the FileInfo object's hash
        /// code, which does not depend on the file contents. An exception returns null.
        /// </summary>
        private string GetChecksumFile(System.IO.FileInfo fInfo)
        {
            string file_hash = null;

            try
            {
                switch (ListChecksumAlgorithm.SelectedIndex)
                {
                    case 0:
                        file_hash = GetFileHash.GetHashFileMD5(fInfo.FullName, ListError, true);
                        break;
                    case 1:
                        file_hash = GetFileHash.GetHashFileSHA1(fInfo.FullName, ListError, true);
                        break;
                    case 2:
                        file_hash = GetFileHash.GetHashFileSHA256(fInfo.FullName, ListError, true);
                        break;
                    case 3:
                        file_hash = GetFileHash.GetHashFileSHA512(fInfo.FullName, ListError, true);
                        break;
                    case 4:
                        file_hash = GetFileHash.GetHashFileRIPEMD160(fInfo.FullName, ListError, true);
                        break;
                    default:
                        file_hash = fInfo.GetHashCode().ToString();
                        break;
                }


            }
            catch (Exception ex)
            {
                CommonDataManagement.AddError("Calculating file checksum value operation failed.", ex, null, ListError);
            }

            return file_hash;

        }


        /// <summary>
        /// Restores the saved settings, control values, column widths and window bounds. Each
        /// GetValue receives the current value as its default, so a missing key leaves that control
        /// as it is. LoadingMode is still set here, so the column-width minimum does not alter
        /// restored widths.
        /// </summary>
        private void LoadPreferences()
        {
            ThePreferences.PreferencesMgnt thePreferences = null;
            string fileName = null;
            int i = 0;

            try
            {
                thePreferences = new ThePreferences.PreferencesMgnt();
                if (thePreferences == null)
                {
                    return;
                }

                // The My Documents location is preferred unless only the default preferences file
                // exists, in which case the option is unticked; when the folder does not exist,
                // OpenPreferences receives null.
                fileName = (MyDocumentsDir + thePreferences.DefaultFileName);
                if ((!System.IO.Directory.Exists(MyDocumentsDir)))
                {
                    fileName = null;
                }
                else if ((!System.IO.File.Exists(fileName)) & (System.IO.File.Exists(thePreferences.Filename)))
                {
                    CheckUsingMyDocuments.Checked = false;
                }
                else
                {
                    CheckUsingMyDocuments.Checked = true;
                }

                // A preferences file that cannot be opened leaves every control at its designer
                // value.
                if ((!thePreferences.OpenPreferences(fileName)))
                {
                    return;
                }

                CheckSavePreferences.Checked = Conversions.ToBoolean(thePreferences.GetValue(CheckSavePreferences.Name, CheckSavePreferences.Checked.ToString(), 0));
                // When saving was switched off, everything except that flag keeps its designer
                // value.
                if ((!CheckSavePreferences.Checked))
                {
                    return;
                }

                // The language text is restored only when the list has entries.
                if (ListLanguageSelection.Items.Count > 0)
                {
                    ListLanguageSelection.Text = thePreferences.GetValue(ListLanguageSelection.Name, ListLanguageSelection.Text, 0);
                }
                CheckUsingMyDocuments.Checked = Conversions.ToBoolean(thePreferences.GetValue(CheckUsingMyDocuments.Name, CheckUsingMyDocuments.Checked.ToString(), 0));
                CheckIncludeDirectory.Checked = Conversions.ToBoolean(thePreferences.GetValue(CheckIncludeDirectory.Name, CheckIncludeDirectory.Checked.ToString(), 0));
                CheckOpenExport.Checked = Conversions.ToBoolean(thePreferences.GetValue(CheckOpenExport.Name, CheckOpenExport.Checked.ToString(), 0));

                CheckColorOldFiles.Checked = Conversions.ToBoolean(thePreferences.GetValue(CheckColorOldFiles.Name, CheckColorOldFiles.Checked.ToString(), 0));
                DurationBarOldFiles.Value = Conversions.ToInteger(thePreferences.GetValue(DurationBarOldFiles.Name, DurationBarOldFiles.Value.ToString(), 0));
                CheckColorLargeFiles.Checked = Conversions.ToBoolean(thePreferences.GetValue(CheckColorLargeFiles.Name, CheckColorLargeFiles.Checked.ToString(), 0));
                foreach (System.Windows.Forms.Button itButton in new System.Windows.Forms.Button[] { ButtonDirFileCompareSingle, ButtonDirFileCompareDuplicate, ButtonDuplicateFile, ButtonDuplicateFileOther, ButtonFileSizeGBcolor, ButtonFileSizeMBcolor, ButtonOldFilesColor })
                {
                    // Colours are stored as ARGB integers, so a saved value of -16777216 restores
                    // opaque black.
                    itButton.BackColor = System.Drawing.Color.FromArgb(Conversions.ToInteger(thePreferences.GetValue(itButton.Name, itButton.BackColor.ToArgb().ToString(), 0)));
                }
                CheckDuplicateFileWhite.Checked = Conversions.ToBoolean(thePreferences.GetValue(CheckDuplicateFileWhite.Name, CheckDuplicateFileWhite.Checked.ToString(), 0));
                CheckDuplicateFileOtherWhite.Checked = Conversions.ToBoolean(thePreferences.GetValue(CheckDuplicateFileOtherWhite.Name, CheckDuplicateFileOtherWhite.Checked.ToString(), 0));

                CheckSubDirectory.Checked = Conversions.ToBoolean(thePreferences.GetValue(CheckSubDirectory.Name, CheckSubDirectory.Checked.ToString(), 0));
                CheckBackgroundMode.Checked = Conversions.ToBoolean(thePreferences.GetValue(CheckBackgroundMode.Name, CheckBackgroundMode.Checked.ToString(), 0));
                CheckFilterExploration.Checked = Conversions.ToBoolean(thePreferences.GetValue(CheckFilterExploration.Name, CheckFilterExploration.Checked.ToString(), 0));
                CheckTreeSize.Checked = Conversions.ToBoolean(thePreferences.GetValue(CheckTreeSize.Name, CheckTreeSize.Checked.ToString(), 0));
                TextExplorationFilter.Text = thePreferences.GetValue(TextExplorationFilter.Name, TextExplorationFilter.Text, 0);

                ListChecksumAlgorithm.Text = thePreferences.GetValue(ListChecksumAlgorithm.Name, ListChecksumAlgorithm.Text, 0);
                TextFile.Text = thePreferences.GetValue(TextFile.Name, TextFile.Text, 0);
                TextDirectory.Text = thePreferences.GetValue(TextDirectory.Name, TextDirectory.Text, 0);
                TextDirectory2.Text = thePreferences.GetValue(TextDirectory2.Name, TextDirectory2.Text, 0);

                foreach (System.Windows.Forms.ListView itList in new System.Windows.Forms.ListView[] { ListFileDetail, ListDirectoryFile, ListDirectoryFile2, ListDirectoryInfo, ListExtensionCounter, ListError })
                {
                    for (i = 0; i <= (itList.Columns.Count - 1); i++)
                    {
                        // Column widths are keyed by list name plus column index, such as
                        // ListError0 for the first column of ListError.
                        itList.Columns[i].Width = Conversions.ToInteger(thePreferences.GetValue((itList.Name + Conversions.ToString(i)), itList.Columns[i].Width.ToString(), 0));
                    }
                }
                this.Top = Conversions.ToInteger(thePreferences.GetValue(this.Name + "Top", this.Top.ToString(), 0));
                this.Left = Conversions.ToInteger(thePreferences.GetValue(this.Name + "Left", this.Left.ToString(), 0));
                this.Height = Conversions.ToInteger(thePreferences.GetValue(this.Name + "Height", this.Height.ToString(), 0));
                this.Width = Conversions.ToInteger(thePreferences.GetValue(this.Name + "Width", this.Width.ToString(), 0));
                // A Top or Left of zero or less resets to 50. With a single screen, a corner
                // beyond the primary working area does too. With several screens such positions
                // are kept, since they can lie on another monitor.
                if (!(this.Top > 0))
                {
                    this.Top = 50;
                }
                if (!(this.Left > 0))
                {
                    this.Left = 50;
                }
                if (!(System.Windows.Forms.Screen.AllScreens.Length > 1))
                {
                    if (this.Top > System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Height)
                    {
                        this.Top = 50;
                    }
                    if (this.Left > System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Width)
                    {
                        this.Left = 50;
                    }
                }
            }
            catch (Exception ex)
            {
                CommonDataManagement.AddError("Loading preferences values operation failed.", ex, null, ListError);
            }
            finally
            {
                thePreferences = null;
            }
        }

        /// <summary>
        /// Writes the settings back under the same keys LoadPreferences reads. The save flag is
        /// always written, so turning saving off is remembered, while the other values are written
        /// only when it is on. With the My Documents option ticked, the folder is created if needed
        /// and its file is used; otherwise Filename is left as PreferencesMgnt sets it. Returns the
        /// result of the final save.
        /// </summary>
        private bool SavePreferences()
        {
            bool functionReturnValue = false;
            ThePreferences.PreferencesMgnt thePreferences = null;
            string fileName = null;
            int i = 0;

            try
            {
                thePreferences = new ThePreferences.PreferencesMgnt();
                if ((thePreferences != null))
                {
                    fileName = (MyDocumentsDir + thePreferences.DefaultFileName);
                    if ((CheckUsingMyDocuments.Checked))
                    {
                        if ((!System.IO.Directory.Exists(MyDocumentsDir)))
                        {
                            System.IO.Directory.CreateDirectory(MyDocumentsDir);
                        }
                        thePreferences.Filename = fileName;
                    }

                    thePreferences.SetValue(CheckSavePreferences.Name, CheckSavePreferences.Checked.ToString());
                    if ((CheckSavePreferences.Checked))
                    {
                        thePreferences.SetValue(ListLanguageSelection.Name, ListLanguageSelection.Text);
                        thePreferences.SetValue(CheckUsingMyDocuments.Name, CheckUsingMyDocuments.Checked.ToString());
                        thePreferences.SetValue(CheckIncludeDirectory.Name, CheckIncludeDirectory.Checked.ToString());
                        thePreferences.SetValue(CheckOpenExport.Name, CheckOpenExport.Checked.ToString());

                        thePreferences.SetValue(CheckColorOldFiles.Name, CheckColorOldFiles.Checked.ToString());
                        thePreferences.SetValue(DurationBarOldFiles.Name, DurationBarOldFiles.Value.ToString());
                        thePreferences.SetValue(CheckColorLargeFiles.Name, CheckColorLargeFiles.Checked.ToString());
                        foreach (System.Windows.Forms.Button itButton in new System.Windows.Forms.Button[] { ButtonDirFileCompareSingle, ButtonDirFileCompareDuplicate, ButtonDuplicateFile, ButtonDuplicateFileOther, ButtonFileSizeGBcolor, ButtonFileSizeMBcolor, ButtonOldFilesColor })
                        {
                            thePreferences.SetValue(itButton.Name, itButton.BackColor.ToArgb().ToString());
                        }

                        thePreferences.SetValue(CheckSubDirectory.Name, CheckSubDirectory.Checked.ToString());
                        thePreferences.SetValue(CheckBackgroundMode.Name, CheckBackgroundMode.Checked.ToString());
                        thePreferences.SetValue(CheckFilterExploration.Name, CheckFilterExploration.Checked.ToString());
                        thePreferences.SetValue(CheckTreeSize.Name, CheckTreeSize.Checked.ToString());
                        thePreferences.SetValue(TextExplorationFilter.Name, TextExplorationFilter.Text);

                        thePreferences.SetValue(ListChecksumAlgorithm.Name, ListChecksumAlgorithm.Text);
                        thePreferences.SetValue(TextFile.Name, TextFile.Text);
                        thePreferences.SetValue(TextDirectory.Name, TextDirectory.Text);
                        thePreferences.SetValue(TextDirectory2.Name, TextDirectory2.Text);

                        foreach (System.Windows.Forms.ListView itList in new System.Windows.Forms.ListView[] { ListFileDetail, ListDirectoryFile, ListDirectoryFile2, ListDirectoryInfo, ListExtensionCounter, ListError })
                        {
                            for (i = 0; i <= (itList.Columns.Count - 1); i++)
                            {
                                thePreferences.SetValue((itList.Name + Conversions.ToString(i)), itList.Columns[i].Width.ToString());
                            }
                        }
                        thePreferences.SetValue(this.Name + "Top", this.Top.ToString());
                        thePreferences.SetValue(this.Name + "Left", this.Left.ToString());
                        thePreferences.SetValue(this.Name + "Height", this.Height.ToString());
                        thePreferences.SetValue(this.Name + "Width", this.Width.ToString());
                    }

                    // Even with saving off, this call stores the flag itself so the next start
                    // sees it.
                    functionReturnValue = thePreferences.SavePreferences();
                }
            }
            catch (Exception ex)
            {
                CommonDataManagement.AddError("Saving preferences values operation failed.", ex, null, ListError);
            }
            finally
            {
                thePreferences = null;
            }
            return functionReturnValue;
        }


        /// <summary>
        /// StatusStop_Click runs first and the preferences are saved afterwards; exceptions are
        /// only logged, and the close is never cancelled.
        /// </summary>
        private void MainForm_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            try
            {
                StatusStop_Click(sender, e);
                SavePreferences();
            }
            catch (Exception ex)
            {
                CommonDataManagement.AddError("Closing program operation failed.", ex);
            }
        }

        private void MainForm_Load(object sender, System.EventArgs e)
        {
            try
            {
                // The title is set from the product name and version before the language load,
                // which can then replace it with a localized title.
                this.Text = System.Windows.Forms.Application.ProductName + " v" + System.Windows.Forms.Application.ProductVersion;
                // Mono lays every right-aligned item of a vertical tool bar on the same spot, so
                // there the main bar's items are stacked from the top; its split button opens its
                // list only for an item at the top of the bar, so there a click on Export opens it.
                if (Type.GetType("Mono.Runtime") != null)
                {
                    foreach (System.Windows.Forms.ToolStripItem theItem in ToolMainBar.Items)
                        theItem.Alignment = System.Windows.Forms.ToolStripItemAlignment.Left;
                    ToolButtonExport.Click += (theSender, theArgs) => ToolButtonExport.ShowDropDown();
                }
                // Index 0 is set before the preferences load, so it remains the algorithm when
                // none was saved and is replaced when a saved algorithm name is restored.
                if (ListChecksumAlgorithm.Items.Count > 0)
                    ListChecksumAlgorithm.SelectedIndex = 0;
                LoadPreferences();

                if ((!CheckSavePreferences.Checked) & (ListLanguageSelection.Items.Count > 0))
                {
                    // The change of selection loads the language, which loading mode would skip.
                    LoadingMode = false;
                    ListLanguageSelection.SelectedIndex = 0;
                }
                else
                {
                    LoadingMode = false;
                    // With preferences restored, the saved language was set while loading mode
                    // made the handler skip it, so it is loaded here by a direct call.
                    ListLanguageSelection_SelectedIndexChanged(sender, e);
                }
            }
            catch (Exception ex)
            {
                CommonDataManagement.AddError("Loading main Form operation failed.", ex);
            }
            finally
            {
                // Cleared again in finally so an exception during loading cannot leave the
                // handlers idle.
                LoadingMode = false;
            }

        }
        /// <summary>
        /// Loads the chosen language and disables the list when the resource file cannot be opened;
        /// nothing happens while LoadingMode is set.
        /// </summary>
        private void ListLanguageSelection_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            try
            {
                if ((!LoadingMode))
                {
                    System.Windows.Forms.Application.OpenForms[0].Cursor = System.Windows.Forms.Cursors.WaitCursor;
                    // The language name is the part of the entry before the first slash, and My
                    // Documents is used under the same rule as in GetMessage.
                    ListLanguageSelection.Enabled = LoadLanguageResources(Strings.Split(ListLanguageSelection.SelectedItem.ToString(), "/")[0].Trim(), (CheckUsingMyDocuments.Checked & Strings.Len(MyDocumentsDir) > 0) ? MyDocumentsDir : null);
                    System.Windows.Forms.Application.OpenForms[0].Cursor = System.Windows.Forms.Cursors.Default;
                }
            }
            catch (Exception ex)
            {
                CommonDataManagement.AddError(("Changing language from list operation failed."), ex, null, ListError);
            }
        }
    }
}
