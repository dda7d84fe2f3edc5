/*
 * Handles the form's clickable path labels, its list views and error panel, and the file buttons
 * that open, copy, rename, move and delete the checked file. The file buttons take the path from
 * the selected row's Tag in ListDirectoryFile and copy it into TextFile. With no selection they
 * work on whatever TextFile already holds. They then ask SelectNewFileName for a target and call
 * MoveTheFile or CopyTheFile, and update or remove the row afterwards. Every handler catches its
 * own exceptions and logs them through CommonDataManagement.AddError. Long-running handlers show a
 * wait cursor on the first open form, and a finally block always restores it.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using Microsoft.VisualBasic.FileIO;
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

namespace File_Checksum_Utility
{
	public partial class MainForm : Form
	{
		/// <summary>
		/// Shows the clicked node's folder details; a failure is logged with the path
		/// LabelDirInfoPath holds at that moment.
		/// </summary>
		private void TreeViewDirectories_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
		{
			try
			{
				this.TreeViewDirectoriesDisplay(e.Node);
			}
			catch (Exception ex)
			{
				// SetProjectError records the exception in the Visual Basic Err state before it is
				// logged, and ClearProjectError resets that state afterwards; every handler here
				// repeats this three-step pattern.
				ProjectData.SetProjectError(ex);
				CommonDataManagement.AddError("Unable to display folder information: " + this.LabelDirInfoPath.Text, ex, null, null);
				ProjectData.ClearProjectError();
			}
		}

		/// <summary>
		/// The label acts as a link: a click opens the shown folder through OpenWithDesktop, and
		/// does nothing when the text is not an existing directory.
		/// </summary>
		private void LabelDirInfoPath_Click(object sender, EventArgs e)
		{
			try
			{
				if (Directory.Exists(this.LabelDirInfoPath.Text))
				{
					OpenWithDesktop(this.LabelDirInfoPath.Text);
				}
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				CommonDataManagement.AddError("Unable to open the directory: " + this.LabelDirInfoPath.Text, ex, null, null);
				ProjectData.ClearProjectError();
			}
		}

		private void LabelDirInfoPath_TextChanged(object sender, EventArgs e)
		{
			try
			{
				// Hides the label whenever its text is not an existing folder, so an empty or
				// outdated path never shows as a link; Directory.Exists returns false for empty
				// text instead of throwing.
				this.LabelDirInfoPath.Visible = Directory.Exists(this.LabelDirInfoPath.Text);
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				CommonDataManagement.AddError("Unable to check directory: " + this.LabelDirInfoPath.Text, ex, null, null);
				ProjectData.ClearProjectError();
			}
		}

		/// <summary>
		/// Same link behaviour as LabelDirInfoPath_Click, for the folder of the file being checked.
		/// </summary>
		private void LabelFileDirectory_Click(object sender, EventArgs e)
		{
			try
			{
				if (Directory.Exists(this.LabelFileDirectory.Text))
				{
					OpenWithDesktop(this.LabelFileDirectory.Text);
				}
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				CommonDataManagement.AddError("Unable to open the directory of selectd file: " + this.LabelFileDirectory.Text, ex, null, null);
				ProjectData.ClearProjectError();
			}
		}

		private void LabelFileDirectory_TextChanged(object sender, EventArgs e)
		{
			try
			{
				// Visibility follows whether the text names an existing folder, as for
				// LabelDirInfoPath.
				if (Directory.Exists(this.LabelFileDirectory.Text))
				{
					this.LabelFileDirectory.Visible = true;
				}
				else
				{
					this.LabelFileDirectory.Visible = false;
				}
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				CommonDataManagement.AddError("Unable to check main directory: " + this.LabelFileDirectory.Text, ex, null, null);
				ProjectData.ClearProjectError();
			}
		}

		/// <summary>
		/// Link for the comparison folder label; it opens the folder only when it exists.
		/// </summary>
		private void LabelFileDirectory2_Click(object sender, EventArgs e)
		{
			try
			{
				if (Directory.Exists(this.LabelFileDirectory2.Text))
				{
					OpenWithDesktop(this.LabelFileDirectory2.Text);
				}
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				CommonDataManagement.AddError("Unable to open the comparison directory of selected file: " + this.LabelFileDirectory2.Text, ex, null, null);
				ProjectData.ClearProjectError();
			}
		}

		private void LabelFileDirectory2_TextChanged(object sender, EventArgs e)
		{
			try
			{
				if (Directory.Exists(this.LabelFileDirectory2.Text))
				{
					this.LabelFileDirectory2.Visible = true;
				}
				else
				{
					this.LabelFileDirectory2.Visible = false;
				}
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				CommonDataManagement.AddError("Unable to check comparison directory: " + this.LabelFileDirectory2.Text, ex, null, null);
				ProjectData.ClearProjectError();
			}
		}

		private void ListDirectoryInfo_ColumnWidthChanged(object sender, ColumnWidthChangedEventArgs e)
		{
			try
			{
				// Keeps every column at least 50 pixels wide so none can be dragged out of sight,
				// except while LoadingMode is set and saved widths are restored as stored.
				// Dragging a column to 20 sets it back to 50; that assignment raises this event
				// again, which then sees 50 and stops.
				if (!this.LoadingMode && this.ListDirectoryInfo.Columns[e.ColumnIndex].Width < 50)
				{
					this.ListDirectoryInfo.Columns[e.ColumnIndex].Width = 50;
				}
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				CommonDataManagement.AddError("Setting File TreeSize column width operation failed.", ex, null, null);
				ProjectData.ClearProjectError();
			}
		}

		private void ListDirectoryInfo_KeyPress(object sender, KeyPressEventArgs e)
		{
			try
			{
				// Only the first selected row is copied, so nothing happens without a selection.
				if (this.ListDirectoryInfo.SelectedItems.Count <= 0)
				{
					return;
				}
				// Joins the text of every column of the first selected row with single spaces and
				// puts it on the clipboard; a row holding "docs", "12" and "3 MB" becomes "docs 12
				// 3 MB" once Trim drops the final space.
				if (Control.ModifierKeys == Keys.Control && Microsoft.VisualBasic.Strings.Asc(e.KeyChar) == 3)
				{
					Clipboard.Clear();
					string copiedText = null;
					int lastIndex = checked(this.ListDirectoryInfo.SelectedItems[0].SubItems.Count - 1);
					for (int i = 0; i <= lastIndex; i = checked(i + 1))
					{
						copiedText = copiedText + this.ListDirectoryInfo.SelectedItems[0].SubItems[i].Text + " ";
					}
					Clipboard.SetText(Microsoft.VisualBasic.Strings.Trim(copiedText));
				}
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				CommonDataManagement.AddError("Copying item to clipboard operation failed.", ex, null, null);
				ProjectData.ClearProjectError();
			}
		}

		private void ListDirectoryInfo_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			try
			{
				// Each row's Tag holds a folder path; double-clicking opens it only when the Tag
				// is set and still names an existing directory.
				if (this.ListDirectoryInfo.SelectedItems.Count > 0 && this.ListDirectoryInfo.SelectedItems[0].Tag != null && Directory.Exists(this.ListDirectoryInfo.SelectedItems[0].Tag.ToString()))
				{
					OpenWithDesktop(this.ListDirectoryInfo.SelectedItems[0].Tag.ToString());
				}
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				CommonDataManagement.AddError("Unable to open the directory of selected item: " + this.ListDirectoryInfo.SelectedItems[0].ToolTipText, ex, null, null);
				ProjectData.ClearProjectError();
			}
		}

		private void ListDirectoryInfo_SelectedIndexChanged(object sender, EventArgs e)
		{
		}

		private void CheckFilterExploration_CheckedChanged(object sender, EventArgs e)
		{
			try
			{
				// The filter text box is editable only while filtering is switched on; its text is
				// kept while it is disabled.
				this.TextExplorationFilter.Enabled = this.CheckFilterExploration.Checked;
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				CommonDataManagement.AddError("Unable to set filter option.", ex, null, null);
				ProjectData.ClearProjectError();
			}
		}

		/// <summary>
		/// Writes the error list to a chosen file: a header line of column titles, then one line
		/// per row, with fields separated by semicolons and lines ended by CR LF. Columns titled A,
		/// B and C give the header "A;B;C", with no separator after the last field.
		/// </summary>
		private void ToolErrorExport_Click(object sender, EventArgs e)
		{
			StreamWriter streamWriter = null;
			string exportFileName = null;
			try
			{
				exportFileName = this.SelectNewFileName("Csv (*.csv)|*.csv", "csv", null, null, null);
				// An empty name means no file was chosen; returning here still runs the finally
				// block, which finds no file to open and resets the cursor.
				if (Microsoft.VisualBasic.Strings.Len(exportFileName) <= 0)
				{
					return;
				}
				Application.OpenForms[0].Cursor = Cursors.WaitCursor;
				// The second argument false overwrites an existing file instead of appending to
				// it.
				streamWriter = new StreamWriter(exportFileName, false);
				if (streamWriter == null)
				{
					CommonDataManagement.AddError(this.GetMessage("MsgErr14"), null, exportFileName, null);
				}
				else
				{
					foreach (ColumnHeader columnHeader in this.ListError.Columns)
					{
						streamWriter.Write(columnHeader.Text);
						if (columnHeader.Index < checked(this.ListError.Columns.Count - 1))
						{
							streamWriter.Write(";");
						}
					}
					streamWriter.Write("\r\n");
					foreach (ListViewItem listViewItem in this.ListError.Items)
					{
						// Rows whose first column is empty are left out of the export.
						if (Microsoft.VisualBasic.Strings.Len(listViewItem.Text) <= 0)
						{
							continue;
						}
						int lastIndex = checked(listViewItem.SubItems.Count - 1);
						for (int i = 0; i <= lastIndex; i = checked(i + 1))
						{
							if (checked(listViewItem.SubItems.Count - 1) >= i)
							{
								streamWriter.Write(listViewItem.SubItems[i].Text);
							}
							if (i < checked(listViewItem.SubItems.Count - 1))
							{
								streamWriter.Write(";");
							}
						}
						streamWriter.Write("\r\n");
					}
				}
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				CommonDataManagement.AddError("Unable to export error list content: " + exportFileName, ex, null, null);
				ProjectData.ClearProjectError();
			}
			finally
			{
				// Closing in finally flushes what was written even when an error stopped the
				// export partway.
				if (streamWriter != null)
				{
					streamWriter.Close();
				}
				streamWriter = null;
				// The file is opened whenever it exists and CheckOpenExport is ticked, including
				// after an export stopped by an error; the non-short-circuit & evaluates both
				// conditions every time.
				if (File.Exists(exportFileName) & this.CheckOpenExport.Checked)
				{
					OpenWithDesktop(exportFileName);
				}
				Application.OpenForms[0].Cursor = Cursors.Default;
			}
		}

		private void ToolErrorClear_Click(object sender, EventArgs e)
		{
			try
			{
				// Only empties the list; the error panel stays visible until ToolErrorHide is
				// used.
				this.ListError.Items.Clear();
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				CommonDataManagement.AddError("Unable to hide error zone.", ex, null, null);
				ProjectData.ClearProjectError();
			}
		}

		private void ToolErrorHide_Click(object sender, EventArgs e)
		{
			try
			{
				this.PanelErrorView.Visible = false;
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				CommonDataManagement.AddError("Unable to hide error zone.", ex, null, null);
				ProjectData.ClearProjectError();
			}
		}

		/// <summary>
		/// Renames a file inside its own folder: only the file name part of theNewFile is used,
		/// because FileSystem.RenameFile accepts a bare name. Renaming C:\d\a.txt with theNewFile
		/// set to X:\e\b.txt yields b.txt in C:\d. Returns false without logging for a missing
		/// source, and logs any failed rename.
		/// </summary>
		public bool RenameTheFile(string thePreviousFile, string theNewFile)
		{
			bool result = false;
			try
			{
				if (!File.Exists(thePreviousFile))
				{
					return false;
				}
				string directory = GetFileHash.CheckPath(Path.GetDirectoryName(thePreviousFile), Conversions.ToString(Path.DirectorySeparatorChar));
				string fileName = Path.GetFileName(theNewFile);
				// An existing file with the target name is deleted first, so the rename replaces
				// it instead of failing; the folder from GetFileHash.CheckPath is joined to the
				// name exactly as returned.
				if (File.Exists(directory + fileName))
				{
					Microsoft.VisualBasic.FileIO.FileSystem.DeleteFile(directory + fileName);
				}
				Microsoft.VisualBasic.FileIO.FileSystem.RenameFile(thePreviousFile, fileName);
				result = true;
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				CommonDataManagement.AddError("Renaming file operation failed: " + ex.Message, ex, null, null);
				ProjectData.ClearProjectError();
			}
			return result;
		}

		/// <summary>
		/// Moves a file, which also renames it when the folder stays the same; the true argument
		/// overwrites an existing target. Returns false without logging for a missing source, and
		/// logs other failures with the target path.
		/// </summary>
		public bool MoveTheFile(string thePreviousFile, string theNewFile)
		{
			bool result = false;
			try
			{
				if (!File.Exists(thePreviousFile))
				{
					return false;
				}
				Microsoft.VisualBasic.FileIO.FileSystem.MoveFile(thePreviousFile, theNewFile, true);
				result = true;
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				CommonDataManagement.AddError("Moving file operation failed: " + ex.Message, ex, theNewFile, null);
				ProjectData.ClearProjectError();
			}
			return result;
		}

		/// <summary>
		/// Copies only after three checks, each of which returns false on failure: both paths are
		/// non-empty, they differ, and the source exists. Any existing destination is deleted
		/// before copying, and success is confirmed by the destination existing afterwards.
		/// </summary>
		public bool CopyTheFile(string theSource, string theDestination)
		{
			bool result = false;
			try
			{
				if (Microsoft.VisualBasic.Strings.Len(theSource) <= 0 | Microsoft.VisualBasic.Strings.Len(theDestination) <= 0)
				{
					return result;
				}
				// Upper-casing both sides makes this comparison ignore case, so C:\Data\a.txt and
				// c:\data\A.TXT count as the same file.
				if (Operators.CompareString(Microsoft.VisualBasic.Strings.UCase(theSource), Microsoft.VisualBasic.Strings.UCase(theDestination), false) == 0)
				{
					CommonDataManagement.AddError("Unable to copy source file to the same filename location: " + theDestination, null, null, null);
					return result;
				}
				if (!File.Exists(theSource))
				{
					CommonDataManagement.AddError("Unable to copy source file, it does not exist: " + theSource, null, null, null);
					return result;
				}
				if (File.Exists(theDestination))
				{
					Microsoft.VisualBasic.FileIO.FileSystem.DeleteFile(theDestination);
				}
				Microsoft.VisualBasic.FileIO.FileSystem.CopyFile(theSource, theDestination, true);
				if (File.Exists(theDestination))
				{
					result = true;
				}
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				CommonDataManagement.AddError("Copying file operation failed: " + ex.Message, ex, null, null);
				ProjectData.ClearProjectError();
			}
			return result;
		}

		/// <summary>
		/// Puts the selected row's path into TextFile and switches to the file tab; returns true
		/// whenever a row is selected, even one with no Tag, and false otherwise.
		/// </summary>
		private bool DisplaySelectedFileDetails()
		{
			bool result = false;
			try
			{
				if (this.ListDirectoryFile.SelectedItems.Count != 0)
				{
					if (this.ListDirectoryFile.SelectedItems[0].Tag != null)
					{
						this.TextFile.Text = Conversions.ToString(this.ListDirectoryFile.SelectedItems[0].Tag);
						this.TabDataType.SelectedTab = this.TabPageFile;
					}
					result = true;
				}
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				CommonDataManagement.AddError("Displaying file details operation failed.", ex, null, null);
				ProjectData.ClearProjectError();
			}
			return result;
		}

		private void ToolButtonInfo_Click(object sender, EventArgs e)
		{
			try
			{
				this.DisplaySelectedFileDetails();
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				CommonDataManagement.AddError("Unable to display details on selected file.", ex, null, null);
				ProjectData.ClearProjectError();
			}
		}

		private void ToolButtonOpen_Click(object sender, EventArgs e)
		{
			try
			{
				Application.OpenForms[0].Cursor = Cursors.WaitCursor;
				// The selected row's path replaces TextFile's text before opening; a file that no
				// longer exists is skipped without any message.
				if (this.ListDirectoryFile.SelectedItems.Count > 0 && this.ListDirectoryFile.SelectedItems[0].Tag != null)
				{
					this.TextFile.Text = Conversions.ToString(this.ListDirectoryFile.SelectedItems[0].Tag);
					if (File.Exists(this.TextFile.Text))
					{
						OpenWithDesktop(this.TextFile.Text);
					}
				}
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				CommonDataManagement.AddError("Unable to launch opening program on selected file.", ex, null, null);
				ProjectData.ClearProjectError();
			}
			finally
			{
				Application.OpenForms[0].Cursor = Cursors.Default;
			}
		}

		private void ToolButtonCopy_Click(object sender, EventArgs e)
		{
			string newFileName = null;
			try
			{
				// With a selected row, its path replaces TextFile's text and a missing file stops
				// here; with no selection the copy uses whatever TextFile already holds.
				if (this.ListDirectoryFile.SelectedItems.Count > 0 && this.ListDirectoryFile.SelectedItems[0].Tag != null)
				{
					this.TextFile.Text = Conversions.ToString(this.ListDirectoryFile.SelectedItems[0].Tag);
					if (!File.Exists(this.TextFile.Text))
					{
						return;
					}
				}
				// Builds the dialog filter from the source extension: a.txt gives "txt
				// (*.txt)|*.txt|All files (*.*)|*.*", while a file without an extension gives an
				// empty first pattern ahead of the all-files entry.
				string extension = Path.GetExtension(this.TextFile.Text);
				extension = extension.Replace(".", "");
				newFileName = this.SelectNewFileName(extension + " (*." + extension + ")|*." + extension + "|All files (*.*)|*.*", extension, Path.GetFileName(this.TextFile.Text), this.LabelFileDirectory.Text, this.ToolButtonCopy.ToolTipText);
				if (Microsoft.VisualBasic.Strings.Len(newFileName) > 0)
				{
					Application.OpenForms[0].Cursor = Cursors.WaitCursor;
					// CopyTheFile logs its own failures, so only exceptions from building the
					// dialog reach the catch below.
					this.CopyTheFile(this.TextFile.Text, newFileName);
				}
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				CommonDataManagement.AddError("Unable to copy the selected file: " + newFileName, ex, null, null);
				ProjectData.ClearProjectError();
			}
			finally
			{
				Application.OpenForms[0].Cursor = Cursors.Default;
			}
		}

		/// <summary>
		/// Renames or moves the file through MoveTheFile, then keeps the list consistent. A target
		/// in the same folder updates the row's Tag and text. A target in any other folder removes
		/// the row and clears TextFile.
		/// </summary>
		private void ToolButtonRename_Click(object sender, EventArgs e)
		{
			string newFileName = null;
			try
			{
				if (this.ListDirectoryFile.SelectedItems.Count > 0 && this.ListDirectoryFile.SelectedItems[0].Tag != null)
				{
					this.TextFile.Text = Conversions.ToString(this.ListDirectoryFile.SelectedItems[0].Tag);
					if (!File.Exists(this.TextFile.Text))
					{
						return;
					}
				}
				string extension = Path.GetExtension(this.TextFile.Text);
				extension = extension.Replace(".", "");
				newFileName = this.SelectNewFileName(extension + " (*." + extension + ")|*." + extension + "|All files (*.*)|*.*", extension, Path.GetFileName(this.TextFile.Text), this.LabelFileDirectory.Text, this.ToolButtonRename.ToolTipText);
				if (Microsoft.VisualBasic.Strings.Len(newFileName) <= 0)
				{
					return;
				}
				Application.OpenForms[0].Cursor = Cursors.WaitCursor;
				if (this.MoveTheFile(this.TextFile.Text, newFileName))
				{
					// The comparison is exact and case-sensitive, and Path.GetDirectoryName
					// returns no trailing separator. The row is therefore updated only when
					// LabelFileDirectory holds the folder in the same form; C:\Data against
					// C:\data counts as a move and removes the row.
					if (Operators.CompareString(Path.GetDirectoryName(newFileName), this.LabelFileDirectory.Text, false) == 0)
					{
						this.TextFile.Text = newFileName;
						if (this.ListDirectoryFile.SelectedItems.Count > 0)
						{
							this.ListDirectoryFile.SelectedItems[0].Tag = newFileName;
							this.ListDirectoryFile.SelectedItems[0].Text = Path.GetFileName(newFileName);
						}
					}
					else
					{
						this.TextFile.Text = null;
						if (this.ListDirectoryFile.SelectedItems.Count > 0)
							this.ListDirectoryFile.Items.Remove(this.ListDirectoryFile.SelectedItems[0]);
					}
				}
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				CommonDataManagement.AddError("Unable to rename/move the selected file: " + newFileName, ex, null, null);
				ProjectData.ClearProjectError();
			}
			finally
			{
				Application.OpenForms[0].Cursor = Cursors.Default;
			}
		}

		/// <summary>
		/// Asks for confirmation with No as the default button, then sends the file to the Recycle
		/// Bin using the shell's own dialogs.
		/// </summary>
		private void ToolButtonDelete_Click(object sender, EventArgs e)
		{
			string fileToDelete = null;
			try
			{
				if (this.ListDirectoryFile.SelectedItems.Count > 0 && this.ListDirectoryFile.SelectedItems[0].Tag != null)
				{
					this.TextFile.Text = Conversions.ToString(this.ListDirectoryFile.SelectedItems[0].Tag);
					if (!File.Exists(this.TextFile.Text))
					{
						return;
					}
				}
				fileToDelete = this.TextFile.Text;
				if (Microsoft.VisualBasic.Interaction.MsgBox(this.GetMessage("MsgLabel48") + "\r\n\r\n" + fileToDelete, MsgBoxStyle.YesNo | MsgBoxStyle.Critical | MsgBoxStyle.DefaultButton2, this.ToolButtonDelete.ToolTipText) == MsgBoxResult.Yes)
				{
					Application.OpenForms[0].Cursor = Cursors.WaitCursor;
					// With UIOption.AllDialogs, a cancel in the shell dialog raises an exception
					// that the catch below logs; the row is removed only once the file is really
					// gone.
					Microsoft.VisualBasic.FileIO.FileSystem.DeleteFile(fileToDelete, UIOption.AllDialogs, RecycleOption.SendToRecycleBin);
					if (!File.Exists(fileToDelete))
					{
						this.TextFile.Text = null;
						if (this.ListDirectoryFile.SelectedItems.Count > 0)
							this.ListDirectoryFile.Items.Remove(this.ListDirectoryFile.SelectedItems[0]);
					}
				}
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				CommonDataManagement.AddError("Unable to delete the selected files: " + fileToDelete, ex, null, null);
				ProjectData.ClearProjectError();
			}
			finally
			{
				Application.OpenForms[0].Cursor = Cursors.Default;
			}
		}

		/// <summary>
		/// Keeps only highlighted rows. A row still has the list's own back colour only when none
		/// of the size, age or duplicate colourings of AddFileValueToList or AddFileRowValueToList
		/// applied, and such rows are removed. The button is disabled afterwards.
		/// </summary>
		private void ToolButtonDuplicateResult_Click(object sender, EventArgs e)
		{
			try
			{
				if (this.ListDirectoryFile.Items.Count == 0)
				{
					return;
				}
				Application.OpenForms[0].Cursor = Cursors.WaitCursor;
				foreach (ListViewItem listViewItem in this.ListDirectoryFile.Items)
				{
					if (listViewItem.BackColor == this.ListDirectoryFile.BackColor)
					{
						this.ListDirectoryFile.Items.Remove(listViewItem);
					}
				}
				this.ToolButtonDuplicateResult.Enabled = false;
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				CommonDataManagement.AddError("Unable to show the duplicate files.", ex, null, null);
				ProjectData.ClearProjectError();
			}
			finally
			{
				Application.OpenForms[0].Cursor = Cursors.Default;
			}
		}

		[DebuggerNonUserCode]
		protected override void Dispose(bool disposing)
		{
			try
			{
				if (disposing && this.components != null)
				{
					this.components.Dispose();
				}
			}
			finally
			{
				base.Dispose(disposing);
			}
		}
	}
}
