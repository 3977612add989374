// Stand-in for VectorDraw vdCollections: entities in draw order, and the document's named tables.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using VectorDraw.Generics;
using VectorDraw.Geometry;
using VectorDraw.Professional.Constants;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.vdPrimaries;

namespace VectorDraw.Professional.vdCollections
{
    // Deleted figures stay (their handles still resolve) but are no longer listed, counted or found.
    // The list is walked on a copy, so the order may be changed while walking it.
    public class vdEntities : IEnumerable<vdFigure>
    {
        readonly List<vdFigure> items = new List<vdFigure>();
        readonly vdDocument document;
        vdFigure last;

        internal vdEntities(vdDocument document)
        {
            this.document = document;
        }

        public int Count
        {
            get { return items.Count(f => !f.Deleted); }
        }

        internal vdFigure Last
        {
            get { return last != null && !last.Deleted && items.Contains(last) ? last : null; }
        }

        public void RemoveAll()
        {
            items.Clear();
            last = null;
        }

        public bool AddItem(vdFigure figure)
        {
            if (figure == null || items.Contains(figure))
                return false;
            if (document != null)
            {
                figure.SetUnRegisterDocument(figure.Document ?? document);
                if (figure.Layer == null)
                    figure.Layer = document.ActiveLayer;
            }
            items.Add(figure);
            last = figure;
            figure.Invalidate();
            return true;
        }

        // false brings the figure to the front (drawn last), true sends it to the back.
        public bool ChangeOrder(vdFigure figure, bool toBack)
        {
            if (!items.Remove(figure))
                return false;
            if (toBack)
                items.Insert(0, figure);
            else
                items.Add(figure);
            return true;
        }

        // Figures have no names of their own here; an insert is found by its block's name.
        public vdFigure FindName(string name)
        {
            return this.OfType<vdInsert>().FirstOrDefault(i => i.Block != null && string.Equals(i.Block.Name, name, StringComparison.OrdinalIgnoreCase));
        }

        internal Box Extents()
        {
            Box box = new Box();
            foreach (vdFigure figure in this)
                box.AddBox(figure.BoundingBox);
            return box;
        }

        public IEnumerator<vdFigure> GetEnumerator()
        {
            return items.Where(f => !f.Deleted).ToList().GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    public class vdXProperties : vdNamedCollection<vdXProperty>
    {
        protected override string NameOf(vdXProperty item)
        {
            return item.Name;
        }

        protected override vdXProperty Create(string name)
        {
            return new vdXProperty { Name = name };
        }
    }

    public class vdLayers : vdNamedCollection<vdLayer>
    {
        readonly vdDocument document;

        internal vdLayers(vdDocument document)
        {
            this.document = document;
        }

        protected override string NameOf(vdLayer item)
        {
            return item.Name;
        }

        protected override vdLayer Create(string name)
        {
            vdLayer layer = new vdLayer { Name = name };
            layer.SetUnRegisterDocument(document);
            return layer;
        }
    }

    public class vdTextstyles : vdNamedCollection<vdTextstyle>
    {
        readonly vdDocument document;

        internal vdTextstyles(vdDocument document)
        {
            this.document = document;
        }

        protected override string NameOf(vdTextstyle item)
        {
            return item.Name;
        }

        protected override vdTextstyle Create(string name)
        {
            vdTextstyle style = new vdTextstyle { Name = name };
            style.SetUnRegisterDocument(document);
            return style;
        }
    }

    public class vdLineTypes : vdNamedCollection<vdLineType>
    {
        readonly vdDocument document;

        internal vdLineTypes(vdDocument document)
        {
            this.document = document;
            Add("Continuous");
        }

        public vdLineType DPIDashDot
        {
            get { return Add("DPIDashDot"); }
        }

        protected override string NameOf(vdLineType item)
        {
            return item.Name;
        }

        protected override vdLineType Create(string name)
        {
            vdLineType lineType = new vdLineType { Name = name };
            lineType.SetUnRegisterDocument(document);
            return lineType;
        }
    }

    public class vdSelections : vdNamedCollection<vdSelection>
    {
        readonly vdDocument document;

        internal vdSelections(vdDocument document)
        {
            this.document = document;
        }

        protected override string NameOf(vdSelection item)
        {
            return item.Name;
        }

        protected override vdSelection Create(string name)
        {
            return new vdSelection { Name = name, Document = document };
        }
    }

    public class vdBlocks : vdNamedCollection<vdBlock>
    {
        public const string DefaultArrow = "VDDIM_DEFAULT";

        readonly vdDocument document;

        internal vdBlocks(vdDocument document)
        {
            this.document = document;
        }

        // Nothing is read from the file: a block named after it is made when the file exists.
        public vdBlock AddFromFile(string fileName, bool replace)
        {
            if (!File.Exists(fileName))
                return null;
            return Add(Path.GetFileNameWithoutExtension(fileName));
        }

        protected override string NameOf(vdBlock item)
        {
            return item.Name;
        }

        // The default dimension arrow is a closed triangle with its tip at the insertion point.
        protected override vdBlock Create(string name)
        {
            vdBlock block = new vdBlock(document, name);
            if (string.Equals(name, DefaultArrow, StringComparison.OrdinalIgnoreCase))
            {
                vdPolyline arrow = new vdPolyline();
                arrow.VertexList.AddRange(new[] { new gPoint(0, 0), new gPoint(-1, 0.5), new gPoint(-1, -0.5) });
                arrow.SetClosing(VdConstPlineFlag.PlineIsClosed);
                block.Entities.AddItem(arrow);
            }
            return block;
        }
    }
}
