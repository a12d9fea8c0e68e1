using System;
using System.Diagnostics;

namespace XBMCDatabaseViewer.Forms
{
    public partial class frm_Spenden : DevExpress.XtraEditors.XtraForm
    {
        public frm_Spenden()
        {
            InitializeComponent();
        }

        private void pb_Spenden_Click(object sender, EventArgs e)
        {
            // The URL is handed to the shell, which Process.Start(string) does on .NET Framework.
            Process.Start(@"https://www.paypal.me/DonateExample");
        }
    }
}
