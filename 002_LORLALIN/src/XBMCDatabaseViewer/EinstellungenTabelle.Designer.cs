namespace XBMCDatabaseViewer
{
    partial class EinstellungenTabelle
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EinstellungenTabelle));
            this.cb_FilmTitel = new DevExpress.XtraEditors.CheckEdit();
            this.cb_Freigabe = new DevExpress.XtraEditors.CheckEdit();
            this.cb_Hinzugefuegt = new DevExpress.XtraEditors.CheckEdit();
            this.cb_Jahr = new DevExpress.XtraEditors.CheckEdit();
            this.cb_PlayCounter = new DevExpress.XtraEditors.CheckEdit();
            this.cb_Plot = new DevExpress.XtraEditors.CheckEdit();
            this.cb_Trailer = new DevExpress.XtraEditors.CheckEdit();
            this.cb_FanArt = new DevExpress.XtraEditors.CheckEdit();
            this.cb_Poster = new DevExpress.XtraEditors.CheckEdit();
            this.cb_Verzeichnis = new DevExpress.XtraEditors.CheckEdit();
            this.cb_DateiNamen = new DevExpress.XtraEditors.CheckEdit();
            this.cb_VideoCodec = new DevExpress.XtraEditors.CheckEdit();
            this.cb_Breite = new DevExpress.XtraEditors.CheckEdit();
            this.cb_Hoehe = new DevExpress.XtraEditors.CheckEdit();
            this.cb_AudioCodec = new DevExpress.XtraEditors.CheckEdit();
            this.cb_AudioChannel = new DevExpress.XtraEditors.CheckEdit();
            this.bt_Speichern = new DevExpress.XtraEditors.SimpleButton();
            this.bt_Abbruch = new DevExpress.XtraEditors.SimpleButton();
            this.cb_Genre = new DevExpress.XtraEditors.CheckEdit();
            this.cb_3DMode = new DevExpress.XtraEditors.CheckEdit();
            this.cb_Studio = new DevExpress.XtraEditors.CheckEdit();
            this.cb_Land = new DevExpress.XtraEditors.CheckEdit();
            this.cb_FilmQualli = new DevExpress.XtraEditors.CheckEdit();
            this.cb_FilmAudioQualli = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_FilmTitel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_Freigabe.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_Hinzugefuegt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_Jahr.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_PlayCounter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_Plot.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_Trailer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_FanArt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_Poster.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_Verzeichnis.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_DateiNamen.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_VideoCodec.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_Breite.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_Hoehe.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_AudioCodec.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_AudioChannel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_Genre.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_3DMode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_Studio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_Land.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_FilmQualli.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_FilmAudioQualli.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // cb_FilmTitel
            // 
            this.cb_FilmTitel.Location = new System.Drawing.Point(14, 12);
            this.cb_FilmTitel.Name = "cb_FilmTitel";
            this.cb_FilmTitel.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.cb_FilmTitel.Properties.Appearance.Options.UseFont = true;
            this.cb_FilmTitel.Properties.Caption = "Spalte \"Film Titel\"anzeigen";
            this.cb_FilmTitel.Size = new System.Drawing.Size(213, 19);
            this.cb_FilmTitel.TabIndex = 0;
            // 
            // cb_Freigabe
            // 
            this.cb_Freigabe.Location = new System.Drawing.Point(246, 12);
            this.cb_Freigabe.Name = "cb_Freigabe";
            this.cb_Freigabe.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.cb_Freigabe.Properties.Appearance.Options.UseFont = true;
            this.cb_Freigabe.Properties.Caption = "Spalte \"Freigabe\" anzeigen";
            this.cb_Freigabe.Size = new System.Drawing.Size(213, 19);
            this.cb_Freigabe.TabIndex = 1;
            // 
            // cb_Hinzugefuegt
            // 
            this.cb_Hinzugefuegt.Location = new System.Drawing.Point(246, 37);
            this.cb_Hinzugefuegt.Name = "cb_Hinzugefuegt";
            this.cb_Hinzugefuegt.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.cb_Hinzugefuegt.Properties.Appearance.Options.UseFont = true;
            this.cb_Hinzugefuegt.Properties.Caption = "Spalte \"Hinzugefügt\" anzeigen";
            this.cb_Hinzugefuegt.Size = new System.Drawing.Size(213, 19);
            this.cb_Hinzugefuegt.TabIndex = 2;
            // 
            // cb_Jahr
            // 
            this.cb_Jahr.Location = new System.Drawing.Point(14, 62);
            this.cb_Jahr.Name = "cb_Jahr";
            this.cb_Jahr.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.cb_Jahr.Properties.Appearance.Options.UseFont = true;
            this.cb_Jahr.Properties.Caption = "Spalte \"Jahr\" anzeigen";
            this.cb_Jahr.Size = new System.Drawing.Size(213, 19);
            this.cb_Jahr.TabIndex = 3;
            // 
            // cb_PlayCounter
            // 
            this.cb_PlayCounter.Location = new System.Drawing.Point(246, 62);
            this.cb_PlayCounter.Name = "cb_PlayCounter";
            this.cb_PlayCounter.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.cb_PlayCounter.Properties.Appearance.Options.UseFont = true;
            this.cb_PlayCounter.Properties.Caption = "Spalte \"Play Counter\" anzeigen";
            this.cb_PlayCounter.Size = new System.Drawing.Size(213, 19);
            this.cb_PlayCounter.TabIndex = 4;
            // 
            // cb_Plot
            // 
            this.cb_Plot.Location = new System.Drawing.Point(14, 87);
            this.cb_Plot.Name = "cb_Plot";
            this.cb_Plot.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.cb_Plot.Properties.Appearance.Options.UseFont = true;
            this.cb_Plot.Properties.Caption = "Spalte \"Plot\" anzeigen";
            this.cb_Plot.Size = new System.Drawing.Size(213, 19);
            this.cb_Plot.TabIndex = 5;
            // 
            // cb_Trailer
            // 
            this.cb_Trailer.Location = new System.Drawing.Point(246, 87);
            this.cb_Trailer.Name = "cb_Trailer";
            this.cb_Trailer.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.cb_Trailer.Properties.Appearance.Options.UseFont = true;
            this.cb_Trailer.Properties.Caption = "Spalte \"Trailer\" anzeigen";
            this.cb_Trailer.Size = new System.Drawing.Size(213, 19);
            this.cb_Trailer.TabIndex = 6;
            // 
            // cb_FanArt
            // 
            this.cb_FanArt.Location = new System.Drawing.Point(14, 112);
            this.cb_FanArt.Name = "cb_FanArt";
            this.cb_FanArt.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.cb_FanArt.Properties.Appearance.Options.UseFont = true;
            this.cb_FanArt.Properties.Caption = "Spalte \"FanArt\" anzeigen";
            this.cb_FanArt.Size = new System.Drawing.Size(213, 19);
            this.cb_FanArt.TabIndex = 7;
            // 
            // cb_Poster
            // 
            this.cb_Poster.Location = new System.Drawing.Point(246, 112);
            this.cb_Poster.Name = "cb_Poster";
            this.cb_Poster.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.cb_Poster.Properties.Appearance.Options.UseFont = true;
            this.cb_Poster.Properties.Caption = "Spalte \"Poster\"anzeigen";
            this.cb_Poster.Size = new System.Drawing.Size(213, 19);
            this.cb_Poster.TabIndex = 8;
            // 
            // cb_Verzeichnis
            // 
            this.cb_Verzeichnis.Location = new System.Drawing.Point(14, 137);
            this.cb_Verzeichnis.Name = "cb_Verzeichnis";
            this.cb_Verzeichnis.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.cb_Verzeichnis.Properties.Appearance.Options.UseFont = true;
            this.cb_Verzeichnis.Properties.Caption = "Spalte \"Verzeichnis\" anzeigen";
            this.cb_Verzeichnis.Size = new System.Drawing.Size(213, 19);
            this.cb_Verzeichnis.TabIndex = 9;
            // 
            // cb_DateiNamen
            // 
            this.cb_DateiNamen.Location = new System.Drawing.Point(246, 137);
            this.cb_DateiNamen.Name = "cb_DateiNamen";
            this.cb_DateiNamen.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.cb_DateiNamen.Properties.Appearance.Options.UseFont = true;
            this.cb_DateiNamen.Properties.Caption = "Spalte \"Datei Namen\"anzeigen";
            this.cb_DateiNamen.Size = new System.Drawing.Size(213, 19);
            this.cb_DateiNamen.TabIndex = 10;
            // 
            // cb_VideoCodec
            // 
            this.cb_VideoCodec.Location = new System.Drawing.Point(14, 162);
            this.cb_VideoCodec.Name = "cb_VideoCodec";
            this.cb_VideoCodec.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.cb_VideoCodec.Properties.Appearance.Options.UseFont = true;
            this.cb_VideoCodec.Properties.Caption = "Spalte \"Video Codec\" anzeigen";
            this.cb_VideoCodec.Size = new System.Drawing.Size(213, 19);
            this.cb_VideoCodec.TabIndex = 11;
            // 
            // cb_Breite
            // 
            this.cb_Breite.Location = new System.Drawing.Point(246, 162);
            this.cb_Breite.Name = "cb_Breite";
            this.cb_Breite.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.cb_Breite.Properties.Appearance.Options.UseFont = true;
            this.cb_Breite.Properties.Caption = "Spalte \"Breite\" anzeigen";
            this.cb_Breite.Size = new System.Drawing.Size(213, 19);
            this.cb_Breite.TabIndex = 12;
            // 
            // cb_Hoehe
            // 
            this.cb_Hoehe.Location = new System.Drawing.Point(14, 187);
            this.cb_Hoehe.Name = "cb_Hoehe";
            this.cb_Hoehe.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.cb_Hoehe.Properties.Appearance.Options.UseFont = true;
            this.cb_Hoehe.Properties.Caption = "Spalte \"Höhe\" anzeigen";
            this.cb_Hoehe.Size = new System.Drawing.Size(213, 19);
            this.cb_Hoehe.TabIndex = 13;
            // 
            // cb_AudioCodec
            // 
            this.cb_AudioCodec.Location = new System.Drawing.Point(246, 187);
            this.cb_AudioCodec.Name = "cb_AudioCodec";
            this.cb_AudioCodec.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.cb_AudioCodec.Properties.Appearance.Options.UseFont = true;
            this.cb_AudioCodec.Properties.Caption = "Spalte \"Audio Codec\" anzeigen";
            this.cb_AudioCodec.Size = new System.Drawing.Size(213, 19);
            this.cb_AudioCodec.TabIndex = 14;
            // 
            // cb_AudioChannel
            // 
            this.cb_AudioChannel.Location = new System.Drawing.Point(14, 212);
            this.cb_AudioChannel.Name = "cb_AudioChannel";
            this.cb_AudioChannel.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.cb_AudioChannel.Properties.Appearance.Options.UseFont = true;
            this.cb_AudioChannel.Properties.Caption = "Spalte \"Audio Channel\" anzeigen";
            this.cb_AudioChannel.Size = new System.Drawing.Size(213, 19);
            this.cb_AudioChannel.TabIndex = 15;
            // 
            // bt_Speichern
            // 
            this.bt_Speichern.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.bt_Speichern.Location = new System.Drawing.Point(49, 293);
            this.bt_Speichern.Name = "bt_Speichern";
            this.bt_Speichern.Size = new System.Drawing.Size(75, 23);
            this.bt_Speichern.TabIndex = 16;
            this.bt_Speichern.Text = "Speichern";
            this.bt_Speichern.Click += new System.EventHandler(this.bt_Speichern_Click);
            // 
            // bt_Abbruch
            // 
            this.bt_Abbruch.DialogResult = System.Windows.Forms.DialogResult.Abort;
            this.bt_Abbruch.Location = new System.Drawing.Point(313, 293);
            this.bt_Abbruch.Name = "bt_Abbruch";
            this.bt_Abbruch.Size = new System.Drawing.Size(75, 23);
            this.bt_Abbruch.TabIndex = 17;
            this.bt_Abbruch.Text = "Abbrechen";
            // 
            // cb_Genre
            // 
            this.cb_Genre.Location = new System.Drawing.Point(14, 37);
            this.cb_Genre.Name = "cb_Genre";
            this.cb_Genre.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.cb_Genre.Properties.Appearance.Options.UseFont = true;
            this.cb_Genre.Properties.Caption = "Spalte \"Genre\" anzeigen";
            this.cb_Genre.Size = new System.Drawing.Size(213, 19);
            this.cb_Genre.TabIndex = 18;
            // 
            // cb_3DMode
            // 
            this.cb_3DMode.Location = new System.Drawing.Point(246, 212);
            this.cb_3DMode.Name = "cb_3DMode";
            this.cb_3DMode.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.cb_3DMode.Properties.Appearance.Options.UseFont = true;
            this.cb_3DMode.Properties.Caption = "Spalte \"3D Mode\" anzeigen";
            this.cb_3DMode.Size = new System.Drawing.Size(213, 19);
            this.cb_3DMode.TabIndex = 19;
            // 
            // cb_Studio
            // 
            this.cb_Studio.Location = new System.Drawing.Point(246, 237);
            this.cb_Studio.Name = "cb_Studio";
            this.cb_Studio.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.cb_Studio.Properties.Appearance.Options.UseFont = true;
            this.cb_Studio.Properties.Caption = "Spalte \"Studio\" anzeigen";
            this.cb_Studio.Size = new System.Drawing.Size(213, 19);
            this.cb_Studio.TabIndex = 21;
            // 
            // cb_Land
            // 
            this.cb_Land.Location = new System.Drawing.Point(14, 237);
            this.cb_Land.Name = "cb_Land";
            this.cb_Land.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.cb_Land.Properties.Appearance.Options.UseFont = true;
            this.cb_Land.Properties.Caption = "Spalte \"Land\" anzeigen";
            this.cb_Land.Size = new System.Drawing.Size(213, 19);
            this.cb_Land.TabIndex = 20;
            // 
            // cb_FilmQualli
            // 
            this.cb_FilmQualli.Location = new System.Drawing.Point(14, 262);
            this.cb_FilmQualli.Name = "cb_FilmQualli";
            this.cb_FilmQualli.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.cb_FilmQualli.Properties.Appearance.Options.UseFont = true;
            this.cb_FilmQualli.Properties.Caption = "Spalte \"Videoqualität\" anzeigen";
            this.cb_FilmQualli.Size = new System.Drawing.Size(213, 19);
            this.cb_FilmQualli.TabIndex = 22;
            // 
            // cb_FilmAudioQualli
            // 
            this.cb_FilmAudioQualli.Location = new System.Drawing.Point(246, 262);
            this.cb_FilmAudioQualli.Name = "cb_FilmAudioQualli";
            this.cb_FilmAudioQualli.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.cb_FilmAudioQualli.Properties.Appearance.Options.UseFont = true;
            this.cb_FilmAudioQualli.Properties.Caption = "Spalte \"Audioqalität\" anzeigen";
            this.cb_FilmAudioQualli.Size = new System.Drawing.Size(213, 19);
            this.cb_FilmAudioQualli.TabIndex = 23;
            // 
            // EinstellungenTabelle
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(471, 328);
            this.Controls.Add(this.cb_FilmAudioQualli);
            this.Controls.Add(this.cb_FilmQualli);
            this.Controls.Add(this.cb_Studio);
            this.Controls.Add(this.cb_Land);
            this.Controls.Add(this.cb_3DMode);
            this.Controls.Add(this.cb_Genre);
            this.Controls.Add(this.bt_Abbruch);
            this.Controls.Add(this.bt_Speichern);
            this.Controls.Add(this.cb_AudioChannel);
            this.Controls.Add(this.cb_AudioCodec);
            this.Controls.Add(this.cb_Hoehe);
            this.Controls.Add(this.cb_Breite);
            this.Controls.Add(this.cb_VideoCodec);
            this.Controls.Add(this.cb_DateiNamen);
            this.Controls.Add(this.cb_Verzeichnis);
            this.Controls.Add(this.cb_Poster);
            this.Controls.Add(this.cb_FanArt);
            this.Controls.Add(this.cb_Trailer);
            this.Controls.Add(this.cb_Plot);
            this.Controls.Add(this.cb_PlayCounter);
            this.Controls.Add(this.cb_Jahr);
            this.Controls.Add(this.cb_Hinzugefuegt);
            this.Controls.Add(this.cb_Freigabe);
            this.Controls.Add(this.cb_FilmTitel);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(487, 335);
            this.Name = "EinstellungenTabelle";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Einstellungen Film Tabelle";
            this.Load += new System.EventHandler(this.TabellenEinstellungen_Load);
            ((System.ComponentModel.ISupportInitialize)(this.cb_FilmTitel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_Freigabe.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_Hinzugefuegt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_Jahr.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_PlayCounter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_Plot.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_Trailer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_FanArt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_Poster.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_Verzeichnis.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_DateiNamen.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_VideoCodec.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_Breite.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_Hoehe.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_AudioCodec.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_AudioChannel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_Genre.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_3DMode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_Studio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_Land.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_FilmQualli.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_FilmAudioQualli.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.CheckEdit cb_FilmTitel;
        private DevExpress.XtraEditors.CheckEdit cb_Freigabe;
        private DevExpress.XtraEditors.CheckEdit cb_Hinzugefuegt;
        private DevExpress.XtraEditors.CheckEdit cb_Jahr;
        private DevExpress.XtraEditors.CheckEdit cb_PlayCounter;
        private DevExpress.XtraEditors.CheckEdit cb_Plot;
        private DevExpress.XtraEditors.CheckEdit cb_Trailer;
        private DevExpress.XtraEditors.CheckEdit cb_FanArt;
        private DevExpress.XtraEditors.CheckEdit cb_Poster;
        private DevExpress.XtraEditors.CheckEdit cb_Verzeichnis;
        private DevExpress.XtraEditors.CheckEdit cb_DateiNamen;
        private DevExpress.XtraEditors.CheckEdit cb_VideoCodec;
        private DevExpress.XtraEditors.CheckEdit cb_Breite;
        private DevExpress.XtraEditors.CheckEdit cb_Hoehe;
        private DevExpress.XtraEditors.CheckEdit cb_AudioCodec;
        private DevExpress.XtraEditors.CheckEdit cb_AudioChannel;
        private DevExpress.XtraEditors.SimpleButton bt_Speichern;
        private DevExpress.XtraEditors.SimpleButton bt_Abbruch;
        private DevExpress.XtraEditors.CheckEdit cb_Genre;
        private DevExpress.XtraEditors.CheckEdit cb_3DMode;
        private DevExpress.XtraEditors.CheckEdit cb_Studio;
        private DevExpress.XtraEditors.CheckEdit cb_Land;
        private DevExpress.XtraEditors.CheckEdit cb_FilmQualli;
        private DevExpress.XtraEditors.CheckEdit cb_FilmAudioQualli;
    }
}
