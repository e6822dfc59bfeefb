using System.Drawing;
using System.Windows.Forms;

namespace Choose_from_all_projects {
    partial class PipeDirFfmpeg_Form {
        private string sourceDirectory;
        private string targetDirectory;
        private string ffmpegDirectory;
        private string fileExtension;
        private System.Windows.Forms.Button BTN_Start;
        private System.Windows.Forms.Label LB_SourceDirectory;
        private System.Windows.Forms.FolderBrowserDialog FBD_SourceDirectory;
        private System.Windows.Forms.TextBox TB_SourceDirectory;
        private System.Windows.Forms.Button BTN_FBD_SourceDirectory;
        private System.Windows.Forms.Label LB_TargetDirectory;
        private System.Windows.Forms.TextBox TB_TargetDirectory;
        private System.Windows.Forms.Button BTN_FBD_TargetDirectory;
        private System.Windows.Forms.FolderBrowserDialog FBD_TargetDirectory;
        private System.Windows.Forms.TextBox TB_FfmpegDirectory;
        private System.Windows.Forms.Label LB_FfmpegDirectory;
        private System.Windows.Forms.FolderBrowserDialog FBD_FfmpegDirectory;
        private System.Windows.Forms.Button BTN_FBD_FfmpegDirectory;
        private System.Windows.Forms.Label LB_fileExtension;
        private System.Windows.Forms.TextBox TB_fileExtension;

