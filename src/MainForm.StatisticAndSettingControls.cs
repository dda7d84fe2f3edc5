/*
 * Wraps the form's directory-comparison, file-detail, extension-statistic, error-list, language
 * and colour-setting controls in properties that pair each control with its underscore-prefixed
 * field. Controls with no handlers get a plain store. Controls that raise events the form reacts
 * to, such as list views, the language combo box, buttons, the old-files check box and track bar,
 * and the statistic radio buttons, have setters that detach the form's handlers from the control
 * being replaced and attach them to the new one. Every setter takes the instance lock through the
 * Synchronized attribute, while getters read the field unlocked. Handlers reach a control only by
 * assigning it through its property, never by writing the field directly.
 */
namespace File_Checksum_Utility {
    public partial class MainForm : System.Windows.Forms.Form {

        /// <summary>
        /// Plain store: no events are wired through this property, so replacing the label leaves
        /// nothing to detach.
        /// </summary>
        internal System.Windows.Forms.Label LabelDirectory2 {
            get => _LabelDirectory2;
            // Synchronized on an instance method locks this form object for the whole assignment;
            // the getter above carries no attribute, so reads are not serialised with writes.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set => _LabelDirectory2 = value;
        }

        /// <summary>
        /// The setter moves five handlers, more than any other list view here, including
        /// ItemSelectionChanged as well as SelectedIndexChanged.
        /// </summary>
        internal System.Windows.Forms.ListView ListDirectoryFile2 {
            get => _ListDirectoryFile2;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set {
                // New delegates are built on every assignment, yet the removals below still match
                // the ones added earlier, because delegates bound to the same instance and method
                // compare equal.
                var columnWidthChangedHandler = new System.Windows.Forms.ColumnWidthChangedEventHandler(ListDirectoryFile2_ColumnWidthChanged);
                var itemSelectionChangedHandler = new System.Windows.Forms.ListViewItemSelectionChangedEventHandler(ListDirectoryFile2_ItemSelectionChanged);
                var keyPressHandler = new System.Windows.Forms.KeyPressEventHandler(ListDirectoryFile2_KeyPress);
                var mouseDoubleClickHandler = new System.Windows.Forms.MouseEventHandler(ListDirectoryFile2_MouseDoubleClick);
                var selectedIndexChangedHandler = new System.EventHandler(ListDirectoryFile2_SelectedIndexChanged);
                // This null check covers the first assignment, when the field is still null, and
                // any earlier assignment of null, so -= is never called on a missing control.
                if (_ListDirectoryFile2 != null) {
                    // Detaching before the field changes keeps the outgoing list view from still
                    // calling into this form after it has been replaced.
                    _ListDirectoryFile2.ColumnWidthChanged -= columnWidthChangedHandler;
                    _ListDirectoryFile2.ItemSelectionChanged -= itemSelectionChangedHandler;
                    _ListDirectoryFile2.KeyPress -= keyPressHandler;
                    _ListDirectoryFile2.MouseDoubleClick -= mouseDoubleClickHandler;
                    _ListDirectoryFile2.SelectedIndexChanged -= selectedIndexChangedHandler;
                }
                // Because detach runs before attach, assigning the same list view twice leaves it
                // with one subscription of each handler, not two: the first -= removes the earlier
                // one and the += adds it back.
                _ListDirectoryFile2 = value;
                // Assigning null stops after the detach step, so the field is cleared and no list
                // view holds these handlers through this property.
                if (_ListDirectoryFile2 != null) {
                    // Wiring happens only here, so nothing the list view raised before this
                    // assignment reaches the handlers.
                    _ListDirectoryFile2.ColumnWidthChanged += columnWidthChangedHandler;
                    _ListDirectoryFile2.ItemSelectionChanged += itemSelectionChangedHandler;
                    _ListDirectoryFile2.KeyPress += keyPressHandler;
                    _ListDirectoryFile2.MouseDoubleClick += mouseDoubleClickHandler;
                    _ListDirectoryFile2.SelectedIndexChanged += selectedIndexChangedHandler;
                }
            }
        }

        /// <summary>
        /// Column headers raise no events wired here, so this and the other header properties are
        /// plain stores.
        /// </summary>
        internal System.Windows.Forms.ColumnHeader ColumnFileCompare {
            get => _ColumnFileCompare;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set => _ColumnFileCompare = value;
        }

        internal System.Windows.Forms.ColumnHeader ColumnChecksumCompare {
            get => _ColumnChecksumCompare;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set => _ColumnChecksumCompare = value;
        }

