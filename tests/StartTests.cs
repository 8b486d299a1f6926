/*
 * Checks the window's state right after start and a few commands that need no database. These
 * cover the tree's fixed folders, the untitled title and the .sql file type in the current user's
 * registry classes. They also cover the saved window bounds, the status path of a selected node,
 * the help error and the about window.
 */
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

namespace AccessAnalyse.Tests
{
    public class StartTests : Ui
    {
        [Fact]
        public void ComesUpWithTheTreeAnUntitledScriptAndTheSqlFileTypeRegistered()
        {
            Start();
            TreeNode access = Field<TreeView>("treeDb").Nodes[0];
            Assert.Equal("ACCESS", access.Text);
            Assert.Equal(new[] { "表", "视图", "存储过程" }, new[] { access.Nodes[0].Text, access.Nodes[1].Text, access.Nodes[2].Text });
            Assert.Equal("Untitled.sql - Access查询分析器.Net", Frm.Text);
            Assert.Equal("sqlfile", Registry.CurrentUser.OpenSubKey(@"Software\Classes\.sql").GetValue(""));
        }

        [Fact]
        public void TheWindowComesBackWithItsLastSizeAndPlace()
        {
            Start();
            Frm.Bounds = new Rectangle(40, 30, 500, 400);
            // Exit closes and disposes the window, and the next Start must come up with the bounds
            // it had.
            Click("退出ToolStripMenuItem");
            Assert.True(Frm.IsDisposed);
            Start();
            Assert.Equal(new Rectangle(40, 30, 500, 400), Frm.Bounds);
        }

        [Fact]
        public void SelectingATreeNodeShowsItsPath()
        {
            Start();
            TreeView tree = Field<TreeView>("treeDb");
            tree.SelectedNode = tree.Nodes[0].Nodes[1];
            Assert.Equal(@"ACCESS\视图", Status);
        }

        [Fact]
        public void HelpShowsTheErrorBoxWhenTheHelpFileCannotBeOpened()
        {
            Start();
            string workingDirectory = System.Environment.CurrentDirectory;
            // The test directory is empty, so the help file cannot be found there; the old
            // directory is restored in finally because the setting is process-wide.
            System.Environment.CurrentDirectory = Dir;
            try
            {
                Assert.Equal(1, WithDialogsClosed(() => Click("帮助文件FToolStripMenuItem")));
            }
            finally
            {
                System.Environment.CurrentDirectory = workingDirectory;
            }
        }

        [Fact]
        public void AboutOpensClosesOnAClickAndOpensAgain()
        {
            Start();
            Click("关于作者AToolStripMenuItem");
            // CreateInstance is expected to return the about window the menu item showed, and a
            // new one after that is disposed.
            AboutFrm about = AboutFrm.CreateInstance();
            Assert.True(about.Visible);
            Invoke(about, "OnClick", System.EventArgs.Empty);
            Assert.True(about.IsDisposed);
            Click("关于toolStripButton10");
            Assert.True(AboutFrm.CreateInstance().Visible);
        }
    }
}
