namespace LORLALIN.KodiDatabaseViewer.Forms
{
    partial class frm_HauptFenster
    {
        private System.ComponentModel.IContainer components;
        private System.ComponentModel.BackgroundWorker bw_SQLLoad;
        private System.Windows.Forms.PictureBox pb_FanArt;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem dateinToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem menu_databasesttings;
        private System.Windows.Forms.ToolStripMenuItem datenbankToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem ghToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem nachUpdatesSuchenToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem überToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem spendenToolStripMenuItem;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private DevExpress.XtraEditors.TextEdit tb_Suchen;
        private System.Windows.Forms.Label lb_Suche;
        private System.Windows.Forms.PictureBox pb_Cover;
        private DevExpress.XtraEditors.SimpleButton bt_PathOeffnen;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lb_Trailer;
        private System.Windows.Forms.Label lb_FanArt;
        private DevExpress.XtraEditors.SimpleButton bt_DBRefresh;
        private DevExpress.XtraEditors.SimpleButton bt_LocalAbspielen;
        private System.Windows.Forms.Label lb_UpdateVerfuegbar;
        private System.Windows.Forms.PictureBox pb_VideoCodec;
        private System.Windows.Forms.PictureBox pb_AudioCodec;
        private System.Windows.Forms.PictureBox pb_AudioChannel;
        private System.Windows.Forms.PictureBox pb_Aufloesung;
        private System.Windows.Forms.TextBox tb_Plot;
        private System.Windows.Forms.PictureBox pb_NoTrailer;
        private System.Windows.Forms.PictureBox pb_Banner;
        private System.Windows.Forms.Label lb_banner;
        private System.Windows.Forms.Label lb_FileCounter;
        private DevExpress.XtraTab.XtraTabPage SerienTab;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Columns.GridColumn IDShow;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraTab.XtraTabPage FilmeTab;
        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_Filme;
        private DevExpress.XtraGrid.Columns.GridColumn FilmTitel;
        private DevExpress.XtraGrid.Columns.GridColumn FilmFreigabe;
        private DevExpress.XtraGrid.Columns.GridColumn FilmGenre;
        private DevExpress.XtraGrid.Columns.GridColumn FilmAdded;
        private DevExpress.XtraGrid.Columns.GridColumn FilmJahr;
        private DevExpress.XtraGrid.Columns.GridColumn FilmPlayCount;
        private DevExpress.XtraGrid.Columns.GridColumn FilmPlot;
        private DevExpress.XtraGrid.Columns.GridColumn FilmTrailer;
        private DevExpress.XtraGrid.Columns.GridColumn FilmFanart;
        private DevExpress.XtraGrid.Columns.GridColumn FilmPoster;
        private DevExpress.XtraGrid.Columns.GridColumn FilmPath;
        private DevExpress.XtraGrid.Columns.GridColumn FilmFileName;
        private DevExpress.XtraGrid.Columns.GridColumn FilmCodec;
        private DevExpress.XtraGrid.Columns.GridColumn FilmWidth;
        private DevExpress.XtraGrid.Columns.GridColumn FilmHeight;
        private DevExpress.XtraGrid.Columns.GridColumn FilmAudioCodec;
        private DevExpress.XtraGrid.Columns.GridColumn FilmAudioChannel;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView4;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_Episode;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        private DevExpress.XtraGrid.Columns.GridColumn Title;
        private DevExpress.XtraGrid.Columns.GridColumn Thumbnail;
        private DevExpress.XtraGrid.Columns.GridColumn Plot;
        private DevExpress.XtraGrid.Columns.GridColumn FirstAired;
        private DevExpress.XtraGrid.Columns.GridColumn SeasonNumber;
        private DevExpress.XtraGrid.Columns.GridColumn EpisodeNumber;
        private DevExpress.XtraGrid.Columns.GridColumn Filename;
        private DevExpress.XtraGrid.Columns.GridColumn Path;
        private DevExpress.XtraGrid.Columns.GridColumn PlayCounter;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn Staffel;
        private DevExpress.XtraGrid.Columns.GridColumn Folgen;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_Serien;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_Staffel;
        public DevExpress.XtraGrid.Columns.GridColumn gc_Path;
        private DevExpress.XtraGrid.Columns.GridColumn gc_Thumbnail;
        private DevExpress.XtraGrid.Columns.GridColumn Film3DMode;
        private System.Windows.Forms.PictureBox pb_3D;
        private System.Windows.Forms.PictureBox pb_PlzWait;
        private DevExpress.XtraEditors.CheckEdit cb_CopyToLocal;
        private System.Windows.Forms.Label lb_OfflineModus;
        private System.Windows.Forms.Label lb_DBVersion;
        private DevExpress.XtraEditors.SimpleButton btn_CopyBucket;
        private DevExpress.XtraGrid.Columns.GridColumn FilmLand;
        private DevExpress.XtraGrid.Columns.GridColumn FilmStudio;
        private System.Windows.Forms.ToolStripMenuItem toolToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem copyBuckedToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem trailerToolToolStripMenuItem;
        private DevExpress.XtraGrid.Columns.GridColumn Filmqualität;
        private DevExpress.XtraGrid.Columns.GridColumn Audioquallität;
        private System.Windows.Forms.WebBrowser fp_Trailer;
        private System.Windows.Forms.PictureBox pb_Spenden;

