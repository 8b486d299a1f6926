/*
 * Base for the window tests: each test object gets its own temporary directory and clears the
 * application's settings key in the registry. It then drives MainFrm through its private fields by
 * reflection. Start shows the window as the program does, optionally with an argument file, while
 * WithDialogsClosed closes any modal dialog that would otherwise block. Dispose disposes every
 * open form and deletes the directory, so one test's windows and files do not reach the next.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using AccessAnalyse;
using Microsoft.Win32;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace AccessAnalyse.Tests
{
    /// <summary>
    /// Drives MainFrm as a user would: shown as Program shows it, through its own menu items.
    /// </summary>
    public abstract class Ui : IDisposable
    {
        /// <summary>
        /// A new GUID per test instance keeps each test's files apart.
        /// </summary>
        protected readonly string Dir = Path.Combine(Path.GetTempPath(), "aa-" + Guid.NewGuid().ToString("N"));
        protected MainFrm Frm;

        protected Ui()
        {
            Directory.CreateDirectory(Dir);
            // Each test starts without saved window bounds or recent files; passing false means a
            // missing key is not an error.
            Registry.CurrentUser.DeleteSubKeyTree(@"Software\Valriren\AccessAnalyse", false);
        }

        public void Dispose()
        {
            // The list is copied first because disposing a form removes it from OpenForms.
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
            {
                f.Dispose();
            }
            Directory.Delete(Dir, true);
        }

        /// <summary>Creates and shows the main window, closing any dialog its load opens.</summary>
        protected MainFrm Start(string argumentFile = null)
        {
            Frm = new MainFrm();
            if (argumentFile != null)
            {
                Frm.ArgumentFile = argumentFile;
            }
            WithDialogsClosed(Frm.Show);
            return Frm;
        }

        /// <summary>Runs the action, closing each modal dialog it opens; returns how many there were.</summary>
        protected static int WithDialogsClosed(Action action)
        {
            int closed = 0;
            // A Windows Forms timer ticks on the UI thread, and a modal dialog runs its own
            // message loop, so ticks still fire while the action is blocked showing it.
            using (Timer timer = new Timer { Interval = 100 })
            {
                timer.Tick += delegate
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                    {
                        f.Close();
                        closed++;
                    }
                };
                timer.Start();
                action();
                // Handles messages still queued once the action returns, before the timer is
                // disposed.
                Application.DoEvents();
            }
            return closed;
        }

        protected T Field<T>(string name)
        {
            // Only nonpublic instance fields of MainFrm are looked up; an unknown name makes
            // GetField return null and this line throw.
            return (T)typeof(MainFrm).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Frm);
        }

        protected void Click(string menuItem)
        {
            Field<ToolStripItem>(menuItem).PerformClick();
            // Handles queued messages so the click's effects are in place before the test reads
            // the controls.
            Application.DoEvents();
        }

        protected string EditorText
        {
            get { return Field<Control>("sqlTextEditor").Text; }
            set { Field<Control>("sqlTextEditor").Text = value; }
        }

        protected RichTextBox EditorBox
        {
            // Single requires the editor control to host exactly one RichTextBox.
            get { return Field<Control>("sqlTextEditor").Controls.OfType<RichTextBox>().Single(); }
        }

        protected string Message
        {
            get { return Field<TextBox>("txtLineEffect").Text; }
        }

        protected string Status
        {
            get { return Field<ToolStripStatusLabel>("statusInfo").Text; }
        }

        protected string WriteFile(string name, string text)
        {
            string path = Path.Combine(Dir, name);
            File.WriteAllText(path, text);
            return path;
        }

        /// <summary>An empty database file, filled by the statements through DbAct.</summary>
        protected string NewDatabase(string name, params string[] statements)
        {
            string path = WriteFile(name, "");
            foreach (string sql in statements)
            {
                DbAct.ExecuteNoQuery(ConnectionString(path), sql);
            }
            return path;
        }

        protected static string ConnectionString(string path)
        {
            // Jet OLE DB provider with an empty database password.
            return "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + path + ";Jet OLEDB:Database Password=";
        }

        protected static void Invoke(object target, string method, params object[] args)
        {
            // Lets a test call a protected handler such as OnDragDrop or OnClick as if the event
            // had come from input.
            target.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(target, args);
        }
    }
}
