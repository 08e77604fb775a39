/*
 * Starts the program: fills the chart colour and language lists, sets the saved language and
 * opens the main window.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using LTEWatch.Properties;
using RenleBex.Text;

namespace RenleBex
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Setup();
            Application.Run(new FormMain());
        }

        /// <summary>
        /// Runs once: the colour and language lists are shared by the whole process.
        /// </summary>
        public static void Setup()
        {
            ColorContainer.Add(new graphColor("Blue", Color.RoyalBlue));
            ColorContainer.Add(new graphColor("Red", Color.Red));
            ColorContainer.Add(new graphColor("Green", Color.LimeGreen));
            ColorContainer.Add(new graphColor("Orange", Color.Orange));
            ColorContainer.Add(new graphColor("Purple", Color.Purple));

            LanguageContainer.Add(new Language("Deutsch", "de-DE", File.ReadAllBytes(Path.Combine(Localization.LangPath, "de-DE.png"))));
            LanguageContainer.Add(new Language("English", "en-US", File.ReadAllBytes(Path.Combine(Localization.LangPath, "en-US.png"))));

            Localization.UpdateLanguage(Settings.Default.Language);
        }
    }
}
