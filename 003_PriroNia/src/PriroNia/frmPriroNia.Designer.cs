using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraVerticalGrid;
using DevExpress.XtraLayout;
using System.Resources;
using PriroNia.Properties;

namespace PriroNia
{
	public partial class frmPriroNia
	{
		internal static void FillGraphicsRectangle(object c, object e, Rectangle f)
		{
			((Graphics)c).FillRectangle((Brush)e, f);
		}

		internal static void DrawGraphicsRectangle(object c, object e, Rectangle f)
		{
			((Graphics)c).DrawRectangle((Pen)e, f);
		}

		internal static object GetCustomDrawGraphics(object c)
		{
			return ((DevExpress.XtraGrid.Views.Base.CustomDrawEventArgs)c).Graphics;
		}

		internal static int GetCustomDrawRowHandle(object c)
		{
			return ((DevExpress.XtraGrid.Views.Base.RowObjectCustomDrawEventArgs)c).RowHandle;
		}

		internal static void SetPenWidth(object c, float e)
		{
			((Pen)c).Width = e;
		}

		internal static int GetControlLeft(object c)
		{
			return ((Control)c).Left;
		}

		internal static int GetControlTop(object c)
		{
			return ((Control)c).Top;
		}

		internal static void SetControlTagValue(object c, object e)
		{
			((Control)c).Tag = e;
		}

		internal static object GetDisplaySysName(object c)
		{
			return ((DisplayProperties)c).SysName;
		}

		internal static object GetListBoxItems(object c)
		{
			return ((ListBoxControl)c).Items;
		}

		internal static int AddListBoxItem(object c, object e)
		{
			return ((ListBoxItemCollection)c).Add(e);
		}

		internal static void SetLayoutItemText(object c, object e)
		{
			((BaseLayoutItem)c).Text = (string)e;
		}

		internal static object GetTable2RowProperties(object c)
		{
			return ((PriroNiaDoc)c).Table2RowProperties;
		}

		internal static void SetCheckEditChecked(object c, bool e)
		{
			((CheckEdit)c).Checked = e;
		}

		internal static double GetRowPropertyHeight(object c)
		{
			return ((RowProperty)c).Height;
		}

		internal static int IndexOfListBoxItem(object c, object e)
		{
			return ((ListBoxItemCollection)c).IndexOf(e);
		}

		internal static void ShowPopupAt(object c, Point e)
		{
			((PopupControlContainer)c).ShowPopup(e);
		}

		internal static bool IsCheckEditChecked(object c)
		{
			return ((CheckEdit)c).Checked;
		}

		internal static object GetControlTagValue(object c)
		{
			return ((Control)c).Tag;
		}

		internal static int GetMouseX(object c)
		{
			return ((MouseEventArgs)c).X;
		}

		internal static int GetMouseY(object c)
		{
			return ((MouseEventArgs)c).Y;
		}

		internal static int GetRowPropertyGridIndex(object c)
		{
			return ((RowProperty)c).GridIndex;
		}

		internal static bool IsTopStripDestination(object c)
		{
			return ((DisplayProperties)c).TopStripIsDestination;
		}

		internal static void SetRowPropertyFieldToMap(object c, object e)
		{
			((RowProperty)c).FieldToMap = (string)e;
		}

		internal static bool IsBottomStripDestination(object c)
		{
			return ((DisplayProperties)c).BottomStripIsDestination;
		}

		internal static int GetRowPropertyRowHandle(object c)
		{
			return ((RowProperty)c).RowHandle;
		}

		internal static double DecimalToDouble(decimal c)
		{
			return (double)c;
		}

		internal static object GetColumnEventColumn(object c)
		{
			return ((DevExpress.XtraGrid.Views.Base.ColumnEventArgs)c).Column;
		}

		internal static int GetGridColumnWidth(object c)
		{
			return ((GridColumn)c).Width;
		}

		internal static void SetGridColumnWidth(object c, int e)
		{
			((GridColumn)c).Width = e;
		}

