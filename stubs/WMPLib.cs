// Stand-in for Windows Media Player's COM library (WMPLib), which does not exist outside
// Windows. It plays nothing: it prints to standard error what it is asked to play or stop.
using System;

namespace WMPLib
{
    public class WindowsMediaPlayer
    {
        public WindowsMediaPlayer()
        {
            controls = new IWMPControls(this);
        }

        public string URL { get; set; }

        public IWMPControls controls { get; private set; }
    }

    public class IWMPControls
    {
        private readonly WindowsMediaPlayer player;

        internal IWMPControls(WindowsMediaPlayer owner)
        {
            player = owner;
        }

        public void play()
        {
            Console.Error.WriteLine("WindowsMediaPlayer: play " + player.URL);
        }

        public void stop()
        {
            Console.Error.WriteLine("WindowsMediaPlayer: stop " + player.URL);
        }
    }
}
