/*
 * Exports the main form's current hash or directory data to HTML, plain text, XML or the
 * clipboard, rebuilds the file-extension statistics chart, and supplies shell and registry helpers
 * for file icons and type names, plus the single-file picker. The HTML and text exports follow one
 * path: CheckBeforeExport gates the work and SelectNewFileName supplies a target. The selected
 * page of TabDataType, and then of TabDirectory, chooses either the single-file hash fields or one
 * of four list views. Each list item is then written as one label/value row per column. Every
 * handler reports failures through CommonDataManagement.AddError instead of letting them
 * propagate, and any wait cursor set on the first open form is restored in a finally block.
 * UpdateFileExtStats reads ListExtensionCounter, refills the single row of ListExtensionTotal, and
 * redraws the chart series and legend; both statistic radio buttons call it.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace File_Checksum_Utility
{
	public partial class MainForm : Form
	{
		/// <summary>
		/// Writes an XHTML page holding one two-column table. Whatever happens inside the try, the
		/// finally block closes the writer and then, when CheckOpenExport is ticked and the file
		/// exists, opens it through the desktop.
		/// </summary>
		private void ToolButtonExportHTML_Click(object sender, EventArgs e)
		{
			StreamWriter theHTMLFile = null;
			string theNewFileName = null;
			try
			{
				if (!CheckBeforeExport())
				{
					return;
				}

				// An empty name means the dialog produced no target, so the method returns.
				// File.Exists of a null name is false, so the finally block then opens nothing.
				theNewFileName = SelectNewFileName("Html (*.Html)|*.Html", "Html", null, null, ToolButtonExportHTML.Text);
				if (!(Strings.Len(theNewFileName) > 0))
				{
					return;
				}

				// The wait cursor goes on the first open form, and only the finally block sets it
				// back, so every later return still restores it.
				Application.OpenForms[0].Cursor = Cursors.WaitCursor;
				theHTMLFile = new StreamWriter(theNewFileName, false);
				if (theHTMLFile is null)
				{
					CommonDataManagement.AddError(GetMessage("MsgErr13"), null, theNewFileName, null);
					return;
				}

				theHTMLFile.WriteLine("<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.1 Strict//EN\" \"http://www.w3.org/TR/xhtml1/DTD/xhtml1-strict.dtd\">");
				theHTMLFile.WriteLine("<html>" + Environment.NewLine + "\t<head>");
				theHTMLFile.WriteLine("\t\t<title>" + Application.ProductName + "</title>");
				theHTMLFile.WriteLine("\t\t<meta http-equiv=\"Content-Type\" content=\"text/html; charset=utf-8\" />");
				theHTMLFile.WriteLine("\t</head>" + Environment.NewLine + "\t<body>");
				theHTMLFile.WriteLine("\t\t<table style=\"font-size: small; border-style: hidden; border-width: thin; width: 100%; border-spacing: 2px; empty-cells: show\">");
				// Only the File and Directory pages produce rows; any other page leaves the table
				// empty.
				string selectedTabName = TabDataType.SelectedTab.Name;
				if (Operators.CompareString(selectedTabName, TabPageFile.Name, false) == 0) // Hash database is for a single file
				{
					if (CheckIncludeDirectory.Checked) // Write the file directory
					{
						theHTMLFile.WriteLine("\t\t<tr>");
						theHTMLFile.WriteLine("\t\t\t<td style=\"text-align: center;\">Directory</td>");
						// The directory and file name are both split from the full path in
						// TextFile, and both are HTML-encoded before being written.
						theHTMLFile.WriteLine("\t\t\t<td>" + System.Net.WebUtility.HtmlEncode(System.IO.Path.GetDirectoryName(TextFile.Text)) + "</td>");
						theHTMLFile.WriteLine("\t\t</tr>");
					}
					theHTMLFile.WriteLine("\t\t<tr>");
					theHTMLFile.WriteLine("\t\t\t<td style=\"text-align: center;\">File name</td>");
					theHTMLFile.WriteLine("\t\t\t<td>" + System.Net.WebUtility.HtmlEncode(System.IO.Path.GetFileName(TextFile.Text)) + "</td>");
					theHTMLFile.WriteLine("\t\t</tr>");
					theHTMLFile.WriteLine("\t\t<tr>");
					theHTMLFile.WriteLine("\t\t\t<td style=\"text-align: center;\">" + LabelMD5.Text + "</td>");
					theHTMLFile.WriteLine("\t\t\t<td>" + TextMD5.Text + "</td>");
					theHTMLFile.WriteLine("\t\t</tr>");
					theHTMLFile.WriteLine("\t\t<tr>");
					theHTMLFile.WriteLine("\t\t\t<td style=\"text-align: center;\">" + LabelSHA1.Text + "</td>");
					theHTMLFile.WriteLine("\t\t\t<td>" + TextSHA1.Text + "</td>");
					theHTMLFile.WriteLine("\t\t</tr>");
					theHTMLFile.WriteLine("\t\t<tr>");
					theHTMLFile.WriteLine("\t\t\t<td style=\"text-align: center;\">" + LabelSHA256.Text + "</td>");
					theHTMLFile.WriteLine("\t\t\t<td>" + TextSHA256.Text + "</td>");
					theHTMLFile.WriteLine("\t\t</tr>");
					theHTMLFile.WriteLine("\t\t<tr>");
					theHTMLFile.WriteLine("\t\t\t<td style=\"text-align: center;\">" + LabelSHA512.Text + "</td>");
					theHTMLFile.WriteLine("\t\t\t<td>" + TextSHA512.Text + "</td>");
					theHTMLFile.WriteLine("\t\t</tr>");
					theHTMLFile.WriteLine("\t\t<tr>");
					theHTMLFile.WriteLine("\t\t\t<td style=\"text-align: center;\">" + LabelRIPEMD160.Text + "</td>");
					theHTMLFile.WriteLine("\t\t\t<td>" + TextRIPEMD160.Text + "</td>");
					theHTMLFile.WriteLine("\t\t</tr>");
				}
				// the data is a directory listview
				else if (Operators.CompareString(selectedTabName, TabPageDirectory.Name, false) == 0)
				{
					string theDirRef = null;
					ListView theListView = null;
					// The inner directory page decides which list view is exported. An
					// unrecognised page returns here, and the finally block still closes the
					// writer.
					string subSelectedTabName = TabDirectory.SelectedTab.Name;
					if (Operators.CompareString(subSelectedTabName, TabPageDirectoryResult.Name, false) == 0) // Hash database is for a directory
					{
						theListView = ListDirectoryFile;
					}
					else if (Operators.CompareString(subSelectedTabName, TabPageDirectoryCompare.Name, false) == 0) // Hash database is for comparing 2 directories
					{
						theListView = ListDirectoryFile2;
					}
					else if (Operators.CompareString(subSelectedTabName, TabPageDirectorySize.Name, false) == 0) // Data is for directory sizes
					{
						theListView = ListDirectoryInfo;
					}
					else if (Operators.CompareString(subSelectedTabName, TabPageDirectoryStatistic.Name, false) == 0) // Data is for directory statistics
					{
						theListView = ListExtensionCounter;
					}
					else
					{
						return;
					}

					foreach (ListViewItem theListViewItem in theListView.Items)
					{
						// Items with empty Text are skipped entirely, including their separator
						// row.
						if (!(Strings.Len(theListViewItem.Text) > 0))
						{
							continue;
						}

						// A bold Directory row is written only when the include-directory box is
						// ticked, the page is neither statistics nor size, and the item's group
						// header differs from the last one written. Because theDirRef starts as
						// null, the first exported item always gets a header. For items grouped A,
						// A, B, headers appear before the first and third items.
						if (CheckIncludeDirectory.Checked & Operators.CompareString(TabDirectory.SelectedTab.Name, TabPageDirectoryStatistic.Name, false) != 0 & Operators.CompareString(TabDirectory.SelectedTab.Name, TabPageDirectorySize.Name, false) != 0 && Operators.CompareString(theDirRef, theListViewItem.Group.Header, false) != 0)
						{
							theDirRef = theListViewItem.Group.Header;
							theHTMLFile.WriteLine("\t\t<tr style=\"background-color: #666666; color: #FFFFFF;\">");
							theHTMLFile.WriteLine("\t\t\t<td style=\"text-align: right; font-weight: bold\">Directory</td>");
							theHTMLFile.WriteLine("\t\t\t<td style=\"font-weight: bold\">" + System.Net.WebUtility.HtmlEncode(theListViewItem.Group.Header) + "</td>");
							theHTMLFile.WriteLine("\t\t</tr>");
						}

						// The item is laid out vertically: each column becomes its own row with
						// the column caption on the left. Columns beyond the item's sub-item count
						// get a non-breaking space, so every row keeps two cells.
						foreach (ColumnHeader theCol in theListView.Columns)
						{
							theHTMLFile.WriteLine("\t\t<tr style=\"border-color: #000000\">");
							theHTMLFile.WriteLine("\t\t\t<td style=\"text-align: right;\">" + theCol.Text + "</td>");
							if (theListViewItem.SubItems.Count - 1 >= theCol.Index)
							{
								theHTMLFile.WriteLine("\t\t\t<td>" + System.Net.WebUtility.HtmlEncode(theListViewItem.SubItems[theCol.Index].Text) + "</td>");
							}
							else
							{
								theHTMLFile.WriteLine("\t\t\t<td>&nbsp;</td>");
							}
							theHTMLFile.WriteLine("\t\t</tr>");
						}

						// A thin grey row closes each item so consecutive items can be told apart;
						// its colspan follows the list's column count.
						theHTMLFile.WriteLine("\t\t<tr style=\"background-color: #CCCCCC; height: 1px\">");
						theHTMLFile.WriteLine("\t\t\t<td colspan=" + Conversions.ToString(theListView.Columns.Count) + "></td>");
						theHTMLFile.WriteLine("\t\t</tr>");
					}
				}
				theHTMLFile.WriteLine("\t\t</table>");
				theHTMLFile.WriteLine("\t</body>" + Environment.NewLine + "</html>");
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				CommonDataManagement.AddError("Exporting hash values to HTML operation failed.", ex, theNewFileName);
				ProjectData.ClearProjectError();
			}
			finally
			{
				if (theHTMLFile is not null)
					theHTMLFile.Close();
				theHTMLFile = null;
				if (File.Exists(theNewFileName) & CheckOpenExport.Checked)
				{
					OpenWithDesktop(theNewFileName);
					// Waits 300 ms after handing the file to the desktop, before the cursor is
					// reset.
					System.Threading.Thread.Sleep(300);
				}
				Application.OpenForms[0].Cursor = Cursors.Default;
			}
		}

		/// <summary>
		/// Follows the same flow as the HTML export but writes plain lines. The returns inside the
		/// try still pass through the finally block, which closes the file and optionally opens it.
		/// </summary>
		private void ToolButtonExportTXT_Click(object sender, EventArgs e)
		{
			StreamWriter theTXTFile = null;
			string theNewFileName = null;
			try
			{
				if (!CheckBeforeExport())
				{
					return;
				}

				theNewFileName = SelectNewFileName("Text (*.txt)|*.txt", "txt", null, null, ToolButtonExportTXT.Text);
				if (!(Strings.Len(theNewFileName) > 0))
				{
					return;
				}

				Application.OpenForms[0].Cursor = Cursors.WaitCursor;
				theTXTFile = new StreamWriter(theNewFileName, false);
				if (theTXTFile is null)
				{
					CommonDataManagement.AddError(GetMessage("MsgErr14"), null, theNewFileName, null);
					return;
				}
				string selectedTabName = TabDataType.SelectedTab.Name;
				if (Operators.CompareString(selectedTabName, TabPageFile.Name, false) == 0) // Hash database is for a single file
				{
					// Single-file data comes from GetTxtValue, the same text the clipboard button
					// copies.
					theTXTFile.WriteLine(GetTxtValue());
					return;
				}
				// the data is a directory listview
				else if (Operators.CompareString(selectedTabName, TabPageDirectory.Name, false) != 0)
				{
					return;
				}
				string theDirRef = null;
				ListView theListView = null;
				string subSelectedTabName = TabDirectory.SelectedTab.Name;
				if (Operators.CompareString(subSelectedTabName, TabPageDirectoryResult.Name, false) == 0) // Hash database is for a directory
				{
					theListView = ListDirectoryFile;
				}
				else if (Operators.CompareString(subSelectedTabName, TabPageDirectoryCompare.Name, false) == 0) // Hash database is for comparing 2 directories
				{
					theListView = ListDirectoryFile2;
				}
				else if (Operators.CompareString(subSelectedTabName, TabPageDirectorySize.Name, false) == 0) // Data is for directory sizes
				{
					theListView = ListDirectoryInfo;
				}
				else if (Operators.CompareString(subSelectedTabName, TabPageDirectoryStatistic.Name, false) == 0) // Data is for directory statistics
				{
					theListView = ListExtensionCounter;
				}
				else
				{
					return;
				}
				foreach (ListViewItem theListViewItem in theListView.Items)
				{
					if (!(Strings.Len(theListViewItem.Text) > 0))
					{
						continue;
					}
					// Uses the same header rule as the HTML export; each directory name is framed
					// by blank lines.
					if (CheckIncludeDirectory.Checked & Operators.CompareString(TabDirectory.SelectedTab.Name, TabPageDirectoryStatistic.Name, false) != 0 & Operators.CompareString(TabDirectory.SelectedTab.Name, TabPageDirectorySize.Name, false) != 0 && Operators.CompareString(theDirRef, theListViewItem.Group.Header, false) != 0)
					{
						theDirRef = theListViewItem.Group.Header;
						theTXTFile.WriteLine(Constants.vbNewLine + "Directory: " + theListViewItem.Group.Header + Constants.vbNewLine);
					}
					// Writes "Column: value" for each column, leaving the value empty when the
					// item has fewer sub-items, and ends each item with a blank line.
					foreach (ColumnHeader theCol in theListView.Columns)
					{
						if (theListViewItem.SubItems.Count - 1 >= theCol.Index)
						{
							theTXTFile.WriteLine(theCol.Text + ": " + theListViewItem.SubItems[theCol.Index].Text);
						}
						else
						{
							theTXTFile.WriteLine(theCol.Text + ": ");
						}
					}
					theTXTFile.WriteLine();
				}
				return;
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				CommonDataManagement.AddError("Exporting hash values to TEXT operation failed.", ex, theNewFileName);
				ProjectData.ClearProjectError();
			}
			finally
			{
				if (theTXTFile is not null)
					theTXTFile.Close();
				theTXTFile = null;
				if (File.Exists(theNewFileName) & CheckOpenExport.Checked)
				{
					OpenWithDesktop(theNewFileName);
					System.Threading.Thread.Sleep(300);
				}
				Application.OpenForms[0].Cursor = Cursors.Default;
			}
		}

		private void ToolButtonExportXML_Click(object sender, EventArgs e)
		{
			try
			{
				// All the XML work happens in ExportToXML; this handler only records any exception
				// it throws.
				ExportToXML();
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				CommonDataManagement.AddError("Exporting hash values to XML operation failed.", ex);
				ProjectData.ClearProjectError();
			}
		}

		private void ToolButtonExportClipboard_Click(object sender, EventArgs e)
		{
			try
			{
				// Nothing is copied when CheckBeforeExport refuses.
				if (CheckBeforeExport())
				{
					Clipboard.SetText(GetTxtValue());
				}
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				CommonDataManagement.AddError("Copy to clipboard operation failed.", ex);
				ProjectData.ClearProjectError();
			}
		}

		/// <summary>
		/// Recomputes the totals row and the chart from ListExtensionCounter, where sub-item 1
		/// holds a file count as text and sub-item 2's Tag holds a raw byte count.
		/// </summary>
		private bool UpdateFileExtStats()
		{
			bool functionReturnValue = false;
			System.Collections.Generic.Dictionary<string, string> countByExtension = null;
			System.Collections.Generic.Dictionary<string, long> volumeByExtension = null;

			var theLegend = ChartDataFile.Legends[0];
			int totalCount = 0;
			long totalLength = 0L;
			try
			{
				StatusLabel.Text = this.TabPageDirectoryStatistic.Text + "...";
				// DoEvents lets the status label repaint before the work starts.
				Application.DoEvents();
				// With an empty counter list nothing is touched, so the chart and totals keep
				// their previous content.
				if ((ListExtensionCounter.Items.Count > 0))
				{
					Application.OpenForms[0].Cursor = Cursors.WaitCursor;
					ChartDataFile.Series[0].Points.Clear();
					theLegend.CustomItems.Clear();
					// Every cell of the totals row is zeroed in both Text and Tag. Tag carries the
					// raw number and Text carries what is displayed.
					for (int i = 0, loopTo = ListExtensionTotal.Items[0].SubItems.Count - 1; i <= loopTo; i++)
					{
						ListExtensionTotal.Items[0].SubItems[i].Text = "0";
						ListExtensionTotal.Items[0].SubItems[i].Tag = "0";
					}
					// The first cell shows the number of distinct extensions, for example "# 3"
					// for three rows.
					ListExtensionTotal.Items[0].Text = "# " + ListExtensionCounter.Items.Count.ToString();
					countByExtension = new System.Collections.Generic.Dictionary<string, string>();
					volumeByExtension = new System.Collections.Generic.Dictionary<string, long>();
					if (countByExtension is null || volumeByExtension is null)
					{
						CommonDataManagement.AddError("Allocating statistics list operation failed.");
						return functionReturnValue;
					}
					foreach (ListViewItem theItem in ListExtensionCounter.Items)
					{
						// Dots are stripped to form the key, so ".txt" becomes "txt".
						// Dictionary.Add throws on a duplicate key, which sends control to the
						// catch with the chart only partly rebuilt.
						string theExt = theItem.Text.Replace(".", "");
						// Only Text is reformatted; Tag keeps the raw byte count, which is why
						// repeated refreshes stay correct.
						theItem.SubItems[2].Text = FormatFileSize(Conversions.ToLong(theItem.SubItems[2].Tag), false, true);
						countByExtension.Add(theExt, theItem.SubItems[1].Text);
						volumeByExtension.Add(theExt, Conversions.ToLong(theItem.SubItems[2].Tag));
						// Running totals are stored back into the totals row's Tags on each pass
						// and turned into display text after the loop.
						totalCount = totalCount + Conversions.ToInteger(countByExtension[theExt]);
						ListExtensionTotal.Items[0].SubItems[1].Tag = totalCount.ToString();
						totalLength = totalLength + volumeByExtension[theExt];
						ListExtensionTotal.Items[0].SubItems[2].Tag = totalLength.ToString();
					}
					ListExtensionTotal.Items[0].SubItems[1].Text = ListExtensionTotal.Items[0].SubItems[1].Tag.ToString();
					ListExtensionTotal.Items[0].SubItems[2].Text = FormatFileSize(Conversions.ToLong(ListExtensionTotal.Items[0].SubItems[2].Tag), false, true);
					System.Windows.Forms.DataVisualization.Charting.DataPoint theDataPoint = null;
					double theXValue = 0d;
					System.Windows.Forms.DataVisualization.Charting.LegendItem theLegendItem = null;
					// When RadioStatisticType is checked, slices are shares of file count;
					// otherwise they are shares of byte volume.
					if (RadioStatisticType.Checked)
					{
						if (countByExtension.Count > 0)
						{
							foreach (string theKey in countByExtension.Keys)
							{
								// Each share is rounded to one decimal place. Counts 3 and 1 out
								// of 4 give 75 and 25, and 1 out of 3 gives 33.3.
								theXValue = Math.Round(Conversion.Val(countByExtension[theKey]) / totalCount * 100d, 1);
								theDataPoint = ChartDataFile.Series[0].Points.Add(theXValue);
								// Palette colours are applied after each point is added, so the
								// new point already has its colour when it is copied to the legend
								// item.
								ChartDataFile.ApplyPaletteColors();
								theLegendItem = new System.Windows.Forms.DataVisualization.Charting.LegendItem();
								if (theLegendItem is object)
								{
									// Custom legend entries read as key plus percentage, for
									// example "txt 75%", and share the slice colour.
									theLegendItem.Name = theKey + " " + Conversions.ToString(theXValue) + "%";
									theLegendItem.Color = theDataPoint.Color;
									theLegend.CustomItems.Add(theLegendItem);
								}
							}
						}
					}
					else if (volumeByExtension.Count > 0)
					{
						foreach (string theKey in volumeByExtension.Keys)
						{
							// Works like the count branch but divides byte volume by totalLength;
							// 300 of 1200 bytes gives 25.
							theXValue = Math.Round(Conversion.Val(volumeByExtension[theKey]) / totalLength * 100d, 1);
							theDataPoint = ChartDataFile.Series[0].Points.Add(theXValue);
							ChartDataFile.ApplyPaletteColors();
							theLegendItem = new System.Windows.Forms.DataVisualization.Charting.LegendItem();
							if (theLegendItem is object)
							{
								theLegendItem.Name = theKey + " " + Conversions.ToString(theXValue) + "%";
								theLegendItem.Color = theDataPoint.Color;
								theLegend.CustomItems.Add(theLegendItem);
							}
						}
					}
					Application.OpenForms[0].Cursor = Cursors.Default;
				}
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				CommonDataManagement.AddError("Updating file extension statistics operation failed.", ex, null, ListError);
				ProjectData.ClearProjectError();
			}
			finally
			{
				if (countByExtension is not null)
					countByExtension.Clear();
				countByExtension = null;
			}
			return functionReturnValue;
		}

		/// <summary>
		/// Switching between the two radio buttons raises CheckedChanged on both of them, and each
		/// handler rebuilds the chart from the current list.
		/// </summary>
		private void RadioStatisticType_CheckedChanged(object sender, EventArgs e)
		{
			try
			{
				UpdateFileExtStats();
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				CommonDataManagement.AddError("Choosing statistics type operation failed.", ex);
				ProjectData.ClearProjectError();
			}
		}

		private void RadioStatisticVolume_CheckedChanged(object sender, EventArgs e)
		{
			try
			{
				UpdateFileExtStats();
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				CommonDataManagement.AddError("Choosing statistics volume operation failed.", ex);
				ProjectData.ClearProjectError();
			}
		}

		/// <summary>
		/// Returns a bitmap of the shell icon for the file's extension, so the file itself need not
		/// exist. On failure the error is logged and null is returned.
		/// </summary>
		public static Bitmap GetIcon(string theFile)
		{
			Bitmap theIcon = null;
			SHFILEINFO theSHFileInfo = default;
			try
			{
				theSHFileInfo = default;
				// Only the extension is passed to the shell, so every file of one type gets the
				// same icon.
				SHGetFileInfo(Path.GetExtension(theFile), 128u, ref theSHFileInfo, Convert.ToUInt32(Marshal.SizeOf(theSHFileInfo)), 273u);
				// ToBitmap makes an independent image, so the returned bitmap stays valid after
				// the handle is destroyed in the finally block.
				using (Icon theShellIcon = Icon.FromHandle(theSHFileInfo.hIcon))
					theIcon = theShellIcon.ToBitmap();
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				CommonDataManagement.AddError("Getting file icon operation failed: " + theFile, ex);
				ProjectData.ClearProjectError();
			}
			finally
			{
				// The shell hands over its own copy of the icon, which is released once copied.
				if (theSHFileInfo.hIcon != IntPtr.Zero)
					DestroyIcon(theSHFileInfo.hIcon);
				theSHFileInfo = default;
			}
			return theIcon;
		}

		/// <summary>
		/// Builds a display type name from the default value of the extension's key under the
		/// registry's classes root. A value of "txtfile" becomes "Txtfile", then "Txt", then "Txt
		/// File".
		/// </summary>
		private string GetFileType(string theFile)
		{
			string theType = null;
			try
			{
				string theExt = Path.GetExtension(theFile);
				try
				{
					// Get file type
					using (var theClassKey = My.MyProject.Computer.Registry.ClassesRoot.OpenSubKey(theExt))
					{
						// When the extension has no key, OpenSubKey returns null and the call
						// fails here. The inner catch then falls back to the extension itself, so
						// ".log" becomes "Log File".
						theType = Strings.StrConv(theClassKey.GetValue("").ToString(), Microsoft.VisualBasic.VbStrConv.ProperCase, 0);
					}
				}
				catch (Exception e2)
				{
					ProjectData.SetProjectError(e2);
					theType = Strings.StrConv(theExt.Replace(".", ""), Microsoft.VisualBasic.VbStrConv.ProperCase, 0);
					ProjectData.ClearProjectError();
				}

				// The check ignores case but trims the last four characters of the proper-cased
				// text; a name that does not end in "file", such as "Text Document", only gets "
				// File" appended.
				if (Operators.CompareString(Strings.Right(theType.ToLower(), 4), "file", false) == 0)
				{
					theType = theType.Substring(0, theType.Length - 4);
				}
				theType += " File";
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				// If even the fallback fails, the error is logged and null is returned.
				CommonDataManagement.AddError("Getting file type operation failed: " + theFile, ex, null, ListError);
				ProjectData.ClearProjectError();
			}
			return theType;
		}

		/// <summary>
		/// Opens a single-file picker and puts the chosen path in TextFile only when the user
		/// confirms; the dialog is disposed in the finally block.
		/// </summary>
		private void ButtonFileSelect_Click(object sender, EventArgs e)
		{
			OpenFileDialog theOpenFileDialog = null;
			try
			{
				theOpenFileDialog = new OpenFileDialog();
				if (theOpenFileDialog is object)
				{
					theOpenFileDialog.Reset();
					theOpenFileDialog.ShowHelp = true;
					theOpenFileDialog.Multiselect = false;
					theOpenFileDialog.CheckFileExists = true;
					theOpenFileDialog.CheckPathExists = true;
					theOpenFileDialog.Title = this.Text;
					theOpenFileDialog.Filter = "File (*.*)|*.*";
					theOpenFileDialog.DefaultExt = "*";
					// The dialog is pre-positioned only when TextFile names an existing file, and
					// it suggests that file's name without its extension.
					if (File.Exists(TextFile.Text))
					{
						theOpenFileDialog.InitialDirectory = Path.GetDirectoryName(TextFile.Text);
						theOpenFileDialog.FileName = Path.GetFileNameWithoutExtension(TextFile.Text);
					}
					if (theOpenFileDialog.ShowDialog() == DialogResult.OK)
					{
						TextFile.Text = theOpenFileDialog.FileName;
					}
				}
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				CommonDataManagement.AddError("Selecting file operation failed.", ex);
				ProjectData.ClearProjectError();
			}
			finally
			{
				if (theOpenFileDialog is not null)
					theOpenFileDialog.Dispose();
				theOpenFileDialog = null;
			}
		}
	}
}
