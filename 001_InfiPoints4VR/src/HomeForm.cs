/*
 * Runs the launcher window, where the user picks a project (a folder with a revision, or a file),
 * a connection mode and an optional server name. It then starts the VR main program, or the server
 * program with the main program passed on when this machine should host and no server answers. The
 * constructor reads -T0 (ViewerMode), -r<n> (revision) and an existing file path from the command
 * line. Load then fetches the license bitmask through NativeMethods, restores project history,
 * connection mode, server names and cached video data from the registry, and queries video
 * hardware on a worker thread. Every change of path or connection choice flows through
 * IfprojxAnalyzer and UpdateWindowState, which set button enablement, lock images and colors.
 * Launch confirms analyzer messages, tests the server, may open the license utility, builds the
 * command line, saves settings with StoreSettings and closes; NativeMethods.InitializeCommand in
 * the constructor is paired with FinalizeCommand on close.
 */
using System.Linq;

namespace InfiPoints4VR
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Drawing;
    using System.IO;
    using System.Text;
    using System.Threading.Tasks;
    using System.Windows.Forms;

    using System.Text.RegularExpressions;
    using System.Management;
    using Microsoft.Win32;

    public partial class HomeForm : Form
    {
        #region const

        // Registry Value - Key
        private const string RegKeyRoot = @"Software\ExampleVendor\InfiPoints4Oculus";

        /// <summary>
        /// Full key names including the HKEY_CURRENT_USER root, as Registry.SetValue and the
        /// RegUtils readers take them; the project history and video data live under Launcher,
        /// while per-mode settings live under App.
        /// </summary>
        private const string RegKeyLauncher = @"HKEY_CURRENT_USER\Software\ExampleVendor\InfiPoints4Oculus\Launcher";

        /// <summary>
        /// StoreSettings and RestoreSettings append "Viewer" to this key in ViewerMode, so viewer
        /// and normal launches keep separate connection settings.
        /// </summary>
        private const string RegKeyApp = @"HKEY_CURRENT_USER\Software\ExampleVendor\InfiPoints4Oculus\App";

        // Registry Value - Value
        private const string RegValueLicenseEditMode = "LicenseEditMode";

        private const string RegValueConnectType = "ConnectType";

        private const string RegValueConnectServerName = "ConnectServerName";

        private const string RegValueVideoDeviceIds = "VideoDeviceIds";

        private const string RegValueVideoMemoryGb = "VideoMemoryGb";

        // Registry Data - Value - Connection Case 
        private const string RegOptionConnectDoNotUse = "Single";

        /// <summary>
        /// These spellings, with Single above, are what StoreSettings writes and RestoreSettings
        /// reads; the combo box shows the localized texts below instead, so the stored value does
        /// not depend on the display language.
        /// </summary>
        private const string RegOptionConnectBecomeTheOwner = "LocalServer";

        private const string RegOptionConnectConnectWith = "RemoteServer";

        // オプション リソース
        private readonly string OptionConnectDoNotUse = Properties.Resources.HomeFormItemDoNotUse;
        /// <summary>
        /// Compared by text against comboBoxConnectionCase.Text throughout the form, so each of the
        /// three must differ from the others.
        /// </summary>
        private readonly string OptionConnectBecomeTheOwner = Properties.Resources.HomeFormItemMakeGroup;
        private readonly string OptionConnectConnectWith = Properties.Resources.HomeFormItemParticipate;

        // ライセンスの判定用
        private readonly int LicenseOculus = 2;

        #endregion

        #region プロパティ

        /// <summary>
        /// Shared analyzer of the chosen project: UpdateIfprojxPath and UpdaeteVideoInfo feed it,
        /// and its CanOpen, Icon, LabelMessage and DialogMessage drive the start button, the status
        /// icon and the confirmation in Launch.
        /// </summary>
        private IfprojxAnalyzer IfprojxAnalyzer { set; get; }

        /// <summary>
        /// Set only by a -T0 argument in the constructor; it hides the project row, forbids hosting
        /// and switches the registry key used for settings.
        /// </summary>
        private bool ViewerMode { get; set; }

        /// <summary>
        /// Set by the start or edit-mode button just before Launch, which uses it to pick the
        /// license test to apply.
        /// </summary>
        private bool EditMode { get; set; }

        // Viewerモードで表示するインポート環境のフルパス
        private string IfprojxPathForViewer { set; get; }

        // 現在のUI上で指定されているインポート環境のフルパス
        private string IfprojxPathAtPresent { set; get; }

        // インポート環境のリビジョン番号
        private int IfprojxRevision { set; get; }

        /// <summary>
        /// Bitmask from NativeMethods.GetAvailableLicenses, tested bitwise against LicenseOculus; 0
        /// when the query throws, which leaves every license bit off.
        /// </summary>
        private int AvailableLicense { set; get; }

        // HMD Options define -
        private string[] VideoDeviceIds { set; get; }

        /// <summary>
        /// Largest dedicated video memory in whole GB found by UpdaeteVideoInfo or read from the
        /// registry; 0 means unknown and is not written back.
        /// </summary>
        private int VideoMemoryGb { set; get; }

        #endregion 

        #region コンストラクタ

        public HomeForm()
        {
            this.ViewerMode = false;
            this.EditMode = false;
            // Empty rather than null so GetIfprojxPath and the string checks on these paths work
            // before any path is chosen.
            this.IfprojxPathForViewer = "";
            this.IfprojxPathAtPresent = "";
            this.IfprojxRevision = 0;
            this.AvailableLicense = 0;

            // コマンドライン引数の処理（ランチャが指定する）
            foreach (string s in Environment.GetCommandLineArgs())
            {
                // Example: arguments "-T0", "-r12" and an existing "C:\p\a.ifprojx" give
                // ViewerMode true, revision 12 and that viewer path; "-rx" fails to parse and
                // leaves the revision at 0, and when several arguments are existing files the last
                // one wins.
                if (s == "-T0")
                {
                    this.ViewerMode = true;
                }
                else if (s.StartsWith("-r"))
                {
                    int rev;
                    if (int.TryParse(s.Substring(2), out rev))
                    {
                        this.IfprojxRevision = rev;
                    }
                }
                else if (s.StartsWith("-vrdevice"))
                {
                    // for HMD Options define
                    continue;
                }
                else if (File.Exists(s))
                {
                    // 単なる引数（ファイルパス）
                    this.IfprojxPathForViewer = s;
                }
            }

            // Built after the argument loop because it needs the final ViewerMode, and before
            // InitializeComponent so event handlers that reach UpdateWindowState already find it.
            this.IfprojxAnalyzer = new IfprojxAnalyzer(this.ViewerMode);

            this.InitializeComponent();
            // Runs after the argument loop because the list of connection options it adds depends
            // on ViewerMode.
            this.ModifyInitialValue();

            // In ViewerMode this analyzes the command-line path; otherwise IfprojxPathAtPresent is
            // still empty here, and RestoreSettings analyzes the restored path again through
            // UpdateIfprojxPath.
            this.IfprojxAnalyzer.Update(this.GetIfprojxPath(), this.IfprojxRevision);

            try
            {
                // Makes relative names, such as the executable names passed to Process.Start in
                // Launch, resolve against the program folder; a failure is ignored and keeps the
                // old directory.
                Directory.SetCurrentDirectory(Application.StartupPath);
            }
            catch (Exception)
            {
                // ドライブが無い、書き込み権限が無い等
            }

            try
            {
                // Paired with NativeMethods.FinalizeCommand in HomeForm_FormClosed; a failure here
                // is ignored, so later native calls are left to catch their own errors.
                NativeMethods.InitializeCommand();
            }
            catch (Exception)
            {
                // ドライブが無い、書き込み権限が無い等
            }
        }

        #endregion

        #region 画面イベント

        private void HomeForm_Load(object sender, EventArgs e)
        {
            // The license is fetched first so that the UpdateWindowState calls caused by restoring
            // settings already see the right lock state.
            this.UpdateAvailableLicense();

            // 前回設定値を復元
            this.RestoreSettings();

            // ハードウェア情報を取得 - HMD Options define
            Task.Run(() =>
            {
                // Started after RestoreSettings so VideoDeviceIds already holds the cached IDs
                // this compares against; it runs on a pool thread and returns to the UI through
                // Invoke.
                this.UpdaeteVideoInfo();
            });

            if (this.ViewerMode)
            {
                // Viewerモード設定
                this.UpdateControlsForViewerMode();
            }

            this.UpdateWindowState();

            this.Icon = Properties.Resources.IconApp; 
        }


        private void buttonIfprojx_Click(object sender, EventArgs e)
        {
            // An existing folder keeps the current revision for the dialog; an existing file is
            // replaced by its folder with revision 0; any other path goes to the dialog unchanged.
            string currentIfprojxPath = this.GetIfprojxPath();
            int revision = 0;
            if (Directory.Exists(currentIfprojxPath))
            {
                revision = this.IfprojxRevision;
            }
            else if (File.Exists(currentIfprojxPath))
            {
                currentIfprojxPath = Path.GetDirectoryName(currentIfprojxPath);
            }

            // A cancelled or failed dialog leaves the current path and revision untouched.
            if (!this.ShowOpenProjectRevisionDialog(ref currentIfprojxPath, ref revision))
            {
                return;
            }

            this.UpdateIfprojxPath(currentIfprojxPath, revision);
        }


        private void buttonStart_Click(object sender, EventArgs e)
        {
            this.EditMode = false;
            this.Launch();
        }


        private bool ShowOpenProjectRevisionDialog(ref string strProjectPath, ref int iRevisionNum)
        {
            // The capacity of 260 is also passed to the native dialog as the buffer size, so the
            // returned path must fit in it.
            StringBuilder sbProjectPath = new StringBuilder(260);
            sbProjectPath.Append(strProjectPath);

            //　リビジョン選択ダイアログ表示
            try
            {
                // The native dialog writes the chosen folder back into the buffer and the revision
                // into iRevisionNum; both ref arguments change only when true is returned.
                if (!NativeMethods.ShowOpenProjectRevisionDialog(sbProjectPath, 260, ref iRevisionNum)) 
                {
                    return false;
                }
            }
            catch
            {
                // エラーあるいはキャンセル
                return false;
            }

            // Drops one trailing backslash, but only beyond three characters so a drive root keeps
            // it: "C:\proj\" becomes "C:\proj", while "C:\" stays as it is.
            if (sbProjectPath.Length > 3 && sbProjectPath[sbProjectPath.Length-1] == '\\')
            {
                sbProjectPath.Remove(sbProjectPath.Length - 1, 1);
            }

            strProjectPath = sbProjectPath.ToString();
            return true;
        }


        private void UpdateAvailableLicense()
        {
            Cursor save = Cursor.Current;
            Cursor.Current = Cursors.WaitCursor;

            try
            {
                // Shows the wait cursor during the call; any exception counts as no license, so
                // the start button may show a lock image.
                this.AvailableLicense = NativeMethods.GetAvailableLicenses();
            }
            catch (Exception)
            {
                // ライセンス無いかEPCアプリ起動してない
                this.AvailableLicense = 0;
            }

            Cursor.Current = save;
        }

        private void UpdateWindowState()
        {
            if (this.ViewerMode)
            {
                // Removing an item that is not in the list has no effect, so this does nothing
                // when ModifyInitialValue never added the hosting option.
                this.comboBoxConnectionCase.Items.Remove(this.OptionConnectBecomeTheOwner);
                // No project check applies in ViewerMode: start is enabled for every mode except
                // connecting to a server, which also needs a name that is neither empty nor the
                // placeholder prompt.
                this.buttonStart.Enabled
                    = (this.comboBoxConnectionCase.Text == this.OptionConnectConnectWith) == false
                    || (this.comboBoxServerName.Text != "" && this.comboBoxServerName.Text != Properties.Resources.SuggestionEmptyServerName);
                this.buttonLicenseEditMode.Enabled = false;
            }
            else
            {
                // Outside ViewerMode the analyzer must also report the project as openable; the
                // edit-mode button follows the same result on the next line.
                this.buttonStart.Enabled
                    = this.IfprojxAnalyzer.CanOpen
                    && ((this.comboBoxConnectionCase.Text == this.OptionConnectConnectWith) == false
                        || (this.comboBoxServerName.Text != "" && this.comboBoxServerName.Text != Properties.Resources.SuggestionEmptyServerName));
                this.buttonLicenseEditMode.Enabled = this.buttonStart.Enabled;

                // 起動ボタン上のロック画像とTooltipの表示更新
                if (this.IsExistLicenseForStartButton() == true)
                {
                    this.buttonStart.Image = Properties.Resources.VR68x68_blue;
                    this.toolTipLaunch.RemoveAll();
                }
                else
                {
                    this.buttonStart.Image = Properties.Resources.VR68x68_blue_lock;
                    this.toolTipLaunch.SetToolTip(this.buttonStart, Properties.Resources.TooltipRequireOptionLicense);
                }

                // 編集モードボタン上のロック画像とTooltipの表示更新
                if (this.IsExistLicenseForEditModeButton() == true)
                {
                    this.buttonLicenseEditMode.Image = null;
                    this.toolTipLaunchInEditMode.RemoveAll();
                }
                else
                {
                    this.buttonLicenseEditMode.Image = Properties.Resources.Lock_12x68;
                    this.toolTipLaunchInEditMode.SetToolTip(this.buttonLicenseEditMode, Properties.Resources.TooltipRequireOptionLicense);
                }
            }

            // The server name box is shown only for the connect-to-server choice, matching the
            // only case in which the start button checks it.
            this.comboBoxServerName.Visible
                = (this.comboBoxConnectionCase.Text == this.OptionConnectConnectWith);

            this.UpdateControlColor();
        }

        private bool IsExistLicenseForStartButton()
        {
            // Bit test: with LicenseOculus 2, AvailableLicense 3 gives 3 & 2 = 2 and passes, while
            // 1 gives 0 and fails.
            bool existLicense = (this.AvailableLicense & this.LicenseOculus) == this.LicenseOculus;

            // 自分がサーバーの場合は、Oculusライセンスの判定を行う
            if (this.comboBoxConnectionCase.Text == this.OptionConnectBecomeTheOwner)
            {
                // Only hosting a group needs the license; connecting or working alone passes
                // regardless of AvailableLicense.
                return existLicense;
            }
            // それ以外の場合は、常に押下できる
            return true;
        }

        /// <summary>
        /// Edit mode always needs the license bit, whatever the connection choice.
        /// </summary>
        private bool IsExistLicenseForEditModeButton()
        {
            // ライセンスの判定
            if ((this.AvailableLicense & this.LicenseOculus) != this.LicenseOculus)
            {
                // ライセンスない場合は押下できない
                return false;
            }
            return true;
        }

        private void ModifyInitialValue()
        {
            // Places the status icon 6 pixels to the right of the label, whatever width the
            // localized label text gets.
            this.pictureBoxIfprojx.Left = this.labelIfprojx.Right + 6;

            // Viewer mode never offers hosting. Under Mono, removing the item later from
            // UpdateWindowState raises SelectedIndexChanged inside Items.Remove and fails.
            if (!this.ViewerMode)
            {
                this.comboBoxConnectionCase.Items.Add(this.OptionConnectBecomeTheOwner);
            }
            // Item order in the list is hosting (outside ViewerMode), connect, do-not-use.
            this.comboBoxConnectionCase.Items.Add(this.OptionConnectConnectWith);
            this.comboBoxConnectionCase.Items.Add(this.OptionConnectDoNotUse);

            this.buttonSetting.BackColor = Color.White;

            // ヘルプボタンに背景色を付ける
            this.buttonHelp.BackColor = Color.White;
        }


        private string GetIfprojxPath()
        {
            // ViewerMode always uses the path given on the command line and ignores the UI
            // selection.
            if (this.ViewerMode)
            {
                return this.IfprojxPathForViewer;
            }
            else
            {
                string path = this.IfprojxPathAtPresent;

                // "で括られていたら除去
                if (path.Length > 2 && path.First() == '"' && path.Last() == '"')
                {
                    // Strips one pair of enclosing quotes: "\"C:\p\"" becomes "C:\p"; a bare pair
                    // of quotes is too short and is returned as it is.
                    path = path.Substring(1, path.Length - 2);
                }

                return path;
            }
        }

        private void StoreSettings()
        {
            // 保存先レジストリキー
            string appRegKey = RegKeyApp;
            if (this.ViewerMode)
            {
                appRegKey += "Viewer";
            }

            List<string> historyItems;

            // インポート環境パスの設定をレジストリに書き込む
            if (this.ViewerMode == false)
            {
                // The current path goes first so it becomes the default on the next start.
                historyItems = new List<string>();

                historyItems.Add(this.GetIfprojxPath());

                // Only a menu entry equal, ignoring case, to the current path is skipped; every
                // other entry is kept in order, and RestoreSettings later reads back at most ten.
                for (int i = 0; i < contextMenuStripIfprojxHistory.Items.Count; i++)
                {
                    string item = contextMenuStripIfprojxHistory.Items[i].ToString();

                    // すでに historyItems に同じ値が入っていないか探す
                    if (string.Compare(item, historyItems.First(), true) != 0)
                    {
                        historyItems.Add(item);
                    }
                }

                // A string array is written as a multi-string registry value, the form
                // RegUtils.GetRegStringArrayValue reads back.
                Registry.SetValue(RegKeyLauncher, "Ifprojx", historyItems.ToArray());

                //　前回はEditモードで起動していたかどうかの保存
                Registry.SetValue(appRegKey, RegValueLicenseEditMode,
                    (this.buttonLicenseEditMode.Enabled == true && this.EditMode == true) ? 1 : 0);
            }

            //  通信方式の設定をレジストリに書き込む
            {
                // Text matching none of the three options is saved as Single.
                string regOption = RegOptionConnectDoNotUse;
                if (this.comboBoxConnectionCase.Text == this.OptionConnectDoNotUse)
                {
                    regOption = RegOptionConnectDoNotUse;
                }
                else if (this.comboBoxConnectionCase.Text == this.OptionConnectBecomeTheOwner)
                {
                    regOption = RegOptionConnectBecomeTheOwner;
                }
                else if (this.comboBoxConnectionCase.Text == this.OptionConnectConnectWith)
                {
                    regOption = RegOptionConnectConnectWith;
                }
                Registry.SetValue(appRegKey, RegValueConnectType,
                    regOption);
            }

            // サーバ名の設定をレジストリに書き込む
            {
                // The typed server name is put first only in connect-to-server mode and when not
                // empty; list entries equal to it, ignoring case, are skipped below.
                historyItems = new List<string>();

                if (this.comboBoxConnectionCase.Text == this.OptionConnectConnectWith
                    && this.comboBoxServerName.Text != "")
                {
                    historyItems.Add(this.comboBoxServerName.Text);
                }

                // When nothing was put first, every list entry is kept, because the Count == 0
                // test stops any comparison against a missing first item.
                for (int i = 0; i < comboBoxServerName.Items.Count; i++)
                {
                    string item = comboBoxServerName.Items[i].ToString();

                    // すでに historyItems に同じ値が入っていないか探す
                    if (historyItems.Count == 0 || string.Compare(item, historyItems.First(), true) != 0)
                    {
                        historyItems.Add(item);
                    }
                }

                Registry.SetValue(appRegKey, RegValueConnectServerName, historyItems.ToArray());
            }
            // for HMD Options define - start
            if (this.VideoDeviceIds.Length > 0)
            {
                // Written only when known; an empty ID list or 0 GB leaves the stored values from
                // an earlier run in place.
                Registry.SetValue(RegKeyLauncher, RegValueVideoDeviceIds, this.VideoDeviceIds);
            }
            if (this.VideoMemoryGb > 0)
            {
                Registry.SetValue(RegKeyLauncher, RegValueVideoMemoryGb, this.VideoMemoryGb);
            }
            // for HMD Options define - end
        }

        private bool InitAtFirstOperation()
        {
            return true;
        }

        private void RestoreSettings()
        {
            // インポート環境パス
            string appRegKey = RegKeyApp;
            if (this.ViewerMode)
            {
                appRegKey += "Viewer";
            }

            // Read in both modes, but the project history is only applied outside ViewerMode.
            string[] historyStrs = RegUtils.GetRegStringArrayValue(RegKeyLauncher, "Ifprojx", new string[0]);

            if (this.ViewerMode == false)
            {
                if (historyStrs.Count() > 0)
                {
                    // The newest entry becomes the current project, using the revision from the
                    // command line, which is 0 without -r.
                    this.UpdateIfprojxPath(historyStrs[0], this.IfprojxRevision);

                    this.contextMenuStripIfprojxHistory.Items.Clear();

                    // Adds at most ten menu entries, indices 0 to 9; reaching index 10 breaks out
                    // of the loop.
                    for (int i = 0; i < historyStrs.Count(); i++)
                    {
                        // 10件以上あれば終了
                        if (i > 9)
                        {
                            break;
                        }

                        var item = new ToolStripMenuItem();
                        item.Text = historyStrs[i];
                        // Each entry shares one click handler, which reads the clicked entry's
                        // Text as the path.
                        item.Click += contextMenuStripIfprojxHistory_ItemClicked;

                        this.contextMenuStripIfprojxHistory.Items.Add(item);
                    }
                }
                else
                {
                    // Placeholder text for an empty history; UpdateControlColor recognizes it and
                    // draws it gray.
                    this.textBoxIfprojx.Text = Properties.Resources.SuggestionEmptyIfprojx;
                }
            }

            // クライアント通信方式
            string option = RegUtils.GetRegStringValue(
                    appRegKey,
                    RegValueConnectType,
                    RegOptionConnectDoNotUse);

            // A stored value matching none of the three leaves the combo box as it is.
            if (option == RegOptionConnectDoNotUse)
            {
                this.comboBoxConnectionCase.Text = this.OptionConnectDoNotUse;
            }
            else if (option == RegOptionConnectBecomeTheOwner)
            {
                this.comboBoxConnectionCase.Text = this.OptionConnectBecomeTheOwner;
            }
            else if (option == RegOptionConnectConnectWith)
            {
                this.comboBoxConnectionCase.Text = this.OptionConnectConnectWith;
            }

            // サーバ名
            historyStrs = RegUtils.GetRegStringArrayValue(appRegKey, RegValueConnectServerName, new string[0]);

            if (historyStrs.Count() > 0)
            {
                this.comboBoxServerName.Items.AddRange(historyStrs);
                // Selects the first stored name, which StoreSettings wrote as the last used
                // server.
                this.comboBoxServerName.SelectedIndex = 0;
            }
            else
            {
                this.comboBoxServerName.Text = Properties.Resources.SuggestionEmptyServerName;
            }

            // for HMD Options define - start
            this.VideoDeviceIds = RegUtils.GetRegStringArrayValue(RegKeyLauncher, RegValueVideoDeviceIds, new string[0]);
            this.VideoMemoryGb = RegUtils.GetRegIntValue(RegKeyLauncher, RegValueVideoMemoryGb, 0);
            // for HMD Options define - end

            if (this.ViewerMode)
            {
                this.buttonIfprojxBrows.Enabled = false;
                this.buttonIfprojxHistory.Enabled = false;
            }
        }

        private void Launch()
        {
            // An analyzer message must be confirmed with OK; Cancel aborts the launch, and the
            // dialog icon follows the analyzer's icon type.
            if (this.IfprojxAnalyzer.DialogMessage != "")
            {
                MessageBoxIcon dialogIcon = MessageBoxIcon.Information;
                if (this.IfprojxAnalyzer.Icon == IfprojxAnalyzer.IconType.Error)
                {
                    dialogIcon = MessageBoxIcon.Error;
                }
                else if (this.IfprojxAnalyzer.Icon == IfprojxAnalyzer.IconType.Warning)
                {
                    dialogIcon = MessageBoxIcon.Warning;
                }

                DialogResult result = MessageBox.Show(this, this.IfprojxAnalyzer.DialogMessage,
                    Properties.Resources.ConfirmWindowTitle, MessageBoxButtons.OKCancel, dialogIcon);
                if (result != System.Windows.Forms.DialogResult.OK)
                {
                    return;
                }
            }

            // サーバーへの接続確認
            if (this.comboBoxConnectionCase.Text == this.OptionConnectConnectWith)
            {
                // Repeats the connection test until it succeeds or the user chooses something
                // other than Retry, which aborts the launch.
                while (!this.TryTestConnection())
                {
                    string failedMessage = string.Format(Properties.Resources.ErrorFailedToConnectServer, comboBoxServerName.Text);
                    var retryResult = MessageBox.Show(this, failedMessage, this.Text,
                            MessageBoxButtons.RetryCancel, MessageBoxIcon.Error);
                    if (retryResult != DialogResult.Retry)
                    {
                        return;
                    }
                }
            }

            // ライセンスの判定
            if (this.ViewerMode == false)
            {
                // ユーティリティを開く前に念のため取得しておく
                this.UpdateAvailableLicense();

                if ((this.EditMode == false && !this.IsExistLicenseForStartButton())
                    || (this.EditMode == true && !this.IsExistLicenseForEditModeButton()))
                {
                    // 終了時、ライセンス再取得と起動ボタン／編集モードボタン状態変更
                    if (ClientUtilityActivator.RunUtilityAndWait())
                    {
                        this.UpdateAvailableLicense();
                        this.UpdateWindowState();
                    }

                    if ((this.EditMode == false && !this.IsExistLicenseForStartButton())
                        || (this.EditMode == true && !this.IsExistLicenseForEditModeButton()))
                    {
                        // ライセンス無し
                        return;
                    }
                }
            }

            if (InitAtFirstOperation() == false)
            {
                return;
            }

            // アプリケーション起動
            string strExeName = "InfiPoints4VRMain.exe";
            // Example: hosting with no server answering, revision 12 and project C:\p gives
            // InfiPoints4VRServer.exe with "--ExecClient InfiPoints4VRMain.exe -r12 \"C:\p\"".
            string strExeOptions = "";
            if (this.ViewerMode)
            {
                strExeOptions += "-T0 ";
            }
            //　自分がサーバーで、サーバーに接続出来なかったらサーバーをメインアプリから起動させる
            if (!this.ViewerMode && this.comboBoxConnectionCase.Text == this.OptionConnectBecomeTheOwner
                && TryTestConnection() == false)
            {
                // Uses strExeName before it is replaced, so the main program's name is passed on
                // to the server.
                strExeOptions += "--ExecClient " + strExeName + " ";
                strExeName = "InfiPoints4VRServer.exe";
            }

            if (this.IfprojxRevision > 0)
            {
                // Appended only for a positive revision, so files and folders without a revision
                // run without -r.
                strExeOptions += "-r" + this.IfprojxRevision.ToString() + " ";
            }

            // The project path always comes last and is always quoted; in ViewerMode it is the
            // command-line path.
            strExeOptions += "\"" + this.GetIfprojxPath() + "\"";

            try
            {
                // Process.Start reports a missing executable as Win32Exception, which is caught
                // next; other exceptions are not caught here.
                Process.Start(strExeName, strExeOptions);
            }
            catch (System.ComponentModel.Win32Exception)
            {
                // 実行ファイルなし
                string message = string.Format(
                    Properties.Resources.ErrorFailedToExecuteVR);
                MessageBox.Show(this, message, this.Text,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
            }

            // 設定内容を保存
            StoreSettings();
            // Settings are saved and the form closed whether or not the process started; closing
            // then runs HomeForm_FormClosed.
            this.Close();
        }


        private int FindRevision(string projectPath)
        {
            // Returns 0 whenever the revision cannot be read: missing folder, missing Top.ifprojx,
            // no matching node or any load or parse error.
            if (Directory.Exists(projectPath) == false)
            {
                return 0;
            }

            string configFilePath = Path.Combine(projectPath, "Top.ifprojx");
            if (File.Exists(configFilePath) == false)
            {
                return 0;
            }

            try
            {
                var document = new System.Xml.XmlDocument();
                // With no resolver, loading does not fetch external DTDs or entities that the file
                // may refer to.
                document.XmlResolver = null;
                document.Load(configFilePath);

                System.Xml.XmlNode node = document.SelectSingleNode("infipoints_project/env/project_revision");
                if (node == null)
                {
                    return 0;
                }

                // A non-numeric node text throws FormatException, which the catch turns into 0.
                return int.Parse(node.InnerText);
            }
            catch (Exception)
            {
                return 0;
            }
        }


        private void UpdateIfprojxPath(string strIfprojxPath, int revision)
        {
            this.IfprojxPathAtPresent = strIfprojxPath;

            // ディレクトリの場合
            if (Directory.Exists(strIfprojxPath) ||
                Path.GetExtension(strIfprojxPath) == "")
            {
                // revision指定が無ければ、最新のリビジョンを探す
                if (revision > 0)
                {
                    // An explicit positive revision wins; otherwise the revision is read from the
                    // folder's Top.ifprojx, 0 if none.
                    this.IfprojxRevision = revision;
                }
                else
                {
                    this.IfprojxRevision = FindRevision(strIfprojxPath);
                }

                // 表示に改行が入ると見栄えが悪いので表示変更
                string[] split = strIfprojxPath.Split('\\');
                // Only the last folder name is shown: "C:\data\proj" shows "proj/", and a path
                // ending in a backslash shows just "/".
                this.textBoxIfprojx.Text = split[split.Length - 1] + "/";
                this.textBoxIfprojxFileName.Text = "";
            }
            else
            {
                // A project file never carries a revision, so a later Launch passes no -r.
                this.IfprojxRevision = 0;

                // 表示に改行が入ると見栄えが悪いので表示変更
                string directoryPath = Path.GetDirectoryName(strIfprojxPath);
                // For a file the folder name and file name go to separate boxes:
                // "C:\data\proj\a.ifprojx" shows "proj/" and "a.ifprojx".
                string[] split = directoryPath.Split('\\');
                this.textBoxIfprojx.Text = split[split.Length - 1] + "/";
                this.textBoxIfprojxFileName.Text = Path.GetFileName(strIfprojxPath);
            }

            // The analyzer sees the quote-stripped path from GetIfprojxPath, while
            // IfprojxPathAtPresent keeps the raw text for history.
            this.IfprojxAnalyzer.Update(this.GetIfprojxPath(), this.IfprojxRevision);
            this.UpdateWindowStateByIfprojxAnalyzer();
        }


        private void UpdateWindowStateByIfprojxAnalyzer()
        {
            Bitmap icon = null;
            // Any icon type other than Error, Warning and Info hides the status picture box.
            switch (this.IfprojxAnalyzer.Icon)
            {
                case IfprojxAnalyzer.IconType.Error:
                    icon = Properties.Resources.StatusCriticalError_24x;
                    break;
                case IfprojxAnalyzer.IconType.Warning:
                    icon = Properties.Resources.StatusWarning_24x;
                    break;
                case IfprojxAnalyzer.IconType.Info:
                    icon = Properties.Resources.StatusInformation_21x20;
                    break;
                default:
                    icon = null;
                    break;
            }
            if (icon == null)
            {
                this.clearTextBoxIfprojxMessage();
            }
            else
            {
                this.setTextBoxIfprojxMessage(icon, this.IfprojxAnalyzer.LabelMessage);
            }

            // Refreshes buttons last because the start button depends on the analyzer's CanOpen.
            this.UpdateWindowState();
        }


        private void UpdateControlsForViewerMode()
        {
            // CTRLの表示・非表示
            Control[] hideControls
                = { labelIfprojx, pictureBoxIfprojx, 
                    buttonIfprojxBrows, buttonIfprojxHistory, textBoxIfprojx, textBoxIfprojxFileName, 
                    buttonLicenseEditMode	};
            // buttonLicenseEditMode is hidden here and also appears in the move list below, where
            // it is shifted with the rest.
            foreach (Control ctrl in hideControls)
            {
                ctrl.Visible = false;
            }

            // 移動量
            int moveY = labelConnectionCase.Bottom - labelIfprojx.Bottom;

            // サーバー名入力欄の移動
            Control[] moveControls
                = { labelConnectionCase, comboBoxConnectionCase, comboBoxServerName, buttonStart,
                    buttonLicenseEditMode  };
            foreach (Control ctrl in moveControls)
            {
                // Every control below the hidden row moves up by the distance between the two
                // label rows, and the form height then shrinks by the same amount.
                ctrl.Top -= moveY;
            }

            // 起動ボタンの幅を広げる
            buttonStart.Width = buttonLicenseEditMode.Right - buttonStart.Left;

            // ウィンドウ縦方向を圧縮
            this.Height = this.Height - moveY;
        }


        private void UpdateControlColor()
        {
            // Shared gray for every disabled button; the enabled colors below match the ones set
            // in the designer.
            Color disabledColor = Color.FromArgb(226, 226, 226);

            // テキストボックスの色
            this.buttonIfprojxHistory.BackColor
                    = this.buttonIfprojxHistory.Enabled ? Color.White : disabledColor;
            this.buttonIfprojxBrows.BackColor
                = this.buttonIfprojxBrows.Enabled ? Color.White : disabledColor;
            if (textBoxIfprojx.Text == Properties.Resources.SuggestionEmptyIfprojx)
            {
                this.textBoxIfprojx.ForeColor = SystemColors.GrayText;
            }
            else
            {
                this.textBoxIfprojx.ForeColor = SystemColors.ControlText;
            }

            // 開始ボタン色
            Color btnStartEnabledColor = Color.FromArgb(112, 166, 209);
            this.buttonStart.BackColor
                = this.buttonStart.Enabled ? btnStartEnabledColor : disabledColor;

            Color btnEditModeEnabledColor = Color.FromArgb(144, 189, 70);
            this.buttonLicenseEditMode.BackColor
                = this.buttonLicenseEditMode.Enabled ? btnEditModeEnabledColor : disabledColor;

            // サーバー名のコンボボックス
            if (this.comboBoxServerName.Text == Properties.Resources.SuggestionEmptyServerName)
            {
                this.comboBoxServerName.ForeColor = SystemColors.GrayText;
            }
            else
            {
                this.comboBoxServerName.ForeColor = SystemColors.ControlText;
            }
        }

        // for HMD Options define - start
        private void UpdaeteVideoInfo()
        {
            // WMI query returning the Plug and Play ID of each video controller; this runs on a
            // pool thread started from HomeForm_Load.
            using (var wmobj = new ManagementObjectSearcher(
                "select PNPDeviceID from Win32_VideoController"))
            {
                List<string> deviceList = new List<string>();
                foreach (var device in wmobj.Get())
                {
                    deviceList.Add((string)device["PNPDeviceID"]);
                }
                // Sorted so that the comparison with the stored IDs does not depend on the order
                // WMI returns devices in.
                deviceList.Sort();
                // dxdiag is slow, so it runs only when the sorted device list differs from the IDs
                // restored from the registry; otherwise the restored memory size is reused.
                if (!Enumerable.SequenceEqual(this.VideoDeviceIds, deviceList))
                {
                    int maxMemoryGb = 0;
                    try
                    {
                        var document = new System.Xml.XmlDocument();
                        document.XmlResolver = null;
                        // GetTempFileName creates an empty file; dxdiag /x writes its XML report
                        // there, and the finally block deletes it even when loading fails.
                        string dxdiagXmlPath = Path.GetTempFileName();
                        try
                        {
                            using (Process proc = Process.Start(new ProcessStartInfo
                            {
                                FileName = "dxdiag.exe",
                                Arguments = "/x \"" + dxdiagXmlPath + "\"",
                                CreateNoWindow = true
                            }))
                            {
                                // Blocks the worker thread until dxdiag exits, so the report is
                                // complete before it is loaded.
                                proc.WaitForExit();
                            }
                            document.Load(dxdiagXmlPath);
                        }
                        finally
                        {
                            File.Delete(dxdiagXmlPath);
                        }

                        var deviceNodes = document.SelectNodes(@"DxDiag/DisplayDevices/DisplayDevice/DedicatedMemory");
                        for (int i = 0; i < deviceNodes.Count; i++)
                        {
                            // Reads the number before "MB" in each device's dedicated memory text;
                            // nodes without such a number are skipped.
                            var match = Regex.Match(deviceNodes[i].InnerText, @"(\d+) *MB");
                            if (match.Success)
                            {
                                // Converts MB to whole GB with Math.Round's round-half-to-even:
                                // 8192 MB gives 8, 1536 MB (1.5) gives 2 and 2560 MB (2.5) gives
                                // 2.
                                int memorGb = (int)Math.Round(double.Parse(match.Groups[1].Value) / 1024);
                                if (maxMemoryGb < memorGb)
                                {
                                    maxMemoryGb = memorGb;
                                }
                            }
                        }
                    }
                    catch
                    {
                        // Any failure in running dxdiag or reading its report gives 0 GB, though
                        // the new device IDs are still stored.
                        maxMemoryGb = 0;
                    }
                    this.VideoMemoryGb = maxMemoryGb;
                    this.VideoDeviceIds = deviceList.ToArray();
                }
            }
            // The analyzer receives the memory size on every path through this method, whether or
            // not dxdiag ran.
            this.IfprojxAnalyzer.TotalVideoMemoryGb = this.VideoMemoryGb;
            // Invoke runs the UI refresh on the form's thread, as the controls may not be touched
            // from this worker thread.
            this.Invoke(new Action(UpdateWindowStateByIfprojxAnalyzer));
        }
        // for HMD Options define - end

        #endregion

        #region ヘルプ

        private void buttonHelp_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens the document path from the resources through the shell; a Win32Exception,
                // such as when no handler is registered, is ignored.
                Process.Start(Properties.Resources.DocumentPath);
            }
            catch (System.ComponentModel.Win32Exception)
            {
                // ブラウザ無い？
            }
        }

        #endregion

        #region エラーアイコン表示

        private void clearTextBoxIfprojxMessage()
        {
            // The status icon is hidden in ViewerMode anyway, so both helpers leave it untouched
            // there.
            if (this.ViewerMode == false)
            {
                this.pictureBoxIfprojx.Visible = false;
            }
        }

        private void setTextBoxIfprojxMessage(Image image, string value)
        {
            if (this.ViewerMode == false)
            {
                this.pictureBoxIfprojx.Image = image;
                this.pictureBoxIfprojx.Visible = true;
                // The analyzer's label message is shown as the icon's tooltip.
                this.toolTipIfprojx.SetToolTip(this.pictureBoxIfprojx, value);
            }
        }

        #endregion

        private void HomeForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // エンジンハンドルを破棄する
            try
            {
                // Releases what InitializeCommand set up in the constructor; errors are ignored
                // because the form is closing.
                NativeMethods.FinalizeCommand();
            }
            catch (Exception)
            {
            }
        }


        private bool TryTestConnection()
        {
            Cursor saveCursor = Cursor.Current;
            Cursor.Current = Cursors.WaitCursor;

            bool result = false;
            try
            {
                // Hosting, or an empty server name, tests the default connection by passing a null
                // pointer; otherwise the named server is tested.
                if (this.comboBoxConnectionCase.Text == OptionConnectBecomeTheOwner
                    || this.comboBoxServerName.Text == "")
                {
                    // An exception counts as a failed test and leaves result false; the saved
                    // cursor is restored afterwards.
                    result = NativeMethods.EPCTestConnection(IntPtr.Zero, true);
                }
                else
                {
                    result = NativeMethods.EPCTestConnection(this.comboBoxServerName.Text, true);
                }
            }
            catch
            {
                // 未起動などで接続失敗するとエラー扱いになる
            }

            Cursor.Current = saveCursor;
            return result;
        }

        private void comboBoxConnectionCase_TextChanged(object sender, EventArgs e)
        {
            this.UpdateWindowState();
        }

        private void comboBoxServerName_TextChanged(object sender, EventArgs e)
        {
            this.UpdateWindowState();
        }

        private void buttonSetting_Click(object sender, EventArgs e)
        {
            SettingForm form = new SettingForm();
            form.ViewerMode = this.ViewerMode;
            form.ShowDialog(this);

            // ライセンス再取得と起動ボタン／編集モード状態変更
            this.UpdateAvailableLicense();
            this.UpdateWindowState();
        }

        private void buttonLicenseEditMode_Click(object sender, EventArgs e)
        {
            this.EditMode = true;
            this.Launch();
        }

        private void buttonIfprojxHistory_Click(object sender, EventArgs e)
        {
            var point = this.buttonIfprojxHistory.Location;
            // Anchors the menu at the button's bottom-right corner in form coordinates; BelowLeft
            // makes it open downward and to the left from there.
            point.X = point.X + this.buttonIfprojxHistory.Size.Width;
            point.Y = point.Y + this.buttonIfprojxHistory.Size.Height;
            this.contextMenuStripIfprojxHistory.Show(
                this, point, ToolStripDropDownDirection.BelowLeft);
        }

        private void contextMenuStripIfprojxHistory_ItemClicked(object sender, EventArgs e)
        {
            // A folder first goes through the revision dialog, and cancelling it keeps the current
            // selection; a file or missing path is applied with revision 0.
            string ifprojxPath = ((ToolStripMenuItem)sender).Text;
            int revision = 0;

            // ディレクトリの場合
            if (Directory.Exists(ifprojxPath))
            {
                if (!this.ShowOpenProjectRevisionDialog(ref ifprojxPath, ref revision))
                {
                    return;
                }
            }

            // For a folder the revision chosen in the dialog is used; 0 would make
            // UpdateIfprojxPath read the revision from Top.ifprojx.
            this.UpdateIfprojxPath(ifprojxPath, revision);
        }


        private void comboBoxServerName_Enter(object sender, EventArgs e)
        {
            // 空の場合は、入力促進メッセージを消去
            if (this.comboBoxServerName.Text == Properties.Resources.SuggestionEmptyServerName)
            {
                // Clearing the prompt on focus lets the user type without deleting it; the
                // TextChanged handler refreshes the start button.
                this.comboBoxServerName.Text = "";
            }
        }

        private void comboBoxServerName_Leave(object sender, EventArgs e)
        {
            // 空の場合は、入力促進メッセージを復活
            if (this.comboBoxServerName.Text == "")
            {
                // Restoring the prompt keeps the start button disabled in connect-to-server mode,
                // as UpdateWindowState treats the prompt like an empty name.
                this.comboBoxServerName.Text = Properties.Resources.SuggestionEmptyServerName;
            }
        }

        //　選択項目が変わったらサーバー名UIのエラー状態を更新する
        private void comboBoxConnectionCase_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.UpdateWindowState();
        }

        // 更新通知
        private void HomeForm_Shown(object sender, EventArgs e)
        {
            // インポート環境を起動する場合のみ
            if (!this.ViewerMode)
            {
                // 表示された後の方が、ツール起動の関係でメインUIウインドウが一回描画されのを防ぐため
                NativeMethods.ShowUpdateNoticeDialogIfNeed(Handle);
            }
        }
    }
}
