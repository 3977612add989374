// Stand-in for VectorDraw Actions and ActionUtilities: view commands, block inserts, undo groups and the window pick.
using System;
using VectorDraw.Geometry;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.vdObjects;

namespace VectorDraw.Actions
{
    public enum StatusCode
    {
        Success,
        Cancel
    }
}

namespace VectorDraw.Professional.ActionUtilities
{
    using VectorDraw.Actions;

    public class ActionUtility
    {
        readonly vdDocument document;

        internal ActionUtility(vdDocument document)
        {
            this.document = document;
        }

        // Nobody picks here: the picked rectangle is the one the view shows.
        public StatusCode getUserRectViewCS(object reference, out Box rect)
        {
            rect = document.ViewBox();
            return StatusCode.Success;
        }
    }

    public class vdCommandAction
    {
        readonly vdDocument document;

        internal vdCommandAction(vdDocument document)
        {
            this.document = document;
        }

        public static void ZoomIn_Ex(vdDocument document)
        {
            document.SetView(document.ViewCenter, document.ViewSize / 2d);
        }

        public static void ZoomOut_Ex(vdDocument document)
        {
            document.SetView(document.ViewCenter, document.ViewSize * 2d);
        }

        public void RegenAll()
        {
            document.Invalidate();
        }

        // The interactive pan has no user here, so the view stays where it is.
        public void Pan()
        {
        }

        // A block the document lacks is made under that name (empty, or the default arrow), so the
        // insert is always recorded.
        public bool CmdInsert(string blockName, gPoint insertionPoint, double xScale, double yScale, double rotation)
        {
            vdInsert insert = new vdInsert();
            insert.SetUnRegisterDocument(document);
            insert.setDocumentDefaults();
            insert.Block = document.Blocks.Add(blockName);
            insert.InsertionPoint = new gPoint(insertionPoint.x, insertionPoint.y, insertionPoint.z);
            insert.Xscale = xScale;
            insert.Yscale = yScale;
            insert.Rotation = rotation;
            return document.ActiveLayOut.Entities.AddItem(insert);
        }

        public bool Undo(string command)
        {
            if (string.Equals(command, "BEGIN", StringComparison.OrdinalIgnoreCase))
                return document.UndoHistory.Begin();
            if (string.Equals(command, "END", StringComparison.OrdinalIgnoreCase))
                return document.UndoHistory.End();
            return false;
        }
    }
}
