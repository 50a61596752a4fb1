using System;
using System.IO;
using Firebase.Auth;
using Newtonsoft.Json;
using Quatatix.CommonUtils;
using Quatatix.Lib;
using Quatatix.Properties;
using Quatatix.UIControls;
using YoutubeDL;

namespace Quatatix
{
    /// <summary>
    /// What the program shares: the tasks, the two youtube-dl runners (one fetches metadata, the
    /// other downloads), the boot dialog and the user's id. youtube-dl and ffmpeg live in the
    /// program's data folder, where the update check puts them.
    /// </summary>
    public class Bootstrap
    {
        public static readonly string DataPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "Quatatix");
        public static readonly string FfmpegPath = Path.Combine(DataPath, "ffmpeg");
        public static readonly string YoutubeDLPath = Path.Combine(DataPath, "youtube-dl.exe");

        public TasksManager Tasks { get; } = new TasksManager();
        public YoutubeDLRunner YoutubeDLTaskFetcher { get; } = new YoutubeDLRunner(YoutubeDLPath);
        public YoutubeDLRunner YoutubeDLDownloader { get; } = new YoutubeDLRunner(YoutubeDLPath);
        public BootForm BootForm { get; set; }
        public string Uuid { get; }

        public Bootstrap()
        {
            Directory.CreateDirectory(DataPath);
            if (Settings.Default.DownloadPath == "")
            {
                Settings.Default.DownloadPath = Path.Combine(KnownFolders.GetPath(KnownFolder.Downloads), "Quatatix");
            }
            Directory.CreateDirectory(Settings.Default.DownloadPath);
            YoutubeDLDownloader.SetMaxNumberOfProcesses(Settings.Default.ConcurentDownloads);

            // The anonymous account is made at the first start and refreshed at the later ones.
            var account = (Settings.Default.FirebaseAuth == ""
                ? new FirebaseApi().CreateAnonymousAccountAsync()
                : FirebaseApi.RefreshAuth(JsonConvert.DeserializeObject<FirebaseAuth>(Settings.Default.FirebaseAuth))).Result;
            Settings.Default.FirebaseAuth = JsonConvert.SerializeObject(account);
            Settings.Default.Save();
            Uuid = account.UserId;
        }
    }
}
