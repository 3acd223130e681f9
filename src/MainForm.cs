/*
 * Plays a video through a VLC control and captures single frames from it as image files. Opening a
 * file enables the bottom controls. VLC's opening, position and length events are passed to the UI
 * thread with BeginInvoke, where they update the seek bar and time labels. Fine stepping adds up
 * offsets from an anchor time, which is reset on every pause or drag. A snapshot pauses playback
 * and has VLC write the frame to a chosen or temporary file; it can then copy the frame to the
 * clipboard and delete the temporary file.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Vlc.DotNet.Core;
using System.IO;
using System.Diagnostics;

namespace SnapShotWinform
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Bold copy of the rate box's own font, made in the constructor and shown with red text
        /// when the typed rate is rejected; normalFont restores the look.
        /// </summary>
        Font boldFont;
        Font normalFont;

        /// <summary>
        /// Lets UpdateSeekBar be queued with its float argument through BeginInvoke.
        /// </summary>
        private delegate void UpdateSeekBarInvoke(float newPosition);
        /// <summary>
        /// Whether playback was running when a modal dialog opened; savePlayState sets it and
        /// recoverPlayState reads it.
        /// </summary>
        bool isPlaying;

        /// <summary>
        /// Path of the last snapshot saved to a file, which viewSnapShot selects in Explorer.
        /// </summary>
        string savePath;

        #region privateMethods

        /// <summary>
        /// Points VLC at its native libraries in lib\x86 or lib\x64 next to the entry assembly. If
        /// that folder is missing, the user is asked for one; on cancel the missing default path
        /// stays set.
        /// </summary>
        void OnVlcControlNeedLibDirectory(object sender, Vlc.DotNet.Forms.VlcLibDirectoryNeededEventArgs e)
        {
            var currentAssembly = Assembly.GetEntryAssembly();
            var currentDirectory = new FileInfo(currentAssembly.Location).DirectoryName;
            if (currentDirectory == null)
                return;

            // An AnyCPU build reports MSIL rather than X86, so it takes the x64 branch.
            if (AssemblyName.GetAssemblyName(currentAssembly.Location).ProcessorArchitecture == ProcessorArchitecture.X86)
                e.VlcLibDirectory = new DirectoryInfo(Path.Combine(currentDirectory, @"lib\x86\"));
            else
                e.VlcLibDirectory = new DirectoryInfo(Path.Combine(currentDirectory, @"lib\x64\"));
            
            if (!e.VlcLibDirectory.Exists)
            {
                var folderBrowserDialog = new FolderBrowserDialog();
                folderBrowserDialog.Description = "Select Vlc libraries folder.";
                folderBrowserDialog.RootFolder = Environment.SpecialFolder.Desktop;
                folderBrowserDialog.ShowNewFolderButton = true;
                if (folderBrowserDialog.ShowDialog() == DialogResult.OK)
                    e.VlcLibDirectory = new DirectoryInfo(folderBrowserDialog.SelectedPath);
            }
        }

        void onPlayRateError()
        {
            playRate.ForeColor = Color.Red;
            playRate.Font = boldFont;
        }

        void onPlayRateOK()
        {
            playRate.ForeColor = Color.Black;
            playRate.Font = normalFont;
        }

        #endregion

        public MainForm()
        {
            InitializeComponent();
            // Stays disabled until onVlcOpening runs for the first opened media.
            bottomPanel.Enabled = false;
            normalFont = playRate.Font;
            boldFont = new Font(
                normalFont.FontFamily,
                normalFont.Size,
                FontStyle.Bold);
            // Enabled only once an accepted key is typed into the rate box.
            rateOK.Enabled = false;
            viewSnapShot.Visible = false;
            dispPanel.Visible = false;
        }

        /// <summary>
        /// Picking a list entry applies the rate at once, with no range check; every listed value
        /// lies between 0.05 and 1.0.
        /// </summary>
        private void playRate_SelectedIndexChanged(object sender, EventArgs e)
        {
            vlcControl.Rate = float.Parse(playRate.Text);
        }

        private void playRate_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Any keystroke clears the error style left by a rejected rate.
            onPlayRateOK();
            // Enter applies the rate, while digits, '.' and control keys such as Backspace pass
            // through and enable OK. Every other key is swallowed.
            if (e.KeyChar == '\r')
            {
                e.Handled = true;
                this.rateOK_Click(rateOK, new EventArgs());
            }
            else if (Char.IsDigit(e.KeyChar) || Char.IsControl(e.KeyChar) || e.KeyChar == '.')
            {
                this.rateOK.Enabled = true;
                e.Handled = false;
            }
            else
            {
                e.Handled = true;
            }
        }

        private void rateOK_Click(object sender, EventArgs e)
        {
            float rate;
            if (float.TryParse(this.playRate.Text, out rate))
            {
                // The accepted range is 0.001 to 1.0 inclusive: "2" parses but is rejected, and OK
                // stays enabled so the user can correct it.
                if (rate >= 0.001 && rate <= 1.0)
                {
                    this.rateOK.Enabled = false;
                    vlcControl.Rate = rate;
                }
                else
                {
                    onPlayRateError();
                    MessageBox.Show("视频播放速率应该在 0.001~1.0 之间！");
                }
            }
            else
            {
                onPlayRateError();
                MessageBox.Show("数字格式错误。");
            }
        }

        /// <summary>
        /// Pairs with recoverPlayState around modal dialogs, so playback resumes afterwards only if
        /// it was running before.
        /// </summary>
        private void savePlayState()
        {
            isPlaying = vlcControl.IsPlaying;
            tryPauseVideo();
        }

        internal void recoverPlayState()
        {
            if (this.isPlaying)
            {
                tryContinueVideo();
            }
        }

        private void setUp_Click(object sender, EventArgs e)
        {
            this.savePlayState();
            using (var setUpForm = new SetUpForm())
                setUpForm.ShowDialog();
            this.recoverPlayState();
        }

        private void about_Click(object sender, EventArgs e)
        {
            this.savePlayState();
            using (var aboutBox = new AboutBox())
                aboutBox.ShowDialog();
            this.recoverPlayState();
        }

        /// <summary>
        /// Does nothing without loaded media or while already paused; the paused time becomes the
        /// new anchor for later steps.
        /// </summary>
        private void tryPauseVideo()
        {
            if (null != vlcControl.GetCurrentMedia() && vlcControl.IsPlaying)
            {
                vlcControl.Pause();
                playControl.Image = Properties.Resources.play;
                this.setAnchorPosition();
            }
        }

        internal void tryContinueVideo()
        {
            if (null != vlcControl.GetCurrentMedia() && !vlcControl.IsPlaying)
            {
                vlcControl.Play();
                playControl.Image = Properties.Resources.pause;
            }
        }

        /// <summary>
        /// Pauses first so that VLC's snapshot shows the frame now on screen.
        /// </summary>
        private void snapShot_Click(object sender, EventArgs e)
        {
            tryPauseVideo();

            String path = null;
            if (Properties.Settings.Default.SaveToFile)
            {
                SaveFileDialog sfd = new SaveFileDialog();
                sfd.Filter = "jpeg|*.jpg|png|*.png";
                sfd.FilterIndex = 0;
                sfd.RestoreDirectory = true;
                sfd.FileName = "截图-" + DateTime.Now.ToString("yyyyMMddHHmmss");
                if (sfd.ShowDialog() == DialogResult.OK)
                {
                    path = sfd.FileName;
                }
                else return;
            }
            else
            {
                // GetTempFileName creates an empty file, which the snapshot then writes over.
                path = Path.GetTempFileName();
            }

            // Makes a string whose characters, read in the default code page, are the UTF-8 bytes
            // of the path; an ASCII-only path comes out unchanged.
            byte[] ansis = Encoding.Default.GetBytes(path);
            byte[] utf8s = Encoding.Convert(Encoding.Default, Encoding.UTF8, ansis);
            var utf8str = Encoding.Default.GetString(utf8s);
            vlcControl.TakeSnapshot(utf8str);

            if (Properties.Settings.Default.CopyToClipboard)
            {
                // The bitmap is copied before the loaded image is disposed, which frees the file
                // so it can be deleted below.
                using (var image = Image.FromFile(path))
                    Clipboard.SetDataObject(new Bitmap(image));
            }

            if (Properties.Settings.Default.SaveToFile)
            {
                savePath = path;
                viewSnapShot.Visible = true;
            }
            else
            {
                // With no saved file there is nothing to show, so the view button is hidden.
                File.Delete(path);
                path = null;
                viewSnapShot.Visible = false;
            }
        }

        private void viewSnapShot_Click(object sender, EventArgs e)
        {
            Process.Start("Explorer.exe", "/select," + savePath);
        }

        // 当前播放的位置
        private long anchorTime;
        /// <summary>
        /// Total of step offsets since anchorTime was last set; setAnchorPosition resets it to
        /// zero.
        /// </summary>
        private long skipTimeSum;
        
        /// <summary>
        /// Keeps the relative position while making the maximum twice the bar's pixel width, but no
        /// less than 800. Value 300 of 600 at width 500 becomes 500 of 1000; at width 300 the
        /// maximum is raised to 800 and the value to 400.
        /// </summary>
        private void seekBar_SizeChanged(object sender, EventArgs e)
        {
            if (null != vlcControl.GetCurrentMedia())
            {
                double rate = Convert.ToDouble(seekBar.Value) / Convert.ToDouble(seekBar.Maximum);
                seekBar.Maximum = this.seekBar.Size.Width * 2;
                seekBar.Maximum = seekBar.Maximum >= 800 ? seekBar.Maximum : 800;

                seekBar.Value = Convert.ToInt32(rate * seekBar.Maximum);
            }
        }

        private void OnVlcPositionChanged(object sender, VlcMediaPlayerPositionChangedEventArgs e)
        {
            // The new position is handled on the seek bar's UI thread.
            seekBar.BeginInvoke(new UpdateSeekBarInvoke(UpdateSeekBar), e.NewPosition);
        }

        private void UpdateSeekBar(float newPosition)
        {
            // The position is treated as a fraction of the length: position 0.25 with maximum 1600
            // gives value 400.
            int value = Convert.ToInt32(seekBar.Maximum * newPosition);
            seekBar.Value = value;

            TimeSpan t = TimeSpan.FromMilliseconds(vlcControl.Time);
            playPosition.Text = string.Format("{0:00}:{1:00}:{2:00}.{3:000}", t.Hours, t.Minutes, t.Seconds, t.Milliseconds);
        }

        private void changeMediaPosition(object sender, EventArgs e)
        {
            // A drag seeks to the bar's fraction and re-anchors, so later steps count from the
            // dragged point.
            vlcControl.Position = ((float)seekBar.Value / (float)seekBar.Maximum);
            this.setAnchorPosition();
        }

        private void playControl_Click(object sender, EventArgs e)
        {
            if (vlcControl.IsPlaying)
            {
                vlcControl.Pause();
                playControl.Image = Properties.Resources.play;
                this.setAnchorPosition();
            }
            else
            {
                vlcControl.Play();
                playControl.Image = Properties.Resources.pause;
            }
        }

        private void openVideo_Click(object sender, EventArgs e)
        {
            // Pauses while the file dialog is open; cancelling resumes only if media is loaded and
            // paused.
            tryPauseVideo();
            OpenFileDialog ofd = new OpenFileDialog();
            if (ofd.ShowDialog() == DialogResult.OK)
            {
                string path = ofd.FileName;
                if (null != vlcControl.GetCurrentMedia())
                {
                    vlcControl.Stop();
                }
                else
                {
                    // The time display appears only when the first file is opened.
                    dispPanel.Visible = true;
                }
                vlcControl.Play(new System.IO.FileInfo(path));
                playControl.Image = Properties.Resources.pause;
            }
            else
            {
                tryContinueVideo();
            }
        }

        private void OnVlcOpening(object sender, VlcMediaPlayerOpeningEventArgs e)
        {
            // The rest of the opening work runs on the form's UI thread.
            this.BeginInvoke(new MethodInvoker(this.onVlcOpening));
        }

        private void onVlcOpening()
        {
            // Unlike seekBar_SizeChanged, this sets no 800 minimum here.
            seekBar.Maximum = this.seekBar.Size.Width * 2;
            bottomPanel.Enabled = true;
        }

        private void positionSkip(object sender, EventArgs e)
        {
            // Each step button's Tag holds a signed offset in milliseconds, such as "-40".
            int skipMilliSeconds = int.Parse((sender as Button).Tag as string);
            this.tryPauseVideo();
            this.mediaSkip(skipMilliSeconds);
        }

        private void setAnchorPosition()
        {
            this.anchorTime = vlcControl.Time;
            this.skipTimeSum = 0;
        }
        /// <summary>
        /// Offsets add up from the anchor rather than from the current time: three 0.04 steps from
        /// 10000 ms seek to 10040, 10080 and 10120. The seek bar is then refreshed directly, since
        /// this already runs on the UI thread.
        /// </summary>
        private void mediaSkip(int skipMilliSeconds)
        {
            this.skipTimeSum += skipMilliSeconds;
            long newTime = this.anchorTime + this.skipTimeSum;

            vlcControl.Time = newTime;
            this.UpdateSeekBar(vlcControl.Position);
        }
        private delegate void MethodInvokerF(float f);

        private void vlcControl_LengthChanged(object sender, VlcMediaPlayerLengthChangedEventArgs e)
        {
            // The new length in milliseconds is passed to the UI thread.
            this.BeginInvoke(new MethodInvokerF(setMediaLength), e.NewLength);
        }

        void setMediaLength(float length) {
            // For example, 3723456 ms is shown as 01:02:03.456.
            TimeSpan t = TimeSpan.FromMilliseconds(length);

            mediaDuration.Text = string.Format("{0:00}:{1:00}:{2:00}.{3:000}",
            t.Hours, t.Minutes, t.Seconds, t.Milliseconds);
        }
    }
}
