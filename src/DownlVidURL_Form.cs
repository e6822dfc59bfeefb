/*
 * Downloads a video or audio track from one link, or from a file listing links, by running yt-dlp
 * in a visible PowerShell window. Start first calls Setup, which checks the input, the output
 * folder, the yt-dlp folder and the ffmpeg folder and copies them into fields. It then builds one
 * of four command lines with every argument single-quoted through QuoteForPowerShell.
 * ExecuteDownload runs that command through Execute, waits for the worker thread, and compares the
 * output folder's file names before and after to find what was added. A single new file is renamed
 * to drop its bracketed suffix. The powerShellThread field is shared by Execute, ExecuteDownload
 * and the closing handler.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;

namespace Choose_from_all_projects
{
    public class DownlVidURL_Form : Form
    {
        /// <summary>
        /// Set only when the input holds a link; it keeps its value from earlier runs when a list
        /// file is used.
        /// </summary>
        private string url;
        private string targetPath;
        private string ytdlPath;
        /// <summary>
        /// The list file passed to yt-dlp with -a; it is set by Setup or the file dialog.
        /// </summary>
        private string urlsFile;
        private string ffmpegPath;
        /// <summary>
        /// Copied from the checkbox on each Setup, so toggling it after Start has no effect on that
        /// run.
        /// </summary>
        private bool audioOnly = false;
        private bool singleFile = false;
        /// <summary>
        /// Replaced by a new thread on each Execute; IsAlive on it tells whether a PowerShell run
        /// is still going.
        /// </summary>
        private Thread powerShellThread;
        private System.Windows.Forms.Button BT_Start;
        private System.Windows.Forms.Label LB_URL;
        private System.Windows.Forms.TextBox TB_URL;
        private System.Windows.Forms.CheckBox CB_Audio;
        private System.Windows.Forms.Label LB_PathToYtDl;
        private System.Windows.Forms.FolderBrowserDialog FBD_PathToYtDl;
        private System.Windows.Forms.Button BT_Fbd_Youtubedl;
        private System.Windows.Forms.TextBox TB_Fbd_Youtubedl;
        private System.Windows.Forms.Label LB_OutputDirectory;
        private System.Windows.Forms.TextBox TB_Fbd_Output;
        private System.Windows.Forms.Button BT_Fbd_Output;
        private System.Windows.Forms.FolderBrowserDialog FBD_Output;
        private System.Windows.Forms.OpenFileDialog OFD_URLsFile;
        private System.Windows.Forms.Label LB_FfmpegDirectory;
        private System.Windows.Forms.TextBox TB_Fbd_FfmpegDirectory;
        private System.Windows.Forms.Button BTN_Fbd_FfmpegDirectory;
        private System.Windows.Forms.Button BT_Ofd_URLsFile;
        private System.Windows.Forms.Button BT_Update;
        
        private System.ComponentModel.IContainer components = null;

        public DownlVidURL_Form()
        {
            InitializeComponent();

            // The thread is never started, so IsAlive reads false in ExecuteDownload and
            // FormClosing until the first Execute.
            powerShellThread = new Thread(() => { /*do nothing*/});
        }

        /// <summary>
        /// Returns false after showing a message at the first failed check. It returns true only
        /// when the input, the output folder, the yt-dlp folder and exe, and the ffmpeg folder and
        /// its three exes all pass, in that order.
        /// </summary>
        private bool Setup()
        {
            audioOnly = CB_Audio.Checked;
            // Reset on each call so a list-file run after a link run is not treated as a link.
            singleFile = false;

            if (TB_URL.TextLength == 0)
            {
                MessageBox.Show("Neither URL nor FilePath set!", "too few arguments");
                return false;
            }
            else
            {
                if (TB_URL.Text.Contains("https://"))
                {
                    singleFile = true;
                    url = TB_URL.Text;
                }
                else if (File.Exists(TB_URL.Text))
                    urlsFile = TB_URL.Text;
                else
                {
                    MessageBox.Show("neither URL nor FilePath is valid!", "wrong arguments");
                    return false;
                }
                if (TB_Fbd_Output.TextLength == 0)
                {
                    MessageBox.Show("No targetPath provided", "no targetPath");
                    return false;
                }
                else
                {
                    targetPath = TB_Fbd_Output.Text;
                    if (!Directory.Exists(targetPath))
                    {
                        // Any exception from CreateDirectory, such as for an invalid path, is
                        // caught and reported, and Setup returns false.
                        DialogResult result = MessageBox.Show("the targetPath does not exist \n do you want to create it?", "wrong targetPath", MessageBoxButtons.YesNo);
                        if (result == DialogResult.Yes)
                        {
                            try
                            {
                                Directory.CreateDirectory(targetPath);
                            }
                            catch
                            {
                                MessageBox.Show("Please provide a valid targetPath!", "wrong targetPath");
                                return false;
                            }
                        }
                        else
                        {
                            MessageBox.Show("Please insert a valid targetPath!", "wrong targetPath");
                            return false;
                        }
                    }
                }
                // The text boxes are read on every Start; the folder dialogs write into them too.
                ytdlPath = TB_Fbd_Youtubedl.Text;
                if ( targetPath == null && TB_Fbd_Output.TextLength != 0)
                    targetPath = TB_Fbd_Output.Text;
                ffmpegPath = TB_Fbd_FfmpegDirectory.Text;
                
                if (!Directory.Exists(ytdlPath))
                {
                    MessageBox.Show("Please insert a valid Path to Youtubedl!", "wrong Youtubedl-Path");
                    return false;
                }

                // The exe must sit directly in the chosen folder; the name is joined with a
                // backslash.
                if (!File.Exists(ytdlPath+"\\yt-dlp.exe"))
                {
                    MessageBox.Show("No yt-dlp.exe", "youtube-dl not found");
                    return false;
                }

                if (!Directory.Exists(ffmpegPath))
                {
                    MessageBox.Show("Please insert a valid Path to Ffmpeg!", "wrong ffmpeg-Path");
                    return false;
                }
                // Missing any one of the three files fails the check.
                if (!File.Exists(ffmpegPath + "\\ffmpeg.exe") || !File.Exists(ffmpegPath + "\\ffplay.exe") ||
                    !File.Exists(ffmpegPath + "\\ffprobe.exe"))
                {
                    MessageBox.Show("no ffmpeg.exe, ffplay.exe and/or ffprobe found!", "wrong ffmpeg-Path");
                    return false;
                }

                if (!Directory.Exists(targetPath))
                    Directory.CreateDirectory(targetPath);
                return true;
            }
        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a PowerShell single-quoted string;
        /// for example, it's becomes it''s. The four typographic single-quote characters are
        /// doubled the same way, since PowerShell also accepts them as quotes. A null value returns
        /// null, which the concatenation in the callers turns into nothing.
        /// </summary>
        private static string QuoteForPowerShell(string value)
        {
            if (value == null)
                return null;
            return value.Replace("'", "''").Replace("\u2018", "\u2018\u2018").Replace("\u2019", "\u2019\u2019").Replace("\u201A", "\u201A\u201A").Replace("\u201B", "\u201B\u201B");
        }

        /// <summary>
        /// Picks one of four commands from audioOnly and singleFile. The leading &amp; runs the
        /// quoted exe path. The click handler does not return until the download ends, because
        /// ExecuteDownload waits for the worker thread.
        /// </summary>
        public void BT_Start_Click(object sender, EventArgs e)
        {
            if (!Setup())
                return;

            if (audioOnly)
            {
                // Audio mode extracts the audio and converts it to mp3 with the given ffmpeg
                // folder; -a reads the links from the list file.
                if(!singleFile)
                    ExecuteDownload("& '" + QuoteForPowerShell(ytdlPath) + "\\yt-dlp.exe' -x --audio-format mp3 --ffmpeg-location '" + QuoteForPowerShell(ffmpegPath) + "' -a '" + QuoteForPowerShell(urlsFile) + "'");
                else
                    ExecuteDownload("& '" + QuoteForPowerShell(ytdlPath) + "\\yt-dlp.exe' -x --audio-format mp3 --ffmpeg-location '" + QuoteForPowerShell(ffmpegPath) + "' '" + QuoteForPowerShell(url)+"'");
            }
            else
            {
                // Video mode asks for the best video with m4a audio, falls back to any best video
                // and audio, then to best, and merges into mp4.
                if (!singleFile)
                    ExecuteDownload("& '" + QuoteForPowerShell(ytdlPath) + "\\yt-dlp.exe' -f 'bestvideo + bestaudio[ext = m4a] / bestvideo + bestaudio / best' --ffmpeg-location '" + QuoteForPowerShell(ffmpegPath) + "' --merge-output-format mp4 -a '" + QuoteForPowerShell(urlsFile) + "'");
                else
                    ExecuteDownload("& '" + QuoteForPowerShell(ytdlPath) + "\\yt-dlp.exe' -f 'bestvideo + bestaudio[ext = m4a] / bestvideo + bestaudio / best' --ffmpeg-location '" + QuoteForPowerShell(ffmpegPath) + "' --merge-output-format mp4 '" + QuoteForPowerShell(url)+"'");
            }
            
        }
        [STAThread]
        private void BT_Fbd_Youtubedl_Click(object sender, EventArgs e)
        {
            // The dialog opens at the path in the box when there is one. Its result is not
            // checked, so the box and field take SelectedPath as it stands once the dialog closes.
            FolderBrowserDialog fBD = new FolderBrowserDialog();
            if (TB_Fbd_Youtubedl.TextLength != 0)
                fBD.SelectedPath = TB_Fbd_Youtubedl.Text;
            else
                fBD.RootFolder = Environment.SpecialFolder.MyComputer;
            fBD.ShowNewFolderButton = true;
            fBD.ShowDialog();
            TB_Fbd_Youtubedl.Text = fBD.SelectedPath;
            ytdlPath = fBD.SelectedPath;
            fBD.Dispose();
        }
        [STAThread]
        private void BT_Fbd_Output_Click(object sender, EventArgs e)
        {
            // Same pattern as the yt-dlp picker, for the output folder.
            FolderBrowserDialog fBD = new FolderBrowserDialog();
            if (TB_Fbd_Output.TextLength != 0)
                fBD.SelectedPath = TB_Fbd_Output.Text;
            else
                fBD.RootFolder = Environment.SpecialFolder.MyComputer;
            fBD.ShowNewFolderButton = true;
            fBD.ShowDialog();
            TB_Fbd_Output.Text = fBD.SelectedPath;
            targetPath = fBD.SelectedPath;
            fBD.Dispose();
        }

        [STAThread]
        private void BTN_Fbd_Ffmpeg_Click(object sender, EventArgs e)
        {
            // Same pattern, for the ffmpeg folder that Setup checks for the three exes.
            FolderBrowserDialog fBD = new FolderBrowserDialog();
            if (TB_Fbd_FfmpegDirectory.TextLength != 0)
                fBD.SelectedPath = TB_Fbd_FfmpegDirectory.Text;
            else
                fBD.RootFolder = Environment.SpecialFolder.MyComputer;
            fBD.ShowNewFolderButton = true;
            fBD.ShowDialog();
            TB_Fbd_FfmpegDirectory.Text = fBD.SelectedPath;
            ffmpegPath = fBD.SelectedPath;
            fBD.Dispose();
        }

        [STAThread]
        private void BT_Ofd_URLsFile_Click(object sender, EventArgs e)
        {
            // When the box already has text, only CheckFileExists is set; otherwise the dialog
            // gets an initial directory.
            OpenFileDialog oFD = new OpenFileDialog();
            if (TB_URL.TextLength != 0)
                oFD.CheckFileExists = true;
            else
                oFD.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.MyComputer);
            // Cancel keeps what the box holds.
            if (oFD.ShowDialog() == DialogResult.OK)
            {
                TB_URL.Text = oFD.FileName;
                urlsFile = oFD.FileName;
            }
            oFD.Dispose();
        }
        /// <summary>
        /// Lists the output folder, runs the command, and spins until the worker thread ends. It
        /// then removes every earlier name from the new list so only added files remain. One added
        /// file is renamed; none or several give a message.
        /// </summary>
        private void ExecuteDownload(string arguments)
        {
            List<string> filesBevore = new List<string>(Directory.GetFiles(targetPath));

            Execute(arguments);
            while (powerShellThread.IsAlive)
            {
                /* do nothing, so it waits until the program has run */
            }
            List<string> filesAfter = new List<string>(Directory.GetFiles(targetPath));
            for (int i = 0; i < filesBevore.Count; i++)
            {
                filesAfter.Remove(filesBevore[i]);
            }

            if (filesAfter.Count == 1)
            {
                string path = filesAfter[0];

                // Cuts the name one character before the last '[' of the file name so the space
                // before the id is dropped. For example, "D:\out\Clip [id].mp4" becomes "D:\out\Clip"
                // plus ".mp4", giving "D:\out\Clip.mp4". A file name without '[', or one whose
                // shorter name is already taken, is kept.
                int shortNameLength = path.LastIndexOf('[') - 1;
                // Also requires the last '[' to be in the file name rather than a folder name. For
                // example, in "D:\[a]\Clip.mp4" the '[' is at index 3, so the length is 2. That is
                // not past the last separator at 6, and the file is left as it is.
                if (shortNameLength > path.LastIndexOf(Path.DirectorySeparatorChar))
                {
                    // The extension runs from the last '.' in the whole path to its end.
                    string fileExtension = path.Substring(path.LastIndexOf("."));
                    string remainingMinusBrackets = path.Substring(0, shortNameLength);

                    if (!File.Exists(remainingMinusBrackets + fileExtension))
                        File.Move(path, remainingMinusBrackets + fileExtension);
                }
            }
            else if (filesAfter.Count < 1)
                MessageBox.Show("did not download anything, try again or a different link/file");
            else
                MessageBox.Show("download did not complete correctly, try again with the same link/file");
        }
        /// <summary>
        /// Runs the command in a visible PowerShell window, with the target folder as the working
        /// directory so yt-dlp writes its output there. The thread is stored in powerShellThread so
        /// callers can poll it.
        /// </summary>
        private void Execute(string arguments)
        {
            powerShellThread = new Thread(() =>
            {
                System.Diagnostics.Process process = new System.Diagnostics.Process();
                process.StartInfo.FileName = "powershell.exe";
                process.StartInfo.WorkingDirectory = targetPath;
                process.StartInfo.Arguments = arguments;
                process.StartInfo.CreateNoWindow = false;
                process.Start();
                // WaitForExit keeps the thread alive for the whole PowerShell run, and the IsAlive
                // checks in ExecuteDownload and FormClosing depend on this.
                process.WaitForExit();
                process.Close();
            });
            powerShellThread.Start();
        }
        /// <summary>
        /// Switching the audio checkbox replaces whatever output folder was typed with the
        /// user's music or video folder.
        /// </summary>
        private void CB_Audio_CheckedChanged(object sender, EventArgs e)
        {
            if (CB_Audio.Checked)
                TB_Fbd_Output.Text = Environment.GetFolderPath(Environment.SpecialFolder.MyMusic);
            else
                TB_Fbd_Output.Text = Environment.GetFolderPath(Environment.SpecialFolder.MyVideos);
        }

        /// <summary>
        /// Uses the yt-dlp folder in its text box, so it works before any Start.
        /// </summary>
        private void BT_Update_Click(object sender, EventArgs e)
        {
            // Goes straight to Execute, so there is no Setup check and no file comparison, and the
            // click returns at once. The stored thread still makes FormClosing ask for
            // confirmation while the update runs.
            Execute("& '" + QuoteForPowerShell(TB_Fbd_Youtubedl.Text) + "\\yt-dlp.exe' -U");
        }

        /// <summary>
        /// Asks for confirmation only while a download thread is still alive. Answering Yes lets the
        /// close go on, and No cancels it.
        /// </summary>
        private void DownlVidURL_Form_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (powerShellThread.IsAlive)
            {
                DialogResult r = MessageBox.Show("Download still running! \n \n Do you really want to close?", "Download still running!", MessageBoxButtons.YesNo);
                // Either answer leaves the PowerShell process alone; only the form's closing is
                // decided here.
                if (r == System.Windows.Forms.DialogResult.Yes)
                    e.Cancel = false;
                else if (r == System.Windows.Forms.DialogResult.No)
                    e.Cancel = true;
            }
        }

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            // Only the designer container is disposed here. The worker thread and any running
            // PowerShell process are not touched.
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }
        /// <summary>
        /// Builds the controls. The yt-dlp and ffmpeg boxes start with fixed folder paths and the
        /// output box with the user's video folder, and Setup reads these boxes on each Start.
        /// </summary>
        private void InitializeComponent()
        {
            this.BT_Start = new System.Windows.Forms.Button();
            this.LB_URL = new System.Windows.Forms.Label();
            this.TB_URL = new System.Windows.Forms.TextBox();
            this.CB_Audio = new System.Windows.Forms.CheckBox();
            this.LB_PathToYtDl = new System.Windows.Forms.Label();
            this.FBD_PathToYtDl = new System.Windows.Forms.FolderBrowserDialog();
            this.BT_Fbd_Youtubedl = new System.Windows.Forms.Button();
            this.TB_Fbd_Youtubedl = new System.Windows.Forms.TextBox();
            this.LB_OutputDirectory = new System.Windows.Forms.Label();
            this.TB_Fbd_Output = new System.Windows.Forms.TextBox();
            this.BT_Fbd_Output = new System.Windows.Forms.Button();
            this.FBD_Output = new System.Windows.Forms.FolderBrowserDialog();
            this.OFD_URLsFile = new System.Windows.Forms.OpenFileDialog();
            this.LB_FfmpegDirectory = new System.Windows.Forms.Label();
            this.TB_Fbd_FfmpegDirectory = new System.Windows.Forms.TextBox();
            this.BTN_Fbd_FfmpegDirectory = new System.Windows.Forms.Button();
            this.BT_Ofd_URLsFile = new System.Windows.Forms.Button();
            this.BT_Update = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // BT_Start
            // 
            this.BT_Start.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BT_Start.Location = new System.Drawing.Point(442, 92);
            this.BT_Start.Name = "BT_Start";
            this.BT_Start.Size = new System.Drawing.Size(75, 23);
            this.BT_Start.TabIndex = 0;
            this.BT_Start.Text = "Start";
            this.BT_Start.UseVisualStyleBackColor = true;
            this.BT_Start.Click += new System.EventHandler(BT_Start_Click);
            // 
            // LB_URL
            // 
            this.LB_URL.AutoSize = true;
            this.LB_URL.Location = new System.Drawing.Point(12, 18);
            this.LB_URL.Name = "LB_URL";
            this.LB_URL.Size = new System.Drawing.Size(100, 13);
            this.LB_URL.TabIndex = 1;
            this.LB_URL.Text = "URL/Path of video:";
            // 
            // TB_URL
            // 
            this.TB_URL.Location = new System.Drawing.Point(116, 15);
            this.TB_URL.Name = "TB_URL";
            this.TB_URL.Size = new System.Drawing.Size(183, 20);
            this.TB_URL.TabIndex = 2;
            // 
            // CB_Audio
            // 
            this.CB_Audio.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.CB_Audio.AutoSize = true;
            this.CB_Audio.Location = new System.Drawing.Point(440, 12);
            this.CB_Audio.Name = "CB_Audio";
            this.CB_Audio.Size = new System.Drawing.Size(77, 17);
            this.CB_Audio.TabIndex = 3;
            this.CB_Audio.Text = "Only Audio";
            this.CB_Audio.UseVisualStyleBackColor = true;
            this.CB_Audio.CheckedChanged += new System.EventHandler(CB_Audio_CheckedChanged);
            // 
            // LB_PathToYtDl
            // 
            this.LB_PathToYtDl.AutoSize = true;
            this.LB_PathToYtDl.Location = new System.Drawing.Point(12, 48);
            this.LB_PathToYtDl.Name = "LB_PathToYtDl";
            this.LB_PathToYtDl.Size = new System.Drawing.Size(98, 13);
            this.LB_PathToYtDl.TabIndex = 4;
            this.LB_PathToYtDl.Text = "Path to Youtube-dl:";
            // 
            // FBD_PathToYtDl
            // 
            this.FBD_PathToYtDl.RootFolder = System.Environment.SpecialFolder.MyComputer;
            // 
            // BT_Fbd_Youtubedl
            // 
            this.BT_Fbd_Youtubedl.Location = new System.Drawing.Point(314, 44);
            this.BT_Fbd_Youtubedl.Name = "BT_Fbd_Youtubedl";
            this.BT_Fbd_Youtubedl.Size = new System.Drawing.Size(25, 20);
            this.BT_Fbd_Youtubedl.TabIndex = 5;
            this.BT_Fbd_Youtubedl.Text = "...";
            this.BT_Fbd_Youtubedl.UseVisualStyleBackColor = true;
            this.BT_Fbd_Youtubedl.Click += new System.EventHandler(BT_Fbd_Youtubedl_Click);
            // 
            // TB_Fbd_Youtubedl
            // 
            this.TB_Fbd_Youtubedl.Location = new System.Drawing.Point(116, 44);
            this.TB_Fbd_Youtubedl.Name = "TB_Fbd_Youtubedl";
            this.TB_Fbd_Youtubedl.Size = new System.Drawing.Size(183, 20);
            this.TB_Fbd_Youtubedl.TabIndex = 6;
            this.TB_Fbd_Youtubedl.Text = "C:\\Tools\\youtube-dl";
            // 
            // LB_OutputDirectory
            // 
            this.LB_OutputDirectory.AutoSize = true;
            this.LB_OutputDirectory.Location = new System.Drawing.Point(12, 73);
            this.LB_OutputDirectory.Name = "LB_OutputDirectory";
            this.LB_OutputDirectory.Size = new System.Drawing.Size(87, 13);
            this.LB_OutputDirectory.TabIndex = 7;
            this.LB_OutputDirectory.Text = "Output-Directory:";
            // 
            // TB_Fbd_Output
            // 
            this.TB_Fbd_Output.Location = new System.Drawing.Point(116, 70);
            this.TB_Fbd_Output.Name = "TB_Fbd_Output";
            this.TB_Fbd_Output.Size = new System.Drawing.Size(183, 20);
            this.TB_Fbd_Output.TabIndex = 8;
            this.TB_Fbd_Output.Text = System.Environment.GetFolderPath(System.Environment.SpecialFolder.MyVideos);
            // 
            // BT_Fbd_Output
            // 
            this.BT_Fbd_Output.Location = new System.Drawing.Point(314, 68);
            this.BT_Fbd_Output.Name = "BT_Fbd_Output";
            this.BT_Fbd_Output.Size = new System.Drawing.Size(25, 22);
            this.BT_Fbd_Output.TabIndex = 9;
            this.BT_Fbd_Output.Text = "...";
            this.BT_Fbd_Output.UseVisualStyleBackColor = true;
            this.BT_Fbd_Output.Click += new System.EventHandler(BT_Fbd_Output_Click);
            // 
            // FBD_Output
            // 
            this.FBD_Output.RootFolder = System.Environment.SpecialFolder.MyComputer;
            // 
            // OFD_URLsFile
            // 
            this.OFD_URLsFile.FileName = "OFD_URLsFile";
            // 
            // LB_FfmpegDirectory
            // 
            this.LB_FfmpegDirectory.AutoSize = true;
            this.LB_FfmpegDirectory.Location = new System.Drawing.Point(12, 101);
            this.LB_FfmpegDirectory.Name = "LB_FfmpegDirectory";
            this.LB_FfmpegDirectory.Size = new System.Drawing.Size(90, 13);
            this.LB_FfmpegDirectory.TabIndex = 13;
            this.LB_FfmpegDirectory.Text = "Ffmpeg-Directory:";
            // 
            // TB_Fbd_FfmpegDirectory
            // 
            this.TB_Fbd_FfmpegDirectory.Location = new System.Drawing.Point(116, 98);
            this.TB_Fbd_FfmpegDirectory.Name = "TB_Fbd_FfmpegDirectory";
            this.TB_Fbd_FfmpegDirectory.Size = new System.Drawing.Size(183, 20);
            this.TB_Fbd_FfmpegDirectory.TabIndex = 14;
            this.TB_Fbd_FfmpegDirectory.Text = "C:\\Tools\\Ffmpeg";
            // 
            // BTN_Fbd_FfmpegDirectory
            // 
            this.BTN_Fbd_FfmpegDirectory.Location = new System.Drawing.Point(314, 96);
            this.BTN_Fbd_FfmpegDirectory.Name = "BTN_Fbd_FfmpegDirectory";
            this.BTN_Fbd_FfmpegDirectory.Size = new System.Drawing.Size(25, 22);
            this.BTN_Fbd_FfmpegDirectory.TabIndex = 15;
            this.BTN_Fbd_FfmpegDirectory.Text = "...";
            this.BTN_Fbd_FfmpegDirectory.UseVisualStyleBackColor = true;
            this.BTN_Fbd_FfmpegDirectory.Click += new System.EventHandler(BTN_Fbd_Ffmpeg_Click);
            // 
            // BT_Ofd_URLsFile
            // 
            this.BT_Ofd_URLsFile.Location = new System.Drawing.Point(314, 12);
            this.BT_Ofd_URLsFile.Name = "BT_Ofd_URLsFile";
            this.BT_Ofd_URLsFile.Size = new System.Drawing.Size(25, 23);
            this.BT_Ofd_URLsFile.TabIndex = 16;
            this.BT_Ofd_URLsFile.Text = "...";
            this.BT_Ofd_URLsFile.UseVisualStyleBackColor = true;
            this.BT_Ofd_URLsFile.Click += new System.EventHandler(BT_Ofd_URLsFile_Click);
            // 
            // BT_Update
            // 
            this.BT_Update.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BT_Update.Location = new System.Drawing.Point(361, 92);
            this.BT_Update.Name = "BT_Update";
            this.BT_Update.Size = new System.Drawing.Size(75, 23);
            this.BT_Update.TabIndex = 17;
            this.BT_Update.Text = "Update";
            this.BT_Update.UseVisualStyleBackColor = true;
            this.BT_Update.Click += new System.EventHandler(BT_Update_Click);
            // 
            // DownlVidURL_Form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(529, 127);
            this.Controls.Add(this.BT_Update);
            this.Controls.Add(this.BT_Ofd_URLsFile);
            this.Controls.Add(this.BTN_Fbd_FfmpegDirectory);
            this.Controls.Add(this.TB_Fbd_FfmpegDirectory);
            this.Controls.Add(this.LB_FfmpegDirectory);
            this.Controls.Add(this.BT_Fbd_Output);
            this.Controls.Add(this.TB_Fbd_Output);
            this.Controls.Add(this.LB_OutputDirectory);
            this.Controls.Add(this.TB_Fbd_Youtubedl);
            this.Controls.Add(this.BT_Fbd_Youtubedl);
            this.Controls.Add(this.LB_PathToYtDl);
            this.Controls.Add(this.CB_Audio);
            this.Controls.Add(this.TB_URL);
            this.Controls.Add(this.LB_URL);
            this.Controls.Add(this.BT_Start);
            this.Name = "DownlVidURL_Form";
            this.Text = "Download video from URL";
            FormClosing += new FormClosingEventHandler(DownlVidURL_Form_FormClosing);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
