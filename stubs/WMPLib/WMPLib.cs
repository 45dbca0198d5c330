// スタブ: Windows Media Player (COM) の代わり。ここでは Windows Media Player が動かないため、
// frmMain が使うメンバだけを持つ。再生はせず、渡された URL と停止を標準出力に1行ずつ書く。
using System;
using System.IO;

namespace WMPLib
{
    public interface IWMPSettings
    {
        int volume { get; set; }
    }

    public interface IWMPControls
    {
        void stop();
    }

    public class WindowsMediaPlayer : IWMPSettings, IWMPControls
    {
        private string m_strURL = "";

        public string URL
        {
            get { return m_strURL; }
            set
            {
                m_strURL = value;
                // The real player begins playback when URL is set while autoStart is on; this stub
                // only logs the file name.
                Console.WriteLine("WMPLib: play " + Path.GetFileName(value));
            }
        }

        public int volume { get; set; }

        public IWMPSettings settings { get { return this; } }

        public IWMPControls controls { get { return this; } }

        public void stop()
        {
            Console.WriteLine("WMPLib: stop " + Path.GetFileName(m_strURL));
        }
    }
}
