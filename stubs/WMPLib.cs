// Stand-in for the Windows Media Player COM library (WMPLib), which these machines lack. Playing
// writes the file it would play to standard output.
using System;

namespace WMPLib
{
    public class WindowsMediaPlayer
    {
        private readonly WindowsMediaPlayerControls playerControls;

        public WindowsMediaPlayer()
        {
            playerControls = new WindowsMediaPlayerControls(this);
        }

        public string URL { get; set; }
        public WindowsMediaPlayerControls controls { get { return playerControls; } }
    }

    public class WindowsMediaPlayerControls
    {
        private readonly WindowsMediaPlayer player;

        internal WindowsMediaPlayerControls(WindowsMediaPlayer player)
        {
            this.player = player;
        }

        public void play()
        {
            Console.WriteLine("WindowsMediaPlayer plays " + player.URL);
        }
    }
}
