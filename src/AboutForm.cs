/*
 * Shows a fixed-size modal About dialog with the product name, version and description, which are
 * read at construction from the attributes of the assembly that contains this form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.VisualBasic.ApplicationServices;

namespace File_Checksum_Utility
{
    /// <summary>
    /// The About dialog: the product's name, version and description, closed by OK.
    /// </summary>
    public class AboutForm : Form
    {
        internal ToolTip ToolTipLanguage;
        internal Label LabelProductName;
        internal Label LabelVersion;
        internal Label LabelDescription;
        internal Button ButtonOK;

        public AboutForm()
        {
            ToolTipLanguage = new ToolTip();
            LabelProductName = new Label { Name = "LabelProductName", Location = new Point(12, 12), AutoSize = true, Font = new Font(Font, FontStyle.Bold) };
            LabelVersion = new Label { Name = "LabelVersion", Location = new Point(12, 36), AutoSize = true };
            LabelDescription = new Label { Name = "LabelDescription", Location = new Point(12, 60), Size = new Size(330, 40) };
            // Because DialogResult is OK, clicking the button closes the dialog when it is shown
            // modally. AcceptButton below also lets Enter press it.
            ButtonOK = new Button { Name = "ButtonOK", Text = "OK", DialogResult = DialogResult.OK, Location = new Point(267, 108) };
            ToolTipLanguage.SetToolTip(ButtonOK, "Close this window");

            Name = "AboutForm";
            Text = "About";
            ClientSize = new Size(354, 143);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            AcceptButton = ButtonOK;
            Controls.AddRange(new Control[] { LabelProductName, LabelVersion, LabelDescription, ButtonOK });

            // AssemblyInfo reads the product, version and description attributes of this
            // executable's assembly.
            var info = new AssemblyInfo(typeof(AboutForm).Assembly);
            LabelProductName.Text = info.ProductName;
            LabelVersion.Text = "v" + info.Version.ToString(3);
            LabelDescription.Text = info.Description;
        }
    }
}
