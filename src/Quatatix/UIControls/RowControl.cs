/*
 * A dashboard row that a caller fills through its properties. It forwards each child's click or
 * change as its own event with the row as sender, so one handler can serve every row. The Status
 * setter also chooses which of the pause and resume buttons, which share one spot, is shown.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Quatatix.Lib;
using Quatatix.Properties;

namespace Quatatix.UIControls
{
    /// <summary>
    /// One task on the dashboard: check box, title, status, progress, size, a LIVE mark, and the
    /// buttons that pause, resume, delete and open the folder.
    /// </summary>
    public class RowControl : UserControl
    {
        public event EventHandler PauseDownload;
        public event EventHandler ResumeDownload;
        public event EventHandler DeleteDownload;
        public event EventHandler Checked;
        public event EventHandler OpenFile;

        public RowControl()
        {
            this.InitializeComponent();
        }

        public string Title
        {
            get => this.labelTitle.Text;
            set => this.labelTitle.Text = value;
        }

        /// <summary>
        /// Pause shows while the task runs, play when it is Paused or Failed.
        /// </summary>
        public string Status
        {
            get => this.labelStatus.Text;
            set
            {
                this.labelStatus.Text = value;
                // Status is matched by exact text: INTRERUPTED or FAILED shows resume only,
                // FINISHED or DELETE shows neither, and any other text shows pause only, so the
                // two buttons never overlap.
                var stopped = value == TaskItem.TaskItemStatus.INTRERUPTED || value == TaskItem.TaskItemStatus.FAILED;
                this.buttonResume.Visible = stopped;
                this.buttonPause.Visible = !stopped && value != TaskItem.TaskItemStatus.FINISHED && value != TaskItem.TaskItemStatus.DELETE;
            }
        }

        /// <summary>
        /// A fraction from 0 to 1, shown as a percent.
        /// </summary>
        public float ProgressBar
        {
            get => this.progressBar.Value / 100f;
            set
            {
                // Truncated: 0.666 becomes 66 and reads back as 0.66. Anything outside 0 to 1
                // leaves the bar's 0 to 100 range, which ProgressBar rejects with an exception.
                this.progressBar.Value = (int)(value * 100);
                this.labelPercent.Text = this.progressBar.Value + "%";
            }
        }

        public string VideoSize
        {
            get => this.labelSize.Text;
            set => this.labelSize.Text = value;
        }

        public bool IsLive
        {
            get => this.labelLive.Visible;
            set => this.labelLive.Visible = value;
        }

        public bool IsChecked
        {
            get => this.checkBox.Checked;
            set => this.checkBox.Checked = value;
        }

        #region Component Designer generated code
        private CheckBox checkBox;
        private Label labelTitle;
        private Label labelStatus;
        private ProgressBar progressBar;
        private Label labelPercent;
        private Label labelSize;
        private Label labelLive;
        private Button buttonPause;
        private Button buttonResume;
        private Button buttonDelete;
        private Button buttonOpenFile;

        private static Button NewButton(string name, Image image, int x)
        {
            var button = new Button();
            button.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            button.BackgroundImage = image;
            button.BackgroundImageLayout = ImageLayout.Center;
            button.Cursor = Cursors.Hand;
            button.FlatAppearance.BorderSize = 0;
            button.FlatStyle = FlatStyle.Flat;
            // Buttons sit 35 pixels apart along one line at y 13, pinned to the right edge; pause
            // and resume are both given x 680.
            button.Location = new Point(x, 13);
            button.Name = name;
            button.Size = new Size(30, 30);
            return button;
        }

        /// <summary>
        /// CheckedChanged also fires when IsChecked is set in code and changes the value, so
        /// Checked reaches handlers for programmatic changes too.
        /// </summary>
        private void InitializeComponent()
        {
            this.checkBox = new CheckBox();
            this.labelTitle = new Label();
            this.labelStatus = new Label();
            this.progressBar = new ProgressBar();
            this.labelPercent = new Label();
            this.labelSize = new Label();
            this.labelLive = new Label();
            this.buttonPause = NewButton("buttonPause", Resources.icons8_pause_24, 680);
            this.buttonResume = NewButton("buttonResume", Resources.icons8_play_24, 680);
            this.buttonDelete = NewButton("buttonDelete", Resources.icons8_delete_24, 715);
            this.buttonOpenFile = NewButton("buttonOpenFile", Resources.icons8_opened_folder_24, 750);
            this.SuspendLayout();
            // 
            // checkBox
            // 
            this.checkBox.Location = new Point(10, 19);
            this.checkBox.Name = "checkBox";
            this.checkBox.Size = new Size(16, 16);
            this.checkBox.CheckedChanged += (s, e) => this.Checked?.Invoke(this, e);
            // 
            // labelTitle
            // 
            this.labelTitle.AutoEllipsis = true;
            this.labelTitle.Font = new Font("Segoe UI", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.labelTitle.ForeColor = Color.FromArgb(52, 73, 94);
            this.labelTitle.Location = new Point(35, 6);
            this.labelTitle.Name = "labelTitle";
            this.labelTitle.Size = new Size(420, 20);
            // 
            // labelStatus
            // 
            this.labelStatus.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.labelStatus.ForeColor = Color.FromArgb(41, 128, 185);
            this.labelStatus.Location = new Point(35, 30);
            this.labelStatus.Name = "labelStatus";
            this.labelStatus.Size = new Size(130, 18);
            // 
            // progressBar
            // 
            this.progressBar.Location = new Point(170, 32);
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new Size(240, 12);
            // 
            // labelPercent
            // 
            this.labelPercent.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.labelPercent.Location = new Point(415, 30);
            this.labelPercent.Name = "labelPercent";
            this.labelPercent.Size = new Size(45, 18);
            this.labelPercent.Text = "0%";
            // 
            // labelSize
            // 
            this.labelSize.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.labelSize.Location = new Point(465, 30);
            this.labelSize.Name = "labelSize";
            this.labelSize.Size = new Size(90, 18);
            // 
            // labelLive
            // 
            this.labelLive.BackColor = Color.FromArgb(192, 57, 43);
            this.labelLive.Font = new Font("Segoe UI", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.labelLive.ForeColor = Color.White;
            this.labelLive.Location = new Point(465, 8);
            this.labelLive.Name = "labelLive";
            this.labelLive.Size = new Size(36, 16);
            this.labelLive.Text = "LIVE";
            this.labelLive.TextAlign = ContentAlignment.MiddleCenter;
            this.labelLive.Visible = false;
            // 
            // buttons
            // 
            this.buttonPause.Click += (s, e) => this.PauseDownload?.Invoke(this, e);
            this.buttonResume.Click += (s, e) => this.ResumeDownload?.Invoke(this, e);
            this.buttonResume.Visible = false;
            this.buttonDelete.Click += (s, e) => this.DeleteDownload?.Invoke(this, e);
            this.buttonOpenFile.Click += (s, e) => this.OpenFile?.Invoke(this, e);
            // 
            // RowControl
            // 
            this.BackColor = Color.White;
            this.Controls.AddRange(new Control[] { this.checkBox, this.labelTitle, this.labelStatus, this.progressBar, this.labelPercent, this.labelSize, this.labelLive, this.buttonPause, this.buttonResume, this.buttonDelete, this.buttonOpenFile });
            this.Margin = new Padding(15, 5, 15, 0);
            this.Name = "RowControl";
            this.Size = new Size(790, 56);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