		internal static object GetColumnViewColumns(object c)
		{
			return ((DevExpress.XtraGrid.Views.Base.ColumnView)c).Columns;
		}

		internal static void DisposeXtraForm(object c, bool e)
		{
			((frmPriroNia)c).DisposeBaseForm(e);
		}

		private void DisposeBaseForm(bool disposing)
		{
			base.Dispose(disposing);
		}

		internal static Type GetTypeFromRuntimeHandle(RuntimeTypeHandle c)
		{
			return Type.GetTypeFromHandle(c);
		}

		internal static void BeginInitSupport(object c)
		{
			((ISupportInitialize)c).BeginInit();
		}

		internal static void SuspendControlLayout(object c)
		{
			((Control)c).SuspendLayout();
		}

		internal static object GetCalendarTimeProperties(object c)
		{
			return ((RepositoryItemDateEdit)c).CalendarTimeProperties;
		}

		internal static object GetSpinEditProperties(object c)
		{
			return ((SpinEdit)c).Properties;
		}

		internal static void AddControlToCollection(object c, object e)
		{
			((Control.ControlCollection)c).Add((Control)e);
		}

		internal static object GetControlControls(object c)
		{
			return ((Control)c).Controls;
		}

		internal static void SetLayoutControlRoot(object c, object e)
		{
			((LayoutControl)c).Root = (LayoutControlGroup)e;
		}

		internal static void SetControlSize(object c, Size e)
		{
			((Control)c).Size = e;
		}

		internal static void SetControlName(object c, object e)
		{
			((Control)c).Name = (string)e;
		}

		internal static object GetSuperToolTipItems(object c)
		{
			return ((SuperToolTip)c).Items;
		}

		internal static int AddToolTipItem(object c, object e)
		{
			return ((ToolTipItemCollection)c).Add((BaseToolTipItem)e);
		}

		internal static void SetToolTipItemText(object c, object e)
		{
			((ToolTipItem)c).Text = (string)e;
		}

		internal static void SetToolTipItemLeftIndent(object c, int e)
		{
			((ToolTipItem)c).LeftIndent = e;
		}

		internal static void SetStyleController(object c, object e)
		{
			((BaseControl)c).StyleController = (IStyleController)e;
		}

		internal static void SetControlTabIndex(object c, int e)
		{
			((Control)c).TabIndex = e;
		}

		internal static void AddButtonClickHandler(object c, object e)
		{
			((ButtonEdit)c).ButtonClick += (ButtonPressedEventHandler)e;
		}

		internal static void SetControlMargin(object c, Padding e)
		{
			((Control)c).Margin = e;
		}

		internal static void SetGridMainView(object c, object e)
		{
			((DevExpress.XtraGrid.GridControl)c).MainView = (DevExpress.XtraGrid.Views.Base.BaseView)e;
		}

		internal static object GetGridHorzLineAppearance(object c)
		{
			return ((GridViewAppearances)c).HorzLine;
		}

		internal static Color GetRedColor()
		{
			return Color.Red;
		}

		internal static void SetAppearanceBorderColor(object c, Color e)
		{
			((AppearanceObject)c).BorderColor = e;
		}

		internal static void SetAppearanceBackColor(object c, Color e)
		{
			((AppearanceObject)c).BackColor = e;
		}

		internal static object GetGridViewAppearance(object c)
		{
			return ((GridView)c).Appearance;
		}

		internal static object GetGridVertLineAppearance(object c)
		{
			return ((GridViewAppearances)c).VertLine;
		}

		internal static Color GetRosyBrownColor()
		{
			return Color.RosyBrown;
		}

		internal static object GetGridViewCustomizationOptions(object c)
		{
			return ((GridView)c).OptionsCustomization;
		}

		internal static void SetCustomizationAllowFilter(object c, bool e)
		{
			((GridOptionsCustomization)c).AllowFilter = e;
		}

		internal static void SetCustomizationAllowGroup(object c, bool e)
		{
			((GridOptionsCustomization)c).AllowGroup = e;
		}

