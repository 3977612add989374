// Stand-in for VectorDraw Command: the undo groups that Undo("BEGIN"/"END") opens and closes.
namespace VectorDraw.Professional.Command
{
    public class vdUndoHistory
    {
        public int OpenGroups { get; private set; }
        public int ClosedGroups { get; private set; }

        internal bool Begin()
        {
            OpenGroups++;
            return true;
        }

        internal bool End()
        {
            if (OpenGroups == 0)
                return false;
            OpenGroups--;
            ClosedGroups++;
            return true;
        }
    }
}
