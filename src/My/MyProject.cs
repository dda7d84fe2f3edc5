using Microsoft.VisualBasic.ApplicationServices;
using Microsoft.VisualBasic.Devices;

namespace File_Checksum_Utility.My
{
    /// <summary>
    /// The VB "My" shortcuts the program reaches: the application's information and culture, the
    /// computer's registry, and the default instance of the main form.
    /// </summary>
    internal static class MyProject
    {
        public static readonly ApplicationBase Application = new ApplicationBase();

        public static readonly Computer Computer = new Computer();

        internal static class Forms
        {
            private static File_Checksum_Utility.MainForm m_MainForm;

            // The default instance, made again once the previous one was closed.
            public static File_Checksum_Utility.MainForm MainForm
            {
                get
                {
                    if (m_MainForm is null || m_MainForm.IsDisposed)
                    {
                        m_MainForm = new File_Checksum_Utility.MainForm();
                    }
                    return m_MainForm;
                }
            }
        }
    }
}