		internal static void SetMenuEnableColumnMenu(object c, bool e)
		{
			((GridOptionsMenu)c).EnableColumnMenu = e;
		}

		internal static object GetGridViewSelectionOptions(object c)
		{
			return ((GridView)c).OptionsSelection;
		}

		internal static void SetSelectionMultiSelect(object c, bool e)
		{
			((DevExpress.XtraGrid.Views.Base.ColumnViewOptionsSelection)c).MultiSelect = e;
		}

		internal static void SetSelectionUseIndicator(object c, bool e)
		{
			((GridOptionsSelection)c).UseIndicatorForSelection = e;
		}

		internal static void SetViewShowGroupPanel(object c, bool e)
		{
			((GridOptionsView)c).ShowGroupPanel = e;
		}

		internal static void AddRowIndicatorCustomDrawHandler(object c, object e)
		{
			((GridView)c).CustomDrawRowIndicator += (RowIndicatorCustomDrawEventHandler)e;
		}

		internal static void AddCellCustomDrawHandler(object c, object e)
		{
			((GridView)c).CustomDrawCell += (DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler)e;
		}

		internal static void AddRowCellStyleHandler(object c, object e)
		{
			((GridView)c).RowCellStyle += (RowCellStyleEventHandler)e;
		}

		internal static void AddLeftCoordChangedHandler(object c, object e)
		{
			((GridView)c).LeftCoordChanged += (EventHandler)e;
		}

		internal static void AddShowGridMenuHandler(object c, object e)
		{
			((GridView)c).ShowGridMenu += (GridMenuEventHandler)e;
		}

		internal static void AddCalcRowHeightHandler(object c, object e)
		{
			((GridView)c).CalcRowHeight += (RowHeightEventHandler)e;
		}

		internal static void AddMouseUpHandler(object c, object e)
		{
			((DevExpress.XtraGrid.Views.Base.BaseView)c).MouseUp += (MouseEventHandler)e;
		}

		internal static void AddMouseWheelHandler(object c, object e)
		{
			((DevExpress.XtraGrid.Views.Base.BaseView)c).MouseWheel += (MouseEventHandler)e;
		}

		internal static void SetControlLocation(object c, Point e)
		{
			((Control)c).Location = e;
		}

		internal static void SetPropertyDescriptionGrid(object c, object e)
		{
			((PropertyDescriptionControl)c).PropertyGrid = (PropertyGridControl)e;
		}

		internal static RuntimeTypeHandle GetTypeHandleFromToken(int token)
		{
			return Interop.ModuleHandleProvider.GetTypeHandle(token);
		}

		internal static void AddRepositoryItems(object c, object e)
		{
			((RepositoryItemCollection)c).AddRange((RepositoryItem[])e);
		}

		internal static void AddCellValueChangingHandler(object c, object e)
		{
			((VGridControlBase)c).CellValueChanging += (DevExpress.XtraVerticalGrid.Events.CellValueChangedEventHandler)e;
		}

		internal static void AddControlTextChangedHandler(object c, object e)
		{
			((Control)c).TextChanged += (EventHandler)e;
		}

		internal static void SetRepositoryItemName(object c, object e)
		{
			((RepositoryItem)c).Name = (string)e;
		}

		internal static void AddEditorButtons(object c, object e)
		{
			((EditorButtonCollection)c).AddRange((EditorButton[])e);
		}

		internal static object GetRepositoryButtons(object c)
		{
			return ((RepositoryItemButtonEdit)c).Buttons;
		}

		internal static void SetRepositoryItemAutoHeight(object c, bool e)
		{
			((RepositoryItem)c).AutoHeight = e;
		}

		internal static object GetDefaultCursor()
		{
			return Cursors.Default;
		}

		internal static void AddViewRepositories(object c, object e)
		{
			((DevExpress.XtraGrid.Repository.ViewRepositoryCollection)c).AddRange((DevExpress.XtraGrid.Views.Base.BaseView[])e);
		}

