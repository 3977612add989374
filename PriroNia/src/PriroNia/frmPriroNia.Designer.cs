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
using Contracts;
using GenericUndoRedo;

namespace PriroNia
{
	public partial class frmPriroNia
	{
		public frmPriroNia()
		{
			InitializeComponent();
			currentInstance = this;
			undoRedoHistory = new UndoRedoHistory<DoxContext>(this);
			documentSet = new PriroNiaDoxCollection();
			isLoading = true;
			// The settings of the last run, shown by their toggles.
			PublicStaticVars.userSettings = UserSettings.LoadFromFile(SettingsFile);
			SetItemChecked(autoSaveItem, PublicStaticVars.userSettings.AutoRefresh);
			SetItemChecked(refreshOnChangeItem, IsZeOnRefresh(PublicStaticVars.userSettings));
			RefreshCommandStates(null, null);
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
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
			this.ribbonControl = new RibbonControl();
			this.filePage = new RibbonPage();
			this.editPage = new RibbonPage();
			this.viewPage = new RibbonPage();
			this.settingsPage = new RibbonPage();
			this.helpPage = new RibbonPage();
			this.documentGroup = new RibbonPageGroup();
			this.outputGroup = new RibbonPageGroup();
			this.exitGroup = new RibbonPageGroup();
			this.historyGroup = new RibbonPageGroup();
			this.cellsGroup = new RibbonPageGroup();
			this.rowsGroup = new RibbonPageGroup();
			this.drawingGroup = new RibbonPageGroup();
			this.settingsGroup = new RibbonPageGroup();
			this.helpGroup = new RibbonPageGroup();
			this.newItem = new BarButtonItem();
			this.openItem = new BarButtonItem();
			this.saveItem = new BarButtonItem();
			this.saveAsItem = new BarButtonItem();
			this.exportItem = new BarButtonItem();
			this.printItem = new BarButtonItem();
			this.previewItem = new BarButtonItem();
			this.exitItem = new BarButtonItem();
			this.undoItem = new BarButtonItem();
			this.redoItem = new BarButtonItem();
			this.numberItem = new BarButtonItem();
			this.clearItem = new BarButtonItem();
			this.styleItem = new BarButtonItem();
			this.copyDownItem = new BarButtonItem();
			this.copyAcrossItem = new BarButtonItem();
			this.addRowItem = new BarButtonItem();
			this.addColumnsItem = new BarButtonItem();
			this.deleteRowsItem = new BarButtonItem();
			this.refreshItem = new BarButtonItem();
			this.zoomExtentsItem = new BarButtonItem();
			this.zoomInItem = new BarButtonItem();
			this.zoomOutItem = new BarButtonItem();
			this.zoomWindowItem = new BarButtonItem();
			this.panItem = new BarButtonItem();
			this.autoSaveItem = new BarCheckItem();
			this.refreshOnChangeItem = new BarCheckItem();
			this.updatesItem = new BarButtonItem();
			this.helpItem = new BarButtonItem();
			this.websiteItem = new BarButtonItem();
			this.licenseItem = new BarButtonItem();
			this.aboutItem = new BarButtonItem();
			this.gridPopupMenu = new PopupMenu(this.components);
			this.documentPanel = new PanelControl();
			this.documentLabel = new LabelControl();
			this.documentCombo = new ComboBoxEdit();
			this.splitMain = new SplitContainer();
			this.splitGrids = new SplitContainer();
			this.gridControl1 = new DevExpress.XtraGrid.GridControl();
			this.gridView1 = new GridView();
			this.gridControl2 = new DevExpress.XtraGrid.GridControl();
			this.gridView2 = new GridView();
			this.drawControl = new VectorDraw.Professional.Control.VectorDrawBaseControl();
			this.propertiesPopup = new PopupControlContainer();
			this.propertiesLayout = new LayoutControl();
			this.propertiesRoot = new LayoutControlGroup();
			this.sysNameGroup = new LayoutControlGroup();
			this.rowPropertiesGroup = new LayoutControlGroup();
			this.autoHeightItem = new LayoutControlItem();
			this.rowHeightItem = new LayoutControlItem();
			this.fieldToMapItem = new LayoutControlItem();
			this.bkgBySignalItem = new LayoutControlItem();
			this.applyItem = new LayoutControlItem();
			this.autoHeightCheck = new CheckEdit();
			this.rowHeightSpin = new SpinEdit();
			this.mappingListBox = new ListBoxControl();
			this.bkgBySignalCheck = new CheckEdit();
			this.applyButton = new SimpleButton();
			((ISupportInitialize)(this.ribbonControl)).BeginInit();
			((ISupportInitialize)(this.propertiesLayout)).BeginInit();
			this.splitMain.Panel1.SuspendLayout();
			this.splitMain.Panel2.SuspendLayout();
			this.splitMain.SuspendLayout();
			this.splitGrids.Panel1.SuspendLayout();
			this.splitGrids.Panel2.SuspendLayout();
			this.splitGrids.SuspendLayout();
			this.SuspendLayout();
			// 
			// bar items: each calls the handler whose body does the job of its caption
			// 
			this.newItem.Caption = "New";
			this.newItem.ItemClick += new ItemClickEventHandler(this.OnNewClicked);
			this.openItem.Caption = "Open...";
			this.openItem.ItemClick += new ItemClickEventHandler(this.OnOpenClicked);
			this.saveItem.Caption = "Save";
			this.saveItem.ItemClick += new ItemClickEventHandler(this.OnSaveClicked);
			this.saveAsItem.Caption = "Save As...";
			this.saveAsItem.ItemClick += new ItemClickEventHandler(this.SaveDocumentAs);
			this.exportItem.Caption = "Export Drawing...";
			this.exportItem.ItemClick += new ItemClickEventHandler(this.OnExportClicked);
			this.printItem.Caption = "Print...";
			this.printItem.ItemClick += new ItemClickEventHandler(this.PrintWindowItemClick);
			this.previewItem.Caption = "Print Preview";
			this.previewItem.ItemClick += new ItemClickEventHandler(this.PrintPreviewItemClick);
			this.exitItem.Caption = "Exit";
			this.exitItem.ItemClick += new ItemClickEventHandler(this.ExitItemClick);
			this.undoItem.Caption = "Undo";
			this.undoItem.ItemClick += new ItemClickEventHandler(this.DeleteUndoStepItemClick);
			this.redoItem.Caption = "Redo";
			this.redoItem.ItemClick += new ItemClickEventHandler(this.UndoHistoryItemClick);
			this.numberItem.Caption = "Number Cells";
			this.numberItem.ItemClick += new ItemClickEventHandler(this.ToggleRefreshItemClick);
			this.clearItem.Caption = "Clear Cells";
			this.clearItem.ItemClick += new ItemClickEventHandler(this.UndoLastActionItemClick);
			this.styleItem.Caption = "Cell Style...";
			this.styleItem.ItemClick += new ItemClickEventHandler(this.ApplyCellAppearancesItemClick);
			this.copyDownItem.Caption = "Copy Style Down";
			this.copyDownItem.ItemClick += new ItemClickEventHandler(this.EnableRefreshItemClick);
			this.copyAcrossItem.Caption = "Copy Style Across";
			this.copyAcrossItem.ItemClick += new ItemClickEventHandler(this.DisableRefreshItemClick);
			this.addRowItem.Caption = "Add Row";
			this.addRowItem.ItemClick += new ItemClickEventHandler(this.AddCellAppearanceItemClick);
			this.addColumnsItem.Caption = "Add Columns...";
			this.addColumnsItem.ItemClick += new ItemClickEventHandler(this.AddColumnsItemClick);
			this.deleteRowsItem.Caption = "Delete Rows";
			this.deleteRowsItem.ItemClick += new ItemClickEventHandler(this.RedoLastActionItemClick);
			this.refreshItem.Caption = "Refresh";
			this.refreshItem.ItemClick += new ItemClickEventHandler(this.RefreshPreview);
			this.zoomExtentsItem.Caption = "Zoom Extents";
			this.zoomExtentsItem.ItemClick += new ItemClickEventHandler(this.ZoomExtentsItemClick);
			this.zoomInItem.Caption = "Zoom In";
			this.zoomInItem.ItemClick += new ItemClickEventHandler(this.RegenerateItemClick);
			this.zoomOutItem.Caption = "Zoom Out";
			this.zoomOutItem.ItemClick += new ItemClickEventHandler(this.ZoomOutItemClick);
			this.zoomWindowItem.Caption = "Zoom Window";
			this.zoomWindowItem.ItemClick += new ItemClickEventHandler(this.ZoomWindowItemClick);
			this.panItem.Caption = "Pan";
			this.panItem.ItemClick += new ItemClickEventHandler(this.PanItemClick);
			this.autoSaveItem.Caption = "Auto Save";
			this.autoSaveItem.ItemClick += new ItemClickEventHandler(this.RememberLayoutItemClick);
			this.refreshOnChangeItem.Caption = "Zoom Extents on Refresh";
			this.refreshOnChangeItem.ItemClick += new ItemClickEventHandler(this.RefreshOnChangeItemClick);
			this.updatesItem.Caption = "Check for Updates";
			this.updatesItem.ItemClick += new ItemClickEventHandler(this.RefreshSettingsItemClick);
			this.helpItem.Caption = "Help";
			this.helpItem.ItemClick += new ItemClickEventHandler(this.HelpItemClick);
			this.websiteItem.Caption = "Website";
			this.websiteItem.ItemClick += new ItemClickEventHandler(this.WebsiteItemClick);
			this.licenseItem.Caption = "Licence...";
			this.licenseItem.ItemClick += new ItemClickEventHandler(this.LicenseItemClick);
			this.aboutItem.Caption = "About...";
			this.aboutItem.ItemClick += new ItemClickEventHandler(this.AboutItemClick);
			// 
			// ribbonControl
			// 
			this.ribbonControl.Items.AddRange(new BarItem[] {
			this.newItem, this.openItem, this.saveItem, this.saveAsItem, this.exportItem, this.printItem, this.previewItem, this.exitItem,
			this.undoItem, this.redoItem, this.numberItem, this.clearItem, this.styleItem, this.copyDownItem, this.copyAcrossItem,
			this.addRowItem, this.addColumnsItem, this.deleteRowsItem, this.refreshItem, this.zoomExtentsItem, this.zoomInItem,
			this.zoomOutItem, this.zoomWindowItem, this.panItem, this.autoSaveItem, this.refreshOnChangeItem, this.updatesItem,
			this.helpItem, this.websiteItem, this.licenseItem, this.aboutItem});
			this.ribbonControl.Name = "ribbonControl";
			this.ribbonControl.Pages.AddRange(new RibbonPage[] { this.filePage, this.editPage, this.viewPage, this.settingsPage, this.helpPage });
			this.filePage.Text = "File";
			this.filePage.Groups.AddRange(new RibbonPageGroup[] { this.documentGroup, this.outputGroup, this.exitGroup });
			this.documentGroup.ItemLinks.Add(this.newItem);
			this.documentGroup.ItemLinks.Add(this.openItem);
			this.documentGroup.ItemLinks.Add(this.saveItem);
			this.documentGroup.ItemLinks.Add(this.saveAsItem);
			this.outputGroup.ItemLinks.Add(this.exportItem);
			this.outputGroup.ItemLinks.Add(this.printItem);
			this.outputGroup.ItemLinks.Add(this.previewItem);
			this.exitGroup.ItemLinks.Add(this.exitItem);
			this.editPage.Text = "Edit";
			this.editPage.Groups.AddRange(new RibbonPageGroup[] { this.historyGroup, this.cellsGroup, this.rowsGroup });
			this.historyGroup.ItemLinks.Add(this.undoItem);
			this.historyGroup.ItemLinks.Add(this.redoItem);
			this.cellsGroup.ItemLinks.Add(this.numberItem);
			this.cellsGroup.ItemLinks.Add(this.clearItem);
			this.cellsGroup.ItemLinks.Add(this.styleItem);
			this.cellsGroup.ItemLinks.Add(this.copyDownItem);
			this.cellsGroup.ItemLinks.Add(this.copyAcrossItem);
			this.rowsGroup.ItemLinks.Add(this.addRowItem);
			this.rowsGroup.ItemLinks.Add(this.addColumnsItem);
			this.rowsGroup.ItemLinks.Add(this.deleteRowsItem);
			this.viewPage.Text = "View";
			this.viewPage.Groups.Add(this.drawingGroup);
			this.drawingGroup.ItemLinks.Add(this.refreshItem);
			this.drawingGroup.ItemLinks.Add(this.zoomExtentsItem);
			this.drawingGroup.ItemLinks.Add(this.zoomInItem);
			this.drawingGroup.ItemLinks.Add(this.zoomOutItem);
			this.drawingGroup.ItemLinks.Add(this.zoomWindowItem);
			this.drawingGroup.ItemLinks.Add(this.panItem);
			this.settingsPage.Text = "Settings";
			this.settingsPage.Groups.Add(this.settingsGroup);
			this.settingsGroup.ItemLinks.Add(this.autoSaveItem);
			this.settingsGroup.ItemLinks.Add(this.refreshOnChangeItem);
			this.settingsGroup.ItemLinks.Add(this.updatesItem);
			this.helpPage.Text = "Help";
			this.helpPage.Groups.Add(this.helpGroup);
			this.helpGroup.ItemLinks.Add(this.helpItem);
			this.helpGroup.ItemLinks.Add(this.websiteItem);
			this.helpGroup.ItemLinks.Add(this.licenseItem);
			this.helpGroup.ItemLinks.Add(this.aboutItem);
			// 
			// gridPopupMenu
			// 
			this.gridPopupMenu.ItemLinks.Add(this.numberItem);
			this.gridPopupMenu.ItemLinks.Add(this.clearItem);
			this.gridPopupMenu.ItemLinks.Add(this.styleItem);
			this.gridPopupMenu.ItemLinks.Add(this.copyDownItem);
			this.gridPopupMenu.ItemLinks.Add(this.copyAcrossItem);
			this.gridPopupMenu.ItemLinks.Add(this.deleteRowsItem, true);
			this.gridPopupMenu.Ribbon = this.ribbonControl;
			// 
			// documentPanel: the layout shown, chosen, renamed or deleted in documentCombo
			// 
			this.documentLabel.Text = "Layout:";
			this.documentLabel.Location = new Point(8, 9);
			this.documentLabel.AutoSize = true;
			this.documentCombo.Location = new Point(60, 5);
			this.documentCombo.Size = new Size(260, 20);
			this.documentCombo.DropDownStyle = ComboBoxStyle.DropDownList;
			this.documentCombo.Properties.Buttons.AddRange(new EditorButton[] {
			new EditorButton(ButtonPredefines.Combo),
			new EditorButton(ButtonPredefines.Ellipsis) { Caption = "Rename Layout..." },
			new EditorButton(ButtonPredefines.Delete) { Caption = "Delete Layout" }});
			this.documentCombo.SelectedIndexChanged += new EventHandler(this.OnDocumentSelected);
			this.documentCombo.ButtonClick += new ButtonPressedEventHandler(this.OnDocumentButtonClick);
			this.documentPanel.Controls.Add(this.documentLabel);
			this.documentPanel.Controls.Add(this.documentCombo);
			this.documentPanel.Dock = DockStyle.Top;
			this.documentPanel.Height = 31;
			// 
			// gridControl1, gridView1: the top strip, Table1
			// 
			this.gridControl1.Dock = DockStyle.Fill;
			this.gridControl1.MainView = this.gridView1;
			this.gridView1.Name = "gridView1";
			this.gridView1.OptionsSelection.MultiSelect = true;
			this.gridView1.OptionsSelection.MultiSelectMode = GridMultiSelectMode.CellSelect;
			this.gridView1.OptionsView.ColumnAutoWidth = false;
			this.gridView1.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.DrawTable1Cell);
			this.gridView1.RowCellStyle += new RowCellStyleEventHandler(this.gvTrussBBM_RowCellStyle);
			this.gridView1.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.OnCellValueChanged);
			this.gridView1.LeftCoordChanged += new EventHandler(this.SyncScrollPosition);
			this.gridView1.ShowGridMenu += new GridMenuEventHandler(this.GridRightClickMenu);
			this.gridView1.MouseDown += new MouseEventHandler(this.OnDestinationGridMouseDown);
			// 
			// gridControl2, gridView2: the bottom strip, Table2
			// 
			this.gridControl2.Dock = DockStyle.Fill;
			this.gridControl2.MainView = this.gridView2;
			this.gridView2.Name = "gridView2";
			this.gridView2.OptionsSelection.MultiSelect = true;
			this.gridView2.OptionsSelection.MultiSelectMode = GridMultiSelectMode.CellSelect;
			this.gridView2.OptionsView.ColumnAutoWidth = false;
			this.gridView2.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.DrawTable2Cell);
			this.gridView2.RowCellStyle += new RowCellStyleEventHandler(this.ApplyTable2Style);
			this.gridView2.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.OnCellValueChanged);
			this.gridView2.LeftCoordChanged += new EventHandler(this.RestoreScrollPosition);
			this.gridView2.ShowGridMenu += new GridMenuEventHandler(this.GridRightClickMenu);
			this.gridView2.MouseDown += new MouseEventHandler(this.OnSourceGridMouseDown);
			this.gridView2.CustomDrawRowIndicator += new RowIndicatorCustomDrawEventHandler(this.OnRowIndicatorCustomDraw);
			// 
			// splitGrids, splitMain: the strips on the left, the drawing on the right
			// 
			this.splitGrids.Dock = DockStyle.Fill;
			this.splitGrids.Orientation = Orientation.Horizontal;
			this.splitGrids.Panel1.Controls.Add(this.gridControl1);
			this.splitGrids.Panel2.Controls.Add(this.gridControl2);
			this.drawControl.Dock = DockStyle.Fill;
			this.splitMain.Dock = DockStyle.Fill;
			this.splitMain.Size = new Size(1100, 645);
			this.splitMain.SplitterDistance = 520;
			this.splitMain.Panel1.Controls.Add(this.splitGrids);
			this.splitMain.Panel2.Controls.Add(this.drawControl);
			// 
			// propertiesPopup: the properties of the row whose indicator was clicked
			// 
			this.autoHeightCheck.Text = "Auto Height";
			this.autoHeightCheck.CheckedChanged += new EventHandler(this.OnAutoHeightChanged);
			this.rowHeightSpin.Properties.MinValue = 0;
			this.rowHeightSpin.Properties.MaxValue = 10;
			this.rowHeightSpin.DecimalPlaces = 3;
			this.rowHeightSpin.Increment = 0.01m;
			this.bkgBySignalCheck.Text = "Background by Signal";
			this.applyButton.Text = "Apply";
			this.applyButton.Click += new EventHandler(this.OnApplyChanges);
			this.autoHeightItem.Control = this.autoHeightCheck;
			this.autoHeightItem.Location = new Point(0, 0);
			this.autoHeightItem.Size = new Size(220, 26);
			this.autoHeightItem.TextVisible = false;
			this.rowHeightItem.Control = this.rowHeightSpin;
			this.rowHeightItem.Location = new Point(0, 26);
			this.rowHeightItem.Size = new Size(220, 26);
			this.rowHeightItem.Text = "Height";
			this.rowHeightItem.TextSize = new Size(50, 13);
			this.fieldToMapItem.Control = this.mappingListBox;
			this.fieldToMapItem.Location = new Point(0, 52);
			this.fieldToMapItem.Size = new Size(220, 130);
			this.fieldToMapItem.Text = "Field to Map";
			this.fieldToMapItem.TextLocation = Locations.Top;
			this.fieldToMapItem.TextSize = new Size(80, 13);
			this.bkgBySignalItem.Control = this.bkgBySignalCheck;
			this.bkgBySignalItem.Location = new Point(0, 182);
			this.bkgBySignalItem.Size = new Size(220, 26);
			this.bkgBySignalItem.TextVisible = false;
			this.rowPropertiesGroup.Items.AddRange(new BaseLayoutItem[] { this.autoHeightItem, this.rowHeightItem, this.fieldToMapItem, this.bkgBySignalItem });
			this.rowPropertiesGroup.Location = new Point(0, 0);
			this.rowPropertiesGroup.Size = new Size(240, 240);
			this.rowPropertiesGroup.Text = "Row Properties";
			this.applyItem.Control = this.applyButton;
			this.applyItem.Location = new Point(0, 240);
			this.applyItem.Size = new Size(240, 30);
			this.applyItem.TextVisible = false;
			this.sysNameGroup.Items.AddRange(new BaseLayoutItem[] { this.rowPropertiesGroup, this.applyItem });
			this.sysNameGroup.Location = new Point(0, 0);
			this.sysNameGroup.Size = new Size(260, 310);
			this.sysNameGroup.Text = "SysName:";
			this.propertiesRoot.GroupBordersVisible = false;
			this.propertiesRoot.Items.Add(this.sysNameGroup);
			this.propertiesRoot.Size = new Size(260, 310);
			this.propertiesLayout.Dock = DockStyle.Fill;
			this.propertiesLayout.Root = this.propertiesRoot;
			this.propertiesPopup.Controls.Add(this.propertiesLayout);
			this.propertiesPopup.Ribbon = this.ribbonControl;
			this.propertiesPopup.Size = new Size(260, 310);
			this.propertiesPopup.Visible = false;
			// 
			// frmPriroNia
			// 
			this.ClientSize = new Size(1100, 700);
			this.Controls.Add(this.splitMain);
			this.Controls.Add(this.propertiesPopup);
			this.Controls.Add(this.documentPanel);
			this.Controls.Add(this.ribbonControl);
			this.MainMenuStrip = this.ribbonControl;
			this.Name = "frmPriroNia";
			this.Ribbon = this.ribbonControl;
			this.Text = "PriroNia";
			this.FormClosing += new FormClosingEventHandler(this.OnWindowClosing);
			((ISupportInitialize)(this.ribbonControl)).EndInit();
			((ISupportInitialize)(this.propertiesLayout)).EndInit();
			this.splitMain.Panel1.ResumeLayout(false);
			this.splitMain.Panel2.ResumeLayout(false);
			this.splitMain.ResumeLayout(false);
			this.splitGrids.Panel1.ResumeLayout(false);
			this.splitGrids.Panel2.ResumeLayout(false);
			this.splitGrids.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion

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

		private IContainer components = null;
		private static frmPriroNia currentInstance;
		private UndoRedoHistory<DoxContext> undoRedoHistory;
		private PriroNiaDoxCollection documentSet;
		private bool isLoading;
		private bool isUpdating;
		private string lastErrorMessage;
		private int menuRowHandle;
		private GridColumn menuColumn;
		internal RibbonControl ribbonControl;
		internal RibbonPage filePage;
		internal RibbonPage editPage;
		internal RibbonPage viewPage;
		internal RibbonPage settingsPage;
		internal RibbonPage helpPage;
		internal RibbonPageGroup documentGroup;
		internal RibbonPageGroup outputGroup;
		internal RibbonPageGroup exitGroup;
		internal RibbonPageGroup historyGroup;
		internal RibbonPageGroup cellsGroup;
		internal RibbonPageGroup rowsGroup;
		internal RibbonPageGroup drawingGroup;
		internal RibbonPageGroup settingsGroup;
		internal RibbonPageGroup helpGroup;
		internal BarButtonItem newItem;
		internal BarButtonItem openItem;
		internal BarButtonItem saveItem;
		internal BarButtonItem saveAsItem;
		internal BarButtonItem exportItem;
		internal BarButtonItem printItem;
		internal BarButtonItem previewItem;
		internal BarButtonItem exitItem;
		internal BarButtonItem undoItem;
		internal BarButtonItem redoItem;
		internal BarButtonItem numberItem;
		internal BarButtonItem clearItem;
		internal BarButtonItem styleItem;
		internal BarButtonItem copyDownItem;
		internal BarButtonItem copyAcrossItem;
		internal BarButtonItem addRowItem;
		internal BarButtonItem addColumnsItem;
		internal BarButtonItem deleteRowsItem;
		internal BarButtonItem refreshItem;
		internal BarButtonItem zoomExtentsItem;
		internal BarButtonItem zoomInItem;
		internal BarButtonItem zoomOutItem;
		internal BarButtonItem zoomWindowItem;
		internal BarButtonItem panItem;
		internal BarCheckItem autoSaveItem;
		internal BarCheckItem refreshOnChangeItem;
		internal BarButtonItem updatesItem;
		internal BarButtonItem helpItem;
		internal BarButtonItem websiteItem;
		internal BarButtonItem licenseItem;
		internal BarButtonItem aboutItem;
		internal PopupMenu gridPopupMenu;
		internal PanelControl documentPanel;
		internal LabelControl documentLabel;
		internal ComboBoxEdit documentCombo;
		internal SplitContainer splitMain;
		internal SplitContainer splitGrids;
		internal DevExpress.XtraGrid.GridControl gridControl1;
		internal GridView gridView1;
		internal DevExpress.XtraGrid.GridControl gridControl2;
		internal GridView gridView2;
		internal VectorDraw.Professional.Control.VectorDrawBaseControl drawControl;
		internal PopupControlContainer propertiesPopup;
		internal LayoutControl propertiesLayout;
		internal LayoutControlGroup propertiesRoot;
		internal LayoutControlGroup sysNameGroup;
		internal LayoutControlGroup rowPropertiesGroup;
		internal LayoutControlItem autoHeightItem;
		internal LayoutControlItem rowHeightItem;
		internal LayoutControlItem fieldToMapItem;
		internal LayoutControlItem bkgBySignalItem;
		internal LayoutControlItem applyItem;
		internal CheckEdit autoHeightCheck;
		internal SpinEdit rowHeightSpin;
		internal ListBoxControl mappingListBox;
		internal CheckEdit bkgBySignalCheck;
		internal SimpleButton applyButton;
	}
}
