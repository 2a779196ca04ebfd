/*
 * Checks IfprojxAnalyzer.Update on project XML written into fresh folders, then reads CanOpen,
 * Icon, LabelMessage and DialogMessage. Most tests go through Analyze. The video-memory tests use
 * the project from Support.NewProject sized in bytes, then set TotalVideoMemoryGb afterwards to
 * show that the messages and icon follow that setting without another Update.
 */
using System.IO;
using Xunit;

namespace InfiPoints4VR.Tests
{
    /// <summary>
    /// The project check, through IfprojxAnalyzer.Update on projects written here.
    /// </summary>
    public class IfprojxAnalyzerTests
    {
        /// <summary>
        /// This version is accepted without a warning; 4000999 and a missing env both give the
        /// old-format warning.
        /// </summary>
        private const string Env = "<env><pt_version>4001000</pt_version></env>";
        /// <summary>
        /// One visible point cloud with shader info. Removing shader_rendering_info makes it an
        /// error, as PointCloudWithoutShaderIsRefused shows.
        /// </summary>
        private const string Poc = "<pocfile visible='yes'><filename>a.poc</filename><shader_rendering_info>exists</shader_rendering_info></pocfile>";

        /// <summary>
        /// In viewer mode the XML goes into top.ifprojx_viewer, and Update is given view.ifprojx,
        /// which is never written, in the same folder. The analyzer reads the viewer file beside
        /// it. Otherwise the written Top.ifprojx is passed itself. Revision is 0 in both cases.
        /// </summary>
        private static IfprojxAnalyzer Analyze(string xml, bool viewerMode = false)
        {
            string dir = Support.NewFolder();
            string file = Path.Combine(dir, viewerMode ? "top.ifprojx_viewer" : "Top.ifprojx");
            File.WriteAllText(file, xml);
            var analyzer = new IfprojxAnalyzer(viewerMode);
            analyzer.Update(viewerMode ? Path.Combine(dir, "view.ifprojx") : file, 0);
            return analyzer;
        }

        private static string FirstLine(string text)
        {
            // The label carries the first line of a multi-line message, so the expected text is
            // cut at the first '\n'.
            return text.Split('\n')[0];
        }

        [Fact]
        public void MissingFileIsNotFound()
        {
            var analyzer = new IfprojxAnalyzer(false);
            analyzer.Update(Path.Combine(Support.NewFolder(), "none.ifprojx"), 0);

            Assert.False(analyzer.CanOpen);
            Assert.Equal(IfprojxAnalyzer.IconType.Error, analyzer.Icon);
            // For a missing file, only the label text is checked.
            Assert.Equal(Properties.Resources.ErrorIfprojxFileNotFound, analyzer.LabelMessage);
        }

        /// <summary>
        /// Each case is refused: XML that never closes, a root other than infipoints_project, and a
        /// pt_version that is not a number.
        /// </summary>
        [Theory]
        [InlineData("<infipoints_project>")]
        [InlineData("<other_project/>")]
        [InlineData("<infipoints_project><env><pt_version>new</pt_version></env><pocfiles>" + Poc + "</pocfiles></infipoints_project>")]
        public void UnreadableProjectIsAnInvalidFormat(string xml)
        {
            IfprojxAnalyzer analyzer = Analyze(xml);

            Assert.False(analyzer.CanOpen);
            Assert.Equal(IfprojxAnalyzer.IconType.Error, analyzer.Icon);
            Assert.Equal(Properties.Resources.ErrorIfprojxInvalidFormat, analyzer.DialogMessage);
        }

        [Fact]
        public void ProjectWithNothingVisibleIsRefused()
        {
            // A point cloud marked visible='no' counts as nothing visible. The dialog shows the
            // full message and the label shows its first line.
            IfprojxAnalyzer analyzer = Analyze("<infipoints_project>" + Env + "<pocfiles><pocfile visible='no'/></pocfiles></infipoints_project>");

            Assert.Equal(IfprojxAnalyzer.IconType.Error, analyzer.Icon);
            Assert.Equal(Properties.Resources.ErrorIfprojxNoVisiblePoc, analyzer.DialogMessage);
            Assert.Equal(FirstLine(Properties.Resources.ErrorIfprojxNoVisiblePoc), analyzer.LabelMessage);
        }

        /// <summary>
        /// A visible CAD model, a visible drawing or a primitive model group each lets the project
        /// open with no point cloud. The estimate shown is 1 GB and there is no dialog text.
        /// </summary>
        [Theory]
        [InlineData("<cadmodels><cadmodel visible='yes'/></cadmodels>")]
        [InlineData("<drawings><drawing visible='yes'/></drawings>")]
        [InlineData("<primitivemodels><group><Members/></group></primitivemodels>")]
        public void OtherVisibleContentIsAcceptedWithoutAPointCloud(string content)
        {
            IfprojxAnalyzer analyzer = Analyze("<infipoints_project>" + Env + content + "</infipoints_project>");

            Assert.True(analyzer.CanOpen);
            Assert.Equal(IfprojxAnalyzer.IconType.Info, analyzer.Icon);
            Assert.Equal(string.Format(Properties.Resources.InformationIfprojx, 1), analyzer.LabelMessage);
            Assert.Equal("", analyzer.DialogMessage);
        }

