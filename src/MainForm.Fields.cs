/*
 * Declares the state that MainForm's other partial files share: two table names, the delegate
 * types and instances used to pass file, table and directory work between methods, a DataSet,
 * three int fields, the backing fields of every designer control, and the Shell32 and User32
 * imports used to read a file's shell icon. No behaviour runs here. Delegate instance fields stay
 * null until some other part of the form assigns them. The control fields get their values from
 * designer code. The icon imports are a pair: every icon handle that SHGetFileInfo hands back must
 * later go through DestroyIcon.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace File_Checksum_Utility
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// The two table names must stay different, because a DataSet's table collection throws
        /// when a second table with the same name and namespace is added.
        /// </summary>
        private const string TABLE1_NAME = "FILES1";
        private const string TABLE2_NAME = "FILES2";
        /// <summary>
        /// Passes ListView and both Labels by ref, so a target called through this delegate can
        /// replace the caller's variables and not only change the controls they point to. The int
        /// picks a group in the list and is passed through unchecked.
        /// </summary>
        public delegate void AddFileValueList(ref ListView theListV, ref Label theCountFile, ref Label theVolumeFile, System.IO.FileInfo fInfo, int idGroup);
        /// <summary>
        /// The DataTable is passed by ref like the list variant, so a target may assign a new table
        /// to the caller's variable; callers that cache the old reference would then hold a stale
        /// table.
        /// </summary>
        public delegate void AddFileValueTable(ref DataTable theTable, System.IO.FileInfo fInfo);
        /// <summary>
        /// Takes a progress bar and the current BackgroundWorker along with the label, so one
        /// target can update the count, advance progress and check the worker. This keeps those
        /// three updates in a single call.
        /// </summary>
        public delegate void IncreaseDirectoriesCounterInfo(ref Label theLabelDir, ToolStripProgressBar theProgressBar, BackgroundWorker currentWorker);
        /// <summary>
        /// The string is passed by ref, and strings are immutable, so the only way a target can
        /// change the caller's text is to assign a new string to this parameter.
        /// </summary>
        public delegate void LabelDirectoryDisplay(ref string theLabelDir);
        /// <summary>
        /// The arguments travel as a List&lt;object&gt;. The position and type of each entry form
        /// an agreement between the caller and the target that the compiler does not check, so both
        /// sides must change together.
        /// </summary>
        private delegate void DirectoryChecksumList(BackgroundWorker worker, DoWorkEventArgs e, System.Collections.Generic.List<object> theArguments);
        /// <summary>
        /// Collection here is Microsoft.VisualBasic.Collection, the only Collection type the
        /// imports bring in. Its indexes start at 1, not 0, which matters when reading the filter
        /// list by position. The first two parameters match a DoWork handler's sender and event
        /// arguments.
        /// </summary>
        private delegate void DirectoryChecksumTable(BackgroundWorker worker, DoWorkEventArgs e, DataTable theTable, string mainDir, bool addSubDirectories, Collection filterList, TreeNode mainNode, ToolStripProgressBar aProgressBar);
        /// <summary>
        /// Delegate fields are null until assigned. Calling one before it is set throws a
        /// NullReferenceException, so whatever assigns them must run before any code that invokes
        /// them.
        /// </summary>
        private MainForm.AddFileValueList myAddFileValueList;
        /// <summary>
        /// Unlike myAddFileValueList, this field and the two below are public, so code outside the
        /// form can read them or replace the target.
        /// </summary>
        public MainForm.AddFileValueTable myAddFileValueTable;
        public MainForm.IncreaseDirectoriesCounterInfo myIncreaseDirectoriesCounter;
        public MainForm.LabelDirectoryDisplay myLabelDirectorysDisplay;
        /// <summary>
        /// Starts as null. Nothing here creates it, so any use must come after some other part of
        /// the form assigns a DataSet.
        /// </summary>
        private DataSet theDataSet;
        private int H;
        private int M;
        private int S;

        /// <summary>
        /// Follows the usual designer pattern. Components added here, such as the two timers, are
        /// disposed together with the form, so removing this container would leave them undisposed.
        /// </summary>
        private IContainer components;

        /// <summary>
        /// AccessedThroughProperty marks a field that backs a property named in the attribute. Code
        /// should read and assign the property, not the field, so any logic in that property's
        /// accessors still runs.
        /// </summary>
        [AccessedThroughProperty("TextFile")]
        private TextBox _TextFile;

        [AccessedThroughProperty("ButtonFileSelect")]
        private Button _ButtonFileSelect;

        [AccessedThroughProperty("ToolButtonExit")]
        private ToolStripButton _ToolButtonExit;

        [AccessedThroughProperty("ToolButtonAbout")]
        private ToolStripButton _ToolButtonAbout;

        /// <summary>
        /// The four export items below are ToolStripMenuItem rather than ToolStripButton, so they
        /// sit inside a drop-down menu and not directly on a tool strip.
        /// </summary>
        [AccessedThroughProperty("ToolButtonExportXML")]
        private ToolStripMenuItem _ToolButtonExportXML;

        [AccessedThroughProperty("ToolButtonExportCSV")]
        private ToolStripMenuItem _ToolButtonExportCSV;

        [AccessedThroughProperty("ToolButtonExportTXT")]
        private ToolStripMenuItem _ToolButtonExportTXT;

        [AccessedThroughProperty("TabDataType")]
        private TabControl _TabDataType;

        [AccessedThroughProperty("ToolButtonExportHTML")]
        private ToolStripMenuItem _ToolButtonExportHTML;

        [AccessedThroughProperty("ToolButtonHelp")]
        private ToolStripButton _ToolButtonHelp;

        [AccessedThroughProperty("ToolButtonExportClipboard")]
        private ToolStripMenuItem _ToolButtonExportClipboard;

        [AccessedThroughProperty("ButtonDirectorySelect")]
        private Button _ButtonDirectorySelect;

        [AccessedThroughProperty("TextDirectory")]
        private TextBox _TextDirectory;

        [AccessedThroughProperty("ListDirectoryFile")]
        private ListView _ListDirectoryFile;

        /// <summary>
        /// A BackgroundWorker's DoWork handler runs on a thread-pool thread, where controls must
        /// not be touched directly. ProgressChanged and RunWorkerCompleted are raised on the thread
        /// that started the worker, normally the UI thread.
        /// </summary>
        [AccessedThroughProperty("bgWrkrList")]
        private System.ComponentModel.BackgroundWorker _bgWrkrList;

        [AccessedThroughProperty("StatusStop")]
        private ToolStripStatusLabel _StatusStop;

        [AccessedThroughProperty("ButtonDirectoryExplore")]
        private Button _ButtonDirectoryExplore;

        [AccessedThroughProperty("TabDirectory")]
        private TabControl _TabDirectory;

        [AccessedThroughProperty("ButtonDirectoryCompare")]
        private Button _ButtonDirectoryCompare;

        [AccessedThroughProperty("ButtonDirectorySelect2")]
        private Button _ButtonDirectorySelect2;

        [AccessedThroughProperty("TextDirectory2")]
        private TextBox _TextDirectory2;

        [AccessedThroughProperty("ListDirectoryFile2")]
        private ListView _ListDirectoryFile2;

        /// <summary>
        /// The detail list and ListDirectoryInfo further down take their two columns from
        /// ColumnHeaderInfo and ColumnHeaderValue only if the designer assigns them so. That wiring
        /// is not visible here.
        /// </summary>
        [AccessedThroughProperty("ListFileDetail")]
        private ListView _ListFileDetail;

        [AccessedThroughProperty("ListLanguageSelection")]
        private ComboBox _ListLanguageSelection;

        [AccessedThroughProperty("ButtonAddLanguageFile")]
        private Button _ButtonAddLanguageFile;

        [AccessedThroughProperty("ListExtensionCounter")]
        private ListView _ListExtensionCounter;

        [AccessedThroughProperty("ListError")]
        private ListView _ListError;

        [AccessedThroughProperty("CheckColorOldFiles")]
        private CheckBox _CheckColorOldFiles;

        [AccessedThroughProperty("DurationBarOldFiles")]
        private TrackBar _DurationBarOldFiles;

        [AccessedThroughProperty("ButtonOldFilesColor")]
        private Button _ButtonOldFilesColor;

        [AccessedThroughProperty("RadioStatisticVolume")]
        private RadioButton _RadioStatisticVolume;

        [AccessedThroughProperty("RadioStatisticType")]
        private RadioButton _RadioStatisticType;

        [AccessedThroughProperty("ButtonFileSizeMBcolor")]
        private Button _ButtonFileSizeMBcolor;

        [AccessedThroughProperty("ButtonFileSizeGBcolor")]
        private Button _ButtonFileSizeGBcolor;

        [AccessedThroughProperty("ButtonDuplicateFile")]
        private Button _ButtonDuplicateFile;

        [AccessedThroughProperty("ButtonDuplicateFileOther")]
        private Button _ButtonDuplicateFileOther;

        [AccessedThroughProperty("ButtonDirFileCompareDuplicate")]
        private Button _ButtonDirFileCompareDuplicate;

        [AccessedThroughProperty("ButtonDirFileCompareSingle")]
        private Button _ButtonDirFileCompareSingle;

        /// <summary>
        /// This is a second worker, separate from bgWrkrList. Each BackgroundWorker can run only
        /// one job at a time, and calling RunWorkerAsync while it is busy throws, so two workers
        /// let a list job and a table job be started independently.
        /// </summary>
        [AccessedThroughProperty("bgWrkrTable")]
        private System.ComponentModel.BackgroundWorker _bgWrkrTable;

        /// <summary>
        /// Timer resolves to System.Windows.Forms.Timer, because no other Timer namespace is
        /// imported. Its Tick event runs on the UI thread, so handlers can update labels such as
        /// StatusChrono directly.
        /// </summary>
        [AccessedThroughProperty("TimerChrono")]
        private Timer _TimerChrono;

        [AccessedThroughProperty("CheckColorLargeFiles")]
        private CheckBox _CheckColorLargeFiles;

        /// <summary>
        /// TreeNode values from this view's type are what DirectoryChecksumTable accepts as its
        /// main node.
        /// </summary>
        [AccessedThroughProperty("TreeViewDirectories")]
        private TreeView _TreeViewDirectories;

        [AccessedThroughProperty("ListDirectoryInfo")]
        private ListView _ListDirectoryInfo;

        /// <summary>
        /// A WinForms timer fires only while the UI message loop is running. A long blocking call
        /// on the UI thread delays its Tick.
        /// </summary>
        [AccessedThroughProperty("TimerUndisplay")]
        private Timer _TimerUndisplay;

        [AccessedThroughProperty("ButtonFoldersSwap")]
        private Button _ButtonFoldersSwap;

        [AccessedThroughProperty("LabelFileDirectory")]
        private Label _LabelFileDirectory;

        [AccessedThroughProperty("LabelFileDirectory2")]
        private Label _LabelFileDirectory2;

        [AccessedThroughProperty("LabelDirInfoPath")]
        private Label _LabelDirInfoPath;

        [AccessedThroughProperty("CheckFilterExploration")]
        private CheckBox _CheckFilterExploration;

        [AccessedThroughProperty("ToolButtonSettings")]
        private ToolStripButton _ToolButtonSettings;

        [AccessedThroughProperty("ToolErrorExport")]
        private ToolStripButton _ToolErrorExport;

        [AccessedThroughProperty("ToolErrorHide")]
        private ToolStripButton _ToolErrorHide;

        [AccessedThroughProperty("ToolErrorClear")]
        private ToolStripButton _ToolErrorClear;

        [AccessedThroughProperty("ToolButtonCopy")]
        private ToolStripButton _ToolButtonCopy;

        [AccessedThroughProperty("ToolButtonRename")]
        private ToolStripButton _ToolButtonRename;

        [AccessedThroughProperty("ToolButtonDelete")]
        private ToolStripButton _ToolButtonDelete;

        [AccessedThroughProperty("ToolButtonOpen")]
        private ToolStripButton _ToolButtonOpen;

        [AccessedThroughProperty("ToolButtonInfo")]
        private ToolStripButton _ToolButtonInfo;

        [AccessedThroughProperty("ToolButtonDuplicateResult")]
        private ToolStripButton _ToolButtonDuplicateResult;

        /// <summary>
        /// From here on, fields also carry DebuggerBrowsable(Never), which hides them in debugger
        /// variable windows. Inspect the property of the same name instead.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("LabelDirectory2")]
        private Label _LabelDirectory2;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("ColumnFileCompare")]
        private ColumnHeader _ColumnFileCompare;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("ColumnChecksumCompare")]
        private ColumnHeader _ColumnChecksumCompare;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("ColumnSizeCompare")]
        private ColumnHeader _ColumnSizeCompare;

        /// <summary>
        /// The "2" suffix pairs these labels with TextDirectory2 and ListDirectoryFile2, the second
        /// directory in a compare. Keep each pair in step when adding counters.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("LabelDirectoriesCount2")]
        private Label _LabelDirectoriesCount2;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("LabelDirectoriesCountValue2")]
        private Label _LabelDirectoriesCountValue2;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("LabelFilesCount2")]
        private Label _LabelFilesCount2;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("LabelFilesCountValue2")]
        private Label _LabelFilesCountValue2;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("LabelRIPEMD160")]
        private Label _LabelRIPEMD160;

        /// <summary>
        /// Only the control is declared here. What fills it is outside this file.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("TextRIPEMD160")]
        private TextBox _TextRIPEMD160;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("ColumnHeaderInfo")]
        private ColumnHeader _ColumnHeaderInfo;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("ColumnHeaderValue")]
        private ColumnHeader _ColumnHeaderValue;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("LabelFileDetails")]
        private Label _LabelFileDetails;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("LabelLanguage")]
        private Label _LabelLanguage;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("CheckUsingMyDocuments")]
        private CheckBox _CheckUsingMyDocuments;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("PictureIconFile")]
        private PictureBox _PictureIconFile;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("TabPageDirectoryStatistic")]
        private TabPage _TabPageDirectoryStatistic;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("ColumnStatisticExtension")]
        private ColumnHeader _ColumnStatisticExtension;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("ColumnStatisticCount")]
        private ColumnHeader _ColumnStatisticCount;

        /// <summary>
        /// Chart comes from System.Windows.Forms.DataVisualization, a separate assembly. The
        /// project must reference it, or this field will not compile.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("ChartDataFile")]
        private System.Windows.Forms.DataVisualization.Charting.Chart _ChartDataFile;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("ColumnStatisticVolume")]
        private ColumnHeader _ColumnStatisticVolume;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("LabelFilesVolumeValue")]
        private Label _LabelFilesVolumeValue;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("LabelFilesVolume")]
        private Label _LabelFilesVolume;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("LabelFilesVolumeValue2")]
        private Label _LabelFilesVolumeValue2;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("LabelFilesVolume2")]
        private Label _LabelFilesVolume2;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("PanelStatisticLists")]
        private Panel _PanelStatisticLists;

        /// <summary>
        /// A second extension list next to ListExtensionCounter, with its own extension, count and
        /// volume columns.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("ListExtensionTotal")]
        private ListView _ListExtensionTotal;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("ColumnTotalExt")]
        private ColumnHeader _ColumnTotalExt;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("ColumnTotalCount")]
        private ColumnHeader _ColumnTotalCount;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("ColumnTotalVolume")]
        private ColumnHeader _ColumnTotalVolume;

        /// <summary>
        /// The four error columns sit in ListError, which lives in PanelErrorView together with the
        /// ToolErrorBar strip and its export, hide and clear buttons.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("ColumnErrorHour")]
        private ColumnHeader _ColumnErrorHour;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("ColumnErrorMsg")]
        private ColumnHeader _ColumnErrorMsg;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("ColumnErrorInfo")]
        private ColumnHeader _ColumnErrorInfo;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("ColumnErrorSource")]
        private ColumnHeader _ColumnErrorSource;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("PanelDirectorySelection")]
        private Panel _PanelDirectorySelection;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("PanelTitle")]
        private Panel _PanelTitle;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("PanelFileListInfo")]
        private Panel _PanelFileListInfo;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("PanelFileListCompare")]
        private Panel _PanelFileListCompare;

        /// <summary>
        /// This label sits next to DurationBarOldFiles. A TrackBar only gives integer values
        /// between its Minimum and Maximum, so any duration shown has to be built from that
        /// integer.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("ValueDurationOldFiles")]
        private Label _ValueDurationOldFiles;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("PanelDurationOldFiles")]
        private Panel _PanelDurationOldFiles;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("ColumnDate")]
        private ColumnHeader _ColumnDate;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("ColumnDateCompare")]
        private ColumnHeader _ColumnDateCompare;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("LabelDurationOldFiles")]
        private Label _LabelDurationOldFiles;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("PanelStatisticChart")]
        private Panel _PanelStatisticChart;

        /// <summary>
        /// An ImageList shares its images by index or key with the controls attached to it.
        /// Reordering images changes which icon each tab shows.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("ImageListTab")]
        private ImageList _ImageListTab;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("TabPreferences")]
        private TabControl _TabPreferences;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("TabPageSetting")]
        private TabPage _TabPageSetting;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("TabPageColors")]
        private TabPage _TabPageColors;

        /// <summary>
        /// Each colour setting pairs a Panel and a Label with a Button declared earlier, for
        /// example PanelFileSizeMB, LabelFileSizeMBcolor and ButtonFileSizeMBcolor. Add any new
        /// colour setting as a full set.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("PanelFileSizeMB")]
        private Panel _PanelFileSizeMB;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("LabelFileSizeMBcolor")]
        private Label _LabelFileSizeMBcolor;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("PanelFileSizeGBcolor")]
        private Panel _PanelFileSizeGBcolor;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("LabelFileSizeGBcolor")]
        private Label _LabelFileSizeGBcolor;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("PanelDuplicateFile")]
        private Panel _PanelDuplicateFile;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("LabelDuplicateFile")]
        private Label _LabelDuplicateFile;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("PanelDuplicateFileOther")]
        private Panel _PanelDuplicateFileOther;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("LabelDuplicateFileOther")]
        private Label _LabelDuplicateFileOther;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("PanelDirFileCompareDuplicate")]
        private Panel _PanelDirFileCompareDuplicate;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("LabelDirFileCompareDuplicate")]
        private Label _LabelDirFileCompareDuplicate;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("PanelDirFileCompareSingle")]
        private Panel _PanelDirFileCompareSingle;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("LabelDirFileCompareSingle")]
        private Label _LabelDirFileCompareSingle;

        /// <summary>
        /// These two check boxes belong to the duplicate-file colour settings next to them.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("CheckDuplicateFileWhite")]
        private CheckBox _CheckDuplicateFileWhite;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("CheckDuplicateFileOtherWhite")]
        private CheckBox _CheckDuplicateFileOtherWhite;

        /// <summary>
        /// The WebBrowser control hosts an ActiveX component and needs the UI thread to be in a
        /// single-threaded apartment. It must not be created or used from a worker thread.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("WebBrowserApp")]
        private WebBrowser _WebBrowserApp;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("CheckBackgroundMode")]
        private CheckBox _CheckBackgroundMode;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("StatusChrono")]
        private ToolStripStatusLabel _StatusChrono;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("TabPageDirectorySize")]
        private TabPage _TabPageDirectorySize;

        /// <summary>
        /// Four generically named column headers. Which list owns each one is fixed in designer
        /// code, not here.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("ColumnHeader2")]
        private ColumnHeader _ColumnHeader2;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("CheckTreeSize")]
        private CheckBox _CheckTreeSize;

        /// <summary>
        /// This is the kind of progress bar that IncreaseDirectoriesCounterInfo takes. A
        /// ToolStripProgressBar throws if Value is set outside Minimum to Maximum, so any code
        /// advancing it must clamp the value.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("StatusProgressBar")]
        private ToolStripProgressBar _StatusProgressBar;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("ColumnHeader3")]
        private ColumnHeader _ColumnHeader3;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("ColumnHeader1")]
        private ColumnHeader _ColumnHeader1;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("ColumnHeader4")]
        private ColumnHeader _ColumnHeader4;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("ToolMainSeparator2")]
        private ToolStripSeparator _ToolMainSeparator2;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("PanelErrorView")]
        private Panel _PanelErrorView;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("ToolErrorBar")]
        private ToolStrip _ToolErrorBar;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("ToolCommandFolderBar")]
        private ToolStrip _ToolCommandFolderBar;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("ToolFilesSeparator1")]
        private ToolStripSeparator _ToolFilesSeparator1;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("ToolFilesSeparator2")]
        private ToolStripSeparator _ToolFilesSeparator2;

        /// <summary>
        /// Mirrors the native SHFILEINFO structure. Sequential layout keeps the fields in
        /// declaration order, so the order and types must not change, or the native call writes
        /// into the wrong members.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto)]
        private struct SHFILEINFO
        {
            /// <summary>
            /// When the call fills this handle, the caller owns the icon and must pass it to
            /// DestroyIcon after copying it. Otherwise each lookup leaks a GDI handle.
            /// </summary>
            public IntPtr hIcon;
            public int iIcon;
            public uint dwAttributes;
            /// <summary>
            /// SizeConst 260 and 80 fix the inline character buffers at the native sizes. The
            /// marshaler cuts a returned string at its first null, and CharSet on the struct sets
            /// the width of each character.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 260)]
            public string szDisplayName;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 80)]
            public string szTypeName;
        }

        /// <summary>
        /// psfi is passed by ref, so the marshaler copies the struct in and back out. cbFileInfo
        /// must carry the struct's marshalled size, such as Marshal.SizeOf of SHFILEINFO. uFlags
        /// decides which members are filled and what the returned pointer means.
        /// </summary>
        [DllImport("Shell32.dll", EntryPoint = "SHGetFileInfo")]
        private static extern IntPtr SHGetFileInfo(string pszPath, uint dwFileAttributes, ref MainForm.SHFILEINFO psfi, uint cbFileInfo, uint uFlags);

        /// <summary>
        /// Frees an icon handle returned in SHFILEINFO.hIcon. Call it once per handle, only after
        /// the icon has been copied into a managed image, and never again on the same handle.
        /// </summary>
        [DllImport("User32.dll", EntryPoint = "DestroyIcon")]
        private static extern bool DestroyIcon(IntPtr hIcon);
    }
}
