/*
 * Runs the update check as a desktop entry point: after visual styles and the shared initializer
 * are set up, it shows a percentage-based progress bar that closes itself and runs GetUpdates,
 * then shows either the error text the worker left or a finished message.
 */
using System;
using System.Windows.Forms;
using Bootstrap;
using SeldeVia;

namespace Updater
{
    class UpdateLauncher
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            // This has to run before any window is created.
            Application.SetCompatibleTextRenderingDefault(false);

            AppInitializer.Initialize();

            cProgressBar progressBar = new cProgressBar();
            progressBar.CloseOnComplete = true;
            progressBar.IsItPercentageBased = true;
            
            sGetUpdates updates = new sGetUpdates();

            progressBar.ShowProgressBar(MessageStrings.Get(536), updates.GetUpdates);

            // handle any error
            if (progressBar.ErrorFromThread != null)
            {
                MessageBox.Show(progressBar.ErrorFromThread, MessageStrings.Get(590), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            else 
            {
                MessageBox.Show(MessageStrings.Get(638), MessageStrings.Get(590));
            }
        }
    }
}
