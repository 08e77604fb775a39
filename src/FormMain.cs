/*
 * The main window: a menu that opens the Settings and About dialogs, and a BigControl that shows
 * the host that is watched.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using LTEWatch.Properties;
using RenleBex.Text;

namespace RenleBex
{
    /// <summary>
    /// Builds its controls in code, then takes the window title from the assembly name, the host
    /// from the saved settings and the menu labels from Localization.
    /// </summary>
    public class FormMain : Form
    {
        private MenuStrip menuStrip;
        private ToolStripMenuItem menuSettings;
        private ToolStripMenuItem menuAbout;
        private BigControl bigControlHost;

        public FormMain()
        {
            // This has to run first, because it creates the menu items and bigControlHost that the
            // next lines fill.
            this.InitializeComponent();
            this.Text = GlobalVar.appName;
            this.bigControlHost.Text = Settings.Default.Host;
            // This replaces the fixed German labels set in InitializeComponent with the texts of
            // the current language.
            SetLanguage();
        }

        public void SetLanguage()
        {
            // Localization.UpdateLanguage must have run first, as Program.Setup does; a key
            // missing from the language file gives an empty label.
            menuSettings.Text =
                Localization.getString("LANG_Settings");
            menuAbout.Text =
                Localization.getString("LANG_About");
        }

        private void menuSettings_Click(object sender, EventArgs e)
        {
            using (FormSettings settings = new FormSettings())
            {
                // Only a confirmed dialog refreshes the labels and the host, since the dialog may
                // have changed the saved language and host.
                if (settings.ShowDialog(this) == DialogResult.OK)
                {
                    SetLanguage();
                    bigControlHost.Text = Settings.Default.Host;
                }
            }
        }

        private void menuAbout_Click(object sender, EventArgs e)
        {
            using (About about = new About())
            {
                // This blocks until the dialog closes, and the using block then disposes of it.
                about.ShowDialog(this);
            }
        }

        private void InitializeComponent()
        {
            this.menuStrip = new MenuStrip();
            this.menuSettings = new ToolStripMenuItem();
            this.menuAbout = new ToolStripMenuItem();
            this.bigControlHost = new BigControl();
            this.menuStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip
            // 
            this.menuStrip.Items.AddRange(new ToolStripItem[] {
            this.menuSettings,
            this.menuAbout});
            this.menuStrip.Location = new Point(0, 0);
            this.menuStrip.Name = "menuStrip";
            this.menuStrip.Size = new Size(400, 24);
            this.menuStrip.TabIndex = 0;
            // 
            // menuSettings
            // 
            this.menuSettings.Name = "menuSettings";
            this.menuSettings.Text = "Einstellungen";
            this.menuSettings.Click += new EventHandler(this.menuSettings_Click);
            // 
            // menuAbout
            // 
            this.menuAbout.Name = "menuAbout";
            this.menuAbout.Text = "Über";
            this.menuAbout.Click += new EventHandler(this.menuAbout_Click);
            // 
            // bigControlHost
            // 
            this.bigControlHost.Dock = DockStyle.Fill;
            this.bigControlHost.Location = new Point(0, 24);
            this.bigControlHost.Name = "bigControlHost";
            this.bigControlHost.Size = new Size(400, 126);
            this.bigControlHost.TabIndex = 1;
            // 
            // FormMain
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(400, 150);
            this.Controls.Add(this.bigControlHost);
            this.Controls.Add(this.menuStrip);
            this.MainMenuStrip = this.menuStrip;
            this.Name = "FormMain";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "-";
            this.menuStrip.ResumeLayout(false);
            this.menuStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