		internal static void SetDetailHeight(object c, int e)
		{
			((DevExpress.XtraGrid.Views.Base.BaseView)c).DetailHeight = e;
		}

		internal static void SetBaseViewName(object c, object e)
		{
			((DevExpress.XtraGrid.Views.Base.BaseView)c).Name = (string)e;
		}

		internal static void SetCustomizationAllowColumnMoving(object c, bool e)
		{
			((GridOptionsCustomization)c).AllowColumnMoving = e;
		}

		internal static object GetGridViewMenuOptions(object c)
		{
			return ((GridView)c).OptionsMenu;
		}

		internal static void SetSelectionMultiSelectMode(object c, GridMultiSelectMode e)
		{
			((GridOptionsSelection)c).MultiSelectMode = e;
		}

		internal static void SetViewColumnAutoWidth(object c, bool e)
		{
			((GridOptionsView)c).ColumnAutoWidth = e;
		}

		internal static object GetGridViewViewOptions(object c)
		{
			return ((GridView)c).OptionsView;
		}

		internal static void AddColumnWidthChangedHandler(object c, object e)
		{
			((GridView)c).ColumnWidthChanged += (DevExpress.XtraGrid.Views.Base.ColumnEventHandler)e;
		}

		internal static void SetLayoutGroupBordersVisible(object c, bool e)
		{
			((LayoutGroup)c).GroupBordersVisible = e;
		}

		internal static object GetLayoutGroupItems(object c)
		{
			return ((LayoutControlGroup)c).Items;
		}

		internal static void AddLayoutItems(object c, object e)
		{
			((DevExpress.XtraLayout.Utils.BaseItemCollection)c).AddRange((BaseLayoutItem[])e);
		}

		internal static void SetLayoutItemLocation(object c, Point e)
		{
			((BaseLayoutItem)c).Location = e;
		}

		internal static void SetLayoutItemAllowHotTrack(object c, bool e)
		{
			((LayoutControlItem)c).AllowHotTrack = e;
		}

		internal static void SetLayoutItemSize(object c, Size e)
		{
			((BaseLayoutItem)c).Size = e;
		}

		internal static void SetLayoutItemCustomizationText(object c, object e)
		{
			((BaseLayoutItem)c).CustomizationFormText = (string)e;
		}

		internal static void SetLayoutItemControl(object c, object e)
		{
			((LayoutControlItem)c).Control = (Control)e;
		}

		internal static void SetLayoutItemName(object c, object e)
		{
			((BaseLayoutItem)c).Name = (string)e;
		}

		internal static object GetLayoutItemCaptionAppearance(object c)
		{
			return ((BaseLayoutItem)c).AppearanceItemCaption;
		}

		internal static void SetLayoutItemTextAlignMode(object c, TextAlignModeItem e)
		{
			((LayoutControlItem)c).TextAlignMode = e;
		}

		internal static void SetLayoutItemTextSize(object c, Size e)
		{
			((BaseLayoutItem)c).TextSize = e;
		}

		internal static void SetLayoutItemPadding(object c, DevExpress.XtraLayout.Utils.Padding e)
		{
			((BaseLayoutItem)c).Padding = e;
		}

		internal static void SetLayoutItemTextLocation(object c, Locations e)
		{
			((BaseLayoutItem)c).TextLocation = e;
		}

		internal static object GetTabbedGroupTabPages(object c)
		{
			return ((TabbedControlGroup)c).TabPages;
		}

		internal static void SetLayoutItemTextVisible(object c, bool e)
		{
			((BaseLayoutItem)c).TextVisible = e;
		}

		internal static void SetLayoutItemShowInCustomization(object c, bool e)
		{
			((BaseLayoutItem)c).ShowInCustomizationForm = e;
		}

		internal static object GetBarItemImageOptions(object c)
		{
			return ((BarItem)c).ImageOptions;
		}

		internal static object GetWindowNewImage()
		{
			return Resources.window_new;
		}

