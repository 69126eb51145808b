// Stand-in for Windows Media Player: reads the length from the WAV header at the URL, lets the
// time run with the clock while playing and stops at the end. It makes no sound.
using System;
using System.Net;
using System.Text;

namespace WMPLib
{
    public enum WMPPlayState
    {
        wmppsUndefined = 0,
        wmppsStopped = 1,
        wmppsPaused = 2,
        wmppsPlaying = 3,
        wmppsScanForward = 4,
        wmppsScanReverse = 5,
        wmppsBuffering = 6,
        wmppsWaiting = 7,
        wmppsMediaEnded = 8,
        wmppsTransitioning = 9,
        wmppsReady = 10,
        wmppsReconnecting = 11,
        wmppsLast = 12
    }

    public class WindowsMediaPlayer
    {
        private string _url;

        public IWMPControls controls { get; } = new IWMPControls();

        public IWMPSettings settings { get; } = new IWMPSettings();

        public WMPPlayState playState
        {
            get { return controls.State; }
        }

        public string URL
        {
            get { return _url; }
            set
            {
                using (WebClient webClient = new WebClient())
                {
                    webClient.Proxy = null;
                    controls.Open(webClient.DownloadData(value));
                }
                _url = value;
            }
        }
    }

    public class IWMPSettings
    {
        public int volume { get; set; } = 50;
    }

    public class IWMPMedia
    {
        public double duration { get; set; }
    }

    public class IWMPControls
    {
        private WMPPlayState _state = WMPPlayState.wmppsUndefined;
        private double _position;
        private DateTime _started;

        public IWMPMedia currentItem { get; private set; }

        internal WMPPlayState State
        {
            get
            {
                if (_state == WMPPlayState.wmppsPlaying && _position + (DateTime.Now - _started).TotalSeconds >= currentItem.duration)
                {
                    stop();
                }
                return _state;
            }
        }

        public double currentPosition
        {
            get { return State == WMPPlayState.wmppsPlaying ? _position + (DateTime.Now - _started).TotalSeconds : _position; }
            set
            {
                _position = value;
                _started = DateTime.Now;
            }
        }

        internal void Open(byte[] wav)
        {
            int byteRate = 0;
            int dataSize = 0;
            for (int chunk = 12; chunk + 8 <= wav.Length; chunk += 8 + BitConverter.ToInt32(wav, chunk + 4))
            {
                string id = Encoding.ASCII.GetString(wav, chunk, 4);
                if (id == "fmt ")
                {
                    byteRate = BitConverter.ToInt32(wav, chunk + 16);
                }
                else if (id == "data")
                {
                    dataSize = BitConverter.ToInt32(wav, chunk + 4);
                }
            }
            stop();
            currentItem = new IWMPMedia { duration = (double)dataSize / byteRate };
            _state = WMPPlayState.wmppsReady;
        }

        public void play()
        {
            if (currentItem != null && _state != WMPPlayState.wmppsPlaying)
            {
                _started = DateTime.Now;
                _state = WMPPlayState.wmppsPlaying;
            }
        }

        public void pause()
        {
            if (_state == WMPPlayState.wmppsPlaying)
            {
                _position = currentPosition;
                _state = WMPPlayState.wmppsPaused;
            }
        }

        public void stop()
        {
            _position = 0;
            _state = WMPPlayState.wmppsStopped;
        }
    }
}
