/*
 * Provides three services: an error reporter that shows messages in a message box or adds them as
 * rows to a list view; an INI-style preferences store; and helpers that format directory sizes and
 * percentages. The preferences store keeps each file section as a DataTable inside one DataSet.
 * OpenData parses the file into these tables through NewTable, GetValue and SetValue read and
 * write rows by filtering on the Key column, and SaveData writes every table back, sorted by key,
 * only when the DataSet has pending changes. Each ClassDirectoryInfo shares one static
 * ClassDriveInfo, which is created when the first path is set, and the size percentages divide by
 * that drive's used or total space. Most failures are sent to AddError or discarded, so callers
 * usually get a default value back rather than an exception.
 */
using File_Checksum_Utility.My;
using File_Checksum_Utility.My.Resources;

using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace File_Checksum_Utility
{
    /// <summary>
    /// Groups the static error reporter with the nested preferences store and holds no state of its
    /// own.
    /// </summary>
    public sealed class CommonDataManagement
    {
        //Common error handler, display on the messages list view
        //specified into the sending parameter
        public static void AddError(string errMessage, Exception Err = null, string otherInfo = null, ListView destList = null)
        {
            try
            {
                // A null or empty message makes the whole call do nothing. Otherwise the first
                // open form gets its default cursor back; if no form is open, that indexer throws
                // and the catch below shows its own box instead.
                if (Strings.Len(errMessage) > 0)
                {
                    Application.OpenForms[0].Cursor = Cursors.Default;
                    if (Err is null)
                    {
                        // With no exception and no list, the message box shows the message and
                        // puts otherInfo on a second line only when otherInfo is non-empty.
                        if (destList is null)
                        {
                            _ = Interaction.MsgBox(errMessage + (Strings.Len(otherInfo) > 0 ? Environment.NewLine + otherInfo : null), MsgBoxStyle.Exclamation, MyProject.Application.Info.Title);
                        }
                        else
                        {
                            // The parent is made visible so that a hidden message panel appears
                            // with the first error that is logged into it.
                            destList.Parent.Visible = true;
                            // The first cell is the current time in a 12-hour "hh:mm:ss" form,
                            // without AM/PM or date.
                            var itemListError = destList.Items.Add(Strings.Format(DateAndTime.Now, "hh:mm:ss"));
                            if (itemListError is not null)
                            {
                                // Subitems are added only for columns that exist: column 1 gets
                                // the message and column 2 the extra info. A one-column list shows
                                // just the time.
                                if (destList.Columns.Count > 1)
                                {
                                    _ = itemListError.SubItems.Add(errMessage);
                                }

                                if (Strings.Len(otherInfo) > 0)
                                {
                                    if (destList.Columns.Count > 2)
                                    {
                                        _ = itemListError.SubItems.Add(otherInfo);
                                    }
                                }

                                itemListError.EnsureVisible();
                            }
                        }
                    }
                    else if (destList is null)
                    {
                        // The critical box lists the message, the optional otherInfo, a blank
                        // line, then the exception's source and message.
                        _ = Interaction.MsgBox(errMessage + Environment.NewLine + (Strings.Len(otherInfo) > 0 ? otherInfo + Environment.NewLine : null) + Environment.NewLine + "Source: " + Err.Source + Environment.NewLine + "Message: " + Err.Message, MsgBoxStyle.Critical, MyProject.Application.Info.Title);
                    }
                    else
                    {
                        destList.Parent.Visible = true;
                        var itemListError = destList.Items.Add(Strings.Format(DateAndTime.Now, "hh:mm:ss"));
                        if (itemListError is not null)
                        {
                            // With an exception the columns change meaning: column 1 holds the
                            // message and otherInfo joined by a space, column 2 the exception
                            // message, column 3 its source. A four-column list therefore gets
                            // time, text, message, source.
                            if (destList.Columns.Count > 1)
                            {
                                _ = itemListError.SubItems.Add(errMessage + (Strings.Len(otherInfo) > 0 ? " " + otherInfo : ""));
                            }

                            if (destList.Columns.Count > 2)
                            {
                                _ = itemListError.SubItems.Add(Err.Message);
                            }

                            if (destList.Columns.Count > 3)
                            {
                                _ = itemListError.SubItems.Add(Err.Source);
                            }

                            // Scrolls so the newest row is on screen even when the list is long.
                            itemListError.EnsureVisible();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // If reporting fails, a plain box describes that failure. The
                // SetProjectError/ClearProjectError pair sets and then clears the Visual Basic Err
                // state, so nothing stays recorded afterwards.
                ProjectData.SetProjectError(ex);
                _ = Interaction.MsgBox("Displaying error message operation failed." + Environment.NewLine + Environment.NewLine + "Source: " + ex.Source + Environment.NewLine + "Message: " + ex.Message, MsgBoxStyle.Critical, MyProject.Application.Info.Title);
                ProjectData.ClearProjectError();
            }
        }
        /// <summary>
        /// Keeps preferences in one DataSet, one table per section, with Key, Value1 and Value2
        /// string columns in each table. Callers address tables by index, in the order the tables
        /// were added.
        /// </summary>
        public class CommonMgnt
        {
            public const string cERR = "ERROR";
            /// <summary>
            /// These column names are shared by NewTable, both lookups, the reader and the writer;
            /// renaming one changes the column that all of them address.
            /// </summary>
            public const string keyCol = "Key";
            public const string valueCol1 = "Value1";
            public const string valueCol2 = "Value2";

            /// <summary>
            /// Backing store for Filename; OpenData and SaveData replace it only when they are
            /// given a non-empty path.
            /// </summary>
            private string mainStrFileName { get; set; }

            //Global preferences file
            public string Filename
            {
                get =>
                    mainStrFileName;

                set
                {
                    mainStrFileName = value;
                }
            }

            //Global preference dataset
            public DataSet mainDS { get; set; }

            /// <summary>
            /// Index of the table last written by SetValue, or of the table where GetValue last
            /// failed to find a key; lastIdTable exposes it read-only.
            /// </summary>
            private int mainLastIdTable { get; set; }

            public int lastIdTable => mainLastIdTable;

            //Class initializer
            public CommonMgnt()
            {
                mainStrFileName = null;
                mainDS = null;
                mainLastIdTable = 0;

                try
                {
                    // Creating the DataSet here gives every later method a non-null mainDS. If
                    // creation throws, mainDS stays null and later calls end in their own catch
                    // blocks.
                    mainDS = new DataSet();
                    if (mainDS is null)
                    {
                        AddError(Resources.MsgErr4);
                    }
                }
                catch (Exception ex)
                {
                    ProjectData.SetProjectError(ex);
                    AddError("Creating class object INI operation failed.", ex);
                    ProjectData.ClearProjectError();
                }
            }

            //Dataset manipulation methods; in this version of the
            //software, we have to arrange a collection with large
            //capacity, functions must have a standard to search for
            //values
            private bool NewTable(string nameTable)
            {
                // Returns true once a table with the three string columns has been appended, so
                // its index equals the table count before the call. A duplicate name makes the
                // collection throw, which is reported here and returns false.
                var retVal = false;

                try
                {
                    var tableApp = new DataTable();
                    if (tableApp is null)
                    {
                        AddError(Resources.MsgErr5);
                    }
                    else
                    {
                        tableApp.TableName = nameTable;
                        _ = tableApp.Columns.Add(keyCol);
                        _ = tableApp.Columns.Add(valueCol1);
                        _ = tableApp.Columns.Add(valueCol2);
                        mainDS.Tables.Add(tableApp);
                        retVal = true;
                    }
                }
                catch (Exception ex)
                {
                    ProjectData.SetProjectError(ex);
                    AddError("Adding new table operation failed: " + nameTable, ex);
                    ProjectData.ClearProjectError();
                }

                return retVal;
            }

            public int GetIdTable(string theName, string theContext)
            {
                // Table names are expected as "name=ctx1/ctx2". The name part is compared
                // case-sensitively, and the context must equal one slash-separated item:
                // "Hash=MD5/SHA1" matches ("Hash","SHA1") but not ("hash","SHA1") or
                // ("Hash","SHA"). Returns the first match's index, or -1 when nothing matches,
                // there are no tables, or an exception occurs (for example, a table name without
                // "=").
                var retVal = -1;

                try
                {
                    if (mainDS is not null && mainDS.Tables.Count > 0)
                    {
                        foreach (DataTable itemApp in mainDS.Tables)
                        {
                            if (Operators.CompareString(Strings.Split(itemApp.TableName, "=")[0], theName, false) == 0 && Strings.Split(Strings.Split(itemApp.TableName, "=")[1], "/").Contains(theContext))
                            {
                                retVal = mainDS.Tables.IndexOf(itemApp.TableName);
                                break;
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    ProjectData.SetProjectError(ex);
                    AddError("Getting table id from name and context operation failed: " + theName + "/" + theContext, ex);
                    ProjectData.ClearProjectError();
                }

                return retVal;
            }

            public string GetValue(string Key, string Value = null, int idTable = 0)
            {
                // Value is the default: it comes back unchanged when the key is absent, when
                // idTable is past the last table, or when the lookup throws.
                string valueApp = Value;

                try
                {
                    // With two tables, idTable 2 skips the lookup, returns the default, and leaves
                    // mainLastIdTable untouched.
                    if (mainDS.Tables.Count - 1 >= idTable)
                    {
                        var dataView = new DataView();
                        if (dataView is not null)
                        {
                            dataView.Table = mainDS.Tables[idTable];
                            // Doubling single quotes keeps the key a literal inside the filter
                            // expression: "it's" becomes 'it''s'. The comparison follows the
                            // DataSet's case sensitivity, which is off by default, so "Path" and
                            // "PATH" find the same row.
                            dataView.RowFilter = "Key = '" + Strings.Replace(Key, "'", "''") + "'";
                            if (dataView.Count > 0)
                            {
                                // Only Value1 is returned, and if a key occurs twice the first row
                                // in the view wins.
                                valueApp = dataView[0][valueCol1].ToString();
                            }
                            else
                            {
                                // A miss records which table was searched, so lastIdTable can show
                                // where the key was missing.
                                mainLastIdTable = idTable;
                            }
                        }
                        else
                        {
                            AddError(Resources.MsgErr3);
                        }
                    }
                }
                catch (Exception ex)
                {
                    ProjectData.SetProjectError(ex);
                    AddError("Getting preference value operation failed: " + Key, ex);
                    ProjectData.ClearProjectError();
                }

                return valueApp;
            }
            public bool SetValue(string Key, string Value, int idTable = 0)
            {
                bool retVal = false;
                try
                {
                    var dataView = new DataView();
                    if (dataView is not null)
                    {
                        // When idTable is past the last table, a new table is appended first. Only
                        // an index equal to the current count then resolves; a larger index throws
                        // at the indexer below and the method returns false. If NewTable fails,
                        // the error is reported and false is returned.
                        if (mainDS.Tables.Count - 1 < idTable && !NewTable(Conversions.ToString(ToString()[idTable])))
                        {
                            AddError(Resources.MsgErr5);
                        }
                        else
                        {
                            dataView.Table = mainDS.Tables[idTable];
                            mainLastIdTable = idTable;
                            dataView.RowFilter = "Key = '" + Strings.Replace(Key, "'", "''") + "'";
                            if (dataView.Count > 0)
                            {
                                // Writing through the view row changes the table row itself and
                                // marks it modified, which is what lets SaveData's GetChanges
                                // detect the edit.
                                dataView[0][valueCol1] = Value;
                                retVal = true;
                            }
                            else
                            {
                                // A new key gets a fresh row whose Value2 stays empty. Adding the
                                // row marks the DataSet as changed.
                                var rowApp = mainDS.Tables[idTable].NewRow();
                                if (rowApp is not null)
                                {
                                    rowApp[keyCol] = Key;
                                    rowApp[valueCol1] = Value;
                                    mainDS.Tables[idTable].Rows.Add(rowApp);
                                    mainLastIdTable = idTable;
                                    retVal = true;
                                }
                            }
                        }
                    }
                    else
                    {
                        AddError(Resources.MsgErr3);
                    }
                }
                catch (Exception ex)
                {
                    ProjectData.SetProjectError(ex);
                    AddError("Setting preference value operation failed: " + Key + "/" + Value, ex);
                    ProjectData.ClearProjectError();
                }

                return retVal;
            }
            public bool OpenData(string theFile = null)
            {
                // Returns true only when the file exists, mainDS is present, and every line is
                // read without an exception.
                bool retVal = false;
                StreamReader streamReaderApp = null;
                try
                {
                    if (Strings.Len(theFile) > 0)
                    {
                        Filename = theFile;
                    }

                    // A missing file returns false without reporting any error.
                    if (File.Exists(Filename) && mainDS is not null)
                    {
                        streamReaderApp = new StreamReader(Filename);
                        if (streamReaderApp is null)
                        {
                            AddError(Resources.MsgErr6 + Filename);
                        }
                        else
                        {
                            int currTable = -1;
                            while (streamReaderApp.Peek() >= 0)
                            {
                                string line = streamReaderApp.ReadLine();
                                // After trimming, lines starting with "#" or ";" and blank lines
                                // are skipped. They are not stored, so SaveData cannot write them
                                // back.
                                if (!(line.Trim().StartsWith("#", StringComparison.InvariantCultureIgnoreCase) | line.Trim().StartsWith(";", StringComparison.InvariantCultureIgnoreCase) | Strings.Len(line.Trim()) <= 0))
                                {
                                    // A "[Section]" line starts a new table named by the text
                                    // without brackets, trimmed. currTable is the index rows are
                                    // added to; it is rolled back when NewTable fails, so
                                    // following rows land in the previous table.
                                    if (line.Trim().StartsWith("[", StringComparison.InvariantCultureIgnoreCase))
                                    {
                                        currTable++;
                                        if (!NewTable(line.Replace("[", "").Replace("]", "").Trim()))
                                        {
                                            currTable--;
                                            AddError(Resources.MsgErr5);
                                        }
                                    }
                                    else
                                    {
                                        // A key line that appears before any header creates a
                                        // first table so the row has somewhere to go. If that
                                        // fails, the line is skipped.
                                        if (currTable < 0)
                                        {
                                            currTable++;
                                            if (!NewTable(Conversions.ToString(ToString()[currTable])))
                                            {
                                                currTable--;
                                                AddError(Resources.MsgErr5);
                                                continue;
                                            }
                                        }

                                        var rowApp = mainDS.Tables[currTable].NewRow();
                                        if (rowApp is not null)
                                        {
                                            // The key is the text before the first "=" and the
                                            // value is the text between the first and second "=".
                                            // So "Path = C:\x" gives Key "Path" and Value1 "C:\x",
                                            // while "a=b=c" stores only "b". A line without "="
                                            // throws at index 1 and ends the read with false,
                                            // keeping the rows already loaded.
                                            rowApp[keyCol] = Strings.Split(line, "=")[0].Trim();
                                            rowApp[valueCol1] = Strings.Split(line, "=")[1].Trim();
                                            mainDS.Tables[currTable].Rows.Add(rowApp);
                                        }
                                    }
                                }
                            }

                            // AcceptChanges marks the loaded rows as unchanged, so SaveData writes
                            // nothing until SetValue alters something.
                            mainDS.AcceptChanges();
                            retVal = true;
                        }
                    }
                }
                catch (Exception ex)
                {
                    ProjectData.SetProjectError(ex);
                    AddError("Reading preferences file operation failed: " + Filename, ex);
                    ProjectData.ClearProjectError();
                }
                finally
                {
                    // Closing in finally releases the file on every path, including a parse
                    // exception.
                    if (streamReaderApp is not null)
                        streamReaderApp.Close();
                    streamReaderApp = null;
                }

                return retVal;
            }
            public bool SaveData(string theFile = null)
            {
                // retVal starts true, so having no pending changes counts as success and leaves
                // the file untouched.
                bool retVal = true;

                StreamWriter streamWriterApp = null;
                try
                {
                    if (Strings.Len(theFile) > 0)
                    {
                        Filename = theFile;
                    }

                    if (!Information.IsNothing(mainDS.GetChanges()))
                    {
                        // The file is deleted and rewritten as a whole. Comment lines and Value2
                        // are never written, so they do not survive a save.
                        if (File.Exists(Filename))
                        {
                            File.Delete(Filename);
                        }

                        streamWriterApp = new StreamWriter(Filename);

                        if (streamWriterApp is not null)
                        {
                            var dataView = new DataView();
                            {
                                int loopTo = mainDS.Tables.Count - 1;

                                for (int idTable = 0; idTable <= loopTo; idTable++)
                                {
                                    // A table without a name gets a generated one so that every
                                    // section has a header line.
                                    if (Strings.Len(mainDS.Tables[idTable].TableName) <= 0)
                                    {
                                        mainDS.Tables[idTable].TableName = Conversions.ToString(ToString()[idTable]);
                                    }

                                    streamWriterApp.WriteLine("[" + mainDS.Tables[idTable].TableName + "]");
                                    dataView.Table = mainDS.Tables[idTable];
                                    dataView.RowFilter = "";
                                    // "KEY" resolves to the Key column because column lookup falls
                                    // back to a case-insensitive match. Rows are written in
                                    // ascending key order, not in their original file order, as
                                    // "Key=Value1".
                                    dataView.Sort = "KEY ASC";
                                    int loopTo1 = dataView.Count - 1;

                                    for (int i = 0; i <= loopTo1; i++)
                                    {
                                        streamWriterApp.WriteLine(dataView[i][keyCol].ToString() + "=" + dataView[i][valueCol1].ToString());
                                    }
                                }
                            }
                        }
                        else
                        {
                            AddError(Resources.MsgErr7 + Filename);
                        }

                        // Clearing the pending state means a repeated SaveData call without new
                        // edits does not rewrite the file.
                        mainDS.AcceptChanges();
                    }
                }
                catch (Exception ex)
                {
                    ProjectData.SetProjectError(ex);
                    // Any exception, such as a locked file at Delete, returns false. By then the
                    // file may already be deleted or only partly written.
                    retVal = false;
                    AddError("Saving data table content operation failed: " + Filename, ex);
                    ProjectData.ClearProjectError();
                }
                finally
                {
                    // Close flushes the buffered lines; if it were skipped, the file could end up
                    // shorter than the data.
                    if (streamWriterApp is not null)
                        streamWriterApp.Close();
                }

                return retVal;
            }
        }
    }

    /// <summary>
    /// Formats sizes and counts, and holds per-directory counters that all share one static drive
    /// snapshot.
    /// </summary>
    public sealed class DirectoryInformaion
    {
        /// <summary>
        /// Assigned only while it is null, by the first ClassDirectoryInfo whose path is set. All
        /// later instances, even those on another drive, compute their percentages against this
        /// first drive.
        /// </summary>
        private static ClassDriveInfo DiskDriveInfo;

        internal static string FormatBytesText(long bytes, bool addUnity = true)
        {
            // The MsgLabel41 text is returned for zero or negative values, for values at or above
            // 1024^5, and when anything throws.
            string retVal = MyProject.Forms.MainForm.GetMessage("MsgLabel41");
            try
            {
                if (bytes > 0L)
                {
                    // Steps are powers of 1024. Values below 1 KiB and in KiB show no decimals;
                    // MiB and above show two. For example, 1,600 gives 1.5625 and so "2" with the
                    // MsgLabel4 unit, and 3,145,728 gives "3.00" with MsgLabel5. Digit separators
                    // follow the current culture.
                    if (bytes < Math.Pow(1024d, 1d))
                    {
                        retVal = (bytes / Math.Pow(1024d, 0d)).ToString("N0") + Conversions.ToString(Interaction.IIf(addUnity, " " + MyProject.Forms.MainForm.GetMessage("MsgLabel3"), ""));
                    }
                    else if (bytes < Math.Pow(1024d, 2d))
                    {
                        retVal = (bytes / Math.Pow(1024d, 1d)).ToString("N0") + Conversions.ToString(Interaction.IIf(addUnity, " " + MyProject.Forms.MainForm.GetMessage("MsgLabel4"), ""));
                    }
                    else if (bytes < Math.Pow(1024d, 3d))
                    {
                        retVal = (bytes / Math.Pow(1024d, 2d)).ToString("N2") + Conversions.ToString(Interaction.IIf(addUnity, " " + MyProject.Forms.MainForm.GetMessage("MsgLabel5"), ""));
                    }
                    else if (bytes < Math.Pow(1024d, 4d))
                    {
                        retVal = (bytes / Math.Pow(1024d, 3d)).ToString("N2") + Conversions.ToString(Interaction.IIf(addUnity, " " + MyProject.Forms.MainForm.GetMessage("MsgLabel6"), ""));
                    }
                    else if (bytes < Math.Pow(1024d, 5d))
                    {
                        retVal = (bytes / Math.Pow(1024d, 4d)).ToString("N2") + Conversions.ToString(Interaction.IIf(addUnity, " " + MyProject.Forms.MainForm.GetMessage("MsgLabel7"), ""));
                    }
                }
            }
            catch (Exception ex)
            {
                // The exception is discarded, so the default text stands.
                ProjectData.SetProjectError(ex);
                ProjectData.ClearProjectError();
            }

            return retVal;
        }

        /// <summary>
        /// Takes a one-time snapshot of a drive when DriveLetter is set; the values are not
        /// refreshed afterwards.
        /// </summary>
        private class ClassDriveInfo
        {
            public string DiskDriveName;
            public string DiskDriveLabel;
            public string DiskDriveFormat;
            public long UsedDriveSize;
            public long FreeDriveSize;
            public long TotalDriveSize;

            private string _DriveLetter;
            public string DriveLetter
            {
                get => _DriveLetter;

                // Reduces the path to its first character before reading the drive. For example,
                // "C:\Data\x" becomes "C". A path without a drive letter, such as
                // "\\server\share", becomes "\". DriveInfo then fails, the exception is caught and
                // _DriveLetter is set to null.
                set
                {
                    DriveInfo driveInfo = null;
                    try
                    {
                        _DriveLetter = value;
                        if (Strings.Len(_DriveLetter) != 0)
                        {
                            if (Strings.InStr(_DriveLetter, ":\\") > 0)
                            {
                                _DriveLetter = Strings.Left(_DriveLetter, Strings.InStr(_DriveLetter, ":\\") - 1);
                            }

                            if (Strings.InStr(_DriveLetter, ":") > 0)
                            {
                                _DriveLetter = Strings.Left(_DriveLetter, Strings.InStr(_DriveLetter, ":") - 1);
                            }

                            if (Strings.Len(_DriveLetter) > 1)
                            {
                                _DriveLetter = Strings.Left(_DriveLetter, 1);
                            }

                            driveInfo = new DriveInfo(_DriveLetter);
                            if (driveInfo is not null)
                            {
                                // DriveInfo.Name is the root, such as "C:\". TotalFreeSpace
                                // ignores per-user quotas, so the used size is total minus all
                                // free space. If a property such as VolumeLabel throws partway
                                // through, fields already set keep their new values and the letter
                                // becomes null.
                                DiskDriveName = driveInfo.Name;
                                DiskDriveLabel = driveInfo.VolumeLabel;
                                DiskDriveFormat = driveInfo.DriveFormat;
                                TotalDriveSize = driveInfo.TotalSize;
                                FreeDriveSize = driveInfo.TotalFreeSpace;
                                UsedDriveSize = TotalDriveSize - FreeDriveSize;
                            }
                        }
                    }
                    catch (Exception e)
                    {
                        ProjectData.SetProjectError(e);
                        _DriveLetter = null;
                        ProjectData.ClearProjectError();
                    }
                    finally
                    {
                        driveInfo = null;
                    }
                }
            }

            public ClassDriveInfo(string theDrive)
            {
                // Fields are reset before the setter runs, so a drive that cannot be read leaves
                // null names, zero sizes and a null letter.
                DiskDriveName = null;
                DiskDriveLabel = null;
                DiskDriveFormat = null;
                UsedDriveSize = 0L;
                FreeDriveSize = 0L;
                TotalDriveSize = 0L;
                _DriveLetter = null;

                try
                {
                    DriveLetter = theDrive;
                }
                catch (Exception e)
                {
                    ProjectData.SetProjectError(e);
                    ProjectData.ClearProjectError();
                }
            }
        }

        /// <summary>
        /// Holds counters that the caller sets. Direct and cumulative values are stored separately,
        /// and this class never sums them itself.
        /// </summary>
        public sealed class ClassDirectoryInfo
        {
            private string _Name;
            private string _Path;
            private long _NumberOfFiles;
            private long _CumulativeNumberOfFiles;
            private long _NumberOfDirectories;
            private long _CumulativeNumberOfDirectories;
            private long _Bytes;
            private long _CumulativeBytes;

            public string Name
            {
                get => _Name;

                set
                {
                    _Name = value;
                }
            }

            public string Path
            {
                get => _Path;

                set
                {
                    try
                    {
                        // Setting Path creates the shared drive snapshot only when none exists
                        // yet; later paths never replace it.
                        _Path = value;
                        if (DirectoryInformaion.DiskDriveInfo is null)
                        {
                            DirectoryInformaion.DiskDriveInfo = new ClassDriveInfo(value);
                        }
                    }
                    catch (Exception e)
                    {
                        ProjectData.SetProjectError(e);
                        ProjectData.ClearProjectError();
                    }
                }
            }

            /// <summary>
            /// Read from the file system on every access, not cached.
            /// </summary>
            public DateTime CreatedDate => Directory.GetCreationTime(Path);

            public long NumberOfFiles
            {
                get => _NumberOfFiles;

                set
                {
                    _NumberOfFiles = value;
                }
            }

            public long CumulativeNumberOfFiles
            {
                get => _CumulativeNumberOfFiles;

                set
                {
                    _CumulativeNumberOfFiles = value;
                }
            }

            public long NumberOfDirectories
            {
                get => _NumberOfDirectories;

                set
                {
                    _NumberOfDirectories = value;
                }
            }

            public long CumulativeNumberOfDirectories
            {
                get => _CumulativeNumberOfDirectories;

                set
                {
                    _CumulativeNumberOfDirectories = value;
                }
            }

            public long Bytes
            {
                get => _Bytes;

                set
                {
                    _Bytes = value;
                }
            }

            public long CumulativeBytes
            {
                get => _CumulativeBytes;

                set
                {
                    _CumulativeBytes = value;
                }
            }

            public string GetCurrentDriveLetter()
            {
                string retVal = null;
                try
                {
                    // Creates the shared snapshot lazily when a path is known. The result is the
                    // single drive letter, such as "C", or null when the drive could not be read.
                    if (DirectoryInformaion.DiskDriveInfo is null && Strings.Len(Path) > 0)
                    {
                        DirectoryInformaion.DiskDriveInfo = new ClassDriveInfo(Path);
                    }

                    if (DirectoryInformaion.DiskDriveInfo is not null)
                    {
                        retVal = DirectoryInformaion.DiskDriveInfo.DriveLetter;
                    }
                }
                catch (Exception e)
                {
                    ProjectData.SetProjectError(e);
                    ProjectData.ClearProjectError();
                }

                return retVal;
            }

            public string GetPercentage(bool TotalDriveSize = false)
            {
                string retVal = null;
                try
                {
                    if (DirectoryInformaion.DiskDriveInfo is not null)
                    {
                        // By default the divisor is the drive's used space; passing true uses
                        // total capacity instead. Bytes of 5 GiB on a drive with 50 GiB used gives
                        // 0.1, formatted as a percent. The result is null when there is no drive
                        // snapshot.
                        retVal = Strings.FormatPercent(Bytes / (double)Conversions.ToLong(Interaction.IIf(TotalDriveSize, DirectoryInformaion.DiskDriveInfo.TotalDriveSize, DirectoryInformaion.DiskDriveInfo.UsedDriveSize)));
                    }
                }
                catch (Exception e)
                {
                    ProjectData.SetProjectError(e);
                    ProjectData.ClearProjectError();
                }

                return retVal;
            }

            public string GetPercentage(long totalBytesToUse)
            {
                string retVal = null;
                try
                {
                    // A zero or negative total falls back to the used-space ratio. A positive
                    // total still requires the drive snapshot, even though the division does not
                    // use it.
                    if (totalBytesToUse <= 0L)
                    {
                        retVal = GetPercentage();
                    }
                    else if (DirectoryInformaion.DiskDriveInfo is not null)
                    {
                        retVal = Strings.FormatPercent(Bytes / (double)totalBytesToUse);
                    }
                }
                catch (Exception e)
                {
                    ProjectData.SetProjectError(e);
                    ProjectData.ClearProjectError();
                }

                return retVal;
            }

            public string GetCumulativePercentage(bool TotalDriveSize = false)
            {
                string retVal = null;
                try
                {
                    if (DirectoryInformaion.DiskDriveInfo is not null)
                    {
                        // Same divisor choice as GetPercentage, applied to CumulativeBytes.
                        retVal = Strings.FormatPercent(CumulativeBytes / (double)Conversions.ToLong(Interaction.IIf(TotalDriveSize, DirectoryInformaion.DiskDriveInfo.TotalDriveSize, DirectoryInformaion.DiskDriveInfo.UsedDriveSize)));
                    }
                }
                catch (Exception e)
                {
                    ProjectData.SetProjectError(e);
                    ProjectData.ClearProjectError();
                }

                return retVal;
            }

            public string GetCumulativePercentage(long totalBytesToUse)
            {
                string retVal = null;
                try
                {
                    // Same fallback rules as the long overload of GetPercentage, applied to
                    // CumulativeBytes.
                    if (totalBytesToUse <= 0L)
                    {
                        retVal = GetCumulativePercentage();
                    }
                    else if (DirectoryInformaion.DiskDriveInfo is not null)
                    {
                        retVal = Strings.FormatPercent(CumulativeBytes / (double)totalBytesToUse);
                    }
                }
                catch (Exception e)
                {
                    ProjectData.SetProjectError(e);
                    ProjectData.ClearProjectError();
                }

                return retVal;
            }

            public string FormattedBytes()
            {
                string retVal;
                try
                {
                    // The result has a unit and uses the 1024 steps of FormatBytesText; it is null
                    // if formatting throws.
                    retVal = DirectoryInformaion.FormatBytesText(Bytes);
                }
                catch (Exception e)
                {
                    ProjectData.SetProjectError(e);
                    retVal = null;
                    ProjectData.ClearProjectError();
                }

                return retVal;
            }

            public string FormattedCumulativeBytes()
            {
                string retVal;
                try
                {
                    retVal = DirectoryInformaion.FormatBytesText(CumulativeBytes);
                }
                catch (Exception e)
                {
                    ProjectData.SetProjectError(e);
                    retVal = null;
                    ProjectData.ClearProjectError();
                }

                return retVal;
            }

            public string FormattedCumulativeFiles()
            {
                string retVal;
                try
                {
                    // Counts also pass through the byte scaler, without a unit, so 2,048 files
                    // show as "2" and 1,500,000 as "1.43".
                    retVal = DirectoryInformaion.FormatBytesText(CumulativeNumberOfFiles, false);
                }
                catch (Exception e)
                {
                    ProjectData.SetProjectError(e);
                    retVal = null;
                    ProjectData.ClearProjectError();
                }

                return retVal;
            }

            public string FormattedCumulativeDirectories()
            {
                string retVal;
                try
                {
                    // Directory counts are scaled the same way as file counts.
                    retVal = DirectoryInformaion.FormatBytesText(CumulativeNumberOfDirectories, false);
                }
                catch (Exception e)
                {
                    ProjectData.SetProjectError(e);
                    retVal = null;
                    ProjectData.ClearProjectError();
                }

                return retVal;
            }

            /// <summary>
            /// Only the path is set; all counters start at zero.
            /// </summary>
            public ClassDirectoryInfo(string thePath)
            {
                _Name = null;
                _Path = null;
                _NumberOfFiles = 0L;
                _CumulativeNumberOfFiles = 0L;
                _NumberOfDirectories = 0L;
                _CumulativeNumberOfDirectories = 0L;
                _Bytes = 0L;
                _CumulativeBytes = 0L;
                try
                {
                    Path = thePath;
                }
                catch (Exception e)
                {
                    ProjectData.SetProjectError(e);
                    ProjectData.ClearProjectError();
                }
            }

            /// <summary>
            /// Besides the path, this overload sets the direct and cumulative directory counts;
            /// file and byte counters start at zero.
            /// </summary>
            public ClassDirectoryInfo(string thePath, long numDir, long numCumulativeDir = 0L)
            {
                _Name = null;
                _Path = null;
                _NumberOfFiles = 0L;
                _CumulativeNumberOfFiles = 0L;
                _NumberOfDirectories = 0L;
                _CumulativeNumberOfDirectories = 0L;
                _Bytes = 0L;
                _CumulativeBytes = 0L;
                try
                {
                    Path = thePath;
                    NumberOfDirectories = numDir;
                    CumulativeNumberOfDirectories = numCumulativeDir;
                }
                catch (Exception e)
                {
                    ProjectData.SetProjectError(e);
                    ProjectData.ClearProjectError();
                }
            }
        }
    }
}
