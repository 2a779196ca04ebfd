/*
 * Tests how HomeForm measures graphics memory after it loads and how IfprojxAnalyzer uses the
 * figure. INFIPOINTS4VR_VIDEO_ADAPTERS lists device id=megabytes pairs separated by semicolons.
 * The form fills VideoDeviceIds and VideoMemoryGb while the test waits, so AnalyzerOnceMeasured
 * polls instead of reading at once. Stored ids and memory in the launcher key are reused when the
 * ids match, and clicking Start writes them back.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

namespace InfiPoints4VR.Tests
{
    /// <summary>
    /// The graphics memory the launcher finds at load (through the WMI and dxdiag stand-ins), and
    /// the project check it feeds.
    /// </summary>
    [Collection("UI")]
    public class VideoMemoryTests
    {
        public VideoMemoryTests()
        {
            Support.Reset();
        }

        private static IfprojxAnalyzer AnalyzerOnceMeasured(HomeForm form)
        {
            var analyzer = Support.Get<IfprojxAnalyzer>(form, "IfprojxAnalyzer");
            // The wait ends once ids exist and the analyzer message contains "(", using Until's
            // 20-second default.
            Assert.True(Support.Until(() => Support.Get<string[]>(form, "VideoDeviceIds").Length > 0 && analyzer.LabelMessage.Contains("(")));
            return analyzer;
        }

        [Fact]
        public void LargestAdapterWinsRoundedToGbAndIsSavedOnStart()
        {
            // Two adapters with 1024 and 3584 MB; the larger one sets the memory figure.
            Environment.SetEnvironmentVariable("INFIPOINTS4VR_VIDEO_ADAPTERS", @"PCI\VEN_8086&DEV_3E92=1024;PCI\VEN_10DE&DEV_1B80=3584");
            // dxdiag's report goes to the temp folder; the README's test command gives the run one
            // whose path holds a space.
            Assert.Contains(" ", Path.GetTempPath());
            // 6 GiB of point clouds need 6 / 2 + 1 = 4 GB; 3584 MB rounds to 4 GB.
            HomeForm form = Support.OpenHome(Support.NewProject(6L << 30));

            IfprojxAnalyzer analyzer = AnalyzerOnceMeasured(form);
            Assert.Equal(IfprojxAnalyzer.IconType.Info, analyzer.Icon);
            Assert.Equal(string.Format(Properties.Resources.InformationIfprojxWithVideoMemory, 4, 4), Support.Get<ToolTip>(form, "toolTipIfprojx").GetToolTip(Support.Get<PictureBox>(form, "pictureBoxIfprojx")));

            Support.Get<Button>(form, "buttonStart").PerformClick();

            // The stored list puts the second adapter first, so the order written is not the order
            // in the variable.
            Assert.Equal(new[] { @"PCI\VEN_10DE&DEV_1B80", @"PCI\VEN_8086&DEV_3E92" }, Registry.GetValue(Support.RegKeyLauncher, "VideoDeviceIds", null));
            // The gigabytes are stored as an integer value: 3584 MB becomes 4.
            Assert.Equal(4, Registry.GetValue(Support.RegKeyLauncher, "VideoMemoryGb", null));
        }

        [Fact]
        public void KnownAdaptersReuseTheStoredMemoryAndTooLittleWarns()
        {
            Environment.SetEnvironmentVariable("INFIPOINTS4VR_VIDEO_ADAPTERS", @"PCI\VEN_10DE&DEV_1B80=8192");
            Registry.SetValue(Support.RegKeyLauncher, "VideoDeviceIds", new[] { @"PCI\VEN_10DE&DEV_1B80" });
            // The stored 2 GB is used instead of the 8192 MB in the variable, because the stored
            // ids match.
            Registry.SetValue(Support.RegKeyLauncher, "VideoMemoryGb", 2);
            HomeForm form = Support.OpenHome(Support.NewProject(6L << 30));
            try
            {
                IfprojxAnalyzer analyzer = AnalyzerOnceMeasured(form);

                Assert.Equal(2, analyzer.TotalVideoMemoryGb);
                // 2 GB is less than the 4 GB the point clouds need, so the icon turns to Warning
                // and the tooltip begins with need 4, have 2.
                Assert.Equal(IfprojxAnalyzer.IconType.Warning, analyzer.Icon);
                string tooltip = Support.Get<ToolTip>(form, "toolTipIfprojx").GetToolTip(Support.Get<PictureBox>(form, "pictureBoxIfprojx"));
                Assert.StartsWith(string.Format(Properties.Resources.InformationIfprojxWithVideoMemory, 4, 2), tooltip);
            }
            finally
            {
                form.Dispose();
            }
        }

        [Fact]
        public void AFailedReportLeavesNoMemoryFigure()
        {
            Environment.SetEnvironmentVariable("INFIPOINTS4VR_VIDEO_ADAPTERS", @"PCI\VEN_10DE&DEV_1B80=8192");
            var form = new HomeForm();
            // dxdiag can't be started from here.
            Directory.SetCurrentDirectory(Support.NewFolder());
            form.Show();
            try
            {
                // The ids still arrive although the memory report fails, so they come through a
                // separate path.
                Assert.True(Support.Until(() => Support.Get<string[]>(form, "VideoDeviceIds").Length > 0));
                // Extra pumping gives the failed report time to finish before the zero is checked.
                Support.Pump(300);
                Assert.Equal(0, Support.Get<int>(form, "VideoMemoryGb"));
                // Zero means no memory figure, and the analyzer is given the same 0.
                Assert.Equal(0, Support.Get<IfprojxAnalyzer>(form, "IfprojxAnalyzer").TotalVideoMemoryGb);
            }
            finally
            {
                form.Dispose();
            }
        }
    }
}
