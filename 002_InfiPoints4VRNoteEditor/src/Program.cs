/*
 * Starts a note editor only after a native library initializes and reports a license bitmask with
 * bit 2 set. Initialization, the license query and finalization bracket the modal form run in that
 * order, and any exception ends in an error box.
 */
using System;
using System.Windows.Forms;

namespace InfiPoints4VRNoteEditor
{
    static class Program
    {
        internal static class NativeMethods
        {
            [System.Runtime.InteropServices.DllImport("InfiPoints4VRLib.dll", EntryPoint = "InitializeCommand")]
            internal static extern void InitializeCommand();

            [System.Runtime.InteropServices.DllImport("InfiPoints4VRLib.dll", EntryPoint = "GetAvailableLicenses")]
            internal static extern int GetAvailableLicenses();

            [System.Runtime.InteropServices.DllImport("InfiPoints4VRLib.dll", EntryPoint = "FinalizeCommand")]
            internal static extern void FinalizeCommand();
        }

        //InfiPoints4VRNoteEditor.exe ifpro VRRevisionXML VRNoteID WndParent
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            // Must run before any window is created; WinForms throws InvalidOperationException
            // otherwise.
            Application.SetCompatibleTextRenderingDefault(false);
            try
            {
                NativeMethods.InitializeCommand();
                // Bit test on the returned mask: 6 (binary 110) passes, 5 (binary 101) fails.
                if ((NativeMethods.GetAvailableLicenses() & 2) == 2)
                {
                    string[] args = System.Environment.GetCommandLineArgs();
                    // Index 0 holds the executable path, so 5 means four arguments; any other
                    // count opens no form. A non-numeric fourth argument makes Int64.Parse throw,
                    // which reaches the catch.
                    if (args.Length == 5)
                        Application.Run(new FormEditNote()
                        {
                            Ifprojx = args[1],
                            RevisionXml = args[2],
                            NoteID = args[3],
                            WndParent = new IntPtr(Int64.Parse(args[4]))
                        });
                }
                // Skipped when anything above throws; the catch below shows the exception and
                // ends with exit code 1.
                NativeMethods.FinalizeCommand();
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // Lets a launching process tell failure from the normal exit code 0.
                Environment.ExitCode = 1;
            }
        }
    }
}
