/*
 * Checks how the main window opens, tracks and saves script files: from the command line, by drag
 * and drop, through save, through the recent-files menu and on exit. Changes are made by setting
 * the editor text. Their effect is read from the title bar, where an asterisk after the file name
 * marks unsaved changes, and from the file on disk.
 */
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace AccessAnalyse.Tests
{
    public class DocumentTests : Ui
    {
        [Fact]
        public void AScriptNamedOnTheCommandLineIsOpenAfterLoad()
        {
            Start(WriteFile("query.sql", "select 1"));
            Assert.Equal("select 1", EditorText);
            Assert.Equal("query.sql - Access查询分析器.Net", Frm.Text);
        }

        [Fact]
        public void AScriptDroppedOnTheWindowIsOpened()
        {
            Start();
            string file = WriteFile("dropped.txt", "select 2");
            DataObject data = new DataObject(DataFormats.FileDrop, new[] { file });
            // Raises the tree's drag-drop handler directly with a file-drop payload, as a drop on
            // the tree would.
            Invoke(Field<Control>("treeDb"), "OnDragDrop", new DragEventArgs(data, 0, 0, 0, DragDropEffects.Copy, DragDropEffects.Copy));
            Assert.Equal("select 2", EditorText);
        }

        [Fact]
        public void AnEditMarksTheDocumentAndSaveWritesItBack()
        {
            string file = WriteFile("query.sql", "select 1");
            Start(file);
            EditorText = "select 2";
            Assert.Equal("query.sql* - Access查询分析器.Net", Frm.Text);
            Click("保存ToolStripMenuItem");
            Assert.Equal("select 2", File.ReadAllText(file));
            Assert.Equal("query.sql - Access查询分析器.Net", Frm.Text);
            // Non-ASCII text checks that saving writes in the same encoding that loading reads.
            EditorText = "select 姓名 from [学生]";
            Click("保存ToolStripMenuItem");
            // Read back as loading reads it where the ANSI code page is Chinese.
            using (StreamReader reader = new StreamReader(file, Encoding.GetEncoding(936)))
            {
                Assert.Equal("select 姓名 from [学生]", reader.ReadToEnd());
            }
        }

        [Fact]
        public void AScriptOpenedAndSavedUnchangedKeepsItsExactText()
        {
            string file = WriteFile("query.sql", "select 1\nfrom [T]");
            Start(file);
            // Saving without an edit, here through the toolbar button, must not alter the line
            // break or add anything.
            Click("保存toolStripButton2");
            Assert.Equal("select 1\nfrom [T]", File.ReadAllText(file));
        }

        [Fact]
        public void OpenedFilesAreListedAcrossRestartsAndOneThatFailsLeavesTheList()
        {
            string file = WriteFile("query.sql", "select 1");
            Start(file);
            // The list survives this window being disposed and a new one being shown.
            Frm.Dispose();
            Start();
            ToolStripMenuItem recent = Field<ToolStripMenuItem>("最近使用的文档ToolStripMenuItem");
            Assert.True(recent.Enabled);
            ToolStripItem item = recent.DropDownItems.Cast<ToolStripItem>().Single();
            Assert.EndsWith(file, item.Text);
            File.Delete(file);
            // With the file gone, opening it from the menu shows one dialog and drops the entry,
            // and the menu is disabled once it is empty.
            Assert.Equal(1, WithDialogsClosed(item.PerformClick));
            Assert.Empty(recent.DropDownItems);
            Assert.False(recent.Enabled);
        }

        [Fact]
        public void ExitAsksToSaveUnsavedChangesAndCancelKeepsTheWindowOpen()
        {
            Start();
            EditorText = "select 1";
            // The unsaved-changes prompt is the one dialog; closing it without an answer must
            // leave the window open.
            Assert.Equal(1, WithDialogsClosed(() => Click("退出ToolStripMenuItem")));
            Assert.False(Frm.IsDisposed);
            Assert.True(Frm.Visible);
        }
    }
}
