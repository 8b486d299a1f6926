// Stand-in for the DocToolkit library (no registry serves it): the document manager that
// MainFrm calls, written from those calls.
using System;
using System.IO;
using System.Windows.Forms;
using Microsoft.Win32;

namespace DocToolkit
{
    public delegate void LoadEventHandler(object sender, SerializationEventArgs e);

    public delegate void SaveEventHandler(object sender, SerializationEventArgs e);

    public class DocManagerData
    {
        public Form FormOwner;
        public bool UpdateTitle;
        public string OpenFileDialogFilter;
        public string SaveFileDialogFilter;
        public string NewDocName;
        public string RegistryPath;
    }

    public class SerializationEventArgs : EventArgs
    {
        public SerializationEventArgs(string fileName, Stream stream)
        {
            FileName = fileName;
            SerializationStream = stream;
        }

        public string FileName { get; private set; }

        public Stream SerializationStream { get; private set; }
    }

    public class OpenFileEventArgs : EventArgs
    {
        public OpenFileEventArgs(string fileName, bool succeeded)
        {
            FileName = fileName;
            Succeeded = succeeded;
        }

        public string FileName { get; private set; }

        public bool Succeeded { get; private set; }
    }

    /// <summary>
    /// Keeps the current document's file name and unsaved state, and runs the open, save and
    /// close dialogs around the owner's load and save handlers.
    /// </summary>
    public class DocManager
    {
        public enum SaveType
        {
            Save,
            SaveAs
        }

        private readonly DocManagerData data;
        private readonly string caption;
        private string fileName = "";
        private bool dirty;

        public event EventHandler ClearEvent;
        public event LoadEventHandler LoadEvent;
        public event SaveEventHandler SaveEvent;
        public event EventHandler<OpenFileEventArgs> OpenEvent;

        public DocManager(DocManagerData data)
        {
            this.data = data;
            caption = data.FormOwner.Text;
        }

        public bool Dirty
        {
            get { return dirty; }
            set
            {
                if (dirty != value)
                {
                    dirty = value;
                    UpdateTitle();
                }
            }
        }

        public void SetFileName(string file)
        {
            fileName = file;
            UpdateTitle();
        }

        public void NewDocument()
        {
            if (ClearEvent != null)
            {
                ClearEvent(this, EventArgs.Empty);
            }
            dirty = false;
            SetFileName("");
        }

        public void OpenDocument(string file)
        {
            if (!CloseDocument())
            {
                return;
            }
            if (string.IsNullOrEmpty(file))
            {
                using (OpenFileDialog dlg = new OpenFileDialog())
                {
                    dlg.Filter = data.OpenFileDialogFilter;
                    if (dlg.ShowDialog(data.FormOwner) != DialogResult.OK)
                    {
                        return;
                    }
                    file = dlg.FileName;
                }
            }
            try
            {
                // Shared for reading, writing and deleting, so the load handler can open the file itself.
                using (Stream stream = new FileStream(file, FileMode.Open, FileAccess.Read, FileShare.ReadWrite | FileShare.Delete))
                {
                    if (LoadEvent != null)
                    {
                        LoadEvent(this, new SerializationEventArgs(file, stream));
                    }
                }
            }
            catch (Exception ex)
            {
                ShowError(ex.Message);
                RaiseOpenEvent(file, false);
                return;
            }
            dirty = false;
            SetFileName(file);
            RaiseOpenEvent(file, true);
        }

        public bool SaveDocument(SaveType type)
        {
            string file = fileName;
            if (type == SaveType.SaveAs || file.Length == 0)
            {
                using (SaveFileDialog dlg = new SaveFileDialog())
                {
                    dlg.Filter = data.SaveFileDialogFilter;
                    dlg.FileName = file.Length == 0 ? data.NewDocName : file;
                    if (dlg.ShowDialog(data.FormOwner) != DialogResult.OK)
                    {
                        return false;
                    }
                    file = dlg.FileName;
                }
            }
            try
            {
                using (Stream stream = new FileStream(file, FileMode.Create, FileAccess.Write))
                {
                    if (SaveEvent != null)
                    {
                        SaveEvent(this, new SerializationEventArgs(file, stream));
                    }
                }
            }
            catch (Exception ex)
            {
                ShowError(ex.Message);
                return false;
            }
            dirty = false;
            SetFileName(file);
            return true;
        }

        /// <summary>
        /// Returns false when the user cancels, or when the save they asked for does not happen.
        /// </summary>
        public bool CloseDocument()
        {
            if (!dirty)
            {
                return true;
            }
            DialogResult result = MessageBox.Show(data.FormOwner, "是否保存对 " + DocName() + " 的更改？", caption,
                MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
            if (result == DialogResult.Yes)
            {
                return SaveDocument(SaveType.Save);
            }
            return result == DialogResult.No;
        }

        /// <summary>
        /// Has files with the extension open with the running program, for the current user.
        /// </summary>
        public void RegisterFileType(string extension, string progId, string description)
        {
            using (RegistryKey classes = Registry.CurrentUser.CreateSubKey(@"Software\Classes"))
            {
                using (RegistryKey ext = classes.CreateSubKey("." + extension))
                {
                    ext.SetValue("", progId);
                }
                using (RegistryKey prog = classes.CreateSubKey(progId))
                {
                    prog.SetValue("", description);
                    using (RegistryKey command = prog.CreateSubKey(@"shell\open\command"))
                    {
                        command.SetValue("", "\"" + Application.ExecutablePath + "\" \"%1\"");
                    }
                }
            }
        }

        private string DocName()
        {
            return fileName.Length == 0 ? data.NewDocName : Path.GetFileName(fileName);
        }

        private void UpdateTitle()
        {
            if (data.UpdateTitle)
            {
                data.FormOwner.Text = DocName() + (dirty ? "*" : "") + " - " + caption;
            }
        }

        private void RaiseOpenEvent(string file, bool succeeded)
        {
            if (OpenEvent != null)
            {
                OpenEvent(this, new OpenFileEventArgs(file, succeeded));
            }
        }

        private void ShowError(string message)
        {
            MessageBox.Show(data.FormOwner, message, caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }
}
