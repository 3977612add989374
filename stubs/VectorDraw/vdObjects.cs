// Stand-in for VectorDraw vdObjects: the in-memory document, handles, extended properties, selections and hatches.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using VectorDraw.Geometry;
using VectorDraw.Professional.ActionUtilities;
using VectorDraw.Professional.Command;
using VectorDraw.Professional.Constants;
using VectorDraw.Professional.vdCollections;
using VectorDraw.Professional.vdPrimaries;
using VectorDraw.Render;
using VectorDraw.Serialize;

namespace VectorDraw.Professional.vdObjects
{
    public class vdBaseObject
    {
        public vdDocument Document { get; internal set; }
    }

    public class vdHandle
    {
        public vdHandle(ulong value)
        {
            Value = value;
        }

        // Text that is not a hexadecimal handle gives handle 0, which nothing carries.
        public vdHandle(string value)
        {
            ulong parsed;
            ulong.TryParse(value, NumberStyles.HexNumber, CultureInfo.InvariantCulture, out parsed);
            Value = parsed;
        }

        public ulong Value { get; private set; }

        public string ToStringValue()
        {
            return Value.ToString("X", CultureInfo.InvariantCulture);
        }
    }

    public class vdXProperty
    {
        public string Name { get; set; }
        public object PropValue { get; set; }
    }

    public class vdSelection
    {
        readonly List<vdFigure> items = new List<vdFigure>();

        public string Name { get; set; }
        public vdDocument Document { get; internal set; }
        public int Count { get { return items.Count; } }

        [System.Runtime.CompilerServices.IndexerName("Items")]
        public vdFigure this[int index]
        {
            get { return Item(index); }
        }

        public vdFigure Item(int index)
        {
            return index >= 0 && index < items.Count ? items[index] : null;
        }

        public void RemoveAll()
        {
            items.Clear();
        }

        public void Select(RenderSelect.SelectingMode mode, gPoints points)
        {
            vdEntities entities = Document.ActiveLayOut.Entities;
            if (mode == RenderSelect.SelectingMode.All)
                items.AddRange(entities);
            else if (mode == RenderSelect.SelectingMode.Last && entities.Last != null)
                items.Add(entities.Last);
        }
    }

    public class vdHatchProperties
    {
        public vdHatchProperties()
        {
        }

        public vdHatchProperties(VdConstFill fillMode)
        {
            FillMode = fillMode;
        }

        public VdConstFill FillMode { get; set; }
        public vdColor FillColor { get; set; } = new vdColor();
        public vdColor gradientColor2 { get; set; }
        public vdGdiPenStyle.GradientType gradientTypeProp { get; set; }
        public double gradientAngle { get; set; }
    }

    public class vdDocument
    {
        public delegate void GenericErrorEventHandler(object sender, string message, string caption);

        public event GenericErrorEventHandler GenericError;

        readonly Dictionary<ulong, vdPrimary> handles = new Dictionary<ulong, vdPrimary>();
        ulong nextHandle = 1;

        public vdDocument()
        {
            Layers = new vdLayers(this);
            ActiveLayer = Layers.Add("0");
            TextStyles = new vdTextstyles(this);
            TextStyles.Add("Standard");
            LineTypes = new vdLineTypes(this);
            Blocks = new vdBlocks(this);
            Selections = new vdSelections(this);
            ActiveLayOut = new vdLayout(this, "Model");
            CommandAction = new vdCommandAction(this);
            ActionUtility = new ActionUtility(this);
            UndoHistory = new vdUndoHistory();
        }

        public vdLayout ActiveLayOut { get; private set; }
        public vdLayer ActiveLayer { get; set; }
        public vdLayers Layers { get; private set; }
        public vdTextstyles TextStyles { get; private set; }
        public vdLineTypes LineTypes { get; private set; }
        public vdBlocks Blocks { get; private set; }
        public vdSelections Selections { get; private set; }
        public vdCommandAction CommandAction { get; private set; }
        public ActionUtility ActionUtility { get; private set; }
        public vdUndoHistory UndoHistory { get; private set; }
        public vdPalette Palette { get; set; } = new vdPalette();
        public bool ShowUCSAxis { get; set; } = true;
        public LUnits lunits { get { return LUnits.DefaultTypeConverter; } }
        public System.Windows.Forms.Control ActionControl { get; internal set; }
        public string FileName { get; set; } = "";
        public string Version { get; set; } = "VDML";

        // The view: the drawing point at the centre of the control and the drawing height it shows.
        public gPoint ViewCenter { get; private set; } = new gPoint();
        public double ViewSize { get; private set; } = 10d;

        public string PromptText { get; private set; }
        internal gPoint CursorPos = new gPoint();

        internal void Register(vdPrimary primary)
        {
            if (primary.HandleValue == 0)
                primary.HandleValue = nextHandle++;
            handles[primary.HandleValue] = primary;
        }

        public vdPrimary FindFromHandle(vdHandle handle, Type type)
        {
            vdPrimary found;
            if (handle == null || !handles.TryGetValue(handle.Value, out found))
                return null;
            return type == null || type.IsInstanceOfType(found) ? found : null;
        }

        public gPoint CCS_CursorPos()
        {
            return new gPoint(CursorPos.x, CursorPos.y);
        }

        public void Prompt(string text)
        {
            PromptText = text;
        }

        public void Invalidate()
        {
            if (ActionControl != null)
                ActionControl.Invalidate();
        }

        public bool ZoomExtents()
        {
            Box extents = ActiveLayOut.Entities.Extents();
            if (extents.IsEmpty)
                return false;
            SetView(extents);
            return true;
        }

        // Without corner points the window is picked, and the pick gives the current view.
        public bool ZoomWindow(gPoint corner1, gPoint corner2)
        {
            Box window;
            if (corner1 != null && corner2 != null)
                window = new Box(corner1, corner2);
            else if (ActionUtility.getUserRectViewCS(null, out window) != VectorDraw.Actions.StatusCode.Success)
                return false;
            SetView(window);
            return true;
        }

        internal double Aspect
        {
            get { return ActionControl != null && ActionControl.Width > 0 && ActionControl.Height > 0 ? (double)ActionControl.Width / ActionControl.Height : 1d; }
        }

        internal Box ViewBox()
        {
            double halfHeight = ViewSize / 2d;
            double halfWidth = halfHeight * Aspect;
            return new Box(new gPoint(ViewCenter.x - halfWidth, ViewCenter.y - halfHeight), new gPoint(ViewCenter.x + halfWidth, ViewCenter.y + halfHeight));
        }

        internal void SetView(Box window)
        {
            SetView(window.MidPoint, Math.Max(window.Height, window.Width / Aspect));
        }

        internal void SetView(gPoint center, double size)
        {
            ViewCenter = new gPoint(center.x, center.y);
            if (size > 0)
                ViewSize = size;
            Invalidate();
        }

        // Writes a text listing of the drawing; the driver names the format in it.
        public bool SaveAs(string fileName, Image preview, string driver)
        {
            try
            {
                vdTextListing.WriteDrawing(this, fileName, driver);
            }
            catch (Exception e)
            {
                RaiseGenericError(e.Message, "SaveAs");
                return false;
            }
            FileName = fileName;
            return true;
        }

        internal void RaiseGenericError(string message, string caption)
        {
            if (GenericError != null)
                GenericError(this, message, caption);
        }
    }
}
