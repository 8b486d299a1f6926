// Stand-in for the ICSharpCode.TextEditor library (no registry serves it): the editing area
// and its selection, over the control's RichTextBox.
using System.Windows.Forms;

namespace ICSharpCode.TextEditor
{
    public class TextAreaControl
    {
        internal TextAreaControl(TextArea textArea)
        {
            TextArea = textArea;
        }

        public TextArea TextArea { get; private set; }
    }

    public class TextArea
    {
        internal readonly RichTextBox Box;

        internal TextArea(RichTextBox box)
        {
            Box = box;
            SelectionManager = new SelectionManager(box);
        }

        public SelectionManager SelectionManager { get; private set; }

        /// <summary>
        /// Puts the text in place of the selection by setting the whole text anew: Mono's
        /// RichTextBox fails to draw after a selection is replaced inside coloured text.
        /// The selection is measured by its text: Mono's SelectionLength counts each line break twice.
        /// </summary>
        internal void ReplaceSelection(string text)
        {
            int start = Box.SelectionStart;
            Box.Text = Box.Text.Remove(start, SelectionManager.SelectedText.Length).Insert(start, text);
            Box.Select(start + text.Length, 0);
        }
    }

    public class SelectionManager
    {
        private readonly RichTextBox box;

        internal SelectionManager(RichTextBox box)
        {
            this.box = box;
        }

        /// <summary>
        /// The selected text, or "" when nothing is selected.
        /// </summary>
        public string SelectedText
        {
            get { return box.SelectedText ?? ""; }
        }
    }
}
