using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Choose_from_all_projects
{
    /// <summary>
    /// Launcher window that hides itself while one tool is open and shows again when that tool
    /// returns.
    /// </summary>
    public class ChooseFromAllProjects : Form
    {
        private enum DisplayState
        {
            /// <summary>
            /// Idle state: no tool is open and the launcher is visible.
            /// </summary>
            Kein,
            DownloadVideoFromUrl,
            DownloadSpotifyPlaylistFromUrl,
            PipeDirectoryThroughFfmpeg,
            DeleteFilesWithSpecificPattern
        }

        private System.Windows.Forms.Button BT_DownlVidFrURL;
        private System.Windows.Forms.Button BTN_PipeDirectoryThroughFfmpeg;
        private System.Windows.Forms.Form
            DownlVidURL = new DownlVidURL_Form(),
            PipeDirFfmpeg = new PipeDirFfmpeg_Form(),
            DownloadSpotifyPlaylist = new DownloadSpotifyPlaylist.DownSpotPlayl_Form();

        private DisplayState state = DisplayState.Kein;
        private System.Windows.Forms.Button BTN_DeleteFilesWithSpecificPattern;
        private System.Windows.Forms.Button BT_DownloadSpotifyPlaylist;
        
        /// <summary>
        /// Base folder for external tools started as separate programs, from the environment
        /// variable TOOLS_PATH when it is set.
        /// </summary>
        private static string projectPath = Environment.GetEnvironmentVariable("TOOLS_PATH") ?? @"C:\Tools";
        public ChooseFromAllProjects()
        {
            InitializeComponent();
            // The window handle is made here, on the UI thread, before the dispatch thread uses it.
            CreateHandle();

            // The dispatch loop runs on its own STA thread and waits there for each tool; the modal
            // dialogs are shown on the UI thread through Invoke. As a background thread, it does
            // not keep the process alive after the main window closes.
            System.Threading.Thread OnlyOneDialog = new System.Threading.Thread(this.OnlyOneDialog);
            OnlyOneDialog.SetApartmentState(System.Threading.ApartmentState.STA);
            OnlyOneDialog.IsBackground = true;
            OnlyOneDialog.Start();
        }

        /// <summary>
        /// The button handlers only set the state. The loop thread picks it up within about 100 ms
        /// and opens the tool.
        /// </summary>
        private void BT_DownlVidFrURL_Click(object sender, EventArgs e)
        {
            this.state = DisplayState.DownloadVideoFromUrl;
        }
        private void BTN_PipeDirectoryThroughFfmpeg_Click(object sender, EventArgs e)
        {
            this.state = DisplayState.PipeDirectoryThroughFfmpeg;
        }
        private void BTN_DeleteFilesWithSpecificPattern_Click(object sender, EventArgs e)
        {
            this.state = DisplayState.DeleteFilesWithSpecificPattern;
        }
        private void BT_DownloadSpotifyPlaylist_Click(object sender, EventArgs e)
        {
            this.state = DisplayState.DownloadSpotifyPlaylistFromUrl;
        }



        /// <summary>
        /// Runs forever, polling every 100 ms while idle. Every other branch blocks until its tool
        /// closes, then the state is reset to Kein so the launcher becomes visible again.
        /// </summary>
        private void OnlyOneDialog()
        {
            while (true)
            {
                // The launcher is visible only in the idle state; the UI thread sets it. The state is
                // read once, so a click in between cannot open a tool while the launcher shows.
                DisplayState current = this.state;
                this.Invoke((Action)(() => this.Visible = current == DisplayState.Kein));
                switch (current)
                {
                    case DisplayState.Kein:
                        System.Threading.Thread.Sleep(100);
                        continue;
                    case DisplayState.DeleteFilesWithSpecificPattern:
                        // Starts the external program and blocks until it exits, so only one tool
                        // is open at a time. A program that cannot be started is reported, and the
                        // launcher comes back.
                        try
                        {
                            using (Process deleteTool = Process.Start(projectPath + @"\DeleteFilesWithSpecificPattern\DeleteFilesWithSpecificPattern.exe"))
                                deleteTool.WaitForExit();
                        }
                        catch (Win32Exception)
                        {
                            this.Invoke((Action)(() => MessageBox.Show("No DeleteFilesWithSpecificPattern.exe", "DeleteFilesWithSpecificPattern not found")));
                        }
                        break;
                    case DisplayState.DownloadVideoFromUrl:
                        // The same form instances are reused for every opening, so field values
                        // persist between uses.
                        this.Invoke((Action)(() => this.DownlVidURL.ShowDialog()));
                        break;
                    case DisplayState.DownloadSpotifyPlaylistFromUrl:
                        this.Invoke((Action)(() => this.DownloadSpotifyPlaylist.ShowDialog()));
                        break;
                    case DisplayState.PipeDirectoryThroughFfmpeg:
                        this.Invoke((Action)(() => this.PipeDirFfmpeg.ShowDialog()));
                        break;
                };
                this.state = DisplayState.Kein;
            }
        }
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.BT_DownlVidFrURL = new System.Windows.Forms.Button();
            this.BTN_PipeDirectoryThroughFfmpeg = new System.Windows.Forms.Button();
            this.BTN_DeleteFilesWithSpecificPattern = new System.Windows.Forms.Button();
            this.BT_DownloadSpotifyPlaylist = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // BT_DownlVidFrURL
            // 
            this.BT_DownlVidFrURL.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.BT_DownlVidFrURL.Location = new System.Drawing.Point(12, 12);
            this.BT_DownlVidFrURL.Name = "BT_DownlVidFrURL";
            this.BT_DownlVidFrURL.Size = new System.Drawing.Size(232, 23);
            this.BT_DownlVidFrURL.TabIndex = 0;
            this.BT_DownlVidFrURL.Text = "download video from url";
            this.BT_DownlVidFrURL.UseVisualStyleBackColor = true;
            this.BT_DownlVidFrURL.Click += new System.EventHandler(this.BT_DownlVidFrURL_Click);
            // 
            // BTN_PipeDirectoryThroughFfmpeg
            // 
            this.BTN_PipeDirectoryThroughFfmpeg.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.BTN_PipeDirectoryThroughFfmpeg.Location = new System.Drawing.Point(12, 99);
            this.BTN_PipeDirectoryThroughFfmpeg.Name = "BTN_PipeDirectoryThroughFfmpeg";
            this.BTN_PipeDirectoryThroughFfmpeg.Size = new System.Drawing.Size(232, 23);
            this.BTN_PipeDirectoryThroughFfmpeg.TabIndex = 3;
            this.BTN_PipeDirectoryThroughFfmpeg.Text = "Pipe Directory through Ffmpeg";
            this.BTN_PipeDirectoryThroughFfmpeg.UseVisualStyleBackColor = true;
            this.BTN_PipeDirectoryThroughFfmpeg.Click += new System.EventHandler(this.BTN_PipeDirectoryThroughFfmpeg_Click);
            // 
            // BTN_DeleteFilesWithSpecificPattern
            // 
            this.BTN_DeleteFilesWithSpecificPattern.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.BTN_DeleteFilesWithSpecificPattern.Location = new System.Drawing.Point(12, 70);
            this.BTN_DeleteFilesWithSpecificPattern.Name = "BTN_DeleteFilesWithSpecificPattern";
            this.BTN_DeleteFilesWithSpecificPattern.Size = new System.Drawing.Size(232, 23);
            this.BTN_DeleteFilesWithSpecificPattern.TabIndex = 4;
            this.BTN_DeleteFilesWithSpecificPattern.Text = "Delete Files with specific pattern";
            this.BTN_DeleteFilesWithSpecificPattern.UseVisualStyleBackColor = true;
            this.BTN_DeleteFilesWithSpecificPattern.Click += new System.EventHandler(this.BTN_DeleteFilesWithSpecificPattern_Click);
            // 
            // BT_DownloadSpotifyPlaylist
            // 
            this.BT_DownloadSpotifyPlaylist.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.BT_DownloadSpotifyPlaylist.Location = new System.Drawing.Point(12, 41);
            this.BT_DownloadSpotifyPlaylist.Name = "BT_DownloadSpotifyPlaylist";
            this.BT_DownloadSpotifyPlaylist.Size = new System.Drawing.Size(232, 23);
            this.BT_DownloadSpotifyPlaylist.TabIndex = 5;
            this.BT_DownloadSpotifyPlaylist.Text = "Download Spotify Playlist";
            this.BT_DownloadSpotifyPlaylist.UseVisualStyleBackColor = true;
            this.BT_DownloadSpotifyPlaylist.Click += new System.EventHandler(this.BT_DownloadSpotifyPlaylist_Click);
            // 
            // ChooseFromAllProjects
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(256, 166);
            this.Controls.Add(this.BT_DownloadSpotifyPlaylist);
            this.Controls.Add(this.BTN_DeleteFilesWithSpecificPattern);
            this.Controls.Add(this.BTN_PipeDirectoryThroughFfmpeg);
            this.Controls.Add(this.BT_DownlVidFrURL);
            this.Name = "ChooseFromAllProjects";
            this.Text = "Choose from all projects";
            this.ResumeLayout(false);

        }
    }
}
