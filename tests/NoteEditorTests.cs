/*
 * Tests the note editor in two ways: as its own process, which must exit without a window and
 * leave the revision file untouched, and as a FormEditNote shown inside the test. Each test writes
 * a fresh revision.xml with two notes, one nested inside a group, and points the form at it
 * through its properties. The assertions compare the whole file text with the template, so a save
 * must change only the edited note's text and keep the declaration, newlines and indentation.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using InfiPoints4VRNoteEditor;
using Xunit;

namespace InfiPoints4VR.Tests
{
    /// <summary>
    /// The note editor: its licence gate, and FormEditNote behind it.
    /// </summary>
    [Collection("UI")]
    public class NoteEditorTests
    {
        /// <summary>
        /// n2 sits inside a group element, so the lookup has to search below the direct children of
        /// notes to find it.
        /// </summary>
        private const string Revision =
            "<?xml version=\"1.0\" encoding=\"utf-8\"?>\n<revision>\n  <notes>\n    <note id=\"n1\">first note</note>\n    <group><note id=\"n2\">second note</note></group>\n  </notes>\n</revision>\n";

        private readonly string revisionXml;

        public NoteEditorTests()
        {
            Support.Reset();
            // Each test gets its own folder, so an edit or a deletion made by one test never
            // reaches the next.
            revisionXml = Path.Combine(Support.NewFolder(), "revision.xml");
            File.WriteAllText(revisionXml, Revision);
        }

        private FormEditNote Open(string noteId)
        {
            // The Ifprojx path need not exist; the tests only look for its name in the window
            // title.
            var form = new FormEditNote { Ifprojx = "/data/site/Top.ifprojx", RevisionXml = revisionXml, NoteID = noteId, WndParent = IntPtr.Zero };
            form.Show();
            // Pumping lets Load run and fill the controls before the test reads them.
            Support.Pump(200);
            return form;
        }

        [Fact]
        public void WithoutTheOptionLicenceTheEditorEndsWithoutAWindow()
        {
            // The editor runs as a separate mono process with the project, revision file, note id
            // and a final 0 as arguments, so the check ahead of FormEditNote runs too.
            var start = new ProcessStartInfo("mono", "\"" + Path.Combine(Support.BinDir, "InfiPoints4VRNoteEditor.exe") + "\" /data/site/Top.ifprojx \"" + revisionXml + "\" n2 0")
            {
                UseShellExecute = false
            };
            using (Process editor = Process.Start(start))
            {
                bool ended = editor.WaitForExit(30000);
                // On a timeout the editor is killed so it can't outlive the test run; the
                // assertion still fails.
                if (!ended) editor.Kill();
                Assert.True(ended);
            }
            // The file is unchanged, so the editor ended before it could save anything.
            Assert.Equal(Revision, File.ReadAllText(revisionXml));
        }

        [Fact]
        public void ShowsTheNoteAndOkSavesItAlone()
        {
            FormEditNote form = Open("n2");
            TextBox text = Support.Get<TextBox>(form, "textBoxNote");
            Assert.Equal("second note", text.Text);
            Assert.Contains("n2", form.Text);
            Assert.Contains("Top.ifprojx", form.Text);

            text.Text = "edited";
            Support.Get<Button>(form, "buttonOk").PerformClick();

            Assert.True(form.IsDisposed);
            // Only "second note" is replaced, so n1 and every other character of the file must
            // come through the save unchanged.
            Assert.Equal(Revision.Replace("second note", "edited"), File.ReadAllText(revisionXml));
        }

        [Fact]
        public void CancelLeavesTheFileAsItWas()
        {
            FormEditNote form = Open("n1");
            Support.Get<TextBox>(form, "textBoxNote").Text = "edited";
            Support.Get<Button>(form, "buttonCancel").PerformClick();

            Assert.True(form.IsDisposed);
            Assert.Equal(Revision, File.ReadAllText(revisionXml));
        }

        [Theory]
        [InlineData("n3", false)]
        [InlineData("n1", true)]
        public void AMissingNoteOrFileIsReportedAndTheEditorCloses(string noteId, bool fileMissing)
        {
            if (fileMissing) File.Delete(revisionXml);
            // The helper answers each message box while it is in scope; the form is opened inside
            // it so the box raised during loading gets answered.
            using (var messages = new Support.MessageBoxes(DialogResult.OK))
            {
                FormEditNote form = Open(noteId);
                // Until keeps pumping messages, which lets the box appear, be answered, and the
                // form close.
                Assert.True(Support.Until(() => form.IsDisposed, 5000));
                Assert.Single(messages.Texts);
                // A missing file is reported by its path, and a missing note by its id.
                Assert.Contains(fileMissing ? revisionXml : noteId, messages.Texts[0]);
            }
        }
    }
}
