/*
 * A partial Windows Forms form that exposes its child controls as internal properties. Properties
 * for controls that raise events have explicit accessors over underscore-prefixed fields. Each
 * such setter takes the form's handler off the control being replaced and puts it on the new one,
 * so assigning a control is also what connects it to the form's event methods. The remaining
 * controls are plain auto-properties with no wiring. Every setter is marked Synchronized, so on
 * one form instance only one of them runs at a time.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;



namespace File_Checksum_Utility
{
    [DesignerGenerated()]
    public partial class MainForm : Form
    {
        /// <summary>
        /// Private flag, false until something in this partial class sets it; nothing outside the
        /// class can read or change it.
        /// </summary>
        private bool CompareDirectories { get; set; }

        /// <summary>
        /// Private flag, false by default, with the same private access as the flag above.
        /// </summary>
        private bool LoadingMode { get; set; }

        /// <summary>
        /// Private path string, null until assigned; any code that reads it before assignment gets
        /// null, not an empty string.
        /// </summary>
        private string MyDocumentsDir { get; set; }

        /// <summary>
        /// Text box whose TextChanged event goes to TextFile_TextChanged. Assigning this property
        /// both stores the control and subscribes that handler.
        /// </summary>
        internal TextBox TextFile
        {
            get
            {
                return _TextFile;
            }

            // Synchronized on an instance accessor locks on the form object itself. A second
            // setter call on the same form waits until this detach, store and attach sequence
            // finishes, so the sequences never interleave.
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // A new delegate is built on each call. Removing it from the old control still
                // works because delegates compare equal when their target and method match, not by
                // reference.
                EventHandler eventHandler = TextFile_TextChanged;
                // On the first assignment the field is still null, so there is nothing to detach.
                // Without this check the first assignment would throw a NullReferenceException.
                if (_TextFile != null)
                {
                    // Detaching before the field is overwritten is required. Once the field points
                    // at the new control, the old one can no longer be reached here and would keep
                    // calling TextFile_TextChanged.
                    _TextFile.TextChanged -= eventHandler;
                }
                // Assigning null is allowed. It leaves the old control detached and no handler
                // attached anywhere.
                _TextFile = value;
                // Subscribes only when a control was supplied, so a null assignment ends with no
                // subscription rather than an exception.
                if (_TextFile != null)
                {
                    _TextFile.TextChanged += eventHandler;
                }
            }
        }

        /// <summary>
        /// Button routed to ButtonFileSelect_Click. The setter follows the same detach, store and
        /// attach order as TextFile, so reassigning it never leaves the handler on two buttons.
        /// </summary>
        internal Button ButtonFileSelect
        {
            get
            {
                return _ButtonFileSelect;
            }

            // Locks on the form instance, the same lock every other setter here uses. Setters for
            // different controls therefore also run one at a time.
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler eventHandler = ButtonFileSelect_Click;
                if (_ButtonFileSelect != null)
                {
                    _ButtonFileSelect.Click -= eventHandler;
                }
                _ButtonFileSelect = value;
                if (_ButtonFileSelect != null)
                {
                    _ButtonFileSelect.Click += eventHandler;
                }
            }
        }
        /// <summary>
        /// Auto-property with no event wiring. The Synchronized attribute only serializes the
        /// compiler-generated set, and the get is not locked.
        /// </summary>
        internal Label LabelFile { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }

        /// <summary>
        /// The four hash text boxes and their labels are plain auto-properties. Nothing in these
        /// accessors reacts to their events.
        /// </summary>
        internal TextBox TextMD5 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }

        internal TextBox TextSHA1 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }

        internal Label LabelMD5 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }

        internal Label LabelSHA1 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }

        internal Label LabelSHA256 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }

        internal TextBox TextSHA256 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }

        internal Label LabelSHA512 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }

        internal TextBox TextSHA512 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }

        /// <summary>
        /// Plain auto-property; no handler is attached when a ToolTip is assigned.
        /// </summary>
        internal ToolTip ToolTipLanguage { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }

        /// <summary>
        /// Toolbar container with no handler of its own. Its buttons below each carry their own
        /// Click wiring.
        /// </summary>
        internal ToolStrip ToolMainBar { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }

        /// <summary>
        /// Toolbar button routed to ToolButtonExit_Click through the same swap pattern.
        /// </summary>
        internal ToolStripButton ToolButtonExit
        {
            get
            {
                return _ToolButtonExit;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler eventHandler = ToolButtonExit_Click;
                if (_ToolButtonExit != null)
                {
                    _ToolButtonExit.Click -= eventHandler;
                }
                _ToolButtonExit = value;
                if (_ToolButtonExit != null)
                {
                    _ToolButtonExit.Click += eventHandler;
                }
            }
        }

        /// <summary>
        /// Toolbar button routed to ToolButtonAbout_Click. Reassigning it moves that handler to the
        /// new button.
        /// </summary>
        internal ToolStripButton ToolButtonAbout
        {
            get
            {
                return _ToolButtonAbout;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler eventHandler = ToolButtonAbout_Click;
                if (_ToolButtonAbout != null)
                {
                    _ToolButtonAbout.Click -= eventHandler;
                }
                _ToolButtonAbout = value;
                if (_ToolButtonAbout != null)
                {
                    _ToolButtonAbout.Click += eventHandler;
                }
            }
        }

        /// <summary>
        /// Plain auto-properties for a picture box, a label and a separator, with no event
        /// subscription.
        /// </summary>
        internal PictureBox PictureTool { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }

        internal Label LabelTool { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }

        internal ToolStripSeparator ToolMainSeparator1 { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }

        /// <summary>
        /// The split button itself has no Click wiring here. Only its menu items below are
        /// subscribed, each to its own export handler.
        /// </summary>
        internal ToolStripSplitButton ToolButtonExport { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }

        /// <summary>
        /// Menu item routed to ToolButtonExportXML_Click.
        /// </summary>
        internal ToolStripMenuItem ToolButtonExportXML
        {
            get
            {
                return _ToolButtonExportXML;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler eventHandler = ToolButtonExportXML_Click;
                if (_ToolButtonExportXML != null)
                {
                    _ToolButtonExportXML.Click -= eventHandler;
                }
                _ToolButtonExportXML = value;
                if (_ToolButtonExportXML != null)
                {
                    _ToolButtonExportXML.Click += eventHandler;
                }
            }
        }

        /// <summary>
        /// Menu item routed to ToolButtonExportCSV_Click, detached from any previous item first.
        /// </summary>
        internal ToolStripMenuItem ToolButtonExportCSV
        {
            get
            {
                return _ToolButtonExportCSV;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler eventHandler = ToolButtonExportCSV_Click;
                if (_ToolButtonExportCSV != null)
                {
                    _ToolButtonExportCSV.Click -= eventHandler;
                }
                _ToolButtonExportCSV = value;
                if (_ToolButtonExportCSV != null)
                {
                    _ToolButtonExportCSV.Click += eventHandler;
                }
            }
        }

        /// <summary>
        /// Menu item routed to ToolButtonExportTXT_Click.
        /// </summary>
        internal ToolStripMenuItem ToolButtonExportTXT
        {
            get
            {
                return _ToolButtonExportTXT;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler eventHandler = ToolButtonExportTXT_Click;
                if (_ToolButtonExportTXT != null)
                {
                    _ToolButtonExportTXT.Click -= eventHandler;
                }
                _ToolButtonExportTXT = value;
                if (_ToolButtonExportTXT != null)
                {
                    _ToolButtonExportTXT.Click += eventHandler;
                }
            }
        }

        /// <summary>
        /// Tab control subscribed to MouseClick rather than Click. The handler is a
        /// MouseEventHandler, so TabDataType_MouseClick receives the button and pointer position of
        /// the click.
        /// </summary>
        internal TabControl TabDataType
        {
            get
            {
                return _TabDataType;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // The delegate type must match the MouseClick event signature. A plain
                // EventHandler would not compile against this event.
                MouseEventHandler eventHandler = TabDataType_MouseClick;
                if (_TabDataType != null)
                {
                    _TabDataType.MouseClick -= eventHandler;
                }
                _TabDataType = value;
                if (_TabDataType != null)
                {
                    _TabDataType.MouseClick += eventHandler;
                }
            }
        }

        internal TabPage TabPageFile { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }

        /// <summary>
        /// Menu item routed to ToolButtonExportHTML_Click.
        /// </summary>
        internal ToolStripMenuItem ToolButtonExportHTML
        {
            get
            {
                return _ToolButtonExportHTML;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler eventHandler = ToolButtonExportHTML_Click;
                if (_ToolButtonExportHTML != null)
                {
                    _ToolButtonExportHTML.Click -= eventHandler;
                }
                _ToolButtonExportHTML = value;
                if (_ToolButtonExportHTML != null)
                {
                    _ToolButtonExportHTML.Click += eventHandler;
                }
            }
        }

        /// <summary>
        /// Toolbar button routed to ToolButtonHelp_Click.
        /// </summary>
        internal ToolStripButton ToolButtonHelp
        {
            get
            {
                return _ToolButtonHelp;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler eventHandler = ToolButtonHelp_Click;
                if (_ToolButtonHelp != null)
                {
                    _ToolButtonHelp.Click -= eventHandler;
                }
                _ToolButtonHelp = value;
                if (_ToolButtonHelp != null)
                {
                    _ToolButtonHelp.Click += eventHandler;
                }
            }
        }

        internal TabPage TabPageOption { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }

        /// <summary>
        /// Option check boxes and a separator are plain auto-properties. Their Checked state is not
        /// observed by any handler wired in these accessors.
        /// </summary>
        internal CheckBox CheckIncludeDirectory { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }

        internal ToolStripSeparator ToolButtonExportSeparator { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }

        /// <summary>
        /// Menu item routed to ToolButtonExportClipboard_Click.
        /// </summary>
        internal ToolStripMenuItem ToolButtonExportClipboard
        {
            get
            {
                return _ToolButtonExportClipboard;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler eventHandler = ToolButtonExportClipboard_Click;
                if (_ToolButtonExportClipboard != null)
                {
                    _ToolButtonExportClipboard.Click -= eventHandler;
                }
                _ToolButtonExportClipboard = value;
                if (_ToolButtonExportClipboard != null)
                {
                    _ToolButtonExportClipboard.Click += eventHandler;
                }
            }
        }

        internal CheckBox CheckOpenExport { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }

        internal TabPage TabPageDirectory { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }

        /// <summary>
        /// Button routed to ButtonDirectorySelect_Click.
        /// </summary>
        internal Button ButtonDirectorySelect
        {
            get
            {
                return _ButtonDirectorySelect;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler eventHandler = ButtonDirectorySelect_Click;
                if (_ButtonDirectorySelect != null)
                {
                    _ButtonDirectorySelect.Click -= eventHandler;
                }
                _ButtonDirectorySelect = value;
                if (_ButtonDirectorySelect != null)
                {
                    _ButtonDirectorySelect.Click += eventHandler;
                }
            }
        }

        /// <summary>
        /// Text box whose TextChanged goes to TextDirectory_TextChanged. This is separate from
        /// TextDirectory2, which has its own handler further down.
        /// </summary>
        internal TextBox TextDirectory
        {
            get
            {
                return _TextDirectory;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler eventHandler = TextDirectory_TextChanged;
                if (_TextDirectory != null)
                {
                    _TextDirectory.TextChanged -= eventHandler;
                }
                _TextDirectory = value;
                if (_TextDirectory != null)
                {
                    _TextDirectory.TextChanged += eventHandler;
                }
            }
        }
        internal Label LabelDirectory { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }

        /// <summary>
        /// List view wired to five handlers at once: column width changes, item selection changes,
        /// key presses, double clicks and selected index changes.
        /// </summary>
        internal ListView ListDirectoryFile
        {
            get
            {
                return _ListDirectoryFile;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // All five delegates are built before anything is detached, so the same instances
                // serve both the removal from the old list and the addition to the new one.
                ColumnWidthChangedEventHandler columnWidthChangedEventHandler = ListDirectoryFile_ColumnWidthChanged;
                ListViewItemSelectionChangedEventHandler itemSelectionChangedEventHandler = ListDirectoryFile_ItemSelectionChanged;
                KeyPressEventHandler keyPressEventHandler = ListDirectoryFile_KeyPress;
                MouseEventHandler mouseEventHandler = ListDirectoryFile_MouseDoubleClick;
                EventHandler eventHandler = ListDirectoryFile_SelectedIndexChanged;
                // All five subscriptions are removed from the old list together. Skipping any one
                // would leave that event on the replaced list still calling into this form.
                if (_ListDirectoryFile != null)
                {
                    _ListDirectoryFile.ColumnWidthChanged -= columnWidthChangedEventHandler;
                    _ListDirectoryFile.ItemSelectionChanged -= itemSelectionChangedEventHandler;
                    _ListDirectoryFile.KeyPress -= keyPressEventHandler;
                    _ListDirectoryFile.MouseDoubleClick -= mouseEventHandler;
                    _ListDirectoryFile.SelectedIndexChanged -= eventHandler;
                }
                _ListDirectoryFile = value;
                // Attaching happens only after the field holds the new list. If one of the
                // handlers runs during attachment, it sees the new control through this property.
                if (_ListDirectoryFile != null)
                {
                    _ListDirectoryFile.ColumnWidthChanged += columnWidthChangedEventHandler;
                    _ListDirectoryFile.ItemSelectionChanged += itemSelectionChangedEventHandler;
                    _ListDirectoryFile.KeyPress += keyPressEventHandler;
                    _ListDirectoryFile.MouseDoubleClick += mouseEventHandler;
                    _ListDirectoryFile.SelectedIndexChanged += eventHandler;
                }
            }
        }

        /// <summary>
        /// Column headers are plain auto-properties with no wiring.
        /// </summary>
        internal ColumnHeader ColumnFile { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }

        internal ColumnHeader ColumnChecksum { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }

        internal CheckBox CheckSubDirectory { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }

        /// <summary>
        /// BackgroundWorker wired to DoWork, ProgressChanged and RunWorkerCompleted. DoWork runs on
        /// a thread-pool thread. The other two are raised through the synchronization context
        /// captured by RunWorkerAsync, which in a WinForms app started from the UI thread is the UI
        /// thread.
        /// </summary>
        internal BackgroundWorker bgWrkrList
        {
            get
            {
                return _bgWrkrList;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                ProgressChangedEventHandler changedEventHandler = BgWrkrList_ProgressChanged;
                DoWorkEventHandler workEventHandler = BgWrkrList_DoWork;
                RunWorkerCompletedEventHandler completedEventHandler = BgWrkrList_RunWorkerCompleted;
                // All three handlers come off the old worker before the swap. Otherwise a worker
                // still running on the old instance would keep reporting progress and completion
                // to this form.
                if (_bgWrkrList != null)
                {
                    _bgWrkrList.ProgressChanged -= changedEventHandler;
                    _bgWrkrList.DoWork -= workEventHandler;
                    _bgWrkrList.RunWorkerCompleted -= completedEventHandler;
                }
                _bgWrkrList = value;
                if (_bgWrkrList != null)
                {
                    _bgWrkrList.ProgressChanged += changedEventHandler;
                    _bgWrkrList.DoWork += workEventHandler;
                    _bgWrkrList.RunWorkerCompleted += completedEventHandler;
                }
            }
        }

        /// <summary>
        /// Status strip container, plain auto-property.
        /// </summary>
        internal StatusStrip MainStatusStrip { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }

        internal ToolStripStatusLabel StatusLabel { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }

        /// <summary>
        /// Status label used as a clickable element, routed to StatusStop_Click. Its Click event is
        /// subscribed just like a button's.
        /// </summary>
        internal ToolStripStatusLabel StatusStop
        {
            get
            {
                return _StatusStop;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler eventHandler = StatusStop_Click;
                if (_StatusStop != null)
                {
                    _StatusStop.Click -= eventHandler;
                }
                _StatusStop = value;
                if (_StatusStop != null)
                {
                    _StatusStop.Click += eventHandler;
                }
            }
        }

        /// <summary>
        /// Plain auto-properties for a column header, count labels, a filter text box and a
        /// preference group box, none wired to events here.
        /// </summary>
        internal ColumnHeader ColumnSize { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }

        internal Label LabelFilesCount { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }

        internal Label LabelFilesCountValue { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }

        internal Label LabelDirectoriesCount { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }

        internal Label LabelDirectoriesCountValue { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }

        internal TextBox TextExplorationFilter { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }

        internal GroupBox GroupDirPreferences { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }

        internal Label LabelChecksumAlgorithm { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }

        /// <summary>
        /// Combo box with no SelectedIndexChanged or other subscription in this accessor, so
        /// changing its selection triggers nothing from this setter.
        /// </summary>
        internal ComboBox ListChecksumAlgorithm { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }

        /// <summary>
        /// Button routed to ButtonDirectoryExplore_Click.
        /// </summary>
        internal Button ButtonDirectoryExplore
        {
            get
            {
                return _ButtonDirectoryExplore;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler eventHandler = ButtonDirectoryExplore_Click;
                if (_ButtonDirectoryExplore != null)
                {
                    _ButtonDirectoryExplore.Click -= eventHandler;
                }
                _ButtonDirectoryExplore = value;
                if (_ButtonDirectoryExplore != null)
                {
                    _ButtonDirectoryExplore.Click += eventHandler;
                }
            }
        }

        /// <summary>
        /// Plain auto-property check box with no handler attached.
        /// </summary>
        internal CheckBox CheckSavePreferences { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }

        /// <summary>
        /// Second tab control, also subscribed to MouseClick through a MouseEventHandler, pointing
        /// at TabDirectory_MouseClick.
        /// </summary>
        internal TabControl TabDirectory
        {
            get
            {
                return _TabDirectory;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                MouseEventHandler eventHandler = TabDirectory_MouseClick;
                if (_TabDirectory != null)
                {
                    _TabDirectory.MouseClick -= eventHandler;
                }
                _TabDirectory = value;
                if (_TabDirectory != null)
                {
                    _TabDirectory.MouseClick += eventHandler;
                }
            }
        }

        /// <summary>
        /// Tab pages are plain auto-properties; page selection is not observed here.
        /// </summary>
        internal TabPage TabPageDirectoryResult { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }

        internal TabPage TabPageDirectoryCompare { get; [MethodImpl(MethodImplOptions.Synchronized)] set; }

        /// <summary>
        /// Button routed to ButtonDirectoryCompare_Click.
        /// </summary>
        internal Button ButtonDirectoryCompare
        {
            get
            {
                return _ButtonDirectoryCompare;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler eventHandler = ButtonDirectoryCompare_Click;
                if (_ButtonDirectoryCompare != null)
                {
                    _ButtonDirectoryCompare.Click -= eventHandler;
                }
                _ButtonDirectoryCompare = value;
                if (_ButtonDirectoryCompare != null)
                {
                    _ButtonDirectoryCompare.Click += eventHandler;
                }
            }
        }

        /// <summary>
        /// Button routed to ButtonDirectorySelect2_Click, independent of ButtonDirectorySelect and
        /// its handler.
        /// </summary>
        internal Button ButtonDirectorySelect2
        {
            get
            {
                return _ButtonDirectorySelect2;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler eventHandler = ButtonDirectorySelect2_Click;
                if (_ButtonDirectorySelect2 != null)
                {
                    _ButtonDirectorySelect2.Click -= eventHandler;
                }
                _ButtonDirectorySelect2 = value;
                if (_ButtonDirectorySelect2 != null)
                {
                    _ButtonDirectorySelect2.Click += eventHandler;
                }
            }
        }

        /// <summary>
        /// Text box routed to TextDirectory2_TextChanged. Like every other wired property,
        /// assigning null detaches the previous box and leaves no subscription.
        /// </summary>
        internal TextBox TextDirectory2
        {
            get
            {
                return _TextDirectory2;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler eventHandler = TextDirectory2_TextChanged;
                if (_TextDirectory2 != null)
                {
                    _TextDirectory2.TextChanged -= eventHandler;
                }
                _TextDirectory2 = value;
                if (_TextDirectory2 != null)
                {
                    _TextDirectory2.TextChanged += eventHandler;
                }
            }
        }
    }
}
