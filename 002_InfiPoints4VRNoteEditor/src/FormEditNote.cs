/*
 * Edits the text of one note element inside a revision XML file. On Load the form checks that the
 * file exists, loads it with whitespace kept, takes the first note element whose id attribute
 * equals NoteID and puts its inner text in the text box. A missing file or note shows an error and
 * closes the form. OK writes the text back into that same element, saves the whole document over
 * the file and closes with DialogResult.OK. Cancel closes without writing. The properties must be
 * set before Show, because CreateParams and Load read them.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Xml;

namespace InfiPoints4VRNoteEditor
{
    /// <summary>
    /// VRメモの編集画面
    /// </summary>
    public partial class FormEditNote : Form
    {
        #region プロパティ

        // インポート環境（ifprojx）のフルパス
        public string Ifprojx { get; set; }

        // VRメモを保持するリビジョンXMLのフルパス
        public string RevisionXml { get; set; }

        // 編集するVRメモのID
        public string NoteID { get; set; }

        // エディタを開いたVRウィンドウ。0なら親なし
        public IntPtr WndParent { get; set; }

        #endregion

        /// <summary>
        /// Set only by Load; OK saves this instance back to RevisionXml.
        /// </summary>
        private XmlDocument revisionDocument;

        /// <summary>
        /// The note that OK writes into; it stays null when Load closes the form early.
        /// </summary>
        private XmlElement noteElement;

        public FormEditNote()
        {
            this.InitializeComponent();
        }

        protected override CreateParams CreateParams
        {
            get
            {
                // The VR window that started the editor owns it, so the editor stays in front of it.
                CreateParams cp = base.CreateParams;
                if (this.WndParent != IntPtr.Zero)
                {
                    // CreateParams is read when the window handle is made, so WndParent only takes
                    // effect if it is set before the form is shown.
                    cp.Parent = this.WndParent;
                }
                return cp;
            }
        }

        private void FormEditNote_Load(object sender, EventArgs e)
        {
            // For NoteID 5 and Ifprojx ending in \site.ifprojx, this gives "メモの編集 - 5
            // (site.ifprojx)".
            this.Text = string.Format("メモの編集 - {0} ({1})", this.NoteID, Path.GetFileName(this.Ifprojx));

            if (!File.Exists(this.RevisionXml))
            {
                MessageBox.Show(this, "リビジョンファイルが見つかりません。\n" + this.RevisionXml, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Close();
                return;
            }

            // Whitespace is kept so that saving changes only the edited note.
            this.revisionDocument = new XmlDocument();
            // With no resolver, the file's DTD and external entities are not fetched while
            // loading.
            this.revisionDocument.XmlResolver = null;
            this.revisionDocument.PreserveWhitespace = true;
            this.revisionDocument.Load(this.RevisionXml);

            // The id match is exact and case-sensitive, and it searches the whole document; if two
            // notes share an id, only the first is ever edited.
            foreach (XmlElement note in this.revisionDocument.GetElementsByTagName("note"))
            {
                if (note.GetAttribute("id") == this.NoteID)
                {
                    this.noteElement = note;
                    break;
                }
            }

            if (this.noteElement == null)
            {
                MessageBox.Show(this, "メモが見つかりません。\nID: " + this.NoteID, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Close();
                return;
            }

            // InnerText flattens any child markup to plain text, and setting it in OK replaces
            // those children with a single text node.
            this.textBoxNote.Text = this.noteElement.InnerText;
        }

        private void buttonOk_Click(object sender, EventArgs e)
        {
            this.noteElement.InnerText = this.textBoxNote.Text;
            this.revisionDocument.Save(this.RevisionXml);
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
    }
}
