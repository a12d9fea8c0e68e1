namespace UpdaterV2 {
    partial class Updater {
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent() {
            System.Windows.Forms.Label lb_Infotext;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Updater));
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.lb_DateiCounter = new System.Windows.Forms.Label();
            this.pb_Gesammt = new System.Windows.Forms.ProgressBar();
            this.lb_DlSpeed = new System.Windows.Forms.Label();
            this.lb_Download = new System.Windows.Forms.Label();
            this.pb_Download = new System.Windows.Forms.ProgressBar();
            this.button1 = new System.Windows.Forms.Button();
            lb_Infotext = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // lb_Infotext
            // 
            lb_Infotext.AutoSize = true;
            lb_Infotext.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lb_Infotext.Location = new System.Drawing.Point(107, 9);
            lb_Infotext.Margin = new System.Windows.Forms.Padding(3);
            lb_Infotext.Name = "lb_Infotext";
            lb_Infotext.Size = new System.Drawing.Size(194, 52);
            lb_Infotext.TabIndex = 1;
            lb_Infotext.Text = "Das Update wird nun heruntergeladen.\r\nNach Abschluss des Downloades wird\r\ndas Programm automatisch\r\nwieder gestartet.\r\n";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::UpdaterV2.Properties.Resources.App_Globe_UI;
            this.pictureBox1.Location = new System.Drawing.Point(15, 9);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(71, 68);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // lb_DateiCounter
            // 
            this.lb_DateiCounter.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lb_DateiCounter.AutoSize = true;
            this.lb_DateiCounter.Location = new System.Drawing.Point(12, 87);
            this.lb_DateiCounter.Name = "lb_DateiCounter";
            this.lb_DateiCounter.Size = new System.Drawing.Size(107, 13);
            this.lb_DateiCounter.TabIndex = 2;
            this.lb_DateiCounter.Text = "Einen Moment bitte...";
            // 
            // pb_Gesammt
            // 
            this.pb_Gesammt.Location = new System.Drawing.Point(15, 103);
            this.pb_Gesammt.Name = "pb_Gesammt";
            this.pb_Gesammt.Size = new System.Drawing.Size(330, 18);
            this.pb_Gesammt.TabIndex = 3;
            // 
            // lb_DlSpeed
            // 
            this.lb_DlSpeed.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lb_DlSpeed.AutoSize = true;
            this.lb_DlSpeed.Location = new System.Drawing.Point(253, 87);
            this.lb_DlSpeed.Name = "lb_DlSpeed";
            this.lb_DlSpeed.Size = new System.Drawing.Size(87, 13);
            this.lb_DlSpeed.TabIndex = 4;
            this.lb_DlSpeed.Text = "Speed: 0,00kb/s";
            // 
            // lb_Download
            // 
            this.lb_Download.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lb_Download.AutoSize = true;
            this.lb_Download.Location = new System.Drawing.Point(12, 127);
            this.lb_Download.Name = "lb_Download";
            this.lb_Download.Size = new System.Drawing.Size(156, 13);
            this.lb_Download.TabIndex = 5;
            this.lb_Download.Text = "Der Download wird initialisiert....";
            // 
            // pb_Download
            // 
            this.pb_Download.Location = new System.Drawing.Point(15, 143);
            this.pb_Download.Name = "pb_Download";
            this.pb_Download.Size = new System.Drawing.Size(330, 18);
            this.pb_Download.TabIndex = 6;
            // 
            // button1
            // 
            this.button1.DialogResult = System.Windows.Forms.DialogResult.Abort;
            this.button1.Location = new System.Drawing.Point(134, 170);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 7;
            this.button1.Text = "Abbrechen";
            this.button1.UseVisualStyleBackColor = true;
            // 
            // Updater
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(363, 201);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.pb_Download);
            this.Controls.Add(this.lb_Download);
            this.Controls.Add(this.lb_DlSpeed);
            this.Controls.Add(this.pb_Gesammt);
            this.Controls.Add(this.lb_DateiCounter);
            this.Controls.Add(lb_Infotext);
            this.Controls.Add(this.pictureBox1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(379, 240);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(379, 240);
            this.Name = "Updater";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Updater";
            this.Load += new System.EventHandler(this.Form1_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label lb_DateiCounter;
        private System.Windows.Forms.ProgressBar pb_Gesammt;
        private System.Windows.Forms.Label lb_DlSpeed;
        private System.Windows.Forms.Label lb_Download;
        private System.Windows.Forms.ProgressBar pb_Download;
        private System.Windows.Forms.Button button1;
    }
}
