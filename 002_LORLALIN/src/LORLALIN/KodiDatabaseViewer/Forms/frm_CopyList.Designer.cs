namespace LORLALIN.KodiDatabaseViewer.Forms
{
    partial class frm_CopyList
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_CopyList));
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gv_CopyList = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.r_Name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Pfad = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Progress = new DevExpress.XtraGrid.Columns.GridColumn();
            this.timer_Refresh = new System.Windows.Forms.Timer(this.components);
            this.btn_Remove = new DevExpress.XtraEditors.SimpleButton();
            this.btn_StartCopy = new DevExpress.XtraEditors.SimpleButton();
            this.tb_CopyTarget = new DevExpress.XtraEditors.TextEdit();
            this.btn_Search = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.folderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
            this.lb_Sum = new System.Windows.Forms.Label();
            this.btn_CopyAbord = new DevExpress.XtraEditors.SimpleButton();
            this.bg_FileCopy = new System.ComponentModel.BackgroundWorker();
            this.lb_tsRate = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_CopyList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tb_CopyTarget.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControl1
            // 
            this.gridControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControl1.Location = new System.Drawing.Point(12, 28);
            this.gridControl1.MainView = this.gv_CopyList;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(565, 265);
            this.gridControl1.TabIndex = 0;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_CopyList});
            // 
            // gv_CopyList
            // 
            this.gv_CopyList.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.ID,
            this.r_Name,
            this.Pfad,
            this.Progress});
            this.gv_CopyList.CustomizationFormBounds = new System.Drawing.Rectangle(330, 334, 210, 172);
            this.gv_CopyList.GridControl = this.gridControl1;
            this.gv_CopyList.Name = "gv_CopyList";
            this.gv_CopyList.OptionsView.ShowGroupPanel = false;
            this.gv_CopyList.OptionsView.ShowIndicator = false;
            // 
            // ID
            // 
            this.ID.Caption = "ID";
            this.ID.FieldName = "ID";
            this.ID.Name = "ID";
            this.ID.OptionsColumn.FixedWidth = true;
            this.ID.Visible = true;
            this.ID.VisibleIndex = 0;
            this.ID.Width = 28;
            // 
            // r_Name
            // 
            this.r_Name.Caption = "Name";
            this.r_Name.FieldName = "Name";
            this.r_Name.Name = "r_Name";
            this.r_Name.OptionsColumn.FixedWidth = true;
            this.r_Name.Visible = true;
            this.r_Name.VisibleIndex = 1;
            this.r_Name.Width = 389;
            // 
            // Pfad
            // 
            this.Pfad.Caption = "Pfad";
            this.Pfad.FieldName = "Path";
            this.Pfad.Name = "Pfad";
            // 
            // Progress
            // 
            this.Progress.Caption = "Progress";
            this.Progress.FieldName = "Progress";
            this.Progress.Name = "Progress";
            this.Progress.OptionsColumn.FixedWidth = true;
            this.Progress.Visible = true;
            this.Progress.VisibleIndex = 2;
            this.Progress.Width = 778;
            // 
            // timer_Refresh
            // 
            this.timer_Refresh.Enabled = true;
            this.timer_Refresh.Tick += new System.EventHandler(this.timer_Refresh_Tick);
            // 
            // btn_Remove
            // 
            this.btn_Remove.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_Remove.Location = new System.Drawing.Point(453, 306);
            this.btn_Remove.Name = "btn_Remove";
            this.btn_Remove.Size = new System.Drawing.Size(124, 23);
            this.btn_Remove.TabIndex = 2;
            this.btn_Remove.Text = "Von der Liste nehemen";
            this.btn_Remove.Click += new System.EventHandler(this.btn_Remove_Click);
            // 
            // btn_StartCopy
            // 
            this.btn_StartCopy.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_StartCopy.Location = new System.Drawing.Point(453, 342);
            this.btn_StartCopy.Name = "btn_StartCopy";
            this.btn_StartCopy.Size = new System.Drawing.Size(124, 23);
            this.btn_StartCopy.TabIndex = 3;
            this.btn_StartCopy.Text = "Starte das Kopieren";
            this.btn_StartCopy.Click += new System.EventHandler(this.btn_StartCopy_Click);
            // 
            // tb_CopyTarget
            // 
            this.tb_CopyTarget.Location = new System.Drawing.Point(100, 308);
            this.tb_CopyTarget.Name = "tb_CopyTarget";
            this.tb_CopyTarget.Size = new System.Drawing.Size(233, 20);
            this.tb_CopyTarget.TabIndex = 4;
            this.tb_CopyTarget.EditValueChanged += new System.EventHandler(this.tb_CopyTarget_EditValueChanged);
            // 
            // btn_Search
            // 
            this.btn_Search.Location = new System.Drawing.Point(339, 306);
            this.btn_Search.Name = "btn_Search";
            this.btn_Search.Size = new System.Drawing.Size(108, 23);
            this.btn_Search.TabIndex = 5;
            this.btn_Search.Text = "Suchen";
            this.btn_Search.Click += new System.EventHandler(this.btn_Search_Click);
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl1.Location = new System.Drawing.Point(12, 311);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(82, 13);
            this.labelControl1.TabIndex = 6;
            this.labelControl1.Text = "Ziel der Daten:";
            // 
            // lb_Sum
            // 
            this.lb_Sum.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lb_Sum.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lb_Sum.Location = new System.Drawing.Point(142, 342);
            this.lb_Sum.Name = "lb_Sum";
            this.lb_Sum.Size = new System.Drawing.Size(305, 23);
            this.lb_Sum.TabIndex = 7;
            this.lb_Sum.Text = "Gesammt: 0MB";
            this.lb_Sum.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btn_CopyAbord
            // 
            this.btn_CopyAbord.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_CopyAbord.Enabled = false;
            this.btn_CopyAbord.Location = new System.Drawing.Point(12, 342);
            this.btn_CopyAbord.Name = "btn_CopyAbord";
            this.btn_CopyAbord.Size = new System.Drawing.Size(124, 23);
            this.btn_CopyAbord.TabIndex = 8;
            this.btn_CopyAbord.Text = "Kopieren abbrechen";
            this.btn_CopyAbord.Click += new System.EventHandler(this.btn_CopyAbord_Click);
            // 
            // bg_FileCopy
            // 
            this.bg_FileCopy.WorkerReportsProgress = true;
            this.bg_FileCopy.WorkerSupportsCancellation = true;
            this.bg_FileCopy.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bg_FileCopy_DoWork);
            this.bg_FileCopy.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bg_FileCopy_ProgressChanged);
            this.bg_FileCopy.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bg_FileCopy_RunWorkerCompleted);
            // 
            // lb_tsRate
            // 
            this.lb_tsRate.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lb_tsRate.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lb_tsRate.Location = new System.Drawing.Point(142, 362);
            this.lb_tsRate.Name = "lb_tsRate";
            this.lb_tsRate.Size = new System.Drawing.Size(305, 12);
            this.lb_tsRate.TabIndex = 9;
            this.lb_tsRate.Text = "0 Kb/sec";
            this.lb_tsRate.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // frm_CopyList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(589, 377);
            this.Controls.Add(this.lb_tsRate);
            this.Controls.Add(this.btn_CopyAbord);
            this.Controls.Add(this.lb_Sum);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.btn_Search);
            this.Controls.Add(this.tb_CopyTarget);
            this.Controls.Add(this.btn_StartCopy);
            this.Controls.Add(this.btn_Remove);
            this.Controls.Add(this.gridControl1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximumSize = new System.Drawing.Size(605, 416);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(605, 416);
            this.Name = "frm_CopyList";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Kopier Liste";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.CopyList_FormClosing);
            this.Load += new System.EventHandler(this.CopyList_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_CopyList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tb_CopyTarget.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_CopyList;
        private DevExpress.XtraGrid.Columns.GridColumn ID;
        private DevExpress.XtraGrid.Columns.GridColumn r_Name;
        private DevExpress.XtraGrid.Columns.GridColumn Pfad;
        private System.Windows.Forms.Timer timer_Refresh;
        private DevExpress.XtraGrid.Columns.GridColumn Progress;
        private DevExpress.XtraEditors.SimpleButton btn_Remove;
        private DevExpress.XtraEditors.SimpleButton btn_StartCopy;
        private DevExpress.XtraEditors.TextEdit tb_CopyTarget;
        private DevExpress.XtraEditors.SimpleButton btn_Search;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog;
        private System.Windows.Forms.Label lb_Sum;
        private DevExpress.XtraEditors.SimpleButton btn_CopyAbord;
        private System.ComponentModel.BackgroundWorker bg_FileCopy;
        private System.Windows.Forms.Label lb_tsRate;
    }
}
