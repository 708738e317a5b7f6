/*
 * Drives the editor control as the Questions form hosts it, calling its toolbar handlers by name
 * and reading the rich-text box underneath. The tests cover formatting of the selection, clipboard
 * commands, numbered lists, loading a picture or an RTF file through openFileDialog1, and the
 * public Value, Text, file, clear and paste calls. Each test gets a fresh form from Open, which
 * also hands back the box so assertions read its selection state directly.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace TelsaNix.Tests
{
    public class EditorTests
    {
        // The editor as the Questions form hosts it, with its rich-text box.
        static editor Open(out RichTextBox box)
        {
            var form = Ui.Open<Questions>("Questions");
            var ed = Ui.Get<editor>(form, "editor1");
            box = Ui.Get<RichTextBox>(ed, "rtBox");
            return ed;
        }

        /// <summary>
        /// The text must be present in the box, since its first occurrence gives the selection
        /// start.
        /// </summary>
        static void Select(RichTextBox box, string text)
        {
            box.SelectionStart = box.Text.IndexOf(text);
            box.SelectionLength = text.Length;
        }

        [Fact]
        public void FormattingButtonsChangeTheSelection()
        {
            var ed = Open(out RichTextBox box);
            box.Text = "plain words here";
            box.SelectionStart = 5;
            box.SelectionLength = 1;
            Ui.Call(ed, "toolStripbtnBold_Click");
            Assert.False(box.SelectionFont.Bold);
            // Each style button is tried on a one-font selection and again on one spanning two
            // fonts; both times the resulting style is exactly that one flag, so the style set by
            // the previous pass is dropped.
            foreach (var (button, style) in new[] { ("toolStripbtnBold_Click", FontStyle.Bold), ("toolStripbtnItalic_Click", FontStyle.Italic), ("toolStripbtnUnderline_Click", FontStyle.Underline) })
            {
                Select(box, "plain");
                // Giving "plain" a 20-point serif font makes the later "plain words" selection
                // hold two different fonts.
                box.SelectionFont = new Font(FontFamily.GenericSerif, 20);
                Select(box, "words");
                Ui.Call(ed, button);
                Assert.Equal(style, box.SelectionFont.Style);
                // Two fonts in the selection: the button takes the box's font.
                Select(box, "plain words");
                Ui.Call(ed, button);
                Assert.Equal(style, box.SelectionFont.Style);
            }

            var fontDialog = Ui.Get<FontDialog>(ed, "fontDialog1");
            fontDialog.Font = new Font(FontFamily.GenericSerif, 20);
            // The font dialog is answered with OK and reported as "dialog"; the 20-point font set
            // on it beforehand then lands on the selection.
            Assert.Equal(new[] { "dialog" }, Ui.Boxes(() => Ui.Call(ed, "toolStripbtnFont_Click"), dialogs: DialogResult.OK));
            Assert.Equal(20, box.SelectionFont.Size);
            // Mono's dialog disposes its font when the choice changes; the box still draws.
            fontDialog.Font.Dispose();
            box.Refresh();
            fontDialog.Font = new Font(FontFamily.GenericSansSerif, 14);
            // fontDialog1_Apply puts the dialog's current font on the selection without the dialog
            // being shown again.
            Ui.Call(ed, "fontDialog1_Apply");
            Assert.Equal(14, box.SelectionFont.Size);
            fontDialog.Font.Dispose();
            box.Refresh();

            // Both colour buttons use the same colorDialog1, so its Color is set just before each
            // click, red for the text and yellow for the background.
            Ui.Get<ColorDialog>(ed, "colorDialog1").Color = Color.Red;
            Ui.Boxes(() => Ui.Call(ed, "toolStripbtnFontColor_Click"), dialogs: DialogResult.OK);
            Ui.Get<ColorDialog>(ed, "colorDialog1").Color = Color.Yellow;
            Ui.Boxes(() => Ui.Call(ed, "toolStripbtnbackcolor_Click"), dialogs: DialogResult.OK);
            Assert.Equal(Color.Red.ToArgb(), box.SelectionColor.ToArgb());
            Assert.Equal(Color.Yellow.ToArgb(), box.SelectionBackColor.ToArgb());

            // Each alignment button also renames its own toolbar button, named as the handler
            // without "_Click", to the alignment's name, such as "Right".
            foreach (var (button, alignment) in new[] { ("tbrRight_Click", HorizontalAlignment.Right), ("tbrCenter_Click", HorizontalAlignment.Center), ("tbrLeft_Click", HorizontalAlignment.Left) })
            {
                Ui.Call(ed, button);
                Assert.Equal(alignment, box.SelectionAlignment);
                Assert.Equal(alignment.ToString(), Ui.Get<ToolStripButton>(ed, button.Replace("_Click", "")).Text);
            }
        }

        [Fact]
        public void CutCopyPasteAndNew()
        {
            var ed = Open(out RichTextBox box);
            box.Text = "keep this part";
            Select(box, " this");
            // Cut takes " this" with its leading space, leaving "keep part"; pasting at the end
            // puts it back after "part", and TrimEnd ignores any line end the box adds.
            Ui.Call(ed, "toolStripbtncut_Click");
            Assert.Equal("keep part", box.Text);
            box.SelectionStart = box.Text.Length;
            Ui.Call(ed, "toolStripbtnPaste_Click");
            Assert.Equal("keep part this", box.Text.TrimEnd());
            Select(box, "keep");
            Ui.Call(ed, "toolStripbtnCopy_Click");
            // A zero-length selection at 0 makes paste insert "keep" in front of the text rather
            // than replace anything.
            box.SelectionStart = 0;
            box.SelectionLength = 0;
            Ui.Call(ed, "toolStripbtnPaste_Click");
            Assert.Equal("keepkeep part this", box.Text.TrimEnd());
            Ui.Call(ed, "toolStripbtnNew_Click");
            Assert.Equal("", box.Text);
        }

        [Fact]
        public void NumberedListNumbersEachSelectedLine()
        {
            var ed = Open(out RichTextBox box);
            // Only the two lines touched by the selection are numbered, from 1, while "intro" and
            // "end" keep their text.
            box.Text = "intro\nred\nb\nend";
            Select(box, "red\nb");
            Ui.Call(ed, "toolStripbtnnumbulet_Click");
            Assert.Equal("intro\n1. red\n2. b\nend", box.Text);
        }

        [Fact]
        public void InsertPicturePutsTheFileOnTheClipboard()
        {
            var ed = Open(out RichTextBox box);
            string file = Path.Combine(Path.GetTempPath(), "editor-picture.png");
            // A 7 by 5 bitmap is written to the temp folder so the handler has a real image file
            // to load.
            using (var picture = new Bitmap(7, 5))
            {
                picture.Save(file);
            }
            // The picture button only shows openFileDialog1; the file is taken in the dialog's
            // FileOk handler, which the test calls itself with the file name already set.
            Assert.Equal(new[] { "dialog" }, Ui.Boxes(() => Ui.Call(ed, "toolStripbtnimageupload_Click")));
            var dialog = Ui.Get<OpenFileDialog>(ed, "openFileDialog1");
            dialog.FileName = file;
            Ui.Call(ed, "openFileDialog1_FileOk", new System.ComponentModel.CancelEventArgs());
            // Mono keeps the picture on the clipboard, but its RichTextBox pastes no picture.
            Assert.True(Clipboard.ContainsImage());
        }

        [Fact]
        public void OpenWordFileFillsTheBoxWithTheDocument()
        {
            var ed = Open(out RichTextBox box);
            string file = Path.Combine(Path.GetTempPath(), "editor-document.rtf");
            File.WriteAllText(file, "{\\rtf1\\ansi {\\b Photosynthesis} makes 2.5 g of sugar. Leaves grow\\par}");
            Ui.Boxes(() => Ui.Call(ed, "toolStripbtnOpenWord_Click"));
            Ui.Get<OpenFileDialog>(ed, "openFileDialog1").FileName = file;
            // The same FileOk handler that put the picture on the clipboard loads this .rtf into
            // the box when the Word button opened the dialog.
            Ui.Call(ed, "openFileDialog1_FileOk", new System.ComponentModel.CancelEventArgs());
            Assert.Equal("Photosynthesis makes 2.5 g of sugar. Leaves grow", box.Text.Trim());
            // The box's plain text drops the formatting, while the editor's Text still holds the
            // \b control word of the bold group.
            Assert.Contains("\\b", ed.Text);
        }

        [Fact]
        public void PublicCallsReadAndWriteRtfAndPlainText()
        {
            var ed = Open(out RichTextBox box);
            // Value sets and reads plain text and Text reads and sets RTF, so "plain" comes back
            // wrapped as an RTF document.
            ed.Value = "plain";
            Assert.StartsWith("{\\rtf", ed.Text);
            ed.Text = "{\\rtf1\\ansi {\\i slanted} text\\par}";
            Assert.Equal("slanted text", ed.Value.Trim());
            string file = Path.Combine(Path.GetTempPath(), "editor-save.rtf");
            // The saved file keeps the words, and LoadFile after Clear restores the same plain
            // text.
            ed.SaveFile(file);
            Assert.Contains("slanted", File.ReadAllText(file));
            ed.Clear();
            Assert.True(ed.IsClear());
            // IsClear counts whitespace-only content as clear, not only an empty box.
            ed.Value = " \n\t ";
            Assert.True(ed.IsClear());
            ed.LoadFile(file);
            Assert.False(ed.IsClear());
            Assert.Equal("slanted text", ed.Value.Trim());
            // Paste inserts the clipboard text at the caret, here the end of the box, keeping the
            // existing text before it.
            Clipboard.SetText(" pasted");
            box.SelectionStart = box.TextLength;
            ed.Paste();
            Assert.Contains("slanted text", ed.Value);
            Assert.EndsWith(" pasted", ed.Value.TrimEnd());
            Assert.Equal(BorderStyle.None, box.BorderStyle);
        }
    }
}
