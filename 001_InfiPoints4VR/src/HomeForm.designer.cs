using System.Drawing;
using System.Windows.Forms;
namespace InfiPoints4VR
{
    partial class HomeForm
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HomeForm));
            this.buttonHelp = new System.Windows.Forms.Button();
            this.buttonStart = new System.Windows.Forms.Button();
            this.comboBoxServerName = new System.Windows.Forms.ComboBox();
            this.comboBoxConnectionCase = new System.Windows.Forms.ComboBox();
            this.pictureBoxHeadingPicture = new System.Windows.Forms.PictureBox();
            this.buttonSetting = new System.Windows.Forms.Button();
            this.buttonLicenseEditMode = new System.Windows.Forms.Button();
            this.buttonIfprojxBrows = new System.Windows.Forms.Button();
            this.textBoxIfprojx = new System.Windows.Forms.TextBox();
            this.buttonIfprojxHistory = new System.Windows.Forms.Button();
            this.labelIfprojx = new System.Windows.Forms.Label();
            this.labelConnectionCase = new System.Windows.Forms.Label();
            this.contextMenuStripIfprojxHistory = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.pictureBoxIfprojx = new System.Windows.Forms.PictureBox();
            this.toolTipIfprojx = new System.Windows.Forms.ToolTip(this.components);
            this.textBoxIfprojxFileName = new System.Windows.Forms.TextBox();
            this.toolTipLaunch = new System.Windows.Forms.ToolTip(this.components);
            this.toolTipLaunchInEditMode = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxHeadingPicture)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxIfprojx)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonHelp
            // 
            resources.ApplyResources(this.buttonHelp, "buttonHelp");
            this.buttonHelp.Image = global::InfiPoints4VR.Properties.Resources.Help;
            this.buttonHelp.Name = "buttonHelp";
            this.toolTipLaunch.SetToolTip(this.buttonHelp, resources.GetString("buttonHelp.ToolTip"));
            this.toolTipLaunchInEditMode.SetToolTip(this.buttonHelp, resources.GetString("buttonHelp.ToolTip1"));
            this.toolTipIfprojx.SetToolTip(this.buttonHelp, resources.GetString("buttonHelp.ToolTip2"));
            this.buttonHelp.UseVisualStyleBackColor = true;
            this.buttonHelp.Click += new System.EventHandler(this.buttonHelp_Click);
            // 
            // buttonStart
            // 
            resources.ApplyResources(this.buttonStart, "buttonStart");
            this.buttonStart.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(112)))), ((int)(((byte)(166)))), ((int)(((byte)(209)))));
            this.buttonStart.Image = global::InfiPoints4VR.Properties.Resources.VR68x68_blue;
            this.buttonStart.Name = "buttonStart";
            this.toolTipLaunch.SetToolTip(this.buttonStart, resources.GetString("buttonStart.ToolTip"));
            this.toolTipLaunchInEditMode.SetToolTip(this.buttonStart, resources.GetString("buttonStart.ToolTip1"));
            this.toolTipIfprojx.SetToolTip(this.buttonStart, resources.GetString("buttonStart.ToolTip2"));
            this.buttonStart.UseVisualStyleBackColor = false;
            this.buttonStart.Click += new System.EventHandler(this.buttonStart_Click);
            // 
            // comboBoxServerName
            // 
            resources.ApplyResources(this.comboBoxServerName, "comboBoxServerName");
            this.comboBoxServerName.FormattingEnabled = true;
            this.comboBoxServerName.Name = "comboBoxServerName";
            this.toolTipLaunch.SetToolTip(this.comboBoxServerName, resources.GetString("comboBoxServerName.ToolTip"));
            this.toolTipIfprojx.SetToolTip(this.comboBoxServerName, resources.GetString("comboBoxServerName.ToolTip1"));
            this.toolTipLaunchInEditMode.SetToolTip(this.comboBoxServerName, resources.GetString("comboBoxServerName.ToolTip2"));
            this.comboBoxServerName.TextChanged += new System.EventHandler(this.comboBoxServerName_TextChanged);
            this.comboBoxServerName.Enter += new System.EventHandler(this.comboBoxServerName_Enter);
            this.comboBoxServerName.Leave += new System.EventHandler(this.comboBoxServerName_Leave);
            // 
            // comboBoxConnectionCase
            // 
            resources.ApplyResources(this.comboBoxConnectionCase, "comboBoxConnectionCase");
            this.comboBoxConnectionCase.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxConnectionCase.FormattingEnabled = true;
            this.comboBoxConnectionCase.Name = "comboBoxConnectionCase";
            this.toolTipLaunch.SetToolTip(this.comboBoxConnectionCase, resources.GetString("comboBoxConnectionCase.ToolTip"));
            this.toolTipIfprojx.SetToolTip(this.comboBoxConnectionCase, resources.GetString("comboBoxConnectionCase.ToolTip1"));
            this.toolTipLaunchInEditMode.SetToolTip(this.comboBoxConnectionCase, resources.GetString("comboBoxConnectionCase.ToolTip2"));
            this.comboBoxConnectionCase.SelectedIndexChanged += new System.EventHandler(this.comboBoxConnectionCase_SelectedIndexChanged);
            this.comboBoxConnectionCase.TextChanged += new System.EventHandler(this.comboBoxConnectionCase_TextChanged);
            // 
            // pictureBoxHeadingPicture
            // 
            resources.ApplyResources(this.pictureBoxHeadingPicture, "pictureBoxHeadingPicture");
            this.pictureBoxHeadingPicture.BackgroundImage = global::InfiPoints4VR.Properties.Resources.about_infipoints_vr_415x138;
            this.pictureBoxHeadingPicture.Name = "pictureBoxHeadingPicture";
            this.pictureBoxHeadingPicture.TabStop = false;
            this.toolTipLaunch.SetToolTip(this.pictureBoxHeadingPicture, resources.GetString("pictureBoxHeadingPicture.ToolTip"));
            this.toolTipLaunchInEditMode.SetToolTip(this.pictureBoxHeadingPicture, resources.GetString("pictureBoxHeadingPicture.ToolTip1"));
            this.toolTipIfprojx.SetToolTip(this.pictureBoxHeadingPicture, resources.GetString("pictureBoxHeadingPicture.ToolTip2"));
            // 
            // buttonSetting
            // 
            resources.ApplyResources(this.buttonSetting, "buttonSetting");
            this.buttonSetting.Image = global::InfiPoints4VR.Properties.Resources.Settings_16x;
            this.buttonSetting.Name = "buttonSetting";
            this.toolTipLaunch.SetToolTip(this.buttonSetting, resources.GetString("buttonSetting.ToolTip"));
            this.toolTipLaunchInEditMode.SetToolTip(this.buttonSetting, resources.GetString("buttonSetting.ToolTip1"));
            this.toolTipIfprojx.SetToolTip(this.buttonSetting, resources.GetString("buttonSetting.ToolTip2"));
            this.buttonSetting.UseVisualStyleBackColor = true;
            this.buttonSetting.Click += new System.EventHandler(this.buttonSetting_Click);
            // 
            // buttonLicenseEditMode
            // 
            resources.ApplyResources(this.buttonLicenseEditMode, "buttonLicenseEditMode");
            this.buttonLicenseEditMode.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(144)))), ((int)(((byte)(189)))), ((int)(((byte)(70)))));
            this.buttonLicenseEditMode.Name = "buttonLicenseEditMode";
            this.toolTipLaunch.SetToolTip(this.buttonLicenseEditMode, resources.GetString("buttonLicenseEditMode.ToolTip"));
            this.toolTipLaunchInEditMode.SetToolTip(this.buttonLicenseEditMode, resources.GetString("buttonLicenseEditMode.ToolTip1"));
            this.toolTipIfprojx.SetToolTip(this.buttonLicenseEditMode, resources.GetString("buttonLicenseEditMode.ToolTip2"));
            this.buttonLicenseEditMode.UseVisualStyleBackColor = false;
            this.buttonLicenseEditMode.Click += new System.EventHandler(this.buttonLicenseEditMode_Click);
            // 
            // buttonIfprojxBrows
            // 
            resources.ApplyResources(this.buttonIfprojxBrows, "buttonIfprojxBrows");
            this.buttonIfprojxBrows.Image = global::InfiPoints4VR.Properties.Resources.folder_Open_16xLG;
            this.buttonIfprojxBrows.Name = "buttonIfprojxBrows";
            this.toolTipLaunch.SetToolTip(this.buttonIfprojxBrows, resources.GetString("buttonIfprojxBrows.ToolTip"));
            this.toolTipLaunchInEditMode.SetToolTip(this.buttonIfprojxBrows, resources.GetString("buttonIfprojxBrows.ToolTip1"));
            this.toolTipIfprojx.SetToolTip(this.buttonIfprojxBrows, resources.GetString("buttonIfprojxBrows.ToolTip2"));
            this.buttonIfprojxBrows.UseVisualStyleBackColor = true;
            this.buttonIfprojxBrows.Click += new System.EventHandler(this.buttonIfprojx_Click);
            // 
            // textBoxIfprojx
            // 
            resources.ApplyResources(this.textBoxIfprojx, "textBoxIfprojx");
            this.textBoxIfprojx.BackColor = System.Drawing.Color.White;
            this.textBoxIfprojx.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxIfprojx.Name = "textBoxIfprojx";
            this.textBoxIfprojx.ReadOnly = true;
            this.textBoxIfprojx.TabStop = false;
            this.toolTipIfprojx.SetToolTip(this.textBoxIfprojx, resources.GetString("textBoxIfprojx.ToolTip"));
            this.toolTipLaunch.SetToolTip(this.textBoxIfprojx, resources.GetString("textBoxIfprojx.ToolTip1"));
            this.toolTipLaunchInEditMode.SetToolTip(this.textBoxIfprojx, resources.GetString("textBoxIfprojx.ToolTip2"));
            // 
            // buttonIfprojxHistory
            // 
            resources.ApplyResources(this.buttonIfprojxHistory, "buttonIfprojxHistory");
            this.buttonIfprojxHistory.Image = global::InfiPoints4VR.Properties.Resources.History_16xLG;
            this.buttonIfprojxHistory.Name = "buttonIfprojxHistory";
            this.toolTipLaunch.SetToolTip(this.buttonIfprojxHistory, resources.GetString("buttonIfprojxHistory.ToolTip"));
            this.toolTipLaunchInEditMode.SetToolTip(this.buttonIfprojxHistory, resources.GetString("buttonIfprojxHistory.ToolTip1"));
            this.toolTipIfprojx.SetToolTip(this.buttonIfprojxHistory, resources.GetString("buttonIfprojxHistory.ToolTip2"));
            this.buttonIfprojxHistory.UseVisualStyleBackColor = true;
            this.buttonIfprojxHistory.Click += new System.EventHandler(this.buttonIfprojxHistory_Click);
            // 
            // labelIfprojx
            // 
            resources.ApplyResources(this.labelIfprojx, "labelIfprojx");
            this.labelIfprojx.Name = "labelIfprojx";
            this.toolTipLaunch.SetToolTip(this.labelIfprojx, resources.GetString("labelIfprojx.ToolTip"));
            this.toolTipLaunchInEditMode.SetToolTip(this.labelIfprojx, resources.GetString("labelIfprojx.ToolTip1"));
            this.toolTipIfprojx.SetToolTip(this.labelIfprojx, resources.GetString("labelIfprojx.ToolTip2"));
            // 
            // labelConnectionCase
            // 
            resources.ApplyResources(this.labelConnectionCase, "labelConnectionCase");
            this.labelConnectionCase.Name = "labelConnectionCase";
            this.toolTipLaunch.SetToolTip(this.labelConnectionCase, resources.GetString("labelConnectionCase.ToolTip"));
            this.toolTipLaunchInEditMode.SetToolTip(this.labelConnectionCase, resources.GetString("labelConnectionCase.ToolTip1"));
            this.toolTipIfprojx.SetToolTip(this.labelConnectionCase, resources.GetString("labelConnectionCase.ToolTip2"));
            // 
            // contextMenuStripIfprojxHistory
            // 
            resources.ApplyResources(this.contextMenuStripIfprojxHistory, "contextMenuStripIfprojxHistory");
            this.contextMenuStripIfprojxHistory.Name = "contextMenuStripIfprojxHistory";
            this.toolTipLaunch.SetToolTip(this.contextMenuStripIfprojxHistory, resources.GetString("contextMenuStripIfprojxHistory.ToolTip"));
            this.toolTipLaunchInEditMode.SetToolTip(this.contextMenuStripIfprojxHistory, resources.GetString("contextMenuStripIfprojxHistory.ToolTip1"));
            this.toolTipIfprojx.SetToolTip(this.contextMenuStripIfprojxHistory, resources.GetString("contextMenuStripIfprojxHistory.ToolTip2"));
            // 
            // pictureBoxIfprojx
            // 
            resources.ApplyResources(this.pictureBoxIfprojx, "pictureBoxIfprojx");
            this.pictureBoxIfprojx.Name = "pictureBoxIfprojx";
            this.pictureBoxIfprojx.TabStop = false;
            this.toolTipLaunch.SetToolTip(this.pictureBoxIfprojx, resources.GetString("pictureBoxIfprojx.ToolTip"));
            this.toolTipLaunchInEditMode.SetToolTip(this.pictureBoxIfprojx, resources.GetString("pictureBoxIfprojx.ToolTip1"));
            this.toolTipIfprojx.SetToolTip(this.pictureBoxIfprojx, resources.GetString("pictureBoxIfprojx.ToolTip2"));
            // 
            // textBoxIfprojxFileName
            // 
            resources.ApplyResources(this.textBoxIfprojxFileName, "textBoxIfprojxFileName");
            this.textBoxIfprojxFileName.BackColor = System.Drawing.Color.White;
            this.textBoxIfprojxFileName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxIfprojxFileName.Name = "textBoxIfprojxFileName";
            this.textBoxIfprojxFileName.ReadOnly = true;
            this.textBoxIfprojxFileName.TabStop = false;
            this.toolTipIfprojx.SetToolTip(this.textBoxIfprojxFileName, resources.GetString("textBoxIfprojxFileName.ToolTip"));
            this.toolTipLaunch.SetToolTip(this.textBoxIfprojxFileName, resources.GetString("textBoxIfprojxFileName.ToolTip1"));
            this.toolTipLaunchInEditMode.SetToolTip(this.textBoxIfprojxFileName, resources.GetString("textBoxIfprojxFileName.ToolTip2"));
            // 
            // HomeForm
            // 
            this.AcceptButton = this.buttonStart;
            resources.ApplyResources(this, "$this");
            this.AllowDrop = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.textBoxIfprojxFileName);
            this.Controls.Add(this.pictureBoxIfprojx);
            this.Controls.Add(this.labelConnectionCase);
            this.Controls.Add(this.labelIfprojx);
            this.Controls.Add(this.buttonIfprojxHistory);
            this.Controls.Add(this.comboBoxServerName);
            this.Controls.Add(this.textBoxIfprojx);
            this.Controls.Add(this.comboBoxConnectionCase);
            this.Controls.Add(this.buttonLicenseEditMode);
            this.Controls.Add(this.buttonIfprojxBrows);
            this.Controls.Add(this.buttonSetting);
            this.Controls.Add(this.buttonHelp);
            this.Controls.Add(this.buttonStart);
            this.Controls.Add(this.pictureBoxHeadingPicture);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "HomeForm";
            this.toolTipLaunch.SetToolTip(this, resources.GetString("$this.ToolTip"));
            this.toolTipIfprojx.SetToolTip(this, resources.GetString("$this.ToolTip1"));
            this.toolTipLaunchInEditMode.SetToolTip(this, resources.GetString("$this.ToolTip2"));
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.HomeForm_FormClosed);
            this.Load += new System.EventHandler(this.HomeForm_Load);
            this.Shown += new System.EventHandler(this.HomeForm_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxHeadingPicture)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxIfprojx)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private Button buttonHelp;
        private Button buttonStart;
        private ComboBox comboBoxConnectionCase;
        private ComboBox comboBoxServerName;
        private PictureBox pictureBoxHeadingPicture;
        private Button buttonSetting;
        private Button buttonLicenseEditMode;
        private Button buttonIfprojxBrows;
        private TextBox textBoxIfprojx;
        private Button buttonIfprojxHistory;
        private Label labelIfprojx;
        private Label labelConnectionCase;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripIfprojxHistory;
        private PictureBox pictureBoxIfprojx;
        private ToolTip toolTipIfprojx;
        private TextBox textBoxIfprojxFileName;
        private ToolTip toolTipLaunch;
        private ToolTip toolTipLaunchInEditMode;
    }
}
