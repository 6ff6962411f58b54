using System;
using System.Drawing;
using System.Windows.Forms;

namespace Lormenix.iGrid
{
	partial class MainForm : Form
	{
		internal Settings Settings;
        protected override CreateParams CreateParams {
            get {
                CreateParams cParams = base.CreateParams;
                // WS_EX_TRANSPARENT lets mouse input pass through the overlay to the windows
                // underneath, so the grid never blocks clicks.
                cParams.ExStyle |= 0x00000020;/*WS_EX_TRANSPARENT*/
                return cParams;
            }
        }
        /// <summary>
        /// The grid is sized to the primary monitor rather than to the client area, so it covers
        /// only that screen.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            using(Pen p = new Pen(Settings.Color))
            {
                p.Alignment = System.Drawing.Drawing2D.PenAlignment.Center;

                Common.Draw(e.Graphics, p, SystemInformation.PrimaryMonitorSize.Width, SystemInformation.PrimaryMonitorSize.Height, Settings);
            }
        }
        /// <summary>
        /// The registered hotkey toggles visibility; every other message goes to the base handler.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            if (m.Msg == HotKey.WM_HOTKEY)
            {
                if (this.Visible)
                    this.Hide();
                else
                    this.Show();
            }
            else base.WndProc(ref m);
        }
		
        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The tray icon is taken down first: under Mono a NotifyIcon left to its finalizer
            // kills the exiting process.
            notifyIcon.Visible = false;
            this.Hide();
            Close();
        }

        private void settingsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The hotkey stays unregistered while the dialog is open, so the grid cannot be
            // toggled meanwhile.
            HotKey.UnregisterHotKey(this);
            this.Hide();
            SettingsForm form = new SettingsForm();
            // The dialog edits a copy, so Cancel leaves the current settings untouched.
            form.Settings = new Settings(Settings);
            if (form.ShowDialog() == DialogResult.OK)
            {
                Settings = new Settings(form.Settings);
                Common.SaveSettings(Settings);
                this.Opacity = Settings.Opacity / 100.0;
            }
            // This runs after both OK and Cancel and uses whichever key is now current.
            // With no key set nothing is registered, as at the start.
            if (Settings.HotKey != Keys.None)
                HotKey.RegisterHotKey(this, Settings.HotKey, Settings.Modifiers);

            if (Settings.GridVisible) this.Show();
        }

        private void showGridToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Toggling saves at once, which also rewrites the startup Run entry.
            this.Visible = !Visible;
            Settings.GridVisible = this.Visible;
            Common.SaveSettings(Settings);
        }

        private void contextMenuStrip_Opened(object sender, EventArgs e)
        {

        }

        private void contextMenuStrip_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The text and shortcut are rebuilt on every opening so they match the current state
            // and hotkey.
            showGridToolStripMenuItem.Text = (this.Visible ? "Hide" : "Show") + " grid";
            showGridToolStripMenuItem.ShortcutKeys = Settings.Modifiers | Settings.HotKey;
            orderAndRegisterToolStripMenuItem.Visible = false;
        }

        private void MainForm_Load(object sender, EventArgs e)
        {
            // Load runs inside the first Show, which would show the form again after a Hide made
            // here, so the saved state is applied once that Show is over.
            BeginInvoke(new MethodInvoker(delegate
            {
                this.Visible = Settings.GridVisible;
            }));
        }

        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            new About().ShowDialog();
        }

        private void orderAndRegisterToolStripMenuItem_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("http://www.lormenix.example/utilities/igrid/order.html");
        }

        private void notifyIcon_MouseClick(object sender, MouseEventArgs e)
        {
            // Only the left button toggles; the right button opens the context menu.
            if (e.Button == MouseButtons.Left)
            {
                this.Visible = !Visible;
                Settings.GridVisible = this.Visible;
                Common.SaveSettings(Settings);
            }
        }
    }
}
