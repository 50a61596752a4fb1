using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Quatatix;
using Quatatix.Lib;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Quatatix.Tests
{
    /// <summary>
    /// The server stand-in on a free port of 127.0.0.1, serving the sample media from a new folder.
    /// </summary>
    public sealed class Server : IDisposable
    {
        public static readonly string Repo = FindRepo();
        private readonly Process process;

        public Server(int rate = 0, string config = null)
        {
            Root = Path.Combine(Path.GetTempPath(), "quatatix-www-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Root);
            Config = config ?? Path.Combine(Repo, "stubs", "server.json");
            process = Process.Start(new ProcessStartInfo("python3", $"stubs/server.py --root {Root} --port 0 --rate {rate} --config {Config}")
            {
                WorkingDirectory = Repo,
                UseShellExecute = false,
                RedirectStandardOutput = true
            });
            Base = process.StandardOutput.ReadLine();
            Process.Start(new ProcessStartInfo("sh", $"stubs/make-media {Root} {Base}") { WorkingDirectory = Repo, UseShellExecute = false }).WaitForExit();
            Properties.Settings.Default["ApiUrl"] = Base;
        }

        public string Root { get; }
        public string Base { get; }
        public string Config { get; }

        public void Dispose()
        {
            Program.Bootstrap?.Tasks.CancelTasks();
            process.Kill();
            process.WaitForExit();
        }

        private static string FindRepo()
        {
            var directory = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(directory, "Quatatix.sln")))
            {
                directory = Path.GetDirectoryName(directory.TrimEnd(Path.DirectorySeparatorChar));
            }
            return directory;
        }
    }

    public static class App
    {
        /// <summary>
        /// The program's Bootstrap, with the youtube-dl and ffmpeg stand-ins put where the update
        /// check puts them.
        /// </summary>
        public static Bootstrap Start(bool tools = true)
        {
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            Properties.Settings.Default.Tasks = "";
            Properties.Settings.Default.DownloadPath = Path.Combine(Path.GetTempPath(), "quatatix-dl-" + Guid.NewGuid().ToString("N"));
            Program.Bootstrap = new Bootstrap();
            if (tools) PutTools();
            return Program.Bootstrap;
        }

        /// <summary>
        /// A task for an address, added as UI3 adds one: its title is the address until its info is
        /// fetched.
        /// </summary>
        public static TaskItem AddTask(Bootstrap bootstrap, string url, int quality)
        {
            var task = new TaskItem { Url = url, Title = url, Status = TaskItem.TaskItemStatus.PENDING, Quality = quality };
            bootstrap.Tasks.AddTask(task);
            return task;
        }

        public static void PutTools()
        {
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "youtube-dl.exe"), Bootstrap.YoutubeDLPath, true);
            Directory.CreateDirectory(Bootstrap.FfmpegPath);
            foreach (var tool in new[] { "ffmpeg", "ffprobe" })
            {
                File.Copy(Path.Combine(Server.Repo, "stubs", "ffmpeg", tool), Path.Combine(Bootstrap.FfmpegPath, tool), true);
            }
        }

        /// <summary>
        /// Runs the message loop of this thread until the condition holds.
        /// </summary>
        public static void Pump(Func<bool> condition, int seconds = 60)
        {
            var until = DateTime.Now.AddSeconds(seconds);
            while (!condition())
            {
                Assert.True(DateTime.Now < until, "timed out");
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }

        /// <summary>
        /// Opens a modal dialog and, from this thread's timer, calls step until it returns true.
        /// </summary>
        public static void WhileModal(Action open, Func<bool> step)
        {
            var timer = new System.Windows.Forms.Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                if (step()) timer.Stop();
            };
            timer.Start();
            open();
            timer.Stop();
        }

        /// <summary>
        /// Opens something that shows a message box or a system dialog, answers it, and returns
        /// what it said (null when none showed).
        /// </summary>
        public static string Answer(DialogResult result, Action open)
        {
            string said = null;
            WhileModal(open, () =>
            {
                var dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Namespace == "System.Windows.Forms");
                if (dialog == null) return false;
                said = dialog.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(dialog) as string ?? dialog.Text;
                dialog.DialogResult = result;
                return true;
            });
            return said;
        }

        public static T Get<T>(object target, string field)
        {
            return (T)target.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(target);
        }

        /// <summary>
        /// Calls a form's event handler as its control would.
        /// </summary>
        public static void Raise(object target, string handler, EventArgs e = null)
        {
            e = e ?? EventArgs.Empty;
            target.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { typeof(object), e.GetType() }, null)
                .Invoke(target, new object[] { target, e });
        }

        public static void Click(Control control)
        {
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { EventArgs.Empty });
        }
    }
}
