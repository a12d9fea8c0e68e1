using System;
using System.Reflection;

namespace XBMCDatabaseViewer.Forms
{
    public partial class Ueber : DevExpress.XtraEditors.XtraForm
    {
        public Ueber()
        {
            InitializeComponent();
        }

        private void Ueber_Load(object sender, EventArgs e)
        {
            // This is the assembly this form is compiled into, which need not be the process's
            // entry assembly.
            AssemblyName assembly = Assembly.GetExecutingAssembly().GetName();
            lb_Programm.Text = assembly.Name;
            lb_Version.Text = "Version " + assembly.Version;
        }
    }
}
