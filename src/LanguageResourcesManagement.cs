/*
 * Harvests the user-visible strings of a MainForm (control text, tooltips, combo box items, list
 * view column and group headers, and tool strip button captions) into a localization table and
 * saves it. It later writes stored strings back onto a form by walking the same control tree. Both
 * walks pick a branch by the control's type name and build the same keys: the control name plus a
 * suffix such as ".Text", ".ToolTip", "-Item-N.Value", "-Column-N.Text" or ".Header". Because of
 * this, the collecting and loading switches must be changed together. GetLanguageMessage looks up
 * a single message in the "MSG" table for a language and falls back to the compiled resource
 * strings. Every method logs exceptions through CommonDataManagement.AddError and returns a
 * default instead of throwing.
 */
using System;
using System.Linq;
using System.Text;
using Microsoft.VisualBasic.CompilerServices;
using Microsoft.VisualBasic;
using System.Windows.Forms;
using File_Checksum_Utility.My.Resources;
using System.IO;
using File_Checksum_Utility.My;

namespace File_Checksum_Utility
{
    // This is the subclass that have a localization package build in
    public sealed class LanguageResourcesManagement
    {
        // This function is the utility that will read all of the controls of the and save
        // the relevant string to the related localization record
        public static void CollectControls()
        {
            // Both are declared before the try so that the finally block can reach them whether
            // construction succeeded or threw.
            LocalizationMgnt loc = null;
            MainForm myForm = null;

            try
            {
                // The constructor points Filename at Resources.txt beside the executable, and the
                // new MainForm instance supplies the strings set in its designer.
                loc = new LocalizationMgnt();
                myForm = new MainForm();

                if (loc != null)
                {
                    // The form's own caption is stored under the bare form name (no ".Text"
                    // suffix) with table index 0.
                    loc.SetValue(myForm.Name, myForm.Text, 0);
                    // Renames the table at lastIdTable to
                    // "FormName=EnglishName/NativeName/CultureName". For a form named MainForm
                    // under the en-US culture this gives "MainForm=English (United States)/English
                    // (United States)/en-US".
                    loc.mainDS.Tables[loc.lastIdTable].TableName = myForm.Name + "=" +
                                                        My.MyProject.Application.Culture.EnglishName + "/" +
                                                        My.MyProject.Application.Culture.NativeName + "/" +
                                                        My.MyProject.Application.Culture.ToString();
                    // The form's ToolTipLanguage component is passed so tooltips are captured, and
                    // lastIdTable is passed so the control strings land in the table that was just
                    // renamed.
                    loc.GetAllFormControls(myForm.Controls, myForm.ToolTipLanguage, loc.lastIdTable);

                    // Writes to the default Filename because no file is passed. The boolean result
                    // is ignored, and a failure is only logged inside SaveLanguages.
                    loc.SaveLanguages();
                }
            }
            catch (Exception ex)
            {
                // The error is recorded and swallowed, so the caller gets no signal that
                // collection failed.
                CommonDataManagement.AddError("Collecting Form's controls list operation failed.", ex);                
            }
            finally
            {                
                loc = null;
                // The form was only read, never shown, so it is released here with its components.
                myForm?.Dispose();
            }
        }

