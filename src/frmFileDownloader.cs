/*
 * Shows a small fixed dialog that downloads one URL to one file. Loading the form starts an
 * asynchronous WebClient download, and progress events move the bar. The completion event shows
 * any error, then disposes both the client and the form.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Net;
using System.Windows.Forms;

namespace YouTupeConverter
{
    public partial class frmFileDownloader : Form
    {
        #region Variable Declaration

        string url;
        string fileName;
        WebClient webClient = new WebClient();

        #endregion

        #region Constructor

        public frmFileDownloader(string url, string fileName)
        {
            InitializeComponent();
            this.url = url;
            this.fileName = fileName;
            // The handlers are attached before Load starts the download, so no progress or
            // completion event is missed.
            webClient.DownloadProgressChanged += webClient_DownloadProgressChanged;
            webClient.DownloadFileCompleted += webClient_DownloadFileCompleted;
        }

        #endregion

        #region Download

        private void frmFileDownloader_Load(object sender, EventArgs e)
        {
            lblFileName.Text = Path.GetFileName(fileName);
            // The download begins only once the form is shown, because it starts from Load.
            webClient.DownloadFileAsync(new Uri(url), fileName);
        }

        private void webClient_DownloadProgressChanged(object sender, DownloadProgressChangedEventArgs e)
        {
            // ProgressPercentage runs from 0 to 100, which matches the bar's default range.
            pbDownload.Value = e.ProgressPercentage;
        }

        private void webClient_DownloadFileCompleted(object sender, AsyncCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                MessageBox.Show(this, e.Error.Message, "YouTube Converter", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            webClient.Dispose();
            // Dispose rather than Close: Mono ignores Close on a form that another save dialog
            // has disabled, which is the case while the next selected clip is being saved.
            Dispose();
        }

        #endregion
    }
}
