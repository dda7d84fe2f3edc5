using System;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;

namespace File_Checksum_Utility {
	public partial class MainForm : Form {
		/// <summary>
		/// Builds every control; layout stays suspended until all are configured.
		/// </summary>
		[DebuggerStepThrough()]
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
			System.Windows.Forms.DataVisualization.Charting.ChartArea ChartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
			System.Windows.Forms.DataVisualization.Charting.Legend Legend1 = new System.Windows.Forms.DataVisualization.Charting.Legend();
			System.Windows.Forms.DataVisualization.Charting.Series Series1 = new System.Windows.Forms.DataVisualization.Charting.Series();
			System.Windows.Forms.DataVisualization.Charting.Title Title1 = new System.Windows.Forms.DataVisualization.Charting.Title();
			ListViewItem ListViewItem1 = new ListViewItem(new string[] {
				"",
				"",
				""
			}, -1);
			this.TextFile = new System.Windows.Forms.TextBox();
			this.ButtonFileSelect = new System.Windows.Forms.Button();
			this.LabelFile = new System.Windows.Forms.Label();
			this.TextMD5 = new System.Windows.Forms.TextBox();
			this.TextSHA1 = new System.Windows.Forms.TextBox();
			this.LabelMD5 = new System.Windows.Forms.Label();
			this.LabelSHA1 = new System.Windows.Forms.Label();
			this.LabelSHA256 = new System.Windows.Forms.Label();
			this.TextSHA256 = new System.Windows.Forms.TextBox();
			this.LabelSHA512 = new System.Windows.Forms.Label();
			this.TextSHA512 = new System.Windows.Forms.TextBox();
			this.ToolTipLanguage = new System.Windows.Forms.ToolTip(this.components);
			this.ButtonDirectorySelect = new System.Windows.Forms.Button();
			this.TextExplorationFilter = new System.Windows.Forms.TextBox();
			this.ButtonDirectoryExplore = new System.Windows.Forms.Button();
			this.ButtonDirectoryCompare = new System.Windows.Forms.Button();
			this.ButtonDirectorySelect2 = new System.Windows.Forms.Button();
			this.TextRIPEMD160 = new System.Windows.Forms.TextBox();
			this.ButtonAddLanguageFile = new System.Windows.Forms.Button();
			this.CheckUsingMyDocuments = new System.Windows.Forms.CheckBox();
			this.ButtonOldFilesColor = new System.Windows.Forms.Button();
			this.CheckDuplicateFileWhite = new System.Windows.Forms.CheckBox();
			this.CheckDuplicateFileOtherWhite = new System.Windows.Forms.CheckBox();
			this.ButtonFoldersSwap = new System.Windows.Forms.Button();
			this.ButtonDuplicateFile = new System.Windows.Forms.Button();
			this.ButtonFileSizeGBcolor = new System.Windows.Forms.Button();
			this.ButtonDuplicateFileOther = new System.Windows.Forms.Button();
			this.CheckColorOldFiles = new System.Windows.Forms.CheckBox();
			this.ToolMainBar = new System.Windows.Forms.ToolStrip();
			this.ToolButtonExit = new System.Windows.Forms.ToolStripButton();
			this.ToolMainSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.ToolButtonAbout = new System.Windows.Forms.ToolStripButton();
			this.ToolButtonHelp = new System.Windows.Forms.ToolStripButton();
			this.ToolMainSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.ToolButtonSettings = new System.Windows.Forms.ToolStripButton();
			this.ToolButtonExport = new System.Windows.Forms.ToolStripSplitButton();
			this.ToolButtonExportCSV = new System.Windows.Forms.ToolStripMenuItem();
			this.ToolButtonExportHTML = new System.Windows.Forms.ToolStripMenuItem();
			this.ToolButtonExportTXT = new System.Windows.Forms.ToolStripMenuItem();
			this.ToolButtonExportXML = new System.Windows.Forms.ToolStripMenuItem();
			this.ToolButtonExportSeparator = new System.Windows.Forms.ToolStripSeparator();
			this.ToolButtonExportClipboard = new System.Windows.Forms.ToolStripMenuItem();
			this.PictureTool = new System.Windows.Forms.PictureBox();
			this.LabelTool = new System.Windows.Forms.Label();
			this.TabDataType = new System.Windows.Forms.TabControl();
			this.TabPageFile = new System.Windows.Forms.TabPage();
			this.PictureIconFile = new System.Windows.Forms.PictureBox();
			this.LabelFileDetails = new System.Windows.Forms.Label();
			this.ListFileDetail = new System.Windows.Forms.ListView();
			this.ColumnHeaderInfo = new System.Windows.Forms.ColumnHeader();
			this.ColumnHeaderValue = new System.Windows.Forms.ColumnHeader();
			this.ImageListTab = new System.Windows.Forms.ImageList(this.components);
			this.LabelRIPEMD160 = new System.Windows.Forms.Label();
			this.TabPageDirectory = new System.Windows.Forms.TabPage();
			this.TabDirectory = new System.Windows.Forms.TabControl();
			this.TabPageDirectoryResult = new System.Windows.Forms.TabPage();
			this.ListDirectoryFile = new System.Windows.Forms.ListView();
			this.ColumnFile = new System.Windows.Forms.ColumnHeader();
			this.ColumnChecksum = new System.Windows.Forms.ColumnHeader();
			this.ColumnSize = new System.Windows.Forms.ColumnHeader();
			this.ColumnDate = new System.Windows.Forms.ColumnHeader();
			this.ToolCommandFolderBar = new System.Windows.Forms.ToolStrip();
			this.ToolButtonInfo = new System.Windows.Forms.ToolStripButton();
			this.ToolFilesSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.ToolButtonOpen = new System.Windows.Forms.ToolStripButton();
			this.ToolButtonCopy = new System.Windows.Forms.ToolStripButton();
			this.ToolButtonRename = new System.Windows.Forms.ToolStripButton();
			this.ToolFilesSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.ToolButtonDelete = new System.Windows.Forms.ToolStripButton();
			this.ToolButtonDuplicateResult = new System.Windows.Forms.ToolStripButton();
			this.PanelFileListInfo = new System.Windows.Forms.Panel();
			this.LabelFileDirectory = new System.Windows.Forms.Label();
			this.LabelFilesVolumeValue = new System.Windows.Forms.Label();
			this.LabelFilesVolume = new System.Windows.Forms.Label();
			this.LabelFilesCount = new System.Windows.Forms.Label();
			this.LabelDirectoriesCount = new System.Windows.Forms.Label();
			this.LabelDirectoriesCountValue = new System.Windows.Forms.Label();
			this.LabelFilesCountValue = new System.Windows.Forms.Label();
			this.TabPageDirectoryCompare = new System.Windows.Forms.TabPage();
			this.ListDirectoryFile2 = new System.Windows.Forms.ListView();
			this.ColumnFileCompare = new System.Windows.Forms.ColumnHeader();
			this.ColumnChecksumCompare = new System.Windows.Forms.ColumnHeader();
			this.ColumnSizeCompare = new System.Windows.Forms.ColumnHeader();
			this.ColumnDateCompare = new System.Windows.Forms.ColumnHeader();
			this.PanelFileListCompare = new System.Windows.Forms.Panel();
			this.LabelFileDirectory2 = new System.Windows.Forms.Label();
			this.LabelDirectory2 = new System.Windows.Forms.Label();
			this.LabelFilesVolumeValue2 = new System.Windows.Forms.Label();
			this.LabelFilesVolume2 = new System.Windows.Forms.Label();
			this.LabelDirectoriesCount2 = new System.Windows.Forms.Label();
			this.LabelDirectoriesCountValue2 = new System.Windows.Forms.Label();
			this.TextDirectory2 = new System.Windows.Forms.TextBox();
			this.LabelFilesCount2 = new System.Windows.Forms.Label();
			this.LabelFilesCountValue2 = new System.Windows.Forms.Label();
			this.TabPageDirectorySize = new System.Windows.Forms.TabPage();
			this.LabelDirInfoPath = new System.Windows.Forms.Label();
			this.ListDirectoryInfo = new System.Windows.Forms.ListView();
			this.ColumnHeader1 = new System.Windows.Forms.ColumnHeader();
			this.ColumnHeader2 = new System.Windows.Forms.ColumnHeader();
			this.ColumnHeader3 = new System.Windows.Forms.ColumnHeader();
			this.ColumnHeader4 = new System.Windows.Forms.ColumnHeader();
			this.TreeViewDirectories = new System.Windows.Forms.TreeView();
			this.TabPageDirectoryStatistic = new System.Windows.Forms.TabPage();
			this.ChartDataFile = new System.Windows.Forms.DataVisualization.Charting.Chart();
			this.PanelStatisticChart = new System.Windows.Forms.Panel();
			this.RadioStatisticVolume = new System.Windows.Forms.RadioButton();
			this.RadioStatisticType = new System.Windows.Forms.RadioButton();
			this.PanelStatisticLists = new System.Windows.Forms.Panel();
			this.ListExtensionCounter = new System.Windows.Forms.ListView();
			this.ColumnStatisticExtension = new System.Windows.Forms.ColumnHeader();
			this.ColumnStatisticCount = new System.Windows.Forms.ColumnHeader();
			this.ColumnStatisticVolume = new System.Windows.Forms.ColumnHeader();
			this.ListExtensionTotal = new System.Windows.Forms.ListView();
			this.ColumnTotalExt = new System.Windows.Forms.ColumnHeader();
			this.ColumnTotalCount = new System.Windows.Forms.ColumnHeader();
			this.ColumnTotalVolume = new System.Windows.Forms.ColumnHeader();
			this.PanelDirectorySelection = new System.Windows.Forms.Panel();
			this.LabelDirectory = new System.Windows.Forms.Label();
			this.TextDirectory = new System.Windows.Forms.TextBox();
			this.TabPageOption = new System.Windows.Forms.TabPage();
			this.TabPreferences = new System.Windows.Forms.TabControl();
			this.TabPageSetting = new System.Windows.Forms.TabPage();
			this.ListLanguageSelection = new System.Windows.Forms.ComboBox();
			this.GroupDirPreferences = new System.Windows.Forms.GroupBox();
			this.CheckFilterExploration = new System.Windows.Forms.CheckBox();
			this.CheckTreeSize = new System.Windows.Forms.CheckBox();
			this.CheckBackgroundMode = new System.Windows.Forms.CheckBox();
			this.ListChecksumAlgorithm = new System.Windows.Forms.ComboBox();
			this.LabelChecksumAlgorithm = new System.Windows.Forms.Label();
			this.CheckSubDirectory = new System.Windows.Forms.CheckBox();
			this.LabelLanguage = new System.Windows.Forms.Label();
			this.CheckSavePreferences = new System.Windows.Forms.CheckBox();
			this.CheckOpenExport = new System.Windows.Forms.CheckBox();
			this.CheckIncludeDirectory = new System.Windows.Forms.CheckBox();
			this.TabPageColors = new System.Windows.Forms.TabPage();
			this.CheckColorLargeFiles = new System.Windows.Forms.CheckBox();
			this.PanelDirFileCompareDuplicate = new System.Windows.Forms.Panel();
			this.LabelDirFileCompareDuplicate = new System.Windows.Forms.Label();
			this.ButtonDirFileCompareDuplicate = new System.Windows.Forms.Button();
			this.PanelDirFileCompareSingle = new System.Windows.Forms.Panel();
			this.LabelDirFileCompareSingle = new System.Windows.Forms.Label();
			this.ButtonDirFileCompareSingle = new System.Windows.Forms.Button();
			this.PanelDuplicateFileOther = new System.Windows.Forms.Panel();
			this.LabelDuplicateFileOther = new System.Windows.Forms.Label();
			this.PanelDuplicateFile = new System.Windows.Forms.Panel();
			this.LabelDuplicateFile = new System.Windows.Forms.Label();
			this.PanelFileSizeGBcolor = new System.Windows.Forms.Panel();
			this.LabelFileSizeGBcolor = new System.Windows.Forms.Label();
			this.PanelFileSizeMB = new System.Windows.Forms.Panel();
			this.LabelFileSizeMBcolor = new System.Windows.Forms.Label();
			this.ButtonFileSizeMBcolor = new System.Windows.Forms.Button();
			this.PanelDurationOldFiles = new System.Windows.Forms.Panel();
			this.DurationBarOldFiles = new System.Windows.Forms.TrackBar();
			this.ValueDurationOldFiles = new System.Windows.Forms.Label();
			this.LabelDurationOldFiles = new System.Windows.Forms.Label();
			this.WebBrowserApp = new System.Windows.Forms.WebBrowser();
			this.bgWrkrList = new System.ComponentModel.BackgroundWorker();
			this.MainStatusStrip = new System.Windows.Forms.StatusStrip();
			this.StatusChrono = new System.Windows.Forms.ToolStripStatusLabel();
			this.StatusStop = new System.Windows.Forms.ToolStripStatusLabel();
			this.StatusProgressBar = new System.Windows.Forms.ToolStripProgressBar();
			this.StatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
			this.ListError = new System.Windows.Forms.ListView();
			this.ColumnErrorHour = new System.Windows.Forms.ColumnHeader();
			this.ColumnErrorMsg = new System.Windows.Forms.ColumnHeader();
			this.ColumnErrorInfo = new System.Windows.Forms.ColumnHeader();
			this.ColumnErrorSource = new System.Windows.Forms.ColumnHeader();
			this.PanelTitle = new System.Windows.Forms.Panel();
			this.bgWrkrTable = new System.ComponentModel.BackgroundWorker();
			this.TimerChrono = new System.Windows.Forms.Timer(this.components);
			this.TimerUndisplay = new System.Windows.Forms.Timer(this.components);
			this.PanelErrorView = new System.Windows.Forms.Panel();
			this.ToolErrorBar = new System.Windows.Forms.ToolStrip();
			this.ToolErrorExport = new System.Windows.Forms.ToolStripButton();
			this.ToolErrorHide = new System.Windows.Forms.ToolStripButton();
			this.ToolErrorClear = new System.Windows.Forms.ToolStripButton();
			this.ToolMainBar.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.PictureTool)).BeginInit();
			this.TabDataType.SuspendLayout();
			this.TabPageFile.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.PictureIconFile)).BeginInit();
			this.TabPageDirectory.SuspendLayout();
			this.TabDirectory.SuspendLayout();
			this.TabPageDirectoryResult.SuspendLayout();
			this.ToolCommandFolderBar.SuspendLayout();
			this.PanelFileListInfo.SuspendLayout();
			this.TabPageDirectoryCompare.SuspendLayout();
			this.PanelFileListCompare.SuspendLayout();
			this.TabPageDirectorySize.SuspendLayout();
			this.TabPageDirectoryStatistic.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ChartDataFile)).BeginInit();
			this.PanelStatisticChart.SuspendLayout();
			this.PanelStatisticLists.SuspendLayout();
			this.PanelDirectorySelection.SuspendLayout();
			this.TabPageOption.SuspendLayout();
			this.TabPreferences.SuspendLayout();
			this.TabPageSetting.SuspendLayout();
			this.GroupDirPreferences.SuspendLayout();
			this.TabPageColors.SuspendLayout();
			this.PanelDirFileCompareDuplicate.SuspendLayout();
			this.PanelDirFileCompareSingle.SuspendLayout();
			this.PanelDuplicateFileOther.SuspendLayout();
			this.PanelDuplicateFile.SuspendLayout();
			this.PanelFileSizeGBcolor.SuspendLayout();
			this.PanelFileSizeMB.SuspendLayout();
			this.PanelDurationOldFiles.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.DurationBarOldFiles)).BeginInit();
			this.MainStatusStrip.SuspendLayout();
			this.PanelTitle.SuspendLayout();
			this.PanelErrorView.SuspendLayout();
			this.ToolErrorBar.SuspendLayout();
			this.SuspendLayout();
			//
			//TextFile
			//
			this.TextFile.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			this.TextFile.Location = new System.Drawing.Point(81, 23);
			this.TextFile.Name = "TextFile";
			this.TextFile.Size = new System.Drawing.Size(535, 21);
			this.TextFile.TabIndex = 8;
			//
			//ButtonFileSelect
			//
			this.ButtonFileSelect.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.ButtonFileSelect.FlatAppearance.BorderSize = 0;
			this.ButtonFileSelect.FlatStyle = FlatStyle.Flat;
			this.ButtonFileSelect.Image = (System.Drawing.Image)resources.GetObject("ButtonFileSelect.Image");
			this.ButtonFileSelect.Location = new System.Drawing.Point(622, 17);
			this.ButtonFileSelect.Name = "ButtonFileSelect";
			this.ButtonFileSelect.Size = new System.Drawing.Size(30, 30);
			this.ButtonFileSelect.TabIndex = 9;
			this.ToolTipLanguage.SetToolTip(this.ButtonFileSelect, "Click to select one file...");
			this.ButtonFileSelect.UseVisualStyleBackColor = true;
			//
			//LabelFile
			//
			this.LabelFile.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			this.LabelFile.AutoEllipsis = true;
			this.LabelFile.BackColor = System.Drawing.Color.Transparent;
			this.LabelFile.Font = new System.Drawing.Font("Microsoft Sans Serif", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
			this.LabelFile.Location = new System.Drawing.Point(6, 5);
			this.LabelFile.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.LabelFile.Name = "LabelFile";
			this.LabelFile.Size = new System.Drawing.Size(543, 15);
			this.LabelFile.TabIndex = 10;
			this.LabelFile.Text = "File path and name";
			this.LabelFile.TextAlign = ContentAlignment.MiddleLeft;
			//
			//TextMD5
			//
			this.TextMD5.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			this.TextMD5.Location = new System.Drawing.Point(81, 51);
			this.TextMD5.Name = "TextMD5";
			this.TextMD5.ReadOnly = true;
			this.TextMD5.Size = new System.Drawing.Size(571, 21);
			this.TextMD5.TabIndex = 11;
			this.ToolTipLanguage.SetToolTip(this.TextMD5, "Right mouse click to copy content");
			//
			//TextSHA1
			//
			this.TextSHA1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			this.TextSHA1.Location = new System.Drawing.Point(81, 79);
			this.TextSHA1.Name = "TextSHA1";
			this.TextSHA1.ReadOnly = true;
			this.TextSHA1.Size = new System.Drawing.Size(571, 21);
			this.TextSHA1.TabIndex = 12;
			this.ToolTipLanguage.SetToolTip(this.TextSHA1, "Right mouse click to copy content");
			//
			//LabelMD5
			//
			this.LabelMD5.BackColor = System.Drawing.Color.Transparent;
			this.LabelMD5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
			this.LabelMD5.Location = new System.Drawing.Point(6, 51);
			this.LabelMD5.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.LabelMD5.Name = "LabelMD5";
			this.LabelMD5.Size = new System.Drawing.Size(70, 16);
			this.LabelMD5.TabIndex = 13;
			this.LabelMD5.Text = "MD5";
			this.LabelMD5.TextAlign = ContentAlignment.MiddleRight;
			//
			//LabelSHA1
			//
			this.LabelSHA1.BackColor = System.Drawing.Color.Transparent;
			this.LabelSHA1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
			this.LabelSHA1.Location = new System.Drawing.Point(6, 79);
			this.LabelSHA1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.LabelSHA1.Name = "LabelSHA1";
			this.LabelSHA1.Size = new System.Drawing.Size(70, 16);
			this.LabelSHA1.TabIndex = 14;
			this.LabelSHA1.Text = "SHA-1";
			this.LabelSHA1.TextAlign = ContentAlignment.MiddleRight;
			//
			//LabelSHA256
			//
			this.LabelSHA256.BackColor = System.Drawing.Color.Transparent;
			this.LabelSHA256.Font = new System.Drawing.Font("Microsoft Sans Serif", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
			this.LabelSHA256.Location = new System.Drawing.Point(6, 105);
			this.LabelSHA256.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.LabelSHA256.Name = "LabelSHA256";
			this.LabelSHA256.Size = new System.Drawing.Size(70, 16);
			this.LabelSHA256.TabIndex = 16;
			this.LabelSHA256.Text = "SHA-256";
			this.LabelSHA256.TextAlign = ContentAlignment.MiddleRight;
			//
			//TextSHA256
			//
			this.TextSHA256.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			this.TextSHA256.Location = new System.Drawing.Point(81, 105);
			this.TextSHA256.Name = "TextSHA256";
			this.TextSHA256.ReadOnly = true;
			this.TextSHA256.Size = new System.Drawing.Size(571, 21);
			this.TextSHA256.TabIndex = 15;
			this.ToolTipLanguage.SetToolTip(this.TextSHA256, "Right mouse click to copy content");
			//
			//LabelSHA512
			//
			this.LabelSHA512.BackColor = System.Drawing.Color.Transparent;
			this.LabelSHA512.Font = new System.Drawing.Font("Microsoft Sans Serif", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
			this.LabelSHA512.Location = new System.Drawing.Point(6, 131);
			this.LabelSHA512.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.LabelSHA512.Name = "LabelSHA512";
			this.LabelSHA512.Size = new System.Drawing.Size(70, 16);
			this.LabelSHA512.TabIndex = 18;
			this.LabelSHA512.Text = "SHA-512";
			this.LabelSHA512.TextAlign = ContentAlignment.MiddleRight;
			//
			//TextSHA512
			//
			this.TextSHA512.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			this.TextSHA512.Location = new System.Drawing.Point(81, 131);
			this.TextSHA512.Name = "TextSHA512";
			this.TextSHA512.ReadOnly = true;
			this.TextSHA512.Size = new System.Drawing.Size(571, 21);
			this.TextSHA512.TabIndex = 17;
			this.ToolTipLanguage.SetToolTip(this.TextSHA512, "Right mouse click to copy content");
			//
			//ButtonDirectorySelect
			//
			this.ButtonDirectorySelect.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.ButtonDirectorySelect.FlatAppearance.BorderSize = 0;
			this.ButtonDirectorySelect.FlatStyle = FlatStyle.Flat;
			this.ButtonDirectorySelect.Image = (System.Drawing.Image)resources.GetObject("ButtonDirectorySelect.Image");
			this.ButtonDirectorySelect.Location = new System.Drawing.Point(594, 14);
			this.ButtonDirectorySelect.Name = "ButtonDirectorySelect";
			this.ButtonDirectorySelect.Size = new System.Drawing.Size(30, 30);
			this.ButtonDirectorySelect.TabIndex = 12;
			this.ToolTipLanguage.SetToolTip(this.ButtonDirectorySelect, "Click to select one folder...");
			this.ButtonDirectorySelect.UseVisualStyleBackColor = true;
			//
			//TextExplorationFilter
			//
			this.TextExplorationFilter.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			this.TextExplorationFilter.Enabled = false;
			this.TextExplorationFilter.Location = new System.Drawing.Point(254, 78);
			this.TextExplorationFilter.Name = "TextExplorationFilter";
			this.TextExplorationFilter.Size = new System.Drawing.Size(380, 21);
			this.TextExplorationFilter.TabIndex = 18;
			this.TextExplorationFilter.Text = "exe, pdf, jpg, png, gif, doc, docx, html, xml, txt, csv, zip, pptx, xlsm";
			this.ToolTipLanguage.SetToolTip(this.TextExplorationFilter, "Set empty for all files or add extension and comma to separate value");
			//
			//ButtonDirectoryExplore
			//
			this.ButtonDirectoryExplore.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.ButtonDirectoryExplore.Enabled = false;
			this.ButtonDirectoryExplore.FlatAppearance.BorderSize = 0;
			this.ButtonDirectoryExplore.FlatStyle = FlatStyle.Flat;
			this.ButtonDirectoryExplore.Image = (System.Drawing.Image)resources.GetObject("ButtonDirectoryExplore.Image");
			this.ButtonDirectoryExplore.Location = new System.Drawing.Point(630, 14);
			this.ButtonDirectoryExplore.Name = "ButtonDirectoryExplore";
			this.ButtonDirectoryExplore.Size = new System.Drawing.Size(30, 30);
			this.ButtonDirectoryExplore.TabIndex = 20;
			this.ToolTipLanguage.SetToolTip(this.ButtonDirectoryExplore, "Launch folder exploring...");
			this.ButtonDirectoryExplore.UseVisualStyleBackColor = true;
			//
			//ButtonDirectoryCompare
			//
			this.ButtonDirectoryCompare.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.ButtonDirectoryCompare.Enabled = false;
			this.ButtonDirectoryCompare.FlatAppearance.BorderSize = 0;
			this.ButtonDirectoryCompare.FlatStyle = FlatStyle.Flat;
			this.ButtonDirectoryCompare.Image = (System.Drawing.Image)resources.GetObject("ButtonDirectoryCompare.Image");
			this.ButtonDirectoryCompare.Location = new System.Drawing.Point(614, 16);
			this.ButtonDirectoryCompare.Name = "ButtonDirectoryCompare";
			this.ButtonDirectoryCompare.Size = new System.Drawing.Size(30, 30);
			this.ButtonDirectoryCompare.TabIndex = 24;
			this.ToolTipLanguage.SetToolTip(this.ButtonDirectoryCompare, "Launch folder comparing...");
			this.ButtonDirectoryCompare.UseVisualStyleBackColor = true;
			//
			//ButtonDirectorySelect2
			//
			this.ButtonDirectorySelect2.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.ButtonDirectorySelect2.Enabled = false;
			this.ButtonDirectorySelect2.FlatAppearance.BorderSize = 0;
			this.ButtonDirectorySelect2.FlatStyle = FlatStyle.Flat;
			this.ButtonDirectorySelect2.Image = (System.Drawing.Image)resources.GetObject("ButtonDirectorySelect2.Image");
			this.ButtonDirectorySelect2.Location = new System.Drawing.Point(578, 16);
			this.ButtonDirectorySelect2.Name = "ButtonDirectorySelect2";
			this.ButtonDirectorySelect2.Size = new System.Drawing.Size(30, 30);
			this.ButtonDirectorySelect2.TabIndex = 22;
			this.ToolTipLanguage.SetToolTip(this.ButtonDirectorySelect2, "Click to select the second one folder...");
			this.ButtonDirectorySelect2.UseVisualStyleBackColor = true;
			//
			//TextRIPEMD160
			//
			this.TextRIPEMD160.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			this.TextRIPEMD160.Location = new System.Drawing.Point(81, 157);
			this.TextRIPEMD160.Name = "TextRIPEMD160";
			this.TextRIPEMD160.ReadOnly = true;
			this.TextRIPEMD160.Size = new System.Drawing.Size(571, 21);
			this.TextRIPEMD160.TabIndex = 19;
			this.ToolTipLanguage.SetToolTip(this.TextRIPEMD160, "Right mouse click to copy content");
			//
			//ButtonAddLanguageFile
			//
			this.ButtonAddLanguageFile.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.ButtonAddLanguageFile.FlatAppearance.BorderSize = 0;
			this.ButtonAddLanguageFile.FlatStyle = FlatStyle.Flat;
			this.ButtonAddLanguageFile.Image = (System.Drawing.Image)resources.GetObject("ButtonAddLanguageFile.Image");
			this.ButtonAddLanguageFile.Location = new System.Drawing.Point(499, 11);
			this.ButtonAddLanguageFile.Name = "ButtonAddLanguageFile";
			this.ButtonAddLanguageFile.Size = new System.Drawing.Size(30, 30);
			this.ButtonAddLanguageFile.TabIndex = 22;
			this.ToolTipLanguage.SetToolTip(this.ButtonAddLanguageFile, "Click here to get language resources file...");
			this.ButtonAddLanguageFile.UseVisualStyleBackColor = true;
			//
			//CheckUsingMyDocuments
			//
			this.CheckUsingMyDocuments.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			this.CheckUsingMyDocuments.AutoEllipsis = true;
			this.CheckUsingMyDocuments.FlatAppearance.BorderSize = 0;
			this.CheckUsingMyDocuments.FlatStyle = FlatStyle.Flat;
			this.CheckUsingMyDocuments.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
			this.CheckUsingMyDocuments.Location = new System.Drawing.Point(12, 74);
			this.CheckUsingMyDocuments.Name = "CheckUsingMyDocuments";
			this.CheckUsingMyDocuments.Size = new System.Drawing.Size(632, 21);
			this.CheckUsingMyDocuments.TabIndex = 23;
			this.CheckUsingMyDocuments.Text = "Use the My Documents folder for external files.";
			this.ToolTipLanguage.SetToolTip(this.CheckUsingMyDocuments, "Otherwise the directory of the executable will be used - Attention to access rights!");
			this.CheckUsingMyDocuments.UseVisualStyleBackColor = true;
			//
			//ButtonOldFilesColor
			//
			this.ButtonOldFilesColor.BackColor = System.Drawing.Color.NavajoWhite;
			this.ButtonOldFilesColor.Dock = DockStyle.Left;
			this.ButtonOldFilesColor.FlatStyle = FlatStyle.Flat;
			this.ButtonOldFilesColor.Location = new System.Drawing.Point(3, 3);
			this.ButtonOldFilesColor.Name = "ButtonOldFilesColor";
			this.ButtonOldFilesColor.Size = new System.Drawing.Size(29, 33);
			this.ButtonOldFilesColor.TabIndex = 29;
			this.ToolTipLanguage.SetToolTip(this.ButtonOldFilesColor, "Change the dedicated color...");
			this.ButtonOldFilesColor.UseVisualStyleBackColor = false;
			//
			//CheckDuplicateFileWhite
			//
			this.CheckDuplicateFileWhite.AutoSize = true;
			this.CheckDuplicateFileWhite.BackColor = System.Drawing.Color.White;
			this.CheckDuplicateFileWhite.Checked = true;
			this.CheckDuplicateFileWhite.CheckState = CheckState.Checked;
			this.CheckDuplicateFileWhite.Dock = DockStyle.Right;
			this.CheckDuplicateFileWhite.Location = new System.Drawing.Point(590, 3);
			this.CheckDuplicateFileWhite.Name = "CheckDuplicateFileWhite";
			this.CheckDuplicateFileWhite.Size = new System.Drawing.Size(15, 22);
			this.CheckDuplicateFileWhite.TabIndex = 31;
			this.ToolTipLanguage.SetToolTip(this.CheckDuplicateFileWhite, "Foreground color is set White or default");
			this.CheckDuplicateFileWhite.UseVisualStyleBackColor = false;
			//
			//CheckDuplicateFileOtherWhite
			//
			this.CheckDuplicateFileOtherWhite.AutoSize = true;
			this.CheckDuplicateFileOtherWhite.BackColor = System.Drawing.Color.White;
			this.CheckDuplicateFileOtherWhite.Checked = true;
			this.CheckDuplicateFileOtherWhite.CheckState = CheckState.Checked;
			this.CheckDuplicateFileOtherWhite.Dock = DockStyle.Right;
			this.CheckDuplicateFileOtherWhite.Location = new System.Drawing.Point(590, 3);
			this.CheckDuplicateFileOtherWhite.Name = "CheckDuplicateFileOtherWhite";
			this.CheckDuplicateFileOtherWhite.Size = new System.Drawing.Size(15, 22);
			this.CheckDuplicateFileOtherWhite.TabIndex = 32;
			this.ToolTipLanguage.SetToolTip(this.CheckDuplicateFileOtherWhite, "Foreground color is set White or default");
			this.CheckDuplicateFileOtherWhite.UseVisualStyleBackColor = false;
			//
			//ButtonFoldersSwap
			//
			this.ButtonFoldersSwap.Enabled = false;
			this.ButtonFoldersSwap.FlatAppearance.BorderSize = 0;
			this.ButtonFoldersSwap.FlatStyle = FlatStyle.Flat;
			this.ButtonFoldersSwap.Image = (System.Drawing.Image)resources.GetObject("ButtonFoldersSwap.Image");
			this.ButtonFoldersSwap.Location = new System.Drawing.Point(6, 16);
			this.ButtonFoldersSwap.Name = "ButtonFoldersSwap";
			this.ButtonFoldersSwap.Size = new System.Drawing.Size(30, 30);
			this.ButtonFoldersSwap.TabIndex = 33;
			this.ToolTipLanguage.SetToolTip(this.ButtonFoldersSwap, "Click here to swap first and second folders");
			this.ButtonFoldersSwap.UseVisualStyleBackColor = true;
			//
			//ButtonDuplicateFile
			//
			this.ButtonDuplicateFile.BackColor = System.Drawing.Color.DarkBlue;
			this.ButtonDuplicateFile.Dock = DockStyle.Left;
			this.ButtonDuplicateFile.FlatStyle = FlatStyle.Flat;
			this.ButtonDuplicateFile.Location = new System.Drawing.Point(3, 3);
			this.ButtonDuplicateFile.Name = "ButtonDuplicateFile";
			this.ButtonDuplicateFile.Size = new System.Drawing.Size(29, 22);
			this.ButtonDuplicateFile.TabIndex = 29;
			this.ButtonDuplicateFile.UseVisualStyleBackColor = false;
			//
			//ButtonFileSizeGBcolor
			//
			this.ButtonFileSizeGBcolor.BackColor = System.Drawing.Color.Red;
			this.ButtonFileSizeGBcolor.Dock = DockStyle.Left;
			this.ButtonFileSizeGBcolor.Enabled = false;
			this.ButtonFileSizeGBcolor.FlatStyle = FlatStyle.Flat;
			this.ButtonFileSizeGBcolor.Location = new System.Drawing.Point(3, 3);
			this.ButtonFileSizeGBcolor.Name = "ButtonFileSizeGBcolor";
			this.ButtonFileSizeGBcolor.Size = new System.Drawing.Size(29, 22);
			this.ButtonFileSizeGBcolor.TabIndex = 29;
			this.ButtonFileSizeGBcolor.UseVisualStyleBackColor = false;
			//
			//ButtonDuplicateFileOther
			//
			this.ButtonDuplicateFileOther.BackColor = System.Drawing.Color.DarkOliveGreen;
			this.ButtonDuplicateFileOther.Dock = DockStyle.Left;
			this.ButtonDuplicateFileOther.FlatStyle = FlatStyle.Flat;
			this.ButtonDuplicateFileOther.Location = new System.Drawing.Point(3, 3);
			this.ButtonDuplicateFileOther.Name = "ButtonDuplicateFileOther";
			this.ButtonDuplicateFileOther.Size = new System.Drawing.Size(29, 22);
			this.ButtonDuplicateFileOther.TabIndex = 29;
			this.ButtonDuplicateFileOther.UseVisualStyleBackColor = false;
			//
			//CheckColorOldFiles
			//
			this.CheckColorOldFiles.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			this.CheckColorOldFiles.AutoEllipsis = true;
			this.CheckColorOldFiles.BackColor = System.Drawing.Color.Transparent;
			this.CheckColorOldFiles.FlatAppearance.BorderSize = 0;
			this.CheckColorOldFiles.FlatStyle = FlatStyle.Flat;
			this.CheckColorOldFiles.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
			this.CheckColorOldFiles.Location = new System.Drawing.Point(11, 5);
			this.CheckColorOldFiles.Name = "CheckColorOldFiles";
			this.CheckColorOldFiles.Size = new System.Drawing.Size(638, 21);
			this.CheckColorOldFiles.TabIndex = 24;
			this.CheckColorOldFiles.Text = "On folder exploring, the old files are highlighted with a dedicated background co" + 
			"lor:";
			this.CheckColorOldFiles.UseVisualStyleBackColor = false;
			//
			//ToolMainBar
			//
			this.ToolMainBar.AllowMerge = false;
			this.ToolMainBar.BackColor = System.Drawing.Color.Transparent;
			this.ToolMainBar.Dock = DockStyle.Left;
			this.ToolMainBar.GripStyle = ToolStripGripStyle.Hidden;
			this.ToolMainBar.ImageScalingSize = new System.Drawing.Size(32, 32);
			this.ToolMainBar.Items.AddRange(new ToolStripItem[] {
				this.ToolButtonExit,
				this.ToolMainSeparator1,
				this.ToolButtonAbout,
				this.ToolButtonHelp,
				this.ToolMainSeparator2,
				this.ToolButtonSettings,
				this.ToolButtonExport
			});
			this.ToolMainBar.LayoutStyle = ToolStripLayoutStyle.VerticalStackWithOverflow;
			this.ToolMainBar.Location = new System.Drawing.Point(3, 3);
			this.ToolMainBar.Name = "ToolMainBar";
			this.ToolMainBar.Size = new System.Drawing.Size(58, 575);
			this.ToolMainBar.TabIndex = 19;
			//
			//ToolButtonExit
			//
			this.ToolButtonExit.Alignment = ToolStripItemAlignment.Right;
			this.ToolButtonExit.Image = (System.Drawing.Image)resources.GetObject("ToolButtonExit.Image");
			this.ToolButtonExit.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.ToolButtonExit.Name = "ToolButtonExit";
			this.ToolButtonExit.Size = new System.Drawing.Size(55, 51);
			this.ToolButtonExit.Text = "Exit";
			this.ToolButtonExit.TextImageRelation = TextImageRelation.ImageAboveText;
			this.ToolButtonExit.ToolTipText = "Exit software";
			//
			//ToolMainSeparator1
			//
			this.ToolMainSeparator1.Alignment = ToolStripItemAlignment.Right;
			this.ToolMainSeparator1.Name = "ToolMainSeparator1";
			this.ToolMainSeparator1.Size = new System.Drawing.Size(55, 6);
			//
			//ToolButtonAbout
			//
			this.ToolButtonAbout.Alignment = ToolStripItemAlignment.Right;
			this.ToolButtonAbout.Image = (System.Drawing.Image)resources.GetObject("ToolButtonAbout.Image");
			this.ToolButtonAbout.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.ToolButtonAbout.Name = "ToolButtonAbout";
			this.ToolButtonAbout.Size = new System.Drawing.Size(55, 51);
			this.ToolButtonAbout.Text = "About...";
			this.ToolButtonAbout.TextImageRelation = TextImageRelation.ImageAboveText;
			this.ToolButtonAbout.ToolTipText = "About the software...";
			//
			//ToolButtonHelp
			//
			this.ToolButtonHelp.Alignment = ToolStripItemAlignment.Right;
			this.ToolButtonHelp.Image = (System.Drawing.Image)resources.GetObject("ToolButtonHelp.Image");
			this.ToolButtonHelp.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.ToolButtonHelp.Name = "ToolButtonHelp";
			this.ToolButtonHelp.Size = new System.Drawing.Size(55, 51);
			this.ToolButtonHelp.Text = "Help";
			this.ToolButtonHelp.TextImageRelation = TextImageRelation.ImageAboveText;
			this.ToolButtonHelp.ToolTipText = "Display software web page...";
			//
			//ToolMainSeparator2
			//
			this.ToolMainSeparator2.Alignment = ToolStripItemAlignment.Right;
			this.ToolMainSeparator2.Name = "ToolMainSeparator2";
			this.ToolMainSeparator2.Size = new System.Drawing.Size(55, 6);
			//
			//ToolButtonSettings
			//
			this.ToolButtonSettings.Alignment = ToolStripItemAlignment.Right;
			this.ToolButtonSettings.Image = (System.Drawing.Image)resources.GetObject("ToolButtonSettings.Image");
			this.ToolButtonSettings.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.ToolButtonSettings.Name = "ToolButtonSettings";
			this.ToolButtonSettings.Size = new System.Drawing.Size(55, 51);
			this.ToolButtonSettings.Text = "Settings";
			this.ToolButtonSettings.TextImageRelation = TextImageRelation.ImageAboveText;
			//
			//ToolButtonExport
			//
			this.ToolButtonExport.DropDownItems.AddRange(new ToolStripItem[] {
				this.ToolButtonExportCSV,
				this.ToolButtonExportHTML,
				this.ToolButtonExportTXT,
				this.ToolButtonExportXML,
				this.ToolButtonExportSeparator,
				this.ToolButtonExportClipboard
			});
			this.ToolButtonExport.Image = (System.Drawing.Image)resources.GetObject("ToolButtonExport.Image");
			this.ToolButtonExport.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.ToolButtonExport.Name = "ToolButtonExport";
			this.ToolButtonExport.Size = new System.Drawing.Size(55, 51);
			this.ToolButtonExport.Text = "Export";
			this.ToolButtonExport.TextImageRelation = TextImageRelation.ImageAboveText;
			this.ToolButtonExport.ToolTipText = "Export Checksum values to...";
			//
			//ToolButtonExportCSV
			//
			this.ToolButtonExportCSV.Name = "ToolButtonExportCSV";
			this.ToolButtonExportCSV.ShortcutKeys = Keys.F5;
			this.ToolButtonExportCSV.Size = new System.Drawing.Size(145, 22);
			this.ToolButtonExportCSV.Text = "&CSV...";
			//
			//ToolButtonExportHTML
			//
			this.ToolButtonExportHTML.Name = "ToolButtonExportHTML";
			this.ToolButtonExportHTML.ShortcutKeys = Keys.F6;
			this.ToolButtonExportHTML.Size = new System.Drawing.Size(145, 22);
			this.ToolButtonExportHTML.Text = "&HTML...";
			//
			//ToolButtonExportTXT
			//
			this.ToolButtonExportTXT.Name = "ToolButtonExportTXT";
			this.ToolButtonExportTXT.ShortcutKeys = Keys.F7;
			this.ToolButtonExportTXT.Size = new System.Drawing.Size(145, 22);
			this.ToolButtonExportTXT.Text = "&TXT...";
			//
			//ToolButtonExportXML
			//
			this.ToolButtonExportXML.Name = "ToolButtonExportXML";
			this.ToolButtonExportXML.ShortcutKeys = Keys.F8;
			this.ToolButtonExportXML.Size = new System.Drawing.Size(145, 22);
			this.ToolButtonExportXML.Text = "&XML...";
			//
			//ToolButtonExportSeparator
			//
			this.ToolButtonExportSeparator.Name = "ToolButtonExportSeparator";
			this.ToolButtonExportSeparator.Size = new System.Drawing.Size(142, 6);
			//
			//ToolButtonExportClipboard
			//
			this.ToolButtonExportClipboard.Name = "ToolButtonExportClipboard";
			this.ToolButtonExportClipboard.ShortcutKeys = Keys.F9;
			this.ToolButtonExportClipboard.Size = new System.Drawing.Size(145, 22);
			this.ToolButtonExportClipboard.Text = "Cli&pboard";
			//
			//PictureTool
			//
			this.PictureTool.Dock = DockStyle.Right;
			this.PictureTool.Image = (System.Drawing.Image)resources.GetObject("PictureTool.Image");
			this.PictureTool.Location = new System.Drawing.Point(611, 3);
			this.PictureTool.Name = "PictureTool";
			this.PictureTool.Size = new System.Drawing.Size(64, 63);
			this.PictureTool.SizeMode = PictureBoxSizeMode.AutoSize;
			this.PictureTool.TabIndex = 20;
			this.PictureTool.TabStop = false;
			//
			//LabelTool
			//
			this.LabelTool.AutoEllipsis = true;
			this.LabelTool.BackColor = System.Drawing.Color.Transparent;
			this.LabelTool.Dock = DockStyle.Fill;
			this.LabelTool.Font = new System.Drawing.Font("Microsoft Sans Serif", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
			this.LabelTool.Location = new System.Drawing.Point(3, 3);
			this.LabelTool.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.LabelTool.Name = "LabelTool";
			this.LabelTool.Size = new System.Drawing.Size(608, 63);
			this.LabelTool.TabIndex = 21;
			this.LabelTool.Text = "File Verification Software is a freeware. It calculates hash values of files.";
			this.LabelTool.TextAlign = ContentAlignment.MiddleCenter;
			//
			//TabDataType
			//
			this.TabDataType.Controls.Add(this.TabPageFile);
			this.TabDataType.Controls.Add(this.TabPageDirectory);
			this.TabDataType.Controls.Add(this.TabPageOption);
			this.TabDataType.Dock = DockStyle.Fill;
			this.TabDataType.Font = new System.Drawing.Font("Microsoft Sans Serif", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
			this.TabDataType.ImageList = this.ImageListTab;
			this.TabDataType.Location = new System.Drawing.Point(61, 72);
			this.TabDataType.Name = "TabDataType";
			this.TabDataType.SelectedIndex = 0;
			this.TabDataType.Size = new System.Drawing.Size(678, 402);
			this.TabDataType.TabIndex = 22;
			//
			//TabPageFile
			//
			this.TabPageFile.BackColor = System.Drawing.Color.WhiteSmoke;
			this.TabPageFile.Controls.Add(this.PictureIconFile);
			this.TabPageFile.Controls.Add(this.LabelFileDetails);
			this.TabPageFile.Controls.Add(this.ListFileDetail);
			this.TabPageFile.Controls.Add(this.LabelRIPEMD160);
			this.TabPageFile.Controls.Add(this.TextRIPEMD160);
			this.TabPageFile.Controls.Add(this.TextMD5);
			this.TabPageFile.Controls.Add(this.ButtonFileSelect);
			this.TabPageFile.Controls.Add(this.TextFile);
			this.TabPageFile.Controls.Add(this.LabelFile);
			this.TabPageFile.Controls.Add(this.LabelSHA512);
			this.TabPageFile.Controls.Add(this.TextSHA1);
			this.TabPageFile.Controls.Add(this.TextSHA512);
			this.TabPageFile.Controls.Add(this.LabelMD5);
			this.TabPageFile.Controls.Add(this.LabelSHA256);
			this.TabPageFile.Controls.Add(this.LabelSHA1);
			this.TabPageFile.Controls.Add(this.TextSHA256);
			this.TabPageFile.ImageKey = "File";
			this.TabPageFile.Location = new System.Drawing.Point(4, 24);
			this.TabPageFile.Name = "TabPageFile";
			this.TabPageFile.Padding = new System.Windows.Forms.Padding(3);
			this.TabPageFile.Size = new System.Drawing.Size(670, 374);
			this.TabPageFile.TabIndex = 0;
			this.TabPageFile.Text = "File";
			//
			//PictureIconFile
			//
			this.PictureIconFile.Location = new System.Drawing.Point(30, 226);
			this.PictureIconFile.Name = "PictureIconFile";
			this.PictureIconFile.Size = new System.Drawing.Size(36, 36);
			this.PictureIconFile.SizeMode = PictureBoxSizeMode.CenterImage;
			this.PictureIconFile.TabIndex = 23;
			this.PictureIconFile.TabStop = false;
			this.PictureIconFile.Visible = false;
			//
			//LabelFileDetails
			//
			this.LabelFileDetails.BackColor = System.Drawing.Color.Transparent;
			this.LabelFileDetails.Font = new System.Drawing.Font("Microsoft Sans Serif", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
			this.LabelFileDetails.Location = new System.Drawing.Point(5, 197);
			this.LabelFileDetails.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.LabelFileDetails.Name = "LabelFileDetails";
			this.LabelFileDetails.Size = new System.Drawing.Size(70, 16);
			this.LabelFileDetails.TabIndex = 22;
			this.LabelFileDetails.Text = "File Details";
			this.LabelFileDetails.TextAlign = ContentAlignment.MiddleRight;
			//
			//ListFileDetail
			//
			this.ListFileDetail.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.ListFileDetail.BackColor = System.Drawing.SystemColors.Window;
			this.ListFileDetail.Columns.AddRange(new ColumnHeader[] {
				this.ColumnHeaderInfo,
				this.ColumnHeaderValue
			});
			this.ListFileDetail.FullRowSelect = true;
			this.ListFileDetail.HeaderStyle = ColumnHeaderStyle.Nonclickable;
			this.ListFileDetail.HideSelection = false;
			this.ListFileDetail.Location = new System.Drawing.Point(81, 197);
			this.ListFileDetail.MultiSelect = false;
			this.ListFileDetail.Name = "ListFileDetail";
			this.ListFileDetail.ShowItemToolTips = true;
			this.ListFileDetail.Size = new System.Drawing.Size(571, 171);
			this.ListFileDetail.SmallImageList = this.ImageListTab;
			this.ListFileDetail.TabIndex = 21;
			this.ListFileDetail.UseCompatibleStateImageBehavior = false;
			this.ListFileDetail.View = View.Details;
			//
			//ColumnHeaderInfo
			//
			this.ColumnHeaderInfo.Text = "Information";
			this.ColumnHeaderInfo.Width = 150;
			//
			//ColumnHeaderValue
			//
			this.ColumnHeaderValue.Text = "";
			this.ColumnHeaderValue.Width = 180;
			//
			//ImageListTab
			//
			this.ImageListTab.ImageStream = (System.Windows.Forms.ImageListStreamer)resources.GetObject("ImageListTab.ImageStream");
			this.ImageListTab.TransparentColor = System.Drawing.Color.Transparent;
			this.ImageListTab.Images.SetKeyName(0, "File");
			this.ImageListTab.Images.SetKeyName(1, "directory");
			this.ImageListTab.Images.SetKeyName(2, "option");
			this.ImageListTab.Images.SetKeyName(3, "list");
			this.ImageListTab.Images.SetKeyName(4, "compare");
			this.ImageListTab.Images.SetKeyName(5, "graph");
			this.ImageListTab.Images.SetKeyName(6, "color");
			this.ImageListTab.Images.SetKeyName(7, "setting");
			this.ImageListTab.Images.SetKeyName(8, "Earth.ico");
			this.ImageListTab.Images.SetKeyName(9, "folder");
			this.ImageListTab.Images.SetKeyName(10, "FolderGreen");
			this.ImageListTab.Images.SetKeyName(11, "Info");
			//
			//LabelRIPEMD160
			//
			this.LabelRIPEMD160.BackColor = System.Drawing.Color.Transparent;
			this.LabelRIPEMD160.Font = new System.Drawing.Font("Microsoft Sans Serif", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
			this.LabelRIPEMD160.Location = new System.Drawing.Point(6, 157);
			this.LabelRIPEMD160.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.LabelRIPEMD160.Name = "LabelRIPEMD160";
			this.LabelRIPEMD160.Size = new System.Drawing.Size(70, 16);
			this.LabelRIPEMD160.TabIndex = 20;
			this.LabelRIPEMD160.Text = "RIPEMD";
			this.LabelRIPEMD160.TextAlign = ContentAlignment.MiddleRight;
			//
			//TabPageDirectory
			//
			this.TabPageDirectory.BackColor = System.Drawing.Color.WhiteSmoke;
			this.TabPageDirectory.Controls.Add(this.TabDirectory);
			this.TabPageDirectory.Controls.Add(this.PanelDirectorySelection);
			this.TabPageDirectory.ImageKey = "directory";
			this.TabPageDirectory.Location = new System.Drawing.Point(4, 24);
			this.TabPageDirectory.Name = "TabPageDirectory";
			this.TabPageDirectory.Padding = new System.Windows.Forms.Padding(3);
			this.TabPageDirectory.Size = new System.Drawing.Size(670, 374);
			this.TabPageDirectory.TabIndex = 2;
			this.TabPageDirectory.Text = "Folder";
			//
			//TabDirectory
			//
			this.TabDirectory.Controls.Add(this.TabPageDirectoryResult);
			this.TabDirectory.Controls.Add(this.TabPageDirectoryCompare);
			this.TabDirectory.Controls.Add(this.TabPageDirectorySize);
			this.TabDirectory.Controls.Add(this.TabPageDirectoryStatistic);
			this.TabDirectory.Dock = DockStyle.Fill;
			this.TabDirectory.Font = new System.Drawing.Font("Microsoft Sans Serif", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
			this.TabDirectory.ImageList = this.ImageListTab;
			this.TabDirectory.Location = new System.Drawing.Point(3, 53);
			this.TabDirectory.Name = "TabDirectory";
			this.TabDirectory.SelectedIndex = 0;
			this.TabDirectory.Size = new System.Drawing.Size(664, 318);
			this.TabDirectory.TabIndex = 21;
			//
			//TabPageDirectoryResult
			//
			this.TabPageDirectoryResult.BackColor = System.Drawing.Color.WhiteSmoke;
			this.TabPageDirectoryResult.Controls.Add(this.ListDirectoryFile);
			this.TabPageDirectoryResult.Controls.Add(this.ToolCommandFolderBar);
			this.TabPageDirectoryResult.Controls.Add(this.PanelFileListInfo);
			this.TabPageDirectoryResult.ImageKey = "list";
			this.TabPageDirectoryResult.Location = new System.Drawing.Point(4, 24);
			this.TabPageDirectoryResult.Name = "TabPageDirectoryResult";
			this.TabPageDirectoryResult.Padding = new System.Windows.Forms.Padding(3);
			this.TabPageDirectoryResult.Size = new System.Drawing.Size(656, 290);
			this.TabPageDirectoryResult.TabIndex = 0;
			this.TabPageDirectoryResult.Text = "Main files list";
			//
			//ListDirectoryFile
			//
			this.ListDirectoryFile.BackColor = System.Drawing.SystemColors.Window;
			this.ListDirectoryFile.Columns.AddRange(new ColumnHeader[] {
				this.ColumnFile,
				this.ColumnChecksum,
				this.ColumnSize,
				this.ColumnDate
			});
			this.ListDirectoryFile.Dock = DockStyle.Fill;
			this.ListDirectoryFile.FullRowSelect = true;
			this.ListDirectoryFile.GridLines = true;
			this.ListDirectoryFile.HideSelection = false;
			this.ListDirectoryFile.Location = new System.Drawing.Point(27, 25);
			this.ListDirectoryFile.MultiSelect = false;
			this.ListDirectoryFile.Name = "ListDirectoryFile";
			this.ListDirectoryFile.ShowItemToolTips = true;
			this.ListDirectoryFile.Size = new System.Drawing.Size(626, 262);
			this.ListDirectoryFile.TabIndex = 15;
			this.ListDirectoryFile.UseCompatibleStateImageBehavior = false;
			this.ListDirectoryFile.View = View.Details;
			//
			//ColumnFile
			//
			this.ColumnFile.Text = "File";
			this.ColumnFile.Width = 140;
			//
			//ColumnChecksum
			//
			this.ColumnChecksum.Text = "Checksum";
			this.ColumnChecksum.TextAlign = HorizontalAlignment.Center;
			this.ColumnChecksum.Width = 160;
			//
			//ColumnSize
			//
			this.ColumnSize.Text = "Size";
			this.ColumnSize.TextAlign = HorizontalAlignment.Right;
			//
			//ColumnDate
			//
			this.ColumnDate.Text = "Access";
			this.ColumnDate.TextAlign = HorizontalAlignment.Center;
			this.ColumnDate.Width = 70;
			//
			//ToolCommandFolderBar
			//
			this.ToolCommandFolderBar.Dock = DockStyle.Left;
			this.ToolCommandFolderBar.GripStyle = ToolStripGripStyle.Hidden;
			this.ToolCommandFolderBar.Items.AddRange(new ToolStripItem[] {
				this.ToolButtonInfo,
				this.ToolFilesSeparator1,
				this.ToolButtonOpen,
				this.ToolButtonCopy,
				this.ToolButtonRename,
				this.ToolFilesSeparator2,
				this.ToolButtonDelete,
				this.ToolButtonDuplicateResult
			});
			this.ToolCommandFolderBar.Location = new System.Drawing.Point(3, 25);
			this.ToolCommandFolderBar.Name = "ToolCommandFolderBar";
			this.ToolCommandFolderBar.Size = new System.Drawing.Size(24, 262);
			this.ToolCommandFolderBar.TabIndex = 23;
			//
			//ToolButtonInfo
			//
			this.ToolButtonInfo.DisplayStyle = ToolStripItemDisplayStyle.Image;
			this.ToolButtonInfo.Enabled = false;
			this.ToolButtonInfo.Image = (System.Drawing.Image)resources.GetObject("ToolButtonInfo.Image");
			this.ToolButtonInfo.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.ToolButtonInfo.Name = "ToolButtonInfo";
			this.ToolButtonInfo.Size = new System.Drawing.Size(21, 20);
			this.ToolButtonInfo.ToolTipText = "Information...";
			//
			//ToolFilesSeparator1
			//
			this.ToolFilesSeparator1.Name = "ToolFilesSeparator1";
			this.ToolFilesSeparator1.Size = new System.Drawing.Size(21, 6);
			//
			//ToolButtonOpen
			//
			this.ToolButtonOpen.DisplayStyle = ToolStripItemDisplayStyle.Image;
			this.ToolButtonOpen.Enabled = false;
			this.ToolButtonOpen.Image = (System.Drawing.Image)resources.GetObject("ToolButtonOpen.Image");
			this.ToolButtonOpen.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.ToolButtonOpen.Name = "ToolButtonOpen";
			this.ToolButtonOpen.Size = new System.Drawing.Size(21, 20);
			this.ToolButtonOpen.ToolTipText = "Open";
			//
			//ToolButtonCopy
			//
			this.ToolButtonCopy.DisplayStyle = ToolStripItemDisplayStyle.Image;
			this.ToolButtonCopy.Enabled = false;
			this.ToolButtonCopy.Image = (System.Drawing.Image)resources.GetObject("ToolButtonCopy.Image");
			this.ToolButtonCopy.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.ToolButtonCopy.Name = "ToolButtonCopy";
			this.ToolButtonCopy.Size = new System.Drawing.Size(21, 20);
			this.ToolButtonCopy.ToolTipText = "Copy...";
			//
			//ToolButtonRename
			//
			this.ToolButtonRename.DisplayStyle = ToolStripItemDisplayStyle.Image;
			this.ToolButtonRename.Enabled = false;
			this.ToolButtonRename.Image = (System.Drawing.Image)resources.GetObject("ToolButtonRename.Image");
			this.ToolButtonRename.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.ToolButtonRename.Name = "ToolButtonRename";
			this.ToolButtonRename.Size = new System.Drawing.Size(21, 20);
			this.ToolButtonRename.ToolTipText = "Rename / Move ...";
			//
			//ToolFilesSeparator2
			//
			this.ToolFilesSeparator2.Name = "ToolFilesSeparator2";
			this.ToolFilesSeparator2.Size = new System.Drawing.Size(21, 6);
			//
			//ToolButtonDelete
			//
			this.ToolButtonDelete.DisplayStyle = ToolStripItemDisplayStyle.Image;
			this.ToolButtonDelete.Enabled = false;
			this.ToolButtonDelete.Image = (System.Drawing.Image)resources.GetObject("ToolButtonDelete.Image");
			this.ToolButtonDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.ToolButtonDelete.Name = "ToolButtonDelete";
			this.ToolButtonDelete.Size = new System.Drawing.Size(21, 20);
			this.ToolButtonDelete.ToolTipText = "Delete...";
			//
			//ToolButtonDuplicateResult
			//
			this.ToolButtonDuplicateResult.Alignment = ToolStripItemAlignment.Right;
			this.ToolButtonDuplicateResult.DisplayStyle = ToolStripItemDisplayStyle.Image;
			this.ToolButtonDuplicateResult.Enabled = false;
			this.ToolButtonDuplicateResult.Image = (System.Drawing.Image)resources.GetObject("ToolButtonDuplicateResult.Image");
			this.ToolButtonDuplicateResult.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.ToolButtonDuplicateResult.Name = "ToolButtonDuplicateResult";
			this.ToolButtonDuplicateResult.Size = new System.Drawing.Size(21, 20);
			this.ToolButtonDuplicateResult.ToolTipText = "Show only surligned items (duplicate, large file, etc.)";
			//
			//PanelFileListInfo
			//
			this.PanelFileListInfo.Controls.Add(this.LabelFileDirectory);
			this.PanelFileListInfo.Controls.Add(this.LabelFilesVolumeValue);
			this.PanelFileListInfo.Controls.Add(this.LabelFilesVolume);
			this.PanelFileListInfo.Controls.Add(this.LabelFilesCount);
			this.PanelFileListInfo.Controls.Add(this.LabelDirectoriesCount);
			this.PanelFileListInfo.Controls.Add(this.LabelDirectoriesCountValue);
			this.PanelFileListInfo.Controls.Add(this.LabelFilesCountValue);
			this.PanelFileListInfo.Dock = DockStyle.Top;
			this.PanelFileListInfo.Location = new System.Drawing.Point(3, 3);
			this.PanelFileListInfo.Name = "PanelFileListInfo";
			this.PanelFileListInfo.Padding = new System.Windows.Forms.Padding(3);
			this.PanelFileListInfo.Size = new System.Drawing.Size(650, 22);
			this.PanelFileListInfo.TabIndex = 22;
			//
			//LabelFileDirectory
			//
			this.LabelFileDirectory.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			this.LabelFileDirectory.AutoEllipsis = true;
			this.LabelFileDirectory.BackColor = System.Drawing.Color.Transparent;
			this.LabelFileDirectory.Cursor = System.Windows.Forms.Cursors.Hand;
			this.LabelFileDirectory.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
			this.LabelFileDirectory.ForeColor = System.Drawing.SystemColors.Highlight;
			this.LabelFileDirectory.Location = new System.Drawing.Point(454, 3);
			this.LabelFileDirectory.Name = "LabelFileDirectory";
			this.LabelFileDirectory.Size = new System.Drawing.Size(190, 15);
			this.LabelFileDirectory.TabIndex = 26;
			this.LabelFileDirectory.TextAlign = ContentAlignment.MiddleRight;
			this.LabelFileDirectory.Visible = false;
			//
			//LabelFilesVolumeValue
			//
			this.LabelFilesVolumeValue.AutoSize = true;
			this.LabelFilesVolumeValue.BackColor = System.Drawing.Color.Transparent;
			this.LabelFilesVolumeValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
			this.LabelFilesVolumeValue.Location = new System.Drawing.Point(389, 3);
			this.LabelFilesVolumeValue.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.LabelFilesVolumeValue.Name = "LabelFilesVolumeValue";
			this.LabelFilesVolumeValue.Size = new System.Drawing.Size(13, 13);
			this.LabelFilesVolumeValue.TabIndex = 21;
			this.LabelFilesVolumeValue.Tag = "0";
			this.LabelFilesVolumeValue.Text = "0";
			this.LabelFilesVolumeValue.TextAlign = ContentAlignment.MiddleLeft;
			//
			//LabelFilesVolume
			//
			this.LabelFilesVolume.AutoEllipsis = true;
			this.LabelFilesVolume.BackColor = System.Drawing.Color.Transparent;
			this.LabelFilesVolume.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
			this.LabelFilesVolume.ForeColor = System.Drawing.SystemColors.HotTrack;
			this.LabelFilesVolume.Location = new System.Drawing.Point(310, 3);
			this.LabelFilesVolume.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.LabelFilesVolume.Name = "LabelFilesVolume";
			this.LabelFilesVolume.Size = new System.Drawing.Size(75, 15);
			this.LabelFilesVolume.TabIndex = 20;
			this.LabelFilesVolume.Text = "Volume #";
			this.LabelFilesVolume.TextAlign = ContentAlignment.MiddleRight;
			//
			//LabelFilesCount
			//
			this.LabelFilesCount.AutoEllipsis = true;
			this.LabelFilesCount.BackColor = System.Drawing.Color.Transparent;
			this.LabelFilesCount.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
			this.LabelFilesCount.ForeColor = System.Drawing.SystemColors.HotTrack;
			this.LabelFilesCount.Location = new System.Drawing.Point(11, 3);
			this.LabelFilesCount.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.LabelFilesCount.Name = "LabelFilesCount";
			this.LabelFilesCount.Size = new System.Drawing.Size(66, 15);
			this.LabelFilesCount.TabIndex = 16;
			this.LabelFilesCount.Text = "Files #";
			this.LabelFilesCount.TextAlign = ContentAlignment.MiddleRight;
			//
			//LabelDirectoriesCount
			//
			this.LabelDirectoriesCount.AutoEllipsis = true;
			this.LabelDirectoriesCount.BackColor = System.Drawing.Color.Transparent;
			this.LabelDirectoriesCount.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
			this.LabelDirectoriesCount.ForeColor = System.Drawing.SystemColors.HotTrack;
			this.LabelDirectoriesCount.Location = new System.Drawing.Point(150, 3);
			this.LabelDirectoriesCount.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.LabelDirectoriesCount.Name = "LabelDirectoriesCount";
			this.LabelDirectoriesCount.Size = new System.Drawing.Size(82, 15);
			this.LabelDirectoriesCount.TabIndex = 18;
			this.LabelDirectoriesCount.Text = "Folders #";
			this.LabelDirectoriesCount.TextAlign = ContentAlignment.MiddleRight;
			//
			//LabelDirectoriesCountValue
			//
			this.LabelDirectoriesCountValue.AutoEllipsis = true;
			this.LabelDirectoriesCountValue.BackColor = System.Drawing.Color.Transparent;
			this.LabelDirectoriesCountValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
			this.LabelDirectoriesCountValue.Location = new System.Drawing.Point(236, 3);
			this.LabelDirectoriesCountValue.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.LabelDirectoriesCountValue.Name = "LabelDirectoriesCountValue";
			this.LabelDirectoriesCountValue.Size = new System.Drawing.Size(60, 15);
			this.LabelDirectoriesCountValue.TabIndex = 19;
			this.LabelDirectoriesCountValue.Text = "0";
			this.LabelDirectoriesCountValue.TextAlign = ContentAlignment.MiddleLeft;
			//
			//LabelFilesCountValue
			//
			this.LabelFilesCountValue.AutoEllipsis = true;
			this.LabelFilesCountValue.BackColor = System.Drawing.Color.Transparent;
			this.LabelFilesCountValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
			this.LabelFilesCountValue.Location = new System.Drawing.Point(76, 3);
			this.LabelFilesCountValue.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.LabelFilesCountValue.Name = "LabelFilesCountValue";
			this.LabelFilesCountValue.Size = new System.Drawing.Size(60, 15);
			this.LabelFilesCountValue.TabIndex = 17;
			this.LabelFilesCountValue.Text = "0";
			this.LabelFilesCountValue.TextAlign = ContentAlignment.MiddleLeft;
			//
			//TabPageDirectoryCompare
			//
			this.TabPageDirectoryCompare.BackColor = System.Drawing.Color.WhiteSmoke;
			this.TabPageDirectoryCompare.Controls.Add(this.ListDirectoryFile2);
			this.TabPageDirectoryCompare.Controls.Add(this.PanelFileListCompare);
			this.TabPageDirectoryCompare.ImageKey = "compare";
			this.TabPageDirectoryCompare.Location = new System.Drawing.Point(4, 24);
			this.TabPageDirectoryCompare.Name = "TabPageDirectoryCompare";
			this.TabPageDirectoryCompare.Padding = new System.Windows.Forms.Padding(3);
			this.TabPageDirectoryCompare.Size = new System.Drawing.Size(656, 290);
			this.TabPageDirectoryCompare.TabIndex = 1;
			this.TabPageDirectoryCompare.Text = "Comparison";
			//
			//ListDirectoryFile2
			//
			this.ListDirectoryFile2.BackColor = System.Drawing.SystemColors.Window;
			this.ListDirectoryFile2.Columns.AddRange(new ColumnHeader[] {
				this.ColumnFileCompare,
				this.ColumnChecksumCompare,
				this.ColumnSizeCompare,
				this.ColumnDateCompare
			});
			this.ListDirectoryFile2.Dock = DockStyle.Fill;
			this.ListDirectoryFile2.FullRowSelect = true;
			this.ListDirectoryFile2.GridLines = true;
			this.ListDirectoryFile2.HeaderStyle = ColumnHeaderStyle.Nonclickable;
			this.ListDirectoryFile2.HideSelection = false;
			this.ListDirectoryFile2.Location = new System.Drawing.Point(3, 71);
			this.ListDirectoryFile2.MultiSelect = false;
			this.ListDirectoryFile2.Name = "ListDirectoryFile2";
			this.ListDirectoryFile2.ShowItemToolTips = true;
			this.ListDirectoryFile2.Size = new System.Drawing.Size(650, 216);
			this.ListDirectoryFile2.TabIndex = 25;
			this.ListDirectoryFile2.UseCompatibleStateImageBehavior = false;
			this.ListDirectoryFile2.View = View.Details;
			//
			//ColumnFileCompare
			//
			this.ColumnFileCompare.Text = "File";
			this.ColumnFileCompare.Width = 140;
			//
			//ColumnChecksumCompare
			//
			this.ColumnChecksumCompare.Text = "Checksum";
			this.ColumnChecksumCompare.TextAlign = HorizontalAlignment.Center;
			this.ColumnChecksumCompare.Width = 160;
			//
			//ColumnSizeCompare
			//
			this.ColumnSizeCompare.Text = "Size";
			this.ColumnSizeCompare.TextAlign = HorizontalAlignment.Right;
			//
			//ColumnDateCompare
			//
			this.ColumnDateCompare.Text = "Access";
			this.ColumnDateCompare.TextAlign = HorizontalAlignment.Center;
			//
			//PanelFileListCompare
			//
			this.PanelFileListCompare.Controls.Add(this.LabelFileDirectory2);
			this.PanelFileListCompare.Controls.Add(this.ButtonFoldersSwap);
			this.PanelFileListCompare.Controls.Add(this.LabelDirectory2);
			this.PanelFileListCompare.Controls.Add(this.ButtonDirectoryCompare);
			this.PanelFileListCompare.Controls.Add(this.LabelFilesVolumeValue2);
			this.PanelFileListCompare.Controls.Add(this.ButtonDirectorySelect2);
			this.PanelFileListCompare.Controls.Add(this.LabelFilesVolume2);
			this.PanelFileListCompare.Controls.Add(this.LabelDirectoriesCount2);
			this.PanelFileListCompare.Controls.Add(this.LabelDirectoriesCountValue2);
			this.PanelFileListCompare.Controls.Add(this.TextDirectory2);
			this.PanelFileListCompare.Controls.Add(this.LabelFilesCount2);
			this.PanelFileListCompare.Controls.Add(this.LabelFilesCountValue2);
			this.PanelFileListCompare.Dock = DockStyle.Top;
			this.PanelFileListCompare.Location = new System.Drawing.Point(3, 3);
			this.PanelFileListCompare.Name = "PanelFileListCompare";
			this.PanelFileListCompare.Padding = new System.Windows.Forms.Padding(3);
			this.PanelFileListCompare.Size = new System.Drawing.Size(650, 68);
			this.PanelFileListCompare.TabIndex = 32;
			//
			//LabelFileDirectory2
			//
			this.LabelFileDirectory2.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			this.LabelFileDirectory2.AutoEllipsis = true;
			this.LabelFileDirectory2.BackColor = System.Drawing.Color.Transparent;
			this.LabelFileDirectory2.Cursor = System.Windows.Forms.Cursors.Hand;
			this.LabelFileDirectory2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
			this.LabelFileDirectory2.ForeColor = System.Drawing.SystemColors.Highlight;
			this.LabelFileDirectory2.Location = new System.Drawing.Point(451, 48);
			this.LabelFileDirectory2.Name = "LabelFileDirectory2";
			this.LabelFileDirectory2.Size = new System.Drawing.Size(196, 15);
			this.LabelFileDirectory2.TabIndex = 34;
			this.LabelFileDirectory2.TextAlign = ContentAlignment.MiddleRight;
			this.LabelFileDirectory2.Visible = false;
			//
			//LabelDirectory2
			//
			this.LabelDirectory2.AutoEllipsis = true;
			this.LabelDirectory2.BackColor = System.Drawing.Color.Transparent;
			this.LabelDirectory2.Dock = DockStyle.Top;
			this.LabelDirectory2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
			this.LabelDirectory2.Location = new System.Drawing.Point(3, 3);
			this.LabelDirectory2.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.LabelDirectory2.Name = "LabelDirectory2";
			this.LabelDirectory2.Size = new System.Drawing.Size(644, 15);
			this.LabelDirectory2.TabIndex = 23;
			this.LabelDirectory2.Text = "Folder path and name to compare with main folder";
			this.LabelDirectory2.TextAlign = ContentAlignment.MiddleLeft;
			//
			//LabelFilesVolumeValue2
			//
			this.LabelFilesVolumeValue2.AutoSize = true;
			this.LabelFilesVolumeValue2.BackColor = System.Drawing.Color.Transparent;
			this.LabelFilesVolumeValue2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
			this.LabelFilesVolumeValue2.Location = new System.Drawing.Point(375, 48);
			this.LabelFilesVolumeValue2.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.LabelFilesVolumeValue2.Name = "LabelFilesVolumeValue2";
			this.LabelFilesVolumeValue2.Size = new System.Drawing.Size(13, 13);
			this.LabelFilesVolumeValue2.TabIndex = 31;
			this.LabelFilesVolumeValue2.Tag = "0";
			this.LabelFilesVolumeValue2.Text = "0";
			this.LabelFilesVolumeValue2.TextAlign = ContentAlignment.MiddleLeft;
			//
			//LabelFilesVolume2
			//
			this.LabelFilesVolume2.AutoEllipsis = true;
			this.LabelFilesVolume2.BackColor = System.Drawing.Color.Transparent;
			this.LabelFilesVolume2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
			this.LabelFilesVolume2.ForeColor = System.Drawing.SystemColors.HotTrack;
			this.LabelFilesVolume2.Location = new System.Drawing.Point(296, 48);
			this.LabelFilesVolume2.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.LabelFilesVolume2.Name = "LabelFilesVolume2";
			this.LabelFilesVolume2.Size = new System.Drawing.Size(75, 15);
			this.LabelFilesVolume2.TabIndex = 30;
			this.LabelFilesVolume2.Text = "Volume #";
			this.LabelFilesVolume2.TextAlign = ContentAlignment.MiddleRight;
			//
			//LabelDirectoriesCount2
			//
			this.LabelDirectoriesCount2.AutoEllipsis = true;
			this.LabelDirectoriesCount2.BackColor = System.Drawing.Color.Transparent;
			this.LabelDirectoriesCount2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
			this.LabelDirectoriesCount2.ForeColor = System.Drawing.SystemColors.HotTrack;
			this.LabelDirectoriesCount2.Location = new System.Drawing.Point(139, 48);
			this.LabelDirectoriesCount2.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.LabelDirectoriesCount2.Name = "LabelDirectoriesCount2";
			this.LabelDirectoriesCount2.Size = new System.Drawing.Size(81, 15);
			this.LabelDirectoriesCount2.TabIndex = 28;
			this.LabelDirectoriesCount2.Text = "Folders #";
			this.LabelDirectoriesCount2.TextAlign = ContentAlignment.MiddleRight;
			//
			//LabelDirectoriesCountValue2
			//
			this.LabelDirectoriesCountValue2.AutoEllipsis = true;
			this.LabelDirectoriesCountValue2.BackColor = System.Drawing.Color.Transparent;
			this.LabelDirectoriesCountValue2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
			this.LabelDirectoriesCountValue2.Location = new System.Drawing.Point(224, 48);
			this.LabelDirectoriesCountValue2.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.LabelDirectoriesCountValue2.Name = "LabelDirectoriesCountValue2";
			this.LabelDirectoriesCountValue2.Size = new System.Drawing.Size(60, 15);
			this.LabelDirectoriesCountValue2.TabIndex = 29;
			this.LabelDirectoriesCountValue2.Text = "0";
			this.LabelDirectoriesCountValue2.TextAlign = ContentAlignment.MiddleLeft;
			//
			//TextDirectory2
			//
			this.TextDirectory2.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			this.TextDirectory2.Location = new System.Drawing.Point(36, 21);
			this.TextDirectory2.Name = "TextDirectory2";
			this.TextDirectory2.Size = new System.Drawing.Size(536, 21);
			this.TextDirectory2.TabIndex = 21;
			//
			//LabelFilesCount2
			//
			this.LabelFilesCount2.AutoEllipsis = true;
			this.LabelFilesCount2.BackColor = System.Drawing.Color.Transparent;
			this.LabelFilesCount2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
			this.LabelFilesCount2.ForeColor = System.Drawing.SystemColors.HotTrack;
			this.LabelFilesCount2.Location = new System.Drawing.Point(5, 48);
			this.LabelFilesCount2.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.LabelFilesCount2.Name = "LabelFilesCount2";
			this.LabelFilesCount2.Size = new System.Drawing.Size(66, 15);
			this.LabelFilesCount2.TabIndex = 26;
			this.LabelFilesCount2.Text = "Files #";
			this.LabelFilesCount2.TextAlign = ContentAlignment.MiddleRight;
			//
			//LabelFilesCountValue2
			//
			this.LabelFilesCountValue2.AutoEllipsis = true;
			this.LabelFilesCountValue2.BackColor = System.Drawing.Color.Transparent;
			this.LabelFilesCountValue2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
			this.LabelFilesCountValue2.Location = new System.Drawing.Point(75, 48);
			this.LabelFilesCountValue2.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.LabelFilesCountValue2.Name = "LabelFilesCountValue2";
			this.LabelFilesCountValue2.Size = new System.Drawing.Size(60, 15);
			this.LabelFilesCountValue2.TabIndex = 27;
			this.LabelFilesCountValue2.Text = "0";
			this.LabelFilesCountValue2.TextAlign = ContentAlignment.MiddleLeft;
			//
			//TabPageDirectorySize
			//
			this.TabPageDirectorySize.BackColor = System.Drawing.Color.WhiteSmoke;
			this.TabPageDirectorySize.Controls.Add(this.LabelDirInfoPath);
			this.TabPageDirectorySize.Controls.Add(this.ListDirectoryInfo);
			this.TabPageDirectorySize.Controls.Add(this.TreeViewDirectories);
			this.TabPageDirectorySize.ImageKey = "FolderGreen";
			this.TabPageDirectorySize.Location = new System.Drawing.Point(4, 24);
			this.TabPageDirectorySize.Name = "TabPageDirectorySize";
			this.TabPageDirectorySize.Size = new System.Drawing.Size(656, 290);
			this.TabPageDirectorySize.TabIndex = 3;
			this.TabPageDirectorySize.Text = "Tree size";
			//
			//LabelDirInfoPath
			//
			this.LabelDirInfoPath.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.LabelDirInfoPath.AutoEllipsis = true;
			this.LabelDirInfoPath.BackColor = System.Drawing.Color.Transparent;
			this.LabelDirInfoPath.Cursor = System.Windows.Forms.Cursors.Hand;
			this.LabelDirInfoPath.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
			this.LabelDirInfoPath.ForeColor = System.Drawing.SystemColors.Highlight;
			this.LabelDirInfoPath.Location = new System.Drawing.Point(206, 5);
			this.LabelDirInfoPath.Name = "LabelDirInfoPath";
			this.LabelDirInfoPath.Size = new System.Drawing.Size(447, 15);
			this.LabelDirInfoPath.TabIndex = 35;
			this.LabelDirInfoPath.TextAlign = ContentAlignment.MiddleRight;
			this.LabelDirInfoPath.Visible = false;
			//
			//ListDirectoryInfo
			//
			this.ListDirectoryInfo.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right;
			this.ListDirectoryInfo.BackColor = System.Drawing.SystemColors.Window;
			this.ListDirectoryInfo.Columns.AddRange(new ColumnHeader[] {
				this.ColumnHeader1,
				this.ColumnHeader2,
				this.ColumnHeader3,
				this.ColumnHeader4
			});
			this.ListDirectoryInfo.FullRowSelect = true;
			this.ListDirectoryInfo.HeaderStyle = ColumnHeaderStyle.Nonclickable;
			this.ListDirectoryInfo.HideSelection = false;
			this.ListDirectoryInfo.Location = new System.Drawing.Point(206, 23);
			this.ListDirectoryInfo.MultiSelect = false;
			this.ListDirectoryInfo.Name = "ListDirectoryInfo";
			this.ListDirectoryInfo.ShowItemToolTips = true;
			this.ListDirectoryInfo.Size = new System.Drawing.Size(447, 264);
			this.ListDirectoryInfo.SmallImageList = this.ImageListTab;
			this.ListDirectoryInfo.TabIndex = 22;
			this.ListDirectoryInfo.UseCompatibleStateImageBehavior = false;
			this.ListDirectoryInfo.View = View.Details;
			//
			//ColumnHeader1
			//
			this.ColumnHeader1.Text = "Information";
			this.ColumnHeader1.Width = 140;
			//
			//ColumnHeader2
			//
			this.ColumnHeader2.Text = "";
			this.ColumnHeader2.TextAlign = HorizontalAlignment.Right;
			this.ColumnHeader2.Width = 100;
			//
			//ColumnHeader3
			//
			this.ColumnHeader3.Text = "";
			this.ColumnHeader3.TextAlign = HorizontalAlignment.Right;
			this.ColumnHeader3.Width = 76;
			//
			//ColumnHeader4
			//
			this.ColumnHeader4.Text = "";
			this.ColumnHeader4.TextAlign = HorizontalAlignment.Right;
			//
			//TreeViewDirectories
			//
			this.TreeViewDirectories.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.TreeViewDirectories.FullRowSelect = true;
			this.TreeViewDirectories.HideSelection = false;
			this.TreeViewDirectories.ImageKey = "folder";
			this.TreeViewDirectories.ImageList = this.ImageListTab;
			this.TreeViewDirectories.Indent = 22;
			this.TreeViewDirectories.ItemHeight = 20;
			this.TreeViewDirectories.Location = new System.Drawing.Point(3, 3);
			this.TreeViewDirectories.Name = "TreeViewDirectories";
			this.TreeViewDirectories.SelectedImageKey = "FolderGreen";
			this.TreeViewDirectories.ShowNodeToolTips = true;
			this.TreeViewDirectories.ShowPlusMinus = false;
			this.TreeViewDirectories.Size = new System.Drawing.Size(197, 284);
			this.TreeViewDirectories.TabIndex = 0;
			//
			//TabPageDirectoryStatistic
			//
			this.TabPageDirectoryStatistic.BackColor = System.Drawing.Color.WhiteSmoke;
			this.TabPageDirectoryStatistic.Controls.Add(this.ChartDataFile);
			this.TabPageDirectoryStatistic.Controls.Add(this.PanelStatisticChart);
			this.TabPageDirectoryStatistic.Controls.Add(this.PanelStatisticLists);
			this.TabPageDirectoryStatistic.ImageKey = "graph";
			this.TabPageDirectoryStatistic.Location = new System.Drawing.Point(4, 24);
			this.TabPageDirectoryStatistic.Name = "TabPageDirectoryStatistic";
			this.TabPageDirectoryStatistic.Padding = new System.Windows.Forms.Padding(3);
			this.TabPageDirectoryStatistic.Size = new System.Drawing.Size(656, 290);
			this.TabPageDirectoryStatistic.TabIndex = 2;
			this.TabPageDirectoryStatistic.Text = "Statistic";
			//
			//ChartDataFile
			//
			this.ChartDataFile.BackColor = System.Drawing.Color.Transparent;
			this.ChartDataFile.BorderlineColor = System.Drawing.Color.Black;
			this.ChartDataFile.BorderlineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Solid;
			this.ChartDataFile.BorderlineWidth = 0;
			ChartArea1.Area3DStyle.Enable3D = true;
			ChartArea1.BackColor = System.Drawing.Color.Transparent;
			ChartArea1.BorderWidth = 0;
			ChartArea1.Name = "ChartAreaData";
			this.ChartDataFile.ChartAreas.Add(ChartArea1);
			this.ChartDataFile.Dock = DockStyle.Fill;
			Legend1.BackColor = System.Drawing.Color.Transparent;
			Legend1.BorderWidth = 0;
			Legend1.ItemColumnSpacing = 30;
			Legend1.Name = "theLegend";
			Legend1.TextWrapThreshold = 20;
			this.ChartDataFile.Legends.Add(Legend1);
			this.ChartDataFile.Location = new System.Drawing.Point(251, 3);
			this.ChartDataFile.Margin = new System.Windows.Forms.Padding(0);
			this.ChartDataFile.Name = "ChartDataFile";
			this.ChartDataFile.Palette = System.Windows.Forms.DataVisualization.Charting.ChartColorPalette.Pastel;
			Series1.ChartArea = "ChartAreaData";
			Series1.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Pie;
			Series1.IsVisibleInLegend = false;
			Series1.Legend = "theLegend";
			Series1.Name = "SeriesTypeData";
			this.ChartDataFile.Series.Add(Series1);
			this.ChartDataFile.Size = new System.Drawing.Size(402, 242);
			this.ChartDataFile.TabIndex = 68;
			Title1.BackColor = System.Drawing.Color.Transparent;
			Title1.Name = "TitleGraphData";
			this.ChartDataFile.Titles.Add(Title1);
			//
			//PanelStatisticChart
			//
			this.PanelStatisticChart.BackColor = System.Drawing.Color.Transparent;
			this.PanelStatisticChart.Controls.Add(this.RadioStatisticVolume);
			this.PanelStatisticChart.Controls.Add(this.RadioStatisticType);
			this.PanelStatisticChart.Dock = DockStyle.Bottom;
			this.PanelStatisticChart.Location = new System.Drawing.Point(251, 245);
			this.PanelStatisticChart.Name = "PanelStatisticChart";
			this.PanelStatisticChart.Padding = new System.Windows.Forms.Padding(3);
			this.PanelStatisticChart.Size = new System.Drawing.Size(402, 42);
			this.PanelStatisticChart.TabIndex = 70;
			//
			//RadioStatisticVolume
			//
			this.RadioStatisticVolume.AutoSize = true;
			this.RadioStatisticVolume.Dock = DockStyle.Bottom;
			this.RadioStatisticVolume.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
			this.RadioStatisticVolume.Location = new System.Drawing.Point(3, 22);
			this.RadioStatisticVolume.Name = "RadioStatisticVolume";
			this.RadioStatisticVolume.Size = new System.Drawing.Size(396, 17);
			this.RadioStatisticVolume.TabIndex = 1;
			this.RadioStatisticVolume.Text = "Nominal distribution of file Volume";
			this.RadioStatisticVolume.UseVisualStyleBackColor = true;
			//
			//RadioStatisticType
			//
			this.RadioStatisticType.AutoSize = true;
			this.RadioStatisticType.Checked = true;
			this.RadioStatisticType.Dock = DockStyle.Top;
			this.RadioStatisticType.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
			this.RadioStatisticType.Location = new System.Drawing.Point(3, 3);
			this.RadioStatisticType.Name = "RadioStatisticType";
			this.RadioStatisticType.Size = new System.Drawing.Size(396, 17);
			this.RadioStatisticType.TabIndex = 0;
			this.RadioStatisticType.TabStop = true;
			this.RadioStatisticType.Text = "Nominal distribution of file Type";
			this.RadioStatisticType.UseVisualStyleBackColor = true;
			//
			//PanelStatisticLists
			//
			this.PanelStatisticLists.Controls.Add(this.ListExtensionCounter);
			this.PanelStatisticLists.Controls.Add(this.ListExtensionTotal);
			this.PanelStatisticLists.Dock = DockStyle.Left;
			this.PanelStatisticLists.Location = new System.Drawing.Point(3, 3);
			this.PanelStatisticLists.Name = "PanelStatisticLists";
			this.PanelStatisticLists.Padding = new System.Windows.Forms.Padding(3);
			this.PanelStatisticLists.Size = new System.Drawing.Size(248, 284);
			this.PanelStatisticLists.TabIndex = 69;
			//
			//ListExtensionCounter
			//
			this.ListExtensionCounter.BackColor = System.Drawing.SystemColors.Window;
			this.ListExtensionCounter.Columns.AddRange(new ColumnHeader[] {
				this.ColumnStatisticExtension,
				this.ColumnStatisticCount,
				this.ColumnStatisticVolume
			});
			this.ListExtensionCounter.Dock = DockStyle.Fill;
			this.ListExtensionCounter.FullRowSelect = true;
			this.ListExtensionCounter.HeaderStyle = ColumnHeaderStyle.Nonclickable;
			this.ListExtensionCounter.HideSelection = false;
			this.ListExtensionCounter.Location = new System.Drawing.Point(3, 3);
			this.ListExtensionCounter.MultiSelect = false;
			this.ListExtensionCounter.Name = "ListExtensionCounter";
			this.ListExtensionCounter.ShowItemToolTips = true;
			this.ListExtensionCounter.Size = new System.Drawing.Size(242, 257);
			this.ListExtensionCounter.Sorting = SortOrder.Ascending;
			this.ListExtensionCounter.TabIndex = 22;
			this.ListExtensionCounter.UseCompatibleStateImageBehavior = false;
			this.ListExtensionCounter.View = View.Details;
			//
			//ColumnStatisticExtension
			//
			this.ColumnStatisticExtension.Text = "Extension";
			this.ColumnStatisticExtension.Width = 70;
			//
			//ColumnStatisticCount
			//
			this.ColumnStatisticCount.Text = "#";
			this.ColumnStatisticCount.TextAlign = HorizontalAlignment.Right;
			//
			//ColumnStatisticVolume
			//
			this.ColumnStatisticVolume.Text = "Size";
			this.ColumnStatisticVolume.TextAlign = HorizontalAlignment.Right;
			this.ColumnStatisticVolume.Width = 80;
			//
			//ListExtensionTotal
			//
			this.ListExtensionTotal.BackColor = System.Drawing.SystemColors.ActiveCaption;
			this.ListExtensionTotal.Columns.AddRange(new ColumnHeader[] {
				this.ColumnTotalExt,
				this.ColumnTotalCount,
				this.ColumnTotalVolume
			});
			this.ListExtensionTotal.Dock = DockStyle.Bottom;
			this.ListExtensionTotal.ForeColor = System.Drawing.SystemColors.HighlightText;
			this.ListExtensionTotal.HeaderStyle = ColumnHeaderStyle.None;
			this.ListExtensionTotal.HideSelection = false;
			this.ListExtensionTotal.Items.AddRange(new ListViewItem[] { ListViewItem1 });
			this.ListExtensionTotal.Location = new System.Drawing.Point(3, 260);
			this.ListExtensionTotal.MultiSelect = false;
			this.ListExtensionTotal.Name = "ListExtensionTotal";
			this.ListExtensionTotal.Size = new System.Drawing.Size(242, 21);
			this.ListExtensionTotal.TabIndex = 23;
			this.ListExtensionTotal.UseCompatibleStateImageBehavior = false;
			this.ListExtensionTotal.View = View.Details;
			//
			//ColumnTotalExt
			//
			this.ColumnTotalExt.Text = "";
			this.ColumnTotalExt.Width = 70;
			//
			//ColumnTotalCount
			//
			this.ColumnTotalCount.Text = "";
			this.ColumnTotalCount.TextAlign = HorizontalAlignment.Right;
			this.ColumnTotalCount.Width = 50;
			//
			//ColumnTotalVolume
			//
			this.ColumnTotalVolume.Text = "";
			this.ColumnTotalVolume.TextAlign = HorizontalAlignment.Right;
			this.ColumnTotalVolume.Width = 70;
			//
			//PanelDirectorySelection
			//
			this.PanelDirectorySelection.Controls.Add(this.LabelDirectory);
			this.PanelDirectorySelection.Controls.Add(this.TextDirectory);
			this.PanelDirectorySelection.Controls.Add(this.ButtonDirectoryExplore);
			this.PanelDirectorySelection.Controls.Add(this.ButtonDirectorySelect);
			this.PanelDirectorySelection.Dock = DockStyle.Top;
			this.PanelDirectorySelection.Location = new System.Drawing.Point(3, 3);
			this.PanelDirectorySelection.Name = "PanelDirectorySelection";
			this.PanelDirectorySelection.Size = new System.Drawing.Size(664, 50);
			this.PanelDirectorySelection.TabIndex = 22;
			//
			//LabelDirectory
			//
			this.LabelDirectory.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			this.LabelDirectory.AutoEllipsis = true;
			this.LabelDirectory.BackColor = System.Drawing.Color.Transparent;
			this.LabelDirectory.Font = new System.Drawing.Font("Microsoft Sans Serif", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
			this.LabelDirectory.Location = new System.Drawing.Point(2, 1);
			this.LabelDirectory.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.LabelDirectory.Name = "LabelDirectory";
			this.LabelDirectory.Size = new System.Drawing.Size(588, 17);
			this.LabelDirectory.TabIndex = 13;
			this.LabelDirectory.Text = "Folder path and name";
			this.LabelDirectory.TextAlign = ContentAlignment.MiddleLeft;
			//
			//TextDirectory
			//
			this.TextDirectory.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			this.TextDirectory.Location = new System.Drawing.Point(7, 21);
			this.TextDirectory.Name = "TextDirectory";
			this.TextDirectory.Size = new System.Drawing.Size(584, 21);
			this.TextDirectory.TabIndex = 11;
			//
			//TabPageOption
			//
			this.TabPageOption.BackColor = System.Drawing.Color.WhiteSmoke;
			this.TabPageOption.Controls.Add(this.TabPreferences);
			this.TabPageOption.ImageKey = "option";
			this.TabPageOption.Location = new System.Drawing.Point(4, 24);
			this.TabPageOption.Name = "TabPageOption";
			this.TabPageOption.Padding = new System.Windows.Forms.Padding(3);
			this.TabPageOption.Size = new System.Drawing.Size(670, 374);
			this.TabPageOption.TabIndex = 1;
			this.TabPageOption.Text = "Settings";
			//
			//TabPreferences
			//
			this.TabPreferences.Controls.Add(this.TabPageSetting);
			this.TabPreferences.Controls.Add(this.TabPageColors);
			this.TabPreferences.Dock = DockStyle.Fill;
			this.TabPreferences.ImageList = this.ImageListTab;
			this.TabPreferences.Location = new System.Drawing.Point(3, 3);
			this.TabPreferences.Name = "TabPreferences";
			this.TabPreferences.SelectedIndex = 0;
			this.TabPreferences.Size = new System.Drawing.Size(664, 368);
			this.TabPreferences.TabIndex = 28;
			//
			//TabPageSetting
			//
			this.TabPageSetting.BackColor = System.Drawing.Color.WhiteSmoke;
			this.TabPageSetting.Controls.Add(this.ListLanguageSelection);
			this.TabPageSetting.Controls.Add(this.GroupDirPreferences);
			this.TabPageSetting.Controls.Add(this.CheckUsingMyDocuments);
			this.TabPageSetting.Controls.Add(this.LabelLanguage);
			this.TabPageSetting.Controls.Add(this.CheckSavePreferences);
			this.TabPageSetting.Controls.Add(this.ButtonAddLanguageFile);
			this.TabPageSetting.Controls.Add(this.CheckOpenExport);
			this.TabPageSetting.Controls.Add(this.CheckIncludeDirectory);
			this.TabPageSetting.ImageKey = "setting";
			this.TabPageSetting.Location = new System.Drawing.Point(4, 24);
			this.TabPageSetting.Name = "TabPageSetting";
			this.TabPageSetting.Padding = new System.Windows.Forms.Padding(3);
			this.TabPageSetting.Size = new System.Drawing.Size(656, 340);
			this.TabPageSetting.TabIndex = 0;
			this.TabPageSetting.Text = "Settings";
			//
			//ListLanguageSelection
			//
			this.ListLanguageSelection.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			this.ListLanguageSelection.DropDownStyle = ComboBoxStyle.DropDownList;
			this.ListLanguageSelection.FormattingEnabled = true;
			this.ListLanguageSelection.Items.AddRange(new object[] {
				"English / Anglais / en-EN",
				"French / Français / fr-FR"
			});
			this.ListLanguageSelection.Location = new System.Drawing.Point(104, 17);
			this.ListLanguageSelection.Name = "ListLanguageSelection";
			this.ListLanguageSelection.Size = new System.Drawing.Size(389, 23);
			this.ListLanguageSelection.TabIndex = 21;
			//
			//GroupDirPreferences
			//
			this.GroupDirPreferences.Controls.Add(this.CheckFilterExploration);
			this.GroupDirPreferences.Controls.Add(this.CheckTreeSize);
			this.GroupDirPreferences.Controls.Add(this.CheckBackgroundMode);
			this.GroupDirPreferences.Controls.Add(this.ListChecksumAlgorithm);
			this.GroupDirPreferences.Controls.Add(this.LabelChecksumAlgorithm);
			this.GroupDirPreferences.Controls.Add(this.TextExplorationFilter);
			this.GroupDirPreferences.Controls.Add(this.CheckSubDirectory);
			this.GroupDirPreferences.Dock = DockStyle.Bottom;
			this.GroupDirPreferences.Location = new System.Drawing.Point(3, 205);
			this.GroupDirPreferences.Name = "GroupDirPreferences";
			this.GroupDirPreferences.Size = new System.Drawing.Size(650, 132);
			this.GroupDirPreferences.TabIndex = 18;
			this.GroupDirPreferences.TabStop = false;
			this.GroupDirPreferences.Text = "Folder browsing";
			//
			//CheckFilterExploration
			//
			this.CheckFilterExploration.AutoEllipsis = true;
			this.CheckFilterExploration.CheckAlign = ContentAlignment.MiddleRight;
			this.CheckFilterExploration.FlatAppearance.BorderSize = 0;
			this.CheckFilterExploration.FlatStyle = FlatStyle.Flat;
			this.CheckFilterExploration.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
			this.CheckFilterExploration.Location = new System.Drawing.Point(12, 78);
			this.CheckFilterExploration.Name = "CheckFilterExploration";
			this.CheckFilterExploration.Size = new System.Drawing.Size(235, 21);
			this.CheckFilterExploration.TabIndex = 17;
			this.CheckFilterExploration.Text = "File filter (exe, jpg, pdf, ...)";
			this.CheckFilterExploration.TextAlign = ContentAlignment.MiddleRight;
			this.CheckFilterExploration.UseVisualStyleBackColor = true;
			//
			//CheckTreeSize
			//
			this.CheckTreeSize.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			this.CheckTreeSize.Checked = true;
			this.CheckTreeSize.CheckState = CheckState.Checked;
			this.CheckTreeSize.FlatStyle = FlatStyle.Flat;
			this.CheckTreeSize.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
			this.CheckTreeSize.Location = new System.Drawing.Point(12, 49);
			this.CheckTreeSize.Name = "CheckTreeSize";
			this.CheckTreeSize.Size = new System.Drawing.Size(244, 17);
			this.CheckTreeSize.TabIndex = 16;
			this.CheckTreeSize.Text = "Include TreeSize view displaying";
			this.CheckTreeSize.UseVisualStyleBackColor = true;
			//
			//CheckBackgroundMode
			//
			this.CheckBackgroundMode.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			this.CheckBackgroundMode.FlatStyle = FlatStyle.Flat;
			this.CheckBackgroundMode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
			this.CheckBackgroundMode.Location = new System.Drawing.Point(377, 22);
			this.CheckBackgroundMode.Name = "CheckBackgroundMode";
			this.CheckBackgroundMode.Size = new System.Drawing.Size(257, 17);
			this.CheckBackgroundMode.TabIndex = 22;
			this.CheckBackgroundMode.Text = "Data exploring in background mode.";
			this.CheckBackgroundMode.UseVisualStyleBackColor = true;
			this.CheckBackgroundMode.Visible = false;
			//
			//ListChecksumAlgorithm
			//
			this.ListChecksumAlgorithm.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			this.ListChecksumAlgorithm.DropDownStyle = ComboBoxStyle.DropDownList;
			this.ListChecksumAlgorithm.FormattingEnabled = true;
			this.ListChecksumAlgorithm.Items.AddRange(new object[] {
				"MD5",
				"SHA-1",
				"SHA-256",
				"SHA-512",
				"RIPEMD-160",
				"Windows"
			});
			this.ListChecksumAlgorithm.Location = new System.Drawing.Point(254, 105);
			this.ListChecksumAlgorithm.Name = "ListChecksumAlgorithm";
			this.ListChecksumAlgorithm.Size = new System.Drawing.Size(380, 23);
			this.ListChecksumAlgorithm.TabIndex = 19;
			//
			//LabelChecksumAlgorithm
			//
			this.LabelChecksumAlgorithm.AutoEllipsis = true;
			this.LabelChecksumAlgorithm.BackColor = System.Drawing.Color.Transparent;
			this.LabelChecksumAlgorithm.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
			this.LabelChecksumAlgorithm.Location = new System.Drawing.Point(12, 106);
			this.LabelChecksumAlgorithm.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.LabelChecksumAlgorithm.Name = "LabelChecksumAlgorithm";
			this.LabelChecksumAlgorithm.Size = new System.Drawing.Size(235, 20);
			this.LabelChecksumAlgorithm.TabIndex = 18;
			this.LabelChecksumAlgorithm.Text = "Default checksum algorithm";
			this.LabelChecksumAlgorithm.TextAlign = ContentAlignment.MiddleRight;
			//
			//CheckSubDirectory
			//
			this.CheckSubDirectory.AutoEllipsis = true;
			this.CheckSubDirectory.Checked = true;
			this.CheckSubDirectory.CheckState = CheckState.Checked;
			this.CheckSubDirectory.FlatAppearance.BorderSize = 0;
			this.CheckSubDirectory.FlatStyle = FlatStyle.Flat;
			this.CheckSubDirectory.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
			this.CheckSubDirectory.Location = new System.Drawing.Point(13, 22);
			this.CheckSubDirectory.Name = "CheckSubDirectory";
			this.CheckSubDirectory.Size = new System.Drawing.Size(244, 21);
			this.CheckSubDirectory.TabIndex = 15;
			this.CheckSubDirectory.Text = "Include the files of subfolders";
			this.CheckSubDirectory.UseVisualStyleBackColor = true;
			//
			//LabelLanguage
			//
			this.LabelLanguage.AutoEllipsis = true;
			this.LabelLanguage.BackColor = System.Drawing.Color.Transparent;
			this.LabelLanguage.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
			this.LabelLanguage.Location = new System.Drawing.Point(15, 18);
			this.LabelLanguage.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.LabelLanguage.Name = "LabelLanguage";
			this.LabelLanguage.Size = new System.Drawing.Size(84, 20);
			this.LabelLanguage.TabIndex = 20;
			this.LabelLanguage.Text = "Language";
			this.LabelLanguage.TextAlign = ContentAlignment.TopRight;
			//
			//CheckSavePreferences
			//
			this.CheckSavePreferences.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			this.CheckSavePreferences.AutoEllipsis = true;
			this.CheckSavePreferences.FlatAppearance.BorderSize = 0;
			this.CheckSavePreferences.FlatStyle = FlatStyle.Flat;
			this.CheckSavePreferences.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
			this.CheckSavePreferences.Location = new System.Drawing.Point(12, 49);
			this.CheckSavePreferences.Name = "CheckSavePreferences";
			this.CheckSavePreferences.Size = new System.Drawing.Size(632, 21);
			this.CheckSavePreferences.TabIndex = 19;
			this.CheckSavePreferences.Text = "Save preferences  in external file: Preferences.txt";
			this.CheckSavePreferences.UseVisualStyleBackColor = true;
			//
			//CheckOpenExport
			//
			this.CheckOpenExport.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			this.CheckOpenExport.AutoEllipsis = true;
			this.CheckOpenExport.FlatAppearance.BorderSize = 0;
			this.CheckOpenExport.FlatStyle = FlatStyle.Flat;
			this.CheckOpenExport.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
			this.CheckOpenExport.Location = new System.Drawing.Point(12, 124);
			this.CheckOpenExport.Name = "CheckOpenExport";
			this.CheckOpenExport.Size = new System.Drawing.Size(632, 21);
			this.CheckOpenExport.TabIndex = 1;
			this.CheckOpenExport.Text = "Open file after export operation.";
			this.CheckOpenExport.UseVisualStyleBackColor = true;
			//
			//CheckIncludeDirectory
			//
			this.CheckIncludeDirectory.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			this.CheckIncludeDirectory.AutoEllipsis = true;
			this.CheckIncludeDirectory.Checked = true;
			this.CheckIncludeDirectory.CheckState = CheckState.Checked;
			this.CheckIncludeDirectory.FlatAppearance.BorderSize = 0;
			this.CheckIncludeDirectory.FlatStyle = FlatStyle.Flat;
			this.CheckIncludeDirectory.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
			this.CheckIncludeDirectory.Location = new System.Drawing.Point(12, 99);
			this.CheckIncludeDirectory.Name = "CheckIncludeDirectory";
			this.CheckIncludeDirectory.Size = new System.Drawing.Size(632, 21);
			this.CheckIncludeDirectory.TabIndex = 0;
			this.CheckIncludeDirectory.Text = "Include folder information in export operation.";
			this.CheckIncludeDirectory.UseVisualStyleBackColor = true;
			//
			//TabPageColors
			//
			this.TabPageColors.BackColor = System.Drawing.Color.WhiteSmoke;
			this.TabPageColors.Controls.Add(this.CheckColorLargeFiles);
			this.TabPageColors.Controls.Add(this.PanelDirFileCompareDuplicate);
			this.TabPageColors.Controls.Add(this.PanelDirFileCompareSingle);
			this.TabPageColors.Controls.Add(this.PanelDuplicateFileOther);
			this.TabPageColors.Controls.Add(this.PanelDuplicateFile);
			this.TabPageColors.Controls.Add(this.PanelFileSizeGBcolor);
			this.TabPageColors.Controls.Add(this.PanelFileSizeMB);
			this.TabPageColors.Controls.Add(this.CheckColorOldFiles);
			this.TabPageColors.Controls.Add(this.PanelDurationOldFiles);
			this.TabPageColors.ImageKey = "color";
			this.TabPageColors.Location = new System.Drawing.Point(4, 24);
			this.TabPageColors.Name = "TabPageColors";
			this.TabPageColors.Padding = new System.Windows.Forms.Padding(3);
			this.TabPageColors.Size = new System.Drawing.Size(656, 340);
			this.TabPageColors.TabIndex = 1;
			this.TabPageColors.Text = "Colors";
			//
			//CheckColorLargeFiles
			//
			this.CheckColorLargeFiles.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.CheckColorLargeFiles.AutoEllipsis = true;
			this.CheckColorLargeFiles.BackColor = System.Drawing.Color.Transparent;
			this.CheckColorLargeFiles.FlatAppearance.BorderSize = 0;
			this.CheckColorLargeFiles.FlatStyle = FlatStyle.Flat;
			this.CheckColorLargeFiles.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
			this.CheckColorLargeFiles.Location = new System.Drawing.Point(8, 147);
			this.CheckColorLargeFiles.Name = "CheckColorLargeFiles";
			this.CheckColorLargeFiles.Size = new System.Drawing.Size(638, 21);
			this.CheckColorLargeFiles.TabIndex = 25;
			this.CheckColorLargeFiles.Text = "Highlight or not large files (MB, GB, ...):";
			this.CheckColorLargeFiles.UseVisualStyleBackColor = false;
			//
			//PanelDirFileCompareDuplicate
			//
			this.PanelDirFileCompareDuplicate.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			this.PanelDirFileCompareDuplicate.BorderStyle = BorderStyle.FixedSingle;
			this.PanelDirFileCompareDuplicate.Controls.Add(this.LabelDirFileCompareDuplicate);
			this.PanelDirFileCompareDuplicate.Controls.Add(this.ButtonDirFileCompareDuplicate);
			this.PanelDirFileCompareDuplicate.Location = new System.Drawing.Point(23, 115);
			this.PanelDirFileCompareDuplicate.Name = "PanelDirFileCompareDuplicate";
			this.PanelDirFileCompareDuplicate.Padding = new System.Windows.Forms.Padding(3);
			this.PanelDirFileCompareDuplicate.Size = new System.Drawing.Size(610, 30);
			this.PanelDirFileCompareDuplicate.TabIndex = 33;
			//
			//LabelDirFileCompareDuplicate
			//
			this.LabelDirFileCompareDuplicate.AutoEllipsis = true;
			this.LabelDirFileCompareDuplicate.BackColor = System.Drawing.Color.Transparent;
			this.LabelDirFileCompareDuplicate.Dock = DockStyle.Fill;
			this.LabelDirFileCompareDuplicate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
			this.LabelDirFileCompareDuplicate.Location = new System.Drawing.Point(32, 3);
			this.LabelDirFileCompareDuplicate.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.LabelDirFileCompareDuplicate.Name = "LabelDirFileCompareDuplicate";
			this.LabelDirFileCompareDuplicate.Size = new System.Drawing.Size(573, 22);
			this.LabelDirFileCompareDuplicate.TabIndex = 28;
			this.LabelDirFileCompareDuplicate.Text = " Compared folders: duplicate file.";
			this.LabelDirFileCompareDuplicate.TextAlign = ContentAlignment.MiddleLeft;
			//
			//ButtonDirFileCompareDuplicate
			//
			this.ButtonDirFileCompareDuplicate.BackColor = System.Drawing.Color.Yellow;
			this.ButtonDirFileCompareDuplicate.Dock = DockStyle.Left;
			this.ButtonDirFileCompareDuplicate.FlatStyle = FlatStyle.Flat;
			this.ButtonDirFileCompareDuplicate.Location = new System.Drawing.Point(3, 3);
			this.ButtonDirFileCompareDuplicate.Name = "ButtonDirFileCompareDuplicate";
			this.ButtonDirFileCompareDuplicate.Size = new System.Drawing.Size(29, 22);
			this.ButtonDirFileCompareDuplicate.TabIndex = 29;
			this.ButtonDirFileCompareDuplicate.UseVisualStyleBackColor = false;
			//
			//PanelDirFileCompareSingle
			//
			this.PanelDirFileCompareSingle.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			this.PanelDirFileCompareSingle.BorderStyle = BorderStyle.FixedSingle;
			this.PanelDirFileCompareSingle.Controls.Add(this.LabelDirFileCompareSingle);
			this.PanelDirFileCompareSingle.Controls.Add(this.ButtonDirFileCompareSingle);
			this.PanelDirFileCompareSingle.Location = new System.Drawing.Point(23, 81);
			this.PanelDirFileCompareSingle.Name = "PanelDirFileCompareSingle";
			this.PanelDirFileCompareSingle.Padding = new System.Windows.Forms.Padding(3);
			this.PanelDirFileCompareSingle.Size = new System.Drawing.Size(610, 30);
			this.PanelDirFileCompareSingle.TabIndex = 32;
			//
			//LabelDirFileCompareSingle
			//
			this.LabelDirFileCompareSingle.AutoEllipsis = true;
			this.LabelDirFileCompareSingle.BackColor = System.Drawing.Color.Transparent;
			this.LabelDirFileCompareSingle.Dock = DockStyle.Fill;
			this.LabelDirFileCompareSingle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
			this.LabelDirFileCompareSingle.Location = new System.Drawing.Point(32, 3);
			this.LabelDirFileCompareSingle.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.LabelDirFileCompareSingle.Name = "LabelDirFileCompareSingle";
			this.LabelDirFileCompareSingle.Size = new System.Drawing.Size(573, 22);
			this.LabelDirFileCompareSingle.TabIndex = 28;
			this.LabelDirFileCompareSingle.Text = " Compared folders: single file";
			this.LabelDirFileCompareSingle.TextAlign = ContentAlignment.MiddleLeft;
			//
			//ButtonDirFileCompareSingle
			//
			this.ButtonDirFileCompareSingle.BackColor = System.Drawing.Color.GreenYellow;
			this.ButtonDirFileCompareSingle.Dock = DockStyle.Left;
			this.ButtonDirFileCompareSingle.FlatStyle = FlatStyle.Flat;
			this.ButtonDirFileCompareSingle.Location = new System.Drawing.Point(3, 3);
			this.ButtonDirFileCompareSingle.Name = "ButtonDirFileCompareSingle";
			this.ButtonDirFileCompareSingle.Size = new System.Drawing.Size(29, 22);
			this.ButtonDirFileCompareSingle.TabIndex = 29;
			this.ButtonDirFileCompareSingle.UseVisualStyleBackColor = false;
			//
			//PanelDuplicateFileOther
			//
			this.PanelDuplicateFileOther.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.PanelDuplicateFileOther.BorderStyle = BorderStyle.FixedSingle;
			this.PanelDuplicateFileOther.Controls.Add(this.CheckDuplicateFileOtherWhite);
			this.PanelDuplicateFileOther.Controls.Add(this.LabelDuplicateFileOther);
			this.PanelDuplicateFileOther.Controls.Add(this.ButtonDuplicateFileOther);
			this.PanelDuplicateFileOther.Location = new System.Drawing.Point(24, 307);
			this.PanelDuplicateFileOther.Name = "PanelDuplicateFileOther";
			this.PanelDuplicateFileOther.Padding = new System.Windows.Forms.Padding(3);
			this.PanelDuplicateFileOther.Size = new System.Drawing.Size(610, 30);
			this.PanelDuplicateFileOther.TabIndex = 31;
			//
			//LabelDuplicateFileOther
			//
			this.LabelDuplicateFileOther.AutoEllipsis = true;
			this.LabelDuplicateFileOther.BackColor = System.Drawing.Color.Transparent;
			this.LabelDuplicateFileOther.Dock = DockStyle.Fill;
			this.LabelDuplicateFileOther.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
			this.LabelDuplicateFileOther.Location = new System.Drawing.Point(32, 3);
			this.LabelDuplicateFileOther.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.LabelDuplicateFileOther.Name = "LabelDuplicateFileOther";
			this.LabelDuplicateFileOther.Size = new System.Drawing.Size(573, 22);
			this.LabelDuplicateFileOther.TabIndex = 28;
			this.LabelDuplicateFileOther.Text = " Same folder: file identified as the duplicate of another file.";
			this.LabelDuplicateFileOther.TextAlign = ContentAlignment.MiddleLeft;
			//
			//PanelDuplicateFile
			//
			this.PanelDuplicateFile.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.PanelDuplicateFile.BorderStyle = BorderStyle.FixedSingle;
			this.PanelDuplicateFile.Controls.Add(this.CheckDuplicateFileWhite);
			this.PanelDuplicateFile.Controls.Add(this.LabelDuplicateFile);
			this.PanelDuplicateFile.Controls.Add(this.ButtonDuplicateFile);
			this.PanelDuplicateFile.Location = new System.Drawing.Point(24, 271);
			this.PanelDuplicateFile.Name = "PanelDuplicateFile";
			this.PanelDuplicateFile.Padding = new System.Windows.Forms.Padding(3);
			this.PanelDuplicateFile.Size = new System.Drawing.Size(610, 30);
			this.PanelDuplicateFile.TabIndex = 30;
			//
			//LabelDuplicateFile
			//
			this.LabelDuplicateFile.AutoEllipsis = true;
			this.LabelDuplicateFile.BackColor = System.Drawing.Color.Transparent;
			this.LabelDuplicateFile.Dock = DockStyle.Fill;
			this.LabelDuplicateFile.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
			this.LabelDuplicateFile.Location = new System.Drawing.Point(32, 3);
			this.LabelDuplicateFile.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.LabelDuplicateFile.Name = "LabelDuplicateFile";
			this.LabelDuplicateFile.Size = new System.Drawing.Size(573, 22);
			this.LabelDuplicateFile.TabIndex = 28;
			this.LabelDuplicateFile.Text = " Same folder: identical file with at least one other file.";
			this.LabelDuplicateFile.TextAlign = ContentAlignment.MiddleLeft;
			//
			//PanelFileSizeGBcolor
			//
			this.PanelFileSizeGBcolor.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.PanelFileSizeGBcolor.BorderStyle = BorderStyle.FixedSingle;
			this.PanelFileSizeGBcolor.Controls.Add(this.LabelFileSizeGBcolor);
			this.PanelFileSizeGBcolor.Controls.Add(this.ButtonFileSizeGBcolor);
			this.PanelFileSizeGBcolor.Location = new System.Drawing.Point(24, 210);
			this.PanelFileSizeGBcolor.Name = "PanelFileSizeGBcolor";
			this.PanelFileSizeGBcolor.Padding = new System.Windows.Forms.Padding(3);
			this.PanelFileSizeGBcolor.Size = new System.Drawing.Size(610, 30);
			this.PanelFileSizeGBcolor.TabIndex = 29;
			//
			//LabelFileSizeGBcolor
			//
			this.LabelFileSizeGBcolor.AutoEllipsis = true;
			this.LabelFileSizeGBcolor.BackColor = System.Drawing.Color.Transparent;
			this.LabelFileSizeGBcolor.Dock = DockStyle.Fill;
			this.LabelFileSizeGBcolor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
			this.LabelFileSizeGBcolor.Location = new System.Drawing.Point(32, 3);
			this.LabelFileSizeGBcolor.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.LabelFileSizeGBcolor.Name = "LabelFileSizeGBcolor";
			this.LabelFileSizeGBcolor.Size = new System.Drawing.Size(573, 22);
			this.LabelFileSizeGBcolor.TabIndex = 28;
			this.LabelFileSizeGBcolor.Text = " File of Giga byte (GB) size level.";
			this.LabelFileSizeGBcolor.TextAlign = ContentAlignment.MiddleLeft;
			//
			//PanelFileSizeMB
			//
			this.PanelFileSizeMB.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.PanelFileSizeMB.BorderStyle = BorderStyle.FixedSingle;
			this.PanelFileSizeMB.Controls.Add(this.LabelFileSizeMBcolor);
			this.PanelFileSizeMB.Controls.Add(this.ButtonFileSizeMBcolor);
			this.PanelFileSizeMB.Location = new System.Drawing.Point(24, 174);
			this.PanelFileSizeMB.Name = "PanelFileSizeMB";
			this.PanelFileSizeMB.Padding = new System.Windows.Forms.Padding(3);
			this.PanelFileSizeMB.Size = new System.Drawing.Size(610, 30);
			this.PanelFileSizeMB.TabIndex = 28;
			//
			//LabelFileSizeMBcolor
			//
			this.LabelFileSizeMBcolor.AutoEllipsis = true;
			this.LabelFileSizeMBcolor.BackColor = System.Drawing.Color.Transparent;
			this.LabelFileSizeMBcolor.Dock = DockStyle.Fill;
			this.LabelFileSizeMBcolor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
			this.LabelFileSizeMBcolor.Location = new System.Drawing.Point(32, 3);
			this.LabelFileSizeMBcolor.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.LabelFileSizeMBcolor.Name = "LabelFileSizeMBcolor";
			this.LabelFileSizeMBcolor.Size = new System.Drawing.Size(573, 22);
			this.LabelFileSizeMBcolor.TabIndex = 28;
			this.LabelFileSizeMBcolor.Text = " File of Mega byte (MB) size level.";
			this.LabelFileSizeMBcolor.TextAlign = ContentAlignment.MiddleLeft;
			//
			//ButtonFileSizeMBcolor
			//
			this.ButtonFileSizeMBcolor.BackColor = System.Drawing.Color.Cyan;
			this.ButtonFileSizeMBcolor.Dock = DockStyle.Left;
			this.ButtonFileSizeMBcolor.Enabled = false;
			this.ButtonFileSizeMBcolor.FlatStyle = FlatStyle.Flat;
			this.ButtonFileSizeMBcolor.Location = new System.Drawing.Point(3, 3);
			this.ButtonFileSizeMBcolor.Name = "ButtonFileSizeMBcolor";
			this.ButtonFileSizeMBcolor.Size = new System.Drawing.Size(29, 22);
			this.ButtonFileSizeMBcolor.TabIndex = 29;
			this.ButtonFileSizeMBcolor.UseVisualStyleBackColor = false;
			//
			//PanelDurationOldFiles
			//
			this.PanelDurationOldFiles.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			this.PanelDurationOldFiles.BorderStyle = BorderStyle.FixedSingle;
			this.PanelDurationOldFiles.Controls.Add(this.DurationBarOldFiles);
			this.PanelDurationOldFiles.Controls.Add(this.ButtonOldFilesColor);
			this.PanelDurationOldFiles.Controls.Add(this.ValueDurationOldFiles);
			this.PanelDurationOldFiles.Controls.Add(this.LabelDurationOldFiles);
			this.PanelDurationOldFiles.Location = new System.Drawing.Point(24, 28);
			this.PanelDurationOldFiles.Name = "PanelDurationOldFiles";
			this.PanelDurationOldFiles.Padding = new System.Windows.Forms.Padding(3);
			this.PanelDurationOldFiles.Size = new System.Drawing.Size(610, 41);
			this.PanelDurationOldFiles.TabIndex = 27;
			//
			//DurationBarOldFiles
			//
			this.DurationBarOldFiles.AutoSize = false;
			this.DurationBarOldFiles.BackColor = System.Drawing.SystemColors.Window;
			this.DurationBarOldFiles.Cursor = System.Windows.Forms.Cursors.Hand;
			this.DurationBarOldFiles.Dock = DockStyle.Fill;
			this.DurationBarOldFiles.Enabled = false;
			this.DurationBarOldFiles.Location = new System.Drawing.Point(32, 3);
			this.DurationBarOldFiles.Maximum = 60;
			this.DurationBarOldFiles.Minimum = 1;
			this.DurationBarOldFiles.Name = "DurationBarOldFiles";
			this.DurationBarOldFiles.Size = new System.Drawing.Size(487, 33);
			this.DurationBarOldFiles.TabIndex = 25;
			this.DurationBarOldFiles.TickStyle = TickStyle.TopLeft;
			this.DurationBarOldFiles.Value = 12;
			//
			//ValueDurationOldFiles
			//
			this.ValueDurationOldFiles.BackColor = System.Drawing.Color.Transparent;
			this.ValueDurationOldFiles.Dock = DockStyle.Right;
			this.ValueDurationOldFiles.Font = new System.Drawing.Font("Microsoft Sans Serif", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
			this.ValueDurationOldFiles.Location = new System.Drawing.Point(519, 3);
			this.ValueDurationOldFiles.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.ValueDurationOldFiles.Name = "ValueDurationOldFiles";
			this.ValueDurationOldFiles.Size = new System.Drawing.Size(21, 33);
			this.ValueDurationOldFiles.TabIndex = 26;
			this.ValueDurationOldFiles.Text = "6";
			this.ValueDurationOldFiles.TextAlign = ContentAlignment.TopRight;
			//
			//LabelDurationOldFiles
			//
			this.LabelDurationOldFiles.AutoEllipsis = true;
			this.LabelDurationOldFiles.BackColor = System.Drawing.Color.Transparent;
			this.LabelDurationOldFiles.Dock = DockStyle.Right;
			this.LabelDurationOldFiles.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
			this.LabelDurationOldFiles.Location = new System.Drawing.Point(540, 3);
			this.LabelDurationOldFiles.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.LabelDurationOldFiles.Name = "LabelDurationOldFiles";
			this.LabelDurationOldFiles.Size = new System.Drawing.Size(65, 33);
			this.LabelDurationOldFiles.TabIndex = 28;
			this.LabelDurationOldFiles.Text = "Month(s)";
			//
			//WebBrowserApp
			//
			this.WebBrowserApp.AllowWebBrowserDrop = false;
			this.WebBrowserApp.Dock = DockStyle.Fill;
			this.WebBrowserApp.Location = new System.Drawing.Point(3, 3);
			this.WebBrowserApp.MinimumSize = new System.Drawing.Size(20, 20);
			this.WebBrowserApp.Name = "WebBrowserApp";
			this.WebBrowserApp.ScriptErrorsSuppressed = true;
			this.WebBrowserApp.Size = new System.Drawing.Size(664, 368);
			this.WebBrowserApp.TabIndex = 0;
			this.WebBrowserApp.TabStop = false;
			//
			//bgWrkrList
			//
			this.bgWrkrList.WorkerReportsProgress = true;
			this.bgWrkrList.WorkerSupportsCancellation = true;
			//
			//MainStatusStrip
			//
			this.MainStatusStrip.BackColor = System.Drawing.Color.Transparent;
			this.MainStatusStrip.Items.AddRange(new ToolStripItem[] {
				this.StatusChrono,
				this.StatusStop,
				this.StatusProgressBar,
				this.StatusLabel
			});
			this.MainStatusStrip.Location = new System.Drawing.Point(3, 578);
			this.MainStatusStrip.Name = "MainStatusStrip";
			this.MainStatusStrip.Size = new System.Drawing.Size(736, 22);
			this.MainStatusStrip.TabIndex = 23;
			//
			//StatusChrono
			//
			this.StatusChrono.DisplayStyle = ToolStripItemDisplayStyle.Text;
			this.StatusChrono.Name = "StatusChrono";
			this.StatusChrono.Size = new System.Drawing.Size(49, 20);
			this.StatusChrono.Text = "00:00:00";
			this.StatusChrono.Visible = false;
			//
			//StatusStop
			//
			this.StatusStop.BorderSides = ToolStripStatusLabelBorderSides.All;
			this.StatusStop.BorderStyle = System.Windows.Forms.Border3DStyle.RaisedOuter;
			this.StatusStop.DisplayStyle = ToolStripItemDisplayStyle.Image;
			this.StatusStop.Image = (System.Drawing.Image)resources.GetObject("StatusStop.Image");
			this.StatusStop.Name = "StatusStop";
			this.StatusStop.Size = new System.Drawing.Size(20, 20);
			this.StatusStop.ToolTipText = "Click Here to Stop directory exploration...";
			this.StatusStop.Visible = false;
			//
			//StatusProgressBar
			//
			this.StatusProgressBar.AutoToolTip = true;
			this.StatusProgressBar.Name = "StatusProgressBar";
			this.StatusProgressBar.Size = new System.Drawing.Size(100, 19);
			this.StatusProgressBar.Step = 1;
			this.StatusProgressBar.Style = ProgressBarStyle.Continuous;
			this.StatusProgressBar.Visible = false;
			//
			//StatusLabel
			//
			this.StatusLabel.DisplayStyle = ToolStripItemDisplayStyle.Text;
			this.StatusLabel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.StatusLabel.Name = "StatusLabel";
			this.StatusLabel.Size = new System.Drawing.Size(16, 17);
			this.StatusLabel.Text = "...";
			this.StatusLabel.Visible = false;
			//
			//ListError
			//
			this.ListError.BackColor = System.Drawing.SystemColors.Info;
			this.ListError.Columns.AddRange(new ColumnHeader[] {
				this.ColumnErrorHour,
				this.ColumnErrorMsg,
				this.ColumnErrorInfo,
				this.ColumnErrorSource
			});
			this.ListError.Dock = DockStyle.Fill;
			this.ListError.FullRowSelect = true;
			this.ListError.HeaderStyle = ColumnHeaderStyle.Nonclickable;
			this.ListError.HideSelection = false;
			this.ListError.Location = new System.Drawing.Point(3, 28);
			this.ListError.Name = "ListError";
			this.ListError.ShowItemToolTips = true;
			this.ListError.Size = new System.Drawing.Size(672, 73);
			this.ListError.TabIndex = 24;
			this.ListError.UseCompatibleStateImageBehavior = false;
			this.ListError.View = View.Details;
			//
			//ColumnErrorHour
			//
			this.ColumnErrorHour.Text = "Hour";
			//
			//ColumnErrorMsg
			//
			this.ColumnErrorMsg.Text = "Message";
			this.ColumnErrorMsg.Width = 140;
			//
			//ColumnErrorInfo
			//
			this.ColumnErrorInfo.Text = "Information";
			this.ColumnErrorInfo.Width = 160;
			//
			//ColumnErrorSource
			//
			this.ColumnErrorSource.Text = "Source";
			this.ColumnErrorSource.Width = 90;
			//
			//PanelTitle
			//
			this.PanelTitle.Controls.Add(this.LabelTool);
			this.PanelTitle.Controls.Add(this.PictureTool);
			this.PanelTitle.Dock = DockStyle.Top;
			this.PanelTitle.Location = new System.Drawing.Point(61, 3);
			this.PanelTitle.Name = "PanelTitle";
			this.PanelTitle.Padding = new System.Windows.Forms.Padding(3);
			this.PanelTitle.Size = new System.Drawing.Size(678, 69);
			this.PanelTitle.TabIndex = 25;
			//
			//bgWrkrTable
			//
			this.bgWrkrTable.WorkerReportsProgress = true;
			this.bgWrkrTable.WorkerSupportsCancellation = true;
			//
			//TimerChrono
			//
			this.TimerChrono.Interval = 1000;
			//
			//TimerUndisplay
			//
			this.TimerUndisplay.Interval = 3000;
			//
			//PanelErrorView
			//
			this.PanelErrorView.Controls.Add(this.ListError);
			this.PanelErrorView.Controls.Add(this.ToolErrorBar);
			this.PanelErrorView.Dock = DockStyle.Bottom;
			this.PanelErrorView.Location = new System.Drawing.Point(61, 474);
			this.PanelErrorView.Name = "PanelErrorView";
			this.PanelErrorView.Padding = new System.Windows.Forms.Padding(3);
			this.PanelErrorView.Size = new System.Drawing.Size(678, 104);
			this.PanelErrorView.TabIndex = 26;
			this.PanelErrorView.Visible = false;
			//
			//ToolErrorBar
			//
			this.ToolErrorBar.GripStyle = ToolStripGripStyle.Hidden;
			this.ToolErrorBar.Items.AddRange(new ToolStripItem[] {
				this.ToolErrorExport,
				this.ToolErrorHide,
				this.ToolErrorClear
			});
			this.ToolErrorBar.Location = new System.Drawing.Point(3, 3);
			this.ToolErrorBar.Name = "ToolErrorBar";
			this.ToolErrorBar.Size = new System.Drawing.Size(672, 25);
			this.ToolErrorBar.TabIndex = 25;
			//
			//ToolErrorExport
			//
			this.ToolErrorExport.DisplayStyle = ToolStripItemDisplayStyle.Image;
			this.ToolErrorExport.Image = (System.Drawing.Image)resources.GetObject("ToolErrorExport.Image");
			this.ToolErrorExport.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.ToolErrorExport.Name = "ToolErrorExport";
			this.ToolErrorExport.Size = new System.Drawing.Size(23, 22);
			this.ToolErrorExport.ToolTipText = "Export error list content...";
			//
			//ToolErrorHide
			//
			this.ToolErrorHide.Alignment = ToolStripItemAlignment.Right;
			this.ToolErrorHide.DisplayStyle = ToolStripItemDisplayStyle.Image;
			this.ToolErrorHide.Image = (System.Drawing.Image)resources.GetObject("ToolErrorHide.Image");
			this.ToolErrorHide.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.ToolErrorHide.Name = "ToolErrorHide";
			this.ToolErrorHide.Size = new System.Drawing.Size(23, 22);
			this.ToolErrorHide.ToolTipText = "Hide error list";
			//
			//ToolErrorClear
			//
			this.ToolErrorClear.DisplayStyle = ToolStripItemDisplayStyle.Image;
			this.ToolErrorClear.Image = (System.Drawing.Image)resources.GetObject("ToolErrorClear.Image");
			this.ToolErrorClear.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.ToolErrorClear.Name = "ToolErrorClear";
			this.ToolErrorClear.Size = new System.Drawing.Size(23, 22);
			this.ToolErrorClear.ToolTipText = "Clear error list";
			//
			//MainForm
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.WhiteSmoke;
			this.ClientSize = new System.Drawing.Size(742, 603);
			this.Controls.Add(this.TabDataType);
			this.Controls.Add(this.PanelErrorView);
			this.Controls.Add(this.PanelTitle);
			this.Controls.Add(this.ToolMainBar);
			this.Controls.Add(this.MainStatusStrip);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.MinimumSize = new System.Drawing.Size(750, 620);
			this.Name = "MainForm";
			this.Padding = new System.Windows.Forms.Padding(3);
			this.SizeGripStyle = SizeGripStyle.Hide;
			this.Text = "File Verification Software";
			this.ToolMainBar.ResumeLayout(false);
			this.ToolMainBar.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.PictureTool)).EndInit();
			this.TabDataType.ResumeLayout(false);
			this.TabPageFile.ResumeLayout(false);
			this.TabPageFile.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.PictureIconFile)).EndInit();
			this.TabPageDirectory.ResumeLayout(false);
			this.TabDirectory.ResumeLayout(false);
			this.TabPageDirectoryResult.ResumeLayout(false);
			this.TabPageDirectoryResult.PerformLayout();
			this.ToolCommandFolderBar.ResumeLayout(false);
			this.ToolCommandFolderBar.PerformLayout();
			this.PanelFileListInfo.ResumeLayout(false);
			this.PanelFileListInfo.PerformLayout();
			this.TabPageDirectoryCompare.ResumeLayout(false);
			this.PanelFileListCompare.ResumeLayout(false);
			this.PanelFileListCompare.PerformLayout();
			this.TabPageDirectorySize.ResumeLayout(false);
			this.TabPageDirectoryStatistic.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ChartDataFile)).EndInit();
			this.PanelStatisticChart.ResumeLayout(false);
			this.PanelStatisticChart.PerformLayout();
			this.PanelStatisticLists.ResumeLayout(false);
			this.PanelDirectorySelection.ResumeLayout(false);
			this.PanelDirectorySelection.PerformLayout();
			this.TabPageOption.ResumeLayout(false);
			this.TabPreferences.ResumeLayout(false);
			this.TabPageSetting.ResumeLayout(false);
			this.GroupDirPreferences.ResumeLayout(false);
			this.GroupDirPreferences.PerformLayout();
			this.TabPageColors.ResumeLayout(false);
			this.PanelDirFileCompareDuplicate.ResumeLayout(false);
			this.PanelDirFileCompareSingle.ResumeLayout(false);
			this.PanelDuplicateFileOther.ResumeLayout(false);
			this.PanelDuplicateFileOther.PerformLayout();
			this.PanelDuplicateFile.ResumeLayout(false);
			this.PanelDuplicateFile.PerformLayout();
			this.PanelFileSizeGBcolor.ResumeLayout(false);
			this.PanelFileSizeMB.ResumeLayout(false);
			this.PanelDurationOldFiles.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.DurationBarOldFiles)).EndInit();
			this.MainStatusStrip.ResumeLayout(false);
			this.MainStatusStrip.PerformLayout();
			this.PanelTitle.ResumeLayout(false);
			this.PanelTitle.PerformLayout();
			this.PanelErrorView.ResumeLayout(false);
			this.PanelErrorView.PerformLayout();
			this.ToolErrorBar.ResumeLayout(false);
			this.ToolErrorBar.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
	}
}
