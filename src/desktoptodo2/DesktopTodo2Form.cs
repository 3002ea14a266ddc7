/*
 * Builds the main ribbon window: a ribbon with an application menu, quick-access toolbar and
 * status bar, a navigation pane, and a tab control holding a task view, a scheduler and a note
 * view. InitializeComponent creates every component, sets its properties inside BeginInit/EndInit
 * and SuspendLayout/ResumeLayout brackets, and wires the events to the form's own handler methods.
 * Several bar items are shared by the ribbon, the application menu, the status bar and the popup
 * menu, so one click handler serves every place an item appears. Dispose detaches the static
 * power-mode subscription, then releases the component container and Adb.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Resources;
using System.ComponentModel;
using System.Collections.Generic;

using DevExpress.LookAndFeel;
using DevExpress.XtraBars;
using DevExpress.XtraScheduler;
using DevExpress.XtraScheduler.UI;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Card;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraSplashScreen;
using DevExpress.XtraTab;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraNavBar;

using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

using NLog;

using DevExpress.XtraRichEdit;
using System.Web;
using Galvonix.DesktopTodo2.Controller;

namespace desktoptodo2
{
    public partial class DesktopTodo2Form : DevExpress.XtraBars.Ribbon.RibbonForm, IApplicationView
    {
        /// <summary>
        /// Creates every object first, then opens the BeginInit and SuspendLayout brackets, and
        /// only then sets properties. Controls inside the brackets defer their reaction until the
        /// matching EndInit or ResumeLayout near the end of the method. The local
        /// splashScreenManager1 uses SplashScreen1 and is not kept in a field, unlike
        /// splashScreenManager, which uses WaitForm1.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraSplashScreen.SplashScreenManager splashScreenManager1 = new DevExpress.XtraSplashScreen.SplashScreenManager(this, typeof(Galvonix.DesktopTodo2.SplashScreen1), true, true);
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DesktopTodo2Form));
            DevExpress.XtraScheduler.TimeRuler timeRuler1 = new DevExpress.XtraScheduler.TimeRuler();
            DevExpress.XtraScheduler.TimeRuler timeRuler2 = new DevExpress.XtraScheduler.TimeRuler();
            this.ribbonControl = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.applicationMenu = new DevExpress.XtraBars.Ribbon.ApplicationMenu(this.components);
            this.appMenuBarButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.appMenuBarButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.appMenuBarButtonItem3 = new DevExpress.XtraBars.BarButtonItem();
            this.appMenuBarButtonItem4 = new DevExpress.XtraBars.BarButtonItem();
            this.appMenuBarButtonItem5 = new DevExpress.XtraBars.BarButtonItem();
            this.appMenuBarButtonItem6 = new DevExpress.XtraBars.BarButtonItem();
            this.exitBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.newBarButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.newBarButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.editBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.deleteBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.filterBarCheckItem1 = new DevExpress.XtraBars.BarCheckItem();
            this.filterBarCheckItem2 = new DevExpress.XtraBars.BarCheckItem();
            this.filterBarCheckItem3 = new DevExpress.XtraBars.BarCheckItem();
            this.optionsBarSubItem = new DevExpress.XtraBars.BarSubItem();
            this.optionBarButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.optionBarButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.optionBarButtonItem3 = new DevExpress.XtraBars.BarButtonItem();
            this.optionBarButtonItem4 = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonGalleryBarItem = new DevExpress.XtraBars.RibbonGalleryBarItem();
            this.toolsBarButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.toolsBarButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.toolsBarButtonItem3 = new DevExpress.XtraBars.BarButtonItem();
            this.toolsBarButtonItem4 = new DevExpress.XtraBars.BarButtonItem();
            this.extraBarButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.extraBarButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.extraBarButtonItem3 = new DevExpress.XtraBars.BarButtonItem();
            this.toggleBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.extraBarButtonItem4 = new DevExpress.XtraBars.BarButtonItem();
            this.actionBarButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.actionBarButtonItem3 = new DevExpress.XtraBars.BarButtonItem();
            this.actionBarButtonItem4 = new DevExpress.XtraBars.BarButtonItem();
            this.actionBarButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.viewBarButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.viewBarButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.statusBarStaticItem1 = new DevExpress.XtraBars.BarStaticItem();
            this.switchToDayViewItem = new DevExpress.XtraScheduler.UI.SwitchToDayViewItem();
            this.switchToWorkWeekViewItem = new DevExpress.XtraScheduler.UI.SwitchToWorkWeekViewItem();
            this.switchToWeekViewItem = new DevExpress.XtraScheduler.UI.SwitchToWeekViewItem();
            this.switchToMonthViewItem = new DevExpress.XtraScheduler.UI.SwitchToMonthViewItem();
            this.switchToTimelineViewItem = new DevExpress.XtraScheduler.UI.SwitchToTimelineViewItem();
            this.switchToGanttViewItem = new DevExpress.XtraScheduler.UI.SwitchToGanttViewItem();
            this.switchTimeScalesItem = new DevExpress.XtraScheduler.UI.SwitchTimeScalesItem();
            this.changeScaleWidthItem = new DevExpress.XtraScheduler.UI.ChangeScaleWidthItem();
            this.repositoryItemSpinEdit = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.switchTimeScalesCaptionItem = new DevExpress.XtraScheduler.UI.SwitchTimeScalesCaptionItem();
            this.switchCompressWeekendItem = new DevExpress.XtraScheduler.UI.SwitchCompressWeekendItem();
            this.switchShowWorkTimeOnlyItem = new DevExpress.XtraScheduler.UI.SwitchShowWorkTimeOnlyItem();
            this.switchCellsAutoHeightItem = new DevExpress.XtraScheduler.UI.SwitchCellsAutoHeightItem();
            this.changeSnapToCellsUIItem = new DevExpress.XtraScheduler.UI.ChangeSnapToCellsUIItem();
            this.newAppointmentItem = new DevExpress.XtraScheduler.UI.NewAppointmentItem();
            this.newRecurringAppointmentItem = new DevExpress.XtraScheduler.UI.NewRecurringAppointmentItem();
            this.navigateViewBackwardItem = new DevExpress.XtraScheduler.UI.NavigateViewBackwardItem();
            this.navigateViewForwardItem = new DevExpress.XtraScheduler.UI.NavigateViewForwardItem();
            this.gotoTodayItem = new DevExpress.XtraScheduler.UI.GotoTodayItem();
            this.viewZoomInItem = new DevExpress.XtraScheduler.UI.ViewZoomInItem();
            this.viewZoomOutItem = new DevExpress.XtraScheduler.UI.ViewZoomOutItem();
            this.groupByNoneItem = new DevExpress.XtraScheduler.UI.GroupByNoneItem();
            this.groupByDateItem = new DevExpress.XtraScheduler.UI.GroupByDateItem();
            this.groupByResourceItem = new DevExpress.XtraScheduler.UI.GroupByResourceItem();
            this.statusBarStaticItem2 = new DevExpress.XtraBars.BarStaticItem();
            this.statusBarStaticItem3 = new DevExpress.XtraBars.BarStaticItem();
            this.newBarButtonItem3 = new DevExpress.XtraBars.BarButtonItem();
            this.refreshBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.viewBarButtonItem3 = new DevExpress.XtraBars.BarButtonItem();
            this.statusBarStaticItem4 = new DevExpress.XtraBars.BarStaticItem();
            this.statusBarStaticItem5 = new DevExpress.XtraBars.BarStaticItem();
            this.calendarRibbonPageCategory = new DevExpress.XtraBars.Ribbon.RibbonPageCategory();
            this.calendarRibbonPage = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.calendarViewRibbonPageGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.calendarNavigationRibbonPageGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.mainRibbonPage = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.taskRibbonPageGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.filterRibbonPageGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.toolsRibbonPageGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.actionsRibbonPageGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.viewRibbonPage = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.galleryRibbonPageGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.viewRibbonPageGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.extraRibbonPage = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.extraRibbonPageGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.repositoryItemRadioGroup1 = new DevExpress.XtraEditors.Repository.RepositoryItemRadioGroup();
            this.repositoryItemRadioGroup2 = new DevExpress.XtraEditors.Repository.RepositoryItemRadioGroup();
            this.ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.barCheckItem1 = new DevExpress.XtraBars.BarCheckItem();
            this.barCheckItem2 = new DevExpress.XtraBars.BarCheckItem();
            this.barCheckItem3 = new DevExpress.XtraBars.BarCheckItem();
            this.xtraTabControl = new DevExpress.XtraTab.XtraTabControl();
            this.taskTabPage = new DevExpress.XtraTab.XtraTabPage();
            this.taskView = new Galvonix.DesktopTodo2.TaskView();
            this.calendarTabPage = new DevExpress.XtraTab.XtraTabPage();
            this.schedulerControl = new DevExpress.XtraScheduler.SchedulerControl();
            this.schedulerStorage = new DevExpress.XtraScheduler.SchedulerStorage(this.components);
            this.noteTabPage = new DevExpress.XtraTab.XtraTabPage();
            this.noteView = new Galvonix.DesktopTodo2.NoteView();
            this.navBarControl = new DevExpress.XtraNavBar.NavBarControl();
            this.navBarGroup1 = new DevExpress.XtraNavBar.NavBarGroup();
            this.navBarGroup2 = new DevExpress.XtraNavBar.NavBarGroup();
            this.navBarGroup3 = new DevExpress.XtraNavBar.NavBarGroup();
            this.navBarGroup4 = new DevExpress.XtraNavBar.NavBarGroup();
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.splashScreenManager = new DevExpress.XtraSplashScreen.SplashScreenManager(this, typeof(Galvonix.DesktopTodo2.WaitForm1), true, true);
            this.schedulerBarController = new DevExpress.XtraScheduler.UI.SchedulerBarController();
            this.popupMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.timer = new System.Windows.Forms.Timer(this.components);
            this.defaultLookAndFeel = new DevExpress.LookAndFeel.DefaultLookAndFeel(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.applicationMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRadioGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRadioGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl)).BeginInit();
            this.xtraTabControl.SuspendLayout();
            this.taskTabPage.SuspendLayout();
            this.calendarTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.schedulerControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.schedulerStorage)).BeginInit();
            this.noteTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.navBarControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.schedulerBarController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbonControl
            // 
            this.ribbonControl.ApplicationButtonDropDownControl = this.applicationMenu;
            this.ribbonControl.ExpandCollapseItem.Id = 0;
            this.ribbonControl.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonControl.ExpandCollapseItem,
            this.newBarButtonItem2,
            this.newBarButtonItem1,
            this.editBarButtonItem,
            this.deleteBarButtonItem,
            this.filterBarCheckItem1,
            this.filterBarCheckItem2,
            this.filterBarCheckItem3,
            this.optionsBarSubItem,
            this.ribbonGalleryBarItem,
            this.toolsBarButtonItem1,
            this.toolsBarButtonItem2,
            this.toolsBarButtonItem3,
            this.toolsBarButtonItem4,
            this.extraBarButtonItem1,
            this.extraBarButtonItem2,
            this.extraBarButtonItem3,
            this.exitBarButtonItem,
            this.appMenuBarButtonItem1,
            this.toggleBarButtonItem,
            this.extraBarButtonItem4,
            this.actionBarButtonItem2,
            this.actionBarButtonItem3,
            this.actionBarButtonItem4,
            this.actionBarButtonItem1,
            this.viewBarButtonItem1,
            this.viewBarButtonItem2,
            this.statusBarStaticItem1,
            this.switchToDayViewItem,
            this.switchToWorkWeekViewItem,
            this.switchToWeekViewItem,
            this.switchToMonthViewItem,
            this.switchToTimelineViewItem,
            this.switchToGanttViewItem,
            this.switchTimeScalesItem,
            this.changeScaleWidthItem,
            this.switchTimeScalesCaptionItem,
            this.switchCompressWeekendItem,
            this.switchShowWorkTimeOnlyItem,
            this.switchCellsAutoHeightItem,
            this.changeSnapToCellsUIItem,
            this.newAppointmentItem,
            this.newRecurringAppointmentItem,
            this.navigateViewBackwardItem,
            this.navigateViewForwardItem,
            this.gotoTodayItem,
            this.viewZoomInItem,
            this.viewZoomOutItem,
            this.groupByNoneItem,
            this.groupByDateItem,
            this.groupByResourceItem,
            this.optionBarButtonItem1,
            this.optionBarButtonItem2,
            this.optionBarButtonItem4,
            this.optionBarButtonItem3,
            this.appMenuBarButtonItem6,
            this.statusBarStaticItem2,
            this.statusBarStaticItem3,
            this.newBarButtonItem3,
            this.refreshBarButtonItem,
            this.viewBarButtonItem3,
            this.appMenuBarButtonItem2,
            this.appMenuBarButtonItem3,
            this.appMenuBarButtonItem4,
            this.appMenuBarButtonItem5,
            this.statusBarStaticItem4,
            this.statusBarStaticItem5});
            this.ribbonControl.Location = new System.Drawing.Point(0, 0);
            this.ribbonControl.MaxItemId = 7;
            this.ribbonControl.Name = "ribbonControl";
            this.ribbonControl.PageCategories.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageCategory[] {
            this.calendarRibbonPageCategory});
            this.ribbonControl.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.mainRibbonPage,
            this.viewRibbonPage,
            this.extraRibbonPage});
            this.ribbonControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemRadioGroup1,
            this.repositoryItemRadioGroup2,
            this.repositoryItemSpinEdit});
            this.ribbonControl.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2010;
            this.ribbonControl.Size = new System.Drawing.Size(798, 147);
            this.ribbonControl.StatusBar = this.ribbonStatusBar;
            this.ribbonControl.Toolbar.ItemLinks.Add(this.newBarButtonItem1);
            this.ribbonControl.Toolbar.ItemLinks.Add(this.newBarButtonItem2);
            // 
            // applicationMenu
            // 
            this.applicationMenu.ItemLinks.Add(this.appMenuBarButtonItem1);
            this.applicationMenu.ItemLinks.Add(this.appMenuBarButtonItem2, true);
            this.applicationMenu.ItemLinks.Add(this.appMenuBarButtonItem3);
            this.applicationMenu.ItemLinks.Add(this.appMenuBarButtonItem4, true);
            this.applicationMenu.ItemLinks.Add(this.appMenuBarButtonItem5);
            this.applicationMenu.ItemLinks.Add(this.appMenuBarButtonItem6);
            this.applicationMenu.ItemLinks.Add(this.exitBarButtonItem, true);
            this.applicationMenu.MenuDrawMode = DevExpress.XtraBars.MenuDrawMode.SmallImagesText;
            this.applicationMenu.Name = "applicationMenu";
            this.applicationMenu.Ribbon = this.ribbonControl;
            // 
            // appMenuBarButtonItem1
            // 
            this.appMenuBarButtonItem1.Caption = "";
            this.appMenuBarButtonItem1.Glyph = ((System.Drawing.Image)(resources.GetObject("appMenuBarButtonItem1.Glyph")));
            this.appMenuBarButtonItem1.Id = 41;
            this.appMenuBarButtonItem1.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("appMenuBarButtonItem1.LargeGlyph")));
            this.appMenuBarButtonItem1.Name = "appMenuBarButtonItem1";
            this.appMenuBarButtonItem1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.appMenuBarButtonItem1_ItemClick);
            // 
            // appMenuBarButtonItem2
            // 
            this.appMenuBarButtonItem2.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.appMenuBarButtonItem2.Caption = "";
            this.appMenuBarButtonItem2.Glyph = ((System.Drawing.Image)(resources.GetObject("appMenuBarButtonItem2.Glyph")));
            this.appMenuBarButtonItem2.Id = 1;
            this.appMenuBarButtonItem2.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("appMenuBarButtonItem2.LargeGlyph")));
            this.appMenuBarButtonItem2.Name = "appMenuBarButtonItem2";
            this.appMenuBarButtonItem2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.appMenuBarButtonItem2_ItemClick);
            // 
            // appMenuBarButtonItem3
            // 
            this.appMenuBarButtonItem3.Caption = "";
            this.appMenuBarButtonItem3.Glyph = ((System.Drawing.Image)(resources.GetObject("appMenuBarButtonItem3.Glyph")));
            this.appMenuBarButtonItem3.Id = 2;
            this.appMenuBarButtonItem3.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("appMenuBarButtonItem3.LargeGlyph")));
            this.appMenuBarButtonItem3.Name = "appMenuBarButtonItem3";
            this.appMenuBarButtonItem3.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.appMenuBarButtonItem3_ItemClick);
            // 
            // appMenuBarButtonItem4
            // 
            this.appMenuBarButtonItem4.Caption = "";
            this.appMenuBarButtonItem4.Glyph = ((System.Drawing.Image)(resources.GetObject("appMenuBarButtonItem4.Glyph")));
            this.appMenuBarButtonItem4.Id = 3;
            this.appMenuBarButtonItem4.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("appMenuBarButtonItem4.LargeGlyph")));
            this.appMenuBarButtonItem4.Name = "appMenuBarButtonItem4";
            this.appMenuBarButtonItem4.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.appMenuBarButtonItem4_ItemClick);
            // 
            // appMenuBarButtonItem5
            // 
            this.appMenuBarButtonItem5.Caption = "";
            this.appMenuBarButtonItem5.Glyph = ((System.Drawing.Image)(resources.GetObject("appMenuBarButtonItem5.Glyph")));
            this.appMenuBarButtonItem5.Id = 4;
            this.appMenuBarButtonItem5.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("appMenuBarButtonItem5.LargeGlyph")));
            this.appMenuBarButtonItem5.Name = "appMenuBarButtonItem5";
            this.appMenuBarButtonItem5.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.appMenuBarButtonItem5_ItemClick);
            // 
            // appMenuBarButtonItem6
            // 
            this.appMenuBarButtonItem6.Caption = "";
            this.appMenuBarButtonItem6.Glyph = ((System.Drawing.Image)(resources.GetObject("appMenuBarButtonItem6.Glyph")));
            this.appMenuBarButtonItem6.Id = 93;
            this.appMenuBarButtonItem6.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("appMenuBarButtonItem6.LargeGlyph")));
            this.appMenuBarButtonItem6.Name = "appMenuBarButtonItem6";
            this.appMenuBarButtonItem6.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.appMenuBarButtonItem6_ItemClick);
            // 
            // exitBarButtonItem
            // 
            this.exitBarButtonItem.Caption = "";
            this.exitBarButtonItem.Description = "";
            this.exitBarButtonItem.Glyph = ((System.Drawing.Image)(resources.GetObject("exitBarButtonItem.Glyph")));
            this.exitBarButtonItem.Id = 40;
            this.exitBarButtonItem.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Q));
            this.exitBarButtonItem.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("exitBarButtonItem.LargeGlyph")));
            this.exitBarButtonItem.Name = "exitBarButtonItem";
            this.exitBarButtonItem.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            this.exitBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.exitBarButtonItem_ItemClick);
            // 
            // newBarButtonItem2
            // 
            this.newBarButtonItem2.Caption = "";
            this.newBarButtonItem2.Glyph = ((System.Drawing.Image)(resources.GetObject("newBarButtonItem2.Glyph")));
            this.newBarButtonItem2.Id = 3;
            this.newBarButtonItem2.ItemShortcut = new DevExpress.XtraBars.BarShortcut(((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift) 
            | System.Windows.Forms.Keys.N))));
            this.newBarButtonItem2.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("newBarButtonItem2.LargeGlyph")));
            this.newBarButtonItem2.Name = "newBarButtonItem2";
            this.newBarButtonItem2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.newBarButtonItem2_ItemClick);
            // 
            // newBarButtonItem1
            // 
            this.newBarButtonItem1.Caption = "";
            this.newBarButtonItem1.Glyph = ((System.Drawing.Image)(resources.GetObject("newBarButtonItem1.Glyph")));
            this.newBarButtonItem1.Id = 5;
            this.newBarButtonItem1.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.N));
            this.newBarButtonItem1.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("newBarButtonItem1.LargeGlyph")));
            this.newBarButtonItem1.Name = "newBarButtonItem1";
            this.newBarButtonItem1.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.newBarButtonItem1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.newBarButtonItem1_ItemClick);
            // 
            // editBarButtonItem
            // 
            this.editBarButtonItem.Caption = "";
            this.editBarButtonItem.Glyph = ((System.Drawing.Image)(resources.GetObject("editBarButtonItem.Glyph")));
            this.editBarButtonItem.Id = 7;
            this.editBarButtonItem.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.E));
            this.editBarButtonItem.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("editBarButtonItem.LargeGlyph")));
            this.editBarButtonItem.Name = "editBarButtonItem";
            this.editBarButtonItem.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            this.editBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.editBarButtonItem_ItemClick);
            // 
            // deleteBarButtonItem
            // 
            this.deleteBarButtonItem.Caption = "";
            this.deleteBarButtonItem.Glyph = ((System.Drawing.Image)(resources.GetObject("deleteBarButtonItem.Glyph")));
            this.deleteBarButtonItem.Id = 8;
            this.deleteBarButtonItem.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Delete));
            this.deleteBarButtonItem.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("deleteBarButtonItem.LargeGlyph")));
            this.deleteBarButtonItem.Name = "deleteBarButtonItem";
            this.deleteBarButtonItem.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            this.deleteBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.deleteBarButtonItem_ItemClick);
            // 
            // filterBarCheckItem1
            // 
            this.filterBarCheckItem1.Caption = "";
            this.filterBarCheckItem1.CheckBoxVisibility = DevExpress.XtraBars.CheckBoxVisibility.BeforeText;
            this.filterBarCheckItem1.Checked = true;
            this.filterBarCheckItem1.Id = 16;
            this.filterBarCheckItem1.Name = "filterBarCheckItem1";
            this.filterBarCheckItem1.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.filterBarCheckItem_CheckedChanged);
            // 
            // filterBarCheckItem2
            // 
            this.filterBarCheckItem2.Caption = "";
            this.filterBarCheckItem2.CheckBoxVisibility = DevExpress.XtraBars.CheckBoxVisibility.BeforeText;
            this.filterBarCheckItem2.Checked = true;
            this.filterBarCheckItem2.Id = 17;
            this.filterBarCheckItem2.Name = "filterBarCheckItem2";
            this.filterBarCheckItem2.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.filterBarCheckItem_CheckedChanged);
            // 
            // filterBarCheckItem3
            // 
            this.filterBarCheckItem3.Caption = "";
            this.filterBarCheckItem3.CheckBoxVisibility = DevExpress.XtraBars.CheckBoxVisibility.BeforeText;
            this.filterBarCheckItem3.Checked = true;
            this.filterBarCheckItem3.Id = 18;
            this.filterBarCheckItem3.Name = "filterBarCheckItem3";
            this.filterBarCheckItem3.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.filterBarCheckItem_CheckedChanged);
            // 
            // optionsBarSubItem
            // 
            this.optionsBarSubItem.Caption = "";
            this.optionsBarSubItem.Glyph = ((System.Drawing.Image)(resources.GetObject("optionsBarSubItem.Glyph")));
            this.optionsBarSubItem.Id = 23;
            this.optionsBarSubItem.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("optionsBarSubItem.LargeGlyph")));
            this.optionsBarSubItem.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.optionBarButtonItem1),
            new DevExpress.XtraBars.LinkPersistInfo(this.optionBarButtonItem2),
            new DevExpress.XtraBars.LinkPersistInfo(this.optionBarButtonItem3),
            new DevExpress.XtraBars.LinkPersistInfo(this.optionBarButtonItem4)});
            this.optionsBarSubItem.Name = "optionsBarSubItem";
            // 
            // optionBarButtonItem1
            // 
            this.optionBarButtonItem1.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.optionBarButtonItem1.Caption = "";
            this.optionBarButtonItem1.Down = true;
            this.optionBarButtonItem1.Id = 89;
            this.optionBarButtonItem1.Name = "optionBarButtonItem1";
            this.optionBarButtonItem1.DownChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.optionBarButtonItem_DownChanged);
            // 
            // optionBarButtonItem2
            // 
            this.optionBarButtonItem2.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.optionBarButtonItem2.Caption = "";
            this.optionBarButtonItem2.Id = 90;
            this.optionBarButtonItem2.Name = "optionBarButtonItem2";
            this.optionBarButtonItem2.DownChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.optionBarButtonItem_DownChanged);
            // 
            // optionBarButtonItem3
            // 
            this.optionBarButtonItem3.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.optionBarButtonItem3.Caption = "";
            this.optionBarButtonItem3.Id = 92;
            this.optionBarButtonItem3.Name = "optionBarButtonItem3";
            this.optionBarButtonItem3.DownChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.optionBarButtonItem_DownChanged);
            // 
            // optionBarButtonItem4
            // 
            this.optionBarButtonItem4.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.optionBarButtonItem4.Caption = "";
            this.optionBarButtonItem4.Id = 91;
            this.optionBarButtonItem4.Name = "optionBarButtonItem4";
            this.optionBarButtonItem4.DownChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.optionBarButtonItem_DownChanged);
            // 
            // ribbonGalleryBarItem
            // 
            this.ribbonGalleryBarItem.Caption = "";
            this.ribbonGalleryBarItem.Id = 31;
            this.ribbonGalleryBarItem.Name = "ribbonGalleryBarItem";
            // 
            // toolsBarButtonItem1
            // 
            this.toolsBarButtonItem1.Caption = "";
            this.toolsBarButtonItem1.Glyph = ((System.Drawing.Image)(resources.GetObject("toolsBarButtonItem1.Glyph")));
            this.toolsBarButtonItem1.Id = 32;
            this.toolsBarButtonItem1.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("toolsBarButtonItem1.LargeGlyph")));
            this.toolsBarButtonItem1.Name = "toolsBarButtonItem1";
            this.toolsBarButtonItem1.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.toolsBarButtonItem1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.toolsBarButtonItem1_ItemClick);
            // 
            // toolsBarButtonItem2
            // 
            this.toolsBarButtonItem2.Caption = "";
            this.toolsBarButtonItem2.Glyph = ((System.Drawing.Image)(resources.GetObject("toolsBarButtonItem2.Glyph")));
            this.toolsBarButtonItem2.Id = 33;
            this.toolsBarButtonItem2.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("toolsBarButtonItem2.LargeGlyph")));
            this.toolsBarButtonItem2.Name = "toolsBarButtonItem2";
            this.toolsBarButtonItem2.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            this.toolsBarButtonItem2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.toolsBarButtonItem2_ItemClick);
            // 
            // toolsBarButtonItem3
            // 
            this.toolsBarButtonItem3.Caption = "";
            this.toolsBarButtonItem3.Glyph = ((System.Drawing.Image)(resources.GetObject("toolsBarButtonItem3.Glyph")));
            this.toolsBarButtonItem3.Id = 34;
            this.toolsBarButtonItem3.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("toolsBarButtonItem3.LargeGlyph")));
            this.toolsBarButtonItem3.Name = "toolsBarButtonItem3";
            this.toolsBarButtonItem3.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            this.toolsBarButtonItem3.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.toolsBarButtonItem3_ItemClick);
            // 
            // toolsBarButtonItem4
            // 
            this.toolsBarButtonItem4.Caption = "";
            this.toolsBarButtonItem4.Glyph = ((System.Drawing.Image)(resources.GetObject("toolsBarButtonItem4.Glyph")));
            this.toolsBarButtonItem4.Id = 35;
            this.toolsBarButtonItem4.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("toolsBarButtonItem4.LargeGlyph")));
            this.toolsBarButtonItem4.Name = "toolsBarButtonItem4";
            this.toolsBarButtonItem4.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            this.toolsBarButtonItem4.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.toolsBarButtonItem4_ItemClick);
            // 
            // extraBarButtonItem1
            // 
            this.extraBarButtonItem1.Caption = "";
            this.extraBarButtonItem1.Glyph = ((System.Drawing.Image)(resources.GetObject("extraBarButtonItem1.Glyph")));
            this.extraBarButtonItem1.Id = 37;
            this.extraBarButtonItem1.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("extraBarButtonItem1.LargeGlyph")));
            this.extraBarButtonItem1.Name = "extraBarButtonItem1";
            this.extraBarButtonItem1.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.extraBarButtonItem1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.extraBarButtonItem1_ItemClick);
            // 
            // extraBarButtonItem2
            // 
            this.extraBarButtonItem2.Caption = "";
            this.extraBarButtonItem2.Glyph = ((System.Drawing.Image)(resources.GetObject("extraBarButtonItem2.Glyph")));
            this.extraBarButtonItem2.Id = 38;
            this.extraBarButtonItem2.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("extraBarButtonItem2.LargeGlyph")));
            this.extraBarButtonItem2.Name = "extraBarButtonItem2";
            this.extraBarButtonItem2.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            this.extraBarButtonItem2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.extraBarButtonItem2_ItemClick);
            // 
            // extraBarButtonItem3
            // 
            this.extraBarButtonItem3.Caption = "";
            this.extraBarButtonItem3.Glyph = ((System.Drawing.Image)(resources.GetObject("extraBarButtonItem3.Glyph")));
            this.extraBarButtonItem3.Id = 39;
            this.extraBarButtonItem3.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("extraBarButtonItem3.LargeGlyph")));
            this.extraBarButtonItem3.Name = "extraBarButtonItem3";
            this.extraBarButtonItem3.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            this.extraBarButtonItem3.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.extraBarButtonItem3_ItemClick);
            // 
            // toggleBarButtonItem
            // 
            this.toggleBarButtonItem.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.toggleBarButtonItem.Caption = "";
            this.toggleBarButtonItem.Down = true;
            this.toggleBarButtonItem.Glyph = ((System.Drawing.Image)(resources.GetObject("toggleBarButtonItem.Glyph")));
            this.toggleBarButtonItem.Id = 42;
            this.toggleBarButtonItem.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("toggleBarButtonItem.LargeGlyph")));
            this.toggleBarButtonItem.Name = "toggleBarButtonItem";
            this.toggleBarButtonItem.DownChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.toggleBarButtonItem_DownChanged);
            // 
            // extraBarButtonItem4
            // 
            this.extraBarButtonItem4.Caption = "";
            this.extraBarButtonItem4.Glyph = ((System.Drawing.Image)(resources.GetObject("extraBarButtonItem4.Glyph")));
            this.extraBarButtonItem4.Id = 43;
            this.extraBarButtonItem4.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("extraBarButtonItem4.LargeGlyph")));
            this.extraBarButtonItem4.Name = "extraBarButtonItem4";
            this.extraBarButtonItem4.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            this.extraBarButtonItem4.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.extraBarButtonItem4_ItemClick);
            // 
            // actionBarButtonItem2
            // 
            this.actionBarButtonItem2.Caption = "";
            this.actionBarButtonItem2.Glyph = ((System.Drawing.Image)(resources.GetObject("actionBarButtonItem2.Glyph")));
            this.actionBarButtonItem2.Id = 44;
            this.actionBarButtonItem2.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("actionBarButtonItem2.LargeGlyph")));
            this.actionBarButtonItem2.Name = "actionBarButtonItem2";
            this.actionBarButtonItem2.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            this.actionBarButtonItem2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.actionBarButtonItem2_ItemClick);
            // 
            // actionBarButtonItem3
            // 
            this.actionBarButtonItem3.Caption = "";
            this.actionBarButtonItem3.Glyph = ((System.Drawing.Image)(resources.GetObject("actionBarButtonItem3.Glyph")));
            this.actionBarButtonItem3.Id = 45;
            this.actionBarButtonItem3.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("actionBarButtonItem3.LargeGlyph")));
            this.actionBarButtonItem3.Name = "actionBarButtonItem3";
            this.actionBarButtonItem3.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            this.actionBarButtonItem3.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.actionBarButtonItem3_ItemClick);
            // 
            // actionBarButtonItem4
            // 
            this.actionBarButtonItem4.Caption = "";
            this.actionBarButtonItem4.Glyph = ((System.Drawing.Image)(resources.GetObject("actionBarButtonItem4.Glyph")));
            this.actionBarButtonItem4.Id = 46;
            this.actionBarButtonItem4.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("actionBarButtonItem4.LargeGlyph")));
            this.actionBarButtonItem4.Name = "actionBarButtonItem4";
            this.actionBarButtonItem4.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            this.actionBarButtonItem4.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.actionBarButtonItem4_ItemClick);
            // 
            // actionBarButtonItem1
            // 
            this.actionBarButtonItem1.Caption = "";
            this.actionBarButtonItem1.Glyph = ((System.Drawing.Image)(resources.GetObject("actionBarButtonItem1.Glyph")));
            this.actionBarButtonItem1.Id = 47;
            this.actionBarButtonItem1.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.R));
            this.actionBarButtonItem1.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("actionBarButtonItem1.LargeGlyph")));
            this.actionBarButtonItem1.Name = "actionBarButtonItem1";
            this.actionBarButtonItem1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.actionBarButtonItem1_ItemClick);
            // 
            // viewBarButtonItem1
            // 
            this.viewBarButtonItem1.Caption = "";
            this.viewBarButtonItem1.Glyph = ((System.Drawing.Image)(resources.GetObject("viewBarButtonItem1.Glyph")));
            this.viewBarButtonItem1.Id = 50;
            this.viewBarButtonItem1.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("viewBarButtonItem1.LargeGlyph")));
            this.viewBarButtonItem1.Name = "viewBarButtonItem1";
            this.viewBarButtonItem1.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            this.viewBarButtonItem1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.viewBarButtonItem1_ItemClick);
            // 
            // viewBarButtonItem2
            // 
            this.viewBarButtonItem2.Caption = "";
            this.viewBarButtonItem2.Glyph = ((System.Drawing.Image)(resources.GetObject("viewBarButtonItem2.Glyph")));
            this.viewBarButtonItem2.Id = 51;
            this.viewBarButtonItem2.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("viewBarButtonItem2.LargeGlyph")));
            this.viewBarButtonItem2.Name = "viewBarButtonItem2";
            this.viewBarButtonItem2.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            this.viewBarButtonItem2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.viewBarButtonItem2_ItemClick);
            // 
            // statusBarStaticItem1
            // 
            this.statusBarStaticItem1.Caption = "";
            this.statusBarStaticItem1.Id = 59;
            this.statusBarStaticItem1.Name = "statusBarStaticItem1";
            this.statusBarStaticItem1.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // switchToDayViewItem
            // 
            this.switchToDayViewItem.Id = 62;
            this.switchToDayViewItem.Name = "switchToDayViewItem";
            // 
            // switchToWorkWeekViewItem
            // 
            this.switchToWorkWeekViewItem.Id = 63;
            this.switchToWorkWeekViewItem.Name = "switchToWorkWeekViewItem";
            // 
            // switchToWeekViewItem
            // 
            this.switchToWeekViewItem.Id = 64;
            this.switchToWeekViewItem.Name = "switchToWeekViewItem";
            // 
            // switchToMonthViewItem
            // 
            this.switchToMonthViewItem.Id = 65;
            this.switchToMonthViewItem.Name = "switchToMonthViewItem";
            // 
            // switchToTimelineViewItem
            // 
            this.switchToTimelineViewItem.Id = 66;
            this.switchToTimelineViewItem.Name = "switchToTimelineViewItem";
            // 
            // switchToGanttViewItem
            // 
            this.switchToGanttViewItem.Id = 67;
            this.switchToGanttViewItem.Name = "switchToGanttViewItem";
            // 
            // switchTimeScalesItem
            // 
            this.switchTimeScalesItem.Id = 68;
            this.switchTimeScalesItem.Name = "switchTimeScalesItem";
            // 
            // changeScaleWidthItem
            // 
            this.changeScaleWidthItem.Edit = this.repositoryItemSpinEdit;
            this.changeScaleWidthItem.Id = 69;
            this.changeScaleWidthItem.Name = "changeScaleWidthItem";
            this.changeScaleWidthItem.UseCommandCaption = true;
            // 
            // repositoryItemSpinEdit
            // 
            this.repositoryItemSpinEdit.AutoHeight = false;
            this.repositoryItemSpinEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemSpinEdit.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.repositoryItemSpinEdit.MaxValue = new decimal(new int[] {
            200,
            0,
            0,
            0});
            this.repositoryItemSpinEdit.MinValue = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.repositoryItemSpinEdit.Name = "repositoryItemSpinEdit";
            // 
            // switchTimeScalesCaptionItem
            // 
            this.switchTimeScalesCaptionItem.Id = 70;
            this.switchTimeScalesCaptionItem.Name = "switchTimeScalesCaptionItem";
            // 
            // switchCompressWeekendItem
            // 
            this.switchCompressWeekendItem.Id = 71;
            this.switchCompressWeekendItem.Name = "switchCompressWeekendItem";
            // 
            // switchShowWorkTimeOnlyItem
            // 
            this.switchShowWorkTimeOnlyItem.Id = 72;
            this.switchShowWorkTimeOnlyItem.Name = "switchShowWorkTimeOnlyItem";
            // 
            // switchCellsAutoHeightItem
            // 
            this.switchCellsAutoHeightItem.Id = 73;
            this.switchCellsAutoHeightItem.Name = "switchCellsAutoHeightItem";
            // 
            // changeSnapToCellsUIItem
            // 
            this.changeSnapToCellsUIItem.Id = 74;
            this.changeSnapToCellsUIItem.Name = "changeSnapToCellsUIItem";
            // 
            // newAppointmentItem
            // 
            this.newAppointmentItem.Id = 75;
            this.newAppointmentItem.Name = "newAppointmentItem";
            // 
            // newRecurringAppointmentItem
            // 
            this.newRecurringAppointmentItem.Id = 76;
            this.newRecurringAppointmentItem.Name = "newRecurringAppointmentItem";
            // 
            // navigateViewBackwardItem
            // 
            this.navigateViewBackwardItem.Id = 77;
            this.navigateViewBackwardItem.Name = "navigateViewBackwardItem";
            // 
            // navigateViewForwardItem
            // 
            this.navigateViewForwardItem.Id = 78;
            this.navigateViewForwardItem.Name = "navigateViewForwardItem";
            // 
            // gotoTodayItem
            // 
            this.gotoTodayItem.Id = 79;
            this.gotoTodayItem.Name = "gotoTodayItem";
            // 
            // viewZoomInItem
            // 
            this.viewZoomInItem.Id = 80;
            this.viewZoomInItem.Name = "viewZoomInItem";
            // 
            // viewZoomOutItem
            // 
            this.viewZoomOutItem.Id = 81;
            this.viewZoomOutItem.Name = "viewZoomOutItem";
            // 
            // groupByNoneItem
            // 
            this.groupByNoneItem.Id = 82;
            this.groupByNoneItem.Name = "groupByNoneItem";
            // 
            // groupByDateItem
            // 
            this.groupByDateItem.Id = 83;
            this.groupByDateItem.Name = "groupByDateItem";
            // 
            // groupByResourceItem
            // 
            this.groupByResourceItem.Id = 84;
            this.groupByResourceItem.Name = "groupByResourceItem";
            // 
            // statusBarStaticItem2
            // 
            this.statusBarStaticItem2.Caption = "";
            this.statusBarStaticItem2.Id = 96;
            this.statusBarStaticItem2.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("statusBarStaticItem2.LargeGlyph")));
            this.statusBarStaticItem2.Name = "statusBarStaticItem2";
            this.statusBarStaticItem2.TextAlignment = System.Drawing.StringAlignment.Near;
            this.statusBarStaticItem2.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // statusBarStaticItem3
            // 
            this.statusBarStaticItem3.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.statusBarStaticItem3.Caption = "";
            this.statusBarStaticItem3.Id = 98;
            this.statusBarStaticItem3.Name = "statusBarStaticItem3";
            this.statusBarStaticItem3.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // newBarButtonItem3
            // 
            this.newBarButtonItem3.Caption = "";
            this.newBarButtonItem3.Glyph = ((System.Drawing.Image)(resources.GetObject("newBarButtonItem3.Glyph")));
            this.newBarButtonItem3.Id = 1;
            this.newBarButtonItem3.ItemShortcut = new DevExpress.XtraBars.BarShortcut(((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Alt) 
            | System.Windows.Forms.Keys.N))));
            this.newBarButtonItem3.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("newBarButtonItem3.LargeGlyph")));
            this.newBarButtonItem3.Name = "newBarButtonItem3";
            this.newBarButtonItem3.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            this.newBarButtonItem3.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.newBarButtonItem3_ItemClick);
            // 
            // refreshBarButtonItem
            // 
            this.refreshBarButtonItem.Caption = "";
            this.refreshBarButtonItem.Glyph = ((System.Drawing.Image)(resources.GetObject("refreshBarButtonItem.Glyph")));
            this.refreshBarButtonItem.Id = 2;
            this.refreshBarButtonItem.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F5);
            this.refreshBarButtonItem.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("refreshBarButtonItem.LargeGlyph")));
            this.refreshBarButtonItem.Name = "refreshBarButtonItem";
            this.refreshBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.refreshBarButtonItem_ItemClick);
            // 
            // viewBarButtonItem3
            // 
            this.viewBarButtonItem3.Caption = "";
            this.viewBarButtonItem3.Glyph = ((System.Drawing.Image)(resources.GetObject("viewBarButtonItem3.Glyph")));
            this.viewBarButtonItem3.Id = 3;
            this.viewBarButtonItem3.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("viewBarButtonItem3.LargeGlyph")));
            this.viewBarButtonItem3.Name = "viewBarButtonItem3";
            this.viewBarButtonItem3.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            this.viewBarButtonItem3.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.viewBarButtonItem3_ItemClick);
            // 
            // statusBarStaticItem4
            // 
            this.statusBarStaticItem4.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.statusBarStaticItem4.Caption = "";
            this.statusBarStaticItem4.Id = 5;
            this.statusBarStaticItem4.Name = "statusBarStaticItem4";
            this.statusBarStaticItem4.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // statusBarStaticItem5
            // 
            this.statusBarStaticItem5.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.statusBarStaticItem5.Caption = "";
            this.statusBarStaticItem5.Id = 6;
            this.statusBarStaticItem5.Name = "statusBarStaticItem5";
            this.statusBarStaticItem5.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // calendarRibbonPageCategory
            // 
            this.calendarRibbonPageCategory.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.calendarRibbonPageCategory.Name = "calendarRibbonPageCategory";
            this.calendarRibbonPageCategory.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.calendarRibbonPage});
            this.calendarRibbonPageCategory.Text = "";
            // 
            // calendarRibbonPage
            // 
            this.calendarRibbonPage.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.calendarViewRibbonPageGroup,
            this.calendarNavigationRibbonPageGroup});
            this.calendarRibbonPage.Name = "calendarRibbonPage";
            this.calendarRibbonPage.Text = "";
            // 
            // calendarViewRibbonPageGroup
            // 
            this.calendarViewRibbonPageGroup.ItemLinks.Add(this.switchToDayViewItem);
            this.calendarViewRibbonPageGroup.ItemLinks.Add(this.switchToWeekViewItem);
            this.calendarViewRibbonPageGroup.ItemLinks.Add(this.switchToMonthViewItem);
            this.calendarViewRibbonPageGroup.ItemLinks.Add(this.switchTimeScalesItem);
            this.calendarViewRibbonPageGroup.Name = "calendarViewRibbonPageGroup";
            this.calendarViewRibbonPageGroup.Text = "";
            // 
            // calendarNavigationRibbonPageGroup
            // 
            this.calendarNavigationRibbonPageGroup.ItemLinks.Add(this.navigateViewBackwardItem);
            this.calendarNavigationRibbonPageGroup.ItemLinks.Add(this.navigateViewForwardItem);
            this.calendarNavigationRibbonPageGroup.ItemLinks.Add(this.gotoTodayItem);
            this.calendarNavigationRibbonPageGroup.Name = "calendarNavigationRibbonPageGroup";
            this.calendarNavigationRibbonPageGroup.Text = "";
            // 
            // mainRibbonPage
            // 
            this.mainRibbonPage.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.taskRibbonPageGroup,
            this.filterRibbonPageGroup,
            this.toolsRibbonPageGroup,
            this.actionsRibbonPageGroup});
            this.mainRibbonPage.Name = "mainRibbonPage";
            this.mainRibbonPage.Text = "";
            // 
            // taskRibbonPageGroup
            // 
            this.taskRibbonPageGroup.ItemLinks.Add(this.newBarButtonItem1);
            this.taskRibbonPageGroup.ItemLinks.Add(this.newBarButtonItem2);
            this.taskRibbonPageGroup.ItemLinks.Add(this.newBarButtonItem3);
            this.taskRibbonPageGroup.ItemLinks.Add(this.editBarButtonItem);
            this.taskRibbonPageGroup.ItemLinks.Add(this.deleteBarButtonItem);
            this.taskRibbonPageGroup.Name = "taskRibbonPageGroup";
            this.taskRibbonPageGroup.Text = "";
            // 
            // filterRibbonPageGroup
            // 
            this.filterRibbonPageGroup.ItemLinks.Add(this.optionsBarSubItem);
            this.filterRibbonPageGroup.ItemLinks.Add(this.filterBarCheckItem1);
            this.filterRibbonPageGroup.ItemLinks.Add(this.filterBarCheckItem2);
            this.filterRibbonPageGroup.ItemLinks.Add(this.filterBarCheckItem3);
            this.filterRibbonPageGroup.Name = "filterRibbonPageGroup";
            this.filterRibbonPageGroup.Text = "";
            // 
            // toolsRibbonPageGroup
            // 
            this.toolsRibbonPageGroup.ItemLinks.Add(this.toolsBarButtonItem1);
            this.toolsRibbonPageGroup.ItemLinks.Add(this.toolsBarButtonItem2);
            this.toolsRibbonPageGroup.ItemLinks.Add(this.toolsBarButtonItem3);
            this.toolsRibbonPageGroup.ItemLinks.Add(this.toolsBarButtonItem4);
            this.toolsRibbonPageGroup.Name = "toolsRibbonPageGroup";
            this.toolsRibbonPageGroup.Text = "";
            // 
            // actionsRibbonPageGroup
            // 
            this.actionsRibbonPageGroup.ItemLinks.Add(this.actionBarButtonItem1);
            this.actionsRibbonPageGroup.ItemLinks.Add(this.actionBarButtonItem2);
            this.actionsRibbonPageGroup.ItemLinks.Add(this.actionBarButtonItem3);
            this.actionsRibbonPageGroup.ItemLinks.Add(this.actionBarButtonItem4);
            this.actionsRibbonPageGroup.Name = "actionsRibbonPageGroup";
            this.actionsRibbonPageGroup.Text = "";
            // 
            // viewRibbonPage
            // 
            this.viewRibbonPage.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.galleryRibbonPageGroup,
            this.viewRibbonPageGroup});
            this.viewRibbonPage.Name = "viewRibbonPage";
            this.viewRibbonPage.Text = "";
            // 
            // galleryRibbonPageGroup
            // 
            this.galleryRibbonPageGroup.ItemLinks.Add(this.ribbonGalleryBarItem);
            this.galleryRibbonPageGroup.Name = "galleryRibbonPageGroup";
            this.galleryRibbonPageGroup.Text = "";
            // 
            // viewRibbonPageGroup
            // 
            this.viewRibbonPageGroup.ItemLinks.Add(this.refreshBarButtonItem, true);
            this.viewRibbonPageGroup.ItemLinks.Add(this.toggleBarButtonItem);
            this.viewRibbonPageGroup.ItemLinks.Add(this.viewBarButtonItem1);
            this.viewRibbonPageGroup.ItemLinks.Add(this.viewBarButtonItem2);
            this.viewRibbonPageGroup.ItemLinks.Add(this.viewBarButtonItem3);
            this.viewRibbonPageGroup.Name = "viewRibbonPageGroup";
            this.viewRibbonPageGroup.Text = "";
            // 
            // extraRibbonPage
            // 
            this.extraRibbonPage.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.extraRibbonPageGroup});
            this.extraRibbonPage.Name = "extraRibbonPage";
            this.extraRibbonPage.Text = "";
            // 
            // extraRibbonPageGroup
            // 
            this.extraRibbonPageGroup.Glyph = ((System.Drawing.Image)(resources.GetObject("extraRibbonPageGroup.Glyph")));
            this.extraRibbonPageGroup.ItemLinks.Add(this.extraBarButtonItem1);
            this.extraRibbonPageGroup.ItemLinks.Add(this.extraBarButtonItem2);
            this.extraRibbonPageGroup.ItemLinks.Add(this.extraBarButtonItem3);
            this.extraRibbonPageGroup.ItemLinks.Add(this.extraBarButtonItem4);
            this.extraRibbonPageGroup.Name = "extraRibbonPageGroup";
            this.extraRibbonPageGroup.Text = "";
            // 
            // repositoryItemRadioGroup1
            // 
            this.repositoryItemRadioGroup1.Name = "repositoryItemRadioGroup1";
            // 
            // repositoryItemRadioGroup2
            // 
            this.repositoryItemRadioGroup2.Columns = 1;
            this.repositoryItemRadioGroup2.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.repositoryItemRadioGroup2.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, ""),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, ""),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "")});
            this.repositoryItemRadioGroup2.Name = "repositoryItemRadioGroup2";
            // 
            // ribbonStatusBar
            // 
            this.ribbonStatusBar.ItemLinks.Add(this.statusBarStaticItem1);
            this.ribbonStatusBar.ItemLinks.Add(this.statusBarStaticItem2, true);
            this.ribbonStatusBar.ItemLinks.Add(this.statusBarStaticItem5);
            this.ribbonStatusBar.ItemLinks.Add(this.statusBarStaticItem4);
            this.ribbonStatusBar.ItemLinks.Add(this.statusBarStaticItem3);
            this.ribbonStatusBar.ItemLinks.Add(this.appMenuBarButtonItem2);
            this.ribbonStatusBar.Location = new System.Drawing.Point(0, 576);
            this.ribbonStatusBar.Name = "ribbonStatusBar";
            this.ribbonStatusBar.Ribbon = this.ribbonControl;
            this.ribbonStatusBar.Size = new System.Drawing.Size(798, 23);
            // 
            // barCheckItem1
            // 
            this.barCheckItem1.Caption = "";
            this.barCheckItem1.CheckBoxVisibility = DevExpress.XtraBars.CheckBoxVisibility.BeforeText;
            this.barCheckItem1.Id = 10;
            this.barCheckItem1.Name = "barCheckItem1";
            // 
            // barCheckItem2
            // 
            this.barCheckItem2.Caption = "";
            this.barCheckItem2.Id = 12;
            this.barCheckItem2.Name = "barCheckItem2";
            // 
            // barCheckItem3
            // 
            this.barCheckItem3.Caption = "";
            this.barCheckItem3.CheckBoxVisibility = DevExpress.XtraBars.CheckBoxVisibility.BeforeText;
            this.barCheckItem3.Id = 11;
            this.barCheckItem3.Name = "barCheckItem3";
            // 
            // xtraTabControl
            // 
            this.xtraTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl.Location = new System.Drawing.Point(140, 147);
            this.xtraTabControl.Name = "xtraTabControl";
            this.xtraTabControl.SelectedTabPage = this.taskTabPage;
            this.xtraTabControl.Size = new System.Drawing.Size(658, 429);
            this.xtraTabControl.TabIndex = 2;
            this.xtraTabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.taskTabPage,
            this.calendarTabPage,
            this.noteTabPage});
            this.xtraTabControl.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.xtraTabControl_SelectedPageChanged);
            // 
            // taskTabPage
            // 
            this.taskTabPage.Controls.Add(this.taskView);
            this.taskTabPage.Image = ((System.Drawing.Image)(resources.GetObject("taskTabPage.Image")));
            this.taskTabPage.Name = "taskTabPage";
            this.taskTabPage.Size = new System.Drawing.Size(656, 401);
            this.taskTabPage.Text = "";
            // 
            // taskView
            // 
            this.taskView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.taskView.Location = new System.Drawing.Point(0, 0);
            this.taskView.Name = "taskView";
            this.taskView.Size = new System.Drawing.Size(656, 401);
            this.taskView.TabIndex = 0;
            this.taskView.TaskInfoIsShown = true;
            this.taskView.Edited += new System.EventHandler<Galvonix.DesktopTodo2.TaskEditEventArgs>(this.taskView_Edited);
            this.taskView.FilterChanged += new System.EventHandler<Galvonix.DesktopTodo2.FilterChangedEventArgs>(this.taskView_FilterChanged);
            this.taskView.PopupMenu += new System.EventHandler(this.view_PopupMenu);
            // 
            // calendarTabPage
            // 
            this.calendarTabPage.Controls.Add(this.schedulerControl);
            this.calendarTabPage.Image = ((System.Drawing.Image)(resources.GetObject("calendarTabPage.Image")));
            this.calendarTabPage.Name = "calendarTabPage";
            this.calendarTabPage.Size = new System.Drawing.Size(656, 401);
            this.calendarTabPage.Text = "";
            // 
            // schedulerControl
            // 
            this.schedulerControl.ActiveViewType = DevExpress.XtraScheduler.SchedulerViewType.Month;
            this.schedulerControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.schedulerControl.Location = new System.Drawing.Point(0, 0);
            this.schedulerControl.MenuManager = this.ribbonControl;
            this.schedulerControl.Name = "schedulerControl";
            this.schedulerControl.OptionsCustomization.AllowAppointmentDrag = DevExpress.XtraScheduler.UsedAppointmentType.None;
            this.schedulerControl.OptionsCustomization.AllowAppointmentDragBetweenResources = DevExpress.XtraScheduler.UsedAppointmentType.None;
            this.schedulerControl.OptionsRangeControl.RangeMaximum = new System.DateTime(2014, 7, 1, 0, 0, 0, 0);
            this.schedulerControl.OptionsRangeControl.RangeMinimum = new System.DateTime(2014, 4, 1, 0, 0, 0, 0);
            this.schedulerControl.Size = new System.Drawing.Size(656, 401);
            this.schedulerControl.Start = new System.DateTime(2014, 2, 23, 0, 0, 0, 0);
            this.schedulerControl.Storage = this.schedulerStorage;
            this.schedulerControl.TabIndex = 0;
            this.schedulerControl.Text = "";
            this.schedulerControl.Views.DayView.TimeRulers.Add(timeRuler1);
            this.schedulerControl.Views.GanttView.Enabled = false;
            this.schedulerControl.Views.TimelineView.Enabled = false;
            this.schedulerControl.Views.WorkWeekView.Enabled = false;
            this.schedulerControl.Views.WorkWeekView.TimeRulers.Add(timeRuler2);
            this.schedulerControl.SelectionChanged += new System.EventHandler(this.schedulerControl_SelectionChanged);
            this.schedulerControl.PopupMenuShowing += new DevExpress.XtraScheduler.PopupMenuShowingEventHandler(this.schedulerControl_PopupMenuShowing);
            this.schedulerControl.EditAppointmentFormShowing += new DevExpress.XtraScheduler.AppointmentFormEventHandler(this.schedulerControl_EditAppointmentFormShowing);
            // 
            // schedulerStorage
            // 
            this.schedulerStorage.Appointments.CustomFieldMappings.Add(new DevExpress.XtraScheduler.AppointmentCustomFieldMapping("", ""));
            this.schedulerStorage.Appointments.Labels.Add(new DevExpress.XtraScheduler.AppointmentLabel(System.Drawing.SystemColors.Window, "", ""));
            this.schedulerStorage.Appointments.Labels.Add(new DevExpress.XtraScheduler.AppointmentLabel("", ""));
            this.schedulerStorage.Appointments.Labels.Add(new DevExpress.XtraScheduler.AppointmentLabel(System.Drawing.Color.Coral, "", ""));
            this.schedulerStorage.Appointments.Labels.Add(new DevExpress.XtraScheduler.AppointmentLabel(System.Drawing.Color.Brown, "", ""));
            this.schedulerStorage.Appointments.Mappings.AllDay = "";
            this.schedulerStorage.Appointments.Mappings.Description = "";
            this.schedulerStorage.Appointments.Mappings.End = "";
            this.schedulerStorage.Appointments.Mappings.Label = "";
            this.schedulerStorage.Appointments.Mappings.ReminderInfo = "";
            this.schedulerStorage.Appointments.Mappings.Start = "";
            this.schedulerStorage.Appointments.Mappings.Status = "";
            this.schedulerStorage.Appointments.Mappings.Subject = "";
            this.schedulerStorage.Appointments.Statuses.Add(new DevExpress.XtraScheduler.AppointmentStatus(DevExpress.XtraScheduler.AppointmentStatusType.Custom, "", ""));
            this.schedulerStorage.Appointments.Statuses.Add(new DevExpress.XtraScheduler.AppointmentStatus(DevExpress.XtraScheduler.AppointmentStatusType.Custom, System.Drawing.Color.Coral, "", ""));
            this.schedulerStorage.Appointments.Statuses.Add(new DevExpress.XtraScheduler.AppointmentStatus(DevExpress.XtraScheduler.AppointmentStatusType.Custom, System.Drawing.Color.Brown, "", ""));
            this.schedulerStorage.Appointments.Statuses.Add(new DevExpress.XtraScheduler.AppointmentStatus(DevExpress.XtraScheduler.AppointmentStatusType.Custom, "", ""));
            this.schedulerStorage.Appointments.Statuses.Add(new DevExpress.XtraScheduler.AppointmentStatus(DevExpress.XtraScheduler.AppointmentStatusType.Custom, "", ""));
            this.schedulerStorage.Appointments.Statuses.Add(new DevExpress.XtraScheduler.AppointmentStatus(DevExpress.XtraScheduler.AppointmentStatusType.Custom, "", ""));
            this.schedulerStorage.Appointments.Statuses.Add(new DevExpress.XtraScheduler.AppointmentStatus(DevExpress.XtraScheduler.AppointmentStatusType.Custom, "", ""));
            this.schedulerStorage.Appointments.Statuses.Add(new DevExpress.XtraScheduler.AppointmentStatus(DevExpress.XtraScheduler.AppointmentStatusType.Custom, "", ""));
            this.schedulerStorage.Appointments.Statuses.Add(new DevExpress.XtraScheduler.AppointmentStatus(DevExpress.XtraScheduler.AppointmentStatusType.Custom, "", ""));
            this.schedulerStorage.Appointments.Statuses.Add(new DevExpress.XtraScheduler.AppointmentStatus(DevExpress.XtraScheduler.AppointmentStatusType.Custom, "", ""));
            this.schedulerStorage.Appointments.Statuses.Add(new DevExpress.XtraScheduler.AppointmentStatus(DevExpress.XtraScheduler.AppointmentStatusType.Custom, "", ""));
            this.schedulerStorage.AppointmentChanging += new DevExpress.XtraScheduler.PersistentObjectCancelEventHandler(this.schedulerStorage_AppointmentChanging);
            this.schedulerStorage.AppointmentDeleting += new DevExpress.XtraScheduler.PersistentObjectCancelEventHandler(this.schedulerStorage_AppointmentDeleting);
            // 
            // noteTabPage
            // 
            this.noteTabPage.Controls.Add(this.noteView);
            this.noteTabPage.Image = ((System.Drawing.Image)(resources.GetObject("noteTabPage.Image")));
            this.noteTabPage.Name = "noteTabPage";
            this.noteTabPage.Size = new System.Drawing.Size(656, 401);
            this.noteTabPage.Text = "";
            // 
            // noteView
            // 
            this.noteView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.noteView.Location = new System.Drawing.Point(0, 0);
            this.noteView.Name = "noteView";
            this.noteView.Size = new System.Drawing.Size(656, 401);
            this.noteView.TabIndex = 0;
            this.noteView.PopupMenu += new System.EventHandler(this.view_PopupMenu);
            // 
            // navBarControl
            // 
            this.navBarControl.ActiveGroup = this.navBarGroup1;
            this.navBarControl.DataBindings.Add(new System.Windows.Forms.Binding("Dock", Galvonix.DesktopTodo2.Properties.Settings.Default, "NavBarDock", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.navBarControl.Dock = Galvonix.DesktopTodo2.Properties.Settings.Default.NavBarDock;
            this.navBarControl.Groups.AddRange(new DevExpress.XtraNavBar.NavBarGroup[] {
            this.navBarGroup1,
            this.navBarGroup2,
            this.navBarGroup3,
            this.navBarGroup4});
            this.navBarControl.LayoutVersion = "";
            this.navBarControl.LinkSelectionMode = DevExpress.XtraNavBar.LinkSelectionModeType.OneInGroup;
            this.navBarControl.Location = new System.Drawing.Point(0, 147);
            this.navBarControl.Name = "navBarControl";
            this.navBarControl.OptionsLayout.StoreAppearance = true;
            this.navBarControl.OptionsNavPane.ExpandedWidth = 140;
            this.navBarControl.OptionsNavPane.ShowGroupImageInHeader = true;
            this.navBarControl.PaintStyleKind = DevExpress.XtraNavBar.NavBarViewKind.NavigationPane;
            this.navBarControl.Size = new System.Drawing.Size(140, 429);
            this.navBarControl.TabIndex = 3;
            this.navBarControl.Text = "";
            this.navBarControl.SelectedLinkChanged += new DevExpress.XtraNavBar.ViewInfo.NavBarSelectedLinkChangedEventHandler(this.navBarControl_SelectedLinkChanged);
            // 
            // navBarGroup1
            // 
            this.navBarGroup1.Caption = "";
            this.navBarGroup1.Expanded = true;
            this.navBarGroup1.LargeImage = ((System.Drawing.Image)(resources.GetObject("navBarGroup1.LargeImage")));
            this.navBarGroup1.Name = "navBarGroup1";
            this.navBarGroup1.SmallImage = ((System.Drawing.Image)(resources.GetObject("navBarGroup1.SmallImage")));
            // 
            // navBarGroup2
            // 
            this.navBarGroup2.Caption = "";
            this.navBarGroup2.LargeImage = ((System.Drawing.Image)(resources.GetObject("navBarGroup2.LargeImage")));
            this.navBarGroup2.Name = "navBarGroup2";
            this.navBarGroup2.SmallImage = ((System.Drawing.Image)(resources.GetObject("navBarGroup2.SmallImage")));
            // 
            // navBarGroup3
            // 
            this.navBarGroup3.Caption = "";
            this.navBarGroup3.LargeImage = ((System.Drawing.Image)(resources.GetObject("navBarGroup3.LargeImage")));
            this.navBarGroup3.Name = "navBarGroup3";
            this.navBarGroup3.SmallImage = ((System.Drawing.Image)(resources.GetObject("navBarGroup3.SmallImage")));
            // 
            // navBarGroup4
            // 
            this.navBarGroup4.Caption = "";
            this.navBarGroup4.LargeImage = ((System.Drawing.Image)(resources.GetObject("navBarGroup4.LargeImage")));
            this.navBarGroup4.Name = "navBarGroup4";
            this.navBarGroup4.SmallImage = ((System.Drawing.Image)(resources.GetObject("navBarGroup4.SmallImage")));
            // 
            // schedulerBarController
            // 
            this.schedulerBarController.BarItems.Add(this.switchToDayViewItem);
            this.schedulerBarController.BarItems.Add(this.switchToWorkWeekViewItem);
            this.schedulerBarController.BarItems.Add(this.switchToWeekViewItem);
            this.schedulerBarController.BarItems.Add(this.switchToMonthViewItem);
            this.schedulerBarController.BarItems.Add(this.switchToTimelineViewItem);
            this.schedulerBarController.BarItems.Add(this.switchToGanttViewItem);
            this.schedulerBarController.BarItems.Add(this.switchTimeScalesItem);
            this.schedulerBarController.BarItems.Add(this.changeScaleWidthItem);
            this.schedulerBarController.BarItems.Add(this.switchTimeScalesCaptionItem);
            this.schedulerBarController.BarItems.Add(this.switchCompressWeekendItem);
            this.schedulerBarController.BarItems.Add(this.switchShowWorkTimeOnlyItem);
            this.schedulerBarController.BarItems.Add(this.switchCellsAutoHeightItem);
            this.schedulerBarController.BarItems.Add(this.changeSnapToCellsUIItem);
            this.schedulerBarController.BarItems.Add(this.newAppointmentItem);
            this.schedulerBarController.BarItems.Add(this.newRecurringAppointmentItem);
            this.schedulerBarController.BarItems.Add(this.navigateViewBackwardItem);
            this.schedulerBarController.BarItems.Add(this.navigateViewForwardItem);
            this.schedulerBarController.BarItems.Add(this.gotoTodayItem);
            this.schedulerBarController.BarItems.Add(this.viewZoomInItem);
            this.schedulerBarController.BarItems.Add(this.viewZoomOutItem);
            this.schedulerBarController.BarItems.Add(this.groupByNoneItem);
            this.schedulerBarController.BarItems.Add(this.groupByDateItem);
            this.schedulerBarController.BarItems.Add(this.groupByResourceItem);
            this.schedulerBarController.Control = this.schedulerControl;
            // 
            // popupMenu
            // 
            this.popupMenu.ItemLinks.Add(this.editBarButtonItem);
            this.popupMenu.ItemLinks.Add(this.deleteBarButtonItem);
            this.popupMenu.ItemLinks.Add(this.newBarButtonItem1, true);
            this.popupMenu.ItemLinks.Add(this.newBarButtonItem2);
            this.popupMenu.Name = "popupMenu";
            this.popupMenu.Ribbon = this.ribbonControl;
            // 
            // timer
            // 
            this.timer.Interval = 15000;
            this.timer.Tick += new System.EventHandler(this.timer_Tick);
            // 
            // defaultLookAndFeel
            // 
            this.defaultLookAndFeel.LookAndFeel.SkinName = "";
            // 
            // DesktopTodo2Form
            // 
            this.AllowFormGlass = DevExpress.Utils.DefaultBoolean.False;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(798, 599);
            this.Controls.Add(this.xtraTabControl);
            this.Controls.Add(this.navBarControl);
            this.Controls.Add(this.ribbonStatusBar);
            this.Controls.Add(this.ribbonControl);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(392, 300);
            this.Name = "DesktopTodo2Form";
            this.Ribbon = this.ribbonControl;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.StatusBar = this.ribbonStatusBar;
            this.Text = "";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.DesktopTodo2Form_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.applicationMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRadioGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRadioGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl)).EndInit();
            this.xtraTabControl.ResumeLayout(false);
            this.taskTabPage.ResumeLayout(false);
            this.calendarTabPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.schedulerControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.schedulerStorage)).EndInit();
            this.noteTabPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.navBarControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.schedulerBarController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Managed cleanup runs only on an explicit Dispose, not during finalization.
            if (disposing)
            {
                // SystemEvents is static, so without this unsubscribe its event would keep a
                // reference to the form and could call SystemEvents_PowerModeChanged on a disposed
                // form.
                Microsoft.Win32.SystemEvents.PowerModeChanged -= SystemEvents_PowerModeChanged;
                // Disposes everything constructed with this.components: the application menu,
                // scheduler storage, popup menu, timer and look-and-feel component.
                if (components != null) components.Dispose();
                // The null check lets Dispose complete even when Adb was never assigned.
                if (Adb != null) Adb.Dispose();
            }
            // Runs on both paths; the base form also disposes its child controls.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Owns the non-visual components created with it, so disposing it in Dispose releases all
        /// of them together.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl;
        private DevExpress.XtraBars.Ribbon.ApplicationMenu applicationMenu;
        private DevExpress.XtraBars.BarButtonItem appMenuBarButtonItem1;
        /// <summary>
        /// Linked both in the application menu and, right-aligned, in the status bar, so either
        /// click reaches appMenuBarButtonItem2_ItemClick.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem appMenuBarButtonItem2;
        private DevExpress.XtraBars.BarButtonItem appMenuBarButtonItem3;
        private DevExpress.XtraBars.BarButtonItem appMenuBarButtonItem4;
        private DevExpress.XtraBars.BarButtonItem appMenuBarButtonItem5;
        private DevExpress.XtraBars.BarButtonItem appMenuBarButtonItem6;
        /// <summary>
        /// Also triggered by Ctrl+Q.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem exitBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem newBarButtonItem2;
        /// <summary>
        /// Bound to Ctrl+N and linked in the quick-access toolbar, the task group and the popup
        /// menu.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem newBarButtonItem1;
        private DevExpress.XtraBars.BarButtonItem editBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem deleteBarButtonItem;
        /// <summary>
        /// All three filter check items start checked and share filterBarCheckItem_CheckedChanged,
        /// so the handler must tell the sender apart.
        /// </summary>
        private DevExpress.XtraBars.BarCheckItem filterBarCheckItem1;
        private DevExpress.XtraBars.BarCheckItem filterBarCheckItem2;
        private DevExpress.XtraBars.BarCheckItem filterBarCheckItem3;
        private DevExpress.XtraBars.BarSubItem optionsBarSubItem;
        /// <summary>
        /// The four option items are check-style buttons sharing optionBarButtonItem_DownChanged;
        /// only this one starts down.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem optionBarButtonItem1;
        private DevExpress.XtraBars.BarButtonItem optionBarButtonItem2;
        private DevExpress.XtraBars.BarButtonItem optionBarButtonItem3;
        private DevExpress.XtraBars.BarButtonItem optionBarButtonItem4;
        private DevExpress.XtraBars.RibbonGalleryBarItem ribbonGalleryBarItem;
        private DevExpress.XtraBars.BarButtonItem toolsBarButtonItem1;
        private DevExpress.XtraBars.BarButtonItem toolsBarButtonItem2;
        private DevExpress.XtraBars.BarButtonItem toolsBarButtonItem3;
        private DevExpress.XtraBars.BarButtonItem toolsBarButtonItem4;
        private DevExpress.XtraBars.BarButtonItem extraBarButtonItem1;
        private DevExpress.XtraBars.BarButtonItem extraBarButtonItem2;
        private DevExpress.XtraBars.BarButtonItem extraBarButtonItem3;
        /// <summary>
        /// Check-style button that starts down and reports through toggleBarButtonItem_DownChanged.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem toggleBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem extraBarButtonItem4;
        private DevExpress.XtraBars.BarButtonItem actionBarButtonItem2;
        private DevExpress.XtraBars.BarButtonItem actionBarButtonItem3;
        private DevExpress.XtraBars.BarButtonItem actionBarButtonItem4;
        private DevExpress.XtraBars.BarButtonItem actionBarButtonItem1;
        private DevExpress.XtraBars.BarButtonItem viewBarButtonItem1;
        private DevExpress.XtraBars.BarButtonItem viewBarButtonItem2;
        private DevExpress.XtraBars.BarStaticItem statusBarStaticItem1;
        private DevExpress.XtraScheduler.UI.SwitchToDayViewItem switchToDayViewItem;
        private DevExpress.XtraScheduler.UI.SwitchToWorkWeekViewItem switchToWorkWeekViewItem;
        private DevExpress.XtraScheduler.UI.SwitchToWeekViewItem switchToWeekViewItem;
        private DevExpress.XtraScheduler.UI.SwitchToMonthViewItem switchToMonthViewItem;
        private DevExpress.XtraScheduler.UI.SwitchToTimelineViewItem switchToTimelineViewItem;
        private DevExpress.XtraScheduler.UI.SwitchToGanttViewItem switchToGanttViewItem;
        private DevExpress.XtraScheduler.UI.SwitchTimeScalesItem switchTimeScalesItem;
        private DevExpress.XtraScheduler.UI.ChangeScaleWidthItem changeScaleWidthItem;
        /// <summary>
        /// Editor for changeScaleWidthItem, limited to values from 10 to 200.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit;
        private DevExpress.XtraScheduler.UI.SwitchTimeScalesCaptionItem switchTimeScalesCaptionItem;
        private DevExpress.XtraScheduler.UI.SwitchCompressWeekendItem switchCompressWeekendItem;
        private DevExpress.XtraScheduler.UI.SwitchShowWorkTimeOnlyItem switchShowWorkTimeOnlyItem;
        private DevExpress.XtraScheduler.UI.SwitchCellsAutoHeightItem switchCellsAutoHeightItem;
        private DevExpress.XtraScheduler.UI.ChangeSnapToCellsUIItem changeSnapToCellsUIItem;
        private DevExpress.XtraScheduler.UI.NewAppointmentItem newAppointmentItem;
        private DevExpress.XtraScheduler.UI.NewRecurringAppointmentItem newRecurringAppointmentItem;
        private DevExpress.XtraScheduler.UI.NavigateViewBackwardItem navigateViewBackwardItem;
        private DevExpress.XtraScheduler.UI.NavigateViewForwardItem navigateViewForwardItem;
        private DevExpress.XtraScheduler.UI.GotoTodayItem gotoTodayItem;
        private DevExpress.XtraScheduler.UI.ViewZoomInItem viewZoomInItem;
        private DevExpress.XtraScheduler.UI.ViewZoomOutItem viewZoomOutItem;
        private DevExpress.XtraScheduler.UI.GroupByNoneItem groupByNoneItem;
        private DevExpress.XtraScheduler.UI.GroupByDateItem groupByDateItem;
        private DevExpress.XtraScheduler.UI.GroupByResourceItem groupByResourceItem;
        /// <summary>
        /// Linked in the status bar with a separator but set to Visibility.Never, so it only
        /// appears if code makes it visible.
        /// </summary>
        private DevExpress.XtraBars.BarStaticItem statusBarStaticItem2;
        private DevExpress.XtraBars.BarStaticItem statusBarStaticItem3;
        private DevExpress.XtraBars.BarButtonItem newBarButtonItem3;
        private DevExpress.XtraBars.BarButtonItem refreshBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem viewBarButtonItem3;
        private DevExpress.XtraBars.BarStaticItem statusBarStaticItem4;
        private DevExpress.XtraBars.BarStaticItem statusBarStaticItem5;
        private DevExpress.XtraBars.Ribbon.RibbonPageCategory calendarRibbonPageCategory;
        private DevExpress.XtraBars.Ribbon.RibbonPage calendarRibbonPage;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup calendarViewRibbonPageGroup;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup calendarNavigationRibbonPageGroup;
        private DevExpress.XtraBars.Ribbon.RibbonPage mainRibbonPage;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup taskRibbonPageGroup;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup filterRibbonPageGroup;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup toolsRibbonPageGroup;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup actionsRibbonPageGroup;
        private DevExpress.XtraBars.Ribbon.RibbonPage viewRibbonPage;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup galleryRibbonPageGroup;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup viewRibbonPageGroup;
        private DevExpress.XtraBars.Ribbon.RibbonPage extraRibbonPage;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup extraRibbonPageGroup;
        private DevExpress.XtraEditors.Repository.RepositoryItemRadioGroup repositoryItemRadioGroup1;
        private DevExpress.XtraEditors.Repository.RepositoryItemRadioGroup repositoryItemRadioGroup2;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar;
        private DevExpress.XtraBars.BarCheckItem barCheckItem1;
        private DevExpress.XtraBars.BarCheckItem barCheckItem2;
        private DevExpress.XtraBars.BarCheckItem barCheckItem3;
        /// <summary>
        /// Docks Fill and is added to Controls before the nav bar, status bar and ribbon. WinForms
        /// lays out docking in reverse z-order, so it fills only the space those three leave.
        /// </summary>
        private DevExpress.XtraTab.XtraTabControl xtraTabControl;
        private DevExpress.XtraTab.XtraTabPage taskTabPage;
        /// <summary>
        /// Raises Edited, FilterChanged and PopupMenu; PopupMenu shares view_PopupMenu with
        /// noteView.
        /// </summary>
        private Galvonix.DesktopTodo2.TaskView taskView;
        private DevExpress.XtraTab.XtraTabPage calendarTabPage;
        /// <summary>
        /// Starts in Month view with appointment dragging turned off; the Gantt, Timeline and
        /// WorkWeek views are disabled even though their switch items are registered.
        /// </summary>
        private DevExpress.XtraScheduler.SchedulerControl schedulerControl;
        /// <summary>
        /// Its AppointmentChanging and AppointmentDeleting events are cancelable and wired to the
        /// form, so storage changes pass through those handlers.
        /// </summary>
        private DevExpress.XtraScheduler.SchedulerStorage schedulerStorage;
        private DevExpress.XtraTab.XtraTabPage noteTabPage;
        private Galvonix.DesktopTodo2.NoteView noteView;
        /// <summary>
        /// Its Dock is data-bound to the NavBarDock setting with OnPropertyChanged, so a docking
        /// change writes straight back to the settings object.
        /// </summary>
        private DevExpress.XtraNavBar.NavBarControl navBarControl;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroup1;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroup2;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroup3;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroup4;
        private System.Windows.Forms.SaveFileDialog saveFileDialog;
        private DevExpress.XtraSplashScreen.SplashScreenManager splashScreenManager;
        /// <summary>
        /// Binds the scheduler UI bar items to schedulerControl so they act on it and reflect its
        /// state.
        /// </summary>
        private DevExpress.XtraScheduler.UI.SchedulerBarController schedulerBarController;
        /// <summary>
        /// Reuses the edit, delete and both new items from the ribbon, so a context-menu click runs
        /// the same handlers and shortcuts.
        /// </summary>
        private DevExpress.XtraBars.PopupMenu popupMenu;
        /// <summary>
        /// Ticks every 15000 ms (15 seconds) into timer_Tick; nothing here enables it, so it stays
        /// stopped until started.
        /// </summary>
        private System.Windows.Forms.Timer timer;
        private DevExpress.LookAndFeel.DefaultLookAndFeel defaultLookAndFeel;
    }
}
