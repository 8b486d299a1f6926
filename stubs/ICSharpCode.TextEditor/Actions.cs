// Stand-in for the ICSharpCode.TextEditor library (no registry serves it): the clipboard and
// delete actions, each on a text area.
using System.Windows.Forms;

namespace ICSharpCode.TextEditor.Actions
{
    public class Copy
    {
        public void Execute(TextArea textArea)
        {
            if (textArea.SelectionManager.SelectedText.Length > 0)
            {
                Clipboard.SetText(textArea.Box.SelectedText);
            }
        }
    }

    public class Cut
    {
        public void Execute(TextArea textArea)
        {
            if (textArea.SelectionManager.SelectedText.Length > 0)
            {
                Clipboard.SetText(textArea.Box.SelectedText);
                textArea.ReplaceSelection("");
            }
        }
    }

    public class Paste
    {
        public void Execute(TextArea textArea)
        {
            if (Clipboard.ContainsText())
            {
                textArea.ReplaceSelection(Clipboard.GetText());
            }
        }
    }

    /// <summary>
    /// Deletes the selection, or else the character after the caret.
    /// </summary>
    public class Delete
    {
        public void Execute(TextArea textArea)
        {
            RichTextBox box = textArea.Box;
            if (textArea.SelectionManager.SelectedText.Length == 0 && box.SelectionStart < box.TextLength)
            {
                box.Select(box.SelectionStart, 1);
            }
            textArea.ReplaceSelection("");
        }
    }
}
