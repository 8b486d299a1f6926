/*
 * Shows a borderless, always-on-top logo window centred on screen that closes when clicked. The
 * private constructor means callers must go through CreateInstance, which returns the one cached
 * form until it is disposed.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace AccessAnalyse
{
    public class AboutFrm : Form
    {
        private System.ComponentModel.IContainer components;

        private static AboutFrm frm;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            //
            // AboutFrm
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AccessAnalyse.Properties.Resources.Logo;
            this.ClientSize = new System.Drawing.Size(425, 222);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "AboutFrm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "AboutFrm";
            this.TopMost = true;
            this.Click += new System.EventHandler(this.AboutFrm_Click);
            this.ResumeLayout(false);
        }

        private AboutFrm()
        {
            InitializeComponent();
        }

        public static AboutFrm CreateInstance()
        {
            // A form shown with Show is disposed when closed, so the next call builds a new window
            // rather than returning the dead one.
            if (frm == null || frm.IsDisposed)
            {
                frm = new AboutFrm();
            }
            return frm;
        }

        private void AboutFrm_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
