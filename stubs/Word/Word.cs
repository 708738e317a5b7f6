// Stand-in for Microsoft Word's interop assembly (Microsoft.Office.Interop.Word): Word cannot run
// here. It holds only the members that src/editor.cs calls. Open reads the file; Copy puts the
// selected document on the clipboard as RTF (an .rtf file's own markup, plain text wrapped in RTF).
using System.IO;
using System.Windows.Forms;

namespace Microsoft.Office.Interop.Word
{
    public enum WdAlertLevel
    {
        wdAlertsNone = 0
    }

    public interface _Application
    {
        void Quit(ref object SaveChanges, ref object OriginalFormat, ref object RouteDocument);
    }

    public class Application : _Application
    {
        /// <summary>
        /// Stored but never read here, so it changes nothing; in Word it controls alert dialogs.
        /// </summary>
        public WdAlertLevel DisplayAlerts { get; set; }

        public Documents Documents { get; } = new Documents();

        /// <summary>
        /// Quit does nothing with its arguments in this stub; Word's Quit ends the application.
        /// </summary>
        public void Quit(ref object SaveChanges, ref object OriginalFormat, ref object RouteDocument)
        {
        }
    }

    public class Documents
    {
        public _Document Open(ref object FileName, ref object ConfirmConversions, ref object ReadOnly,
            ref object AddToRecentFiles, ref object PasswordDocument, ref object PasswordTemplate,
            ref object Revert, ref object WritePasswordDocument, ref object WritePasswordTemplate,
            ref object Format, ref object Encoding, ref object Visible, ref object OpenAndRepair,
            ref object DocumentDirection, ref object NoEncodingDialog, ref object XMLTransform)
        {
            string content = File.ReadAllText((string)FileName);
            if (!content.TrimStart().StartsWith("{\\rtf"))
            {
                content = "{\\rtf1\\ansi " + content.Replace("\\", "\\\\").Replace("{", "\\{").Replace("}", "\\}")
                    .Replace("\r\n", "\n").Replace("\n", "\\par\n") + "}";
            }
            return new _Document { ActiveWindow = new Window { Selection = new Selection(content) } };
        }
    }

    public class _Document
    {
        public Window ActiveWindow { get; set; }

        /// <summary>
        /// Close does nothing here; Word's Close closes the document.
        /// </summary>
        public void Close(ref object SaveChanges, ref object OriginalFormat, ref object RouteDocument)
        {
        }
    }

    public class Window
    {
        public Selection Selection { get; set; }
    }

    public class Selection
    {
        private readonly string story;
        private string selected = "";

        public Selection(string story)
        {
            this.story = story;
        }

        public void WholeStory()
        {
            selected = story;
        }

        public void Copy()
        {
            Clipboard.SetData(DataFormats.Rtf, selected);
        }
    }
}
