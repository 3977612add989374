/*
 * Static helpers that take untyped object arguments, cast each one to a concrete WinForms,
 * DevExpress or VectorDraw type, and then get or set one property, attach one event handler or
 * call one method on it. The form reaches the printer object (vdPrint), its margins and scale, the
 * layout items and the editors only through these wrappers, so each call's behaviour is that of
 * the wrapped member. A wrong argument type fails at the cast with InvalidCastException, before
 * the wrapped member runs. The only shared state is the static Instance that the first two helpers
 * read, and EmptyBounds, which the static constructor sets once.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using VectorDraw.Geometry;
using VectorDraw.Professional.vdCollections;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.vdPrimaries;
using AldaVio.VDFReplacementDialogs;

namespace PriroNia
{
	public partial class frmPrintManager2 : XtraForm
	{
		/// <summary>
		/// Reads the static Instance field without creating it, so callers can test for an open
		/// form before they use GetInstance, which returns the same field and may return null.
		/// </summary>
		internal static bool IsInstanceNull()
		{
			return Instance == null;
		}

		internal static frmPrintManager2 GetInstance()
		{
			return Instance;
		}

		/// <summary>
		/// A null target throws NullReferenceException after the cast, because casting null to a
		/// reference type succeeds; the same holds for every setter here that takes a
		/// reference-type target.
		/// </summary>
		internal static void SetChecked(object target, bool value)
		{
			((CheckEdit)target).Checked = value;
		}

		internal static void SetEnabled(object target, bool value)
		{
			((Control)target).Enabled = value;
		}

		internal static bool IsChecked(object target)
		{
			return ((CheckEdit)target).Checked;
		}

		internal static void CloseForm(object target)
		{
			((Form)target).Close();
		}

		internal static object GetDocument(object target)
		{
			return ((vdBaseObject)target).Document;
		}

		/// <summary>
		/// Hands back vdPrint.PrintOut's own bool result unchanged, so any success test belongs to
		/// the caller.
		/// </summary>
		internal static bool PrintDocument(object target)
		{
			return ((vdPrint)target).PrintOut();
		}

		internal static void SetDialogResult(object target, DialogResult value)
		{
			((Form)target).DialogResult = value;
		}

		/// <summary>
		/// Shows the printer setup of the vdPrint object and returns the dialog's result, so the
		/// caller can tell whether the user confirmed or cancelled.
		/// </summary>
		internal static DialogResult ShowPrinterSetup(object target)
		{
			return ((vdPrint)target).PrinterSetup();
		}

		internal static void SetText(object target, object value)
		{
			((Control)target).Text = (string)value;
		}

		/// <summary>
		/// Returns the combo's repository item as object; GetComboItems and SetTextEditStyle expect
		/// exactly that object as their target.
		/// </summary>
		internal static object GetComboProperties(object target)
		{
			return ((ComboBoxEdit)target).Properties;
		}

		internal static object GetComboItems(object target)
		{
			return ((RepositoryItemComboBox)target).Items;
		}

		internal static void SetTextEditStyle(object target, TextEditStyles value)
		{
			((RepositoryItemButtonEdit)target).TextEditStyle = value;
		}

		/// <summary>
		/// Both sides are cast to string and compared with ==, which compares by value and
		/// ordinally, so two nulls are equal and "A" differs from "a"; a non-string argument throws
		/// at the cast.
		/// </summary>
		internal static bool AreStringsEqual(object left, object right)
		{
			return (string)left == (string)right;
		}

		internal static void DisposeObject(object target)
		{
			((IDisposable)target).Dispose();
		}

		internal static short GetCopies(object target)
		{
			return ((vdPrint)target).Copies;
		}

		internal static void SetEditValue(object target, object value)
		{
			((BaseEdit)target).EditValue = value;
		}

		/// <summary>
		/// Returns the margins object of the vdPrint object, which the Get/SetMargin helpers then
		/// read or write one side at a time.
		/// </summary>
		internal static object GetMargins(object target)
		{
			return ((vdPrint)target).margins;
		}

		/// <summary>
		/// Turns a numeric length into text through the given LUnits object; ParseLength goes from
		/// text back to a number on the same kind of object.
		/// </summary>
		internal static object FormatLength2(object target, double value)
		{
			return ((LUnits)target).FormatLength(value);
		}

		internal static int GetMarginLeft(object target)
		{
			return ((MARGINS)target).Left;
		}

		internal static int GetMarginRight(object target)
		{
			return ((MARGINS)target).Right;
		}

		internal static object GetPrintScale(object target)
		{
			return ((vdPrint)target).PrintScale;
		}

		/// <summary>
		/// The print scale is kept as two doubles, Numerator and Denumerator, read and written
		/// separately by the scale helpers, so a ratio such as 1:50 is set by two calls.
		/// </summary>
		internal static double GetScaleNumerator(object target)
		{
			return ((PrinterScale)target).Numerator;
		}

		internal static double GetScaleDenominator(object target)
		{
			return ((PrinterScale)target).Denumerator;
		}

		internal static Rectangle GetPaperSize(object target)
		{
			return ((vdPrint)target).paperSize;
		}

		/// <summary>
		/// Returns the printable area as a SIZE value taken from the printer's PrintableAreaMM
		/// property.
		/// </summary>
		internal static SIZE GetPrintableAreaMm(object target)
		{
			return ((vdPrint)target).PrintableAreaMM;
		}

		/// <summary>
		/// string.Format with two arguments: with format "{0} x {1}" and arguments 210 and 297 the
		/// result is "210 x 297"; a null format throws ArgumentNullException.
		/// </summary>
		internal static object FormatText(object format, object arg0, object arg1)
		{
			return string.Format((string)format, arg0, arg1);
		}

		internal static int GetMarginBottom(object target)
		{
			return ((MARGINS)target).Bottom;
		}

		internal static bool GetOutInBlackWhite(object target)
		{
			return ((vdPrint)target).OutInBlackWhite;
		}

		internal static bool IsLandscape(object target)
		{
			return ((vdPrint)target).LandScape;
		}

		internal static object GetEditValue(object target)
		{
			return ((BaseEdit)target).EditValue;
		}

		internal static bool IsEnabled(object target)
		{
			return ((Control)target).Enabled;
		}

		internal static object GetText(object target)
		{
			return ((Control)target).Text;
		}

		/// <summary>
		/// A null value passes the string cast and goes to LengthFromString as null; a non-string
		/// value throws at the cast.
		/// </summary>
		internal static double ParseLength(object target, object value)
		{
			return ((LUnits)target).LengthFromString((string)value);
		}

		/// <summary>
		/// Convert.ToInt32 rounds to the nearest integer and sends ties to the even one, so 2.5
		/// gives 2, 3.5 gives 4 and 2.6 gives 3; NaN or a value outside the Int32 range throws
		/// OverflowException.
		/// </summary>
		internal static int ToInt(double value)
		{
			return Convert.ToInt32(value);
		}

		internal static void SetPaperSize(object target, Rectangle value)
		{
			((vdPrint)target).paperSize = value;
		}

		/// <summary>
		/// Passes the paper name to vdPrint.SelectPaper.
		/// </summary>
		internal static void SelectPaper2(object target, object value)
		{
			((vdPrint)target).SelectPaper((string)value);
		}

		internal static void UpdateControl(object target)
		{
			((Control)target).Update();
		}

		internal static void SetMarginLeft(object target, int value)
		{
			((MARGINS)target).Left = value;
		}

		internal static void SetMarginRight(object target, int value)
		{
			((MARGINS)target).Right = value;
		}

		internal static void SetMarginTop(object target, int value)
		{
			((MARGINS)target).Top = value;
		}

		internal static void SetMarginBottom(object target, int value)
		{
			((MARGINS)target).Bottom = value;
		}

		internal static void SetOutInBlackWhite(object target, bool value)
		{
			((vdPrint)target).OutInBlackWhite = value;
		}

		internal static void PrintExtents2(object target)
		{
			((vdPrint)target).PrintExtents();
		}

		/// <summary>
		/// Returns UpdatePrinterFromProperties' result as object, which leaves the caller to check
		/// it.
		/// </summary>
		internal static object ApplyPrinterSettings(object target)
		{
			return ((vdPrint)target).UpdatePrinterFromProperties();
		}

		internal static void PrintScaleToFit2(object target)
		{
			((vdPrint)target).PrintScaleToFit();
		}

		internal static void SetScaleNumerator(object target, double value)
		{
			((PrinterScale)target).Numerator = value;
		}

		/// <summary>
		/// String.Clone returns the same string instance, so the result is the original reference
		/// typed as object, not a new copy.
		/// </summary>
		internal static object CloneString(object target)
		{
			return ((string)target).Clone();
		}

		internal static void SetLayoutItemText(object target, object value)
		{
			((BaseLayoutItem)target).Text = (string)value;
		}

		/// <summary>
		/// The value must be a LayoutGroup to pass the cast.
		/// </summary>
		internal static void SelectTabPage(object target, object value)
		{
			((TabbedGroup)target).SelectedTabPage = (LayoutGroup)value;
		}

		internal static void SetUseWaitCursor(object target, bool value)
		{
			((Control)target).UseWaitCursor = value;
		}

		/// <summary>
		/// Returns the shared WaitCursor from Cursors, not a new cursor, so callers must not
		/// dispose it.
		/// </summary>
		internal static object GetWaitCursor()
		{
			return Cursors.WaitCursor;
		}

		/// <summary>
		/// Returns the bitmap from vdPrint.DrawToBitmap as object; the scale, bounds and flag pass
		/// through unchanged.
		/// </summary>
		internal static object DrawToBitmap2(object target, float scale, Rectangle bounds, bool flag)
		{
			return ((vdPrint)target).DrawToBitmap(scale, bounds, flag);
		}

		internal static object GetPrinterName(object target)
		{
			return ((vdPrint)target).PrinterName;
		}

		/// <summary>
		/// Single-argument form of FormatText: "{0}" with argument 5 yields "5"; a placeholder such
		/// as "{1}" with only one argument throws FormatException.
		/// </summary>
		internal static object FormatString(object format, object arg0)
		{
			return string.Format((string)format, arg0);
		}

		internal static void CenterDrawingToPaper2(object target)
		{
			((vdPrint)target).CenterDrawingToPaper();
		}

		/// <summary>
		/// Passes the printer object and an owner control to the Show method of frmPenAsigment and
		/// returns its DialogResult.
		/// </summary>
		internal static DialogResult ShowPenAssignment(object target, object owner, bool flag)
		{
			return frmPenAsigment.Show((vdPrint)target, (Control)owner, flag);
		}

		internal static void SetPrintAsApiWhenPossible(object target, bool value)
		{
			((vdPrint)target).PrintAsAPIWhenPossible = value;
		}

		internal static bool IsButtonChecked(object target)
		{
			return ((CheckButton)target).Checked;
		}

		internal static void SetLandscape(object target, bool value)
		{
			((vdPrint)target).LandScape = value;
		}

		internal static void SetScaleDenominator(object target, double value)
		{
			((PrinterScale)target).Denumerator = value;
		}

		/// <summary>
		/// IEnumerator.Current is valid only after MoveNext has returned true, so this belongs
		/// inside a MoveNext loop.
		/// </summary>
		internal static object GetCurrent(object target)
		{
			return ((IEnumerator)target).Current;
		}

		/// <summary>
		/// Sets Frozen on one layer; UpdatePrimary exists to call Update on an object after such a
		/// change.
		/// </summary>
		internal static void SetLayerFrozen(object target, bool value)
		{
			((vdLayer)target).Frozen = value;
		}

		internal static void UpdatePrimary(object target)
		{
			((vdPrimary)target).Update();
		}

		internal static object GetLayers(object target)
		{
			return ((vdDocument)target).Layers;
		}

		/// <summary>
		/// Looks a layer up by name in a vdLayers collection, the one that GetLayers returns for a
		/// vdDocument.
		/// </summary>
		internal static object FindLayerByName(object target, object value)
		{
			return ((vdLayers)target).FindName((string)value);
		}

		/// <summary>
		/// Turns a runtime type handle back into its Type object.
		/// </summary>
		internal static Type ResolveType(RuntimeTypeHandle handle)
		{
			return Type.GetTypeFromHandle(handle);
		}

		/// <summary>
		/// Must be matched by a later ResumeControlLayout on the same control; until then layout
		/// logic on that control stays suspended.
		/// </summary>
		internal static void SuspendControlLayout(object target)
		{
			((Control)target).SuspendLayout();
		}

		internal static object GetSpinProperties(object target)
		{
			return ((SpinEdit)target).Properties;
		}

		/// <summary>
		/// Pairs with EndInitialize: property changes made between the two calls are treated as one
		/// batch by the component.
		/// </summary>
		internal static void BeginInitialize(object target)
		{
			((ISupportInitialize)target).BeginInit();
		}

		internal static object GetCheckProperties(object target)
		{
			return ((CheckEdit)target).Properties;
		}

		/// <summary>
		/// Returns the same Controls collection as GetChildControls; AddControl expects this
		/// collection as its target.
		/// </summary>
		internal static object GetControls(object target)
		{
			return ((Control)target).Controls;
		}

		internal static void AddControl(object target, object value)
		{
			((Control.ControlCollection)target).Add((Control)value);
		}

		internal static void SetControlLocation(object target, Point value)
		{
			((Control)target).Location = value;
		}

		internal static void SetControlSize(object target, Size value)
		{
			((Control)target).Size = value;
		}

		internal static void SetTabIndex(object target, int value)
		{
			((Control)target).TabIndex = value;
		}

		internal static void SetStyleController(object target, object value)
		{
			((BaseControl)target).StyleController = (IStyleController)value;
		}

		internal static void SetControlName(object target, object value)
		{
			((Control)target).Name = (string)value;
		}

		/// <summary>
		/// Event helpers use +=, so calling one twice with the same delegate subscribes it twice
		/// and the handler runs twice per event.
		/// </summary>
		internal static void AddClickHandler(object target, object value)
		{
			((Control)target).Click += (EventHandler)value;
		}

		internal static void SetCaption(object target, object value)
		{
			((BaseRepositoryItemCheckEdit)target).Caption = (string)value;
		}

		internal static void AddCheckedChangedHandler(object target, object value)
		{
			((CheckEdit)target).CheckedChanged += (EventHandler)value;
		}

		internal static void SetRadioGroupIndex(object target, int value)
		{
			((RepositoryItemCheckEdit)target).RadioGroupIndex = value;
		}

		internal static object GetButtons(object target)
		{
			return ((RepositoryItemButtonEdit)target).Buttons;
		}

		/// <summary>
		/// The value must be an EditorButton[]; an array of any other element type fails the cast,
		/// and the buttons are appended to the existing collection.
		/// </summary>
		internal static void AddButtons(object target, object value)
		{
			((EditorButtonCollection)target).AddRange((EditorButton[])value);
		}

		internal static void AddEditValueChangedHandler(object target, object value)
		{
			((BaseEdit)target).EditValueChanged += (EventHandler)value;
		}

		internal static void AddTextChangedHandler(object target, object value)
		{
			((Control)target).TextChanged += (EventHandler)value;
		}

		internal static void AddSelectedIndexChangedHandler(object target, object value)
		{
			((ComboBoxEdit)target).SelectedIndexChanged += (EventHandler)value;
		}

		internal static void SetCheckStyle(object target, CheckStyles value)
		{
			((RepositoryItemCheckEdit)target).CheckStyle = value;
		}

		/// <summary>
		/// Unlike the other Control helpers, this casts to PictureBox, so it accepts only picture
		/// boxes.
		/// </summary>
		internal static void SetTabStop(object target, bool value)
		{
			((PictureBox)target).TabStop = value;
		}

		internal static void AddPaintHandler(object target, object value)
		{
			((Control)target).Paint += (PaintEventHandler)value;
		}

		internal static void SetEnableIndentsWithoutBorders(object target, DefaultBoolean value)
		{
			((LayoutGroup)target).EnableIndentsWithoutBorders = value;
		}

		/// <summary>
		/// The items are appended to the collection in the array's order.
		/// </summary>
		internal static void AddLayoutItems(object target, object value)
		{
			((BaseItemCollection)target).AddRange((BaseLayoutItem[])value);
		}

		internal static void SetLayoutItemLocation(object target, Point value)
		{
			((BaseLayoutItem)target).Location = value;
		}

		internal static void SetLayoutItemName(object target, object value)
		{
			((BaseLayoutItem)target).Name = (string)value;
		}

		internal static void SetTextLocation(object target, Locations value)
		{
			((BaseLayoutItem)target).TextLocation = value;
		}

		internal static void SetCustomizationFormText(object target, object value)
		{
			((BaseLayoutItem)target).CustomizationFormText = (string)value;
		}

		internal static object GetLayoutItems(object target)
		{
			return ((LayoutControlGroup)target).Items;
		}

		internal static void SetLayoutItemSize(object target, Size value)
		{
			((BaseLayoutItem)target).Size = value;
		}

		internal static void SetTextSize(object target, Size value)
		{
			((BaseLayoutItem)target).TextSize = value;
		}

		internal static void SetTextVisible(object target, bool value)
		{
			((BaseLayoutItem)target).TextVisible = value;
		}

		/// <summary>
		/// Takes the DevExpress layout Padding type, not the WinForms one, so the two are not
		/// interchangeable here.
		/// </summary>
		internal static void SetPadding(object target, DevExpress.XtraLayout.Utils.Padding value)
		{
			((BaseLayoutItem)target).Padding = value;
		}

		internal static void SetControl(object target, object value)
		{
			((LayoutControlItem)target).Control = (Control)value;
		}

		internal static void SetTextAlignMode(object target, TextAlignModeItem value)
		{
			((LayoutControlItem)target).TextAlignMode = value;
		}

		internal static void SetMaxSize(object target, Size value)
		{
			((BaseLayoutItem)target).MaxSize = value;
		}

		internal static void SetMinSize(object target, Size value)
		{
			((BaseLayoutItem)target).MinSize = value;
		}

		internal static void SetAllowHotTrack(object target, bool value)
		{
			((LayoutControlItem)target).AllowHotTrack = value;
		}

		internal static void SetTextToControlDistance(object target, int value)
		{
			((BaseLayoutItem)target).TextToControlDistance = value;
		}

		internal static object GetTabPages(object target)
		{
			return ((TabbedControlGroup)target).TabPages;
		}

		/// <summary>
		/// AutoScaleDimensions together with AutoScaleMode sets how the container rescales its
		/// children when the screen's font size or DPI differs from the design values.
		/// </summary>
		internal static void SetAutoScaleDimensions(object target, SizeF value)
		{
			((ContainerControl)target).AutoScaleDimensions = value;
		}

		internal static void SetAutoScaleMode(object target, AutoScaleMode value)
		{
			((ContainerControl)target).AutoScaleMode = value;
		}

		internal static object GetChildControls(object target)
		{
			return ((Control)target).Controls;
		}

		internal static void SetFormName(object target, object value)
		{
			((Control)target).Name = (string)value;
		}

		/// <summary>
		/// The bool goes to ResumeLayout; true runs pending layout at once, while false leaves it
		/// for the next layout pass.
		/// </summary>
		internal static void ResumeControlLayout(object target, bool value)
		{
			((Control)target).ResumeLayout(value);
		}

		internal static void EndInitialize(object target)
		{
			((ISupportInitialize)target).EndInit();
		}

		/// <summary>
		/// Members carry implicit values 0 and 1, so default(Plot) is Millimeters. The same holds
		/// for the first member of the enum below.
		/// </summary>
		public enum Plot
		{
			Millimeters,
			inches
		}

		/// <summary>
		/// Portrait is 0 and Landscape is 1.
		/// </summary>
		public enum Orientation
		{
			Portrait,
			Landscape
		}

		/// <summary>
		/// Runs once, before the first access to any static member or the first instance, so
		/// EmptyBounds already holds Rectangle.Empty, which is all zero, when the form code first
		/// reads it.
		/// </summary>
		static frmPrintManager2()
		{
			EmptyBounds = Rectangle.Empty;
		}
	}
}
