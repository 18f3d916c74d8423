using DevExpress.XtraBars.Ribbon;

namespace Quaratra
{
    public partial class MainForm : RibbonForm
    {
        /// <summary>
        /// mainformtimer (1 s) and caltimer (60 s) start enabled; kontlesentimer starts off.
        /// MaxItemId 98 must exceed every item Id.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraCharts.XYDiagram xyDiagram1 = new DevExpress.XtraCharts.XYDiagram();
            DevExpress.XtraCharts.Series series1 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.LineSeriesView lineSeriesView1 = new DevExpress.XtraCharts.LineSeriesView();
            this.navbarImageListLarge = new System.Windows.Forms.ImageList(this.components);
            this.navbarImageList = new System.Windows.Forms.ImageList(this.components);
            this.ribbonControl = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.appMenu = new DevExpress.XtraBars.Ribbon.ApplicationMenu(this.components);
            this.iExit = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonImageCollection = new DevExpress.Utils.ImageCollection(this.components);
            this.iNew = new DevExpress.XtraBars.BarButtonItem();
            this.iOpen = new DevExpress.XtraBars.BarButtonItem();
            this.iExcel = new DevExpress.XtraBars.BarButtonItem();
            this.siStatus = new DevExpress.XtraBars.BarStaticItem();
            this.siInfo = new DevExpress.XtraBars.BarStaticItem();
            this.iPrint = new DevExpress.XtraBars.BarButtonItem();
            this.iSave = new DevExpress.XtraBars.BarButtonItem();
            this.iClip = new DevExpress.XtraBars.BarButtonItem();
            this.iPara = new DevExpress.XtraBars.BarButtonItem();
            this.iConnect = new DevExpress.XtraBars.BarButtonItem();
            this.iStatus = new DevExpress.XtraBars.BarButtonItem();
            this.iOff = new DevExpress.XtraBars.BarButtonItem();
            this.iCal = new DevExpress.XtraBars.BarButtonItem();
            this.iGerman = new DevExpress.XtraBars.BarButtonItem();
            this.iEnglish = new DevExpress.XtraBars.BarButtonItem();
            this.iDelete = new DevExpress.XtraBars.BarButtonItem();
            this.iRead = new DevExpress.XtraBars.BarButtonItem();
            this.calvaluebarEditItem = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemTextEdit10 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.bsekvaluebarEditItem = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemTextEdit11 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.calsekvaluebarEditItem = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemTextEdit12 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.ribbonImageCollectionLarge = new DevExpress.Utils.ImageCollection(this.components);
            this.MainRibbonPage = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.programRibbonPageGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.dateiRibbonPageGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ausgabenribbonPageGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.gerätribbonPageGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.spracheribbonPageGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.autoItemCheckEdit = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemTextEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemTextEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemTextEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.parasaveItemCheckEdit = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemTextEdit5 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemTextEdit6 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemTextEdit7 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemTextEdit8 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemTextEdit9 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.defaultBarAndDockingController1 = new DevExpress.XtraBars.DefaultBarAndDockingController(this.components);
            this.dockManager1 = new DevExpress.XtraBars.Docking.DockManager(this.components);
            this.topdockPanel = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.cbLinien = new DevExpress.XtraEditors.CheckEdit();
            this.tittextEdit = new DevExpress.XtraEditors.TextEdit();
            this.titlabeltextEdit = new DevExpress.XtraEditors.TextEdit();
            this.dostextEdit = new DevExpress.XtraEditors.TextEdit();
            this.doslabeltextEdit = new DevExpress.XtraEditors.TextEdit();
            this.titletextEdit = new DevExpress.XtraEditors.TextEdit();
            this.yachsetextEdit = new DevExpress.XtraEditors.TextEdit();
            this.yachselabeltextEdit = new DevExpress.XtraEditors.TextEdit();
            this.xachsetextEdit = new DevExpress.XtraEditors.TextEdit();
            this.xachselabeltextEdit = new DevExpress.XtraEditors.TextEdit();
            this.infomemoEdit = new DevExpress.XtraEditors.MemoEdit();
            this.infolabeltextEdit = new DevExpress.XtraEditors.TextEdit();
            this.datumtextEdit = new DevExpress.XtraEditors.TextEdit();
            this.nametextEdit = new DevExpress.XtraEditors.TextEdit();
            this.datumlabeltextEdit = new DevExpress.XtraEditors.TextEdit();
            this.namelabeltextEdit = new DevExpress.XtraEditors.TextEdit();
            this.logopictureEdit = new DevExpress.XtraEditors.PictureEdit();
            this.leftdockPanel = new DevExpress.XtraBars.Docking.DockPanel();
            this.controlContainer1 = new DevExpress.XtraBars.Docking.ControlContainer();
            this.konttimerseklabelControl = new DevExpress.XtraEditors.LabelControl();
            this.kontlesentimerlabelControl = new DevExpress.XtraEditors.LabelControl();
            this.kontlesentimertextEdit = new DevExpress.XtraEditors.TextEdit();
            this.pbKont = new System.Windows.Forms.Button();
            this.cbUhrzeit = new DevExpress.XtraEditors.CheckEdit();
            this.gbWerte = new System.Windows.Forms.GroupBox();
            this.rbTIT = new System.Windows.Forms.RadioButton();
            this.rbDOS = new System.Windows.Forms.RadioButton();
            this.gbAuswahl = new System.Windows.Forms.GroupBox();
            this.rangeTrackBarControl = new DevExpress.XtraEditors.RangeTrackBarControl();
            this.pbAuslesen = new System.Windows.Forms.Button();
            this.titrexgridControl = new DevExpress.XtraGrid.GridControl();
            this.titrexgridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.messreihegridControl = new DevExpress.XtraGrid.GridControl();
            this.messreihegridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDEL = new DevExpress.XtraGrid.Columns.GridColumn();
            this.deleteItemButtonEdit = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colX = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colY = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTIME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTimeEdit = new DevExpress.XtraEditors.Repository.RepositoryItemTimeEdit();
            this.colBEM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDOS = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTIT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.xtraTabbedMdiManager1 = new DevExpress.XtraTabbedMdi.XtraTabbedMdiManager(this.components);
            this.barEditItem1 = new DevExpress.XtraBars.BarEditItem();
            this.mainformtimer = new System.Windows.Forms.Timer(this.components);
            this.chartControl1 = new DevExpress.XtraCharts.ChartControl();
            this.bildpictureEdit = new DevExpress.XtraEditors.PictureEdit();
            this.kontlesentimer = new System.Windows.Forms.Timer(this.components);
            this.caltimer = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.appMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonImageCollection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonImageCollectionLarge)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.autoItemCheckEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.parasaveItemCheckEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.defaultBarAndDockingController1.Controller)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).BeginInit();
            this.topdockPanel.SuspendLayout();
            this.dockPanel1_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbLinien.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tittextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.titlabeltextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dostextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.doslabeltextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.titletextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.yachsetextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.yachselabeltextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xachsetextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xachselabeltextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infomemoEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infolabeltextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.datumtextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nametextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.datumlabeltextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.namelabeltextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.logopictureEdit.Properties)).BeginInit();
            this.leftdockPanel.SuspendLayout();
            this.controlContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kontlesentimertextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbUhrzeit.Properties)).BeginInit();
            this.gbWerte.SuspendLayout();
            this.gbAuswahl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rangeTrackBarControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rangeTrackBarControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.titrexgridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.titrexgridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.messreihegridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.messreihegridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deleteItemButtonEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTimeEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabbedMdiManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(xyDiagram1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bildpictureEdit.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // navbarImageListLarge
            // 
            this.navbarImageListLarge.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("navbarImageListLarge.ImageStream")));
            this.navbarImageListLarge.TransparentColor = System.Drawing.Color.Transparent;
            this.navbarImageListLarge.Images.SetKeyName(0, "Mail_32x32.png");
            this.navbarImageListLarge.Images.SetKeyName(1, "Organizer_32x32.png");
            // 
            // navbarImageList
            // 
            this.navbarImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("navbarImageList.ImageStream")));
            this.navbarImageList.TransparentColor = System.Drawing.Color.Transparent;
            this.navbarImageList.Images.SetKeyName(0, "Inbox_16x16.png");
            this.navbarImageList.Images.SetKeyName(1, "Outbox_16x16.png");
            this.navbarImageList.Images.SetKeyName(2, "Drafts_16x16.png");
            this.navbarImageList.Images.SetKeyName(3, "Trash_16x16.png");
            this.navbarImageList.Images.SetKeyName(4, "Calendar_16x16.png");
            this.navbarImageList.Images.SetKeyName(5, "Tasks_16x16.png");
            // 
            // ribbonControl
            // 
            this.ribbonControl.ApplicationButtonDropDownControl = this.appMenu;
            this.ribbonControl.ApplicationButtonText = null;
            this.ribbonControl.ExpandCollapseItem.Id = 0;
            this.ribbonControl.Images = this.ribbonImageCollection;
            this.ribbonControl.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonControl.ExpandCollapseItem,
            this.iNew,
            this.iOpen,
            this.iExcel,
            this.iExit,
            this.siStatus,
            this.siInfo,
            this.iPrint,
            this.iSave,
            this.iClip,
            this.iPara,
            this.iConnect,
            this.iStatus,
            this.iOff,
            this.iCal,
            this.iGerman,
            this.iEnglish,
            this.iDelete,
            this.iRead,
            this.calvaluebarEditItem,
            this.bsekvaluebarEditItem,
            this.calsekvaluebarEditItem});
            this.ribbonControl.LargeImages = this.ribbonImageCollectionLarge;
            this.ribbonControl.Location = new System.Drawing.Point(0, 0);
            this.ribbonControl.MaxItemId = 98;
            this.ribbonControl.Name = "ribbonControl";
            this.ribbonControl.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.MainRibbonPage});
            this.ribbonControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.autoItemCheckEdit,
            this.repositoryItemTextEdit1,
            this.repositoryItemTextEdit2,
            this.repositoryItemTextEdit3,
            this.repositoryItemTextEdit4,
            this.parasaveItemCheckEdit,
            this.repositoryItemTextEdit5,
            this.repositoryItemTextEdit6,
            this.repositoryItemTextEdit7,
            this.repositoryItemTextEdit8,
            this.repositoryItemTextEdit9,
            this.repositoryItemTextEdit10,
            this.repositoryItemTextEdit11,
            this.repositoryItemTextEdit12});
            this.ribbonControl.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2010;
            this.ribbonControl.Size = new System.Drawing.Size(1343, 143);
            this.ribbonControl.StatusBar = this.ribbonStatusBar;
            this.ribbonControl.Merge += new DevExpress.XtraBars.Ribbon.RibbonMergeEventHandler(this.ribbonControl_Merge);
            this.ribbonControl.UnMerge += new DevExpress.XtraBars.Ribbon.RibbonMergeEventHandler(this.ribbonControl_UnMerge);
            // 
            // appMenu
            // 
            this.appMenu.ItemLinks.Add(this.iExit);
            this.appMenu.Name = "appMenu";
            this.appMenu.Ribbon = this.ribbonControl;
            this.appMenu.ShowRightPane = true;
            // 
            // iExit
            // 
            this.iExit.Caption = "Beenden";
            this.iExit.Description = "Beendet das Programm";
            this.iExit.Hint = "Beendet das Programm";
            this.iExit.Id = 20;
            this.iExit.ImageIndex = 6;
            this.iExit.LargeImageIndex = 6;
            this.iExit.Name = "iExit";
            this.iExit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iExit_ItemClick);
            // 
            // ribbonImageCollection
            // 
            this.ribbonImageCollection.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ribbonImageCollection.ImageStream")));
            this.ribbonImageCollection.Images.SetKeyName(0, "Ribbon_New_16x16.png");
            this.ribbonImageCollection.Images.SetKeyName(1, "Ribbon_Open_16x16.png");
            this.ribbonImageCollection.Images.SetKeyName(2, "Ribbon_Close_16x16.png");
            this.ribbonImageCollection.Images.SetKeyName(3, "Ribbon_Find_16x16.png");
            this.ribbonImageCollection.Images.SetKeyName(4, "Ribbon_Save_16x16.png");
            this.ribbonImageCollection.Images.SetKeyName(5, "Ribbon_SaveAs_16x16.png");
            this.ribbonImageCollection.Images.SetKeyName(6, "Ribbon_Exit_16x16.png");
            this.ribbonImageCollection.Images.SetKeyName(7, "Ribbon_Content_16x16.png");
            this.ribbonImageCollection.Images.SetKeyName(8, "Ribbon_Info_16x16.png");
            this.ribbonImageCollection.Images.SetKeyName(9, "Ribbon_Bold_16x16.png");
            this.ribbonImageCollection.Images.SetKeyName(10, "Ribbon_Italic_16x16.png");
            this.ribbonImageCollection.Images.SetKeyName(11, "Ribbon_Underline_16x16.png");
            this.ribbonImageCollection.Images.SetKeyName(12, "Ribbon_AlignLeft_16x16.png");
            this.ribbonImageCollection.Images.SetKeyName(13, "Ribbon_AlignCenter_16x16.png");
            this.ribbonImageCollection.Images.SetKeyName(14, "Ribbon_AlignRight_16x16.png");
            // 
            // iNew
            // 
            this.iNew.Caption = "&Neu";
            this.iNew.Description = "Erstellt eine neue Messreihe";
            this.iNew.Hint = "Erstellt eine neue Messreihe";
            this.iNew.Id = 1;
            this.iNew.ImageIndex = 0;
            this.iNew.LargeImageIndex = 0;
            this.iNew.Name = "iNew";
            this.iNew.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iNew_ItemClick);
            // 
            // iOpen
            // 
            this.iOpen.Caption = "&Öffnen";
            this.iOpen.Description = "Öffnet eine gespeicherte Messreihe";
            this.iOpen.Glyph = ((System.Drawing.Image)(resources.GetObject("iOpen.Glyph")));
            this.iOpen.Hint = "Öffnet eine gespeicherte Messreihe";
            this.iOpen.Id = 16;
            this.iOpen.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("iOpen.LargeGlyph")));
            this.iOpen.Name = "iOpen";
            this.iOpen.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iOpen_ItemClick);
            // 
            // iExcel
            // 
            this.iExcel.Caption = "&Excel-Export";
            this.iExcel.Description = "Speichert Messreihe in Excel";
            this.iExcel.Glyph = ((System.Drawing.Image)(resources.GetObject("iExcel.Glyph")));
            this.iExcel.Hint = "Speichert Messreihe in Excel";
            this.iExcel.Id = 17;
            this.iExcel.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("iExcel.LargeGlyph")));
            this.iExcel.Name = "iExcel";
            this.iExcel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iExcel_ItemClick);
            // 
            // siStatus
            // 
            this.siStatus.Caption = "Some Status Info";
            this.siStatus.Id = 31;
            this.siStatus.Name = "siStatus";
            this.siStatus.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // siInfo
            // 
            this.siInfo.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.siInfo.Caption = "Some Info";
            this.siInfo.Id = 32;
            this.siInfo.Name = "siInfo";
            this.siInfo.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // iPrint
            // 
            this.iPrint.Caption = "&Drucken";
            this.iPrint.Description = "Zeigt Druckvorschau für Protokoll Messreihe";
            this.iPrint.Glyph = ((System.Drawing.Image)(resources.GetObject("iPrint.Glyph")));
            this.iPrint.Hint = "Zeigt Druckvorschau für Protokoll Messreihe";
            this.iPrint.Id = 83;
            this.iPrint.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("iPrint.LargeGlyph")));
            this.iPrint.Name = "iPrint";
            this.iPrint.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iPrint_ItemClick);
            // 
            // iSave
            // 
            this.iSave.Caption = "&Speichern";
            this.iSave.Glyph = ((System.Drawing.Image)(resources.GetObject("iSave.Glyph")));
            this.iSave.Id = 84;
            this.iSave.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("iSave.LargeGlyph")));
            this.iSave.Name = "iSave";
            this.iSave.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iSave_ItemClick);
            // 
            // iClip
            // 
            this.iClip.Caption = "&Zwischenablage";
            this.iClip.Description = "kopiert Messreihe in die Windows Zwischenablage";
            this.iClip.Glyph = ((System.Drawing.Image)(resources.GetObject("iClip.Glyph")));
            this.iClip.Hint = "kopiert Messreihe in die Windows Zwischenablage";
            this.iClip.Id = 85;
            this.iClip.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("iClip.LargeGlyph")));
            this.iClip.Name = "iClip";
            this.iClip.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iClip_ItemClick);
            // 
            // iPara
            // 
            this.iPara.Caption = "Geräte-Parameter";
            this.iPara.Glyph = ((System.Drawing.Image)(resources.GetObject("iPara.Glyph")));
            this.iPara.Id = 86;
            this.iPara.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("iPara.LargeGlyph")));
            this.iPara.Name = "iPara";
            this.iPara.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iPara_ItemClick);
            // 
            // iConnect
            // 
            this.iConnect.Caption = "Gerät verbinden";
            this.iConnect.Description = "stellt Verbindung zum Gerät her";
            this.iConnect.Glyph = ((System.Drawing.Image)(resources.GetObject("iConnect.Glyph")));
            this.iConnect.Hint = "stellt Verbindung zum Gerät her";
            this.iConnect.Id = 87;
            this.iConnect.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("iConnect.LargeGlyph")));
            this.iConnect.Name = "iConnect";
            this.iConnect.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iConnect_ItemClick);
            // 
            // iStatus
            // 
            this.iStatus.Caption = "Status";
            this.iStatus.Glyph = ((System.Drawing.Image)(resources.GetObject("iStatus.Glyph")));
            this.iStatus.GlyphDisabled = ((System.Drawing.Image)(resources.GetObject("iStatus.GlyphDisabled")));
            this.iStatus.Id = 88;
            this.iStatus.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("iStatus.LargeGlyph")));
            this.iStatus.LargeGlyphDisabled = ((System.Drawing.Image)(resources.GetObject("iStatus.LargeGlyphDisabled")));
            this.iStatus.Name = "iStatus";
            // 
            // iOff
            // 
            this.iOff.Caption = "Gerät ausschalten";
            this.iOff.Glyph = ((System.Drawing.Image)(resources.GetObject("iOff.Glyph")));
            this.iOff.Id = 89;
            this.iOff.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("iOff.LargeGlyph")));
            this.iOff.Name = "iOff";
            this.iOff.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iOff_ItemClick);
            // 
            // iCal
            // 
            this.iCal.Caption = "Cal-Wert setzen";
            this.iCal.Glyph = ((System.Drawing.Image)(resources.GetObject("iCal.Glyph")));
            this.iCal.Id = 90;
            this.iCal.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("iCal.LargeGlyph")));
            this.iCal.Name = "iCal";
            this.iCal.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iCal_ItemClick);
            // 
            // iGerman
            // 
            this.iGerman.Caption = "Deutsch";
            this.iGerman.Id = 91;
            this.iGerman.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("iGerman.LargeGlyph")));
            this.iGerman.Name = "iGerman";
            this.iGerman.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iGerman_ItemClick);
            // 
            // iEnglish
            // 
            this.iEnglish.Caption = "Englisch";
            this.iEnglish.Id = 92;
            this.iEnglish.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("iEnglish.LargeGlyph")));
            this.iEnglish.Name = "iEnglish";
            this.iEnglish.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iEnglish_ItemClick);
            // 
            // iDelete
            // 
            this.iDelete.Caption = "Speicher löschen";
            this.iDelete.Glyph = ((System.Drawing.Image)(resources.GetObject("iDelete.Glyph")));
            this.iDelete.Id = 93;
            this.iDelete.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("iDelete.LargeGlyph")));
            this.iDelete.Name = "iDelete";
            this.iDelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iDelete_ItemClick);
            // 
            // iRead
            // 
            this.iRead.Caption = "Speicher auslesen";
            this.iRead.Glyph = ((System.Drawing.Image)(resources.GetObject("iRead.Glyph")));
            this.iRead.Id = 94;
            this.iRead.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("iRead.LargeGlyph")));
            this.iRead.Name = "iRead";
            this.iRead.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iRead_ItemClick);
            // 
            // calvaluebarEditItem
            // 
            this.calvaluebarEditItem.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Left;
            this.calvaluebarEditItem.AllowRightClickInMenu = false;
            this.calvaluebarEditItem.CanOpenEdit = false;
            this.calvaluebarEditItem.Caption = "CAL-Wert:   ";
            this.calvaluebarEditItem.Edit = this.repositoryItemTextEdit10;
            this.calvaluebarEditItem.EditWidth = 100;
            this.calvaluebarEditItem.Enabled = false;
            this.calvaluebarEditItem.Hint = "eingestellter CAL-Wert";
            this.calvaluebarEditItem.Id = 95;
            this.calvaluebarEditItem.Name = "calvaluebarEditItem";
            // 
            // repositoryItemTextEdit10
            // 
            this.repositoryItemTextEdit10.AutoHeight = false;
            this.repositoryItemTextEdit10.Name = "repositoryItemTextEdit10";
            // 
            // bsekvaluebarEditItem
            // 
            this.bsekvaluebarEditItem.AllowRightClickInMenu = false;
            this.bsekvaluebarEditItem.CanOpenEdit = false;
            this.bsekvaluebarEditItem.Caption = "Betriebszeit:";
            this.bsekvaluebarEditItem.Edit = this.repositoryItemTextEdit11;
            this.bsekvaluebarEditItem.EditWidth = 100;
            this.bsekvaluebarEditItem.Enabled = false;
            this.bsekvaluebarEditItem.Hint = "Betriebszeit";
            this.bsekvaluebarEditItem.Id = 96;
            this.bsekvaluebarEditItem.Name = "bsekvaluebarEditItem";
            // 
            // repositoryItemTextEdit11
            // 
            this.repositoryItemTextEdit11.AutoHeight = false;
            this.repositoryItemTextEdit11.Name = "repositoryItemTextEdit11";
            // 
            // calsekvaluebarEditItem
            // 
            this.calsekvaluebarEditItem.AllowRightClickInMenu = false;
            this.calsekvaluebarEditItem.CanOpenEdit = false;
            this.calsekvaluebarEditItem.Caption = "Calibrierzeit:";
            this.calsekvaluebarEditItem.Edit = this.repositoryItemTextEdit12;
            this.calsekvaluebarEditItem.EditWidth = 100;
            this.calsekvaluebarEditItem.Enabled = false;
            this.calsekvaluebarEditItem.Hint = "Calibrierzeit";
            this.calsekvaluebarEditItem.Id = 97;
            this.calsekvaluebarEditItem.Name = "calsekvaluebarEditItem";
            // 
            // repositoryItemTextEdit12
            // 
            this.repositoryItemTextEdit12.AutoHeight = false;
            this.repositoryItemTextEdit12.Name = "repositoryItemTextEdit12";
            // 
            // ribbonImageCollectionLarge
            // 
            this.ribbonImageCollectionLarge.ImageSize = new System.Drawing.Size(32, 32);
            this.ribbonImageCollectionLarge.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ribbonImageCollectionLarge.ImageStream")));
            this.ribbonImageCollectionLarge.Images.SetKeyName(0, "Ribbon_New_32x32.png");
            this.ribbonImageCollectionLarge.Images.SetKeyName(1, "Ribbon_Open_32x32.png");
            this.ribbonImageCollectionLarge.Images.SetKeyName(2, "Ribbon_Close_32x32.png");
            this.ribbonImageCollectionLarge.Images.SetKeyName(3, "Ribbon_Find_32x32.png");
            this.ribbonImageCollectionLarge.Images.SetKeyName(4, "Ribbon_Save_32x32.png");
            this.ribbonImageCollectionLarge.Images.SetKeyName(5, "Ribbon_SaveAs_32x32.png");
            this.ribbonImageCollectionLarge.Images.SetKeyName(6, "Ribbon_Exit_32x32.png");
            this.ribbonImageCollectionLarge.Images.SetKeyName(7, "Ribbon_Content_32x32.png");
            this.ribbonImageCollectionLarge.Images.SetKeyName(8, "Ribbon_Info_32x32.png");
            // 
            // MainRibbonPage
            // 
            this.MainRibbonPage.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.programRibbonPageGroup,
            this.dateiRibbonPageGroup,
            this.ausgabenribbonPageGroup,
            this.gerätribbonPageGroup,
            this.spracheribbonPageGroup});
            this.MainRibbonPage.Name = "MainRibbonPage";
            this.MainRibbonPage.Text = "Garnevel 2.0";
            // 
            // programRibbonPageGroup
            // 
            this.programRibbonPageGroup.ItemLinks.Add(this.iExit);
            this.programRibbonPageGroup.Name = "programRibbonPageGroup";
            this.programRibbonPageGroup.ShowCaptionButton = false;
            this.programRibbonPageGroup.Text = "Programm";
            // 
            // dateiRibbonPageGroup
            // 
            this.dateiRibbonPageGroup.ItemLinks.Add(this.iNew);
            this.dateiRibbonPageGroup.ItemLinks.Add(this.iOpen);
            this.dateiRibbonPageGroup.ItemLinks.Add(this.iSave);
            this.dateiRibbonPageGroup.Name = "dateiRibbonPageGroup";
            this.dateiRibbonPageGroup.ShowCaptionButton = false;
            this.dateiRibbonPageGroup.Text = "Datei";
            // 
            // ausgabenribbonPageGroup
            // 
            this.ausgabenribbonPageGroup.ItemLinks.Add(this.iPrint);
            this.ausgabenribbonPageGroup.ItemLinks.Add(this.iExcel);
            this.ausgabenribbonPageGroup.ItemLinks.Add(this.iClip);
            this.ausgabenribbonPageGroup.Name = "ausgabenribbonPageGroup";
            this.ausgabenribbonPageGroup.Text = "Ausgaben";
            // 
            // gerätribbonPageGroup
            // 
            this.gerätribbonPageGroup.ItemLinks.Add(this.iPara);
            this.gerätribbonPageGroup.ItemLinks.Add(this.iConnect);
            this.gerätribbonPageGroup.ItemLinks.Add(this.iStatus);
            this.gerätribbonPageGroup.ItemLinks.Add(this.iRead);
            this.gerätribbonPageGroup.ItemLinks.Add(this.iDelete);
            this.gerätribbonPageGroup.ItemLinks.Add(this.iOff);
            this.gerätribbonPageGroup.ItemLinks.Add(this.iCal);
            this.gerätribbonPageGroup.ItemLinks.Add(this.calvaluebarEditItem);
            this.gerätribbonPageGroup.ItemLinks.Add(this.bsekvaluebarEditItem);
            this.gerätribbonPageGroup.ItemLinks.Add(this.calsekvaluebarEditItem);
            this.gerätribbonPageGroup.Name = "gerätribbonPageGroup";
            this.gerätribbonPageGroup.Text = "Gerät";
            // 
            // spracheribbonPageGroup
            // 
            this.spracheribbonPageGroup.ItemLinks.Add(this.iGerman);
            this.spracheribbonPageGroup.ItemLinks.Add(this.iEnglish);
            this.spracheribbonPageGroup.Name = "spracheribbonPageGroup";
            this.spracheribbonPageGroup.Text = "Sprache";
            // 
            // autoItemCheckEdit
            // 
            this.autoItemCheckEdit.AutoHeight = false;
            this.autoItemCheckEdit.Caption = "";
            this.autoItemCheckEdit.Name = "autoItemCheckEdit";
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.Appearance.Font = new System.Drawing.Font("Consolas", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.repositoryItemTextEdit1.Appearance.Options.UseFont = true;
            this.repositoryItemTextEdit1.AppearanceDisabled.Font = new System.Drawing.Font("Consolas", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.repositoryItemTextEdit1.AppearanceDisabled.Options.UseFont = true;
            this.repositoryItemTextEdit1.AppearanceReadOnly.Font = new System.Drawing.Font("Consolas", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.repositoryItemTextEdit1.AppearanceReadOnly.Options.UseFont = true;
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // repositoryItemTextEdit2
            // 
            this.repositoryItemTextEdit2.Appearance.Font = new System.Drawing.Font("Consolas", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.repositoryItemTextEdit2.Appearance.Options.UseFont = true;
            this.repositoryItemTextEdit2.AppearanceReadOnly.Font = new System.Drawing.Font("Consolas", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.repositoryItemTextEdit2.AppearanceReadOnly.Options.UseFont = true;
            this.repositoryItemTextEdit2.AutoHeight = false;
            this.repositoryItemTextEdit2.Name = "repositoryItemTextEdit2";
            // 
            // repositoryItemTextEdit3
            // 
            this.repositoryItemTextEdit3.Appearance.Font = new System.Drawing.Font("Consolas", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.repositoryItemTextEdit3.Appearance.Options.UseFont = true;
            this.repositoryItemTextEdit3.AppearanceReadOnly.Font = new System.Drawing.Font("Consolas", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.repositoryItemTextEdit3.AppearanceReadOnly.Options.UseFont = true;
            this.repositoryItemTextEdit3.AutoHeight = false;
            this.repositoryItemTextEdit3.Name = "repositoryItemTextEdit3";
            // 
            // repositoryItemTextEdit4
            // 
            this.repositoryItemTextEdit4.AutoHeight = false;
            this.repositoryItemTextEdit4.Name = "repositoryItemTextEdit4";
            // 
            // parasaveItemCheckEdit
            // 
            this.parasaveItemCheckEdit.AutoHeight = false;
            this.parasaveItemCheckEdit.Caption = "Check";
            this.parasaveItemCheckEdit.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.parasaveItemCheckEdit.Name = "parasaveItemCheckEdit";
            // 
            // repositoryItemTextEdit5
            // 
            this.repositoryItemTextEdit5.AutoHeight = false;
            this.repositoryItemTextEdit5.Name = "repositoryItemTextEdit5";
            // 
            // repositoryItemTextEdit6
            // 
            this.repositoryItemTextEdit6.AutoHeight = false;
            this.repositoryItemTextEdit6.Name = "repositoryItemTextEdit6";
            // 
            // repositoryItemTextEdit7
            // 
            this.repositoryItemTextEdit7.Appearance.Options.UseTextOptions = true;
            this.repositoryItemTextEdit7.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.repositoryItemTextEdit7.AppearanceDisabled.Options.UseTextOptions = true;
            this.repositoryItemTextEdit7.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.repositoryItemTextEdit7.AutoHeight = false;
            this.repositoryItemTextEdit7.DisplayFormat.FormatString = "00.00 °C";
            this.repositoryItemTextEdit7.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemTextEdit7.Name = "repositoryItemTextEdit7";
            // 
            // repositoryItemTextEdit8
            // 
            this.repositoryItemTextEdit8.AppearanceDisabled.Options.UseTextOptions = true;
            this.repositoryItemTextEdit8.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.repositoryItemTextEdit8.AutoHeight = false;
            this.repositoryItemTextEdit8.DisplayFormat.FormatString = "#,##0 mbar";
            this.repositoryItemTextEdit8.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemTextEdit8.Name = "repositoryItemTextEdit8";
            // 
            // repositoryItemTextEdit9
            // 
            this.repositoryItemTextEdit9.AppearanceDisabled.Options.UseTextOptions = true;
            this.repositoryItemTextEdit9.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.repositoryItemTextEdit9.AutoHeight = false;
            this.repositoryItemTextEdit9.DisplayFormat.FormatString = "00.00 °C";
            this.repositoryItemTextEdit9.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemTextEdit9.Name = "repositoryItemTextEdit9";
            // 
            // ribbonStatusBar
            // 
            this.ribbonStatusBar.ItemLinks.Add(this.siStatus);
            this.ribbonStatusBar.ItemLinks.Add(this.siInfo);
            this.ribbonStatusBar.Location = new System.Drawing.Point(0, 803);
            this.ribbonStatusBar.Name = "ribbonStatusBar";
            this.ribbonStatusBar.Ribbon = this.ribbonControl;
            this.ribbonStatusBar.Size = new System.Drawing.Size(1343, 31);
            // 
            // defaultBarAndDockingController1
            // 
            this.defaultBarAndDockingController1.Controller.PropertiesBar.DefaultGlyphSize = new System.Drawing.Size(16, 16);
            this.defaultBarAndDockingController1.Controller.PropertiesBar.DefaultLargeGlyphSize = new System.Drawing.Size(32, 32);
            // 
            // dockManager1
            // 
            this.dockManager1.Form = this;
            this.dockManager1.RootPanels.AddRange(new DevExpress.XtraBars.Docking.DockPanel[] {
            this.topdockPanel,
            this.leftdockPanel});
            this.dockManager1.TopZIndexControls.AddRange(new string[] {
            "DevExpress.XtraBars.BarDockControl",
            "DevExpress.XtraBars.StandaloneBarDockControl",
            "System.Windows.Forms.StatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonStatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonControl"});
            this.dockManager1.StartDocking += new DevExpress.XtraBars.Docking.DockPanelCancelEventHandler(this.dockManager1_StartDocking);
            // 
            // topdockPanel
            // 
            this.topdockPanel.Controls.Add(this.dockPanel1_Container);
            this.topdockPanel.Dock = DevExpress.XtraBars.Docking.DockingStyle.Top;
            this.topdockPanel.ID = new System.Guid("7271c144-2bf7-4141-ad3a-1247e042ca01");
            this.topdockPanel.Location = new System.Drawing.Point(0, 143);
            this.topdockPanel.Name = "topdockPanel";
            this.topdockPanel.Options.AllowDockFill = false;
            this.topdockPanel.Options.AllowDockLeft = false;
            this.topdockPanel.Options.AllowDockRight = false;
            this.topdockPanel.Options.AllowDockAsTabbedDocument = false;
            this.topdockPanel.Options.AllowDockBottom = false;
            this.topdockPanel.Options.AllowFloating = false;
            this.topdockPanel.Options.FloatOnDblClick = false;
            this.topdockPanel.Options.ShowAutoHideButton = false;
            this.topdockPanel.Options.ShowCloseButton = false;
            this.topdockPanel.Options.ShowMaximizeButton = false;
            this.topdockPanel.OriginalSize = new System.Drawing.Size(200, 205);
            this.topdockPanel.Size = new System.Drawing.Size(1343, 205);
            this.topdockPanel.SizeChanged += new System.EventHandler(this.topdockPanel_SizeChanged);
            // 
            // dockPanel1_Container
            // 
            this.dockPanel1_Container.Controls.Add(this.cbLinien);
            this.dockPanel1_Container.Controls.Add(this.tittextEdit);
            this.dockPanel1_Container.Controls.Add(this.titlabeltextEdit);
            this.dockPanel1_Container.Controls.Add(this.dostextEdit);
            this.dockPanel1_Container.Controls.Add(this.doslabeltextEdit);
            this.dockPanel1_Container.Controls.Add(this.titletextEdit);
            this.dockPanel1_Container.Controls.Add(this.yachsetextEdit);
            this.dockPanel1_Container.Controls.Add(this.yachselabeltextEdit);
            this.dockPanel1_Container.Controls.Add(this.xachsetextEdit);
            this.dockPanel1_Container.Controls.Add(this.xachselabeltextEdit);
            this.dockPanel1_Container.Controls.Add(this.infomemoEdit);
            this.dockPanel1_Container.Controls.Add(this.infolabeltextEdit);
            this.dockPanel1_Container.Controls.Add(this.datumtextEdit);
            this.dockPanel1_Container.Controls.Add(this.nametextEdit);
            this.dockPanel1_Container.Controls.Add(this.datumlabeltextEdit);
            this.dockPanel1_Container.Controls.Add(this.namelabeltextEdit);
            this.dockPanel1_Container.Controls.Add(this.logopictureEdit);
            this.dockPanel1_Container.Location = new System.Drawing.Point(4, 23);
            this.dockPanel1_Container.Name = "dockPanel1_Container";
            this.dockPanel1_Container.Size = new System.Drawing.Size(1335, 178);
            this.dockPanel1_Container.TabIndex = 0;
            // 
            // cbLinien
            // 
            this.cbLinien.Location = new System.Drawing.Point(1218, 153);
            this.cbLinien.MenuManager = this.ribbonControl;
            this.cbLinien.Name = "cbLinien";
            this.cbLinien.Properties.Caption = "Punkte verbinden";
            this.cbLinien.Size = new System.Drawing.Size(108, 19);
            this.cbLinien.TabIndex = 23;
            this.cbLinien.CheckedChanged += new System.EventHandler(this.cbLinien_CheckedChanged);
            // 
            // tittextEdit
            // 
            this.tittextEdit.EditValue = "--.--";
            this.tittextEdit.Location = new System.Drawing.Point(448, 7);
            this.tittextEdit.MenuManager = this.ribbonControl;
            this.tittextEdit.Name = "tittextEdit";
            this.tittextEdit.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.tittextEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 32F, System.Drawing.FontStyle.Bold);
            this.tittextEdit.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.tittextEdit.Properties.Appearance.Options.UseBackColor = true;
            this.tittextEdit.Properties.Appearance.Options.UseFont = true;
            this.tittextEdit.Properties.Appearance.Options.UseForeColor = true;
            this.tittextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.tittextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.tittextEdit.Size = new System.Drawing.Size(193, 58);
            this.tittextEdit.TabIndex = 26;
            // 
            // titlabeltextEdit
            // 
            this.titlabeltextEdit.EditValue = "TIT";
            this.titlabeltextEdit.Location = new System.Drawing.Point(331, 7);
            this.titlabeltextEdit.MenuManager = this.ribbonControl;
            this.titlabeltextEdit.Name = "titlabeltextEdit";
            this.titlabeltextEdit.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(0, 108, 184);
            this.titlabeltextEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 32F);
            this.titlabeltextEdit.Properties.Appearance.ForeColor = System.Drawing.Color.White;
            this.titlabeltextEdit.Properties.Appearance.Options.UseBackColor = true;
            this.titlabeltextEdit.Properties.Appearance.Options.UseFont = true;
            this.titlabeltextEdit.Properties.Appearance.Options.UseForeColor = true;
            this.titlabeltextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.titlabeltextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.titlabeltextEdit.Size = new System.Drawing.Size(117, 58);
            this.titlabeltextEdit.TabIndex = 25;
            // 
            // dostextEdit
            // 
            this.dostextEdit.EditValue = "--.--";
            this.dostextEdit.Location = new System.Drawing.Point(122, 7);
            this.dostextEdit.MenuManager = this.ribbonControl;
            this.dostextEdit.Name = "dostextEdit";
            this.dostextEdit.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.dostextEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 32F, System.Drawing.FontStyle.Bold);
            this.dostextEdit.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.dostextEdit.Properties.Appearance.Options.UseBackColor = true;
            this.dostextEdit.Properties.Appearance.Options.UseFont = true;
            this.dostextEdit.Properties.Appearance.Options.UseForeColor = true;
            this.dostextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.dostextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.dostextEdit.Size = new System.Drawing.Size(193, 58);
            this.dostextEdit.TabIndex = 24;
            // 
            // doslabeltextEdit
            // 
            this.doslabeltextEdit.EditValue = "DOS";
            this.doslabeltextEdit.Location = new System.Drawing.Point(5, 7);
            this.doslabeltextEdit.MenuManager = this.ribbonControl;
            this.doslabeltextEdit.Name = "doslabeltextEdit";
            this.doslabeltextEdit.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(0, 108, 184);
            this.doslabeltextEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 32F);
            this.doslabeltextEdit.Properties.Appearance.ForeColor = System.Drawing.Color.White;
            this.doslabeltextEdit.Properties.Appearance.Options.UseBackColor = true;
            this.doslabeltextEdit.Properties.Appearance.Options.UseFont = true;
            this.doslabeltextEdit.Properties.Appearance.Options.UseForeColor = true;
            this.doslabeltextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.doslabeltextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.doslabeltextEdit.Size = new System.Drawing.Size(117, 58);
            this.doslabeltextEdit.TabIndex = 23;
            // 
            // titletextEdit
            // 
            this.titletextEdit.EditValue = "";
            this.titletextEdit.Location = new System.Drawing.Point(650, 7);
            this.titletextEdit.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.titletextEdit.MenuManager = this.ribbonControl;
            this.titletextEdit.Name = "titletextEdit";
            this.titletextEdit.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.titletextEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 32F, System.Drawing.FontStyle.Bold);
            this.titletextEdit.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.titletextEdit.Properties.Appearance.Options.UseBackColor = true;
            this.titletextEdit.Properties.Appearance.Options.UseFont = true;
            this.titletextEdit.Properties.Appearance.Options.UseForeColor = true;
            this.titletextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.titletextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.titletextEdit.Properties.ReadOnly = true;
            this.titletextEdit.Size = new System.Drawing.Size(413, 58);
            this.titletextEdit.TabIndex = 20;
            // 
            // yachsetextEdit
            // 
            this.yachsetextEdit.EditValue = "";
            this.yachsetextEdit.Location = new System.Drawing.Point(766, 153);
            this.yachsetextEdit.MenuManager = this.ribbonControl;
            this.yachsetextEdit.Name = "yachsetextEdit";
            this.yachsetextEdit.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.yachsetextEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8F);
            this.yachsetextEdit.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.yachsetextEdit.Properties.Appearance.Options.UseBackColor = true;
            this.yachsetextEdit.Properties.Appearance.Options.UseFont = true;
            this.yachsetextEdit.Properties.Appearance.Options.UseForeColor = true;
            this.yachsetextEdit.Size = new System.Drawing.Size(446, 20);
            this.yachsetextEdit.TabIndex = 19;
            this.yachsetextEdit.EditValueChanged += new System.EventHandler(this.yachsetextEdit_EditValueChanged);
            // 
            // yachselabeltextEdit
            // 
            this.yachselabeltextEdit.EditValue = "Y-Achse:";
            this.yachselabeltextEdit.Location = new System.Drawing.Point(650, 153);
            this.yachselabeltextEdit.MenuManager = this.ribbonControl;
            this.yachselabeltextEdit.Name = "yachselabeltextEdit";
            this.yachselabeltextEdit.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(0, 108, 184);
            this.yachselabeltextEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8F);
            this.yachselabeltextEdit.Properties.Appearance.ForeColor = System.Drawing.Color.White;
            this.yachselabeltextEdit.Properties.Appearance.Options.UseBackColor = true;
            this.yachselabeltextEdit.Properties.Appearance.Options.UseFont = true;
            this.yachselabeltextEdit.Properties.Appearance.Options.UseForeColor = true;
            this.yachselabeltextEdit.Size = new System.Drawing.Size(117, 20);
            this.yachselabeltextEdit.TabIndex = 18;
            // 
            // xachsetextEdit
            // 
            this.xachsetextEdit.EditValue = "";
            this.xachsetextEdit.Location = new System.Drawing.Point(122, 153);
            this.xachsetextEdit.MenuManager = this.ribbonControl;
            this.xachsetextEdit.Name = "xachsetextEdit";
            this.xachsetextEdit.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.xachsetextEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8F);
            this.xachsetextEdit.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.xachsetextEdit.Properties.Appearance.Options.UseBackColor = true;
            this.xachsetextEdit.Properties.Appearance.Options.UseFont = true;
            this.xachsetextEdit.Properties.Appearance.Options.UseForeColor = true;
            this.xachsetextEdit.Size = new System.Drawing.Size(519, 20);
            this.xachsetextEdit.TabIndex = 17;
            this.xachsetextEdit.EditValueChanged += new System.EventHandler(this.xachsetextEdit_EditValueChanged);
            // 
            // xachselabeltextEdit
            // 
            this.xachselabeltextEdit.EditValue = "X-Achse:";
            this.xachselabeltextEdit.Location = new System.Drawing.Point(6, 153);
            this.xachselabeltextEdit.MenuManager = this.ribbonControl;
            this.xachselabeltextEdit.Name = "xachselabeltextEdit";
            this.xachselabeltextEdit.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(0, 108, 184);
            this.xachselabeltextEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8F);
            this.xachselabeltextEdit.Properties.Appearance.ForeColor = System.Drawing.Color.White;
            this.xachselabeltextEdit.Properties.Appearance.Options.UseBackColor = true;
            this.xachselabeltextEdit.Properties.Appearance.Options.UseFont = true;
            this.xachselabeltextEdit.Properties.Appearance.Options.UseForeColor = true;
            this.xachselabeltextEdit.Size = new System.Drawing.Size(117, 20);
            this.xachselabeltextEdit.TabIndex = 15;
            // 
            // infomemoEdit
            // 
            this.infomemoEdit.Location = new System.Drawing.Point(766, 81);
            this.infomemoEdit.MenuManager = this.ribbonControl;
            this.infomemoEdit.Name = "infomemoEdit";
            this.infomemoEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 14F);
            this.infomemoEdit.Properties.Appearance.Options.UseFont = true;
            this.infomemoEdit.Size = new System.Drawing.Size(560, 72);
            this.infomemoEdit.TabIndex = 16;
            // 
            // infolabeltextEdit
            // 
            this.infolabeltextEdit.EditValue = "Info:";
            this.infolabeltextEdit.Location = new System.Drawing.Point(649, 81);
            this.infolabeltextEdit.MenuManager = this.ribbonControl;
            this.infolabeltextEdit.Name = "infolabeltextEdit";
            this.infolabeltextEdit.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(0, 108, 184);
            this.infolabeltextEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 14F);
            this.infolabeltextEdit.Properties.Appearance.ForeColor = System.Drawing.Color.White;
            this.infolabeltextEdit.Properties.Appearance.Options.UseBackColor = true;
            this.infolabeltextEdit.Properties.Appearance.Options.UseFont = true;
            this.infolabeltextEdit.Properties.Appearance.Options.UseForeColor = true;
            this.infolabeltextEdit.Size = new System.Drawing.Size(117, 30);
            this.infolabeltextEdit.TabIndex = 14;
            // 
            // datumtextEdit
            // 
            this.datumtextEdit.EditValue = "";
            this.datumtextEdit.Location = new System.Drawing.Point(122, 117);
            this.datumtextEdit.MenuManager = this.ribbonControl;
            this.datumtextEdit.Name = "datumtextEdit";
            this.datumtextEdit.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.datumtextEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 14F);
            this.datumtextEdit.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.datumtextEdit.Properties.Appearance.Options.UseBackColor = true;
            this.datumtextEdit.Properties.Appearance.Options.UseFont = true;
            this.datumtextEdit.Properties.Appearance.Options.UseForeColor = true;
            this.datumtextEdit.Size = new System.Drawing.Size(519, 30);
            this.datumtextEdit.TabIndex = 15;
            // 
            // nametextEdit
            // 
            this.nametextEdit.EditValue = "";
            this.nametextEdit.Location = new System.Drawing.Point(122, 81);
            this.nametextEdit.MenuManager = this.ribbonControl;
            this.nametextEdit.Name = "nametextEdit";
            this.nametextEdit.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.nametextEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 14F);
            this.nametextEdit.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.nametextEdit.Properties.Appearance.Options.UseBackColor = true;
            this.nametextEdit.Properties.Appearance.Options.UseFont = true;
            this.nametextEdit.Properties.Appearance.Options.UseForeColor = true;
            this.nametextEdit.Size = new System.Drawing.Size(519, 30);
            this.nametextEdit.TabIndex = 14;
            // 
            // datumlabeltextEdit
            // 
            this.datumlabeltextEdit.EditValue = "Datum:";
            this.datumlabeltextEdit.Location = new System.Drawing.Point(6, 117);
            this.datumlabeltextEdit.MenuManager = this.ribbonControl;
            this.datumlabeltextEdit.Name = "datumlabeltextEdit";
            this.datumlabeltextEdit.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(0, 108, 184);
            this.datumlabeltextEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 14F);
            this.datumlabeltextEdit.Properties.Appearance.ForeColor = System.Drawing.Color.White;
            this.datumlabeltextEdit.Properties.Appearance.Options.UseBackColor = true;
            this.datumlabeltextEdit.Properties.Appearance.Options.UseFont = true;
            this.datumlabeltextEdit.Properties.Appearance.Options.UseForeColor = true;
            this.datumlabeltextEdit.Size = new System.Drawing.Size(117, 30);
            this.datumlabeltextEdit.TabIndex = 14;
            // 
            // namelabeltextEdit
            // 
            this.namelabeltextEdit.EditValue = "Name:";
            this.namelabeltextEdit.Location = new System.Drawing.Point(6, 81);
            this.namelabeltextEdit.MenuManager = this.ribbonControl;
            this.namelabeltextEdit.Name = "namelabeltextEdit";
            this.namelabeltextEdit.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(0, 108, 184);
            this.namelabeltextEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 14F);
            this.namelabeltextEdit.Properties.Appearance.ForeColor = System.Drawing.Color.White;
            this.namelabeltextEdit.Properties.Appearance.Options.UseBackColor = true;
            this.namelabeltextEdit.Properties.Appearance.Options.UseFont = true;
            this.namelabeltextEdit.Properties.Appearance.Options.UseForeColor = true;
            this.namelabeltextEdit.Size = new System.Drawing.Size(117, 30);
            this.namelabeltextEdit.TabIndex = 11;
            // 
            // logopictureEdit
            // 
            this.logopictureEdit.Location = new System.Drawing.Point(1110, 7);
            this.logopictureEdit.MenuManager = this.ribbonControl;
            this.logopictureEdit.Name = "logopictureEdit";
            this.logopictureEdit.Properties.ReadOnly = true;
            this.logopictureEdit.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.logopictureEdit.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.logopictureEdit.Size = new System.Drawing.Size(216, 58);
            this.logopictureEdit.TabIndex = 10;
            // 
            // leftdockPanel
            // 
            this.leftdockPanel.AllowBorderColorBlending = true;
            this.leftdockPanel.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.False;
            this.leftdockPanel.Appearance.Options.UseBorderColor = true;
            this.leftdockPanel.Controls.Add(this.controlContainer1);
            this.leftdockPanel.Dock = DevExpress.XtraBars.Docking.DockingStyle.Left;
            this.leftdockPanel.ID = new System.Guid("badb6cd6-4be7-406c-8158-a7955e82d349");
            this.leftdockPanel.Location = new System.Drawing.Point(0, 348);
            this.leftdockPanel.Name = "leftdockPanel";
            this.leftdockPanel.Options.AllowDockRight = false;
            this.leftdockPanel.Options.AllowDockBottom = false;
            this.leftdockPanel.Options.AllowDockFill = false;
            this.leftdockPanel.Options.AllowDockAsTabbedDocument = false;
            this.leftdockPanel.Options.AllowDockTop = false;
            this.leftdockPanel.Options.AllowFloating = false;
            this.leftdockPanel.Options.FloatOnDblClick = false;
            this.leftdockPanel.Options.ResizeDirection = DevExpress.XtraBars.Docking.Helpers.ResizeDirection.Auto;
            this.leftdockPanel.Options.ShowAutoHideButton = false;
            this.leftdockPanel.Options.ShowCloseButton = false;
            this.leftdockPanel.Options.ShowMaximizeButton = false;
            this.leftdockPanel.OriginalSize = new System.Drawing.Size(644, 200);
            this.leftdockPanel.Size = new System.Drawing.Size(644, 455);
            this.leftdockPanel.Text = "Automatikmodus";
            this.leftdockPanel.SizeChanged += new System.EventHandler(this.leftdockPanel_SizeChanged);
            // 
            // controlContainer1
            // 
            this.controlContainer1.Controls.Add(this.konttimerseklabelControl);
            this.controlContainer1.Controls.Add(this.kontlesentimerlabelControl);
            this.controlContainer1.Controls.Add(this.kontlesentimertextEdit);
            this.controlContainer1.Controls.Add(this.pbKont);
            this.controlContainer1.Controls.Add(this.cbUhrzeit);
            this.controlContainer1.Controls.Add(this.gbWerte);
            this.controlContainer1.Controls.Add(this.gbAuswahl);
            this.controlContainer1.Controls.Add(this.pbAuslesen);
            this.controlContainer1.Controls.Add(this.titrexgridControl);
            this.controlContainer1.Controls.Add(this.messreihegridControl);
            this.controlContainer1.Location = new System.Drawing.Point(4, 23);
            this.controlContainer1.Name = "controlContainer1";
            this.controlContainer1.Size = new System.Drawing.Size(636, 428);
            this.controlContainer1.TabIndex = 0;
            // 
            // konttimerseklabelControl
            // 
            this.konttimerseklabelControl.Location = new System.Drawing.Point(429, 51);
            this.konttimerseklabelControl.Name = "konttimerseklabelControl";
            this.konttimerseklabelControl.Size = new System.Drawing.Size(21, 13);
            this.konttimerseklabelControl.TabIndex = 24;
            this.konttimerseklabelControl.Text = "Sek.";
            // 
            // kontlesentimerlabelControl
            // 
            this.kontlesentimerlabelControl.Location = new System.Drawing.Point(310, 51);
            this.kontlesentimerlabelControl.Name = "kontlesentimerlabelControl";
            this.kontlesentimerlabelControl.Size = new System.Drawing.Size(61, 13);
            this.kontlesentimerlabelControl.TabIndex = 23;
            this.kontlesentimerlabelControl.Text = "auslesen alle";
            // 
            // kontlesentimertextEdit
            // 
            this.kontlesentimertextEdit.EditValue = "";
            this.kontlesentimertextEdit.Location = new System.Drawing.Point(377, 48);
            this.kontlesentimertextEdit.MenuManager = this.ribbonControl;
            this.kontlesentimertextEdit.Name = "kontlesentimertextEdit";
            this.kontlesentimertextEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8F);
            this.kontlesentimertextEdit.Properties.Appearance.Options.UseFont = true;
            this.kontlesentimertextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.kontlesentimertextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.kontlesentimertextEdit.Properties.Mask.EditMask = "\\d{1,3}?";
            this.kontlesentimertextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.kontlesentimertextEdit.Properties.MaxLength = 3;
            this.kontlesentimertextEdit.Size = new System.Drawing.Size(46, 20);
            this.kontlesentimertextEdit.TabIndex = 18;
            this.kontlesentimertextEdit.EditValueChanged += new System.EventHandler(this.kontlesentimertextEdit_EditValueChanged);
            this.kontlesentimertextEdit.ParseEditValue += new DevExpress.XtraEditors.Controls.ConvertEditValueEventHandler(this.inttextEdit_ParseEditValue);
            // 
            // pbKont
            // 
            this.pbKont.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.pbKont.Location = new System.Drawing.Point(175, 3);
            this.pbKont.Name = "pbKont";
            this.pbKont.Size = new System.Drawing.Size(135, 40);
            this.pbKont.TabIndex = 20;
            this.pbKont.Text = "kontinuierlich auslesen";
            this.pbKont.UseVisualStyleBackColor = true;
            this.pbKont.Click += new System.EventHandler(this.pbKont_Click);
            // 
            // cbUhrzeit
            // 
            this.cbUhrzeit.Location = new System.Drawing.Point(175, 48);
            this.cbUhrzeit.MenuManager = this.ribbonControl;
            this.cbUhrzeit.Name = "cbUhrzeit";
            this.cbUhrzeit.Properties.Caption = "Uhrzeit protokollieren";
            this.cbUhrzeit.Size = new System.Drawing.Size(129, 19);
            this.cbUhrzeit.TabIndex = 22;
            this.cbUhrzeit.CheckedChanged += new System.EventHandler(this.cbUhrzeit_CheckedChanged);
            // 
            // gbWerte
            // 
            this.gbWerte.Controls.Add(this.rbTIT);
            this.gbWerte.Controls.Add(this.rbDOS);
            this.gbWerte.Location = new System.Drawing.Point(3, 1);
            this.gbWerte.Name = "gbWerte";
            this.gbWerte.Size = new System.Drawing.Size(170, 66);
            this.gbWerte.TabIndex = 21;
            this.gbWerte.TabStop = false;
            this.gbWerte.Text = "Auswahl X-Achse";
            // 
            // rbTIT
            // 
            this.rbTIT.AutoSize = true;
            this.rbTIT.Location = new System.Drawing.Point(6, 20);
            this.rbTIT.Name = "rbTIT";
            this.rbTIT.Size = new System.Drawing.Size(149, 17);
            this.rbTIT.TabIndex = 16;
            this.rbTIT.TabStop = true;
            this.rbTIT.Text = "TIT-Werte (Standard)";
            this.rbTIT.UseVisualStyleBackColor = true;
            this.rbTIT.CheckedChanged += new System.EventHandler(this.rbTIT_CheckedChanged);
            // 
            // rbDOS
            // 
            this.rbDOS.AutoSize = true;
            this.rbDOS.Location = new System.Drawing.Point(6, 41);
            this.rbDOS.Name = "rbDOS";
            this.rbDOS.Size = new System.Drawing.Size(88, 17);
            this.rbDOS.TabIndex = 17;
            this.rbDOS.TabStop = true;
            this.rbDOS.Text = "DOS-Werte";
            this.rbDOS.UseVisualStyleBackColor = true;
            // 
            // gbAuswahl
            // 
            this.gbAuswahl.Controls.Add(this.rangeTrackBarControl);
            this.gbAuswahl.Location = new System.Drawing.Point(454, 1);
            this.gbAuswahl.Name = "gbAuswahl";
            this.gbAuswahl.Size = new System.Drawing.Size(179, 66);
            this.gbAuswahl.TabIndex = 20;
            this.gbAuswahl.TabStop = false;
            this.gbAuswahl.Text = "Grafik-Auswahl";
            // 
            // rangeTrackBarControl
            // 
            this.rangeTrackBarControl.EditValue = new DevExpress.XtraEditors.Repository.TrackBarRange(0, 9);
            this.rangeTrackBarControl.Location = new System.Drawing.Point(3, 14);
            this.rangeTrackBarControl.Margin = new System.Windows.Forms.Padding(0);
            this.rangeTrackBarControl.MenuManager = this.ribbonControl;
            this.rangeTrackBarControl.Name = "rangeTrackBarControl";
            this.rangeTrackBarControl.Properties.LabelAppearance.Font = new System.Drawing.Font("Tahoma", 5F);
            this.rangeTrackBarControl.Properties.LabelAppearance.Options.UseFont = true;
            this.rangeTrackBarControl.Properties.Maximum = 9;
            this.rangeTrackBarControl.Properties.ShowLabels = true;
            this.rangeTrackBarControl.Properties.ShowValueToolTip = true;
            this.rangeTrackBarControl.Size = new System.Drawing.Size(173, 45);
            this.rangeTrackBarControl.TabIndex = 18;
            this.rangeTrackBarControl.Value = new DevExpress.XtraEditors.Repository.TrackBarRange(0, 9);
            this.rangeTrackBarControl.EditValueChanged += new System.EventHandler(this.rangeTrackBarControl_EditValueChanged);
            // 
            // pbAuslesen
            // 
            this.pbAuslesen.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.pbAuslesen.Location = new System.Drawing.Point(310, 3);
            this.pbAuslesen.Name = "pbAuslesen";
            this.pbAuslesen.Size = new System.Drawing.Size(135, 40);
            this.pbAuslesen.TabIndex = 19;
            this.pbAuslesen.Text = "Auslesen";
            this.pbAuslesen.UseVisualStyleBackColor = true;
            this.pbAuslesen.EnabledChanged += new System.EventHandler(this.pbAuslesen_EnabledChanged);
            this.pbAuslesen.Click += new System.EventHandler(this.pbAuslesen_Click);
            this.pbAuslesen.Paint += new System.Windows.Forms.PaintEventHandler(this.pbAuslesen_Paint);
            // 
            // titrexgridControl
            // 
            this.titrexgridControl.Location = new System.Drawing.Point(322, 107);
            this.titrexgridControl.MainView = this.titrexgridView;
            this.titrexgridControl.MenuManager = this.ribbonControl;
            this.titrexgridControl.Name = "titrexgridControl";
            this.titrexgridControl.Size = new System.Drawing.Size(292, 169);
            this.titrexgridControl.TabIndex = 15;
            this.titrexgridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.titrexgridView});
            this.titrexgridControl.Visible = false;
            // 
            // titrexgridView
            // 
            this.titrexgridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn2,
            this.gridColumn7,
            this.gridColumn8});
            this.titrexgridView.GridControl = this.titrexgridControl;
            this.titrexgridView.Name = "titrexgridView";
            this.titrexgridView.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.True;
            this.titrexgridView.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.True;
            this.titrexgridView.OptionsCustomization.AllowGroup = false;
            this.titrexgridView.OptionsPrint.PrintSelectedRowsOnly = true;
            this.titrexgridView.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            this.titrexgridView.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn2
            // 
            this.gridColumn2.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn2.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn2.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn2.Caption = "ID";
            this.gridColumn2.FieldName = "ID";
            this.gridColumn2.MaxWidth = 50;
            this.gridColumn2.MinWidth = 50;
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.AllowEdit = false;
            this.gridColumn2.OptionsColumn.AllowFocus = false;
            this.gridColumn2.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn2.OptionsColumn.AllowMove = false;
            this.gridColumn2.OptionsColumn.AllowShowHide = false;
            this.gridColumn2.OptionsColumn.AllowSize = false;
            this.gridColumn2.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn2.OptionsColumn.FixedWidth = true;
            this.gridColumn2.OptionsColumn.ReadOnly = true;
            this.gridColumn2.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumn2.OptionsColumn.ShowInExpressionEditor = false;
            this.gridColumn2.OptionsColumn.TabStop = false;
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 0;
            this.gridColumn2.Width = 50;
            // 
            // gridColumn7
            // 
            this.gridColumn7.Caption = "DOS";
            this.gridColumn7.DisplayFormat.FormatString = "#0.00";
            this.gridColumn7.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn7.FieldName = "DOS";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 1;
            // 
            // gridColumn8
            // 
            this.gridColumn8.Caption = "TIT";
            this.gridColumn8.DisplayFormat.FormatString = "#0.00";
            this.gridColumn8.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn8.FieldName = "TIT";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 2;
            // 
            // messreihegridControl
            // 
            this.messreihegridControl.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.messreihegridControl.Location = new System.Drawing.Point(0, 73);
            this.messreihegridControl.MainView = this.messreihegridView;
            this.messreihegridControl.MenuManager = this.ribbonControl;
            this.messreihegridControl.Name = "messreihegridControl";
            this.messreihegridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.deleteItemButtonEdit,
            this.repositoryItemTimeEdit});
            this.messreihegridControl.Size = new System.Drawing.Size(636, 355);
            this.messreihegridControl.TabIndex = 0;
            this.messreihegridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.messreihegridView});
            // 
            // messreihegridView
            // 
            this.messreihegridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDEL,
            this.colID,
            this.colX,
            this.colY,
            this.colTIME,
            this.colBEM,
            this.colDOS,
            this.colTIT});
            this.messreihegridView.GridControl = this.messreihegridControl;
            this.messreihegridView.Name = "messreihegridView";
            this.messreihegridView.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.True;
            this.messreihegridView.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.True;
            this.messreihegridView.OptionsCustomization.AllowFilter = false;
            this.messreihegridView.OptionsCustomization.AllowGroup = false;
            this.messreihegridView.OptionsMenu.EnableColumnMenu = false;
            this.messreihegridView.OptionsMenu.EnableFooterMenu = false;
            this.messreihegridView.OptionsMenu.EnableGroupPanelMenu = false;
            this.messreihegridView.OptionsMenu.ShowAutoFilterRowItem = false;
            this.messreihegridView.OptionsMenu.ShowDateTimeGroupIntervalItems = false;
            this.messreihegridView.OptionsMenu.ShowGroupSortSummaryItems = false;
            this.messreihegridView.OptionsMenu.ShowSplitItem = false;
            this.messreihegridView.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            this.messreihegridView.OptionsView.ShowGroupPanel = false;
            this.messreihegridView.InitNewRow += new DevExpress.XtraGrid.Views.Grid.InitNewRowEventHandler(this.messreihegridView_InitNewRow);
            this.messreihegridView.ShownEditor += new System.EventHandler(this.messreihegridView_ShownEditor);
            this.messreihegridView.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.messreihegridView_FocusedRowChanged);
            this.messreihegridView.FocusedColumnChanged += new DevExpress.XtraGrid.Views.Base.FocusedColumnChangedEventHandler(this.messreihegridView_FocusedColumnChanged);
            this.messreihegridView.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.messreihegridView_CellValueChanged);
            this.messreihegridView.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.messreihegridView_CustomColumnDisplayText);
            // 
            // colDEL
            // 
            this.colDEL.AppearanceCell.Options.UseImage = true;
            this.colDEL.AppearanceCell.Options.UseTextOptions = true;
            this.colDEL.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colDEL.AppearanceHeader.Options.UseTextOptions = true;
            this.colDEL.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colDEL.Caption = "Löschen";
            this.colDEL.ColumnEdit = this.deleteItemButtonEdit;
            this.colDEL.FieldName = "DEL";
            this.colDEL.MaxWidth = 50;
            this.colDEL.MinWidth = 50;
            this.colDEL.Name = "colDEL";
            this.colDEL.OptionsColumn.AllowIncrementalSearch = false;
            this.colDEL.OptionsColumn.AllowMove = false;
            this.colDEL.OptionsColumn.AllowShowHide = false;
            this.colDEL.OptionsColumn.AllowSize = false;
            this.colDEL.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colDEL.OptionsColumn.FixedWidth = true;
            this.colDEL.OptionsColumn.ShowInCustomizationForm = false;
            this.colDEL.OptionsColumn.ShowInExpressionEditor = false;
            this.colDEL.OptionsColumn.TabStop = false;
            this.colDEL.OptionsFilter.AllowAutoFilter = false;
            this.colDEL.OptionsFilter.AllowFilter = false;
            this.colDEL.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            this.colDEL.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.colDEL.Visible = true;
            this.colDEL.VisibleIndex = 0;
            this.colDEL.Width = 50;
            // 
            // deleteItemButtonEdit
            // 
            this.deleteItemButtonEdit.AutoHeight = false;
            serializableAppearanceObject1.Options.UseTextOptions = true;
            serializableAppearanceObject1.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.deleteItemButtonEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", 40, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, global::Quaratra.Properties.Resources.Ribbon_Exit_16x16, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.deleteItemButtonEdit.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.deleteItemButtonEdit.Name = "deleteItemButtonEdit";
            this.deleteItemButtonEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.deleteItemButtonEdit_ButtonClick);
            // 
            // colID
            // 
            this.colID.AppearanceCell.Options.UseTextOptions = true;
            this.colID.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colID.AppearanceHeader.Options.UseTextOptions = true;
            this.colID.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colID.Caption = "ID";
            this.colID.DisplayFormat.FormatString = "##0";
            this.colID.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colID.FieldName = "ID";
            this.colID.MaxWidth = 50;
            this.colID.MinWidth = 50;
            this.colID.Name = "colID";
            this.colID.OptionsColumn.AllowEdit = false;
            this.colID.OptionsColumn.AllowFocus = false;
            this.colID.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colID.OptionsColumn.AllowMove = false;
            this.colID.OptionsColumn.AllowShowHide = false;
            this.colID.OptionsColumn.AllowSize = false;
            this.colID.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colID.OptionsColumn.FixedWidth = true;
            this.colID.OptionsColumn.ReadOnly = true;
            this.colID.OptionsColumn.ShowInCustomizationForm = false;
            this.colID.OptionsColumn.ShowInExpressionEditor = false;
            this.colID.OptionsColumn.TabStop = false;
            this.colID.Visible = true;
            this.colID.VisibleIndex = 1;
            this.colID.Width = 50;
            // 
            // colX
            // 
            this.colX.AppearanceCell.Options.UseTextOptions = true;
            this.colX.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colX.AppearanceHeader.Options.UseTextOptions = true;
            this.colX.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colX.Caption = "X";
            this.colX.DisplayFormat.FormatString = "#0.00";
            this.colX.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colX.FieldName = "X";
            this.colX.MaxWidth = 60;
            this.colX.MinWidth = 60;
            this.colX.Name = "colX";
            this.colX.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colX.OptionsColumn.AllowIncrementalSearch = false;
            this.colX.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colX.OptionsColumn.AllowMove = false;
            this.colX.OptionsColumn.AllowShowHide = false;
            this.colX.OptionsColumn.AllowSize = false;
            this.colX.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colX.OptionsColumn.FixedWidth = true;
            this.colX.OptionsColumn.ShowInCustomizationForm = false;
            this.colX.OptionsColumn.ShowInExpressionEditor = false;
            this.colX.Visible = true;
            this.colX.VisibleIndex = 2;
            this.colX.Width = 60;
            // 
            // colY
            // 
            this.colY.AppearanceCell.Options.UseTextOptions = true;
            this.colY.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colY.AppearanceHeader.Options.UseTextOptions = true;
            this.colY.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colY.Caption = "Y";
            this.colY.DisplayFormat.FormatString = "#0.0000";
            this.colY.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colY.FieldName = "Y";
            this.colY.MaxWidth = 80;
            this.colY.MinWidth = 80;
            this.colY.Name = "colY";
            this.colY.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colY.OptionsColumn.AllowIncrementalSearch = false;
            this.colY.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colY.OptionsColumn.AllowMove = false;
            this.colY.OptionsColumn.AllowShowHide = false;
            this.colY.OptionsColumn.AllowSize = false;
            this.colY.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colY.OptionsColumn.FixedWidth = true;
            this.colY.OptionsColumn.ShowInCustomizationForm = false;
            this.colY.OptionsColumn.ShowInExpressionEditor = false;
            this.colY.Visible = true;
            this.colY.VisibleIndex = 3;
            this.colY.Width = 80;
            // 
            // colTIME
            // 
            this.colTIME.AppearanceCell.Options.UseTextOptions = true;
            this.colTIME.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colTIME.AppearanceHeader.Options.UseTextOptions = true;
            this.colTIME.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colTIME.Caption = "Uhrzeit";
            this.colTIME.ColumnEdit = this.repositoryItemTimeEdit;
            this.colTIME.FieldName = "TIME";
            this.colTIME.MaxWidth = 75;
            this.colTIME.MinWidth = 75;
            this.colTIME.Name = "colTIME";
            this.colTIME.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colTIME.OptionsColumn.AllowIncrementalSearch = false;
            this.colTIME.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colTIME.OptionsColumn.AllowMove = false;
            this.colTIME.OptionsColumn.AllowShowHide = false;
            this.colTIME.OptionsColumn.AllowSize = false;
            this.colTIME.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colTIME.OptionsColumn.FixedWidth = true;
            this.colTIME.OptionsColumn.ShowInCustomizationForm = false;
            this.colTIME.OptionsColumn.ShowInExpressionEditor = false;
            this.colTIME.Visible = true;
            this.colTIME.VisibleIndex = 4;
            // 
            // repositoryItemTimeEdit
            // 
            this.repositoryItemTimeEdit.AutoHeight = false;
            this.repositoryItemTimeEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemTimeEdit.DisplayFormat.FormatString = "HH:mm:ss";
            this.repositoryItemTimeEdit.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.repositoryItemTimeEdit.EditFormat.FormatString = "HH:mm:ss";
            this.repositoryItemTimeEdit.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.repositoryItemTimeEdit.Mask.EditMask = "HH:mm:ss";
            this.repositoryItemTimeEdit.Mask.ShowPlaceHolders = false;
            this.repositoryItemTimeEdit.Mask.UseMaskAsDisplayFormat = true;
            this.repositoryItemTimeEdit.Name = "repositoryItemTimeEdit";
            this.repositoryItemTimeEdit.TimeEditStyle = DevExpress.XtraEditors.Repository.TimeEditStyle.TouchUI;
            this.repositoryItemTimeEdit.UseReadOnlyAppearance = false;
            // 
            // colBEM
            // 
            this.colBEM.Caption = "Kommentar";
            this.colBEM.FieldName = "BEM";
            this.colBEM.Name = "colBEM";
            this.colBEM.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colBEM.OptionsColumn.AllowIncrementalSearch = false;
            this.colBEM.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colBEM.OptionsColumn.AllowMove = false;
            this.colBEM.OptionsColumn.AllowShowHide = false;
            this.colBEM.OptionsColumn.AllowSize = false;
            this.colBEM.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colBEM.OptionsColumn.ShowInCustomizationForm = false;
            this.colBEM.OptionsColumn.ShowInExpressionEditor = false;
            this.colBEM.Visible = true;
            this.colBEM.VisibleIndex = 5;
            this.colBEM.Width = 252;
            // 
            // colDOS
            // 
            this.colDOS.Caption = "DOS";
            this.colDOS.DisplayFormat.FormatString = "#0.00";
            this.colDOS.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colDOS.FieldName = "DOS";
            this.colDOS.Name = "colDOS";
            this.colDOS.OptionsColumn.AllowEdit = false;
            this.colDOS.OptionsColumn.AllowFocus = false;
            this.colDOS.OptionsColumn.AllowIncrementalSearch = false;
            this.colDOS.OptionsColumn.AllowMove = false;
            this.colDOS.OptionsColumn.AllowShowHide = false;
            this.colDOS.OptionsColumn.AllowSize = false;
            this.colDOS.OptionsColumn.ShowCaption = false;
            this.colDOS.OptionsColumn.ShowInCustomizationForm = false;
            this.colDOS.OptionsColumn.ShowInExpressionEditor = false;
            this.colDOS.OptionsColumn.TabStop = false;
            // 
            // colTIT
            // 
            this.colTIT.Caption = "TIT";
            this.colTIT.DisplayFormat.FormatString = "#0.00";
            this.colTIT.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colTIT.FieldName = "TIT";
            this.colTIT.Name = "colTIT";
            this.colTIT.OptionsColumn.AllowEdit = false;
            this.colTIT.OptionsColumn.AllowFocus = false;
            this.colTIT.OptionsColumn.AllowIncrementalSearch = false;
            this.colTIT.OptionsColumn.AllowMove = false;
            this.colTIT.OptionsColumn.AllowShowHide = false;
            this.colTIT.OptionsColumn.AllowSize = false;
            this.colTIT.OptionsColumn.FixedWidth = true;
            this.colTIT.OptionsColumn.ShowCaption = false;
            this.colTIT.OptionsColumn.ShowInCustomizationForm = false;
            this.colTIT.OptionsColumn.ShowInExpressionEditor = false;
            this.colTIT.OptionsColumn.TabStop = false;
            // 
            // xtraTabbedMdiManager1
            // 
            this.xtraTabbedMdiManager1.ClosePageButtonShowMode = DevExpress.XtraTab.ClosePageButtonShowMode.InAllTabPagesAndTabControlHeader;
            this.xtraTabbedMdiManager1.FloatOnDoubleClick = DevExpress.Utils.DefaultBoolean.True;
            this.xtraTabbedMdiManager1.FloatOnDrag = DevExpress.Utils.DefaultBoolean.True;
            this.xtraTabbedMdiManager1.MdiParent = this;
            // 
            // barEditItem1
            // 
            this.barEditItem1.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Left;
            this.barEditItem1.AllowRightClickInMenu = false;
            this.barEditItem1.CanOpenEdit = false;
            this.barEditItem1.Caption = "Sage-Server:       ";
            this.barEditItem1.Edit = this.repositoryItemTextEdit1;
            this.barEditItem1.EditWidth = 100;
            this.barEditItem1.Enabled = false;
            this.barEditItem1.Hint = "Name des Servers der Datenbank";
            this.barEditItem1.Id = 73;
            this.barEditItem1.ItemAppearance.Disabled.Font = new System.Drawing.Font("Consolas", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.barEditItem1.ItemAppearance.Disabled.Options.UseFont = true;
            this.barEditItem1.Name = "barEditItem1";
            // 
            // mainformtimer
            // 
            this.mainformtimer.Enabled = true;
            this.mainformtimer.Interval = 1000;
            this.mainformtimer.Tick += new System.EventHandler(this.mainformtimer_Tick);
            // 
            // chartControl1
            // 
            this.chartControl1.BorderOptions.Visibility = DevExpress.Utils.DefaultBoolean.False;
            this.chartControl1.DataBindings = null;
            xyDiagram1.AxisX.VisibleInPanesSerializable = "-1";
            xyDiagram1.AxisY.VisibleInPanesSerializable = "-1";
            this.chartControl1.Diagram = xyDiagram1;
            this.chartControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chartControl1.Legend.Visibility = DevExpress.Utils.DefaultBoolean.False;
            this.chartControl1.Location = new System.Drawing.Point(644, 348);
            this.chartControl1.Name = "chartControl1";
            series1.Name = "Reihe1";
            series1.View = lineSeriesView1;
            this.chartControl1.SeriesSerializable = new DevExpress.XtraCharts.Series[] {
        series1};
            this.chartControl1.Size = new System.Drawing.Size(699, 455);
            this.chartControl1.TabIndex = 5;
            // 
            // bildpictureEdit
            // 
            this.bildpictureEdit.Location = new System.Drawing.Point(644, 348);
            this.bildpictureEdit.MenuManager = this.ribbonControl;
            this.bildpictureEdit.Name = "bildpictureEdit";
            this.bildpictureEdit.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.bildpictureEdit.Size = new System.Drawing.Size(527, 299);
            this.bildpictureEdit.TabIndex = 10;
            // 
            // kontlesentimer
            // 
            this.kontlesentimer.Interval = 1000;
            this.kontlesentimer.Tick += new System.EventHandler(this.kontlesentimer_Tick);
            // 
            // caltimer
            // 
            this.caltimer.Enabled = true;
            this.caltimer.Interval = 60000;
            this.caltimer.Tick += new System.EventHandler(this.caltimer_Tick);
            // 
            // MainForm
            // 
            this.AllowFormGlass = DevExpress.Utils.DefaultBoolean.False;
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1343, 834);
            this.Controls.Add(this.bildpictureEdit);
            this.Controls.Add(this.chartControl1);
            this.Controls.Add(this.leftdockPanel);
            this.Controls.Add(this.topdockPanel);
            this.Controls.Add(this.ribbonStatusBar);
            this.Controls.Add(this.ribbonControl);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsMdiContainer = true;
            this.MinimumSize = new System.Drawing.Size(1024, 800);
            this.Name = "MainForm";
            this.Ribbon = this.ribbonControl;
            this.StatusBar = this.ribbonStatusBar;
            this.Text = "Garnevel 2.0";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.Resize += new System.EventHandler(this.MainForm_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.appMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonImageCollection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonImageCollectionLarge)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.autoItemCheckEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.parasaveItemCheckEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.defaultBarAndDockingController1.Controller)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).EndInit();
            this.topdockPanel.ResumeLayout(false);
            this.dockPanel1_Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cbLinien.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tittextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.titlabeltextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dostextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.doslabeltextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.titletextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.yachsetextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.yachselabeltextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xachsetextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xachselabeltextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infomemoEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infolabeltextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.datumtextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nametextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.datumlabeltextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.namelabeltextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.logopictureEdit.Properties)).EndInit();
            this.leftdockPanel.ResumeLayout(false);
            this.controlContainer1.ResumeLayout(false);
            this.controlContainer1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kontlesentimertextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbUhrzeit.Properties)).EndInit();
            this.gbWerte.ResumeLayout(false);
            this.gbWerte.PerformLayout();
            this.gbAuswahl.ResumeLayout(false);
            this.gbAuswahl.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rangeTrackBarControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rangeTrackBarControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.titrexgridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.titrexgridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.messreihegridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.messreihegridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deleteItemButtonEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTimeEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabbedMdiManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(xyDiagram1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bildpictureEdit.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
