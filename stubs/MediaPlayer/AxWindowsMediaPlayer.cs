// Stand-in for the Windows Media Player ActiveX control (AxWMPLib.AxWindowsMediaPlayer), which needs COM
// and is not available here. It renders no video: it holds the URL it is given and keeps a play position
// that starts at 0 when a URL is loaded and advances with the clock while playing. Play, Pause and Stop
// buttons stand in for the control's own transport bar. Only the members the stream player uses exist.
using System;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

namespace AxWMPLib {
    public class _WMPOCXEvents_PlayStateChangeEvent {
        /// <summary>1 stopped, 2 paused, 3 playing, as the real control reports them.</summary>
        public int newState;
        public _WMPOCXEvents_PlayStateChangeEvent(int newState) { this.newState = newState; }
    }

    public delegate void _WMPOCXEvents_PlayStateChangeEventHandler(object sender, _WMPOCXEvents_PlayStateChangeEvent e);

    public class WMPControls {
        private readonly AxWindowsMediaPlayer player;
        private readonly Stopwatch clock = new Stopwatch();
        private double start;

        internal WMPControls(AxWindowsMediaPlayer player) { this.player = player; }

        /// <summary>Seconds from the start of the loaded media.</summary>
        public double currentPosition { get { return start + clock.Elapsed.TotalSeconds; } }

        public void play() {
            if(player.URL == "" || clock.IsRunning) return;
            clock.Start();
            player.OnPlayStateChange(3);
        }

        public void pause() {
            if(!clock.IsRunning) return;
            start = currentPosition;
            clock.Reset();
            player.OnPlayStateChange(2);
        }

        public void stop() {
            start = 0;
            clock.Reset();
            player.OnPlayStateChange(1);
        }
    }

    public class AxWindowsMediaPlayer : Control {
        private string url = "";

        public AxWindowsMediaPlayer() {
            Ctlcontrols = new WMPControls(this);
            BackColor = Color.Black;
            ForeColor = Color.White;
            string[] names = { "Play", "Pause", "Stop" };
            for(int i = 0; i < names.Length; i++) {
                Button button = new Button();
                button.Text = names[i];
                button.BackColor = SystemColors.Control;
                button.ForeColor = SystemColors.ControlText;
                button.Size = new Size(60, 23);
                button.Location = new Point(4 + i * 64, 4);
                Controls.Add(button);
            }
            Controls[0].Click += delegate { Ctlcontrols.play(); };
            Controls[1].Click += delegate { Ctlcontrols.pause(); };
            Controls[2].Click += delegate { Ctlcontrols.stop(); };
        }

        public event _WMPOCXEvents_PlayStateChangeEventHandler PlayStateChange;

        public WMPControls Ctlcontrols { get; private set; }

        /// <summary>Loading a URL stops any playback and puts the position back to 0.</summary>
        public string URL {
            get { return url; }
            set { Ctlcontrols.stop(); url = value ?? ""; Invalidate(); }
        }

        /// <summary>As the real control does, reports a state change after the call that caused it returns.</summary>
        internal void OnPlayStateChange(int newState) {
            if(!IsHandleCreated) return;
            BeginInvoke((MethodInvoker)delegate {
                if(!IsDisposed && PlayStateChange != null) PlayStateChange(this, new _WMPOCXEvents_PlayStateChangeEvent(newState));
            });
        }

        protected override void OnPaint(PaintEventArgs e) {
            base.OnPaint(e);
            TextRenderer.DrawText(e.Graphics, "Media player stand-in (no video)\n" + url, Font, new Rectangle(4, 32, Width - 8, Height - 36), ForeColor, TextFormatFlags.WordBreak);
        }
    }
}