        internal System.Windows.Forms.ColumnHeader ColumnSizeCompare {
            get => _ColumnSizeCompare;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set => _ColumnSizeCompare = value;
        }

        /// <summary>
        /// The count labels and their value labels are plain stores; their text is set by whatever
        /// code writes to them, not by any event wired here.
        /// </summary>
        internal System.Windows.Forms.Label LabelDirectoriesCount2 {
            get => _LabelDirectoriesCount2;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set => _LabelDirectoriesCount2 = value;
        }

        internal System.Windows.Forms.Label LabelDirectoriesCountValue2 {
            get => _LabelDirectoriesCountValue2;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set => _LabelDirectoriesCountValue2 = value;
        }

        internal System.Windows.Forms.Label LabelFilesCount2 {
            get => _LabelFilesCount2;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set => _LabelFilesCount2 = value;
        }

        internal System.Windows.Forms.Label LabelFilesCountValue2 {
            get => _LabelFilesCountValue2;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set => _LabelFilesCountValue2 = value;
        }

        /// <summary>
        /// Plain store for the label; no handlers are wired for it.
        /// </summary>
        internal System.Windows.Forms.Label LabelRIPEMD160 {
            get => _LabelRIPEMD160;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set => _LabelRIPEMD160 = value;
        }

        /// <summary>
        /// The text box is a plain store too: no TextChanged or other handler is attached through
        /// this property.
        /// </summary>
        internal System.Windows.Forms.TextBox TextRIPEMD160 {
            get => _TextRIPEMD160;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set => _TextRIPEMD160 = value;
        }

        /// <summary>
        /// Same detach-then-attach pattern as ListDirectoryFile2 but with four handlers;
        /// ItemSelectionChanged is not wired for this list view.
        /// </summary>
        internal System.Windows.Forms.ListView ListFileDetail {
            get => _ListFileDetail;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set {
                // Each delegate is rebuilt per call; removal relies on delegate equality by target
                // and method, not on reference identity.
                var columnWidthChangedHandler = new System.Windows.Forms.ColumnWidthChangedEventHandler(ListFileDetail_ColumnWidthChanged);
                var keyPressHandler = new System.Windows.Forms.KeyPressEventHandler(ListFileDetail_KeyPress);
                var mouseDoubleClickHandler = new System.Windows.Forms.MouseEventHandler(ListFileDetail_MouseDoubleClick);
                var selectedIndexChangedHandler = new System.EventHandler(ListFileDetail_SelectedIndexChanged);
                // Skipped on the first assignment, while the field is still null.
                if (_ListFileDetail != null) {
                    _ListFileDetail.ColumnWidthChanged -= columnWidthChangedHandler;
                    _ListFileDetail.KeyPress -= keyPressHandler;
                    _ListFileDetail.MouseDoubleClick -= mouseDoubleClickHandler;
                    _ListFileDetail.SelectedIndexChanged -= selectedIndexChangedHandler;
                }
                // Swapping the field between the two blocks keeps the old control's handlers
                // removed before the new control's are added.
                _ListFileDetail = value;
                // Null assignment ends with all four handlers detached and no new subscriptions.
                if (_ListFileDetail != null) {
                    _ListFileDetail.ColumnWidthChanged += columnWidthChangedHandler;
                    _ListFileDetail.KeyPress += keyPressHandler;
                    _ListFileDetail.MouseDoubleClick += mouseDoubleClickHandler;
                    _ListFileDetail.SelectedIndexChanged += selectedIndexChangedHandler;
                }
            }
        }

        /// <summary>
        /// Both header properties of the detail list view are plain stores.
        /// </summary>
        internal System.Windows.Forms.ColumnHeader ColumnHeaderInfo {
            get => _ColumnHeaderInfo;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set => _ColumnHeaderInfo = value;
        }

        internal System.Windows.Forms.ColumnHeader ColumnHeaderValue {
            get => _ColumnHeaderValue;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set => _ColumnHeaderValue = value;
        }

        /// <summary>
        /// Plain store; the label has no handlers.
        /// </summary>
        internal System.Windows.Forms.Label LabelFileDetails {
            get => _LabelFileDetails;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set => _LabelFileDetails = value;
        }

