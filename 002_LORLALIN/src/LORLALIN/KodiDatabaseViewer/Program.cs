using System;
using System.Windows.Forms;
using LORLALIN.KodiDatabaseViewer.Forms;

namespace LORLALIN.KodiDatabaseViewer
{
    static class Program
    {
        /// <summary>
        /// Der Haupteinstiegspunkt für die Anwendung.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new frm_HauptFenster());
        }
    }
}
