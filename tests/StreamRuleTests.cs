/*
 * Checks how the main window reads synthetic streams. Each test builds a clip with StreamBuilder,
 * writes it into the session folder, opens it through File > Open, and reads the result from the
 * info text, the frame and packet grids, the chart or the checked menu item. Several tests open
 * files one after another in the same session, so their assertions also show that nothing from the
 * previous file carries into the next.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Xunit;

namespace GH13StreamParser.Tests {
    /// <summary>The stream rules the main window rests on: frame typing, the PMT, PCR times, trick mode, checks, payloads, slices.</summary>
    public class StreamRuleTests {
        [Fact]
        public void AutodetectPicksTheProfileFromTheFirstVideoFrame() {
            using(Session s = new Session()) {
                // 0x10 first: GH1, kept while no B frame is seen.
                s.Open(StreamBuilder.Frames(12, "IPPPPPPPPPPP").Build().Write(s.PathOf("gh1.MTS")));
                Assert.True(s.Get<ToolStripMenuItem>("panasonicGH1ToolStripMenuItem").Checked);
                Assert.Equal("IPPPPPPPPPPP", string.Concat(s.Column(s.Frames, "FrameType")));
                // 0xE0 first: SD/TM, whose flags are I 0xE0, P 0x10, B 0x00, and whose clock is unknown.
                s.Open(StreamBuilder.Frames(12, "IBBPBBPBBPBB", 0xE0, 0x10, 0x00).Build().Write(s.PathOf("tm.MTS")));
                Assert.True(s.Get<ToolStripMenuItem>("panasonicTM700ToolStripMenuItem").Checked);
                Assert.Equal("IBBPBBPBBPBB", string.Concat(s.Column(s.Frames, "FrameType")));
                Assert.Contains("TS Max Speed = Unknown", s.Info);
                // Anything else first: Unknown, which types every video frame V.
                s.Open(StreamBuilder.Frames(12, "PBBPBBPBBPBB").Build().Write(s.PathOf("unknown.MTS")));
                // Its first frame is P, whose default flag 0x30 is neither 0x10 nor 0xE0.
                Assert.True(s.Get<ToolStripMenuItem>("unknownCameraToolStripMenuItem").Checked);
                Assert.All(s.Column(s.Frames, "FrameType"), type => Assert.Equal("V", type));
            }
        }

        [Fact]
        public void PmtModeSetsModeAndFrameRate() {
            using(Session s = new Session()) {
                var modes = new[] {
                    Tuple.Create(0x41, 23.97642318, "1080/24pH (GH13 Native Hack)"),
                    Tuple.Create(0x44, 29.97052898, "1080/60i"),
                    Tuple.Create(0x56, 50.0, "720/50p"),
                    Tuple.Create(0x67, 59.94105796, "1080/60p"),
                };
                foreach(var mode in modes) {
                    StreamBuilder builder = StreamBuilder.Frames(12);
                    // Mode lands in PMT payload byte 38 (record offset 46) and Fps sets the PCR
                    // step, so each tuple drives both the mode name and the frame rate.
                    builder.Mode = mode.Item1;
                    builder.Fps = mode.Item2;
                    s.Open(builder.Build().Write(s.PathOf("mode" + mode.Item1 + ".MTS")));
                    Assert.Contains("Mode = " + mode.Item3 + "\r\n", s.Info);
                    Assert.Equal(mode.Item2, s.Form.CodecFPS);
                }
            }
        }

        [Fact]
        public void PcrGivesIntervalDurationsAndPacketTime() {
            using(Session s = new Session()) {
                s.Open(StreamBuilder.Frames(24).Build().Write(s.PathOf("clip.MTS")));
                // 24 frames at 25 fps put PCRs 0.04 s apart, so 23 gaps give 0.92 s of PCR time,
                // while the clip counts all 24 frames, 0.96 s.
                Assert.Contains("Average PCR Timing Interval = 0.040 seconds\r\n", s.Info);
                Assert.Contains("Clip Duration = 0:00:00.96\r\n", s.Info);
                Assert.Contains("PCR Duration = 0:00:00.92\r\n", s.Info);
                s.Click("buttonMode");
                s.Select(s.Frames, 1);
                Assert.Equal("PCR", s.Packets.Rows[0].Cells["PacketType"].Value);
                s.Select(s.Packets, 0);
                // Row 1 begins at the builder's second PCR: FirstPCR is 81,000,000 ticks (3 s),
                // plus 1,080,000 ticks (0.04 s), shown as 0:00:03.040.
                Assert.Contains("PCR Time = 0:00:03.040", s.Info);
            }
        }

        [Fact]
        public void TrickModeIsReportedAtItsActualRate() {
            using(Session s = new Session()) {
                StreamBuilder builder = StreamBuilder.Frames(24);
                builder.Trick = 2;
                s.Open(builder.Build().Write(s.PathOf("trick.MTS")));
                // Trick 2 doubles both the PCR steps and the arrival clock steps, so raw values
                // read 0.080 s and 1.84 s, and the actual figures are half of those.
                Assert.Contains("Average PCR Timing Interval = 0.080 seconds (0.040 actual)", s.Info);
                Assert.Contains("PCR Duration = 0:00:01.84 (0:00:00.92 actual)", s.Info);
                Assert.Contains("PCR Timing Interval is reported as 2x actual value", s.Info);
                // 1728 ticks per 192-byte record at 27 MHz is 1536 bits every 64 µs, or 24,000,000
                // bps; the doubled clock steps would read as half that, so the factor is divided
                // back out.
                Assert.Contains("TS Max Speed = 24,000,000 bps", s.Info);
                s.Select(s.Frames, 0);
                s.Select(s.Packets, 0);
                Assert.Contains(" Ticks @ 54MHz", s.Info);
            }
        }

        [Fact]
        public void SmoothingChangeKeepsRealTimeOnTrickModeFiles() {
            using(Session s = new Session()) {
                StreamBuilder builder = StreamBuilder.Frames(24);
                builder.Trick = 4;
                s.Open(builder.Build().Write(s.PathOf("trick.MTS")));
                Assert.Contains("PCR Timing Interval is reported as 4x actual value", s.Info);
                s.Click("buttonMode");
                Label smoothTime = s.Get<Label>("labelSmoothTime");
                // Times here are actual, not reported: 0.400 s is ten 0.04 s intervals, and a
                // smoothing of 5 gives 0.200 s.
                Assert.Equal("(0.400 sec.)", smoothTime.Text);
                NumericUpDown smoothing = s.Get<NumericUpDown>("numericUpDownSmoothing");
                smoothing.Value = 5;
                Assert.Equal("(0.200 sec.)", smoothTime.Text);
            }
        }

        [Fact]
        public void TrickModeFileLeavesTheNextFilesTsSpeedAlone() {
            using(Session s = new Session(MainFormTests.Config(false, true))) {
                StreamBuilder trick = StreamBuilder.Frames(24);
                trick.Trick = 4;
                s.Open(trick.Build().Write(s.PathOf("trick.MTS")));
                // A normal clip reads 24,000,000 bps at face value too, so the same figure on the
                // second file shows the 4x factor was not carried over.
                Assert.Contains("TS Max Speed = 24,000,000 bps", s.Info);
                s.Open(StreamBuilder.Frames(24).Build().Write(s.PathOf("clip.MTS")));
                Assert.Contains("TS Max Speed = 24,000,000 bps", s.Info);
            }
        }

        [Fact]
        public void CheckStreamFileReportsTheFirstFindingOfEachCheck() {
            using(Session s = new Session()) {
                StreamBuilder builder = StreamBuilder.Frames(24).Build();
                int count = builder.Records.Count;
                // Finds the first record at or after an index whose 13-bit PID is the video PID,
                // so the CC and PID faults land on video packets.
                Func<int, int> videoFrom = from => Enumerable.Range(from, count - from).First(r => ((builder.Records[r][5] & 0x1F) << 8 | builder.Records[r][6]) == 0x1011);
                int cc = videoFrom(count / 5), pid = videoFrom(count * 2 / 5), timer = count * 3 / 5, sync = count * 4 / 5;
                // Adds 5 to the continuity counter, wrapping at 16, and keeps the flag bits in the
                // upper nibble.
                builder.Records[cc][7] = (byte)(builder.Records[cc][7] & 0xF0 | (builder.Records[cc][7] + 5) & 15);
                builder.Records[pid][5] = (byte)(builder.Records[pid][5] & 0xE0 | 0x01);
                builder.Records[pid][6] = 0x23;
                // Copying the previous record's 4-byte timestamp stops the arrival clock for one
                // record.
                Array.Copy(builder.Records[timer - 1], builder.Records[timer], 4);
                builder.Records[sync][4] = 0;
                s.Open(builder.Write(s.PathOf("faults.MTS")));
                s.MessageAnswer = "No";
                s.Click("checkStreamFileToolStripMenuItem");
                // Offsets are record index × 192, e.g. record 100 gives 19,200 (4B00h).
                Func<int, string> at = r => "at file offset " + (r * 192L).ToString("N0") + " (" + (r * 192L).ToString("X") + "h).";
                string report = s.Messages.Last();
                // Findings follow this fixed order even though the sync fault lies last in the
                // file; the untouched audio stream reports OK.
                Assert.StartsWith("File sync is corrupted " + at(sync) + "\r\nStream Timer incorrect " + at(timer) + "\r\nUnknown PID 123h " + at(pid)
                    + "\r\nVideo CC Failed " + at(cc) + "\r\nAudio CC OK.", report);
                Assert.Contains("Stream processing ends " + at(sync), report);
                // Answering No to the message box leaves no cleaned copy.
                Assert.False(File.Exists(s.PathOf("faults-cleaned.MTS")));
            }
        }

        [Fact]
        public void ElementaryStreamSkipsAdaptationFields() {
            using(Session s = new Session()) {
                StreamBuilder builder = StreamBuilder.Frames(24);
                builder.VideoStuffing = 10;
                // Ten stuffing bytes leave 173 payload bytes in each video start packet, so the
                // picture type and data are found only by skipping the adaptation field.
                s.Open(builder.Build().Write(s.PathOf("clip.MTS")));
                Assert.Equal("IBBPBBPBBPBBIBBPBBPBBPBB", string.Concat(s.Column(s.Frames, "FrameType")));
                s.Click("extractVideoElementaryStreamToolStripMenuItem");
                // The extracted stream must equal the concatenated access units, without the
                // 32-byte PES headers or any stuffing.
                Assert.Equal(builder.Units.SelectMany(u => u).ToArray(), File.ReadAllBytes(s.PathOf("clip.264")));
            }
        }

        [Fact]
        public void TimeSlicesCoverTheFileAndGiveTheBitrate() {
            using(Session s = new Session()) {
                string path = StreamBuilder.Frames(24).Build().Write(s.PathOf("clip.MTS"));
                s.Open(path);
                s.Click("buttonMode");
                int[] lengths = s.Column(s.Frames, "FrameLength").Select(int.Parse).ToArray();
                // The slice lengths summing to the file size means every record falls in exactly
                // one slice.
                Assert.Equal(new FileInfo(path).Length, lengths.Sum());
                // The first bitrate point (slice 10) averages slices 1-10 over ten 0.04 s intervals.
                double expected = lengths.Skip(1).Take(10).Sum() * 8.0 / 10 / 0.04;
                Assert.InRange(s.Get<Chart>("chartStream").Series["Bitrate"].Points[0].YValues[0], expected * 0.999, expected * 1.001);
                string rates = s.Info.Split(new[] { "TS Bitrate (Min/Ave/Max) = " }, StringSplitOptions.None)[1].Split('\r')[0];
                double max = double.Parse(rates.Split('/')[2].Replace(",", ""));
                // The maximum rate is the largest slice over one 0.04 s interval, again within
                // 0.1%.
                Assert.InRange(max, lengths.Max() * 8 / 0.04 * 0.999, lengths.Max() * 8 / 0.04 * 1.001);
            }
        }
    }
}
