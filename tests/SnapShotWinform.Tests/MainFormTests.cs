/*
 * Drives a shown MainForm the way a user would. Private controls are reached by reflection, and
 * the test thread pumps messages until the player reaches the expected state. A ten-second clip is
 * written once, when the class is first used, and each test opens it through the real file dialog.
 * Modal dialogs block the calling click inside their own message loop, so each answer is queued
 * beforehand on a WinForms timer, and the timer acts from within that loop. xUnit builds a new
 * instance for each fact, so every test starts from a fresh form.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Vlc.DotNet.Forms;
using Xunit;

namespace SnapShotWinform.Tests
{
    /// <summary>
    /// Drives MainForm through its own controls, as a user does, on a ten-second video written
    /// here. Dialogs and message boxes are answered from inside their own message loops.
    /// </summary>
    public class MainFormTests : IDisposable
    {
        static readonly string video = WriteVideo();
        readonly MainForm form = new MainForm();

        public MainFormTests() { form.Show(); }

        public void Dispose()
        {
            // Player events already queued by BeginInvoke must not reach a released player.
            Vlc.Stop();
            // Running the queued callbacks now means they find a stopped player that still exists,
            // before form.Dispose releases it.
            Application.DoEvents();
            form.Dispose();
        }

        static string WriteVideo()
        {
            // The name is fixed, so every run overwrites the same temporary file, since
            // File.Create truncates it.
            var path = Path.Combine(Path.GetTempPath(), "snapshot-test.y4m");
            using (var file = File.Create(path))
            {
                // Per YUV4MPEG2, W64 H48 is the frame size, F25:1 is 25 frames a second, Ip is
                // progressive and C420jpeg is 4:2:0 chroma, so 250 frames last 10 s.
                var header = Encoding.ASCII.GetBytes("YUV4MPEG2 W64 H48 F25:1 Ip A1:1 C420jpeg\n");
                file.Write(header, 0, header.Length);
                for (int i = 0; i < 250; i++)
                {
                    // Each frame is the marker, then 64*48 = 3072 luma bytes all set to i, then
                    // two 32x24 chroma planes of 768 bytes each (1536 = 64*24 bytes) at 128, so
                    // the frames differ only in brightness.
                    var frame = Encoding.ASCII.GetBytes("FRAME\n").Concat(Enumerable.Repeat((byte)i, 64 * 48))
                        .Concat(Enumerable.Repeat((byte)128, 64 * 24)).ToArray();
                    file.Write(frame, 0, frame.Length);
                }
            }
            return path;
        }

        /// <summary>
        /// GetField returns null for a field name MainForm lacks, so a renamed field shows up as
        /// NullReferenceException.
        /// </summary>
        T Get<T>(string name) => (T)typeof(MainForm).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);

        VlcControl Vlc => Get<VlcControl>("vlcControl");

        void Click(string button) => Get<Button>(button).PerformClick();

        /// <summary>
        /// This invokes a protected On* method so the control raises its event as if the user had
        /// scrolled or typed.
        /// </summary>
        static void Raise(Control control, string handler, EventArgs e) =>
            control.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { e });

        /// <summary>
        /// Player events reach the form through its message queue, so the loop pumps it between
        /// checks and fails the test after 10 s.
        /// </summary>
        static void Wait(Func<bool> done)
        {
            var watch = Stopwatch.StartNew();
            while (!done())
            {
                Assert.True(watch.ElapsedMilliseconds < 10000, "timed out");
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }

        /// <summary>
        /// The timer ticks every 300 ms on the UI thread. Ticks with no modal form just wait for
        /// the next one. The timer is disposed before answering, so each answer runs once, and it
        /// must be queued before the click that opens the dialog.
        /// </summary>
        static void Answer(Action<Form> answer)
        {
            var timer = new System.Windows.Forms.Timer { Interval = 300 };
            timer.Tick += (s, e) =>
            {
                var dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal);
                if (dialog == null) return;
                timer.Dispose();
                answer(dialog);
            };
            timer.Start();
        }

        /// <summary>
        /// Buttons are matched by their exact caption; First throws when none matches.
        /// </summary>
        static void Press(Form dialog, string text) => dialog.Controls.OfType<Button>().First(b => b.Text == text).PerformClick();

        /// <summary>Picks path in the next open or save dialog; null cancels it.</summary>
        static void PickFile(string path) => Answer(dialog =>
        {
            if (path == null)
            {
                Press(dialog, "Cancel");
                return;
            }
            // The file dialog's only editable combo box is taken as its file name field.
            dialog.Controls.OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
            // Any title other than Open is treated as a save dialog.
            Press(dialog, dialog.Text == "Open" ? "Open" : "Save");
        });

        /// <summary>Closes the next message box and hands back its text.</summary>
        static Func<string> AnswerMessage()
        {
            string text = null;
            Answer(dialog =>
            {
                // The text is read from the message box's private field before it closes.
                text = (string)dialog.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(dialog);
                Press(dialog, "OK");
            });
            // The box closes inside the triggering click, so callers read the text after that
            // click returns; this gives null if no box appeared.
            return () => text;
        }

        void Open()
        {
            PickFile(video);
            Click("openVideo");
            // Opening counts as done only when the clip plays, time has advanced and the bottom
            // panel is enabled.
            Wait(() => Vlc.IsPlaying && Vlc.Time > 0 && Get<Panel>("bottomPanel").Enabled);
        }

        [Fact]
        public void Start_LoadsVlcFromLibFolderAndWaitsForAVideo()
        {
            Assert.True(Vlc.VlcLibDirectory.Exists);
            // Trim drops any trailing backslash so only the folder name is compared.
            Assert.Equal("x64", Vlc.VlcLibDirectory.Name.Trim('\\'));
            Assert.Null(Vlc.GetCurrentMedia());
            Assert.False(Get<Panel>("bottomPanel").Enabled);
            Assert.False(Get<Panel>("dispPanel").Visible);
            Assert.False(Get<Button>("viewSnapShot").Visible);
        }

        [Fact]
        public void OpenVideo_PlaysShowsLengthAndTime_CancelResumes()
        {
            Open();
            Assert.True(Get<Panel>("dispPanel").Visible);
            // 250 frames at 25 fps gives 10 s, shown as hours:minutes:seconds.milliseconds.
            Wait(() => Get<Label>("mediaDuration").Text == "00:00:10.000");
            Wait(() => Get<TrackBar>("seekBar").Value > 0 && Get<Label>("playPosition").Text != "00:00:00.000");

            // Cancelling the open dialog is expected to leave playback running again.
            PickFile(null);
            Click("openVideo");
            Wait(() => Vlc.IsPlaying);
        }

        [Fact]
        public void PlayControl_PausesAtAnchorAndResumes()
        {
            Open();
            Click("playControl");
            Wait(() => !Vlc.IsPlaying);
            // Pausing records a positive anchorTime.
            Assert.True(Get<long>("anchorTime") > 0);
            Click("playControl");
            Wait(() => Vlc.IsPlaying);
        }

        [Fact]
        public void SeekBar_MovesPlaybackAndKeepsFractionOnResize()
        {
            Open();
            Click("playControl");
            var seekBar = Get<TrackBar>("seekBar");
            seekBar.Value = seekBar.Maximum / 2;
            Raise(seekBar, "OnScroll", EventArgs.Empty);
            // Half the seek bar's maximum should put the player at position 0.5, within 0.01.
            Wait(() => Math.Abs(Vlc.Position - 0.5) < 0.01);

            form.Width += 100;
            // After the resize the maximum is expected to be twice the new width, with the value
            // still at half of it, give or take one for rounding.
            Assert.Equal(seekBar.Width * 2, seekBar.Maximum);
            Assert.InRange(seekBar.Value, seekBar.Maximum / 2 - 1, seekBar.Maximum / 2 + 1);
        }

        [Fact]
        public void StepButtons_AddUpFromTheAnchor()
        {
            Open();
            Click("next2");
            Wait(() => !Vlc.IsPlaying);
            long anchor = Get<long>("anchorTime");
            Click("next2");
            Click("prev1");
            // The steps taken after the first pause must land exactly 60 ms past the anchor, and
            // the player stays paused.
            Wait(() => Vlc.Time == anchor + 60);
            Assert.False(Vlc.IsPlaying);

            // A step after dragging the seek bar counts from the new spot.
            var seekBar = Get<TrackBar>("seekBar");
            seekBar.Value = seekBar.Maximum / 2;
            Raise(seekBar, "OnScroll", EventArgs.Empty);
            Click("next1");
            // The midpoint is 5000 ms of the 10 s clip; one next1 step from there is expected near
            // 5020, within 100 ms.
            Wait(() => Math.Abs(Vlc.Time - 5020) < 100);
        }

        [Fact]
        public void PlayRate_AppliesListedAndTypedRates_RefusesBadOnes()
        {
            Open();
            var playRate = Get<ComboBox>("playRate");
            playRate.SelectedIndex = 2;
            // The third listed rate is expected to be 0.5.
            Wait(() => Vlc.Rate == 0.5f);

            var refused = new KeyPressEventArgs('a');
            Raise(playRate, "OnKeyPress", refused);
            // A letter is swallowed, so only rate characters reach the box.
            Assert.True(refused.Handled);

            playRate.Text = "0.25";
            // Enter applies the typed rate.
            Raise(playRate, "OnKeyPress", new KeyPressEventArgs('\r'));
            Wait(() => Vlc.Rate == 0.25f);

            foreach (var bad in new[] { "1.5", "0.0.1" })
            {
                playRate.Text = bad;
                Raise(playRate, "OnKeyPress", new KeyPressEventArgs('1'));
                // Typing clears the bold error style before the rate is checked.
                Assert.False(playRate.Font.Bold);
                // The message box opens inside the rateOK click, so its answer is queued first.
                var message = AnswerMessage();
                Click("rateOK");
                Assert.Equal(bad == "1.5" ? "视频播放速率应该在 0.001~1.0 之间！" : "数字格式错误。", message());
                Assert.Equal(Color.Red, playRate.ForeColor);
                Assert.True(playRate.Font.Bold);
            }
            // Neither refused rate reached the player, so the last good rate stands.
            Assert.Equal(0.25f, Vlc.Rate);
        }

        string SnapShot(string path)
        {
            // Both outputs are switched on in memory only, without Save, so the snapshot goes to a
            // file and to the clipboard.
            Properties.Settings.Default.SaveToFile = true;
            Properties.Settings.Default.CopyToClipboard = true;
            Open();
            PickFile(path);
            Click("snapShot");
            return path;
        }

        [Fact]
        public void SnapShot_SavesFrameToChosenFile_CancelStaysPaused()
        {
            var path = SnapShot(Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".png"));
            using (var image = Image.FromFile(path))
                Assert.Equal(new Size(64, 48), image.Size);
            Assert.True(Get<Button>("viewSnapShot").Visible);
            Assert.False(Vlc.IsPlaying);

            File.Delete(path);
            PickFile(null);
            Click("snapShot");
            // Cancelling the save dialog writes no file.
            Assert.False(File.Exists(path));

            Properties.Settings.Default.SaveToFile = false;
            // With saving off, no dialog is queued, and the view button stays hidden.
            Click("snapShot");
            Assert.False(Get<Button>("viewSnapShot").Visible);
            Assert.False(Vlc.IsPlaying);
        }

        [Fact]
        public void ViewSnapShot_RunsExplorerWithTheSavedFile()
        {
            var folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString())).FullName;
            // A shell script named Explorer.exe, put first on PATH, records the arguments it was
            // started with into a file named args.
            File.WriteAllText(Path.Combine(folder, "Explorer.exe"), "#!/bin/sh\necho \"$@\" > \"$(dirname \"$0\")/args\"\n");
            Process.Start("chmod", "+x " + Path.Combine(folder, "Explorer.exe")).WaitForExit();
            Environment.SetEnvironmentVariable("PATH", folder + ":" + Environment.GetEnvironmentVariable("PATH"));

            var path = SnapShot(Path.Combine(folder, "shot.png"));
            Click("viewSnapShot");
            Wait(() => File.Exists(Path.Combine(folder, "args")));
            // The explorer is expected to receive /select, joined directly to the saved path.
            Assert.Equal("/select," + path, File.ReadAllText(Path.Combine(folder, "args")).Trim());
        }

        /// <summary>
        /// The first check box is the save-to-file one, since it is added to the dialog first. Only
        /// that box is flipped before the given button is pressed.
        /// </summary>
        static void AnswerSetUp(string button, Action<CheckBox, CheckBox> check) => Answer(dialog =>
        {
            var boxes = dialog.Controls.OfType<CheckBox>().ToArray();
            check(boxes[0], boxes[1]);
            boxes[0].Checked = !boxes[0].Checked;
            Press(dialog, button);
        });

        [Fact]
        public void SetUp_OkKeepsTheChange_CancelDropsIt_PlaybackResumes()
        {
            var settings = Properties.Settings.Default;
            // Reload drops unsaved values that earlier tests set in memory, so the test starts
            // from the stored settings.
            settings.Reload();
            Open();
            bool saveToFile = settings.SaveToFile;
            AnswerSetUp("取消", (save, copy) =>
            {
                // The setup dialog is expected to pause playback while it is open.
                Assert.False(Vlc.IsPlaying);
                Assert.Equal(saveToFile, save.Checked);
                Assert.Equal(settings.CopyToClipboard, copy.Checked);
            });
            Click("setUp");
            Assert.Equal(saveToFile, settings.SaveToFile);

            AnswerSetUp("确定", (save, copy) => { });
            Click("setUp");
            // Reloading proves the OK click saved the change to storage, not just in memory.
            settings.Reload();
            Assert.Equal(!saveToFile, settings.SaveToFile);
            Wait(() => Vlc.IsPlaying);
        }

        [Fact]
        public void About_ShowsAssemblyAttributes_PausedVideoStaysPaused()
        {
            Open();
            Click("playControl");
            Wait(() => !Vlc.IsPlaying);
            string[] shown = null;
            Answer(dialog =>
            {
                shown = dialog.Controls.Cast<Control>().Select(c => c.Text).ToArray();
                Press(dialog, "确定");
            });
            Click("about");
            var assembly = typeof(MainForm).Assembly;
            Assert.Contains(assembly.GetCustomAttribute<AssemblyProductAttribute>().Product, shown);
            Assert.Contains("版本 " + assembly.GetName().Version, shown);
            Assert.Contains(assembly.GetCustomAttribute<AssemblyCopyrightAttribute>().Copyright, shown);
            Assert.Contains(assembly.GetCustomAttribute<AssemblyDescriptionAttribute>().Description, shown);
            // Waiting and pumping give any resume a chance to happen, so the check shows the
            // paused video really stays paused.
            Thread.Sleep(300);
            Application.DoEvents();
            Assert.False(Vlc.IsPlaying);
        }
    }
}
