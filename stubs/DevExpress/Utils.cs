// Stand-in for the commercial UI library: shared helper types (appearance, formats, skins).
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    /// <summary>
    /// Imitates shared helper types of the UI library. Appearance objects raise Changed when a font
    /// or colour is set or a colour switch flips, and ApplyTo copies their used parts onto a
    /// Windows Forms control. It also holds a value formatter and skin, image and mouse types,
    /// several with empty bodies.
    /// </summary>
    public enum DefaultBoolean { True, False, Default }
    public enum FormatType { None, Numeric, DateTime, Custom }
    public enum HorzAlignment { Default, Near, Center, Far }

    public class FormatInfo
    {
        public string FormatString { get; set; } = "";
        public FormatType FormatType { get; set; }

        public string Format(object value)
        {
            if (value == null || value == DBNull.Value) return "";
            if (FormatString != "" && value is IFormattable f)
                return FormatString.Contains("{") ? string.Format(FormatString, value) : f.ToString(FormatString, null);
            return value.ToString();
        }
    }

    public class AppearanceOptions
    {
        bool useBackColor, useForeColor;
        public bool UseFont { get; set; }
        public bool UseBackColor { get => useBackColor; set { useBackColor = value; Changed?.Invoke(this, EventArgs.Empty); } }
        public bool UseForeColor { get => useForeColor; set { useForeColor = value; Changed?.Invoke(this, EventArgs.Empty); } }
        /// <summary>Raised when a colour is switched on or off, so what shows the appearance is redrawn.</summary>
        internal event EventHandler Changed;
        public bool UseTextOptions { get; set; }
        public bool UseBorderColor { get; set; }
        public bool UseImage { get; set; }
    }

    public class TextOptions
    {
        public HorzAlignment HAlignment { get; set; }
    }

    public class AppearanceObject
    {
        Font font;
        Color backColor, foreColor;
        public AppearanceObject() { Options.Changed += (s, e) => OnChanged(); }
        public AppearanceOptions Options { get; } = new AppearanceOptions();
        public TextOptions TextOptions { get; } = new TextOptions();
        public Color BorderColor { get; set; }
        public Font Font { get => font; set { font = value; Options.UseFont = true; OnChanged(); } }
        public Color BackColor { get => backColor; set { backColor = value; Options.UseBackColor = true; OnChanged(); } }
        public Color ForeColor { get => foreColor; set { foreColor = value; Options.UseForeColor = true; OnChanged(); } }
        public event EventHandler Changed;
        protected void OnChanged() => Changed?.Invoke(this, EventArgs.Empty);

        /// <summary>Applies the used parts of this appearance to a Windows Forms control.</summary>
        public void ApplyTo(Control c)
        {
            if (Options.UseFont && font != null) c.Font = font;
            if (Options.UseBackColor && !backColor.IsEmpty) c.BackColor = backColor;
            if (Options.UseForeColor && !foreColor.IsEmpty) c.ForeColor = foreColor;
        }
    }

    public class SerializableAppearanceObject : AppearanceObject { }

    public class KeyShortcut
    {
        public KeyShortcut(Keys key) { Key = key; }
        public Keys Key { get; }
    }

    public struct PointFloat
    {
        public PointFloat(float x, float y) { X = x; Y = y; }
        public float X { get; set; }
        public float Y { get; set; }
    }

    public class ImageCollectionStreamer { }

    /// <summary>Images of an image collection; the stand-in has no art, so key names are not kept.</summary>
    public class Images : System.Collections.Generic.List<Image>
    {
        public void SetKeyName(int index, string name) { }
    }

    public class ImageCollection : Component, ISupportInitialize
    {
        public ImageCollection() { }
        public ImageCollection(IContainer container) { container?.Add(this); }
        public Size ImageSize { get; set; } = new Size(16, 16);
        public ImageCollectionStreamer ImageStream { get; set; }
        public Images Images { get; } = new Images();
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class DXMouseEventArgs : MouseEventArgs
    {
        DXMouseEventArgs(MouseEventArgs e) : base(e.Button, e.Clicks, e.X, e.Y, e.Delta) { }
        public bool Handled { get; set; }
        public static DXMouseEventArgs GetMouseArgs(MouseEventArgs e) => e as DXMouseEventArgs ?? new DXMouseEventArgs(e);
    }
}

namespace DevExpress.Data
{
    public enum UnboundColumnType { Bound, Integer, Decimal, DateTime, String, Boolean, Object }
}

namespace DevExpress.LookAndFeel
{
    /// <summary>Skin selection; the stand-in keeps the Windows Forms look.</summary>
    public class UserLookAndFeel
    {
        public static UserLookAndFeel Default { get; } = new UserLookAndFeel();
        public string SkinName { get; private set; } = "";
        public void SetSkinStyle(string skinName) { SkinName = skinName; }
    }
}

namespace DevExpress.Skins
{
    public static class SkinManager
    {
        /// <summary>
        /// Empty in this stub, whereas the library's call makes forms draw their title bar and
        /// border with the skin.
        /// </summary>
        public static void EnableFormSkins() { }
    }
}

namespace DevExpress.UserSkins
{
    public static class BonusSkins
    {
        /// <summary>
        /// Does nothing in this stub, whereas the library's call registers its extra skins so they
        /// can be chosen by name.
        /// </summary>
        public static void Register() { }
    }
}
