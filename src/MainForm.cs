/*
 * Main window of a transport-stream analyzer. The file is read as 192-byte records, each a 4-byte
 * timer followed by a 188-byte packet that starts with the 0x47 sync byte. OpenFile opens the
 * file, processFile resets per-file state, and createFramePanel makes one pass over the file. That
 * pass fills the frame grid (or PCR time slices), the FrameSizes/FrameTypes arrays and the info
 * text. createChart then draws a scrollable window of those arrays, and selecting a frame re-reads
 * its records into the packet grid. All readers share StreamFile and the single StreamBlock
 * buffer, and mode, checkbox and camera changes rerun the whole scan.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Diagnostics;
using System.Drawing.Drawing2D;

namespace GH13StreamParser {
    public partial class MainForm : System.Windows.Forms.Form {
        /// <summary>
        /// restoreConfig must follow InitializeComponent because it writes the Checked and Enabled
        /// state of menu items and config dialogs that only exist after the designer code has run.
        /// </summary>
        public MainForm() {
            InitializeComponent();
            restoreConfig();

        }


        #region Variables

        /// <summary>
        /// Empty until CreateElementaryStream succeeds; doDecode refuses to run while it is empty,
        /// and OpenFile clears it so a decode never uses the previous file's output.
        /// </summary>
        private string openElementaryFileName = "";
        /// <summary>
        /// Byte offset where processing stops. It starts as the file length and is lowered to the
        /// corrupt record's offset or to the quick-test stop point; the packet listing and
        /// elementary-stream extraction do not read past it.
        /// </summary>
        private long FileEndPosition = -1;
        private FileStream StreamFile;
        /// <summary>
        /// The one read buffer for every pass over the file (scan, packet listing, hex dump, check,
        /// extraction); each Read overwrites it, so its contents are only valid until the next
        /// read.
        /// </summary>
        private byte[] StreamBlock = new byte[192];
        /// <summary>
        /// Capacity of FrameSizes, FrameTypes and PacketTime: one eighth of the whole-record count,
        /// e.g. 80,000 records give 10,000 entries.
        /// </summary>
        private int ArraySize;
        /// <summary>
        /// Byte size of each grid row (frame or time slice), counted at 192 per record, indexed by
        /// row number.
        /// </summary>
        private int[] FrameSizes;
        /// <summary>
        /// Row kind codes read by createChart: 1 I, 2 B, 3 P, 4 audio or subtitle, 5 time slice,
        /// 255 other video, 0 unknown.
        /// </summary>
        private byte[] FrameTypes;
        /// <summary>
        /// Full 27 MHz PCR value for each row of the packet grid, written only for PCR rows during
        /// a frame's packet listing.
        /// </summary>
        private long[] PacketTime;
        /// <summary>
        /// True only after a scan produced at least two rows; chart drawing, frame selection and
        /// the Tools actions all test it.
        /// </summary>
        public bool FramesLoaded = false;
        private bool PacketsLoaded = false;
        /// <summary>
        /// Fixed PIDs compared against the 13-bit PID of each packet by the scan, the packet
        /// listing and checkFile.
        /// </summary>
        private int PIDPAT = 0x0000;
        private int PIDSIT = 0x001F;
        private int PIDPMT = 0x0100;
        private int PIDPCR = 0x1001;
        private int PIDVideo = 0x1011;
        private int PIDAudio = 0x1100;
        private int PIDPGS = 0x1200;
        private int CurrentPID = 0xFFFF;
        private int PIDNull = 0x1FFF;
        /// <summary>
        /// Frame type flags and mask set by configCamera; the first payload byte of a video frame
        /// is ANDed with FrameFlagMask and compared to these. With the mask at 0x00 the result is
        /// always 0, which matches none of 0x10/0x30/0x50, so every video frame becomes type V.
        /// </summary>
        private int IFrameFlag = 0x10;
        private int PFrameFlag = 0x30;
        private int BFrameFlag = 0x50;
        private int FrameFlagMask = 0x00;
        /// <summary>
        /// Timer ticks per second used for the TS Max Speed figure; 0 means unknown and suppresses
        /// that figure. configCamera sets it to 27,000,000 × TrickMode for profiles that have a
        /// rate.
        /// </summary>
        private int TSClockRate = 27000000;
        private bool HasBFrames;
        private bool ChartModeTiming = false;
        /// <summary>
        /// Reset on each open; after the first corrupt-record message, later rescans of the same
        /// file stop at that record without showing it again.
        /// </summary>
        private bool MessageCorruptShown;
        /// <summary>
        /// The five info sections; fillInfoBox joins the non-empty ones into InfoString in this
        /// order.
        /// </summary>
        private string NameInfo = "";
        private string FileInfo = "";
        private string StreamInfo = "";
        private string FrameInfo = "";
        private string PacketInfo = "";
        private string InfoString = "";
        /// <summary>
        /// Smallest and largest row size of the last scan; start at a large sentinel so the first
        /// row always replaces it.
        /// </summary>
        private int FrameMin;
        private int FrameMax;
        private int PCRCount = 0;
        private int GOPSize = 0;
        private int MaxGOPSize = 0;
        public int VFrameCount = 0;
        private string CodecMode = "";
        /// <summary>
        /// Frame rate picked from the PMT on a new file; stays -1 when no table entry matched.
        /// </summary>
        public double CodecFPS = -1;
        /// <summary>
        /// Row index drawn as the Play Marker point by createChart when it is above 0 and inside
        /// the visible window.
        /// </summary>
        public int PlayMarker = -1;
        public int CurrentFrame = -1;
        public bool IsInterlaced = false;
        public bool IsSlow = false;
        private PlayerForm MediaPlayer;
        /// <summary>
        /// True until the first video frame of a scan has been used for camera autodetection.
        /// </summary>
        private bool FirstVFrame = true;
        /// <summary>
        /// Re-entry guards for the two SelectionChanged handlers, also set around programmatic row
        /// moves.
        /// </summary>
        private bool FramesSelecting = false;
        private bool PacketsSelecting = false;

        /// <summary>
        /// Average seconds between PCR packets from the last scan; divides byte counts to get
        /// bitrates.
        /// </summary>
        private double PCRInterval;
        /// <summary>
        /// True during the first scan of a file; only that scan resets TrickMode, reads the PMT
        /// mode and decides the trick-mode factor.
        /// </summary>
        private bool NewFile = false;
        private double ClipTime;
        /// <summary>
        /// Quick-test limit: -1 means none, a positive value is a PCR packet count, and 0 means the
        /// count was passed and the scan should stop at the next frame start.
        /// </summary>
        private double Limit = -1;
        private long ClipHour;
        private long ClipMinute;
        private double ClipSeconds;
        private double PCRTime;
        private double PCRTimeStart;
        /// <summary>
        /// Factor (1, 2 or 4) by which PCR time runs faster than clip time; reported durations and
        /// bitrates are divided or multiplied by it.
        /// </summary>
        private int TrickMode = 1;
        private int PCRLastPacket;
        private long PCRHour;
        private long PCRMinute;
        private double PCRSeconds;

        private JMSPConfigForm JMSPConfig = new JMSPConfigForm();
        private QuickTestForm QuickTestConfig = new QuickTestForm();
        /// <summary>
        /// Shared by Run and both output handlers; Run replaces it before each process, and the
        /// handlers lock on it because they can run on different threads.
        /// </summary>
        private static System.Text.StringBuilder pOutput;      
    
        #endregion


        #region Open File

        /// <summary>
        /// A normal open clears any quick-test limit so the whole file is scanned.
        /// </summary>
        private void openToolStripMenuItem1_Click(object sender, System.EventArgs e) {
            Limit = -1;
            OpenFile();
        }


        private void quickTestToolStripMenuItem_Click(object sender, System.EventArgs e) {
            // The configured quick-test value divided by 0.092 becomes a PCR packet count; e.g. a
            // value of 10 gives about 108.7, so the scan stops after about 109 PCR packets.
            Limit = (double)QuickTestConfig.numericUpDownQT.Value / (0.092);
            OpenFile();
        }


        /// <summary>
        /// Asks for a file, resets per-file fields and runs the first scan; nothing changes if the
        /// dialog is cancelled, except that the player is closed and PlayMarker is set to 0.
        /// </summary>
        private void OpenFile() {
            textBoxPacket.Text = "";
            int fileTotal = 0;

            // MediaPlayer is null before the player was ever opened, and Close on a disposed form
            // can throw; the empty catch covers both.
            try { MediaPlayer.Close(); } catch {; }
            buttonStreamPlayer.Text = "Open Stream Player";

            PlayMarker = 0;
            if(openFileDialogStream.ShowDialog() == DialogResult.OK) {
                try {

                    // The previous file is closed before the new one replaces StreamFile, so only
                    // one file is held open.
                    try { if(StreamFile != null) StreamFile.Close(); } catch {; }
                    openElementaryFileName = "";
                    decodeElementaryStreamToolStripMenuItem.Enabled = false;
                    StreamFile = File.OpenRead(openFileDialogStream.FileName);
                    FileEndPosition = StreamFile.Length;
                    this.Text = "GH StreamParser 2.5 [" + openFileDialogStream.FileName + "]";
                    NameInfo = "File: " + openFileDialogStream.FileName;
                    // Only whole 192-byte records count; e.g. 1,920,100 bytes give 10,000 packets
                    // and an ArraySize of 1,250, and the trailing 100 bytes are never read.
                    fileTotal = (int)(StreamFile.Length / 192);
                    ArraySize = fileTotal / 8;
                    FileInfo = "    Size = " + StreamFile.Length.ToString("N0") + " Bytes (" + fileTotal.ToString("N0") + " Packets)";
                    MessageCorruptShown = false;

                    // Any exception from the scan is reduced to one generic message; state set
                    // before the throw stays as it was.
                    processFile();
                }
                catch {
                    MessageBox.Show("Fatal Application Error", "Error");
                };
            }
        }


        /// <summary>
        /// Resets everything that depends on the file's content and forces frames mode with video
        /// only, so the first scan always lists video frames.
        /// interpret108050iAsHacked108025pToolStripMenuItem_Click also calls it to rescan a loaded
        /// file as if it were new.
        /// </summary>
        private void processFile() {
            StreamInfo = "";
            FrameInfo = "";
            PacketInfo = "";
            NewFile = true;
            FirstVFrame = true;
            HasBFrames = false;
            CodecFPS = -1;
            CodecMode = "";
            IsInterlaced = false;

            checkBoxAudio.Checked = false;
            checkBoxVideo.Checked = true;
            // switchToFrames clears ChartModeTiming before the scan, so the first pass builds
            // frames rather than time slices.
            switchToFrames();
            
            fillInfoBox();

            createFramePanel();
        }

        #endregion




        #region CreateFramePanel

        /// <summary>
        /// One pass over the file that rebuilds the frame grid and the size arrays, collects byte,
        /// frame and PCR statistics, and writes StreamInfo. In time mode a row is the span between
        /// PCR packets. In frames mode a row starts at each payload-unit-start packet of a selected
        /// PID. Called on open and on every mode, checkbox, camera or option change.
        /// </summary>
        private void createFramePanel() {
            if(StreamFile != null) {
                long totalData = 0;
                int frameNum = 0;
                int packetPID = 0;
                GOPSize = 0;
                MaxGOPSize = 0;
                PCRCount = 0;
                CurrentPID = 0xFFFF;

                FramesLoaded = false;
                PacketsLoaded = false;
                // 268,435,455 is 0x0FFFFFFF, a sentinel above any real frame size, so the first
                // row always lowers it.
                FrameMin = 268435455;
                FrameMax = 0;

                int VFrameMin = 268435455;
                long VFrameBytes = 0;
                int VFrameMax = 0;
                
                int IFrameMin = 268435455;
                long IFrameBytes = 0,PFrameBytes = 0,BFrameBytes = 0;
                int IFrameNum = 0, PFrameNum = 0, BFrameNum = 0;                
                int IFrameMax = 0;
                
                int PFrameMin = 268435455;                
                int PFrameMax = 0;
                
                int BFrameMin = 268435455;
                int BFrameMax = 0;
                                


                dataGridViewFrames.SuspendLayout();
                clearFrames();
                clearPackets();
                FrameInfo = "";
                PacketInfo = "";

                int packetTimerDelta = 0;
                // On a new file the trick factor restarts at 1 and configCamera resets TSClockRate
                // to the profile's base rate before the scan may multiply it.
                if(NewFile) { TrickMode = 1; configCamera(); }
                fillInfoBox();
                try { MediaPlayer.Close(); } catch {; }
                textBoxPacket.Text = "";
                hScrollBarChart.Value = 0;
                trackBarChart.Value = 128;
                int frameCount;
                int readCount;
                // The arrays are reallocated for every scan, so earlier contents never leak into a
                // rescan.
                FrameSizes = new int[ArraySize];
                FrameTypes = new byte[ArraySize];
                PacketTime = new long[ArraySize];
                packetPID = 0;
                frameNum = 0;
                VFrameCount = 0;
                int IFrameCount = 0;
                int BFrameCount = 0;
                double videoData = 0;
                double audioData = 0;
                double otherData = 0;
                PlayMarker = -1;
                CurrentFrame = -1;
                float TSMaxSpeed;
                PCRTimeStart = 0;
                bool FirstFlag = true;
                // A limit already reached by an earlier quick test is recomputed, so a rescan of
                // that file stops at the same PCR count.
                if(Limit == 0) Limit = (double)QuickTestConfig.numericUpDownQT.Value / (0.092);

                // With neither checkbox ticked in frames mode, no pass is made: the grid stays
                // empty and FramesLoaded stays false.
                if((ChartModeTiming) || (checkBoxVideo.Checked) || (checkBoxAudio.Checked)) {
                    frameCount = 0;
                    readCount = 0;
                    labelBusy.Visible = true;
                    labelBusy.Update();
                    StreamFile.Seek(0, SeekOrigin.Begin);

                    // The loop ends at the first read shorter than 192 bytes, so a partial
                    // trailing record is ignored.
                    while(StreamFile.Read(StreamBlock, 0, 192) == 192) {
                        // A record without the sync byte at offset 4 ends the scan; frames found
                        // before it are kept.
                        if(StreamBlock[4] != 0x47) {
                            if(MessageCorruptShown) break;
                            totalData = readCount * 192L;
                            string message = "File is corrupted at file offset " + totalData.ToString("N0") + " (" + totalData.ToString("X") + "h).\r\nProcessing will end at this location.";
                            MessageBox.Show(message, "Corrupted Image File");
                            MessageCorruptShown = true;
                            FileEndPosition = totalData;
                            // The packets before the corrupt record are counted for the info text;
                            // frameNum keeps the frames found, which the code after the loop uses.
                            FileInfo = FileInfo + "\r\n    Processed Data = " + totalData.ToString("N0") + " Bytes (" + readCount.ToString("N0") + " Packets)";
                            fillInfoBox();
                            break;
                        }
                        // Record 0 stores its timer and record 1 replaces it with the difference
                        // between them, e.g. timers 1,000 and 1,150 give 150 ticks per record. TS
                        // Max Speed uses this value later.
                        if(readCount <= 1) {
                            if(readCount == 0) packetTimerDelta = (StreamBlock[0] * 16777216 + StreamBlock[1] * 65536 + StreamBlock[2] * 256 + StreamBlock[3]);
                            else packetTimerDelta = (StreamBlock[0] * 16777216 + StreamBlock[1] * 65536 + StreamBlock[2] * 256 + StreamBlock[3]) - packetTimerDelta;
                        }

                        // The PID is the low 5 bits of byte 5 and all of byte 6, i.e. the 13-bit
                        // PID of the TS header behind the 4-byte prefix.
                        packetPID = ((StreamBlock[5] & 0x1F) * 256 + StreamBlock[6]);

                        #region Search For BFrame
                        // Only on a new file and only until found. A video packet with the
                        // payload-unit-start bit (0x40) has its first payload byte tested against
                        // the B flag. That byte is at offset 45, or further by the adaptation
                        // field length plus one when both adaptation and payload are present.
                        if((NewFile) && (!HasBFrames) && (packetPID == PIDVideo)) {
                            if((StreamBlock[4] == 0x47) && ((StreamBlock[5] & 0x40) == 0x40) && (packetPID == PIDVideo)) {
                                int adaptationFlags = (StreamBlock[7] & 0x30) >> 4;
                                int testOffset = 0;
                                if(adaptationFlags == 0x01) testOffset = 45;
                                else if(adaptationFlags == 0x03) testOffset = 45 + (StreamBlock[8] + 1);
                                // With adaptation control 2 (no payload) the payload bit test
                                // fails, so the zero offset is never read.
                                if(((adaptationFlags & 0x01) == 0x01) && ((StreamBlock[testOffset] & FrameFlagMask) == BFrameFlag)) HasBFrames = true;
                            }
                        }
                        #endregion

                        #region  Search for PCR
                        if(packetPID == PIDPCR) {
                            // Builds the full PCR from bytes 10–15: the 33-bit base (bytes 10–13
                            // plus the top bit of 14) times 300, plus the 9-bit extension (low bit
                            // of 14 and byte 15), giving a 27 MHz count.
                            long pcrValue = (StreamBlock[10] * 33554432L + StreamBlock[11] * 131072L + StreamBlock[12] * 512L + StreamBlock[13] * 2L + ((StreamBlock[14] & 0x80) >> 7)) * 300L + (StreamBlock[14] & 1) * 256 + StreamBlock[15];
                            // The first PCR fixes the zero point; PCRTime is seconds since then,
                            // so after the loop it holds the span up to the last PCR packet.
                            if(PCRTimeStart == 0) { PCRTimeStart = pcrValue / 27000000.0; }
                            PCRTime = (pcrValue / 27000000.0) - PCRTimeStart;
                            PCRLastPacket = readCount;
                            // PCRCount has not yet been increased for this packet, so the limit is
                            // reached on the first PCR packet seen after more than Limit earlier
                            // ones.
                            if((Limit > 0) && (PCRCount > Limit)) Limit = 0;
                        }
                        #endregion

                        #region ProcessClip
                        // Time mode: every record is counted into the open slice, and a PCR packet
                        // closes the slice and opens the next. Slices are labelled Mix with type
                        // 5.
                        if(ChartModeTiming) {
                            totalData = readCount * 192L;
                            // Once the quick-test limit is reached, the processed length is cut
                            // here and the current slice is left open for the code after the loop.
                            if(Limit == 0) { FileEndPosition = totalData; break; }
                            // Record 0 opens slice 0. A PCR packet in records 1–3 does not split,
                            // so the first slice covers at least four records.
                            if((readCount == 0) || ((packetPID == PIDPCR) && (readCount > 3))) {
                                if(frameNum > 0) {
                                    // Closing a row writes its size both to the grid and to
                                    // FrameSizes, and updates FrameMin and FrameMax.
                                    dataGridViewFrames.CurrentCell = dataGridViewFrames.Rows[frameNum - 1].Cells["FrameLength"];
                                    dataGridViewFrames.CurrentCell.Value = frameCount;
                                    FrameSizes[frameNum - 1] = frameCount;
                                    if(FrameMin > frameCount) FrameMin = frameCount;
                                    if(FrameMax < frameCount) FrameMax = frameCount;
                                }
                                // clearFrames emptied the grid, so rows are added one per new
                                // slice and the row index equals the slice number.
                                if(dataGridViewFrames.RowCount <= frameNum) dataGridViewFrames.Rows.Add();
                                dataGridViewFrames.CurrentCell = dataGridViewFrames.Rows[frameNum].Cells["Frame"];
                                dataGridViewFrames.CurrentCell.Value = frameNum;
                                dataGridViewFrames.CurrentCell = dataGridViewFrames.Rows[frameNum].Cells["FrameGOP"];
                                dataGridViewFrames.CurrentCell.Value = null;
                                dataGridViewFrames.CurrentCell = dataGridViewFrames.Rows[frameNum].Cells["FrameOffset"];
                                dataGridViewFrames.CurrentCell.Value = totalData;
                                dataGridViewFrames.CurrentCell = dataGridViewFrames.Rows[frameNum].Cells["FrameType"];
                                dataGridViewFrames.CurrentCell.Value = "Mix";
                                FrameTypes[frameNum] = 5;
                                frameCount = 0;
                                frameNum++;
                            }
                            frameCount += 192;
                        }
                        #endregion

                        #region ProcessFrames
                        else if(((checkBoxVideo.Checked) && (packetPID == PIDVideo)) || ((checkBoxAudio.Checked) && (packetPID == PIDAudio))) {
                            // Frames mode: a packet of a selected PID carrying the
                            // payload-unit-start bit starts a new row; the bit test keeps
                            // mid-frame packets from opening rows.
                            if(StreamBlock[4] == 0x47 && (StreamBlock[5] & 0x40) == 0x40) {
                                totalData = readCount * 192L;
                                // A reached quick-test limit stops here, at a frame boundary, and
                                // records that offset as the processed end.
                                if(Limit == 0) { FileEndPosition = totalData; break; }

                                #region ChartData
                                // Closes the previous row with its byte count and folds that count
                                // into the per-type statistics, using the type letter already
                                // written in that row.
                                if(frameNum > 0) {
                                    dataGridViewFrames.CurrentCell = dataGridViewFrames.Rows[frameNum - 1].Cells["FrameLength"];
                                    dataGridViewFrames.CurrentCell.Value = frameCount;
                                    FrameSizes[frameNum - 1] = frameCount;
                                    if(FrameMin > frameCount) FrameMin = frameCount;
                                    if(FrameMax < frameCount) FrameMax = frameCount;

                                    dataGridViewFrames.CurrentCell = dataGridViewFrames.Rows[frameNum - 1].Cells["FrameType"];
                                    if(((string)dataGridViewFrames.CurrentCell.Value == "I") || ((string)dataGridViewFrames.CurrentCell.Value == "B") || ((string)dataGridViewFrames.CurrentCell.Value == "P")) {
                                        if(VFrameMin > frameCount) VFrameMin = frameCount;
                                        if(VFrameMax < frameCount) VFrameMax = frameCount;
                                        VFrameBytes = VFrameBytes + frameCount;
                                    }
                                   
                                    GOPSize = GOPSize + frameCount;

                                    if((string)dataGridViewFrames.CurrentCell.Value == "I") {
                                        if(IFrameMin > frameCount) IFrameMin = frameCount;
                                        if(IFrameMax < frameCount) IFrameMax = frameCount;
                                        IFrameBytes = IFrameBytes + frameCount;
                                        IFrameNum++;
                                    }
                                    else if((string)dataGridViewFrames.CurrentCell.Value == "P") {
                                        if(PFrameMin > frameCount) PFrameMin = frameCount;
                                        if(PFrameMax < frameCount) PFrameMax = frameCount;
                                        PFrameBytes = PFrameBytes + frameCount;
                                        PFrameNum++;
                                    }
                                    else if((string)dataGridViewFrames.CurrentCell.Value == "B") {
                                        if(BFrameMin > frameCount) BFrameMin = frameCount;
                                        if(BFrameMax < frameCount) BFrameMax = frameCount;
                                        BFrameBytes = BFrameBytes + frameCount;
                                        BFrameNum++;
                                    }
                                }
                                #endregion


                                if(dataGridViewFrames.RowCount <= frameNum) dataGridViewFrames.Rows.Add();
                                dataGridViewFrames.CurrentCell = dataGridViewFrames.Rows[frameNum].Cells["Frame"];
                                dataGridViewFrames.CurrentCell.Value = frameNum;
                                dataGridViewFrames.CurrentCell = dataGridViewFrames.Rows[frameNum].Cells["FrameOffset"];
                                dataGridViewFrames.CurrentCell.Value = totalData;
                                dataGridViewFrames.CurrentCell = dataGridViewFrames.Rows[frameNum].Cells["FrameType"];

                                // Same payload offset rule as the B-frame search: 45, or 45 plus
                                // adaptation length plus one when control is 3.
                                int adaptationFlags = (StreamBlock[7] & 0x30) >> 4;
                                int adjustStart = 0;
                                if(adaptationFlags == 0x01) adjustStart = 45;
                                else if(adaptationFlags == 0x03) adjustStart = 45 + (StreamBlock[8] + 1);


                                // The counter restarts at 0; this start packet is counted at the
                                // end of the branch because CurrentPID is set to its PID below.
                                frameCount = 0;
                                if(((adaptationFlags & 0x01) == 0x01) && (checkBoxVideo.Checked) && (packetPID == PIDVideo)) {
                                    // Autodetection looks once, at the first video frame, at the
                                    // raw first payload byte. 0x10 selects
                                    // panasonicGH1ToolStripMenuItem, 0xE0 selects
                                    // panasonicTM700ToolStripMenuItem, and anything else selects
                                    // the unknown item. configCamera then loads the flags that the
                                    // classification just below uses.
                                    if((autodetectCameraToolStripMenuItem.Checked) && (FirstVFrame)) {
                                        if(StreamBlock[adjustStart] == 0x10) {
                                            ClearCameras();
                                            panasonicGH1ToolStripMenuItem.Checked = true;
                                            configCamera();
                                        }
                                        else if(StreamBlock[adjustStart] == 0xE0) {
                                            ClearCameras();
                                            panasonicTM700ToolStripMenuItem.Checked = true;
                                            configCamera();
                                        }
                                        else {
                                            ClearCameras();
                                            unknownCameraToolStripMenuItem.Checked = true;
                                            configCamera();
                                        }
                                        FirstVFrame = false;
                                    }
                                    // Classification masks the first payload byte with
                                    // FrameFlagMask and compares it with the profile's I, B and P
                                    // flags in that order; no match gives V.
                                    if((StreamBlock[adjustStart] & FrameFlagMask) == IFrameFlag) {
                                        dataGridViewFrames.CurrentCell.Value = "I";
                                        FrameTypes[frameNum] = 1;
                                        IFrameCount++;
                                        BFrameCount = 0;
                                        if(IFrameCount > 1) {
                                            if(MaxGOPSize < GOPSize) MaxGOPSize = GOPSize;
                                            GOPSize = 0;
                                        }
                                        CurrentPID = PIDVideo;
                                    }
                                    else if((StreamBlock[adjustStart] & FrameFlagMask) == BFrameFlag) {
                                        dataGridViewFrames.CurrentCell.Value = "B";
                                        FrameTypes[frameNum] = 2;
                                        BFrameCount++;
                                        CurrentPID = PIDVideo;
  
                                        // A B frame while autodetect picked
                                        // panasonicGH1ToolStripMenuItem moves the check to
                                        // panasonicGH2ToolStripMenuItem. configCamera is not
                                        // needed here because both profiles load identical flags
                                        // and clock rates.
                                        if(autodetectCameraToolStripMenuItem.Checked && panasonicGH1ToolStripMenuItem.Checked) {
                                            ClearCameras();
                                            panasonicGH2ToolStripMenuItem.Checked = true;
                                            panasonicGH1ToolStripMenuItem.Checked = false;
                                        }
                                    }
                                    else if((StreamBlock[adjustStart] & FrameFlagMask) == PFrameFlag) {
                                        dataGridViewFrames.CurrentCell.Value = "P";
                                        FrameTypes[frameNum] = 3;
                                        BFrameCount++;
                                        CurrentPID = PIDVideo;
                                    }
                                    else {
                                        dataGridViewFrames.CurrentCell.Value = "V";
                                        FrameTypes[frameNum] = 255;
                                        BFrameCount++;
                                        CurrentPID = PIDVideo;
                                    }
                                }
                                else if((checkBoxAudio.Checked) && (packetPID == PIDAudio)) {
                                    dataGridViewFrames.CurrentCell.Value = "A";
                                    FrameTypes[frameNum] = 4;
                                    CurrentPID = PIDAudio;
                                }
                                else if((checkBoxAudio.Checked) && (packetPID == PIDPGS)) {
                                    dataGridViewFrames.CurrentCell.Value = "G";
                                    FrameTypes[frameNum] = 4;
                                    CurrentPID = PIDAudio;
                                }
                                else {
                                    // Reached for a video start packet whose adaptation control
                                    // carries no payload; the row gets type 0 and CurrentPID is
                                    // left as it was.
                                    dataGridViewFrames.CurrentCell.Value = "U";
                                    FrameTypes[frameNum] = 0;
                                }
                                dataGridViewFrames.CurrentCell = dataGridViewFrames.Rows[frameNum].Cells["FrameGOP"];
                                if((checkBoxVideo.Checked) && (packetPID == PIDVideo)) {
                                    dataGridViewFrames.CurrentCell.Value = IFrameCount + (BFrameCount / 100.0f);
                                    VFrameCount++;
                                }
                                else dataGridViewFrames.CurrentCell.Value = null;
                                frameNum++;
                            }
                            // Only packets of the PID of the most recent frame start are counted.
                            // With video and audio both ticked, each row's size therefore covers
                            // only its own PID's packets.
                            if(packetPID == CurrentPID) frameCount += 192;
                            
                        }
                        #endregion

                        // Each packet adds 188 bytes to the video, audio or other total by PID;
                        // the 4-byte prefix of every record is added to other data below.
                        if(packetPID == PIDVideo) videoData += 188;
                        else if(packetPID == PIDAudio) audioData += 188;
                        else if(packetPID == PIDPCR) {
                            PCRCount++;
                            otherData = otherData + 188;
                        }
                        else if((NewFile) && (packetPID == PIDPMT) && (CodecFPS == -1)) {
                            otherData = otherData + 188;
                            // Only the first PMT packet whose bytes 45 and 47 match is used. Byte
                            // 46 is then looked up in three separate tables; a value that is in
                            // none leaves CodecFPS at -1 and, with FirstFlag now false, no later
                            // PMT is tried.
                            if((FirstFlag) && (StreamBlock[45] == 0x1B) && (StreamBlock[47] == 0x3F)) {
                                FirstFlag = false;
                                if(StreamBlock[46] == 0x41) {
                                    CodecFPS = 23.97642318; CodecMode = "1080/24pH (GH13 Native Hack)";
                                }
                                else if(StreamBlock[46] == 0x43) {
                                    // The hacked-25p reading applies only when the menu option is
                                    // on and panasonicGH1ToolStripMenuItem is the checked profile;
                                    // otherwise the same byte means interlaced 25 fps.
                                    if(interpret108050iAsHacked108025pToolStripMenuItem.Checked && panasonicGH1ToolStripMenuItem.Checked) {
                                        CodecFPS = 25; CodecMode = "1080/25pH (GH13 Native Hack)";}
                                    else { CodecFPS = 25; CodecMode = "1080/50i"; IsInterlaced = true; }
                                }
                                else if(StreamBlock[46] == 0x44) { CodecFPS = 29.97052898; CodecMode = "1080/60i"; IsInterlaced = true; }
                           
                                if(StreamBlock[46] == 0x51) { CodecFPS = 23.97642318; CodecMode = "720/24p"; }
                                else if(StreamBlock[46] == 0x53) { CodecFPS = 25; CodecMode = "720/25p"; }
                                else if(StreamBlock[46] == 0x54) { CodecFPS = 30; CodecMode = "720/30p"; }
                                else if(StreamBlock[46] == 0x56) { CodecFPS = 50; CodecMode = "720/50p"; }
                                else if(StreamBlock[46] == 0x57) { CodecFPS = 59.94105796; CodecMode = "720/60p"; }
                               
                                if(StreamBlock[46] == 0x61) { CodecFPS = 23.97642318; CodecMode = "1080/24p"; }
                                else if(StreamBlock[46] == 0x63) { CodecFPS = 25; CodecMode = "1080/25p"; }
                                else if(StreamBlock[46] == 0x64) { CodecFPS = 29.97052898; CodecMode = "1080/30p"; }
                                else if(StreamBlock[46] == 0x66) { CodecFPS = 50; CodecMode = "1080/50p"; }
                                else if(StreamBlock[46] == 0x67) { CodecFPS = 59.94105796; CodecMode = "1080/60p"; }
                            }
                        }
                        else otherData = otherData + 188;
                        otherData += 4;
                        readCount++;
                    }
                    // The row still open when the loop ends has not been closed yet, so its size
                    // enters FrameMin and FrameMax here.
                    if(FrameMin > frameCount) FrameMin = frameCount;
                    if(FrameMax < frameCount) FrameMax = frameCount;
                    // Trims the grid to the rows actually filled.
                    dataGridViewFrames.RowCount = frameNum;
                    if(frameNum > 0) {
                        dataGridViewFrames.CurrentCell = dataGridViewFrames.Rows[frameNum - 1].Cells["FrameLength"];
                        dataGridViewFrames.CurrentCell.Value = frameCount;

                        if(NewFile) {
                            // Clip time comes from frame count and frame rate, e.g. 1,500 video
                            // frames at 25 fps give 60 s.
                            ClipTime = VFrameCount / CodecFPS;
                            // PCR time running well ahead of clip time sets the trick factor: over
                            // 3× gives 4 and over 1.5× gives 2. E.g. ClipTime 60 s and PCRTime 240
                            // s gives 4.
                            if((PCRTime) > (ClipTime * 3)) {
                                // TSClockRate is multiplied in place here. A new file first
                                // resets it to the profile's rate (configCamera with TrickMode 1),
                                // and configCamera multiplies by TrickMode on a later rescan.
                                TSClockRate *= 4; TrickMode = 4;
                            }
                            else if((PCRTime) > (ClipTime * 1.5)) {
                                TSClockRate *= 2; TrickMode = 2;
                            }

                        }

                        // Splits seconds into hours, minutes and seconds, e.g. 3,725.5 s gives
                        // 1:02:05.50.
                        ClipHour = (long)(ClipTime / 3600);
                        ClipMinute = (long)(ClipTime/ 60)-ClipHour * 60;
                        ClipSeconds = ClipTime - (ClipHour * 3600 + ClipMinute * 60);


                        PCRHour = (long)(PCRTime / 3600);
                        PCRMinute = (long)(PCRTime / 60) - PCRHour * 60;
                        PCRSeconds = PCRTime - (PCRHour * 3600 + PCRMinute * 60);
                        // Each record carries 1,536 bits (192 × 8), so the speed is 1,536 × ticks
                        // per second / ticks per record. E.g. 27,000,000 and a delta of 1,000 give
                        // 41,472,000 bps.
                        if(TSClockRate > 0) {
                            TSMaxSpeed = 1536.0f * ((float)TSClockRate / packetTimerDelta);
                            StreamInfo = "Stream: TS Max Speed = " + TSMaxSpeed.ToString("N0") + " bps";
                        }
                        else {
                            StreamInfo = "Stream: TS Max Speed = Unknown";
                        }
                        

                        // N PCR packets span N−1 intervals, e.g. 101 PCR packets over 10 s give
                        // 0.100 s.
                        PCRInterval = PCRTime / (PCRCount-1);
                        StreamInfo = StreamInfo + "\r\n    Mode = " + CodecMode;
                        StreamInfo = StreamInfo + "\r\n    Average PCR Timing Interval = " + PCRInterval.ToString("N3") + " seconds";
                        if(TrickMode > 1) {
                            // Because PCR time runs TrickMode times fast, dividing by the factor
                            // gives the real interval.
                            double actualPCRInterval = PCRInterval / TrickMode;
                            StreamInfo = StreamInfo + " (" + actualPCRInterval.ToString("N3") + " actual)";
                            StreamInfo = StreamInfo + "\r\n        *PCR Trick Mode - PCR Timing Interval is reported as " + TrickMode.ToString() + "x actual value";
                        }

                        StreamInfo = StreamInfo + "\r\n    Clip Duration = " + ClipHour.ToString() + ":" + ClipMinute.ToString("00") + ":" + ClipSeconds.ToString("00.00");
                        if(Limit == 0) StreamInfo += " (Quick Test)";
                        StreamInfo = StreamInfo + "\r\n    PCR Duration = " + PCRHour.ToString() + ":" + PCRMinute.ToString("00") + ":" + PCRSeconds.ToString("00.00");
                        if(TrickMode > 1) {
                            double actualPCRTime = PCRTime / TrickMode;
                            long actualPCRHour = (long)(actualPCRTime / 3600);
                            long actualPCRMinute = (long)(actualPCRTime / 60) - actualPCRHour * 60;
                            double actualPCRSeconds = actualPCRTime - (actualPCRHour * 3600 + actualPCRMinute * 60);
                            StreamInfo = StreamInfo + " (" + actualPCRHour.ToString() + ":" + actualPCRMinute.ToString("00") + ":" + actualPCRSeconds.ToString("00.00") + " actual)";
                            StreamInfo = StreamInfo + "\r\n        *PCR Trick Mode - PCR Duration is reported as " + TrickMode.ToString() + "x actual value";
                        }

                        // Time mode rates: the average is processed bytes × 8 over PCR time, and
                        // Min/Max are the smallest and largest slice × 8 over one interval. E.g. a
                        // 100,000-byte slice at 0.1 s gives 8,000,000 bps; with trick mode the
                        // times are first divided by the factor.
                        if(ChartModeTiming) {
                            int Ave = (int)(FileEndPosition / PCRTime * 8);
                            int Min = (int)(FrameMin / PCRInterval * 8);
                            int Max = (int)(FrameMax / PCRInterval * 8);                          
                            double SmoothTime = ((double)numericUpDownSmoothing.Value * PCRInterval);
                            if(TrickMode > 1) {
                                Ave = (int)(FileEndPosition / (PCRTime / TrickMode) * 8);
                                Min = (int)(FrameMin / (PCRInterval / TrickMode) * 8);
                                Max = (int)(FrameMax / (PCRInterval / TrickMode) * 8);
                                SmoothTime = ((double)numericUpDownSmoothing.Value * (PCRInterval / TrickMode));
                            }                       
                           
                            StreamInfo = StreamInfo + "\r\n    TS Bitrate (Min/Ave/Max) = " + Min.ToString("N0") + " / " + Ave.ToString("N0") +" / " + Max.ToString("N0");
                            labelSmoothTime.Text = "(" + SmoothTime.ToString("N3") + " sec.)";
                        }
                        else {
                            // Frames mode rates use clip time, e.g. 90,000,000 bytes over 60 s
                            // give an average of 12,000,000 bps.
                            int Ave = (int)(FileEndPosition / ClipTime * 8);
                            int videoRate = (int)((videoData / ClipTime) * 8);
                            int audioRate = (int)((audioData / ClipTime) * 8);
                            int otherRate = (int)((otherData / ClipTime) * 8);
                            StreamInfo = StreamInfo + "\r\n    Average Total Bitrate = " + Ave.ToString("N0");
                            StreamInfo = StreamInfo + "\r\n    Average Video Bitrate = " + videoRate.ToString("N0");
                            StreamInfo = StreamInfo + "\r\n    Average Audio Bitrate = " + audioRate.ToString("N0");
                            StreamInfo = StreamInfo + "\r\n    Average Other Bitrate = " + otherRate.ToString("N0");
                            int MaxGOPBits = MaxGOPSize * 8;
                            if(checkBoxVideo.Checked) {
                                StreamInfo = StreamInfo + "\r\n    Max GOP Size = " + MaxGOPSize.ToString("N0") + " Bytes (" + MaxGOPBits.ToString("N0") + " bits)";
                                // Averages use integer division. A type that never occurred has
                                // its minimum set to 0 so the sentinel is not printed.
                                long IFrameAve = 0, PFrameAve = 0, BFrameAve = 0, VFrameAve = 0;
                                if(VFrameCount > 0) VFrameAve = VFrameBytes / VFrameCount;
                                else VFrameMin = 0;

                                if(IFrameNum > 0) IFrameAve = IFrameBytes / IFrameNum;
                                else IFrameMin = 0;

                                if(PFrameNum > 0) PFrameAve = PFrameBytes / PFrameNum;
                                else PFrameMin = 0;

                                if(BFrameNum > 0) BFrameAve = BFrameBytes / BFrameNum;
                                else BFrameMin = 0;

                                StreamInfo = StreamInfo + "\r\n    Video Frame Count (All-I/P/B) = " + VFrameCount.ToString("N0") + " - " +
                                    IFrameNum.ToString("N0") + " / " + PFrameNum.ToString("N0") + " / " + BFrameNum.ToString("N0");
                                StreamInfo = StreamInfo + "\r\n    Video Frame Size (Min/Ave/Max) = " + VFrameMin.ToString("N0") + " / " + VFrameAve.ToString("N0") + " / " + VFrameMax.ToString("N0");

                                StreamInfo = StreamInfo + "\r\n        I Frame Size (Min/Ave/Max) = " + IFrameMin.ToString("N0") + " / " + IFrameAve.ToString("N0") + " / " + IFrameMax.ToString("N0");
                                StreamInfo = StreamInfo + "\r\n        P Frame Size (Min/Ave/Max) = " + PFrameMin.ToString("N0") + " / " + PFrameAve.ToString("N0") + " / " + PFrameMax.ToString("N0");
                                StreamInfo = StreamInfo + "\r\n        B Frame Size (Min/Ave/Max) = " + BFrameMin.ToString("N0") + " / " + BFrameAve.ToString("N0") + " / " + BFrameMax.ToString("N0");

                            }

                        }

                        fillInfoBox();
                        // The last row's size is stored here because the loop never closed it.
                        FrameSizes[frameNum - 1] = frameCount;
                        // The scroll bar's reachable value is Maximum − LargeChange + 1. With
                        // LargeChange set to the window width below, the window ends at the last
                        // row, e.g. 1,000 rows and width 128 allow values up to 872.
                        hScrollBarChart.Maximum = frameNum - 1;
                        dataGridViewFrames.CurrentCell = dataGridViewFrames.Rows[0].Cells[0];
                        dataGridViewFrames.ClearSelection();
                        dataGridViewFrames.FirstDisplayedCell = dataGridViewFrames.Rows[0].Cells[0];
                    }

                    // The smoothing count can cover at most all but two rows, capped at 100, and
                    // is never below 1; e.g. 50 rows allow up to 48.
                    if(frameNum < 2) numericUpDownSmoothing.Maximum = 1;
                    else if(frameNum < 103) numericUpDownSmoothing.Maximum = frameNum - 2;
                    else numericUpDownSmoothing.Maximum = 100;

                    // Two rows are the minimum for a chart; only then do the Tools menu and
                    // createChart become usable.
                    if(frameNum > 1) { FramesLoaded = true; toolsToolStripMenuItem.Enabled = true; createChart(); }
                    hScrollBarChart.LargeChange = trackBarChart.Value;
                    labelBusy.Visible = false;
                    // The player is offered only with more than 10 video frames and audio rows
                    // off; otherwise it is closed and its button reset.
                    if((VFrameCount > 10) && (!checkBoxAudio.Checked)) buttonStreamPlayer.Enabled = true;
                    else {
                        buttonStreamPlayer.Text = "Open Stream Player";
                        buttonStreamPlayer.Enabled = false;
                        try { MediaPlayer.Close(); } catch {; }
                    }
                }
                // Later rescans of this file keep TrickMode, the codec mode and the clock rate
                // found here instead of detecting them again.
                NewFile = false;
                dataGridViewFrames.ResumeLayout();
            }
        }


        /// <summary>
        /// Rebuilds the info text from the non-empty sections in a fixed order. Update repaints the
        /// box at once, since scans run on the UI thread and would otherwise delay painting.
        /// </summary>
        private void fillInfoBox() {
            InfoString = "";
            if(NameInfo != "") InfoString = NameInfo;
            if(FileInfo != "") InfoString = InfoString + "\r\n" + FileInfo;
            if(StreamInfo != "") InfoString = InfoString + "\r\n" + StreamInfo;
            if(FrameInfo != "") InfoString = InfoString + "\r\n" + FrameInfo;
            if(PacketInfo != "") InfoString = InfoString + "\r\n" + PacketInfo;
            textBoxInfo.Text = InfoString;
            textBoxInfo.Update();
        }

        #endregion



        #region Chart
        /// <summary>
        /// Draws only the visible window of FrameSizes into the chart, from hScrollBarChart.Value
        /// for trackBarChart.Value rows, putting each row into the series for its FrameTypes code.
        /// Does nothing until a scan has loaded frames.
        /// </summary>
        public void createChart() {
            if(FramesLoaded) {
                int axisYMaximum = 0;
                int axisY2Maximum = 0;
                int temp = 0;
                // The Y axis rounds FrameMax up to the next 10,000 above 10,000, the next 1,000
                // above 1,000, and is 1,000 otherwise. E.g. 23,456 gives 30,000 and 4,321 gives
                // 5,000.
                if(FrameMax > 10000) {
                    axisYMaximum = ((FrameMax / 10000) * 10000 + 10000);
                }
                else if(FrameMax > 1000) {
                    axisYMaximum = ((FrameMax / 1000) * 1000 + 1000);
                }
                else { axisYMaximum = 1000; }


                // The secondary axis is the largest slice's bitrate, scaled back by the trick
                // factor and rounded up to the next million, with 1,000,000 as the floor. E.g.
                // 150,000 bytes at 0.1 s gives 12,000,000, shown as 13,000,000.
                axisY2Maximum = (int)((FrameMax * 8.0) / PCRInterval);
                if(TrickMode > 1) axisY2Maximum *= TrickMode;              

                if(axisY2Maximum > 1000000) {
                    axisY2Maximum = ((axisY2Maximum / 1000000) * 1000000 + 1000000);
                }
                else { axisY2Maximum = 1000000; }

             

                // In bits mode the byte axis and each bar are multiplied by 8; the bitrate axis is
                // already in bits and is left alone.
                if(radioButtonBits.Checked) axisYMaximum = axisYMaximum * 8;
                chartStream.ChartAreas["ChartAreaFrames"].AxisY.Maximum = axisYMaximum;
                chartStream.ChartAreas["ChartAreaFrames"].AxisY2.Maximum = axisY2Maximum;

                
                // Every series is emptied on each redraw, so the chart only ever holds the current
                // window's points.
                chartStream.Series["I-Frame"].Points.Clear();
                chartStream.Series["B-Frame"].Points.Clear();
                chartStream.Series["P-Frame"].Points.Clear();
                chartStream.Series["V-Frame"].Points.Clear();
                chartStream.Series["Audio"].Points.Clear();
                chartStream.Series["Clock Beat"].Points.Clear();
                chartStream.Series["Bitrate"].Points.Clear();

                chartStream.Series["I-Frame Extended"].Points.Clear();
                chartStream.Series["B-Frame Extended"].Points.Clear();
                chartStream.Series["P-Frame Extended"].Points.Clear();
                chartStream.Series["V-Frame Extended"].Points.Clear();
                chartStream.Series["Audio Extended"].Points.Clear();
                chartStream.Series["Clock Beat Extended"].Points.Clear();

                chartStream.Series["Play Marker"].Points.Clear();

                // Both X axes show the same range; the secondary axis crosses at the right edge,
                // so the bitrate scale sits on the right.
                chartStream.ChartAreas["ChartAreaFrames"].AxisX.Minimum = hScrollBarChart.Value;
                chartStream.ChartAreas["ChartAreaFrames"].AxisX.Maximum = (hScrollBarChart.Value + trackBarChart.Value);
                chartStream.ChartAreas["ChartAreaFrames"].AxisX2.Minimum = hScrollBarChart.Value;
                chartStream.ChartAreas["ChartAreaFrames"].AxisX2.Maximum = (hScrollBarChart.Value + trackBarChart.Value);
                chartStream.ChartAreas["ChartAreaFrames"].AxisX2.Crossing = (hScrollBarChart.Value + trackBarChart.Value);
                for(int frameNum = hScrollBarChart.Value; frameNum < (hScrollBarChart.Value + trackBarChart.Value); frameNum++) {
                    temp = FrameSizes[frameNum];
                    if(radioButtonBits.Checked) temp = temp * 8;
                    int TempBitrate = 0;
                    // A bar below one fifteenth of the Y maximum also gets a range point in its
                    // white Extended series, spanning from the bar up to a tenth of the axis above
                    // it, with the real size as second Y value for the tooltip. E.g. with a
                    // maximum of 30,000, bars under 2,000 get a range up to 3,000 higher.
                    if(FrameTypes[frameNum] == 255) {
                        chartStream.Series["V-Frame"].Points.AddXY(frameNum, temp);
                        if(temp < (chartStream.ChartAreas["ChartAreaFrames"].AxisY.Maximum / 15)) chartStream.Series["V-Frame Extended"].Points.AddXY(frameNum, temp + chartStream.ChartAreas["ChartAreaFrames"].AxisY.Maximum / 10, temp);
                    }
                    else if(FrameTypes[frameNum] == 1) {
                        chartStream.Series["I-Frame"].Points.AddXY(frameNum, temp);
                        if(temp < (chartStream.ChartAreas["ChartAreaFrames"].AxisY.Maximum / 15)) chartStream.Series["I-Frame Extended"].Points.AddXY(frameNum, temp + chartStream.ChartAreas["ChartAreaFrames"].AxisY.Maximum / 10, temp);
                    }
                    else if(FrameTypes[frameNum] == 2) {
                        chartStream.Series["B-Frame"].Points.AddXY(frameNum, temp);
                        if(temp < (chartStream.ChartAreas["ChartAreaFrames"].AxisY.Maximum / 15)) chartStream.Series["B-Frame Extended"].Points.AddXY(frameNum, temp + chartStream.ChartAreas["ChartAreaFrames"].AxisY.Maximum / 10, temp);
                    }
                    else if(FrameTypes[frameNum] == 3) {
                        chartStream.Series["P-Frame"].Points.AddXY(frameNum, temp);
                        if(temp < (chartStream.ChartAreas["ChartAreaFrames"].AxisY.Maximum / 15)) chartStream.Series["P-Frame Extended"].Points.AddXY(frameNum, temp + chartStream.ChartAreas["ChartAreaFrames"].AxisY.Maximum / 10, temp);
                    }
                    else if(FrameTypes[frameNum] == 4) {
                        chartStream.Series["Audio"].Points.AddXY(frameNum, temp);
                        if(temp < (chartStream.ChartAreas["ChartAreaFrames"].AxisY.Maximum / 15)) chartStream.Series["Audio Extended"].Points.AddXY(frameNum, temp + chartStream.ChartAreas["ChartAreaFrames"].AxisY.Maximum / 10, temp);
                    }
                    else if(FrameTypes[frameNum] == 5) {
                        TempBitrate = 0;
                        chartStream.Series["Clock Beat"].Points.AddXY(frameNum, temp);
                        if(temp < (chartStream.ChartAreas["ChartAreaFrames"].AxisY.Maximum / 15)) chartStream.Series["Clock Beat Extended"].Points.AddXY(frameNum, temp + chartStream.ChartAreas["ChartAreaFrames"].AxisY.Maximum / 10, temp);
                        // The bitrate line is the mean of the last N slices ending at this one, in
                        // bits per PCR interval, scaled by the trick factor. E.g. N = 10, a
                        // 1,000,000-byte sum and 0.1 s give 8,000,000 bps. It starts only once N
                        // slices exist.
                        if(frameNum >= numericUpDownSmoothing.Value) {
                            for(int i = 0; i < numericUpDownSmoothing.Value; i++) TempBitrate += FrameSizes[frameNum - i];
                            TempBitrate = (int)(((TempBitrate * 8.0) / (double)numericUpDownSmoothing.Value / PCRInterval));
                            if(TrickMode > 1) TempBitrate *= TrickMode;
                            chartStream.Series["Bitrate"].Points.AddXY(frameNum, TempBitrate);
                        }
                    }
                }
                // The marker is drawn at height 0 only when it lies inside the visible window; 0
                // itself is never drawn.
                if((PlayMarker > 0) && (PlayMarker >= hScrollBarChart.Value) && (PlayMarker < (hScrollBarChart.Value + trackBarChart.Value))) {
                    chartStream.Series["Play Marker"].Points.AddXY(PlayMarker, 0);
                }


            }
        }

        #endregion



        #region Clearing Frames

        /// <summary>
        /// Sorting back to column 0 ascending undoes any user sort, so row index equals frame
        /// number again. The scan, the SEL buttons and chart double-click all rely on that when
        /// they index Rows by frame.
        /// </summary>
        private void clearFrames() {
            FramesLoaded = false;
            dataGridViewFrames.RowCount = 0;
            dataGridViewFrames.Sort(dataGridViewFrames.Columns[0], ListSortDirection.Ascending);
            labelFrame.Text = "Frame Data";
        }


        /// <summary>
        /// Same reset for the packet grid, whose rows are indexed by their listing order.
        /// </summary>
        private void clearPackets() {
            dataGridViewPackets.RowCount = 0;
            dataGridViewPackets.Sort(dataGridViewPackets.Columns[0], ListSortDirection.Ascending);
            labelPacket.Text = "Packet Data";
        }


        #endregion



        #region Properties

        private void dataGridViewPackets_SelectionChanged(object sender, System.EventArgs e) {
            // Setting CurrentCell below raises SelectionChanged again under Mono.
            if(PacketsSelecting) return;
            // Shows the selected packet: its number and absolute index go into the label, its 192
            // bytes are re-read from the file as a 12 × 16 hex dump, and its timer (plus the PCR
            // time for PCR rows) goes into PacketInfo.
            PacketsSelecting = true;
            long home = 0;
            string temp = "";
            labelPacket.Text = "Packet Data";
            if(PacketsLoaded) {
                int I;
                int J;
                // Each CurrentCell move jumps to another column of the same row to read it; the
                // guard above absorbs the SelectionChanged these moves can raise.
                dataGridViewPackets.CurrentCell = dataGridViewPackets.Rows[dataGridViewPackets.CurrentCell.RowIndex].Cells["Packet"];
                labelPacket.Text = labelPacket.Text + " (" + dataGridViewPackets.CurrentCell.Value;
                dataGridViewPackets.CurrentCell = dataGridViewPackets.Rows[dataGridViewPackets.CurrentCell.RowIndex].Cells["PacketAbs"];
                labelPacket.Text = labelPacket.Text + "/" + dataGridViewPackets.CurrentCell.Value + ")";


                dataGridViewPackets.CurrentCell = dataGridViewPackets.Rows[dataGridViewPackets.CurrentCell.RowIndex].Cells["PacketOffset"];
                // The offset cell holds the record's start byte, so the seek lands on its timer
                // prefix.
                home = long.Parse(dataGridViewPackets.CurrentCell.Value.ToString());
                StreamFile.Seek(home, SeekOrigin.Begin);
                StreamBlock.Initialize();
                StreamFile.Read(StreamBlock, 0, 192);
                // 12 rows of 16 bytes cover the whole 192-byte record, timer prefix included,
                // matching the 00–B0 row labels beside the box.
                for(I = 0; I < 12; I++) {
                    for(J = 0; J < 16; J++) {

                        temp = temp + StreamBlock[I * 16 + J].ToString("X2");
                        if(J < 15) temp = temp + " ";
                    }
                    if(I < 11) temp = temp + "\r\n";
                }
                textBoxPacket.Text = temp;


                dataGridViewPackets.CurrentCell = dataGridViewPackets.Rows[dataGridViewPackets.CurrentCell.RowIndex].Cells["PacketType"];
                // The 4-byte prefix read big-endian as a tick count; the frequency shown is 27 MHz
                // times the trick factor.
                double getPacketTicks = (StreamBlock[0] * 16777216.0 + StreamBlock[1] * 65536.0 + StreamBlock[2] * 256.0 + StreamBlock[3]);
                int packetFreq = 27 * TrickMode;
                PacketInfo = "Packet: TS Timer = " + getPacketTicks.ToString("N0") + " Ticks @ " + packetFreq + "MHz";
                if(TrickMode > 1)
                    PacketInfo = PacketInfo + "\r\n        *TS Trick Mode - TS frequency multiplied " + TrickMode.ToString() + "x";

                if(dataGridViewPackets.CurrentCell.Value.ToString() == "PCR") {
                    // Dividing the full 27 MHz PCR by 300 gives the 90 kHz base, and that divided
                    // by 90,000 gives seconds; e.g. a base of 335,250,000 gives 1:02:05.000.
                    long pcrBase = PacketTime[dataGridViewPackets.CurrentCell.RowIndex] / 300;
                    double getTimeSecs = (pcrBase / 90000.0f);
                    long getTimeHrs = (long)(getTimeSecs / 3600);
                    long getTimeMin = (long)(getTimeSecs / 60) - getTimeHrs * 60;
                    getTimeSecs -= (getTimeHrs * 3600 + getTimeMin * 60);


                    PacketInfo = PacketInfo + "\r\n    PCR Time = " + getTimeHrs.ToString() + ":" + getTimeMin.ToString("00") + ":" + getTimeSecs.ToString("00.000");
                    if(TrickMode > 1) {
                        // The trick-mode figure divides the full value by the factor first, then
                        // converts it the same way.
                        long actualPcrBase = (PacketTime[dataGridViewPackets.CurrentCell.RowIndex] / TrickMode) / 300;

                        getTimeSecs = (actualPcrBase / 90000.0f);
                        getTimeHrs = (long)(getTimeSecs / 3600);
                        getTimeMin = (long)(getTimeSecs / 60) - getTimeHrs * 60;
                        getTimeSecs -= (getTimeHrs * 3600 + getTimeMin * 60);
                        PacketInfo = PacketInfo + " (" + getTimeHrs.ToString() + ":" + getTimeMin.ToString("00") + ":" + getTimeSecs.ToString("00.000") + " actual)";
                        PacketInfo = PacketInfo + "\r\n        *PCR Trick Mode - PCR Timing is reported as " + TrickMode.ToString() + "x actual value";

                    }

                }
                fillInfoBox();
            }
            PacketsSelecting = false;
        }

        private void dataGridViewFrames_SelectionChanged(object sender, System.EventArgs e) {
            // Setting CurrentCell below raises SelectionChanged again under Mono.
            if(FramesSelecting) return;
            // Lists the records belonging to the selected frame: seeks to the frame's offset and
            // adds rows until the next frame start, the file end, or FileEndPosition. Each row
            // gets header fields decoded from the record.
            FramesSelecting = true;
            long home = 0;
            int packetPID = 0;
            int packets = 0;
            string temp = "";
            bool isBlankSet = false;
            labelFrame.Text = "Frame Data";
            if(FramesLoaded) {
                dataGridViewFrames.CurrentCell = dataGridViewFrames.Rows[dataGridViewFrames.CurrentCell.RowIndex].Cells["Frame"];
                labelFrame.Text = labelFrame.Text + " (" + dataGridViewFrames.CurrentCell.Value + ")";
                labelBusy.Visible = true;
                labelBusy.Update();

                dataGridViewFrames.CurrentCell = dataGridViewFrames.Rows[dataGridViewFrames.CurrentCell.RowIndex].Cells["FrameOffset"];
                home = long.Parse(dataGridViewFrames.CurrentCell.Value.ToString());
                StreamFile.Seek(home, SeekOrigin.Begin);

                PacketsLoaded = false;

                dataGridViewFrames.CurrentCell = dataGridViewFrames.Rows[dataGridViewFrames.CurrentCell.RowIndex].Cells["FrameType"];
                // The type letter picks the frame line of the info text; V, U and G rows get no
                // line.
                if(dataGridViewFrames.CurrentCell.Value.ToString() == "I") FrameInfo = "Frame: Video I Frame";
                else if(dataGridViewFrames.CurrentCell.Value.ToString() == "B") FrameInfo = "Frame: Video B Frame";
                else if(dataGridViewFrames.CurrentCell.Value.ToString() == "P") FrameInfo = "Frame: Video P Frame";
                else if(dataGridViewFrames.CurrentCell.Value.ToString() == "A") FrameInfo = "Frame: Audio Frame";
                else if(dataGridViewFrames.CurrentCell.Value.ToString() == "Mix") FrameInfo = "Frame: Time Slice - Mixed Contents";
                else FrameInfo = "";
                PacketInfo = "";
                fillInfoBox();

                textBoxPacket.Text = "";
                clearPackets();
                dataGridViewPackets.SuspendLayout();
                packets = 0;

                // Position is checked after the read, so a record that ends exactly at
                // FileEndPosition is still listed and none past it are.
                while(StreamFile.Read(StreamBlock, 0, 192) == 192 && StreamFile.Position <= FileEndPosition) {
                    packetPID = (StreamBlock[5] & 0x1F) * 256 + StreamBlock[6];
                    // The listing stops at the next boundary the scan would use. In time mode that
                    // is a PCR packet once more than three rows are listed; in frames mode it is a
                    // payload-unit-start packet of a selected PID, and only those PIDs are listed.
                    if((packets > 0) && (((ChartModeTiming) && (packetPID == PIDPCR) && (packets > 3))
                            || ((!ChartModeTiming) && ((checkBoxVideo.Checked && (packetPID == PIDVideo)) || (checkBoxAudio.Checked && (packetPID == PIDAudio))) && (StreamBlock[4] == 0x47) && ((StreamBlock[5] & 64) == 64))))
                        break;
                    if((ChartModeTiming) || (!ChartModeTiming && ((checkBoxVideo.Checked && (packetPID == PIDVideo)) || (checkBoxAudio.Checked && (packetPID == PIDAudio))))) {
                        if(dataGridViewPackets.RowCount <= packets) dataGridViewPackets.Rows.Add();
                        dataGridViewPackets.CurrentCell = dataGridViewPackets.Rows[packets].Cells["Packet"];
                        dataGridViewPackets.CurrentCell.Value = packets;
                        dataGridViewPackets.CurrentCell = dataGridViewPackets.Rows[packets].Cells["PacketOffset"];
                        dataGridViewPackets.CurrentCell.Value = StreamFile.Position - 192;
                        dataGridViewPackets.CurrentCell = dataGridViewPackets.Rows[packets].Cells["PacketError"];
                        // Header bits of byte 5 give error, unit start and priority; byte 7 gives
                        // scrambling (top 2 bits), adaptation control (next 2) and the 4-bit
                        // continuity counter.
                        dataGridViewPackets.CurrentCell.Value = (StreamBlock[5] & 0x80) >> 7;
                        dataGridViewPackets.CurrentCell = dataGridViewPackets.Rows[packets].Cells["PacketStart"];
                        dataGridViewPackets.CurrentCell.Value = (StreamBlock[5] & 0x40) >> 6;
                        dataGridViewPackets.CurrentCell = dataGridViewPackets.Rows[packets].Cells["PacketPriority"];
                        dataGridViewPackets.CurrentCell.Value = (StreamBlock[5] & 0x20) >> 5;
                        dataGridViewPackets.CurrentCell = dataGridViewPackets.Rows[packets].Cells["PacketPID"];
                        dataGridViewPackets.CurrentCell.Value = packetPID;
                        dataGridViewPackets.CurrentCell = dataGridViewPackets.Rows[packets].Cells["PacketScramble"];
                        dataGridViewPackets.CurrentCell.Value = (StreamBlock[7] & 0xC0) >> 6;
                        dataGridViewPackets.CurrentCell = dataGridViewPackets.Rows[packets].Cells["PacketAdaptation"];
                        dataGridViewPackets.CurrentCell.Value = (StreamBlock[7] & 0x30) >> 4;
                        dataGridViewPackets.CurrentCell = dataGridViewPackets.Rows[packets].Cells["PacketCount"];
                        dataGridViewPackets.CurrentCell.Value = StreamBlock[7] & 0x0F;
                        if(packetPID == PIDVideo) temp = "V";
                        else if(packetPID == PIDAudio) temp = "A";
                        else if(packetPID == PIDPAT) temp = "PAT";
                        else if(packetPID == PIDSIT) temp = "SIT";
                        else if(packetPID == PIDPMT) temp = "PMT";
                        else if(packetPID == PIDNull) temp = "Null";
                        else if(packetPID == PIDPCR) {
                            temp = "PCR";
                            // Stored per grid row so the packet handler can show PCR time later
                            // without re-parsing; the row index is also the PacketTime index.
                            PacketTime[packets] = (StreamBlock[10] * 33554432L + StreamBlock[11] * 131072L + StreamBlock[12] * 512L + StreamBlock[13] * 2L + ((StreamBlock[14] & 0x80) >> 7)) * 300L + (StreamBlock[14] & 1) * 256 + StreamBlock[15];
                        }
                        else temp = "U";
                        // A record whose bytes 8–191, everything after the header, are all zero
                        // gets its type prefixed with "E-".
                        isBlankSet = true;
                        for(long I = 8; I < 192; I++) {
                            if(StreamBlock[I] != 0x00) {
                                isBlankSet = false;
                                break;
                            }
                        }
                        dataGridViewPackets.CurrentCell = dataGridViewPackets.Rows[packets].Cells["PacketType"];
                        if(isBlankSet) dataGridViewPackets.CurrentCell.Value = "E-" + temp;
                        else dataGridViewPackets.CurrentCell.Value = temp;
                        dataGridViewPackets.CurrentCell = dataGridViewPackets.Rows[packets].Cells["PacketAbs"];
                        // Absolute packet number in the file, e.g. offset 19,200 gives 100.
                        dataGridViewPackets.CurrentCell.Value = (StreamFile.Position - 192) / 192;
                        packets++;
                    }

                }
                dataGridViewPackets.RowCount = packets;
                dataGridViewPackets.CurrentCell = dataGridViewPackets.Rows[0].Cells[0];
                dataGridViewPackets.ClearSelection();
                dataGridViewPackets.FirstDisplayedCell = dataGridViewPackets.Rows[0].Cells[0];
                dataGridViewPackets.ResumeLayout();
                // Setting PacketsLoaded only after the rows are complete keeps the packet handler
                // from reading half-filled rows.
                PacketsLoaded = true;
                labelBusy.Visible = false;
            }
            FramesSelecting = false;
        }

        private void hScrollBarChart_ValueChanged(object sender, System.EventArgs e) {
            // Any scroll move redraws the window starting at the new first frame.
            createChart();
        }

        private void trackBarChart_ValueChanged(object sender, System.EventArgs e) {
            // The window width is also the scroll bar's page size, so the reachable range keeps
            // the window inside the data.
            hScrollBarChart.LargeChange = trackBarChart.Value;
            // Axis labels every 10 frames for windows under 256 rows and every 20 for wider ones.
            if(trackBarChart.Value < 256) {
                chartStream.ChartAreas["ChartAreaFrames"].AxisX.LabelStyle.Interval = 10;
            }
            else {
                chartStream.ChartAreas["ChartAreaFrames"].AxisX.LabelStyle.Interval = 20;
            }
            createChart();
        }



        #endregion


        #region Buttons
        /// <summary>
        /// Moves the chart window to start at the selected frame's number; with no selection, or a
        /// number past the scroll range, the exception path puts the window back at 0.
        /// </summary>
        private void buttonSELChart_Click(object sender, System.EventArgs e) {
            try {
                // The cell is read in place: under Mono, moving CurrentCell raises SelectionChanged.
                hScrollBarChart.Value = int.Parse(dataGridViewFrames.Rows[dataGridViewFrames.CurrentCell.RowIndex].Cells["Frame"].Value.ToString());
            }
            catch { hScrollBarChart.Value = 0; };
        }

        /// <summary>
        /// Selects in the grid the frame at the chart window's left edge, after restoring ascending
        /// frame order so the row index is the frame number. The previous packet listing is cleared
        /// instead of a new one being built.
        /// </summary>
        private void buttonSELFrame_Click(object sender, System.EventArgs e) {
            try {
                if(dataGridViewFrames.SortedColumn != null) {
                    if(dataGridViewFrames.SortedColumn.Index != 0 || dataGridViewFrames.SortOrder != SortOrder.Ascending)
                        dataGridViewFrames.Sort(dataGridViewFrames.Columns[0], ListSortDirection.Ascending);
                }
                // Under Mono only CurrentCell scrolls the grid; the guard keeps this from listing packets.
                FramesSelecting = true;
                dataGridViewFrames.CurrentCell = dataGridViewFrames.Rows[hScrollBarChart.Value].Cells["Frame"];
                dataGridViewFrames.ClearSelection();
                FramesSelecting = false;
                dataGridViewFrames.FirstDisplayedCell = dataGridViewFrames.Rows[hScrollBarChart.Value].Cells["Frame"];
                clearPackets();
                textBoxPacket.Text = "";
            }
            catch { FramesSelecting = false; };
        }
        #endregion

        /// <summary>
        /// Closes the stream, then writes the configuration file.
        /// </summary>
        private void MainForm_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e) {
            try { if(StreamFile != null) StreamFile.Close(); }
            catch {; };
            saveConfig();
            // Mono clears the grids' selection when they are disposed, raising SelectionChanged
            // after the stream is closed.
            FramesLoaded = false; PacketsLoaded = false;
        }

        /// <summary>
        /// Toggles the video series, then rescans, since the rows themselves depend on which PIDs
        /// are selected. The marker is only shown with video on and audio off.
        /// </summary>
        private void checkBoxVideo_Click(object sender, System.EventArgs e) {
            if(checkBoxVideo.Checked) {
                chartStream.Series["I-Frame"].Enabled = true;
                chartStream.Series["P-Frame"].Enabled = true;
                chartStream.Series["B-Frame"].Enabled = true;
                chartStream.Series["I-Frame Extended"].Enabled = true;
                chartStream.Series["P-Frame Extended"].Enabled = true;
                chartStream.Series["B-Frame Extended"].Enabled = true;
                if(checkBoxAudio.Checked) chartStream.Series["Play Marker"].Enabled = false;
                else chartStream.Series["Play Marker"].Enabled = true;
            }
            else {
                chartStream.Series["I-Frame"].Enabled = false;
                chartStream.Series["P-Frame"].Enabled = false;
                chartStream.Series["B-Frame"].Enabled = false;
                chartStream.Series["I-Frame Extended"].Enabled = false;
                chartStream.Series["P-Frame Extended"].Enabled = false;
                chartStream.Series["B-Frame Extended"].Enabled = false;
                chartStream.Series["Play Marker"].Enabled = false;
            }
            createFramePanel();
        }

        /// <summary>
        /// Audio rows also hide the play marker; the scan that follows rebuilds rows with audio
        /// frames in or out.
        /// </summary>
        private void checkBoxAudio_Click(object sender, System.EventArgs e) {
            if(checkBoxAudio.Checked) {
                chartStream.Series["Audio"].Enabled = true;
                chartStream.Series["Audio Extended"].Enabled = true;
                chartStream.Series["Play Marker"].Enabled = false;
            }
            else {
                chartStream.Series["Audio"].Enabled = false;
                chartStream.Series["Audio Extended"].Enabled = false;
            }
            createFramePanel();
        }

        /// <summary>
        /// Flips between frame rows and PCR time slices; a full rescan is needed because the rows
        /// are built differently.
        /// </summary>
        private void buttonMode_Click(object sender, System.EventArgs e) {
            if(!ChartModeTiming) switchToTiming();
            else switchToFrames();
            createFramePanel();
        }

        /// <summary>
        /// Time mode shows only the Clock Beat bars and the Bitrate line with its right-hand
        /// labels, and the smoothing controls replace the video/audio checkboxes.
        /// </summary>
        private void switchToTiming() {
            ChartModeTiming = true;
            checkBoxVideo.Visible = false;
            checkBoxAudio.Visible = false;
            labelFrames.Visible = false;
            buttonMode.Text = "Switch to Frames Mode";
            chartStream.Series["I-Frame"].Enabled = false;
            chartStream.Series["P-Frame"].Enabled = false;
            chartStream.Series["B-Frame"].Enabled = false;
            chartStream.Series["V-Frame"].Enabled = false;
            chartStream.Series["Audio"].Enabled = false;
            chartStream.Series["I-Frame Extended"].Enabled = false;
            chartStream.Series["P-Frame Extended"].Enabled = false;
            chartStream.Series["B-Frame Extended"].Enabled = false;
            chartStream.Series["V-Frame Extended"].Enabled = false;
            chartStream.Series["Audio Extended"].Enabled = false;
            chartStream.Series["Play Marker"].Enabled = false;
            numericUpDownSmoothing.Visible = true;
            labelSmoothing.Visible = true;
            labelSmoothTime.Visible = true;
            chartStream.Series["Clock Beat"].Enabled = true;
            chartStream.Series["Clock Beat Extended"].Enabled = true;
            chartStream.Series["Bitrate"].Enabled = true;
            chartStream.ChartAreas["ChartAreaFrames"].AxisY2.LabelStyle.Enabled = true;
        }

        /// <summary>
        /// Frames mode restores the checkboxes and enables only the series the current checkboxes
        /// allow.
        /// </summary>
        private void switchToFrames() {
            ChartModeTiming = false;
            numericUpDownSmoothing.Visible = false;
            labelSmoothing.Visible = false;
            labelSmoothTime.Visible = false;
            checkBoxVideo.Visible = true;
            checkBoxAudio.Visible = true;
            labelFrames.Visible = true;
            buttonMode.Text = "Switch to Time Mode";
            chartStream.Series["Clock Beat"].Enabled = false;
            chartStream.Series["Clock Beat Extended"].Enabled = false;
            chartStream.Series["Bitrate"].Enabled = false;
            chartStream.ChartAreas["ChartAreaFrames"].AxisY2.LabelStyle.Enabled = false;
            if(checkBoxVideo.Checked) {
                chartStream.Series["I-Frame"].Enabled = true;
                chartStream.Series["P-Frame"].Enabled = true;
                chartStream.Series["B-Frame"].Enabled = true;
                chartStream.Series["V-Frame"].Enabled = true;
                chartStream.Series["I-Frame Extended"].Enabled = true;
                chartStream.Series["P-Frame Extended"].Enabled = true;
                chartStream.Series["B-Frame Extended"].Enabled = true;
                chartStream.Series["V-Frame Extended"].Enabled = true;
                if(checkBoxAudio.Checked) chartStream.Series["Play Marker"].Enabled = false;
                else chartStream.Series["Play Marker"].Enabled = true;
            }
            if(checkBoxAudio.Checked) {
                chartStream.Series["Audio"].Enabled = true;
                chartStream.Series["Audio Extended"].Enabled = true;
            }
        }

        private void numericUpDownSmoothing_ValueChanged(object sender, System.EventArgs e) {
            // The smoothing span in seconds is the slice count times the PCR interval, divided by
            // TrickMode into real time, as the scan's own label text is.
            double SmoothTime = ((double)numericUpDownSmoothing.Value * (PCRInterval / TrickMode));
            labelSmoothTime.Text = "(" + SmoothTime.ToString("N3") + " sec.)";
            createChart();
        }

        #region ChartSelection
        /// <summary>
        /// Double-clicking a bar selects its frame in the grid. The point's X value is the row
        /// index, because createChart plots each row at its own index. A miss or any failure leaves
        /// the grid as it was.
        /// </summary>
        private void chartStream_MouseDoubleClick(object sender, MouseEventArgs e) {
            System.Windows.Forms.DataVisualization.Charting.HitTestResult result = chartStream.HitTest(e.X, e.Y);
            if(result != null) {
                if(result.PointIndex >= 0) {
                    int frameNum = (int)result.Series.Points[result.PointIndex].XValue;
                    try {
                        if(dataGridViewFrames.SortedColumn != null) {
                            if(dataGridViewFrames.SortedColumn.Index != 0 || dataGridViewFrames.SortOrder != SortOrder.Ascending)
                                dataGridViewFrames.Sort(dataGridViewFrames.Columns[0], ListSortDirection.Ascending);
                        }
                        // Under Mono only CurrentCell scrolls the grid; the guard keeps this from listing packets.
                        FramesSelecting = true;
                        dataGridViewFrames.CurrentCell = dataGridViewFrames.Rows[frameNum].Cells["Frame"];
                        dataGridViewFrames.ClearSelection();
                        FramesSelecting = false;
                        dataGridViewFrames.FirstDisplayedCell = dataGridViewFrames.Rows[frameNum].Cells["Frame"];
                        clearPackets();
                        textBoxPacket.Text = "";
                    }
                    catch { FramesSelecting = false; };
                }
            }        
        }
        #endregion

        /// <summary>
        /// While the busy label shows, the whole form is disabled, so no input reaches it during a
        /// long scan or file operation.
        /// </summary>
        private void labelBusy_VisibleChanged(object sender, System.EventArgs e) {
            if(labelBusy.Visible) this.Enabled = false;
            else this.Enabled = true;
        }

        /// <summary>
        /// Checking needs a loaded file, since it reads StreamFile and offers to copy it.
        /// </summary>
        private void checkStreamFileToolStripMenuItem_Click(object sender, System.EventArgs e) { if(FramesLoaded) checkFile(); }

        #region Check File

        /// <summary>
        /// One pass that records, for each kind of fault, the byte offset of its first occurrence.
        /// The faults are sync loss, an unknown PID, a timer that does not rise, and
        /// continuity-counter mismatches per PID. checkOK holds the earliest of all of them.
        /// totalData is the start offset of the current record, set to Position at the end of each
        /// iteration.
        /// </summary>
        private void checkFile() {
            string checkMessage = "";
            long totalData = 0;
            int packetPID = 0;
            long checkFileSync = -1;
            long checkPIDOffset = -1;
            int checkPID = -1;
            int lastTimer = -1;
            int timerCheck = 0;
            long checkPCRTimer = -1;
            long checkVideoCount = -1;
            int nextVideoCount = 0;
            long checkAudioCount = -1;
            int nextAudioCount = 0;
            long checkOtherCount = -1;
            int nextOtherCount = 0;
            long checkPATCount = -1;
            int nextPATCount = 0;
            long checkSITCount = -1;
            int nextSITCount = 0;
            long checkPMTCount = -1;
            int nextPMTCount = 0;
            long checkOK = -1;
            long lastGoodPacket = 0, skipData = 0;

            StreamFile.Seek(0, SeekOrigin.Begin);
            while(StreamFile.Read(StreamBlock, 0, 192) == 192) {

                #region Check File Sync
                // A missing sync byte is only recorded; the pass continues to the end of the file.
                if(StreamBlock[4] != 0x47) {
                    if(checkFileSync == -1) checkFileSync = totalData;
                    if(checkOK == -1) checkOK = totalData;
                }
                #endregion

                packetPID = (StreamBlock[5] & 0x1F) * 256 + StreamBlock[6];

                #region Check PID Stream Syntax
               // Only the first unknown PID and its offset are kept.
               if((packetPID != PIDPAT) && (packetPID != PIDSIT) && (packetPID != PIDPMT) && (packetPID != PIDPCR) && (packetPID != PIDVideo) && (packetPID != PIDAudio) && (packetPID != PIDPGS) && (packetPID != PIDNull)) {
                    if(checkPIDOffset == -1) checkPIDOffset = totalData;
                    if(checkPID == -1) { checkPID = packetPID; }
                    if(checkOK == -1) checkOK = totalData;
                }
                #endregion

                #region Check Counter Timer
                // The timer must rise from record to record. A drop of more than 536,870,912
                // (2^29) is accepted as a wrap. E.g. 1,000,000 then 999,000 is flagged, while
                // 600,000,000 then 10 is not.
                timerCheck = (StreamBlock[0] * 16777216 + StreamBlock[1] * 65536 + StreamBlock[2] * 256 + StreamBlock[3]);
                if((timerCheck <= lastTimer) && ((lastTimer - timerCheck) < 536870912)) {
                    if(checkPCRTimer == -1) checkPCRTimer = totalData;
                    if(checkOK == -1) checkOK = totalData;
                }
                lastTimer = timerCheck;
                #endregion

                #region Check Continuity Counts
                // Each listed PID has its own expected counter, starting at 0 and advancing by one
                // per packet of that PID, modulo 16; only the first mismatch offset is kept.
                if(packetPID == PIDVideo) {
                    if((StreamBlock[7] & 0x0F) != nextVideoCount) {
                        if(checkVideoCount == -1) checkVideoCount = totalData;
                        if(checkOK == -1) checkOK = totalData;
                    }
                    nextVideoCount = (nextVideoCount + 1) & 0x0F;
                }

                else if(packetPID == PIDAudio) {
                    if((StreamBlock[7] & 0x0F) != nextAudioCount) {
                        if(checkAudioCount == -1) checkAudioCount = totalData;
                        if(checkOK == -1) checkOK = totalData;
                    }
                    nextAudioCount = (nextAudioCount + 1) & 0x0F;
                }
                else if(packetPID == PIDPGS) {
                    if((StreamBlock[7] & 0x0F) != nextOtherCount) {
                        if(checkOtherCount == -1) checkOtherCount = totalData;
                        if(checkOK == -1) checkOK = totalData;
                    }
                    nextOtherCount = (nextOtherCount + 1) & 0x0F;
                }
                else if(packetPID == PIDPAT) {
                    if((StreamBlock[7] & 0x0F) != nextPATCount) {
                        if(checkPATCount == -1) checkPATCount = totalData;
                        if(checkOK == -1) checkOK = totalData;
                    }
                    nextPATCount = (nextPATCount + 1) & 0x0F;
                }
                else if(packetPID == PIDSIT) {
                    if((StreamBlock[7] & 0x0F) != nextSITCount) {
                        if(checkSITCount == -1) checkSITCount = totalData;
                        if(checkOK == -1) checkOK = totalData;
                    }
                    nextSITCount = (nextSITCount + 1) & 0x0F;
                }
                else if(packetPID == PIDPMT) {
                    if((StreamBlock[7] & 0x0F) != nextPMTCount) {
                        if(checkPMTCount == -1) checkPMTCount = totalData;
                        if(checkOK == -1) checkOK = totalData;
                    }
                    nextPMTCount = (nextPMTCount + 1) & 0x0F;
                }
                #endregion

                // Until the first fault, each unit-start packet shifts the pair: skipData takes
                // the previous start and lastGoodPacket the current one. After a fault they stop
                // moving, so skipData is the second-to-last unit start before it.
                if(((StreamBlock[5] & 0x40) == 0x40) && (checkOK == -1)) {
                    skipData = lastGoodPacket;
                    lastGoodPacket = totalData;
                }

                totalData = StreamFile.Position;
            }

            // The report lists every check, OK or with its first offset in decimal and hex.
            if(checkFileSync == -1) checkMessage = "File Sync OK.";
            else checkMessage = "File sync is corrupted at file offset " + checkFileSync.ToString("N0") + " (" + checkFileSync.ToString("X") + "h).";
            if(checkPCRTimer == -1) checkMessage = checkMessage + "\r\nStream Timers OK.";
            else checkMessage = checkMessage + "\r\nStream Timer incorrect at file offset " + checkPCRTimer.ToString("N0") + " (" + checkPCRTimer.ToString("X") + "h).";

            if(checkPIDOffset == -1) checkMessage = checkMessage + "\r\nPID list OK.";
            else checkMessage = checkMessage + "\r\nUnknown PID " + checkPID.ToString("X") + "h at file offset " + checkPIDOffset.ToString("N0") + " (" + checkPIDOffset.ToString("X") + "h).";
            if(checkVideoCount == -1) checkMessage = checkMessage + "\r\nVideo CC OK.";
            else checkMessage = checkMessage + "\r\nVideo CC Failed at file offset " + checkVideoCount.ToString("N0") + " (" + checkVideoCount.ToString("X") + "h).";
            if(checkAudioCount == -1) checkMessage = checkMessage + "\r\nAudio CC OK.";
            else checkMessage = checkMessage + "\r\nAudio CC Failed at file offset " + checkAudioCount.ToString("N0") + " (" + checkAudioCount.ToString("X") + "h).";
            if(checkOtherCount == -1) checkMessage = checkMessage + "\r\nOther CC OK.";
            else checkMessage = checkMessage + "\r\nOther CC Failed at file offset " + checkOtherCount.ToString("N0") + " (" + checkOtherCount.ToString("X") + "h).";

            if(checkPATCount == -1) checkMessage = checkMessage + "\r\nPAT CC OK.";
            else checkMessage = checkMessage + "\r\nPAT CC Failed at file offset " + checkPATCount.ToString("N0") + " (" + checkPATCount.ToString("X") + "h).";

            if(checkSITCount == -1) checkMessage = checkMessage + "\r\nSIT CC OK.";
            else checkMessage = checkMessage + "\r\nSIT CC Failed at file offset " + checkSITCount.ToString("N0") + " (" + checkSITCount.ToString("X") + "h).";

            if(checkPMTCount == -1) checkMessage = checkMessage + "\r\nPMT CC OK.";
            else checkMessage = checkMessage + "\r\nPMT CC Failed at file offset " + checkPMTCount.ToString("N0") + " (" + checkPMTCount.ToString("X") + "h).";

            if(checkFileSync != -1) checkMessage = checkMessage + "\r\n\r\nStream processing ends at file offset " + checkFileSync.ToString("N0") + " (" + checkFileSync.ToString("X") + "h).";
            // A clean file only shows the report; any fault also offers a copy cut before
            // skipData.
            if(checkOK == -1) MessageBox.Show(checkMessage, "File Check");
            else {
                checkMessage += "\r\n\r\nDo you want to create a cleaned copy of the file (filename will have '-cleaned' appended to it)?";
                if(MessageBox.Show(checkMessage, "File Check", MessageBoxButtons.YesNo) == DialogResult.Yes) {
                    labelBusy.Visible = true;
                    FileStream outputFile = null;
                    try {
                        // The copy is named by inserting "-cleaned" before the extension. For
                        // example, C.MTS becomes C-cleaned.MTS. An error while writing closes the
                        // copy and is shown.
                        string FileOutput = Path.ChangeExtension(openFileDialogStream.FileName, null) + "-cleaned" + Path.GetExtension(openFileDialogStream.FileName);
                        outputFile = File.Create(FileOutput);
                        StreamFile.Seek(0, SeekOrigin.Begin);
                        // Position is the end of the record just read, so copying stops at the
                        // first record that reaches skipData. E.g. skipData 19,200 writes records
                        // 0–98, and record 99, which ends at 19,200, is left out. A fault in the
                        // first unit gives an empty copy.
                        while(StreamFile.Read(StreamBlock, 0, 192) == 192 && StreamFile.Position < skipData) {
                            outputFile.Write(StreamBlock, 0, 192);
                        }
                        outputFile.Close();
                    }
                    catch(Exception ex) { if(outputFile != null) outputFile.Close(); MessageBox.Show(ex.Message, "Error"); };
                    labelBusy.Visible = false;
                }
            }
        }



        #endregion



        private void radioButtonBytes_CheckedChanged(object sender, System.EventArgs e) { createChart(); }

        private void buttonBigInfo_Click(object sender, System.EventArgs e) {
            if(InfoString != "") MessageBox.Show(InfoString, "Information");
        }

        /// <summary>
        /// Blocks the calling thread, so called on the UI thread it freezes the window for that
        /// time.
        /// </summary>
        public void Delay(int milliseconds) { System.Threading.Thread.Sleep(milliseconds); }

        private void aboutToolStripMenuItem_Click(object sender, EventArgs e) {
            AboutBoxStreamParser AboutBox = new AboutBoxStreamParser();
            AboutBox.ShowDialog();
        }

        /// <summary>
        /// A docked player (no border) is moved to stay over panelTransport whenever the main
        /// window moves; failures are ignored.
        /// </summary>
        private void MainForm_LocationChanged(object sender, EventArgs e) {
            try {
                if(MediaPlayer != null) {
                    if(MediaPlayer.FormBorderStyle == FormBorderStyle.None) {
                        Rectangle location = panelTransport.RectangleToScreen(panelTransport.ClientRectangle);
                        MediaPlayer.Location = location.Location;
                    }
                }
            }
            catch {; }
        }

        /// <summary>
        /// Opens the player as an owned, taskbar-less window laid over panelTransport in screen
        /// coordinates, and shows the Detach button. When the button reads Close, it only closes
        /// the player.
        /// </summary>
        private void buttonStreamPlayer_Click(object sender, EventArgs e) {
            if(buttonStreamPlayer.Text == "Open Stream Player") {
                buttonStreamPlayer.Text = "Close Stream Player";
                MediaPlayer = new PlayerForm();
            
                Rectangle location = panelTransport.RectangleToScreen(panelTransport.ClientRectangle);
                MediaPlayer.Location = location.Location;
                MediaPlayer.Size = location.Size;


                MediaPlayer.Show();
            
                MediaPlayer.Owner = this;
                MediaPlayer.ShowInTaskbar = false;
                MediaPlayer.passOwner(this);
                buttonDetach.Enabled = false;
                buttonDetach.Visible = true;
                buttonDetach.Text = "Detach";
            }
            else {
                MediaPlayer.Close();               
            }
        }

        /// <summary>
        /// Detach turns the player into a separate sizable window with its own taskbar entry. Dock
        /// puts it back over the panel and sizes its media control to a 16:9 height, e.g. width 482
        /// gives 271.
        /// </summary>
        private void buttonDetach_Click(object sender, EventArgs e) {
            if(buttonDetach.Text == "Detach") {
                MediaPlayer.FormBorderStyle = FormBorderStyle.SizableToolWindow;
                MediaPlayer.Owner = null;
                MediaPlayer.ShowInTaskbar = true;
                MediaPlayer.Width += 100;
                MediaPlayer.Focus();
                buttonDetach.Text = "Dock";
            }
            else {
                MediaPlayer.FormBorderStyle = FormBorderStyle.None;
                MediaPlayer.Owner = this;

                Rectangle location = panelTransport.RectangleToScreen(panelTransport.ClientRectangle);
                MediaPlayer.Location = location.Location;
                MediaPlayer.Size = location.Size;
                MediaPlayer.axMediaPlayer.Size = new System.Drawing.Size(MediaPlayer.ClientSize.Width, (int)(MediaPlayer.ClientSize.Width * 0.5625f));
                MediaPlayer.ShowInTaskbar = false;
                buttonDetach.Text = "Detach";
            }
        }

        /// <summary>
        /// IsSlow follows the menu check; a running player is asked to stop its stream, and a
        /// missing player is ignored.
        /// </summary>
        private void slowComputerToolStripMenuItem_Click(object sender, EventArgs e) {
            if(slowComputerToolStripMenuItem.Checked) IsSlow = true;
            else IsSlow = false;
            try { MediaPlayer.stopStream(); }
            catch { }          
        }

        /// <summary>
        /// Manual camera choice: only this profile is checked, its flags and clock are loaded, and
        /// a loaded file is rescanned with them.
        /// </summary>
        private void panasonicGH1ToolStripMenuItem_Click(object sender, EventArgs e) {
            ClearCameras();
            panasonicGH1ToolStripMenuItem.Checked = true;
            configCamera();
            if(FramesLoaded) createFramePanel();
        }

        private void panasonicTM700ToolStripMenuItem_Click(object sender, EventArgs e) {
            ClearCameras();
            panasonicTM700ToolStripMenuItem.Checked = true;
            configCamera();
            if(FramesLoaded) createFramePanel();
        }

        private void unknownCameraToolStripMenuItem_Click(object sender, EventArgs e) {
            ClearCameras();
            unknownCameraToolStripMenuItem.Checked = true;
            configCamera();
            if(FramesLoaded) createFramePanel();
        }

        /// <summary>
        /// Unchecks every profile so that exactly one can be checked afterwards.
        /// </summary>
        private void ClearCameras() {
            panasonicGH1ToolStripMenuItem.Checked = false;
            panasonicGH2ToolStripMenuItem.Checked = false;
            panasonicTM700ToolStripMenuItem.Checked = false;
            unknownCameraToolStripMenuItem.Checked = false;
        }

        /// <summary>
        /// Turning audio off also unchecks it, so no later scan includes audio rows.
        /// </summary>
        private void AudioEnable(bool EnableAudio) {
           if(EnableAudio) { checkBoxAudio.Enabled = true; }
           else {
                checkBoxAudio.Checked = false;
                checkBoxAudio.Enabled = false;              
           }
        }

        /// <summary>
        /// Turning video off forces it checked and locked, so video frames are always scanned.
        /// </summary>
        private void VideoEnable(bool EnableVideo) {
            if(EnableVideo) { checkBoxVideo.Enabled = true; }
            else {
                checkBoxVideo.Checked = true;
                checkBoxVideo.Enabled = false;
            }
        }


        /// <summary>
        /// Turning autodetect on locks the profile items and sets FirstVFrame, so the next scan
        /// picks a profile from the first video frame; without a loaded file the unknown profile's
        /// values are set directly. Turning it off only unlocks the items and keeps the current
        /// profile.
        /// </summary>
        private void autodetectCameraToolStripMenuItem_CheckedChanged(object sender, EventArgs e) {
            if(autodetectCameraToolStripMenuItem.Checked) { 
                ClearCameras();
                FirstVFrame = true;
                panasonicGH1ToolStripMenuItem.Enabled = false;
                panasonicGH2ToolStripMenuItem.Enabled = false;
                panasonicTM700ToolStripMenuItem.Enabled = false;
                unknownCameraToolStripMenuItem.Enabled = false;
                AudioEnable(false);
                VideoEnable(false);
                if(FramesLoaded) createFramePanel();
                else {
                    unknownCameraToolStripMenuItem.Checked = true;
                    IFrameFlag = 0x10; PFrameFlag = 0x30; BFrameFlag = 0x50; FrameFlagMask = 0x00; TSClockRate = 0;
                }
            }
            else {
                panasonicGH1ToolStripMenuItem.Enabled = true;
                panasonicGH2ToolStripMenuItem.Enabled = true;
                panasonicTM700ToolStripMenuItem.Enabled = true;
                unknownCameraToolStripMenuItem.Enabled = true;
            }
        }

        /// <summary>
        /// Loads the checked profile's frame flags, mask, clock rate and checkbox rules. The clock
        /// keeps the current TrickMode, so a rescan still reports trick-mode files consistently.
        /// Profiles with TSClockRate 0 report TS Max Speed as Unknown.
        /// </summary>
        private void configCamera() {
            if(panasonicGH2ToolStripMenuItem.Checked) {
                IFrameFlag = 0x10; PFrameFlag = 0x30; BFrameFlag = 0x50; FrameFlagMask = 0xF0; AudioEnable(true); VideoEnable(true);
                TSClockRate = 27000000 * TrickMode;
            }
            else if(panasonicGH1ToolStripMenuItem.Checked) {
                IFrameFlag = 0x10; PFrameFlag = 0x30; BFrameFlag = 0x50; FrameFlagMask = 0xF0; AudioEnable(true); VideoEnable(true);               
                TSClockRate = 27000000 * TrickMode;
            }
            else if(panasonicTM700ToolStripMenuItem.Checked) {
                // With mask 0xF0 and BFrameFlag 0x00, any first payload byte whose high nibble is
                // 0 counts as a B frame here.
                IFrameFlag = 0xE0; PFrameFlag = 0x10; BFrameFlag = 0x00; FrameFlagMask = 0xF0; TSClockRate = 0;
                AudioEnable(false);
                VideoEnable(false);
                checkBoxVideo.Checked = true;
                checkBoxVideo.Enabled = false;
            }
            else {
                IFrameFlag = 0x10; PFrameFlag = 0x30; BFrameFlag = 0x50; FrameFlagMask = 0x00; TSClockRate = 0;
                AudioEnable(false);
                VideoEnable(false);
            }
        }

        private void panasonicGH2ToolStripMenuItem_Click(object sender, EventArgs e) {
            ClearCameras();
            panasonicGH2ToolStripMenuItem.Checked = true;
            configCamera();
            if(FramesLoaded) createFramePanel();
        }

        private void extractVideoElementaryStreamToolStripMenuItem_Click(object sender, EventArgs e) {
            if(FramesLoaded) CreateElementaryStream();


        }

        /// <summary>
        /// Writes the payload of every video packet up to FileEndPosition into a .264 file next to
        /// the source, and enables decoding once that succeeds.
        /// </summary>
        private void CreateElementaryStream() {
            labelBusy.Visible = true;      
            // The output replaces the extension with "264". For example, C.MTS becomes C.264.
            // doDecode later removes these four characters to build the other names.
            openElementaryFileName = Path.ChangeExtension(openFileDialogStream.FileName, "264");
            FileStream outputElementaryFile = null;
            int packetPID = 0;
            try {
                outputElementaryFile = File.Create(openElementaryFileName);
                StreamFile.Seek(0, SeekOrigin.Begin);
                while((StreamFile.Read(StreamBlock, 0, 192) == 192) && (StreamFile.Position <= FileEndPosition)) {
                    packetPID = (StreamBlock[5] & 0x1F) * 256 + StreamBlock[6];
                    if(StreamBlock[4] == 0x47 && packetPID == PIDVideo) {
                        // The cut is 8 bytes (prefix and header) for most packets and 40 for
                        // unit-start packets with payload, plus the adaptation length and one when
                        // control is 3. E.g. a start packet with adaptation length 7 writes 192 −
                        // 48 = 144 bytes.
                        int Adjustment = 8;
                        int adaptationFlags = (StreamBlock[7] & 0x30) >> 4;
                        if((StreamBlock[5] & 0x40) == 0x40 && ((adaptationFlags & 0x01) == 0x01)) Adjustment = 40;
                        if(adaptationFlags == 0x03) Adjustment += (StreamBlock[8] + 1);
                        outputElementaryFile.Write(StreamBlock, Adjustment, 192-Adjustment);
                    }
                }
                decodeElementaryStreamToolStripMenuItem.Enabled = true;
            }
            catch(Exception ex) { MessageBox.Show(ex.Message, "Error"); }
            finally {
                // The output is closed and the busy state cleared whether writing succeeded or
                // not.
                if(outputElementaryFile != null) outputElementaryFile.Close();
                labelBusy.Visible = false;
            }
        }

        /// <summary>
        /// Runs the external decoder on the last elementary stream and shows its log. Output names
        /// come from the .264 name with its extension removed: e.g. C.264 gives C.yuv, C_ref.yuv,
        /// C.txt and C.log. The frame count comes from the decoder settings dialog.
        /// </summary>
        private void doDecode(){
            if(openElementaryFileName == "") {
                MessageBox.Show("You must create an elementary stream file first");               
                return;
            }
            try {
                labelBusy.Visible = true;
                ExternalForm ExtWindow = new ExternalForm();

                string outFileName = openElementaryFileName.Substring(0, openElementaryFileName.Length - 4);

                string cmdline = "-i \"" + openElementaryFileName + "\" -o \"" + outFileName + ".yuv\" -r \"" + outFileName + "_ref.yuv\" -t \"" + outFileName + ".txt\" -n " + JMSPConfig.numericUpDownFrames.Value;
                ExtWindow.textBoxExternal.Text = "Decode Log: \"" + outFileName + ".264\"\r\n";
                // The 64-bit executables are used only on an AMD64 machine when 32-bit is not
                // forced; the trace setting picks the trace build in either case.
                String processorArch = Environment.GetEnvironmentVariable("PROCESSOR_ARCHITECTURE");
                if((processorArch == "AMD64") && (!JMSPConfig.checkBoxForce32.Checked)) {
                    if(JMSPConfig.checkBoxTrace.Checked) ExtWindow.textBoxExternal.Text = ExtWindow.textBoxExternal.Text + Run("ldecodSPT64.exe", cmdline);
                    else ExtWindow.textBoxExternal.Text = ExtWindow.textBoxExternal.Text + Run("ldecodSP64.exe", cmdline);
                }
                else if(JMSPConfig.checkBoxTrace.Checked) ExtWindow.textBoxExternal.Text = ExtWindow.textBoxExternal.Text + Run("ldecodSPT.exe", cmdline);
                else ExtWindow.textBoxExternal.Text = ExtWindow.textBoxExternal.Text + Run("ldecodSP.exe", cmdline);

                // The full log, header included, is also saved beside the stream as .log.
                StreamWriter outfile = System.IO.File.CreateText(outFileName + ".log");
                outfile.Write(ExtWindow.textBoxExternal.Text);
                outfile.Close();

                labelBusy.Visible = false;
                ExtWindow.sendName(outFileName);
                if(JMSPConfig.checkBoxTrace.Checked) ExtWindow.buttonOpenTrace.Visible = true;
                else ExtWindow.buttonOpenTrace.Visible = false;
                ExtWindow.ShowDialog();
            }
            catch(Exception ex) { labelBusy.Visible = false; MessageBox.Show(ex.Message, "Error"); }
            
        }

        /// <summary>
        /// Starts the process without a window, collects stdout and stderr line by line into
        /// pOutput, and blocks until it exits. The parameterless WaitForExit also waits for the
        /// redirected output to finish, so the returned text is complete. Any failure returns a
        /// fixed error line instead.
        /// </summary>
        private static string Run(string fileName, string args) {
            try {
                Process process = new Process();
                pOutput = new System.Text.StringBuilder();

                process.StartInfo.UseShellExecute = false;
                process.StartInfo.Arguments = args;
                process.StartInfo.FileName = fileName;
                process.StartInfo.RedirectStandardInput = true;
                process.StartInfo.RedirectStandardOutput = true;
                process.StartInfo.RedirectStandardError = true;
                process.StartInfo.CreateNoWindow = true;
                process.OutputDataReceived += new System.Diagnostics.DataReceivedEventHandler(pOutputHandler);
                process.ErrorDataReceived += new System.Diagnostics.DataReceivedEventHandler(pErrorHandler);
                process.Start();
                process.BeginOutputReadLine();
                process.BeginErrorReadLine();
                process.WaitForExit();
                return pOutput.ToString();
            }
            catch { return "Error - Could not process JM-SP decode operation."; }
        }

        /// <summary>
        /// Empty lines are dropped and every kept line is prefixed with a newline, so the log
        /// starts with a line break after its header.
        /// </summary>
        private static void pErrorHandler(Object sendingProcess, DataReceivedEventArgs outLine) {
            if(!String.IsNullOrEmpty(outLine.Data)) {
                lock(pOutput) pOutput.Append(Environment.NewLine + outLine.Data);
            }
        }

        private static void pOutputHandler(Object sendingProcess, DataReceivedEventArgs outLine) {
            if(!String.IsNullOrEmpty(outLine.Data)) {
                lock(pOutput) pOutput.Append(Environment.NewLine + outLine.Data);
            }
        }

        private void decodeElementaryStreamFileJMSPDecoderToolStripMenuItem_Click(object sender, EventArgs e) {
           doDecode();
        }

        /// <summary>
        /// Only a loaded file in one of the two 50i/25p modes, with panasonicGH1ToolStripMenuItem
        /// checked, is rescanned as new, so the PMT is read again under the changed option.
        /// </summary>
        private void interpret108050iAsHacked108025pToolStripMenuItem_Click(object sender, EventArgs e) {
            if(FramesLoaded) {
                if((CodecMode == "1080/50i") || (CodecMode == "1080/25pH (GH13 Native Hack)")) {
                    if(panasonicGH1ToolStripMenuItem.Checked) processFile();
                }
            }
        }

        private void configureJMSPDecoderToolStripMenuItem_Click(object sender, EventArgs e) {
            JMSPConfig.ShowDialog();
        }

        /// <summary>
        /// Writes eleven lines in a fixed order to StreamParser.cfg in the working directory;
        /// restoreConfig reads them back in the same order, so both lists must change together.
        /// </summary>
        private void saveConfig() {           
            StreamWriter outFile;
            outFile = System.IO.File.CreateText("StreamParser.cfg");
            outFile.WriteLine(autodetectCameraToolStripMenuItem.Checked.ToString());
            outFile.WriteLine(panasonicGH1ToolStripMenuItem.Checked.ToString());
            outFile.WriteLine(panasonicGH2ToolStripMenuItem.Checked.ToString());
            outFile.WriteLine(panasonicTM700ToolStripMenuItem.Checked.ToString());
            outFile.WriteLine(unknownCameraToolStripMenuItem.Checked.ToString());
            outFile.WriteLine(slowComputerToolStripMenuItem.Checked.ToString());
            outFile.WriteLine(interpret108050iAsHacked108025pToolStripMenuItem.Checked.ToString());
            outFile.WriteLine(JMSPConfig.numericUpDownFrames.Value.ToString());
            outFile.WriteLine(JMSPConfig.checkBoxTrace.Checked.ToString());
            outFile.WriteLine(JMSPConfig.checkBoxForce32.Checked.ToString());
            outFile.WriteLine(QuickTestConfig.numericUpDownQT.Value.ToString());
            outFile.Close();
        }

        /// <summary>
        /// A missing or short file throws and is swallowed, and the file is closed. In that case
        /// configCamera is not run and the designer defaults stay in place.
        /// </summary>
        private void restoreConfig() {
            // Restores the eleven saved values in saved order. With autodetect on, the saved
            // profile is replaced by the locked unknown profile until a scan detects one.
            // configCamera runs only after every line has been read.
            StreamReader inFile = null;
            try {
                inFile = System.IO.File.OpenText("StreamParser.cfg");
                // bool.ToString writes True or False, so getBool's exact match on True round-trips
                // the saved flags.
                autodetectCameraToolStripMenuItem.Checked = getBool(inFile.ReadLine());
                panasonicGH1ToolStripMenuItem.Checked = getBool(inFile.ReadLine());
                panasonicGH2ToolStripMenuItem.Checked = getBool(inFile.ReadLine());
                panasonicTM700ToolStripMenuItem.Checked = getBool(inFile.ReadLine());
                unknownCameraToolStripMenuItem.Checked = getBool(inFile.ReadLine());
                slowComputerToolStripMenuItem.Checked = getBool(inFile.ReadLine());
                IsSlow = slowComputerToolStripMenuItem.Checked;
                interpret108050iAsHacked108025pToolStripMenuItem.Checked = getBool(inFile.ReadLine());
                JMSPConfig.numericUpDownFrames.Value = Decimal.Parse(inFile.ReadLine());
                JMSPConfig.checkBoxTrace.Checked = getBool(inFile.ReadLine());
                JMSPConfig.checkBoxForce32.Checked = getBool(inFile.ReadLine());
                QuickTestConfig.numericUpDownQT.Value = Decimal.Parse(inFile.ReadLine());
               
                // The saved profile lines are overridden here: autodetect starts from the unknown
                // profile with all manual items locked.
                if(autodetectCameraToolStripMenuItem.Checked) {
                    ClearCameras();
                    panasonicGH1ToolStripMenuItem.Enabled = false;
                    panasonicGH2ToolStripMenuItem.Enabled = false;
                    panasonicTM700ToolStripMenuItem.Enabled = false;
                    unknownCameraToolStripMenuItem.Enabled = false;
                    unknownCameraToolStripMenuItem.Checked = true;
                }
                inFile.Close();
                configCamera();
            }
            catch { if(inFile != null) inFile.Close(); }
        }

        /// <summary>
        /// Only the exact text True is true; null from a missing line, other casing or any other
        /// text gives false.
        /// </summary>
        private bool getBool(string configString) {
            if(configString == "True") return true;
            else return false;
        }

        /// <summary>
        /// Closing goes through MainForm_FormClosing, so the file is closed and the configuration
        /// saved.
        /// </summary>
        private void closeToolStripMenuItem_Click(object sender, EventArgs e) {
            this.Close();
        }

        private void quickTestTimeToolStripMenuItem_Click(object sender, EventArgs e) {
            QuickTestConfig.ShowDialog();
        }




    }
}
