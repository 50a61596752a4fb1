/*
 * A dialog that fetches a playlist's metadata through the shared fetch runner and lists each
 * entry, checked, with its title and address. On Add it turns the checked rows into pending tasks
 * at the chosen quality. Url and Quality must be set before LoadPlaylistInListview is called.
 */
using System;
using System.Drawing;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Quatatix.Lib;
using Quatatix.Properties;

namespace Quatatix.UIControls
{
    /// <summary>
    /// Lists a playlist's entries, each checked, and adds the checked ones as tasks.
    /// </summary>
    public class PlaylistSelector : Form
    {
        public string Url { get; set; }

        /// <summary>
        /// The quality combo's index, as TaskItem.Quality takes it.
        /// </summary>
        public int Quality { get; set; }

        public PlaylistSelector()
        {
            this.InitializeComponent();
        }

        public async Task LoadPlaylistInListview()
        {
            this.labelStatus.Text = "Loading the playlist...";
            this.pictureBoxLoading.Visible = true;
            // With CancellationToken.None, nothing here can cut the fetch short.
            var result = await Program.Bootstrap.YoutubeDLTaskFetcher.RunVideoDataFetch(this.Url, CancellationToken.None, likeLive: false);
            this.pictureBoxLoading.Visible = false;
            // A single video has no Entries, so it reads as a failure and Add stays disabled.
            if (!result.Success || result.Data.Entries == null)
            {
                this.labelStatus.Text = "The playlist could not be loaded.";
                return;
            }
            foreach (var entry in result.Data.Entries)
            {
                this.listViewEntries.Items.Add(new ListViewItem(new[] { entry.Title, entry.Url }) { Checked = true });
            }
            // The count is of all entries, whatever the user unchecks later.
            this.labelStatus.Text = result.Data.Entries.Length + " videos in the playlist";
            this.buttonAdd.Enabled = true;
        }

        /// <summary>
        /// Each entry's address stands in as its title, so its info is fetched as for a single
        /// address.
        /// </summary>
        private void buttonAdd_Click(object sender, EventArgs e)
        {
            foreach (ListViewItem item in this.listViewEntries.CheckedItems)
            {
                // SubItems[1] is the Address column; with nothing checked no task is added and the
                // dialog still closes.
                Program.Bootstrap.Tasks.AddTask(new TaskItem
                {
                    Url = item.SubItems[1].Text,
                    Title = item.SubItems[1].Text,
                    Status = TaskItem.TaskItemStatus.PENDING,
                    Quality = this.Quality
                });
            }
            this.Close();
        }

        #region Windows Form Designer generated code
        private ListView listViewEntries;
        private Label labelStatus;
        private PictureBox pictureBoxLoading;
        private Button buttonAdd;

        private void InitializeComponent()
        {
            this.listViewEntries = new ListView();
            this.labelStatus = new Label();
            this.pictureBoxLoading = new PictureBox();
            this.buttonAdd = new Button();
            this.SuspendLayout();
            // 
            // listViewEntries
            // 
            this.listViewEntries.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.listViewEntries.CheckBoxes = true;
            this.listViewEntries.Columns.Add("Title", 300);
            this.listViewEntries.Columns.Add("Address", 260);
            this.listViewEntries.FullRowSelect = true;
            this.listViewEntries.Location = new Point(12, 50);
            this.listViewEntries.Name = "listViewEntries";
            this.listViewEntries.Size = new Size(590, 300);
            this.listViewEntries.View = View.Details;
            // 
            // labelStatus
            // 
            this.labelStatus.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.labelStatus.ForeColor = Color.White;
            this.labelStatus.Location = new Point(50, 15);
            this.labelStatus.Name = "labelStatus";
            this.labelStatus.Size = new Size(400, 20);
            // 
            // pictureBoxLoading
            // 
            this.pictureBoxLoading.Image = Resources.loading;
            this.pictureBoxLoading.Location = new Point(12, 9);
            this.pictureBoxLoading.Name = "pictureBoxLoading";
            this.pictureBoxLoading.Size = new Size(32, 32);
            this.pictureBoxLoading.Visible = false;
            // 
            // buttonAdd
            // 
            this.buttonAdd.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.buttonAdd.BackColor = Color.FromArgb(39, 174, 96);
            this.buttonAdd.Enabled = false;
            this.buttonAdd.FlatAppearance.BorderSize = 0;
            this.buttonAdd.FlatStyle = FlatStyle.Flat;
            this.buttonAdd.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.buttonAdd.ForeColor = Color.White;
            this.buttonAdd.Location = new Point(482, 360);
            this.buttonAdd.Name = "buttonAdd";
            this.buttonAdd.Size = new Size(120, 30);
            this.buttonAdd.Text = "Add selected";
            this.buttonAdd.UseVisualStyleBackColor = false;
            this.buttonAdd.Click += new EventHandler(this.buttonAdd_Click);
            // 
            // PlaylistSelector
            // 
            this.BackColor = Color.FromArgb(41, 128, 185);
            this.ClientSize = new Size(614, 402);
            this.Controls.AddRange(new Control[] { this.listViewEntries, this.labelStatus, this.pictureBoxLoading, this.buttonAdd });
            this.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Name = "PlaylistSelector";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Playlist";
            this.ResumeLayout(false);
        }
        #endregion
    }
}
