// Stand-in for the DocToolkit library (no registry serves it): files dropped on a form.
using System;
using System.Windows.Forms;

namespace DocToolkit
{
    public class FileDroppedEventArgs : EventArgs
    {
        public FileDroppedEventArgs(string[] files)
        {
            FileArray = files;
        }

        public string[] FileArray { get; private set; }
    }

    /// <summary>
    /// Takes files dropped anywhere on the form, its child controls included.
    /// </summary>
    public class DragDropManager
    {
        public event EventHandler<FileDroppedEventArgs> FileDroppedEvent;

        public DragDropManager(Form form)
        {
            Accept(form);
        }

        private void Accept(Control control)
        {
            control.AllowDrop = true;
            control.DragEnter += delegate(object sender, DragEventArgs e)
            {
                if (e.Data.GetDataPresent(DataFormats.FileDrop))
                {
                    e.Effect = DragDropEffects.Copy;
                }
            };
            control.DragDrop += delegate(object sender, DragEventArgs e)
            {
                string[] files = e.Data.GetData(DataFormats.FileDrop) as string[];
                if (files != null && files.Length > 0 && FileDroppedEvent != null)
                {
                    FileDroppedEvent(this, new FileDroppedEventArgs(files));
                }
            };
            foreach (Control child in control.Controls)
            {
                Accept(child);
            }
        }
    }
}
