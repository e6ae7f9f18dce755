/*
 * Stand-in for the PVS.AVPlayer library (not served by any registry), with only the members the
 * settings window calls. There is no sound device here: Play opens the loaded file, raises
 * MediaStarted, and raises MediaEnded once the file's play time (from a WAV header, else at once)
 * has passed, on the thread that called Play. Stop ends the play early; Dispose ends it without MediaEnded.
 */
using System;
using System.IO;
using System.Threading;

namespace PVS.AVPlayer
{
    public class Player : IDisposable
    {
        public enum States
        {
            Stopped,
            Playing
        }

        private string _fileName;
        private Timer _timer;
        private SynchronizationContext _context;

        /// <summary>
        /// The volume is not used: there is no sound device.
        /// </summary>
        public Player(float audioVolume)
        {
        }

        public event EventHandler MediaStarted;

        public event EventHandler MediaEnded;

        public States PlayState { get; private set; }

        public void Load(string fileName)
        {
            _fileName = fileName;
        }

        public void Play()
        {
            if (_fileName == null || !File.Exists(_fileName))
                return;

            TimeSpan length;
            using (var stream = File.OpenRead(_fileName))
                length = ReadWaveLength(stream);

            _context = SynchronizationContext.Current ?? new SynchronizationContext();
            PlayState = States.Playing;
            MediaStarted?.Invoke(this, EventArgs.Empty);
            _timer = new Timer(_ => _context.Post(__ => Stop(), null), null, length, Timeout.InfiniteTimeSpan);
        }

        public void Stop()
        {
            if (PlayState != States.Playing)
                return;
            _timer?.Dispose();
            PlayState = States.Stopped;
            MediaEnded?.Invoke(this, EventArgs.Empty);
        }

        public void Dispose()
        {
            _timer?.Dispose();
            PlayState = States.Stopped;
        }

        /// <summary>
        /// The play time of a RIFF/WAVE file: data size over bytes per second; zero for any other file.
        /// </summary>
        private static TimeSpan ReadWaveLength(Stream stream)
        {
            var header = new byte[44];
            if (stream.Read(header, 0, 44) < 44 || header[0] != 'R' || header[8] != 'W')
                return TimeSpan.Zero;
            var bytesPerSecond = BitConverter.ToInt32(header, 28);
            var dataSize = BitConverter.ToInt32(header, 40);
            return bytesPerSecond > 0 ? TimeSpan.FromSeconds((double)dataSize / bytesPerSecond) : TimeSpan.Zero;
        }
    }
}
