namespace YouTupeConverter
{
    partial class YouTubeConverter
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(YouTubeConverter));
            this.MenuList = new System.Windows.Forms.MenuStrip();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.pasteURLCtrlVToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.visitElnetroToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pnldownload = new System.Windows.Forms.Panel();
            this.lblQuality = new System.Windows.Forms.Label();
            this.lblFormat = new System.Windows.Forms.Label();
            this.btnRemove = new System.Windows.Forms.Button();
            this.btnDownload = new System.Windows.Forms.Button();
            this.cbxVideoFormatDesc = new System.Windows.Forms.ComboBox();
            this.cbxvideoFormat = new System.Windows.Forms.ComboBox();
            this.btnPaste = new System.Windows.Forms.Button();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.bgwGetVideoDtls = new System.ComponentModel.BackgroundWorker();
            this.lstLinkcontainer = new System.Windows.Forms.ListView();
            this.URLDetails = new System.Windows.Forms.ColumnHeader();
            this.pnlLabelLink = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.lblinstruction2 = new System.Windows.Forms.Label();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.lblInstructions = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.mnuLeftClick = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.pasteURLToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bgwDownloadVideo = new System.ComponentModel.BackgroundWorker();
            this.bgwConvertVideo = new System.ComponentModel.BackgroundWorker();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.fbDlgOutPutLocation = new System.Windows.Forms.FolderBrowserDialog();
            this.button1 = new System.Windows.Forms.Button();
            this.MenuList.SuspendLayout();
            this.pnldownload.SuspendLayout();
            this.pnlLabelLink.SuspendLayout();
            this.mnuLeftClick.SuspendLayout();
            this.SuspendLayout();
            // 
            // MenuList
            // 
            this.MenuList.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.MenuList.Font = new System.Drawing.Font("Trebuchet MS", 9F);
            this.MenuList.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.MenuList.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1});
            this.MenuList.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.MenuList.Location = new System.Drawing.Point(0, 0);
            this.MenuList.Name = "MenuList";
            this.MenuList.Padding = new System.Windows.Forms.Padding(7, 2, 0, 2);
            this.MenuList.Size = new System.Drawing.Size(758, 26);
            this.MenuList.TabIndex = 1;
            this.MenuList.Text = "menuStrip1";
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.pasteURLCtrlVToolStripMenuItem,
            this.visitElnetroToolStripMenuItem,
            this.toolStripSeparator3,
            this.exitToolStripMenuItem});
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.toolStripMenuItem1.Size = new System.Drawing.Size(41, 22);
            this.toolStripMenuItem1.Text = "File";
            // 
            // pasteURLCtrlVToolStripMenuItem
            // 
            this.pasteURLCtrlVToolStripMenuItem.Name = "pasteURLCtrlVToolStripMenuItem";
            this.pasteURLCtrlVToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.V)));
            this.pasteURLCtrlVToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.pasteURLCtrlVToolStripMenuItem.Text = "Paste URL";
            // 
            // visitElnetroToolStripMenuItem
            // 
            this.visitElnetroToolStripMenuItem.Name = "visitElnetroToolStripMenuItem";
            this.visitElnetroToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.visitElnetroToolStripMenuItem.Text = "Visit Elnetro";
            this.visitElnetroToolStripMenuItem.Click += new System.EventHandler(this.visitElnetroToolStripMenuItem_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(169, 6);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.exitToolStripMenuItem.Text = "Exit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // pnldownload
            // 
            this.pnldownload.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.pnldownload.Controls.Add(this.lblQuality);
            this.pnldownload.Controls.Add(this.lblFormat);
            this.pnldownload.Controls.Add(this.btnRemove);
            this.pnldownload.Controls.Add(this.btnDownload);
            this.pnldownload.Controls.Add(this.cbxVideoFormatDesc);
            this.pnldownload.Controls.Add(this.cbxvideoFormat);
            this.pnldownload.Controls.Add(this.btnPaste);
            this.pnldownload.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnldownload.Location = new System.Drawing.Point(0, 448);
            this.pnldownload.Name = "pnldownload";
            this.pnldownload.Size = new System.Drawing.Size(758, 61);
            this.pnldownload.TabIndex = 3;
            // 
            // lblQuality
            // 
            this.lblQuality.AutoSize = true;
            this.lblQuality.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblQuality.Location = new System.Drawing.Point(251, 23);
            this.lblQuality.Name = "lblQuality";
            this.lblQuality.Size = new System.Drawing.Size(52, 13);
            this.lblQuality.TabIndex = 6;
            this.lblQuality.Text = "Quality:";
            // 
            // lblFormat
            // 
            this.lblFormat.AutoSize = true;
            this.lblFormat.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFormat.Location = new System.Drawing.Point(99, 23);
            this.lblFormat.Name = "lblFormat";
            this.lblFormat.Size = new System.Drawing.Size(52, 13);
            this.lblFormat.TabIndex = 5;
            this.lblFormat.Text = "Format:";
            // 
            // btnRemove
            // 
            this.btnRemove.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRemove.Location = new System.Drawing.Point(674, 18);
            this.btnRemove.Name = "btnRemove";
            this.btnRemove.Size = new System.Drawing.Size(72, 23);
            this.btnRemove.TabIndex = 4;
            this.btnRemove.Text = "Remove";
            this.btnRemove.UseVisualStyleBackColor = true;
            this.btnRemove.Click += new System.EventHandler(this.btnRemove_Click);
            // 
            // btnDownload
            // 
            this.btnDownload.Enabled = false;
            this.btnDownload.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDownload.Location = new System.Drawing.Point(590, 18);
            this.btnDownload.Name = "btnDownload";
            this.btnDownload.Size = new System.Drawing.Size(74, 23);
            this.btnDownload.TabIndex = 3;
            this.btnDownload.Text = "Download";
            this.btnDownload.UseVisualStyleBackColor = true;
            this.btnDownload.Click += new System.EventHandler(this.btnDownload_Click);
            // 
            // cbxVideoFormatDesc
            // 
            this.cbxVideoFormatDesc.AllowDrop = true;
            this.cbxVideoFormatDesc.AutoCompleteCustomSource.AddRange(new string[] {
            "RDYTYYTUYKT",
            "JJGGHGGYU"});
            this.cbxVideoFormatDesc.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbxVideoFormatDesc.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbxVideoFormatDesc.BackColor = System.Drawing.SystemColors.Window;
            this.cbxVideoFormatDesc.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxVideoFormatDesc.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbxVideoFormatDesc.FormatString = "1";
            this.cbxVideoFormatDesc.IntegralHeight = false;
            this.cbxVideoFormatDesc.Items.AddRange(new object[] {
            "High Quality Joint Stereo (320 Kbit/s, 48KHz, Stereo)",
            "LAME EConomy Quality (320 Kbit/s, 48KHz, Stereo)",
            "Lame Extreme Quality (VBR, 48KHz, Joint Stereo)",
            "Lame Insane Quality (320 Kbit/s, 48KHz, Joint Stereo)",
            "Lame Standard Quality (VBR, 48KHz, Joint Stereo)",
            "MP3 Audio book (32 bit/s, 44.1 KHz, Mono)",
            "Old Standard (192 Kbit, 44.1 KHz, Stereo)"});
            this.cbxVideoFormatDesc.Location = new System.Drawing.Point(303, 19);
            this.cbxVideoFormatDesc.Name = "cbxVideoFormatDesc";
            this.cbxVideoFormatDesc.Size = new System.Drawing.Size(276, 21);
            this.cbxVideoFormatDesc.Sorted = true;
            this.cbxVideoFormatDesc.TabIndex = 2;
            this.cbxVideoFormatDesc.Tag = "";
            // 
            // cbxvideoFormat
            // 
            this.cbxvideoFormat.BackColor = System.Drawing.SystemColors.Window;
            this.cbxvideoFormat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxvideoFormat.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cbxvideoFormat.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbxvideoFormat.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cbxvideoFormat.FormattingEnabled = true;
            this.cbxvideoFormat.Items.AddRange(new object[] {
            "Original",
            "MP3",
            "M4A",
            "AAC",
            "WAC",
            "WMA",
            "OGG",
            "FLAC",
            "ALAC"});
            this.cbxvideoFormat.Location = new System.Drawing.Point(151, 20);
            this.cbxvideoFormat.Name = "cbxvideoFormat";
            this.cbxvideoFormat.Size = new System.Drawing.Size(92, 21);
            this.cbxvideoFormat.TabIndex = 1;
            this.cbxvideoFormat.SelectedIndexChanged += new System.EventHandler(this.cbxvideoFormat_SelectedIndexChanged);
            // 
            // btnPaste
            // 
            this.btnPaste.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPaste.Location = new System.Drawing.Point(12, 18);
            this.btnPaste.Name = "btnPaste";
            this.btnPaste.Size = new System.Drawing.Size(77, 23);
            this.btnPaste.TabIndex = 0;
            this.btnPaste.Text = "Paste";
            this.btnPaste.UseVisualStyleBackColor = true;
            this.btnPaste.Click += new System.EventHandler(this.mnuPaste_Click);
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            // 
            // saveFileDialog1
            // 
            this.saveFileDialog1.Title = "Save the download file";
            // 
            // bgwGetVideoDtls
            // 
            this.bgwGetVideoDtls.WorkerReportsProgress = true;
            this.bgwGetVideoDtls.WorkerSupportsCancellation = true;
            // 
            // lstLinkcontainer
            // 
            this.lstLinkcontainer.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.URLDetails});
            this.lstLinkcontainer.FullRowSelect = true;
            this.lstLinkcontainer.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.lstLinkcontainer.Location = new System.Drawing.Point(281, 26);
            this.lstLinkcontainer.Name = "lstLinkcontainer";
            this.lstLinkcontainer.ShowGroups = false;
            this.lstLinkcontainer.Size = new System.Drawing.Size(477, 422);
            this.lstLinkcontainer.TabIndex = 5;
            this.lstLinkcontainer.UseCompatibleStateImageBehavior = false;
            this.lstLinkcontainer.View = System.Windows.Forms.View.Details;
            // 
            // URLDetails
            // 
            this.URLDetails.Text = "url";
            this.URLDetails.Width = 325;
            // 
            // pnlLabelLink
            // 
            this.pnlLabelLink.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.pnlLabelLink.Controls.Add(this.label2);
            this.pnlLabelLink.Controls.Add(this.lblinstruction2);
            this.pnlLabelLink.Controls.Add(this.linkLabel1);
            this.pnlLabelLink.Controls.Add(this.lblInstructions);
            this.pnlLabelLink.Controls.Add(this.label1);
            this.pnlLabelLink.Location = new System.Drawing.Point(0, 29);
            this.pnlLabelLink.Name = "pnlLabelLink";
            this.pnlLabelLink.Size = new System.Drawing.Size(275, 413);
            this.pnlLabelLink.TabIndex = 6;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(15, 99);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(243, 195);
            this.label2.TabIndex = 7;
            this.label2.Text = resources.GetString("label2.Text");
            // 
            // lblinstruction2
            // 
            this.lblinstruction2.AutoSize = true;
            this.lblinstruction2.Location = new System.Drawing.Point(120, 74);
            this.lblinstruction2.Name = "lblinstruction2";
            this.lblinstruction2.Size = new System.Drawing.Size(55, 13);
            this.lblinstruction2.TabIndex = 7;
            this.lblinstruction2.Text = "video link.";
            // 
            // linkLabel1
            // 
            this.linkLabel1.AutoSize = true;
            this.linkLabel1.Location = new System.Drawing.Point(74, 74);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(47, 13);
            this.linkLabel1.TabIndex = 7;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "Youtube";
            this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            // 
            // lblInstructions
            // 
            this.lblInstructions.AutoSize = true;
            this.lblInstructions.Location = new System.Drawing.Point(15, 74);
            this.lblInstructions.Name = "lblInstructions";
            this.lblInstructions.Size = new System.Drawing.Size(64, 13);
            this.lblInstructions.TabIndex = 7;
            this.lblInstructions.Text = "1. Copy the ";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.label1.Font = new System.Drawing.Font("Verdana", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label1.Location = new System.Drawing.Point(15, 34);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(100, 18);
            this.label1.TabIndex = 5;
            this.label1.Text = "Quick Start";
            // 
            // mnuLeftClick
            // 
            this.mnuLeftClick.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.pasteURLToolStripMenuItem});
            this.mnuLeftClick.Name = "mnuLeftClick";
            this.mnuLeftClick.Size = new System.Drawing.Size(171, 26);
            // 
            // pasteURLToolStripMenuItem
            // 
            this.pasteURLToolStripMenuItem.Name = "pasteURLToolStripMenuItem";
            this.pasteURLToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.V)));
            this.pasteURLToolStripMenuItem.Size = new System.Drawing.Size(170, 22);
            this.pasteURLToolStripMenuItem.Text = "Paste URL ";
            // 
            // imageList1
            // 
            this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.imageList1.ImageSize = new System.Drawing.Size(16, 16);
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // button1
            // 
            this.button1.Image = global::YouTubeConverter.Properties.Resources.likeButton;
            this.button1.Location = new System.Drawing.Point(674, -1);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(79, 26);
            this.button1.TabIndex = 7;
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Visible = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // YouTubeConverter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(758, 509);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.pnlLabelLink);
            this.Controls.Add(this.lstLinkcontainer);
            this.Controls.Add(this.pnldownload);
            this.Controls.Add(this.MenuList);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Location = new System.Drawing.Point(0, 26);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "YouTubeConverter";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = " DVD Data shrink 5.1 - Youtube Downloader/Converter";
            this.MenuList.ResumeLayout(false);
            this.MenuList.PerformLayout();
            this.pnldownload.ResumeLayout(false);
            this.pnldownload.PerformLayout();
            this.pnlLabelLink.ResumeLayout(false);
            this.pnlLabelLink.PerformLayout();
            this.mnuLeftClick.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip MenuList;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem pasteURLCtrlVToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem visitElnetroToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.Panel pnldownload;
        private System.Windows.Forms.Button btnDownload;
        private System.Windows.Forms.ComboBox cbxVideoFormatDesc;
        private System.Windows.Forms.ComboBox cbxvideoFormat;
        private System.Windows.Forms.Button btnPaste;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.ComponentModel.BackgroundWorker bgwGetVideoDtls;
        private System.Windows.Forms.ListView lstLinkcontainer;
        private System.Windows.Forms.Panel pnlLabelLink;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ContextMenuStrip mnuLeftClick;
        private System.Windows.Forms.ToolStripMenuItem pasteURLToolStripMenuItem;
        private System.Windows.Forms.ColumnHeader URLDetails;
        private System.ComponentModel.BackgroundWorker bgwDownloadVideo;
        private System.ComponentModel.BackgroundWorker bgwConvertVideo;
        public static AxXtremeSkinFramework.AxSkinFramework skinFramework;
        private string skinFolder;
        private System.Windows.Forms.Button btnRemove;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.FolderBrowserDialog fbDlgOutPutLocation;
        private System.Windows.Forms.LinkLabel linkLabel1;
        private System.Windows.Forms.Label lblInstructions;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lblinstruction2;
        private System.Windows.Forms.Label lblFormat;
        private System.Windows.Forms.Label lblQuality;
        private System.Windows.Forms.Button button1;
    }
}
