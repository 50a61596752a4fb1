using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Quatatix.Lib;
using Quatatix.UIControls;
using Xunit;
using YoutubeDL;

namespace Quatatix.Tests
{
    public class DashboardTests
    {
        private static UI3 Open()
        {
            var ui = new UI3();
            ui.Show();
            return ui;
        }

        /// <summary>
        /// Each row sits in column 0 at the table row equal to the task's TaskId.
        /// </summary>
        private static RowControl Row(UI3 ui, TaskItem task)
        {
            return (RowControl)App.Get<TableLayoutPanel>(ui, "tableLayoutTasks").GetControlFromPosition(0, task.TaskId);
        }

        private static TaskItem Add(Bootstrap bootstrap, string status, string url = "http://127.0.0.1:1/x")
        {
            // A task whose title is still its address fetches its info first.
            var task = new TaskItem { Url = url, Title = status == TaskItem.TaskItemStatus.PENDING ? url : "t", Status = status };
            // Tasks whose status is not PENDING get the title "t", so they are shown without
            // fetching any info.
            bootstrap.Tasks.AddTask(task);
            return task;
        }

        [Fact]
        public void TheWindowOpensOnTheDashboardAndTheSidebarSwitches()
        {
            App.Start();
            using (var ui = Open())
            {
                Assert.True(App.Get<Panel>(ui, "panelDashboard").Visible);
                App.Get<RadioButton>(ui, "radioButtonSidebarSettings").Checked = true;
                Assert.True(App.Get<Panel>(ui, "panelSettings").Visible);
                Assert.False(App.Get<Panel>(ui, "panelDashboard").Visible);
                App.Get<RadioButton>(ui, "radioButtonSidebarActivity").Checked = true;
                Assert.True(App.Get<Panel>(ui, "panelDashboard").Visible);
                Assert.False(App.Get<Panel>(ui, "panelSettings").Visible);
            }
        }

        [Fact]
        public void AddingAnAddressGivesARowThatFinishes()
        {
            using (var server = new Server())
            {
                var bootstrap = App.Start();
                using (var ui = Open())
                {
                    var box = App.Get<TextBox>(ui, "textBoxUrl");
                    box.Text = "foo";
                    // "foo" is rejected through a message box, and no task may be added.
                    Assert.Equal("foo looks like not a valid url", App.Answer(DialogResult.OK, () => App.Raise(ui, "ButtonAddTask_Click")));
                    Assert.Empty(bootstrap.Tasks);

                    Clipboard.SetText(server.Base + "/clip1.mp4");
                    box.Text = "";
                    App.Raise(ui, "linkLabelPaste_LinkClicked", new LinkLabelLinkClickedEventArgs(null));
                    Assert.Equal(server.Base + "/clip1.mp4", box.Text);
                    box.Text = "";
                    // The paste link and the paste picture both fill the box from the clipboard.
                    App.Click(App.Get<PictureBox>(ui, "buttonPaste"));
                    Assert.Equal(server.Base + "/clip1.mp4", box.Text);

                    App.Raise(ui, "ButtonAddTask_Click");
                    // A task that was added successfully clears the address box.
                    Assert.Equal("", box.Text);
                    var task = bootstrap.Tasks.Single();
                    App.Pump(() => task.Status == TaskItem.TaskItemStatus.FINISHED);
                    Assert.Equal("clip1", Row(ui, task).Title);
                    Assert.Equal(TaskItem.TaskItemStatus.FINISHED, Row(ui, task).Status);
                    Assert.Equal(1f, Row(ui, task).ProgressBar);

                    var clear = App.Get<PictureBox>(ui, "buttonClearTextbox");
                    // The clear button appears only from three characters on: "ab" keeps it hidden
                    // and "abc" shows it.
                    box.Text = "ab";
                    Assert.False(clear.Visible);
                    box.Text = "abc";
                    Assert.True(clear.Visible);
                    App.Click(clear);
                    Assert.Equal("", box.Text);
                    Assert.False(clear.Visible);
                }
            }
        }

