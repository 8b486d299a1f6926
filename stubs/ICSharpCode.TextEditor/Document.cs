// Stand-in for the ICSharpCode.TextEditor library (no registry serves it): the document's
// change event.
using System;

namespace ICSharpCode.TextEditor.Document
{
    public enum LineViewerStyle
    {
        None,
        FullRow
    }

    public delegate void DocumentEventHandler(object sender, DocumentEventArgs e);

    public class DocumentEventArgs : EventArgs
    {
    }

    public class TextDocument
    {
        /// <summary>
        /// Raised on every change of the editor's text.
        /// </summary>
        public event DocumentEventHandler DocumentChanged;

        internal void OnDocumentChanged()
        {
            if (DocumentChanged != null)
            {
                DocumentChanged(this, new DocumentEventArgs());
            }
        }
    }
}
