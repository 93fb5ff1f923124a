using System;
using System.ComponentModel;
using System.Configuration;
using System.IO;
using System.Net;

namespace SeldeVia
{
    public class sGetUpdates
    {
        /// <summary>
        /// Downloads each file that the update service lists into the program's folder,
        /// reporting the percentage done after each.
        /// </summary>
        public void GetUpdates(object sender, DoWorkEventArgs e)
        {
            Uri service = new Uri(ConfigurationManager.AppSettings["UpdateServiceUrl"]);
            using (WebClient client = new WebClient())
            {
                string[] files = client.DownloadString(new Uri(service, "files.txt")).Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);
                for (int i = 0; i < files.Length; i++)
                {
                    client.DownloadFile(new Uri(service, files[i]), Path.Combine(AppDomain.CurrentDomain.BaseDirectory, Path.GetFileName(files[i])));
                    ((BackgroundWorker)sender).ReportProgress((i + 1) * 100 / files.Length);
                }
            }
        }
    }
}