		internal static void SetBarImageLargeImage(object c, object e)
		{
			((BarItemImageOptions)c).LargeImage = (Image)e;
		}

		internal static void SetBarItemShortcut(object c, object e)
		{
			((BarItem)c).ItemShortcut = (BarShortcut)e;
		}

		internal static void SetBarItemMergeType(object c, BarMenuMerge e)
		{
			((BarItem)c).MergeType = e;
		}

		internal static void SetBarItemId(object c, int e)
		{
			((BarItem)c).Id = e;
		}

		internal static void AddBarItemClickHandler(object c, object e)
		{
			((BarItem)c).ItemClick += (ItemClickEventHandler)e;
		}

		internal static object GetSaveAsImage()
		{
			return Resources.document_saveas;
		}

		internal static void SetImageOptionsImage(object c, object e)
		{
			((DevExpress.Utils.ImageOptions)c).Image = (Image)e;
		}

		internal static void SetBarItemCaption(object c, object e)
		{
			((BarItem)c).Caption = (string)e;
		}

		internal static object GetSaveDwgImage()
		{
			return Resources.document_save_dwg_xp;
		}

		internal static void SetBarItemMergeOrder(object c, int e)
		{
			((BarItem)c).MergeOrder = e;
		}

		internal static void SetBarItemName(object c, object e)
		{
			((BarItem)c).Name = (string)e;
		}

		internal static object GetRefreshImage()
		{
			return Resources.view_refresh;
		}

		internal static object GetBarLinkPersistInfo(object c)
		{
			return ((BarLinkContainerItem)c).LinksPersistInfo;
		}

		internal static object GetUnreadableImage()
		{
			return Resources.emblem_unreadable;
		}

		internal static object GetResourceObject(object c, object e)
		{
			return ((ResourceManager)c).GetObject((string)e);
		}

		internal static object GetEraserImage()
		{
			return Resources.eraser_minus;
		}

		internal static object GetTableDeleteImage()
		{
			return Resources.table_delete;
		}

		internal static object GetPaintCanPencilImage()
		{
			return Resources.paint_can_pencil;
		}

		internal static object GetPaintCanDownImage()
		{
			return Resources.paint_can_down;
		}

		internal static object GetPaintCanArrowImage()
		{
			return Resources.paint_can__arrow;
		}

		internal static object GetApplicationsImage()
		{
			return Resources.applications_system16;
		}

		internal static void AddLinkPersistInfos(object c, object e)
		{
			((LinksInfo)c).AddRange((LinkPersistInfo[])e);
		}

		internal static object GetZoomFitImage()
		{
			return Resources.magnifier_zoom_fit;
		}

		internal static void SetStaticItemAutoSize(object c, BarStaticItemSize e)
		{
			((BarStaticItem)c).AutoSize = e;
		}

		internal static void SetBarItemWidth(object c, int e)
		{
			((BarItem)c).Width = e;
		}

		internal static void SetBarEditItemEdit(object c, object e)
		{
			((BarEditItem)c).Edit = (RepositoryItem)e;
		}

		internal static void SetBarButtonStyle(object c, BarButtonStyle e)
		{
			((BarBaseButtonItem)c).ButtonStyle = e;
		}

		internal static object GetPencilImage()
		{
			return Resources.pencil;
		}

		internal static void SetBarItemSuperTip(object c, object e)
		{
			((BarItem)c).SuperTip = (SuperToolTip)e;
		}

		internal static object AddBarItemLink(object c, object e)
		{
			return ((BarItemLinkCollection)c).Add((BarItem)e);
		}

		internal static object GetPopupMenuItemLinks(object c)
		{
			return ((PopupMenuBase)c).ItemLinks;
		}

		internal static object AddBarItemLinkWithMerge(object c, object e, bool f)
		{
			return ((BarItemLinkCollection)c).Add((BarItem)e, f);
		}

		internal static object GetRibbonExpandCollapseItem(object c)
		{
			return ((RibbonControl)c).ExpandCollapseItem;
		}