        /// <summary>
        /// Only SelectedIndexChanged is wired, so the combo box reaches the form solely through
        /// index changes made after this assignment.
        /// </summary>
        internal System.Windows.Forms.ComboBox ListLanguageSelection {
            get => _ListLanguageSelection;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set {
                // A new delegate here still unsubscribes the one attached by an earlier
                // assignment, because equality is by target and method.
                var selectedIndexChangedHandler = new System.EventHandler(ListLanguageSelection_SelectedIndexChanged);
                if (_ListLanguageSelection != null) {
                    _ListLanguageSelection.SelectedIndexChanged -= selectedIndexChangedHandler;
                }
                // Any SelectedIndex set on the combo box before this assignment raises nothing in
                // the form, since the handler is attached only after this line.
                _ListLanguageSelection = value;
                if (_ListLanguageSelection != null) {
                    _ListLanguageSelection.SelectedIndexChanged += selectedIndexChangedHandler;
                }
            }
        }

        internal System.Windows.Forms.Label LabelLanguage {
            get => _LabelLanguage;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set => _LabelLanguage = value;
        }

        /// <summary>
        /// Click is the only event wired for this button.
        /// </summary>
        internal System.Windows.Forms.Button ButtonAddLanguageFile {
            get => _ButtonAddLanguageFile;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set {
                // Rebuilt per assignment; the -= below matches the earlier delegate by target and
                // method.
                var clickHandler = new System.EventHandler(ButtonAddLanguageFile_Click);
                if (_ButtonAddLanguageFile != null) {
                    _ButtonAddLanguageFile.Click -= clickHandler;
                }
                _ButtonAddLanguageFile = value;
                if (_ButtonAddLanguageFile != null) {
                    _ButtonAddLanguageFile.Click += clickHandler;
                }
            }
        }

        /// <summary>
        /// No CheckedChanged handler is wired here, unlike CheckColorOldFiles, so the form learns
        /// this box's state only by reading Checked.
        /// </summary>
        internal System.Windows.Forms.CheckBox CheckUsingMyDocuments {
            get => _CheckUsingMyDocuments;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set => _CheckUsingMyDocuments = value;
        }

        /// <summary>
        /// Plain store; the picture box has no handlers wired through this property.
        /// </summary>
        internal System.Windows.Forms.PictureBox PictureIconFile {
            get => _PictureIconFile;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set => _PictureIconFile = value;
        }

        /// <summary>
        /// The tab page is a plain store; its child controls are wired through their own
        /// properties.
        /// </summary>
        internal System.Windows.Forms.TabPage TabPageDirectoryStatistic {
            get => _TabPageDirectoryStatistic;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set => _TabPageDirectoryStatistic = value;
        }

        /// <summary>
        /// Three handlers move with the control: column width, key press and selection change; no
        /// double-click handler is wired, unlike the directory and detail lists.
        /// </summary>
        internal System.Windows.Forms.ListView ListExtensionCounter {
            get => _ListExtensionCounter;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set {
                // Delegates are rebuilt on each call and matched for removal by target and method.
                var columnWidthChangedHandler = new System.Windows.Forms.ColumnWidthChangedEventHandler(ListExtensionCounter_ColumnWidthChanged);
                var keyPressHandler = new System.Windows.Forms.KeyPressEventHandler(ListExtensionCounter_KeyPress);
                var selectedIndexChangedHandler = new System.EventHandler(ListExtensionCounter_SelectedIndexChanged);
                // Null on the first assignment, so the detach block is skipped then.
                if (_ListExtensionCounter != null) {
                    _ListExtensionCounter.ColumnWidthChanged -= columnWidthChangedHandler;
                    _ListExtensionCounter.KeyPress -= keyPressHandler;
                    _ListExtensionCounter.SelectedIndexChanged -= selectedIndexChangedHandler;
                }
                // Field changes between detach and attach, so at most one list view holds these
                // handlers through this property at a time.
                _ListExtensionCounter = value;
                if (_ListExtensionCounter != null) {
                    _ListExtensionCounter.ColumnWidthChanged += columnWidthChangedHandler;
                    _ListExtensionCounter.KeyPress += keyPressHandler;
                    _ListExtensionCounter.SelectedIndexChanged += selectedIndexChangedHandler;
                }
            }
        }

        /// <summary>
        /// Extension, count and volume headers are plain stores with no events.
        /// </summary>
        internal System.Windows.Forms.ColumnHeader ColumnStatisticExtension {
            get => _ColumnStatisticExtension;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set => _ColumnStatisticExtension = value;
        }

        internal System.Windows.Forms.ColumnHeader ColumnStatisticCount {
            get => _ColumnStatisticCount;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set => _ColumnStatisticCount = value;
        }