        [Fact]
        public void TwoVisiblePointCloudsAreRefused()
        {
            // Two visible point clouds are an error; one is the most accepted.
            IfprojxAnalyzer analyzer = Analyze("<infipoints_project>" + Env + "<pocfiles>" + Poc + Poc + "</pocfiles></infipoints_project>");

            Assert.Equal(IfprojxAnalyzer.IconType.Error, analyzer.Icon);
            Assert.Equal(FirstLine(Properties.Resources.ErrorIfprojxManyVisiblePoc), analyzer.LabelMessage);
        }

        [Theory]
        [InlineData("<env><pt_version>4000999</pt_version></env>")]
        [InlineData("")]
        public void OldFormatIsAWarning(string env)
        {
            // An old format still opens, with only a warning icon.
            IfprojxAnalyzer analyzer = Analyze("<infipoints_project>" + env + "<pocfiles>" + Poc + "</pocfiles></infipoints_project>");

            Assert.True(analyzer.CanOpen);
            Assert.Equal(IfprojxAnalyzer.IconType.Warning, analyzer.Icon);
            Assert.Equal(FirstLine(Properties.Resources.WarningIfprojxOldFormat), analyzer.LabelMessage);
        }

        [Fact]
        public void PointCloudWithoutShaderIsRefused()
        {
            IfprojxAnalyzer analyzer = Analyze("<infipoints_project>" + Env + "<pocfiles><pocfile visible='yes'><filename>a.poc</filename></pocfile></pocfiles></infipoints_project>");

            Assert.Equal(IfprojxAnalyzer.IconType.Error, analyzer.Icon);
            Assert.Equal(FirstLine(Properties.Resources.ErrorIfprojxNoShader), analyzer.LabelMessage);
        }

        [Fact]
        public void VideoMemoryEstimateComesFromThePointCloudFilesAndWarnsOverTheTotal()
        {
            string dir = Support.NewProject(4L << 30);
            var analyzer = new IfprojxAnalyzer(false);
            // Update is given the folder itself, with revision 3.
            analyzer.Update(dir, 3);

            // 4 GiB of point clouds: 4 / 2 + 1 = 3 GB.
            Assert.Equal(string.Format(Properties.Resources.InformationIfprojx, 3), analyzer.LabelMessage);

            // With 2 GB of total video memory, the 3 GB estimate is over it. The icon turns to
            // Warning, and the dialog is the info line plus the warning on the next line.
            analyzer.TotalVideoMemoryGb = 2;
            Assert.Equal(IfprojxAnalyzer.IconType.Warning, analyzer.Icon);
            string info = string.Format(Properties.Resources.InformationIfprojxWithVideoMemory, 3, 2);
            Assert.Equal(info + "\n" + Properties.Resources.WarningVideoMemory, analyzer.DialogMessage);
            Assert.StartsWith(info + "\n", analyzer.LabelMessage);

            // At exactly 3 GB there is no warning, so only an estimate above the total warns.
            analyzer.TotalVideoMemoryGb = 3;
            Assert.Equal(IfprojxAnalyzer.IconType.Info, analyzer.Icon);
            Assert.Equal(string.Format(Properties.Resources.InformationIfprojxWithVideoMemory, 3, 3), analyzer.LabelMessage);
            Assert.Equal("", analyzer.DialogMessage);
        }

        [Fact]
        public void ViewerProjectIsReadBesideTheFileWithoutPointCloudChecks()
        {
            string dir = Support.NewProject(4L << 30);
            // The viewer file lists two visible point clouds, which would be refused in a normal
            // project. Here the project still opens, and the estimate of 3 GB still comes from the
            // folder's 4 GiB.
            File.WriteAllText(Path.Combine(dir, "top.ifprojx_viewer"), "<infipoints_viewer_project><pocfiles>" + Poc + Poc.Replace("a.poc", "b.poc") + "</pocfiles></infipoints_viewer_project>");
            var analyzer = new IfprojxAnalyzer(true);
            analyzer.Update(Path.Combine(dir, "view.ifprojx"), 0);

            Assert.True(analyzer.CanOpen);
            Assert.Equal(string.Format(Properties.Resources.InformationIfprojx, 3), analyzer.LabelMessage);
            analyzer.TotalVideoMemoryGb = 1;
            // Over the total, viewer mode ends its dialog with its own video-memory warning.
            Assert.EndsWith("\n" + Properties.Resources.WarningVideoMemoryViewerMode, analyzer.DialogMessage);

            // The text of Support.ValidProject, written as the viewer file, cannot be opened in
            // viewer mode.
            Assert.False(Analyze(Support.ValidProject, true).CanOpen);
        }
    }
}
