// Stand-in for the ICSharpCode.TextEditor library (no registry serves it): the editor control
// that MainFrm uses, editing in a RichTextBox, with SQL keywords in colour and its own undo.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using ICSharpCode.TextEditor.Document;

namespace ICSharpCode.TextEditor
{
    public class TextEditorControl : Control
    {
        private static readonly Regex SqlKeywords = new Regex(
            @"\b(select|from|where|insert|into|values|update|set|delete|and|or|not|null|like|in|is|between|exists|" +
            @"order|by|group|having|as|join|inner|left|right|outer|on|distinct|top|union|all|asc|desc|create|" +
            @"table|view|drop|alter|count|sum|avg|min|max)\b", RegexOptions.IgnoreCase);

        private readonly RichTextBox box = new RichTextBox();
        private readonly TextAreaControl textAreaControl;
        private readonly TextDocument document = new TextDocument();
        private readonly Stack<string> undoStack = new Stack<string>();
        private readonly Stack<string> redoStack = new Stack<string>();
        private string lastText = "";
        private Regex keywords;
        private bool colouring;

        public TextEditorControl()
        {
            box.Dock = DockStyle.Fill;
            box.Multiline = true;
            box.AcceptsTab = true;
            box.WordWrap = false;
            box.HideSelection = false;
            box.Font = new Font(FontFamily.GenericMonospace, 10F);
            box.TextChanged += OnBoxTextChanged;
            Controls.Add(box);
            textAreaControl = new TextAreaControl(new TextArea(box));
        }

        /// <summary>
        /// In this stub these six properties only store their values; in ICSharpCode.TextEditor
        /// they change how the text area is drawn.
        /// </summary>
        public LineViewerStyle LineViewerStyle { get; set; }

        public bool ShowEOLMarkers { get; set; }

        public bool ShowSpaces { get; set; }

        public bool ShowTabs { get; set; }

        public bool ShowVRuler { get; set; }

        public bool UseAntiAliasFont { get; set; }

        public TextAreaControl ActiveTextAreaControl
        {
            get { return textAreaControl; }
        }

        public TextDocument Document
        {
            get { return document; }
        }

        public override string Text
        {
            get { return box.Text; }
            set { box.Text = value; }
        }

        /// <summary>
        /// "Sql" colours SQL keywords; any other name turns colouring off.
        /// </summary>
        public void SetHighlighting(string name)
        {
            keywords = string.Equals(name, "Sql", StringComparison.OrdinalIgnoreCase) ? SqlKeywords : null;
            Colour();
        }

        /// <summary>
        /// In this stub, Undo and Redo swap whole-text snapshots, one per change of the box's text,
        /// and keep the caret at its old offset; ICSharpCode.TextEditor instead replays the
        /// document's undo stack of edit operations.
        /// </summary>
        public void Undo()
        {
            Restore(undoStack, redoStack);
        }

        public void Redo()
        {
            Restore(redoStack, undoStack);
        }

        private void Restore(Stack<string> from, Stack<string> to)
        {
            if (from.Count == 0)
            {
                return;
            }
            to.Push(lastText);
            lastText = from.Pop();
            int caret = box.SelectionStart;
            box.Text = lastText;
            box.SelectionStart = Math.Min(caret, box.TextLength);
            Changed();
        }

        private void OnBoxTextChanged(object sender, EventArgs e)
        {
            if (colouring || box.Text == lastText)
            {
                return;
            }
            undoStack.Push(lastText);
            redoStack.Clear();
            lastText = box.Text;
            Changed();
        }

        private void Changed()
        {
            Colour();
            document.OnDocumentChanged();
        }

        private void Colour()
        {
            colouring = true;
            int start = box.SelectionStart;
            int length = textAreaControl.TextArea.SelectionManager.SelectedText.Length;
            box.SelectAll();
            box.SelectionColor = ForeColor;
            if (keywords != null)
            {
                foreach (Match match in keywords.Matches(box.Text))
                {
                    box.Select(match.Index, match.Length);
                    box.SelectionColor = Color.Blue;
                }
            }
            box.Select(start, length);
            colouring = false;
        }
    }
}
