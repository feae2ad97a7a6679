// Replacement for the JM-SP H.264 decoder programs (ldecodSP.exe, ldecodSPT.exe, ldecodSP64.exe and
// ldecodSPT64.exe), which are not available here. It reads the same options and hands the decoding on to
// ffmpeg: the first -n pictures of the elementary stream -i are decoded into raw YUV 4:2:0 at -o, and the
// picture size, the count and ffmpeg's own messages are printed. Where the -r file exists, the PSNR
// against it is printed (ffmpeg's psnr filter). Built under a trace name (ldecodSPT...), it also writes
// a per-picture trace (number, size and type, from ffprobe) to -t.
using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;

namespace JMSPDecoder {
    static class Program {
        static int Main(string[] args) {
            string input = "", output = "", reference = "", trace = "", frames = "1";
            for(int i = 0; i + 1 < args.Length; i += 2) {
                if(args[i] == "-i") input = args[i + 1];
                else if(args[i] == "-o") output = args[i + 1];
                else if(args[i] == "-r") reference = args[i + 1];
                else if(args[i] == "-t") trace = args[i + 1];
                else if(args[i] == "-n") frames = args[i + 1];
            }
            string name = Path.GetFileNameWithoutExtension(Assembly.GetEntryAssembly().Location);
            Console.WriteLine(name + ": JM-SP decoder replacement, decoding by ffmpeg");
            Console.WriteLine("Input: " + input);

            int exitCode = Run("ffmpeg", "-hide_banner -nostdin -y -i \"" + input + "\" -frames:v " + frames + " -f rawvideo -pix_fmt yuv420p \"" + output + "\"");
            if(exitCode != 0) {
                Console.WriteLine("Decoding failed (ffmpeg exit code " + exitCode + ").");
                return exitCode;
            }
            string[] size = Probe("-show_entries stream=width,height -of csv=p=0:s=x \"" + input + "\"")[0].Split('x');
            long pictureBytes = long.Parse(size[0]) * long.Parse(size[1]) * 3 / 2;
            Console.WriteLine("Decoded size: " + size[0] + "x" + size[1] + " (YUV 4:2:0)");
            Console.WriteLine("Frames decoded: " + (new FileInfo(output).Length / pictureBytes));
            Console.WriteLine("Output: " + output);

            if(File.Exists(reference)) {
                string raw = "-f rawvideo -pix_fmt yuv420p -s " + size[0] + "x" + size[1] + " -i \"";
                Run("ffmpeg", "-hide_banner -nostdin " + raw + output + "\" " + raw + reference + "\" -lavfi psnr=shortest=1 -f null -");
            }
            else Console.WriteLine("Reference file \"" + reference + "\" not found: PSNR skipped.");

            if(name.StartsWith("ldecodSPT", StringComparison.OrdinalIgnoreCase)) {
                string[] pictures = Probe("-show_entries frame=pict_type,pkt_size -of csv=p=0 \"" + input + "\"");
                using(StreamWriter writer = File.CreateText(trace)) {
                    writer.WriteLine("Picture, Size (bytes), Type");
                    for(int i = 0; i < pictures.Length && i < int.Parse(frames); i++) writer.WriteLine(i + ", " + pictures[i].TrimEnd(','));
                }
                Console.WriteLine("Trace: " + trace);
            }
            return 0;
        }

        /// <summary>Runs a program whose messages go straight to this program's own output.</summary>
        private static int Run(string fileName, string arguments) {
            Process process = Process.Start(new ProcessStartInfo(fileName, arguments) { UseShellExecute = false });
            process.WaitForExit();
            return process.ExitCode;
        }

        /// <summary>The lines ffprobe prints for the first video stream.</summary>
        private static string[] Probe(string arguments) {
            ProcessStartInfo start = new ProcessStartInfo("ffprobe", "-v error -select_streams v:0 " + arguments) { UseShellExecute = false, RedirectStandardOutput = true };
            using(Process process = Process.Start(start)) {
                string text = process.StandardOutput.ReadToEnd();
                process.WaitForExit();
                return text.Split(new[] { '\n', '\r' }, StringSplitOptions.RemoveEmptyEntries);
            }
        }
    }
}