        /// <summary>
        ///  Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        ///  Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            BTN_Start = new Button();
            LB_SourceDirectory = new Label();
            FBD_SourceDirectory = new FolderBrowserDialog();
            TB_SourceDirectory = new TextBox();
            BTN_FBD_SourceDirectory = new Button();
            LB_TargetDirectory = new Label();
            TB_TargetDirectory = new TextBox();
            BTN_FBD_TargetDirectory = new Button();
            FBD_TargetDirectory = new FolderBrowserDialog();
            TB_FfmpegDirectory = new TextBox();
            LB_FfmpegDirectory = new Label();
            FBD_FfmpegDirectory = new FolderBrowserDialog();
            BTN_FBD_FfmpegDirectory = new Button();
            LB_fileExtension = new Label();
            TB_fileExtension = new TextBox();
            SuspendLayout();
            // 
            // BTN_Start
            // 
            BTN_Start.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            BTN_Start.Location = new Point(228, 178);
            BTN_Start.Name = "BTN_Start";
            BTN_Start.Size = new Size(56, 25);
            BTN_Start.TabIndex = 0;
            BTN_Start.Text = "Start";
            BTN_Start.UseVisualStyleBackColor = true;
            BTN_Start.Click += BTN_Start_Click;
            // 
            // LB_SourceDirectory
            // 
            LB_SourceDirectory.AutoSize = true;
            LB_SourceDirectory.Location = new Point(12, 9);
            LB_SourceDirectory.Name = "LB_SourceDirectory";
            LB_SourceDirectory.Size = new Size(86, 13);
            LB_SourceDirectory.TabIndex = 2;
            LB_SourceDirectory.Text = "Source Directory";
            // 
            // TB_SourceDirectory
            // 
            TB_SourceDirectory.Location = new Point(12, 25);
            TB_SourceDirectory.Name = "TB_SourceDirectory";
            TB_SourceDirectory.Size = new Size(170, 20);
            TB_SourceDirectory.TabIndex = 3;
            // 
            // BTN_FBD_SourceDirectory
            // 
            BTN_FBD_SourceDirectory.Location = new Point(188, 25);
            BTN_FBD_SourceDirectory.Name = "BTN_FBD_SourceDirectory";
            BTN_FBD_SourceDirectory.Size = new Size(25, 20);
            BTN_FBD_SourceDirectory.TabIndex = 4;
            BTN_FBD_SourceDirectory.Text = "...";
            BTN_FBD_SourceDirectory.UseVisualStyleBackColor = true;
            BTN_FBD_SourceDirectory.Click += BTN_FBD_SourceDirectory_Click;
            // 
            // LB_TargetDirectory
            // 
            LB_TargetDirectory.AutoSize = true;
            LB_TargetDirectory.Location = new Point(12, 62);
            LB_TargetDirectory.Name = "LB_TargetDirectory";
            LB_TargetDirectory.Size = new Size(83, 13);
            LB_TargetDirectory.TabIndex = 5;
            LB_TargetDirectory.Text = "Target Directory";
            // 
            // TB_TargetDirectory
            // 
            TB_TargetDirectory.Location = new Point(12, 78);
            TB_TargetDirectory.Name = "TB_TargetDirectory";
            TB_TargetDirectory.Size = new Size(170, 20);
            TB_TargetDirectory.TabIndex = 6;
            // 
            // BTN_FBD_TargetDirectory
            // 
            BTN_FBD_TargetDirectory.Location = new Point(188, 77);
            BTN_FBD_TargetDirectory.Name = "BTN_FBD_TargetDirectory";
            BTN_FBD_TargetDirectory.Size = new Size(25, 20);
            BTN_FBD_TargetDirectory.TabIndex = 7;
            BTN_FBD_TargetDirectory.Text = "...";
            BTN_FBD_TargetDirectory.UseVisualStyleBackColor = true;
            BTN_FBD_TargetDirectory.Click += BTN_FBD_TargetDirectory_Click;
            // 
            // TB_FfmpegDirectory
            // 
            TB_FfmpegDirectory.Location = new Point(12, 130);
            TB_FfmpegDirectory.Name = "TB_FfmpegDirectory";
            TB_FfmpegDirectory.Size = new Size(170, 20);
            TB_FfmpegDirectory.TabIndex = 8;
            TB_FfmpegDirectory.Text = "C:\\Tools\\Ffmpeg";
            // 
            // LB_FfmpegDirectory
            // 
            LB_FfmpegDirectory.AutoSize = true;
            LB_FfmpegDirectory.Location = new Point(12, 114);
            LB_FfmpegDirectory.Name = "LB_FfmpegDirectory";
            LB_FfmpegDirectory.Size = new Size(87, 13);
            LB_FfmpegDirectory.TabIndex = 9;
            LB_FfmpegDirectory.Text = "Ffmpeg Directory";
            // 
            // BTN_FBD_FfmpegDirectory
            // 
            BTN_FBD_FfmpegDirectory.Location = new Point(188, 130);
            BTN_FBD_FfmpegDirectory.Name = "BTN_FBD_FfmpegDirectory";
            BTN_FBD_FfmpegDirectory.Size = new Size(25, 20);
            BTN_FBD_FfmpegDirectory.TabIndex = 10;
            BTN_FBD_FfmpegDirectory.Text = "...";
            BTN_FBD_FfmpegDirectory.UseVisualStyleBackColor = true;
            BTN_FBD_FfmpegDirectory.Click += BTN_FBD_FfmpegDirectory_Click;
            // 
            // LB_fileExtension
            // 
            LB_fileExtension.AutoSize = true;
            LB_fileExtension.Location = new Point(12, 167);
            LB_fileExtension.Name = "LB_fileExtension";
            LB_fileExtension.Size = new Size(74, 13);
            LB_fileExtension.TabIndex = 11;
            LB_fileExtension.Text = "File extension:";
            // 
            // TB_fileExtension
            // 
            TB_fileExtension.Location = new Point(12, 183);
            TB_fileExtension.Name = "TB_fileExtension";
            TB_fileExtension.Size = new Size(167, 20);
            TB_fileExtension.TabIndex = 12;
            TB_fileExtension.Text = ".mp4";
            // 
            // PipeDirFfmpeg
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(296, 215);
            Controls.Add(TB_fileExtension);
            Controls.Add(LB_fileExtension);
            Controls.Add(BTN_FBD_FfmpegDirectory);
            Controls.Add(LB_FfmpegDirectory);
            Controls.Add(TB_FfmpegDirectory);
            Controls.Add(BTN_FBD_TargetDirectory);
            Controls.Add(TB_TargetDirectory);
            Controls.Add(LB_TargetDirectory);
            Controls.Add(BTN_FBD_SourceDirectory);
            Controls.Add(TB_SourceDirectory);
            Controls.Add(LB_SourceDirectory);
            Controls.Add(BTN_Start);
            Name = "PipeDirFfmpeg";
            Text = "Pipe Directory through Ffmpeg";
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
    }
}
