using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace GH13StreamParser.Tests {
    /// <summary>
    /// Builds camera stream files of 192-byte records: a 4-byte 27 MHz arrival timestamp and a 188-byte
    /// transport packet. Every 12 frames a PAT, SIT and PMT (0x1B, Mode, 0x3F at record offsets 45-47);
    /// before each frame a PCR packet (adaptation field only); each frame one PES (32-byte header, so a
    /// start packet's elementary stream begins at record offset 40); an audio PES every 32 ms.
    /// </summary>
    class StreamBuilder {
        public const int PIDPAT = 0x0000, PIDSIT = 0x001F, PIDPMT = 0x0100, PIDPCR = 0x1001, PIDVideo = 0x1011, PIDAudio = 0x1100;
        public const int Tick = 1728;                  // 27 MHz ticks between records: 24,000,000 bps
        public const long FirstPCR = 27000000L * 3;

        public double Fps = 25;
        public int Mode = 0x63;
        public int Trick = 1;
        /// <summary>Adaptation field stuffing bytes in each video start packet (0: none).</summary>
        public int VideoStuffing;
        public List<byte[]> Units = new List<byte[]>();
        public List<byte[]> Records = new List<byte[]>();
        private readonly Dictionary<int, int> counts = new Dictionary<int, int>();
        private long clock = 5000;

        /// <summary>Synthetic access units: AUD start code, then the picture-type byte of each frame.</summary>
        public static StreamBuilder Frames(int frames, string types = "IBBPBBPBBPBB", byte iFlag = 0x10, byte pFlag = 0x30, byte bFlag = 0x50) {
            StreamBuilder builder = new StreamBuilder();
            for(int f = 0; f < frames; f++) {
                char kind = types[f % types.Length];
                int size = (kind == 'I' ? 120000 : kind == 'P' ? 50000 : 30000) + 1111 * (f % 7);
                byte[] unit = new byte[size];
                byte[] head = { 0, 0, 0, 1, 9, kind == 'I' ? iFlag : kind == 'P' ? pFlag : bFlag };
                head.CopyTo(unit, 0);
                for(int i = head.Length; i < size; i++) unit[i] = (byte)(f + i);
                builder.Units.Add(unit);
            }
            return builder;
        }

        /// <summary>Access units cut at each AUD start code (00 00 00 01 09) of an H.264 elementary stream.</summary>
        public static StreamBuilder FromH264(byte[] es) {
            StreamBuilder builder = new StreamBuilder();
            List<int> cuts = new List<int>();
            for(int i = 0; i + 4 < es.Length; i++)
                if(es[i] == 0 && es[i + 1] == 0 && es[i + 2] == 0 && es[i + 3] == 1 && es[i + 4] == 9) cuts.Add(i);
            cuts.Add(es.Length);
            for(int c = 0; c + 1 < cuts.Count; c++) builder.Units.Add(es.Skip(cuts[c]).Take(cuts[c + 1] - cuts[c]).ToArray());
            return builder;
        }

        public StreamBuilder Build() {
            byte[] pmt = Enumerable.Repeat((byte)0xFF, 184).ToArray();
            pmt[37] = 0x1B; pmt[38] = (byte)Mode; pmt[39] = 0x3F;
            double audioNext = 0;
            for(int n = 0; n < Units.Count; n++) {
                if(n % 12 == 0) {
                    Packet(PIDPAT, true, new byte[] { 0, 0, 0xB0, 0x0D }, -1);
                    Packet(PIDSIT, true, new byte[] { 0, 0x7F, 0xF0 }, -1);
                    Packet(PIDPMT, true, pmt, -1);
                }
                Packet(PIDPCR, false, new byte[0], FirstPCR + (long)(n * 27000000 / Fps * Trick));
                Pes(PIDVideo, 0xE0, Units[n], VideoStuffing);
                while(audioNext <= n / Fps) {
                    byte[] frame = new byte[768];
                    frame[0] = 0x0B; frame[1] = 0x77;
                    Pes(PIDAudio, 0xBD, frame, 0);
                    audioNext += 0.032;
                }
            }
            return this;
        }

        private void Pes(int pid, byte streamId, byte[] data, int stuffing) {
            byte[] pes = new byte[32 + data.Length];
            byte[] head = { 0, 0, 1, streamId, 0, 0, 0x80, 0xC0, 23 };
            head.CopyTo(pes, 0);
            for(int i = 9; i < 32; i++) pes[i] = 0xFF;
            data.CopyTo(pes, 32);
            for(int i = 0; i < pes.Length; ) {
                int room = i == 0 && stuffing > 0 ? 183 - stuffing : 184;
                byte[] part = pes.Skip(i).Take(room).ToArray();
                Packet(pid, i == 0, part, -1);
                i += part.Length;
            }
        }

        /// <summary>One record; a PCR packet when pcr >= 0, else a payload padded by an adaptation field.</summary>
        private void Packet(int pid, bool start, byte[] payload, long pcr) {
            int count;
            counts.TryGetValue(pid, out count);
            counts[pid] = (count + 1) & 15;
            byte[] record = new byte[192];
            record[0] = (byte)(clock >> 24); record[1] = (byte)(clock >> 16); record[2] = (byte)(clock >> 8); record[3] = (byte)clock;
            clock = (clock + Tick * Trick) & 0x3FFFFFFF;
            record[4] = 0x47; record[5] = (byte)((start ? 0x40 : 0) | pid >> 8); record[6] = (byte)pid;
            int fill = pcr >= 0 ? 183 : 184 - payload.Length - 1;
            if(pcr < 0 && payload.Length == 184) record[7] = (byte)(0x10 | count);
            else {
                record[7] = (byte)((pcr >= 0 ? 0x20 : 0x30) | count);
                record[8] = (byte)fill;
                for(int i = 9; i < 9 + fill; i++) record[i] = 0xFF;
                if(fill > 0) record[9] = 0;
                if(pcr >= 0) {
                    long pcrBase = pcr / 300, ext = pcr % 300;
                    byte[] field = { 0x10, (byte)(pcrBase >> 25), (byte)(pcrBase >> 17), (byte)(pcrBase >> 9), (byte)(pcrBase >> 1), (byte)((pcrBase & 1) << 7 | 0x7E | ext >> 8), (byte)ext };
                    field.CopyTo(record, 9);
                }
            }
            payload.CopyTo(record, 192 - payload.Length);
            Records.Add(record);
        }

        public string Write(string path) {
            File.WriteAllBytes(path, Records.SelectMany(r => r).ToArray());
            return path;
        }
    }
}