        // This function is just a wrapper function outside this class that will load the message
        // from the XML resource file
        public static string GetLanguageMessage(string idMsg, string theLanguage = "English", string originalDir = null)
        {
            // Starting from the key means the caller gets the key text back when an exception is
            // thrown before any lookup succeeds.
            string theValue = idMsg;    // As an error message if not found
            LocalizationMgnt newManager = null;

            try
            {                
                newManager = new LocalizationMgnt();
                if (newManager != null)
                {
                    // Directory.Exists returns false for null, so the startup-path default is kept
                    // when no directory is given. The directory is concatenated without a
                    // separator, so it must already end with one.
                    if (Directory.Exists(originalDir))
                    {
                        newManager.Filename = originalDir + newManager.DefaultFileName;     // To the installation directory
                    }
                    // OpenData is called with null, and on success the lookup goes to the "MSG"
                    // table of the requested language.
                    if (newManager.OpenData(null))
                    {
                        // The key doubles as the fallback value, so a result equal to idMsg means
                        // no translation was found (or the stored translation is the key itself).
                        theValue = newManager.GetValue(idMsg, idMsg, newManager.GetIdTable("MSG", theLanguage));
                        if (theValue == idMsg)
                        {
                            // ResourceManager.GetString returns null when no resource has that
                            // name, so the method can return null rather than the key.
                            theValue = Resources.ResourceManager.GetString(idMsg);   // Second attempt
                        }
                    }
                    else
                    {
                        // When the localization file cannot be opened, the compiled resources are
                        // the only source for the message.
                        theValue = Resources.ResourceManager.GetString(idMsg);
                    }
               }
            }
            catch (Exception ex)
            {
                // The message and the language are both put into the log text to identify which
                // lookup failed. theValue keeps whatever it held when the exception was thrown.
                CommonDataManagement.AddError("Reading specific message operation failed: " + idMsg + "/" + theLanguage, ex);                
            }
            finally
            {                
                newManager = null;
            }
            // Returns the translation, the resource string, null, or the original key, depending
            // on which step produced a value.
            return theValue;
        }

    /// <summary>
    /// Manages one localization data set through inherited members: Filename, mainDS, lastIdTable,
    /// SetValue, GetValue, GetIdTable, OpenData, SaveData and the cERR marker. Public methods wrap
    /// those members and turn exceptions into logged errors.
    /// </summary>
    public class LocalizationMgnt : CommonDataManagement.CommonMgnt
    {
        // This class will be mainly use for maintaining the Text and/or ToolTip
        // of various control of the Form specified in this case
        public readonly string DefaultFileName = "Resources.txt";

        // ------------------------------------------------------------
        //  To open the file and create a dataset
        // ------------------------------------------------------------
        public LocalizationMgnt()
        {
            try
            {
                // Application.StartupPath has no trailing separator, so one is inserted before the
                // file name.
                Filename = Application.StartupPath + "\\" + DefaultFileName;
            }
            catch (Exception ex)
            {
                // If the path could not be built, the log shows whatever Filename held before the
                // assignment.
                CommonDataManagement.AddError("Creating class object Language operation failed: " + Filename, ex);
            }
        }

        // ------------------------------------------------------------
        //  Save File
        // ------------------------------------------------------------
        // To open a save file
        public bool OpenLanguages(string theFile = null)
        {
            // Stays false when OpenData throws, so callers see a failed open rather than an
            // exception.
            bool theResult = false;

            try
            {
                // A null theFile is passed through unchanged to OpenData.
                theResult = OpenData(theFile);
            }
            catch (Exception ex)
            {
                CommonDataManagement.AddError("Reading languages file operation failed: " + Filename, ex);
            }
            return theResult;
        }

        public bool SaveLanguages(string theFile = null)
        {
            // Stays false when SaveData throws.
            bool theResult = false;

            try
            {
                // A null theFile is passed through unchanged to SaveData.
                theResult = SaveData(theFile);
            }
            catch (Exception ex)
            {
                CommonDataManagement.AddError("Saving languages content operation failed: " + Filename, ex);
            }
            return theResult;
        }

