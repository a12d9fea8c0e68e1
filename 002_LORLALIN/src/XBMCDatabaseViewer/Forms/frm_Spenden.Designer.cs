namespace XBMCDatabaseViewer.Forms
{
    partial class frm_Spenden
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
            this.lb_Text = new DevExpress.XtraEditors.LabelControl();
            this.pb_Spenden = new System.Windows.Forms.PictureBox();
            this.bt_OK = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.pb_Spenden)).BeginInit();
            this.SuspendLayout();
            // 
            // lb_Text
            // 
            this.lb_Text.Location = new System.Drawing.Point(20, 20);
            this.lb_Text.Name = "lb_Text";
            this.lb_Text.Size = new System.Drawing.Size(300, 26);
            this.lb_Text.TabIndex = 0;
            this.lb_Text.Text = "Dir gefällt das Programm? Über eine kleine Spende\nfreue ich mich sehr. Vielen Dank!";
            // 
            // pb_Spenden
            // 
            this.pb_Spenden.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pb_Spenden.Image = global::LORLALIN.KodiDatabaseViewer.Properties.Resources.donate_shojo_25;
            this.pb_Spenden.Location = new System.Drawing.Point(110, 60);
            this.pb_Spenden.Name = "pb_Spenden";
            this.pb_Spenden.Size = new System.Drawing.Size(100, 40);
            this.pb_Spenden.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pb_Spenden.TabIndex = 1;
            this.pb_Spenden.TabStop = false;
            this.pb_Spenden.Click += new System.EventHandler(this.pb_Spenden_Click);
            // 
            // bt_OK
            // 
            this.bt_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.bt_OK.Location = new System.Drawing.Point(122, 115);
            this.bt_OK.Name = "bt_OK";
            this.bt_OK.Size = new System.Drawing.Size(75, 23);
            this.bt_OK.TabIndex = 2;
            this.bt_OK.Text = "OK";
            // 
            // frm_Spenden
            // 
            this.AcceptButton = this.bt_OK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(320, 150);
            this.Controls.Add(this.bt_OK);
            this.Controls.Add(this.pb_Spenden);
            this.Controls.Add(this.lb_Text);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_Spenden";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Spenden";
            ((System.ComponentModel.ISupportInitialize)(this.pb_Spenden)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lb_Text;
        private System.Windows.Forms.PictureBox pb_Spenden;
        private DevExpress.XtraEditors.SimpleButton bt_OK;
    }
}
