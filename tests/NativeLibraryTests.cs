/*
 * Tests the launcher's calls into the native library: the licence configuration path built from
 * XDG_CONFIG_HOME, the connection test against a named server, and the project revision dialog,
 * which reports through two argument slots. Each test begins with Support.Reset, so environment
 * variables and registry values from an earlier test are gone. The HomeForm tests reach private
 * methods through Support.Call and fill controls found by name with Support.Get, so renaming
 * either side breaks them only at run time.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using Xunit;

namespace InfiPoints4VR.Tests
{
    /// <summary>
    /// The launcher's calls into the native library (its stand-in here), as the launcher makes them.
    /// </summary>
    [Collection("UI")]
    public class NativeLibraryTests
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so this reset runs before every test in the
        /// class.
        /// </summary>
        public NativeLibraryTests()
        {
            Support.Reset();
        }

        [Fact]
        public void LicenceConfigIsRzLicenseCfgInTheUserConfigFolder()
        {
            string config = Support.NewFolder();
            // The variable is process-wide, so it is saved here and put back in finally; otherwise
            // later tests in the same collection would see this temporary folder.
            string saved = Environment.GetEnvironmentVariable("XDG_CONFIG_HOME");
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", config);
            try
            {
                Assert.Equal(Path.Combine(config, "InfiPoints4VR", "RzLicense.cfg"), ClientUtilityActivator.GetRzLicenseConfigPath());
            }
            finally
            {
                Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", saved);
            }
        }

        [Fact]
        public void JoiningTestsTheConnectionToTheNamedServer()
        {
            // Port 0 lets the system pick a free port; it is read back and passed in
            // INFIPOINTS4VR_EPC_PORT, so the connection test can only reach this listener through
            // that variable.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            Environment.SetEnvironmentVariable("INFIPOINTS4VR_EPC_PORT", port.ToString());
            HomeForm form = Support.OpenHome();
            try
            {
                Support.Get<ComboBox>(form, "comboBoxConnectionCase").Text = Properties.Resources.HomeFormItemParticipate;
                Support.Get<ComboBox>(form, "comboBoxServerName").Text = "localhost";

                // The first call succeeds while the listener accepts connections, and the same
                // call fails once it is stopped, so the result depends on a live connection each
                // time.
                Assert.True((bool)Support.Call(form, "TryTestConnection"));
                listener.Stop();
                Assert.False((bool)Support.Call(form, "TryTestConnection"));
            }
            finally
            {
                // Stopping again covers an assertion that fails before the first Stop; a second
                // Stop on a TcpListener does no harm.
                listener.Stop();
                form.Dispose();
            }
        }

        [Fact]
        public void RevisionDialogDropsATrailingBackslashAndCancelsWithNoFolder()
        {
            HomeForm form = Support.OpenHome();
            try
            {
                // The two slots stand for the method's string and int by-ref arguments, and Invoke
                // writes their outputs back into args. With no project variable set, the dialog
                // reports false.
                object[] args = { "", 0 };
                Assert.False((bool)Support.Call(form, "ShowOpenProjectRevisionDialog", args));

                // Worked case: a project "D:\proj\" with revision "2" comes back as "D:\proj" and
                // 2.
                Environment.SetEnvironmentVariable("INFIPOINTS4VR_DIALOG_PROJECT", @"D:\proj\");
                Environment.SetEnvironmentVariable("INFIPOINTS4VR_DIALOG_REVISION", "2");
                args = new object[] { "", 0 };
                Assert.True((bool)Support.Call(form, "ShowOpenProjectRevisionDialog", args));
                Assert.Equal(@"D:\proj", args[0]);
                Assert.Equal(2, args[1]);

                // A drive root keeps its backslash, so the trim must not turn "C:\" into "C:".
                Environment.SetEnvironmentVariable("INFIPOINTS4VR_DIALOG_PROJECT", @"C:\");
                args = new object[] { "", 0 };
                Support.Call(form, "ShowOpenProjectRevisionDialog", args);
                Assert.Equal(@"C:\", args[0]);
            }
            finally
            {
                form.Dispose();
            }
        }
    }
}
