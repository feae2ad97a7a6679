using System;
using System.Windows.Forms;

namespace GH13StreamParser {
    public partial class PlayerForm : Form {
        public PlayerForm() {
            InitializeComponent();
        }

        private MainForm MainWindow;

        /// <summary>
        /// Keeps the main window, loads its opened stream file and starts playing it.
        /// </summary>
        public void passOwner(MainForm owner) {
            MainWindow = owner;
            axMediaPlayer.URL = MainWindow.openFileDialogStream.FileName;
            axMediaPlayer.Ctlcontrols.play();
        }

        public void stopStream() {
            axMediaPlayer.Ctlcontrols.stop();
            timerPlay.Stop();
        }

        /// <summary>
        /// Once the file plays, the player can be detached. The timer runs only while playing; its
        /// interval is read from the main window's Slow Computer setting each time play starts, so a
        /// slow computer redraws the chart less often.
        /// </summary>
        private void axMediaPlayer_PlayStateChange(object sender, AxWMPLib._WMPOCXEvents_PlayStateChangeEvent e) {
            if(e.newState == 3) {
                MainWindow.buttonDetach.Enabled = true;
                if(MainWindow.IsSlow) timerPlay.Interval = 1000;
                else timerPlay.Interval = 200;
                timerPlay.Start();
            }
            else timerPlay.Stop();
        }

        /// <summary>
        /// Turns the play position into a video frame number, moves the chart window so the frame
        /// stays in view, and redraws the chart with the Play Marker on that frame.
        /// </summary>
        private void timerPlay_Tick(object sender, EventArgs e) {
            int frame = (int)(axMediaPlayer.Ctlcontrols.currentPosition * MainWindow.CodecFPS);
            if(frame >= MainWindow.VFrameCount) frame = MainWindow.VFrameCount - 1;
            MainWindow.PlayMarker = frame;
            MainWindow.CurrentFrame = frame;
            if(MainWindow.FramesLoaded) {
                if((frame < MainWindow.hScrollBarChart.Value) || (frame >= MainWindow.hScrollBarChart.Value + MainWindow.trackBarChart.Value))
                    MainWindow.hScrollBarChart.Value = Math.Min(frame, MainWindow.hScrollBarChart.Maximum);
                MainWindow.createChart();
            }
        }

        private void PlayerForm_FormClosing(object sender, FormClosingEventArgs e) {
            stopStream();
            MainWindow.buttonStreamPlayer.Text = "Open Stream Player";
            MainWindow.buttonDetach.Visible = false;
            MainWindow.PlayMarker = -1;
            MainWindow.createChart();
        }
    }
}
