/*
 * Exercises the launcher that all tests share. Opening a tool hides it and closing the tool brings
 * it back. The delete tool runs on the folder and pattern given in environment variables, and a
 * missing delete tool gives a message.
 */
using System;
using System.IO;
using System.Reflection;
using Xunit;

namespace Choose_from_all_projects.Tests
{
    public class LauncherTests
    {
        [Fact]
        public void Launcher_hides_while_a_tool_is_open_and_shows_again_when_it_returns()
        {
            var launcher = Ui.Launcher;
            Ui.Click(launcher, "BT_DownlVidFrURL");
            Assert.True(Ui.WaitFor(() => Ui.OpenForm("Download video from URL") != null && !Ui.Do(() => launcher.Visible)));
            Ui.Do(() => Ui.OpenForm("Download video from URL").Close());
            Assert.True(Ui.WaitFor(() => Ui.Do(() => launcher.Visible)));

            string folder = Ui.NewFolder();
            File.WriteAllText(Path.Combine(folder, "old.tmp"), "");
            File.WriteAllText(Path.Combine(folder, "keep.txt"), "");
            // These are set on the test process, so a child process started afterwards inherits
            // them.
            Environment.SetEnvironmentVariable("DELETE_FOLDER", folder);
            Environment.SetEnvironmentVariable("DELETE_PATTERN", "*.tmp");
            Ui.Click(launcher, "BTN_DeleteFilesWithSpecificPattern");
            Assert.True(Ui.WaitFor(() => !File.Exists(Path.Combine(folder, "old.tmp"))));
            // Only *.tmp matches, so keep.txt must survive.
            Assert.True(File.Exists(Path.Combine(folder, "keep.txt")));
            Assert.True(Ui.WaitFor(() => Ui.Do(() => launcher.Visible)));
        }

        [Fact]
        public void A_missing_delete_tool_is_reported_and_the_launcher_comes_back()
        {
            var launcher = Ui.Launcher;
            // The private static projectPath is swapped for an empty folder so the tool cannot be
            // found. The finally restores it because the launcher is shared with the other tests.
            var projectPath = typeof(ChooseFromAllProjects).GetField("projectPath", BindingFlags.NonPublic | BindingFlags.Static);
            object tools = projectPath.GetValue(null);
            projectPath.SetValue(null, Ui.NewFolder());
            try
            {
                Ui.Click(launcher, "BTN_DeleteFilesWithSpecificPattern");
                Ui.CloseMessage("DeleteFilesWithSpecificPattern not found");
                Assert.True(Ui.WaitFor(() => Ui.Do(() => launcher.Visible)));
            }
            finally
            {
                projectPath.SetValue(null, tools);
            }
        }
    }
}
