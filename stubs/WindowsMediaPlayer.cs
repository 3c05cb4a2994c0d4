// Stand-in for WMPLib, the interop of Windows Media Player, a COM component of Windows that
// cannot be had here. It plays nothing: controls.play() writes the file that it would play to
// the console.
using System;

namespace WMPLib
{
    public class WindowsMediaPlayer
    {
        public WindowsMediaPlayer()
        {
            controls = new Steuerung(this);
        }

        public string URL { get; set; }

        public Steuerung controls { get; }

        public class Steuerung
        {
            private readonly WindowsMediaPlayer player;

            internal Steuerung(WindowsMediaPlayer player)
            {
                this.player = player;
            }

            public void play()
            {
                Console.WriteLine("WindowsMediaPlayer spielt: " + player.URL);
            }
        }
    }
}