        [Fact]
        public void ARowsButtonsPauseResumeDeleteAndOpenTheFolder()
        {
            // rate: 8000 slows the server down enough to pause the download part way through.
            using (var server = new Server(rate: 8000))
            {
                var bootstrap = App.Start();
                using (var ui = Open())
                {
                    var task = App.AddTask(bootstrap, server.Base + "/clip1.mp4", 0);
                    var row = Row(ui, task);
                    // Wait past 10% so that the pause leaves a partial download, which resume must
                    // continue.
                    App.Pump(() => task.Progress > 0.1);
                    App.Click(App.Get<Button>(row, "buttonPause"));
                    Assert.Equal(TaskItem.TaskItemStatus.INTRERUPTED, row.Status);
                    Assert.True(App.Get<Button>(row, "buttonResume").Visible);

                    App.Click(App.Get<Button>(row, "buttonResume"));
                    App.Pump(() => task.Status == TaskItem.TaskItemStatus.FINISHED);
                    // Opening the folder of a finished task must not throw.
                    App.Click(App.Get<Button>(row, "buttonOpenFile"));

                    App.Click(App.Get<Button>(row, "buttonDelete"));
                    Assert.Equal(TaskItem.TaskItemStatus.DELETE, task.Status);
                    // Delete marks the task DELETE and hides its row; the row stays in the table.
                    Assert.False(row.Visible);
                }
            }
        }

        [Fact]
        public void ARowShowsItsProgressAndTheFilterShowsOnlyTheMatchingRows()
        {
            var bootstrap = App.Start();
            using (var ui = Open())
            {
                // A Progress of 1 must show as a full bar, 1f.
                var finished = new TaskItem { Url = "http://127.0.0.1:1/x", Title = "t", Status = TaskItem.TaskItemStatus.FINISHED, Progress = 1 };
                bootstrap.Tasks.AddTask(finished);
                Assert.Equal(1f, Row(ui, finished).ProgressBar);
                var paused = Add(bootstrap, TaskItem.TaskItemStatus.INTRERUPTED);
                var failed = Add(bootstrap, TaskItem.TaskItemStatus.PENDING);
                App.Pump(() => failed.Status == TaskItem.TaskItemStatus.FAILED);
                var filter = App.Get<ComboBox>(ui, "comboBoxFilter");
                // Visibility of finished, paused and failed for filter indexes 0 to 5: 0 shows
                // all, 1 and 2 show none, 3 only finished, 4 only failed, 5 only paused.
                var expected = new[] { new[] { true, true, true }, new[] { false, false, false }, new[] { false, false, false },
                    new[] { true, false, false }, new[] { false, false, true }, new[] { false, true, false } };
                for (var index = 0; index < expected.Length; index++)
                {
                    filter.SelectedIndex = index;
                    Assert.Equal(expected[index], new[] { finished, paused, failed }.Select(t => Row(ui, t).Visible));
                }
            }
        }

        [Fact]
        public void SelectAllAndTheBulkActionsActOnTheCheckedVisibleRows()
        {
            using (var server = new Server(rate: 8000))
            {
                var bootstrap = App.Start();
                using (var ui = Open())
                {
                    var finished = Add(bootstrap, TaskItem.TaskItemStatus.FINISHED);
                    var first = Add(bootstrap, TaskItem.TaskItemStatus.INTRERUPTED, server.Base + "/clip1.mp4");
                    var second = Add(bootstrap, TaskItem.TaskItemStatus.INTRERUPTED, server.Base + "/clip2.mp4");
                    var actions = App.Get<Panel>(ui, "panelActions");
                    // Checking any row shows panelActions, and unchecking the last checked row
                    // hides it.
                    Row(ui, first).IsChecked = true;
                    Assert.True(actions.Visible);
                    Row(ui, first).IsChecked = false;
                    Assert.False(actions.Visible);

                    // Filter 5 shows only paused rows, so select-all checks first and second and
                    // leaves the hidden finished row unchecked.
                    App.Get<ComboBox>(ui, "comboBoxFilter").SelectedIndex = 5;
                    var all = App.Get<CheckBox>(ui, "checkBoxAll");
                    all.Checked = true;
                    Assert.True(actions.Visible);
                    Assert.Equal(new[] { false, true, true }, new[] { finished, first, second }.Select(t => t.IsChecked));

                    App.Click(App.Get<Button>(ui, "buttonStartSelected"));
                    // Progress above 0 shows that the start reached the download before the pause
                    // is tried.
                    App.Pump(() => first.Progress > 0);
                    App.Click(App.Get<Button>(ui, "buttonPauseSelected"));
                    Assert.Equal(new[] { TaskItem.TaskItemStatus.INTRERUPTED, TaskItem.TaskItemStatus.INTRERUPTED }, new[] { first.Status, second.Status });
                    App.Click(App.Get<Button>(ui, "buttonDeleteSelected"));
                    // The bulk actions act only on checked rows, so the finished task keeps its
                    // status.
                    Assert.Equal(new[] { TaskItem.TaskItemStatus.FINISHED, TaskItem.TaskItemStatus.DELETE, TaskItem.TaskItemStatus.DELETE }, new[] { finished, first, second }.Select(t => t.Status));
                    Assert.False(Row(ui, first).Visible);

                    all.Checked = false;
                    Assert.False(actions.Visible);
                }
            }
        }

