// Stand-in for VectorDraw Render: selection modes and gradient types (no renderer).
namespace VectorDraw.Render
{
    public class RenderSelect
    {
        public enum SelectingMode
        {
            All = 0,
            Last = 7
        }
    }

    public class vdGdiPenStyle
    {
        public enum GradientType
        {
            Linear,
            Cylinder
        }
    }
}
