/*
 * Shows an about box whose designer-built labels are filled with the program name, version,
 * registration data and edition. The caller sets the public fields and flags before the form
 * loads, and must pick the edition through one of IsFullversion, IsFreeware or IsShareware.
 * About_Load reads these values once, appends them to the captions supplied by the resources, and
 * starts a stopwatch. A one-second timer later fetches an advert image for that edition, once. The
 * update button downloads a version list and compares this program's entry with ProgramVersion to
 * choose one of three status texts.
 */
namespace LordaVo.Info
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Threading;
    using System.Diagnostics;
    using System.Windows.Forms;

    /// <summary>
    /// About dialog with program, registration and version informations.
    /// </summary>
    public class About : Form
    {
        /// <summary>
        /// components owns timer1, so disposing the form through Dispose also disposes the timer.
        /// </summary>
        private IContainer components = null;
        /// <summary>
        /// Becomes the e-mail link caption in About_Load, and "mailto:" is prefixed to it when the
        /// link is clicked.
        /// </summary>
        public string EmailAddress = "webmaster@vendor.example";
        /// <summary>
        /// Parsed as a Uri in About_Load to build the link caption, and inserted into the resource
        /// text for a newer version.
        /// </summary>
        public string WebAddress = "www.vendor.example";
        public const string URL_advert_image_full = "http://www.vendor.example/versions/advert_full.jpg";
        public const string URL_advert_image_shareware = "http://www.vendor.example/versions/advert_shareware.jpg";
        public const string URL_advert_image_freeware = "http://www.vendor.example/versions/advert_freeware.jpg";
        public const string URL_versions = "http://www.vendor.example/versions/versions.txt";
        public const string URL_klick_image = "http://www.vendor.example/";

        private System.Windows.Forms.Button button1;

        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label_jahr;
        private System.Windows.Forms.LinkLabel linkLabel_email;
        private System.Windows.Forms.LinkLabel linkLabel_web;
        private System.Windows.Forms.Button button_checkforupdates;
        private System.Windows.Forms.Label label_programname;
        private System.Windows.Forms.Label label_programversion;
        private System.Windows.Forms.Label label_Registrationnumber;
        private System.Windows.Forms.Label label_Datum;
        private System.Windows.Forms.Label label_user;
        private System.Windows.Forms.Label label_state;
        /// <summary>
        /// Custom texts for the three update-check outcomes; an empty value falls back to the
        /// matching resource string.
        /// </summary>
        public string AlreadyLatest = string.Empty;
        public string NewerAvailable = string.Empty;
        public string CantAccess = string.Empty;
        /// <summary>
        /// Read only in About_Load, so changing these after the form has loaded has no effect on
        /// the buttons.
        /// </summary>
        public bool Show_CheckForUpdatesButton = true;
        public bool Show_SystemInfoButton = false;
        private System.Windows.Forms.Label label_update;
        /// <summary>
        /// Cleared as soon as the advert fetch begins, so the fetch happens at most once; setting
        /// it false before loading suppresses the advert entirely.
        /// </summary>
        public bool DownloadAdvert = true;
        private System.Windows.Forms.Timer timer1;
        private TTime time = new TTime();
        /// <summary>
        /// Delay between About_Load and the advert fetch, in the unit expected by TTime.TimeOutSEC.
        /// </summary>
        private UInt64 m_load_time_sec = 10; // 10sec
        private System.Windows.Forms.Button button_info;
        #region Member
        /// <summary>
        /// Set by the caller before loading; for shareware and freeware About_Load overwrites the
        /// three registration fields with "---".
        /// </summary>
        public String ProgramName;
        public String ProgramVersion;
        public String Username;
        public String Registrationnumber;
        public String Registrationdate;
        #endregion
        public About()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(About));
            this.button1 = new System.Windows.Forms.Button();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label_jahr = new System.Windows.Forms.Label();
            this.linkLabel_email = new System.Windows.Forms.LinkLabel();
            this.linkLabel_web = new System.Windows.Forms.LinkLabel();
            this.button_checkforupdates = new System.Windows.Forms.Button();
            this.label_programname = new System.Windows.Forms.Label();
            this.label_programversion = new System.Windows.Forms.Label();
            this.label_Registrationnumber = new System.Windows.Forms.Label();
            this.label_Datum = new System.Windows.Forms.Label();
            this.label_user = new System.Windows.Forms.Label();
            this.label_state = new System.Windows.Forms.Label();
            this.label_update = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.button_info = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // button1
            // 
            resources.ApplyResources(this.button1, "button1");
            this.button1.Name = "button1";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.SystemColors.ControlDark;
            this.pictureBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.pictureBox1, "pictureBox1");
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Click += new System.EventHandler(this.pictureBox1_Click);
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // label_jahr
            // 
            resources.ApplyResources(this.label_jahr, "label_jahr");
            this.label_jahr.Name = "label_jahr";
            // 
            // linkLabel_email
            // 
            resources.ApplyResources(this.linkLabel_email, "linkLabel_email");
            this.linkLabel_email.Name = "linkLabel_email";
            this.linkLabel_email.TabStop = true;
            this.linkLabel_email.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel2_LinkClicked);
            // 
            // linkLabel_web
            // 
            resources.ApplyResources(this.linkLabel_web, "linkLabel_web");
            this.linkLabel_web.Name = "linkLabel_web";
            this.linkLabel_web.TabStop = true;
            this.linkLabel_web.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            // 
            // button_checkforupdates
            // 
            resources.ApplyResources(this.button_checkforupdates, "button_checkforupdates");
            this.button_checkforupdates.Name = "button_checkforupdates";
            this.button_checkforupdates.UseVisualStyleBackColor = true;
            this.button_checkforupdates.Click += new System.EventHandler(this.button_checkforupdates_Click);
            // 
            // label_programname
            // 
            resources.ApplyResources(this.label_programname, "label_programname");
            this.label_programname.Name = "label_programname";
            // 
            // label_programversion
            // 
            resources.ApplyResources(this.label_programversion, "label_programversion");
            this.label_programversion.Name = "label_programversion";
            // 
            // label_Registrationnumber
            // 
            resources.ApplyResources(this.label_Registrationnumber, "label_Registrationnumber");
            this.label_Registrationnumber.Name = "label_Registrationnumber";
            // 
            // label_Datum
            // 
            resources.ApplyResources(this.label_Datum, "label_Datum");
            this.label_Datum.Name = "label_Datum";
            // 
            // label_user
            // 
            resources.ApplyResources(this.label_user, "label_user");
            this.label_user.Name = "label_user";
            // 
            // label_state
            // 
            resources.ApplyResources(this.label_state, "label_state");
            this.label_state.Name = "label_state";
            // 
            // label_update
            // 
            resources.ApplyResources(this.label_update, "label_update");
            this.label_update.Name = "label_update";
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // button_info
            // 
            resources.ApplyResources(this.button_info, "button_info");
            this.button_info.Name = "button_info";
            this.button_info.UseVisualStyleBackColor = true;
            this.button_info.Click += new System.EventHandler(this.button_info_Click);
            // 
            // About
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.button_info);
            this.Controls.Add(this.label_update);
            this.Controls.Add(this.label_state);
            this.Controls.Add(this.label_user);
            this.Controls.Add(this.label_Datum);
            this.Controls.Add(this.label_Registrationnumber);
            this.Controls.Add(this.label_programversion);
            this.Controls.Add(this.label_programname);
            this.Controls.Add(this.button_checkforupdates);
            this.Controls.Add(this.linkLabel_email);
            this.Controls.Add(this.linkLabel_web);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label_jahr);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.button1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "About";
            this.Load += new System.EventHandler(this.About_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// Write-only; lets the caller replace the caption of the update button.
        /// </summary>
        public String ButtonCheckText 
        {
            set
            {
                this.button_checkforupdates.Text = value;
            }
        }

        #region Freeware,Sharware,Fullversion
        /// <summary>
        /// The setters keep the three edition flags exclusive: setting one to true clears the other
        /// two, while setting one to false leaves the others untouched, so all three can end up
        /// false.
        /// </summary>
        bool m_Fullversion = false;
        public bool IsFullversion 
        {
            get
            {
                return m_Fullversion;
            }
            set
            {
                m_Fullversion = value;
                if (value == true)
                {
                    m_Freeware = false;
                    m_Shareware = false;
                }
            }
        }
        bool m_Freeware = false;
        public bool IsFreeware 
        {
            get
            {
                return m_Freeware;
            }
            set
            {
                m_Freeware = value;
                if (value == true)
                {
                    m_Fullversion = false;
                    m_Shareware = false;
                }
            }
        }
        bool m_Shareware = false;
        public bool IsShareware 
        {
            get
            {
                return m_Shareware;
            }
            set
            {
                m_Shareware = value;
                if (value == true)
                {
                    m_Freeware = false;
                    m_Fullversion = false;
                }
            }
        }
        #endregion
 
        private void About_Load(object sender, EventArgs e)
        {
            this.Icon = System.Drawing.Icon.ExtractAssociatedIcon(Application.ExecutablePath);
            // Starts the stopwatch that timer1_Tick polls to delay the advert download.
            time.Start();
            // Appends the current year, padded to four digits, to the caption already loaded from
            // the resources.
            this.label_jahr.Text = this.label_jahr.Text + System.DateTime.Now.Year.ToString("D4");
            if (!Show_CheckForUpdatesButton) this.button_checkforupdates.Visible = false;
            if (!Show_SystemInfoButton) this.button_info.Visible = false;
            this.label_update.Text = " ";
            this.label_state.Text = "";
            // One edition branch runs; if no flag was set, loading fails with
            // NotImplementedException, so a caller must set one of the three properties before
            // showing the form.
            if (this.IsFullversion)
            {
                this.label_state.Text = "- " + LordaVo.Info.Properties.Resources.txt_full_version + " -";
            }
            else if (this.IsShareware)
            {
                Username = "---";
                Registrationnumber = "---";
                Registrationdate = "---";

                this.label_state.Text = "- " + LordaVo.Info.Properties.Resources.txt_trial_version + " -";
            }
            else if (this.IsFreeware)
            {
                Username = "---";
                Registrationnumber = "---";
                Registrationdate = "---";
                this.label_state.Text = "- " + LordaVo.Info.Properties.Resources.txt_freeware + " -";
            }
            else throw new NotImplementedException("Version not set!");

            // Each label keeps its resource caption as a prefix and gets the value appended after
            // a space, so a second run of this method would append the values again.
            this.label_programname.Text = this.label_programname.Text + " " + ProgramName;
            this.label_programversion.Text = this.label_programversion.Text + " " + ProgramVersion;
            this.label_user.Text = this.label_user.Text + " " + Username;
            this.label_Registrationnumber.Text = this.label_Registrationnumber.Text + " " + Registrationnumber;
            this.label_Datum.Text = this.label_Datum.Text + " " + Registrationdate;
            this.linkLabel_email.Text = EmailAddress;
            try
            {
                // A WebAddress that carries a scheme shows only its host; one without a scheme is
                // not an absolute URI, the constructor throws, and the catch shows the raw text.
                Uri url = new Uri(WebAddress);
                this.linkLabel_web.Text = url.Host;
            }
            catch
            {
                this.linkLabel_web.Text = WebAddress;
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // Setting DialogResult closes the form when it was opened with ShowDialog.
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                // Hands the caption to the shell to open; any failure is swallowed, so the click
                // raises no error.
                Process.Start(this.linkLabel_web.Text);
            }
            catch
            {
            }
        }

        private void linkLabel2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                Process.Start("mailto:" + this.linkLabel_email.Text);
            }
            catch
            {
            }
        }

        private void pictureBox1_Click(object sender, EventArgs e)
        {
            try
            {
                Process.Start(URL_klick_image);
            }
            catch
            {
            }
        }

        private void button_checkforupdates_Click(object sender, EventArgs e)
        {
            this.CheckForUpdatesH();
        }

        /// <summary>
        /// Sets label_update to one of three texts: can't get info, already latest, or newer
        /// available. The custom text is used when set, and the resource text otherwise.
        /// </summary>
        private void CheckForUpdatesH()
        {
            label_update.Text = String.Empty;
            Boolean found_program = false;
            Boolean this_is_the_newest = false;
            try
            {
                // Any exception from the download or from the parsing below lands in the catch and
                // produces the can't-access message.
                List<string> Lines = URLDownload.Download2(URL_versions);
                // Spaces and the trial suffix are dropped so trial and full builds look up the
                // same line; for example "Abc Editor-TRIAL" becomes "AbcEditor". This matches
                // "abceditor 2.9" case-insensitively as a prefix.
                string N = ProgramName.Replace(" ", string.Empty);
                if (N.IndexOf("-TRIAL") != -1)
                    N = N.Replace("-TRIAL", "");
                // Only the first line whose start matches is used, because of the break.
                foreach (string Line in Lines)
                {
                    if (Line.ToLower().StartsWith(N.ToLower()))
                    {
                        found_program = true;
                        // For "abceditor 2.9" this yields "2.9". If the line has no space, IndexOf
                        // returns -1, and the whole line is passed to Version.
                        string serverVersion = Line.Substring(Line.IndexOf(' ') + 1); // version from the version server
                        // The versions are compared part by part as numbers, so local "2.10" is
                        // newer than server "2.9".
                        Version local = new Version(ProgramVersion);
                        // A malformed version string on either side throws, and the catch resets
                        // found_program. The user then sees the can't-access text, not a version
                        // result.
                        Version server = new Version(serverVersion);
                        if (local >= server)
                        {
                            this_is_the_newest = true;
                        }
                        break;
                    }
                }
            }
            catch
            {
                found_program = false;
            }
            if (!found_program)
            {
                if (CantAccess != string.Empty)
                    label_update.Text = CantAccess;
                else label_update.Text = LordaVo.Info.Properties.Resources.cant_get_info;
            }
            else
            {
                if (this_is_the_newest)
                {
                    if (AlreadyLatest != string.Empty)
                        label_update.Text = AlreadyLatest;
                    else label_update.Text = LordaVo.Info.Properties.Resources.latest_version;
                }
                else
                {
                    if (NewerAvailable != string.Empty)
                        label_update.Text = NewerAvailable;
                    else label_update.Text = String.Format(LordaVo.Info.Properties.Resources.newer_available, WebAddress);
                }
            }

        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            if (DownloadAdvert)
            {
                // Checked on every one-second tick until TTime reports that m_load_time_sec has
                // passed since About_Load started it.
                if (time.TimeOutSEC(m_load_time_sec))
                {
                    // Cleared before the download, so later ticks skip it even when the fetch
                    // yields no image.
                    DownloadAdvert = false;
                    DownloadNewContent();
                }
            }
        }

        private void DownloadNewContent()
        {
            // The full-version advert is the default, and one of the edition branches replaces it
            // when its flag is set.
            String advertUrl = URL_advert_image_full;
            if (IsFullversion)
                advertUrl = URL_advert_image_full;
            else if (IsFreeware)
                advertUrl = URL_advert_image_freeware;
            else if (IsShareware)
                advertUrl = URL_advert_image_shareware;
            Image advert = URLGetSofort.GetImage(advertUrl);
            // A null result leaves whatever image the picture box already has.
            if (advert != null)
            {
                this.pictureBox1.Image = advert;
            }
        }

        private void button_info_Click(object sender, EventArgs e)
        {
            // Opens the system info dialog only while SystemInfoDialog.SchonVorhanden is false.
            // The using block disposes the dialog after ShowDialog returns.
            if (!SystemInfoDialog.SchonVorhanden)
            {
                using (SystemInfoDialog info = new SystemInfoDialog(ProgramName + " " + ProgramVersion, null))
                    info.ShowDialog();
            }
        }
    }
}
