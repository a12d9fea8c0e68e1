namespace XBMCDatabaseViewer.Forms
{
    partial class Ueber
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
            this.lb_Programm = new DevExpress.XtraEditors.LabelControl();
            this.lb_Version = new DevExpress.XtraEditors.LabelControl();
            this.bt_OK = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // lb_Programm
            // 
            this.lb_Programm.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.lb_Programm.Location = new System.Drawing.Point(20, 20);
            this.lb_Programm.Name = "lb_Programm";
            this.lb_Programm.Size = new System.Drawing.Size(260, 19);
            this.lb_Programm.TabIndex = 0;
            // 
            // lb_Version
            // 
            this.lb_Version.Location = new System.Drawing.Point(20, 50);
            this.lb_Version.Name = "lb_Version";
            this.lb_Version.Size = new System.Drawing.Size(260, 13);
            this.lb_Version.TabIndex = 1;
            // 
            // bt_OK
            // 
            this.bt_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.bt_OK.Location = new System.Drawing.Point(112, 85);
            this.bt_OK.Name = "bt_OK";
            this.bt_OK.Size = new System.Drawing.Size(75, 23);
            this.bt_OK.TabIndex = 2;
            this.bt_OK.Text = "OK";
            // 
            // Ueber
            // 
            this.AcceptButton = this.bt_OK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(300, 120);
            this.Controls.Add(this.bt_OK);
            this.Controls.Add(this.lb_Version);
            this.Controls.Add(this.lb_Programm);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Ueber";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Über";
            this.Load += new System.EventHandler(this.Ueber_Load);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lb_Programm;
        private DevExpress.XtraEditors.LabelControl lb_Version;
        private DevExpress.XtraEditors.SimpleButton bt_OK;
    }
}
