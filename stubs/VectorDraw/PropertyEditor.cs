// Stand-in for VectorDraw vdPropertyEditor: its namespaces, with a plain album item and tab control.
namespace VectorDraw.Professional.vdPropertyEditor.AlbumClasses
{
    public class vdAlbumItem
    {
        public string Name { get; set; }
    }
}

namespace VectorDraw.Professional.vdPropertyEditor.TabControl
{
    public class vdTabControl : System.Windows.Forms.TabControl
    {
    }
}
