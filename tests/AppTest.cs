using System.Reflection;
using System.Windows.Forms;
using Xunit;
using LTEWatch.Properties;
using RenleBex;
using RenleBex.Text;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace LTEWatch.Tests
{
    /// <summary>
    /// Joins the program's classes as Program does (once: the lists are shared), and starts every
    /// test from the default settings in this test run's own HOME.
    /// </summary>
    public abstract class AppTest
    {
        static AppTest()
        {
            Program.Setup();
        }

        protected AppTest()
        {
            Settings.Default.Reset();
            Localization.UpdateLanguage(Settings.Default.Language);
        }

        protected static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true)[0];
        }

        protected static void Call(object target, string method, params object[] args)
        {
            target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(target, args);
        }
    }
}