        private void InitializeComponent()
        {
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode2 = new DevExpress.XtraGrid.GridLevelNode();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_HauptFenster));
            DevExpress.XtraGrid.GridLevelNode gridLevelNode3 = new DevExpress.XtraGrid.GridLevelNode();
            this.gv_Staffel = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Staffel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Folgen = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gc_Path = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gc_Thumbnail = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gv_Serien = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.IDShow = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gv_Episode = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.EpisodeNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Title = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Thumbnail = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Plot = new DevExpress.XtraGrid.Columns.GridColumn();
            this.FirstAired = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SeasonNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Filename = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Path = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PlayCounter = new DevExpress.XtraGrid.Columns.GridColumn();
            this.bw_SQLLoad = new System.ComponentModel.BackgroundWorker();
            this.pb_FanArt = new System.Windows.Forms.PictureBox();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.dateinToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_databasesttings = new System.Windows.Forms.ToolStripMenuItem();
            this.datenbankToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.ghToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.nachUpdatesSuchenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.überToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.spendenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.toolToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.copyBuckedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.trailerToolToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tb_Suchen = new DevExpress.XtraEditors.TextEdit();
            this.lb_Suche = new System.Windows.Forms.Label();
            this.pb_Cover = new System.Windows.Forms.PictureBox();
            this.bt_PathOeffnen = new DevExpress.XtraEditors.SimpleButton();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.lb_Trailer = new System.Windows.Forms.Label();
            this.lb_FanArt = new System.Windows.Forms.Label();
            this.bt_DBRefresh = new DevExpress.XtraEditors.SimpleButton();
            this.bt_LocalAbspielen = new DevExpress.XtraEditors.SimpleButton();
            this.lb_UpdateVerfuegbar = new System.Windows.Forms.Label();
            this.pb_VideoCodec = new System.Windows.Forms.PictureBox();
            this.pb_AudioCodec = new System.Windows.Forms.PictureBox();
            this.pb_AudioChannel = new System.Windows.Forms.PictureBox();
            this.pb_Aufloesung = new System.Windows.Forms.PictureBox();
            this.tb_Plot = new System.Windows.Forms.TextBox();
            this.pb_NoTrailer = new System.Windows.Forms.PictureBox();
            this.pb_Banner = new System.Windows.Forms.PictureBox();
            this.lb_banner = new System.Windows.Forms.Label();
            this.lb_FileCounter = new System.Windows.Forms.Label();
            this.SerienTab = new DevExpress.XtraTab.XtraTabPage();
            this.FilmeTab = new DevExpress.XtraTab.XtraTabPage();
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.gv_Filme = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.FilmTitel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.FilmFreigabe = new DevExpress.XtraGrid.Columns.GridColumn();
            this.FilmGenre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.FilmAdded = new DevExpress.XtraGrid.Columns.GridColumn();
            this.FilmJahr = new DevExpress.XtraGrid.Columns.GridColumn();
            this.FilmPlayCount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.FilmPlot = new DevExpress.XtraGrid.Columns.GridColumn();
            this.FilmTrailer = new DevExpress.XtraGrid.Columns.GridColumn();
            this.FilmFanart = new DevExpress.XtraGrid.Columns.GridColumn();
            this.FilmPoster = new DevExpress.XtraGrid.Columns.GridColumn();
            this.FilmPath = new DevExpress.XtraGrid.Columns.GridColumn();
            this.FilmFileName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.FilmCodec = new DevExpress.XtraGrid.Columns.GridColumn();
            this.FilmWidth = new DevExpress.XtraGrid.Columns.GridColumn();
            this.FilmHeight = new DevExpress.XtraGrid.Columns.GridColumn();
            this.FilmAudioCodec = new DevExpress.XtraGrid.Columns.GridColumn();
            this.FilmAudioChannel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Film3DMode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.FilmLand = new DevExpress.XtraGrid.Columns.GridColumn();
            this.FilmStudio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Filmqualität = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Audioquallität = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridView4 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.pb_PlzWait = new System.Windows.Forms.PictureBox();
            this.xtraTabControl = new DevExpress.XtraTab.XtraTabControl();
            this.pb_3D = new System.Windows.Forms.PictureBox();
            this.cb_CopyToLocal = new DevExpress.XtraEditors.CheckEdit();
            this.lb_OfflineModus = new System.Windows.Forms.Label();
            this.lb_DBVersion = new System.Windows.Forms.Label();
            this.btn_CopyBucket = new DevExpress.XtraEditors.SimpleButton();
            this.fp_Trailer = new System.Windows.Forms.WebBrowser();
            this.pb_Spenden = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Staffel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Serien)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Episode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_FanArt)).BeginInit();
            this.menuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tb_Suchen.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_Cover)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_VideoCodec)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_AudioCodec)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_AudioChannel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_Aufloesung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_NoTrailer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_Banner)).BeginInit();
            this.SerienTab.SuspendLayout();
            this.FilmeTab.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Filme)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_PlzWait)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl)).BeginInit();
            this.xtraTabControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pb_3D)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_CopyToLocal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_Spenden)).BeginInit();
            this.SuspendLayout();
            // 
            // gv_Staffel
            // 
            this.gv_Staffel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.gv_Staffel.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn6,
            this.Staffel,
            this.Folgen,
            this.gc_Path,
            this.gc_Thumbnail});
            this.gv_Staffel.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gv_Staffel.GridControl = this.gridControl1;
            this.gv_Staffel.Name = "gv_Staffel";
            this.gv_Staffel.OptionsDetail.ShowDetailTabs = false;
            this.gv_Staffel.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.False;
            this.gv_Staffel.OptionsView.ShowGroupPanel = false;
            this.gv_Staffel.OptionsView.ShowIndicator = false;
            this.gv_Staffel.OptionsView.ShowViewCaption = true;
            this.gv_Staffel.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gv_Staffel_FocusedRowChanged);
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "IDShow";
            this.gridColumn6.FieldName = "IDShow";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.OptionsColumn.AllowEdit = false;
            // 
            // Staffel
            // 
            this.Staffel.Caption = "Staffel";
            this.Staffel.FieldName = "SeasonNumber";
            this.Staffel.Name = "Staffel";
            this.Staffel.OptionsColumn.AllowEdit = false;
            this.Staffel.Visible = true;
            this.Staffel.VisibleIndex = 0;
            // 
            // Folgen
            // 
            this.Folgen.Caption = "Folgen";
            this.Folgen.FieldName = "Sum";
            this.Folgen.Name = "Folgen";
            this.Folgen.OptionsColumn.AllowEdit = false;
            this.Folgen.Visible = true;
            this.Folgen.VisibleIndex = 1;
            // 
            // gc_Path
            // 
            this.gc_Path.Caption = "Path";
            this.gc_Path.FieldName = "Path";
            this.gc_Path.Name = "gc_Path";
            // 
            // gc_Thumbnail
            // 
            this.gc_Thumbnail.Caption = "Thumbnail";
            this.gc_Thumbnail.FieldName = "Thumbnail";
            this.gc_Thumbnail.Name = "gc_Thumbnail";
            // 
            // gridControl1
            // 
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            gridLevelNode1.LevelTemplate = this.gv_Staffel;
            gridLevelNode2.LevelTemplate = this.gv_Episode;
            gridLevelNode2.RelationName = "Episoden";
            gridLevelNode1.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode2});
            gridLevelNode1.RelationName = "Staffeln";
            this.gridControl1.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.gridControl1.Location = new System.Drawing.Point(0, 0);
            this.gridControl1.MainView = this.gv_Serien;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(1112, 289);
            this.gridControl1.TabIndex = 2;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_Serien,
            this.gv_Episode,
            this.gv_Staffel});
            // 
            // gv_Serien
            // 
            this.gv_Serien.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.gv_Serien.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.IDShow,
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn4,
            this.gridColumn7,
            this.gridColumn9,
            this.gridColumn10,
            this.gridColumn11,
            this.gridColumn5});
            this.gv_Serien.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gv_Serien.GridControl = this.gridControl1;
            this.gv_Serien.Name = "gv_Serien";
            this.gv_Serien.OptionsDetail.ShowDetailTabs = false;
            this.gv_Serien.OptionsView.ShowGroupPanel = false;
            this.gv_Serien.OptionsView.ShowIndicator = false;
            this.gv_Serien.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gv_Serien_FocusedRowChanged);
            // 
            // IDShow
            // 
            this.IDShow.Caption = "IDShow";
            this.IDShow.FieldName = "IDShow";
            this.IDShow.Name = "IDShow";
            this.IDShow.OptionsColumn.AllowEdit = false;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Titel";
            this.gridColumn1.FieldName = "Title";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowEdit = false;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            this.gridColumn1.Width = 392;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "Freigabe";
            this.gridColumn2.FieldName = "ContentRating";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.AllowEdit = false;
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            this.gridColumn2.Width = 115;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "Genre";
            this.gridColumn3.FieldName = "Genre";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.OptionsColumn.AllowEdit = false;
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 2;
            this.gridColumn3.Width = 299;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "Hinzugefügt";
            this.gridColumn4.FieldName = "Added";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.OptionsColumn.AllowEdit = false;
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 3;
            this.gridColumn4.Width = 98;
            // 
            // gridColumn7
            // 
            this.gridColumn7.Caption = "Plot";
            this.gridColumn7.FieldName = "Plot";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.OptionsColumn.AllowEdit = false;
            // 
            // gridColumn9
            // 
            this.gridColumn9.Caption = "FanArt";
            this.gridColumn9.FieldName = "FanArt";
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.OptionsColumn.AllowEdit = false;
            // 
            // gridColumn10
            // 
            this.gridColumn10.Caption = "Thumbnail";
            this.gridColumn10.FieldName = "Thumbnail";
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn10.OptionsColumn.AllowEdit = false;
            // 
            // gridColumn11
            // 
            this.gridColumn11.Caption = "Verzeichnis";
            this.gridColumn11.FieldName = "Path";
            this.gridColumn11.Name = "gridColumn11";
            this.gridColumn11.OptionsColumn.AllowEdit = false;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "Banner";
            this.gridColumn5.FieldName = "Banner";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.OptionsColumn.AllowEdit = false;
            // 
            // gv_Episode
            // 
            this.gv_Episode.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.gv_Episode.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn12,
            this.EpisodeNumber,
            this.Title,
            this.Thumbnail,
            this.Plot,
            this.FirstAired,
            this.SeasonNumber,
            this.Filename,
            this.Path,
            this.PlayCounter});
            this.gv_Episode.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gv_Episode.GridControl = this.gridControl1;
            this.gv_Episode.Name = "gv_Episode";
            this.gv_Episode.OptionsDetail.ShowDetailTabs = false;
            this.gv_Episode.OptionsView.ShowGroupPanel = false;
            this.gv_Episode.OptionsView.ShowIndicator = false;
            this.gv_Episode.OptionsView.ShowViewCaption = true;
            this.gv_Episode.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridColumn12, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gv_Episode.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gv_Episode_FocusedRowChanged);
            // 
            // gridColumn12
            // 
            this.gridColumn12.Caption = "IDShow";
            this.gridColumn12.FieldName = "IDShow";
            this.gridColumn12.Name = "gridColumn12";
            this.gridColumn12.OptionsColumn.AllowEdit = false;
            // 
            // EpisodeNumber
            // 
            this.EpisodeNumber.Caption = "Episode";
            this.EpisodeNumber.FieldName = "EpisodeNumber";
            this.EpisodeNumber.Name = "EpisodeNumber";
            this.EpisodeNumber.OptionsColumn.AllowEdit = false;
            this.EpisodeNumber.Visible = true;
            this.EpisodeNumber.VisibleIndex = 0;
            // 
            // Title
            // 
            this.Title.Caption = "Title";
            this.Title.FieldName = "Title";
            this.Title.Name = "Title";
            this.Title.OptionsColumn.AllowEdit = false;
            this.Title.Visible = true;
            this.Title.VisibleIndex = 1;
            // 
            // Thumbnail
            // 
            this.Thumbnail.Caption = "Thumbnail";
            this.Thumbnail.FieldName = "Thumbnail";
            this.Thumbnail.Name = "Thumbnail";
            this.Thumbnail.OptionsColumn.AllowEdit = false;
            // 
            // Plot
            // 
            this.Plot.Caption = "Plot";
            this.Plot.FieldName = "Plot";
            this.Plot.Name = "Plot";
            this.Plot.OptionsColumn.AllowEdit = false;
            // 
            // FirstAired
            // 
            this.FirstAired.Caption = "FirstAired";
            this.FirstAired.FieldName = "FirstAired";
            this.FirstAired.Name = "FirstAired";
            this.FirstAired.OptionsColumn.AllowEdit = false;
            this.FirstAired.Visible = true;
            this.FirstAired.VisibleIndex = 2;
            // 
            // SeasonNumber
            // 
            this.SeasonNumber.Caption = "Season";
            this.SeasonNumber.FieldName = "SeasonNumber";
            this.SeasonNumber.Name = "SeasonNumber";
            this.SeasonNumber.OptionsColumn.AllowEdit = false;
            // 
            // Filename
            // 
            this.Filename.Caption = "Filename";
            this.Filename.FieldName = "Filename";
            this.Filename.Name = "Filename";
            this.Filename.OptionsColumn.AllowEdit = false;
            // 
            // Path
            // 
            this.Path.Caption = "Path";
            this.Path.FieldName = "Path";
            this.Path.Name = "Path";
            this.Path.OptionsColumn.AllowEdit = false;
            // 
            // PlayCounter
            // 
            this.PlayCounter.Caption = "PlayCounter";
            this.PlayCounter.FieldName = "PlayCounter";
            this.PlayCounter.Name = "PlayCounter";
            this.PlayCounter.OptionsColumn.AllowEdit = false;
            this.PlayCounter.Visible = true;
            this.PlayCounter.VisibleIndex = 3;
            // 
            // bw_SQLLoad
            // 
            this.bw_SQLLoad.WorkerSupportsCancellation = true;
            this.bw_SQLLoad.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bw_SQLLoad_DoWork);
            this.bw_SQLLoad.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bw_SQLLoad_RunWorkerCompleted);
            // 
            // pb_FanArt
            // 
            this.pb_FanArt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pb_FanArt.BackColor = System.Drawing.Color.Transparent;
            this.pb_FanArt.ErrorImage = ((System.Drawing.Image)(resources.GetObject("pb_FanArt.ErrorImage")));
            this.pb_FanArt.Image = global::LORLALIN.KodiDatabaseViewer.Properties.Resources.Lade_FanArt;
            this.pb_FanArt.InitialImage = global::LORLALIN.KodiDatabaseViewer.Properties.Resources.Lade_FanArt;
            this.pb_FanArt.Location = new System.Drawing.Point(731, 519);
            this.pb_FanArt.Name = "pb_FanArt";
            this.pb_FanArt.Size = new System.Drawing.Size(399, 218);
            this.pb_FanArt.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pb_FanArt.TabIndex = 6;
            this.pb_FanArt.TabStop = false;
            this.pb_FanArt.LoadCompleted += new System.ComponentModel.AsyncCompletedEventHandler(this.pb_FanArt_LoadCompleted);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.dateinToolStripMenuItem});
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(46, 20);
            this.toolStripMenuItem1.Text = "Datei";
            // 
            // dateinToolStripMenuItem
            // 
            this.dateinToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("dateinToolStripMenuItem.Image")));
            this.dateinToolStripMenuItem.Name = "dateinToolStripMenuItem";
            this.dateinToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.dateinToolStripMenuItem.Text = "Liste Exportieren";
            this.dateinToolStripMenuItem.Click += new System.EventHandler(this.dateinToolStripMenuItem_Click);
            // 
            // menu_databasesttings
            // 
            this.menu_databasesttings.BackColor = System.Drawing.Color.Transparent;
            this.menu_databasesttings.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.datenbankToolStripMenuItem,
            this.toolStripMenuItem2});
            this.menu_databasesttings.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.menu_databasesttings.Name = "menu_databasesttings";
            this.menu_databasesttings.Size = new System.Drawing.Size(90, 20);
            this.menu_databasesttings.Text = "Einstellungen";
            // 
            // datenbankToolStripMenuItem
            // 
            this.datenbankToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("datenbankToolStripMenuItem.Image")));
            this.datenbankToolStripMenuItem.Name = "datenbankToolStripMenuItem";
            this.datenbankToolStripMenuItem.Size = new System.Drawing.Size(137, 22);
            this.datenbankToolStripMenuItem.Text = "Datenbank";
            this.datenbankToolStripMenuItem.Click += new System.EventHandler(this.datenbankToolStripMenuItem_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItem2.Image")));
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(137, 22);
            this.toolStripMenuItem2.Text = "Film Tabelle";
            this.toolStripMenuItem2.Click += new System.EventHandler(this.GridDarstellungMenuItem_Click);
            // 
            // ghToolStripMenuItem
            // 
            this.ghToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.nachUpdatesSuchenToolStripMenuItem,
            this.überToolStripMenuItem,
            this.spendenToolStripMenuItem});
            this.ghToolStripMenuItem.Name = "ghToolStripMenuItem";
            this.ghToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
            this.ghToolStripMenuItem.Text = "Hilfe";
            // 
            // nachUpdatesSuchenToolStripMenuItem
            // 
            this.nachUpdatesSuchenToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("nachUpdatesSuchenToolStripMenuItem.Image")));
            this.nachUpdatesSuchenToolStripMenuItem.Name = "nachUpdatesSuchenToolStripMenuItem";
            this.nachUpdatesSuchenToolStripMenuItem.Size = new System.Drawing.Size(198, 22);
            this.nachUpdatesSuchenToolStripMenuItem.Text = "Nach Updates suchen...";
            this.nachUpdatesSuchenToolStripMenuItem.Click += new System.EventHandler(this.nachUpdatesSuchenToolStripMenuItem_Click);
            // 
            // überToolStripMenuItem
            // 
            this.überToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("überToolStripMenuItem.Image")));
            this.überToolStripMenuItem.Name = "überToolStripMenuItem";
            this.überToolStripMenuItem.Size = new System.Drawing.Size(198, 22);
            this.überToolStripMenuItem.Text = "Über...";
            this.überToolStripMenuItem.Click += new System.EventHandler(this.überToolStripMenuItem_Click);
            // 
            // spendenToolStripMenuItem
            // 
            this.spendenToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("spendenToolStripMenuItem.Image")));
            this.spendenToolStripMenuItem.Name = "spendenToolStripMenuItem";
            this.spendenToolStripMenuItem.Size = new System.Drawing.Size(198, 22);
            this.spendenToolStripMenuItem.Text = "Spenden";
            this.spendenToolStripMenuItem.Click += new System.EventHandler(this.spendenToolStripMenuItem_Click);
            // 
            // menuStrip1
            // 
            this.menuStrip1.BackColor = System.Drawing.Color.Transparent;
            this.menuStrip1.Dock = System.Windows.Forms.DockStyle.None;
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1,
            this.menu_databasesttings,
            this.toolToolStripMenuItem,
            this.ghToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.menuStrip1.Size = new System.Drawing.Size(235, 24);
            this.menuStrip1.TabIndex = 16;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // toolToolStripMenuItem
            // 
            this.toolToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.copyBuckedToolStripMenuItem,
            this.trailerToolToolStripMenuItem});
            this.toolToolStripMenuItem.Name = "toolToolStripMenuItem";
            this.toolToolStripMenuItem.Size = new System.Drawing.Size(47, 20);
            this.toolToolStripMenuItem.Text = "Tools";
            // 
            // copyBuckedToolStripMenuItem
            // 
            this.copyBuckedToolStripMenuItem.Image = global::LORLALIN.KodiDatabaseViewer.Properties.Resources.Cart_UI;
            this.copyBuckedToolStripMenuItem.Name = "copyBuckedToolStripMenuItem";
            this.copyBuckedToolStripMenuItem.Size = new System.Drawing.Size(135, 22);
            this.copyBuckedToolStripMenuItem.Text = "Kopier Liste";
            this.copyBuckedToolStripMenuItem.Click += new System.EventHandler(this.copyBuckedToolStripMenuItem_Click);
            // 
            // trailerToolToolStripMenuItem
            // 
            this.trailerToolToolStripMenuItem.Image = global::LORLALIN.KodiDatabaseViewer.Properties.Resources.Pencil_UI;
            this.trailerToolToolStripMenuItem.Name = "trailerToolToolStripMenuItem";
            this.trailerToolToolStripMenuItem.Size = new System.Drawing.Size(135, 22);
            this.trailerToolToolStripMenuItem.Text = "Film Editor";
            this.trailerToolToolStripMenuItem.Click += new System.EventHandler(this.trailerToolToolStripMenuItem_Click);
            // 
            // tb_Suchen
            // 
            this.tb_Suchen.Location = new System.Drawing.Point(81, 31);
            this.tb_Suchen.Name = "tb_Suchen";
            this.tb_Suchen.Size = new System.Drawing.Size(160, 20);
            this.tb_Suchen.TabIndex = 1;
            this.tb_Suchen.EditValueChanged += new System.EventHandler(this.tb_Suchen_EditValueChanged);
            // 
            // lb_Suche
            // 
            this.lb_Suche.BackColor = System.Drawing.Color.Transparent;
            this.lb_Suche.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lb_Suche.Location = new System.Drawing.Point(0, 34);
            this.lb_Suche.Name = "lb_Suche";
            this.lb_Suche.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lb_Suche.Size = new System.Drawing.Size(75, 14);
            this.lb_Suche.TabIndex = 2;
            this.lb_Suche.Text = "Film Titel";
            // 
            // pb_Cover
            // 
            this.pb_Cover.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.pb_Cover.BackColor = System.Drawing.Color.Transparent;
            this.pb_Cover.ErrorImage = ((System.Drawing.Image)(resources.GetObject("pb_Cover.ErrorImage")));
            this.pb_Cover.Image = global::LORLALIN.KodiDatabaseViewer.Properties.Resources.Lade_Cover;
            this.pb_Cover.InitialImage = global::LORLALIN.KodiDatabaseViewer.Properties.Resources.Lade_Cover;
            this.pb_Cover.Location = new System.Drawing.Point(12, 364);
            this.pb_Cover.Name = "pb_Cover";
            this.pb_Cover.Size = new System.Drawing.Size(313, 373);
            this.pb_Cover.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pb_Cover.TabIndex = 4;
            this.pb_Cover.TabStop = false;
            this.pb_Cover.LoadCompleted += new System.ComponentModel.AsyncCompletedEventHandler(this.pb_Cover_LoadCompleted);
            // 
            // bt_PathOeffnen
            // 
            this.bt_PathOeffnen.Location = new System.Drawing.Point(369, 29);
            this.bt_PathOeffnen.Name = "bt_PathOeffnen";
            this.bt_PathOeffnen.Size = new System.Drawing.Size(104, 23);
            this.bt_PathOeffnen.TabIndex = 23;
            this.bt_PathOeffnen.Text = "Pfad Öffnen";
            this.bt_PathOeffnen.Click += new System.EventHandler(this.bt_PathOeffnen_Click);
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label2.Location = new System.Drawing.Point(141, 349);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(40, 13);
            this.label2.TabIndex = 9;
            this.label2.Text = "Cover";
            // 
            // label3
            // 
            this.label3.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label3.Location = new System.Drawing.Point(712, 348);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(29, 13);
            this.label3.TabIndex = 10;
            this.label3.Text = "Plot";
            // 
            // lb_Trailer
            // 
            this.lb_Trailer.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.lb_Trailer.AutoSize = true;
            this.lb_Trailer.BackColor = System.Drawing.Color.Transparent;
            this.lb_Trailer.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lb_Trailer.Location = new System.Drawing.Point(505, 503);
            this.lb_Trailer.Name = "lb_Trailer";
            this.lb_Trailer.Size = new System.Drawing.Size(44, 13);
            this.lb_Trailer.TabIndex = 11;
            this.lb_Trailer.Text = "Trailer";
            // 
            // lb_FanArt
            // 
            this.lb_FanArt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lb_FanArt.AutoSize = true;
            this.lb_FanArt.BackColor = System.Drawing.Color.Transparent;
            this.lb_FanArt.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lb_FanArt.Location = new System.Drawing.Point(908, 503);
            this.lb_FanArt.Name = "lb_FanArt";
            this.lb_FanArt.Size = new System.Drawing.Size(48, 13);
            this.lb_FanArt.TabIndex = 12;
            this.lb_FanArt.Text = "Fan Art";
            // 
            // bt_DBRefresh
            // 
            this.bt_DBRefresh.Location = new System.Drawing.Point(259, 29);
            this.bt_DBRefresh.Name = "bt_DBRefresh";
            this.bt_DBRefresh.Size = new System.Drawing.Size(104, 23);
            this.bt_DBRefresh.TabIndex = 13;
            this.bt_DBRefresh.Text = "DB neuladen";
            this.bt_DBRefresh.Click += new System.EventHandler(this.bt_DB_Refresh_Click);
            // 
            // bt_LocalAbspielen
            // 
            this.bt_LocalAbspielen.Location = new System.Drawing.Point(479, 29);
            this.bt_LocalAbspielen.Name = "bt_LocalAbspielen";
            this.bt_LocalAbspielen.Size = new System.Drawing.Size(111, 23);
            this.bt_LocalAbspielen.TabIndex = 14;
            this.bt_LocalAbspielen.Text = "► Lokal Abspielen";
            this.bt_LocalAbspielen.Click += new System.EventHandler(this.bt_LocalAbspielen_Click);
            // 
            // lb_UpdateVerfuegbar
            // 
            this.lb_UpdateVerfuegbar.AutoSize = true;
            this.lb_UpdateVerfuegbar.BackColor = System.Drawing.Color.Transparent;
            this.lb_UpdateVerfuegbar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lb_UpdateVerfuegbar.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lb_UpdateVerfuegbar.ForeColor = System.Drawing.Color.DarkRed;
            this.lb_UpdateVerfuegbar.Location = new System.Drawing.Point(837, 5);
            this.lb_UpdateVerfuegbar.Name = "lb_UpdateVerfuegbar";
            this.lb_UpdateVerfuegbar.Size = new System.Drawing.Size(294, 13);
            this.lb_UpdateVerfuegbar.TabIndex = 18;
            this.lb_UpdateVerfuegbar.Text = "[Es steht ein Update zur Verfügung, bitte updaten!]";
            this.lb_UpdateVerfuegbar.Visible = false;
            this.lb_UpdateVerfuegbar.Click += new System.EventHandler(this.lb_UpdateVerfuegbar_Click);
            // 
            // pb_VideoCodec
            // 
            this.pb_VideoCodec.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pb_VideoCodec.InitialImage = ((System.Drawing.Image)(resources.GetObject("pb_VideoCodec.InitialImage")));
            this.pb_VideoCodec.Location = new System.Drawing.Point(806, 689);
            this.pb_VideoCodec.Name = "pb_VideoCodec";
            this.pb_VideoCodec.Size = new System.Drawing.Size(90, 38);
            this.pb_VideoCodec.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pb_VideoCodec.TabIndex = 20;
            this.pb_VideoCodec.TabStop = false;
            // 
            // pb_AudioCodec
            // 
            this.pb_AudioCodec.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pb_AudioCodec.InitialImage = ((System.Drawing.Image)(resources.GetObject("pb_AudioCodec.InitialImage")));
            this.pb_AudioCodec.Location = new System.Drawing.Point(971, 689);
            this.pb_AudioCodec.Name = "pb_AudioCodec";
            this.pb_AudioCodec.Size = new System.Drawing.Size(90, 38);
            this.pb_AudioCodec.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pb_AudioCodec.TabIndex = 21;
            this.pb_AudioCodec.TabStop = false;
            // 
            // pb_AudioChannel
            // 
            this.pb_AudioChannel.AccessibleRole = System.Windows.Forms.AccessibleRole.Outline;
            this.pb_AudioChannel.InitialImage = null;
            this.pb_AudioChannel.Location = new System.Drawing.Point(1067, 717);
            this.pb_AudioChannel.Name = "pb_AudioChannel";
            this.pb_AudioChannel.Size = new System.Drawing.Size(54, 38);
            this.pb_AudioChannel.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pb_AudioChannel.TabIndex = 22;
            this.pb_AudioChannel.TabStop = false;
            // 
            // pb_Aufloesung
            // 
            this.pb_Aufloesung.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pb_Aufloesung.BackColor = System.Drawing.Color.Transparent;
            this.pb_Aufloesung.InitialImage = null;
            this.pb_Aufloesung.Location = new System.Drawing.Point(746, 689);
            this.pb_Aufloesung.Name = "pb_Aufloesung";
            this.pb_Aufloesung.Size = new System.Drawing.Size(54, 38);
            this.pb_Aufloesung.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pb_Aufloesung.TabIndex = 19;
            this.pb_Aufloesung.TabStop = false;
            // 
            // tb_Plot
            // 
            this.tb_Plot.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_Plot.BackColor = System.Drawing.Color.White;
            this.tb_Plot.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tb_Plot.Location = new System.Drawing.Point(332, 362);
            this.tb_Plot.Multiline = true;
            this.tb_Plot.Name = "tb_Plot";
            this.tb_Plot.ReadOnly = true;
            this.tb_Plot.Size = new System.Drawing.Size(799, 138);
            this.tb_Plot.TabIndex = 5;
            this.tb_Plot.Text = "Daten werden geladen...";
            // 
            // pb_NoTrailer
            // 
            this.pb_NoTrailer.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.pb_NoTrailer.Image = ((System.Drawing.Image)(resources.GetObject("pb_NoTrailer.Image")));
            this.pb_NoTrailer.InitialImage = null;
            this.pb_NoTrailer.Location = new System.Drawing.Point(328, 519);
            this.pb_NoTrailer.Name = "pb_NoTrailer";
            this.pb_NoTrailer.Size = new System.Drawing.Size(399, 218);
            this.pb_NoTrailer.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pb_NoTrailer.TabIndex = 27;
            this.pb_NoTrailer.TabStop = false;
            // 
            // pb_Banner
            // 
            this.pb_Banner.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.pb_Banner.BackColor = System.Drawing.Color.Transparent;
            this.pb_Banner.ErrorImage = ((System.Drawing.Image)(resources.GetObject("pb_Banner.ErrorImage")));
            this.pb_Banner.Image = ((System.Drawing.Image)(resources.GetObject("pb_Banner.Image")));
            this.pb_Banner.InitialImage = ((System.Drawing.Image)(resources.GetObject("pb_Banner.InitialImage")));
            this.pb_Banner.Location = new System.Drawing.Point(333, 545);
            this.pb_Banner.MaximumSize = new System.Drawing.Size(798, 166);
            this.pb_Banner.MinimumSize = new System.Drawing.Size(798, 166);
            this.pb_Banner.Name = "pb_Banner";
            this.pb_Banner.Size = new System.Drawing.Size(798, 166);
            this.pb_Banner.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pb_Banner.TabIndex = 29;
            this.pb_Banner.TabStop = false;
            this.pb_Banner.Visible = false;
            // 
            // lb_banner
            // 
            this.lb_banner.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.lb_banner.AutoSize = true;
            this.lb_banner.BackColor = System.Drawing.Color.Transparent;
            this.lb_banner.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lb_banner.Location = new System.Drawing.Point(703, 529);
            this.lb_banner.Name = "lb_banner";
            this.lb_banner.Size = new System.Drawing.Size(47, 13);
            this.lb_banner.TabIndex = 30;
            this.lb_banner.Text = "Banner";
            this.lb_banner.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lb_banner.Visible = false;
            // 
            // lb_FileCounter
            // 
            this.lb_FileCounter.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lb_FileCounter.AutoSize = true;
            this.lb_FileCounter.BackColor = System.Drawing.Color.Transparent;
            this.lb_FileCounter.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lb_FileCounter.ForeColor = System.Drawing.Color.DimGray;
            this.lb_FileCounter.Location = new System.Drawing.Point(397, 63);
            this.lb_FileCounter.Name = "lb_FileCounter";
            this.lb_FileCounter.Size = new System.Drawing.Size(143, 13);
            this.lb_FileCounter.TabIndex = 17;
            this.lb_FileCounter.Text = "Daten werden geladen...";
            this.lb_FileCounter.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // SerienTab
            // 
            this.SerienTab.Controls.Add(this.gridControl1);
            this.SerienTab.Name = "SerienTab";
            this.SerienTab.Size = new System.Drawing.Size(1112, 289);
            this.SerienTab.Text = "Serien";
            // 
            // FilmeTab
            // 
            this.FilmeTab.Controls.Add(this.gridControl);
            this.FilmeTab.Controls.Add(this.pb_PlzWait);
            this.FilmeTab.Name = "FilmeTab";
            this.FilmeTab.Size = new System.Drawing.Size(1112, 261);
            this.FilmeTab.Text = "Filme";
            // 
            // gridControl
            // 
            this.gridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            gridLevelNode3.RelationName = "Level1";
            this.gridControl.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode3});
            this.gridControl.Location = new System.Drawing.Point(0, 0);
            this.gridControl.MainView = this.gv_Filme;
            this.gridControl.Name = "gridControl";
            this.gridControl.Size = new System.Drawing.Size(1112, 261);
            this.gridControl.TabIndex = 1;
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_Filme,
            this.gridView4,
            this.gridView2});
            // 
            // gv_Filme
            // 
            this.gv_Filme.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.gv_Filme.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.FilmTitel,
            this.FilmFreigabe,
            this.FilmGenre,
            this.FilmAdded,
            this.FilmJahr,
            this.FilmPlayCount,
            this.FilmPlot,
            this.FilmTrailer,
            this.FilmFanart,
            this.FilmPoster,
            this.FilmPath,
            this.FilmFileName,
            this.FilmCodec,
            this.FilmWidth,
            this.FilmHeight,
            this.FilmAudioCodec,
            this.FilmAudioChannel,
            this.Film3DMode,
            this.FilmLand,
            this.FilmStudio,
            this.Filmqualität,
            this.Audioquallität});
            this.gv_Filme.GridControl = this.gridControl;
            this.gv_Filme.Name = "gv_Filme";
            this.gv_Filme.OptionsView.ShowGroupPanel = false;
            this.gv_Filme.OptionsView.ShowIndicator = false;
            this.gv_Filme.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gv_Filme_FocusedRowChanged);
            // 
            // FilmTitel
            // 
            this.FilmTitel.Caption = "Titel";
            this.FilmTitel.FieldName = "FilmTitel";
            this.FilmTitel.Name = "FilmTitel";
            this.FilmTitel.OptionsColumn.AllowEdit = false;
            this.FilmTitel.Visible = true;
            this.FilmTitel.VisibleIndex = 0;
            this.FilmTitel.Width = 384;
            // 
            // FilmFreigabe
            // 
            this.FilmFreigabe.Caption = "Freigabe";
            this.FilmFreigabe.FieldName = "FilmFreigabe";
            this.FilmFreigabe.Name = "FilmFreigabe";
            this.FilmFreigabe.OptionsColumn.AllowEdit = false;
            this.FilmFreigabe.Visible = true;
            this.FilmFreigabe.VisibleIndex = 1;
            this.FilmFreigabe.Width = 112;
            // 
            // FilmGenre
            // 
            this.FilmGenre.Caption = "Genre";
            this.FilmGenre.FieldName = "FilmGenre";
            this.FilmGenre.Name = "FilmGenre";
            this.FilmGenre.OptionsColumn.AllowEdit = false;
            this.FilmGenre.Visible = true;
            this.FilmGenre.VisibleIndex = 2;
            this.FilmGenre.Width = 292;
            // 
            // FilmAdded
            // 
            this.FilmAdded.Caption = "Hinzugefügt";
            this.FilmAdded.FieldName = "FilmAdded";
            this.FilmAdded.Name = "FilmAdded";
            this.FilmAdded.OptionsColumn.AllowEdit = false;
            this.FilmAdded.Visible = true;
            this.FilmAdded.VisibleIndex = 3;
            this.FilmAdded.Width = 96;
            // 
            // FilmJahr
            // 
            this.FilmJahr.Caption = "Jahr";
            this.FilmJahr.FieldName = "FilmJahr";
            this.FilmJahr.Name = "FilmJahr";
            this.FilmJahr.OptionsColumn.AllowEdit = false;
            this.FilmJahr.Visible = true;
            this.FilmJahr.VisibleIndex = 4;
            this.FilmJahr.Width = 64;
            // 
            // FilmPlayCount
            // 
            this.FilmPlayCount.Caption = "Play Counter";
            this.FilmPlayCount.FieldName = "FilmPlayCount";
            this.FilmPlayCount.Name = "FilmPlayCount";
            this.FilmPlayCount.OptionsColumn.AllowEdit = false;
            this.FilmPlayCount.Visible = true;
            this.FilmPlayCount.VisibleIndex = 5;
            this.FilmPlayCount.Width = 73;
            // 
            // FilmPlot
            // 
            this.FilmPlot.Caption = "Plot";
            this.FilmPlot.FieldName = "FilmPlot";
            this.FilmPlot.Name = "FilmPlot";
            this.FilmPlot.OptionsColumn.AllowEdit = false;
            // 
            // FilmTrailer
            // 
            this.FilmTrailer.Caption = "Trailer";
            this.FilmTrailer.FieldName = "FilmTrailer";
            this.FilmTrailer.Name = "FilmTrailer";
            this.FilmTrailer.OptionsColumn.AllowEdit = false;
            // 
            // FilmFanart
            // 
            this.FilmFanart.Caption = "FanArt";
            this.FilmFanart.FieldName = "FilmFanart";
            this.FilmFanart.Name = "FilmFanart";
            this.FilmFanart.OptionsColumn.AllowEdit = false;
            // 
            // FilmPoster
            // 
            this.FilmPoster.Caption = "Poster";
            this.FilmPoster.FieldName = "FilmPoster";
            this.FilmPoster.Name = "FilmPoster";
            this.FilmPoster.OptionsColumn.AllowEdit = false;
            // 
            // FilmPath
            // 
            this.FilmPath.Caption = "Verzeichnis";
            this.FilmPath.FieldName = "FilmPath";
            this.FilmPath.Name = "FilmPath";
            this.FilmPath.OptionsColumn.AllowEdit = false;
            // 
            // FilmFileName
            // 
            this.FilmFileName.Caption = "Datei Name";
            this.FilmFileName.FieldName = "FilmFileName";
            this.FilmFileName.Name = "FilmFileName";
            this.FilmFileName.OptionsColumn.AllowEdit = false;
            // 
            // FilmCodec
            // 
            this.FilmCodec.Caption = "Video Codec";
            this.FilmCodec.FieldName = "FilmCodec";
            this.FilmCodec.Name = "FilmCodec";
            this.FilmCodec.OptionsColumn.AllowEdit = false;
            // 
            // FilmWidth
            // 
            this.FilmWidth.Caption = "Breite";
            this.FilmWidth.FieldName = "FilmWidth";
            this.FilmWidth.Name = "FilmWidth";
            this.FilmWidth.OptionsColumn.AllowEdit = false;
            // 
            // FilmHeight
            // 
            this.FilmHeight.Caption = "Höhe";
            this.FilmHeight.FieldName = "FilmHeight";
            this.FilmHeight.Name = "FilmHeight";
            this.FilmHeight.OptionsColumn.AllowEdit = false;
            // 
            // FilmAudioCodec
            // 
            this.FilmAudioCodec.Caption = "Audio Codec";
            this.FilmAudioCodec.FieldName = "FilmAudioCodec";
            this.FilmAudioCodec.Name = "FilmAudioCodec";
            this.FilmAudioCodec.OptionsColumn.AllowEdit = false;
            // 
            // FilmAudioChannel
            // 
            this.FilmAudioChannel.Caption = "Audio Channel";
            this.FilmAudioChannel.FieldName = "FilmAudioChannel";
            this.FilmAudioChannel.Name = "FilmAudioChannel";
            this.FilmAudioChannel.OptionsColumn.AllowEdit = false;
            // 
            // Film3DMode
            // 
            this.Film3DMode.Caption = "3D Mode";
            this.Film3DMode.FieldName = "Film3DMode";
            this.Film3DMode.Name = "Film3DMode";
            this.Film3DMode.OptionsColumn.AllowEdit = false;
            this.Film3DMode.Width = 89;
            // 
            // FilmLand
            // 
            this.FilmLand.Caption = "Land";
            this.FilmLand.FieldName = "FilmLand";
            this.FilmLand.Name = "FilmLand";
            // 
            // FilmStudio
            // 
            this.FilmStudio.Caption = "Studio";
            this.FilmStudio.FieldName = "FilmStudio";
            this.FilmStudio.Name = "FilmStudio";
            // 
            // Filmqualität
            // 
            this.Filmqualität.Caption = "Filmqualität";
            this.Filmqualität.FieldName = "FilmQualli";
            this.Filmqualität.Name = "Filmqualität";
            // 
            // Audioquallität
            // 
            this.Audioquallität.Caption = "Audioquallität";
            this.Audioquallität.FieldName = "FilmAudioQualli";
            this.Audioquallität.Name = "Audioquallität";
            // 
            // gridView4
            // 
            this.gridView4.GridControl = this.gridControl;
            this.gridView4.Name = "gridView4";
            // 
            // gridView2
            // 
            this.gridView2.GridControl = this.gridControl;
            this.gridView2.Name = "gridView2";
            // 
            // pb_PlzWait
            // 
            this.pb_PlzWait.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pb_PlzWait.Image = global::LORLALIN.KodiDatabaseViewer.Properties.Resources.LadeDB;
            this.pb_PlzWait.Location = new System.Drawing.Point(0, 0);
            this.pb_PlzWait.Name = "pb_PlzWait";
            this.pb_PlzWait.Size = new System.Drawing.Size(1112, 261);
            this.pb_PlzWait.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pb_PlzWait.TabIndex = 2;
            this.pb_PlzWait.TabStop = false;
            // 
            // xtraTabControl
            // 
            this.xtraTabControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.xtraTabControl.HeaderOrientation = DevExpress.XtraTab.TabOrientation.Horizontal;
            this.xtraTabControl.Location = new System.Drawing.Point(13, 58);
            this.xtraTabControl.MultiLine = DevExpress.Utils.DefaultBoolean.False;
            this.xtraTabControl.Name = "xtraTabControl";
            this.xtraTabControl.SelectedTabPage = this.FilmeTab;
            this.xtraTabControl.ShowTabHeader = DevExpress.Utils.DefaultBoolean.True;
            this.xtraTabControl.Size = new System.Drawing.Size(1118, 289);
            this.xtraTabControl.TabIndex = 28;
            this.xtraTabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.FilmeTab,
            this.SerienTab});
            this.xtraTabControl.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.xtraTabControl_SelectedPageChanged);
            // 
            // pb_3D
            // 
            this.pb_3D.AccessibleRole = System.Windows.Forms.AccessibleRole.Outline;
            this.pb_3D.BackColor = System.Drawing.Color.Transparent;
            this.pb_3D.Image = global::LORLALIN.KodiDatabaseViewer.Properties.Resources._3D;
            this.pb_3D.InitialImage = null;
            this.pb_3D.Location = new System.Drawing.Point(909, 717);
            this.pb_3D.Name = "pb_3D";
            this.pb_3D.Size = new System.Drawing.Size(54, 38);
            this.pb_3D.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pb_3D.TabIndex = 31;
            this.pb_3D.TabStop = false;
            this.pb_3D.Visible = false;
            // 
            // cb_CopyToLocal
            // 
            this.cb_CopyToLocal.Location = new System.Drawing.Point(259, 2);
            this.cb_CopyToLocal.Name = "cb_CopyToLocal";
            this.cb_CopyToLocal.Properties.Caption = "Datenbank offline verfügbar machen";
            this.cb_CopyToLocal.Size = new System.Drawing.Size(198, 19);
            this.cb_CopyToLocal.TabIndex = 32;
            this.cb_CopyToLocal.CheckedChanged += new System.EventHandler(this.cb_CopyToLocal_CheckedChanged);
            // 
            // lb_OfflineModus
            // 
            this.lb_OfflineModus.AutoSize = true;
            this.lb_OfflineModus.BackColor = System.Drawing.Color.Transparent;
            this.lb_OfflineModus.Cursor = System.Windows.Forms.Cursors.Default;
            this.lb_OfflineModus.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lb_OfflineModus.ForeColor = System.Drawing.Color.DimGray;
            this.lb_OfflineModus.Location = new System.Drawing.Point(456, 5);
            this.lb_OfflineModus.Name = "lb_OfflineModus";
            this.lb_OfflineModus.Size = new System.Drawing.Size(93, 13);
            this.lb_OfflineModus.TabIndex = 33;
            this.lb_OfflineModus.Text = "[Offline Modus]";
            // 
            // lb_DBVersion
            // 
            this.lb_DBVersion.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lb_DBVersion.AutoSize = true;
            this.lb_DBVersion.BackColor = System.Drawing.Color.Transparent;
            this.lb_DBVersion.Cursor = System.Windows.Forms.Cursors.Default;
            this.lb_DBVersion.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lb_DBVersion.ForeColor = System.Drawing.Color.DimGray;
            this.lb_DBVersion.Location = new System.Drawing.Point(1048, 63);
            this.lb_DBVersion.Name = "lb_DBVersion";
            this.lb_DBVersion.Size = new System.Drawing.Size(71, 13);
            this.lb_DBVersion.TabIndex = 34;
            this.lb_DBVersion.Text = "DB Version: 0";
            // 
            // btn_CopyBucket
            // 
            this.btn_CopyBucket.Location = new System.Drawing.Point(596, 29);
            this.btn_CopyBucket.Name = "btn_CopyBucket";
            this.btn_CopyBucket.Size = new System.Drawing.Size(104, 23);
            this.btn_CopyBucket.TabIndex = 35;
            this.btn_CopyBucket.Text = "Kopier Liste";
            this.btn_CopyBucket.ToolTip = "    F1 ";
            this.btn_CopyBucket.ToolTipTitle = "HotKey";
            this.btn_CopyBucket.Click += new System.EventHandler(this.btn_CopyBucket_Click);
            // 
            // fp_Trailer
            // 
            this.fp_Trailer.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.fp_Trailer.Location = new System.Drawing.Point(330, 519);
            this.fp_Trailer.MinimumSize = new System.Drawing.Size(20, 20);
            this.fp_Trailer.Name = "fp_Trailer";
            this.fp_Trailer.ScriptErrorsSuppressed = true;
            this.fp_Trailer.Size = new System.Drawing.Size(395, 218);
            this.fp_Trailer.TabIndex = 36;
            // 
            // pb_Spenden
            // 
            this.pb_Spenden.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pb_Spenden.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pb_Spenden.Image = global::LORLALIN.KodiDatabaseViewer.Properties.Resources.donate_shojo_25;
            this.pb_Spenden.Location = new System.Drawing.Point(972, 13);
            this.pb_Spenden.Name = "pb_Spenden";
            this.pb_Spenden.Size = new System.Drawing.Size(171, 64);
            this.pb_Spenden.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pb_Spenden.TabIndex = 37;
            this.pb_Spenden.TabStop = false;
            this.pb_Spenden.Click += new System.EventHandler(this.pb_Spenden_Click);
            // 
            // frm_HauptFenster
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1142, 749);
            this.Controls.Add(this.lb_DBVersion);
            this.Controls.Add(this.lb_UpdateVerfuegbar);
            this.Controls.Add(this.pb_Spenden);
            this.Controls.Add(this.btn_CopyBucket);
            this.Controls.Add(this.pb_FanArt);
            this.Controls.Add(this.lb_OfflineModus);
            this.Controls.Add(this.cb_CopyToLocal);
            this.Controls.Add(this.pb_3D);
            this.Controls.Add(this.lb_FileCounter);
            this.Controls.Add(this.bt_PathOeffnen);
            this.Controls.Add(this.pb_Aufloesung);
            this.Controls.Add(this.pb_AudioChannel);
            this.Controls.Add(this.pb_AudioCodec);
            this.Controls.Add(this.pb_VideoCodec);
            this.Controls.Add(this.bt_LocalAbspielen);
            this.Controls.Add(this.bt_DBRefresh);
            this.Controls.Add(this.lb_FanArt);
            this.Controls.Add(this.lb_Trailer);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.tb_Plot);
            this.Controls.Add(this.pb_Cover);
            this.Controls.Add(this.lb_Suche);
            this.Controls.Add(this.tb_Suchen);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.xtraTabControl);
            this.Controls.Add(this.pb_NoTrailer);
            this.Controls.Add(this.pb_Banner);
            this.Controls.Add(this.fp_Trailer);
            this.Controls.Add(this.lb_banner);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MinimumSize = new System.Drawing.Size(1158, 736);
            this.Name = "frm_HauptFenster";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Kodi Database Viewer";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.HauptFenster_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.gv_Staffel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Serien)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Episode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_FanArt)).EndInit();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tb_Suchen.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_Cover)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_VideoCodec)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_AudioCodec)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_AudioChannel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_Aufloesung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_NoTrailer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_Banner)).EndInit();
            this.SerienTab.ResumeLayout(false);
            this.FilmeTab.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_Filme)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_PlzWait)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl)).EndInit();
            this.xtraTabControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pb_3D)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_CopyToLocal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_Spenden)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
