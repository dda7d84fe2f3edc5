/*
 * Wraps the shared data manager for the preferences file. The constructor points Filename at
 * Preferences.txt in the program's startup folder. The open and save methods forward to OpenData
 * and SaveData, turning any exception into a logged error and a false result.
 */
using System;
using System.Windows.Forms;

namespace File_Checksum_Utility
{
    // The user's preferences, kept in a file of the same layout as the language file
    public sealed class ThePreferences
    {
        public class PreferencesMgnt : CommonDataManagement.CommonMgnt
        {
            public readonly string DefaultFileName = "Preferences.txt";

            public PreferencesMgnt()
            {
                try
                {
                    // The default file sits beside the executable. The caller may repoint it to
                    // the documents folder.
                    Filename = Application.StartupPath + "\\" + DefaultFileName;
                }
                catch (Exception ex)
                {
                    CommonDataManagement.AddError("Creating class object Preferences operation failed: " + Filename, ex);
                }
            }

            /// <summary>
            /// theFile is passed on unchanged to OpenData, null included.
            /// </summary>
            public bool OpenPreferences(string theFile = null)
            {
                // Stays false when OpenData throws, so callers see a thrown failure the same way
                // as a false result from OpenData.
                bool theResult = false;

                try
                {
                    theResult = OpenData(theFile);
                }
                catch (Exception ex)
                {
                    CommonDataManagement.AddError("Reading preferences file operation failed: " + Filename, ex);
                }
                return theResult;
            }

            /// <summary>
            /// As with opening, theFile goes to SaveData as given.
            /// </summary>
            public bool SavePreferences(string theFile = null)
            {
                bool theResult = false;

                try
                {
                    theResult = SaveData(theFile);
                }
                catch (Exception ex)
                {
                    CommonDataManagement.AddError("Saving preferences content operation failed: " + Filename, ex);
                }
                return theResult;
            }
        }
    }
}
