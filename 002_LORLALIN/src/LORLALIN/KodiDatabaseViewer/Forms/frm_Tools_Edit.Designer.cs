namespace LORLALIN.KodiDatabaseViewer.Forms
{
    partial class frm_Tools_Edit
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_Tools_Edit));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.fp_Trailer = new System.Windows.Forms.WebBrowser();
            this.webBrowser1 = new System.Windows.Forms.WebBrowser();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.tb_Rated = new DevExpress.XtraEditors.TextEdit();
            this.tb_PlayCount = new DevExpress.XtraEditors.TextEdit();
            this.tb_Year = new DevExpress.XtraEditors.TextEdit();
            this.tb_Trailer = new DevExpress.XtraEditors.TextEdit();
            this.tb_Genre = new DevExpress.XtraEditors.TextEdit();
            this.tb_Titel = new DevExpress.XtraEditors.TextEdit();
            this.cb_Titel = new DevExpress.XtraEditors.CheckEdit();
            this.cb_Trailer = new DevExpress.XtraEditors.CheckEdit();
            this.cb_Year = new DevExpress.XtraEditors.CheckEdit();
            this.cb_Genre = new DevExpress.XtraEditors.CheckEdit();
            this.cb_Rated = new DevExpress.XtraEditors.CheckEdit();
            this.label7 = new System.Windows.Forms.Label();
            this.cb_PlayCount = new DevExpress.XtraEditors.CheckEdit();
            this.btn_TMDB = new DevExpress.XtraEditors.SimpleButton();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.lb_Info = new System.Windows.Forms.Label();
            this.tm_Blank = new System.Windows.Forms.Timer(this.components);
            this.rb_FSK = new System.Windows.Forms.RadioButton();
            this.rb_Rated = new System.Windows.Forms.RadioButton();
            this.rb_UK = new System.Windows.Forms.RadioButton();
            this.rb_MPAA = new System.Windows.Forms.RadioButton();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tb_Rated.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tb_PlayCount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tb_Year.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tb_Trailer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tb_Genre.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tb_Titel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_Titel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_Trailer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_Year.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_Genre.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_Rated.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_PlayCount.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.fp_Trailer);
            this.groupBox1.Controls.Add(this.webBrowser1);
            this.groupBox1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.groupBox1.Location = new System.Drawing.Point(12, 277);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(358, 211);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Trailer";
            // 
            // fp_Trailer
            // 
            this.fp_Trailer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fp_Trailer.Location = new System.Drawing.Point(3, 17);
            this.fp_Trailer.MinimumSize = new System.Drawing.Size(20, 20);
            this.fp_Trailer.Name = "fp_Trailer";
            this.fp_Trailer.ScriptErrorsSuppressed = true;
            this.fp_Trailer.Size = new System.Drawing.Size(352, 191);
            this.fp_Trailer.TabIndex = 1;
            // 
            // webBrowser1
            // 
            this.webBrowser1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webBrowser1.Location = new System.Drawing.Point(3, 17);
            this.webBrowser1.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser1.Name = "webBrowser1";
            this.webBrowser1.Size = new System.Drawing.Size(352, 191);
            this.webBrowser1.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label1.Location = new System.Drawing.Point(9, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(35, 13);
            this.label1.TabIndex = 7;
            this.label1.Text = "Titel:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label2.Location = new System.Drawing.Point(9, 46);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(59, 13);
            this.label2.TabIndex = 8;
            this.label2.Text = "Freigabe:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label3.Location = new System.Drawing.Point(9, 97);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(44, 13);
            this.label3.TabIndex = 9;
            this.label3.Text = "Genre:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label4.Location = new System.Drawing.Point(9, 125);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(35, 13);
            this.label4.TabIndex = 10;
            this.label4.Text = "Jahr:";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label5.Location = new System.Drawing.Point(9, 151);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(70, 13);
            this.label5.TabIndex = 11;
            this.label5.Text = "Play Count:";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label6.Location = new System.Drawing.Point(9, 179);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(71, 13);
            this.label6.TabIndex = 12;
            this.label6.Text = "Trailer Key:";
            // 
            // tb_Rated
            // 
            this.tb_Rated.Location = new System.Drawing.Point(74, 43);
            this.tb_Rated.Name = "tb_Rated";
            this.tb_Rated.Properties.Mask.BeepOnError = true;
            this.tb_Rated.Properties.Mask.EditMask = "[0-9]|1[0-8]";
            this.tb_Rated.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.tb_Rated.Properties.Mask.ShowPlaceHolders = false;
            this.tb_Rated.Size = new System.Drawing.Size(272, 20);
            this.tb_Rated.TabIndex = 14;
            // 
            // tb_PlayCount
            // 
            this.tb_PlayCount.Location = new System.Drawing.Point(85, 148);
            this.tb_PlayCount.Name = "tb_PlayCount";
            this.tb_PlayCount.Properties.Mask.BeepOnError = true;
            this.tb_PlayCount.Properties.Mask.EditMask = "d";
            this.tb_PlayCount.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.tb_PlayCount.Size = new System.Drawing.Size(261, 20);
            this.tb_PlayCount.TabIndex = 15;
            // 
            // tb_Year
            // 
            this.tb_Year.Location = new System.Drawing.Point(50, 122);
            this.tb_Year.Name = "tb_Year";
            this.tb_Year.Properties.Mask.BeepOnError = true;
            this.tb_Year.Properties.Mask.EditMask = "\\d{4}";
            this.tb_Year.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.tb_Year.Size = new System.Drawing.Size(296, 20);
            this.tb_Year.TabIndex = 16;
            // 
            // tb_Trailer
            // 
            this.tb_Trailer.Location = new System.Drawing.Point(85, 176);
            this.tb_Trailer.Name = "tb_Trailer";
            this.tb_Trailer.ShowToolTips = false;
            this.tb_Trailer.Size = new System.Drawing.Size(261, 20);
            this.tb_Trailer.TabIndex = 17;
            this.tb_Trailer.EditValueChanged += new System.EventHandler(this.tb_Trailer_EditValueChanged);
            // 
            // tb_Genre
            // 
            this.tb_Genre.Enabled = false;
            this.tb_Genre.Location = new System.Drawing.Point(59, 94);
            this.tb_Genre.Name = "tb_Genre";
            this.tb_Genre.Size = new System.Drawing.Size(287, 20);
            this.tb_Genre.TabIndex = 18;
            // 
            // tb_Titel
            // 
            this.tb_Titel.Location = new System.Drawing.Point(50, 17);
            this.tb_Titel.Name = "tb_Titel";
            this.tb_Titel.Size = new System.Drawing.Size(296, 20);
            this.tb_Titel.TabIndex = 19;
            // 
            // cb_Titel
            // 
            this.cb_Titel.Location = new System.Drawing.Point(352, 18);
            this.cb_Titel.Name = "cb_Titel";
            this.cb_Titel.Properties.Caption = "";
            this.cb_Titel.Size = new System.Drawing.Size(18, 19);
            this.cb_Titel.TabIndex = 20;
            // 
            // cb_Trailer
            // 
            this.cb_Trailer.Location = new System.Drawing.Point(352, 176);
            this.cb_Trailer.Name = "cb_Trailer";
            this.cb_Trailer.Properties.Caption = "";
            this.cb_Trailer.Size = new System.Drawing.Size(18, 19);
            this.cb_Trailer.TabIndex = 21;
            // 
            // cb_Year
            // 
            this.cb_Year.Location = new System.Drawing.Point(352, 122);
            this.cb_Year.Name = "cb_Year";
            this.cb_Year.Properties.Caption = "";
            this.cb_Year.Size = new System.Drawing.Size(18, 19);
            this.cb_Year.TabIndex = 23;
            // 
            // cb_Genre
            // 
            this.cb_Genre.Enabled = false;
            this.cb_Genre.Location = new System.Drawing.Point(352, 94);
            this.cb_Genre.Name = "cb_Genre";
            this.cb_Genre.Properties.Caption = "";
            this.cb_Genre.Size = new System.Drawing.Size(18, 19);
            this.cb_Genre.TabIndex = 24;
            // 
            // cb_Rated
            // 
            this.cb_Rated.Enabled = false;
            this.cb_Rated.Location = new System.Drawing.Point(352, 43);
            this.cb_Rated.Name = "cb_Rated";
            this.cb_Rated.Properties.Caption = "";
            this.cb_Rated.Size = new System.Drawing.Size(18, 19);
            this.cb_Rated.TabIndex = 25;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label7.Location = new System.Drawing.Point(340, 2);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(39, 13);
            this.label7.TabIndex = 26;
            this.label7.Text = "TMDB";
            // 
            // cb_PlayCount
            // 
            this.cb_PlayCount.Enabled = false;
            this.cb_PlayCount.Location = new System.Drawing.Point(352, 148);
            this.cb_PlayCount.Name = "cb_PlayCount";
            this.cb_PlayCount.Properties.Caption = "";
            this.cb_PlayCount.Size = new System.Drawing.Size(18, 19);
            this.cb_PlayCount.TabIndex = 22;
            // 
            // btn_TMDB
            // 
            this.btn_TMDB.Location = new System.Drawing.Point(58, 248);
            this.btn_TMDB.Name = "btn_TMDB";
            this.btn_TMDB.Size = new System.Drawing.Size(75, 23);
            this.btn_TMDB.TabIndex = 27;
            this.btn_TMDB.Text = "Laden";
            this.btn_TMDB.Click += new System.EventHandler(this.btn_TMDB_Click);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label8.Location = new System.Drawing.Point(26, 232);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(148, 13);
            this.label8.TabIndex = 28;
            this.label8.Text = "Informationen von TMDB";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label9.Location = new System.Drawing.Point(234, 232);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(106, 13);
            this.label9.TabIndex = 30;
            this.label9.Text = "In der Datenbank";
            // 
            // simpleButton1
            // 
            this.simpleButton1.Location = new System.Drawing.Point(250, 248);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(75, 23);
            this.simpleButton1.TabIndex = 29;
            this.simpleButton1.Text = "Speichern";
            this.simpleButton1.Click += new System.EventHandler(this.btn_Save_Click);
            // 
            // lb_Info
            // 
            this.lb_Info.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lb_Info.ForeColor = System.Drawing.Color.Green;
            this.lb_Info.Location = new System.Drawing.Point(9, 199);
            this.lb_Info.Name = "lb_Info";
            this.lb_Info.Size = new System.Drawing.Size(361, 24);
            this.lb_Info.TabIndex = 31;
            this.lb_Info.Text = "Ich bin ein Infolabel";
            this.lb_Info.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tm_Blank
            // 
            this.tm_Blank.Enabled = true;
            this.tm_Blank.Interval = 3000;
            this.tm_Blank.Tick += new System.EventHandler(this.tm_Blank_Tick);
            // 
            // rb_FSK
            // 
            this.rb_FSK.AutoSize = true;
            this.rb_FSK.Location = new System.Drawing.Point(86, 67);
            this.rb_FSK.Name = "rb_FSK";
            this.rb_FSK.Size = new System.Drawing.Size(43, 17);
            this.rb_FSK.TabIndex = 32;
            this.rb_FSK.TabStop = true;
            this.rb_FSK.Text = "FSK";
            this.rb_FSK.UseVisualStyleBackColor = true;
            // 
            // rb_Rated
            // 
            this.rb_Rated.AutoSize = true;
            this.rb_Rated.Location = new System.Drawing.Point(271, 67);
            this.rb_Rated.Name = "rb_Rated";
            this.rb_Rated.Size = new System.Drawing.Size(54, 17);
            this.rb_Rated.TabIndex = 33;
            this.rb_Rated.TabStop = true;
            this.rb_Rated.Text = "Rated";
            this.rb_Rated.UseVisualStyleBackColor = true;
            // 
            // rb_UK
            // 
            this.rb_UK.AutoSize = true;
            this.rb_UK.Location = new System.Drawing.Point(192, 67);
            this.rb_UK.Name = "rb_UK";
            this.rb_UK.Size = new System.Drawing.Size(73, 17);
            this.rb_UK.TabIndex = 34;
            this.rb_UK.TabStop = true;
            this.rb_UK.Text = "UK-Rating";
            this.rb_UK.UseVisualStyleBackColor = true;
            // 
            // rb_MPAA
            // 
            this.rb_MPAA.AutoSize = true;
            this.rb_MPAA.Location = new System.Drawing.Point(133, 67);
            this.rb_MPAA.Name = "rb_MPAA";
            this.rb_MPAA.Size = new System.Drawing.Size(53, 17);
            this.rb_MPAA.TabIndex = 35;
            this.rb_MPAA.TabStop = true;
            this.rb_MPAA.Text = "MPAA";
            this.rb_MPAA.UseVisualStyleBackColor = true;
            // 
            // frm_Tools_Edit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(382, 495);
            this.Controls.Add(this.rb_MPAA);
            this.Controls.Add(this.rb_UK);
            this.Controls.Add(this.rb_Rated);
            this.Controls.Add(this.rb_FSK);
            this.Controls.Add(this.lb_Info);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.simpleButton1);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.btn_TMDB);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.cb_Rated);
            this.Controls.Add(this.cb_Genre);
            this.Controls.Add(this.cb_Year);
            this.Controls.Add(this.cb_PlayCount);
            this.Controls.Add(this.cb_Trailer);
            this.Controls.Add(this.cb_Titel);
            this.Controls.Add(this.tb_Titel);
            this.Controls.Add(this.tb_Genre);
            this.Controls.Add(this.tb_Trailer);
            this.Controls.Add(this.tb_Year);
            this.Controls.Add(this.tb_PlayCount);
            this.Controls.Add(this.tb_Rated);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.groupBox1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(398, 534);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(398, 534);
            this.Name = "frm_Tools_Edit";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Film Editor";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frm_Tool_Edit_FormClosing);
            this.Load += new System.EventHandler(this.frm_Tool_Edit_Load);
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tb_Rated.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tb_PlayCount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tb_Year.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tb_Trailer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tb_Genre.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tb_Titel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_Titel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_Trailer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_Year.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_Genre.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_Rated.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_PlayCount.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private DevExpress.XtraEditors.TextEdit tb_Rated;
        private DevExpress.XtraEditors.TextEdit tb_PlayCount;
        private DevExpress.XtraEditors.TextEdit tb_Year;
        private DevExpress.XtraEditors.TextEdit tb_Trailer;
        private DevExpress.XtraEditors.TextEdit tb_Genre;
        private DevExpress.XtraEditors.TextEdit tb_Titel;
        private DevExpress.XtraEditors.CheckEdit cb_Titel;
        private DevExpress.XtraEditors.CheckEdit cb_Trailer;
        private DevExpress.XtraEditors.CheckEdit cb_Year;
        private DevExpress.XtraEditors.CheckEdit cb_Genre;
        private DevExpress.XtraEditors.CheckEdit cb_Rated;
        private System.Windows.Forms.Label label7;
        private DevExpress.XtraEditors.CheckEdit cb_PlayCount;
        private DevExpress.XtraEditors.SimpleButton btn_TMDB;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private System.Windows.Forms.Label lb_Info;
        private System.Windows.Forms.Timer tm_Blank;
        private System.Windows.Forms.WebBrowser webBrowser1;
        private System.Windows.Forms.WebBrowser fp_Trailer;
        private System.Windows.Forms.RadioButton rb_FSK;
        private System.Windows.Forms.RadioButton rb_Rated;
        private System.Windows.Forms.RadioButton rb_UK;
        private System.Windows.Forms.RadioButton rb_MPAA;
    }
}
