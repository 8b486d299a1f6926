/*
 * Main window of a query tool for Access database files: a tree lists the tables, views and stored
 * procedures of the loaded file, and an SQL editor sits above a result grid and a message pane.
 * DocManager drives open, save and close, and its load event sends .mdb files to a password prompt
 * and schema load, and .sql or .txt files into the editor. Running takes the selected text, or
 * else the whole editor, picks query or non-query by its first word and shows rows or a count.
 * Right-clicking a table or view appends template statements to the editor.
 * InitializeHelperObjects runs in Load and must come before any command that uses docManager or
 * mruManager.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using DocToolkit;
using ICSharpCode.TextEditor.Actions;
using ICSharpCode.TextEditor.Document;
using System.Globalization;
using System.IO;
using System.Text;
using System.Configuration;
using System.Diagnostics;

namespace AccessAnalyse
{
    public class MainFrm : Form
    {
        /// <summary>
        /// Registry key shared by PersistWindowState, DocManager and MruManager for the state each
        /// of them keeps.
        /// </summary>
        private const string registryPath = @"Software\Valriren\AccessAnalyse";
        /// <summary>
        /// Path handed in through ArgumentFile; when non-empty, MainFrm_Load opens it once the
        /// helper objects exist.
        /// </summary>
        private string argumentFile = "";
        /// <summary>
        /// Password typed at the last LoadMdbFile prompt; CommandRun reuses it, so every statement
        /// runs with the password of the most recent database load.
        /// </summary>
        private string dbPassword = "";

        /// <summary>
        /// The database path is appended straight after this setting, so the setting is expected to
        /// end where the file path belongs.
        /// </summary>
        static readonly string connectionString = ConfigurationManager.AppSettings["ConnectionString"];

        private DocManager docManager;
        private DragDropManager dragDropManager;
        private MruManager mruManager;
        private PersistWindowState persistState;
        /// <summary>
        /// The four tree nodes are read by position from the designer tree in the constructor and
        /// never replaced; only their child nodes change.
        /// </summary>
        private readonly TreeNode accessNode;
        private readonly TreeNode tableNode;
        private readonly TreeNode viewNode;
        private readonly TreeNode spNode;
        /// <summary>
        /// Null until a database file starts loading, and reset to null if that load fails;
        /// CommandRun refuses to run while it is null.
        /// </summary>
        private string mdbPath;

        #region 窗体设计器生成的代码

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// components holds the two image lists and the context menu created with it, and they are
        /// released only on the disposing path.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The designer tree has one root with three children in the order table, view, stored
        /// procedure, and the constructor relies on that order. Image list keys 2 and 3 are the
        /// table and column icons AddTableViews uses. The grid is read-only and cannot add rows.
        /// contextMenuStrip1 is not attached to any control; treeDb_NodeMouseClick shows it by
        /// hand.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainFrm));
            System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("表", 1, 1);
            System.Windows.Forms.TreeNode treeNode2 = new System.Windows.Forms.TreeNode("视图", 1, 1);
            System.Windows.Forms.TreeNode treeNode3 = new System.Windows.Forms.TreeNode("存储过程", 1, 1);
            System.Windows.Forms.TreeNode treeNode4 = new System.Windows.Forms.TreeNode("ACCESS", new System.Windows.Forms.TreeNode[] {
            treeNode1,
            treeNode2,
            treeNode3});
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.文件FToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.打开文件OToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.保存ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.另存为AToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.最近使用的文档ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.退出ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.编辑EToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.撤销RToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.重做RToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.剪切ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.复制ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.粘贴ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.删除ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.运行ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.帮助HToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.帮助文件FToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.关于作者AToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.打开toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.保存toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.剪切toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.复制toolStripButton4 = new System.Windows.Forms.ToolStripButton();
            this.粘贴toolStripButton5 = new System.Windows.Forms.ToolStripButton();
            this.撤销toolStripButton6 = new System.Windows.Forms.ToolStripButton();
            this.重做toolStripButton7 = new System.Windows.Forms.ToolStripButton();
            this.删除toolStripButton11 = new System.Windows.Forms.ToolStripButton();
            this.运行toolStripButton8 = new System.Windows.Forms.ToolStripButton();
            this.帮助toolStripButton9 = new System.Windows.Forms.ToolStripButton();
            this.关于toolStripButton10 = new System.Windows.Forms.ToolStripButton();
            this.imageListFolder = new System.Windows.Forms.ImageList(this.components);
            this.statusBar = new System.Windows.Forms.StatusStrip();
            this.statusInfo = new System.Windows.Forms.ToolStripStatusLabel();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.treeDb = new System.Windows.Forms.TreeView();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.sqlTextEditor = new ICSharpCode.TextEditor.TextEditorControl();
            this.tabInfo = new System.Windows.Forms.TabControl();
            this.tabGrid = new System.Windows.Forms.TabPage();
            this.dgView = new System.Windows.Forms.DataGridView();
            this.tabMessage = new System.Windows.Forms.TabPage();
            this.txtLineEffect = new MyTextBox();
            this.imageListGrid = new System.Windows.Forms.ImageList(this.components);
            this.openDlg = new System.Windows.Forms.OpenFileDialog();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.选择记录SToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.插入记录IToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.删除记录DToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.更新记录UToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuStrip1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.statusBar.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            this.tabInfo.SuspendLayout();
            this.tabGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgView)).BeginInit();
            this.tabMessage.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.文件FToolStripMenuItem,
            this.编辑EToolStripMenuItem,
            this.帮助HToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.menuStrip1.Size = new System.Drawing.Size(636, 24);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // 文件FToolStripMenuItem
            // 
            this.文件FToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.打开文件OToolStripMenuItem,
            this.toolStripSeparator3,
            this.保存ToolStripMenuItem,
            this.另存为AToolStripMenuItem,
            this.toolStripSeparator2,
            this.最近使用的文档ToolStripMenuItem,
            this.toolStripSeparator1,
            this.退出ToolStripMenuItem});
            this.文件FToolStripMenuItem.Name = "文件FToolStripMenuItem";
            this.文件FToolStripMenuItem.Size = new System.Drawing.Size(57, 20);
            this.文件FToolStripMenuItem.Text = "文件(&F)";
            // 
            // 打开文件OToolStripMenuItem
            // 
            this.打开文件OToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("打开文件OToolStripMenuItem.Image")));
            this.打开文件OToolStripMenuItem.Name = "打开文件OToolStripMenuItem";
            this.打开文件OToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.O)));
            this.打开文件OToolStripMenuItem.Size = new System.Drawing.Size(185, 22);
            this.打开文件OToolStripMenuItem.Text = "打开(&O)...";
            this.打开文件OToolStripMenuItem.Click += new System.EventHandler(this.打开toolStripButton1_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(182, 6);
            // 
            // 保存ToolStripMenuItem
            // 
            this.保存ToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("保存ToolStripMenuItem.Image")));
            this.保存ToolStripMenuItem.Name = "保存ToolStripMenuItem";
            this.保存ToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S)));
            this.保存ToolStripMenuItem.Size = new System.Drawing.Size(185, 22);
            this.保存ToolStripMenuItem.Text = "保存(&S)";
            this.保存ToolStripMenuItem.Click += new System.EventHandler(this.保存toolStripButton2_Click);
            // 
            // 另存为AToolStripMenuItem
            // 
            this.另存为AToolStripMenuItem.Name = "另存为AToolStripMenuItem";
            this.另存为AToolStripMenuItem.Size = new System.Drawing.Size(185, 22);
            this.另存为AToolStripMenuItem.Text = "另存为(&A)";
            this.另存为AToolStripMenuItem.Click += new System.EventHandler(this.另存为AToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(182, 6);
            // 
            // 最近使用的文档ToolStripMenuItem
            // 
            this.最近使用的文档ToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("最近使用的文档ToolStripMenuItem.Image")));
            this.最近使用的文档ToolStripMenuItem.Name = "最近使用的文档ToolStripMenuItem";
            this.最近使用的文档ToolStripMenuItem.Size = new System.Drawing.Size(185, 22);
            this.最近使用的文档ToolStripMenuItem.Text = "最近使用的文档(&R)...";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(182, 6);
            // 
            // 退出ToolStripMenuItem
            // 
            this.退出ToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("退出ToolStripMenuItem.Image")));
            this.退出ToolStripMenuItem.Name = "退出ToolStripMenuItem";
            this.退出ToolStripMenuItem.Size = new System.Drawing.Size(185, 22);
            this.退出ToolStripMenuItem.Text = "退出(&E)";
            this.退出ToolStripMenuItem.Click += new System.EventHandler(this.退出ToolStripMenuItem_Click);
            // 
            // 编辑EToolStripMenuItem
            // 
            this.编辑EToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.撤销RToolStripMenuItem,
            this.重做RToolStripMenuItem,
            this.toolStripSeparator4,
            this.剪切ToolStripMenuItem,
            this.复制ToolStripMenuItem,
            this.粘贴ToolStripMenuItem,
            this.删除ToolStripMenuItem,
            this.toolStripSeparator6,
            this.运行ToolStripMenuItem});
            this.编辑EToolStripMenuItem.Name = "编辑EToolStripMenuItem";
            this.编辑EToolStripMenuItem.Size = new System.Drawing.Size(57, 20);
            this.编辑EToolStripMenuItem.Text = "编辑(&E)";
            // 
            // 撤销RToolStripMenuItem
            // 
            this.撤销RToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("撤销RToolStripMenuItem.Image")));
            this.撤销RToolStripMenuItem.Name = "撤销RToolStripMenuItem";
            this.撤销RToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Z)));
            this.撤销RToolStripMenuItem.Size = new System.Drawing.Size(151, 22);
            this.撤销RToolStripMenuItem.Text = "撤销(&U)";
            this.撤销RToolStripMenuItem.Click += new System.EventHandler(this.撤销toolStripButton6_Click);
            // 
            // 重做RToolStripMenuItem
            // 
            this.重做RToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("重做RToolStripMenuItem.Image")));
            this.重做RToolStripMenuItem.Name = "重做RToolStripMenuItem";
            this.重做RToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Y)));
            this.重做RToolStripMenuItem.Size = new System.Drawing.Size(151, 22);
            this.重做RToolStripMenuItem.Text = "重做(&R)";
            this.重做RToolStripMenuItem.Click += new System.EventHandler(this.重做toolStripButton7_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(148, 6);
            // 
            // 剪切ToolStripMenuItem
            // 
            this.剪切ToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("剪切ToolStripMenuItem.Image")));
            this.剪切ToolStripMenuItem.Name = "剪切ToolStripMenuItem";
            this.剪切ToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.X)));
            this.剪切ToolStripMenuItem.Size = new System.Drawing.Size(151, 22);
            this.剪切ToolStripMenuItem.Text = "剪切";
            this.剪切ToolStripMenuItem.Click += new System.EventHandler(this.剪切toolStripButton3_Click);
            // 
            // 复制ToolStripMenuItem
            // 
            this.复制ToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("复制ToolStripMenuItem.Image")));
            this.复制ToolStripMenuItem.Name = "复制ToolStripMenuItem";
            this.复制ToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.C)));
            this.复制ToolStripMenuItem.Size = new System.Drawing.Size(151, 22);
            this.复制ToolStripMenuItem.Text = "复制";
            this.复制ToolStripMenuItem.Click += new System.EventHandler(this.复制toolStripButton4_Click);
            // 
            // 粘贴ToolStripMenuItem
            // 
            this.粘贴ToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("粘贴ToolStripMenuItem.Image")));
            this.粘贴ToolStripMenuItem.Name = "粘贴ToolStripMenuItem";
            this.粘贴ToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.V)));
            this.粘贴ToolStripMenuItem.Size = new System.Drawing.Size(151, 22);
            this.粘贴ToolStripMenuItem.Text = "粘贴";
            this.粘贴ToolStripMenuItem.Click += new System.EventHandler(this.粘贴toolStripButton5_Click);
            // 
            // 删除ToolStripMenuItem
            // 
            this.删除ToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("删除ToolStripMenuItem.Image")));
            this.删除ToolStripMenuItem.Name = "删除ToolStripMenuItem";
            this.删除ToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.Delete;
            this.删除ToolStripMenuItem.Size = new System.Drawing.Size(151, 22);
            this.删除ToolStripMenuItem.Text = "删除";
            this.删除ToolStripMenuItem.Click += new System.EventHandler(this.删除toolStripButton11_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(148, 6);
            // 
            // 运行ToolStripMenuItem
            // 
            this.运行ToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("运行ToolStripMenuItem.Image")));
            this.运行ToolStripMenuItem.Name = "运行ToolStripMenuItem";
            this.运行ToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F5;
            this.运行ToolStripMenuItem.Size = new System.Drawing.Size(151, 22);
            this.运行ToolStripMenuItem.Text = "运行";
            this.运行ToolStripMenuItem.Click += new System.EventHandler(this.运行toolStripButton8_Click);
            // 
            // 帮助HToolStripMenuItem
            // 
            this.帮助HToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.帮助文件FToolStripMenuItem,
            this.toolStripSeparator5,
            this.关于作者AToolStripMenuItem});
            this.帮助HToolStripMenuItem.Name = "帮助HToolStripMenuItem";
            this.帮助HToolStripMenuItem.Size = new System.Drawing.Size(58, 20);
            this.帮助HToolStripMenuItem.Text = "帮助(&H)";
            // 
            // 帮助文件FToolStripMenuItem
            // 
            this.帮助文件FToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("帮助文件FToolStripMenuItem.Image")));
            this.帮助文件FToolStripMenuItem.Name = "帮助文件FToolStripMenuItem";
            this.帮助文件FToolStripMenuItem.Size = new System.Drawing.Size(137, 22);
            this.帮助文件FToolStripMenuItem.Text = "帮助文件(&F)";
            this.帮助文件FToolStripMenuItem.Click += new System.EventHandler(this.帮助toolStripButton9_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(134, 6);
            // 
            // 关于作者AToolStripMenuItem
            // 
            this.关于作者AToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("关于作者AToolStripMenuItem.Image")));
            this.关于作者AToolStripMenuItem.Name = "关于作者AToolStripMenuItem";
            this.关于作者AToolStripMenuItem.Size = new System.Drawing.Size(137, 22);
            this.关于作者AToolStripMenuItem.Text = "关于作者(&A)";
            this.关于作者AToolStripMenuItem.Click += new System.EventHandler(this.关于toolStripButton10_Click);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.打开toolStripButton1,
            this.保存toolStripButton2,
            this.剪切toolStripButton3,
            this.复制toolStripButton4,
            this.粘贴toolStripButton5,
            this.撤销toolStripButton6,
            this.重做toolStripButton7,
            this.删除toolStripButton11,
            this.运行toolStripButton8,
            this.帮助toolStripButton9,
            this.关于toolStripButton10});
            this.toolStrip1.Location = new System.Drawing.Point(0, 24);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.toolStrip1.Size = new System.Drawing.Size(636, 25);
            this.toolStrip1.TabIndex = 1;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // 打开toolStripButton1
            // 
            this.打开toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.打开toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("打开toolStripButton1.Image")));
            this.打开toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.打开toolStripButton1.Name = "打开toolStripButton1";
            this.打开toolStripButton1.Size = new System.Drawing.Size(23, 22);
            this.打开toolStripButton1.Text = "打开文件(Ctrl + O)";
            this.打开toolStripButton1.Click += new System.EventHandler(this.打开toolStripButton1_Click);
            // 
            // 保存toolStripButton2
            // 
            this.保存toolStripButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.保存toolStripButton2.Image = ((System.Drawing.Image)(resources.GetObject("保存toolStripButton2.Image")));
            this.保存toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.保存toolStripButton2.Name = "保存toolStripButton2";
            this.保存toolStripButton2.Size = new System.Drawing.Size(23, 22);
            this.保存toolStripButton2.Text = "保存(Ctrl + S)";
            this.保存toolStripButton2.Click += new System.EventHandler(this.保存toolStripButton2_Click);
            // 
            // 剪切toolStripButton3
            // 
            this.剪切toolStripButton3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.剪切toolStripButton3.Image = ((System.Drawing.Image)(resources.GetObject("剪切toolStripButton3.Image")));
            this.剪切toolStripButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.剪切toolStripButton3.Name = "剪切toolStripButton3";
            this.剪切toolStripButton3.Size = new System.Drawing.Size(23, 22);
            this.剪切toolStripButton3.Text = "剪切(Ctrl + X)";
            this.剪切toolStripButton3.Click += new System.EventHandler(this.剪切toolStripButton3_Click);
            // 
            // 复制toolStripButton4
            // 
            this.复制toolStripButton4.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.复制toolStripButton4.Image = ((System.Drawing.Image)(resources.GetObject("复制toolStripButton4.Image")));
            this.复制toolStripButton4.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.复制toolStripButton4.Name = "复制toolStripButton4";
            this.复制toolStripButton4.Size = new System.Drawing.Size(23, 22);
            this.复制toolStripButton4.Text = "复制(Ctrl + C)";
            this.复制toolStripButton4.Click += new System.EventHandler(this.复制toolStripButton4_Click);
            // 
            // 粘贴toolStripButton5
            // 
            this.粘贴toolStripButton5.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.粘贴toolStripButton5.Image = ((System.Drawing.Image)(resources.GetObject("粘贴toolStripButton5.Image")));
            this.粘贴toolStripButton5.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.粘贴toolStripButton5.Name = "粘贴toolStripButton5";
            this.粘贴toolStripButton5.Size = new System.Drawing.Size(23, 22);
            this.粘贴toolStripButton5.Text = "粘贴(Ctrl +V)";
            this.粘贴toolStripButton5.Click += new System.EventHandler(this.粘贴toolStripButton5_Click);
            // 
            // 撤销toolStripButton6
            // 
            this.撤销toolStripButton6.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.撤销toolStripButton6.Image = ((System.Drawing.Image)(resources.GetObject("撤销toolStripButton6.Image")));
            this.撤销toolStripButton6.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.撤销toolStripButton6.Name = "撤销toolStripButton6";
            this.撤销toolStripButton6.Size = new System.Drawing.Size(23, 22);
            this.撤销toolStripButton6.Text = "撤销(Ctrl + Z)";
            this.撤销toolStripButton6.Click += new System.EventHandler(this.撤销toolStripButton6_Click);
            // 
            // 重做toolStripButton7
            // 
            this.重做toolStripButton7.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.重做toolStripButton7.Image = ((System.Drawing.Image)(resources.GetObject("重做toolStripButton7.Image")));
            this.重做toolStripButton7.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.重做toolStripButton7.Name = "重做toolStripButton7";
            this.重做toolStripButton7.Size = new System.Drawing.Size(23, 22);
            this.重做toolStripButton7.Text = "重做(Ctrl + Y)";
            this.重做toolStripButton7.Click += new System.EventHandler(this.重做toolStripButton7_Click);
            // 
            // 删除toolStripButton11
            // 
            this.删除toolStripButton11.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.删除toolStripButton11.Image = ((System.Drawing.Image)(resources.GetObject("删除toolStripButton11.Image")));
            this.删除toolStripButton11.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.删除toolStripButton11.Name = "删除toolStripButton11";
            this.删除toolStripButton11.Size = new System.Drawing.Size(23, 22);
            this.删除toolStripButton11.Text = "删除(Del)";
            this.删除toolStripButton11.Click += new System.EventHandler(this.删除toolStripButton11_Click);
            // 
            // 运行toolStripButton8
            // 
            this.运行toolStripButton8.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.运行toolStripButton8.Image = ((System.Drawing.Image)(resources.GetObject("运行toolStripButton8.Image")));
            this.运行toolStripButton8.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.运行toolStripButton8.Name = "运行toolStripButton8";
            this.运行toolStripButton8.Size = new System.Drawing.Size(23, 22);
            this.运行toolStripButton8.Text = "运行(F5)";
            this.运行toolStripButton8.Click += new System.EventHandler(this.运行toolStripButton8_Click);
            // 
            // 帮助toolStripButton9
            // 
            this.帮助toolStripButton9.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.帮助toolStripButton9.Image = ((System.Drawing.Image)(resources.GetObject("帮助toolStripButton9.Image")));
            this.帮助toolStripButton9.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.帮助toolStripButton9.Name = "帮助toolStripButton9";
            this.帮助toolStripButton9.Size = new System.Drawing.Size(23, 22);
            this.帮助toolStripButton9.Text = "帮助";
            this.帮助toolStripButton9.Click += new System.EventHandler(this.帮助toolStripButton9_Click);
            // 
            // 关于toolStripButton10
            // 
            this.关于toolStripButton10.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.关于toolStripButton10.Image = ((System.Drawing.Image)(resources.GetObject("关于toolStripButton10.Image")));
            this.关于toolStripButton10.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.关于toolStripButton10.Name = "关于toolStripButton10";
            this.关于toolStripButton10.Size = new System.Drawing.Size(23, 22);
            this.关于toolStripButton10.Text = "关于";
            this.关于toolStripButton10.Click += new System.EventHandler(this.关于toolStripButton10_Click);
            // 
            // imageListFolder
            // 
            this.imageListFolder.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListFolder.ImageStream")));
            this.imageListFolder.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListFolder.Images.SetKeyName(0, "Database.ico");
            this.imageListFolder.Images.SetKeyName(1, "Folder-Closed.ico");
            this.imageListFolder.Images.SetKeyName(2, "table.png");
            this.imageListFolder.Images.SetKeyName(3, "property.png");
            // 
            // statusBar
            // 
            this.statusBar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.statusInfo});
            this.statusBar.Location = new System.Drawing.Point(0, 409);
            this.statusBar.Name = "statusBar";
            this.statusBar.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.statusBar.Size = new System.Drawing.Size(636, 22);
            this.statusBar.TabIndex = 2;
            this.statusBar.Text = "statusStrip1";
            // 
            // statusInfo
            // 
            this.statusInfo.Name = "statusInfo";
            this.statusInfo.Size = new System.Drawing.Size(0, 17);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 49);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Panel1.Controls.Add(this.treeDb);
            this.splitContainer1.Panel2.Controls.Add(this.splitContainer2);
            this.splitContainer1.Size = new System.Drawing.Size(636, 360);
            this.splitContainer1.SplitterDistance = 211;
            this.splitContainer1.TabIndex = 3;
            // 
            // treeDb
            // 
            this.treeDb.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeDb.ImageIndex = 0;
            this.treeDb.ImageList = this.imageListFolder;
            this.treeDb.Location = new System.Drawing.Point(0, 0);
            this.treeDb.Name = "treeDb";
            treeNode1.ImageIndex = 1;
            treeNode1.Name = "tableNode";
            treeNode1.SelectedImageIndex = 1;
            treeNode1.Text = "表";
            treeNode2.ImageIndex = 1;
            treeNode2.Name = "viewNode";
            treeNode2.SelectedImageIndex = 1;
            treeNode2.Text = "视图";
            treeNode3.ImageIndex = 1;
            treeNode3.Name = "spNode";
            treeNode3.SelectedImageIndex = 1;
            treeNode3.Text = "存储过程";
            treeNode4.Name = "accessNode";
            treeNode4.Text = "ACCESS";
            this.treeDb.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode4});
            this.treeDb.SelectedImageIndex = 0;
            this.treeDb.Size = new System.Drawing.Size(211, 360);
            this.treeDb.TabIndex = 1;
            this.treeDb.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeDb_AfterSelect);
            this.treeDb.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.treeDb_NodeMouseClick);
            // 
            // splitContainer2
            // 
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.Location = new System.Drawing.Point(0, 0);
            this.splitContainer2.Name = "splitContainer2";
            this.splitContainer2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainer2.Panel1.Controls.Add(this.sqlTextEditor);
            this.splitContainer2.Panel2.Controls.Add(this.tabInfo);
            this.splitContainer2.Size = new System.Drawing.Size(421, 360);
            this.splitContainer2.SplitterDistance = 209;
            this.splitContainer2.TabIndex = 0;
            // 
            // sqlTextEditor
            // 
            this.sqlTextEditor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sqlTextEditor.LineViewerStyle = ICSharpCode.TextEditor.Document.LineViewerStyle.FullRow;
            this.sqlTextEditor.Location = new System.Drawing.Point(0, 0);
            this.sqlTextEditor.Name = "sqlTextEditor";
            this.sqlTextEditor.ShowEOLMarkers = true;
            this.sqlTextEditor.ShowSpaces = true;
            this.sqlTextEditor.ShowTabs = true;
            this.sqlTextEditor.ShowVRuler = true;
            this.sqlTextEditor.Size = new System.Drawing.Size(421, 209);
            this.sqlTextEditor.TabIndex = 0;
            this.sqlTextEditor.UseAntiAliasFont = true;
            // 
            // tabInfo
            // 
            this.tabInfo.Alignment = System.Windows.Forms.TabAlignment.Bottom;
            this.tabInfo.Controls.Add(this.tabGrid);
            this.tabInfo.Controls.Add(this.tabMessage);
            this.tabInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabInfo.ImageList = this.imageListGrid;
            this.tabInfo.Location = new System.Drawing.Point(0, 0);
            this.tabInfo.Name = "tabInfo";
            this.tabInfo.SelectedIndex = 0;
            this.tabInfo.Size = new System.Drawing.Size(421, 147);
            this.tabInfo.TabIndex = 0;
            // 
            // tabGrid
            // 
            this.tabGrid.Controls.Add(this.dgView);
            this.tabGrid.ImageIndex = 0;
            this.tabGrid.Location = new System.Drawing.Point(4, 4);
            this.tabGrid.Name = "tabGrid";
            this.tabGrid.Padding = new System.Windows.Forms.Padding(3);
            this.tabGrid.Size = new System.Drawing.Size(413, 120);
            this.tabGrid.TabIndex = 0;
            this.tabGrid.Text = "网格";
            this.tabGrid.UseVisualStyleBackColor = true;
            // 
            // dgView
            // 
            this.dgView.AllowUserToAddRows = false;
            this.dgView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dgView.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dgView.BackgroundColor = System.Drawing.Color.White;
            this.dgView.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgView.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgView.GridColor = System.Drawing.Color.White;
            this.dgView.Location = new System.Drawing.Point(3, 3);
            this.dgView.Name = "dgView";
            this.dgView.ReadOnly = true;
            dataGridViewCellStyle1.NullValue = null;
            this.dgView.RowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgView.RowTemplate.Height = 23;
            this.dgView.Size = new System.Drawing.Size(407, 114);
            this.dgView.TabIndex = 0;
            this.dgView.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgView_DataError);
            // 
            // tabMessage
            // 
            this.tabMessage.Controls.Add(this.txtLineEffect);
            this.tabMessage.ImageIndex = 1;
            this.tabMessage.Location = new System.Drawing.Point(4, 4);
            this.tabMessage.Name = "tabMessage";
            this.tabMessage.Padding = new System.Windows.Forms.Padding(3);
            this.tabMessage.Size = new System.Drawing.Size(413, 120);
            this.tabMessage.TabIndex = 1;
            this.tabMessage.Text = "消息";
            this.tabMessage.UseVisualStyleBackColor = true;
            // 
            // txtLineEffect
            // 
            this.txtLineEffect.BackColor = System.Drawing.Color.White;
            this.txtLineEffect.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtLineEffect.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtLineEffect.ForeColor = System.Drawing.SystemColors.InfoText;
            this.txtLineEffect.Location = new System.Drawing.Point(3, 3);
            this.txtLineEffect.Multiline = true;
            this.txtLineEffect.Name = "txtLineEffect";
            this.txtLineEffect.ReadOnly = true;
            this.txtLineEffect.Size = new System.Drawing.Size(407, 114);
            this.txtLineEffect.TabIndex = 0;
            // 
            // imageListGrid
            // 
            this.imageListGrid.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListGrid.ImageStream")));
            this.imageListGrid.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListGrid.Images.SetKeyName(0, "GridShow.ico");
            this.imageListGrid.Images.SetKeyName(1, "GridMessage.ico");
            // 
            // openDlg
            // 
            this.openDlg.DefaultExt = "*.sql";
            this.openDlg.Filter = "Access数据库文件(*.mdb)|*.mdb|sql脚本文件(*.sql)|*.sql|文本文件(*.txt)|(*.txt)";
            this.openDlg.Title = "打开数据库相关文件";
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.选择记录SToolStripMenuItem,
            this.插入记录IToolStripMenuItem,
            this.删除记录DToolStripMenuItem,
            this.更新记录UToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(153, 114);
            // 
            // 选择记录SToolStripMenuItem
            // 
            this.选择记录SToolStripMenuItem.Image = global::AccessAnalyse.Properties.Resources.select;
            this.选择记录SToolStripMenuItem.Name = "选择记录SToolStripMenuItem";
            this.选择记录SToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.选择记录SToolStripMenuItem.Text = "选择记录(&S)";
            this.选择记录SToolStripMenuItem.Click += new System.EventHandler(this.选择记录SToolStripMenuItem_Click);
            // 
            // 插入记录IToolStripMenuItem
            // 
            this.插入记录IToolStripMenuItem.Image = global::AccessAnalyse.Properties.Resources.insert;
            this.插入记录IToolStripMenuItem.Name = "插入记录IToolStripMenuItem";
            this.插入记录IToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.插入记录IToolStripMenuItem.Text = "插入记录(&I)";
            this.插入记录IToolStripMenuItem.Click += new System.EventHandler(this.插入记录IToolStripMenuItem_Click);
            // 
            // 删除记录DToolStripMenuItem
            // 
            this.删除记录DToolStripMenuItem.Image = global::AccessAnalyse.Properties.Resources.delete2;
            this.删除记录DToolStripMenuItem.Name = "删除记录DToolStripMenuItem";
            this.删除记录DToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.删除记录DToolStripMenuItem.Text = "删除记录(&D)";
            this.删除记录DToolStripMenuItem.Click += new System.EventHandler(this.删除记录DToolStripMenuItem_Click);
            // 
            // 更新记录UToolStripMenuItem
            // 
            this.更新记录UToolStripMenuItem.Image = global::AccessAnalyse.Properties.Resources.update;
            this.更新记录UToolStripMenuItem.Name = "更新记录UToolStripMenuItem";
            this.更新记录UToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.更新记录UToolStripMenuItem.Text = "更新记录(&U)";
            this.更新记录UToolStripMenuItem.Click += new System.EventHandler(this.更新记录UToolStripMenuItem_Click);
            // 
            // MainFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(636, 431);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.statusBar);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.menuStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "MainFrm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Access查询分析器.Net";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainFrm_FormClosing);
            this.Load += new System.EventHandler(this.MainFrm_Load);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.statusBar.ResumeLayout(false);
            this.statusBar.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            this.splitContainer2.ResumeLayout(false);
            this.tabInfo.ResumeLayout(false);
            this.tabGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgView)).EndInit();
            this.tabMessage.ResumeLayout(false);
            this.tabMessage.PerformLayout();
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem 文件FToolStripMenuItem;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton 打开toolStripButton1;
        private System.Windows.Forms.ToolStripButton 保存toolStripButton2;
        private System.Windows.Forms.ToolStripButton 剪切toolStripButton3;
        private System.Windows.Forms.ToolStripButton 复制toolStripButton4;
        private System.Windows.Forms.ToolStripButton 粘贴toolStripButton5;
        private System.Windows.Forms.ToolStripButton 撤销toolStripButton6;
        private System.Windows.Forms.ToolStripButton 重做toolStripButton7;
        private System.Windows.Forms.ToolStripButton 运行toolStripButton8;
        private System.Windows.Forms.ToolStripButton 帮助toolStripButton9;
        private System.Windows.Forms.ToolStripButton 关于toolStripButton10;
        private System.Windows.Forms.ToolStripMenuItem 打开文件OToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem 保存ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 另存为AToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem 最近使用的文档ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem 退出ToolStripMenuItem;
        private System.Windows.Forms.ToolStripButton 删除toolStripButton11;
        private System.Windows.Forms.ToolStripMenuItem 编辑EToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 撤销RToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 重做RToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem 剪切ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 复制ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 粘贴ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 删除ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 帮助HToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 帮助文件FToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripMenuItem 关于作者AToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripMenuItem 运行ToolStripMenuItem;
        private System.Windows.Forms.ImageList imageListFolder;
        private System.Windows.Forms.StatusStrip statusBar;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.TreeView treeDb;
        private System.Windows.Forms.SplitContainer splitContainer2;
        private System.Windows.Forms.ImageList imageListGrid;
        private System.Windows.Forms.OpenFileDialog openDlg;
        private ICSharpCode.TextEditor.TextEditorControl sqlTextEditor;
        private System.Windows.Forms.TabControl tabInfo;
        private System.Windows.Forms.TabPage tabGrid;
        private System.Windows.Forms.TabPage tabMessage;
        private System.Windows.Forms.ToolStripStatusLabel statusInfo;
        /// <summary>
        /// Message pane: CommandRun writes affected-row counts, refusals and exception messages
        /// here and switches to its tab (index 1).
        /// </summary>
        private MyTextBox txtLineEffect;
        /// <summary>
        /// Result grid; a select binds its first DataTable, and other statements unbind it.
        /// </summary>
        private System.Windows.Forms.DataGridView dgView;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem 选择记录SToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 插入记录IToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 删除记录DToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 更新记录UToolStripMenuItem;

        #endregion


        /// <summary>
        /// InitializeComponent has to run first because the lines after it read the tree built by
        /// the designer.
        /// </summary>
        public MainFrm()
        {
            InitializeComponent();
            //实例化一个保存和恢复窗口状态的实例
            this.persistState = new PersistWindowState(registryPath, this);
            //设置为SQL语法高亮
            this.sqlTextEditor.SetHighlighting("Sql");
            //取出treeview相关的节点
            this.accessNode = this.treeDb.Nodes[0];
            // Indexes 0, 1 and 2 follow the order in which the designer adds the table, view and
            // stored procedure nodes.
            this.tableNode = this.accessNode.Nodes[0];
            this.viewNode = this.accessNode.Nodes[1];
            this.spNode = this.accessNode.Nodes[2];
            //展开节点
            this.treeDb.ExpandAll();
        }


        /// <summary>
        /// Read only by MainFrm_Load, so it must be set before the form loads to have any effect.
        /// </summary>
        public string ArgumentFile
        {
            get { return argumentFile; }
            set { argumentFile = value; }
        }

        /// <summary>
        /// Builds the document manager and connects its events, creates a new empty document, then
        /// sets up drag-and-drop and the recent-files menu. The open handler refers to mruManager,
        /// which is created later in this method, so it relies on no file being opened before the
        /// method ends.
        /// </summary>
        private void InitializeHelperObjects()
        {
            DocManagerData docManagerData = new DocManagerData();

            docManagerData.FormOwner = this;
            docManagerData.UpdateTitle = true;
            // The open filter accepts .mdb files, but the save filter lists only .sql and .txt, so
            // editor text is never saved under a database extension.
            docManagerData.OpenFileDialogFilter = @"Access数据库文件(*.mdb)|*.mdb|sql脚本文件(*.sql)|*.sql|文本文件(*.txt)|*.txt";
            docManagerData.SaveFileDialogFilter = @"sql脚本文件(*.sql)|*.sql|文本文件(*.txt)|*.txt";
            docManagerData.NewDocName = "Untitled.sql";
            docManagerData.RegistryPath = MainFrm.registryPath;

            docManager = new DocManager(docManagerData);
            // 使 sql 文件扩展名注册到注册表
            docManager.RegisterFileType("sql", "sqlfile", "AccessAnalyse File");
            // Clear/Save/Open事件
            docManager.SaveEvent += new SaveEventHandler(docManager_SaveEvent);
            // The load handler is where a file's contents are routed by extension: databases to
            // the tree, scripts to the editor.
            docManager.LoadEvent += new LoadEventHandler(docManager_LoadEvent);
            docManager.ClearEvent += new EventHandler(docManager_ClearEvent);
            // 打开文件成功或失败后改变Mru菜单的状态
            docManager.OpenEvent += (delegate(object sender, OpenFileEventArgs e)
            {
                // A successful open adds the file to the recent list; a failed one removes it, so
                // entries for files that no longer open drop out.
                if (e.Succeeded)
                {
                    this.mruManager.Add(e.FileName);
                }
                else
                {
                    this.mruManager.Remove(e.FileName);
                }
                // After a database opens, the document's file name is cleared, so the editor text
                // is not tied to the .mdb path.
                if (e.FileName.EndsWith(".mdb", true, CultureInfo.CurrentCulture))
                {
                    //设置未修改状态
                    docManager.SetFileName("");
                }
            }
            );
            //新建文档
            docManager.NewDocument();
            //设置拖放处理
            dragDropManager = new DragDropManager(this);
            // Only the first file of a multi-file drop is opened.
            dragDropManager.FileDroppedEvent += (delegate(object sender, FileDroppedEventArgs e)
                                                         {
                                                             OpenDocument(e.FileArray.GetValue(0).ToString());
                                                         }
            );

            //设置MRU菜单
            mruManager = new MruManager();
            this.mruManager.Initialize(this, this.最近使用的文档ToolStripMenuItem, this.最近使用的文档ToolStripMenuItem, MainFrm.registryPath);
            // Picking a recent entry goes through the same OpenDocument path as a menu open or a
            // drop.
            this.mruManager.MruOpenEvent += (delegate(object sender, MruFileOpenEventArgs e)
                                                      {
                                                          OpenDocument(e.FileName);
                                                      }
            );
        }

        private void 打开toolStripButton1_Click(object sender, EventArgs e)
        {
            CommandOpen();
        }

        private void 保存toolStripButton2_Click(object sender, EventArgs e)
        {
            CommandSave();
        }

        /// <summary>
        /// Edits also reach SetDirty through OnTextDocumentChanged; this call marks the document
        /// dirty even when no selection was cut.
        /// </summary>
        private void 剪切toolStripButton3_Click(object sender, EventArgs e)
        {
            CommandCut();
            this.SetDirty();
        }

        /// <summary>
        /// Copying leaves the text unchanged, so the dirty flag is not touched.
        /// </summary>
        private void 复制toolStripButton4_Click(object sender, EventArgs e)
        {
            CommandCopy();
        }

        private void 粘贴toolStripButton5_Click(object sender, EventArgs e)
        {
            CommandPaste();
            this.SetDirty();
        }

        private void 撤销toolStripButton6_Click(object sender, EventArgs e)
        {
            CommandUndo();
            this.SetDirty();
        }

        private void 重做toolStripButton7_Click(object sender, EventArgs e)
        {
            CommandRedo();
            this.SetDirty();
        }

        private void 删除toolStripButton11_Click(object sender, EventArgs e)
        {
            CommandDel();
        }

        private void 运行toolStripButton8_Click(object sender, EventArgs e)
        {
            CommandRun();
        }

        private void 帮助toolStripButton9_Click(object sender, EventArgs e)
        {
            CommandHelp();
        }

        private void 关于toolStripButton10_Click(object sender, EventArgs e)
        {
            CommandAbout();
        }

        private void 另存为AToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CommandSaveAs();
        }

        private void 退出ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CommandExit();
        }

        private void treeDb_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Shows the node path with the tree's separator, e.g. ACCESS\表\Orders for a table node
            // named Orders.
            this.statusInfo.Text = e.Node.FullPath;
        }

        /// <summary>
        /// The menu appears only for right-clicks on a direct child of the table or view category,
        /// which excludes column nodes, stored procedures and the categories themselves. The node
        /// is selected first because every menu handler reads SelectedNode.
        /// </summary>
        private void treeDb_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                if (e.Node.Parent == tableNode || e.Node.Parent == viewNode)
                {
                    treeDb.SelectedNode = e.Node;
                    this.contextMenuStrip1.Show(treeDb, e.Location);
                }
            }
        }

        /// <summary>
        /// Builds an insert with one empty string per column child. For a table T with columns a, b
        /// and c, the loop adds ",''" twice, giving "insert into [T] (a,b,c) \nvalues('','','')".
        /// Column names are not bracketed, and the node must have at least one column child.
        /// </summary>
        private void 插入记录IToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (treeDb.SelectedNode != null)
            {
                string values = "";
                string sql = "insert into ";
                sql += "[" + this.treeDb.SelectedNode.Text + "]";
                sql += " (";
                sql += treeDb.SelectedNode.Nodes[0].Text;
                for (int i = 1; i < treeDb.SelectedNode.Nodes.Count; i++)
                {
                    values = values + ",''";
                    sql = sql + "," + treeDb.SelectedNode.Nodes[i].Text;
                }
                sql += ") \n";
                sql += "values(''";
                sql += values;
                sql += ")";
                // A separating newline is added only when the editor holds non-blank text that
                // does not already end in a line feed, so the new statement starts on its own
                // line.
                if (this.sqlTextEditor.Text.Trim().Length != 0 && this.sqlTextEditor.Text[sqlTextEditor.Text.Length - 1] != '\n')
                {
                    sqlTextEditor.Text += "\n";
                }
                sqlTextEditor.Text += sql;
            }
        }

        private void 删除记录DToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (treeDb.SelectedNode != null)
            {
                // The where clause is placeholder text for the user to replace; it is inserted as
                // it stands.
                string wheres = "\nwhere @@ = @@";
                string sql = "delete from ";
                sql += "[" + this.treeDb.SelectedNode.Text + "]";
                sql += wheres;
                if (this.sqlTextEditor.Text.Trim().Length != 0 && this.sqlTextEditor.Text[sqlTextEditor.Text.Length - 1] != '\n')
                {
                    sqlTextEditor.Text += "\n";
                }
                sqlTextEditor.Text += sql;
            }
        }

        /// <summary>
        /// For table T with columns a and b this appends "update [T] \nset a = '',b=''" and then
        /// the placeholder where clause. The node must have at least one column child.
        /// </summary>
        private void 更新记录UToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (treeDb.SelectedNode != null)
            {
                string wheres = "\nwhere @@ = @@";
                string sql = "update ";
                sql += "[" + this.treeDb.SelectedNode.Text + "]";
                sql += " \nset ";
                sql += treeDb.SelectedNode.Nodes[0].Text;
                //values
                sql += " = ''";
                for (int i = 1; i < treeDb.SelectedNode.Nodes.Count; i++)
                {
                    sql += ",";
                    sql += treeDb.SelectedNode.Nodes[i].Text;
                    sql += "=''";
                }

                if (this.sqlTextEditor.Text.Trim().Length != 0 && this.sqlTextEditor.Text[sqlTextEditor.Text.Length - 1] != '\n')
                {
                    sqlTextEditor.Text += "\n";
                }
                sqlTextEditor.Text += sql;
                sqlTextEditor.Text += wheres;
            }
        }

        /// <summary>
        /// Appends a plain select of every row of the selected table or view.
        /// </summary>
        private void 选择记录SToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (treeDb.SelectedNode != null)
            {
                if (this.sqlTextEditor.Text.Trim().Length != 0 && this.sqlTextEditor.Text[sqlTextEditor.Text.Length - 1] != '\n')
                {
                    sqlTextEditor.Text += "\n";
                }
                sqlTextEditor.Text += "select * from [" + treeDb.SelectedNode.Text + "]";
            }
        }


        #region 下面是文档管理相关处理
        /// <summary>
        /// Helper objects come first because OpenDocument needs docManager. The change handler is
        /// hooked after the startup open, so text loaded from the argument file does not pass
        /// through OnTextDocumentChanged.
        /// </summary>
        private void MainFrm_Load(object sender, EventArgs e)
        {
            //初始化文件处理对象
            this.InitializeHelperObjects();
            //自动加载文件
            if (argumentFile.Length > 0)
            {
                this.OpenDocument(argumentFile);
            }
            //绑定文本编辑器的变更事件
            this.sqlTextEditor.Document.DocumentChanged += new DocumentEventHandler(OnTextDocumentChanged);

        }
        private void OnTextDocumentChanged(object sender, DocumentEventArgs e)
        {
            this.SetDirty();
        }
        /// <summary>
        /// A false result from CloseDocument means the document was not closed, and the form stays
        /// open.
        /// </summary>
        private void MainFrm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!this.docManager.CloseDocument())
            {
                e.Cancel = true;
            }
        }
        #endregion

        #region 下面都是命令执行的区域
        //打开
        private void CommandOpen()
        {
            docManager.OpenDocument("");
        }
        //保存
        private void CommandSave()
        {
            docManager.SaveDocument(DocManager.SaveType.Save);
        }
        //另存为
        private void CommandSaveAs()
        {
            docManager.SaveDocument(DocManager.SaveType.SaveAs);
        }
        //剪切
        private void CommandCut()
        {
            // Cut and copy act only when text is selected; paste and delete run without that
            // check.
            if (!string.IsNullOrEmpty(this.sqlTextEditor.ActiveTextAreaControl.TextArea.SelectionManager.SelectedText))
            {
                Cut cut = new Cut();
                cut.Execute(this.sqlTextEditor.ActiveTextAreaControl.TextArea);
            }
        }

        //复制
        private void CommandCopy()
        {
            if (!string.IsNullOrEmpty(this.sqlTextEditor.ActiveTextAreaControl.TextArea.SelectionManager.SelectedText))
            {
                Copy copy = new Copy();
                copy.Execute(this.sqlTextEditor.ActiveTextAreaControl.TextArea);
            }
        }
        //粘贴
        private void CommandPaste()
        {
            Paste paste = new Paste();
            paste.Execute(this.sqlTextEditor.ActiveTextAreaControl.TextArea);
        }

        private void CommandUndo()
        {
            this.sqlTextEditor.Undo();
        }
        private void CommandRedo()
        {
            this.sqlTextEditor.Redo();
        }

        private void CommandDel()
        {
            Delete delete = new Delete();
            delete.Execute(this.sqlTextEditor.ActiveTextAreaControl.TextArea);
        }

        /// <summary>
        /// 运行sql
        /// </summary>
        private void CommandRun()
        {
            // Without a loaded database nothing is sent; the refusal shows in the message tab.
            if (mdbPath == null)
            {
                this.txtLineEffect.Text = "数据库未加载,无法执行语句";
                this.tabInfo.SelectedIndex = 1;
                return;
            }
            //选中的文本
            string sqlText = this.sqlTextEditor.ActiveTextAreaControl.TextArea.SelectionManager.SelectedText;
            // When the selection is null nothing happens at all, not even a message.
            if (sqlText != null)
            {
                // Spaces, tabs, carriage returns and line feeds are trimmed. A selection that holds
                // nothing but whitespace becomes empty and falls back to the whole editor text,
                // trimmed the same way.
                sqlText = sqlText.Trim(new char[] { ' ', '\t', '\r', '\n' });//修整
                if (sqlText == "")
                {
                    sqlText = this.sqlTextEditor.Text.Trim(new char[] { ' ', '\t', '\r', '\n' });
                }
                if (mdbPath != null)
                {
                    // For path C:\a.mdb and an empty password the string ends "C:\a.mdb;Jet
                    // OLEDB:Database Password=".
                    string conn = connectionString + mdbPath;
                    conn += ";Jet OLEDB:Database Password=" + dbPassword;
                    string effectLineInfo = "（所影响的行数为 {0} 行）";

                    try
                    {
                        // The keyword test ignores case and follows the trim, so "  SELECT ..."
                        // counts as a query. The whole trimmed text is passed as one command, and
                        // only the first result table is shown; the count reported is its row
                        // count.
                        if (sqlText.StartsWith("select", StringComparison.InvariantCultureIgnoreCase))
                        {
                            DataSet ds = DbAct.GetDS(conn, sqlText);
                            dgView.DataSource = ds.Tables[0];
                            this.txtLineEffect.Text = string.Format(effectLineInfo, ds.Tables[0].Rows.Count);
                            this.tabInfo.SelectedIndex = 0;
                        }
                        else if (sqlText.StartsWith("delete", StringComparison.InvariantCultureIgnoreCase))
                        {
                            // The count shown is the value DbAct.ExecuteNoQuery returns. The grid
                            // is unbound so it does not keep showing an older result.
                            this.txtLineEffect.Text = string.Format(effectLineInfo, DbAct.ExecuteNoQuery(conn, sqlText).ToString());
                            dgView.DataSource = null;
                            this.tabInfo.SelectedIndex = 1;
                        }
                        else if (sqlText.StartsWith("update", StringComparison.InvariantCultureIgnoreCase))
                        {
                            this.txtLineEffect.Text = string.Format(effectLineInfo, DbAct.ExecuteNoQuery(conn, sqlText).ToString());
                            dgView.DataSource = null;
                            this.tabInfo.SelectedIndex = 1;
                        }
                        else if (sqlText.StartsWith("insert", StringComparison.InvariantCultureIgnoreCase))
                        {
                            this.txtLineEffect.Text = string.Format(effectLineInfo, DbAct.ExecuteNoQuery(conn, sqlText).ToString());
                            dgView.DataSource = null;
                            this.tabInfo.SelectedIndex = 1;
                        }
                        else
                        {
                            // Statements starting with any other word are never sent to the
                            // database.
                            dgView.DataSource = null;
                            this.txtLineEffect.Text = "无效的Sql语句；期待'Delete','Insert','Select','Update'";
                            this.tabInfo.SelectedIndex = 1;
                        }
                    }
                    catch (Exception ex)
                    {
                        // On failure only the message changes; the grid keeps whatever it was
                        // showing before.
                        this.txtLineEffect.Text = ex.Message;
                        this.tabInfo.SelectedIndex = 1;
                    }
                }
            }
        }


        /// <summary>
        /// 显示帮助文件
        /// </summary>
        private void CommandHelp()
        {
            try
            {
                // The relative name is resolved against the current working directory and opened
                // by the shell's handler for .chm files.
                Process.Start("Help.chm");
            }
            catch (Exception ex)
            {
                MessageBox.Show("打开帮助文件出错！原因: " + ex.Message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// 显示关于窗口
        /// </summary>
        private void CommandAbout()
        {
            AboutFrm about = AboutFrm.CreateInstance();
            // Shown modeless, so the main window stays usable.
            about.Show();
        }
        private void CommandExit()
        {
            // Close raises FormClosing, so the unsaved-changes check in MainFrm_FormClosing still
            // applies.
            this.Close();
        }
        #endregion

        #region 加载与保存文件

        /// <summary>
        /// 加载文件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void docManager_LoadEvent(object sender, SerializationEventArgs e)
        {
            // The wait cursor covers the whole load, including the modal password prompt for
            // databases, and is reset when the handler returns.
            this.Cursor = Cursors.WaitCursor;
            String fileName = e.FileName;
            // The extension test ignores case, as the open handler's ".mdb" test does.
            if (fileName.EndsWith(".mdb", true, CultureInfo.CurrentCulture))
            {
                LoadMdbFile(fileName);
            }
            else if (fileName.EndsWith(".sql", true, CultureInfo.CurrentCulture))
            {
                LoadSqlFile(fileName);
            }
            else if (fileName.EndsWith(".txt", true, CultureInfo.CurrentCulture))
            {
                // Text files are loaded exactly like .sql scripts.
                LoadSqlFile(fileName);
            }
            else
            {
                MessageBox.Show("无法加载该文件！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// 保存文件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void docManager_SaveEvent(object sender, SerializationEventArgs e)
        {
            try
            {
                // The writer owns the serialization stream and closes it on dispose. The text is
                // written as it stands, in UTF-8 with a byte-order mark that loading recognises.
                using (StreamWriter sw = new StreamWriter(e.SerializationStream, Encoding.UTF8))
                {
                    sw.Write(this.sqlTextEditor.Text);
                    sw.Close();
                }
            }
            catch (Exception ex)
            {
                // The error is reported here and not rethrown.
                MessageBox.Show(string.Format(CultureInfo.InvariantCulture, "无法保存此文件! 原因: {0}", ex.Message),
                    "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }


        /// <summary>
        /// Runs when DocManager clears the document. The dirty flag is reset last, after the text
        /// change that OnTextDocumentChanged may have turned into SetDirty.
        /// </summary>
        void docManager_ClearEvent(object sender, EventArgs e)
        {
            this.sqlTextEditor.Text = "";
            this.sqlTextEditor.Refresh();
            this.docManager.Dirty = false;
        }

        #endregion

        #region 加载数据库文件相关

        /// <summary>
        /// 添加表或者视图节点
        /// </summary>
        /// <param name="list"></param>
        private void AddTableViews(string connString, TreeNode tableViewNode, List<string> list)
        {
            tableViewNode.Nodes.Clear();
            if (list != null)
            {
                TreeNode node;
                foreach (string tableView in list)
                {
                    node = new TreeNode(tableView);
                    node.ImageIndex = node.SelectedImageIndex = 2;
                    tableViewNode.Nodes.Add(node);
                    List<string> col = DbAct.GetTableColumns(connString, tableView);
                    foreach (string colv in col)
                    {
                        TreeNode cn = new TreeNode(colv);
                        cn.ImageIndex = cn.SelectedImageIndex = 3;
                        node.Nodes.Add(cn);
                    }
                }
            }
        }

        /// <summary>
        /// 添加存储过程节点
        /// </summary>
        /// <param name="list"></param>
        private void AddSps(List<string> spList)
        {
            spNode.Nodes.Clear();
            if (spList != null)
            {
                TreeNode node;
                foreach (string name in spList)
                {
                    node = new TreeNode(name);
                    node.ImageIndex = node.SelectedImageIndex = 2;
                    spNode.Nodes.Add(node);
                }
            }
        }

        /// <summary>
        /// 加载数据库文件
        /// </summary>
        /// <param name="fileName"></param>
        private void LoadMdbFile(string fileName)
        {
            string conn = connectionString + fileName;
            EnterPasswordFrm frm = new EnterPasswordFrm();
            frm.ShowDialog();
            this.dbPassword = frm.DbPassword;
            frm.Dispose();

            conn = conn + ";Jet OLEDB:Database Password=" + dbPassword;
            try
            {
                statusInfo.Text = "正在加载数据库文件...";
                this.mdbPath = fileName;

                List<string> tableViewList = DbAct.GetDbTables(conn);
                AddTableViews(conn, this.tableNode, tableViewList);

                List<string> viewList = DbAct.GetDbViews(conn);
                AddTableViews(conn, this.viewNode, viewList);

                List<string> spList = DbAct.GetDbSps(conn);
                AddSps(spList);

                statusInfo.Text = "加载数据库文件完毕！";
            }
            catch (Exception ex)
            {
                statusInfo.Text = "加载数据库文件失败！";
                mdbPath = null;
                MessageBox.Show(string.Format(CultureInfo.InvariantCulture, "无法加载此文件! 原因: {0}", ex.Message),
                    "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// 加载sql脚本文件
        /// </summary>
        /// <param name="fileName"></param>
        private void LoadSqlFile(string fileName)
        {
            try
            {
                statusInfo.Text = "正在加载文件...";
                // A script with a byte-order mark, as saved here, is read in that encoding; any other
                // in the system's default ANSI code page.
                using (StreamReader sr = new StreamReader(fileName, Encoding.Default))
                {
                    // If reading fails, the editor keeps its previous text because the assignment
                    // never happens.
                    this.sqlTextEditor.Text = sr.ReadToEnd();
                }
                statusInfo.Text = "加载文件成功！";
            }
            catch (Exception ex)
            {
                statusInfo.Text = "加载文件失败！";
                MessageBox.Show(string.Format(CultureInfo.InvariantCulture, "无法加载此文件! 原因: {0}", ex.Message),
                    "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        /// <summary>
        /// 打开文件
        /// </summary>
        /// <param name="file"></param>
        public void OpenDocument(string file)
        {
            // Public entry point used by startup, drag-and-drop and the recent-files menu;
            // DocManager then raises the open and load events handled above.
            docManager.OpenDocument(file);
        }
        /// <summary>
        /// 设置文档为变更
        /// </summary>
        public void SetDirty()
        {
            // Sets the flag docManager holds for the current document; the clear handler resets
            // it.
            docManager.Dirty = true;
        }

        /// <summary>
        /// Handling this event, even with an empty body, keeps the grid from showing its default
        /// error dialog for cells it cannot display.
        /// </summary>
        private void dgView_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {

        }

    }
}
