// Stand-ins for the outside controls the design view (src/DesignView.cs) plays objects with, none
// of which exists on these machines:
// - AxShockwaveFlashObjects.AxShockwaveFlash replaces the Flash ActiveX control's wrapper,
// - AxWMPLib.AxWindowsMediaPlayer (and WMPLib.WMPPlayState) the media player ActiveX control's wrapper,
// - VideoCapture.CaptureControl a camera capture control.
// Each has only the members the design view calls and paints what it would play: the file's name
// (and a SWF's stage size) or the device's name. A file "plays" for 5 seconds, so that the design
// view's playlist moves on.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace StandIns
{
    /// <summary>
    /// Grey box showing, in white, what the real control would play.
    /// </summary>
    public class PlayerStandIn : Label
    {
        private int started;

        public PlayerStandIn()
        {
            BackColor = Color.DimGray;
            ForeColor = Color.White;
            TextAlign = ContentAlignment.MiddleCenter;
        }

        protected void show(string text)
        {
            Text = text;
            started = Environment.TickCount;
        }

        protected bool playing { get { return Environment.TickCount - started < 5000; } }

        protected static string fileName(string path)
        {
            return path.Substring(path.LastIndexOfAny(new[] { '\\', '/' }) + 1);
        }
    }
}

namespace AxShockwaveFlashObjects
{
    public class AxShockwaveFlash : StandIns.PlayerStandIn
    {
        public bool Loop { get; set; }

        public string Movie
        {
            set
            {
                string text = fileName(value);
                try
                {
                    Rectangle stage = new jalviBex.SwfParser().GetDimensions(value);
                    text += "\n" + stage.Width + " x " + stage.Height;
                }
                catch (Exception)
                {
                }
                show(text);
            }
        }

        public bool IsPlaying()
        {
            return Loop || playing;
        }
    }
}

namespace WMPLib
{
    public enum WMPPlayState { wmppsStopped = 1, wmppsPlaying = 3 }
}

namespace AxWMPLib
{
    public class AxWindowsMediaPlayer : StandIns.PlayerStandIn
    {
        public string URL { set { show(fileName(value)); } }

        public WMPLib.WMPPlayState playState { get { return playing ? WMPLib.WMPPlayState.wmppsPlaying : WMPLib.WMPPlayState.wmppsStopped; } }
    }
}

namespace VideoCapture
{
    public class CaptureControl : StandIns.PlayerStandIn
    {
        public string Device { set { show(value); } }
    }
}
