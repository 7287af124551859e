using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using MWLLLauncher.Configuration;
using Xunit;

// Every test shares the game folder and the user folder.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace MWLLLauncher.Tests
{
    /// <summary>
    /// The tests' game install: the launcher's game folder is the folder the tests run from, and
    /// its user folder is under the HOME that test.runsettings sets.
    /// </summary>
    static class TestGame
    {
        /// <summary>
        /// Lays a fresh copy of the stand-in game (stubs/game) in the game folder and removes the
        /// user folder.
        /// </summary>
        public static PathConfiguration Reset()
        {
            var paths = PathConfiguration.Load();
            string source = AppDomain.CurrentDomain.BaseDirectory;
            while (!Directory.Exists(Path.Combine(source, "stubs", "game")))
                source = Path.GetDirectoryName(source);
            source = Path.Combine(source, "stubs", "game");

            foreach (string file in Directory.GetFiles(source, "*", SearchOption.AllDirectories))
            {
                string copy = Path.Combine(paths.GameBasePath, file.Substring(source.Length + 1));
                Directory.CreateDirectory(Path.GetDirectoryName(copy));
                File.Copy(file, copy, true);
            }
            File.Delete(LaunchLogPath(paths));
            if (Directory.Exists(paths.UserConfigPath))
                Directory.Delete(paths.UserConfigPath, true);
            return paths;
        }

        /// <returns>
        /// What the launcher started, from the stand-ins' log, once a start is in it. The log is
        /// then cleared for the next start.
        /// </returns>
        public static string WaitForLaunch()
        {
            string path = LaunchLogPath(PathConfiguration.Load());
            for (int i = 0; i < 100 && !(File.Exists(path) && File.ReadAllText(path).EndsWith("\n")); i++)
                Thread.Sleep(100);
            string log = File.ReadAllText(path);
            File.Delete(path);
            return log;
        }

        private static string LaunchLogPath(PathConfiguration paths)
        {
            return Path.Combine(paths.GameBasePath, "launch.log");
        }

        /// <summary>Runs one of a form's event handlers, as its control would.</summary>
        public static void Click(object form, string handler)
        {
            form.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, EventArgs.Empty });
        }

        /// <returns>One of a form's controls.</returns>
        public static T Control<T>(object form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        /// <summary>Runs the action on the first form of type T that the program opens.</summary>
        public static void WhenOpened<T>(Action<T> action) where T : Form
        {
            var timer = new System.Windows.Forms.Timer() { Interval = 50 };
            timer.Tick += (sender, e) =>
            {
                T form = Application.OpenForms.OfType<T>().FirstOrDefault();
                if (form == null)
                    return;
                timer.Stop();
                action(form);
            };
            timer.Start();
        }

        /// <summary>Lets the form handle its messages until the condition holds.</summary>
        public static void WaitFor(Func<bool> condition)
        {
            for (int i = 0; i < 200 && !condition(); i++)
            {
                Application.DoEvents();
                Thread.Sleep(50);
            }
        }
    }
}
