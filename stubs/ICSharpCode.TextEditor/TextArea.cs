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
