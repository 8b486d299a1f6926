/*
 * Runs SQL through the main window's run commands and checks the tree, grid, row-count message,
 * status text and the table in the file itself. Most tests first build a database with table T
 * holding rows (1,'a') and (2,'b') and a view V over its Name column. They then show the window
 * with that file as its argument. Results are read both from the window's controls and, through
 * Rows, straight from the file, so a test can tell what a statement changed apart from what the
 * window reports.
 */
using System.Data;
using System.Windows.Forms;
using Xunit;

namespace AccessAnalyse.Tests
{
    public class DatabaseTests : Ui
    {
        /// <summary>
        /// Message expected when a statement is not a Delete, Insert, Select or Update.
        /// </summary>
        private const string Refusal = "无效的Sql语句；期待'Delete','Insert','Select','Update'";
        private string db;

        /// <summary>
        /// The name parameter lets a test vary the file's extension; the statements run in order,
        /// so the view is created after the table it reads.
        /// </summary>
        private void StartWithDatabase(string name = "db.mdb")
        {
            db = NewDatabase(name,
                "create table [T] (Id integer, Name text)",
                "insert into [T] values (1, 'a'), (2, 'b')",
                "create view [V] as select Name from [T]");
            Start(db);
        }

        /// <summary>
        /// Replaces the editor's whole text with the statement and then clicks the run menu item.
        /// </summary>
        private void Run(string sql)
        {
            EditorText = sql;
            Click("运行ToolStripMenuItem");
        }

        /// <summary>
        /// Counts rows of T matching the condition by querying the file directly rather than
        /// through the window; passing "1" counts every row.
        /// </summary>
        private int Rows(string where)
        {
            return DbAct.GetDS(ConnectionString(db), "select * from [T] where " + where).Tables[0].Rows.Count;
        }

        [Fact]
        public void OpeningADatabaseFillsTablesAndViewsWithTheirColumns()
        {
            StartWithDatabase("db.MDB");
            TreeNode access = Field<TreeView>("treeDb").Nodes[0];
            // The root's children are, in order, the tables, views and procedures folders; the
            // first child of each is its first object.
            TreeNode table = access.Nodes[0].Nodes[0];
            TreeNode view = access.Nodes[1].Nodes[0];
            Assert.Equal("T", table.Text);
            Assert.Equal(new[] { "Id", "Name" }, new[] { table.Nodes[0].Text, table.Nodes[1].Text });
            Assert.Single(access.Nodes[0].Nodes);
            Assert.Equal("V", view.Text);
            Assert.Equal("Name", view.Nodes[0].Text);
            Assert.Empty(access.Nodes[2].Nodes);
            Assert.Equal("加载数据库文件完毕！", Status);
            // The database does not become the script's file name, whatever the case of its extension.
            Assert.Equal("Untitled.sql - Access查询分析器.Net", Frm.Text);
        }

        [Fact]
        public void AFileThatIsNotADatabaseFailsToLoadAndNothingRuns()
        {
            string file = WriteFile("bad.mdb", new string('x', 4096));
            Frm = new MainFrm();
            Frm.ArgumentFile = file;
            // Showing the window with this file opens two modal dialogs, and both are closed here.
            Assert.Equal(2, WithDialogsClosed(Frm.Show));
            Assert.Equal("加载数据库文件失败！", Status);
            Run("select 1");
            Assert.Equal("数据库未加载,无法执行语句", Message);
        }

        [Fact]
        public void RunningBeforeAnyDatabaseIsRefused()
        {
            Start();
            Run("select 1");
            Assert.Equal("数据库未加载,无法执行语句", Message);
            // Tab 1 of the info tabs is where a refusal or error leaves the selection, while a
            // successful select leaves tab 0.
            Assert.Equal(1, Field<TabControl>("tabInfo").SelectedIndex);
        }

        [Fact]
        public void ASelectFillsTheGridAndReportsItsRowCount()
        {
            StartWithDatabase();
            Run("select * from [T] order by Id");
            DataTable grid = (DataTable)Field<DataGridView>("dgView").DataSource;
            // With order by Id, row 1 is the second inserted row, Id 2, named b.
            Assert.Equal("b", grid.Rows[1]["Name"]);
            Assert.Equal("（所影响的行数为 2 行）", Message);
            Assert.Equal(0, Field<TabControl>("tabInfo").SelectedIndex);
        }

        [Fact]
        public void InsertUpdateAndDeleteReportTheRowsAffectedAndChangeTheData()
        {
            StartWithDatabase();
            Run("INSERT into [T] values (3, 'c')");
            Assert.Equal("（所影响的行数为 1 行）", Message);
            // Id > 1 matches Id 2 and the new Id 3, hence two rows.
            Run("update [T] set Name = 'z' where Id > 1");
            Assert.Equal("（所影响的行数为 2 行）", Message);
            Assert.Equal(2, Rows("Name = 'z'"));
            Run("Delete from [T] where Name = 'z'");
            Assert.Equal("（所影响的行数为 2 行）", Message);
            // Only Id 1 is left once the two renamed rows are deleted.
            Assert.Equal(1, Rows("1"));
            // No select has run in this test, so the grid has no data source.
            Assert.Null(Field<DataGridView>("dgView").DataSource);
        }

        [Fact]
        public void OnlyTheFourStatementKindsRunAndADatabaseErrorShowsItsMessage()
        {
            StartWithDatabase();
            Run("drop table [T]");
            Assert.Equal(Refusal, Message);
            // The refused drop leaves both rows in place.
            Assert.Equal(2, Rows("1"));
            Run("select * from [Missing]");
            // A failing statement shows the database's own error text in the message box.
            Assert.Contains("no such table", Message);
            Assert.Equal(1, Field<TabControl>("tabInfo").SelectedIndex);
        }

        [Fact]
        public void AStatementAfterABlankLineRuns()
        {
            StartWithDatabase();
            Run("\n  select * from [T]\n");
            Assert.Equal("（所影响的行数为 2 行）", Message);
        }

        [Fact]
        public void TheSelectionAloneRuns()
        {
            StartWithDatabase();
            EditorText = "delete from [T]\nselect * from [T] where Id = 1";
            // delete from [T] takes indices 0 to 14 and the line break index 15, so Select(16, 30)
            // covers exactly the 30-character select; the delete is not run and both rows remain.
            EditorBox.Select(16, 30);
            Click("运行toolStripButton8");
            Assert.Equal("（所影响的行数为 1 行）", Message);
            Assert.Equal(2, Rows("1"));
        }

        [Fact]
        public void TheTableTemplatesAppendTheirStatementsAndTheSelectOneRuns()
        {
            StartWithDatabase();
            TreeView tree = Field<TreeView>("treeDb");
            // The path is root, tables folder, T; the templates act on the table selected in the
            // tree.
            tree.SelectedNode = tree.Nodes[0].Nodes[0].Nodes[0];
            Click("选择记录SToolStripMenuItem");
            Click("运行ToolStripMenuItem");
            Assert.Equal("（所影响的行数为 2 行）", Message);
            Click("插入记录IToolStripMenuItem");
            Click("删除记录DToolStripMenuItem");
            Click("更新记录UToolStripMenuItem");
            // Each template is appended on a new line after the existing text, and the insert and
            // update ones list the columns Id and Name.
            Assert.Equal("select * from [T]\ninsert into [T] (Id,Name) \nvalues('','')\ndelete from [T]\nwhere @@ = @@\n" +
                "update [T] \nset Id = '',Name=''\nwhere @@ = @@", EditorText);
        }
    }
}