        /// <summary>
        /// The chart from System.Windows.Forms.DataVisualization.Charting is a plain store; no
        /// chart events are wired here.
        /// </summary>
        internal System.Windows.Forms.DataVisualization.Charting.Chart ChartDataFile {
            get => _ChartDataFile;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set => _ChartDataFile = value;
        }

        internal System.Windows.Forms.ColumnHeader ColumnStatisticVolume {
            get => _ColumnStatisticVolume;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set => _ColumnStatisticVolume = value;
        }

        /// <summary>
        /// The volume labels and their value labels are plain stores.
        /// </summary>
        internal System.Windows.Forms.Label LabelFilesVolumeValue {
            get => _LabelFilesVolumeValue;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set => _LabelFilesVolumeValue = value;
        }

        internal System.Windows.Forms.Label LabelFilesVolume {
            get => _LabelFilesVolume;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set => _LabelFilesVolume = value;
        }

        internal System.Windows.Forms.Label LabelFilesVolumeValue2 {
            get => _LabelFilesVolumeValue2;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set => _LabelFilesVolumeValue2 = value;
        }

        internal System.Windows.Forms.Label LabelFilesVolume2 {
            get => _LabelFilesVolume2;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set => _LabelFilesVolume2 = value;
        }

        /// <summary>
        /// Panels only hold layout here and get no handlers.
        /// </summary>
        internal System.Windows.Forms.Panel PanelStatisticLists {
            get => _PanelStatisticLists;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set => _PanelStatisticLists = value;
        }

        /// <summary>
        /// Unlike ListExtensionCounter, this list view gets no handlers, so width, key and
        /// selection changes on it never reach the form through this property.
        /// </summary>
        internal System.Windows.Forms.ListView ListExtensionTotal {
            get => _ListExtensionTotal;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set => _ListExtensionTotal = value;
        }

        /// <summary>
        /// Headers of the totals list are plain stores.
        /// </summary>
        internal System.Windows.Forms.ColumnHeader ColumnTotalExt {
            get => _ColumnTotalExt;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set => _ColumnTotalExt = value;
        }

        internal System.Windows.Forms.ColumnHeader ColumnTotalCount {
            get => _ColumnTotalCount;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set => _ColumnTotalCount = value;
        }

        internal System.Windows.Forms.ColumnHeader ColumnTotalVolume {
            get => _ColumnTotalVolume;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set => _ColumnTotalVolume = value;
        }

        /// <summary>
        /// The error list wires the same three events as ListExtensionCounter, each to its own
        /// ListError handler.
        /// </summary>
        internal System.Windows.Forms.ListView ListError {
            get => _ListError;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set {
                // New delegates per call; removal matches earlier subscriptions by target and
                // method.
                var columnWidthChangedHandler = new System.Windows.Forms.ColumnWidthChangedEventHandler(ListError_ColumnWidthChanged);
                var keyPressHandler = new System.Windows.Forms.KeyPressEventHandler(ListError_KeyPress);
                var selectedIndexChangedHandler = new System.EventHandler(ListError_SelectedIndexChanged);
                // Skipped while the field is null, on first assignment or after null was assigned.
                if (_ListError != null) {
                    _ListError.ColumnWidthChanged -= columnWidthChangedHandler;
                    _ListError.KeyPress -= keyPressHandler;
                    _ListError.SelectedIndexChanged -= selectedIndexChangedHandler;
                }
                // Assigning null leaves the field cleared with all three handlers detached.
                _ListError = value;
                if (_ListError != null) {
                    _ListError.ColumnWidthChanged += columnWidthChangedHandler;
                    _ListError.KeyPress += keyPressHandler;
                    _ListError.SelectedIndexChanged += selectedIndexChangedHandler;
                }
            }
        }

        /// <summary>
        /// The four error-list header properties are plain stores.
        /// </summary>
        internal System.Windows.Forms.ColumnHeader ColumnErrorHour {
            get => _ColumnErrorHour;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set => _ColumnErrorHour = value;
        }

        internal System.Windows.Forms.ColumnHeader ColumnErrorMsg {
            get => _ColumnErrorMsg;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set => _ColumnErrorMsg = value;
        }

        internal System.Windows.Forms.ColumnHeader ColumnErrorInfo {
            get => _ColumnErrorInfo;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set => _ColumnErrorInfo = value;
        }

