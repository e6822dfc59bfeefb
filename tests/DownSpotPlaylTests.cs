/*
 * Drives the spotdl form on the shared UI thread, with a shell script named spotdl.exe in the tool
 * folder. The tests check what the script was started with, or that it never ran.
 */
using System.IO;
using DownloadSpotifyPlaylist;
using Xunit;

namespace Choose_from_all_projects.Tests
{
    public class DownSpotPlaylTests
    {
        readonly string tool = Ui.NewFolder(), output = Ui.NewFolder();

        DownSpotPlayl_Form Form()
        {
            // The script writes its first argument with > and then the working folder with >>, so
            // one run leaves exactly two lines in record.
            Ui.MakeTool(tool, "spotdl.exe", "echo \"$1\" > '" + tool + "/record'; pwd >> '" + tool + "/record'");
            var form = Ui.Show(() => new DownSpotPlayl_Form());
            Ui.Set(form, "TB_PathToSpotdl", tool);
            Ui.Set(form, "TB_Output", output);
            return form;
        }

        [Fact]
        public void Start_hands_the_link_to_spotdl_in_the_output_folder()
        {
            var form = Form();
            Ui.Set(form, "TB_URL", "https://open.spotify.com/playlist/abc?si=1");
            Ui.Click(form, "BT_Start");
            // The click returns before the script ends, so the test polls until both lines exist.
            Assert.True(Ui.WaitFor(() => File.Exists(tool + "/record") && File.ReadAllLines(tool + "/record").Length == 2));
            Assert.Equal(new[] { "https://open.spotify.com/playlist/abc?si=1", output }, File.ReadAllLines(tool + "/record"));
            Ui.Do(form.Dispose);
        }

        [Fact]
        public void An_empty_link_shows_its_message_and_starts_nothing()
        {
            var form = Form();
            Ui.Click(form, "BT_Start");
            Ui.CloseMessage("no URL");
            Assert.False(File.Exists(tool + "/record"));
            Ui.Do(form.Dispose);
        }
    }
}