        // This main routine we tracking all the controls and save their specific strings to
        // the related worksheet or initially create a new file based on this
        public bool GetAllFormControls(Control.ControlCollection theControls, ToolTip theToolTipLanguage = null, int idTable = 0)
        {
            // Only set to true after the loop finishes, so an exception partway through leaves
            // some strings stored and returns false.
            bool theResult = false;

            try
            {
                // A null or empty collection returns false without writing anything, which also
                // ends each recursive descent into an empty container.
                if (theControls != null && theControls.Count > 0)
                {
                    foreach (Control theControl in theControls)
                    {
                        // Matching is exact on the type's full name minus the WinForms namespace.
                        // Subclasses, including forms' own derived controls, report their own type
                        // name and fall to the default case, so they are skipped.
                        switch (theControl.GetType().ToString().Replace("System.Windows.Forms.", ""))
                        {
                            case "TextBox":
                            case "CheckBox":
                            case "RadioButton":
                            case "Button":
                            case "Label":   // and TextBox
                                // Strings.Len returns 0 for null, so both missing and empty texts
                                // are left out and no key is written for them.
                                if (Strings.Len(theControl.Text) > 0)
                                {
                                    SetValue(theControl.Name + ".Text", theControl.Text, idTable);
                                }
                                // Tooltips are only read when a ToolTip component was passed.
                                // GetToolTip returns an empty string for a control without one, so
                                // nothing is written in that case.
                                if (theToolTipLanguage != null)
                                {
                                    string theToolTip = theToolTipLanguage.GetToolTip(theControl);
                                    if (Strings.Len(theToolTip) > 0)
                                    {
                                        SetValue(theControl.Name + ".ToolTip", theToolTip, idTable);
                                    }
                                }
                                break;
                            case "ComboBox":
                                // The ComboBox branch saves item texts by position, the selected
                                // text, and the tooltip.
                                ComboBox theCB = (ComboBox)theControl;
                                // Save combobox items here
                                for (int i = 0; i <= theCB.Items.Count - 1; i++)
                                {
                                    // Items are keyed by index. A combo named cbHash with three
                                    // items yields cbHash-Item-0.Value through
                                    // cbHash-Item-2.Value, and the loader relies on these indices
                                    // starting at 0 and having no gaps.
                                    SetValue(theCB.Name + "-Item-" + Conversions.ToString(i) + ".Value", theCB.Items[i].ToString(), idTable);
                                }
                                // SelectedText is the highlighted part of the editable text, not
                                // the selected item, so it is often empty and then not stored.
                                if (Strings.Len(theCB.SelectedText) > 0)
                                {
                                    SetValue(theCB.Name + ".SelectedText", theCB.SelectedText, idTable);
                                }
                                if (theToolTipLanguage != null)
                                {
                                    string theToolTip = theToolTipLanguage.GetToolTip(theCB);
                                    if (Strings.Len(theToolTip) > 0)
                                    {
                                        SetValue(theCB.Name + ".ToolTip", theToolTip, idTable);
                                    }
                                }
                                break;
                            // For a ListView, column headers, group headers and the control's
                            // tooltip are each stored separately.
                            case "ListView":
                                // We going to save the columns
                                foreach (ColumnHeader theColumn in ((ListView)theControl).Columns)
                                {
                                    if (Strings.Len(theColumn.Text) > 0)
                                    {
                                        // Columns are keyed by the list view name and the column's
                                        // Index, so reordering columns in the designer changes
                                        // which text lands where.
                                        SetValue(theControl.Name + "-Column-" + Conversions.ToString(theColumn.Index) + ".Text", theColumn.Text, idTable);
                                    }
                                }
                                // Second save the Group headers - This is particular list view
                                foreach (ListViewGroup theGroup in ((ListView)theControl).Groups)
                                {
                                    if (Strings.Len(theGroup.Header) > 0)
                                    {
                                        // Group keys use only the group's Name, without the list
                                        // view name, so two groups with the same name anywhere on
                                        // the form would share one key.
                                        SetValue(theGroup.Name + ".Header", theGroup.Header, idTable);
                                    }
                                }
                                // All controls
                                if (theToolTipLanguage != null)
                                {
                                    string theToolTip = theToolTipLanguage.GetToolTip(theControl);
                                    if (Strings.Len(theToolTip) > 0)
                                    {
                                        SetValue(theControl.Name + ".ToolTip", theToolTip, idTable);
                                    }
                                }
                                break;
                            case "TabControl":
                            case "TableLayoutPanel":
                            // Containers contribute no text of their own; only their children are
                            // visited. A TabControl's children are TabPages, which hit the TabPage
                            // case below.
                            case "Panel":
                                // We are going to do the control inside
                                GetAllFormControls(theControl.Controls, theToolTipLanguage, idTable);
                                break;
                            case "TabPage":
                            case "GroupBox":
                                if (Strings.Len(theControl.Text) > 0)
                                {
                                    // A TabPage or GroupBox saves its caption and tooltip, then
                                    // its children are collected by recursion into the same table.
                                    SetValue(theControl.Name + ".Text", theControl.Text, idTable);
                                }
                                if (theToolTipLanguage != null)
                                {
                                    string theToolTip = theToolTipLanguage.GetToolTip(theControl);
                                    if (Strings.Len(theToolTip) > 0)
                                    {
                                        SetValue(theControl.Name + ".ToolTip", theToolTip, idTable);
                                    }
                                }
                                GetAllFormControls(theControl.Controls, theToolTipLanguage, idTable);
                                break;
                            // Only ToolStripButton and ToolStripSplitButton items are handled.
                            // Labels, separators and drop-down buttons on the strip are skipped,
                            // and MenuStrip or StatusStrip controls do not match this case at all.
                            case "ToolStrip":
                                // Special Control work on and go to save
                                if (((ToolStrip)theControl).Items == null)
                                {
                                    break;
                                }
                                foreach (ToolStripItem theToolStripItem in ((ToolStrip)theControl).Items)
                                {
                                    string theClass = theToolStripItem.GetType().ToString().Replace("System.Windows.Forms.", "");
                                    if (theClass == "ToolStripButton")
                                    {
                                        if (Strings.Len(theToolStripItem.Text) > 0)
                                        {
                                            SetValue(theToolStripItem.Name + ".Text", theToolStripItem.Text, idTable);
                                        }
                                        // Tool strip items carry their own ToolTipText, so the
                                        // ToolTip component is not consulted here.
                                        if (Strings.Len(theToolStripItem.ToolTipText) > 0)
                                        {
                                            SetValue(theToolStripItem.Name + ".ToolTip", theToolStripItem.ToolTipText, idTable);
                                        }
                                    }
                                    else if (theClass == "ToolStripSplitButton")
                                    {
                                        if (Strings.Len(theToolStripItem.Text) > 0)
                                        {
                                            SetValue(theToolStripItem.Name + ".Text", theToolStripItem.Text, idTable);
                                        }
                                        if (Strings.Len(theToolStripItem.ToolTipText) > 0)
                                        {
                                            SetValue(theToolStripItem.Name + ".ToolTip", theToolStripItem.ToolTipText, idTable);
                                        }
                                        // Only one level of drop-down items is read. Each item is
                                        // keyed by its own Name, independent of the parent button.
                                        foreach (ToolStripItem theDropDownItem in ((ToolStripSplitButton)theToolStripItem).DropDownItems)
                                        {
                                            if (Strings.Len(theDropDownItem.Text) > 0)
                                            {
                                                SetValue(theDropDownItem.Name + ".Text", theDropDownItem.Text, idTable);
                                            }
                                            if (Strings.Len(theDropDownItem.ToolTipText) > 0)
                                            {
                                                SetValue(theDropDownItem.Name + ".ToolTip", theDropDownItem.ToolTipText, idTable);
                                            }
                                        }
                                    }
                                }
                                break;
                            default:
                                break;
                        }
                    }
                    // True means the walk completed, even if nothing qualified to be stored.
                    theResult = true;
                }
            }
            catch (Exception ex)
            {
                // One failing control aborts the rest of this collection level. Parent levels
                // continue, because the recursive calls catch their own exceptions.
                CommonDataManagement.AddError("Collecting strings of Form operation failed.", ex);
            }
            return theResult;
        }