        internal System.Windows.Forms.ColumnHeader ColumnErrorSource {
            get => _ColumnErrorSource;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set => _ColumnErrorSource = value;
        }

        /// <summary>
        /// Layout panels: plain stores with no handlers.
        /// </summary>
        internal System.Windows.Forms.Panel PanelDirectorySelection {
            get => _PanelDirectorySelection;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set => _PanelDirectorySelection = value;
        }

        internal System.Windows.Forms.Panel PanelTitle {
            get => _PanelTitle;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set => _PanelTitle = value;
        }

        internal System.Windows.Forms.Panel PanelFileListInfo {
            get => _PanelFileListInfo;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set => _PanelFileListInfo = value;
        }

        internal System.Windows.Forms.Panel PanelFileListCompare {
            get => _PanelFileListCompare;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set => _PanelFileListCompare = value;
        }

        /// <summary>
        /// CheckedChanged is the only event wired; it fires whenever Checked changes, whether by a
        /// click or by code setting Checked after this assignment.
        /// </summary>
        internal System.Windows.Forms.CheckBox CheckColorOldFiles {
            get => _CheckColorOldFiles;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set {
                // Same delegate-equality rule as the other setters lets this fresh delegate remove
                // the earlier one.
                var checkedChangedHandler = new System.EventHandler(CheckColorOldFiles_CheckedChanged);
                if (_CheckColorOldFiles != null) {
                    _CheckColorOldFiles.CheckedChanged -= checkedChangedHandler;
                }
                _CheckColorOldFiles = value;
                if (_CheckColorOldFiles != null) {
                    _CheckColorOldFiles.CheckedChanged += checkedChangedHandler;
                }
            }
        }

        /// <summary>
        /// Two events are wired. A TrackBar raises Scroll when the user moves the thumb and
        /// ValueChanged whenever Value changes, including from code, so one user drag step raises
        /// both handlers, while setting Value in code raises only ValueChanged.
        /// </summary>
        internal System.Windows.Forms.TrackBar DurationBarOldFiles {
            get => _DurationBarOldFiles;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set {
                // Both delegates are rebuilt on each call and matched for removal by target and
                // method.
                var valueChangedHandler = new System.EventHandler(DurationBarOldFiles_ValueChanged);
                var scrollHandler = new System.EventHandler(DurationBarOldFiles_Scroll);
                // Both handlers are detached together, so the outgoing track bar keeps neither.
                if (_DurationBarOldFiles != null) {
                    _DurationBarOldFiles.ValueChanged -= valueChangedHandler;
                    _DurationBarOldFiles.Scroll -= scrollHandler;
                }
                // Swapping the field here keeps the old and new track bars from ever holding these
                // handlers at the same time.
                _DurationBarOldFiles = value;
                if (_DurationBarOldFiles != null) {
                    _DurationBarOldFiles.ValueChanged += valueChangedHandler;
                    _DurationBarOldFiles.Scroll += scrollHandler;
                }
            }
        }

        /// <summary>
        /// Plain store; this label gets no handlers.
        /// </summary>
        internal System.Windows.Forms.Label ValueDurationOldFiles {
            get => _ValueDurationOldFiles;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set => _ValueDurationOldFiles = value;
        }

        internal System.Windows.Forms.Panel PanelDurationOldFiles {
            get => _PanelDurationOldFiles;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set => _PanelDurationOldFiles = value;
        }

        /// <summary>
        /// Both date headers are plain stores.
        /// </summary>
        internal System.Windows.Forms.ColumnHeader ColumnDate {
            get => _ColumnDate;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set => _ColumnDate = value;
        }

        internal System.Windows.Forms.ColumnHeader ColumnDateCompare {
            get => _ColumnDateCompare;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set => _ColumnDateCompare = value;
        }

        /// <summary>
        /// Plain store; this label gets no handlers.
        /// </summary>
        internal System.Windows.Forms.Label LabelDurationOldFiles {
            get => _LabelDurationOldFiles;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set => _LabelDurationOldFiles = value;
        }

        /// <summary>
        /// Click is the only event wired for this button.
        /// </summary>
        internal System.Windows.Forms.Button ButtonOldFilesColor {
            get => _ButtonOldFilesColor;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set {
                // Rebuilt per assignment; the -= below matches the earlier subscription by target
                // and method.
                var clickHandler = new System.EventHandler(ButtonOldFilesColor_Click);
                if (_ButtonOldFilesColor != null) {
                    _ButtonOldFilesColor.Click -= clickHandler;
                }
                _ButtonOldFilesColor = value;
                if (_ButtonOldFilesColor != null) {
                    _ButtonOldFilesColor.Click += clickHandler;
                }
            }
        }

