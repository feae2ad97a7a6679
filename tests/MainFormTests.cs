/*
 * Drives the main window as a user would, through a Session that opens transport streams built by
 * StreamBuilder, clicks named controls and reads back the frame and packet grids, the information
 * text, the chart and the saved StreamParser.cfg. Each record in these files is 192 bytes: a
 * 4-byte timer followed by a 188-byte transport packet whose sync byte sits at index 4. Bytes 5
 * and 6 therefore hold the unit-start flag (0x40) and the 13-bit PID, and the tests select packets
 * by masking them.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Xunit;

namespace GH13StreamParser.Tests {
    /// <summary>The main window's menu items and controls, driven as a user drives them.</summary>
    public class MainFormTests {
        /// <summary>StreamParser.cfg lines: autodetect, GH1, GH2, SD/TM, Unknown, slow, 50i as 25p, frames, trace, force 32, quick test.</summary>
        public static string Config(bool autodetect, bool gh2, bool slow = false, int frames = 100, bool trace = false, int quickTest = 10) {
            // bool values join as True or False, and Unknown is the negation of gh2. For example,
            // Config(false, true, true, 250, true, 20) gives False, False, True, False, False,
            // True, False, 250, True, False, 20, one item per line.
            return string.Join("\n", autodetect, false, gh2, false, !gh2, slow, false, frames, trace, false, quickTest);
        }

        [Fact]
        public void StartReadsSettingsAndWritesThemBackOnClose() {
            using(Session s = new Session(Config(false, true, true, 250, true, 20))) {
                Assert.False(s.Get<ToolStripMenuItem>("autodetectCameraToolStripMenuItem").Checked);
                Assert.True(s.Get<ToolStripMenuItem>("panasonicGH2ToolStripMenuItem").Checked);
                Assert.True(s.Form.IsSlow);
                Assert.Equal(250, s.Get<JMSPConfigForm>("JMSPConfig").numericUpDownFrames.Value);
                Assert.Equal(20, s.Get<QuickTestForm>("QuickTestConfig").numericUpDownQT.Value);
                // Clearing the slow option before closing means the saved file must differ from
                // the starting one in that line alone.
                s.Click("slowComputerToolStripMenuItem");
                s.Form.Close();
                Assert.Equal(Config(false, true, false, 250, true, 20).Split('\n'), File.ReadAllLines(s.PathOf("StreamParser.cfg")));
            }
        }

        [Fact]
        public void OpenListsTypedFramesInfoAndChart() {
            using(Session s = new Session()) {
                s.Open(StreamBuilder.Frames(24).Build().Write(s.PathOf("clip.MTS")));
                Assert.Equal(24, s.Frames.RowCount);
                Assert.Equal("IBBPBBPBBPBBIBBPBBPBBPBB", string.Concat(s.Column(s.Frames, "FrameType")));
                Assert.Equal("2.02", s.Column(s.Frames, "FrameGOP")[14]);
                Assert.Contains("Mode = 1080/25p", s.Info);
                Assert.Contains("TS Max Speed = 24,000,000 bps", s.Info);
                Assert.Contains("I Frame Size (Min/Ave/Max) = 125,376 / 128,256 / 131,136", s.Info);
                Assert.Equal(2, s.Get<Chart>("chartStream").Series["I-Frame"].Points.Count);
                Assert.Equal(16, s.Get<Chart>("chartStream").Series["B-Frame"].Points.Count);
            }
        }

        [Fact]
        public void QuickTestStopsAfterTheConfiguredSeconds() {
            using(Session s = new Session()) {
                s.Get<QuickTestForm>("QuickTestConfig").numericUpDownQT.Value = 1;
                // The second argument names the menu item the file is opened through, here the
                // quick test scan instead of a full one.
                s.Open(StreamBuilder.Frames(24).Build().Write(s.PathOf("clip.MTS")), "quickTestToolStripMenuItem");
                // 1 s is 10.9 PCR packets: the scan stops at the frame after the 12th PCR.
                Assert.Equal(11, s.Frames.RowCount);
                Assert.Contains("(Quick Test)", s.Info);
            }
        }

        [Fact]
        public void CloseClosesTheWindow() {
            using(Session s = new Session()) {
                s.Click("closeToolStripMenuItem");
                Assert.True(s.Form.IsDisposed);
                Assert.True(File.Exists(s.PathOf("StreamParser.cfg")));
            }
        }

        [Fact]
        public void SelectingAFrameListsItsPackets() {
            using(Session s = new Session()) {
                StreamBuilder builder = StreamBuilder.Frames(24).Build();
                s.Open(builder.Write(s.PathOf("clip.MTS")));
                s.Select(s.Frames, 3);
                Assert.Equal("Frame Data (3)", s.Get<Label>("labelFrame").Text);
                // A 188-byte packet carries at most 184 payload bytes, and the expected count
                // allows 32 bytes on top of the unit. For example, a 5,000-byte unit gives
                // ceil(5,032 / 184) = 28 packets.
                Assert.Equal((int)Math.Ceiling((builder.Units[3].Length + 32) / 184.0), s.Packets.RowCount);
                Assert.All(s.Column(s.Packets, "PacketType"), type => Assert.Equal("V", type));
                Assert.Contains("Frame: Video P Frame", s.Info);

                // The file ends with an audio frame (800 bytes of PES, 5 packets): its last record is listed too.
                s.Click("checkBoxAudio");
                s.Select(s.Frames, s.Frames.RowCount - 1);
                Assert.Equal(5, s.Packets.RowCount);
                // The fifth packet of that audio frame is the file's final record, at offset
                // (Records.Count − 1) × 192.
                Assert.Equal(builder.Records.Count * 192L - 192, Convert.ToInt64(s.Packets.Rows[4].Cells["PacketOffset"].Value));

                // A file past 2 GB: null packets before the second frame put its start beyond 2^31.
                StreamBuilder two = StreamBuilder.Frames(2).Build();
                // The mask 0x5F keeps the unit-start bit and the PID's high bits. Together with
                // byte 6, this finds the last record that starts a unit on PID 0x1011, so
                // everything from there on is the second frame.
                int cut = two.Records.FindLastIndex(r => (r[5] & 0x5F) == 0x50 && r[6] == 0x11);
                // 2^31 / 192 is 11,184,810.67, so 11,184,811 padding records (2,147,483,712 bytes)
                // push the second frame past 2^31 whatever comes before it.
                int padding = (int)((1L << 31) / 192) + 1;
                using(FileStream big = File.Create(s.PathOf("big.MTS"))) {
                    byte[] nulls = new byte[192 * 4096];
                    // Each null record has sync byte 0x47, PID 0x1FFF and 0x10 (payload only,
                    // counter 0); its timer bytes stay zero.
                    for(int i = 0; i < nulls.Length; i += 192) { nulls[i + 4] = 0x47; nulls[i + 5] = 0x1F; nulls[i + 6] = 0xFF; nulls[i + 7] = 0x10; }
                    foreach(byte[] record in two.Records.Take(cut)) big.Write(record, 0, 192);
                    // Writes at most 4,096 records per call from the one 786,432-byte buffer, and
                    // the last call takes the remainder.
                    for(int n = 0; n < padding; n += 4096) big.Write(nulls, 0, 192 * Math.Min(4096, padding - n));
                    foreach(byte[] record in two.Records.Skip(cut)) big.Write(record, 0, 192);
                }
                s.Open(s.PathOf("big.MTS"));
                // Read as Int64, since the offset no longer fits in an int.
                Assert.Equal((cut + padding) * 192L, Convert.ToInt64(s.Frames.Rows[1].Cells["FrameOffset"].Value));
                s.Select(s.Frames, 1);
                Assert.Equal((int)Math.Ceiling((two.Units[1].Length + 32) / 184.0), s.Packets.RowCount);
            }
        }

        [Fact]
        public void SelectingAPacketShowsItsBytesAndTimer() {
            using(Session s = new Session()) {
                StreamBuilder builder = StreamBuilder.Frames(24).Build();
                s.Open(builder.Write(s.PathOf("clip.MTS")));
                s.Select(s.Frames, 1);
                s.Select(s.Packets, 2);
                long offset = Convert.ToInt64(s.Packets.Rows[2].Cells["PacketOffset"].Value);
                byte[] record = builder.Records[(int)(offset / 192)];
                // 12 rows of 16 bytes cover the whole 192-byte record, timer bytes included, with
                // CR LF between rows.
                string hex = string.Join("\r\n", Enumerable.Range(0, 12).Select(row => string.Join(" ", record.Skip(row * 16).Take(16).Select(b => b.ToString("X2")))));
                Assert.Equal(hex, s.Get<TextBox>("textBoxPacket").Text);
                long ticks = record[0] << 24 | record[1] << 16 | record[2] << 8 | record[3];
                Assert.Contains("Packet: TS Timer = " + ticks.ToString("N0") + " Ticks @ 27MHz", s.Info);
                // The label pairs the grid row with the record number, which is the packet offset
                // divided by 192.
                Assert.Equal("Packet Data (2/" + offset / 192 + ")", s.Get<Label>("labelPacket").Text);
            }
        }

        [Fact]
        public void IncludeAudioAddsAudioFramesAndRemovesThem() {
            using(Session s = new Session()) {
                StreamBuilder builder = StreamBuilder.Frames(24).Build();
                s.Open(builder.Write(s.PathOf("clip.MTS")));
                // Audio frames are counted as unit-start records on PID 0x1100.
                int audioFrames = builder.Records.Count(r => (r[5] & 0x5F) == 0x51 && r[6] == 0x00);
                s.Click("checkBoxAudio");
                Assert.Equal(audioFrames, s.Column(s.Frames, "FrameType").Count(t => t == "A"));
                Assert.Equal(24, s.Column(s.Frames, "FrameType").Count(t => "IPB".Contains(t)));
                s.Click("checkBoxAudio");
                Assert.Equal(24, s.Frames.RowCount);
            }
        }

        [Fact]
        public void TimeModeListsPcrSlicesWithBitrate() {
            using(Session s = new Session()) {
                s.Open(StreamBuilder.Frames(24).Build().Write(s.PathOf("clip.MTS")));
                s.Click("buttonMode");
                Assert.Equal("Switch to Frames Mode", s.Get<Button>("buttonMode").Text);
                Assert.Equal(24, s.Frames.RowCount);
                Assert.All(s.Column(s.Frames, "FrameType"), type => Assert.Equal("Mix", type));
                Assert.Contains("TS Bitrate (Min/Ave/Max) = ", s.Info);
                // Ten smoothed slices are shown as 0.400 seconds, which is 0.040 s a slice.
                Assert.Equal("(0.400 sec.)", s.Get<Label>("labelSmoothTime").Text);
                // Smoothing 10: one bitrate point for each slice from the tenth on.
                Assert.Equal(14, s.Get<Chart>("chartStream").Series["Bitrate"].Points.Count);
                s.Click("buttonMode");
                Assert.Equal("IBBPBBPBBPBBIBBPBBPBBPBB", string.Concat(s.Column(s.Frames, "FrameType")));
            }
        }

        [Fact]
        public void ChartFollowsScrollZoomUnitsAndSelection() {
            using(Session s = new Session()) {
                s.Open(StreamBuilder.Frames(60).Build().Write(s.PathOf("clip.MTS")));
                Chart chart = s.Get<Chart>("chartStream");
                ChartArea area = chart.ChartAreas["ChartAreaFrames"];
                // The track bar sets how many frames the axis spans, and the scroll bar sets the
                // first one: 5 + 256 gives the range 5 to 261.
                s.Form.trackBarChart.Value = 256;
                s.Form.hScrollBarChart.Value = 5;
                Assert.Equal(5, area.AxisX.Minimum);
                Assert.Equal(261, area.AxisX.Maximum);
                Assert.Equal(20, area.AxisX.LabelStyle.Interval);
                double bytesMaximum = area.AxisY.Maximum;
                s.Get<RadioButton>("radioButtonBits").Checked = true;
                // Switching from bytes to bits scales the Y axis maximum by exactly 8.
                Assert.Equal(bytesMaximum * 8, area.AxisY.Maximum);

                // Double-click on frame 24's bar (an I frame) scrolls the grid to it. The grid's own scroll
                // offset is read: Mono's FirstDisplayedCell returns what was set, scrolled or not.
                Action<int> inView = row => {
                    // Rows are taken to share one height, so the scroll offset divided by it gives
                    // the top row index.
                    int top = s.Frames.VerticalScrollingOffset / s.Frames.Rows[0].Height;
                    Assert.InRange(row, top, top + s.Frames.DisplayedRowCount(false) - 1);
                };
                s.Form.trackBarChart.Value = 32;
                s.Form.hScrollBarChart.Value = 20;
                // The test takes the plot as 32 frames across chart.Width − 210 pixels, starting
                // 140 pixels from the left. Four frames in from the scroll start of 20 lands on
                // frame 24, near the bottom of the chart.
                Session.Call(chart, "OnMouseDoubleClick", new MouseEventArgs(MouseButtons.Left, 2, 140 + (chart.Width - 210) * 4 / 32, chart.Height - 30, 0));
                inView(24);

                s.Select(s.Frames, 30);
                s.Click("buttonSELChart");
                // SEL Chart scrolls the chart to the selected row, 30.
                Assert.Equal(30, s.Form.hScrollBarChart.Value);
                s.Form.hScrollBarChart.Value = 12;
                s.Click("buttonSELFrame");
                // SEL Frame goes the other way, scrolling the grid to the chart's first frame, 12.
                inView(12);
            }
        }

        [Fact]
        public void ShowBigInfoShowsTheInformationText() {
            using(Session s = new Session()) {
                s.Open(StreamBuilder.Frames(24).Build().Write(s.PathOf("clip.MTS")));
                s.Click("buttonBigInfo");
                Assert.Equal(s.Info, s.Messages.Single());
            }
        }

        [Fact]
        public void CheckStreamFileReportsAndOffersACleanedCopy() {
            using(Session s = new Session()) {
                s.Open(StreamBuilder.Frames(24).Build().Write(s.PathOf("clip.MTS")));
                s.Click("checkStreamFileToolStripMenuItem");
                // A clean stream yields nine OK lines joined by CR LF, each check on its own line.
                Assert.Equal("File Sync OK.\r\nStream Timers OK.\r\nPID list OK.\r\nVideo CC OK.\r\nAudio CC OK.\r\nOther CC OK.\r\nPAT CC OK.\r\nSIT CC OK.\r\nPMT CC OK.", s.Messages.Single());

                StreamBuilder builder = StreamBuilder.Frames(24).Build();
                // The search starts mid-file and moves forward to the next PID 0x1011 record, so
                // the damage lands inside the video.
                int failure = builder.Records.Count / 2;
                while((builder.Records[failure][5] & 0x1F) != 0x10 || builder.Records[failure][6] != 0x11) failure++;
                // Adds 5 to the 4-bit continuity counter, modulo 16, keeping the high nibble; for
                // example, counter 14 becomes 19 & 15 = 3, which breaks the expected sequence.
                builder.Records[failure][7] = (byte)(builder.Records[failure][7] & 0xF0 | (builder.Records[failure][7] + 5) & 15);
                s.Open(builder.Write(s.PathOf("cc.MTS")));
                s.Click("checkStreamFileToolStripMenuItem");
                // The same offset, failure × 192, is shown once with thousands separators and once
                // in hex with an h suffix.
                Assert.Contains("\r\nVideo CC Failed at file offset " + (failure * 192L).ToString("N0") + " (" + (failure * 192L).ToString("X") + "h).", s.Messages.Last());
                Assert.EndsWith("Do you want to create a cleaned copy of the file (filename will have '-cleaned' appended to it)?", s.Messages.Last());
                // The copy ends one record before the second-last unit start ahead of the failure.
                int[] starts = Enumerable.Range(0, failure).Where(r => (builder.Records[r][5] & 0x40) != 0).ToArray();
                // starts lists every unit-start record before the failure, on any PID. If the last
                // two were 900 and 950, the copy would be 899 × 192 bytes.
                Assert.Equal((starts[starts.Length - 2] - 1) * 192L, new FileInfo(s.PathOf("cc-cleaned.MTS")).Length);
            }
        }

        [Fact]
        public void CreateElementaryStreamWritesTheVideoPayloads() {
            using(Session s = new Session()) {
                StreamBuilder builder = StreamBuilder.Frames(24).Build();
                s.Open(builder.Write(s.PathOf("clip.MTS")));
                s.Click("extractVideoElementaryStreamToolStripMenuItem");
                // The extracted file must equal every video unit concatenated in order, with
                // nothing added between them.
                Assert.Equal(builder.Units.SelectMany(u => u).ToArray(), File.ReadAllBytes(s.PathOf("clip.264")));
                Assert.True(s.Get<ToolStripMenuItem>("decodeElementaryStreamToolStripMenuItem").Enabled);
            }
        }

        [Fact]
        public void CameraProfileSetsFrameTyping() {
            using(Session s = new Session()) {
                s.Open(StreamBuilder.Frames(24).Build().Write(s.PathOf("clip.MTS")));
                Assert.True(s.Get<ToolStripMenuItem>("panasonicGH2ToolStripMenuItem").Checked);
                // Autodetect has to be turned off first, so that choosing Unknown is not
                // overridden, after which every frame is typed V.
                s.Click("autodetectCameraToolStripMenuItem");
                s.Click("unknownCameraToolStripMenuItem");
                Assert.All(s.Column(s.Frames, "FrameType"), type => Assert.Equal("V", type));
                Assert.Contains("TS Max Speed = Unknown", s.Info);
                s.Click("panasonicGH2ToolStripMenuItem");
                Assert.Equal("IBBPBBPBBPBBIBBPBBPBBPBB", string.Concat(s.Column(s.Frames, "FrameType")));
            }
        }

        [Fact]
        public void ConfigureDialogsHoldTheirSettings() {
            using(Session s = new Session()) {
                s.OnDialog = dialog => ((QuickTestForm)dialog).numericUpDownQT.Value = 2;
                s.Click("quickTestTimeToolStripMenuItem");
                s.OnDialog = dialog => {
                    ((JMSPConfigForm)dialog).numericUpDownFrames.Value = 5;
                    ((JMSPConfigForm)dialog).checkBoxTrace.Checked = true;
                };
                s.Click("configureJMSPDecoderToolStripMenuItem");
                s.Form.Close();
                // With gh2 false, the Unknown line is saved as True, and the quick test and
                // decoder values come from the two dialogs.
                Assert.Equal(Config(true, false, false, 5, true, 2).Split('\n'), File.ReadAllLines(s.PathOf("StreamParser.cfg")));
            }
        }

        [Fact]
        public void Interpret50iAsHacked25pRelabelsTheMode() {
            using(Session s = new Session()) {
                StreamBuilder builder = StreamBuilder.Frames(24, "IPPPPPPPPPPP");
                // This mode value makes the stream detect as GH1 at 1080/50i, as the next
                // assertions require.
                builder.Mode = 0x43;
                s.Open(builder.Build().Write(s.PathOf("clip.MTS")));
                Assert.True(s.Get<ToolStripMenuItem>("panasonicGH1ToolStripMenuItem").Checked);
                Assert.Contains("Mode = 1080/50i", s.Info);
                s.Click("interpret108050iAsHacked108025pToolStripMenuItem");
                Assert.Contains("Mode = 1080/25pH (GH13 Native Hack)", s.Info);
            }
        }

        [Fact]
        public void AboutShowsNameAndVersion() {
            using(Session s = new Session()) {
                string text = "";
                // The dialog's control texts are joined with | so that both strings can be
                // searched in one place.
                s.OnDialog = dialog => text = string.Join("|", dialog.Controls.Cast<Control>().Select(c => c.Text));
                s.Click("aboutToolStripMenuItem");
                Assert.Contains("GH Stream Parser", text);
                Assert.Contains("Version 2.5.0.0", text);
            }
        }
    }
}
