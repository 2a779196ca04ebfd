using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

namespace InfiPoints4VR.Tests
{
    /// <summary>
    /// Start and edit mode: what the launcher starts (read from the stand-ins' log), the licence
    /// check, and the settings it saves.
    /// </summary>
    [Collection("UI")]
    public class LaunchTests
    {
        public LaunchTests()
        {
            // xUnit builds a new instance per test, so the registry, files and settings are reset
            // before each one.
            Support.Reset();
        }

        [Fact]
        public void AloneStartsTheVrProgramWithTheRevisionSavesAndCloses()
        {
            string project = Support.NewProject();
            HomeForm form = Support.OpenHome(project);

            Support.Get<Button>(form, "buttonStart").PerformClick();

            // Alone with revision 3, the VR program gets "-r3" and then the project. After
            // starting, the form is disposed, and ConnectType, the one-entry history and
            // LicenseEditMode 0 are saved.
            Assert.Equal("InfiPoints4VRMain.exe -r3 " + project, Support.WaitForStartedLog());
            Assert.True(form.IsDisposed);
            Assert.Equal("Single", Registry.GetValue(Support.RegKeyApp, "ConnectType", null));
            Assert.Equal(new[] { project }, Registry.GetValue(Support.RegKeyLauncher, "Ifprojx", null));
            Assert.Equal(0, Registry.GetValue(Support.RegKeyApp, "LicenseEditMode", null));
        }

        [Fact]
        public void JoiningStartsOnceTheServerAnswersAndKeepsItsName()
        {
            // Port 0 lets the system choose a free port. The listener stays open through the
            // click, so the launcher's connection to localhost succeeds.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            Environment.SetEnvironmentVariable("INFIPOINTS4VR_EPC_PORT", ((IPEndPoint)listener.LocalEndpoint).Port.ToString());
            try
            {
                string file = Path.Combine(Support.NewProject(), "Top.ifprojx");
                HomeForm form = Support.OpenHome(file);
                Support.Get<ComboBox>(form, "comboBoxConnectionCase").Text = Properties.Resources.HomeFormItemParticipate;
                Support.Get<ComboBox>(form, "comboBoxServerName").Text = "localhost";

                Support.Get<Button>(form, "buttonStart").PerformClick();

                // Opened through its file, the project starts with no -r argument. The server name
                // is saved as a one-item string list.
                Assert.Equal("InfiPoints4VRMain.exe " + file, Support.WaitForStartedLog());
                Assert.Equal("RemoteServer", Registry.GetValue(Support.RegKeyApp, "ConnectType", null));
                Assert.Equal(new[] { "localhost" }, Registry.GetValue(Support.RegKeyApp, "ConnectServerName", null));
            }
            finally
            {
                listener.Stop();
            }
        }

        [Fact]
        public void JoiningAnUnreachableServerAsksAndCancelStartsNothing()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            Environment.SetEnvironmentVariable("INFIPOINTS4VR_EPC_PORT", ((IPEndPoint)listener.LocalEndpoint).Port.ToString());
            // The port was free a moment ago and now nothing listens on it, so connecting fails.
            listener.Stop();
            HomeForm form = Support.OpenHome(Support.NewProject());
            try
            {
                Support.Get<ComboBox>(form, "comboBoxConnectionCase").Text = Properties.Resources.HomeFormItemParticipate;
                Support.Get<ComboBox>(form, "comboBoxServerName").Text = "localhost";

                using (var messages = new Support.MessageBoxes(DialogResult.Cancel))
                {
                    Support.Get<Button>(form, "buttonStart").PerformClick();
                    // Exactly one message is shown, naming the server; it is answered with Cancel.
                    Assert.Equal(new[] { string.Format(Properties.Resources.ErrorFailedToConnectServer, "localhost") }, messages.Texts);
                }

                // Pumping for a second gives a late start time to write its log. Nothing appears,
                // the form stays open and no connection type is saved.
                Support.Pump(1000);
                Assert.False(File.Exists(Support.StartedLog));
                Assert.False(form.IsDisposed);
                Assert.Null(Registry.GetValue(Support.RegKeyApp, "ConnectType", null));
            }
            finally
            {
                form.Dispose();
            }
        }

