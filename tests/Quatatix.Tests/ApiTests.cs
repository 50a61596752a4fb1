using System.IO;
using System.IO.Compression;
using System.Linq;
using Quatatix.Lib;
using Quatatix.Lib.QuatatixApi;
using Quatatix.Lib.QuatatixApi.Metadata;
using Xunit;

namespace Quatatix.Tests
{
    public class ApiTests
    {
        [Fact]
        public void OneRequestFillsEachAnsweredSlot()
        {
            using (var server = new Server())
            {
                var bootstrap = App.Start();
                var request = new QuatatixApi();
                request.Calling.Add(new PingRequest());
                request.Calling.Add(new ApiRequestGetConfig());
                request.Calling.Add(new ApiRequestCheckForUpdate());
                // Dispatch sends all three calls in one request, and each call fills its own slot
                // in Response.
                var dispatch = request.Dispatch();
                App.Pump(() => dispatch.IsCompleted, 10);

                Assert.Equal("client said ping", request.Response.Ping.pong);
                Assert.True(request.Response.GetConfig.Status);
                // The config answer must carry the Uuid that App.Start produced, so the request
                // goes out under the bootstrap's account.
                Assert.Equal(bootstrap.Uuid, request.Response.GetConfig.Guid);
                Assert.Equal(1, request.Response.CheckForUpdate.YoutubeDLVersion);
                Assert.Equal(server.Base + "/youtube-dl.exe", request.Response.CheckForUpdate.YoutubeDLUrl);
                Assert.Equal(server.Base + "/ffmpeg.zip", request.Response.CheckForUpdate.FfmpegUrl);
            }
        }

        [Fact]
        public void TheAnonymousAccountIsKeptAcrossStarts()
        {
            var first = App.Start().Uuid;
            Assert.False(string.IsNullOrEmpty(first));
            Assert.Equal(first, App.Start().Uuid);
            // Clearing the stored FirebaseAuth is what makes the next start create a new account.
            Properties.Settings.Default.FirebaseAuth = "";
            Assert.NotEqual(first, App.Start().Uuid);
        }

        [Fact]
        public void StatsReachTheServerWithFourFields()
        {
            using (var server = new Server())
            {
                App.Start();
                // Five values are passed, but the server log holds only the first four as field1
                // to field4.
                QuatatixApi.DispatchAndPass(new ApiRequestStats("a", "b", "c", "d", "e"));
                var log = Path.Combine(server.Root, "stats.log");
                // The log can exist before anything is written to it, so wait for content and not
                // only for the file.
                App.Pump(() => File.Exists(log) && File.ReadAllText(log).Length > 0, 10);
                Assert.Equal("{\"field1\": \"a\", \"field2\": \"b\", \"field3\": \"c\", \"field4\": \"d\"}", File.ReadAllText(log).Trim());
            }
        }

        [Fact]
        public void FileDownloaderWritesTheWholeFileResumesAPartialOneAndReadsASizeOver2GB()
        {
            using (var server = new Server())
            {
                var clip = File.ReadAllBytes(Path.Combine(server.Root, "clip1.mp4"));
                var whole = Path.GetTempFileName();
                // GetTempFileName creates an empty file. Deleting it makes this a fresh download
                // rather than a resume of a zero-byte file.
                File.Delete(whole);
                var completed = false;
                var downloader = new FileDownloader(server.Base + "/clip1.mp4", whole);
                downloader.Completed += (s, e) => completed = true;
                downloader.Start();
                // Completed is already set when Start returns, so Start runs the download to the
                // end before it comes back.
                Assert.True(completed);
                Assert.Equal(clip, File.ReadAllBytes(whole));

                var partial = Path.GetTempFileName();
                // The first 1000 bytes are already on disk. The result must still equal the clip
                // byte for byte, so the rest is appended with nothing doubled.
                File.WriteAllBytes(partial, clip.Take(1000).ToArray());
                new FileDownloader(server.Base + "/clip1.mp4", partial).Start();
                Assert.Equal(clip, File.ReadAllBytes(partial));

                using (var big = File.Create(Path.Combine(server.Root, "big.bin")))
                {
                    // 3L << 30 is 3 GiB (3,221,225,472 bytes), which is above int.MaxValue, so the
                    // length must be read as a long.
                    big.SetLength(3L << 30);
                }
                // Only ContentLength is read here. Start is never called, so the 3 GiB body is not
                // transferred.
                Assert.Equal(3L << 30, new FileDownloader(server.Base + "/big.bin", Path.GetTempFileName()).ContentLength);
            }
        }

        [Fact]
        public void UpdaterExtractsAZipWithFoldersAndRefusesAnEntryOutsideTheFolder()
        {
            using (var server = new Server())
            {
                var folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "quatatix-x-" + Path.GetRandomFileName())).FullName;
                new Updater { Url = server.Base + "/ffmpeg.zip", ExtractAfterDownload = true, ExtractPath = folder }.DownloadUpdate();
                Assert.Equal(new[] { "ffmpeg", "ffprobe" }, Directory.GetFiles(folder).Select(Path.GetFileName).OrderBy(n => n));

                using (var zip = ZipFile.Open(Path.Combine(server.Root, "nested.zip"), ZipArchiveMode.Create))
                {
                    // An explicit folder entry followed by a file inside it: extraction must
                    // create bin and the file under it.
                    zip.CreateEntry("bin/");
                    zip.CreateEntryFromFile(Path.Combine(folder, "ffmpeg"), "bin/ffmpeg");
                }
                new Updater { Url = server.Base + "/nested.zip", ExtractAfterDownload = true, ExtractPath = folder }.DownloadUpdate();
                Assert.Equal(File.ReadAllBytes(Path.Combine(folder, "ffmpeg")), File.ReadAllBytes(Path.Combine(folder, "bin", "ffmpeg")));

                using (var zip = ZipFile.Open(Path.Combine(server.Root, "evil.zip"), ZipArchiveMode.Create))
                {
                    zip.CreateEntry("../evil.txt");
                }
                // Extracting into inner, "../evil.txt" would resolve to the parent folder. The
                // updater must throw, and nothing may appear there.
                var inner = Directory.CreateDirectory(Path.Combine(folder, "inner")).FullName;
                var updater = new Updater { Url = server.Base + "/evil.zip", ExtractAfterDownload = true, ExtractPath = inner };
                Assert.Throws<InvalidDataException>(() => updater.DownloadUpdate());
                Assert.False(File.Exists(Path.Combine(folder, "evil.txt")));
            }
        }
    }
}
