/*
 * Shows a modal window with a message and a progress bar while a BackgroundWorker runs the given
 * handler, and keeps the message of any exception it throws in ErrorFromThread. The worker starts
 * only once the window is shown. The window cannot be closed while the worker is still running.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace SeldeVia
{
    public class cProgressBar : Form
    {
        public bool CloseOnComplete;
        public bool IsItPercentageBased;
        public string ErrorFromThread;

        /// <summary>
        /// Shows the message and a bar while the work runs off the UI thread; returns after it ends.
        /// </summary>
        public void ShowProgressBar(string message, DoWorkEventHandler work)
        {
            ProgressBar bar = new ProgressBar { Dock = DockStyle.Bottom };
            if (!IsItPercentageBased) bar.Style = ProgressBarStyle.Marquee;
            Controls.Add(bar);
            Controls.Add(new Label { Text = message, Dock = DockStyle.Fill });
            BackgroundWorker worker = new BackgroundWorker { WorkerReportsProgress = true };
            worker.DoWork += work;
            worker.ProgressChanged += (s, e) => { if (IsItPercentageBased) bar.Value = e.ProgressPercentage; };
            worker.RunWorkerCompleted += (s, e) =>
            {
                if (e.Error != null) ErrorFromThread = e.Error.Message;
                if (CloseOnComplete) Close();
            };
            // Close from the completion handler still works, because BackgroundWorker clears
            // IsBusy before it raises RunWorkerCompleted. If CloseOnComplete is false, ShowDialog
            // returns only when the user closes the window after the work ends.
            FormClosing += (s, e) => e.Cancel = worker.IsBusy;
            Shown += (s, e) => worker.RunWorkerAsync();
            ShowDialog();
        }
    }
}
