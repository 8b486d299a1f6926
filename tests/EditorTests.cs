/*
 * Exercises the editor's cut, copy, paste, delete, undo and redo through both menu items and
 * toolbar buttons. Text is selected on the inner RichTextBox and the result is read back as the
 * editor's text.
 */
using Xunit;

namespace AccessAnalyse.Tests
{
    public class EditorTests : Ui
    {
        [Fact]
        public void CutThenPasteMovesTheSelectedTextAndMarksTheDocument()
        {
            Start();
            EditorText = "from [T] select *";
            // Select(0, 9) takes "from [T] " with its trailing space, so pasting at index 8, the
            // end of "select *", gives "select *from [T] ".
            EditorBox.Select(0, 9);
            Click("剪切ToolStripMenuItem");
            Assert.Equal("select *", EditorText);
            EditorBox.Select(8, 0);
            Click("粘贴toolStripButton5");
            Assert.Equal("select *from [T] ", EditorText);
            Assert.EndsWith("* - Access查询分析器.Net", Frm.Text);
        }

        [Fact]
        public void CopyPastesOverTheSelectionAndDeleteTakesTheSelectionOrTheNextCharacter()
        {
            Start();
            EditorText = "abc";
            EditorBox.Select(0, 1);
            Click("复制toolStripButton4");
            EditorBox.Select(2, 1);
            Click("粘贴ToolStripMenuItem");
            Assert.Equal("aba", EditorText);
            // With an empty selection, delete removes the character after the caret, here b.
            EditorBox.Select(1, 0);
            Click("删除ToolStripMenuItem");
            Assert.Equal("aa", EditorText);
            EditorBox.Select(0, 2);
            Click("删除toolStripButton11");
            Assert.Equal("", EditorText);
        }

        [Fact]
        public void CutAndDeleteOverLineBreaksTakeExactlyTheSelectedText()
        {
            Start();
            EditorText = "select 1\nselect 2\nselect 3";
            // The text is 26 characters with one per line break, so Select(8, 18) runs from the
            // break after select 1 to the end.
            EditorBox.Select(8, 18);
            Click("剪切ToolStripMenuItem");
            Assert.Equal("select 1", EditorText);
            Click("粘贴ToolStripMenuItem");
            Assert.Equal("select 1\nselect 2\nselect 3", EditorText);
            EditorBox.SelectAll();
            Click("删除ToolStripMenuItem");
            Assert.Equal("", EditorText);
        }

        [Fact]
        public void UndoTakesAChangeBackAndRedoBringsItAgain()
        {
            Start();
            EditorText = "select 1";
            // Each assignment counts as its own undo step, so two undos return to the empty text.
            EditorText = "select 2";
            Click("撤销RToolStripMenuItem");
            Assert.Equal("select 1", EditorText);
            Click("撤销toolStripButton6");
            Assert.Equal("", EditorText);
            Click("重做RToolStripMenuItem");
            Click("重做toolStripButton7");
            Assert.Equal("select 2", EditorText);
        }
    }
}