        [Theory]
        [InlineData("buttonStart")]
        [InlineData("buttonLicenseEditMode")]
        public void WithoutTheOptionLicenceTheUtilityRunsAndNothingStarts(string button)
        {
            string config = Support.NewFolder();
            string saved = Environment.GetEnvironmentVariable("XDG_CONFIG_HOME");
            // The variable is process-wide, so finally restores it for later tests.
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", config);
            HomeForm form = Support.OpenHome(Support.NewProject());
            try
            {
                Support.Get<ComboBox>(form, "comboBoxConnectionCase").Text = Properties.Resources.HomeFormItemMakeGroup;
                // Making a group needs the option licence, and each button's tooltip says so
                // before the click.
                Assert.Equal(Properties.Resources.TooltipRequireOptionLicense, Support.Get<ToolTip>(form, button == "buttonStart" ? "toolTipLaunch" : "toolTipLaunchInEditMode").GetToolTip(Support.Get<Button>(form, button)));

                Support.Get<Button>(form, button).PerformClick();

                // The utility was run with its config folder made; it refused, so nothing started.
                Assert.True(Directory.Exists(Path.Combine(config, "InfiPoints4VR")));
                Support.Pump(1000);
                Assert.False(File.Exists(Support.StartedLog));
                Assert.False(form.IsDisposed);
                Assert.Null(Registry.GetValue(Support.RegKeyApp, "ConnectType", null));
            }
            finally
            {
                Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", saved);
                form.Dispose();
            }
        }

        [Fact]
        public void EditModeIsRememberedWhenStarted()
        {
            HomeForm form = Support.OpenHome(Support.NewProject());
            try
            {
                // Behind the licence check, which the licence server's stand-in never passes.
                Support.Set(form, "EditMode", true);
                Support.Call(form, "StoreSettings");

                Assert.Equal(1, Registry.GetValue(Support.RegKeyApp, "LicenseEditMode", null));
            }
            finally
            {
                form.Dispose();
            }
        }

        [Fact]
        public void ViewerModeHidesTheProjectAndStartsTheViewerWithItsOwnKey()
        {
            string project = Support.NewProject();
            string file = Path.Combine(project, "view.ifprojx");
            File.WriteAllText(file, "");
            File.WriteAllText(Path.Combine(project, "top.ifprojx_viewer"), "<infipoints_viewer_project/>");
            // A prior value on the normal key shows that viewer mode saves under the key ending in
            // "Viewer" and leaves this one as it was.
            Registry.SetValue(Support.RegKeyApp, "ConnectType", "LocalServer");

            // As "InfiPoints4VR.exe -T0 <file>" sets it up in the constructor.
            var form = new HomeForm();
            Support.Set(form, "ViewerMode", true);
            Support.Set(form, "IfprojxPathForViewer", file);
            var analyzer = new IfprojxAnalyzer(true);
            analyzer.Update(file, 0);
            Support.Set(form, "IfprojxAnalyzer", analyzer);
            Support.Get<ComboBox>(form, "comboBoxConnectionCase").Items.Remove(Properties.Resources.HomeFormItemMakeGroup);
            form.Show();
            // Pumping lets the form finish showing before its controls are read.
            Support.Pump(300);

            Assert.False(Support.Get<TextBox>(form, "textBoxIfprojx").Visible);
            Assert.False(Support.Get<Button>(form, "buttonLicenseEditMode").Visible);
            ComboBox connection = Support.Get<ComboBox>(form, "comboBoxConnectionCase");
            Assert.DoesNotContain(Properties.Resources.HomeFormItemMakeGroup, connection.Items.Cast<string>());
            Assert.Equal(Properties.Resources.HomeFormItemDoNotUse, connection.Text);

            Support.Get<Button>(form, "buttonStart").PerformClick();

            Assert.Equal("InfiPoints4VRMain.exe -T0 " + file, Support.WaitForStartedLog());
            Assert.Equal("Single", Registry.GetValue(Support.RegKeyApp + "Viewer", "ConnectType", null));
            Assert.Equal("LocalServer", Registry.GetValue(Support.RegKeyApp, "ConnectType", null));
            // Viewer mode adds nothing to the project history.
            Assert.Null(Registry.GetValue(Support.RegKeyLauncher, "Ifprojx", null));
        }

        [Fact]
        public void AMissingVrProgramIsReportedAndSettingsAreStillSaved()
        {
            HomeForm form = Support.OpenHome(Support.NewProject());
            // An empty current folder means the VR program is not found there. The error is shown,
            // yet the form still closes and the settings are still saved.
            Directory.SetCurrentDirectory(Support.NewFolder());

            using (var messages = new Support.MessageBoxes(DialogResult.OK))
            {
                Support.Get<Button>(form, "buttonStart").PerformClick();
                Assert.Equal(new[] { Properties.Resources.ErrorFailedToExecuteVR }, messages.Texts);
            }

            Assert.True(form.IsDisposed);
            Assert.Equal("Single", Registry.GetValue(Support.RegKeyApp, "ConnectType", null));
        }
    }
}
