/*
 * Runs the update method under a progress bar, then shows either the error text the bar recorded
 * or a success message.
 */
using System;
using System.Windows.Forms;

namespace SeldeVia
{
    class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {

            Application.EnableVisualStyles();
            // Both settings must be applied before any window is created in the process.
            Application.SetCompatibleTextRenderingDefault(false);

            //Show Progress Bar
            cProgressBar pb = new cProgressBar();
            pb.CloseOnComplete = true;
            pb.IsItPercentageBased = true;
            sGetUpdates updates = new sGetUpdates();
            pb.ShowProgressBar("Checking, please wait ...", updates.GetUpdates);
            // Only a non-null ErrorFromThread counts as failure; any other outcome is reported as
            // success.
            if (pb.ErrorFromThread != null)
            {
                MessageBox.Show(pb.ErrorFromThread, "ZalveNex Update Service", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                MessageBox.Show("ZalveNex New Version Installed Successfully!", "ZalveNex Update Service");
            }

        }
    }
}
