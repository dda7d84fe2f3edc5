/*
 * Exposes a set of the form's Windows Forms controls (panels, labels, buttons, check boxes, a tree
 * view, a list view, timers, a background worker and tool strip items) as internal properties over
 * backing fields. Every getter just returns its field. Every setter runs under
 * MethodImplOptions.Synchronized, which locks the form instance while the setter runs. For
 * controls whose events the form handles, the setter unhooks the form's handler from the control
 * being replaced, stores the new value, then hooks the same handler onto it. That way only the
 * control currently held by the property calls back into the form; assigning null leaves nothing
 * wired.
 */
namespace File_Checksum_Utility
{
public partial class MainForm : System.Windows.Forms.Form
{

	/// <summary>
	/// Plain wrapper with no event wiring: the setter only stores the reference. The getter takes
	/// no lock, but a reference read is atomic, so it sees either the old control or the new one.
	/// </summary>
	internal System.Windows.Forms.Panel PanelDirFileCompareSingle
	{
		get { return _PanelDirFileCompareSingle; }
		// Synchronized on an instance setter locks on this form object until the setter returns.
		// Two assignments to properties of the same form therefore never interleave, and any code
		// that holds lock(this) blocks these setters until it releases the lock.
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		set { _PanelDirFileCompareSingle = value; }
	}

    internal System.Windows.Forms.Label LabelDirFileCompareSingle
	{
		get { return _LabelDirFileCompareSingle; }
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		set { _LabelDirFileCompareSingle = value; }
	}

    /// <summary>
    /// Routes Click from whichever button is assigned here to ButtonDirFileCompareSingle_Click.
    /// Example: assigning button A wires A. Assigning button B then unwires A and wires B.
    /// Reassigning B unwires and rewires it, so B still has exactly one subscription and the
    /// handler never runs twice per click.
    /// </summary>
    internal System.Windows.Forms.Button ButtonDirFileCompareSingle
	{
		get { return _ButtonDirFileCompareSingle; }
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		set
		{
			// A new delegate is built on every call, yet the -= below still removes the earlier
			// subscription. Delegate equality compares target and method, not the delegate
			// instance.
			System.EventHandler EventHandler = ButtonDirFileCompareSingle_Click;
			// On the first assignment the field is still null. Without this guard the -= would
			// dereference null and throw NullReferenceException.
			if (_ButtonDirFileCompareSingle != null)
			{
				_ButtonDirFileCompareSingle.Click -= EventHandler;
			}

			// The old control must be unwired before this overwrite. Once the field holds the new
			// value, the old reference is gone, and the replaced button would keep invoking the
			// form's handler.
			_ButtonDirFileCompareSingle = value;
			// A null value skips wiring, so setting the property to null simply disconnects the
			// previous button.
			if (_ButtonDirFileCompareSingle != null)
			{
				_ButtonDirFileCompareSingle.Click += EventHandler;
			}
		}
	}

    /// <summary>
    /// Stores the check box without hooking any event. Toggling it runs no form code through this
    /// property; its state only matters where other code reads it.
    /// </summary>
    internal System.Windows.Forms.CheckBox CheckDuplicateFileWhite
	{
		get { return _CheckDuplicateFileWhite; }
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		set { _CheckDuplicateFileWhite = value; }
	}
    internal System.Windows.Forms.CheckBox CheckDuplicateFileOtherWhite
	{
		get { return _CheckDuplicateFileOtherWhite; }
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		set { _CheckDuplicateFileOtherWhite = value; }
	}
    /// <summary>
    /// Plain wrapper; no navigation or document events are hooked here.
    /// </summary>
    internal System.Windows.Forms.WebBrowser WebBrowserApp
	{
		get { return _WebBrowserApp; }
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		set { _WebBrowserApp = value; }
	}

