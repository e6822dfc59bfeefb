/*
 * Each test sets the tool folders through the form's text boxes, clicks a button, then checks the
 * arguments the script recorded and the files left in the output folder. Failures are checked by
 * waiting for a message box with a given caption and closing it.
 */
using System.IO;
using Xunit;

namespace Choose_from_all_projects.Tests
{
    /// <summary>
    /// Runs through stubs/powershell.exe and pwsh, with a test-made yt-dlp.exe that records its
    /// arguments and writes "Clip [abc].mp4", or ".mp3" with -x, into its working folder. The
    /// output folder has a bracket in its name too.
    /// </summary>
    public class DownlVidURLTests
    {
        readonly string ytdl = Ui.NewFolder(), ffmpeg = Ui.NewFolder(), output = Directory.CreateDirectory(Ui.NewFolder() + "/out [1]").FullName;

        DownlVidURL_Form Form()
        {
            // Each argument goes on its own line of args, which is overwritten on every run.
            // Padding $* with spaces lets the patterns match -U and -x as whole words, and -U
            // creates no file.
            Ui.MakeTool(ytdl, "yt-dlp.exe", "printf '%s\\n' \"$@\" > '" + ytdl + "/args'\n" +
                "case \" $* \" in *' -U '*) ;; *' -x '*) : > 'Clip [abc].mp3' ;; *) : > 'Clip [abc].mp4' ;; esac");
            // Empty files are enough: the tests only need these three names present in the folder
            // given to TB_Fbd_FfmpegDirectory.
            foreach (string name in new[] { "ffmpeg.exe", "ffplay.exe", "ffprobe.exe" })
                File.WriteAllText(Path.Combine(ffmpeg, name), "");
            var form = Ui.Show(() => new DownlVidURL_Form());
            Ui.Set(form, "TB_Fbd_Youtubedl", ytdl);
            Ui.Set(form, "TB_Fbd_FfmpegDirectory", ffmpeg);
            return form;
        }

        string[] Args() => File.ReadAllLines(ytdl + "/args");

        [Fact]
        public void One_link_is_downloaded_as_mp4_and_renamed()
        {
            var form = Form();
            Ui.Set(form, "TB_URL", "https://example.com/watch?v=abc");
            Ui.Set(form, "TB_Fbd_Output", output);
            Ui.Click(form, "BT_Start");
            // The script writes "Clip [abc].mp4", so this file appearing shows the download was
            // renamed to drop the bracketed part.
            Assert.True(Ui.WaitFor(() => File.Exists(output + "/Clip.mp4")));
            string[] args = Args();
            Assert.Contains("bestvideo + bestaudio[ext = m4a] / bestvideo + bestaudio / best", args);
            Assert.Contains("--merge-output-format", args);
            // The link is expected as the last argument, after all options.
            Assert.Equal("https://example.com/watch?v=abc", args[args.Length - 1]);
            // The same link again: the shorter name is taken, so the new file keeps its own.
            Ui.Click(form, "BT_Start");
            Assert.True(Ui.WaitFor(() => File.Exists(output + "/Clip [abc].mp4")));
            // Both runs' files remain: Clip.mp4 from the first run and Clip [abc].mp4 from the
            // second.
            Assert.Equal(2, Ui.Do(() => Directory.GetFiles(output).Length));
            Ui.Do(form.Dispose);
        }

        [Fact]
        public void A_file_of_links_with_only_audio_asks_for_mp3()
        {
            var form = Form();
            string links = Path.Combine(output, "links.txt");
            File.WriteAllText(links, "https://example.com/a\n");
            // Ui.Set only sets Text, so the audio box is checked directly on the UI thread.
            Ui.Do(() => ((System.Windows.Forms.CheckBox)form.Controls["CB_Audio"]).Checked = true);
            Ui.Set(form, "TB_URL", links);
            Ui.Set(form, "TB_Fbd_Output", output);
            Ui.Click(form, "BT_Start");
            Assert.True(Ui.WaitFor(() => File.Exists(output + "/Clip.mp3")));
            string[] args = Args();
            Assert.Equal(new[] { "-x", "--audio-format", "mp3" }, new[] { args[0], args[1], args[2] });
            // A file of links is passed as -a followed by its path, after the -x --audio-format
            // mp3 options at the front.
            Assert.Equal(new[] { "-a", links }, new[] { args[args.Length - 2], args[args.Length - 1] });
            Ui.Do(form.Dispose);
        }

        [Fact]
        public void Update_on_a_new_form_uses_the_folder_in_the_box()
        {
            var form = Form();
            Ui.Click(form, "BT_Update");
            Assert.True(Ui.WaitFor(() => File.Exists(ytdl + "/args")));
            // Exactly one argument is recorded, and the script's -U branch writes no media file.
            Assert.Equal(new[] { "-U" }, Args());
            Ui.Do(form.Dispose);
        }

        [Fact]
        public void A_folder_corrected_after_a_failed_start_is_used()
        {
            var form = Form();
            Ui.Set(form, "TB_URL", "https://example.com/watch?v=abc");
            Ui.Set(form, "TB_Fbd_Output", output);
            // The output folder holds no yt-dlp.exe, so the first Start fails. The second Start
            // must then use the corrected box, and an empty box gives a different caption.
            Ui.Set(form, "TB_Fbd_Youtubedl", output);
            Ui.Click(form, "BT_Start");
            Ui.CloseMessage("youtube-dl not found");
            Ui.Set(form, "TB_Fbd_Youtubedl", ytdl);
            Ui.Click(form, "BT_Start");
            Assert.True(Ui.WaitFor(() => File.Exists(output + "/Clip.mp4")));
            Ui.Set(form, "TB_Fbd_Youtubedl", "");
            Ui.Click(form, "BT_Start");
            Ui.CloseMessage("wrong Youtubedl-Path");
            Ui.Do(form.Dispose);
        }

        [Fact]
        public void An_empty_url_shows_its_message_and_runs_nothing()
        {
            var form = Form();
            Ui.Set(form, "TB_URL", "");
            Ui.Click(form, "BT_Start");
            Ui.CloseMessage("too few arguments");
            Assert.False(File.Exists(ytdl + "/args"));
            Ui.Do(form.Dispose);
        }
    }
}
