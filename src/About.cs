/*
 * Shows the About dialog. The constructor builds the controls, loads the program's icon and hooks
 * a custom paint handler, then SetLanguage fills every label from the localization table. The
 * build time is read from the executable's PE header on each SetLanguage call. NoticePaint draws
 * the background and icon behind the transparent labels, and the two link labels open web pages in
 * the default browser.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;
using System.Reflection;
using System.IO;
using HtmlAgilityPack;
using System.Diagnostics;
using RenleBex.Text;

namespace RenleBex
{
    public partial class About : Form
    {
        Icon ico;
        public About()
        {
            InitializeComponent();

            try
            {
                // If extracting the icon throws ArgumentException, its message is shown and the
                // dialog still opens.
                ico = Icon.ExtractAssociatedIcon(Assembly.GetExecutingAssembly().Location);
            }
            catch (ArgumentException g)
            {
                MessageBox.Show(g.Message);
            }

            Paint += NoticePaint;
            SetLanguage();
        }

        /// <summary>
        /// Can be run again after a language switch, since it rewrites every text and rereads the
        /// build time from disk.
        /// </summary>
        public void SetLanguage()
        {
            Text = Localization.getString("LANG_About") + " " + GlobalVar.appName;
            btnClose.Text = Localization.getString("LANG_Close");
            labelAppName.Text = GlobalVar.appName;
            labelBuildTime.Text =
              string.Format("Build time: {0:d/M/yyyy HH:mm:ss}", RetrieveLinkerTimestamp());
            labelVersion.Text = string.Format("Version: {0}", GlobalVar.appVersion);
            labelDev.Text = Localization.getString("LANG_Developer");
            labelDevTester.Text = Localization.getString("LANG_Devtester");
            linkLabelFeedback.Text = Localization.getString("LANG_Feedback");
            linkLabelVersion.Text = Localization.getString("LANG_Newversion");
            labelAboutText.Text = Localization.getString("LANG_Abouttext");
        }

        private void NoticePaint(object sender, PaintEventArgs e)
        {
            // The order matters: a near-white base first, then a 4-pixel gradient band at y 192,
            // then a flat pale blue area from y 196 behind the close button, and the icon last at
            // the top left.
            using (SolidBrush whiteBrush = new SolidBrush(Color.FromArgb(252, 252, 252, 252)))
                e.Graphics.FillRectangle(whiteBrush, ClientRectangle);

            Rectangle gradientRect = new Rectangle(0, 192, 400, 4);
            using (LinearGradientBrush blueGradient = new LinearGradientBrush(gradientRect,
               Color.FromArgb(204, 217, 234), Color.FromArgb(241, 245, 251),
               LinearGradientMode.Vertical))
                e.Graphics.FillRectangle(blueGradient, gradientRect);

            using (SolidBrush paleBlueBrush = new SolidBrush(Color.FromArgb(241, 245, 251)))
                e.Graphics.FillRectangle(paleBlueBrush, new Rectangle(0, 196, 400, 300));


            Rectangle imgRect = new Rectangle(16, 22, 32, 32);
            // Draw image, where there is one
            if (ico != null)
                e.Graphics.DrawIcon(ico, imgRect);
        }

        /// <summary>
        /// Offset 60 of the file holds the position of the PE signature. Eight bytes past it, after
        /// the 4-byte signature and the 2-byte machine and section-count fields, lies the linker's
        /// count of seconds since 1970. Only the first 2048 bytes are read, so the PE header must
        /// start within them. For example, a stored value of 3600 gives 01:00 on the epoch day,
        /// before the offset is added.
        /// </summary>
        private DateTime RetrieveLinkerTimestamp()
        {
            string filePath = Assembly.GetCallingAssembly().Location;
            const int c_PeHeaderOffset = 60;
            const int c_LinkerTimestampOffset = 8;
            byte[] b = new byte[2048];
            Stream s = null;

            try
            {
                s = new FileStream(filePath, FileMode.Open, FileAccess.Read);
                s.Read(b, 0, 2048);
            }
            finally
            {
                if (s != null)
                {
                    s.Close();
                }
            }

            int i = BitConverter.ToInt32(b, c_PeHeaderOffset);
            int secondsSince1970 = BitConverter.ToInt32(b, i + c_LinkerTimestampOffset);
            DateTime dt = new DateTime(1970, 1, 1, 0, 0, 0);
            dt = dt.AddSeconds(secondsSince1970);
            // Adds the local UTC offset, minutes included, to turn the UTC value into local time.
            dt = dt.Add(TimeZone.CurrentTimeZone.GetUtcOffset(dt));
            return dt;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void linkLabelFeedback_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Process.Start("https://www.product-site.example/forum/");
        }

        private void linkVersion_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Language id de-DE opens the German download page, and every other language opens the
            // English one.
            Process.Start((Localization.GetLanguageId() == "de-DE") ? "https://www.product-site.example/app/" : "https://www.product-site.example/app/index-en.php");
        }
    }
}
