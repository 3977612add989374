// Stand-in for DevExpress Utils: appearance objects, tooltips (no-ops), image collections and the default painter.
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public enum DefaultBoolean { True, False, Default }

    public enum Locations { Default, Top, Left, Right, Bottom }

    public enum HorzAlignment { Default, Near, Center, Far }

    public class AppearanceOptions
    {
        public bool UseFont { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseBackColor { get; set; }
        public bool UseBorderColor { get; set; }
        public bool UseTextOptions { get; set; }
    }

    public class TextOptions
    {
        public HorzAlignment HAlignment { get; set; }
    }

    public class AppearanceObject
    {
        public AppearanceObject()
        {
            Options = new AppearanceOptions();
            TextOptions = new TextOptions();
        }

        public Font Font { get; set; }
        public Color ForeColor { get; set; }
        public Color BackColor { get; set; }
        public Color BackColor2 { get; set; }
        public Color BorderColor { get; set; }
        public LinearGradientMode GradientMode { get; set; }
        public AppearanceOptions Options { get; private set; }
        public TextOptions TextOptions { get; private set; }
    }

    public class SerializableAppearanceObject : AppearanceObject
    {
    }

    public class BaseToolTipItem
    {
    }

    public class ToolTipItem : BaseToolTipItem
    {
        public string Text { get; set; }
        public int LeftIndent { get; set; }
    }

    public class ToolTipTitleItem : ToolTipItem
    {
    }

    public class ToolTipSeparatorItem : BaseToolTipItem
    {
    }

    public class ToolTipItemCollection : CollectionBase
    {
        public int Add(BaseToolTipItem item)
        {
            return List.Add(item);
        }
    }

    public class SuperToolTip
    {
        public SuperToolTip()
        {
            Items = new ToolTipItemCollection();
        }

        public ToolTipItemCollection Items { get; private set; }
    }

    public class KeyShortcut
    {
        public KeyShortcut(Keys key)
        {
            Key = key;
        }

        public Keys Key { get; private set; }
    }

    public class ImageOptions
    {
        public Image Image { get; set; }
    }

    [Serializable]
    public class ImageCollectionStreamer
    {
    }

    public class ImageCollection : Component, ISupportInitialize
    {
        public ImageCollection(IContainer container)
        {
            if (container != null)
                container.Add(this);
        }

        public ImageCollectionStreamer ImageStream { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}

namespace DevExpress.Utils.Drawing
{
    // What a custom-draw handler hands back to the painter: the pending default paint of one grid cell.
    public class ObjectInfoArgs
    {
        internal DataGridViewCellPaintingEventArgs Paint;
    }

    public class ObjectPainter
    {
        public void DrawObject(ObjectInfoArgs info)
        {
            if (info != null && info.Paint != null)
                info.Paint.Paint(info.Paint.ClipBounds, DataGridViewPaintParts.All);
        }
    }
}
