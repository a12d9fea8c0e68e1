/*
 * Lets the user choose which film table columns are shown, keeping one boolean setting per column
 * in Settings.Default. On load, each check box is set from its setting. Speichern writes every box
 * back to the same setting and persists them with Save; its DialogResult.OK then closes the
 * dialog. Abbrechen has DialogResult.Abort and no handler, so nothing is written. Adding a column
 * needs a check box, a setting and a matching line in both methods.
 */
using System;
using System.Windows.Forms;
using LORLALIN.KodiDatabaseViewer.Properties;

namespace XBMCDatabaseViewer
{
    public partial class EinstellungenTabelle : DevExpress.XtraEditors.XtraForm
    {
        public EinstellungenTabelle()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs on the form's Load event. Each check box takes its column's setting, and the pairs
        /// must match those in bt_Speichern_Click, or a value would be saved under a different
        /// column than it was loaded from.
        /// </summary>
        private void TabellenEinstellungen_Load(object sender, EventArgs e)
        {
            cb_AudioChannel.Checked = Settings.Default.SpalteAudioChannel;
            cb_AudioCodec.Checked = Settings.Default.SpalteAudioCodec;
            cb_Breite.Checked = Settings.Default.SpalteBreite;
            cb_DateiNamen.Checked = Settings.Default.SpalteDateiNamen;
            cb_FanArt.Checked = Settings.Default.SpalteFanArt;
            cb_FilmTitel.Checked = Settings.Default.SpalteFilmTietel;
            cb_Freigabe.Checked = Settings.Default.SpalteFreigabe;
            cb_Genre.Checked = Settings.Default.SpalteGenre;
            cb_Hinzugefuegt.Checked = Settings.Default.SpalteHinzugefuegt;
            cb_Hoehe.Checked = Settings.Default.SpalteHoehe;
            cb_Jahr.Checked = Settings.Default.SpalteJahr;
            cb_PlayCounter.Checked = Settings.Default.SpaltePlayCounter;
            cb_Plot.Checked = Settings.Default.SpaltePlot;
            cb_Poster.Checked = Settings.Default.SpaltePoster;
            cb_Verzeichnis.Checked = Settings.Default.SpalteVerzeichnis;
            cb_VideoCodec.Checked = Settings.Default.SpalteVideoCodec;
            cb_Trailer.Checked = Settings.Default.SpalteTrailer;
            cb_3DMode.Checked = Settings.Default.Spalte3DMode;
            cb_Land.Checked = Settings.Default.SpalteLand;
            cb_Studio.Checked = Settings.Default.SpalteStudio;
            cb_FilmQualli.Checked = Settings.Default.SpalteFilmQualli;
            cb_FilmAudioQualli.Checked = Settings.Default.SpalteAudioQualli;
        }

        #region Events

        /// <summary>
        /// Writes all 22 settings in memory first, then persists them with one Save call.
        /// </summary>
        private void bt_Speichern_Click(object sender, EventArgs e)
        {
            Settings.Default.SpalteAudioChannel = cb_AudioChannel.Checked;
            Settings.Default.SpalteAudioCodec = cb_AudioCodec.Checked;
            Settings.Default.SpalteBreite = cb_Breite.Checked;
            Settings.Default.SpalteDateiNamen = cb_DateiNamen.Checked;
            Settings.Default.SpalteFanArt = cb_FanArt.Checked;
            Settings.Default.SpalteFilmTietel = cb_FilmTitel.Checked;
            Settings.Default.SpalteFreigabe = cb_Freigabe.Checked;
            Settings.Default.SpalteGenre = cb_Genre.Checked;
            Settings.Default.SpalteHinzugefuegt = cb_Hinzugefuegt.Checked;
            Settings.Default.SpalteHoehe = cb_Hoehe.Checked;
            Settings.Default.SpalteJahr = cb_Jahr.Checked;
            Settings.Default.SpaltePlayCounter = cb_PlayCounter.Checked;
            Settings.Default.SpaltePlot = cb_Plot.Checked;
            Settings.Default.SpaltePoster = cb_Poster.Checked;
            Settings.Default.SpalteVerzeichnis = cb_Verzeichnis.Checked;
            Settings.Default.SpalteVideoCodec = cb_VideoCodec.Checked;
            Settings.Default.SpalteTrailer = cb_Trailer.Checked;
            Settings.Default.Spalte3DMode = cb_3DMode.Checked;
            Settings.Default.SpalteLand = cb_Land.Checked;
            Settings.Default.SpalteStudio = cb_Studio.Checked;
            Settings.Default.SpalteFilmQualli = cb_FilmQualli.Checked;
            Settings.Default.SpalteAudioQualli = cb_FilmAudioQualli.Checked;

            // Without this call the new values last only until the application exits.
            Settings.Default.Save();
        }
        #endregion
    }

}