		internal static object GetRibbonSearchEditItem(object c)
		{
			return ((RibbonControl)c).SearchEditItem;
		}

		internal static void AddBarItems(object c, object e)
		{
			((BarItems)c).AddRange((BarItem[])e);
		}

		internal static void AddRibbonPages(object c, object e)
		{
			((RibbonPageCollection)c).AddRange((RibbonPage[])e);
		}

		internal static object GetRibbonQuickToolbarLinks(object c)
		{
			return ((RibbonControl)c).QuickToolbarItemLinks;
		}

		internal static void SetRibbonStatusBar(object c, object e)
		{
			((RibbonControl)c).StatusBar = (RibbonStatusBar)e;
		}

		internal static object GetRibbonPageGroups(object c)
		{
			return ((RibbonPage)c).Groups;
		}

		internal static object GetRibbonPageGroupItemLinks(object c)
		{
			return ((RibbonPageGroup)c).ItemLinks;
		}

		internal static void SetRibbonPageGroupText(object c, object e)
		{
			((RibbonPageGroup)c).Text = (string)e;
		}

		internal static void SetRibbonPageGroupName(object c, object e)
		{
			((RibbonPageGroup)c).Name = (string)e;
		}

		internal static void AddRibbonPageGroups(object c, object e)
		{
			((RibbonPageGroupCollection)c).AddRange((RibbonPageGroup[])e);
		}

		internal static object GetStatusBarItemLinks(object c)
		{
			return ((RibbonStatusBar)c).ItemLinks;
		}

		internal static void SetStatusBarRibbon(object c, object e)
		{
			((RibbonStatusBar)c).Ribbon = (RibbonControl)e;
		}

		internal static void SetPopupMenuRibbon(object c, object e)
		{
			((PopupMenuBase)c).Ribbon = (RibbonControl)e;
		}

		internal static void SetTimerInterval(object c, int e)
		{
			((System.Windows.Forms.Timer)c).Interval = e;
		}

		internal static void AddTimerTickHandler(object c, object e)
		{
			((System.Windows.Forms.Timer)c).Tick += (EventHandler)e;
		}

		internal static void SetPanelAutoSizeMode(object c, AutoSizeMode e)
		{
			((XtraPanel)c).AutoSizeMode = e;
		}

		internal static void SetPanelBorderStyle(object c, BorderStyles e)
		{
			((PanelControl)c).BorderStyle = e;
		}

		internal static void SetPopupContainerRibbon(object c, object e)
		{
			((PopupControlContainer)c).Ribbon = (RibbonControl)e;
		}

		internal static void SetPopupContainerShowSizeGrip(object c, bool e)
		{
			((PopupControlContainer)c).ShowSizeGrip = e;
		}

		internal static void AddListBoxItemsRange(object c, object e)
		{
			((ListBoxItemCollection)c).AddRange((object[])e);
		}

		internal static void SetControlAllowDrop(object c, bool e)
		{
			((Control)c).AllowDrop = e;
		}

		internal static void SetCheckItemCaption(object c, object e)
		{
			((BaseRepositoryItemCheckEdit)c).Caption = (string)e;
		}

		internal static void AddCheckedChangedHandler(object c, object e)
		{
			((CheckEdit)c).CheckedChanged += (EventHandler)e;
		}

		internal static void SetLayoutGroupIndents(object c, DefaultBoolean e)
		{
			((LayoutGroup)c).EnableIndentsWithoutBorders = e;
		}

		internal static void SetLayoutItemToolTip(object c, object e)
		{
			((BaseLayoutItemOptionsToolTip)c).ToolTip = (string)e;
		}

		internal static void SetBindingSourceData(object c, object e)
		{
			((System.Windows.Forms.BindingSource)c).DataSource = e;
		}

		internal static void SetContainerAutoScaleDimensions(object c, SizeF e)
		{
			((ContainerControl)c).AutoScaleDimensions = e;
		}

		internal static object GetControlChildControls(object c)
		{
			return ((Control)c).Controls;
		}
	}
}
