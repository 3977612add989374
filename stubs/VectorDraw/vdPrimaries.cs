// Stand-in for VectorDraw vdPrimaries: the base of registered objects and figures, layers, layouts, blocks, text styles, line types.
using System.Collections.Generic;
using VectorDraw.Geometry;
using VectorDraw.Professional.vdCollections;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.vdObjects;

namespace VectorDraw.Professional.vdPrimaries
{
    public class vdPrimary : vdBaseObject
    {
        vdXProperties xProperties;

        internal ulong HandleValue;

        public vdHandle Handle
        {
            get { return new vdHandle(HandleValue); }
        }

        public vdXProperties XProperties
        {
            get { return xProperties ?? (xProperties = new vdXProperties()); }
        }

        // Joins the object to the document (it gets a handle) without an undo record.
        public void SetUnRegisterDocument(vdDocument document)
        {
            Document = document;
            if (document != null)
                document.Register(this);
        }

        public virtual void setDocumentDefaults()
        {
        }

        public virtual void Update()
        {
        }
    }

    public class vdFigure : vdPrimary
    {
        public enum VisibilityEnum
        {
            Visible,
            Invisible
        }

        vdColor penColor = new vdColor();

        public vdLayer Layer { get; set; }
        public vdLineType LineType { get; set; }
        public vdHatchProperties HatchProperties { get; set; }
        public VisibilityEnum visibility { get; set; }
        public bool Deleted { get; set; }

        public vdColor PenColor
        {
            get { return penColor; }
            set { penColor = value ?? new vdColor(); }
        }

        public virtual Box BoundingBox
        {
            get
            {
                Box box = new Box();
                foreach (gPoint[] part in Outline())
                    foreach (gPoint p in part)
                        box.AddPoint(p);
                return box;
            }
        }

        internal bool IsShown
        {
            get { return !Deleted && visibility != VisibilityEnum.Invisible && (Layer == null || !Layer.Frozen); }
        }

        // The figure's geometry as point runs in drawing units; the control and the boxes use it.
        internal virtual IEnumerable<gPoint[]> Outline()
        {
            yield break;
        }

        internal virtual string Describe()
        {
            return "";
        }

        public override void setDocumentDefaults()
        {
            Layer = Document != null ? Document.ActiveLayer : null;
            PenColor = new vdColor { ByLayer = true };
        }

        public void Invalidate()
        {
            if (Document != null)
                Document.Invalidate();
        }

        // The outline's segments as lines.
        public virtual vdEntities Explode()
        {
            vdEntities parts = new vdEntities(null);
            foreach (gPoint[] part in Outline())
                for (int i = 1; i < part.Length; i++)
                    parts.AddItem(new vdLine { StartPoint = part[i - 1], EndPoint = part[i], Layer = Layer, PenColor = PenColor });
            return parts;
        }
    }

    public class vdLayer : vdPrimary
    {
        public string Name { get; set; }
        public bool Frozen { get; set; }
        public vdColor Color { get; set; } = new vdColor { ColorIndex = 7 };
    }

    public class vdLayout : vdPrimary
    {
        internal vdLayout(vdDocument document, string name)
        {
            Name = name;
            SetUnRegisterDocument(document);
            Entities = new vdEntities(document);
            Printer = new vdPrint();
            Printer.SetLayout(this);
        }

        public string Name { get; set; }
        public vdEntities Entities { get; private set; }
        public vdPrint Printer { get; private set; }
    }

    public class vdBlock : vdPrimary
    {
        internal vdBlock(vdDocument document, string name)
        {
            Name = name;
            SetUnRegisterDocument(document);
            Entities = new vdEntities(document);
        }

        public string Name { get; set; }
        public vdEntities Entities { get; private set; }
    }

    public class vdTextstyle : vdPrimary
    {
        public string Name { get; set; }
        public string FontFile { get; set; } = "";
        public bool Bold { get; set; }
        public bool IsItalic { get; set; }
        public bool IsUnderLine { get; set; }
    }

    public class vdLineType : vdPrimary
    {
        public string Name { get; set; }
    }
}
