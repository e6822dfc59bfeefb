/*
 * Reads three text boxes and, on a Start click, runs spotdl.exe with the link. BT_Start_Click
 * calls Setup first, which fills the url, spotdlPath and targetPath fields that the click then
 * reads. spotdl is started without waiting, so its exit code is never read.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

namespace DownloadSpotifyPlaylist
{
    /// <summary>
    /// Form that checks the playlist link, the spotdl folder and the output folder, then starts
    /// spotdl.exe with the output folder as working directory, where spotdl writes the songs.
    /// </summary>
    public class DownSpotPlayl_Form : Form
    {
        private string url;
        private string spotdlPath;
        private string targetPath;
        private System.Windows.Forms.Button BT_Start;
        private System.Windows.Forms.Label LB_URL;
        private System.Windows.Forms.TextBox TB_URL;
        private System.Windows.Forms.Label LB_PathToSpotdl;
        private System.Windows.Forms.TextBox TB_PathToSpotdl;
        private System.Windows.Forms.Label LB_OutputDirectory;
        private System.Windows.Forms.TextBox TB_Output;

        public DownSpotPlayl_Form()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Checks the inputs in order and stops at the first problem, showing a message box.
        /// </summary>
        private bool Setup()
        {
            if (TB_URL.TextLength == 0)
            {
                MessageBox.Show("No playlist URL set!", "no URL");
                return false;
            }
            if (!TB_URL.Text.Contains("open.spotify.com/playlist/"))
            {
                MessageBox.Show("The URL is no Spotify playlist link!", "wrong URL");
                return false;
            }
            url = TB_URL.Text;

            spotdlPath = TB_PathToSpotdl.Text;
            // The folder is joined with a backslash, so the box's default "C:\Tools\spotdl" gives
            // "C:\Tools\spotdl\spotdl.exe".
            if (!File.Exists(spotdlPath + "\\spotdl.exe"))
            {
                MessageBox.Show("No spotdl.exe", "spotdl not found");
                return false;
            }

            targetPath = TB_Output.Text;
            // An empty box fails here, since Directory.Exists returns false for an empty string.
            if (!Directory.Exists(targetPath))
            {
                MessageBox.Show("The output Directory does not exist!", "wrong output Directory");
                return false;
            }
            return true;
        }

        private void BT_Start_Click(object sender, EventArgs e)
        {
            if (!Setup())
                return;

            var process = new Process();
            process.StartInfo.FileName = spotdlPath + "\\spotdl.exe";
            // The quotes keep the link as one argument, which spotdl receives as its first.
            process.StartInfo.Arguments = "\"" + url + "\"";
            // spotdl runs inside the output folder, so files it writes to its working directory
            // land there.
            process.StartInfo.WorkingDirectory = targetPath;
            process.StartInfo.CreateNoWindow = false;
            process.Start();
        }

        private void InitializeComponent()
        {
            this.BT_Start = new System.Windows.Forms.Button();
            this.LB_URL = new System.Windows.Forms.Label();
            this.TB_URL = new System.Windows.Forms.TextBox();
            this.LB_PathToSpotdl = new System.Windows.Forms.Label();
            this.TB_PathToSpotdl = new System.Windows.Forms.TextBox();
            this.LB_OutputDirectory = new System.Windows.Forms.Label();
            this.TB_Output = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // BT_Start
            // 
            this.BT_Start.Location = new System.Drawing.Point(224, 96);
            this.BT_Start.Name = "BT_Start";
            this.BT_Start.Size = new System.Drawing.Size(75, 23);
            this.BT_Start.TabIndex = 6;
            this.BT_Start.Text = "Start";
            this.BT_Start.UseVisualStyleBackColor = true;
            this.BT_Start.Click += new System.EventHandler(BT_Start_Click);
            // 
            // LB_URL
            // 
            this.LB_URL.AutoSize = true;
            this.LB_URL.Location = new System.Drawing.Point(12, 18);
            this.LB_URL.Name = "LB_URL";
            this.LB_URL.Text = "Playlist URL:";
            // 
            // TB_URL
            // 
            this.TB_URL.Location = new System.Drawing.Point(116, 15);
            this.TB_URL.Name = "TB_URL";
            this.TB_URL.Size = new System.Drawing.Size(183, 20);
            this.TB_URL.TabIndex = 1;
            // 
            // LB_PathToSpotdl
            // 
            this.LB_PathToSpotdl.AutoSize = true;
            this.LB_PathToSpotdl.Location = new System.Drawing.Point(12, 47);
            this.LB_PathToSpotdl.Name = "LB_PathToSpotdl";
            this.LB_PathToSpotdl.Text = "Path to spotdl:";
            // 
            // TB_PathToSpotdl
            // 
            this.TB_PathToSpotdl.Location = new System.Drawing.Point(116, 44);
            this.TB_PathToSpotdl.Name = "TB_PathToSpotdl";
            this.TB_PathToSpotdl.Size = new System.Drawing.Size(183, 20);
            this.TB_PathToSpotdl.TabIndex = 3;
            this.TB_PathToSpotdl.Text = "C:\\Tools\\spotdl";
            // 
            // LB_OutputDirectory
            // 
            this.LB_OutputDirectory.AutoSize = true;
            this.LB_OutputDirectory.Location = new System.Drawing.Point(12, 73);
            this.LB_OutputDirectory.Name = "LB_OutputDirectory";
            this.LB_OutputDirectory.Text = "Output-Directory:";
            // 
            // TB_Output
            // 
            this.TB_Output.Location = new System.Drawing.Point(116, 70);
            this.TB_Output.Name = "TB_Output";
            this.TB_Output.Size = new System.Drawing.Size(183, 20);
            this.TB_Output.TabIndex = 5;
            // 
            // DownSpotPlayl_Form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(311, 127);
            this.Controls.Add(this.BT_Start);
            this.Controls.Add(this.TB_Output);
            this.Controls.Add(this.LB_OutputDirectory);
            this.Controls.Add(this.TB_PathToSpotdl);
            this.Controls.Add(this.LB_PathToSpotdl);
            this.Controls.Add(this.TB_URL);
            this.Controls.Add(this.LB_URL);
            this.Name = "DownSpotPlayl_Form";
            this.Text = "Download Spotify Playlist";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