    /// <summary>
    /// Wires all three BackgroundWorker events as a unit, so a worker assigned here is either fully
    /// connected to the form or, when replaced or set to null, fully disconnected. DoWork runs on a
    /// thread-pool thread. ProgressChanged and RunWorkerCompleted are raised through the
    /// synchronization context captured by RunWorkerAsync, which is the UI thread when the work is
    /// started from the form.
    /// </summary>
    internal System.ComponentModel.BackgroundWorker bgWrkrTable
    {
        get
        {
            return _bgWrkrTable;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set
        {
			// The three delegates are created before the null check so that the detach and attach
			// blocks use the same method bindings.
			System.ComponentModel.ProgressChangedEventHandler ProgressChangedEventHandler = BgWrkrTable_ProgressChanged;
			System.ComponentModel.DoWorkEventHandler DoWorkEventHandler = BgWrkrTable_DoWork;
			System.ComponentModel.RunWorkerCompletedEventHandler RunWorkerCompletedEventHandler = BgWrkrTable_RunWorkerCompleted;
			// If a busy worker is replaced, its remaining progress reports and its completion no
			// longer reach BgWrkrTable_ProgressChanged or BgWrkrTable_RunWorkerCompleted. The
			// setter itself does not cancel the running work.
			if (_bgWrkrTable != null)
			{
				_bgWrkrTable.ProgressChanged -= ProgressChangedEventHandler;
				_bgWrkrTable.DoWork -= DoWorkEventHandler;
				_bgWrkrTable.RunWorkerCompleted -= RunWorkerCompletedEventHandler;
			}

			_bgWrkrTable = value;
			if (_bgWrkrTable != null)
			{
				_bgWrkrTable.ProgressChanged += ProgressChangedEventHandler;
				_bgWrkrTable.DoWork += DoWorkEventHandler;
				_bgWrkrTable.RunWorkerCompleted += RunWorkerCompletedEventHandler;
			}
        }
    }
    /// <summary>
    /// Plain wrapper; no CheckedChanged handler is attached, so the box's state is only seen when
    /// read.
    /// </summary>
    internal System.Windows.Forms.CheckBox CheckBackgroundMode
	{
		get { return _CheckBackgroundMode; }
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		set { _CheckBackgroundMode = value; }
	}

    /// <summary>
    /// Plain wrapper for the status-strip label; nothing is hooked to it.
    /// </summary>
    internal System.Windows.Forms.ToolStripStatusLabel StatusChrono
	{
		get { return _StatusChrono; }
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		set { _StatusChrono = value; }
	}

    /// <summary>
    /// Connects the timer's Tick to TimerChrono_Tick. A Windows Forms Timer raises Tick on the UI
    /// thread, so the handler can touch controls directly. Replacing the timer does not stop the
    /// old one: it keeps ticking but no longer calls the form.
    /// </summary>
    internal System.Windows.Forms.Timer TimerChrono
    {
        get
        {
            return _TimerChrono;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set
        {
			System.EventHandler EventHandler = TimerChrono_Tick;
			if (_TimerChrono != null)
			{
				_TimerChrono.Tick -= EventHandler;
			}

			_TimerChrono = value;
			if (_TimerChrono != null)
			{
				_TimerChrono.Tick += EventHandler;
			}
        }
    }

    /// <summary>
    /// CheckedChanged fires whenever Checked changes, including when code sets it, not only on user
    /// clicks. Setting Checked programmatically therefore also runs
    /// CheckColorLargeFiles_CheckedChanged.
    /// </summary>
    internal System.Windows.Forms.CheckBox CheckColorLargeFiles
    {
        get
        {
            return _CheckColorLargeFiles;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set
        {
			System.EventHandler EventHandler = CheckColorLargeFiles_CheckedChanged;
			if (_CheckColorLargeFiles != null)
			{
				_CheckColorLargeFiles.CheckedChanged -= EventHandler;
			}

			_CheckColorLargeFiles = value;
			if (_CheckColorLargeFiles != null)
			{
				_CheckColorLargeFiles.CheckedChanged += EventHandler;
			}
        }
    }

	/// <summary>
	/// Plain wrapper for the tab page; no events are hooked.
	/// </summary>
	internal System.Windows.Forms.TabPage TabPageDirectorySize
	{
		get { return _TabPageDirectorySize; }
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		set { _TabPageDirectorySize = value; }
	}

	/// <summary>
	/// Hooks two tree events to the form: AfterSelect, raised after the selected node changes, and
	/// NodeMouseClick, raised for mouse clicks on a node with any button. Both are detached
	/// together from an old tree and attached together to a new one.
	/// </summary>
	internal System.Windows.Forms.TreeView TreeViewDirectories
	{
		get
		{
			return _TreeViewDirectories;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		set
		{
			// Each delegate type matches its event's signature. AfterSelect supplies
			// TreeViewEventArgs and NodeMouseClick supplies TreeNodeMouseClickEventArgs, so the
			// two cannot share one handler variable.
			System.Windows.Forms.TreeViewEventHandler TreeViewEventHandler = TreeViewDirectories_AfterSelect;
			System.Windows.Forms.TreeNodeMouseClickEventHandler TreeNodeMouseClickEventHandler = TreeViewDirectories_NodeMouseClick;
			if (_TreeViewDirectories != null)
			{
				_TreeViewDirectories.AfterSelect -= TreeViewEventHandler;
				_TreeViewDirectories.NodeMouseClick -= TreeNodeMouseClickEventHandler;
			}

			_TreeViewDirectories = value;
			if (_TreeViewDirectories != null)
			{
				_TreeViewDirectories.AfterSelect += TreeViewEventHandler;
				_TreeViewDirectories.NodeMouseClick += TreeNodeMouseClickEventHandler;
			}
		}
	}

    /// <summary>
    /// Wires four list view events at once: column resizing, key presses, double clicks and
    /// selection changes. Detach and attach use the same four bindings, so a replaced list view
    /// keeps none of them.
    /// </summary>
    internal System.Windows.Forms.ListView ListDirectoryInfo
    {
        get
        {
            return _ListDirectoryInfo;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set
        {
			System.Windows.Forms.ColumnWidthChangedEventHandler ColumnWidthChangedEventHandler = ListDirectoryInfo_ColumnWidthChanged;
			System.Windows.Forms.KeyPressEventHandler KeyPressEventHandler = ListDirectoryInfo_KeyPress;
			// MouseDoubleClick uses MouseEventHandler, which gives the handler the button and
			// position of the double click.
			System.Windows.Forms.MouseEventHandler MouseEventHandler = ListDirectoryInfo_MouseDoubleClick;
			// The local is named EventHandler like the delegate type. This compiles because the
			// type is written with its full namespace.
			System.EventHandler EventHandler = ListDirectoryInfo_SelectedIndexChanged;
			if (_ListDirectoryInfo != null)
			{
				_ListDirectoryInfo.ColumnWidthChanged -= ColumnWidthChangedEventHandler;
				_ListDirectoryInfo.KeyPress -= KeyPressEventHandler;
				_ListDirectoryInfo.MouseDoubleClick -= MouseEventHandler;
				_ListDirectoryInfo.SelectedIndexChanged -= EventHandler;
			}

			_ListDirectoryInfo = value;
			if (_ListDirectoryInfo != null)
			{
				_ListDirectoryInfo.ColumnWidthChanged += ColumnWidthChangedEventHandler;
				_ListDirectoryInfo.KeyPress += KeyPressEventHandler;
				_ListDirectoryInfo.MouseDoubleClick += MouseEventHandler;
				_ListDirectoryInfo.SelectedIndexChanged += EventHandler;
			}
        }
    }

	/// <summary>
	/// Plain wrapper for a list column header; no events are hooked.
	/// </summary>
	internal System.Windows.Forms.ColumnHeader ColumnHeader2
	{
		get { return _ColumnHeader2; }
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		set { _ColumnHeader2 = value; }
	}

	/// <summary>
	/// Plain wrapper; no handler is attached, so its Checked state is only read where needed.
	/// </summary>
	internal System.Windows.Forms.CheckBox CheckTreeSize
	{
		get { return _CheckTreeSize; }
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		set { _CheckTreeSize = value; }
	}

	/// <summary>
	/// Plain wrapper for the status-strip progress bar; it is only stored and returned here.
	/// </summary>
	internal System.Windows.Forms.ToolStripProgressBar StatusProgressBar
	{
		get { return _StatusProgressBar; }
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		set { _StatusProgressBar = value; }
	}

	/// <summary>
	/// Connects Tick to TimerUndisplay_Tick on the UI thread. As with TimerChrono, assigning a new
	/// timer neither starts nor stops either timer; it only moves the subscription.
	/// </summary>
	internal System.Windows.Forms.Timer TimerUndisplay
	{
		get
		{
			return _TimerUndisplay;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		set
		{
			System.EventHandler EventHandler = TimerUndisplay_Tick;
			if (_TimerUndisplay != null)
			{
				_TimerUndisplay.Tick -= EventHandler;
			}

			_TimerUndisplay = value;
			if (_TimerUndisplay != null)
			{
				_TimerUndisplay.Tick += EventHandler;
			}
		}
	}

	/// <summary>
	/// Routes Click to ButtonFoldersSwap_Click with the same unwire, store and rewire sequence as
	/// the other buttons.
	/// </summary>
	internal System.Windows.Forms.Button ButtonFoldersSwap
	{
		get
		{
			return _ButtonFoldersSwap;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		set
		{
			System.EventHandler EventHandler = ButtonFoldersSwap_Click;
			if (_ButtonFoldersSwap != null)
			{
				_ButtonFoldersSwap.Click -= EventHandler;
			}

			_ButtonFoldersSwap = value;
			if (_ButtonFoldersSwap != null)
			{
				_ButtonFoldersSwap.Click += EventHandler;
			}
		}
	}

	/// <summary>
	/// Plain wrapper for another column header.
	/// </summary>
	internal System.Windows.Forms.ColumnHeader ColumnHeader3
	{
		get { return _ColumnHeader3; }
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		set { _ColumnHeader3 = value; }
	}
	/// <summary>
	/// Hooks Click and TextChanged. TextChanged also fires when code assigns Text, so setting this
	/// label's text from anywhere runs LabelFileDirectory_TextChanged.
	/// </summary>
	internal System.Windows.Forms.Label LabelFileDirectory
	{
		get
		{
			return _LabelFileDirectory;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		set
		{
			// Both delegates share the type System.EventHandler, so they are kept apart by
			// variable name. Swapping them would attach each method to the other event.
			System.EventHandler ClickEventHandler = LabelFileDirectory_Click;
			System.EventHandler TextChangedEventHandler = LabelFileDirectory_TextChanged;
			if (_LabelFileDirectory != null)
			{
				_LabelFileDirectory.Click -= ClickEventHandler;
				_LabelFileDirectory.TextChanged -= TextChangedEventHandler;
			}

			_LabelFileDirectory = value;
			if (_LabelFileDirectory != null)
			{
				_LabelFileDirectory.Click += ClickEventHandler;
				_LabelFileDirectory.TextChanged += TextChangedEventHandler;
			}
		}
	}

    /// <summary>
    /// Same pattern as LabelFileDirectory, but bound to its own pair of handlers, so each label
    /// calls only its own code.
    /// </summary>
    internal System.Windows.Forms.Label LabelFileDirectory2
    {
        get
        {
            return _LabelFileDirectory2;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set
        {
			System.EventHandler ClickEventHandler = LabelFileDirectory2_Click;
			System.EventHandler TextChangedEventHandler = LabelFileDirectory2_TextChanged;
			if (_LabelFileDirectory2 != null)
			{
				_LabelFileDirectory2.Click -= ClickEventHandler;
				_LabelFileDirectory2.TextChanged -= TextChangedEventHandler;
			}

			_LabelFileDirectory2 = value;
			if (_LabelFileDirectory2 != null)
			{
				_LabelFileDirectory2.Click += ClickEventHandler;
				_LabelFileDirectory2.TextChanged += TextChangedEventHandler;
			}
        }
    }

	/// <summary>
	/// Click and TextChanged on the path label go to LabelDirInfoPath_Click and
	/// LabelDirInfoPath_TextChanged; both are detached and reattached together.
	/// </summary>
	internal System.Windows.Forms.Label LabelDirInfoPath
	{
		get
		{
			return _LabelDirInfoPath;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		set
		{
			System.EventHandler ClickEventHandler = LabelDirInfoPath_Click;
			System.EventHandler TextChangedEventHandler = LabelDirInfoPath_TextChanged;
			if (_LabelDirInfoPath != null)
			{
				_LabelDirInfoPath.Click -= ClickEventHandler;
				_LabelDirInfoPath.TextChanged -= TextChangedEventHandler;
			}

			_LabelDirInfoPath = value;
			if (_LabelDirInfoPath != null)
			{
				_LabelDirInfoPath.Click += ClickEventHandler;
				_LabelDirInfoPath.TextChanged += TextChangedEventHandler;
			}
		}
	}

	/// <summary>
	/// Plain wrapper for a column header.
	/// </summary>
	internal System.Windows.Forms.ColumnHeader ColumnHeader1
	{
		get { return _ColumnHeader1; }
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		set { _ColumnHeader1 = value; }
	}

	/// <summary>
	/// Plain wrapper for a column header.
	/// </summary>
	internal System.Windows.Forms.ColumnHeader ColumnHeader4
	{
		get { return _ColumnHeader4; }
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		set { _ColumnHeader4 = value; }
	}

	/// <summary>
	/// Routes CheckedChanged to CheckFilterExploration_CheckedChanged. The handler runs on
	/// programmatic changes to Checked as well as on user clicks.
	/// </summary>
	internal System.Windows.Forms.CheckBox CheckFilterExploration
	{
		get
		{
			return _CheckFilterExploration;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		set
		{
			System.EventHandler EventHandler = CheckFilterExploration_CheckedChanged;
			if (_CheckFilterExploration != null)
			{
				_CheckFilterExploration.CheckedChanged -= EventHandler;
			}

			_CheckFilterExploration = value;
			if (_CheckFilterExploration != null)
			{
				_CheckFilterExploration.CheckedChanged += EventHandler;
			}
		}
	}

	/// <summary>
	/// Plain wrapper; a separator raises no events that the form handles.
	/// </summary>
	internal System.Windows.Forms.ToolStripSeparator ToolMainSeparator2
	{
		get { return _ToolMainSeparator2; }
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		set { _ToolMainSeparator2 = value; }
	}

    /// <summary>
    /// Routes Click on the tool strip button to ToolButtonSettings_Click.
    /// </summary>
    internal System.Windows.Forms.ToolStripButton ToolButtonSettings
    {
        get
        {
            return _ToolButtonSettings;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set
        {
			System.EventHandler EventHandler = ToolButtonSettings_Click;
			if (_ToolButtonSettings != null)
			{
				_ToolButtonSettings.Click -= EventHandler;
			}

			_ToolButtonSettings = value;
			if (_ToolButtonSettings != null)
			{
				_ToolButtonSettings.Click += EventHandler;
			}
        }
    }

	/// <summary>
	/// Plain wrapper for the panel; no events are hooked.
	/// </summary>
	internal System.Windows.Forms.Panel PanelErrorView
	{
		get { return _PanelErrorView; }
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		set { _PanelErrorView = value; }
	}

	/// <summary>
	/// Plain wrapper; the tool strip itself has no handler, only its buttons below do.
	/// </summary>
	internal System.Windows.Forms.ToolStrip ToolErrorBar
	{
		get { return _ToolErrorBar; }
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		set { _ToolErrorBar = value; }
	}

	/// <summary>
	/// Routes Click to ToolErrorExport_Click, detaching from any earlier button first.
	/// </summary>
	internal System.Windows.Forms.ToolStripButton ToolErrorExport
	{
		get
		{
			return _ToolErrorExport;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		set
		{
			System.EventHandler EventHandler = ToolErrorExport_Click;
			if (_ToolErrorExport != null)
			{
				_ToolErrorExport.Click -= EventHandler;
			}

			_ToolErrorExport = value;
			if (_ToolErrorExport != null)
			{
				_ToolErrorExport.Click += EventHandler;
			}
		}
	}

	/// <summary>
	/// Routes Click to ToolErrorHide_Click using the same guarded swap.
	/// </summary>
	internal System.Windows.Forms.ToolStripButton ToolErrorHide
	{
		get
		{
			return _ToolErrorHide;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		set
		{
			System.EventHandler EventHandler = ToolErrorHide_Click;
			if (_ToolErrorHide != null)
			{
				_ToolErrorHide.Click -= EventHandler;
			}

			_ToolErrorHide = value;
			if (_ToolErrorHide != null)
			{
				_ToolErrorHide.Click += EventHandler;
			}
		}
	}

	/// <summary>
	/// Routes Click to ToolErrorClear_Click using the same guarded swap.
	/// </summary>
	internal System.Windows.Forms.ToolStripButton ToolErrorClear
	{
		get
		{
			return _ToolErrorClear;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		set
		{
			System.EventHandler EventHandler = ToolErrorClear_Click;
			if (_ToolErrorClear != null)
			{
				_ToolErrorClear.Click -= EventHandler;
			}

			_ToolErrorClear = value;
			if (_ToolErrorClear != null)
			{
				_ToolErrorClear.Click += EventHandler;
			}
		}
	}

	/// <summary>
	/// Plain wrapper; the command buttons that follow are wired individually.
	/// </summary>
	internal System.Windows.Forms.ToolStrip ToolCommandFolderBar
	{
		get { return _ToolCommandFolderBar; }
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		set { _ToolCommandFolderBar = value; }
	}

    /// <summary>
    /// Routes Click to ToolButtonCopy_Click.
    /// </summary>
    internal System.Windows.Forms.ToolStripButton ToolButtonCopy
    {
        get
        {
            return _ToolButtonCopy;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set
        {
			System.EventHandler EventHandler = ToolButtonCopy_Click;
			if (_ToolButtonCopy != null)
			{
				_ToolButtonCopy.Click -= EventHandler;
			}

			_ToolButtonCopy = value;
			if (_ToolButtonCopy != null)
			{
				_ToolButtonCopy.Click += EventHandler;
			}
        }
    }

    /// <summary>
    /// Routes Click to ToolButtonRename_Click.
    /// </summary>
    internal System.Windows.Forms.ToolStripButton ToolButtonRename
    {
        get
        {
            return _ToolButtonRename;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set
        {
			System.EventHandler EventHandler = ToolButtonRename_Click;
			if (_ToolButtonRename != null)
			{
				_ToolButtonRename.Click -= EventHandler;
			}

			_ToolButtonRename = value;
			if (_ToolButtonRename != null)
			{
				_ToolButtonRename.Click += EventHandler;
			}
        }
    }

    /// <summary>
    /// Routes Click to ToolButtonDelete_Click.
    /// </summary>
    internal System.Windows.Forms.ToolStripButton ToolButtonDelete
    {
        get
        {
            return _ToolButtonDelete;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set
        {
			System.EventHandler EventHandler = ToolButtonDelete_Click;
			if (_ToolButtonDelete != null)
			{
				_ToolButtonDelete.Click -= EventHandler;
			}

			_ToolButtonDelete = value;
			if (_ToolButtonDelete != null)
			{
				_ToolButtonDelete.Click += EventHandler;
			}
        }
    }

    /// <summary>
    /// Routes Click to ToolButtonOpen_Click.
    /// </summary>
    internal System.Windows.Forms.ToolStripButton ToolButtonOpen
    {
        get
        {
            return _ToolButtonOpen;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set
        {
			System.EventHandler EventHandler = ToolButtonOpen_Click;
			if (_ToolButtonOpen != null)
			{
				_ToolButtonOpen.Click -= EventHandler;
			}

			_ToolButtonOpen = value;
			if (_ToolButtonOpen != null)
			{
				_ToolButtonOpen.Click += EventHandler;
			}
        }
    }

    /// <summary>
    /// The setter only stores the separator. The extra braces form an ordinary block and change
    /// nothing.
    /// </summary>
    internal System.Windows.Forms.ToolStripSeparator ToolFilesSeparator1
    {
        get
        {
            return _ToolFilesSeparator1;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set
        {
			{
				_ToolFilesSeparator1 = value;
			}
        }
    }

    /// <summary>
    /// Routes Click to ToolButtonInfo_Click.
    /// </summary>
    internal System.Windows.Forms.ToolStripButton ToolButtonInfo
    {
        get
        {
            return _ToolButtonInfo;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set
        {
			System.EventHandler EventHandler = ToolButtonInfo_Click;
			if (_ToolButtonInfo != null)
			{
				_ToolButtonInfo.Click -= EventHandler;
			}

			_ToolButtonInfo = value;
			if (_ToolButtonInfo != null)
			{
				_ToolButtonInfo.Click += EventHandler;
			}
        }
    }

    /// <summary>
    /// Stores the separator like ToolFilesSeparator1; no events are involved.
    /// </summary>
    internal System.Windows.Forms.ToolStripSeparator ToolFilesSeparator2
    {
        get
        {
            return _ToolFilesSeparator2;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set
        {
			{
				_ToolFilesSeparator2 = value;
			}
        }
    }

    /// <summary>
    /// Routes Click to ToolButtonDuplicateResult_Click.
    /// </summary>
    internal System.Windows.Forms.ToolStripButton ToolButtonDuplicateResult
    {
        get
        {
            return _ToolButtonDuplicateResult;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set
        {
			System.EventHandler EventHandler = ToolButtonDuplicateResult_Click;
			if (_ToolButtonDuplicateResult != null)
			{
				_ToolButtonDuplicateResult.Click -= EventHandler;
			}

			_ToolButtonDuplicateResult = value;
			if (_ToolButtonDuplicateResult != null)
			{
				_ToolButtonDuplicateResult.Click += EventHandler;
			}
        }
    }
	/// <summary>
	/// Routes Click to ButtonFileSizeGBcolor_Click. Only the button currently assigned triggers it.
	/// </summary>
	internal System.Windows.Forms.Button ButtonFileSizeGBcolor
	{
		get { return _ButtonFileSizeGBcolor; }
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		set
		{
			System.EventHandler EventHandler = ButtonFileSizeGBcolor_Click;
			if (_ButtonFileSizeGBcolor != null)
			{
				_ButtonFileSizeGBcolor.Click -= EventHandler;
			}

			_ButtonFileSizeGBcolor = value;
			if (_ButtonFileSizeGBcolor != null)
			{
				_ButtonFileSizeGBcolor.Click += EventHandler;
			}
		}
	}
	/// <summary>
	/// Plain wrapper for the panel; no events are hooked.
	/// </summary>
	internal System.Windows.Forms.Panel PanelDuplicateFile
	{
		get { return _PanelDuplicateFile; }
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		set { _PanelDuplicateFile = value; }
	}
	internal System.Windows.Forms.Label LabelDuplicateFile
	{
		get { return _LabelDuplicateFile; }
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		set { _LabelDuplicateFile = value; }
	}
	/// <summary>
	/// Routes Click to ButtonDuplicateFile_Click with the guarded unwire and rewire, so a
	/// reassigned button never fires the handler twice.
	/// </summary>
	internal System.Windows.Forms.Button ButtonDuplicateFile
	{
		get { return _ButtonDuplicateFile; }
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		set
		{
			System.EventHandler EventHandler = ButtonDuplicateFile_Click;
			if (_ButtonDuplicateFile != null)
			{
				_ButtonDuplicateFile.Click -= EventHandler;
			}

			_ButtonDuplicateFile = value;
			if (_ButtonDuplicateFile != null)
			{
				_ButtonDuplicateFile.Click += EventHandler;
			}
		}
	}
	/// <summary>
	/// Plain wrapper for the panel.
	/// </summary>
	internal System.Windows.Forms.Panel PanelDuplicateFileOther
	{
		get { return _PanelDuplicateFileOther; }
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		set { _PanelDuplicateFileOther = value; }
	}
	internal System.Windows.Forms.Label LabelDuplicateFileOther
	{
		get { return _LabelDuplicateFileOther; }
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		set { _LabelDuplicateFileOther = value; }
	}
	/// <summary>
	/// Routes Click to ButtonDuplicateFileOther_Click, a handler separate from
	/// ButtonDuplicateFile's.
	/// </summary>
	internal System.Windows.Forms.Button ButtonDuplicateFileOther
	{
		get { return _ButtonDuplicateFileOther; }
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		set
		{
			System.EventHandler EventHandler = ButtonDuplicateFileOther_Click;
			if (_ButtonDuplicateFileOther != null)
			{
				_ButtonDuplicateFileOther.Click -= EventHandler;
			}

			_ButtonDuplicateFileOther = value;
			if (_ButtonDuplicateFileOther != null)
			{
				_ButtonDuplicateFileOther.Click += EventHandler;
			}
		}
	}
	/// <summary>
	/// Plain wrapper for the panel.
	/// </summary>
	internal System.Windows.Forms.Panel PanelDirFileCompareDuplicate
	{
		get { return _PanelDirFileCompareDuplicate; }
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		set { _PanelDirFileCompareDuplicate = value; }
	}
	internal System.Windows.Forms.Label LabelDirFileCompareDuplicate
	{
		get { return _LabelDirFileCompareDuplicate; }
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		set { _LabelDirFileCompareDuplicate = value; }
	}
	/// <summary>
	/// Routes Click to ButtonDirFileCompareDuplicate_Click. A null assignment leaves the previous
	/// button unwired and the property empty.
	/// </summary>
	internal System.Windows.Forms.Button ButtonDirFileCompareDuplicate
	{
		get { return _ButtonDirFileCompareDuplicate; }
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		set
		{
			System.EventHandler EventHandler = ButtonDirFileCompareDuplicate_Click;
			if (_ButtonDirFileCompareDuplicate != null)
			{
				_ButtonDirFileCompareDuplicate.Click -= EventHandler;
			}

			_ButtonDirFileCompareDuplicate = value;
			if (_ButtonDirFileCompareDuplicate != null)
			{
				_ButtonDirFileCompareDuplicate.Click += EventHandler;
			}
		}
	}
}
}
