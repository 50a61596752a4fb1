// Stand-in for youtube-dl.exe, the outside program that the update check downloads: it hands its
// arguments to Debian's yt-dlp, which takes youtube-dl's switches, and returns its exit code; yt-dlp
// writes to the same output, line by line as it comes. Mono runs this managed .exe without a run
// bit; Mono's zip extraction drops the run bits of the ffmpeg stand-in, so they are set first on
// the files of the folder named by --ffmpeg-location.
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;

namespace YoutubeDLStandIn
{
    internal static class Program
    {
        private static int Main(string[] args)
        {
            var location = Array.IndexOf(args, "--ffmpeg-location");
            if (location >= 0 && location + 1 < args.Length && Directory.Exists(args[location + 1]))
            {
                Run("chmod", new[] { "+x" }.Concat(Directory.GetFiles(args[location + 1])));
            }
            return Run("yt-dlp", args);
        }

        private static int Run(string program, System.Collections.Generic.IEnumerable<string> args)
        {
            // Each argument in single quotes, as Mono's argument parsing reads them.
            var line = string.Join(" ", args.Select(a => "'" + a.Replace("'", "'\\''") + "'"));
            using (var process = Process.Start(new ProcessStartInfo(program, line) { UseShellExecute = false }))
            {
                process.WaitForExit();
                return process.ExitCode;
            }
        }
    }
}
