/*
 * Checks the main form and the URL helpers without any network access. It covers how the chosen
 * format refills the quality list, the queuing of pasted URLs with rejection of bad ones, and
 * Helper's URL rules. Tests in the assembly run one at a time, since they share the clipboard and
 * Application.OpenForms.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace YouTupeConverter.Tests
{
    public class YouTubeConverterTests
    {
        /// <summary>
        /// Searches all nested controls by name and returns the first match. A name that is not
        /// found throws IndexOutOfRangeException.
        /// </summary>
        internal static T Find<T>(Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true)[0];
        }

        /// <summary>
        /// Runs the action while a timer closes each dialog that opens over the form; gives their titles.
        /// </summary>
        internal static List<string> CloseDialogs(Form form, Action action)
        {
            List<string> titles = new List<string>();
            using (Timer timer = new Timer { Interval = 200 })
            {
                // A Windows Forms timer ticks from the message loop, which a modal dialog keeps
                // pumping. Each tick closes at most one form other than the tested one and records
                // its title, so a dialog opened inside action ends and action can return.
                timer.Tick += (sender, e) =>
                {
                    foreach (Form open in Application.OpenForms)
                    {
                        if (open != form)
                        {
                            titles.Add(open.Text);
                            open.Close();
                            return;
                        }
                    }
                };
                timer.Start();
                action();
            }
            return titles;
        }

        [Fact]
        public void FormatsFillAndQualityFollowsTheFormat()
        {
            using (YouTubeConverter form = new YouTubeConverter())
            {
                ComboBox format = Find<ComboBox>(form, "cbxvideoFormat");
                ComboBox quality = Find<ComboBox>(form, "cbxVideoFormatDesc");
                Assert.Equal(12, format.Items.Count);
                Assert.Equal(4, quality.Items.Count);

                // Setting SelectedIndex must refill the quality list at once, with no message
                // pumping in between.
                format.SelectedIndex = 10;
                Assert.Equal("MP3", format.Text);
                Assert.Equal(7, quality.Items.Count);

                format.SelectedIndex = 3;
                Assert.Equal(5, quality.Items.Count);
            }
        }

        [Fact]
        public void PasteQueuesWatchUrlsAndEnablesDownload()
        {
            using (YouTubeConverter form = new YouTubeConverter())
            {
                ListView queue = Find<ListView>(form, "lstLinkcontainer");
                Clipboard.SetText("http://www.youtube.com/watch?v=abcdEFGH123");
                form.mnuPaste_Click(null, null);
                Clipboard.SetText("https://www.youtube.com/watch?v=second00002");
                // Pasting through the queue's first context-menu item must add the URL the same
                // way mnuPaste_Click does.
                queue.ContextMenuStrip.Items[0].PerformClick();
                Clipboard.SetText("not a url");
                // Text that is not a URL must open exactly one dialog, titled Invalid URL, and
                // queue nothing, which leaves two items.
                Assert.Equal(new[] { "Invalid URL" }, CloseDialogs(form, () => form.mnuPaste_Click(null, null)));

                Assert.Equal(2, queue.Items.Count);
                Assert.True(Find<Button>(form, "btnDownload").Enabled);
                Assert.True(Find<Button>(form, "btnRemove").Enabled);
            }
        }

        [Fact]
        public void UrlRulesAcceptOnlyAbsoluteWebAddresses()
        {
            Assert.True(Helper.isValidUrl("https://www.youtube.com/watch?v=abc"));
            Assert.False(Helper.isValidUrl("ftp://www.youtube.com/watch?v=abc"));
            Assert.False(Helper.isValidUrl("www.youtube.com/watch?v=abc"));
            Assert.False(Helper.isValidUrl(""));
            Assert.Equal("abc", Helper.GetVideoIDFromUrl("http://www.youtube.com/watch?feature=x&v=abc"));
        }
    }
}