        /// <summary>
        /// Plain store; the panel only holds layout.
        /// </summary>
        internal System.Windows.Forms.Panel PanelStatisticChart {
            get => _PanelStatisticChart;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set => _PanelStatisticChart = value;
        }

        /// <summary>
        /// Each radio button gets its own CheckedChanged handler. When buttons share a container,
        /// WinForms unchecks the other automatically, so one click raises CheckedChanged on both
        /// and each handler sees its own button's new Checked value.
        /// </summary>
        internal System.Windows.Forms.RadioButton RadioStatisticVolume {
            get => _RadioStatisticVolume;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set {
                // A fresh delegate still removes the earlier one, since equality is by target and
                // method.
                var checkedChangedHandler = new System.EventHandler(RadioStatisticVolume_CheckedChanged);
                if (_RadioStatisticVolume != null) {
                    _RadioStatisticVolume.CheckedChanged -= checkedChangedHandler;
                }
                _RadioStatisticVolume = value;
                if (_RadioStatisticVolume != null) {
                    _RadioStatisticVolume.CheckedChanged += checkedChangedHandler;
                }
            }
        }

        /// <summary>
        /// Mirrors RadioStatisticVolume, wiring its own CheckedChanged handler with the same
        /// detach-then-attach order.
        /// </summary>
        internal System.Windows.Forms.RadioButton RadioStatisticType {
            get => _RadioStatisticType;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set {
                // Rebuilt per call and matched for removal by target and method.
                var checkedChangedHandler = new System.EventHandler(RadioStatisticType_CheckedChanged);
                if (_RadioStatisticType != null) {
                    _RadioStatisticType.CheckedChanged -= checkedChangedHandler;
                }
                _RadioStatisticType = value;
                if (_RadioStatisticType != null) {
                    _RadioStatisticType.CheckedChanged += checkedChangedHandler;
                }
            }
        }

        /// <summary>
        /// Plain store; the image list raises no events wired here.
        /// </summary>
        internal System.Windows.Forms.ImageList ImageListTab {
            get => _ImageListTab;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set => _ImageListTab = value;
        }

        /// <summary>
        /// The tab control and its pages are plain stores; tab selection is not wired through these
        /// properties.
        /// </summary>
        internal System.Windows.Forms.TabControl TabPreferences {
            get => _TabPreferences;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set => _TabPreferences = value;
        }

        internal System.Windows.Forms.TabPage TabPageSetting {
            get => _TabPageSetting;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set => _TabPageSetting = value;
        }

        internal System.Windows.Forms.TabPage TabPageColors {
            get => _TabPageColors;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set => _TabPageColors = value;
        }

        /// <summary>
        /// Plain store; the panel gets no handlers.
        /// </summary>
        internal System.Windows.Forms.Panel PanelFileSizeMB {
            get => _PanelFileSizeMB;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set => _PanelFileSizeMB = value;
        }

        /// <summary>
        /// Click is the only event wired for this button.
        /// </summary>
        internal System.Windows.Forms.Button ButtonFileSizeMBcolor {
            get => _ButtonFileSizeMBcolor;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set {
                // Same delegate-equality rule lets this new delegate remove the one added earlier.
                var clickHandler = new System.EventHandler(ButtonFileSizeMBcolor_Click);
                // Skipped on the first assignment, while the field is still null.
                if (_ButtonFileSizeMBcolor != null) {
                    _ButtonFileSizeMBcolor.Click -= clickHandler;
                }
                _ButtonFileSizeMBcolor = value;
                if (_ButtonFileSizeMBcolor != null) {
                    _ButtonFileSizeMBcolor.Click += clickHandler;
                }
            }
        }

        /// <summary>
        /// The MB and GB colour labels and the GB panel are plain stores with no events.
        /// </summary>
        internal System.Windows.Forms.Label LabelFileSizeMBcolor {
            get => _LabelFileSizeMBcolor;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set => _LabelFileSizeMBcolor = value;
        }

        internal System.Windows.Forms.Panel PanelFileSizeGBcolor {
            get => _PanelFileSizeGBcolor;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set => _PanelFileSizeGBcolor = value;
        }

        internal System.Windows.Forms.Label LabelFileSizeGBcolor {
            get => _LabelFileSizeGBcolor;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set => _LabelFileSizeGBcolor = value;
        }
    }
}
