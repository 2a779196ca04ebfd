/*
 * Drives the launcher's HomeForm as a user would and checks the resulting state. Support opens the
 * form with a given project or history, and reads or calls its private members by name. The browse
 * dialog's answer comes from INFIPOINTS4VR_DIALOG_PROJECT. The "UI" collection keeps these tests
 * from running in parallel with LaunchTests, which share that setup.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace InfiPoints4VR.Tests
{
    /// <summary>
    /// The launcher's window: restoring the last project, choosing one, its history and the
    /// connection mode.
    /// </summary>
    [Collection("UI")]
    public class HomeFormTests
    {
        public HomeFormTests()
        {
            // xUnit builds a new instance for every test, so Reset runs before each one.
            Support.Reset();
        }

        [Fact]
        public void OpensTheLastProjectWithTheRevisionItNames()
        {
            // The launcher shows the last folder of a Windows path.
            string project = Support.NewProject().Replace('/', '\\');
            HomeForm form = Support.OpenHome(project);
            try
            {
                // Path.GetFileName on the slash form gives the last folder, so a project at
                // /tmp/a/proj is expected to show as "proj/".
                Assert.Equal(Path.GetFileName(project.Replace('\\', '/')) + "/", Support.Get<TextBox>(form, "textBoxIfprojx").Text);
                // The project from NewProject is expected at revision 3, the same value
                // LaunchTests sees as -r3.
                Assert.Equal(3, Support.Get<int>(form, "IfprojxRevision"));
                Assert.True(Support.Get<Button>(form, "buttonStart").Enabled);
                // The connection mode starts at the "do not use" item.
                Assert.Equal(Properties.Resources.HomeFormItemDoNotUse, Support.Get<ComboBox>(form, "comboBoxConnectionCase").Text);
            }
            finally
            {
                form.Dispose();
            }
        }

        [Fact]
        public void BrowseShowsTheChosenFolderAndStartFollowsTheCheck()
        {
            string project = Support.NewProject().Replace('/', '\\');
            HomeForm form = Support.OpenHome();
            try
            {
                // With nothing restored, the text box shows the suggestion text and Start stays
                // disabled.
                Assert.Equal(Properties.Resources.SuggestionEmptyIfprojx, Support.Get<TextBox>(form, "textBoxIfprojx").Text);
                Assert.False(Support.Get<Button>(form, "buttonStart").Enabled);

                Environment.SetEnvironmentVariable("INFIPOINTS4VR_DIALOG_PROJECT", project + "\\");
                Support.Get<Button>(form, "buttonIfprojxBrows").PerformClick();

                Assert.Equal(Path.GetFileName(project.Replace('\\', '/')) + "/", Support.Get<TextBox>(form, "textBoxIfprojx").Text);
                Assert.Equal(project, Support.Call(form, "GetIfprojxPath"));
                Assert.Equal(3, Support.Get<int>(form, "IfprojxRevision"));
                Assert.True(Support.Get<Button>(form, "buttonStart").Enabled);
                Assert.True(Support.Get<PictureBox>(form, "pictureBoxIfprojx").Visible);

                // A path that does not exist disables Start and puts the not-found error in the
                // tooltip of the status picture.
                Environment.SetEnvironmentVariable("INFIPOINTS4VR_DIALOG_PROJECT", Path.Combine(Support.NewFolder(), "missing"));
                Support.Get<Button>(form, "buttonIfprojxBrows").PerformClick();
                Assert.False(Support.Get<Button>(form, "buttonStart").Enabled);
                Assert.Equal(Properties.Resources.ErrorIfprojxFileNotFound, Support.Get<ToolTip>(form, "toolTipIfprojx").GetToolTip(Support.Get<PictureBox>(form, "pictureBoxIfprojx")));
            }
            finally
            {
                form.Dispose();
            }
        }

        [Fact]
        public void HistoryListsTenProjectsAndReopensAFile()
        {
            string project = Support.NewProject();
            string file = Path.Combine(project, "Top.ifprojx");
            // Twelve entries are given, the project, its file and ten missing paths, yet the menu
            // holds ten, so the history is capped at ten items. Item 1 is the file.
            string[] history = new[] { project, file }.Concat(Enumerable.Range(0, 10).Select(i => "/none/p" + i)).ToArray();
            HomeForm form = Support.OpenHome(history);
            try
            {
                ContextMenuStrip menu = Support.Get<ContextMenuStrip>(form, "contextMenuStripIfprojxHistory");
                Assert.Equal(10, menu.Items.Count);

                menu.Items[1].PerformClick();

                // A .ifprojx file shows its name in the file-name box and gives revision 0, where
                // the folder gave 3.
                Assert.Equal("Top.ifprojx", Support.Get<TextBox>(form, "textBoxIfprojxFileName").Text);
                Assert.Equal(0, Support.Get<int>(form, "IfprojxRevision"));
                Assert.True(Support.Get<Button>(form, "buttonStart").Enabled);
            }
            finally
            {
                form.Dispose();
            }
        }

        [Fact]
        public void JoiningNeedsAServerNameOtherThanThePlaceholder()
        {
            string project = Support.NewProject();
            HomeForm form = Support.OpenHome(project);
            try
            {
                ComboBox connection = Support.Get<ComboBox>(form, "comboBoxConnectionCase");
                ComboBox server = Support.Get<ComboBox>(form, "comboBoxServerName");
                Button start = Support.Get<Button>(form, "buttonStart");
                // The connection modes are three distinct items.
                Assert.Equal(3, connection.Items.Cast<string>().Distinct().Count());
                Assert.False(server.Visible);

                // Joining shows the server box holding its placeholder, and Start stays disabled
                // until a real name is typed.
                connection.Text = Properties.Resources.HomeFormItemParticipate;
                Assert.True(server.Visible);
                Assert.Equal(Properties.Resources.SuggestionEmptyServerName, server.Text);
                Assert.False(start.Enabled);

                server.Text = "localhost";
                Assert.True(start.Enabled);

                // Making a group hides the server box again and needs no name.
                connection.Text = Properties.Resources.HomeFormItemMakeGroup;
                Assert.False(server.Visible);
                Assert.True(start.Enabled);
            }
            finally
            {
                form.Dispose();
            }
        }
    }
}
