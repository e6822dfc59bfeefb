/*
 * Checks the folders and extension typed into the form, then runs ffmpeg.exe once per file of the
 * source folder on a background thread, copying each file's streams into a new file in the target
 * folder. Setup validates the text boxes and fills the four path fields; BTN_Start_Click calls it
 * first and only starts the conversion when it returns true. The three browse buttons only write a
 * chosen path back into their text box, which Setup reads on the next Start.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using System.Windows.Forms;

namespace Choose_from_all_projects
{
    public partial class PipeDirFfmpeg_Form : Form
    {

        public PipeDirFfmpeg_Form()
        {
            InitializeComponent();

        }

        //simple setup windows-function to check whether all necessary directories are set correctly
        private bool Setup()
        {
            // Only an empty box counts as missing here; text made only of spaces passes this check
            // and is caught by the existence checks further down.
            if (TB_SourceDirectory.TextLength == 0 || TB_TargetDirectory.TextLength == 0)
            {
                if (TB_SourceDirectory.TextLength == 0 && TB_TargetDirectory.TextLength == 0)
                    MessageBox.Show("You must set source and target Directory", "no Directory set");
                else if (TB_SourceDirectory.TextLength == 0)
                    MessageBox.Show("No source Directory set", "no source Directory");
                else
                    MessageBox.Show("No target Directory set", "no target Directory");

                return false;
            }

            // Letter case and a trailing separator are ignored, so the same folder written either
            // way is caught here.
            if (string.Equals(TB_SourceDirectory.Text.TrimEnd('\\', '/'), TB_TargetDirectory.Text.TrimEnd('\\', '/'), StringComparison.OrdinalIgnoreCase))
            {
                MessageBox.Show("Source and Target Directory have to be different!", "same directory");
                return false;
            }

            // ffmpegDirectory is taken from the text box on every Start, so later edits are used.
            ffmpegDirectory = TB_FfmpegDirectory.Text;
            // The folder must hold ffmpeg.exe, because the conversion thread starts it from there.
            if (!File.Exists(ffmpegDirectory + "\\ffmpeg.exe"))
            {
                MessageBox.Show("No ffmpeg.exe", "ffmpeg not found");
                return false;
            }

            // The extension is used exactly as typed and appended to the output name, so it needs
            // its own leading dot.
            if (TB_fileExtension.TextLength != 0)
            {
                fileExtension = TB_fileExtension.Text;
            }
            else
            {
                MessageBox.Show("no file extension set!", "missing file extension");
                return false;
            }

            // The fields are filled step by step, so a failed check can leave earlier fields
            // updated; Start ignores them unless every check passes.
            if (Directory.Exists(TB_SourceDirectory.Text))
                sourceDirectory = TB_SourceDirectory.Text;
            else
            {
                MessageBox.Show("The given source Directory does not exist!");
                return false;
            }

            // return if source Directory has no files
            if (Directory.GetFiles(TB_SourceDirectory.Text).Length == 0)
            {
                // Directory.GetFiles lists only the folder's top level, so a folder that holds
                // nothing but subfolders is reported as empty.
                MessageBox.Show("source Directory is empty!");
                return false;
            }

            if (Directory.Exists(TB_TargetDirectory.Text))
                targetDirectory = TB_TargetDirectory.Text;
            else
            {
                // Answering Yes creates the folder together with any missing parent folders on its
                // path.
                DialogResult result = MessageBox.Show("target Directory does not exist. \nDo you want to create it?", "no target Directory", MessageBoxButtons.YesNo);
                if (result == DialogResult.Yes)
                {
                    Directory.CreateDirectory(TB_TargetDirectory.Text);
                    targetDirectory = TB_TargetDirectory.Text;
                }
                else
                {
                    MessageBox.Show("target Directory not created");
                    return false;
                }
            }

            return true;
        }

        // actual start-function
        private void BTN_Start_Click(object sender, EventArgs e)
        {
            if (Setup())
            {
                // Conversions run on a background thread so the form stays responsive; it works on
                // copies of the fields set by Setup, so pressing Start again launches a second run
                // in parallel without changing the first.
                string source = sourceDirectory, target = targetDirectory, ffmpeg = ffmpegDirectory, extension = fileExtension;
                Thread thread = new Thread(() =>
                {
                    // The file list is read when the thread runs, so only top-level files present
                    // at that moment are converted.
                    string[] files = Directory.GetFiles(source);
                    foreach (string file in files)
                    {
                        // starts ffmpeg.exe for every file individually,
                        // which copies the streams into the new container
                        var process = new Process();
                        process.StartInfo.FileName = ffmpeg + "\\ffmpeg.exe";
                        // For file C:\in\clip.mkv, target D:\out and extension .mp4 this gives -i
                        // "C:\in\clip.mkv" -c copy "D:\out\clip.mp4"; with extension mp4 the
                        // output would be D:\out\clipmp4. Source files sharing a base name, such
                        // as clip.avi and clip.mkv, map to the same output path.
                        process.StartInfo.Arguments = "-i \"" + file + "\" -c copy \"" + target + "\\" + Path.GetFileNameWithoutExtension(file) + extension + "\"";
                        process.StartInfo.CreateNoWindow = false;
                        process.Start();
                        // Waiting for each process means the files are converted one after
                        // another, never at the same time within one run.
                        process.WaitForExit();
                        process.Close();
                    }
                });
                thread.Start();
            }
        }

        //folder-browsing window-functions
        private void BTN_FBD_SourceDirectory_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog dialog = new FolderBrowserDialog();
            // The dialog opens at the path already in the box, or at My Computer when the box is
            // empty.
            if (TB_SourceDirectory.TextLength != 0)
                dialog.SelectedPath = TB_SourceDirectory.Text;
            else
                dialog.RootFolder = Environment.SpecialFolder.MyComputer;
            dialog.ShowNewFolderButton = true;
            // The value ShowDialog returns is not checked; the box always receives SelectedPath
            // afterwards, whichever button closed the dialog.
            dialog.ShowDialog();
            TB_SourceDirectory.Text = dialog.SelectedPath;
            dialog.Dispose();
        }

        /// <summary>
        /// Works like the source-folder handler, but reads and writes the target text box.
        /// </summary>
        private void BTN_FBD_TargetDirectory_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog dialog = new FolderBrowserDialog();
            if (TB_TargetDirectory.TextLength != 0)
                dialog.SelectedPath = TB_TargetDirectory.Text;
            else
                dialog.RootFolder = Environment.SpecialFolder.MyComputer;
            dialog.ShowNewFolderButton = true;
            dialog.ShowDialog();
            TB_TargetDirectory.Text = dialog.SelectedPath;
            dialog.Dispose();
        }

        /// <summary>
        /// Works like the source-folder handler for the ffmpeg folder; Setup later requires
        /// ffmpeg.exe directly inside the chosen folder.
        /// </summary>
        private void BTN_FBD_FfmpegDirectory_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog dialog = new FolderBrowserDialog();
            if (TB_FfmpegDirectory.TextLength != 0)
                dialog.SelectedPath = TB_FfmpegDirectory.Text;
            else
                dialog.RootFolder = Environment.SpecialFolder.MyComputer;
            dialog.ShowNewFolderButton = true;
            dialog.ShowDialog();
            TB_FfmpegDirectory.Text = dialog.SelectedPath;
            dialog.Dispose();
        }


    }
}
