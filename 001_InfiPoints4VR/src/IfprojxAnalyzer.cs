/*
 * Inspects a project XML file and turns it into a status for the caller: whether it can be opened,
 * a dialog message, a shorter label message and an icon. Update resolves the XML path, then
 * UpdateImpl loads the document, runs format and content checks, and estimates video memory from
 * the summed size of the visible point-cloud files. A nested switcher, chosen once in the
 * constructor by viewer mode, supplies the root element name, the path rules, the memory warning
 * text and whether the detailed checks run. Setting TotalVideoMemoryGb after an Update re-derives
 * the memory messages from the stored estimate.
 */
using System;
using System.IO;
using System.Xml;
using System.Collections.Generic;

namespace InfiPoints4VR
{
    class IfprojxAnalyzer
    {
        /// <summary>
        /// Severity shown with the messages; None goes with empty messages.
        /// </summary>
        public enum IconType
        {
            Error   = 0,
            Warning = 1,
            Info    = 2,
            None    = 3,
        }
        /// <summary>
        /// Backing field, so that the property setter can refresh the messages.
        /// </summary>
        int _totalVideoMemoryGb;
        IFileTypeSwitcher _fileTypeSwitcher;
        public bool CanOpen { get; set; }
        public string DialogMessage { get; set; }
        public string LabelMessage { get; set; }
        public IconType Icon { get; set; }
        public int TotalVideoMemoryGb
        {
            get { return _totalVideoMemoryGb; }
            // Recomputes the memory messages at once; this does nothing while no estimate exists,
            // because UseVideoMemoryGb is then 0.
            set { _totalVideoMemoryGb = value; UpdateUseVideoMemoryInfoImpl(); }
        }
        /// <summary>
        /// Estimated video memory in GB for the last analyzed project; 0 means no estimate, as
        /// before any Update or after a failed check.
        /// </summary>
        long UseVideoMemoryGb { get; set; }
        public IfprojxAnalyzer(bool viewerMode)
        {
            // The mode is fixed for the instance's lifetime, because the switcher is never
            // replaced.
            if (viewerMode)
            {
                _fileTypeSwitcher = new InfiPointsViewerProjectSwitcher();
            }
            else
            {
                _fileTypeSwitcher = new InfiPointsProjectSwitcher();
            }
            CanOpen = false;
            LabelMessage = "";
            DialogMessage = "";
            Icon = IconType.None;
            // Runs the setter, which returns early because the estimate is still 0.
            TotalVideoMemoryGb = 0;
            UseVideoMemoryGb = 0;
        }
        string GetFirstLine(string text)
        {
            string[] lines = text.Split('\n');
            return lines[0];
        }
        /// <summary>
        /// Drops the text after the last '\n', so the label omits the dialog's final line:
        /// "A\nB\nC" gives "A\nB", and a text with no newline gives an empty string.
        /// </summary>
        string GetSentenceWithoutLastLine(string text)
        {
            string[] lines = text.Split('\n');
            List<string> list = new List<string>(lines);
            list.RemoveAt(lines.Length - 1);
            return string.Join("\n", list.ToArray());
        }
        void UpdateImpl(string projectPath, string xmlPath)
        {
            // Cleared first, so that a failed check leaves no stale estimate for the
            // TotalVideoMemoryGb setter.
            UseVideoMemoryGb = 0;
            try
            {
                XmlDocument doc = new XmlDocument();
                // Load and parse failures, like int.Parse below, fall to the catch and are
                // reported as an invalid format.
                doc.Load(xmlPath);
                // Set as soon as the XML parses; later content checks change only the messages and
                // icon, so CanOpen stays true after them, and only a missing root or an exception
                // clears it.
                CanOpen = true;
                string rootPath = _fileTypeSwitcher.GetRootPath();
                XmlNode root = doc.SelectSingleNode(rootPath);
                if (root == null)
                {
                    CanOpen = false;
                    DialogMessage = Properties.Resources.ErrorIfprojxInvalidFormat;
                    LabelMessage = DialogMessage;
                    Icon = IconType.Error;
                    return;
                }

                // Visible point-cloud entries; the file-size sum reuses them, so in viewer mode
                // any number of them counts.
                XmlNodeList pocNodes = root.SelectNodes(@"pocfiles/pocfile[@visible='yes']");
                // Detailed checks run only for the full-project switcher; the viewer switcher goes
                // straight to the memory estimate.
                if (_fileTypeSwitcher.IsCheckPocDetails())
                {
                    // Having no visible point cloud is accepted only when a visible CAD model or
                    // drawing exists, or any Elements or Members node under primitivemodels.
                    if (pocNodes.Count == 0)
                    {
                        // PocFile以外の可視オブジェクトが存在するかチェック
                        bool exists_cad = (root.SelectSingleNode("cadmodels/cadmodel[@visible='yes']") != null);
                        bool exists_dwg = (root.SelectSingleNode("drawings/drawing[@visible='yes']") != null);

                        // PrimitiveModels — Elements or Members の有無をチェック
                        bool exists_rebar = (root.SelectSingleNode("primitivemodels//Elements") != null ||
                                             root.SelectSingleNode("primitivemodels//Members") != null);

                        if (!(exists_cad || exists_dwg || exists_rebar))
                        {
                            DialogMessage = Properties.Resources.ErrorIfprojxNoVisiblePoc;
                            LabelMessage = GetSentenceWithoutLastLine(DialogMessage);
                            Icon = IconType.Error;
                            return;
                        }
                    }
                    else if (pocNodes.Count > 1)
                    {
                        DialogMessage = Properties.Resources.ErrorIfprojxManyVisiblePoc;
                        LabelMessage = GetSentenceWithoutLastLine(DialogMessage);
                        Icon = IconType.Error;
                        return;
                    }

                    XmlNode ptVersionNode = root.SelectSingleNode("env/pt_version");
                    // A missing version node, or one below the threshold, gives a warning rather
                    // than an error and ends the checks before the shader check and the memory
                    // estimate; non-numeric text throws and lands in the catch.
                    if (ptVersionNode == null || int.Parse(ptVersionNode.InnerText) < 4001000)
                    {
                        DialogMessage = Properties.Resources.WarningIfprojxOldFormat;
                        LabelMessage = GetSentenceWithoutLastLine(DialogMessage);
                        Icon = IconType.Warning;
                        return;
                    }
                    // Reached with no visible point cloud only when other visible content exists,
                    // so the shader check applies only to a single point cloud.
                    if (pocNodes.Count > 0)
                    {
                        XmlNode shaderNode = pocNodes[0].SelectSingleNode("shader_rendering_info");
                        if (shaderNode == null || shaderNode.InnerText != "exists")
                        {
                            DialogMessage = Properties.Resources.ErrorIfprojxNoShader;
                            LabelMessage = GetSentenceWithoutLastLine(DialogMessage);
                            Icon = IconType.Error;
                            return;
                        }
                    }
                }
                // Converts bytes to whole GiB, halves the result with integer division and adds
                // one: 5 GiB of files gives 5/2+1 = 3, and no files or a folder that can't be
                // derived still gives 1.
                UseVideoMemoryGb = (int)(GetPocFileSize(projectPath, xmlPath, pocNodes) / 1024 / 1024 / 1024 / 2 + 1);
                if (UpdateUseVideoMemoryInfoImpl())
                {
                    return;
                }

                DialogMessage = "";
                LabelMessage = "";
                Icon = IconType.None;
                return;
            }
            catch (Exception)
            {
                CanOpen = false;
                DialogMessage = Properties.Resources.ErrorIfprojxInvalidFormat;
                LabelMessage = DialogMessage;
                Icon = IconType.Error;
                return;
            }
        }
        /// <summary>
        /// Rebuilds the memory messages from the current estimate and total, and returns true; with
        /// no estimate it returns false and leaves every message untouched.
        /// </summary>
        bool UpdateUseVideoMemoryInfoImpl()
        {
            if (UseVideoMemoryGb <= 0)
            {
                return false;
            }
            DialogMessage = "";
            Icon = IconType.Info;
            // A total of 0 means unknown, so the label shows only the estimate.
            if (TotalVideoMemoryGb > 0)
            {
                string additional = string.Format(Properties.Resources.InformationIfprojxWithVideoMemory, UseVideoMemoryGb.ToString(), TotalVideoMemoryGb);
                // Over budget: the dialog appends the switcher's warning on a new line, and the
                // label drops the last line, so with a one-line warning the label is just the
                // usage text.
                if (UseVideoMemoryGb > TotalVideoMemoryGb)
                {
                    DialogMessage = additional + "\n" + _fileTypeSwitcher.GetWarningVideoMemory();
                    LabelMessage = GetSentenceWithoutLastLine(DialogMessage);
                    Icon = IconType.Warning;
                }
                else
                {
                    LabelMessage = additional;
                }
            }
            else
            {
                LabelMessage = string.Format(Properties.Resources.InformationIfprojx, UseVideoMemoryGb.ToString());
            }
            return true;
        }
        // どんなPathが渡されても必ずDialogMessageとLabelMessage、Iconを更新する。
        public void Update(string path, int revision)
        {
            CanOpen = false;
            UseVideoMemoryGb = 0;
            if (path == "")
            {
                DialogMessage = "";
                LabelMessage = "";
                Icon = IconType.None;
                return;
            }
            string xmlPath;
            // The full-project switcher always returns true, so for it only File.Exists decides;
            // the viewer switcher also fails when the parent directory is missing.
            if (!_fileTypeSwitcher.RetrieveXmlPath(path, revision, out xmlPath) ||
                !File.Exists(xmlPath))
            {
                DialogMessage = Properties.Resources.ErrorIfprojxFileNotFound;
                LabelMessage = DialogMessage;
                Icon = IconType.Error;
                return;
            }

            UpdateImpl(path, xmlPath);
        }
        /// <summary>
        /// Sums the sizes of the files named under the given pocfile nodes inside the switcher's
        /// point-cloud folder; it skips nodes without a filename and files that don't exist, and
        /// returns 0 when the folder can't be derived.
        /// </summary>
        long GetPocFileSize(string projectPath, string ifprojxPath, XmlNodeList pocfileNodes)
        {
            long fileSize = 0;

            string pointCloudDir;
            if (!_fileTypeSwitcher.RetrievePointCloudDir(projectPath, ifprojxPath, out pointCloudDir))
            {
                return fileSize;
            }

            foreach (XmlNode node in pocfileNodes)
            {
                XmlNode filenameNode = node.SelectSingleNode("filename");
                if (filenameNode != null)
                {
                    FileInfo fi = new FileInfo(Path.Combine(pointCloudDir, filenameNode.InnerText));
                    if (fi.Exists)
                    {
                        fileSize += fi.Length;
                    }
                }
            }

            return fileSize;
        }
        /// <summary>
        /// Per-mode strategy that UpdateImpl, Update and GetPocFileSize consult for every path and
        /// check decision.
        /// </summary>
        interface IFileTypeSwitcher
        {
            bool RetrieveXmlPath(string path, int revision, out string xmlPath);
            bool RetrievePointCloudDir(string projectPath, string ifprojxPath, out string pointCloudDir);
            string GetWarningVideoMemory();
            string GetRootPath();
            bool IsCheckPocDetails();
        }
        class InfiPointsProjectSwitcher : IFileTypeSwitcher
        {
            /// <summary>
            /// Always succeeds: with a positive revision and a directory path it points at that
            /// revision's Top.xml, so revision 3 gives path\Revision\project\3\Top.xml; otherwise
            /// the path itself is taken as the XML file.
            /// </summary>
            public bool RetrieveXmlPath(string path, int revision, out string xmlPath)
            {
                xmlPath = path;
                if (revision > 0 && Directory.Exists(xmlPath))
                {
                    xmlPath = Path.Combine(path, @"Revision\project\" + revision.ToString() + @"\Top.xml");
                }
                return true;
            }
            public bool RetrievePointCloudDir(string projectPath, string ifprojxPath, out string pointCloudDir)
            {
                pointCloudDir = "";
                FileInfo fi = new FileInfo(ifprojxPath);
                if (!fi.Exists)
                {
                    return false;
                }
                // ifprojxファイルと保存されているフォルダが異なるケースがあるので、projectPathとifprojxPathで拡張子を見て使い分ける
                string workDir = (Path.GetExtension(ifprojxPath).ToLower() == ".ifprojx") ? fi.DirectoryName : projectPath;
                // A revision's Top.xml lacks the .ifprojx extension, so its PointCloud folder is
                // resolved under projectPath instead.
                pointCloudDir = Path.Combine(workDir, "PointCloud");
                return true;
            }
            public string GetWarningVideoMemory()
            {
                return Properties.Resources.WarningVideoMemory;
            }
            public string GetRootPath()
            {
                return "infipoints_project";
            }
            /// <summary>
            /// Enables the point-cloud count, version and shader checks in UpdateImpl.
            /// </summary>
            public bool IsCheckPocDetails()
            {
                return true;
            }
        }
        class InfiPointsViewerProjectSwitcher : IFileTypeSwitcher
        {
            /// <summary>
            /// The XML file name is fixed, so only the directory of the given path matters;
            /// Directory.Exists returns false for a null directory, such as the one derived from a
            /// root path.
            /// </summary>
            public bool RetrieveXmlPath(string path, int revision, out string xmlPath)
            {
                // ビューアプロジェクトのパスが渡されるので、親ディレクトリからファイルのパスを作る
                xmlPath = "";
                string dir = Path.GetDirectoryName(path);
                if (!Directory.Exists(dir))
                {
                    return false;
                }
                xmlPath = Path.Combine(dir, @"top.ifprojx_viewer");
                return true;
            }
            public bool RetrievePointCloudDir(string projectPath, string ifprojxPath, out string pointCloudDir)
            {
                pointCloudDir = "";
                // Mirrors RetrieveXmlPath: the PointCloud folder sits next to the given project
                // file.
                string dir = Path.GetDirectoryName(projectPath);
                if (!Directory.Exists(dir))
                {
                    return false;
                }
                pointCloudDir = Path.Combine(dir, @"PointCloud");
                return true;
            }
            public string GetWarningVideoMemory()
            {
                return Properties.Resources.WarningVideoMemoryViewerMode;
            }
            public string GetRootPath()
            {
                return "infipoints_viewer_project";
            }
            /// <summary>
            /// Viewer projects skip the detailed checks and go straight to the memory estimate.
            /// </summary>
            public bool IsCheckPocDetails()
            {
                return false;
            }
        }
    }
}
