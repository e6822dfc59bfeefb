using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Choose_from_all_projects.Tests
{
    /// <summary>
    /// One UI thread for all tests: the launcher runs with Application.Run on an STA thread, as
    /// Program.Main runs it, and every form of a test is made and used on that thread.
    /// </summary>
    static class Ui
    {
        public static readonly ChooseFromAllProjects Launcher = RunLauncher();

        static ChooseFromAllProjects RunLauncher()
        {
            ChooseFromAllProjects launcher = null;
            var shown = new ManualResetEventSlim();
            var thread = new Thread(() =>
            {
                launcher = new ChooseFromAllProjects();
                launcher.Shown += (s, e) => shown.Set();
                Application.Run(launcher);
            });
            thread.IsBackground = true;
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            Assert.True(shown.Wait(30000), "the launcher was not shown");
            return launcher;
        }

        /// <summary>What a click threw; in the program it would end the process.</summary>
        static Exception thrown;

        public static T Do<T>(Func<T> func)
        {
            T result = (T)Launcher.Invoke(func);
            Exception clickError = thrown;
            thrown = null;
            if (clickError != null)
                throw new Exception("a click threw", clickError);
            return result;
        }

        public static void Do(Action action) => Do(() => { action(); return 0; });

        public static T Show<T>(Func<T> make) where T : Form => Do(() => { T form = make(); form.Show(); return form; });

        public static void Set(Form form, string box, string text) => Do(() => form.Controls[box].Text = text);

        /// <summary>Clicks without waiting, since a click may block the UI thread. What it throws
        /// is thrown by the next Do.</summary>
        public static void Click(Form form, string button) =>
            Launcher.BeginInvoke((Action)(() =>
            {
                try { ((Button)form.Controls[button]).PerformClick(); }
                catch (Exception e) { thrown = e; }
            }));

        public static Form OpenForm(string text) =>
            Do(() => Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Text == text && f.Visible));

        public static bool WaitFor(Func<bool> condition)
        {
            for (var watch = Stopwatch.StartNew(); watch.Elapsed.TotalSeconds < 60; Thread.Sleep(100))
                if (condition())
                    return true;
            return false;
        }

        /// <summary>Waits for the message box with this caption and closes it.</summary>
        public static void CloseMessage(string caption)
        {
            Assert.True(WaitFor(() => OpenForm(caption) != null), "no message \"" + caption + "\"");
            Do(() => OpenForm(caption).Close());
        }

        public static string NewFolder()
        {
            string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(folder);
            return folder;
        }

        /// <summary>Writes a shell script with its run bit into the folder.</summary>
        public static void MakeTool(string folder, string name, string script)
        {
            string path = Path.Combine(folder, name);
            File.WriteAllText(path, "#!/bin/sh\n" + script + "\n");
            Process.Start("chmod", "+x \"" + path + "\"").WaitForExit();
        }
    }
}
