namespace XBMCDatabaseViewer.Forms
{
    partial class Einstellungen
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
            this.rb_LocalSqlite = new System.Windows.Forms.RadioButton();
            this.rb_RemoteSqlite = new System.Windows.Forms.RadioButton();
            this.rb_MySql = new System.Windows.Forms.RadioButton();
            this.lb_DatenBankIP = new DevExpress.XtraEditors.LabelControl();
            this.tb_DatenBankIP = new DevExpress.XtraEditors.TextEdit();
            this.lb_DatenBankBenutzer = new DevExpress.XtraEditors.LabelControl();
            this.tb_DatenBankBenutzer = new DevExpress.XtraEditors.TextEdit();
            this.lb_DatenBankPasswort = new DevExpress.XtraEditors.LabelControl();
            this.tb_DatenBankPasswort = new DevExpress.XtraEditors.TextEdit();
            this.lb_DatenBankPraefix = new DevExpress.XtraEditors.LabelControl();
            this.tb_DatenBankPraefix = new DevExpress.XtraEditors.TextEdit();
            this.lb_RemoteSqlitePath = new DevExpress.XtraEditors.LabelControl();
            this.tb_RemoteSqlitePath = new DevExpress.XtraEditors.TextEdit();
            this.bt_Speichern = new DevExpress.XtraEditors.SimpleButton();
            this.bt_Abbruch = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.tb_DatenBankIP.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tb_DatenBankBenutzer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tb_DatenBankPasswort.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tb_DatenBankPraefix.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tb_RemoteSqlitePath.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // rb_LocalSqlite
            // 
            this.rb_LocalSqlite.Location = new System.Drawing.Point(14, 12);
            this.rb_LocalSqlite.Name = "rb_LocalSqlite";
            this.rb_LocalSqlite.Size = new System.Drawing.Size(250, 20);
            this.rb_LocalSqlite.TabIndex = 0;
            this.rb_LocalSqlite.Text = "Lokale SQLite Datenbank";
            // 
            // rb_RemoteSqlite
            // 
            this.rb_RemoteSqlite.Location = new System.Drawing.Point(14, 36);
            this.rb_RemoteSqlite.Name = "rb_RemoteSqlite";
            this.rb_RemoteSqlite.Size = new System.Drawing.Size(250, 20);
            this.rb_RemoteSqlite.TabIndex = 1;
            this.rb_RemoteSqlite.Text = "Remote SQLite Datenbank";
            // 
            // rb_MySql
            // 
            this.rb_MySql.Location = new System.Drawing.Point(14, 60);
            this.rb_MySql.Name = "rb_MySql";
            this.rb_MySql.Size = new System.Drawing.Size(250, 20);
            this.rb_MySql.TabIndex = 2;
            this.rb_MySql.Text = "MySQL Datenbank";
            // 
            // lb_DatenBankIP
            // 
            this.lb_DatenBankIP.Location = new System.Drawing.Point(14, 97);
            this.lb_DatenBankIP.Name = "lb_DatenBankIP";
            this.lb_DatenBankIP.Size = new System.Drawing.Size(160, 13);
            this.lb_DatenBankIP.TabIndex = 3;
            this.lb_DatenBankIP.Text = "Server (Host oder Host:Port)";
            // 
            // tb_DatenBankIP
            // 
            this.tb_DatenBankIP.Location = new System.Drawing.Point(180, 94);
            this.tb_DatenBankIP.Name = "tb_DatenBankIP";
            this.tb_DatenBankIP.Size = new System.Drawing.Size(277, 20);
            this.tb_DatenBankIP.TabIndex = 4;
            // 
            // lb_DatenBankBenutzer
            // 
            this.lb_DatenBankBenutzer.Location = new System.Drawing.Point(14, 125);
            this.lb_DatenBankBenutzer.Name = "lb_DatenBankBenutzer";
            this.lb_DatenBankBenutzer.Size = new System.Drawing.Size(160, 13);
            this.lb_DatenBankBenutzer.TabIndex = 5;
            this.lb_DatenBankBenutzer.Text = "Benutzer";
            // 
            // tb_DatenBankBenutzer
            // 
            this.tb_DatenBankBenutzer.Location = new System.Drawing.Point(180, 122);
            this.tb_DatenBankBenutzer.Name = "tb_DatenBankBenutzer";
            this.tb_DatenBankBenutzer.Size = new System.Drawing.Size(277, 20);
            this.tb_DatenBankBenutzer.TabIndex = 6;
            // 
            // lb_DatenBankPasswort
            // 
            this.lb_DatenBankPasswort.Location = new System.Drawing.Point(14, 153);
            this.lb_DatenBankPasswort.Name = "lb_DatenBankPasswort";
            this.lb_DatenBankPasswort.Size = new System.Drawing.Size(160, 13);
            this.lb_DatenBankPasswort.TabIndex = 7;
            this.lb_DatenBankPasswort.Text = "Passwort";
            // 
            // tb_DatenBankPasswort
            // 
            this.tb_DatenBankPasswort.Location = new System.Drawing.Point(180, 150);
            this.tb_DatenBankPasswort.Name = "tb_DatenBankPasswort";
            this.tb_DatenBankPasswort.Size = new System.Drawing.Size(277, 20);
            this.tb_DatenBankPasswort.TabIndex = 8;
            // 
            // lb_DatenBankPraefix
            // 
            this.lb_DatenBankPraefix.Location = new System.Drawing.Point(14, 181);
            this.lb_DatenBankPraefix.Name = "lb_DatenBankPraefix";
            this.lb_DatenBankPraefix.Size = new System.Drawing.Size(160, 13);
            this.lb_DatenBankPraefix.TabIndex = 9;
            this.lb_DatenBankPraefix.Text = "Datenbank Präfix";
            // 
            // tb_DatenBankPraefix
            // 
            this.tb_DatenBankPraefix.Location = new System.Drawing.Point(180, 178);
            this.tb_DatenBankPraefix.Name = "tb_DatenBankPraefix";
            this.tb_DatenBankPraefix.Size = new System.Drawing.Size(277, 20);
            this.tb_DatenBankPraefix.TabIndex = 10;
            // 
            // lb_RemoteSqlitePath
            // 
            this.lb_RemoteSqlitePath.Location = new System.Drawing.Point(14, 209);
            this.lb_RemoteSqlitePath.Name = "lb_RemoteSqlitePath";
            this.lb_RemoteSqlitePath.Size = new System.Drawing.Size(160, 13);
            this.lb_RemoteSqlitePath.TabIndex = 11;
            this.lb_RemoteSqlitePath.Text = "Remote SQLite Ordner";
            // 
            // tb_RemoteSqlitePath
            // 
            this.tb_RemoteSqlitePath.Location = new System.Drawing.Point(180, 206);
            this.tb_RemoteSqlitePath.Name = "tb_RemoteSqlitePath";
            this.tb_RemoteSqlitePath.Size = new System.Drawing.Size(277, 20);
            this.tb_RemoteSqlitePath.TabIndex = 12;
            // 
            // bt_Speichern
            // 
            this.bt_Speichern.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.bt_Speichern.Location = new System.Drawing.Point(49, 244);
            this.bt_Speichern.Name = "bt_Speichern";
            this.bt_Speichern.Size = new System.Drawing.Size(75, 23);
            this.bt_Speichern.TabIndex = 13;
            this.bt_Speichern.Text = "Speichern";
            this.bt_Speichern.Click += new System.EventHandler(this.bt_Speichern_Click);
            // 
            // bt_Abbruch
            // 
            this.bt_Abbruch.DialogResult = System.Windows.Forms.DialogResult.Abort;
            this.bt_Abbruch.Location = new System.Drawing.Point(313, 244);
            this.bt_Abbruch.Name = "bt_Abbruch";
            this.bt_Abbruch.Size = new System.Drawing.Size(75, 23);
            this.bt_Abbruch.TabIndex = 14;
            this.bt_Abbruch.Text = "Abbrechen";
            // 
            // Einstellungen
            // 
            this.AcceptButton = this.bt_Speichern;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(471, 279);
            this.Controls.Add(this.bt_Abbruch);
            this.Controls.Add(this.bt_Speichern);
            this.Controls.Add(this.tb_RemoteSqlitePath);
            this.Controls.Add(this.lb_RemoteSqlitePath);
            this.Controls.Add(this.tb_DatenBankPraefix);
            this.Controls.Add(this.lb_DatenBankPraefix);
            this.Controls.Add(this.tb_DatenBankPasswort);
            this.Controls.Add(this.lb_DatenBankPasswort);
            this.Controls.Add(this.tb_DatenBankBenutzer);
            this.Controls.Add(this.lb_DatenBankBenutzer);
            this.Controls.Add(this.tb_DatenBankIP);
            this.Controls.Add(this.lb_DatenBankIP);
            this.Controls.Add(this.rb_MySql);
            this.Controls.Add(this.rb_RemoteSqlite);
            this.Controls.Add(this.rb_LocalSqlite);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Einstellungen";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Einstellungen Datenbank";
            this.Load += new System.EventHandler(this.Einstellungen_Load);
            ((System.ComponentModel.ISupportInitialize)(this.tb_DatenBankIP.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tb_DatenBankBenutzer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tb_DatenBankPasswort.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tb_DatenBankPraefix.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tb_RemoteSqlitePath.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.RadioButton rb_LocalSqlite;
        private System.Windows.Forms.RadioButton rb_RemoteSqlite;
        private System.Windows.Forms.RadioButton rb_MySql;
        private DevExpress.XtraEditors.LabelControl lb_DatenBankIP;
        private DevExpress.XtraEditors.TextEdit tb_DatenBankIP;
        private DevExpress.XtraEditors.LabelControl lb_DatenBankBenutzer;
        private DevExpress.XtraEditors.TextEdit tb_DatenBankBenutzer;
        private DevExpress.XtraEditors.LabelControl lb_DatenBankPasswort;
        private DevExpress.XtraEditors.TextEdit tb_DatenBankPasswort;
        private DevExpress.XtraEditors.LabelControl lb_DatenBankPraefix;
        private DevExpress.XtraEditors.TextEdit tb_DatenBankPraefix;
        private DevExpress.XtraEditors.LabelControl lb_RemoteSqlitePath;
        private DevExpress.XtraEditors.TextEdit tb_RemoteSqlitePath;
        private DevExpress.XtraEditors.SimpleButton bt_Speichern;
        private DevExpress.XtraEditors.SimpleButton bt_Abbruch;
    }
}
