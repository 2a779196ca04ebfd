namespace InfiPoints4VR
{
    partial class SettingForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SettingForm));
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.groupBoxHelp = new System.Windows.Forms.GroupBox();
            this.labelTrademark = new System.Windows.Forms.Label();
            this.linkCompany = new System.Windows.Forms.LinkLabel();
            this.labelInformation = new System.Windows.Forms.Label();
            this.labelBuildVersion = new System.Windows.Forms.Label();
            this.labelAppName = new System.Windows.Forms.Label();
            this.linkLicense = new System.Windows.Forms.LinkLabel();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.groupBoxStartUp = new System.Windows.Forms.GroupBox();
            this.labelLicense = new System.Windows.Forms.Label();
            this.buttonLicense = new System.Windows.Forms.Button();
            this.tabPage6 = new System.Windows.Forms.TabPage();
            this.groupBoxDisplayMethod = new System.Windows.Forms.GroupBox();
            this.comboBoxDrawPointShape = new System.Windows.Forms.ComboBox();
            this.labelDrawPointShape = new System.Windows.Forms.Label();
            this.labelDrawPointSizeUnit = new System.Windows.Forms.Label();
            this.textBoxDrawPointSize = new System.Windows.Forms.TextBox();
            this.labelDrawPointSize = new System.Windows.Forms.Label();
            this.labelDrawPointDensityUnit = new System.Windows.Forms.Label();
            this.textBoxDrawPointDensity = new System.Windows.Forms.TextBox();
            this.labelDrawPointDensity = new System.Windows.Forms.Label();
            this.groupBoxDrawRange = new System.Windows.Forms.GroupBox();
            this.labelDrawNoteDisplayRangeUnit = new System.Windows.Forms.Label();
            this.checkBoxDrawNoteHideFarElement = new System.Windows.Forms.CheckBox();
            this.textBoxDrawNoteDisplayRange = new System.Windows.Forms.TextBox();
            this.groupBoxDrawBackground = new System.Windows.Forms.GroupBox();
            this.checkBoxDrawBackgroundSky = new System.Windows.Forms.CheckBox();
            this.groupBoxDrawCad = new System.Windows.Forms.GroupBox();
            this.labelDrawDetailedDisplay = new System.Windows.Forms.Label();
            this.trackBarDrawCadDisplayParameter = new System.Windows.Forms.TrackBar();
            this.labelDrawCadQuickDisplay = new System.Windows.Forms.Label();
            this.groupBoxDrawComplete = new System.Windows.Forms.GroupBox();
            this.checkBoxDrawComplete = new System.Windows.Forms.CheckBox();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.groupBoxRotateAnimation = new System.Windows.Forms.GroupBox();
            this.labelRotateAnimationUnit = new System.Windows.Forms.Label();
            this.textBoxRotateAnimationTime = new System.Windows.Forms.TextBox();
            this.labelRotateAnimation = new System.Windows.Forms.Label();
            this.checkBoxRotateAnimation = new System.Windows.Forms.CheckBox();
            this.groupBoxRotateSnap = new System.Windows.Forms.GroupBox();
            this.radioButtonRotateSnapFree = new System.Windows.Forms.RadioButton();
            this.radioButtonRotateSnap15 = new System.Windows.Forms.RadioButton();
            this.radioButtonRotateSnap30 = new System.Windows.Forms.RadioButton();
            this.radioButtonRotateSnap45 = new System.Windows.Forms.RadioButton();
            this.groupBoxRotateSpeed = new System.Windows.Forms.GroupBox();
            this.labelRotateSpeed = new System.Windows.Forms.Label();
            this.labelRotateSpeedUnit = new System.Windows.Forms.Label();
            this.textBoxRotateSpeed = new System.Windows.Forms.TextBox();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.groupBoxMoveAnimation = new System.Windows.Forms.GroupBox();
            this.comboBoxMoveJumpLength = new System.Windows.Forms.ComboBox();
            this.labelMoveJumpDistance = new System.Windows.Forms.Label();
            this.labelMoveAnimationTimeUnit = new System.Windows.Forms.Label();
            this.textBoxMoveAnimationTime = new System.Windows.Forms.TextBox();
            this.labelMoveAnimationTime = new System.Windows.Forms.Label();
            this.checkBoxMoveAnimation = new System.Windows.Forms.CheckBox();
            this.groupMoveSpeed = new System.Windows.Forms.GroupBox();
            this.labelMoveSpeedLiftUnit = new System.Windows.Forms.Label();
            this.labelMoveSpeedFlyThroughUnit = new System.Windows.Forms.Label();
            this.labelMoveSpeedWalkThroughUnit = new System.Windows.Forms.Label();
            this.textBoxMoveSpeedLift = new System.Windows.Forms.TextBox();
            this.labelMoveSpeedLift = new System.Windows.Forms.Label();
            this.textBoxMoveSpeedFlyThrough = new System.Windows.Forms.TextBox();
            this.labelMoveSpeedFlyThrough = new System.Windows.Forms.Label();
            this.textBoxMoveSpeedWalkThrough = new System.Windows.Forms.TextBox();
            this.labelMoveSpeedWalkThrough = new System.Windows.Forms.Label();
            this.groupBoxMoveInitial = new System.Windows.Forms.GroupBox();
            this.radioMoveFlyThrough = new System.Windows.Forms.RadioButton();
            this.radioMoveWalkThrough = new System.Windows.Forms.RadioButton();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage7 = new System.Windows.Forms.TabPage();
            this.groupBoxColorEdgeEnhancement = new System.Windows.Forms.GroupBox();
            this.labelColorEdgeEnhancementStrengthValue = new System.Windows.Forms.Label();
            this.trackBarColorEdgeEnhancementStrength = new System.Windows.Forms.TrackBar();
            this.labelColorEdgeEnhancementStrength = new System.Windows.Forms.Label();
            this.checkBoxColorEdgeEnhancement = new System.Windows.Forms.CheckBox();
            this.groupBoxColorColor = new System.Windows.Forms.GroupBox();
            this.labelColorIntensityRangeMaxValue = new System.Windows.Forms.Label();
            this.trackBarColorIntensityRangeMax = new System.Windows.Forms.TrackBar();
            this.labelColorIntensityRangeMax = new System.Windows.Forms.Label();
            this.labelColorIntensityRangeMinValue = new System.Windows.Forms.Label();
            this.trackBarColorIntensityRangeMin = new System.Windows.Forms.TrackBar();
            this.labelColorIntensityRangeMin = new System.Windows.Forms.Label();
            this.radioButtonColorIntensity = new System.Windows.Forms.RadioButton();
            this.radioButtonColorOriginal = new System.Windows.Forms.RadioButton();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.groupBoxScene = new System.Windows.Forms.GroupBox();
            this.labelScenePocFile = new System.Windows.Forms.Label();
            this.labelSceneCad = new System.Windows.Forms.Label();
            this.labelSceneLayer = new System.Windows.Forms.Label();
            this.checkBoxScenePocFileMatrix = new System.Windows.Forms.CheckBox();
            this.checkBoxScenePocFileVisible = new System.Windows.Forms.CheckBox();
            this.checkBoxSceneCadMatrix = new System.Windows.Forms.CheckBox();
            this.checkBoxSceneCadVisible = new System.Windows.Forms.CheckBox();
            this.checkBoxSceneLayerColor = new System.Windows.Forms.CheckBox();
            this.checkBoxSceneLayerVisible = new System.Windows.Forms.CheckBox();
            this.checkBoxSceneViewpoint = new System.Windows.Forms.CheckBox();
            this.buttonSettingOk = new System.Windows.Forms.Button();
            this.buttonSettingCancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.tabPage2.SuspendLayout();
            this.groupBoxHelp.SuspendLayout();
            this.tabPage5.SuspendLayout();
            this.groupBoxStartUp.SuspendLayout();
            this.tabPage6.SuspendLayout();
            this.groupBoxDisplayMethod.SuspendLayout();
            this.groupBoxDrawRange.SuspendLayout();
            this.groupBoxDrawBackground.SuspendLayout();
            this.groupBoxDrawCad.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarDrawCadDisplayParameter)).BeginInit();
            this.groupBoxDrawComplete.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.groupBoxRotateAnimation.SuspendLayout();
            this.groupBoxRotateSnap.SuspendLayout();
            this.groupBoxRotateSpeed.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.groupBoxMoveAnimation.SuspendLayout();
            this.groupMoveSpeed.SuspendLayout();
            this.groupBoxMoveInitial.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage7.SuspendLayout();
            this.groupBoxColorEdgeEnhancement.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarColorEdgeEnhancementStrength)).BeginInit();
            this.groupBoxColorColor.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarColorIntensityRangeMax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarColorIntensityRangeMin)).BeginInit();
            this.tabPage1.SuspendLayout();
            this.groupBoxScene.SuspendLayout();
            this.SuspendLayout();
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            resources.ApplyResources(this.errorProvider1, "errorProvider1");
            // 
            // tabPage2
            // 
            resources.ApplyResources(this.tabPage2, "tabPage2");
            this.tabPage2.Controls.Add(this.groupBoxHelp);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // groupBoxHelp
            // 
            resources.ApplyResources(this.groupBoxHelp, "groupBoxHelp");
            this.groupBoxHelp.Controls.Add(this.labelTrademark);
            this.groupBoxHelp.Controls.Add(this.linkCompany);
            this.groupBoxHelp.Controls.Add(this.labelInformation);
            this.groupBoxHelp.Controls.Add(this.labelBuildVersion);
            this.groupBoxHelp.Controls.Add(this.labelAppName);
            this.groupBoxHelp.Controls.Add(this.linkLicense);
            this.errorProvider1.SetError(this.groupBoxHelp, resources.GetString("groupBoxHelp.Error"));
            this.errorProvider1.SetIconAlignment(this.groupBoxHelp, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("groupBoxHelp.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.groupBoxHelp, ((int)(resources.GetObject("groupBoxHelp.IconPadding"))));
            this.groupBoxHelp.Name = "groupBoxHelp";
            this.groupBoxHelp.TabStop = false;
            // 
            // labelTrademark
            // 
            resources.ApplyResources(this.labelTrademark, "labelTrademark");
            this.errorProvider1.SetError(this.labelTrademark, resources.GetString("labelTrademark.Error"));
            this.errorProvider1.SetIconAlignment(this.labelTrademark, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("labelTrademark.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.labelTrademark, ((int)(resources.GetObject("labelTrademark.IconPadding"))));
            this.labelTrademark.Name = "labelTrademark";
            // 
            // linkCompany
            // 
            resources.ApplyResources(this.linkCompany, "linkCompany");
            this.errorProvider1.SetError(this.linkCompany, resources.GetString("linkCompany.Error"));
            this.errorProvider1.SetIconAlignment(this.linkCompany, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("linkCompany.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.linkCompany, ((int)(resources.GetObject("linkCompany.IconPadding"))));
            this.linkCompany.Name = "linkCompany";
            this.linkCompany.TabStop = true;
            this.linkCompany.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkCompany_LinkClicked);
            // 
            // labelInformation
            // 
            resources.ApplyResources(this.labelInformation, "labelInformation");
            this.errorProvider1.SetError(this.labelInformation, resources.GetString("labelInformation.Error"));
            this.errorProvider1.SetIconAlignment(this.labelInformation, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("labelInformation.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.labelInformation, ((int)(resources.GetObject("labelInformation.IconPadding"))));
            this.labelInformation.Name = "labelInformation";
            // 
            // labelBuildVersion
            // 
            resources.ApplyResources(this.labelBuildVersion, "labelBuildVersion");
            this.errorProvider1.SetError(this.labelBuildVersion, resources.GetString("labelBuildVersion.Error"));
            this.errorProvider1.SetIconAlignment(this.labelBuildVersion, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("labelBuildVersion.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.labelBuildVersion, ((int)(resources.GetObject("labelBuildVersion.IconPadding"))));
            this.labelBuildVersion.Name = "labelBuildVersion";
            // 
            // labelAppName
            // 
            resources.ApplyResources(this.labelAppName, "labelAppName");
            this.errorProvider1.SetError(this.labelAppName, resources.GetString("labelAppName.Error"));
            this.errorProvider1.SetIconAlignment(this.labelAppName, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("labelAppName.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.labelAppName, ((int)(resources.GetObject("labelAppName.IconPadding"))));
            this.labelAppName.Name = "labelAppName";
            // 
            // linkLicense
            // 
            resources.ApplyResources(this.linkLicense, "linkLicense");
            this.errorProvider1.SetError(this.linkLicense, resources.GetString("linkLicense.Error"));
            this.errorProvider1.SetIconAlignment(this.linkLicense, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("linkLicense.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.linkLicense, ((int)(resources.GetObject("linkLicense.IconPadding"))));
            this.linkLicense.Name = "linkLicense";
            this.linkLicense.TabStop = true;
            this.linkLicense.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLicense_LinkClicked);
            // 
            // tabPage5
            // 
            resources.ApplyResources(this.tabPage5, "tabPage5");
            this.tabPage5.Controls.Add(this.groupBoxStartUp);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.UseVisualStyleBackColor = true;
            // 
            // groupBoxStartUp
            // 
            resources.ApplyResources(this.groupBoxStartUp, "groupBoxStartUp");
            this.groupBoxStartUp.Controls.Add(this.labelLicense);
            this.groupBoxStartUp.Controls.Add(this.buttonLicense);
            this.errorProvider1.SetError(this.groupBoxStartUp, resources.GetString("groupBoxStartUp.Error"));
            this.errorProvider1.SetIconAlignment(this.groupBoxStartUp, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("groupBoxStartUp.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.groupBoxStartUp, ((int)(resources.GetObject("groupBoxStartUp.IconPadding"))));
            this.groupBoxStartUp.Name = "groupBoxStartUp";
            this.groupBoxStartUp.TabStop = false;
            // 
            // labelLicense
            // 
            resources.ApplyResources(this.labelLicense, "labelLicense");
            this.errorProvider1.SetError(this.labelLicense, resources.GetString("labelLicense.Error"));
            this.errorProvider1.SetIconAlignment(this.labelLicense, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("labelLicense.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.labelLicense, ((int)(resources.GetObject("labelLicense.IconPadding"))));
            this.labelLicense.Name = "labelLicense";
            // 
            // buttonLicense
            // 
            resources.ApplyResources(this.buttonLicense, "buttonLicense");
            this.errorProvider1.SetError(this.buttonLicense, resources.GetString("buttonLicense.Error"));
            this.errorProvider1.SetIconAlignment(this.buttonLicense, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("buttonLicense.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.buttonLicense, ((int)(resources.GetObject("buttonLicense.IconPadding"))));
            this.buttonLicense.Name = "buttonLicense";
            this.buttonLicense.UseVisualStyleBackColor = true;
            this.buttonLicense.Click += new System.EventHandler(this.buttonLicense_Click);
            // 
            // tabPage6
            // 
            resources.ApplyResources(this.tabPage6, "tabPage6");
            this.tabPage6.Controls.Add(this.groupBoxDisplayMethod);
            this.tabPage6.Controls.Add(this.groupBoxDrawRange);
            this.tabPage6.Controls.Add(this.groupBoxDrawBackground);
            this.tabPage6.Controls.Add(this.groupBoxDrawCad);
            this.tabPage6.Controls.Add(this.groupBoxDrawComplete);
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.UseVisualStyleBackColor = true;
            // 
            // groupBoxDisplayMethod
            // 
            resources.ApplyResources(this.groupBoxDisplayMethod, "groupBoxDisplayMethod");
            this.groupBoxDisplayMethod.Controls.Add(this.comboBoxDrawPointShape);
            this.groupBoxDisplayMethod.Controls.Add(this.labelDrawPointShape);
            this.groupBoxDisplayMethod.Controls.Add(this.labelDrawPointSizeUnit);
            this.groupBoxDisplayMethod.Controls.Add(this.textBoxDrawPointSize);
            this.groupBoxDisplayMethod.Controls.Add(this.labelDrawPointSize);
            this.groupBoxDisplayMethod.Controls.Add(this.labelDrawPointDensityUnit);
            this.groupBoxDisplayMethod.Controls.Add(this.textBoxDrawPointDensity);
            this.groupBoxDisplayMethod.Controls.Add(this.labelDrawPointDensity);
            this.errorProvider1.SetError(this.groupBoxDisplayMethod, resources.GetString("groupBoxDisplayMethod.Error"));
            this.errorProvider1.SetIconAlignment(this.groupBoxDisplayMethod, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("groupBoxDisplayMethod.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.groupBoxDisplayMethod, ((int)(resources.GetObject("groupBoxDisplayMethod.IconPadding"))));
            this.groupBoxDisplayMethod.Name = "groupBoxDisplayMethod";
            this.groupBoxDisplayMethod.TabStop = false;
            // 
            // comboBoxDrawPointShape
            // 
            resources.ApplyResources(this.comboBoxDrawPointShape, "comboBoxDrawPointShape");
            this.comboBoxDrawPointShape.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.errorProvider1.SetError(this.comboBoxDrawPointShape, resources.GetString("comboBoxDrawPointShape.Error"));
            this.comboBoxDrawPointShape.FormattingEnabled = true;
            this.errorProvider1.SetIconAlignment(this.comboBoxDrawPointShape, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("comboBoxDrawPointShape.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.comboBoxDrawPointShape, ((int)(resources.GetObject("comboBoxDrawPointShape.IconPadding"))));
            this.comboBoxDrawPointShape.Name = "comboBoxDrawPointShape";
            this.comboBoxDrawPointShape.TextChanged += new System.EventHandler(this.comboBoxDrawPointShape_TextChanged);
            this.comboBoxDrawPointShape.SelectedIndexChanged += new System.EventHandler(this.comboBoxDrawPointShape_TextChanged);
            // 
            // labelDrawPointShape
            // 
            resources.ApplyResources(this.labelDrawPointShape, "labelDrawPointShape");
            this.errorProvider1.SetError(this.labelDrawPointShape, resources.GetString("labelDrawPointShape.Error"));
            this.errorProvider1.SetIconAlignment(this.labelDrawPointShape, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("labelDrawPointShape.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.labelDrawPointShape, ((int)(resources.GetObject("labelDrawPointShape.IconPadding"))));
            this.labelDrawPointShape.Name = "labelDrawPointShape";
            // 
            // labelDrawPointSizeUnit
            // 
            resources.ApplyResources(this.labelDrawPointSizeUnit, "labelDrawPointSizeUnit");
            this.errorProvider1.SetError(this.labelDrawPointSizeUnit, resources.GetString("labelDrawPointSizeUnit.Error"));
            this.errorProvider1.SetIconAlignment(this.labelDrawPointSizeUnit, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("labelDrawPointSizeUnit.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.labelDrawPointSizeUnit, ((int)(resources.GetObject("labelDrawPointSizeUnit.IconPadding"))));
            this.labelDrawPointSizeUnit.Name = "labelDrawPointSizeUnit";
            // 
            // textBoxDrawPointSize
            // 
            resources.ApplyResources(this.textBoxDrawPointSize, "textBoxDrawPointSize");
            this.errorProvider1.SetError(this.textBoxDrawPointSize, resources.GetString("textBoxDrawPointSize.Error"));
            this.errorProvider1.SetIconAlignment(this.textBoxDrawPointSize, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("textBoxDrawPointSize.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.textBoxDrawPointSize, ((int)(resources.GetObject("textBoxDrawPointSize.IconPadding"))));
            this.textBoxDrawPointSize.Name = "textBoxDrawPointSize";
            this.textBoxDrawPointSize.Validating += new System.ComponentModel.CancelEventHandler(this.textBoxDrawPointSize_Validating);
            // 
            // labelDrawPointSize
            // 
            resources.ApplyResources(this.labelDrawPointSize, "labelDrawPointSize");
            this.errorProvider1.SetError(this.labelDrawPointSize, resources.GetString("labelDrawPointSize.Error"));
            this.errorProvider1.SetIconAlignment(this.labelDrawPointSize, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("labelDrawPointSize.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.labelDrawPointSize, ((int)(resources.GetObject("labelDrawPointSize.IconPadding"))));
            this.labelDrawPointSize.Name = "labelDrawPointSize";
            // 
            // labelDrawPointDensityUnit
            // 
            resources.ApplyResources(this.labelDrawPointDensityUnit, "labelDrawPointDensityUnit");
            this.errorProvider1.SetError(this.labelDrawPointDensityUnit, resources.GetString("labelDrawPointDensityUnit.Error"));
            this.errorProvider1.SetIconAlignment(this.labelDrawPointDensityUnit, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("labelDrawPointDensityUnit.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.labelDrawPointDensityUnit, ((int)(resources.GetObject("labelDrawPointDensityUnit.IconPadding"))));
            this.labelDrawPointDensityUnit.Name = "labelDrawPointDensityUnit";
            // 
            // textBoxDrawPointDensity
            // 
            resources.ApplyResources(this.textBoxDrawPointDensity, "textBoxDrawPointDensity");
            this.errorProvider1.SetError(this.textBoxDrawPointDensity, resources.GetString("textBoxDrawPointDensity.Error"));
            this.errorProvider1.SetIconAlignment(this.textBoxDrawPointDensity, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("textBoxDrawPointDensity.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.textBoxDrawPointDensity, ((int)(resources.GetObject("textBoxDrawPointDensity.IconPadding"))));
            this.textBoxDrawPointDensity.Name = "textBoxDrawPointDensity";
            this.textBoxDrawPointDensity.Validating += new System.ComponentModel.CancelEventHandler(this.textBoxDrawPointDensity_Validating);
            // 
            // labelDrawPointDensity
            // 
            resources.ApplyResources(this.labelDrawPointDensity, "labelDrawPointDensity");
            this.errorProvider1.SetError(this.labelDrawPointDensity, resources.GetString("labelDrawPointDensity.Error"));
            this.errorProvider1.SetIconAlignment(this.labelDrawPointDensity, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("labelDrawPointDensity.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.labelDrawPointDensity, ((int)(resources.GetObject("labelDrawPointDensity.IconPadding"))));
            this.labelDrawPointDensity.Name = "labelDrawPointDensity";
            // 
            // groupBoxDrawRange
            // 
            resources.ApplyResources(this.groupBoxDrawRange, "groupBoxDrawRange");
            this.groupBoxDrawRange.Controls.Add(this.labelDrawNoteDisplayRangeUnit);
            this.groupBoxDrawRange.Controls.Add(this.checkBoxDrawNoteHideFarElement);
            this.groupBoxDrawRange.Controls.Add(this.textBoxDrawNoteDisplayRange);
            this.errorProvider1.SetError(this.groupBoxDrawRange, resources.GetString("groupBoxDrawRange.Error"));
            this.errorProvider1.SetIconAlignment(this.groupBoxDrawRange, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("groupBoxDrawRange.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.groupBoxDrawRange, ((int)(resources.GetObject("groupBoxDrawRange.IconPadding"))));
            this.groupBoxDrawRange.Name = "groupBoxDrawRange";
            this.groupBoxDrawRange.TabStop = false;
            // 
            // labelDrawNoteDisplayRangeUnit
            // 
            resources.ApplyResources(this.labelDrawNoteDisplayRangeUnit, "labelDrawNoteDisplayRangeUnit");
            this.errorProvider1.SetError(this.labelDrawNoteDisplayRangeUnit, resources.GetString("labelDrawNoteDisplayRangeUnit.Error"));
            this.errorProvider1.SetIconAlignment(this.labelDrawNoteDisplayRangeUnit, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("labelDrawNoteDisplayRangeUnit.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.labelDrawNoteDisplayRangeUnit, ((int)(resources.GetObject("labelDrawNoteDisplayRangeUnit.IconPadding"))));
            this.labelDrawNoteDisplayRangeUnit.Name = "labelDrawNoteDisplayRangeUnit";
            // 
            // checkBoxDrawNoteHideFarElement
            // 
            resources.ApplyResources(this.checkBoxDrawNoteHideFarElement, "checkBoxDrawNoteHideFarElement");
            this.checkBoxDrawNoteHideFarElement.Checked = true;
            this.checkBoxDrawNoteHideFarElement.CheckState = System.Windows.Forms.CheckState.Checked;
            this.errorProvider1.SetError(this.checkBoxDrawNoteHideFarElement, resources.GetString("checkBoxDrawNoteHideFarElement.Error"));
            this.errorProvider1.SetIconAlignment(this.checkBoxDrawNoteHideFarElement, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("checkBoxDrawNoteHideFarElement.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.checkBoxDrawNoteHideFarElement, ((int)(resources.GetObject("checkBoxDrawNoteHideFarElement.IconPadding"))));
            this.checkBoxDrawNoteHideFarElement.Name = "checkBoxDrawNoteHideFarElement";
            this.checkBoxDrawNoteHideFarElement.UseVisualStyleBackColor = true;
            this.checkBoxDrawNoteHideFarElement.CheckedChanged += new System.EventHandler(this.checkBoxDrawNoteHideFarElement_CheckedChanged);
            // 
            // textBoxDrawNoteDisplayRange
            // 
            resources.ApplyResources(this.textBoxDrawNoteDisplayRange, "textBoxDrawNoteDisplayRange");
            this.errorProvider1.SetError(this.textBoxDrawNoteDisplayRange, resources.GetString("textBoxDrawNoteDisplayRange.Error"));
            this.errorProvider1.SetIconAlignment(this.textBoxDrawNoteDisplayRange, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("textBoxDrawNoteDisplayRange.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.textBoxDrawNoteDisplayRange, ((int)(resources.GetObject("textBoxDrawNoteDisplayRange.IconPadding"))));
            this.textBoxDrawNoteDisplayRange.Name = "textBoxDrawNoteDisplayRange";
            this.textBoxDrawNoteDisplayRange.Validating += new System.ComponentModel.CancelEventHandler(this.textBoxDrawNoteDisplayRange_Validating);
            // 
            // groupBoxDrawBackground
            // 
            resources.ApplyResources(this.groupBoxDrawBackground, "groupBoxDrawBackground");
            this.groupBoxDrawBackground.Controls.Add(this.checkBoxDrawBackgroundSky);
            this.errorProvider1.SetError(this.groupBoxDrawBackground, resources.GetString("groupBoxDrawBackground.Error"));
            this.errorProvider1.SetIconAlignment(this.groupBoxDrawBackground, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("groupBoxDrawBackground.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.groupBoxDrawBackground, ((int)(resources.GetObject("groupBoxDrawBackground.IconPadding"))));
            this.groupBoxDrawBackground.Name = "groupBoxDrawBackground";
            this.groupBoxDrawBackground.TabStop = false;
            // 
            // checkBoxDrawBackgroundSky
            // 
            resources.ApplyResources(this.checkBoxDrawBackgroundSky, "checkBoxDrawBackgroundSky");
            this.checkBoxDrawBackgroundSky.Checked = true;
            this.checkBoxDrawBackgroundSky.CheckState = System.Windows.Forms.CheckState.Checked;
            this.errorProvider1.SetError(this.checkBoxDrawBackgroundSky, resources.GetString("checkBoxDrawBackgroundSky.Error"));
            this.errorProvider1.SetIconAlignment(this.checkBoxDrawBackgroundSky, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("checkBoxDrawBackgroundSky.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.checkBoxDrawBackgroundSky, ((int)(resources.GetObject("checkBoxDrawBackgroundSky.IconPadding"))));
            this.checkBoxDrawBackgroundSky.Name = "checkBoxDrawBackgroundSky";
            this.checkBoxDrawBackgroundSky.UseVisualStyleBackColor = true;
            // 
            // groupBoxDrawCad
            // 
            resources.ApplyResources(this.groupBoxDrawCad, "groupBoxDrawCad");
            this.groupBoxDrawCad.Controls.Add(this.labelDrawDetailedDisplay);
            this.groupBoxDrawCad.Controls.Add(this.trackBarDrawCadDisplayParameter);
            this.groupBoxDrawCad.Controls.Add(this.labelDrawCadQuickDisplay);
            this.errorProvider1.SetError(this.groupBoxDrawCad, resources.GetString("groupBoxDrawCad.Error"));
            this.errorProvider1.SetIconAlignment(this.groupBoxDrawCad, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("groupBoxDrawCad.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.groupBoxDrawCad, ((int)(resources.GetObject("groupBoxDrawCad.IconPadding"))));
            this.groupBoxDrawCad.Name = "groupBoxDrawCad";
            this.groupBoxDrawCad.TabStop = false;
            // 
            // labelDrawDetailedDisplay
            // 
            resources.ApplyResources(this.labelDrawDetailedDisplay, "labelDrawDetailedDisplay");
            this.errorProvider1.SetError(this.labelDrawDetailedDisplay, resources.GetString("labelDrawDetailedDisplay.Error"));
            this.errorProvider1.SetIconAlignment(this.labelDrawDetailedDisplay, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("labelDrawDetailedDisplay.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.labelDrawDetailedDisplay, ((int)(resources.GetObject("labelDrawDetailedDisplay.IconPadding"))));
            this.labelDrawDetailedDisplay.Name = "labelDrawDetailedDisplay";
            // 
            // trackBarDrawCadDisplayParameter
            // 
            resources.ApplyResources(this.trackBarDrawCadDisplayParameter, "trackBarDrawCadDisplayParameter");
            this.trackBarDrawCadDisplayParameter.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.errorProvider1.SetError(this.trackBarDrawCadDisplayParameter, resources.GetString("trackBarDrawCadDisplayParameter.Error"));
            this.errorProvider1.SetIconAlignment(this.trackBarDrawCadDisplayParameter, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("trackBarDrawCadDisplayParameter.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.trackBarDrawCadDisplayParameter, ((int)(resources.GetObject("trackBarDrawCadDisplayParameter.IconPadding"))));
            this.trackBarDrawCadDisplayParameter.LargeChange = 1;
            this.trackBarDrawCadDisplayParameter.Maximum = 4;
            this.trackBarDrawCadDisplayParameter.Name = "trackBarDrawCadDisplayParameter";
            this.trackBarDrawCadDisplayParameter.Scroll += new System.EventHandler(this.trackBarDrawCadDisplayParameter_Scroll);
            // 
            // labelDrawCadQuickDisplay
            // 
            resources.ApplyResources(this.labelDrawCadQuickDisplay, "labelDrawCadQuickDisplay");
            this.errorProvider1.SetError(this.labelDrawCadQuickDisplay, resources.GetString("labelDrawCadQuickDisplay.Error"));
            this.errorProvider1.SetIconAlignment(this.labelDrawCadQuickDisplay, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("labelDrawCadQuickDisplay.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.labelDrawCadQuickDisplay, ((int)(resources.GetObject("labelDrawCadQuickDisplay.IconPadding"))));
            this.labelDrawCadQuickDisplay.Name = "labelDrawCadQuickDisplay";
            // 
            // groupBoxDrawComplete
            // 
            resources.ApplyResources(this.groupBoxDrawComplete, "groupBoxDrawComplete");
            this.groupBoxDrawComplete.Controls.Add(this.checkBoxDrawComplete);
            this.errorProvider1.SetError(this.groupBoxDrawComplete, resources.GetString("groupBoxDrawComplete.Error"));
            this.errorProvider1.SetIconAlignment(this.groupBoxDrawComplete, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("groupBoxDrawComplete.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.groupBoxDrawComplete, ((int)(resources.GetObject("groupBoxDrawComplete.IconPadding"))));
            this.groupBoxDrawComplete.Name = "groupBoxDrawComplete";
            this.groupBoxDrawComplete.TabStop = false;
            // 
            // checkBoxDrawComplete
            // 
            resources.ApplyResources(this.checkBoxDrawComplete, "checkBoxDrawComplete");
            this.checkBoxDrawComplete.Checked = true;
            this.checkBoxDrawComplete.CheckState = System.Windows.Forms.CheckState.Checked;
            this.errorProvider1.SetError(this.checkBoxDrawComplete, resources.GetString("checkBoxDrawComplete.Error"));
            this.errorProvider1.SetIconAlignment(this.checkBoxDrawComplete, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("checkBoxDrawComplete.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.checkBoxDrawComplete, ((int)(resources.GetObject("checkBoxDrawComplete.IconPadding"))));
            this.checkBoxDrawComplete.Name = "checkBoxDrawComplete";
            this.checkBoxDrawComplete.UseVisualStyleBackColor = true;
            // 
            // tabPage4
            // 
            resources.ApplyResources(this.tabPage4, "tabPage4");
            this.tabPage4.Controls.Add(this.groupBoxRotateAnimation);
            this.tabPage4.Controls.Add(this.groupBoxRotateSnap);
            this.tabPage4.Controls.Add(this.groupBoxRotateSpeed);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // groupBoxRotateAnimation
            // 
            resources.ApplyResources(this.groupBoxRotateAnimation, "groupBoxRotateAnimation");
            this.groupBoxRotateAnimation.Controls.Add(this.labelRotateAnimationUnit);
            this.groupBoxRotateAnimation.Controls.Add(this.textBoxRotateAnimationTime);
            this.groupBoxRotateAnimation.Controls.Add(this.labelRotateAnimation);
            this.groupBoxRotateAnimation.Controls.Add(this.checkBoxRotateAnimation);
            this.errorProvider1.SetError(this.groupBoxRotateAnimation, resources.GetString("groupBoxRotateAnimation.Error"));
            this.errorProvider1.SetIconAlignment(this.groupBoxRotateAnimation, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("groupBoxRotateAnimation.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.groupBoxRotateAnimation, ((int)(resources.GetObject("groupBoxRotateAnimation.IconPadding"))));
            this.groupBoxRotateAnimation.Name = "groupBoxRotateAnimation";
            this.groupBoxRotateAnimation.TabStop = false;
            // 
            // labelRotateAnimationUnit
            // 
            resources.ApplyResources(this.labelRotateAnimationUnit, "labelRotateAnimationUnit");
            this.errorProvider1.SetError(this.labelRotateAnimationUnit, resources.GetString("labelRotateAnimationUnit.Error"));
            this.errorProvider1.SetIconAlignment(this.labelRotateAnimationUnit, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("labelRotateAnimationUnit.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.labelRotateAnimationUnit, ((int)(resources.GetObject("labelRotateAnimationUnit.IconPadding"))));
            this.labelRotateAnimationUnit.Name = "labelRotateAnimationUnit";
            // 
            // textBoxRotateAnimationTime
            // 
            resources.ApplyResources(this.textBoxRotateAnimationTime, "textBoxRotateAnimationTime");
            this.errorProvider1.SetError(this.textBoxRotateAnimationTime, resources.GetString("textBoxRotateAnimationTime.Error"));
            this.errorProvider1.SetIconAlignment(this.textBoxRotateAnimationTime, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("textBoxRotateAnimationTime.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.textBoxRotateAnimationTime, ((int)(resources.GetObject("textBoxRotateAnimationTime.IconPadding"))));
            this.textBoxRotateAnimationTime.Name = "textBoxRotateAnimationTime";
            this.textBoxRotateAnimationTime.Validating += new System.ComponentModel.CancelEventHandler(this.textBoxRotateAnimationTime_Validating);
            // 
            // labelRotateAnimation
            // 
            resources.ApplyResources(this.labelRotateAnimation, "labelRotateAnimation");
            this.errorProvider1.SetError(this.labelRotateAnimation, resources.GetString("labelRotateAnimation.Error"));
            this.errorProvider1.SetIconAlignment(this.labelRotateAnimation, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("labelRotateAnimation.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.labelRotateAnimation, ((int)(resources.GetObject("labelRotateAnimation.IconPadding"))));
            this.labelRotateAnimation.Name = "labelRotateAnimation";
            // 
            // checkBoxRotateAnimation
            // 
            resources.ApplyResources(this.checkBoxRotateAnimation, "checkBoxRotateAnimation");
            this.checkBoxRotateAnimation.Checked = true;
            this.checkBoxRotateAnimation.CheckState = System.Windows.Forms.CheckState.Checked;
            this.errorProvider1.SetError(this.checkBoxRotateAnimation, resources.GetString("checkBoxRotateAnimation.Error"));
            this.errorProvider1.SetIconAlignment(this.checkBoxRotateAnimation, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("checkBoxRotateAnimation.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.checkBoxRotateAnimation, ((int)(resources.GetObject("checkBoxRotateAnimation.IconPadding"))));
            this.checkBoxRotateAnimation.Name = "checkBoxRotateAnimation";
            this.checkBoxRotateAnimation.UseVisualStyleBackColor = true;
            this.checkBoxRotateAnimation.CheckedChanged += new System.EventHandler(this.checkBoxRotateAnimation_CheckedChanged);
            // 
            // groupBoxRotateSnap
            // 
            resources.ApplyResources(this.groupBoxRotateSnap, "groupBoxRotateSnap");
            this.groupBoxRotateSnap.Controls.Add(this.radioButtonRotateSnapFree);
            this.groupBoxRotateSnap.Controls.Add(this.radioButtonRotateSnap15);
            this.groupBoxRotateSnap.Controls.Add(this.radioButtonRotateSnap30);
            this.groupBoxRotateSnap.Controls.Add(this.radioButtonRotateSnap45);
            this.errorProvider1.SetError(this.groupBoxRotateSnap, resources.GetString("groupBoxRotateSnap.Error"));
            this.errorProvider1.SetIconAlignment(this.groupBoxRotateSnap, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("groupBoxRotateSnap.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.groupBoxRotateSnap, ((int)(resources.GetObject("groupBoxRotateSnap.IconPadding"))));
            this.groupBoxRotateSnap.Name = "groupBoxRotateSnap";
            this.groupBoxRotateSnap.TabStop = false;
            // 
            // radioButtonRotateSnapFree
            // 
            resources.ApplyResources(this.radioButtonRotateSnapFree, "radioButtonRotateSnapFree");
            this.errorProvider1.SetError(this.radioButtonRotateSnapFree, resources.GetString("radioButtonRotateSnapFree.Error"));
            this.errorProvider1.SetIconAlignment(this.radioButtonRotateSnapFree, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("radioButtonRotateSnapFree.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.radioButtonRotateSnapFree, ((int)(resources.GetObject("radioButtonRotateSnapFree.IconPadding"))));
            this.radioButtonRotateSnapFree.Name = "radioButtonRotateSnapFree";
            this.radioButtonRotateSnapFree.TabStop = true;
            this.radioButtonRotateSnapFree.UseVisualStyleBackColor = true;
            // 
            // radioButtonRotateSnap15
            // 
            resources.ApplyResources(this.radioButtonRotateSnap15, "radioButtonRotateSnap15");
            this.errorProvider1.SetError(this.radioButtonRotateSnap15, resources.GetString("radioButtonRotateSnap15.Error"));
            this.errorProvider1.SetIconAlignment(this.radioButtonRotateSnap15, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("radioButtonRotateSnap15.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.radioButtonRotateSnap15, ((int)(resources.GetObject("radioButtonRotateSnap15.IconPadding"))));
            this.radioButtonRotateSnap15.Name = "radioButtonRotateSnap15";
            this.radioButtonRotateSnap15.TabStop = true;
            this.radioButtonRotateSnap15.UseVisualStyleBackColor = true;
            // 
            // radioButtonRotateSnap30
            // 
            resources.ApplyResources(this.radioButtonRotateSnap30, "radioButtonRotateSnap30");
            this.errorProvider1.SetError(this.radioButtonRotateSnap30, resources.GetString("radioButtonRotateSnap30.Error"));
            this.errorProvider1.SetIconAlignment(this.radioButtonRotateSnap30, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("radioButtonRotateSnap30.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.radioButtonRotateSnap30, ((int)(resources.GetObject("radioButtonRotateSnap30.IconPadding"))));
            this.radioButtonRotateSnap30.Name = "radioButtonRotateSnap30";
            this.radioButtonRotateSnap30.TabStop = true;
            this.radioButtonRotateSnap30.UseVisualStyleBackColor = true;
            // 
            // radioButtonRotateSnap45
            // 
            resources.ApplyResources(this.radioButtonRotateSnap45, "radioButtonRotateSnap45");
            this.radioButtonRotateSnap45.Checked = true;
            this.errorProvider1.SetError(this.radioButtonRotateSnap45, resources.GetString("radioButtonRotateSnap45.Error"));
            this.errorProvider1.SetIconAlignment(this.radioButtonRotateSnap45, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("radioButtonRotateSnap45.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.radioButtonRotateSnap45, ((int)(resources.GetObject("radioButtonRotateSnap45.IconPadding"))));
            this.radioButtonRotateSnap45.Name = "radioButtonRotateSnap45";
            this.radioButtonRotateSnap45.TabStop = true;
            this.radioButtonRotateSnap45.UseVisualStyleBackColor = true;
            // 
            // groupBoxRotateSpeed
            // 
            resources.ApplyResources(this.groupBoxRotateSpeed, "groupBoxRotateSpeed");
            this.groupBoxRotateSpeed.Controls.Add(this.labelRotateSpeed);
            this.groupBoxRotateSpeed.Controls.Add(this.labelRotateSpeedUnit);
            this.groupBoxRotateSpeed.Controls.Add(this.textBoxRotateSpeed);
            this.errorProvider1.SetError(this.groupBoxRotateSpeed, resources.GetString("groupBoxRotateSpeed.Error"));
            this.errorProvider1.SetIconAlignment(this.groupBoxRotateSpeed, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("groupBoxRotateSpeed.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.groupBoxRotateSpeed, ((int)(resources.GetObject("groupBoxRotateSpeed.IconPadding"))));
            this.groupBoxRotateSpeed.Name = "groupBoxRotateSpeed";
            this.groupBoxRotateSpeed.TabStop = false;
            // 
            // labelRotateSpeed
            // 
            resources.ApplyResources(this.labelRotateSpeed, "labelRotateSpeed");
            this.errorProvider1.SetError(this.labelRotateSpeed, resources.GetString("labelRotateSpeed.Error"));
            this.errorProvider1.SetIconAlignment(this.labelRotateSpeed, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("labelRotateSpeed.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.labelRotateSpeed, ((int)(resources.GetObject("labelRotateSpeed.IconPadding"))));
            this.labelRotateSpeed.Name = "labelRotateSpeed";
            // 
            // labelRotateSpeedUnit
            // 
            resources.ApplyResources(this.labelRotateSpeedUnit, "labelRotateSpeedUnit");
            this.errorProvider1.SetError(this.labelRotateSpeedUnit, resources.GetString("labelRotateSpeedUnit.Error"));
            this.errorProvider1.SetIconAlignment(this.labelRotateSpeedUnit, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("labelRotateSpeedUnit.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.labelRotateSpeedUnit, ((int)(resources.GetObject("labelRotateSpeedUnit.IconPadding"))));
            this.labelRotateSpeedUnit.Name = "labelRotateSpeedUnit";
            // 
            // textBoxRotateSpeed
            // 
            resources.ApplyResources(this.textBoxRotateSpeed, "textBoxRotateSpeed");
            this.errorProvider1.SetError(this.textBoxRotateSpeed, resources.GetString("textBoxRotateSpeed.Error"));
            this.errorProvider1.SetIconAlignment(this.textBoxRotateSpeed, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("textBoxRotateSpeed.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.textBoxRotateSpeed, ((int)(resources.GetObject("textBoxRotateSpeed.IconPadding"))));
            this.textBoxRotateSpeed.Name = "textBoxRotateSpeed";
            this.textBoxRotateSpeed.Validating += new System.ComponentModel.CancelEventHandler(this.textBoxRotateSpeed_Validating);
            // 
            // tabPage3
            // 
            resources.ApplyResources(this.tabPage3, "tabPage3");
            this.tabPage3.Controls.Add(this.groupBoxMoveAnimation);
            this.tabPage3.Controls.Add(this.groupMoveSpeed);
            this.tabPage3.Controls.Add(this.groupBoxMoveInitial);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // groupBoxMoveAnimation
            // 
            resources.ApplyResources(this.groupBoxMoveAnimation, "groupBoxMoveAnimation");
            this.groupBoxMoveAnimation.Controls.Add(this.comboBoxMoveJumpLength);
            this.groupBoxMoveAnimation.Controls.Add(this.labelMoveJumpDistance);
            this.groupBoxMoveAnimation.Controls.Add(this.labelMoveAnimationTimeUnit);
            this.groupBoxMoveAnimation.Controls.Add(this.textBoxMoveAnimationTime);
            this.groupBoxMoveAnimation.Controls.Add(this.labelMoveAnimationTime);
            this.groupBoxMoveAnimation.Controls.Add(this.checkBoxMoveAnimation);
            this.errorProvider1.SetError(this.groupBoxMoveAnimation, resources.GetString("groupBoxMoveAnimation.Error"));
            this.errorProvider1.SetIconAlignment(this.groupBoxMoveAnimation, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("groupBoxMoveAnimation.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.groupBoxMoveAnimation, ((int)(resources.GetObject("groupBoxMoveAnimation.IconPadding"))));
            this.groupBoxMoveAnimation.Name = "groupBoxMoveAnimation";
            this.groupBoxMoveAnimation.TabStop = false;
            // 
            // comboBoxMoveJumpLength
            // 
            resources.ApplyResources(this.comboBoxMoveJumpLength, "comboBoxMoveJumpLength");
            this.comboBoxMoveJumpLength.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.errorProvider1.SetError(this.comboBoxMoveJumpLength, resources.GetString("comboBoxMoveJumpLength.Error"));
            this.comboBoxMoveJumpLength.FormattingEnabled = true;
            this.errorProvider1.SetIconAlignment(this.comboBoxMoveJumpLength, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("comboBoxMoveJumpLength.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.comboBoxMoveJumpLength, ((int)(resources.GetObject("comboBoxMoveJumpLength.IconPadding"))));
            this.comboBoxMoveJumpLength.Name = "comboBoxMoveJumpLength";
            // 
            // labelMoveJumpDistance
            // 
            resources.ApplyResources(this.labelMoveJumpDistance, "labelMoveJumpDistance");
            this.errorProvider1.SetError(this.labelMoveJumpDistance, resources.GetString("labelMoveJumpDistance.Error"));
            this.errorProvider1.SetIconAlignment(this.labelMoveJumpDistance, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("labelMoveJumpDistance.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.labelMoveJumpDistance, ((int)(resources.GetObject("labelMoveJumpDistance.IconPadding"))));
            this.labelMoveJumpDistance.Name = "labelMoveJumpDistance";
            // 
            // labelMoveAnimationTimeUnit
            // 
            resources.ApplyResources(this.labelMoveAnimationTimeUnit, "labelMoveAnimationTimeUnit");
            this.errorProvider1.SetError(this.labelMoveAnimationTimeUnit, resources.GetString("labelMoveAnimationTimeUnit.Error"));
            this.errorProvider1.SetIconAlignment(this.labelMoveAnimationTimeUnit, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("labelMoveAnimationTimeUnit.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.labelMoveAnimationTimeUnit, ((int)(resources.GetObject("labelMoveAnimationTimeUnit.IconPadding"))));
            this.labelMoveAnimationTimeUnit.Name = "labelMoveAnimationTimeUnit";
            // 
            // textBoxMoveAnimationTime
            // 
            resources.ApplyResources(this.textBoxMoveAnimationTime, "textBoxMoveAnimationTime");
            this.errorProvider1.SetError(this.textBoxMoveAnimationTime, resources.GetString("textBoxMoveAnimationTime.Error"));
            this.errorProvider1.SetIconAlignment(this.textBoxMoveAnimationTime, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("textBoxMoveAnimationTime.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.textBoxMoveAnimationTime, ((int)(resources.GetObject("textBoxMoveAnimationTime.IconPadding"))));
            this.textBoxMoveAnimationTime.Name = "textBoxMoveAnimationTime";
            this.textBoxMoveAnimationTime.Validating += new System.ComponentModel.CancelEventHandler(this.textBoxMoveAnimationTime_Validating);
            // 
            // labelMoveAnimationTime
            // 
            resources.ApplyResources(this.labelMoveAnimationTime, "labelMoveAnimationTime");
            this.errorProvider1.SetError(this.labelMoveAnimationTime, resources.GetString("labelMoveAnimationTime.Error"));
            this.errorProvider1.SetIconAlignment(this.labelMoveAnimationTime, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("labelMoveAnimationTime.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.labelMoveAnimationTime, ((int)(resources.GetObject("labelMoveAnimationTime.IconPadding"))));
            this.labelMoveAnimationTime.Name = "labelMoveAnimationTime";
            // 
            // checkBoxMoveAnimation
            // 
            resources.ApplyResources(this.checkBoxMoveAnimation, "checkBoxMoveAnimation");
            this.checkBoxMoveAnimation.Checked = true;
            this.checkBoxMoveAnimation.CheckState = System.Windows.Forms.CheckState.Checked;
            this.errorProvider1.SetError(this.checkBoxMoveAnimation, resources.GetString("checkBoxMoveAnimation.Error"));
            this.errorProvider1.SetIconAlignment(this.checkBoxMoveAnimation, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("checkBoxMoveAnimation.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.checkBoxMoveAnimation, ((int)(resources.GetObject("checkBoxMoveAnimation.IconPadding"))));
            this.checkBoxMoveAnimation.Name = "checkBoxMoveAnimation";
            this.checkBoxMoveAnimation.UseVisualStyleBackColor = true;
            this.checkBoxMoveAnimation.CheckedChanged += new System.EventHandler(this.checkBoxMoveAnimation_CheckedChanged);
            // 
            // groupMoveSpeed
            // 
            resources.ApplyResources(this.groupMoveSpeed, "groupMoveSpeed");
            this.groupMoveSpeed.Controls.Add(this.labelMoveSpeedLiftUnit);
            this.groupMoveSpeed.Controls.Add(this.labelMoveSpeedFlyThroughUnit);
            this.groupMoveSpeed.Controls.Add(this.labelMoveSpeedWalkThroughUnit);
            this.groupMoveSpeed.Controls.Add(this.textBoxMoveSpeedLift);
            this.groupMoveSpeed.Controls.Add(this.labelMoveSpeedLift);
            this.groupMoveSpeed.Controls.Add(this.textBoxMoveSpeedFlyThrough);
            this.groupMoveSpeed.Controls.Add(this.labelMoveSpeedFlyThrough);
            this.groupMoveSpeed.Controls.Add(this.textBoxMoveSpeedWalkThrough);
            this.groupMoveSpeed.Controls.Add(this.labelMoveSpeedWalkThrough);
            this.errorProvider1.SetError(this.groupMoveSpeed, resources.GetString("groupMoveSpeed.Error"));
            this.errorProvider1.SetIconAlignment(this.groupMoveSpeed, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("groupMoveSpeed.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.groupMoveSpeed, ((int)(resources.GetObject("groupMoveSpeed.IconPadding"))));
            this.groupMoveSpeed.Name = "groupMoveSpeed";
            this.groupMoveSpeed.TabStop = false;
            // 
            // labelMoveSpeedLiftUnit
            // 
            resources.ApplyResources(this.labelMoveSpeedLiftUnit, "labelMoveSpeedLiftUnit");
            this.errorProvider1.SetError(this.labelMoveSpeedLiftUnit, resources.GetString("labelMoveSpeedLiftUnit.Error"));
            this.errorProvider1.SetIconAlignment(this.labelMoveSpeedLiftUnit, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("labelMoveSpeedLiftUnit.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.labelMoveSpeedLiftUnit, ((int)(resources.GetObject("labelMoveSpeedLiftUnit.IconPadding"))));
            this.labelMoveSpeedLiftUnit.Name = "labelMoveSpeedLiftUnit";
            // 
            // labelMoveSpeedFlyThroughUnit
            // 
            resources.ApplyResources(this.labelMoveSpeedFlyThroughUnit, "labelMoveSpeedFlyThroughUnit");
            this.errorProvider1.SetError(this.labelMoveSpeedFlyThroughUnit, resources.GetString("labelMoveSpeedFlyThroughUnit.Error"));
            this.errorProvider1.SetIconAlignment(this.labelMoveSpeedFlyThroughUnit, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("labelMoveSpeedFlyThroughUnit.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.labelMoveSpeedFlyThroughUnit, ((int)(resources.GetObject("labelMoveSpeedFlyThroughUnit.IconPadding"))));
            this.labelMoveSpeedFlyThroughUnit.Name = "labelMoveSpeedFlyThroughUnit";
            // 
            // labelMoveSpeedWalkThroughUnit
            // 
            resources.ApplyResources(this.labelMoveSpeedWalkThroughUnit, "labelMoveSpeedWalkThroughUnit");
            this.errorProvider1.SetError(this.labelMoveSpeedWalkThroughUnit, resources.GetString("labelMoveSpeedWalkThroughUnit.Error"));
            this.errorProvider1.SetIconAlignment(this.labelMoveSpeedWalkThroughUnit, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("labelMoveSpeedWalkThroughUnit.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.labelMoveSpeedWalkThroughUnit, ((int)(resources.GetObject("labelMoveSpeedWalkThroughUnit.IconPadding"))));
            this.labelMoveSpeedWalkThroughUnit.Name = "labelMoveSpeedWalkThroughUnit";
            // 
            // textBoxMoveSpeedLift
            // 
            resources.ApplyResources(this.textBoxMoveSpeedLift, "textBoxMoveSpeedLift");
            this.errorProvider1.SetError(this.textBoxMoveSpeedLift, resources.GetString("textBoxMoveSpeedLift.Error"));
            this.errorProvider1.SetIconAlignment(this.textBoxMoveSpeedLift, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("textBoxMoveSpeedLift.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.textBoxMoveSpeedLift, ((int)(resources.GetObject("textBoxMoveSpeedLift.IconPadding"))));
            this.textBoxMoveSpeedLift.Name = "textBoxMoveSpeedLift";
            this.textBoxMoveSpeedLift.Validating += new System.ComponentModel.CancelEventHandler(this.textBoxMoveSpeedLift_Validating);
            // 
            // labelMoveSpeedLift
            // 
            resources.ApplyResources(this.labelMoveSpeedLift, "labelMoveSpeedLift");
            this.errorProvider1.SetError(this.labelMoveSpeedLift, resources.GetString("labelMoveSpeedLift.Error"));
            this.errorProvider1.SetIconAlignment(this.labelMoveSpeedLift, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("labelMoveSpeedLift.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.labelMoveSpeedLift, ((int)(resources.GetObject("labelMoveSpeedLift.IconPadding"))));
            this.labelMoveSpeedLift.Name = "labelMoveSpeedLift";
            // 
            // textBoxMoveSpeedFlyThrough
            // 
            resources.ApplyResources(this.textBoxMoveSpeedFlyThrough, "textBoxMoveSpeedFlyThrough");
            this.errorProvider1.SetError(this.textBoxMoveSpeedFlyThrough, resources.GetString("textBoxMoveSpeedFlyThrough.Error"));
            this.errorProvider1.SetIconAlignment(this.textBoxMoveSpeedFlyThrough, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("textBoxMoveSpeedFlyThrough.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.textBoxMoveSpeedFlyThrough, ((int)(resources.GetObject("textBoxMoveSpeedFlyThrough.IconPadding"))));
            this.textBoxMoveSpeedFlyThrough.Name = "textBoxMoveSpeedFlyThrough";
            this.textBoxMoveSpeedFlyThrough.Validating += new System.ComponentModel.CancelEventHandler(this.textBoxMoveSpeedFlyThrough_Validating);
            // 
            // labelMoveSpeedFlyThrough
            // 
            resources.ApplyResources(this.labelMoveSpeedFlyThrough, "labelMoveSpeedFlyThrough");
            this.errorProvider1.SetError(this.labelMoveSpeedFlyThrough, resources.GetString("labelMoveSpeedFlyThrough.Error"));
            this.errorProvider1.SetIconAlignment(this.labelMoveSpeedFlyThrough, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("labelMoveSpeedFlyThrough.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.labelMoveSpeedFlyThrough, ((int)(resources.GetObject("labelMoveSpeedFlyThrough.IconPadding"))));
            this.labelMoveSpeedFlyThrough.Name = "labelMoveSpeedFlyThrough";
            // 
            // textBoxMoveSpeedWalkThrough
            // 
            resources.ApplyResources(this.textBoxMoveSpeedWalkThrough, "textBoxMoveSpeedWalkThrough");
            this.errorProvider1.SetError(this.textBoxMoveSpeedWalkThrough, resources.GetString("textBoxMoveSpeedWalkThrough.Error"));
            this.errorProvider1.SetIconAlignment(this.textBoxMoveSpeedWalkThrough, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("textBoxMoveSpeedWalkThrough.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.textBoxMoveSpeedWalkThrough, ((int)(resources.GetObject("textBoxMoveSpeedWalkThrough.IconPadding"))));
            this.textBoxMoveSpeedWalkThrough.Name = "textBoxMoveSpeedWalkThrough";
            this.textBoxMoveSpeedWalkThrough.Validating += new System.ComponentModel.CancelEventHandler(this.textBoxMoveSpeedWalkThrough_Validating);
            // 
            // labelMoveSpeedWalkThrough
            // 
            resources.ApplyResources(this.labelMoveSpeedWalkThrough, "labelMoveSpeedWalkThrough");
            this.errorProvider1.SetError(this.labelMoveSpeedWalkThrough, resources.GetString("labelMoveSpeedWalkThrough.Error"));
            this.errorProvider1.SetIconAlignment(this.labelMoveSpeedWalkThrough, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("labelMoveSpeedWalkThrough.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.labelMoveSpeedWalkThrough, ((int)(resources.GetObject("labelMoveSpeedWalkThrough.IconPadding"))));
            this.labelMoveSpeedWalkThrough.Name = "labelMoveSpeedWalkThrough";
            // 
            // groupBoxMoveInitial
            // 
            resources.ApplyResources(this.groupBoxMoveInitial, "groupBoxMoveInitial");
            this.groupBoxMoveInitial.Controls.Add(this.radioMoveFlyThrough);
            this.groupBoxMoveInitial.Controls.Add(this.radioMoveWalkThrough);
            this.errorProvider1.SetError(this.groupBoxMoveInitial, resources.GetString("groupBoxMoveInitial.Error"));
            this.errorProvider1.SetIconAlignment(this.groupBoxMoveInitial, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("groupBoxMoveInitial.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.groupBoxMoveInitial, ((int)(resources.GetObject("groupBoxMoveInitial.IconPadding"))));
            this.groupBoxMoveInitial.Name = "groupBoxMoveInitial";
            this.groupBoxMoveInitial.TabStop = false;
            // 
            // radioMoveFlyThrough
            // 
            resources.ApplyResources(this.radioMoveFlyThrough, "radioMoveFlyThrough");
            this.errorProvider1.SetError(this.radioMoveFlyThrough, resources.GetString("radioMoveFlyThrough.Error"));
            this.errorProvider1.SetIconAlignment(this.radioMoveFlyThrough, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("radioMoveFlyThrough.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.radioMoveFlyThrough, ((int)(resources.GetObject("radioMoveFlyThrough.IconPadding"))));
            this.radioMoveFlyThrough.Name = "radioMoveFlyThrough";
            this.radioMoveFlyThrough.TabStop = true;
            this.radioMoveFlyThrough.UseVisualStyleBackColor = true;
            // 
            // radioMoveWalkThrough
            // 
            resources.ApplyResources(this.radioMoveWalkThrough, "radioMoveWalkThrough");
            this.radioMoveWalkThrough.Checked = true;
            this.errorProvider1.SetError(this.radioMoveWalkThrough, resources.GetString("radioMoveWalkThrough.Error"));
            this.errorProvider1.SetIconAlignment(this.radioMoveWalkThrough, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("radioMoveWalkThrough.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.radioMoveWalkThrough, ((int)(resources.GetObject("radioMoveWalkThrough.IconPadding"))));
            this.radioMoveWalkThrough.Name = "radioMoveWalkThrough";
            this.radioMoveWalkThrough.TabStop = true;
            this.radioMoveWalkThrough.UseVisualStyleBackColor = true;
            // 
            // tabControl1
            // 
            resources.ApplyResources(this.tabControl1, "tabControl1");
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Controls.Add(this.tabPage6);
            this.tabControl1.Controls.Add(this.tabPage7);
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage5);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.errorProvider1.SetError(this.tabControl1, resources.GetString("tabControl1.Error"));
            this.errorProvider1.SetIconAlignment(this.tabControl1, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("tabControl1.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.tabControl1, ((int)(resources.GetObject("tabControl1.IconPadding"))));
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            // 
            // tabPage7
            // 
            resources.ApplyResources(this.tabPage7, "tabPage7");
            this.tabPage7.Controls.Add(this.groupBoxColorEdgeEnhancement);
            this.tabPage7.Controls.Add(this.groupBoxColorColor);
            this.tabPage7.Name = "tabPage7";
            this.tabPage7.UseVisualStyleBackColor = true;
            // 
            // groupBoxColorEdgeEnhancement
            // 
            resources.ApplyResources(this.groupBoxColorEdgeEnhancement, "groupBoxColorEdgeEnhancement");
            this.groupBoxColorEdgeEnhancement.Controls.Add(this.labelColorEdgeEnhancementStrengthValue);
            this.groupBoxColorEdgeEnhancement.Controls.Add(this.trackBarColorEdgeEnhancementStrength);
            this.groupBoxColorEdgeEnhancement.Controls.Add(this.labelColorEdgeEnhancementStrength);
            this.groupBoxColorEdgeEnhancement.Controls.Add(this.checkBoxColorEdgeEnhancement);
            this.errorProvider1.SetError(this.groupBoxColorEdgeEnhancement, resources.GetString("groupBoxColorEdgeEnhancement.Error"));
            this.errorProvider1.SetIconAlignment(this.groupBoxColorEdgeEnhancement, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("groupBoxColorEdgeEnhancement.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.groupBoxColorEdgeEnhancement, ((int)(resources.GetObject("groupBoxColorEdgeEnhancement.IconPadding"))));
            this.groupBoxColorEdgeEnhancement.Name = "groupBoxColorEdgeEnhancement";
            this.groupBoxColorEdgeEnhancement.TabStop = false;
            // 
            // labelColorEdgeEnhancementStrengthValue
            // 
            resources.ApplyResources(this.labelColorEdgeEnhancementStrengthValue, "labelColorEdgeEnhancementStrengthValue");
            this.errorProvider1.SetError(this.labelColorEdgeEnhancementStrengthValue, resources.GetString("labelColorEdgeEnhancementStrengthValue.Error"));
            this.errorProvider1.SetIconAlignment(this.labelColorEdgeEnhancementStrengthValue, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("labelColorEdgeEnhancementStrengthValue.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.labelColorEdgeEnhancementStrengthValue, ((int)(resources.GetObject("labelColorEdgeEnhancementStrengthValue.IconPadding"))));
            this.labelColorEdgeEnhancementStrengthValue.Name = "labelColorEdgeEnhancementStrengthValue";
            // 
            // trackBarColorEdgeEnhancementStrength
            // 
            resources.ApplyResources(this.trackBarColorEdgeEnhancementStrength, "trackBarColorEdgeEnhancementStrength");
            this.trackBarColorEdgeEnhancementStrength.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.errorProvider1.SetError(this.trackBarColorEdgeEnhancementStrength, resources.GetString("trackBarColorEdgeEnhancementStrength.Error"));
            this.errorProvider1.SetIconAlignment(this.trackBarColorEdgeEnhancementStrength, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("trackBarColorEdgeEnhancementStrength.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.trackBarColorEdgeEnhancementStrength, ((int)(resources.GetObject("trackBarColorEdgeEnhancementStrength.IconPadding"))));
            this.trackBarColorEdgeEnhancementStrength.LargeChange = 10;
            this.trackBarColorEdgeEnhancementStrength.Maximum = 1000;
            this.trackBarColorEdgeEnhancementStrength.Minimum = 1;
            this.trackBarColorEdgeEnhancementStrength.Name = "trackBarColorEdgeEnhancementStrength";
            this.trackBarColorEdgeEnhancementStrength.TickFrequency = 100;
            this.trackBarColorEdgeEnhancementStrength.Value = 4;
            this.trackBarColorEdgeEnhancementStrength.Scroll += new System.EventHandler(this.trackBarColorEdgeEnhancementStrength_Scroll);
            // 
            // labelColorEdgeEnhancementStrength
            // 
            resources.ApplyResources(this.labelColorEdgeEnhancementStrength, "labelColorEdgeEnhancementStrength");
            this.errorProvider1.SetError(this.labelColorEdgeEnhancementStrength, resources.GetString("labelColorEdgeEnhancementStrength.Error"));
            this.errorProvider1.SetIconAlignment(this.labelColorEdgeEnhancementStrength, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("labelColorEdgeEnhancementStrength.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.labelColorEdgeEnhancementStrength, ((int)(resources.GetObject("labelColorEdgeEnhancementStrength.IconPadding"))));
            this.labelColorEdgeEnhancementStrength.Name = "labelColorEdgeEnhancementStrength";
            // 
            // checkBoxColorEdgeEnhancement
            // 
            resources.ApplyResources(this.checkBoxColorEdgeEnhancement, "checkBoxColorEdgeEnhancement");
            this.errorProvider1.SetError(this.checkBoxColorEdgeEnhancement, resources.GetString("checkBoxColorEdgeEnhancement.Error"));
            this.errorProvider1.SetIconAlignment(this.checkBoxColorEdgeEnhancement, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("checkBoxColorEdgeEnhancement.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.checkBoxColorEdgeEnhancement, ((int)(resources.GetObject("checkBoxColorEdgeEnhancement.IconPadding"))));
            this.checkBoxColorEdgeEnhancement.Name = "checkBoxColorEdgeEnhancement";
            this.checkBoxColorEdgeEnhancement.UseVisualStyleBackColor = true;
            this.checkBoxColorEdgeEnhancement.CheckedChanged += new System.EventHandler(this.checkBoxColorEdgeEnhancement_CheckedChanged);
            // 
            // groupBoxColorColor
            // 
            resources.ApplyResources(this.groupBoxColorColor, "groupBoxColorColor");
            this.groupBoxColorColor.Controls.Add(this.labelColorIntensityRangeMaxValue);
            this.groupBoxColorColor.Controls.Add(this.trackBarColorIntensityRangeMax);
            this.groupBoxColorColor.Controls.Add(this.labelColorIntensityRangeMax);
            this.groupBoxColorColor.Controls.Add(this.labelColorIntensityRangeMinValue);
            this.groupBoxColorColor.Controls.Add(this.trackBarColorIntensityRangeMin);
            this.groupBoxColorColor.Controls.Add(this.labelColorIntensityRangeMin);
            this.groupBoxColorColor.Controls.Add(this.radioButtonColorIntensity);
            this.groupBoxColorColor.Controls.Add(this.radioButtonColorOriginal);
            this.errorProvider1.SetError(this.groupBoxColorColor, resources.GetString("groupBoxColorColor.Error"));
            this.errorProvider1.SetIconAlignment(this.groupBoxColorColor, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("groupBoxColorColor.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.groupBoxColorColor, ((int)(resources.GetObject("groupBoxColorColor.IconPadding"))));
            this.groupBoxColorColor.Name = "groupBoxColorColor";
            this.groupBoxColorColor.TabStop = false;
            // 
            // labelColorIntensityRangeMaxValue
            // 
            resources.ApplyResources(this.labelColorIntensityRangeMaxValue, "labelColorIntensityRangeMaxValue");
            this.errorProvider1.SetError(this.labelColorIntensityRangeMaxValue, resources.GetString("labelColorIntensityRangeMaxValue.Error"));
            this.errorProvider1.SetIconAlignment(this.labelColorIntensityRangeMaxValue, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("labelColorIntensityRangeMaxValue.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.labelColorIntensityRangeMaxValue, ((int)(resources.GetObject("labelColorIntensityRangeMaxValue.IconPadding"))));
            this.labelColorIntensityRangeMaxValue.Name = "labelColorIntensityRangeMaxValue";
            // 
            // trackBarColorIntensityRangeMax
            // 
            resources.ApplyResources(this.trackBarColorIntensityRangeMax, "trackBarColorIntensityRangeMax");
            this.trackBarColorIntensityRangeMax.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.errorProvider1.SetError(this.trackBarColorIntensityRangeMax, resources.GetString("trackBarColorIntensityRangeMax.Error"));
            this.errorProvider1.SetIconAlignment(this.trackBarColorIntensityRangeMax, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("trackBarColorIntensityRangeMax.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.trackBarColorIntensityRangeMax, ((int)(resources.GetObject("trackBarColorIntensityRangeMax.IconPadding"))));
            this.trackBarColorIntensityRangeMax.LargeChange = 660;
            this.trackBarColorIntensityRangeMax.Maximum = 65535;
            this.trackBarColorIntensityRangeMax.Name = "trackBarColorIntensityRangeMax";
            this.trackBarColorIntensityRangeMax.SmallChange = 15;
            this.trackBarColorIntensityRangeMax.TickFrequency = 6554;
            this.trackBarColorIntensityRangeMax.Value = 65535;
            this.trackBarColorIntensityRangeMax.Scroll += new System.EventHandler(this.trackBarColorIntensityRangeMax_Scroll);
            // 
            // labelColorIntensityRangeMax
            // 
            resources.ApplyResources(this.labelColorIntensityRangeMax, "labelColorIntensityRangeMax");
            this.errorProvider1.SetError(this.labelColorIntensityRangeMax, resources.GetString("labelColorIntensityRangeMax.Error"));
            this.errorProvider1.SetIconAlignment(this.labelColorIntensityRangeMax, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("labelColorIntensityRangeMax.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.labelColorIntensityRangeMax, ((int)(resources.GetObject("labelColorIntensityRangeMax.IconPadding"))));
            this.labelColorIntensityRangeMax.Name = "labelColorIntensityRangeMax";
            // 
            // labelColorIntensityRangeMinValue
            // 
            resources.ApplyResources(this.labelColorIntensityRangeMinValue, "labelColorIntensityRangeMinValue");
            this.errorProvider1.SetError(this.labelColorIntensityRangeMinValue, resources.GetString("labelColorIntensityRangeMinValue.Error"));
            this.errorProvider1.SetIconAlignment(this.labelColorIntensityRangeMinValue, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("labelColorIntensityRangeMinValue.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.labelColorIntensityRangeMinValue, ((int)(resources.GetObject("labelColorIntensityRangeMinValue.IconPadding"))));
            this.labelColorIntensityRangeMinValue.Name = "labelColorIntensityRangeMinValue";
            // 
            // trackBarColorIntensityRangeMin
            // 
            resources.ApplyResources(this.trackBarColorIntensityRangeMin, "trackBarColorIntensityRangeMin");
            this.trackBarColorIntensityRangeMin.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.errorProvider1.SetError(this.trackBarColorIntensityRangeMin, resources.GetString("trackBarColorIntensityRangeMin.Error"));
            this.errorProvider1.SetIconAlignment(this.trackBarColorIntensityRangeMin, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("trackBarColorIntensityRangeMin.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.trackBarColorIntensityRangeMin, ((int)(resources.GetObject("trackBarColorIntensityRangeMin.IconPadding"))));
            this.trackBarColorIntensityRangeMin.LargeChange = 660;
            this.trackBarColorIntensityRangeMin.Maximum = 65535;
            this.trackBarColorIntensityRangeMin.Name = "trackBarColorIntensityRangeMin";
            this.trackBarColorIntensityRangeMin.SmallChange = 15;
            this.trackBarColorIntensityRangeMin.TickFrequency = 6554;
            this.trackBarColorIntensityRangeMin.Scroll += new System.EventHandler(this.trackBarColorIntensityRangeMin_Scroll);
            // 
            // labelColorIntensityRangeMin
            // 
            resources.ApplyResources(this.labelColorIntensityRangeMin, "labelColorIntensityRangeMin");
            this.errorProvider1.SetError(this.labelColorIntensityRangeMin, resources.GetString("labelColorIntensityRangeMin.Error"));
            this.errorProvider1.SetIconAlignment(this.labelColorIntensityRangeMin, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("labelColorIntensityRangeMin.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.labelColorIntensityRangeMin, ((int)(resources.GetObject("labelColorIntensityRangeMin.IconPadding"))));
            this.labelColorIntensityRangeMin.Name = "labelColorIntensityRangeMin";
            // 
            // radioButtonColorIntensity
            // 
            resources.ApplyResources(this.radioButtonColorIntensity, "radioButtonColorIntensity");
            this.errorProvider1.SetError(this.radioButtonColorIntensity, resources.GetString("radioButtonColorIntensity.Error"));
            this.errorProvider1.SetIconAlignment(this.radioButtonColorIntensity, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("radioButtonColorIntensity.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.radioButtonColorIntensity, ((int)(resources.GetObject("radioButtonColorIntensity.IconPadding"))));
            this.radioButtonColorIntensity.Name = "radioButtonColorIntensity";
            this.radioButtonColorIntensity.TabStop = true;
            this.radioButtonColorIntensity.UseVisualStyleBackColor = true;
            this.radioButtonColorIntensity.CheckedChanged += new System.EventHandler(this.radioButtonColorIntensity_CheckedChanged);
            // 
            // radioButtonColorOriginal
            // 
            resources.ApplyResources(this.radioButtonColorOriginal, "radioButtonColorOriginal");
            this.errorProvider1.SetError(this.radioButtonColorOriginal, resources.GetString("radioButtonColorOriginal.Error"));
            this.errorProvider1.SetIconAlignment(this.radioButtonColorOriginal, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("radioButtonColorOriginal.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.radioButtonColorOriginal, ((int)(resources.GetObject("radioButtonColorOriginal.IconPadding"))));
            this.radioButtonColorOriginal.Name = "radioButtonColorOriginal";
            this.radioButtonColorOriginal.TabStop = true;
            this.radioButtonColorOriginal.UseVisualStyleBackColor = true;
            // 
            // tabPage1
            // 
            resources.ApplyResources(this.tabPage1, "tabPage1");
            this.tabPage1.Controls.Add(this.groupBoxScene);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // groupBoxScene
            // 
            resources.ApplyResources(this.groupBoxScene, "groupBoxScene");
            this.groupBoxScene.Controls.Add(this.labelScenePocFile);
            this.groupBoxScene.Controls.Add(this.labelSceneCad);
            this.groupBoxScene.Controls.Add(this.labelSceneLayer);
            this.groupBoxScene.Controls.Add(this.checkBoxScenePocFileMatrix);
            this.groupBoxScene.Controls.Add(this.checkBoxScenePocFileVisible);
            this.groupBoxScene.Controls.Add(this.checkBoxSceneCadMatrix);
            this.groupBoxScene.Controls.Add(this.checkBoxSceneCadVisible);
            this.groupBoxScene.Controls.Add(this.checkBoxSceneLayerColor);
            this.groupBoxScene.Controls.Add(this.checkBoxSceneLayerVisible);
            this.groupBoxScene.Controls.Add(this.checkBoxSceneViewpoint);
            this.errorProvider1.SetError(this.groupBoxScene, resources.GetString("groupBoxScene.Error"));
            this.errorProvider1.SetIconAlignment(this.groupBoxScene, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("groupBoxScene.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.groupBoxScene, ((int)(resources.GetObject("groupBoxScene.IconPadding"))));
            this.groupBoxScene.Name = "groupBoxScene";
            this.groupBoxScene.TabStop = false;
            // 
            // labelScenePocFile
            // 
            resources.ApplyResources(this.labelScenePocFile, "labelScenePocFile");
            this.errorProvider1.SetError(this.labelScenePocFile, resources.GetString("labelScenePocFile.Error"));
            this.errorProvider1.SetIconAlignment(this.labelScenePocFile, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("labelScenePocFile.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.labelScenePocFile, ((int)(resources.GetObject("labelScenePocFile.IconPadding"))));
            this.labelScenePocFile.Name = "labelScenePocFile";
            // 
            // labelSceneCad
            // 
            resources.ApplyResources(this.labelSceneCad, "labelSceneCad");
            this.errorProvider1.SetError(this.labelSceneCad, resources.GetString("labelSceneCad.Error"));
            this.errorProvider1.SetIconAlignment(this.labelSceneCad, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("labelSceneCad.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.labelSceneCad, ((int)(resources.GetObject("labelSceneCad.IconPadding"))));
            this.labelSceneCad.Name = "labelSceneCad";
            // 
            // labelSceneLayer
            // 
            resources.ApplyResources(this.labelSceneLayer, "labelSceneLayer");
            this.errorProvider1.SetError(this.labelSceneLayer, resources.GetString("labelSceneLayer.Error"));
            this.errorProvider1.SetIconAlignment(this.labelSceneLayer, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("labelSceneLayer.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.labelSceneLayer, ((int)(resources.GetObject("labelSceneLayer.IconPadding"))));
            this.labelSceneLayer.Name = "labelSceneLayer";
            // 
            // checkBoxScenePocFileMatrix
            // 
            resources.ApplyResources(this.checkBoxScenePocFileMatrix, "checkBoxScenePocFileMatrix");
            this.errorProvider1.SetError(this.checkBoxScenePocFileMatrix, resources.GetString("checkBoxScenePocFileMatrix.Error"));
            this.errorProvider1.SetIconAlignment(this.checkBoxScenePocFileMatrix, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("checkBoxScenePocFileMatrix.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.checkBoxScenePocFileMatrix, ((int)(resources.GetObject("checkBoxScenePocFileMatrix.IconPadding"))));
            this.checkBoxScenePocFileMatrix.Name = "checkBoxScenePocFileMatrix";
            this.checkBoxScenePocFileMatrix.UseVisualStyleBackColor = true;
            // 
            // checkBoxScenePocFileVisible
            // 
            resources.ApplyResources(this.checkBoxScenePocFileVisible, "checkBoxScenePocFileVisible");
            this.errorProvider1.SetError(this.checkBoxScenePocFileVisible, resources.GetString("checkBoxScenePocFileVisible.Error"));
            this.errorProvider1.SetIconAlignment(this.checkBoxScenePocFileVisible, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("checkBoxScenePocFileVisible.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.checkBoxScenePocFileVisible, ((int)(resources.GetObject("checkBoxScenePocFileVisible.IconPadding"))));
            this.checkBoxScenePocFileVisible.Name = "checkBoxScenePocFileVisible";
            this.checkBoxScenePocFileVisible.UseVisualStyleBackColor = true;
            // 
            // checkBoxSceneCadMatrix
            // 
            resources.ApplyResources(this.checkBoxSceneCadMatrix, "checkBoxSceneCadMatrix");
            this.errorProvider1.SetError(this.checkBoxSceneCadMatrix, resources.GetString("checkBoxSceneCadMatrix.Error"));
            this.errorProvider1.SetIconAlignment(this.checkBoxSceneCadMatrix, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("checkBoxSceneCadMatrix.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.checkBoxSceneCadMatrix, ((int)(resources.GetObject("checkBoxSceneCadMatrix.IconPadding"))));
            this.checkBoxSceneCadMatrix.Name = "checkBoxSceneCadMatrix";
            this.checkBoxSceneCadMatrix.UseVisualStyleBackColor = true;
            // 
            // checkBoxSceneCadVisible
            // 
            resources.ApplyResources(this.checkBoxSceneCadVisible, "checkBoxSceneCadVisible");
            this.errorProvider1.SetError(this.checkBoxSceneCadVisible, resources.GetString("checkBoxSceneCadVisible.Error"));
            this.errorProvider1.SetIconAlignment(this.checkBoxSceneCadVisible, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("checkBoxSceneCadVisible.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.checkBoxSceneCadVisible, ((int)(resources.GetObject("checkBoxSceneCadVisible.IconPadding"))));
            this.checkBoxSceneCadVisible.Name = "checkBoxSceneCadVisible";
            this.checkBoxSceneCadVisible.UseVisualStyleBackColor = true;
            // 
            // checkBoxSceneLayerColor
            // 
            resources.ApplyResources(this.checkBoxSceneLayerColor, "checkBoxSceneLayerColor");
            this.errorProvider1.SetError(this.checkBoxSceneLayerColor, resources.GetString("checkBoxSceneLayerColor.Error"));
            this.errorProvider1.SetIconAlignment(this.checkBoxSceneLayerColor, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("checkBoxSceneLayerColor.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.checkBoxSceneLayerColor, ((int)(resources.GetObject("checkBoxSceneLayerColor.IconPadding"))));
            this.checkBoxSceneLayerColor.Name = "checkBoxSceneLayerColor";
            this.checkBoxSceneLayerColor.UseVisualStyleBackColor = true;
            // 
            // checkBoxSceneLayerVisible
            // 
            resources.ApplyResources(this.checkBoxSceneLayerVisible, "checkBoxSceneLayerVisible");
            this.errorProvider1.SetError(this.checkBoxSceneLayerVisible, resources.GetString("checkBoxSceneLayerVisible.Error"));
            this.errorProvider1.SetIconAlignment(this.checkBoxSceneLayerVisible, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("checkBoxSceneLayerVisible.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.checkBoxSceneLayerVisible, ((int)(resources.GetObject("checkBoxSceneLayerVisible.IconPadding"))));
            this.checkBoxSceneLayerVisible.Name = "checkBoxSceneLayerVisible";
            this.checkBoxSceneLayerVisible.UseVisualStyleBackColor = true;
            // 
            // checkBoxSceneViewpoint
            // 
            resources.ApplyResources(this.checkBoxSceneViewpoint, "checkBoxSceneViewpoint");
            this.errorProvider1.SetError(this.checkBoxSceneViewpoint, resources.GetString("checkBoxSceneViewpoint.Error"));
            this.errorProvider1.SetIconAlignment(this.checkBoxSceneViewpoint, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("checkBoxSceneViewpoint.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.checkBoxSceneViewpoint, ((int)(resources.GetObject("checkBoxSceneViewpoint.IconPadding"))));
            this.checkBoxSceneViewpoint.Name = "checkBoxSceneViewpoint";
            this.checkBoxSceneViewpoint.UseVisualStyleBackColor = true;
            // 
            // buttonSettingOk
            // 
            resources.ApplyResources(this.buttonSettingOk, "buttonSettingOk");
            this.errorProvider1.SetError(this.buttonSettingOk, resources.GetString("buttonSettingOk.Error"));
            this.errorProvider1.SetIconAlignment(this.buttonSettingOk, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("buttonSettingOk.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.buttonSettingOk, ((int)(resources.GetObject("buttonSettingOk.IconPadding"))));
            this.buttonSettingOk.Name = "buttonSettingOk";
            this.buttonSettingOk.UseVisualStyleBackColor = true;
            this.buttonSettingOk.Click += new System.EventHandler(this.buttonSettingOk_Click);
            // 
            // buttonSettingCancel
            // 
            resources.ApplyResources(this.buttonSettingCancel, "buttonSettingCancel");
            this.buttonSettingCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.errorProvider1.SetError(this.buttonSettingCancel, resources.GetString("buttonSettingCancel.Error"));
            this.errorProvider1.SetIconAlignment(this.buttonSettingCancel, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("buttonSettingCancel.IconAlignment"))));
            this.errorProvider1.SetIconPadding(this.buttonSettingCancel, ((int)(resources.GetObject("buttonSettingCancel.IconPadding"))));
            this.buttonSettingCancel.Name = "buttonSettingCancel";
            this.buttonSettingCancel.UseVisualStyleBackColor = true;
            this.buttonSettingCancel.Click += new System.EventHandler(this.buttonSettingCancel_Click);
            // 
            // SettingForm
            // 
            this.AcceptButton = this.buttonSettingOk;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonSettingCancel;
            this.Controls.Add(this.buttonSettingCancel);
            this.Controls.Add(this.buttonSettingOk);
            this.Controls.Add(this.tabControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SettingForm";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.SettingForm_FormClosed);
            this.Load += new System.EventHandler(this.SettingForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.tabPage2.ResumeLayout(false);
            this.groupBoxHelp.ResumeLayout(false);
            this.groupBoxHelp.PerformLayout();
            this.tabPage5.ResumeLayout(false);
            this.groupBoxStartUp.ResumeLayout(false);
            this.groupBoxStartUp.PerformLayout();
            this.tabPage6.ResumeLayout(false);
            this.groupBoxDisplayMethod.ResumeLayout(false);
            this.groupBoxDisplayMethod.PerformLayout();
            this.groupBoxDrawRange.ResumeLayout(false);
            this.groupBoxDrawRange.PerformLayout();
            this.groupBoxDrawBackground.ResumeLayout(false);
            this.groupBoxDrawBackground.PerformLayout();
            this.groupBoxDrawCad.ResumeLayout(false);
            this.groupBoxDrawCad.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarDrawCadDisplayParameter)).EndInit();
            this.groupBoxDrawComplete.ResumeLayout(false);
            this.groupBoxDrawComplete.PerformLayout();
            this.tabPage4.ResumeLayout(false);
            this.groupBoxRotateAnimation.ResumeLayout(false);
            this.groupBoxRotateAnimation.PerformLayout();
            this.groupBoxRotateSnap.ResumeLayout(false);
            this.groupBoxRotateSnap.PerformLayout();
            this.groupBoxRotateSpeed.ResumeLayout(false);
            this.groupBoxRotateSpeed.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.groupBoxMoveAnimation.ResumeLayout(false);
            this.groupBoxMoveAnimation.PerformLayout();
            this.groupMoveSpeed.ResumeLayout(false);
            this.groupMoveSpeed.PerformLayout();
            this.groupBoxMoveInitial.ResumeLayout(false);
            this.groupBoxMoveInitial.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabPage7.ResumeLayout(false);
            this.groupBoxColorEdgeEnhancement.ResumeLayout(false);
            this.groupBoxColorEdgeEnhancement.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarColorEdgeEnhancementStrength)).EndInit();
            this.groupBoxColorColor.ResumeLayout(false);
            this.groupBoxColorColor.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarColorIntensityRangeMax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarColorIntensityRangeMin)).EndInit();
            this.tabPage1.ResumeLayout(false);
            this.groupBoxScene.ResumeLayout(false);
            this.groupBoxScene.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.ErrorProvider errorProvider1;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.GroupBox groupBoxMoveAnimation;
        private System.Windows.Forms.Label labelMoveAnimationTimeUnit;
        private System.Windows.Forms.TextBox textBoxMoveAnimationTime;
        private System.Windows.Forms.Label labelMoveAnimationTime;
        private System.Windows.Forms.CheckBox checkBoxMoveAnimation;
        private System.Windows.Forms.GroupBox groupMoveSpeed;
        private System.Windows.Forms.Label labelMoveSpeedLiftUnit;
        private System.Windows.Forms.Label labelMoveSpeedFlyThroughUnit;
        private System.Windows.Forms.Label labelMoveSpeedWalkThroughUnit;
        private System.Windows.Forms.TextBox textBoxMoveSpeedLift;
        private System.Windows.Forms.Label labelMoveSpeedLift;
        private System.Windows.Forms.TextBox textBoxMoveSpeedFlyThrough;
        private System.Windows.Forms.Label labelMoveSpeedFlyThrough;
        private System.Windows.Forms.TextBox textBoxMoveSpeedWalkThrough;
        private System.Windows.Forms.Label labelMoveSpeedWalkThrough;
        private System.Windows.Forms.GroupBox groupBoxMoveInitial;
        private System.Windows.Forms.RadioButton radioMoveFlyThrough;
        private System.Windows.Forms.RadioButton radioMoveWalkThrough;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.GroupBox groupBoxRotateAnimation;
        private System.Windows.Forms.Label labelRotateAnimationUnit;
        private System.Windows.Forms.TextBox textBoxRotateAnimationTime;
        private System.Windows.Forms.Label labelRotateAnimation;
        private System.Windows.Forms.CheckBox checkBoxRotateAnimation;
        private System.Windows.Forms.GroupBox groupBoxRotateSnap;
        private System.Windows.Forms.RadioButton radioButtonRotateSnapFree;
        private System.Windows.Forms.RadioButton radioButtonRotateSnap15;
        private System.Windows.Forms.RadioButton radioButtonRotateSnap30;
        private System.Windows.Forms.RadioButton radioButtonRotateSnap45;
        private System.Windows.Forms.GroupBox groupBoxRotateSpeed;
        private System.Windows.Forms.Label labelRotateSpeed;
        private System.Windows.Forms.Label labelRotateSpeedUnit;
        private System.Windows.Forms.TextBox textBoxRotateSpeed;
        private System.Windows.Forms.TabPage tabPage6;
        private System.Windows.Forms.CheckBox checkBoxDrawBackgroundSky;
        private System.Windows.Forms.TabPage tabPage5;
        private System.Windows.Forms.GroupBox groupBoxStartUp;
        private System.Windows.Forms.Label labelLicense;
        private System.Windows.Forms.Button buttonLicense;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.GroupBox groupBoxHelp;
        private System.Windows.Forms.LinkLabel linkLicense;
        private System.Windows.Forms.Button buttonSettingCancel;
        private System.Windows.Forms.Button buttonSettingOk;
        private System.Windows.Forms.GroupBox groupBoxDrawBackground;
        private System.Windows.Forms.GroupBox groupBoxDisplayMethod;
        private System.Windows.Forms.ComboBox comboBoxDrawPointShape;
        private System.Windows.Forms.Label labelDrawPointShape;
        private System.Windows.Forms.Label labelDrawPointSizeUnit;
        private System.Windows.Forms.TextBox textBoxDrawPointSize;
        private System.Windows.Forms.Label labelDrawPointSize;
        private System.Windows.Forms.Label labelDrawPointDensityUnit;
        private System.Windows.Forms.TextBox textBoxDrawPointDensity;
        private System.Windows.Forms.Label labelDrawPointDensity;
        private System.Windows.Forms.Label labelMoveJumpDistance;
        private System.Windows.Forms.ComboBox comboBoxMoveJumpLength;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.GroupBox groupBoxScene;
        private System.Windows.Forms.CheckBox checkBoxScenePocFileMatrix;
        private System.Windows.Forms.CheckBox checkBoxScenePocFileVisible;
        private System.Windows.Forms.CheckBox checkBoxSceneCadMatrix;
        private System.Windows.Forms.CheckBox checkBoxSceneCadVisible;
        private System.Windows.Forms.CheckBox checkBoxSceneLayerColor;
        private System.Windows.Forms.CheckBox checkBoxSceneLayerVisible;
        private System.Windows.Forms.CheckBox checkBoxSceneViewpoint;
        private System.Windows.Forms.Label labelScenePocFile;
        private System.Windows.Forms.Label labelSceneCad;
        private System.Windows.Forms.Label labelSceneLayer;
        private System.Windows.Forms.GroupBox groupBoxDrawRange;
        private System.Windows.Forms.Label labelDrawNoteDisplayRangeUnit;
        private System.Windows.Forms.CheckBox checkBoxDrawNoteHideFarElement;
        private System.Windows.Forms.TextBox textBoxDrawNoteDisplayRange;
        private System.Windows.Forms.Label labelTrademark;
        private System.Windows.Forms.LinkLabel linkCompany;
        private System.Windows.Forms.Label labelInformation;
        private System.Windows.Forms.Label labelBuildVersion;
        private System.Windows.Forms.Label labelAppName;
        private System.Windows.Forms.GroupBox groupBoxDrawComplete;
        private System.Windows.Forms.CheckBox checkBoxDrawComplete;
        private System.Windows.Forms.TabPage tabPage7;
        private System.Windows.Forms.GroupBox groupBoxColorEdgeEnhancement;
        private System.Windows.Forms.Label labelColorEdgeEnhancementStrengthValue;
        private System.Windows.Forms.TrackBar trackBarColorEdgeEnhancementStrength;
        private System.Windows.Forms.Label labelColorEdgeEnhancementStrength;
        private System.Windows.Forms.CheckBox checkBoxColorEdgeEnhancement;
        private System.Windows.Forms.GroupBox groupBoxColorColor;
        private System.Windows.Forms.Label labelColorIntensityRangeMaxValue;
        private System.Windows.Forms.TrackBar trackBarColorIntensityRangeMax;
        private System.Windows.Forms.Label labelColorIntensityRangeMax;
        private System.Windows.Forms.Label labelColorIntensityRangeMinValue;
        private System.Windows.Forms.TrackBar trackBarColorIntensityRangeMin;
        private System.Windows.Forms.Label labelColorIntensityRangeMin;
        private System.Windows.Forms.RadioButton radioButtonColorIntensity;
        private System.Windows.Forms.RadioButton radioButtonColorOriginal;
        private System.Windows.Forms.GroupBox groupBoxDrawCad;
        private System.Windows.Forms.Label labelDrawDetailedDisplay;
        private System.Windows.Forms.TrackBar trackBarDrawCadDisplayParameter;
        private System.Windows.Forms.Label labelDrawCadQuickDisplay;
    }
}
