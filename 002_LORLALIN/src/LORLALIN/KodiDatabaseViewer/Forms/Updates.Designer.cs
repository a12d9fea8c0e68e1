namespace LORLALIN.KodiDatabaseViewer.Forms
{
    partial class Updates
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Updates));
            this.tb_ReleaseNotes = new System.Windows.Forms.TextBox();
            this.bt_OK = new DevExpress.XtraEditors.SimpleButton();
            this.bt_Abbrechen = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.bt_Updaten = new DevExpress.XtraEditors.SimpleButton();
            this.lb_Update = new DevExpress.XtraEditors.LabelControl();
            this.lb_ServerVersionText = new DevExpress.XtraEditors.LabelControl();
            this.lb_VersionLocalText = new DevExpress.XtraEditors.LabelControl();
            this.lb_VersionLocal = new DevExpress.XtraEditors.LabelControl();
            this.lb_ServerVersion = new DevExpress.XtraEditors.LabelControl();
            this.lb_DownloadGroesseText = new DevExpress.XtraEditors.LabelControl();
            this.lb_DownloadGroesse = new DevExpress.XtraEditors.LabelControl();
            this.pb_Wait = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pb_Wait)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // tb_ReleaseNotes
            // 
            this.tb_ReleaseNotes.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_ReleaseNotes.Location = new System.Drawing.Point(12, 102);
            this.tb_ReleaseNotes.Multiline = true;
            this.tb_ReleaseNotes.Name = "tb_ReleaseNotes";
            this.tb_ReleaseNotes.ReadOnly = true;
            this.tb_ReleaseNotes.Size = new System.Drawing.Size(298, 156);
            this.tb_ReleaseNotes.TabIndex = 99999;
            // 
            // bt_OK
            // 
            this.bt_OK.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.bt_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.bt_OK.Location = new System.Drawing.Point(128, 264);
            this.bt_OK.Name = "bt_OK";
            this.bt_OK.Size = new System.Drawing.Size(75, 23);
            this.bt_OK.TabIndex = 0;
            this.bt_OK.Text = "OK";
            // 
            // bt_Abbrechen
            // 
            this.bt_Abbrechen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_Abbrechen.DialogResult = System.Windows.Forms.DialogResult.Abort;
            this.bt_Abbrechen.Location = new System.Drawing.Point(235, 264);
            this.bt_Abbrechen.Name = "bt_Abbrechen";
            this.bt_Abbrechen.Size = new System.Drawing.Size(75, 23);
            this.bt_Abbrechen.TabIndex = 1;
            this.bt_Abbrechen.Text = "Abbrechen";
            // 
            // labelControl1
            // 
            this.labelControl1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl1.Location = new System.Drawing.Point(123, 83);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(80, 13);
            this.labelControl1.TabIndex = 3;
            this.labelControl1.Text = "Release Notes";
            // 
            // bt_Updaten
            // 
            this.bt_Updaten.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.bt_Updaten.Location = new System.Drawing.Point(25, 264);
            this.bt_Updaten.Name = "bt_Updaten";
            this.bt_Updaten.Size = new System.Drawing.Size(75, 23);
            this.bt_Updaten.TabIndex = 100000;
            this.bt_Updaten.Text = "Updaten";
            this.bt_Updaten.Click += new System.EventHandler(this.bt_Updaten_Click);
            // 
            // lb_Update
            // 
            this.lb_Update.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lb_Update.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lb_Update.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.lb_Update.Location = new System.Drawing.Point(108, 12);
            this.lb_Update.Name = "lb_Update";
            this.lb_Update.Size = new System.Drawing.Size(142, 13);
            this.lb_Update.TabIndex = 100001;
            this.lb_Update.Text = "Deine Version ist aktuell !";
            // 
            // lb_ServerVersionText
            // 
            this.lb_ServerVersionText.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lb_ServerVersionText.Location = new System.Drawing.Point(108, 48);
            this.lb_ServerVersionText.Name = "lb_ServerVersionText";
            this.lb_ServerVersionText.Size = new System.Drawing.Size(74, 13);
            this.lb_ServerVersionText.TabIndex = 100002;
            this.lb_ServerVersionText.Text = "Server Version:";
            // 
            // lb_VersionLocalText
            // 
            this.lb_VersionLocalText.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lb_VersionLocalText.Location = new System.Drawing.Point(108, 31);
            this.lb_VersionLocalText.Name = "lb_VersionLocalText";
            this.lb_VersionLocalText.Size = new System.Drawing.Size(69, 13);
            this.lb_VersionLocalText.TabIndex = 100003;
            this.lb_VersionLocalText.Text = "Deine Version:";
            // 
            // lb_VersionLocal
            // 
            this.lb_VersionLocal.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lb_VersionLocal.Location = new System.Drawing.Point(188, 31);
            this.lb_VersionLocal.Name = "lb_VersionLocal";
            this.lb_VersionLocal.Size = new System.Drawing.Size(36, 13);
            this.lb_VersionLocal.TabIndex = 100004;
            this.lb_VersionLocal.Text = "0.0.0.0";
            // 
            // lb_ServerVersion
            // 
            this.lb_ServerVersion.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lb_ServerVersion.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lb_ServerVersion.Location = new System.Drawing.Point(187, 48);
            this.lb_ServerVersion.Name = "lb_ServerVersion";
            this.lb_ServerVersion.Size = new System.Drawing.Size(37, 13);
            this.lb_ServerVersion.TabIndex = 100005;
            this.lb_ServerVersion.Text = "0.0.0.0";
            // 
            // lb_DownloadGroesseText
            // 
            this.lb_DownloadGroesseText.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lb_DownloadGroesseText.Location = new System.Drawing.Point(108, 64);
            this.lb_DownloadGroesseText.Name = "lb_DownloadGroesseText";
            this.lb_DownloadGroesseText.Size = new System.Drawing.Size(83, 13);
            this.lb_DownloadGroesseText.TabIndex = 100007;
            this.lb_DownloadGroesseText.Text = "Download Größe:";
            // 
            // lb_DownloadGroesse
            // 
            this.lb_DownloadGroesse.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lb_DownloadGroesse.Location = new System.Drawing.Point(197, 64);
            this.lb_DownloadGroesse.Name = "lb_DownloadGroesse";
            this.lb_DownloadGroesse.Size = new System.Drawing.Size(39, 13);
            this.lb_DownloadGroesse.TabIndex = 100008;
            this.lb_DownloadGroesse.Text = "00.0 MB";
            // 
            // pb_Wait
            // 
            this.pb_Wait.BackColor = System.Drawing.Color.White;
            this.pb_Wait.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pb_Wait.Image = global::LORLALIN.KodiDatabaseViewer.Properties.Resources.Lade_Daten;
            this.pb_Wait.InitialImage = global::LORLALIN.KodiDatabaseViewer.Properties.Resources.Lade_Daten;
            this.pb_Wait.Location = new System.Drawing.Point(12, 102);
            this.pb_Wait.Name = "pb_Wait";
            this.pb_Wait.Size = new System.Drawing.Size(298, 156);
            this.pb_Wait.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pb_Wait.TabIndex = 100009;
            this.pb_Wait.TabStop = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::LORLALIN.KodiDatabaseViewer.Properties.Resources.App_Globe_UI;
            this.pictureBox1.Location = new System.Drawing.Point(12, 12);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(71, 68);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 100006;
            this.pictureBox1.TabStop = false;
            // 
            // Updates
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(322, 299);
            this.Controls.Add(this.pb_Wait);
            this.Controls.Add(this.lb_DownloadGroesse);
            this.Controls.Add(this.lb_DownloadGroesseText);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.lb_ServerVersion);
            this.Controls.Add(this.lb_VersionLocal);
            this.Controls.Add(this.lb_VersionLocalText);
            this.Controls.Add(this.lb_ServerVersionText);
            this.Controls.Add(this.lb_Update);
            this.Controls.Add(this.bt_Updaten);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.bt_Abbrechen);
            this.Controls.Add(this.bt_OK);
            this.Controls.Add(this.tb_ReleaseNotes);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(338, 337);
            this.Name = "Updates";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Updates";
            this.Load += new System.EventHandler(this.Updates_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pb_Wait)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.TextBox tb_ReleaseNotes;
        private DevExpress.XtraEditors.SimpleButton bt_OK;
        private DevExpress.XtraEditors.SimpleButton bt_Abbrechen;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SimpleButton bt_Updaten;
        private DevExpress.XtraEditors.LabelControl lb_Update;
        private DevExpress.XtraEditors.LabelControl lb_ServerVersionText;
        private DevExpress.XtraEditors.LabelControl lb_VersionLocalText;
        private DevExpress.XtraEditors.LabelControl lb_VersionLocal;
        private DevExpress.XtraEditors.LabelControl lb_ServerVersion;
        private System.Windows.Forms.PictureBox pictureBox1;
        private DevExpress.XtraEditors.LabelControl lb_DownloadGroesseText;
        private DevExpress.XtraEditors.LabelControl lb_DownloadGroesse;
        private System.Windows.Forms.PictureBox pb_Wait;
    }
}
