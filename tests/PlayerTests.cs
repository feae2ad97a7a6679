/*
 * Drives the stream player from the main window. One test opens a 48-frame clip, lets playback
 * run, and checks the play marker, docking and the reset on close. The other checks that the
 * slow-computer setting stops the play timer and only takes effect, with a longer interval, once
 * playback restarts.
 */
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Xunit;

namespace GH13StreamParser.Tests {
    /// <summary>The docked stream player, playing through the media player stand-in.</summary>
    public class PlayerTests {
        [Fact]
        public void PlayerMovesThePlayMarkerDocksAndCloses() {
            using(Session s = new Session()) {
                s.Open(StreamBuilder.Frames(48).Build().Write(s.PathOf("clip.MTS")));
                // The 32 matches the 32-frame chart window that the marker checks below rely on.
                s.Form.trackBarChart.Value = 32;
                s.Click("buttonStreamPlayer");
                PlayerForm player = s.Get<PlayerForm>("MediaPlayer");
                Assert.Equal("Close Stream Player", s.Form.buttonStreamPlayer.Text);
                // Two seconds of pumped messages let playback advance the marker.
                Session.Pump(2000);
                Assert.True(s.Form.buttonDetach.Enabled);
                // About 1.5 s at 25 fps: past the first 32-frame window, so the chart scrolled to it.
                Assert.InRange(s.Form.PlayMarker, 32, 47);
                // Marker minus scroll position falling in 0-31 means the marker lies inside the
                // visible window.
                Assert.InRange(s.Form.PlayMarker - s.Form.hScrollBarChart.Value, 0, 31);
                Assert.Single(s.Get<Chart>("chartStream").Series["Play Marker"].Points);

                s.Click("buttonDetach");
                Assert.Equal(FormBorderStyle.SizableToolWindow, player.FormBorderStyle);
                Assert.Equal("Dock", s.Form.buttonDetach.Text);
                s.Click("buttonDetach");
                Assert.Equal(FormBorderStyle.None, player.FormBorderStyle);
                // A docked player keeps a 16:9 video area, e.g. a 640-wide client gives (int)(640
                // × 0.5625) = 360.
                Assert.Equal((int)(player.ClientSize.Width * 0.5625f), player.axMediaPlayer.Height);

                s.Click("buttonStreamPlayer");
                Assert.Equal("Open Stream Player", s.Form.buttonStreamPlayer.Text);
                Assert.False(s.Form.buttonDetach.Visible);
                // -1 is the no-marker value after closing.
                Assert.Equal(-1, s.Form.PlayMarker);
                Assert.Empty(s.Get<Chart>("chartStream").Series["Play Marker"].Points);
            }
        }

        [Fact]
        public void SlowComputerAppliesOnTheNextPlay() {
            using(Session s = new Session()) {
                s.Open(StreamBuilder.Frames(24).Build().Write(s.PathOf("clip.MTS")));
                s.Click("buttonStreamPlayer");
                PlayerForm player = s.Get<PlayerForm>("MediaPlayer");
                Timer timer = Session.Get<Timer>(player, "timerPlay");
                Session.Pump(100);
                Assert.True(timer.Enabled);
                int fastInterval = timer.Interval;
                s.Click("slowComputerToolStripMenuItem");
                // The setting stops the running timer at once rather than changing its interval in
                // place.
                Assert.False(timer.Enabled);
                player.axMediaPlayer.Ctlcontrols.play();
                Session.Pump(100);
                Assert.True(timer.Enabled);
                Assert.True(timer.Interval > fastInterval);
            }
        }
    }
}
