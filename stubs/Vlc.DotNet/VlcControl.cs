// Stand-in for Vlc.DotNet (VlcControl and the event arguments SnapShotWinform uses), which NuGet
// does not serve here. Only the members that MainForm calls; the work is handed on to LibVLCSharp
// over the libvlc found in the folder that VlcLibDirectory names.
using System;
using System.ComponentModel;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using LibVLCSharp.Shared;

namespace Vlc.DotNet.Core
{
    public class VlcMediaPlayerOpeningEventArgs : EventArgs { }

    public class VlcMediaPlayerLengthChangedEventArgs : EventArgs
    {
        public VlcMediaPlayerLengthChangedEventArgs(float newLength) { NewLength = newLength; }
        public float NewLength { get; }
    }

    public class VlcMediaPlayerPositionChangedEventArgs : EventArgs
    {
        public VlcMediaPlayerPositionChangedEventArgs(float newPosition) { NewPosition = newPosition; }
        public float NewPosition { get; }
    }
}

namespace Vlc.DotNet.Forms
{
    using Vlc.DotNet.Core;

    public class VlcLibDirectoryNeededEventArgs : EventArgs
    {
        public DirectoryInfo VlcLibDirectory { get; set; }
    }

    public class VlcControl : Control, ISupportInitialize
    {
        LibVLC libVlc;
        MediaPlayer player;
        Media media;

        public DirectoryInfo VlcLibDirectory { get; set; }
        public string[] VlcMediaplayerOptions { get; set; }
        public int Spu { get; set; }

        public event EventHandler<VlcLibDirectoryNeededEventArgs> VlcLibDirectoryNeeded;
        public event EventHandler<VlcMediaPlayerOpeningEventArgs> Opening;
        public event EventHandler<VlcMediaPlayerLengthChangedEventArgs> LengthChanged;
        public event EventHandler<VlcMediaPlayerPositionChangedEventArgs> PositionChanged;

        [DllImport("libdl.so.2")]
        static extern IntPtr dlopen(string fileName, int flags);

        public void BeginInit() { }

        /// <summary>
        /// Loads libvlc.so.5 from VlcLibDirectory, asking for the folder first when none is set.
        /// </summary>
        public void EndInit()
        {
            // If the handler leaves the folder null, the stub throws NullReferenceException on the
            // next line, while Vlc.DotNet throws its own exception asking for VlcLibDirectory.
            if (VlcLibDirectory == null)
            {
                var e = new VlcLibDirectoryNeededEventArgs();
                VlcLibDirectoryNeeded?.Invoke(this, e);
                VlcLibDirectory = e.VlcLibDirectory;
            }
            var library = Path.Combine(VlcLibDirectory.FullName.Replace('\\', '/'), "libvlc.so.5");
            if (dlopen(library, 0x102) == IntPtr.Zero) // RTLD_NOW | RTLD_GLOBAL
                throw new DllNotFoundException(library);

            libVlc = new LibVLC(VlcMediaplayerOptions ?? new string[0]);
            player = new MediaPlayer(libVlc);
            player.Opening += (s, e) => Opening?.Invoke(this, new VlcMediaPlayerOpeningEventArgs());
            player.LengthChanged += (s, e) => LengthChanged?.Invoke(this, new VlcMediaPlayerLengthChangedEventArgs(e.Length));
            player.PositionChanged += (s, e) => PositionChanged?.Invoke(this, new VlcMediaPlayerPositionChangedEventArgs(e.Position));
            player.Playing += (s, e) => player.SetSpu(Spu);
        }

        public bool IsPlaying => player.IsPlaying;
        public long Time { get => player.Time; set => player.Time = value; }
        public float Position { get => player.Position; set => player.Position = value; }
        public float Rate { get => player.Rate; set => player.SetRate(value); }

        public Media GetCurrentMedia() => media;

        public void Play(FileInfo file)
        {
            media = new Media(libVlc, file.FullName, FromType.FromPath);
            player.XWindow = (uint)Handle.ToInt64();
            player.Play(media);
        }

        public void Play() => player.Play();
        /// <summary>
        /// This stub always pauses, while Vlc.DotNet's Pause calls libvlc_media_player_pause, which
        /// toggles between paused and playing.
        /// </summary>
        public void Pause() => player.SetPause(true);
        public void Stop() => player.Stop();
        public void TakeSnapshot(string path) => player.TakeSnapshot(0, path, 0, 0);

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                player?.Dispose();
                libVlc?.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
