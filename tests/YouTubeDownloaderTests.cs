using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace YouTupeConverter.Tests
{
    /// <summary>
    /// Starts stubs/youtube_site.py on a folder of clips it makes, and points the default proxy at it.
    /// </summary>
    public class SiteFixture : IDisposable
    {
        /// <summary>
        /// A random temp folder that the tests also use to save and compare files. It is deleted
        /// when the fixture is disposed.
        /// </summary>
        public readonly string Folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        readonly Process site;

        public SiteFixture()
        {
            // The clip folder is named by the video id the tests request, and the file names match
            // the dimensions the tests expect.
            string clip = Path.Combine(Folder, "abcdEFGH123");
            Directory.CreateDirectory(clip);
            File.WriteAllText(Path.Combine(clip, "title.txt"), "Tom&#39;s: Live+Set");
            File.WriteAllBytes(Path.Combine(clip, "400x240.flv"), new byte[1500]);
            byte[] video = new byte[200000];
            // A fixed seed gives a repeatable 200000-byte body for the byte-for-byte comparison.
            new Random(1).NextBytes(video);
            File.WriteAllBytes(Path.Combine(clip, "640x360.mp4"), video);

            // Binding port 0 lets the operating system pick a free port, which is released and
            // then passed to the script.
            TcpListener free = new TcpListener(IPAddress.Loopback, 0);
            free.Start();
            int port = ((IPEndPoint)free.LocalEndpoint).Port;
            free.Stop();
            string script = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../stubs/youtube_site.py"));
            site = Process.Start(new ProcessStartInfo("python3", string.Format("\"{0}\" {1} \"{2}\"", script, port, Folder)) { UseShellExecute = false });
            // Setting the default proxy routes WebClient and WebRequest traffic for any host to
            // the script.
            WebRequest.DefaultWebProxy = new WebProxy("http://127.0.0.1:" + port);
            // Waits up to about ten seconds, 100 tries of 100 ms, for the port to accept a
            // connection. After that the constructor returns either way.
            for (int i = 0; i < 100; i++)
            {
                try { using (new TcpClient("127.0.0.1", port)) return; }
                catch (SocketException) { Thread.Sleep(100); }
            }
        }

        public void Dispose()
        {
            site.Kill();
            Directory.Delete(Folder, true);
        }
    }

    public class YouTubeDownloaderTests : IClassFixture<SiteFixture>
    {
        readonly SiteFixture site;

        public YouTubeDownloaderTests(SiteFixture site)
        {
            this.site = site;
        }

        [Fact]
        public void StreamsOfAWatchUrlDownloadToAFile()
        {
            var qualities = YouTubeDownloader.GetYouTubeVideoUrls("http://www.youtube.com/watch?v=abcdEFGH123");

            // The flv stream is expected first, then the mp4. Their sizes must equal the file
            // lengths, as reported by the HEAD requests.
            Assert.Equal(2, qualities.Count);
            Assert.Equal("Tom&#39;s: Live+Set", qualities[0].VideoTitle);
            Assert.Equal("flv", qualities[0].Extention);
            Assert.Equal(new Size(400, 240), qualities[0].Dimension);
            Assert.Equal(1500, qualities[0].VideoSize);
            Assert.Equal("mp4", qualities[1].Extention);
            Assert.Equal(new Size(640, 360), qualities[1].Dimension);
            Assert.Equal(200000, qualities[1].VideoSize);

            string saved = Path.Combine(site.Folder, "saved.mp4");
            frmFileDownloader downloader = new frmFileDownloader(qualities[1].DownloadUrl, saved);
            downloader.Show();
            // Pumps messages for up to 15 seconds, 300 rounds of 50 ms, so the async events can
            // run. The form disposes itself on completion.
            for (int i = 0; i < 300 && !downloader.IsDisposed; i++)
            {
                Application.DoEvents();
                Thread.Sleep(50);
            }
            Assert.True(downloader.IsDisposed);
            Assert.Equal(File.ReadAllBytes(Path.Combine(site.Folder, "abcdEFGH123", "640x360.mp4")), File.ReadAllBytes(saved));
        }

        [Fact]
        public void DownloadOffersTheChosenFormatAndGoesOnPastAFailedClip()
        {
            using (YouTubeConverter form = new YouTubeConverter())
            {
                form.Show();
                ListView queue = YouTubeConverterTests.Find<ListView>(form, "lstLinkcontainer");
                Clipboard.SetText("http://www.youtube.com/watch?v=abcdEFGH123");
                form.mnuPaste_Click(null, null);
                Clipboard.SetText("http://www.youtube.com/watch?v=unknown0000");
                form.mnuPaste_Click(null, null);
                Clipboard.SetText("not a url");
                YouTubeConverterTests.CloseDialogs(form, () => form.mnuPaste_Click(null, null));
                foreach (ListViewItem item in queue.Items)
                {
                    item.Selected = true;
                }
                Button download = YouTubeConverterTests.Find<Button>(form, "btnDownload");

                // The click must show one error box for the unknown clip and then one save dialog
                // for the known clip, in that order, each closed by the timer.
                Assert.Equal(new[] { "YouTube Converter", "Save the download file" }, YouTubeConverterTests.CloseDialogs(form, download.PerformClick));
                // Reads the private field alLstViewCollection through reflection to see the
                // streams that were offered. The first one must be mp4.
                var offered = (YoutubeitemCollection)typeof(YouTubeConverter).GetField("alLstViewCollection", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
                Assert.Equal("mp4", offered[0].Extention);
                Assert.True(YouTubeConverterTests.Find<Button>(form, "btnRemove").Enabled);
            }
        }

        [Fact]
        public void FailStatusThrowsWithTheReason()
        {
            // The site answers this id with a status other than ok, and its reason becomes the
            // exception message.
            WebException error = Assert.Throws<WebException>(() => YouTubeDownloader.GetYouTubeVideoUrls("http://www.youtube.com/watch?v=unknown0000"));
            Assert.Equal("This video is unavailable.", error.Message);
        }
    }
}
