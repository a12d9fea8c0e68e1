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
            frm_HauptFenster hauptFenster = new frm_HauptFenster();
            // Under Mono, Application.Exit from a modal dialog (Updates) ends only the dialog's
            // loop; once the main window is gone, the program ends.
            hauptFenster.Disposed += (sender, e) => Application.Idle += (s, a) => Environment.Exit(0);
            Application.Run(hauptFenster);
        }
    }
}
