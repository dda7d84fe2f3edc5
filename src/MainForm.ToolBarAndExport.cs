/*
 * Handles the main form's toolbar buttons and its exports of checksum results. The About,
 * Settings, Help and Exit buttons show the About dialog, switch to the options tab, open the help
 * address and close the program. The language-file button writes the built-in language resources
 * to a text file. Each export first calls CheckBeforeExport and then SelectNewFileName.
 * ExportToXML and the CSV button then write either the single-file hashes or the rows of the list
 * view chosen by the selected directory sub-tab, while GetTxtValue builds the same data as
 * labelled text. These methods share the tab selection, the "include directory" and "open after
 * export" options, and the wait cursor on the first open form, which each finally block sets back
 * to the default.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace File_Checksum_Utility
{
	public partial class MainForm : System.Windows.Forms.Form
	{

		#region add language file
		/// <summary>
		/// Writes the embedded language resources to a text file the user names, proposing
		/// "Resources.txt". Afterwards the language list may be reloaded from that folder, and the
		/// list's Enabled state takes whatever LoadLanguageResources returns.
		/// </summary>
		private void ButtonAddLanguageFile_Click(object sender, EventArgs e)
		{
			StreamWriter twOutput = null;
			string strFileExport = null;
            string strDirExport = null;

			try
			{
				// Defaults to the program folder and switches to the documents folder only when
				// that option is ticked and the path is not empty. The same folder is the one
				// compared against in the finally block. Both end with a separator, as the
				// language file's name is added to the folder as it is.
				strDirExport = My.MyProject.Application.Info.DirectoryPath + "\\";
				// The & evaluates both sides. Strings.Len returns 0 for a null string, so an unset
				// MyDocumentsDir keeps the program folder.
				if (this.CheckUsingMyDocuments.Checked & Strings.Len(this.MyDocumentsDir) > 0)
					strDirExport = this.MyDocumentsDir;
				// The folder is passed as the dialog's initial directory. SelectNewFileName uses
				// it only if it exists.
				strFileExport = this.SelectNewFileName("Text (*.txt)|*.txt", "Txt", "Resources.txt", strDirExport);

				// A null or empty name means the dialog was cancelled or failed. The finally block
				// still runs, with strFileExport left null.
				if (Strings.Len(strFileExport) <= 0)
					return;
			    //* Cursor Is the Wait *//
				Application.OpenForms[0].Cursor = Cursors.WaitCursor;
				// The false argument replaces any existing file instead of appending to it.
				twOutput = new StreamWriter(strFileExport, false);

				if (twOutput == null)
				{
					CommonDataManagement.AddError(GetMessage("MsgErr14"), null, strFileExport);
					return;
				}

				twOutput.WriteLine(My.Resources.Resources.LanguageResources.ToString());

			}
			catch (Exception ex)
			{
				//* General Error *//
				CommonDataManagement.AddError("Getting default languages file operation failed.", ex);
			}
			finally
			{
				if ((twOutput != null))
					twOutput.Close();
				twOutput = null;

				// Reloads only while the list is disabled and the file was saved in the proposed
				// folder. For example, "C:\App\" and "C:\App\Resources.txt" both give "C:\App" as
				// their directory name. The comparison is case-sensitive. The language name is the
				// selected item's text before the first "/", trimmed.
				if (ListLanguageSelection.Enabled == false && string.Compare(Path.GetDirectoryName(strFileExport), Path.GetDirectoryName(strDirExport), false) == 0)
				{

					//* Format language name and the associated datetime 
					ListLanguageSelection.Enabled = LoadLanguageResources(Strings.Split(ListLanguageSelection.SelectedItem.ToString(), "/", -1, CompareMethod.Binary)[0].Trim(), strDirExport);
				}


				// Thread.Sleep holds the UI thread for 300 ms after the file is handed to the
				// desktop, before the cursor is reset.
				if (File.Exists(strFileExport) && CheckOpenExport.Checked)
				{
					OpenWithDesktop(strFileExport);
					Thread.Sleep(300);
				}

				Application.OpenForms[0].Cursor = Cursors.Default;
			}

		}

        /// <summary>
        /// The attribute stops the JIT from inlining or optimizing this handler.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining | System.Runtime.CompilerServices.MethodImplOptions.NoOptimization)]
		private void ToolButtonExit_Click(object sender, EventArgs e)
		{
			try
			{
				// The form is closed before Application.Exit. The finally block then ends the
				// program through the Visual Basic runtime, even if either call threw.
				this.Close();
				Application.Exit();
			}
			catch (Exception ex)
			{
				CommonDataManagement.AddError("Exiting program operation failed.", ex);
			}
			finally
			{
				ProjectData.EndApp();
			}

		}

		/// <summary>
		/// Builds the About dialog and translates its controls and title into the selected
		/// language. The file used is the language file in MyDocumentsDir, and the title is set
		/// only when the form loads. The form is always disposed in finally.
		/// </summary>
		private void ToolButtonAbout_Click(object sender, EventArgs e)
		{

			LanguageResourcesManagement.LocalizationMgnt localRes = null;
			AboutForm aboutForm = null;

			try
			{
                //* Cursor is the wait 
				Application.OpenForms[0].Cursor = Cursors.WaitCursor;
				aboutForm = new AboutForm();
				if (aboutForm == null)
					return;

				//* Get language resources
				localRes = new LanguageResourcesManagement.LocalizationMgnt();
                if ((localRes != null))
                {
                    string pathFileLocalRes = null;
                    // When the documents folder does not exist, pathFileLocalRes stays null and
                    // OpenData receives null.
                    if (Directory.Exists(this.MyDocumentsDir))
                        pathFileLocalRes = this.MyDocumentsDir + localRes.DefaultFileName;

                    if (localRes.OpenData(pathFileLocalRes))
                    {
                        // The language name is the part of the selected list item before the first
                        // "/", trimmed, so "English / x" gives "English".
                        if (localRes.LoadLanguageForm(aboutForm.Name, Strings.Split(ListLanguageSelection.SelectedItem.ToString(), "/", -1, CompareMethod.Binary)[0].Trim(), aboutForm.Controls, aboutForm.ToolTipLanguage))
                            aboutForm.Text = localRes.GetValue(aboutForm.Name, aboutForm.Text, localRes.lastIdTable);
                    }
                }

				// The cursor is reset before the modal dialog opens, so the main form does not
				// keep the wait cursor while About is shown.
				Application.OpenForms[0].Cursor = Cursors.Default;

				//* Display about dialog *//
				aboutForm.ShowDialog();
			}
			catch (Exception ex)
			{
				CommonDataManagement.AddError("Launching About dialog operation failed.", ex);
			}
			finally
			{
				// A form shown with ShowDialog is not disposed when it closes, so it is disposed
				// here.
				if (aboutForm != null)
					aboutForm.Dispose();

				aboutForm = null;
				localRes = null;

				//* Cursor Is the Default *//
				Application.OpenForms[0].Cursor = Cursors.Default;
			}
		}

		private void ToolButtonSettings_Click(object sender, EventArgs e)
		{
			try
			{
				// Settings are not a separate window; this selects the options tab page.
				this.TabDataType.SelectedTab = this.TabPageOption;
			}
			catch (Exception ex)
			{
				CommonDataManagement.AddError("Unable to display settings vue.", ex);
			}

		}

		/// <summary>
		/// The help address comes from the "MsgInfo5" message resource. WebBrowserApp is refreshed
		/// in finally whether or not opening succeeded.
		/// </summary>
		private void ToolButtonHelp_Click(object sender, EventArgs e)
		{

			try
			{
				//* Online Help 
				OpenWithDesktop(GetMessage("MsgInfo5"));
			}
			catch (Exception ex)
			{
				CommonDataManagement.AddError("Launching web page operation failed.", ex);
			}
			finally
			{
				this.WebBrowserApp.Refresh();
			}

		}
		/// <summary>
		/// Opens a file, a folder or a web address with the desktop's own program. Under Mono on
		/// Linux, Process.Start of a document never reaches xdg-open, so xdg-open is started
		/// directly there.
		/// </summary>
		private static void OpenWithDesktop(string target)
		{
			// The target is wrapped in double quotes so a path with spaces reaches xdg-open as one
			// argument.
			if (Environment.OSVersion.Platform == PlatformID.Unix)
				Process.Start("xdg-open", "\"" + target + "\"");
			else
				Process.Start(target);
		}
		#endregion


		#region list export
		/// <summary>
		/// Returns true only when the current view has data to export. The options tab returns
		/// false and shows "MsgInfo1". The file tab needs a non-empty TextFile. The directory tab
		/// needs at least one item in the list of its selected sub-tab, and an unknown sub-tab
		/// returns false with no message. Any other main tab returns true. An exception is logged
		/// and returns false.
		/// </summary>
		private bool CheckBeforeExport()
		{
			bool actionOK = false;
			try
			{
				System.Windows.Forms.ListView selListView = null;
				string selectedTabName = this.TabDataType.SelectedTab.Name;

				// Tabs are matched by their Name with an ordinal, case-sensitive comparison.
				if (string.Compare(selectedTabName, TabPageOption.Name, false) == 0)
				{
					Interaction.MsgBox(GetMessage("MsgInfo1"), MsgBoxStyle.Information,this.Text);
				}

				else if (string.Compare(selectedTabName, TabPageFile.Name, false) == 0)
				{
					if (Strings.Len(this.TextFile.Text) <= 0)
					{
						Interaction.MsgBox(GetMessage("MsgInfo2"), MsgBoxStyle.Information, this.Text);
					}
					else
						actionOK = true;
				}
				else if (string.Compare(selectedTabName, TabPageDirectory.Name, false) == 0)
				{
					selListView = null;
                    // Each of the four directory sub-tabs maps to its own list view. The same
                    // mapping is repeated in GetTxtValue, ExportToXML and the CSV export.
                    string subSelectedtabName = this.TabDirectory.SelectedTab.Name;

					if (string.Compare(subSelectedtabName, TabPageDirectoryResult.Name, false) == 0)
					{
						selListView = this.ListDirectoryFile;
					}
					else if (string.Compare(subSelectedtabName, TabPageDirectoryCompare.Name, false) == 0)
					{
						selListView = this.ListDirectoryFile2;
					}
					else if (string.Compare(subSelectedtabName, TabPageDirectorySize.Name, false) == 0)
					{
						selListView = this.ListDirectoryInfo;
					}
					else if (string.Compare(subSelectedtabName, TabPageDirectoryStatistic.Name, false) == 0)
					{
						selListView = this.ListExtensionCounter;
					}
					else
					{
						return actionOK;
					}

					if (selListView.Items.Count <= 0)
						Interaction.MsgBox(GetMessage("MsgInfo3"), MsgBoxStyle.Information, this.Text);
					else
						actionOK = true;
				}
				else
					actionOK = true;

			}
			catch (Exception ex)
			{
				CommonDataManagement.AddError("Checking before export operation failed: " + this.TabDataType.SelectedTab.Name, ex);
			}

			return actionOK;
		}


		/// <summary>
		/// Returns the current results as "Label: value" lines. The file tab gives the file name,
		/// or the full path when directories are included, followed by the five hashes. The
		/// directory tab gives every column of each selected, non-empty item. Any other tab returns
		/// the initial single space.
		/// </summary>
		private string GetTxtValue()
		{
			string strBuffTxt = " ";
			string selectedTabName = null;
			try
			{
				selectedTabName = this.TabDataType.SelectedTab.Name;

				if (string.Compare(selectedTabName,TabPageFile.Name, false) == 0)
				{
					//* For one file value
					strBuffTxt = LabelFile.Text + ": " + (CheckIncludeDirectory.Checked ? TextFile.Text : Path.GetFileName(TextFile.Text)) + System.Environment.NewLine + LabelMD5.Text + ": " + TextMD5.Text + System.Environment.NewLine + LabelSHA1.Text + ": " + TextSHA1.Text + System.Environment.NewLine + LabelSHA256.Text + ": " + TextSHA256.Text + System.Environment.NewLine + LabelSHA512.Text + ": " + TextSHA512.Text + System.Environment.NewLine + LabelRIPEMD160.Text + ": " + TextRIPEMD160.Text;
				}

                //* For Directory list value 
				else if (string.Compare(selectedTabName,TabPageDirectory.Name, false) == 0)
				{
					//* Get selected tab control
					System.Windows.Forms.ListView selListView = null;
                    string subSelectedtabName = this.TabDirectory.SelectedTab.Name;

					if (string.Compare(subSelectedtabName,TabPageDirectoryResult.Name, false) == 0)
					{
						selListView = this.ListDirectoryFile;
					}
					else if (string.Compare(subSelectedtabName,TabPageDirectoryCompare.Name, false) == 0)
					{
						selListView = this.ListDirectoryFile2;
					}
					else if (string.Compare(subSelectedtabName,TabPageDirectorySize.Name, false) == 0)
					{
						selListView = this.ListDirectoryInfo;
					}
					else if (string.Compare(subSelectedtabName,TabPageDirectoryStatistic.Name, false) == 0)
					{
						selListView = this.ListExtensionCounter;
					}
					else
						return strBuffTxt;

					if (selListView.SelectedItems.Count > 0)
					{
						foreach (ListViewItem lwiTag in selListView.SelectedItems)
						{
							if (!(Strings.Len(lwiTag.Text) > 0))
								continue;
							//* Get subitems
							foreach (ColumnHeader colHead in selListView.Columns)
							{
                                // The buffer starts as " ", so its length is never zero and every
                                // column line, including the first, gets a newline first. One
                                // selected item with columns "Name" and "Size" gives " ", a
                                // newline, "Name: a.txt", a newline, then "Size: 10".
                                if (Strings.Len(strBuffTxt) > 0)
									strBuffTxt += System.Environment.NewLine;
                                strBuffTxt = strBuffTxt + colHead.Text + ": ";

								// A column beyond the item's subitems still gets its "Header: "
								// line, with no value.
								if ((lwiTag.SubItems.Count > colHead.Index))
									strBuffTxt = strBuffTxt + lwiTag.SubItems[colHead.Index].Text;
							}
						}
					}
				}
			}
			catch (Exception ex)
			{
                CommonDataManagement.AddError("Getting txt hash values operation failed.", ex);
			}

			return strBuffTxt;
		}

		/// <summary>
		/// Exports to XML through a DataSet named "File_Checksum" holding one table, "Hash_Values".
		/// The file tab produces a single row. The directory tab produces one row per non-empty
		/// item of the chosen list, using all items and not only the selected ones. A leading
		/// "Directory" column is added when that option is ticked, except on the statistics and
		/// size sub-tabs.
		/// </summary>
		private void ExportToXML()
		{

			TextWriter twOutput = null;
			System.Xml.Serialization.XmlSerializer xmlSerializer = null;
			string xmlFileName = null;

			try
			{
				if (this.CheckBeforeExport() == false)
					return;

				// No default name is passed, so SelectNewFileName proposes
				// Application.ProductName.
				xmlFileName = this.SelectNewFileName("Xml (*.xml)|*.xml", "xml", null, null, this.ToolButtonExportXML.Text);

				if (Strings.Len(xmlFileName) <= 0)
					return;

                //* Cursor Is the Wait *//
				Application.OpenForms[0].Cursor = Cursors.WaitCursor;


				DataSet dataSet = new DataSet("File_Checksum");
				if (dataSet == null)
				{
					CommonDataManagement.AddError(GetMessage("MsgErr1"), null, xmlFileName);
					return;
				}

				DataTable tableHashInfo = new DataTable("Hash_Values");
				if (tableHashInfo == null)
				{
					CommonDataManagement.AddError(GetMessage("MsgErr2"), null, xmlFileName);
					return;
				}

                string selectedTabName = null;
				selectedTabName = this.TabDataType.SelectedTab.Name;

				if (string.Compare(selectedTabName,TabPageFile.Name, false) == 0)
				{
                    //* Customize table  
					if (CheckIncludeDirectory.Checked)
						tableHashInfo.Columns.Add(new System.Data.DataColumn("Directory"));
					// The hash columns are named from the label texts, so they follow the current
					// UI language. DataTable column names must be unique, and two equal labels
					// would throw a DuplicateNameException, which the catch below logs.
					tableHashInfo.Columns.Add(new System.Data.DataColumn("Filename"));
					tableHashInfo.Columns.Add(new System.Data.DataColumn(this.LabelMD5.Text));
					tableHashInfo.Columns.Add(new System.Data.DataColumn(this.LabelSHA1.Text));
					tableHashInfo.Columns.Add(new System.Data.DataColumn(this.LabelSHA256.Text));
					tableHashInfo.Columns.Add(new System.Data.DataColumn(this.LabelSHA512.Text));
					tableHashInfo.Columns.Add(new System.Data.DataColumn(this.LabelRIPEMD160.Text));

					dataSet.Tables.Add(tableHashInfo);

                    //* Fill buffer row
					DataRow rowHashInfo = tableHashInfo.NewRow();
					if (rowHashInfo == null)
					{
						CommonDataManagement.AddError(GetMessage("MsgErr8"), null, xmlFileName);
						return;
					}
					else
					{
                        // i tracks the column position, so the values line up with or without the
                        // Directory column. With the column, MD5 goes to index 2; without it, MD5
                        // goes to index 1.
                        short i = 0;

						if (CheckIncludeDirectory.Checked)
						{
							rowHashInfo[i] = Path.GetDirectoryName(TextFile.Text);
                            i += 1;
						}

						rowHashInfo[i] = Path.GetFileName(TextFile.Text);
                        i += 1;
						rowHashInfo[i] = TextMD5.Text;
						i += 1;
						rowHashInfo[i] = TextSHA1.Text;
						i += 1;
						rowHashInfo[i] = TextSHA256.Text;
						i += 1;
						rowHashInfo[i] = TextSHA512.Text;
						i += 1;
						rowHashInfo[i] = TextRIPEMD160.Text;
						i += 1;
					    //* Add rows into datatable 
						tableHashInfo.Rows.Add(rowHashInfo);
					}

				}
				else if (string.Compare(selectedTabName,TabPageDirectory.Name, false) == 0)
				{

                    //* Get selected tab control
					System.Windows.Forms.ListView selListView = null;
                    string subSelectedtabName = this.TabDirectory.SelectedTab.Name;

					if (string.Compare(subSelectedtabName,TabPageDirectoryResult.Name, false) == 0)
					{
						selListView = this.ListDirectoryFile;
					}
					else if (string.Compare(subSelectedtabName,TabPageDirectoryCompare.Name, false) == 0)
					{
						selListView = this.ListDirectoryFile2;
					}
					else if (string.Compare(subSelectedtabName,TabPageDirectorySize.Name, false) == 0)
					{
						selListView = this.ListDirectoryInfo;
					}
					else if (string.Compare(subSelectedtabName,TabPageDirectoryStatistic.Name, false) == 0)
					{
						selListView = this.ListExtensionCounter;
					}
					else
						return;

					//* Customize table 
					if (CheckIncludeDirectory.Checked & string.Compare(this.TabDirectory.SelectedTab.Name,TabPageDirectoryStatistic.Name, false) != 0 & string.Compare(this.TabDirectory.SelectedTab.Name,TabPageDirectorySize.Name, false) != 0)
						tableHashInfo.Columns.Add(new System.Data.DataColumn("Directory"));

					foreach (ColumnHeader colHead in selListView.Columns)
						tableHashInfo.Columns.Add(new System.Data.DataColumn(colHead.Text));

					dataSet.Tables.Add(tableHashInfo);

                    //* Add values into datatable 
					foreach (ListViewItem lwiTag in selListView.Items)
					{
						if (!(Strings.Len(lwiTag.Text) > 0))
							continue;
                        //* Create row buffer
						DataRow rowHashInfo = tableHashInfo.NewRow();

						if (rowHashInfo != null)
						{
							//* Group name or directory name
							int j = 0;

							if (CheckIncludeDirectory.Checked & string.Compare(this.TabDirectory.SelectedTab.Name,TabPageDirectoryStatistic.Name, false) != 0 & string.Compare(this.TabDirectory.SelectedTab.Name,TabPageDirectorySize.Name, false) != 0)
							{
								// The item's group header supplies the directory name, and j
								// shifts the remaining values one column to the right.
								rowHashInfo[j] = lwiTag.Group.Header;
                                j = 1;
							}

							//* Customize the fields
						    //* In the case of lwiTag.SubItems.Count is less than tableHashInfo.Columns.Columns.Count
							int loopTo = lwiTag.SubItems.Count - 1 + j;
							for (int i = j; i <= loopTo; i += 1)
							{
								rowHashInfo[i] = "";
								if (lwiTag.SubItems[i - j] != null)
									rowHashInfo[i] = lwiTag.SubItems[i - j].Text;
							}
						}
						//* Add rows into datatable 
						tableHashInfo.Rows.Add(rowHashInfo);
					}



				}

				//* Write data file
				twOutput = new StreamWriter(xmlFileName);
				if (twOutput != null)
				{
					// DataSet implements IXmlSerializable, so the serializer lets the DataSet
					// write its own XML.
					xmlSerializer = new System.Xml.Serialization.XmlSerializer(typeof(DataSet));
					if (xmlSerializer != null)
					{
						//* Serialize using the stream writer
						xmlSerializer.Serialize(twOutput, dataSet);
					}
					else
					{
						CommonDataManagement.AddError(GetMessage("MsgErr9"), null, xmlFileName);
					}
				}
				else
				{
					CommonDataManagement.AddError(GetMessage("MsgErr10"), null, xmlFileName);
				}

			}
			catch (Exception ex)
			{
				CommonDataManagement.AddError("Exporting hash values to XML operation failed.", ex, xmlFileName);
			}
			finally
			{

				// The writer is closed before the file may be opened on the desktop, so its
				// contents are flushed first.
				if ((twOutput != null))
					twOutput.Close();
				twOutput = null;
				xmlSerializer = null;

				//* Display file if requested
				if (File.Exists(xmlFileName) && CheckOpenExport.Checked)
				{
					OpenWithDesktop(xmlFileName);
				}

                //* Cursor Is the Default *//
				Application.OpenForms[0].Cursor = Cursors.Default;
			}
		}


		/// <summary>
		/// Shows a save dialog and returns the chosen path, or null on cancel or error. The initial
		/// folder is MyDocumentsDir when that option is ticked, and the folder is created if it is
		/// missing. A theDirectory that exists overrides it; Directory.Exists returns false for
		/// null. The proposed name is theFileName, or else the product name.
		/// </summary>
		private string SelectNewFileName(string theFilter, string theExt, string theFileName = null, string theDirectory = null, string titleDialog = null)
		{
			string SelectNewFileName = null;
			SaveFileDialog dlgSelFile = null;

			try
			{
				//* Waiting Cursor *
				Application.OpenForms[0].Cursor = Cursors.WaitCursor;

				dlgSelFile = new SaveFileDialog();
				if (dlgSelFile == null)
				{
					CommonDataManagement.AddError(GetMessage("MsgErr11"));
					return SelectNewFileName;
				}

				dlgSelFile.ShowHelp = true;
				dlgSelFile.AddExtension = true;
				// New file names are allowed, but the chosen folder must already exist.
				dlgSelFile.CheckFileExists = false;
				dlgSelFile.CheckPathExists = true;
				dlgSelFile.RestoreDirectory = true;

				//* Dialog's title
				dlgSelFile.Title = this.Text + (Strings.Len(titleDialog) > 0 ? " - " + titleDialog : "");

				//* Dialog's filter 
				dlgSelFile.Filter = theFilter;
				dlgSelFile.DefaultExt = theExt;
				//* File Name *
				dlgSelFile.FileName = Strings.Len(theFileName) > 0 ? theFileName : Application.ProductName;

				if (this.CheckUsingMyDocuments.Checked == true)
				{
					//* To be sure the directory actually exists
					if (!Directory.Exists(this.MyDocumentsDir))
						Directory.CreateDirectory(this.MyDocumentsDir);
					dlgSelFile.InitialDirectory = this.MyDocumentsDir;
				}

				//* Checking theDirectory 
				if (Directory.Exists(theDirectory))
					dlgSelFile.InitialDirectory = theDirectory;

				//* Wait Cursor Is the Default 
				Application.OpenForms[0].Cursor = Cursors.Default;

				// The wait cursor was reset just above, so the modal dialog shows the default
				// cursor.
				if (dlgSelFile.ShowDialog() == DialogResult.OK)
				{
					SelectNewFileName = dlgSelFile.FileName;
				}

			}
			catch (Exception ex)
			{
				CommonDataManagement.AddError("Selecting file operation failed.", ex, theFilter);
			}
			finally
			{
                if ((dlgSelFile != null))
                    dlgSelFile.Dispose();
                dlgSelFile = null;

				//* Default Cursor *
				Application.OpenForms[0].Cursor = Cursors.Default;
			}

			return SelectNewFileName;
		}


		/// <summary>
		/// Exports to a semicolon-separated file. The file tab writes one header line and one value
		/// line. The directory tab writes the list's column headers and then one line per item with
		/// non-empty text. A leading Directory field is added under the same condition as the XML
		/// export.
		/// </summary>
		private void ToolButtonExportCSV_Click(object sender, EventArgs e)
		{
			StreamWriter twOutput = null;
			string strFileExport = null;

			try
			{
				if (this.CheckBeforeExport() == false)
					return;

				strFileExport = this.SelectNewFileName("Csv (*.csv)|*.csv", "csv", null, null, this.ToolButtonExportCSV.Text);

				if (Strings.Len(strFileExport) <= 0)
					return;

				//* Cursor Is the Wait *//
				Application.OpenForms[0].Cursor = Cursors.WaitCursor;

				twOutput = new StreamWriter(strFileExport, false);

				if (twOutput == null)
				{
					CommonDataManagement.AddError(GetMessage("MsgErr12"), null, strFileExport);
					return;
				}

				//*** Building header line 

				string selectedTabName = null;
				selectedTabName = this.TabDataType.SelectedTab.Name;

				if (string.Compare(selectedTabName,TabPageFile.Name, false) == 0)
				{
					//* Write header columns
					twOutput.WriteLine((CheckIncludeDirectory.Checked ? "Directory;" : "") + "File Name;" + this.LabelMD5.Text + ";" + this.LabelSHA1.Text + ";" + this.LabelSHA256.Text + ";" + this.LabelSHA512.Text + ";" + this.LabelRIPEMD160.Text);

					//* Format output values
					if (CheckIncludeDirectory.Checked)
					{
						twOutput.WriteLine("{0};{1};{2};{3};{4};{5};{6}", Path.GetDirectoryName(TextFile.Text), Path.GetFileName(TextFile.Text), TextMD5.Text, TextSHA1.Text, TextSHA256.Text, TextSHA512.Text, TextRIPEMD160.Text);
					}
					else
					{
						twOutput.WriteLine("{0};{1};{2};{3};{4};{5}", Path.GetFileName(TextFile.Text), TextMD5.Text, TextSHA1.Text, TextSHA256.Text, TextSHA512.Text, TextRIPEMD160.Text);
					}

				}
				else if (string.Compare(selectedTabName,TabPageDirectory.Name, false) == 0)
				{

                    //* Get selected tab control
					System.Windows.Forms.ListView selListView = null;
                    string subSelectedtabName = this.TabDirectory.SelectedTab.Name;

					if (string.Compare(subSelectedtabName,TabPageDirectoryResult.Name, false) == 0)
					{
						selListView = this.ListDirectoryFile;
					}
					else if (string.Compare(subSelectedtabName,TabPageDirectoryCompare.Name, false) == 0)
					{
						selListView = this.ListDirectoryFile2;
					}
					else if (string.Compare(subSelectedtabName,TabPageDirectorySize.Name, false) == 0)
					{
						selListView = this.ListDirectoryInfo;
					}
					else if (string.Compare(subSelectedtabName,TabPageDirectoryStatistic.Name, false) == 0)
					{
						selListView = this.ListExtensionCounter;
					}
					else
						return;

					//* Adding header columns 
					if (CheckIncludeDirectory.Checked & string.Compare(this.TabDirectory.SelectedTab.Name,TabPageDirectoryStatistic.Name, false) != 0 & string.Compare(this.TabDirectory.SelectedTab.Name,TabPageDirectorySize.Name, false) != 0)
						twOutput.Write("Directory;");

					foreach (ColumnHeader colHead in selListView.Columns)
					{
						twOutput.Write(colHead.Text);
						// The separator goes between headers only, so the last column has no
						// trailing ";". The optional "Directory;" was already written in front.
						if (colHead.Index < (selListView.Columns.Count - 1))
							twOutput.Write(";");
					}

					//* To the next line 
					twOutput.Write(System.Environment.NewLine);

					//* Add values 
					foreach (ListViewItem lwiTag in selListView.Items)
					{
						if (!(Strings.Len(lwiTag.Text) > 0))
							continue;
						//* Write buffer values
						if (CheckIncludeDirectory.Checked & string.Compare(this.TabDirectory.SelectedTab.Name,TabPageDirectoryStatistic.Name, false) != 0 & string.Compare(this.TabDirectory.SelectedTab.Name,TabPageDirectorySize.Name, false) != 0)
							twOutput.Write(lwiTag.Group.Header + ";");

						// The subitems are joined with ";" and no separator follows the last one,
						// so "a", "b" and "c" give "a;b;c". An item with fewer subitems than there
						// are columns gives a shorter line.
						int loopTo = lwiTag.SubItems.Count - 1;
						for (int i = 0; i <= loopTo; i += 1)
						{
							if (!((lwiTag.SubItems.Count - 1) < i))
								twOutput.Write(lwiTag.SubItems[i].Text);
							if (i < (lwiTag.SubItems.Count - 1))
								twOutput.Write(";");
						}
						//* To the next line
						twOutput.Write(System.Environment.NewLine);
					}
				}

			}
			catch (Exception ex)
			{
				CommonDataManagement.AddError("Exporting hash values to CSV operation failed.", ex, strFileExport);
			}
			finally
			{
				// Closing flushes the data before the file can be opened when "open after export"
				// is ticked.
				if ((twOutput != null))
					twOutput.Close();
				twOutput = null;

				//* Display file if requested 
				if (File.Exists(strFileExport) && CheckOpenExport.Checked)
					OpenWithDesktop(strFileExport);

				Application.OpenForms[0].Cursor = Cursors.Default;
			}


		}
		#endregion

	}

}
