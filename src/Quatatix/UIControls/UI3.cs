/*
 * Main window of a download manager, with a dashboard of download tasks and a settings tab. Pasted
 * URLs become tasks in the shared list Program.Bootstrap.Tasks, or open a PlaylistSelector when
 * they name a playlist. Task events, filter changes and the select-all box all go through
 * TaskList_TaskUpdate, which works out each task's visibility from the status filter and creates
 * or refreshes one RowControl per task at the table row equal to its TaskId. Row buttons and the
 * bulk action buttons call back into TaskItem methods. The settings tab reads and writes
 * Settings.Default and passes the concurrent download count on to the task list.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Quatatix.Lib;
using Quatatix.Properties;

namespace Quatatix.UIControls
{
    public class UI3 : Form
    {
        public UI3()
        {
            // Setting SelectedIndex raises SelectedIndexChanged, so the filter handler runs here.
            // The field initializer has already set selectedTableFilter to 0, so that first run
            // does not untick checkBoxAll. The handlers are attached before LoadTasks, so any
            // TaskAdded or TaskUpdate events that loading raises reach this form.
            this.InitializeComponent();
            this.comboBoxQuality.SelectedIndex = 0;
            this.comboBoxFilter.SelectedIndex = this.selectedTableFilter;
            this.panelActions.Visible = false;
            Program.Bootstrap.Tasks.TaskUpdate += this.TaskList_TaskUpdate;
            Program.Bootstrap.Tasks.TaskAdded += this.TaskList_TaskAdded;
            Program.Bootstrap.Tasks.LoadTasks();
        }

        /// <summary>
        /// Also listens to each new task's ProgressUpdate with the same handler, so progress
        /// changes redraw that task's row. The cast expects TaskItemEventArgs; any other argument
        /// type throws InvalidCastException.
        /// </summary>
        private void TaskList_TaskAdded(object sender, EventArgs e)
        {
            Program.Bootstrap.Tasks.GetTaskItem(((TaskItemEventArgs)e).TaskId).ProgressUpdate += this.TaskList_TaskUpdate;
        }

        #region Form Actions
        private void ComboBoxQuality_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Moves focus to the containing panel once a quality is picked.
            this.comboBoxQuality.Parent.Focus();
        }
        private void ButtonAddTask_Click(object sender, EventArgs e)
        {
            var regexUrlChecker = new Regex(@"^http(s?):\/\/.*", RegexOptions.Compiled);
            if (regexUrlChecker.Match(this.textBoxUrl.Text).Success)
            {
                var regexYouTubePlayListChecker = new Regex(@"^.*(list=).*", RegexOptions.Compiled);

                if (regexYouTubePlayListChecker.Match(this.textBoxUrl.Text).Success)
                {
                    // The playlist path leaves the textbox as it is. Only the single-task branch
                    // below clears it.
                    var playListSelector = new PlaylistSelector
                    {
                        Url = this.textBoxUrl.Text,
                        Quality = this.comboBoxQuality.SelectedIndex,
                    };
                    playListSelector.LoadPlaylistInListview();
                    playListSelector.ShowDialog();

                }
                else
                {
                    // The URL also serves as the starting title. The quality index is stored as a
                    // plain int, from 0 for "Video - Best Available" to 5 for "Audio - mp3".
                    var task = new TaskItem();
                    task.Url = this.textBoxUrl.Text;
                    task.Title = this.textBoxUrl.Text;
                    task.Status = TaskItem.TaskItemStatus.PENDING;
                    task.Quality = this.comboBoxQuality.SelectedIndex;
                    Program.Bootstrap.Tasks.AddTask(task);
                    this.textBoxUrl.Text = string.Empty;
                }
            }
            else
            {
                MessageBox.Show(this.textBoxUrl.Text + " looks like not a valid url", "Error");
            }
        }

        #region HandleUI
        /// <summary>
        /// Reached from task events, from checkBoxAll_CheckedChanged and from
        /// comboBoxFilter_SelectedIndexChanged. Suspend and resume bracket it, so a row's changes
        /// cause one layout pass.
        /// </summary>
        private void TaskList_TaskUpdate(object sender, EventArgs e)
        {
            this.tableLayoutTasks.SuspendLayout();
            var task = Program.Bootstrap.Tasks.GetTaskItem(((TaskItemEventArgs)e).TaskId);
            // Starts hidden, so any status that no filter branch below matches stays hidden. For
            // example, a FINISHED task under filter 1 ("Downloading") falls through all the
            // branches and stays hidden.
            task.IsHidden = true;

            // Deleted tasks keep their row in the table; the row is only hidden.
            if (task.Status == TaskItem.TaskItemStatus.DELETE)
            {
                task.IsHidden = true;
            }
            else if (this.comboBoxFilter.SelectedIndex == 0) //All
            {
                //Show all
                task.IsHidden = false;
            }
            else
            {
                // Filter indexes follow comboBoxFilter's items: 1 Downloading, 2 Pending, 3
                // Finished, 4 Failed, 5 Paused, which matches INTRERUPTED.
                if (this.comboBoxFilter.SelectedIndex == 1 && (task.Status == TaskItem.TaskItemStatus.DOWNLOADING || task.Status == TaskItem.TaskItemStatus.DOWNLOADING_AUDIO || task.Status == TaskItem.TaskItemStatus.POSTPROCESSING))
                {
                    task.IsHidden = false;
                }
                else if (this.comboBoxFilter.SelectedIndex == 2 && (task.Status == TaskItem.TaskItemStatus.PENDING || task.Status == TaskItem.TaskItemStatus.QUEUE))
                {
                    task.IsHidden = false;
                }
                else if (this.comboBoxFilter.SelectedIndex == 3 && (task.Status == TaskItem.TaskItemStatus.FINISHED))
                {
                    task.IsHidden = false;
                }
                else if (this.comboBoxFilter.SelectedIndex == 4 && (task.Status == TaskItem.TaskItemStatus.FAILED))
                {
                    task.IsHidden = false;
                }
                else if (this.comboBoxFilter.SelectedIndex == 5 && (task.Status == TaskItem.TaskItemStatus.INTRERUPTED))
                {
                    task.IsHidden = false;
                }
            }

            // IsInTable keeps to one row per task. Later updates find that row again by its cell
            // (column 0, row TaskId) rather than by its Name.
            if (!task.IsInTable)
            {
                var row = new RowControl
                {
                    Name = task.TaskId.ToString(),
                    Title = task.Title,
                    Status = task.Status,
                    ProgressBar = task.Progress,
                };

                if (task.IsHidden)
                {
                    row.Hide();
                }
                else
                {
                    row.Show();
                }

                task.IsInTable = true;

                row.AutoSize = true;
                row.Dock = DockStyle.Fill;
                row.PauseDownload += (s, ev) =>
                {
                    task.PauseDownload();
                };
                row.ResumeDownload += (s, ev) =>
                {
                    task.ResumeDownload();
                };
                row.DeleteDownload += (s, ev) =>
                {
                    task.DeleteDownload();
                };
                // After the task records its new state, every task is scanned, and panelActions
                // stays visible while at least one task is checked.
                row.Checked += (s, ev) =>
                {
                    task.TaskChecked(row.IsChecked);
                    bool show = false;
                    foreach (var taskItem in Program.Bootstrap.Tasks)
                    {
                        if (taskItem.IsChecked == true)
                        {
                            show = true;
                            break;
                        }
                    }
                    this.panelActions.Visible = show;
                };
                row.OpenFile += (s, ev) =>
                {
                    task.OpenFile();
                };
                // Places the row at row index TaskId, the same cell that GetControlFromPosition
                // reads on later updates.
                this.tableLayoutTasks.Controls.Add(row, 0, task.TaskId);
            }
            else
            {
                var row = (RowControl)this.tableLayoutTasks.GetControlFromPosition(0, task.TaskId);
                // If no control sits at that cell, the update is skipped.
                if (row != null)
                {

                    if (task.IsHidden)
                    {
                        row.Hide();
                    }
                    else
                    {
                        row.Show();
                    }

                    // Copies every displayed field from the task, so a row redrawn after
                    // checkBoxAll or a filter change shows the current state.
                    row.IsChecked = task.IsChecked;
                    row.ProgressBar = task.Progress;
                    row.Title = task.Title;
                    row.VideoSize = task.VideoSize;
                    row.IsLive = task.IsLive;
                    row.Status = task.Status;
                }
            }

            this.tableLayoutTasks.ResumeLayout();
        }
        #endregion

        #region Tabs
        #region sidebar tabs
        /// <summary>
        /// CheckedChanged fires on uncheck as well as on check, so this runs when either tab button
        /// changes state.
        /// </summary>
        private void RadioButtonSidebarActivity_CheckedChanged(object sender, EventArgs e)
        {
            this.HideAllContentPanels();
            this.panelDashboard.Show();
        }
        private void RadioButtonSidebarSettings_CheckedChanged(object sender, EventArgs e)
        {
            this.HideAllContentPanels();
            this.LoadTabSettings();
            this.panelSettings.Show();
        }
        /// <summary>
        /// Every child of panelContent is cast to Panel; it holds panelDashboard and panelSettings.
        /// </summary>
        private void HideAllContentPanels()
        {
            var panels = this.panelContent.Controls.GetEnumerator();
            while (panels.MoveNext())
            {
                ((Panel)panels.Current).Hide();
            }
        }
        #endregion

        #region settings tabs

        /// <summary>
        /// Shared by both settings button groups. It places the children left to right, one pixel
        /// inside, then fits the panel around them and draws a one-pixel border. With two 75 by 23
        /// buttons, the first goes to (1,1) and the second to (76,1), and the panel becomes 152 by
        /// 25. The height comes from the last child, so at least one child is required.
        /// </summary>
        private void PanelSetttingsButtonsGroup_Paint(object sender, PaintEventArgs e)
        {
            Control prev = null;
            int buttonsWidth = 0;
            int padding = 1;

            foreach (Control control in ((Panel)sender).Controls)
            {
                if (prev == null)
                {
                    control.Location = new Point(padding, padding);
                }
                else
                {
                    control.Location = new Point(prev.Location.X + prev.Width, padding);
                }
                buttonsWidth += control.Width;
                prev = control;
            }

            ((Panel)sender).Width = padding + buttonsWidth + padding;
            ((Panel)sender).Height = padding + prev.Height + padding;
            ControlPaint.DrawBorder(e.Graphics, ((Panel)sender).ClientRectangle, Color.FromArgb(52, 73, 94), padding, ButtonBorderStyle.Solid, Color.FromArgb(52, 73, 94), padding, ButtonBorderStyle.Solid, Color.FromArgb(52, 73, 94), padding, ButtonBorderStyle.Solid, Color.FromArgb(52, 73, 94), padding, ButtonBorderStyle.Solid);
        }
        /// <summary>
        /// White text sits on the green CheckedBackColor; black text is used on the unchecked
        /// background.
        /// </summary>
        private void setRadioButtonsColors(RadioButton button)
        {
            if (button.Checked)
            {
                button.ForeColor = Color.White;
            }
            else
            {
                button.ForeColor = Color.Black;
            }
        }
        /// <summary>
        /// Both YES and NO raise this when either changes, one unchecking and one checking. The
        /// stored value comes from the sender's name, not its Checked state, so the saved value is
        /// whichever of the two calls runs last.
        /// </summary>
        private void radioButtonSettingsShowThumbnails_CheckedChanged(object sender, EventArgs e)
        {
            var button = (RadioButton)sender;

            var setting = false;
            if (button.Name == "radioButtonSettingsShowThumbnailsYes")
            {
                setting = true;
            }

            Settings.Default.ShowThumbnails = setting;
            Settings.Default.Save();

            setRadioButtonsColors(button);
        }
        /// <summary>
        /// The count is parsed from the button's caption, "1" to "4". This also runs for the button
        /// being unchecked, so the value saved and sent to the task list is the one from whichever
        /// call runs last.
        /// </summary>
        private void radioButtonSettingsConcurentDownloads_CheckedChanged(object sender, EventArgs e)
        {
            var button = (RadioButton)sender;

            Settings.Default.ConcurentDownloads = byte.Parse(button.Text);
            Settings.Default.Save();

            Program.Bootstrap.Tasks.SetNumberOfConcurentDownloads(Settings.Default.ConcurentDownloads);

            setRadioButtonsColors(button);
        }
        /// <summary>
        /// The dialog opens at the current path. Cancel, or a blank selection, leaves the setting
        /// alone; otherwise the tab is reloaded so the link label shows the new folder.
        /// </summary>
        private void linkLabelDownloadPath_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            using (var fbd = new FolderBrowserDialog())
            {
                fbd.SelectedPath = Settings.Default.DownloadPath;
                if (fbd.ShowDialog() == DialogResult.OK && !string.IsNullOrWhiteSpace(fbd.SelectedPath))
                {
                    Settings.Default.DownloadPath = fbd.SelectedPath;
                    Settings.Default.Save();
                    this.LoadTabSettings();
                }
            }
        }
        /// <summary>
        /// Setting Checked raises the radio buttons' CheckedChanged handlers, which save the
        /// settings again.
        /// </summary>
        private void LoadTabSettings()
        {
            this.linkLabelDownloadPath.Text = Settings.Default.DownloadPath;

            if (Settings.Default.ShowThumbnails)
            {
                this.radioButtonSettingsShowThumbnailsYes.Checked = true;
            }
            else
            {
                this.radioButtonSettingsShowThumbnailsNo.Checked = true;
            }
            // Values outside 1 to 4 leave the buttons as they are. A value of 3, for example,
            // looks up the control keyed "radioButtonSettingsConcurentDownloads3".
            if (Settings.Default.ConcurentDownloads >= 1 && Settings.Default.ConcurentDownloads <= 4)
            {
                var downloadsButton = ((RadioButton)this.panelSetttingsButtonsConcurentDownloads.Controls["radioButtonSettingsConcurentDownloads" + Settings.Default.ConcurentDownloads.ToString()]);
                downloadsButton.Checked = true;
            }
        }

        #endregion
        #endregion
        #region Check for Update
        private void linkLabelPaste_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            this.textBoxUrl.Text = Clipboard.GetText();
        }

        /// <summary>
        /// Replaces the BootForm held by Program.Bootstrap and shows it modally, so this window
        /// waits until it closes.
        /// </summary>
        private void linkLabelCheckAgain_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Program.Bootstrap.BootForm = new BootForm();
            Program.Bootstrap.BootForm.ShowDialog();
        }
        #endregion
        #endregion

        /// <summary>
        /// This overload is wired to buttonPaste.Click. The LinkClicked overload serves
        /// linkLabelPaste. Both replace the whole textbox with the clipboard text.
        /// </summary>
        private void linkLabelPaste_LinkClicked(object sender, EventArgs e)
        {
            this.textBoxUrl.Text = Clipboard.GetText();
        }

        private void buttonClearTextbox_Click(object sender, EventArgs e)
        {
            this.textBoxUrl.Text = string.Empty;
        }

        /// <summary>
        /// The clear button appears from three characters on. "htt" shows it and "ht" hides it. The
        /// visibility checks mean it is only set when it actually changes.
        /// </summary>
        private void textBoxUrl_TextChanged(object sender, EventArgs e)
        {
            if (this.textBoxUrl.Text.Length >= 3 && !this.buttonClearTextbox.Visible)
            {
                this.buttonClearTextbox.Visible = true;
            }
            else if (this.textBoxUrl.Text.Length < 3 && this.buttonClearTextbox.Visible)
            {
                this.buttonClearTextbox.Visible = false;
            }
        }

        /// <summary>
        /// When ticked, only tasks visible under the current filter are selected and hidden ones
        /// are cleared; when unticked, all are cleared. Each row is then redrawn through
        /// TaskList_TaskUpdate so its checkbox matches.
        /// </summary>
        private void checkBoxAll_CheckedChanged(object sender, EventArgs e)
        {
            bool show = false;
            foreach (var task in Program.Bootstrap.Tasks)
            {
                if (this.checkBoxAll.Checked && task.IsHidden)
                {
                    task.IsChecked = false;
                }
                else if (this.checkBoxAll.Checked && !task.IsHidden)
                {
                    task.IsChecked = true;
                    show = true;
                }
                else if (!this.checkBoxAll.Checked)
                {
                    task.IsChecked = false;
                }

                this.TaskList_TaskUpdate(this, task.EventArgs);
            }

            this.panelActions.Visible = show;
        }

        /// <summary>
        /// The filter index that was last applied; used to tell a real filter change from a
        /// reselection of the same item.
        /// </summary>
        int selectedTableFilter = 0;
        private void comboBoxFilter_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A real change unticks checkBoxAll, which raises its CheckedChanged handler if it was
            // ticked and clears every selection.
            if (this.selectedTableFilter != this.comboBoxFilter.SelectedIndex)
            {
                this.checkBoxAll.Checked = false;
            }

            this.selectedTableFilter = this.comboBoxFilter.SelectedIndex;
            // Nested inside the suspend in TaskList_TaskUpdate, so all rows are laid out once when
            // this outer ResumeLayout runs.
            this.tableLayoutTasks.SuspendLayout();
            foreach (var task in Program.Bootstrap.Tasks)
            {
                this.TaskList_TaskUpdate(this, task.EventArgs);
            }
            this.comboBoxFilter.Parent.Focus();
            this.tableLayoutTasks.ResumeLayout();
        }

        /// <summary>
        /// Only checked tasks that are INTRERUPTED or FAILED are started; checked tasks in any
        /// other status are skipped.
        /// </summary>
        private void buttonStartSelected_Click(object sender, EventArgs e)
        {
            this.tableLayoutTasks.SuspendLayout();
            foreach (var task in Program.Bootstrap.Tasks)
            {
                if (task.IsChecked)
                {
                    if (task.Status == TaskItem.TaskItemStatus.INTRERUPTED || task.Status == TaskItem.TaskItemStatus.FAILED)
                    {
                        task.StartTask();
                    }
                }
            }
            this.tableLayoutTasks.ResumeLayout();
        }

        /// <summary>
        /// Pauses checked tasks that are queued, pending, downloading or post-processing. FINISHED,
        /// FAILED and INTRERUPTED tasks are left as they are.
        /// </summary>
        private void buttonPauseSelected_Click(object sender, EventArgs e)
        {
            this.tableLayoutTasks.SuspendLayout();
            foreach (var task in Program.Bootstrap.Tasks)
            {
                if (task.IsChecked)
                {
                    if (task.Status == TaskItem.TaskItemStatus.QUEUE || task.Status == TaskItem.TaskItemStatus.PENDING || task.Status == TaskItem.TaskItemStatus.DOWNLOADING || task.Status == TaskItem.TaskItemStatus.DOWNLOADING_AUDIO || task.Status == TaskItem.TaskItemStatus.POSTPROCESSING)
                    {
                        task.PauseDownload();
                    }
                }
            }
            this.tableLayoutTasks.ResumeLayout();
        }
        /// <summary>
        /// Every checked task is deleted, whatever its status.
        /// </summary>
        private void buttonDeleteSelected_Click(object sender, EventArgs e)
        {
            this.tableLayoutTasks.SuspendLayout();
            foreach (var task in Program.Bootstrap.Tasks)
            {
                if (task.IsChecked)
                {
                    task.DeleteDownload();
                }
            }
            this.tableLayoutTasks.ResumeLayout();
        }

        private void linkLabelContact_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) => OpenLink("https://www.quatatix.example/go/contact");

        private void pictureBoxFB_Click(object sender, EventArgs e) => OpenLink("https://www.quatatix.example/go/fb");

        private void pictureBoxTwitter_Click(object sender, EventArgs e) => OpenLink("https://www.quatatix.example/go/twitter");

        private void pictureBoxDonate_Click(object sender, EventArgs e) => OpenLink("https://www.quatatix.example/go/donate");

        /// <summary>
        /// Where nothing opens addresses, Process.Start fails; the program goes on.
        /// </summary>
        private static void OpenLink(string url)
        {
            try
            {
                Process.Start(url);
            }
            catch (Win32Exception)
            {
            }
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Owns the tool tip and is disposed along with the form.
        /// </summary>
        private IContainer components;
        private TableLayoutPanel tableLayoutPanel1;
        private Panel panelSidebar;
        private Label label2;
        private RadioButton radioButtonSidebarSettings;
        private RadioButton radioButtonSidebarActivity;
        private Panel panelContent;
        private Panel panelDashboard;
        private Panel panelDashboardContent;
        /// <summary>
        /// One column; each task's row sits at the row index equal to its TaskId.
        /// </summary>
        private TableLayoutPanel tableLayoutTasks;
        private Panel panelDashboardTop;
        private TableLayoutPanel tableLayoutPanel2;
        private Panel panel2;
        private TextBox textBoxUrl;
        private Button buttonAddTask;
        private Panel panel4;
        /// <summary>
        /// Its SelectedIndex is passed unchanged to TaskItem.Quality and PlaylistSelector.Quality.
        /// </summary>
        private ComboBox comboBoxQuality;
        private TableLayoutPanel tableLayoutPanel3;
        private Label label3;
        private LinkLabel linkLabelPaste;
        private Panel panelSettings;
        private Panel panelSettingsContent;
        private Panel panelSetttingsCheckForUpdate;
        private Label labelUpdateInfo;
        private LinkLabel linkLabelCheckAgain;
        private Panel panelSetttingsDivider1;
        private Panel panelSettingsDivider2;
        private Label panelSettingsHeaderSettings;
        private Panel panelSetttingsShowThumbnails;
        private Panel panelSetttingsButtonsShowThumbnails;
        private RadioButton radioButtonSettingsShowThumbnailsYes;
        private RadioButton radioButtonSettingsShowThumbnailsNo;
        private Label label4;
        private Panel panelSetttingsConcurentDownloads;
        private Panel panelSetttingsButtonsConcurentDownloads;
        private RadioButton radioButtonSettingsConcurentDownloads1;
        private RadioButton radioButtonSettingsConcurentDownloads2;
        private RadioButton radioButtonSettingsConcurentDownloads3;
        private RadioButton radioButtonSettingsConcurentDownloads4;
        private Label label6;
        private Panel panelSetttingsDownloadFolder;
        private LinkLabel linkLabelDownloadPath;
        private Label label5;
        private Label panelSettingsHeaderUpdate;
        private Panel panel1;
        /// <summary>
        /// Its Click is wired to the EventArgs overload of linkLabelPaste_LinkClicked.
        /// </summary>
        private PictureBox buttonPaste;
        /// <summary>
        /// Starts hidden; textBoxUrl_TextChanged shows it from three characters on.
        /// </summary>
        private PictureBox buttonClearTextbox;
        private ToolTip toolTip;
        private Panel panel3;
        /// <summary>
        /// Item order gives the indexes that TaskList_TaskUpdate tests.
        /// </summary>
        private ComboBox comboBoxFilter;
        private CheckBox checkBoxAll;
        /// <summary>
        /// Shown only while some task is checked; the constructor hides it at start.
        /// </summary>
        private Panel panelActions;
        private Button buttonDeleteSelected;
        private Button buttonPauseSelected;
        private Button buttonStartSelected;
        private LinkLabel linkLabelContact;
        private PictureBox pictureBoxTwitter;
        private PictureBox pictureBoxFB;
        private PictureBox pictureBoxDonate;

        /// <summary>
        /// Disposes the components container, including the tool tip, before the base form disposes
        /// its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: a fixed 129-pixel sidebar column and a content column that stacks the
        /// dashboard and settings panels. It also attaches every event handler used above and
        /// suspends layout until all properties are set.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(UI3));
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.panelSidebar = new Panel();
            this.pictureBoxDonate = new PictureBox();
            this.pictureBoxTwitter = new PictureBox();
            this.pictureBoxFB = new PictureBox();
            this.linkLabelContact = new LinkLabel();
            this.radioButtonSidebarSettings = new RadioButton();
            this.radioButtonSidebarActivity = new RadioButton();
            this.label2 = new Label();
            this.panelContent = new Panel();
            this.panelDashboard = new Panel();
            this.panelDashboardContent = new Panel();
            this.tableLayoutTasks = new TableLayoutPanel();
            this.panelDashboardTop = new Panel();
            this.panel3 = new Panel();
            this.panelActions = new Panel();
            this.buttonDeleteSelected = new Button();
            this.buttonPauseSelected = new Button();
            this.buttonStartSelected = new Button();
            this.comboBoxFilter = new ComboBox();
            this.checkBoxAll = new CheckBox();
            this.tableLayoutPanel2 = new TableLayoutPanel();
            this.panel2 = new Panel();
            this.textBoxUrl = new TextBox();
            this.buttonAddTask = new Button();
            this.panel4 = new Panel();
            this.comboBoxQuality = new ComboBox();
            this.panel1 = new Panel();
            this.buttonClearTextbox = new PictureBox();
            this.buttonPaste = new PictureBox();
            this.tableLayoutPanel3 = new TableLayoutPanel();
            this.linkLabelPaste = new LinkLabel();
            this.label3 = new Label();
            this.panelSettings = new Panel();
            this.panelSettingsContent = new Panel();
            this.panelSetttingsShowThumbnails = new Panel();
            this.panelSetttingsButtonsShowThumbnails = new Panel();
            this.radioButtonSettingsShowThumbnailsYes = new RadioButton();
            this.radioButtonSettingsShowThumbnailsNo = new RadioButton();
            this.label4 = new Label();
            this.panelSettingsDivider2 = new Panel();
            this.panelSetttingsConcurentDownloads = new Panel();
            this.panelSetttingsButtonsConcurentDownloads = new Panel();
            this.radioButtonSettingsConcurentDownloads1 = new RadioButton();
            this.radioButtonSettingsConcurentDownloads2 = new RadioButton();
            this.radioButtonSettingsConcurentDownloads3 = new RadioButton();
            this.radioButtonSettingsConcurentDownloads4 = new RadioButton();
            this.label6 = new Label();
            this.panelSetttingsDivider1 = new Panel();
            this.panelSetttingsDownloadFolder = new Panel();
            this.linkLabelDownloadPath = new LinkLabel();
            this.label5 = new Label();
            this.panelSettingsHeaderSettings = new Label();
            this.panelSetttingsCheckForUpdate = new Panel();
            this.labelUpdateInfo = new Label();
            this.linkLabelCheckAgain = new LinkLabel();
            this.panelSettingsHeaderUpdate = new Label();
            this.toolTip = new ToolTip(this.components);
            this.tableLayoutPanel1.SuspendLayout();
            this.panelSidebar.SuspendLayout();
            ((ISupportInitialize)(this.pictureBoxDonate)).BeginInit();
            ((ISupportInitialize)(this.pictureBoxTwitter)).BeginInit();
            ((ISupportInitialize)(this.pictureBoxFB)).BeginInit();
            this.panelContent.SuspendLayout();
            this.panelDashboard.SuspendLayout();
            this.panelDashboardContent.SuspendLayout();
            this.panelDashboardTop.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panelActions.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel1.SuspendLayout();
            ((ISupportInitialize)(this.buttonClearTextbox)).BeginInit();
            ((ISupportInitialize)(this.buttonPaste)).BeginInit();
            this.tableLayoutPanel3.SuspendLayout();
            this.panelSettings.SuspendLayout();
            this.panelSettingsContent.SuspendLayout();
            this.panelSetttingsShowThumbnails.SuspendLayout();
            this.panelSetttingsButtonsShowThumbnails.SuspendLayout();
            this.panelSetttingsConcurentDownloads.SuspendLayout();
            this.panelSetttingsButtonsConcurentDownloads.SuspendLayout();
            this.panelSetttingsDownloadFolder.SuspendLayout();
            this.panelSetttingsCheckForUpdate.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 129F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.panelSidebar, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.panelContent, 1, 0);
            this.tableLayoutPanel1.Dock = DockStyle.Fill;
            this.tableLayoutPanel1.Location = new Point(0, 0);
            this.tableLayoutPanel1.Margin = new Padding(0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new Size(984, 561);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // panelSidebar
            // 
            this.panelSidebar.BackColor = Color.FromArgb(52, 73, 94);
            this.panelSidebar.Controls.Add(this.pictureBoxDonate);
            this.panelSidebar.Controls.Add(this.pictureBoxTwitter);
            this.panelSidebar.Controls.Add(this.pictureBoxFB);
            this.panelSidebar.Controls.Add(this.linkLabelContact);
            this.panelSidebar.Controls.Add(this.radioButtonSidebarSettings);
            this.panelSidebar.Controls.Add(this.radioButtonSidebarActivity);
            this.panelSidebar.Controls.Add(this.label2);
            this.panelSidebar.Dock = DockStyle.Left;
            this.panelSidebar.Location = new Point(0, 0);
            this.panelSidebar.Margin = new Padding(0);
            this.panelSidebar.Name = "panelSidebar";
            this.panelSidebar.Size = new Size(129, 561);
            this.panelSidebar.TabIndex = 0;
            // 
            // pictureBoxDonate
            // 
            this.pictureBoxDonate.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.pictureBoxDonate.Cursor = Cursors.Hand;
            this.pictureBoxDonate.Image = Resources.buymeacoffee;
            this.pictureBoxDonate.Location = new Point(9, 516);
            this.pictureBoxDonate.Margin = new Padding(1);
            this.pictureBoxDonate.Name = "pictureBoxDonate";
            this.pictureBoxDonate.Size = new Size(110, 36);
            this.pictureBoxDonate.SizeMode = PictureBoxSizeMode.Zoom;
            this.pictureBoxDonate.TabIndex = 39;
            this.pictureBoxDonate.TabStop = false;
            this.pictureBoxDonate.Click += new EventHandler(this.pictureBoxDonate_Click);
            // 
            // pictureBoxTwitter
            // 
            this.pictureBoxTwitter.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.pictureBoxTwitter.BackgroundImage = Resources.icons8_twitter_30;
            this.pictureBoxTwitter.Cursor = Cursors.Hand;
            this.pictureBoxTwitter.Location = new Point(33, 476);
            this.pictureBoxTwitter.Name = "pictureBoxTwitter";
            this.pictureBoxTwitter.Size = new Size(28, 30);
            this.pictureBoxTwitter.TabIndex = 38;
            this.pictureBoxTwitter.TabStop = false;
            this.pictureBoxTwitter.Click += new EventHandler(this.pictureBoxTwitter_Click);
            // 
            // pictureBoxFB
            // 
            this.pictureBoxFB.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.pictureBoxFB.BackgroundImage = Resources.icons8_facebook_30;
            this.pictureBoxFB.Cursor = Cursors.Hand;
            this.pictureBoxFB.Location = new Point(67, 476);
            this.pictureBoxFB.Name = "pictureBoxFB";
            this.pictureBoxFB.Size = new Size(28, 30);
            this.pictureBoxFB.TabIndex = 37;
            this.pictureBoxFB.TabStop = false;
            this.pictureBoxFB.Click += new EventHandler(this.pictureBoxFB_Click);
            // 
            // linkLabelContact
            // 
            this.linkLabelContact.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.linkLabelContact.AutoSize = true;
            this.linkLabelContact.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.linkLabelContact.ForeColor = Color.White;
            this.linkLabelContact.LinkBehavior = LinkBehavior.HoverUnderline;
            this.linkLabelContact.LinkColor = Color.White;
            this.linkLabelContact.Location = new Point(30, 450);
            this.linkLabelContact.Name = "linkLabelContact";
            this.linkLabelContact.Size = new Size(68, 15);
            this.linkLabelContact.TabIndex = 35;
            this.linkLabelContact.TabStop = true;
            this.linkLabelContact.Text = "Contact us ";
            this.linkLabelContact.LinkClicked += new LinkLabelLinkClickedEventHandler(this.linkLabelContact_LinkClicked);
            // 
            // radioButtonSidebarSettings
            // 
            this.radioButtonSidebarSettings.Appearance = Appearance.Button;
            this.radioButtonSidebarSettings.Cursor = Cursors.Hand;
            this.radioButtonSidebarSettings.Dock = DockStyle.Top;
            this.radioButtonSidebarSettings.FlatAppearance.BorderSize = 0;
            this.radioButtonSidebarSettings.FlatAppearance.CheckedBackColor = Color.FromArgb(44, 62, 80);
            this.radioButtonSidebarSettings.FlatAppearance.MouseDownBackColor = Color.FromArgb(39, 174, 96);
            this.radioButtonSidebarSettings.FlatAppearance.MouseOverBackColor = Color.FromArgb(44, 62, 80);
            this.radioButtonSidebarSettings.FlatStyle = FlatStyle.Flat;
            this.radioButtonSidebarSettings.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.radioButtonSidebarSettings.ForeColor = Color.White;
            this.radioButtonSidebarSettings.Image = ((Image)(resources.GetObject("radioButtonSidebarSettings.Image")));
            this.radioButtonSidebarSettings.ImageAlign = ContentAlignment.TopCenter;
            this.radioButtonSidebarSettings.Location = new Point(0, 207);
            this.radioButtonSidebarSettings.Margin = new Padding(0);
            this.radioButtonSidebarSettings.Name = "radioButtonSidebarSettings";
            this.radioButtonSidebarSettings.Padding = new Padding(0, 5, 0, 5);
            this.radioButtonSidebarSettings.Size = new Size(129, 70);
            this.radioButtonSidebarSettings.TabIndex = 33;
            this.radioButtonSidebarSettings.TabStop = true;
            this.radioButtonSidebarSettings.Text = "Settings";
            this.radioButtonSidebarSettings.TextAlign = ContentAlignment.BottomCenter;
            this.radioButtonSidebarSettings.UseVisualStyleBackColor = true;
            this.radioButtonSidebarSettings.CheckedChanged += new EventHandler(this.RadioButtonSidebarSettings_CheckedChanged);
            // 
            // radioButtonSidebarActivity
            // 
            this.radioButtonSidebarActivity.Appearance = Appearance.Button;
            this.radioButtonSidebarActivity.Cursor = Cursors.Hand;
            this.radioButtonSidebarActivity.Dock = DockStyle.Top;
            this.radioButtonSidebarActivity.FlatAppearance.BorderSize = 0;
            this.radioButtonSidebarActivity.FlatAppearance.CheckedBackColor = Color.FromArgb(44, 62, 80);
            this.radioButtonSidebarActivity.FlatAppearance.MouseDownBackColor = Color.FromArgb(39, 174, 96);
            this.radioButtonSidebarActivity.FlatAppearance.MouseOverBackColor = Color.FromArgb(44, 62, 80);
            this.radioButtonSidebarActivity.FlatStyle = FlatStyle.Flat;
            this.radioButtonSidebarActivity.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.radioButtonSidebarActivity.ForeColor = Color.White;
            this.radioButtonSidebarActivity.Image = ((Image)(resources.GetObject("radioButtonSidebarActivity.Image")));
            this.radioButtonSidebarActivity.ImageAlign = ContentAlignment.TopCenter;
            this.radioButtonSidebarActivity.Location = new Point(0, 137);
            this.radioButtonSidebarActivity.Margin = new Padding(0, 50, 0, 0);
            this.radioButtonSidebarActivity.Name = "radioButtonSidebarActivity";
            this.radioButtonSidebarActivity.Padding = new Padding(0, 5, 0, 5);
            this.radioButtonSidebarActivity.Size = new Size(129, 70);
            this.radioButtonSidebarActivity.TabIndex = 32;
            this.radioButtonSidebarActivity.TabStop = true;
            this.radioButtonSidebarActivity.Text = "Dashboard";
            this.radioButtonSidebarActivity.TextAlign = ContentAlignment.BottomCenter;
            this.radioButtonSidebarActivity.UseVisualStyleBackColor = true;
            this.radioButtonSidebarActivity.CheckedChanged += new EventHandler(this.RadioButtonSidebarActivity_CheckedChanged);
            // 
            // label2
            // 
            this.label2.Dock = DockStyle.Top;
            this.label2.Font = new Font("Segoe UI Light", 21.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = Color.White;
            this.label2.Image = ((Image)(resources.GetObject("label2.Image")));
            this.label2.ImageAlign = ContentAlignment.TopCenter;
            this.label2.Location = new Point(0, 0);
            this.label2.Name = "label2";
            this.label2.Padding = new Padding(0, 12, 0, 18);
            this.label2.Size = new Size(129, 137);
            this.label2.TabIndex = 31;
            this.label2.Text = "quatatix";
            this.label2.TextAlign = ContentAlignment.BottomCenter;
            // 
            // panelContent
            // 
            this.panelContent.Controls.Add(this.panelDashboard);
            this.panelContent.Controls.Add(this.panelSettings);
            this.panelContent.Dock = DockStyle.Fill;
            this.panelContent.Location = new Point(129, 0);
            this.panelContent.Margin = new Padding(0);
            this.panelContent.Name = "panelContent";
            this.panelContent.Size = new Size(855, 561);
            this.panelContent.TabIndex = 1;
            // 
            // panelDashboard
            // 
            this.panelDashboard.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.panelDashboard.BackColor = Color.FromArgb(236, 240, 241);
            this.panelDashboard.Controls.Add(this.panelDashboardContent);
            this.panelDashboard.Controls.Add(this.panelDashboardTop);
            this.panelDashboard.Dock = DockStyle.Fill;
            this.panelDashboard.Location = new Point(0, 0);
            this.panelDashboard.Margin = new Padding(0);
            this.panelDashboard.Name = "panelDashboard";
            this.panelDashboard.Size = new Size(855, 561);
            this.panelDashboard.TabIndex = 2;
            // 
            // panelDashboardContent
            // 
            this.panelDashboardContent.AutoScroll = true;
            this.panelDashboardContent.Controls.Add(this.tableLayoutTasks);
            this.panelDashboardContent.Dock = DockStyle.Fill;
            this.panelDashboardContent.Location = new Point(0, 111);
            this.panelDashboardContent.Margin = new Padding(15, 3, 3, 3);
            this.panelDashboardContent.Name = "panelDashboardContent";
            this.panelDashboardContent.Size = new Size(855, 450);
            this.panelDashboardContent.TabIndex = 1;
            // 
            // tableLayoutTasks
            // 
            this.tableLayoutTasks.AutoSize = true;
            this.tableLayoutTasks.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.tableLayoutTasks.ColumnCount = 1;
            this.tableLayoutTasks.ColumnStyles.Add(new ColumnStyle());
            this.tableLayoutTasks.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
            this.tableLayoutTasks.Dock = DockStyle.Top;
            this.tableLayoutTasks.Location = new Point(0, 0);
            this.tableLayoutTasks.Margin = new Padding(0);
            this.tableLayoutTasks.Name = "tableLayoutTasks";
            this.tableLayoutTasks.RowCount = 2;
            this.tableLayoutTasks.RowStyles.Add(new RowStyle());
            this.tableLayoutTasks.RowStyles.Add(new RowStyle());
            this.tableLayoutTasks.Size = new Size(855, 0);
            this.tableLayoutTasks.TabIndex = 3;
            // 
            // panelDashboardTop
            // 
            this.panelDashboardTop.BackColor = Color.FromArgb(41, 128, 185);
            this.panelDashboardTop.Controls.Add(this.panel3);
            this.panelDashboardTop.Controls.Add(this.tableLayoutPanel2);
            this.panelDashboardTop.Controls.Add(this.tableLayoutPanel3);
            this.panelDashboardTop.Dock = DockStyle.Top;
            this.panelDashboardTop.Location = new Point(0, 0);
            this.panelDashboardTop.Margin = new Padding(0);
            this.panelDashboardTop.Name = "panelDashboardTop";
            this.panelDashboardTop.Padding = new Padding(5, 15, 5, 5);
            this.panelDashboardTop.Size = new Size(855, 111);
            this.panelDashboardTop.TabIndex = 0;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.panelActions);
            this.panel3.Controls.Add(this.comboBoxFilter);
            this.panel3.Controls.Add(this.checkBoxAll);
            this.panel3.Dock = DockStyle.Bottom;
            this.panel3.Location = new Point(5, 82);
            this.panel3.Name = "panel3";
            this.panel3.Padding = new Padding(4, 0, 0, 0);
            this.panel3.Size = new Size(845, 24);
            this.panel3.TabIndex = 4;
            // 
            // panelActions
            // 
            this.panelActions.BackColor = Color.White;
            this.panelActions.Controls.Add(this.buttonDeleteSelected);
            this.panelActions.Controls.Add(this.buttonPauseSelected);
            this.panelActions.Controls.Add(this.buttonStartSelected);
            this.panelActions.Location = new Point(154, 0);
            this.panelActions.Name = "panelActions";
            this.panelActions.Size = new Size(84, 21);
            this.panelActions.TabIndex = 9;
            // 
            // buttonDeleteSelected
            // 
            this.buttonDeleteSelected.AutoSize = true;
            this.buttonDeleteSelected.BackgroundImage = Resources.icons8_delete_24;
            this.buttonDeleteSelected.BackgroundImageLayout = ImageLayout.Zoom;
            this.buttonDeleteSelected.Cursor = Cursors.Hand;
            this.buttonDeleteSelected.Dock = DockStyle.Left;
            this.buttonDeleteSelected.FlatAppearance.BorderColor = Color.FromArgb(243, 156, 18);
            this.buttonDeleteSelected.FlatAppearance.BorderSize = 0;
            this.buttonDeleteSelected.FlatAppearance.MouseDownBackColor = Color.FromArgb(241, 196, 15);
            this.buttonDeleteSelected.FlatAppearance.MouseOverBackColor = Color.FromArgb(243, 156, 18);
            this.buttonDeleteSelected.FlatStyle = FlatStyle.Flat;
            this.buttonDeleteSelected.Location = new Point(56, 0);
            this.buttonDeleteSelected.Margin = new Padding(0);
            this.buttonDeleteSelected.Name = "buttonDeleteSelected";
            this.buttonDeleteSelected.Padding = new Padding(2, 0, 0, 0);
            this.buttonDeleteSelected.Size = new Size(28, 21);
            this.buttonDeleteSelected.TabIndex = 14;
            this.buttonDeleteSelected.UseVisualStyleBackColor = true;
            this.buttonDeleteSelected.Click += new EventHandler(this.buttonDeleteSelected_Click);
            // 
            // buttonPauseSelected
            // 
            this.buttonPauseSelected.BackgroundImage = Resources.icons8_pause_24;
            this.buttonPauseSelected.BackgroundImageLayout = ImageLayout.Zoom;
            this.buttonPauseSelected.Cursor = Cursors.Hand;
            this.buttonPauseSelected.Dock = DockStyle.Left;
            this.buttonPauseSelected.FlatAppearance.BorderColor = Color.FromArgb(243, 156, 18);
            this.buttonPauseSelected.FlatAppearance.BorderSize = 0;
            this.buttonPauseSelected.FlatAppearance.MouseDownBackColor = Color.FromArgb(241, 196, 15);
            this.buttonPauseSelected.FlatAppearance.MouseOverBackColor = Color.FromArgb(243, 156, 18);
            this.buttonPauseSelected.FlatStyle = FlatStyle.Flat;
            this.buttonPauseSelected.Location = new Point(28, 0);
            this.buttonPauseSelected.Name = "buttonPauseSelected";
            this.buttonPauseSelected.Padding = new Padding(2, 0, 0, 0);
            this.buttonPauseSelected.Size = new Size(28, 21);
            this.buttonPauseSelected.TabIndex = 13;
            this.buttonPauseSelected.UseVisualStyleBackColor = true;
            this.buttonPauseSelected.Click += new EventHandler(this.buttonPauseSelected_Click);
            // 
            // buttonStartSelected
            // 
            this.buttonStartSelected.BackgroundImage = Resources.icons8_play_24;
            this.buttonStartSelected.BackgroundImageLayout = ImageLayout.Zoom;
            this.buttonStartSelected.Cursor = Cursors.Hand;
            this.buttonStartSelected.Dock = DockStyle.Left;
            this.buttonStartSelected.FlatAppearance.BorderColor = Color.FromArgb(243, 156, 18);
            this.buttonStartSelected.FlatAppearance.BorderSize = 0;
            this.buttonStartSelected.FlatAppearance.MouseDownBackColor = Color.FromArgb(241, 196, 15);
            this.buttonStartSelected.FlatAppearance.MouseOverBackColor = Color.FromArgb(243, 156, 18);
            this.buttonStartSelected.FlatStyle = FlatStyle.Flat;
            this.buttonStartSelected.Location = new Point(0, 0);
            this.buttonStartSelected.Name = "buttonStartSelected";
            this.buttonStartSelected.Padding = new Padding(2, 0, 5, 0);
            this.buttonStartSelected.Size = new Size(28, 21);
            this.buttonStartSelected.TabIndex = 12;
            this.buttonStartSelected.UseVisualStyleBackColor = true;
            this.buttonStartSelected.Click += new EventHandler(this.buttonStartSelected_Click);
            // 
            // comboBoxFilter
            // 
            this.comboBoxFilter.BackColor = Color.White;
            this.comboBoxFilter.Dock = DockStyle.Left;
            this.comboBoxFilter.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxFilter.FlatStyle = FlatStyle.Flat;
            this.comboBoxFilter.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxFilter.FormattingEnabled = true;
            this.comboBoxFilter.Items.AddRange(new object[] {
            "All",
            "Downloading",
            "Pending",
            "Finished",
            "Failed",
            "Paused"});
            this.comboBoxFilter.Location = new Point(24, 0);
            this.comboBoxFilter.Name = "comboBoxFilter";
            this.comboBoxFilter.Size = new Size(121, 21);
            this.comboBoxFilter.TabIndex = 7;
            this.comboBoxFilter.SelectedIndexChanged += new EventHandler(this.comboBoxFilter_SelectedIndexChanged);
            // 
            // checkBoxAll
            // 
            this.checkBoxAll.AutoSize = true;
            this.checkBoxAll.Dock = DockStyle.Left;
            this.checkBoxAll.Location = new Point(4, 0);
            this.checkBoxAll.Margin = new Padding(3, 3, 0, 3);
            this.checkBoxAll.Name = "checkBoxAll";
            this.checkBoxAll.Padding = new Padding(0, 0, 5, 0);
            this.checkBoxAll.Size = new Size(20, 24);
            this.checkBoxAll.TabIndex = 6;
            this.checkBoxAll.UseVisualStyleBackColor = true;
            this.checkBoxAll.CheckedChanged += new EventHandler(this.checkBoxAll_CheckedChanged);
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.BackColor = Color.FromArgb(52, 73, 94);
            this.tableLayoutPanel2.ColumnCount = 4;
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 40F));
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 180F));
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 70F));
            this.tableLayoutPanel2.Controls.Add(this.panel2, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.buttonAddTask, 3, 0);
            this.tableLayoutPanel2.Controls.Add(this.panel4, 2, 0);
            this.tableLayoutPanel2.Controls.Add(this.panel1, 1, 0);
            this.tableLayoutPanel2.Dock = DockStyle.Top;
            this.tableLayoutPanel2.Location = new Point(5, 36);
            this.tableLayoutPanel2.Margin = new Padding(0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel2.Size = new Size(845, 39);
            this.tableLayoutPanel2.TabIndex = 2;
            // 
            // panel2
            // 
            this.panel2.BackColor = Color.White;
            this.panel2.Controls.Add(this.textBoxUrl);
            this.panel2.Dock = DockStyle.Fill;
            this.panel2.Location = new Point(3, 3);
            this.panel2.Margin = new Padding(3, 3, 0, 3);
            this.panel2.Name = "panel2";
            this.panel2.Padding = new Padding(10, 8, 10, 0);
            this.panel2.Size = new Size(552, 33);
            this.panel2.TabIndex = 1;
            // 
            // textBoxUrl
            // 
            this.textBoxUrl.BackColor = Color.White;
            this.textBoxUrl.BorderStyle = BorderStyle.None;
            this.textBoxUrl.Dock = DockStyle.Fill;
            this.textBoxUrl.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.textBoxUrl.Location = new Point(10, 8);
            this.textBoxUrl.Margin = new Padding(10, 0, 10, 0);
            this.textBoxUrl.Name = "textBoxUrl";
            this.textBoxUrl.Size = new Size(532, 18);
            this.textBoxUrl.TabIndex = 31;
            this.textBoxUrl.TextChanged += new EventHandler(this.textBoxUrl_TextChanged);
            // 
            // buttonAddTask
            // 
            this.buttonAddTask.AutoSize = true;
            this.buttonAddTask.BackColor = Color.FromArgb(39, 174, 96);
            this.buttonAddTask.Cursor = Cursors.Hand;
            this.buttonAddTask.Dock = DockStyle.Fill;
            this.buttonAddTask.FlatAppearance.BorderColor = Color.FromArgb(42, 127, 218);
            this.buttonAddTask.FlatAppearance.BorderSize = 0;
            this.buttonAddTask.FlatAppearance.MouseDownBackColor = Color.FromArgb(241, 196, 15);
            this.buttonAddTask.FlatAppearance.MouseOverBackColor = Color.FromArgb(243, 156, 18);
            this.buttonAddTask.FlatStyle = FlatStyle.Flat;
            this.buttonAddTask.Font = new Font("Segoe UI", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.buttonAddTask.ForeColor = Color.White;
            this.buttonAddTask.Image = ((Image)(resources.GetObject("buttonAddTask.Image")));
            this.buttonAddTask.Location = new Point(778, 3);
            this.buttonAddTask.Name = "buttonAddTask";
            this.buttonAddTask.Padding = new Padding(4, 4, 5, 5);
            this.buttonAddTask.Size = new Size(64, 33);
            this.buttonAddTask.TabIndex = 28;
            this.buttonAddTask.UseVisualStyleBackColor = false;
            this.buttonAddTask.Click += new EventHandler(this.ButtonAddTask_Click);
            // 
            // panel4
            // 
            this.panel4.BackColor = Color.White;
            this.panel4.Controls.Add(this.comboBoxQuality);
            this.panel4.Dock = DockStyle.Fill;
            this.panel4.Location = new Point(595, 3);
            this.panel4.Margin = new Padding(0, 3, 0, 3);
            this.panel4.Name = "panel4";
            this.panel4.Padding = new Padding(0, 5, 0, 0);
            this.panel4.Size = new Size(180, 33);
            this.panel4.TabIndex = 29;
            // 
            // comboBoxQuality
            // 
            this.comboBoxQuality.BackColor = Color.White;
            this.comboBoxQuality.Dock = DockStyle.Fill;
            this.comboBoxQuality.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxQuality.FlatStyle = FlatStyle.Flat;
            this.comboBoxQuality.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxQuality.ForeColor = Color.Black;
            this.comboBoxQuality.Items.AddRange(new object[] {
            "Video - Best Available",
            "Video - 4K ",
            "Video - Full HD 1080",
            "Video - HD 720p",
            "Video - SD 480p SD ",
            "Audio - mp3"});
            this.comboBoxQuality.Location = new Point(0, 5);
            this.comboBoxQuality.Margin = new Padding(0, 6, 3, 3);
            this.comboBoxQuality.Name = "comboBoxQuality";
            this.comboBoxQuality.Size = new Size(180, 23);
            this.comboBoxQuality.TabIndex = 32;
            this.comboBoxQuality.SelectedIndexChanged += new EventHandler(this.ComboBoxQuality_SelectedIndexChanged);
            // 
            // panel1
            // 
            this.panel1.BackColor = Color.White;
            this.panel1.Controls.Add(this.buttonClearTextbox);
            this.panel1.Controls.Add(this.buttonPaste);
            this.panel1.Dock = DockStyle.Top;
            this.panel1.Location = new Point(555, 3);
            this.panel1.Margin = new Padding(0, 3, 3, 3);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new Padding(2, 8, 2, 0);
            this.panel1.Size = new Size(37, 33);
            this.panel1.TabIndex = 30;
            // 
            // buttonClearTextbox
            // 
            this.buttonClearTextbox.Cursor = Cursors.Hand;
            this.buttonClearTextbox.Dock = DockStyle.Left;
            this.buttonClearTextbox.Image = Resources.delete_16;
            this.buttonClearTextbox.Location = new Point(2, 8);
            this.buttonClearTextbox.Name = "buttonClearTextbox";
            this.buttonClearTextbox.Size = new Size(16, 25);
            this.buttonClearTextbox.TabIndex = 1;
            this.buttonClearTextbox.TabStop = false;
            this.toolTip.SetToolTip(this.buttonClearTextbox, "Clear input");
            this.buttonClearTextbox.Visible = false;
            this.buttonClearTextbox.Click += new EventHandler(this.buttonClearTextbox_Click);
            // 
            // buttonPaste
            // 
            this.buttonPaste.Cursor = Cursors.Hand;
            this.buttonPaste.Dock = DockStyle.Right;
            this.buttonPaste.Image = Resources.icons8_paste_16;
            this.buttonPaste.Location = new Point(19, 8);
            this.buttonPaste.Name = "buttonPaste";
            this.buttonPaste.Size = new Size(16, 25);
            this.buttonPaste.TabIndex = 0;
            this.buttonPaste.TabStop = false;
            this.toolTip.SetToolTip(this.buttonPaste, "Paste a webpage url");
            this.buttonPaste.Click += new EventHandler(this.linkLabelPaste_LinkClicked);
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 3;
            this.tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 180F));
            this.tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 70F));
            this.tableLayoutPanel3.Controls.Add(this.linkLabelPaste, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.label3, 1, 0);
            this.tableLayoutPanel3.Dock = DockStyle.Top;
            this.tableLayoutPanel3.Location = new Point(5, 15);
            this.tableLayoutPanel3.Margin = new Padding(0);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 1;
            this.tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel3.Size = new Size(845, 21);
            this.tableLayoutPanel3.TabIndex = 1;
            // 
            // linkLabelPaste
            // 
            this.linkLabelPaste.ActiveLinkColor = Color.FromArgb(241, 196, 15);
            this.linkLabelPaste.AutoSize = true;
            this.linkLabelPaste.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.linkLabelPaste.LinkBehavior = LinkBehavior.HoverUnderline;
            this.linkLabelPaste.LinkColor = Color.White;
            this.linkLabelPaste.Location = new Point(0, 0);
            this.linkLabelPaste.Margin = new Padding(0);
            this.linkLabelPaste.Name = "linkLabelPaste";
            this.linkLabelPaste.Size = new Size(241, 17);
            this.linkLabelPaste.TabIndex = 32;
            this.linkLabelPaste.TabStop = true;
            this.linkLabelPaste.Text = "Copy and paste the webpage url below:";
            this.linkLabelPaste.LinkClicked += new LinkLabelLinkClickedEventHandler(this.linkLabelPaste_LinkClicked);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = Color.Transparent;
            this.label3.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = Color.White;
            this.label3.Location = new Point(595, 0);
            this.label3.Margin = new Padding(0);
            this.label3.Name = "label3";
            this.label3.Size = new Size(122, 17);
            this.label3.TabIndex = 1;
            this.label3.Text = "Format and Quality:";
            this.label3.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // panelSettings
            // 
            this.panelSettings.BackColor = Color.FromArgb(41, 128, 185);
            this.panelSettings.Controls.Add(this.panelSettingsContent);
            this.panelSettings.Dock = DockStyle.Fill;
            this.panelSettings.Location = new Point(0, 0);
            this.panelSettings.Margin = new Padding(0);
            this.panelSettings.Name = "panelSettings";
            this.panelSettings.Padding = new Padding(5);
            this.panelSettings.Size = new Size(855, 561);
            this.panelSettings.TabIndex = 3;
            // 
            // panelSettingsContent
            // 
            this.panelSettingsContent.BackColor = Color.FromArgb(236, 240, 241);
            this.panelSettingsContent.Controls.Add(this.panelSetttingsShowThumbnails);
            this.panelSettingsContent.Controls.Add(this.panelSettingsDivider2);
            this.panelSettingsContent.Controls.Add(this.panelSetttingsConcurentDownloads);
            this.panelSettingsContent.Controls.Add(this.panelSetttingsDivider1);
            this.panelSettingsContent.Controls.Add(this.panelSetttingsDownloadFolder);
            this.panelSettingsContent.Controls.Add(this.panelSettingsHeaderSettings);
            this.panelSettingsContent.Controls.Add(this.panelSetttingsCheckForUpdate);
            this.panelSettingsContent.Controls.Add(this.panelSettingsHeaderUpdate);
            this.panelSettingsContent.Dock = DockStyle.Fill;
            this.panelSettingsContent.Location = new Point(5, 5);
            this.panelSettingsContent.Margin = new Padding(0);
            this.panelSettingsContent.Name = "panelSettingsContent";
            this.panelSettingsContent.Padding = new Padding(40);
            this.panelSettingsContent.Size = new Size(845, 551);
            this.panelSettingsContent.TabIndex = 37;
            // 
            // panelSetttingsShowThumbnails
            // 
            this.panelSetttingsShowThumbnails.Controls.Add(this.panelSetttingsButtonsShowThumbnails);
            this.panelSetttingsShowThumbnails.Controls.Add(this.label4);
            this.panelSetttingsShowThumbnails.Dock = DockStyle.Top;
            this.panelSetttingsShowThumbnails.Location = new Point(40, 292);
            this.panelSetttingsShowThumbnails.Name = "panelSetttingsShowThumbnails";
            this.panelSetttingsShowThumbnails.Padding = new Padding(0, 10, 0, 0);
            this.panelSetttingsShowThumbnails.Size = new Size(765, 80);
            this.panelSetttingsShowThumbnails.TabIndex = 35;
            this.panelSetttingsShowThumbnails.Visible = false;
            // 
            // panelSetttingsButtonsShowThumbnails
            // 
            this.panelSetttingsButtonsShowThumbnails.Controls.Add(this.radioButtonSettingsShowThumbnailsYes);
            this.panelSetttingsButtonsShowThumbnails.Controls.Add(this.radioButtonSettingsShowThumbnailsNo);
            this.panelSetttingsButtonsShowThumbnails.Location = new Point(5, 33);
            this.panelSetttingsButtonsShowThumbnails.Name = "panelSetttingsButtonsShowThumbnails";
            this.panelSetttingsButtonsShowThumbnails.Size = new Size(265, 25);
            this.panelSetttingsButtonsShowThumbnails.TabIndex = 37;
            this.panelSetttingsButtonsShowThumbnails.Paint += new PaintEventHandler(this.PanelSetttingsButtonsGroup_Paint);
            // 
            // radioButtonSettingsShowThumbnailsYes
            // 
            this.radioButtonSettingsShowThumbnailsYes.Appearance = Appearance.Button;
            this.radioButtonSettingsShowThumbnailsYes.Checked = true;
            this.radioButtonSettingsShowThumbnailsYes.Cursor = Cursors.Hand;
            this.radioButtonSettingsShowThumbnailsYes.FlatAppearance.BorderSize = 0;
            this.radioButtonSettingsShowThumbnailsYes.FlatAppearance.CheckedBackColor = Color.FromArgb(39, 174, 96);
            this.radioButtonSettingsShowThumbnailsYes.FlatAppearance.MouseDownBackColor = Color.FromArgb(241, 196, 15);
            this.radioButtonSettingsShowThumbnailsYes.FlatAppearance.MouseOverBackColor = Color.FromArgb(243, 156, 18);
            this.radioButtonSettingsShowThumbnailsYes.FlatStyle = FlatStyle.Flat;
            this.radioButtonSettingsShowThumbnailsYes.Font = new Font("Segoe UI", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.radioButtonSettingsShowThumbnailsYes.ForeColor = Color.White;
            this.radioButtonSettingsShowThumbnailsYes.Location = new Point(1, 1);
            this.radioButtonSettingsShowThumbnailsYes.Name = "radioButtonSettingsShowThumbnailsYes";
            this.radioButtonSettingsShowThumbnailsYes.Padding = new Padding(15, 0, 15, 0);
            this.radioButtonSettingsShowThumbnailsYes.Size = new Size(75, 23);
            this.radioButtonSettingsShowThumbnailsYes.TabIndex = 16;
            this.radioButtonSettingsShowThumbnailsYes.TabStop = true;
            this.radioButtonSettingsShowThumbnailsYes.Text = "YES";
            this.radioButtonSettingsShowThumbnailsYes.TextAlign = ContentAlignment.MiddleCenter;
            this.radioButtonSettingsShowThumbnailsYes.UseVisualStyleBackColor = true;
            this.radioButtonSettingsShowThumbnailsYes.CheckedChanged += new EventHandler(this.radioButtonSettingsShowThumbnails_CheckedChanged);
            // 
            // radioButtonSettingsShowThumbnailsNo
            // 
            this.radioButtonSettingsShowThumbnailsNo.Appearance = Appearance.Button;
            this.radioButtonSettingsShowThumbnailsNo.Cursor = Cursors.Hand;
            this.radioButtonSettingsShowThumbnailsNo.FlatAppearance.BorderSize = 0;
            this.radioButtonSettingsShowThumbnailsNo.FlatAppearance.CheckedBackColor = Color.FromArgb(39, 174, 96);
            this.radioButtonSettingsShowThumbnailsNo.FlatAppearance.MouseDownBackColor = Color.FromArgb(241, 196, 15);
            this.radioButtonSettingsShowThumbnailsNo.FlatAppearance.MouseOverBackColor = Color.FromArgb(243, 156, 18);
            this.radioButtonSettingsShowThumbnailsNo.FlatStyle = FlatStyle.Flat;
            this.radioButtonSettingsShowThumbnailsNo.Font = new Font("Segoe UI", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.radioButtonSettingsShowThumbnailsNo.ForeColor = Color.Black;
            this.radioButtonSettingsShowThumbnailsNo.Location = new Point(76, 0);
            this.radioButtonSettingsShowThumbnailsNo.Name = "radioButtonSettingsShowThumbnailsNo";
            this.radioButtonSettingsShowThumbnailsNo.Padding = new Padding(15, 0, 15, 0);
            this.radioButtonSettingsShowThumbnailsNo.Size = new Size(75, 23);
            this.radioButtonSettingsShowThumbnailsNo.TabIndex = 15;
            this.radioButtonSettingsShowThumbnailsNo.Text = "NO";
            this.radioButtonSettingsShowThumbnailsNo.TextAlign = ContentAlignment.MiddleCenter;
            this.radioButtonSettingsShowThumbnailsNo.UseVisualStyleBackColor = true;
            this.radioButtonSettingsShowThumbnailsNo.CheckedChanged += new EventHandler(this.radioButtonSettingsShowThumbnails_CheckedChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Dock = DockStyle.Top;
            this.label4.Font = new Font("Segoe UI", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new Point(0, 10);
            this.label4.Name = "label4";
            this.label4.Size = new Size(218, 20);
            this.label4.TabIndex = 32;
            this.label4.Text = "Show thumbnails in activity tab:";
            // 
            // panelSettingsDivider2
            // 
            this.panelSettingsDivider2.BackColor = Color.FromArgb(209, 217, 223);
            this.panelSettingsDivider2.Dock = DockStyle.Top;
            this.panelSettingsDivider2.Location = new Point(40, 291);
            this.panelSettingsDivider2.Name = "panelSettingsDivider2";
            this.panelSettingsDivider2.Size = new Size(765, 1);
            this.panelSettingsDivider2.TabIndex = 39;
            // 
            // panelSetttingsConcurentDownloads
            // 
            this.panelSetttingsConcurentDownloads.Controls.Add(this.panelSetttingsButtonsConcurentDownloads);
            this.panelSetttingsConcurentDownloads.Controls.Add(this.label6);
            this.panelSetttingsConcurentDownloads.Dock = DockStyle.Top;
            this.panelSetttingsConcurentDownloads.Location = new Point(40, 211);
            this.panelSetttingsConcurentDownloads.Margin = new Padding(0);
            this.panelSetttingsConcurentDownloads.Name = "panelSetttingsConcurentDownloads";
            this.panelSetttingsConcurentDownloads.Padding = new Padding(0, 10, 0, 0);
            this.panelSetttingsConcurentDownloads.Size = new Size(765, 80);
            this.panelSetttingsConcurentDownloads.TabIndex = 34;
            // 
            // panelSetttingsButtonsConcurentDownloads
            // 
            this.panelSetttingsButtonsConcurentDownloads.Controls.Add(this.radioButtonSettingsConcurentDownloads1);
            this.panelSetttingsButtonsConcurentDownloads.Controls.Add(this.radioButtonSettingsConcurentDownloads2);
            this.panelSetttingsButtonsConcurentDownloads.Controls.Add(this.radioButtonSettingsConcurentDownloads3);
            this.panelSetttingsButtonsConcurentDownloads.Controls.Add(this.radioButtonSettingsConcurentDownloads4);
            this.panelSetttingsButtonsConcurentDownloads.Location = new Point(4, 33);
            this.panelSetttingsButtonsConcurentDownloads.Name = "panelSetttingsButtonsConcurentDownloads";
            this.panelSetttingsButtonsConcurentDownloads.Size = new Size(360, 25);
            this.panelSetttingsButtonsConcurentDownloads.TabIndex = 37;
            this.panelSetttingsButtonsConcurentDownloads.Paint += new PaintEventHandler(this.PanelSetttingsButtonsGroup_Paint);
            // 
            // radioButtonSettingsConcurentDownloads1
            // 
            this.radioButtonSettingsConcurentDownloads1.Appearance = Appearance.Button;
            this.radioButtonSettingsConcurentDownloads1.Checked = true;
            this.radioButtonSettingsConcurentDownloads1.Cursor = Cursors.Hand;
            this.radioButtonSettingsConcurentDownloads1.FlatAppearance.BorderSize = 0;
            this.radioButtonSettingsConcurentDownloads1.FlatAppearance.CheckedBackColor = Color.FromArgb(39, 174, 96);
            this.radioButtonSettingsConcurentDownloads1.FlatAppearance.MouseDownBackColor = Color.FromArgb(241, 196, 15);
            this.radioButtonSettingsConcurentDownloads1.FlatAppearance.MouseOverBackColor = Color.FromArgb(243, 156, 18);
            this.radioButtonSettingsConcurentDownloads1.FlatStyle = FlatStyle.Flat;
            this.radioButtonSettingsConcurentDownloads1.Font = new Font("Segoe UI", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.radioButtonSettingsConcurentDownloads1.ForeColor = Color.White;
            this.radioButtonSettingsConcurentDownloads1.Location = new Point(1, 1);
            this.radioButtonSettingsConcurentDownloads1.Name = "radioButtonSettingsConcurentDownloads1";
            this.radioButtonSettingsConcurentDownloads1.Padding = new Padding(15, 0, 15, 0);
            this.radioButtonSettingsConcurentDownloads1.Size = new Size(75, 23);
            this.radioButtonSettingsConcurentDownloads1.TabIndex = 16;
            this.radioButtonSettingsConcurentDownloads1.TabStop = true;
            this.radioButtonSettingsConcurentDownloads1.Text = "1";
            this.radioButtonSettingsConcurentDownloads1.TextAlign = ContentAlignment.MiddleCenter;
            this.radioButtonSettingsConcurentDownloads1.UseVisualStyleBackColor = true;
            this.radioButtonSettingsConcurentDownloads1.CheckedChanged += new EventHandler(this.radioButtonSettingsConcurentDownloads_CheckedChanged);
            // 
            // radioButtonSettingsConcurentDownloads2
            // 
            this.radioButtonSettingsConcurentDownloads2.Appearance = Appearance.Button;
            this.radioButtonSettingsConcurentDownloads2.Cursor = Cursors.Hand;
            this.radioButtonSettingsConcurentDownloads2.FlatAppearance.BorderSize = 0;
            this.radioButtonSettingsConcurentDownloads2.FlatAppearance.CheckedBackColor = Color.FromArgb(39, 174, 96);
            this.radioButtonSettingsConcurentDownloads2.FlatAppearance.MouseDownBackColor = Color.FromArgb(241, 196, 15);
            this.radioButtonSettingsConcurentDownloads2.FlatAppearance.MouseOverBackColor = Color.FromArgb(243, 156, 18);
            this.radioButtonSettingsConcurentDownloads2.FlatStyle = FlatStyle.Flat;
            this.radioButtonSettingsConcurentDownloads2.Font = new Font("Segoe UI", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.radioButtonSettingsConcurentDownloads2.ForeColor = Color.Black;
            this.radioButtonSettingsConcurentDownloads2.Location = new Point(73, 1);
            this.radioButtonSettingsConcurentDownloads2.Name = "radioButtonSettingsConcurentDownloads2";
            this.radioButtonSettingsConcurentDownloads2.Padding = new Padding(15, 0, 15, 0);
            this.radioButtonSettingsConcurentDownloads2.Size = new Size(75, 23);
            this.radioButtonSettingsConcurentDownloads2.TabIndex = 15;
            this.radioButtonSettingsConcurentDownloads2.Text = "2";
            this.radioButtonSettingsConcurentDownloads2.TextAlign = ContentAlignment.MiddleCenter;
            this.radioButtonSettingsConcurentDownloads2.UseVisualStyleBackColor = true;
            this.radioButtonSettingsConcurentDownloads2.CheckedChanged += new EventHandler(this.radioButtonSettingsConcurentDownloads_CheckedChanged);
            // 
            // radioButtonSettingsConcurentDownloads3
            // 
            this.radioButtonSettingsConcurentDownloads3.Appearance = Appearance.Button;
            this.radioButtonSettingsConcurentDownloads3.Cursor = Cursors.Hand;
            this.radioButtonSettingsConcurentDownloads3.FlatAppearance.BorderSize = 0;
            this.radioButtonSettingsConcurentDownloads3.FlatAppearance.CheckedBackColor = Color.FromArgb(39, 174, 96);
            this.radioButtonSettingsConcurentDownloads3.FlatAppearance.MouseDownBackColor = Color.FromArgb(241, 196, 15);
            this.radioButtonSettingsConcurentDownloads3.FlatAppearance.MouseOverBackColor = Color.FromArgb(243, 156, 18);
            this.radioButtonSettingsConcurentDownloads3.FlatStyle = FlatStyle.Flat;
            this.radioButtonSettingsConcurentDownloads3.Font = new Font("Segoe UI", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.radioButtonSettingsConcurentDownloads3.ForeColor = Color.Black;
            this.radioButtonSettingsConcurentDownloads3.Location = new Point(148, 0);
            this.radioButtonSettingsConcurentDownloads3.Name = "radioButtonSettingsConcurentDownloads3";
            this.radioButtonSettingsConcurentDownloads3.Padding = new Padding(15, 0, 15, 0);
            this.radioButtonSettingsConcurentDownloads3.Size = new Size(75, 23);
            this.radioButtonSettingsConcurentDownloads3.TabIndex = 17;
            this.radioButtonSettingsConcurentDownloads3.Text = "3";
            this.radioButtonSettingsConcurentDownloads3.TextAlign = ContentAlignment.MiddleCenter;
            this.radioButtonSettingsConcurentDownloads3.UseVisualStyleBackColor = true;
            this.radioButtonSettingsConcurentDownloads3.CheckedChanged += new EventHandler(this.radioButtonSettingsConcurentDownloads_CheckedChanged);
            // 
            // radioButtonSettingsConcurentDownloads4
            // 
            this.radioButtonSettingsConcurentDownloads4.Appearance = Appearance.Button;
            this.radioButtonSettingsConcurentDownloads4.Cursor = Cursors.Hand;
            this.radioButtonSettingsConcurentDownloads4.FlatAppearance.BorderSize = 0;
            this.radioButtonSettingsConcurentDownloads4.FlatAppearance.CheckedBackColor = Color.FromArgb(39, 174, 96);
            this.radioButtonSettingsConcurentDownloads4.FlatAppearance.MouseDownBackColor = Color.FromArgb(241, 196, 15);
            this.radioButtonSettingsConcurentDownloads4.FlatAppearance.MouseOverBackColor = Color.FromArgb(243, 156, 18);
            this.radioButtonSettingsConcurentDownloads4.FlatStyle = FlatStyle.Flat;
            this.radioButtonSettingsConcurentDownloads4.Font = new Font("Segoe UI", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.radioButtonSettingsConcurentDownloads4.ForeColor = Color.Black;
            this.radioButtonSettingsConcurentDownloads4.Location = new Point(229, 1);
            this.radioButtonSettingsConcurentDownloads4.Name = "radioButtonSettingsConcurentDownloads4";
            this.radioButtonSettingsConcurentDownloads4.Padding = new Padding(15, 0, 15, 0);
            this.radioButtonSettingsConcurentDownloads4.Size = new Size(75, 23);
            this.radioButtonSettingsConcurentDownloads4.TabIndex = 14;
            this.radioButtonSettingsConcurentDownloads4.Text = "4";
            this.radioButtonSettingsConcurentDownloads4.TextAlign = ContentAlignment.MiddleCenter;
            this.radioButtonSettingsConcurentDownloads4.UseVisualStyleBackColor = true;
            this.radioButtonSettingsConcurentDownloads4.CheckedChanged += new EventHandler(this.radioButtonSettingsConcurentDownloads_CheckedChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Dock = DockStyle.Top;
            this.label6.Font = new Font("Segoe UI", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new Point(0, 10);
            this.label6.Name = "label6";
            this.label6.Size = new Size(230, 20);
            this.label6.TabIndex = 32;
            this.label6.Text = "Number of concurent downloads:";
            // 
            // panelSetttingsDivider1
            // 
            this.panelSetttingsDivider1.BackColor = Color.FromArgb(209, 217, 223);
            this.panelSetttingsDivider1.Dock = DockStyle.Top;
            this.panelSetttingsDivider1.Location = new Point(40, 210);
            this.panelSetttingsDivider1.Name = "panelSetttingsDivider1";
            this.panelSetttingsDivider1.Size = new Size(765, 1);
            this.panelSetttingsDivider1.TabIndex = 40;
            // 
            // panelSetttingsDownloadFolder
            // 
            this.panelSetttingsDownloadFolder.Controls.Add(this.linkLabelDownloadPath);
            this.panelSetttingsDownloadFolder.Controls.Add(this.label5);
            this.panelSetttingsDownloadFolder.Dock = DockStyle.Top;
            this.panelSetttingsDownloadFolder.Location = new Point(40, 150);
            this.panelSetttingsDownloadFolder.Name = "panelSetttingsDownloadFolder";
            this.panelSetttingsDownloadFolder.Padding = new Padding(0, 10, 0, 0);
            this.panelSetttingsDownloadFolder.Size = new Size(765, 60);
            this.panelSetttingsDownloadFolder.TabIndex = 32;
            // 
            // linkLabelDownloadPath
            // 
            this.linkLabelDownloadPath.AutoSize = true;
            this.linkLabelDownloadPath.Dock = DockStyle.Top;
            this.linkLabelDownloadPath.Location = new Point(0, 30);
            this.linkLabelDownloadPath.Name = "linkLabelDownloadPath";
            this.linkLabelDownloadPath.Padding = new Padding(3, 0, 0, 0);
            this.linkLabelDownloadPath.Size = new Size(146, 13);
            this.linkLabelDownloadPath.TabIndex = 33;
            this.linkLabelDownloadPath.TabStop = true;
            this.linkLabelDownloadPath.Text = "C:\\Users\\Customer\\Quatatix";
            this.linkLabelDownloadPath.LinkClicked += new LinkLabelLinkClickedEventHandler(this.linkLabelDownloadPath_LinkClicked);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Dock = DockStyle.Top;
            this.label5.Font = new Font("Segoe UI", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new Point(0, 10);
            this.label5.Name = "label5";
            this.label5.Size = new Size(130, 20);
            this.label5.TabIndex = 32;
            this.label5.Text = "Download files to:";
            // 
            // panelSettingsHeaderSettings
            // 
            this.panelSettingsHeaderSettings.AutoSize = true;
            this.panelSettingsHeaderSettings.Dock = DockStyle.Top;
            this.panelSettingsHeaderSettings.Font = new Font("Segoe UI Light", 18F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.panelSettingsHeaderSettings.Location = new Point(40, 118);
            this.panelSettingsHeaderSettings.Margin = new Padding(0);
            this.panelSettingsHeaderSettings.Name = "panelSettingsHeaderSettings";
            this.panelSettingsHeaderSettings.Size = new Size(93, 32);
            this.panelSettingsHeaderSettings.TabIndex = 38;
            this.panelSettingsHeaderSettings.Text = "Settings";
            // 
            // panelSetttingsCheckForUpdate
            // 
            this.panelSetttingsCheckForUpdate.Controls.Add(this.labelUpdateInfo);
            this.panelSetttingsCheckForUpdate.Controls.Add(this.linkLabelCheckAgain);
            this.panelSetttingsCheckForUpdate.Dock = DockStyle.Top;
            this.panelSetttingsCheckForUpdate.Location = new Point(40, 72);
            this.panelSetttingsCheckForUpdate.Name = "panelSetttingsCheckForUpdate";
            this.panelSetttingsCheckForUpdate.Padding = new Padding(0, 10, 0, 0);
            this.panelSetttingsCheckForUpdate.Size = new Size(765, 46);
            this.panelSetttingsCheckForUpdate.TabIndex = 42;
            // 
            // labelUpdateInfo
            // 
            this.labelUpdateInfo.AutoSize = true;
            this.labelUpdateInfo.Dock = DockStyle.Left;
            this.labelUpdateInfo.Location = new Point(70, 10);
            this.labelUpdateInfo.Name = "labelUpdateInfo";
            this.labelUpdateInfo.Size = new Size(111, 13);
            this.labelUpdateInfo.TabIndex = 34;
            this.labelUpdateInfo.Text = "Quatatix is up to date.";
            // 
            // linkLabelCheckAgain
            // 
            this.linkLabelCheckAgain.AutoSize = true;
            this.linkLabelCheckAgain.Dock = DockStyle.Left;
            this.linkLabelCheckAgain.Location = new Point(0, 10);
            this.linkLabelCheckAgain.Name = "linkLabelCheckAgain";
            this.linkLabelCheckAgain.Padding = new Padding(3, 0, 0, 0);
            this.linkLabelCheckAgain.Size = new Size(70, 13);
            this.linkLabelCheckAgain.TabIndex = 33;
            this.linkLabelCheckAgain.TabStop = true;
            this.linkLabelCheckAgain.Text = "Check again";
            this.linkLabelCheckAgain.LinkClicked += new LinkLabelLinkClickedEventHandler(this.linkLabelCheckAgain_LinkClicked);
            // 
            // panelSettingsHeaderUpdate
            // 
            this.panelSettingsHeaderUpdate.AutoSize = true;
            this.panelSettingsHeaderUpdate.Dock = DockStyle.Top;
            this.panelSettingsHeaderUpdate.Font = new Font("Segoe UI Light", 18F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.panelSettingsHeaderUpdate.Location = new Point(40, 40);
            this.panelSettingsHeaderUpdate.Margin = new Padding(0);
            this.panelSettingsHeaderUpdate.Name = "panelSettingsHeaderUpdate";
            this.panelSettingsHeaderUpdate.Size = new Size(88, 32);
            this.panelSettingsHeaderUpdate.TabIndex = 41;
            this.panelSettingsHeaderUpdate.Text = "Update";
            // 
            // UI3
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(984, 561);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new Size(600, 450);
            this.Name = "UI3";
            this.SizeGripStyle = SizeGripStyle.Hide;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Quatatix";
            this.tableLayoutPanel1.ResumeLayout(false);
            this.panelSidebar.ResumeLayout(false);
            this.panelSidebar.PerformLayout();
            ((ISupportInitialize)(this.pictureBoxDonate)).EndInit();
            ((ISupportInitialize)(this.pictureBoxTwitter)).EndInit();
            ((ISupportInitialize)(this.pictureBoxFB)).EndInit();
            this.panelContent.ResumeLayout(false);
            this.panelDashboard.ResumeLayout(false);
            this.panelDashboardContent.ResumeLayout(false);
            this.panelDashboardContent.PerformLayout();
            this.panelDashboardTop.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panelActions.ResumeLayout(false);
            this.panelActions.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((ISupportInitialize)(this.buttonClearTextbox)).EndInit();
            ((ISupportInitialize)(this.buttonPaste)).EndInit();
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            this.panelSettings.ResumeLayout(false);
            this.panelSettingsContent.ResumeLayout(false);
            this.panelSettingsContent.PerformLayout();
            this.panelSetttingsShowThumbnails.ResumeLayout(false);
            this.panelSetttingsShowThumbnails.PerformLayout();
            this.panelSetttingsButtonsShowThumbnails.ResumeLayout(false);
            this.panelSetttingsConcurentDownloads.ResumeLayout(false);
            this.panelSetttingsConcurentDownloads.PerformLayout();
            this.panelSetttingsButtonsConcurentDownloads.ResumeLayout(false);
            this.panelSetttingsDownloadFolder.ResumeLayout(false);
            this.panelSetttingsDownloadFolder.PerformLayout();
            this.panelSetttingsCheckForUpdate.ResumeLayout(false);
            this.panelSetttingsCheckForUpdate.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
