/*
 * Runs a desktop window that queues YouTube watch-page addresses from the clipboard and saves one
 * stream per queued address in the chosen container format. Pasting checks the clipboard text,
 * rejects exact duplicates and adds it to the list. Download copies the selected addresses and
 * handles them one at a time: it sets videoUrls and calls GetUrlDetails. GetUrlDetails gets the
 * stream list from YouTubeDownloader, picks the first stream whose extension matches the format
 * combo's key, asks for a save path and opens a downloader window. Changing the format refills the
 * quality combo from a fixed table per extension. The skin control is created in the constructor
 * and applied once the window becomes visible.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using XtremeSkinFramework;

namespace YouTupeConverter
{
    public partial class YouTubeConverter : Form
    {
        #region Variable Declaration

        string[] lstItems = new string[3];
        string ImagePath = "";
        string Video_Title = "";
        /// <summary>
        /// One-element array holding the address being processed; btnDownload_Click sets it just
        /// before each GetUrlDetails call, which reads videoUrls[0].
        /// </summary>
        string[] videoUrls;
        string videourllink ;
        string OutputLocation = "";
        /// <summary>
        /// Every stream returned for the current address, rebuilt by each GetUrlDetails call.
        /// </summary>
        List<YouTubeVideoQuality> downVideoUrls;
        /// <summary>
        /// Texts of the rows selected when Download was pressed, copied before any address is
        /// processed.
        /// </summary>
        ArrayList alSelectedItems = new ArrayList();
        /// <summary>
        /// Holds the stream chosen for saving; it is cleared at the start of GetUrlDetails, so
        /// index 0 is the pick made later in that same call.
        /// </summary>
        YoutubeitemCollection alLstViewCollection = new YoutubeitemCollection();

        #endregion

        #region Constructor

        public YouTubeConverter()
        {
            InitializeComponent();

            // The link's length is set to the label text's length (7 for "Youtube"), so the whole
            // word is clickable; LinkData carries the address that linkLabel1_LinkClicked opens.
            LinkLabel.Link link = new LinkLabel.Link();
            link.LinkData = "http://www.youtube.com/";
            linkLabel1.Links.Add(link);
            link.Length = linkLabel1.Text.Length;

            // The skin control is created in code and added to the form between BeginInit and
            // EndInit, following the ISupportInitialize pattern for hosted controls.
            skinFramework = new AxXtremeSkinFramework.AxSkinFramework();
            ((System.ComponentModel.ISupportInitialize)(skinFramework)).BeginInit();
            Controls.Add(skinFramework);

            ((System.ComponentModel.ISupportInitialize)(skinFramework)).EndInit();
            // The returned folder ends in a backslash, so skin file names can be appended
            // directly.
            skinFolder = StylesPath();

            skinFramework.LoadSkin(skinFolder + "Vista.cjstyles", "NormalBlack2.ini");
            skinFramework.LoadSkin(skinFolder + "Luminair.msstyles", "");
            // The form's background takes the skin's 3D-face color.
            this.BackColor = skinFramework.GetColor(XTPColorManagerColor.COLOR_3DFACE);
   
            // Each entry pairs a file extension (Key) with the name shown in the combo (Value).
            // Several names share ".mp4", so iPod/iPhone, Android and MP4 all pick the same stream
            // and show the same quality list.
            List<KeyValuePair<string, string>> videoFormatType = new List<KeyValuePair<string, string>>();
            videoFormatType.Add(new KeyValuePair<string, string>(".mp4", "iPod/iPhone"));
            videoFormatType.Add(new KeyValuePair<string, string>(".mp4", "Android"));
            videoFormatType.Add(new KeyValuePair<string, string>(".3gp", "3gp"));
            videoFormatType.Add(new KeyValuePair<string, string>(".flv", "FLV"));
            videoFormatType.Add(new KeyValuePair<string, string>(".wmv", "WMV"));
            videoFormatType.Add(new KeyValuePair<string, string>(".mkv", "MKV"));
            videoFormatType.Add(new KeyValuePair<string, string>(".mov", "MOV"));
            videoFormatType.Add(new KeyValuePair<string, string>(".avi", "AVI"));
            videoFormatType.Add(new KeyValuePair<string, string>(".mpg", "mpg"));
            videoFormatType.Add(new KeyValuePair<string, string>(".psp", "PSP"));
            videoFormatType.Add(new KeyValuePair<string, string>(".mp3", "MP3"));
            videoFormatType.Add(new KeyValuePair<string, string>(".mp4","MP4"));

            // The designer filled Items with plain strings. They are removed before binding
            // because the selection handler casts SelectedItem to a key/value pair.
            cbxvideoFormat.DataSource = null;
            cbxvideoFormat.Items.Clear();

            cbxvideoFormat.DataSource = new BindingSource(videoFormatType, null);
            cbxvideoFormat.DisplayMember = "Value";
            cbxvideoFormat.ValueMember = "Key";
            // Leaves iPod/iPhone (key .mp4) as the starting format.
            cbxvideoFormat.SelectedIndex = 0;

            // The File menu item, the list's context item (both with Ctrl+V) and the Paste button
            // all run mnuPaste_Click.
            pasteURLCtrlVToolStripMenuItem.Click += mnuPaste_Click;
            // The list's right-click menu is the designer's own, with its own Paste URL item.
            pasteURLToolStripMenuItem.Click += mnuPaste_Click;
            lstLinkcontainer.ContextMenuStrip = mnuLeftClick;

            // Remove starts disabled because the list is empty; mnuPaste_Click enables it.
            btnRemove.Enabled = false;
        }

        #endregion
        #region style

        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            // The skin is applied only once the form is visible, when its window handle exists;
            // the background color is then read again.
            if (Visible)
            {
                skinFramework.ApplyWindow(Handle.ToInt32());
                this.BackColor = skinFramework.GetColor(XTPColorManagerColor.COLOR_3DFACE);
            }
        }
        /// <summary>
        /// Returns the executable's folder plus \Xtra\ with a trailing backslash; an executable in
        /// C:\App gives C:\App\Xtra\. Both branches return the same path, so whether the folder
        /// exists does not change the result.
        /// </summary>
        public string StylesPath()
        {
            string path = System.IO.Path.GetDirectoryName(Application.ExecutablePath);
            if (Directory.Exists(path + @"\Xtra\"))
            {
                return path + @"\Xtra\";
            }
            else
            {
                return path + @"\Xtra\";
            }
        }
        #endregion

        #region Methods

        /// <summary>
        /// "Paste" context menu.
        /// </summary>
        public void mnuPaste_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            videourllink = Clipboard.GetText();
            if (!Helper.isValidUrl(videourllink) || videourllink.ToLower().Contains("www.youtube.com/watch?") == false)
            {
                MessageBox.Show(this, "You enter invalid YouTube URL, Please correct it.\r\n\nNote: URL should start with:\r\nhttp://www.youtube.com/watch?", "Invalid URL", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else if (lstLinkcontainer.Items.Count > 0)
            {
                // i becomes 1 when any row's text equals the new address exactly. The comparison
                // is case-sensitive, so the same address in different letter case is added again.
                int i = 0;
                foreach (ListViewItem value in lstLinkcontainer.Items)
                {
                    if (value.Text == videourllink)
                    {
                        i = 1;
                        MessageBox.Show("This url '" + videourllink + "' has been added already.", "YouTube Converter", MessageBoxButtons.OK);
                    }
                }
                if (i == 0)
                {
                    string[] data = { videourllink };
                    ListViewItem item = new ListViewItem(data);
                    lstLinkcontainer.Items.Add(item);
                    // With descending sort, Items[0] is the address that sorts last, not
                    // necessarily the one just added. Selecting it lets Download run without a
                    // manual selection.
                    lstLinkcontainer.Sorting = SortOrder.Descending;
                    this.lstLinkcontainer.Items[0].Selected = true;
                    btnDownload.Enabled = true;
                }
            }
            else
            {
                // First entry into an empty list: the same steps without the duplicate scan.
                string[] data = { videourllink };
                ListViewItem item = new ListViewItem(data);
                lstLinkcontainer.Items.Add(item);
                lstLinkcontainer.Sorting = SortOrder.Descending;
                this.lstLinkcontainer.Items[0].Selected = true;
                btnDownload.Enabled = true;
            }
            Cursor.Current = Cursors.Default;
            // Remove is enabled after every paste, including rejected ones.
            btnRemove.Enabled = true;
        }
        /// <summary>
        /// Gets the download links for the URL and lets the user save the video.
        /// </summary>
        public void GetUrlDetails()
        {
            alLstViewCollection.Clear();

            Cursor.Current = Cursors.WaitCursor;
            downVideoUrls = new List<YouTubeVideoQuality>();
            // If the first lookup returns no streams, it is tried once more. A second empty result
            // leaves the loop below without work, and the Find after it finds no match.
            List<YouTubeVideoQuality> foundVideoUrls = YouTubeDownloader.GetYouTubeVideoUrls(this.videoUrls);
            if (foundVideoUrls.Count == 0)
            {
                foundVideoUrls = YouTubeDownloader.GetYouTubeVideoUrls(this.videoUrls);
            }
            // SelectedItem is a bound key/value pair; Key is the extension, e.g. ".mp4".
            KeyValuePair<string, string> kvp = (KeyValuePair<string, string>)cbxvideoFormat.SelectedItem;
            string _VideoFormat = kvp.Key;

            // Each stream is recorded in downVideoUrls. The title and thumbnail address are
            // overwritten for each stream, so they end up holding the last stream's values.
            foreach (YouTubeVideoQuality tempQuality in foundVideoUrls)
            {
                string dimension = formatSize(tempQuality.Dimension);
                string VideoSize = formatSizeBinary(tempQuality.VideoSize);
                ImagePath = string.Format(@"http://i3.ytimg.com/vi/{0}/default.jpg", Helper.GetVideoIDFromUrl(this.videoUrls[0]));
                cbxVideoFormatDesc.Enabled = true;
                downVideoUrls.Add(tempQuality);
                Video_Title = FormatTitle(tempQuality.VideoTitle);
                timer1.Enabled = true;
            }

            // The first stream in the chosen format is offered for saving; the Quality combo box
            // is not read anywhere in this method.
            alLstViewCollection.Add(downVideoUrls.Find(q => "." + q.Extention == _VideoFormat));

            // Find returns the type's default when nothing matches, for example choosing .mkv for
            // an address that offers no mkv stream; that default is what index 0 holds here.
            YouTubeVideoQuality objQuality = alLstViewCollection[0];
            if (objQuality == null)
            {
                MessageBox.Show(this, "No " + kvp.Value + " video is offered for '" + videoUrls[0] + "'.", "YouTube Converter", MessageBoxButtons.OK);
                return;
            }
          
            // The folder dialog's path is stored here, but the file location passed on comes from
            // the save dialog below.
            OutputLocation = fbDlgOutPutLocation.SelectedPath + "\\";

            Cursor.Current = Cursors.Default;
            // The filter is built from the key: ".mp4" gives "MP4 Files|*.mp4", so only files of
            // that extension are listed.
            saveFileDialog1.Filter = _VideoFormat.ToUpper() + " Files" + "|" + "*" + _VideoFormat.ToLower();
            // The suggested name is the cleaned title; the dialog supplies the folder.
            saveFileDialog1.FileName = FormatTitle(objQuality.VideoTitle);
            if (DialogResult.OK == saveFileDialog1.ShowDialog(this))
            {
                // The downloader window is shown modeless with this form as owner, so Show returns
                // at once and the caller's loop moves on to the next address.
                new frmFileDownloader(objQuality.DownloadUrl, saveFileDialog1.FileName).Show(this);
            }            
        }

        /// <summary>
        /// Adds Title as a new single-column row; ImgPath is not read by the body.
        /// </summary>
        private void GetFormatedLink(string Title, string ImgPath)
        {
            string[] data = { Title };
            ListViewItem item = new ListViewItem(data);
            lstLinkcontainer.Items.Add(item);
            lstLinkcontainer.View = View.Details;
        }

        /// <summary>
        /// Appends " HD" when the height is at least 720: 1280x720 gives "1280 x 720 HD", and
        /// 640x360 gives "640 x 360".
        /// </summary>
        private string formatSize(object value)
        {
            string data;
            Size dimensions = (Size)value;
            if (dimensions.Height >= 720)
            {
                data = " HD"; 
            }else
            {
                data = "";
            }
            if (value is Size)
            {
                return dimensions.Width + " x " + dimensions.Height + data;
            }
            return "";
        }

        /// <summary>
        /// Divides by 1024 until the value is under 1024, counting steps to pick the unit. For
        /// example, 1,536,000 gives 1500, then about 1.465, which is two steps, so the result is
        /// "1.46 MB". Values under 1024 stay in Bytes.
        /// </summary>
        private string formatSizeBinary(long size, int decimals = 2)
        {
            string[] sizes = { "Bytes", "KB", "MB", "GB", "TB", "PB", "EB", "ZB", "YB" };
            double dblTemp = size;
            int i = 0;
            for (; dblTemp >= 1024 && i < sizes.Length;
              dblTemp /= 1024, i++) ;
            return string.Format("{0} {1}",
              Math.Round(dblTemp, decimals), sizes[i]);
        }

        /// <summary>
        /// Strips backslashes and turns a few HTML entities into punctuation: &amp;#39; and
        /// &amp;quot; both become an apostrophe, and &amp;lt; and &amp;gt; become parentheses. It
        /// then turns + into a space and : into -, so "A+B: &amp;lt;Live&amp;gt;" becomes "A B-
        /// (Live)". A null title throws.
        /// </summary>
        public static string FormatTitle(string title)
        {
            return title.Replace(@"\", "").Replace("&#39;", "'").Replace("&quot;", "'").Replace("&lt;", "(").Replace("&gt;", ")").Replace("+", " ").Replace(":", "-");
        }

        private void drawVideoLenght(string lenght)
        {
            Font font = new Font(this.Font.Name, 10.0F, FontStyle.Bold, GraphicsUnit.Point);
        }

      

        #endregion

        #region Button Click

        /// <summary>
        /// Addresses are handled one after another on the UI thread, each with its own save dialog.
        /// Remove is disabled during the pass and re-enabled after it, also when nothing was
        /// selected.
        /// </summary>
        private void btnDownload_Click(object sender, EventArgs e)
        {
            try
            {
                btnRemove.Enabled = false;
                // Selected texts are copied first, so the loop works from a fixed list of
                // addresses while GetUrlDetails and its dialogs run.
                alSelectedItems.Clear();
                if (lstLinkcontainer.SelectedItems.Count > 0)
                {
                     foreach(ListViewItem items in lstLinkcontainer.SelectedItems)
                     {
                        alSelectedItems.Add(items.Text);
                     }
                        for (int i=0;i<alSelectedItems.Count;i++)
                        {
                            lstLinkcontainer.Items[i].Focused = true;
                            videoUrls = new string[] { alSelectedItems[i].ToString() };
                            // A failure for one address is reported, and the loop moves on to the
                            // next.
                            try
                            {
                                GetUrlDetails();
                            }
                            catch (Exception exc)
                            {
                                MessageBox.Show(this, exc.Message, "YouTube Converter", MessageBoxButtons.OK);
                            }
                        }
                }
                else
                {
                    MessageBox.Show("Please select the url to download video.", "YouTube Converter", MessageBoxButtons.OK);
                }
                btnRemove.Enabled = true;
            }
            catch (Exception exc)
            {
                // Any other exception is dropped without a message, and in that case Remove stays
                // disabled.
                exc.Message.ToString();
            }
        }

       #endregion

       #region ToolStripMenu

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Application.Exit closes all open forms, including any downloader windows opened from
            // GetUrlDetails.
            Application.Exit();
        }

        private void btnRemove_Click(object sender, EventArgs e)
        {
            try
            {
                // Three cases: an empty list, nothing selected, or confirmed removal of every
                // selected row.
                if (lstLinkcontainer.Items.Count > 0)
                {
                    if (lstLinkcontainer.SelectedItems.Count > 0)
                    {
                        DialogResult result = MessageBox.Show("Are you sure want to delete the selected url ?","YouTube Converter", MessageBoxButtons.YesNo);
                        if (result == DialogResult.Yes)
                        {
                            foreach (ListViewItem items in lstLinkcontainer.SelectedItems)
                            {
                                lstLinkcontainer.Items.Remove(items);
                                // Remove is disabled once the last row goes; Download keeps its
                                // current state.
                                if (lstLinkcontainer.Items.Count == 0)
                                {
                                    btnRemove.Enabled = false;
                                }
                            }
                        }
                    }
                    else
                    {
                        MessageBox.Show("Please select url to delete.", "YouTube Converter", MessageBoxButtons.OK);
                    }
                }
                else
                {
                    MessageBox.Show("No URL's in queue.", "YouTube Converter", MessageBoxButtons.OK);
                }
            }
            catch (Exception exc)
            {
                // Exceptions here are discarded without a message.
                exc.Message.ToString();
            }
        }

       #endregion

       #region Link Click       

        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
                // LinkData is the address set in the constructor; the as cast yields null if it
                // holds anything else.
                OpenInBrowser(e.Link.LinkData as string);           
        }
       
        private void visitElnetroToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenInBrowser("http://www.converter-vendor.example");
        }

        private void button1_Click(object sender, EventArgs e)
        {
                // button1 starts hidden in the designer. This handler starts the address directly,
                // without the xdg-open fallback of OpenInBrowser.
                ProcessStartInfo sInfo = new ProcessStartInfo("https://social.converter-vendor.example/page");
                Process.Start(sInfo); 
        }

        /// <summary>
        /// Hands an address to the desktop's browser. Mono 6.8 finds xdg-open for an address but
        /// never starts it, so there the address goes to xdg-open by name.
        /// </summary>
        private static void OpenInBrowser(string url)
        {
            try
            {
                // On .NET Framework, Process.Start(string) uses shell execution, so an address
                // opens in its default handler. Only Win32Exception triggers the fallback; any
                // other exception reaches the caller.
                Process.Start(url);
            }
            catch (System.ComponentModel.Win32Exception)
            {
                Process.Start("xdg-open", url);
            }
        }
        #endregion

        private void cbxvideoFormat_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The unboxing cast holds only once the combo is bound to the key/value list in the
            // constructor.
            KeyValuePair<string, string> kvp = (KeyValuePair<string, string>)cbxvideoFormat.SelectedItem;
            string _VideoFormat = kvp.Key;
            GetVideoQuality(_VideoFormat);           
        }

        private void GetVideoQuality(string _VideoFormat)
        {
            // Every entry's Key repeats the extension, so only the shown text tells the entries
            // apart.
            List<KeyValuePair<string, string>> VideoQuality = new List<KeyValuePair<string, string>>();
            if (_VideoFormat == ".mp4")
            {
                VideoQuality.Add(new KeyValuePair<string, string>(".mp4", "MP4 (320 X 240)"));
                VideoQuality.Add(new KeyValuePair<string, string>(".mp4", "MP4 (352 X 288)"));
                VideoQuality.Add(new KeyValuePair<string, string>(".mp4", "MP4 (640 X 480)"));
                VideoQuality.Add(new KeyValuePair<string, string>(".mp4", "MP4 (1920 X 1080) - HD"));
            }
            else if (_VideoFormat == ".3gp")
            {
                VideoQuality.Add(new KeyValuePair<string, string>(".3gp", "3GP (128 X 96)"));
                VideoQuality.Add(new KeyValuePair<string, string>(".3gp", "3GP (176 X 144)"));
                VideoQuality.Add(new KeyValuePair<string, string>(".3gp", "3GP (352 X 288)"));
                VideoQuality.Add(new KeyValuePair<string, string>(".3gp", "3GP (1920 X 1080) - HD"));
            }
            else if (_VideoFormat == ".flv")
            {
                VideoQuality.Add(new KeyValuePair<string, string>(".flv", "FLV (320 X 240)"));
                VideoQuality.Add(new KeyValuePair<string, string>(".flv", "FLV (352 X 288)"));
                VideoQuality.Add(new KeyValuePair<string, string>(".flv", "FLV (640 X 480)"));
                VideoQuality.Add(new KeyValuePair<string, string>(".flv", "FLV (800 X 600)"));
                VideoQuality.Add(new KeyValuePair<string, string>(".flv", "FLV (1920 X 1080) - HD"));
            }
            else if (_VideoFormat == ".wmv")
            {
                VideoQuality.Add(new KeyValuePair<string, string>(".wmv", "WMV (320 X 240)"));
                VideoQuality.Add(new KeyValuePair<string, string>(".wmv", "WMV (352 X 288)"));
                VideoQuality.Add(new KeyValuePair<string, string>(".wmv", "WMV (640 X 480)"));
                VideoQuality.Add(new KeyValuePair<string, string>(".wmv", "WMV (800 X 600)"));
                VideoQuality.Add(new KeyValuePair<string, string>(".wmv", "WMV (1920 X 1080) - HD"));
            }
            else if (_VideoFormat == ".mkv")
            {
                VideoQuality.Add(new KeyValuePair<string, string>(".mkv", "MKV (320 X 240)"));
                VideoQuality.Add(new KeyValuePair<string, string>(".mkv", "MKV (352 X 288)"));
                VideoQuality.Add(new KeyValuePair<string, string>(".mkv", "MKV (640 X 480)"));
                VideoQuality.Add(new KeyValuePair<string, string>(".mkv", "MKV (1920 X 1080) - HD"));
            }
            else if (_VideoFormat == ".mov")
            {
                VideoQuality.Add(new KeyValuePair<string, string>(".mov", "MOV (320 X 240)"));
                VideoQuality.Add(new KeyValuePair<string, string>(".mov", "MOV (352 X 288)"));
                VideoQuality.Add(new KeyValuePair<string, string>(".mov", "MOV (640 X 480)"));
                VideoQuality.Add(new KeyValuePair<string, string>(".mov", "MOV (1920 X 1080) - HD"));
            }
            else if (_VideoFormat == ".avi")
            {
                VideoQuality.Add(new KeyValuePair<string, string>(".avi", "AVI (320 X 240)"));
                VideoQuality.Add(new KeyValuePair<string, string>(".avi", "AVI (352 X 288)"));
                VideoQuality.Add(new KeyValuePair<string, string>(".avi", "AVI (640 X 480)"));
                VideoQuality.Add(new KeyValuePair<string, string>(".avi", "AVI (1920 X 1080 - HD"));
            }
            else if (_VideoFormat == ".mpg")
            {
                VideoQuality.Add(new KeyValuePair<string, string>(".mpg", "MPG (320 X 240)"));
                VideoQuality.Add(new KeyValuePair<string, string>(".mpg", "MPG (352 X 288)"));
                VideoQuality.Add(new KeyValuePair<string, string>(".mpg", "MPG (640 X 480)"));
                VideoQuality.Add(new KeyValuePair<string, string>(".mpg", "MPG (1920 X 1080) - HD"));
            }
            else if (_VideoFormat == ".psp")
            {
                VideoQuality.Add(new KeyValuePair<string, string>(".psp", "PSP (320 X 240)"));
                VideoQuality.Add(new KeyValuePair<string, string>(".psp", "PSP (352 X 288)"));
                VideoQuality.Add(new KeyValuePair<string, string>(".psp", "PSP (640 X 480)"));
                VideoQuality.Add(new KeyValuePair<string, string>(".psp", "PSP (1920 X 1080) - HD"));
            }
            else if (_VideoFormat == ".mp3")
            {
                VideoQuality.Add(new KeyValuePair<string, string>(".mp3", "High Quality Joint Stereo (320 Kbit/s, 48KHz, Stereo)"));
                VideoQuality.Add(new KeyValuePair<string, string>(".mp3", "LAME EConomy Quality (320 Kbit/s, 48KHz, Stereo)"));
                VideoQuality.Add(new KeyValuePair<string, string>(".mp3", "Lame Extreme Quality (VBR, 48KHz, Joint Stereo)"));
                VideoQuality.Add(new KeyValuePair<string, string>(".mp3", "Lame Insane Quality (320 Kbit/s, 48KHz, Joint Stereo)"));
                VideoQuality.Add(new KeyValuePair<string, string>(".mp3", "Lame Standard Quality (VBR, 48KHz, Joint Stereo)"));
                VideoQuality.Add(new KeyValuePair<string, string>(".mp3", "MP3 Audio book (32 bit/s, 44.1 KHz, Mono)"));
                VideoQuality.Add(new KeyValuePair<string, string>(".mp3", "Old Standard (192 Kbit, 44.1 KHz, Stereo)"));
            }

            // The old binding and items are dropped first. Every key in the format list has a
            // table, so the combo stays empty only for some other key.
            cbxVideoFormatDesc.DataSource = null;
            cbxVideoFormatDesc.Items.Clear();

            if (VideoQuality.Count > 0)
            {
                cbxVideoFormatDesc.DataSource = new BindingSource(VideoQuality, null);
                cbxVideoFormatDesc.DisplayMember = "Value";
                cbxVideoFormatDesc.ValueMember = "Key";
                // The first quality is preselected, e.g. "MP4 (320 X 240)" for .mp4.
                cbxVideoFormatDesc.SelectedIndex = 0;
            }
        }
    }
}
