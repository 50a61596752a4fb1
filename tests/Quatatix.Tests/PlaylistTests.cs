/*
 * Drives the playlist flow end to end against a local test server process. The first test fills
 * UI3 with a playlist address and quality 5, raises its add handler, and while the modal
 * PlaylistSelector runs it reads the entries, unchecks the first and confirms; it then expects a
 * single task that downloads as clip2.mp3. The second test opens PlaylistSelector directly on an
 * address the server does not have, and expects the failure text and no task. Both use
 * App.WhileModal, which polls a step from a timer while the dialog's modal loop is running.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Quatatix.Lib;
using Quatatix.UIControls;
using Xunit;

namespace Quatatix.Tests
{
    public class PlaylistTests
    {
        private static PlaylistSelector OpenSelector()
        {
            // Returns null while no selector is open yet, which the polling step treats as not
            // ready.
            return Application.OpenForms.OfType<PlaylistSelector>().FirstOrDefault();
        }

        [Fact]
        public void TheCheckedEntriesOfAPlaylistBecomeTasks()
        {
            using (var server = new Server())
            {
                var bootstrap = App.Start();
                using (var ui = new UI3())
                {
                    ui.Show();
                    App.Get<TextBox>(ui, "textBoxUrl").Text = server.Base + "/feed.xml?list=1";
                    App.Get<ComboBox>(ui, "comboBoxQuality").SelectedIndex = 5;
                    var titles = new string[0];
                    // The step returns false until the list holds entries, so it is retried on
                    // each 200 ms tick; clicking buttonAdd closes the dialog and lets the raise
                    // return.
                    App.WhileModal(() => App.Raise(ui, "ButtonAddTask_Click"), () =>
                    {
                        var selector = OpenSelector();
                        var list = selector == null ? null : App.Get<ListView>(selector, "listViewEntries");
                        if (list == null || list.Items.Count == 0) return false;
                        titles = list.Items.Cast<ListViewItem>().Select(i => i.Text).ToArray();
                        // Unchecking "clip1" leaves only "clip2" checked, so exactly one task is
                        // expected below.
                        list.Items[0].Checked = false;
                        App.Click(App.Get<Button>(selector, "buttonAdd"));
                        return true;
                    });
                    Assert.Equal(new[] { "clip1", "clip2" }, titles);
                    var task = bootstrap.Tasks.Single();
                    Assert.Equal(5, task.Quality);
                    App.Pump(() => task.Status == TaskItem.TaskItemStatus.FINISHED);
                    Assert.Equal("clip2", task.Title);
                    Assert.Equal(new[] { "clip2.mp3" }, Directory.GetFiles(Properties.Settings.Default.DownloadPath).Select(Path.GetFileName));
                }
            }
        }

        [Fact]
        public void APlaylistThatFailsToLoadAddsNothing()
        {
            using (var server = new Server())
            {
                var bootstrap = App.Start();
                using (var selector = new PlaylistSelector { Url = server.Base + "/missing.xml?list=1", Quality = 0 })
                {
                    var load = selector.LoadPlaylistInListview();
                    App.WhileModal(() => selector.ShowDialog(), () =>
                    {
                        // Close is held back until the load task has completed, so the label read
                        // below is the one left by the finished load.
                        if (!load.IsCompleted) return false;
                        selector.Close();
                        return true;
                    });
                    Assert.Equal("The playlist could not be loaded.", App.Get<Label>(selector, "labelStatus").Text);
                    Assert.Empty(bootstrap.Tasks);
                }
            }
        }
    }
}
