/*
 * Handles the colour pickers and the large-file highlight checkbox, runs an HH:mm:ss elapsed-time
 * display in the status bar, and fills the directory-information list for a directory tree node.
 * The chrono uses two timers that share the H, M and S counters and the visibility of
 * StatusChrono. InitChrono resets and starts it, StopChrono arms the hiding timer, and each timer
 * switches itself off once the label is hidden. TreeViewDirectoriesDisplay shows directory details
 * for a node tagged with ClassDirectoryInfo, or drive details for an untagged node. It then ranks
 * every tagged descendant by size through GetSortedList.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace File_Checksum_Utility
{
	public partial class MainForm : Form
	{
		/// <summary>
		/// Each colour button opens ChooseColor with its own BackColor as the starting colour and
		/// keeps the returned colour as its new BackColor, so the button itself stores the setting.
		/// A cancelled dialog returns the starting colour and leaves the button unchanged.
		/// </summary>
		private void ButtonFileSizeMBcolor_Click(object sender, EventArgs e)
		{
			try
			{
				Color theColor = ButtonFileSizeMBcolor.BackColor;
				ButtonFileSizeMBcolor.BackColor = ChooseColor(ref theColor);
			}
			catch (Exception ex)
			{
				CommonDataManagement.AddError("Changing MB color operation failed.", ex);
			}
		}

		/// <summary>
		/// Same pattern, for the colour stored in ButtonFileSizeGBcolor.BackColor.
		/// </summary>
		private void ButtonFileSizeGBcolor_Click(object sender, EventArgs e)
		{
			try
			{
				Color theColor = ButtonFileSizeGBcolor.BackColor;
				ButtonFileSizeGBcolor.BackColor = ChooseColor(ref theColor);
			}
			catch (Exception ex)
			{
				CommonDataManagement.AddError("Changing GB color operation failed.", ex);
			}
		}

		/// <summary>
		/// Same pattern, for ButtonDuplicateFileOther.BackColor.
		/// </summary>
		private void ButtonDuplicateFileOther_Click(object sender, EventArgs e)
		{
			try
			{
				Color theColor = ButtonDuplicateFileOther.BackColor;
				ButtonDuplicateFileOther.BackColor = ChooseColor(ref theColor);
			}
			catch (Exception ex)
			{
				CommonDataManagement.AddError("Changing other Duplicated file color operation failed.", ex);
			}
		}

		/// <summary>
		/// Same pattern, for ButtonDuplicateFile.BackColor.
		/// </summary>
		private void ButtonDuplicateFile_Click(object sender, EventArgs e)
		{
			try
			{
				Color theColor = ButtonDuplicateFile.BackColor;
				ButtonDuplicateFile.BackColor = ChooseColor(ref theColor);
			}
			catch (Exception ex)
			{
				CommonDataManagement.AddError("Changing Duplicated file color operation failed.", ex);
			}
		}

		/// <summary>
		/// ButtonDirFileCompareDuplicate.BackColor is read when both folder lists are coloured
		/// after a comparison, for items whose key exists in both lists.
		/// </summary>
		private void ButtonDirFileCompareDuplicate_Click(object sender, EventArgs e)
		{
			try
			{
				Color theColor = ButtonDirFileCompareDuplicate.BackColor;
				ButtonDirFileCompareDuplicate.BackColor = ChooseColor(ref theColor);
			}
			catch (Exception ex)
			{
				CommonDataManagement.AddError("Changing Compared file color operation failed.", ex);
			}
		}

		/// <summary>
		/// ButtonDirFileCompareSingle.BackColor colours comparison items whose key is found in only
		/// one of the two lists.
		/// </summary>
		private void ButtonDirFileCompareSingle_Click(object sender, EventArgs e)
		{
			try
			{
				Color theColor = ButtonDirFileCompareSingle.BackColor;
				ButtonDirFileCompareSingle.BackColor = ChooseColor(ref theColor);
			}
			catch (Exception ex)
			{
				CommonDataManagement.AddError("Changing Single file color operation failed.", ex);
			}
		}

		private void CheckColorLargeFiles_CheckedChanged(object sender, EventArgs e)
		{
			try
			{
				// The MB and GB colour buttons can be used only while large-file highlighting is
				// checked.
				ButtonFileSizeMBcolor.Enabled = CheckColorLargeFiles.Checked;
				ButtonFileSizeGBcolor.Enabled = CheckColorLargeFiles.Checked;
			}
			catch (Exception ex)
			{
				CommonDataManagement.AddError("Setting highlight large files operation failed.", ex);
			}
		}

		/// <summary>
		/// Resets the counters, shows 00:00:00 and starts counting. Disabling TimerUndisplay
		/// cancels a hide still pending from an earlier StopChrono, so a restarted chrono is not
		/// hidden on the next tick.
		/// </summary>
		private void InitChrono()
		{
			try
			{
				H = 0;
				M = 0;
				S = 0;
				StatusChrono.Text = Strings.Format(DateAndTime.TimeSerial(H, M, S), "HH:mm:ss");
				StatusChrono.Visible = true;
				TimerChrono.Enabled = true;
				TimerUndisplay.Enabled = false;
			}
			catch (Exception ex)
			{
				CommonDataManagement.AddError("Initializing chrono operation failed.", ex, destList: ListError);
			}
		}

		/// <summary>
		/// TimerChrono is not stopped here. TimerUndisplay is armed instead, and its first tick
		/// hides StatusChrono. TimerChrono then disables itself on its next tick, once it sees the
		/// hidden label, so the chrono keeps counting until that first hiding tick. Any exception
		/// is swallowed without logging.
		/// </summary>
		private void StopChrono()
		{
			try
			{
				TimerUndisplay.Enabled = true;
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// Each tick adds one second, so the displayed time tracks real time only as closely as
		/// TimerChrono's interval matches one second.
		/// </summary>
		private void TimerChrono_Tick(object sender, EventArgs e)
		{
			try
			{
				if (StatusChrono.Visible == true)
				{
					S = S + 1;
					// Overflow carries upward. From 00:59:59, one tick makes S 60, which resets to
					// 0 and makes M 60, which resets to 0 and makes H 1, so the label shows
					// 01:00:00.
					if (S >= 60)
					{
						S = 0;
						M = M + 1;
					}
					if (M >= 60)
					{
						M = 0;
						H = H + 1;
					}
					// After 23:59:59 the display wraps back to 00:00:00, so the hour never exceeds
					// 23.
					if (H >= 24)
					{
						H = 0;
					}
					StatusChrono.Text = Strings.Format(DateAndTime.TimeSerial(H, M, S), "HH:mm:ss");
				}
				else
				{
					// The label was hidden by TimerUndisplay, so this timer turns itself off
					// instead of counting.
					TimerChrono.Enabled = false;
				}
			}
			catch (Exception ex)
			{
				CommonDataManagement.AddError("Setting chrono operation failed.", ex, destList: ListError);
			}
		}

		private void TimerUndisplay_Tick(object sender, EventArgs e)
		{
			try
			{
				// On its first tick the label is still visible, so the tick only hides it. On the
				// next tick the label is already hidden, so the timer disables itself.
				if (StatusChrono.Visible == false)
				{
					TimerUndisplay.Enabled = false;
				}
				StatusChrono.Visible = false;
			}
			catch (Exception ex)
			{
				CommonDataManagement.AddError("Running undisplay timer operation failed.", ex, destList: ListError);
			}
		}

		/// <summary>
		/// Appends a Name, Path and Bytes row for every tagged descendant of rootNode at any depth,
		/// but not for rootNode itself. It adds this node's children and grandchildren, then
		/// recurses on each grandchild, which adds that grandchild's children and grandchildren in
		/// turn, so every level is added exactly once. Rows are not ordered here; the caller sorts
		/// them through a DataView. Returns false only when this call catches an exception, which
		/// is also logged.
		/// </summary>
		private bool GetSortedList(ref DataTable theTable, TreeNode rootNode)
		{
			bool functionReturnValue = default(bool);
			functionReturnValue = true;
			try
			{
				foreach (TreeNode lNode in rootNode.Nodes)
				{
					if (lNode.Tag != null)
					{
						// Access the tag object to get information information
						var theRow = theTable.NewRow();
						if (theRow != null)
						{
							theRow[0] = ((DirectoryInformaion.ClassDirectoryInfo)lNode.Tag).Name;
							theRow[1] = ((DirectoryInformaion.ClassDirectoryInfo)lNode.Tag).Path;
							theRow[2] = ((DirectoryInformaion.ClassDirectoryInfo)lNode.Tag).Bytes;
							theTable.Rows.Add(theRow);
						}
					}
					// Untagged children add no row, but their own children are still visited.
					foreach (TreeNode lChildNode in lNode.Nodes)
					{
						if (lChildNode.Tag != null)
						{
							var theRow = theTable.NewRow();
							if (theRow != null)
							{
								theRow[0] = ((DirectoryInformaion.ClassDirectoryInfo)lChildNode.Tag).Name;
								theRow[1] = ((DirectoryInformaion.ClassDirectoryInfo)lChildNode.Tag).Path;
								theRow[2] = ((DirectoryInformaion.ClassDirectoryInfo)lChildNode.Tag).Bytes;
								theTable.Rows.Add(theRow);
							}
						}
						// A failed recursion skips the remaining grandchildren of this child only.
						// The outer loop still goes on to the next child.
						if (GetSortedList(ref theTable, lChildNode) == false)
						{
							break;
						}
					}
				}
			}
			catch (Exception ex)
			{
				CommonDataManagement.AddError(errMessage: "Unable to sort Tree information by content size: " + rootNode.Text, Err: ex);
				functionReturnValue = false;
			}
			return functionReturnValue;
		}

		/// <summary>
		/// Clears and rebuilds ListDirectoryInfo and LabelDirInfoPath for theNode, and expands and
		/// selects that node in the tree. The return value is never set to true, so callers always
		/// receive false. A null node leaves the list untouched.
		/// </summary>
		private bool TreeViewDirectoriesDisplay(TreeNode theNode)
		{
			bool functionReturnValue = default(bool);
			TreeNode selectedNode;
			ListViewGroup lGroup;
			ListViewItem lItem;
			DirectoryInformaion.ClassDirectoryInfo theTag;
			// Default returned value: false
			functionReturnValue = false;
			try
			{
				if (theNode != null)
				{
					// OpenForms[0] is the first open form, and it carries the wait cursor for the
					// whole operation until the finally block restores the default. The cursor is
					// set again after each DoEvents call, because DoEvents lets pending window
					// messages run in the middle of this work.
					System.Windows.Forms.Application.OpenForms[0].Cursor = Cursors.WaitCursor;
					lGroup = null;

					selectedNode = null;
					lItem = null;
					theTag = null;

					// Clears the previously selected items
					ListDirectoryInfo.Groups.Clear();
					ListDirectoryInfo.Items.Clear();
					LabelDirInfoPath.Text = null;
					// Select the node and expand it
					if (theNode.IsExpanded == false)
					{
						theNode.Expand();
					}
					if (theNode.IsSelected == false)
					{
						TreeViewDirectories.SelectedNode = theNode;
					}
					// A tagged node is shown with its own directory details. An untagged node
					// takes the drive branch further down.
					if (theNode.Tag != null)
					{
						Application.DoEvents();
						System.Windows.Forms.Application.OpenForms[0].Cursor = Cursors.WaitCursor;
						selectedNode = theNode;
						// A tag exists for the selected item, proceed to obtaining directory information
						theTag = (DirectoryInformaion.ClassDirectoryInfo)theNode.Tag;
						if (theTag != null)
						{
							// Get to total cumulative size bytes for the drive
							long totalBytes = 0L;
							// Directory percentages use the cumulative size of the first child of
							// the tree's first root node as the total. If that node has no tag,
							// the total stays 0.
							if (TreeViewDirectories.Nodes[0].FirstNode.Tag != null)
							{
								totalBytes = ((DirectoryInformaion.ClassDirectoryInfo)TreeViewDirectories.Nodes[0].FirstNode.Tag).CumulativeBytes;
							}
							// Show the directory path 
							if (System.IO.Directory.Exists(theTag.Path) == true)
							{
								LabelDirInfoPath.Text = theTag.Path;
								// Display the file details
								lGroup = new ListViewGroup();
								if (lGroup != null)
								{
									// Owner and creation date
									lGroup.Name = "Directory";
									lGroup.Header = "";
									ListDirectoryInfo.Groups.Add(lGroup);
								}
								string ownerError = null;
								try
								{
									lItem = ListDirectoryInfo.Items.Add(GetMessage("MsgLabel47"));
									if (lItem != null)
									{
										if (lGroup != null)
										{
											lItem.Group = lGroup;
										}
										var theOwner = System.IO.File.GetAccessControl(theTag.Path).GetOwner(typeof(System.Security.Principal.SecurityIdentifier)).Translate(typeof(System.Security.Principal.NTAccount));
										lItem.SubItems.Add(Strings.Split(theOwner.Value, @"\")[0]);
										lItem.SubItems.Add(Strings.Split(theOwner.Value, @"\")[1]);
									}
								}
								catch (ArgumentException)
								{
									// Each catch only picks a message. The row itself is finished
									// in the finally block.
									ownerError = "Argument Error: unable to get information on owner";
								}
								catch (UnauthorizedAccessException)
								{
									ownerError = "Error: Unauthorized Access, unable to get information on owner";
								}
								catch (System.Security.Principal.IdentityNotMappedException)
								{
									ownerError = "Error: Identity Not Mapped, unable to get information on owner";
								}
								catch (SystemException)
								{
									ownerError = "System Error: unable to get information on owner";
								}
								catch (Exception)
								{
									ownerError = "Error: unable to get information on owner";
								}
								finally
								{
									// A row that still holds only its label sub-item received no
									// owner columns, so the error text is added and the row is
									// drawn white on red.
									if (lItem.SubItems.Count < 2)
									{
										lItem.SubItems.Add(ownerError);
										lItem.BackColor = Color.Red;
										lItem.ForeColor = Color.White;
										Application.DoEvents();
										System.Windows.Forms.Application.OpenForms[0].Cursor = Cursors.WaitCursor;
									}
								}
								lItem = ListDirectoryInfo.Items.Add(GetMessage("MsgLabel22"));
								if (lItem != null)
								{
									if (lGroup != null)
									{
										lItem.Group = lGroup;
									}
									// The creation date and time go into two columns, in the
									// current culture's short date and long time formats.
									lItem.SubItems.Add(theTag.CreatedDate.ToShortDateString());
									lItem.SubItems.Add(theTag.CreatedDate.ToLongTimeString());
								}

								// Enumeration
								lGroup = new ListViewGroup();
								if (lGroup != null)
								{
									lGroup.Name = "DirEnumerate";
									lGroup.Header = GetMessage("MsgLabel23");
									ListDirectoryInfo.Groups.Add(lGroup);
								}
								lItem = ListDirectoryInfo.Items.Add(GetMessage("MsgLabel42"));
								if (lItem != null)
								{
									if (lGroup != null)
									{
										lItem.Group = lGroup;
									}
									try
									{
										// The first count is direct subfolders and the second is
										// subfolders at every depth. If the recursive count
										// throws, the row keeps only the direct count, the
										// progress bar is hidden and the error is logged to
										// ListError.
										lItem.SubItems.Add(Conversions.ToString(Enumerable.Count(System.IO.Directory.EnumerateDirectories(LabelDirInfoPath.Text, "*", System.IO.SearchOption.TopDirectoryOnly))));
										lItem.SubItems.Add(Conversions.ToString(Enumerable.Count(System.IO.Directory.EnumerateDirectories(LabelDirInfoPath.Text, "*", System.IO.SearchOption.AllDirectories))));
									}
									catch (System.Security.SecurityException exSecurity)
									{
										StatusProgressBar.Visible = false;
										CommonDataManagement.AddError("Getting number of folders operation failed. Security access to one or several folders.", exSecurity, otherInfo: LabelDirInfoPath.Text, destList: ListError);
									}
									catch (UnauthorizedAccessException exAccess)
									{
										StatusProgressBar.Visible = false;
										CommonDataManagement.AddError("Getting number of folders operation failed. Unauthorized access to one or several folders.", exAccess, otherInfo: LabelDirInfoPath.Text, destList: ListError);
									}
									catch (System.IO.PathTooLongException exPath)
									{
										StatusProgressBar.Visible = false;
										CommonDataManagement.AddError("Getting number of folders operation failed. Path too long to get the number of folders.", exPath, otherInfo: LabelDirInfoPath.Text, destList: ListError);
									}
									catch (Exception exEnumFolder)
									{
										StatusProgressBar.Visible = false;
										CommonDataManagement.AddError("Getting number of  folders operation failed. Unable to obtain the number of folders.", exEnumFolder, otherInfo: LabelDirInfoPath.Text, destList: ListError);
									}
									finally
									{
										Application.DoEvents();
										System.Windows.Forms.Application.OpenForms[0].Cursor = Cursors.WaitCursor;
									}
								}

								lGroup = new ListViewGroup();
								if (lGroup != null)
								{
									lGroup.Name = "DirEnumerate";
									lGroup.Header = GetMessage("MsgLabel24");
									ListDirectoryInfo.Groups.Add(lGroup);
								}
								lItem = ListDirectoryInfo.Items.Add(GetMessage("MsgLabel42"));
								if (lItem != null)
								{
									if (lGroup != null)
									{
										lItem.Group = lGroup;
									}
									try
									{
										// File counts follow the same pattern as the folder
										// counts: top level first, then recursive, with the same
										// error handling.
										lItem.SubItems.Add(Conversions.ToString(Enumerable.Count(System.IO.Directory.EnumerateFiles(LabelDirInfoPath.Text, "*.*", System.IO.SearchOption.TopDirectoryOnly))));
										lItem.SubItems.Add(Conversions.ToString(Enumerable.Count(System.IO.Directory.EnumerateFiles(LabelDirInfoPath.Text, "*.*", System.IO.SearchOption.AllDirectories))));
									}
									catch (System.Security.SecurityException exSecurity)
									{
										StatusProgressBar.Visible = false;
										CommonDataManagement.AddError("Getting number of files operation failed. Security access to one or several files.", exSecurity, otherInfo: LabelDirInfoPath.Text, destList: ListError);
									}
									catch (UnauthorizedAccessException exAccess)
									{
										StatusProgressBar.Visible = false;
										CommonDataManagement.AddError("Getting number of files operation failed. Unauthorized access to one or several files.", exAccess, otherInfo: LabelDirInfoPath.Text, destList: ListError);
									}
									catch (System.IO.PathTooLongException exPath)
									{
										StatusProgressBar.Visible = false;
										CommonDataManagement.AddError("Getting number of files operation failed. Path too long to get the number of files.", exPath, otherInfo: LabelDirInfoPath.Text, destList: ListError);
									}
									catch (Exception exEnumFile)
									{
										StatusProgressBar.Visible = false;
										CommonDataManagement.AddError("Getting number of  files operation failed. Unable to obtain the number of files.", exEnumFile, otherInfo: LabelDirInfoPath.Text, destList: ListError);
									}
									finally
									{
										Application.DoEvents();
										System.Windows.Forms.Application.OpenForms[0].Cursor = Cursors.WaitCursor;
									}
								}
							}
							else
							{
								// Access was denied
								LabelDirInfoPath.Text = GetMessage("MsgLabel46");
							}

							// Directory Sizes
							lGroup = new ListViewGroup();
							// The size rows are built even when the folder check failed, because
							// they use values already held in the tag.
							if (lGroup != null)
							{
								lGroup.Name = "DirSize";
								lGroup.Header = GetMessage("MsgLabel43");
								ListDirectoryInfo.Groups.Add(lGroup);
							}
							lItem = ListDirectoryInfo.Items.Add(GetMessage("MsgLabel25"));
							if (lItem != null)
							{
								if (lGroup != null)
								{
									lItem.Group = lGroup;
								}
								// Three columns: the formatted size, the full byte count, and the
								// share of totalBytes. This first row covers the folder's own
								// Bytes; the next covers CumulativeBytes, which includes its
								// subfolders.
								lItem.SubItems.Add(theTag.FormattedBytes());
								lItem.SubItems.Add(FormatNumString(theTag.Bytes, true));
								lItem.SubItems.Add(theTag.GetPercentage(totalBytes));
							}
							lItem = ListDirectoryInfo.Items.Add(GetMessage("MsgLabel26"));
							if (lItem != null)
							{
								if (lGroup != null)
								{
									lItem.Group = lGroup;
								}
								lItem.SubItems.Add(theTag.FormattedCumulativeBytes());
								lItem.SubItems.Add(FormatNumString(theTag.CumulativeBytes, true));
								lItem.SubItems.Add(theTag.GetCumulativePercentage(totalBytes));
							}
						}
					}
					// Drive details if needed
					else
					{
						// The untagged node has no size data of its own, so its first child stands
						// in for the size and ranking sections below.
						selectedNode = theNode.FirstNode;
						LabelDirInfoPath.Text = theNode.Text;
						Application.DoEvents();
						System.Windows.Forms.Application.OpenForms[0].Cursor = Cursors.WaitCursor;

						System.IO.DriveInfo theDriveInfo = null;

						// The drive is the path's root ("C:\", or "/" where the system has no drive
						// letters); a network path ("\\server\share") has none to show.
						string sDrive = System.IO.Path.GetPathRoot(this.LabelDirInfoPath.Text);

						// Get new drive information
						if (Strings.Len(sDrive) > 0 && !sDrive.StartsWith(@"\\"))
						{
							// Network roots starting with a double backslash are skipped, so
							// theDriveInfo stays null and no drive rows are added.
							theDriveInfo = new System.IO.DriveInfo(sDrive);
						}

						if (theDriveInfo != null)
						{
							lGroup = new ListViewGroup();
							if (lGroup != null)
							{
								lGroup.Name = "Drive";
								lGroup.Header = GetMessage("MsgLabel45");
								ListDirectoryInfo.Groups.Add(lGroup);
							}

							lItem = ListDirectoryInfo.Items.Add(GetMessage("MsgLabel27"));
							if (lItem != null)
							{
								if (lGroup != null)
								{
									lItem.Group = lGroup;
								}
								lItem.SubItems.Add(theDriveInfo.Name);
								lItem.SubItems.Add(theDriveInfo.VolumeLabel);
							}

							lItem = ListDirectoryInfo.Items.Add(GetMessage("MsgLabel28"));
							if (lItem != null)
							{
								if (lGroup != null)
								{
									lItem.Group = lGroup;
								}
								string driveType = null;

								lItem.SubItems.Add(theDriveInfo.DriveFormat);
								// Each of the seven DriveType values maps to its own localized
								// label.
								switch (theDriveInfo.DriveType)
								{
									case System.IO.DriveType.Unknown:
										{
											driveType = GetMessage("MsgLabel31");
											break;
										}
									case System.IO.DriveType.NoRootDirectory:
										{
											driveType = GetMessage("MsgLabel32");
											break;
										}
									case System.IO.DriveType.Removable:
										{
											driveType = GetMessage("MsgLabel33");
											break;
										}
									case System.IO.DriveType.Fixed:
										{
											driveType = GetMessage("MsgLabel34");
											break;
										}
									case System.IO.DriveType.Network:
										{
											driveType = GetMessage("MsgLabel35");
											break;
										}
									case System.IO.DriveType.CDRom:
										{
											driveType = GetMessage("MsgLabel36");
											break;
										}
									case System.IO.DriveType.Ram:
										{
											driveType = GetMessage("MsgLabel37");
											break;
										}
								}
								lItem.SubItems.Add(driveType);
							}

							lGroup = new ListViewGroup();
							if (lGroup != null)
							{
								lGroup.Name = "DriveSize";
								lGroup.Header = GetMessage("MsgLabel38");
								ListDirectoryInfo.Groups.Add(lGroup);
							}
							lItem = ListDirectoryInfo.Items.Add(GetMessage("MsgLabel9"));
							if (lItem != null)
							{
								if (lGroup != null)
								{
									lItem.Group = lGroup;
								}
								// Drive rows for total, used and free space show the formatted
								// size, the byte count and the share of TotalSize. The total row
								// divides TotalSize by itself, so it reads 100%.
								lItem.SubItems.Add(DirectoryInformaion.FormatBytesText(theDriveInfo.TotalSize, true));
								lItem.SubItems.Add(FormatNumString(theDriveInfo.TotalSize, true));
								lItem.SubItems.Add(Strings.FormatPercent((double)theDriveInfo.TotalSize / theDriveInfo.TotalSize));
							}

							lItem = ListDirectoryInfo.Items.Add(GetMessage("MsgLabel40"));
							if (lItem != null)
							{
								if (lGroup != null)
								{
									lItem.Group = lGroup;
								}
								// Used space is TotalSize minus TotalFreeSpace. A 500 GB drive
								// with 200 GB free shows 300 GB used (60%), and the free row shows
								// 40%.
								lItem.SubItems.Add(DirectoryInformaion.FormatBytesText(theDriveInfo.TotalSize - theDriveInfo.TotalFreeSpace, true));
								lItem.SubItems.Add(FormatNumString(theDriveInfo.TotalSize - theDriveInfo.TotalFreeSpace, true));
								lItem.SubItems.Add(Strings.FormatPercent((double)(theDriveInfo.TotalSize - theDriveInfo.TotalFreeSpace) / theDriveInfo.TotalSize));
							}

							lItem = ListDirectoryInfo.Items.Add(GetMessage("MsgLabel39"));
							if (lItem != null)
							{
								if (lGroup != null)
								{
									lItem.Group = lGroup;
								}
								lItem.SubItems.Add(DirectoryInformaion.FormatBytesText(theDriveInfo.TotalFreeSpace, true));
								lItem.SubItems.Add(FormatNumString(theDriveInfo.TotalFreeSpace, true));
								lItem.SubItems.Add(Strings.FormatPercent((double)theDriveInfo.TotalFreeSpace / theDriveInfo.TotalSize));
							}

							if (selectedNode != null)
							{
								if (selectedNode.Tag != null)
								{
									// Display the directory size detail
									theTag = (DirectoryInformaion.ClassDirectoryInfo)selectedNode.Tag;

									lGroup = new ListViewGroup();
									if (lGroup != null)
									{
										lGroup.Name = "DirInfo";
										lGroup.Header = TabPageDirectory.Text;
										ListDirectoryInfo.Groups.Add(lGroup);
									}

									lItem = ListDirectoryInfo.Items.Add(GetMessage("MsgLabel26"));
									if (lItem != null)
									{
										if (lGroup != null)
										{
											lItem.Group = lGroup;
										}
										lItem.SubItems.Add(theTag.FormattedCumulativeBytes());
										lItem.SubItems.Add(FormatNumString(theTag.CumulativeBytes, true));
										// The first child's cumulative size is shown as a share of
										// the whole drive size, not of totalBytes as in the
										// directory branch.
										lItem.SubItems.Add(Strings.FormatPercent((double)theTag.CumulativeBytes / theDriveInfo.TotalSize));
									}
								}
							}
						}
					}
					// The ranking section is shared by both branches. It covers every tagged
					// descendant of the selected node, or of the first child for a drive node,
					// largest first.
					if ((selectedNode != null) && selectedNode.Tag != null)
					{
						// Display the directory size detail
						var countTag = (DirectoryInformaion.ClassDirectoryInfo)selectedNode.Tag;

						var theRankTable = new DataTable("TreeValues");
						if (theRankTable != null)
						{
							Application.DoEvents();
							System.Windows.Forms.Application.OpenForms[0].Cursor = Cursors.WaitCursor;
							// The column order must match indexes 0, 1 and 2, which GetSortedList
							// writes.
							theRankTable.Columns.Add(new DataColumn("Name", typeof(string)));
							theRankTable.Columns.Add(new DataColumn("Path", typeof(string)));
							theRankTable.Columns.Add(new DataColumn("Size", typeof(long)));

							// The return value is not checked, so rows collected before a failure
							// are still ranked and shown.
							GetSortedList(ref theRankTable, selectedNode);

							if (theRankTable.Rows.Count > 0)
							{
								lGroup = new ListViewGroup();
								if (lGroup != null)
								{
									lGroup.Name = "Rank";
									// The group header ends with the number of ranked folders.
									lGroup.Header = GetMessage("MsgLabel44") + Conversions.ToString(theRankTable.Rows.Count);
									ListDirectoryInfo.Groups.Add(lGroup);
								}
								var sortedRows = new DataView(theRankTable);
								// The sort runs on the typed long Size column, so it orders
								// numerically: 10000 bytes ranks above 9000.
								sortedRows.Sort = "Size DESC";
								Application.DoEvents();
								foreach (DataRowView rankedRow in sortedRows)
								{
									lItem = ListDirectoryInfo.Items.Add(rankedRow["Name"].ToString());
									if (lItem != null)
									{
										if (lGroup != null)
										{
											lItem.Group = lGroup;
										}
										// The item Tag and tooltip keep the full path; the item
										// text is only the name.
										lItem.Tag = rankedRow["Path"].ToString();
										lItem.ToolTipText = rankedRow["Path"].ToString();
										lItem.SubItems.Add(DirectoryInformaion.FormatBytesText(Conversions.ToLong(rankedRow["Size"].ToString()), true));
										lItem.SubItems.Add(FormatNumString(Conversions.ToLong(rankedRow["Size"].ToString()), true));
										// The share is taken of the selected folder's cumulative
										// size. For example, a 250-byte subfolder under a
										// 1000-byte folder shows 25%.
										lItem.SubItems.Add(Strings.FormatPercent((double)Conversions.ToLong(rankedRow["Size"]) / countTag.CumulativeBytes));
									}
								}
							}
						}
					}
				}
			}
			catch (Exception ex)
			{
				// This error is logged without a destination list, unlike the enumeration errors
				// above.
				CommonDataManagement.AddError(errMessage: "Unable to display directory information: " + LabelDirInfoPath.Text, Err: ex);
			}
			finally
			{
				Application.DoEvents();
				System.Windows.Forms.Application.OpenForms[0].Cursor = Cursors.Default;
			}
			return functionReturnValue;
		}

		private void TreeViewDirectories_AfterSelect(object sender, TreeViewEventArgs e)
		{
		}
	}
}
