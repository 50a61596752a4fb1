using System;
using System.Windows.Forms;
using Quatatix.UIControls;

namespace Quatatix
{
    internal static class Program
    {
        public static Bootstrap Bootstrap { get; set; }

        /// <summary>
        /// The update check runs before the main window; the tasks are cancelled and saved when
        /// the window closes, and UI3 loads them again at the next start.
        /// </summary>
        [STAThread]
        private static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Bootstrap = new Bootstrap();
            Bootstrap.BootForm = new BootForm();
            Bootstrap.BootForm.ShowDialog();
            Application.Run(new UI3());
            Bootstrap.Tasks.CancelTasks();
            Bootstrap.Tasks.SaveTasks();
        }
    }
}