        // ----------------------------------------------------------------------
        //  To load data result to the various Form language at runtime
        // ----------------------------------------------------------------------

        // This function will only load the various parts of controls for the specific files
        private bool LoadLanguageControls(int idTable, Control.ControlCollection theControls, ToolTip theToolTipLanguage = null)
        {
            // Stays false for a negative table id, an empty control list, or an exception.
            bool theResult = false;

            try
            {
                // A negative idTable means no matching table, so nothing is changed on the form.
                if (idTable >= 0 && theControls != null && theControls.Count > 0)
                {
                    // This value is shared by every branch, which is why the combo box loop resets
                    // it before use.
                    string theValue = null;
                    foreach (Control theControl in theControls)
                    {
                        switch (theControl.GetType().ToString().Replace("System.Windows.Forms.", ""))
                        {
                            case "Label":
                            case "TextBox":
                            case "RadioButton":
                            case "CheckBox":   // and TextBox
                            case "Button":
                                // cERR is passed as the fallback and compared against the result,
                                // so a missing key leaves the control unchanged. A stored value
                                // equal to cERR cannot be told apart from a missing one.
                                theValue = GetValue(theControl.Name + ".Text", cERR, idTable);
                                if (theValue != cERR)
                                {
                                    theControl.Text = theValue;
                                }
                                if (theToolTipLanguage != null)
                                {
                                    theValue = GetValue(theControl.Name + ".ToolTip", cERR, idTable);
                                    if (theValue != cERR)
                                    {
                                        theToolTipLanguage.SetToolTip(theControl, theValue);
                                    }
                                }
                                break;
                            case "ComboBox":
                                ComboBox theCB = (ComboBox)theControl;
                                int i = 0;
                                bool needReset = true;
                                // Reset because an earlier control may have left cERR here, which
                                // would otherwise skip the while loop entirely.
                                theValue = null;
                                // Reads consecutive item keys until the first missing index. With
                                // items 0 to 2 stored, three values are added, index 3 returns
                                // cERR, and the loop ends.
                                while (theValue != cERR)
                                {
                                    theValue = GetValue(theCB.Name + "-Item-" + Conversions.ToString(i) + ".Value", cERR, idTable);
                                    if (theValue != cERR)
                                    {
                                        // The designer's items are cleared only once the first
                                        // stored item is found, so a combo with no stored items
                                        // keeps its original list.
                                        if (needReset)
                                        {
                                            theCB.Items.Clear();
                                            needReset = false;
                                        }
                                        theCB.Items.Add(theValue);     // load the value in
                                    }
                                    i += 1;
                                }
                                // The selection is only restored when the list has items to
                                // search.
                                if (theCB.Items.Count > 0)
                                {
                                    theValue = GetValue(theCB.Name + ".SelectedText", cERR, idTable);
                                    if (theValue != cERR)
                                    {
                                        // FindStringExact returns -1 when no item matches, and
                                        // assigning -1 clears the selection instead of throwing.
                                        theCB.SelectedIndex = theCB.FindStringExact(theValue);
                                    }
                                }
                                if (theToolTipLanguage != null)
                                {
                                    theValue = GetValue(theCB.Name + ".ToolTip", cERR, idTable);
                                    if (theValue != cERR)
                                    {
                                        theToolTipLanguage.SetToolTip(theCB, theValue);
                                    }
                                }
                                break;
                            case "ListView":
                                foreach (ColumnHeader theColumn in ((ListView)theControl).Columns)
                                {
                                    // Column keys are rebuilt from the current column Index,
                                    // matching how GetAllFormControls wrote them.
                                    theValue = GetValue(theControl.Name + "-Column-" + Conversions.ToString(theColumn.Index) + ".Text", cERR, idTable);
                                    if (theValue != cERR)
                                    {
                                        theColumn.Text = theValue;
                                    }
                                }
                                foreach (ListViewGroup theGroup in ((ListView)theControl).Groups)
                                {
                                    // Group headers are looked up by group Name alone, as they
                                    // were stored.
                                    theValue = GetValue(theGroup.Name + ".Header", cERR, idTable);
                                    if (theValue != cERR)
                                    {
                                        theGroup.Header = theValue;
                                    }
                                }
                                if (theToolTipLanguage != null)
                                {
                                    theValue = GetValue(theControl.Name + ".ToolTip", cERR, idTable);
                                    if (theValue != cERR)
                                    {
                                        theToolTipLanguage.SetToolTip(theControl, theValue);
                                    }
                                }
                                break;
                            case "TabControl":
                            case "TableLayoutPanel":
                            case "Panel":
                                // Containers get no text of their own; the same table and tooltip
                                // component are used for the nested controls.
                                LoadLanguageControls(idTable, theControl.Controls, theToolTipLanguage);
                                break;
                            case "TabPage":
                            case "GroupBox":
                                // Caption and tooltip are applied before the children, which are
                                // then loaded by recursion.
                                theValue = GetValue(theControl.Name + ".Text", cERR, idTable);
                                if (theValue != cERR)
                                {
                                    theControl.Text = theValue;
                                }
                                if (theToolTipLanguage != null)
                                {
                                    theValue = GetValue(theControl.Name + ".ToolTip", cERR, idTable);
                                    if (theValue != cERR)
                                    {
                                        theToolTipLanguage.SetToolTip(theControl, theValue);
                                    }
                                }
                                LoadLanguageControls(idTable, theControl.Controls, theToolTipLanguage);
                                break;
                            // Mirrors the collecting branch: only buttons and split buttons, with
                            // drop-down items one level deep.
                            case "ToolStrip":
                                // Special Control work on and go to save
                                if (((ToolStrip)theControl).Items == null)
                                {
                                    break;
                                }
                                foreach (ToolStripItem theToolStripItem in ((ToolStrip)theControl).Items)
                                {
                                    string theClass = theToolStripItem.GetType().ToString().Replace("System.Windows.Forms.", "");
                                    if (theClass == "ToolStripButton")
                                    {
                                        theValue = GetValue(theToolStripItem.Name + ".Text", cERR, idTable);
                                        if (theValue != cERR)
                                        {
                                            theToolStripItem.Text = theValue;
                                        }
                                        // Unlike plain controls, tool strip tooltips are applied
                                        // even without a ToolTip component, because they live on
                                        // the item itself.
                                        theValue = GetValue(theToolStripItem.Name + ".ToolTip", cERR, idTable);
                                        if (theValue != cERR)
                                        {
                                            theToolStripItem.ToolTipText = theValue;
                                        }
                                    }
                                    else if (theClass == "ToolStripSplitButton")
                                    {
                                        theValue = GetValue(theToolStripItem.Name + ".Text", cERR, idTable);
                                        if (theValue != cERR)
                                        {
                                            theToolStripItem.Text = theValue;
                                        }
                                        theValue = GetValue(theToolStripItem.Name + ".ToolTip", cERR, idTable);
                                        if (theValue != cERR)
                                        {
                                            theToolStripItem.ToolTipText = theValue;
                                        }
                                        foreach (ToolStripItem theDropDownItem in ((ToolStripSplitButton)theToolStripItem).DropDownItems)
                                        {
                                            theValue = GetValue(theDropDownItem.Name + ".Text", cERR, idTable);
                                            if (theValue != cERR)
                                            {
                                                theDropDownItem.Text = theValue;
                                            }
                                            theValue = GetValue(theDropDownItem.Name + ".ToolTip", cERR, idTable);
                                            if (theValue != cERR)
                                            {
                                                theDropDownItem.ToolTipText = theValue;
                                            }
                                        }
                                    }
                                }
                                break;
                            default:
                                break;
                        }
                    }
                    // True once every control at this level has been visited, whether or not any
                    // value was found.
                    theResult = true;
                }
            }
            catch (Exception ex)
            {
                // The table id is included in the log to identify which language table was being
                // applied.
                CommonDataManagement.AddError("Loading Controls's strings operation failed: " + Conversions.ToString(idTable), ex);
            }
            return theResult;        
        }

        // load language into a specific Form
        public bool LoadLanguageForm(string theFormName, string theLanguage, Control.ControlCollection theControls, ToolTip theToolTipLanguage = null)
        {
            // Stays false when no table matches the form and language, or when loading fails.
            bool theResult = false;

            try
            {
                // GetIdTable takes the form name and the language. A negative result means no
                // table matched, and the form is then left untouched.
                int idTable = GetIdTable(theFormName, theLanguage);
                if (idTable >= 0)   // Table ID is never less than 0
                {
                    // Callers pass the form's Controls and optionally its ToolTip component, which
                    // LoadLanguageControls then fills from the chosen table.
                    theResult = LoadLanguageControls(idTable, theControls, theToolTipLanguage);
                }
            }
            catch (Exception ex)
            {
                CommonDataManagement.AddError("Loading Form's strings of language operation failed: " + theFormName + "/" + theLanguage, ex);
            }
            return theResult;
        }
    }
}
}
