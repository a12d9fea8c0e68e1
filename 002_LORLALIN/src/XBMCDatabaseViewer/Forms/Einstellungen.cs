using System;
using LORLALIN.KodiDatabaseViewer.Properties;

namespace XBMCDatabaseViewer.Forms
{
    public partial class Einstellungen : DevExpress.XtraEditors.XtraForm
    {
        public Einstellungen()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Keiner der beiden SQLite-Schalter gesetzt bedeutet MySQL.
        /// </summary>
        private void Einstellungen_Load(object sender, EventArgs e)
        {
            rb_LocalSqlite.Checked = Settings.Default.RadioButton_LocalSqlite;
            rb_RemoteSqlite.Checked = Settings.Default.RadioButton_RemoteSqlite;
            // This reads the controls, not the settings. If both stored flags were true, checking
            // rb_RemoteSqlite has already cleared rb_LocalSqlite, as radio buttons in one
            // container do.
            rb_MySql.Checked = !rb_LocalSqlite.Checked && !rb_RemoteSqlite.Checked;
            tb_DatenBankIP.Text = Settings.Default.DatenBankIP;
            tb_DatenBankBenutzer.Text = Settings.Default.DatenBankBenutzer;
            tb_DatenBankPasswort.Text = Settings.Default.DatenBankPasswort;
            tb_DatenBankPraefix.Text = Settings.Default.DatenBankPraefix;
            tb_RemoteSqlitePath.Text = Settings.Default.RemoteSqlitePath;
        }

        #region Events

        private void bt_Speichern_Click(object sender, EventArgs e)
        {
            // rb_MySql is not stored. The next load derives it from both flags being false.
            Settings.Default.RadioButton_LocalSqlite = rb_LocalSqlite.Checked;
            Settings.Default.RadioButton_RemoteSqlite = rb_RemoteSqlite.Checked;
            Settings.Default.DatenBankIP = tb_DatenBankIP.Text;
            Settings.Default.DatenBankBenutzer = tb_DatenBankBenutzer.Text;
            Settings.Default.DatenBankPasswort = tb_DatenBankPasswort.Text;
            Settings.Default.DatenBankPraefix = tb_DatenBankPraefix.Text;
            Settings.Default.RemoteSqlitePath = tb_RemoteSqlitePath.Text;
            // Without Save the values last only for this process.
            Settings.Default.Save();
        }
        #endregion
    }
}
