/*
 * Loads the viewer's settings from the current user's registry into the dialog's controls when it
 * opens. It keeps dependent controls enabled or disabled as check boxes, radio buttons and the
 * point-shape combo change, and writes the values back when OK is pressed. The registry key is
 * chosen from ViewerMode in both directions, so a caller sets it before the form loads. Text boxes
 * are checked on Validating and marked through errorProvider1, and track bars are clamped and
 * mirrored into value labels. The CAD track bar is turned into two values held in properties until
 * saving, and values with no control are seeded on save.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using Microsoft.Win32;

namespace InfiPoints4VR
{
    public partial class SettingForm : Form
    {
        /// <summary>
        /// Relative key under the current-user hive; the full paths below prefix it with the hive
        /// name, the form Registry.SetValue needs to find its root key.
        /// </summary>
        private const string RegKeyRoot = @"Software\ExampleVendor\InfiPoints4Oculus";
        private const string RegKeyLauncher = @"HKEY_CURRENT_USER\" + RegKeyRoot + @"\Launcher";
        private const string RegKeyApp = @"HKEY_CURRENT_USER\" + RegKeyRoot + @"\App";


        /// <summary>
        /// Only seeded, as a QWord zero, at the end of StoreSettings; no control edits it.
        /// </summary>
        private const string RegValueConnectUserID = "ConnectUserID";

        // 移動
        private const string RegValueMoveTool = "MoveTool";
        private const string RegValueMoveSpeedWalkThrough = "MoveSpeedWalkThrough";
        private const string RegValueMoveSpeedFlyThrough = "MoveSpeedFlyThrough";
        private const string RegValueMoveSpeedLift = "MoveSpeedLift";
        /// <summary>
        /// The dash ratio and tank mode have no control on this form and are only seeded when
        /// saving.
        /// </summary>
        private const string RegValueMoveSpeedDashRatio = "MoveSpeedDashRatio";
        private const string RegValueMoveAnimationEnable = "MoveAnimationEnable";
        private const string RegValueMoveAnimationTime = "MoveAnimationTime";
        private const string RegValueMoveTransportMaxHeight = "MoveTransportMaxHeight";
        private const string RegValueMoveTankMode = "MoveTankMode";

        // 回転
        private const string RegValueRotateSnap = "RotateSnap";
        private const string RegValueRotateSpeed = "RotateSpeed";
        private const string RegValueRotateAnimationEnable = "RotateAnimationEnable";
        private const string RegValueRotateAnimationTime = "RotateAnimationTime";

        // 描画点密度・描画点サイズ・描画点形状・CAD相応適応型描画モード
        private const string RegValueDrawPointDensity = "DrawMinPixelReciprocal";
        private const string RegValueDrawPointSize = "DrawPointSize";
        private const string RegValueDrawPointShape = "DrawShape";
        /// <summary>
        /// Flag that tells the fixed-size square (0) from the three adaptive shapes (1); the shape
        /// value alone can't, since both square entries store Square.
        /// </summary>
        private const string RegValueDrawAdaptivePointSize = "DrawAdaptivePointSize";

        // 色付け
        private const string RegValueDrawPointColorOriginal = "DrawPointColorOriginal";
        private const string RegValueDrawPointColorIntensity = "DrawPointColorIntensity";
        private const string RegValueDrawPointColorEdgeEnhancement = "DrawPointColorEdgeEnhancement";
        private const string RegValueDrawIntensityRangeMin = "DrawIntensityRangeMin";
        private const string RegValueDrawIntensityRangeMax = "DrawIntensityRangeMax";
        /// <summary>
        /// Stored as text of the track position divided by ColorEdgeEnhancementStrengthScale, e.g.
        /// position 25 is saved as 2.5.
        /// </summary>
        private const string RegValueDrawEdlShaderStrength = "DrawEdlShaderStrength";
        private const string RegValueDrawEdlShaderRadius = "DrawEdlShaderRadius";
        private const string RegValueDrawEdlShaderDarkenBack = "DrawEdlShaderDarkenBack";

        // 表示元素・（内容タイプ）
        private const string RegValueDrawTargetNote = "DrawTargetNote";
        private const string RegValueDrawTargetDrawing = "DrawTargetDrawing";

        // 表示範囲
        private const string RegValueDrawNoteHideFarElement = "DrawNoteHideFarElement";
        private const string RegValueDrawNoteDisplayRange = "DrawNoteDisplayRange";

        // 背景描画
        private const string RegValueDrawBackgroundSky = "DrawBackgroundSky";
        private const string RegValueDrawComplete = "DrawComplete";
        /// <summary>
        /// Shape strings written to DrawShape; the combo's resource labels are mapped onto them in
        /// StoreSettings and RestoreSettings.
        /// </summary>
        private const string RegOptionDrawPointShapeRound = "Round";
        private const string RegOptionDrawPointShapeSquare = "Square";
        private const string RegOptionDrawPointShapeCube = "Cube";

        // CADクイック表示
        private const string RegValueDrawCadGoalTime = "DrawCadGoalTime";
        /// <summary>
        /// The large-model value is written from DrawCadLargeModelThreshold as "0.0" or "1.0"; the
        /// rough-model value is only seeded.
        /// </summary>
        private const string RegValueDrawCadLargeModelThreshold = "DrawCadLargeModelThreshold";
        private const string RegValueDrawCadRoughModelThreshold = "DrawCadRoughModelThreshold";

        // シーン読み込み
        private const string RegValueSceneApplyViewpoint = "SceneApplyViewpoint";
        private const string RegValueSceneApplyLayerVisible = "SceneApplyLayerVisible";
        private const string RegValueSceneApplyLayerColor = "SceneApplyLayerColor";
        private const string RegValueSceneApplyCadVisible = "SceneApplyCadVisible";
        private const string RegValueSceneApplyCadMatrix = "SceneApplyCadMatrix";
        private const string RegValueSceneApplyPocFileVisible = "SceneApplyPocFileVisible";
        private const string RegValueSceneApplyPocFileMatrix = "SceneApplyPocFileMatrix";

        // 調整表示
        private const string RegValueShaderAlignOnAdaptivePointSize = "ShaderAlignOnAdaptivePointSize";
        // ネームタグ・メモ　タグ高さの割合
        private const string RegValueViewNoteTextHeightRatio = "ViewNoteTextHeightRatio";

        // ウィンドウ幅
        // 初期化時/ウィンドウ高さ
        // 初期化時/描画方式
        // 初期化時/前後方向の余白を取る用途の点数
        private const string RegValueWindowWidth = "WindowWidth";
        private const string RegValueWindowHeight = "WindowHeight";
        private const string RegValueWindowRenderType = "WindowRenderType";
        private const string RegValueWindowShowMargin = "WindowShowMargin";
        
        // ポップアップメニュー　（横の）距離
        // ポップアップメニュー　高さ
        // ポップアップメニュー　動的表示の時間
        // ポップアップメニュー　不透明度
        private const string RegValuePopupMenuDistance = "PopupMenuDistance";
        private const string RegValuePopupMenuHeight = "PopupMenuHeight";
        private const string RegValuePopupMenuAnimationTime = "PopupMenuAnimationTime";
        private const string RegValuePopupMenuOpacity = "PopupMenuOpacity";

        private const string RegOptionMoveToolWalkThrough = "WalkThrough";
        private const string RegOptionMoveToolFlyThrough = "FlyThrough";

        /// <summary>
        /// Jump options are numeric strings; RestoreSettings compares them with the stored value as
        /// doubles, so "5.0" in the registry still selects the middle entry.
        /// </summary>
        private const string RegOptionMoveJumpDistanceShort = "3";
        private const string RegOptionMoveJumpDistanceMiddle = "5";
        private const string RegOptionMoveJumpDistanceLong = "10";

        /// <summary>
        /// Snap strings written to RotateSnap, one per radio button in the snap group.
        /// </summary>
        private const string RegOptionRotateSnap45Degree = "45Degree";
        private const string RegOptionRotateSnap30Degree = "30Degree";
        private const string RegOptionRotateSnap15Degree = "15Degree";
        private const string RegOptionRotateSnapFree = "Free";

        /// <summary>
        /// Bounds for the range-checked text boxes, used both by the Validating handlers and by
        /// SetRegDoubleValueRange when saving.
        /// </summary>
        private const double DrawPointDensityMin = 0.01;
        private const double DrawPointDensityMax = 10.0;
        private const double DrawPointSizeMin = 0.1;
        private const double DrawPointSizeMax = 100.0;
        private const double DrawDisplayRangeMin = 1.0;
        private const double DrawDisplayRangeMax = 1000.0;
        /// <summary>
        /// Range of the CAD goal time; the track bar's 0..4 positions are scaled onto
        /// 0..DrawCadGoalTimeMax and then raised to at least DrawCadGoalTimeMin.
        /// </summary>
        private const int DrawCadGoalTimeMin = 5;
        private const int DrawCadGoalTimeMax = 200;

        /// <summary>
        /// Divisors that turn track positions into the numbers shown in the value labels;
        /// UpdateLabelText also compares a scale with these to pick a format. The intensity one
        /// equals the intensity bars' Maximum, so those labels run from 0 to 1.
        /// </summary>
        private const double ColorIntensityRangeScale = 65535.0;
        private const double ColorEdgeEnhancementStrengthScale = 10.0;

        /// <summary>
        /// Chooses the registry key suffix; it must be set before the form is shown because
        /// SettingForm_Load reads it, and it also disables the license button.
        /// </summary>
        public bool ViewerMode { get; set; }

        /// <summary>
        /// Held as text and written as is; set from the registry on load and switched between "0.0"
        /// and "1.0" when the CAD track bar scrolls.
        /// </summary>
        private string DrawCadLargeModelThreshold { get; set; }

        /// <summary>
        /// Goal time kept apart from the track bar so that an unscrolled stored value, e.g. 60, is
        /// saved back as 60 and not as the coarse track position.
        /// </summary>
        private int DrawCadGoalTime { get; set; }

        public SettingForm()
        {
            InitializeComponent();

            // StoreSettings and RestoreSettings match these entries by their resource text, not by
            // index.
            comboBoxMoveJumpLength.Items.AddRange(
                new string[] {
                    Properties.Resources.LabelJumpDistanceShort,
                    Properties.Resources.LabelJumpDistanceMiddle,
                    Properties.Resources.LabelJumpDistanceLong});

            // The first entry is the fixed-size shape; the other three are adaptive and map to
            // Round, Square and Cube.
            comboBoxDrawPointShape.Items.AddRange(
                new string[] {
                    Properties.Resources.LabelPointShapeFixedSquare,
                    Properties.Resources.LabelPointShapeAdaptiveRound,
                    Properties.Resources.LabelPointShapeAdaptiveSquare,
                    Properties.Resources.LabelPointShapeAdaptiveCube});

            try
            {
                // Makes relative paths, such as the license document opened in
                // linkLicense_LinkClicked, resolve against the executable's folder; a failure is
                // ignored.
                Directory.SetCurrentDirectory(Application.StartupPath);
            }
            catch (Exception) { }
        }

        private void SettingForm_Load(object sender, EventArgs e)
        {
            // Restoring first lets UpdateWindowState compute enabled states and the point-size
            // unit from the restored values.
            RestoreSettings();
            UpdateWindowState();

            // Focus starts on the tab strip instead of the first text box.
            ActiveControl = tabControl1;
            Icon = Properties.Resources.IconApp;
        }

        private void buttonLicense_Click(object sender, EventArgs e)
        {
            // Refreshes enabled states only when RunUtilityAndWait returns true.
            if (ClientUtilityActivator.RunUtilityAndWait()) UpdateWindowState();
        }

        /// <summary>
        /// Applies one enabled flag to a whole group of controls; an empty array changes nothing.
        /// </summary>
        private void UpdateEnabled(Control[] controls, bool enabled)
        {
            foreach (var item in controls) item.Enabled = enabled;
        }

        /// <summary>
        /// Called after restoring and from each option handler; it only changes Enabled and one
        /// label's text, never a setting value.
        /// </summary>
        private void UpdateWindowState()
        {
            // Each group follows the option that governs it: animation times and jump length
            // follow their animation check boxes, the far-element range its hide check box, the
            // intensity bars the intensity radio button, and the strength bar edge enhancement.
            UpdateEnabled(
                new Control[] {
                    textBoxMoveAnimationTime,
                    labelMoveAnimationTime,
                    labelMoveAnimationTimeUnit,
                    comboBoxMoveJumpLength,
                    labelMoveJumpDistance },
                checkBoxMoveAnimation.Checked);

            UpdateEnabled(
                new Control[] {
                    textBoxRotateAnimationTime,
                    labelRotateAnimation,
                    labelRotateAnimationUnit },
                checkBoxRotateAnimation.Checked);

            UpdateEnabled(
                new Control[] {
                    textBoxDrawNoteDisplayRange,
                    labelDrawNoteDisplayRangeUnit },
                checkBoxDrawNoteHideFarElement.Checked);

            UpdateEnabled(
                new Control[] {
                    trackBarColorIntensityRangeMin,
                    labelColorIntensityRangeMin,
                    labelColorIntensityRangeMinValue,
                    trackBarColorIntensityRangeMax,
                    labelColorIntensityRangeMax,
                    labelColorIntensityRangeMaxValue },
                radioButtonColorIntensity.Checked);

            UpdateEnabled(
                new Control[] {
                    trackBarColorEdgeEnhancementStrength,
                    labelColorEdgeEnhancementStrength,
                    labelColorEdgeEnhancementStrengthValue },
                checkBoxColorEdgeEnhancement.Checked);

            // The size unit label shows the fixed text only for the fixed square shape and the
            // adaptive text otherwise; checking the current text first avoids assigning the same
            // string on every call.
            if (comboBoxDrawPointShape.Text == Properties.Resources.LabelPointShapeFixedSquare &&
                labelDrawPointSizeUnit.Text != Properties.Resources.LabelPointSizeUnitFixed)
            {
                labelDrawPointSizeUnit.Text = Properties.Resources.LabelPointSizeUnitFixed;
            }
            else if (comboBoxDrawPointShape.Text != Properties.Resources.LabelPointShapeFixedSquare &&
                labelDrawPointSizeUnit.Text != Properties.Resources.LabelPointSizeUnitAdaptive)
            {
                labelDrawPointSizeUnit.Text = Properties.Resources.LabelPointSizeUnitAdaptive;
            }
        }

        /// <summary>
        /// Writes the dialog's values under the chosen key; the jump and snap values are read first
        /// so that a choice matching no option keeps what was stored.
        /// </summary>
        private void StoreSettings()
        {
            // Saving and loading use the same key: RegKeyApp, or that path with Viewer appended
            // straight onto App when ViewerMode is set.
            string key = RegKeyApp;
            if (ViewerMode) key += "Viewer";

            // 移動
            var moveTool = RegOptionMoveToolWalkThrough;
            // Walk-through is the fallback when neither radio button is checked.
            if (radioMoveWalkThrough.Checked) moveTool = RegOptionMoveToolWalkThrough;
            else if (radioMoveFlyThrough.Checked) moveTool = RegOptionMoveToolFlyThrough;
            // Registry.SetValue stores a string as REG_SZ and an int as REG_DWORD, so check boxes
            // land as DWORD 1 or 0.
            Registry.SetValue(key, RegValueMoveTool, moveTool);
            // Speeds and times are passed as the text in each box, to be converted by RegUtils.
            RegUtils.SetRegDoubleValue(key, RegValueMoveSpeedWalkThrough, textBoxMoveSpeedWalkThrough.Text);
            RegUtils.SetRegDoubleValue(key, RegValueMoveSpeedFlyThrough, textBoxMoveSpeedFlyThrough.Text);
            RegUtils.SetRegDoubleValue(key, RegValueMoveSpeedLift, textBoxMoveSpeedLift.Text);
            Registry.SetValue(key, RegValueMoveAnimationEnable, checkBoxMoveAnimation.Checked ? 1 : 0);
            RegUtils.SetRegDoubleValue(key, RegValueMoveAnimationTime, textBoxMoveAnimationTime.Text);
            // Starts from the stored jump value, default "3", so a combo text matching none of the
            // three labels writes back what was there.
            var moveMaxHeight = RegUtils.GetRegDoubleValue(key, RegValueMoveTransportMaxHeight, RegOptionMoveJumpDistanceShort);
            if (comboBoxMoveJumpLength.Text == Properties.Resources.LabelJumpDistanceShort) moveMaxHeight = RegOptionMoveJumpDistanceShort;
            else if (comboBoxMoveJumpLength.Text == Properties.Resources.LabelJumpDistanceMiddle) moveMaxHeight = RegOptionMoveJumpDistanceMiddle;
            else if (comboBoxMoveJumpLength.Text == Properties.Resources.LabelJumpDistanceLong) moveMaxHeight = RegOptionMoveJumpDistanceLong;
            Registry.SetValue(key, RegValueMoveTransportMaxHeight, moveMaxHeight);

            // 回転
            var rotateSnap = RegUtils.GetRegStringValue(key, RegValueRotateSnap, RegOptionRotateSnap45Degree);
            // As with the jump distance, the stored snap is kept if no radio button is checked.
            if (radioButtonRotateSnap45.Checked) rotateSnap = RegOptionRotateSnap45Degree;
            else if (radioButtonRotateSnap30.Checked) rotateSnap = RegOptionRotateSnap30Degree;
            else if (radioButtonRotateSnap15.Checked) rotateSnap = RegOptionRotateSnap15Degree;
            else if (radioButtonRotateSnapFree.Checked) rotateSnap = RegOptionRotateSnapFree;
            Registry.SetValue(key, RegValueRotateSnap, rotateSnap);
            RegUtils.SetRegDoubleValue(key, RegValueRotateSpeed, textBoxRotateSpeed.Text);
            Registry.SetValue(key, RegValueRotateAnimationEnable, checkBoxRotateAnimation.Checked ? 1 : 0);
            RegUtils.SetRegDoubleValue(key, RegValueRotateAnimationTime, textBoxRotateAnimationTime.Text);

            // 描画点密度・描画点サイズ・描画点形状・CAD相応適応型描画モード
            RegUtils.SetRegDoubleValueRange(key, RegValueDrawPointDensity, textBoxDrawPointDensity.Text, DrawPointDensityMin, DrawPointDensityMax);
            RegUtils.SetRegDoubleValueRange(key, RegValueDrawPointSize, textBoxDrawPointSize.Text, DrawPointSizeMin, DrawPointSizeMax);
            // Fixed square and adaptive square both save Square; the DrawAdaptivePointSize flag
            // written next tells them apart, and RestoreSettings reads that flag first.
            var drawShape = RegUtils.GetRegStringValue(key, RegValueDrawPointShape, RegOptionDrawPointShapeRound);
            if (comboBoxDrawPointShape.Text == Properties.Resources.LabelPointShapeFixedSquare ||
                comboBoxDrawPointShape.Text == Properties.Resources.LabelPointShapeAdaptiveSquare) drawShape = RegOptionDrawPointShapeSquare;
            else if (comboBoxDrawPointShape.Text == Properties.Resources.LabelPointShapeAdaptiveRound) drawShape = RegOptionDrawPointShapeRound;
            else if (comboBoxDrawPointShape.Text == Properties.Resources.LabelPointShapeAdaptiveCube) drawShape = RegOptionDrawPointShapeCube;
            Registry.SetValue(key, RegValueDrawPointShape, drawShape);
            Registry.SetValue(key, RegValueDrawAdaptivePointSize, comboBoxDrawPointShape.Text != Properties.Resources.LabelPointShapeFixedSquare ? 1 : 0);

            // 表示範囲
            Registry.SetValue(key, RegValueDrawNoteHideFarElement, checkBoxDrawNoteHideFarElement.Checked ? 1 : 0);
            // Checked against 1 to 1000, the same bounds as its Validating handler.
            RegUtils.SetRegDoubleValueRange(key, RegValueDrawNoteDisplayRange, textBoxDrawNoteDisplayRange.Text, DrawDisplayRangeMin, DrawDisplayRangeMax);

            // 背景描画
            Registry.SetValue(key, RegValueDrawBackgroundSky, checkBoxDrawBackgroundSky.Checked ? 1 : 0);
            Registry.SetValue(key, RegValueDrawComplete, checkBoxDrawComplete.Checked ? 1 : 0);

            // CADクイック表示ファイル
            Registry.SetValue(key, RegValueDrawCadGoalTime, DrawCadGoalTime);
            // Both CAD values come from properties, not controls: they hold the restored values
            // until trackBarDrawCadDisplayParameter_Scroll changes them.
            Registry.SetValue(key, RegValueDrawCadLargeModelThreshold, DrawCadLargeModelThreshold);

            // 色付け
            Registry.SetValue(key, RegValueDrawPointColorOriginal, radioButtonColorOriginal.Checked ? 1 : 0);
            // Both colour flags are written, so one is 1 when a radio button is checked, and both
            // are 0 when neither is.
            Registry.SetValue(key, RegValueDrawPointColorIntensity, radioButtonColorIntensity.Checked ? 1 : 0);
            Registry.SetValue(key, RegValueDrawPointColorEdgeEnhancement, checkBoxColorEdgeEnhancement.Checked ? 1 : 0);
            // Intensity bounds are saved as raw track positions 0..65535, not as the 0..1
            // fractions shown in the labels.
            Registry.SetValue(key, RegValueDrawIntensityRangeMin, trackBarColorIntensityRangeMin.Value);
            Registry.SetValue(key, RegValueDrawIntensityRangeMax, trackBarColorIntensityRangeMax.Value);
            // The track position divided by 10 is formatted with the current culture, e.g. 25
            // becomes "2.5".
            Registry.SetValue(key, RegValueDrawEdlShaderStrength, string.Format("{0}", (double)trackBarColorEdgeEnhancementStrength.Value / ColorEdgeEnhancementStrengthScale));

            // シーン読み込み
            Registry.SetValue(key, RegValueSceneApplyViewpoint, checkBoxSceneViewpoint.Checked ? 1 : 0);
            Registry.SetValue(key, RegValueSceneApplyLayerVisible, checkBoxSceneLayerVisible.Checked ? 1 : 0);
            Registry.SetValue(key, RegValueSceneApplyLayerColor, checkBoxSceneLayerColor.Checked ? 1 : 0);
            Registry.SetValue(key, RegValueSceneApplyCadVisible, checkBoxSceneCadVisible.Checked ? 1 : 0);
            Registry.SetValue(key, RegValueSceneApplyCadMatrix, checkBoxSceneCadMatrix.Checked ? 1 : 0);
            Registry.SetValue(key, RegValueSceneApplyPocFileVisible, checkBoxScenePocFileVisible.Checked ? 1 : 0);
            Registry.SetValue(key, RegValueSceneApplyPocFileMatrix, checkBoxScenePocFileMatrix.Checked ? 1 : 0);

            // Registryの初期化
            RegUtils.SetValueIfNotExist(key, RegValueDrawTargetNote, 1);
            RegUtils.SetValueIfNotExist(key, RegValueDrawTargetDrawing, 1);
            // Like the edge strength above, decimal defaults are passed as strings through
            // RegistryValueKind.String; the user ID at the end goes in as a QWord.
            RegUtils.SetValueIfNotExist(key, RegValueDrawCadRoughModelThreshold, 0.004, RegistryValueKind.String);
            RegUtils.SetValueIfNotExist(key, RegValueDrawEdlShaderRadius, 1.4, RegistryValueKind.String);
            RegUtils.SetValueIfNotExist(key, RegValueDrawEdlShaderDarkenBack, 1);
            RegUtils.SetValueIfNotExist(key, RegValueWindowWidth, 672);
            RegUtils.SetValueIfNotExist(key, RegValueWindowHeight, 800);
            RegUtils.SetValueIfNotExist(key, RegValueWindowRenderType, 1);
            RegUtils.SetValueIfNotExist(key, RegValueWindowShowMargin, 0);

            RegUtils.SetValueIfNotExist(key, RegValueViewNoteTextHeightRatio, 3.0, RegistryValueKind.String);
            RegUtils.SetValueIfNotExist(key, RegValueShaderAlignOnAdaptivePointSize, 1);

            RegUtils.SetValueIfNotExist(key, RegValuePopupMenuDistance, 1.0, RegistryValueKind.String);
            RegUtils.SetValueIfNotExist(key, RegValuePopupMenuHeight, 0.8, RegistryValueKind.String);
            RegUtils.SetValueIfNotExist(key, RegValuePopupMenuAnimationTime, 0.2, RegistryValueKind.String);
            RegUtils.SetValueIfNotExist(key, RegValuePopupMenuOpacity, 0.95, RegistryValueKind.String);

            RegUtils.SetValueIfNotExist(key, RegValueMoveSpeedDashRatio, 3.0, RegistryValueKind.String);
            RegUtils.SetValueIfNotExist(key, RegValueMoveTankMode, 1);

            RegUtils.SetValueIfNotExist(key, RegValueConnectUserID, 0, RegistryValueKind.QWord);
        }

        /// <summary>
        /// Fills the controls from the registry, with a default for each read. Setting Checked
        /// fires the CheckedChanged handlers when the state changes, which refreshes enabled states
        /// along the way.
        /// </summary>
        private void RestoreSettings()
        {
            // Must pick the same key as StoreSettings, so ViewerMode has to be set before Load.
            string key = RegKeyApp;
            if (ViewerMode) key += "Viewer";

            // 移動
            // Radio buttons are checked directly: Select() checks one only on Windows, not on Mono.
            var moveTool = RegUtils.GetRegStringValue(key, RegValueMoveTool, RegOptionMoveToolWalkThrough);
            // An unrecognised tool string leaves the designer's default, walk-through, checked.
            if (moveTool == RegOptionMoveToolWalkThrough) radioMoveWalkThrough.Checked = true;
            else if (moveTool == RegOptionMoveToolFlyThrough) radioMoveFlyThrough.Checked = true;
            // These defaults (4, 10, 2, 0.1 and the like) are strings because the boxes hold text.
            textBoxMoveSpeedWalkThrough.Text = RegUtils.GetRegDoubleValue(key, RegValueMoveSpeedWalkThrough, "4");
            textBoxMoveSpeedFlyThrough.Text = RegUtils.GetRegDoubleValue(key, RegValueMoveSpeedFlyThrough, "10");
            textBoxMoveSpeedLift.Text = RegUtils.GetRegDoubleValue(key, RegValueMoveSpeedLift, "2");
            checkBoxMoveAnimation.Checked = RegUtils.GetRegBoolValue(key, RegValueMoveAnimationEnable, true);
            textBoxMoveAnimationTime.Text = RegUtils.GetRegDoubleValue(key, RegValueMoveAnimationTime, "0.1");

            // 回転
            var rotateSnap = RegUtils.GetRegStringValue(key, RegValueRotateSnap, RegOptionRotateSnap45Degree);
            // An unknown snap string leaves the designer default, 45 degrees, checked.
            if (rotateSnap == RegOptionRotateSnap45Degree) radioButtonRotateSnap45.Checked = true;
            else if (rotateSnap == RegOptionRotateSnap30Degree) radioButtonRotateSnap30.Checked = true;
            else if (rotateSnap == RegOptionRotateSnap15Degree) radioButtonRotateSnap15.Checked = true;
            else if (rotateSnap == RegOptionRotateSnapFree) radioButtonRotateSnapFree.Checked = true;
            textBoxRotateSpeed.Text = RegUtils.GetRegDoubleValue(key, RegValueRotateSpeed, "180");
            checkBoxRotateAnimation.Checked = RegUtils.GetRegBoolValue(key, RegValueRotateAnimationEnable, true);
            textBoxRotateAnimationTime.Text = RegUtils.GetRegDoubleValue(key, RegValueRotateAnimationTime, "0.05");

            var moveMaxHeight = RegUtils.GetRegDoubleValue(key, RegValueMoveTransportMaxHeight, RegOptionMoveJumpDistanceShort);
            // Short is the fallback when the stored value equals none of 3, 5 or 10, e.g. 7.
            comboBoxMoveJumpLength.Text = Properties.Resources.LabelJumpDistanceShort;
            // Comparing parsed doubles lets a stored "10.0" match the long option.
            if (double.Parse(moveMaxHeight) == double.Parse(RegOptionMoveJumpDistanceShort)) comboBoxMoveJumpLength.Text = Properties.Resources.LabelJumpDistanceShort;
            else if (double.Parse(moveMaxHeight) == double.Parse(RegOptionMoveJumpDistanceMiddle)) comboBoxMoveJumpLength.Text = Properties.Resources.LabelJumpDistanceMiddle;
            else if (double.Parse(moveMaxHeight) == double.Parse(RegOptionMoveJumpDistanceLong)) comboBoxMoveJumpLength.Text = Properties.Resources.LabelJumpDistanceLong;

            // 描画点密度・描画点サイズ・描画点形状・CAD相応適応型描画モード
            textBoxDrawPointDensity.Text = RegUtils.GetRegDoubleValue(key, RegValueDrawPointDensity, "1.3");
            textBoxDrawPointSize.Text = RegUtils.GetRegDoubleValue(key, RegValueDrawPointSize, "1");
            // A missing adaptive flag counts as true, so the default is the adaptive round shape;
            // an unknown shape string leaves the combo as it was.
            if (RegUtils.GetRegBoolValue(key, RegValueDrawAdaptivePointSize, true)) {
                var pointShape = RegUtils.GetRegStringValue(key, RegValueDrawPointShape, RegOptionDrawPointShapeRound);
                if (pointShape == RegOptionDrawPointShapeSquare) comboBoxDrawPointShape.Text = Properties.Resources.LabelPointShapeAdaptiveSquare;
                else if (pointShape == RegOptionDrawPointShapeRound) comboBoxDrawPointShape.Text = Properties.Resources.LabelPointShapeAdaptiveRound;
                else if (pointShape == RegOptionDrawPointShapeCube) comboBoxDrawPointShape.Text = Properties.Resources.LabelPointShapeAdaptiveCube;
            }
            else {
                comboBoxDrawPointShape.Text = Properties.Resources.LabelPointShapeFixedSquare;
            }

            // 表示範囲
            checkBoxDrawNoteHideFarElement.Checked = RegUtils.GetRegBoolValue(key, RegValueDrawNoteHideFarElement, false);
            textBoxDrawNoteDisplayRange.Text = RegUtils.GetRegDoubleValue(key, RegValueDrawNoteDisplayRange, "100");

            // 背景描画
            checkBoxDrawBackgroundSky.Checked = RegUtils.GetRegBoolValue(key, RegValueDrawBackgroundSky, true);
            checkBoxDrawComplete.Checked = RegUtils.GetRegBoolValue(key, RegValueDrawComplete, true);

            // CADクイック表示ファイル
            var drawCadGoalTime = RegUtils.GetRegIntValue(key, RegValueDrawCadGoalTime, DrawCadGoalTimeMin);
            // Maps the goal time onto the 0..4 track by truncation: 100 gives 100/200*4 = 2, the
            // default 5 gives 0.1 and so 0, and 60 gives 1.2 and so 1. UpdateTrackBarValue clamps
            // anything above 200 to 4.
            UpdateTrackBarValue(trackBarDrawCadDisplayParameter, (int)((double)drawCadGoalTime / DrawCadGoalTimeMax * trackBarDrawCadDisplayParameter.Maximum));
            // Kept as read, so saving without scrolling writes back 60, not the 50 that position 1
            // would stand for (1/4*200).
            DrawCadGoalTime = drawCadGoalTime;
            DrawCadLargeModelThreshold = RegUtils.GetRegDoubleValue(key, RegValueDrawCadLargeModelThreshold, "1.0");

            // 色付け
            if (RegUtils.GetRegBoolValue(key, RegValueDrawPointColorOriginal, true)) {
                radioButtonColorOriginal.Checked = true;
            }
            else if (RegUtils.GetRegBoolValue(key, RegValueDrawPointColorIntensity, false)) {
                radioButtonColorIntensity.Checked = true;
            }
            // If both colour flags read false, neither radio button is checked, since the designer
            // checks neither; the intensity bars then start disabled.
            checkBoxColorEdgeEnhancement.Checked = RegUtils.GetRegBoolValue(key, RegValueDrawPointColorEdgeEnhancement, false);

            // Stored positions are clamped into 0..65535, and the labels show each divided by
            // 65535, e.g. 32768 as 0.5.
            UpdateTrackBarValue(trackBarColorIntensityRangeMin, RegUtils.GetRegIntValue(key, RegValueDrawIntensityRangeMin, 0));
            UpdateTrackBarValue(trackBarColorIntensityRangeMax, RegUtils.GetRegIntValue(key, RegValueDrawIntensityRangeMax, 65535));
            UpdateLabelText(labelColorIntensityRangeMinValue, trackBarColorIntensityRangeMin.Value, ColorIntensityRangeScale);
            UpdateLabelText(labelColorIntensityRangeMaxValue, trackBarColorIntensityRangeMax.Value, ColorIntensityRangeScale);

            // csdkが 0.0 では無いため不正値をチェックしていない
            double shaderStrength;
            // A missing strength falls back to the string "10", giving position 100 and label 10.
            // A stored "150" becomes 1500 and is clamped to 1000, and text that doesn't parse
            // leaves the designer's position 4.
            if (double.TryParse(RegUtils.GetRegDoubleValue(key, RegValueDrawEdlShaderStrength, RegOptionMoveJumpDistanceLong), out shaderStrength)) {
                UpdateTrackBarValue(trackBarColorEdgeEnhancementStrength, (int)(shaderStrength * ColorEdgeEnhancementStrengthScale));
                UpdateLabelText(labelColorEdgeEnhancementStrengthValue, trackBarColorEdgeEnhancementStrength.Value, ColorEdgeEnhancementStrengthScale);
            }

            // シーン読み込み
            checkBoxSceneViewpoint.Checked = RegUtils.GetRegBoolValue(key, RegValueSceneApplyViewpoint, true);
            checkBoxSceneLayerVisible.Checked = RegUtils.GetRegBoolValue(key, RegValueSceneApplyLayerVisible, true);
            checkBoxSceneLayerColor.Checked = RegUtils.GetRegBoolValue(key, RegValueSceneApplyLayerColor, true);
            checkBoxSceneCadVisible.Checked = RegUtils.GetRegBoolValue(key, RegValueSceneApplyCadVisible, true);
            checkBoxSceneCadMatrix.Checked = RegUtils.GetRegBoolValue(key, RegValueSceneApplyCadMatrix, false);
            checkBoxScenePocFileVisible.Checked = RegUtils.GetRegBoolValue(key, RegValueSceneApplyPocFileVisible, true);
            checkBoxScenePocFileMatrix.Checked = RegUtils.GetRegBoolValue(key, RegValueSceneApplyPocFileMatrix, false);

            // ビューアモードだった場合コントロールを抑止する
            if (ViewerMode) {
                // The license button is the only control disabled in viewer mode.
                buttonLicense.Enabled = false;
            }
        }

        /// <summary>
        /// Clamps into the bar's own range before assigning, since TrackBar.Value throws
        /// ArgumentOutOfRangeException otherwise; e.g. 70000 on an intensity bar becomes 65535.
        /// </summary>
        private void UpdateTrackBarValue(TrackBar trackBar, int value)
        {
            if (value < trackBar.Minimum) value = trackBar.Minimum;
            if (value > trackBar.Maximum) value = trackBar.Maximum;

            trackBar.Value = value;
        }

        /// <summary>
        /// Picks the format by comparing scale with the two known constants: intensity shows up to
        /// four decimals (985 gives 0.015), edge strength one (25 gives 2.5), and any other scale
        /// the plain quotient. A zero scale leaves the label unchanged.
        /// </summary>
        private void UpdateLabelText(Label label, int trackBarValue, double scale)
        {
            if (scale == 0) return;

            var value = trackBarValue / scale;
            if (scale == ColorIntensityRangeScale) label.Text = string.Format("{0:0.####}", value);
            else if (scale == ColorEdgeEnhancementStrengthScale) label.Text = string.Format("{0:0.#}", value);
            else label.Text = string.Format("{0}", value);
        }

        private void linkLicense_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                // The relative path resolves against the startup folder set in the constructor; a
                // Win32Exception from Process.Start, such as for a missing file, is ignored.
                Process.Start(@"document\license\license.html");
            }
            catch (Win32Exception) { }
        }

        /// <summary>
        /// This and the other CheckedChanged and TextChanged handlers recompute all enabled states
        /// through UpdateWindowState, not only their own group.
        /// </summary>
        private void checkBoxRotateAnimation_CheckedChanged(object sender, EventArgs e)
        {
            UpdateWindowState();
        }

        private void checkBoxMoveAnimation_CheckedChanged(object sender, EventArgs e)
        {
            UpdateWindowState();
        }
        
        /// <summary>
        /// Wired to both TextChanged and SelectedIndexChanged of the shape combo, so the size unit
        /// label follows either kind of change.
        /// </summary>
        private void comboBoxDrawPointShape_TextChanged(object sender, EventArgs e)
        {
            UpdateWindowState();
        }
        
        /// <summary>
        /// Sets the range message (min and max filled into the resource format) or the parse
        /// message on the box, and clears it with an empty string when the value lies within [min,
        /// max] inclusive. e is not cancelled, so focus still leaves the box.
        /// </summary>
        private void textBox_ValidatingRealRangeImpl(TextBox textBox, double min, double max, object sender, CancelEventArgs e)
        {
            double x;
            // Parsing follows the current culture's number format.
            if (double.TryParse(textBox.Text, out x)) {
                if (min <= x && x <= max) {
                    errorProvider1.SetError(textBox, "");
                }
                else {
                    errorProvider1.SetError(textBox, string.Format(Properties.Resources.ErrorParseRealRange, min, max));
                }
            }
            else {
                errorProvider1.SetError(textBox, Properties.Resources.ErrorParseReal);
            }
        }

        /// <summary>
        /// Like the range check, but for boxes with no bounds: any parsable number, negatives
        /// included, clears the error.
        /// </summary>
        private void textBox_ValidatingRealImpl(TextBox textBox, object sender, CancelEventArgs e)
        {
            double x;
            if (double.TryParse(textBox.Text, out x)) {
                errorProvider1.SetError(textBox, "");
            }
            else {
                errorProvider1.SetError(textBox, Properties.Resources.ErrorParseReal);
            }
        }
        
        /// <summary>
        /// Speed and time boxes only need to parse; density, size and display range also check
        /// their bounds.
        /// </summary>
        private void textBoxMoveSpeedWalkThrough_Validating(object sender, CancelEventArgs e)
        {
            textBox_ValidatingRealImpl(textBoxMoveSpeedWalkThrough, sender, e);
        }

        private void textBoxMoveSpeedFlyThrough_Validating(object sender, CancelEventArgs e)
        {
            textBox_ValidatingRealImpl(textBoxMoveSpeedFlyThrough, sender, e);
        }

        private void textBoxMoveSpeedLift_Validating(object sender, CancelEventArgs e)
        {
            textBox_ValidatingRealImpl(textBoxMoveSpeedLift, sender, e);
        }

        private void textBoxMoveAnimationTime_Validating(object sender, CancelEventArgs e)
        {
            textBox_ValidatingRealImpl(textBoxMoveAnimationTime, sender, e);
        }

        private void textBoxRotateSpeed_Validating(object sender, CancelEventArgs e)
        {
            textBox_ValidatingRealImpl(textBoxRotateSpeed, sender, e);
        }

        private void textBoxRotateAnimationTime_Validating(object sender, CancelEventArgs e)
        {
            textBox_ValidatingRealImpl(textBoxRotateAnimationTime, sender, e);
        }

        private void textBoxDrawPointDensity_Validating(object sender, CancelEventArgs e)
        {
            textBox_ValidatingRealRangeImpl(textBoxDrawPointDensity, DrawPointDensityMin, DrawPointDensityMax, sender, e);
        }

        private void textBoxDrawPointSize_Validating(object sender, CancelEventArgs e)
        {
            textBox_ValidatingRealRangeImpl(textBoxDrawPointSize, DrawPointSizeMin, DrawPointSizeMax, sender, e);
        }
        
        private void SettingForm_FormClosed(object sender, FormClosedEventArgs e)
        {
        }

        /// <summary>
        /// Settings are written only here; OK is also the AcceptButton, so Enter saves, while
        /// Cancel, Escape or the close box save nothing.
        /// </summary>
        private void buttonSettingOk_Click(object sender, EventArgs e)
        {
            StoreSettings();

            Close();
        }

        private void buttonSettingCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void checkBoxDrawNoteHideFarElement_CheckedChanged(object sender, EventArgs e)
        {
            UpdateWindowState();
        }

        private void textBoxDrawNoteDisplayRange_Validating(object sender, CancelEventArgs e)
        {
            textBox_ValidatingRealRangeImpl(textBoxDrawNoteDisplayRange, DrawDisplayRangeMin, DrawDisplayRangeMax, sender, e);
        }

        /// <summary>
        /// Opens whatever text the link label shows, as set from its resources; a Win32Exception is
        /// ignored.
        /// </summary>
        private void linkCompany_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                Process.Start(linkCompany.Text);
            }
            catch (Win32Exception) { }
        }

        /// <summary>
        /// Keeps min strictly below max: dragging min to or past max puts it one SmallChange (15)
        /// below, e.g. with max 1000, dragging min to 1200 gives 985, and never below the bar's
        /// Minimum.
        /// </summary>
        private void trackBarColorIntensityRangeMin_Scroll(object sender, EventArgs e)
        {
            if (trackBarColorIntensityRangeMin.Value >= trackBarColorIntensityRangeMax.Value) {
                trackBarColorIntensityRangeMin.Value = Math.Max(trackBarColorIntensityRangeMax.Value - trackBarColorIntensityRangeMin.SmallChange, trackBarColorIntensityRangeMin.Minimum);
            }

            UpdateLabelText(labelColorIntensityRangeMinValue, trackBarColorIntensityRangeMin.Value, ColorIntensityRangeScale);
        }

        /// <summary>
        /// The same rule for max: with min 65530, dragging max to 65530 sets it to min + 15, capped
        /// at 65535, so 65535.
        /// </summary>
        private void trackBarColorIntensityRangeMax_Scroll(object sender, EventArgs e)
        {
            if (trackBarColorIntensityRangeMax.Value <= trackBarColorIntensityRangeMin.Value) {
                trackBarColorIntensityRangeMax.Value = Math.Min(trackBarColorIntensityRangeMin.Value + trackBarColorIntensityRangeMax.SmallChange, trackBarColorIntensityRangeMax.Maximum);
            }

            UpdateLabelText(labelColorIntensityRangeMaxValue, trackBarColorIntensityRangeMax.Value, ColorIntensityRangeScale);
        }

        /// <summary>
        /// The label shows the position divided by 10, e.g. the designer's 4 as 0.4.
        /// </summary>
        private void trackBarColorEdgeEnhancementStrength_Scroll(object sender, EventArgs e)
        {
            UpdateLabelText(labelColorEdgeEnhancementStrengthValue, trackBarColorEdgeEnhancementStrength.Value, ColorEdgeEnhancementStrengthScale);
        }

        private void radioButtonColorIntensity_CheckedChanged(object sender, EventArgs e)
        {
            UpdateWindowState();
        }

        private void checkBoxColorEdgeEnhancement_CheckedChanged(object sender, EventArgs e)
        {
            UpdateWindowState();
        }

        /// <summary>
        /// Turns the 0..4 position into a goal time: 2 gives 2/4*200 = 100, while 0 gives 0 and is
        /// raised to 5. Any position above Minimum (0) sets the large-model threshold to "0.0", and
        /// only position 0 sets "1.0"; both wait in properties until StoreSettings.
        /// </summary>
        private void trackBarDrawCadDisplayParameter_Scroll(object sender, EventArgs e)
        {
            DrawCadGoalTime = Math.Max((int)((double)trackBarDrawCadDisplayParameter.Value / trackBarDrawCadDisplayParameter.Maximum * DrawCadGoalTimeMax), DrawCadGoalTimeMin);
            DrawCadLargeModelThreshold = trackBarDrawCadDisplayParameter.Value > trackBarDrawCadDisplayParameter.Minimum ? "0.0" : "1.0";
        }
    }
}