        [Fact]
        public void SettingsAreSavedAppliedAndShownAgain()
        {
            var bootstrap = App.Start();
            using (var ui = Open())
            {
                App.Get<RadioButton>(ui, "radioButtonSidebarSettings").Checked = true;
                App.Get<RadioButton>(ui, "radioButtonSettingsConcurentDownloads3").Checked = true;
                App.Get<RadioButton>(ui, "radioButtonSettingsShowThumbnailsNo").Checked = true;
                var folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "quatatix-chosen-" + Path.GetRandomFileName())).FullName;
                Properties.Settings.Default.DownloadPath = folder;
                // The folder dialog is answered with OK. The next window must show DownloadPath on
                // the link.
                App.Answer(DialogResult.OK, () => App.Raise(ui, "linkLabelDownloadPath_LinkClicked", new LinkLabelLinkClickedEventArgs(null)));
            }
            // Reload reads back the stored values, so these asserts prove the settings were saved
            // and not only held in memory.
            Properties.Settings.Default.Reload();
            Assert.Equal(3, Properties.Settings.Default.ConcurentDownloads);
            Assert.False(Properties.Settings.Default.ShowThumbnails);
            // The running downloader picks up the new limit right away, without a restart.
            Assert.Equal(3, App.Get<int>(bootstrap.YoutubeDLDownloader, "maxNumberOfProcesses"));

            using (var ui = Open())
            {
                App.Get<RadioButton>(ui, "radioButtonSidebarSettings").Checked = true;
                Assert.True(App.Get<RadioButton>(ui, "radioButtonSettingsConcurentDownloads3").Checked);
                Assert.True(App.Get<RadioButton>(ui, "radioButtonSettingsShowThumbnailsNo").Checked);
                Assert.Equal(Properties.Settings.Default.DownloadPath, App.Get<LinkLabel>(ui, "linkLabelDownloadPath").Text);
                // The choice is saved, so this puts concurrency back to one download for later
                // tests.
                App.Get<RadioButton>(ui, "radioButtonSettingsConcurentDownloads1").Checked = true;
            }
        }

        [Fact]
        public void TheSidebarLinksDoNotEndTheProgramWhereNothingOpensThem()
        {
            App.Start();
            using (var ui = Open())
            {
                // These handlers open outside links. Where nothing can open them, the window must
                // stay up.
                App.Raise(ui, "linkLabelContact_LinkClicked", new LinkLabelLinkClickedEventArgs(null));
                App.Raise(ui, "pictureBoxFB_Click");
                App.Raise(ui, "pictureBoxTwitter_Click");
                App.Raise(ui, "pictureBoxDonate_Click");
                Assert.True(ui.Visible);
            }
        }

        [Fact]
        public void L10nFallsBackToTheDefaultLocale()
        {
            // "fr" has no entry for "test", so the default locale's "test1" is returned.
            var l10n = new L10n { CurrentLocale = "fr" };
            Assert.Equal("test1", l10n.Of("test"));
        }

        [Fact]
        public void FlatRadioButtonIsUnderlinedWhenChecked()
        {
            var button = new FlatRadioButton { Size = new Size(60, 30), OnHoverUnderlineColor = Color.Red };
            using (var bitmap = new Bitmap(60, 30))
            {
                button.DrawToBitmap(bitmap, new Rectangle(0, 0, 60, 30));
                // The bottom pixel row (y 29 of 30) is red only once the button is checked.
                Assert.NotEqual(Color.Red.ToArgb(), bitmap.GetPixel(30, 29).ToArgb());
                button.Checked = true;
                button.DrawToBitmap(bitmap, new Rectangle(0, 0, 60, 30));
                Assert.Equal(Color.Red.ToArgb(), bitmap.GetPixel(30, 29).ToArgb());
                // Row 27 stays unpainted, so the underline is less than three pixels tall.
                Assert.NotEqual(Color.Red.ToArgb(), bitmap.GetPixel(30, 27).ToArgb());
            }
        }
    }
}
