/*
 * Drives the ffmpeg folder form either with real ffmpeg and ffprobe found on PATH or with shell
 * scripts named ffmpeg.exe. It then checks the target folder and which ffmpeg was run.
 */
using System;
using System.Diagnostics;
using System.IO;
using Xunit;

namespace Choose_from_all_projects.Tests
{
    public class PipeDirFfmpegTests
    {
        readonly string source = Ui.NewFolder(), target = Ui.NewFolder();

        /// <summary>
        /// Standard error is redirected and read to the end before WaitForExit, so a chatty child
        /// cannot block on a full pipe. The exit code is returned, and 0 means success for ffmpeg
        /// and ffprobe.
        /// </summary>
        static int Run(string program, string arguments)
        {
            var process = Process.Start(new ProcessStartInfo(program, arguments) { UseShellExecute = false, RedirectStandardError = true });
            process.StandardError.ReadToEnd();
            process.WaitForExit();
            return process.ExitCode;
        }

        PipeDirFfmpeg_Form Form(string ffmpegDirectory)
        {
            var form = Ui.Show(() => new PipeDirFfmpeg_Form());
            Ui.Set(form, "TB_SourceDirectory", source);
            Ui.Set(form, "TB_TargetDirectory", target);
            Ui.Set(form, "TB_FfmpegDirectory", ffmpegDirectory);
            // The extension is given with its leading dot, and each target file is expected to be
            // the source name with .mkv in place of .mp4.
            Ui.Set(form, "TB_fileExtension", ".mkv");
            return form;
        }

        [Fact]
        public void Every_file_of_the_folder_is_copied_into_the_new_container()
        {
            foreach (string name in new[] { "one.mp4", "two words.mp4" })
                Assert.Equal(0, Run("ffmpeg", "-f lavfi -i testsrc=duration=1:size=64x48 \"" + Path.Combine(source, name) + "\""));
            var form = Form(Environment.GetEnvironmentVariable("TOOLS_PATH") + "/Ffmpeg");
            Ui.Click(form, "BTN_Start");
            foreach (string name in new[] { "one.mkv", "two words.mkv" })
                Assert.True(Ui.WaitFor(() => Run("ffprobe", "\"" + Path.Combine(target, name) + "\"") == 0), name);
            Ui.Do(form.Dispose);
        }

        [Fact]
        public void A_changed_ffmpeg_folder_is_used_by_the_next_start()
        {
            // An empty file is enough, since the scripts below never read it.
            File.WriteAllText(Path.Combine(source, "one.mp4"), "");
            string first = Ui.NewFolder(), second = Ui.NewFolder();
            foreach (string folder in new[] { first, second })
                Ui.MakeTool(folder, "ffmpeg.exe", "touch '" + folder + "/used'");
            var form = Form(first);
            Ui.Click(form, "BTN_Start");
            Assert.True(Ui.WaitFor(() => File.Exists(first + "/used")));
            Ui.Set(form, "TB_FfmpegDirectory", second);
            Ui.Click(form, "BTN_Start");
            Assert.True(Ui.WaitFor(() => File.Exists(second + "/used")));
            Ui.Do(form.Dispose);
        }

        [Fact]
        public void The_same_source_and_target_folder_or_no_ffmpeg_shows_its_message_and_converts_nothing()
        {
            File.WriteAllText(Path.Combine(source, "one.mp4"), "");
            var form = Form(Environment.GetEnvironmentVariable("TOOLS_PATH") + "/Ffmpeg");
            Ui.Set(form, "TB_TargetDirectory", source);
            Ui.Click(form, "BTN_Start");
            Ui.CloseMessage("same directory");
            Ui.Set(form, "TB_TargetDirectory", target);
            // The source folder holds no ffmpeg.exe, so this start fails with a different caption.
            Ui.Set(form, "TB_FfmpegDirectory", source);
            Ui.Click(form, "BTN_Start");
            Ui.CloseMessage("ffmpeg not found");
            // Neither failed start touched the folders: the source still holds only one.mp4 and
            // the target stays empty.
            Assert.Equal(new[] { Path.Combine(source, "one.mp4") }, Directory.GetFiles(source));
            Assert.Empty(Directory.GetFiles(target));
            Ui.Do(form.Dispose);
        }
    }
}
