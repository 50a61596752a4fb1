using System.IO;
using System.Linq;
using Quatatix.Lib;
using Xunit;

namespace Quatatix.Tests
{
    public class TasksTests
    {
        [Fact]
        public void AClipDownloadsToFinished()
        {
            using (var server = new Server())
            {
                var bootstrap = App.Start();
                var task = new TaskItem { Url = server.Base + "/clip1.mp4", Title = server.Base + "/clip1.mp4", Status = TaskItem.TaskItemStatus.PENDING, Quality = 0 };
                var statuses = new System.Collections.Generic.List<string>();
                task.ProgressUpdate += (s, e) => statuses.Add(task.Status);
                bootstrap.Tasks.AddTask(task);
                App.Pump(() => task.Status == TaskItem.TaskItemStatus.FINISHED || task.Status == TaskItem.TaskItemStatus.FAILED);
                Assert.Equal("clip1", task.Title);
                Assert.Equal(TaskItem.TaskItemStatus.FINISHED, task.Status);
                Assert.True(File.Exists(Path.Combine(Properties.Settings.Default.DownloadPath, "clip1.mp4")));
            }
        }
    }
}
