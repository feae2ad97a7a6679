/*
 * Tests decoding end to end. ffmpeg makes a real H.264 clip, which is wrapped into a transport
 * stream and opened, and its video elementary stream is extracted to clip.264. The decode menu
 * item then runs the decoder program, which hands the work to ffmpeg. Each test reads the result
 * dialog through Session.OnDialog while the dialog is open, then checks the log, the YUV pictures
 * or the trace file written beside the clip.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using Xunit;

namespace GH13StreamParser.Tests {
    /// <summary>Tools > Decode Elementary Stream File, through the decoder replacement and ffmpeg.</summary>
    public class DecoderTests {
        /// <summary>
        /// A static constructor runs once, before the class is first used. The PATH change applies
        /// to the whole test process, so programs started from it later search that folder first.
        /// </summary>
        static DecoderTests() {
            // The program runs the decoder by its bare name; the build puts it in stubs/Decoder/bin.
            string decoders = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../stubs/Decoder/bin"));
            Environment.SetEnvironmentVariable("PATH", decoders + Path.PathSeparator + Environment.GetEnvironmentVariable("PATH"));
        }

        private static void FFmpeg(string arguments) {
            // -v error keeps ffmpeg quiet, -nostdin stops it reading the console and -y overwrites
            // old outputs; a nonzero exit code fails the calling test at once.
            using(Process process = Process.Start(new ProcessStartInfo("ffmpeg", "-v error -nostdin -y " + arguments) { UseShellExecute = false })) {
                process.WaitForExit();
                Assert.Equal(0, process.ExitCode);
            }
        }

        /// <summary>Opens a stream holding 1 s of real 320x180 H.264 and extracts its elementary stream.</summary>
        private static void OpenRealStream(Session s, int frames, bool trace) {
            FFmpeg("-f lavfi -i \"testsrc2=size=320x180:rate=25,noise=alls=30:allf=t\" -t 1 -c:v libx264 -qp 30 -x264-params aud=1:keyint=12:bframes=2 -f h264 \"" + s.PathOf("source.h264") + "\"");
            s.Open(StreamBuilder.FromH264(File.ReadAllBytes(s.PathOf("source.h264"))).Build().Write(s.PathOf("clip.MTS")));
            s.Get<JMSPConfigForm>("JMSPConfig").numericUpDownFrames.Value = frames;
            s.Get<JMSPConfigForm>("JMSPConfig").checkBoxTrace.Checked = trace;
            s.Click("extractVideoElementaryStreamToolStripMenuItem");
        }

        [Fact]
        public void DecodeWritesThePicturesAndTheLog() {
            using(Session s = new Session()) {
                OpenRealStream(s, 10, false);
                string log = null;
                // Starts true, so Assert.False below passes only if the dialog ran and found the
                // trace button hidden.
                bool traceButton = true;
                s.OnDialog = dialog => {
                    log = ((ExternalForm)dialog).textBoxExternal.Text;
                    traceButton = ((ExternalForm)dialog).buttonOpenTrace.Visible;
                };
                s.Click("decodeElementaryStreamToolStripMenuItem");
                Assert.StartsWith("Decode Log: \"" + s.PathOf("clip.264") + "\"", log);
                Assert.Contains("Frames decoded: 10", log);
                Assert.Equal(log, File.ReadAllText(s.PathOf("clip.log")));
                Assert.False(traceButton);
                FFmpeg("-i \"" + s.PathOf("source.h264") + "\" -frames:v 10 -f rawvideo -pix_fmt yuv420p \"" + s.PathOf("source.yuv") + "\"");
                byte[] pictures = File.ReadAllBytes(s.PathOf("clip.yuv"));
                // 4:2:0 holds 320×180 = 57,600 luma bytes plus half that in chroma, 86,400 a
                // picture, so 10 pictures give 864,000 bytes.
                Assert.Equal(10 * 320 * 180 * 3 / 2, pictures.Length);
                Assert.True(File.ReadAllBytes(s.PathOf("source.yuv")).SequenceEqual(pictures));
            }
        }

        [Fact]
        public void TraceDecodeWritesTheTraceAndTheButtonShowsIt() {
            using(Session s = new Session()) {
                OpenRealStream(s, 6, true);
                string shown = null;
                s.OnDialog = dialog => {
                    Assert.True(((ExternalForm)dialog).buttonOpenTrace.Visible);
                    Session.Click(((ExternalForm)dialog).buttonOpenTrace);
                    shown = ((ExternalForm)dialog).textBoxExternal.Text;
                };
                s.Click("decodeElementaryStreamToolStripMenuItem");
                string[] trace = File.ReadAllLines(s.PathOf("clip.txt"));
                // The decoder program writes one header line, then a line for each picture up to
                // -n: 6 pictures give 7 lines.
                Assert.Equal(7, trace.Length);
                Assert.Equal(File.ReadAllText(s.PathOf("clip.txt")), shown);
            }
        }

        [Fact]
        public void DecodeBeforeAnElementaryStreamAsksForOne() {
            using(Session s = new Session()) {
                s.Open(StreamBuilder.Frames(24).Build().Write(s.PathOf("clip.MTS")));
                Session.Call(s.Form, "decodeElementaryStreamFileJMSPDecoderToolStripMenuItem_Click", s.Form, EventArgs.Empty);
                Assert.Equal("You must create an elementary stream file first", s.Messages.Single());
                Assert.False(File.Exists(s.PathOf("clip.log")));
            }
        }
    }
}
