/*
 * A rich-text editing control: a toolbar over a RichTextBox whose buttons format the selection,
 * move text through the clipboard, and load images or Word documents into the box. The image and
 * Word buttons share one OpenFileDialog; each first sets filetype, and the dialog's FileOk handler
 * branches on that field, so filetype must be set before ShowDialog is called. Both loaders pass
 * content through the system clipboard, replacing whatever it held. Text exposes the content as
 * RTF markup and Value as plain text, while LoadFile and SaveFile read and write RTF files.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Office.Interop.Word;

namespace TelsaNix
{
    public partial class editor : UserControl
    {
        public editor()
        {
            InitializeComponent();
            // This is a static setting, so it turns off cross-thread call checks for every control
            // in the process, not only this one.
            Control.CheckForIllegalCrossThreadCalls = false;
        }

        #region Properties

        /// <summary>
        /// Reads and writes RTF markup, not plain text; RichTextBox rejects a value that is not
        /// valid RTF with an ArgumentException.
        /// </summary>
        public string Text
        {
            get
            {
                return rtBox.Rtf;
            }
            set
            {
                rtBox.Rtf = value;
            }
        }

        /// <summary>
        /// Plain-text view of the content; setting it drops all existing formatting.
        /// </summary>
        public string Value
        {
            get
            {
                return rtBox.Text;
            }
            set
            {
                rtBox.Text = value;
            }
        }

        #endregion
        /// <summary>
        /// Holds "img" or "doc" from the two open buttons; any other value makes FileOk do nothing.
        /// </summary>
        public string filetype = "";


        private void openFileDialog1_FileOk(object sender, CancelEventArgs e)
        {
            if (filetype == "img")
            {
                // The image goes onto the clipboard and is pasted at the caret, replacing the
                // clipboard's previous contents.
                System.Drawing.Image img = System.Drawing.Image.FromFile(openFileDialog1.FileName);
                Clipboard.SetImage(img);
                this.rtBox.Paste();
            }
            else if (filetype == "doc")
            {
                Object file = openFileDialog1.FileName;
                Object nullobj = System.Reflection.Missing.Value;

                // Starts Word through COM automation; alerts are turned off so no prompt holds up
                // the open.
                Microsoft.Office.Interop.Word.Application wordApp = new Microsoft.Office.Interop.Word.Application();
                wordApp.DisplayAlerts = WdAlertLevel.wdAlertsNone;
                Object addToRecentFiles = System.Reflection.Missing.Value;

                // Missing.Value fills each optional argument so Word uses its own defaults for
                // them.
                Microsoft.Office.Interop.Word._Document doc = wordApp.Documents.Open(ref file, ref nullobj,
                    ref nullobj, ref nullobj, ref nullobj, ref nullobj,
                    ref nullobj, ref nullobj, ref nullobj, ref nullobj, ref nullobj,
                    ref nullobj, ref nullobj, ref nullobj, ref nullobj, ref addToRecentFiles);


                // Selecting the whole document and copying it leaves the document on the clipboard
                // in RTF form, which is read back below.
                doc.ActiveWindow.Selection.WholeStory();
                doc.ActiveWindow.Selection.Copy();

                IDataObject data = Clipboard.GetDataObject();
                // The markup is put in as plain text first so it can be trimmed and edited as a
                // string.
                rtBox.Text = data.GetData(DataFormats.Rtf).ToString();

                string str = rtBox.Text.Trim();
                // Assigning to Rtf makes the box render the markup; two Replace passes shrink a
                // run such as "\n\n\n\n" to "\n\n" and then to "\n".
                rtBox.Rtf = str.Replace("\n\n", "\n").Replace("\n\n", "\n");

                // The document is closed before Word is told to quit.
                doc.Close(ref nullobj, ref nullobj, ref nullobj);

                ((Microsoft.Office.Interop.Word._Application)wordApp).Quit(ref nullobj, ref nullobj, ref nullobj);

                // These false values tell Quit not to save changes, not to keep the original
                // format and not to route the document.
                object SaveChanges = false;
                object OriginalFormat = false;
                object RouteDocument = false;
                ((Microsoft.Office.Interop.Word._Application)wordApp).Quit(ref SaveChanges, ref OriginalFormat, ref RouteDocument);
            }
        }

        private void fontDialog1_Apply(object sender, EventArgs e)
        {
            // Sets the selection to the dialog's chosen font while the dialog stays open, as the
            // Font button does after OK.
            rtBox.SelectionFont = new System.Drawing.Font(fontDialog1.Font, fontDialog1.Font.Style);
        }

        private void toolStripbtnNew_Click(object sender, EventArgs e)
        {
            this.rtBox.Clear();
        }

        private void toolStripbtnOpenWord_Click(object sender, EventArgs e)
        {
            this.filetype = "doc";
            // The dialog result is not used here; loading happens in openFileDialog1_FileOk.
            openFileDialog1.ShowDialog();
            
        }

        private void toolStripbtnBold_Click(object sender, EventArgs e)
        {
            // Styling applies only when the selection holds a non-blank character. The new font
            // carries Bold alone, so other styles on the selection are replaced. A selection in
            // more than one font has no SelectionFont and takes the box's own font.
            if (rtBox.SelectedText.Trim().Length == 0)
            {
                return;
            }
            else
            {
                System.Drawing.Font oldFont = rtBox.SelectionFont ?? rtBox.Font;
                rtBox.SelectionFont = new System.Drawing.Font(oldFont.FontFamily, oldFont.Size, System.Drawing.FontStyle.Bold);
            }
        }

        private void toolStripbtnItalic_Click(object sender, EventArgs e)
        {
            if (rtBox.SelectedText.Trim().Length == 0)
            {
                return;
            }
            else
            {
                System.Drawing.Font oldFont = rtBox.SelectionFont ?? rtBox.Font;
                // Same rule as Bold: the selection gets Italic alone, replacing its other styles.
                rtBox.SelectionFont = new System.Drawing.Font(oldFont.FontFamily, oldFont.Size, System.Drawing.FontStyle.Italic);
            }
        }

        private void toolStripbtnUnderline_Click(object sender, EventArgs e)
        {
            if (rtBox.SelectedText.Trim().Length == 0)
            {
                return;
            }
            else
            {
                System.Drawing.Font oldFont = rtBox.SelectionFont ?? rtBox.Font;
                // Same rule as Bold: the selection gets Underline alone, replacing its other
                // styles.
                rtBox.SelectionFont = new System.Drawing.Font(oldFont.FontFamily, oldFont.Size, System.Drawing.FontStyle.Underline);
            }
        }

        private void toolStripbtnFont_Click(object sender, EventArgs e)
        {
            if (fontDialog1.ShowDialog() == DialogResult.OK)
            {
                rtBox.SelectionFont = new System.Drawing.Font(fontDialog1.Font, fontDialog1.Font.Style);
            }
        }

        private void toolStripbtnFontColor_Click(object sender, EventArgs e)
        {
            // Both color buttons use colorDialog1, so each opens at the last color chosen with
            // either one.
            if (colorDialog1.ShowDialog() == DialogResult.OK)
            {
                rtBox.SelectionColor = colorDialog1.Color;
            }
        }

        private void toolStripbtnbackcolor_Click(object sender, EventArgs e)
        {
            if (colorDialog1.ShowDialog() == DialogResult.OK)
            {
                rtBox.SelectionBackColor = colorDialog1.Color;
            }
        }

        private void tbrRight_Click(object sender, EventArgs e)
        {
            // Alignment applies to every paragraph the selection touches, not just to the selected
            // characters.
            rtBox.SelectionAlignment = HorizontalAlignment.Right;
        }

        private void tbrCenter_Click(object sender, EventArgs e)
        {
            rtBox.SelectionAlignment = HorizontalAlignment.Center;
        }

        private void tbrLeft_Click(object sender, EventArgs e)
        {
            rtBox.SelectionAlignment = HorizontalAlignment.Left;
        }

        private void toolStripbtncut_Click(object sender, EventArgs e)
        {
            rtBox.Cut();
        }

        private void toolStripbtnCopy_Click(object sender, EventArgs e)
        {
            rtBox.Copy();
        }

        private void toolStripbtnPaste_Click(object sender, EventArgs e)
        {
            rtBox.Paste();
        }

        private void toolStripbtnimageupload_Click(object sender, EventArgs e)
        {
            this.filetype = "img";
            openFileDialog1.ShowDialog();
        }

        /// <summary>
        /// "1. " goes at the start of the selection's first line, and each '\n' inside the selection gets the
        /// next number. A three-line selection gets "1. ", "2. " and "3. ".
        /// </summary>
        private void toolStripbtnnumbulet_Click(object sender, EventArgs e)
        {
            string s = rtBox.SelectedText;
            int ss = rtBox.SelectionStart;
            // The scan below runs over the selection after "1. " has moved it 3 right; its length
            // is taken from the text, as Mono's SelectionLength counts each line break twice.
            int sl = s.Length + 3;
            // The caret moves to the start of the line holding the selection start, so "1. " goes
            // before that whole line even when the selection began mid-line.
            rtBox.SelectionStart = rtBox.GetFirstCharIndexFromLine(rtBox.GetLineFromCharIndex(ss));
            rtBox.SelectionLength = 0;
            rtBox.SelectedText = "1. ";
            int x = 2;
            // For a selection "ab\ncd" at 0 with sl 8, "1. " makes "1. ab\ncd"; the '\n' at 5 gets
            // "2. " at 6, giving "1. ab\n2. cd".
            for (int i = ss; i < ss + sl; i++)
            {
                if (rtBox.Text[i] == '\n')
                {
                    rtBox.SelectionStart = i+1;
                    rtBox.SelectionLength = 0;
                    rtBox.SelectedText = x.ToString() + ". ";
                    x++;
                    // The scan widens by 3 because the rest of the selected text has moved right
                    // by the inserted prefix.
                    sl += 3;
                }
            }                 
        }

        private void toolStripbtnbulet_Click(object sender, EventArgs e)
        {
            // Turns bullets off when the selection already has them, and on otherwise.
            if (rtBox.SelectionBullet)
            {
                rtBox.SelectionBullet = false;
            }
            else
            {
                rtBox.SelectionBullet = true;
            }
        }

        public void LoadFile(string path)
        {
            rtBox.LoadFile(path,RichTextBoxStreamType.RichText);
        }

        public void SaveFile(string path)
        {
            rtBox.SaveFile(path, RichTextBoxStreamType.RichText);
        }

        public void Paste()
        {
            // Pastes at the caret and then removes the box's border.
            rtBox.Paste();
            rtBox.BorderStyle = BorderStyle.None;
        }

        public bool IsClear()
        {
            // Text that is only whitespace also counts as clear.
            if (string.IsNullOrEmpty(this.rtBox.Text.Trim()))
                return true;
            else
                return false;
        }

        public void Clear()
        {
            rtBox.Clear();
        }
    }
}
