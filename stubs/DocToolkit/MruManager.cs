// Stand-in for the DocToolkit library (no registry serves it): the recent files menu.
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Microsoft.Win32;

namespace DocToolkit
{
    public class MruFileOpenEventArgs : EventArgs
    {
        public MruFileOpenEventArgs(string fileName)
        {
            FileName = fileName;
        }

        public string FileName { get; private set; }
    }

    /// <summary>
    /// The last files opened, newest first, kept in the registry and listed under a menu item.
    /// </summary>
    public class MruManager
    {
        private const int MaxFiles = 10;
        private const string ValueName = "MRU";
        private readonly List<string> files = new List<string>();
        private ToolStripMenuItem mruMenu;
        private string registryPath;

        public event EventHandler<MruFileOpenEventArgs> MruOpenEvent;

        public void Initialize(Form owner, ToolStripMenuItem fileMenu, ToolStripMenuItem mruMenu, string registryPath)
        {
            this.mruMenu = mruMenu;
            this.registryPath = registryPath;
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(registryPath))
            {
                string[] saved = key == null ? null : key.GetValue(ValueName) as string[];
                if (saved != null)
                {
                    files.AddRange(saved);
                }
            }
            UpdateMenu();
        }

        public void Add(string file)
        {
            files.RemoveAll(f => string.Equals(f, file, StringComparison.OrdinalIgnoreCase));
            files.Insert(0, file);
            if (files.Count > MaxFiles)
            {
                files.RemoveRange(MaxFiles, files.Count - MaxFiles);
            }
            Save();
        }

        public void Remove(string file)
        {
            files.RemoveAll(f => string.Equals(f, file, StringComparison.OrdinalIgnoreCase));
            Save();
        }

        private void Save()
        {
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(registryPath))
            {
                key.SetValue(ValueName, files.ToArray(), RegistryValueKind.MultiString);
            }
            UpdateMenu();
        }

        private void UpdateMenu()
        {
            mruMenu.DropDownItems.Clear();
            for (int i = 0; i < files.Count; i++)
            {
                string file = files[i];
                ToolStripMenuItem item = new ToolStripMenuItem((i + 1) + " " + file);
                item.Click += delegate
                {
                    if (MruOpenEvent != null)
                    {
                        MruOpenEvent(this, new MruFileOpenEventArgs(file));
                    }
                };
                mruMenu.DropDownItems.Add(item);
            }
            mruMenu.Enabled = files.Count > 0;
        }
    }
}
