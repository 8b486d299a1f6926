// Stand-in for the DocToolkit library (no registry serves it): the window's size and place
// kept across runs.
using System;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Win32;

namespace DocToolkit
{
    /// <summary>
    /// Gives the form back the bounds and maximised state it had when it last closed.
    /// </summary>
    public class PersistWindowState
    {
        private readonly string registryPath;
        private readonly Form form;

        public PersistWindowState(string registryPath, Form form)
        {
            this.registryPath = registryPath;
            this.form = form;
            form.Load += OnLoad;
            form.FormClosed += OnClosed;
        }

        private void OnLoad(object sender, EventArgs e)
        {
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(registryPath))
            {
                if (key == null || key.GetValue("Width") == null)
                {
                    return;
                }
                form.StartPosition = FormStartPosition.Manual;
                form.Bounds = new Rectangle((int)key.GetValue("Left"), (int)key.GetValue("Top"),
                    (int)key.GetValue("Width"), (int)key.GetValue("Height"));
                if ((int)key.GetValue("Maximized") == 1)
                {
                    form.WindowState = FormWindowState.Maximized;
                }
            }
        }

        private void OnClosed(object sender, FormClosedEventArgs e)
        {
            Rectangle bounds = form.WindowState == FormWindowState.Normal ? form.Bounds : form.RestoreBounds;
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(registryPath))
            {
                key.SetValue("Left", bounds.Left);
                key.SetValue("Top", bounds.Top);
                key.SetValue("Width", bounds.Width);
                key.SetValue("Height", bounds.Height);
                key.SetValue("Maximized", form.WindowState == FormWindowState.Maximized ? 1 : 0);
            }
        }
    }
}
