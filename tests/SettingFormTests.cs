/*
 * Drives SettingForm end to end: what it restores from the app registry key when shown, what
 * buttonSettingOk writes, its validation messages, its layout and its enabled-state rules. Open
 * sets ViewerMode, shows the form and pumps messages so loading has filled the controls. Scroll
 * sets a track bar and then calls its private _Scroll handler directly. Controls and registry
 * values are looked up by name, so renaming either side breaks these tests only at run time.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

namespace InfiPoints4VR.Tests
{
    /// <summary>
    /// The settings dialog: what it restores from the registry, what OK stores, and its checks.
    /// </summary>
    [Collection("UI")]
    public class SettingFormTests
    {
        public SettingFormTests()
        {
            Support.Reset();
        }

        /// <summary>
        /// ViewerMode is set before Show so that loading already uses it to pick the viewer key.
        /// </summary>
        private static SettingForm Open(bool viewerMode = false)
        {
            var form = new SettingForm { ViewerMode = viewerMode };
            form.Show();
            Support.Pump(200);
            return form;
        }

        private static T Control<T>(SettingForm form, string name)
        {
            return Support.Get<T>(form, name);
        }

        private static void Scroll(SettingForm form, string trackBar, int value)
        {
            Control<TrackBar>(form, trackBar).Value = value;
            // TrackBar raises Scroll only for user input, not when Value is set from code, so the
            // handler is called directly with a null sender.
            Support.Call(form, trackBar + "_Scroll", null, EventArgs.Empty);
        }

        [Fact]
        public void OkStoresWhatTheDialogShowsAndReopeningRestoresIt()
        {
            SettingForm form = Open();
            // On an empty registry the form shows walk speed 4, the short jump and the adaptive
            // round shape.
            Assert.Equal("4", Control<TextBox>(form, "textBoxMoveSpeedWalkThrough").Text);
            Assert.Equal(Properties.Resources.LabelJumpDistanceShort, Control<ComboBox>(form, "comboBoxMoveJumpLength").Text);
            Assert.Equal(Properties.Resources.LabelPointShapeAdaptiveRound, Control<ComboBox>(form, "comboBoxDrawPointShape").Text);

            Control<RadioButton>(form, "radioMoveFlyThrough").Checked = true;
            Control<TextBox>(form, "textBoxMoveSpeedWalkThrough").Text = "6.5";
            Control<ComboBox>(form, "comboBoxMoveJumpLength").Text = Properties.Resources.LabelJumpDistanceLong;
            Control<ComboBox>(form, "comboBoxDrawPointShape").Text = Properties.Resources.LabelPointShapeAdaptiveCube;
            Control<RadioButton>(form, "radioButtonColorIntensity").Checked = true;
            // Worked values: position 1 stores DrawCadGoalTime 50 and threshold "0.0"; 32768 is
            // stored raw as the minimum; strength 25 is stored as "2.5", tenths of the slider
            // position.
            Scroll(form, "trackBarDrawCadDisplayParameter", 1);
            Scroll(form, "trackBarColorIntensityRangeMin", 32768);
            Scroll(form, "trackBarColorEdgeEnhancementStrength", 25);
            Control<Button>(form, "buttonSettingOk").PerformClick();

            Assert.True(form.IsDisposed);
            // MoveTransportMaxHeight "10" comes from picking the long jump entry.
            Assert.Equal("FlyThrough", Registry.GetValue(Support.RegKeyApp, "MoveTool", null));
            Assert.Equal("6.5", Registry.GetValue(Support.RegKeyApp, "MoveSpeedWalkThrough", null));
            Assert.Equal("10", Registry.GetValue(Support.RegKeyApp, "MoveTransportMaxHeight", null));
            Assert.Equal("Cube", Registry.GetValue(Support.RegKeyApp, "DrawShape", null));
            // Picking an adaptive cube stores the shape "Cube" and the adaptive flag 1 as separate
            // values.
            Assert.Equal(1, Registry.GetValue(Support.RegKeyApp, "DrawAdaptivePointSize", null));
            Assert.Equal(50, Registry.GetValue(Support.RegKeyApp, "DrawCadGoalTime", null));
            Assert.Equal("0.0", Registry.GetValue(Support.RegKeyApp, "DrawCadLargeModelThreshold", null));
            Assert.Equal(32768, Registry.GetValue(Support.RegKeyApp, "DrawIntensityRangeMin", null));
            Assert.Equal("2.5", Registry.GetValue(Support.RegKeyApp, "DrawEdlShaderStrength", null));
            // Choosing intensity colouring stores 0 for the original-colour flag.
            Assert.Equal(0, Registry.GetValue(Support.RegKeyApp, "DrawPointColorOriginal", null));

            form = Open();
            Assert.True(Control<RadioButton>(form, "radioMoveFlyThrough").Checked);
            Assert.Equal("6.5", Control<TextBox>(form, "textBoxMoveSpeedWalkThrough").Text);
            Assert.Equal(Properties.Resources.LabelJumpDistanceLong, Control<ComboBox>(form, "comboBoxMoveJumpLength").Text);
            Assert.Equal(Properties.Resources.LabelPointShapeAdaptiveCube, Control<ComboBox>(form, "comboBoxDrawPointShape").Text);
            Assert.True(Control<RadioButton>(form, "radioButtonColorIntensity").Checked);
            Assert.Equal(1, Control<TrackBar>(form, "trackBarDrawCadDisplayParameter").Value);
            // The raw minimum of 32768 is shown as "0.5" on the label, while the strength label
            // shows 25 as "2.5".
            Assert.Equal("0.5", Control<Label>(form, "labelColorIntensityRangeMinValue").Text);
            Assert.Equal(25, Control<TrackBar>(form, "trackBarColorEdgeEnhancementStrength").Value);
            Assert.Equal("2.5", Control<Label>(form, "labelColorEdgeEnhancementStrengthValue").Text);
            form.Dispose();
        }

        [Fact]
        public void StoredValuesAreReadByTheirRules()
        {
            // Stored inputs: a height of "5.0" maps to the middle jump, adaptive 0 with Cube shows
            // a fixed square, goal time 200 puts the CAD slider at 4, 70000 lies above the
            // slider's top, and "0.4" is shown as stored.
            Registry.SetValue(Support.RegKeyApp, "MoveTransportMaxHeight", "5.0");
            Registry.SetValue(Support.RegKeyApp, "DrawAdaptivePointSize", 0);
            Registry.SetValue(Support.RegKeyApp, "DrawShape", "Cube");
            Registry.SetValue(Support.RegKeyApp, "DrawCadGoalTime", 200);
            Registry.SetValue(Support.RegKeyApp, "DrawIntensityRangeMax", 70000);
            Registry.SetValue(Support.RegKeyApp, "DrawEdlShaderStrength", "0.4");
            SettingForm form = Open();
            try
            {
                Assert.Equal(Properties.Resources.LabelJumpDistanceMiddle, Control<ComboBox>(form, "comboBoxMoveJumpLength").Text);
                Assert.Equal(Properties.Resources.LabelPointShapeFixedSquare, Control<ComboBox>(form, "comboBoxDrawPointShape").Text);
                Assert.Equal(Properties.Resources.LabelPointSizeUnitFixed, Control<Label>(form, "labelDrawPointSizeUnit").Text);
                Assert.Equal(4, Control<TrackBar>(form, "trackBarDrawCadDisplayParameter").Value);
                // 70000 is out of range, so the maximum label shows "1", the top of the range.
                Assert.Equal("1", Control<Label>(form, "labelColorIntensityRangeMaxValue").Text);
                Assert.Equal("0.4", Control<Label>(form, "labelColorEdgeEnhancementStrengthValue").Text);

                Control<ComboBox>(form, "comboBoxDrawPointShape").Text = Properties.Resources.LabelPointShapeAdaptiveSquare;
                // Switching to an adaptive shape changes the size unit label as well.
                Assert.Equal(Properties.Resources.LabelPointSizeUnitAdaptive, Control<Label>(form, "labelDrawPointSizeUnit").Text);
                Scroll(form, "trackBarColorIntensityRangeMin", 65535);
                // The minimum is kept 15 below the maximum: with the maximum at 65535, asking for
                // 65535 leaves the minimum at 65520.
                Assert.Equal(65535 - 15, Control<TrackBar>(form, "trackBarColorIntensityRangeMin").Value);
                // Position 0 stores goal time 5 and threshold "1.0", against 50 and "0.0" for
                // position 1 in the first test.
                Scroll(form, "trackBarDrawCadDisplayParameter", 0);
                Control<Button>(form, "buttonSettingOk").PerformClick();

                // An adaptive square gives the shape "Square" and turns the adaptive flag from 0
                // to 1.
                Assert.Equal("Square", Registry.GetValue(Support.RegKeyApp, "DrawShape", null));
                Assert.Equal(1, Registry.GetValue(Support.RegKeyApp, "DrawAdaptivePointSize", null));
                Assert.Equal(5, Registry.GetValue(Support.RegKeyApp, "DrawCadGoalTime", null));
                Assert.Equal("1.0", Registry.GetValue(Support.RegKeyApp, "DrawCadLargeModelThreshold", null));
            }
            finally
            {
                form.Dispose();
            }
        }

        [Fact]
        public void BadNumbersShowTheirMessageAndAreNotStored()
        {
            SettingForm form = Open();
            var errors = Control<ErrorProvider>(form, "errorProvider1");
            TextBox speed = Control<TextBox>(form, "textBoxMoveSpeedWalkThrough");
            TextBox density = Control<TextBox>(form, "textBoxDrawPointDensity");

            speed.Text = "abc";
            // No focus change happens in a test, so the Validating handlers are called directly.
            Support.Call(form, "textBoxMoveSpeedWalkThrough_Validating", speed, new CancelEventArgs());
            density.Text = "20";
            Support.Call(form, "textBoxDrawPointDensity_Validating", density, new CancelEventArgs());

            Assert.Equal(Properties.Resources.ErrorParseReal, errors.GetError(speed));
            // The density range is 0.01 to 10 inclusive, so 20 gets the range message and 10 below
            // clears it.
            Assert.Equal(string.Format(Properties.Resources.ErrorParseRealRange, 0.01, 10.0), errors.GetError(density));

            density.Text = "10";
            Support.Call(form, "textBoxDrawPointDensity_Validating", density, new CancelEventArgs());
            Assert.Equal("", errors.GetError(density));

            density.Text = "20";
            // With the speed still "abc" and the density back at 20, OK writes neither value.
            Control<Button>(form, "buttonSettingOk").PerformClick();
            Assert.Null(Registry.GetValue(Support.RegKeyApp, "MoveSpeedWalkThrough", null));
            Assert.Null(Registry.GetValue(Support.RegKeyApp, "DrawMinPixelReciprocal", null));
        }

        [Fact]
        public void ErrorIconsAndTheLicenceButtonAreNotCovered()
        {
            SettingForm form = Open();
            try
            {
                var errors = Control<ErrorProvider>(form, "errorProvider1");
                foreach (string name in new[] { "MoveSpeedWalkThrough", "MoveSpeedFlyThrough", "MoveSpeedLift", "MoveAnimationTime",
                    "RotateSpeed", "RotateAnimationTime", "DrawPointDensity", "DrawPointSize", "DrawNoteDisplayRange" })
                {
                    TextBox box = Control<TextBox>(form, "textBox" + name);
                    Assert.Equal(ErrorIconAlignment.MiddleRight, errors.GetIconAlignment(box));
                    // The expected icon square is built from the middle-right alignment and the
                    // provider's padding, taking a 16-pixel icon; any visible sibling overlapping
                    // it would hide the error icon.
                    var icon = new Rectangle(box.Right + errors.GetIconPadding(box), box.Top + (box.Height - 16) / 2, 16, 16);
                    Assert.DoesNotContain(box.Parent.Controls.Cast<Control>(), c => c != box && c.Visible && c.Bounds.IntersectsWith(icon));
                }

                Button license = Control<Button>(form, "buttonLicense");
                // The licence button matches OK's height and must lie fully inside its parent's
                // client area.
                Assert.Equal(Control<Button>(form, "buttonSettingOk").Height, license.Height);
                Assert.True(license.Parent.ClientRectangle.Contains(license.Bounds));
            }
            finally
            {
                form.Dispose();
            }
        }

        [Fact]
        public void DependentControlsFollowTheirSwitches()
        {
            SettingForm form = Open();
            try
            {
                // With animation off, the animation time boxes and the jump length list are
                // disabled; the note range and edge strength follow their checkboxes.
                Control<CheckBox>(form, "checkBoxMoveAnimation").Checked = false;
                Control<CheckBox>(form, "checkBoxRotateAnimation").Checked = false;
                Control<CheckBox>(form, "checkBoxDrawNoteHideFarElement").Checked = true;
                Control<CheckBox>(form, "checkBoxColorEdgeEnhancement").Checked = true;

                Assert.False(Control<TextBox>(form, "textBoxMoveAnimationTime").Enabled);
                Assert.False(Control<ComboBox>(form, "comboBoxMoveJumpLength").Enabled);
                Assert.False(Control<TextBox>(form, "textBoxRotateAnimationTime").Enabled);
                Assert.True(Control<TextBox>(form, "textBoxDrawNoteDisplayRange").Enabled);
                Assert.True(Control<TrackBar>(form, "trackBarColorEdgeEnhancementStrength").Enabled);
                // The intensity range slider stays disabled until intensity colouring is chosen.
                Assert.False(Control<TrackBar>(form, "trackBarColorIntensityRangeMin").Enabled);

                Control<RadioButton>(form, "radioButtonColorIntensity").Checked = true;
                Assert.True(Control<TrackBar>(form, "trackBarColorIntensityRangeMin").Enabled);
            }
            finally
            {
                form.Dispose();
            }
        }

        [Fact]
        public void CancelStoresNothing()
        {
            SettingForm form = Open();
            Control<TextBox>(form, "textBoxMoveSpeedWalkThrough").Text = "6.5";
            Control<Button>(form, "buttonSettingCancel").PerformClick();

            Assert.True(form.IsDisposed);
            // OK writes MoveTool, as the first test shows, so its absence means Cancel wrote
            // nothing.
            Assert.Null(Registry.GetValue(Support.RegKeyApp, "MoveTool", null));
        }

        [Fact]
        public void ViewerModeUsesItsOwnKeyAndLocksTheLicenceButton()
        {
            // The value in the normal key is ignored in viewer mode: the box shows the default 2,
            // and OK writes to the key with "Viewer" appended, leaving 7 alone.
            Registry.SetValue(Support.RegKeyApp, "MoveSpeedLift", "7");
            SettingForm form = Open(true);
            Assert.False(Control<Button>(form, "buttonLicense").Enabled);
            Assert.Equal("2", Control<TextBox>(form, "textBoxMoveSpeedLift").Text);

            Control<Button>(form, "buttonSettingOk").PerformClick();

            Assert.Equal("2", Registry.GetValue(Support.RegKeyApp + "Viewer", "MoveSpeedLift", null));
            Assert.Equal("7", Registry.GetValue(Support.RegKeyApp, "MoveSpeedLift", null));
        }

        [Fact]
        public void DefaultsAreWrittenOnceAndKeptAfterThat()
        {
            // An existing WindowWidth survives OK, while missing values such as WindowHeight 800,
            // the rough model threshold "0.004" and ConnectUserID are written; 0L shows the last
            // one is stored as a 64-bit value.
            Registry.SetValue(Support.RegKeyApp, "WindowWidth", 1280);
            SettingForm form = Open();
            Control<Button>(form, "buttonSettingOk").PerformClick();

            Assert.Equal(1280, Registry.GetValue(Support.RegKeyApp, "WindowWidth", null));
            Assert.Equal(800, Registry.GetValue(Support.RegKeyApp, "WindowHeight", null));
            Assert.Equal("0.004", Registry.GetValue(Support.RegKeyApp, "DrawCadRoughModelThreshold", null));
            Assert.Equal(0L, Registry.GetValue(Support.RegKeyApp, "ConnectUserID", null));
        }
    }
}
