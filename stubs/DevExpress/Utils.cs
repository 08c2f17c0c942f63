// Stand-in for DevExpress (DevExpress.Utils, LookAndFeel, Skins, Data), written for this project on plain WinForms.
using System;
using System.Collections.Generic;
using System.Drawing;

namespace DevExpress.Utils
{
    public enum DefaultBoolean { True, False, Default }
    public enum HorzAlignment { Default, Near, Center, Far }
    public enum VertAlignment { Default, Top, Center, Bottom }
    public enum WordWrap { Default, Wrap, NoWrap }
    public enum FormatType { None, Numeric, DateTime, Custom }
    public enum GroupElementLocation { Default, BeforeText, AfterText }
    public enum EditorShowMode { Default, MouseDown, MouseUp, Click, MouseDownFocused, DoubleClick }

    public static class DXTypeExtensions
    {
        public static bool IsEnum(Type type) { return type.IsEnum; }
    }

    /// <summary>A list of images shared by controls.</summary>
    public class ImageCollection : System.ComponentModel.Component, System.ComponentModel.ISupportInitialize
    {
        public ImageCollection() { }
        public ImageCollection(System.ComponentModel.IContainer container) { container?.Add(this); }
        public System.Collections.Generic.List<Image> Images { get; } = new System.Collections.Generic.List<Image>();
        public Size ImageSize { get; set; } = new Size(16, 16);
        public int Count => Images.Count;
        public Image this[int index] => index >= 0 && index < Images.Count ? Images[index] : null;
        public void AddImage(Image image) { Images.Add(image); }
        /// <summary>
        /// The name is dropped here, whereas DevExpress keeps it with the image so the image can
        /// also be found by that name.
        /// </summary>
        public void AddImage(Image image, string name) { Images.Add(image); }
        public void Clear() { Images.Clear(); }
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>Shows tooltips for the controls that use it.</summary>
    public class ToolTipController : System.ComponentModel.Component
    {
        readonly System.Windows.Forms.ToolTip tip = new System.Windows.Forms.ToolTip();
        public ToolTipController() { }
        public ToolTipController(System.ComponentModel.IContainer container) { container?.Add(this); }
        public void SetToolTip(System.Windows.Forms.Control control, string text) { tip.SetToolTip(control, text); }
        protected override void Dispose(bool disposing) { if (disposing) tip.Dispose(); base.Dispose(disposing); }
    }

    /// <summary>Mouse arguments with a Handled flag.</summary>
    public class DXMouseEventArgs : System.Windows.Forms.MouseEventArgs
    {
        public DXMouseEventArgs(System.Windows.Forms.MouseButtons buttons, int clicks, int x, int y, int delta) : base(buttons, clicks, x, y, delta) { }
        public bool Handled { get; set; }
    }

    public class FormatInfo
    {
        public FormatType FormatType { get; set; }
        public string FormatString { get; set; } = "";

        /// <summary>
        /// FormatType is never read: any IFormattable value gets FormatString, whereas DevExpress
        /// applies FormatString according to FormatType.
        /// </summary>
        public string GetDisplayText(object value)
        {
            if (value == null || value is DBNull) return "";
            if (!string.IsNullOrEmpty(FormatString) && value is IFormattable f) return f.ToString(FormatString, null);
            return value.ToString();
        }
    }

    public class TextOptions
    {
        public WordWrap WordWrap { get; set; }
        public VertAlignment VAlignment { get; set; }
        public HorzAlignment HAlignment { get; set; }
    }

    public class AppearanceOptions
    {
        public bool UseFont { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseBackColor { get; set; }
        public bool UseTextOptions { get; set; }
        public bool UseBorderColor { get; set; }
    }

    /// <summary>Colours and font of one painted element; Changed lets the owning control follow.</summary>
    public class AppearanceObject
    {
        Font font; Color foreColor, backColor, borderColor;
        public event EventHandler Changed;
        public AppearanceOptions Options { get; } = new AppearanceOptions();
        public TextOptions TextOptions { get; } = new TextOptions();
        public Font Font { get { return font; } set { font = value; Options.UseFont = true; OnChanged(); } }
        public Color ForeColor { get { return foreColor; } set { foreColor = value; Options.UseForeColor = true; OnChanged(); } }
        public Color BackColor { get { return backColor; } set { backColor = value; Options.UseBackColor = true; OnChanged(); } }
        /// <summary>
        /// Unlike the setters above it, and unlike DevExpress, setting BorderColor leaves
        /// Options.UseBorderColor false.
        /// </summary>
        public Color BorderColor { get { return borderColor; } set { borderColor = value; OnChanged(); } }
        void OnChanged() { Changed?.Invoke(this, EventArgs.Empty); }

        /// <summary>
        /// Both overloads draw the text left-aligned and vertically centred, whatever
        /// TextOptions.HAlignment and VAlignment hold, whereas DevExpress places it by the
        /// appearance's text options.
        /// </summary>
        public void DrawString(Drawing.GraphicsCache cache, string text, Rectangle bounds, Brush foreBrush)
        {
            var flags = System.Windows.Forms.TextFormatFlags.VerticalCenter | System.Windows.Forms.TextFormatFlags.EndEllipsis;
            System.Windows.Forms.TextRenderer.DrawText(cache.Graphics, text, font ?? Control.DefaultFont, bounds, (foreBrush as SolidBrush)?.Color ?? SystemColors.ControlText, flags);
        }

        public void DrawString(Drawing.GraphicsCache cache, string text, Rectangle bounds)
        {
            Font f = font ?? Control.DefaultFont;
            Color c = foreColor.IsEmpty ? SystemColors.ControlText : foreColor;
            var flags = System.Windows.Forms.TextFormatFlags.VerticalCenter | System.Windows.Forms.TextFormatFlags.EndEllipsis;
            if (TextOptions.WordWrap == WordWrap.Wrap) flags |= System.Windows.Forms.TextFormatFlags.WordBreak;
            System.Windows.Forms.TextRenderer.DrawText(cache.Graphics, text, f, bounds, c, flags);
        }

        static class Control { public static Font DefaultFont => System.Windows.Forms.Control.DefaultFont; }
    }
}

namespace DevExpress.Utils.Menu
{
    /// <summary>An item of a context menu built by code; a click raises Click.</summary>
    public class DXMenuItem
    {
        public DXMenuItem() : this("") { }
        public DXMenuItem(string caption) { Caption = caption; }
        public DXMenuItem(string caption, EventHandler click) : this(caption) { if (click != null) Click += click; }
        public DXMenuItem(string caption, EventHandler click, Image image) : this(caption, click) { Image = image; }
        public string Caption { get; set; }
        public Image Image { get; set; }
        public bool BeginGroup { get; set; }
        public bool Enabled { get; set; } = true;
        public bool Visible { get; set; } = true;
        public object Tag { get; set; }
        public System.Windows.Forms.Shortcut Shortcut { get; set; }
        public event EventHandler Click;
        public void GenerateClickEvent() { Click?.Invoke(this, EventArgs.Empty); }

        internal virtual System.Windows.Forms.ToolStripItem ToToolStripItem()
        {
            var item = new System.Windows.Forms.ToolStripMenuItem(Caption, Image) { Enabled = Enabled, Tag = Tag };
            if (Shortcut != System.Windows.Forms.Shortcut.None) item.ShortcutKeys = (System.Windows.Forms.Keys)Shortcut;
            item.Click += (s, e) => GenerateClickEvent();
            return item;
        }
    }

    public class DXMenuItemCollection : System.Collections.ObjectModel.Collection<DXMenuItem> { }

    public class DXSubMenuItem : DXMenuItem
    {
        public DXSubMenuItem() { }
        public DXSubMenuItem(string caption) : base(caption) { }
        public DXMenuItemCollection Items { get; } = new DXMenuItemCollection();
        internal override System.Windows.Forms.ToolStripItem ToToolStripItem()
        {
            var item = new System.Windows.Forms.ToolStripMenuItem(Caption, Image) { Enabled = Enabled };
            Fill(item.DropDownItems);
            return item;
        }
        internal void Fill(System.Windows.Forms.ToolStripItemCollection items)
        {
            foreach (var i in Items)
            {
                if (!i.Visible) continue;
                if (i.BeginGroup && items.Count > 0) items.Add(new System.Windows.Forms.ToolStripSeparator());
                items.Add(i.ToToolStripItem());
            }
        }
    }

    /// <summary>A context menu built by code; ShowAt shows its visible items.</summary>
    public class DXPopupMenu : DXSubMenuItem
    {
        public DXPopupMenu() { }
        public DXPopupMenu(string caption) : base(caption) { }

        public void ShowAt(System.Windows.Forms.Control control, Point location)
        {
            var strip = new System.Windows.Forms.ContextMenuStrip();
            Fill(strip.Items);
            if (strip.Items.Count == 0) { strip.Dispose(); return; }
            strip.Closed += (s, e) => control.BeginInvoke(new Action(strip.Dispose));
            strip.Show(control, location);
        }
    }
}

namespace DevExpress.Utils.Drawing
{
    /// <summary>Graphics with cached pens and brushes.</summary>
    public class GraphicsCache : IDisposable
    {
        public GraphicsCache(Graphics g) { Graphics = g; }
        public Graphics Graphics { get; }
        public void FillRectangle(Color color, Rectangle r) { using (var b = new SolidBrush(color)) Graphics.FillRectangle(b, r); }
        public void FillRectangle(Brush brush, Rectangle r) { Graphics.FillRectangle(brush, r); }
        private static readonly Dictionary<Tuple<Font, FontStyle>, Font> Fonts = new Dictionary<Tuple<Font, FontStyle>, Font>();
        /// <summary>A font of the given style, made once for each font and style and kept.</summary>
        public Font GetFont(Font font, FontStyle style)
        {
            var key = Tuple.Create(font, style);
            lock (Fonts)
            {
                if (!Fonts.TryGetValue(key, out Font styled)) Fonts[key] = styled = new Font(font, style);
                return styled;
            }
        }
        /// <summary>
        /// Dispose does nothing, while a DevExpress GraphicsCache releases the pens and brushes it
        /// cached. Fonts made by GetFont stay in the static table and are never disposed.
        /// </summary>
        public void Dispose() { }
    }
}

namespace DevExpress.LookAndFeel
{
    public enum LookAndFeelStyle { Flat, UltraFlat, Style3D, Office2003, WindowsXP, Skin }

    /// <summary>Look settings; no visible effect in this stand-in.</summary>
    public class UserLookAndFeel
    {
        public static UserLookAndFeel Default { get; } = new UserLookAndFeel();
        /// <summary>
        /// Setting SkinName or Style raises no StyleChanged here, and UpdateStyleSettings is empty,
        /// whereas in DevExpress a change of skin or style raises StyleChanged. Here only
        /// LookAndFeelHelper.ForceDefaultLookAndFeelChanged raises it, and only on Default.
        /// </summary>
        public string SkinName { get; set; } = "";
        public LookAndFeelStyle Style { get; set; } = LookAndFeelStyle.Skin;
        public bool UseWindowsXPTheme { get; set; }
        public bool UseDefaultLookAndFeel { get; set; } = true;
        public UserLookAndFeel ActiveLookAndFeel => UseDefaultLookAndFeel && this != Default ? Default : this;
        public string ActiveSkinName => ActiveLookAndFeel.SkinName;
        public void UpdateStyleSettings() { }
        public event EventHandler StyleChanged;
        internal void RaiseStyleChanged() { StyleChanged?.Invoke(this, EventArgs.Empty); }
    }
}

namespace DevExpress.LookAndFeel
{
    public static class LookAndFeelHelper
    {
        public static void ForceDefaultLookAndFeelChanged() { UserLookAndFeel.Default.RaiseStyleChanged(); }
    }
}

namespace DevExpress.Skins
{
    public class SkinImage
    {
        public Image Image { get; private set; }
        public void SetImage(Image image, string name) { Image = image; }
    }

    public class SkinColor
    {
        public Color BackColor { get; set; }
        public Color ForeColor { get; set; }
    }

    public class SkinSize
    {
        public Size MinSize { get; set; }
    }

    public class SkinPaddingEdges
    {
        public int Left { get; set; }
        public int Right { get; set; }
        public int Top { get; set; }
        public int Bottom { get; set; }
    }

    /// <summary>The settable parts of a painted element of a skin.</summary>
    public class SkinElement
    {
        public SkinElement(string name) { Name = name; }
        public string Name { get; }
        public SkinImage Image { get; } = new SkinImage();
        public SkinColor Color { get; } = new SkinColor();
        public SkinSize Size { get; } = new SkinSize();
        public SkinPaddingEdges ContentMargins { get; } = new SkinPaddingEdges();
    }

    public class SkinColors
    {
        readonly System.Collections.Generic.Dictionary<string, Color> colors = new System.Collections.Generic.Dictionary<string, Color>
        {
            { "HotTrackedColor", SystemColors.HotTrack }, { "Highlight", SystemColors.Highlight }, { "HighlightText", SystemColors.HighlightText },
            { "Control", SystemColors.Control }, { "ControlText", SystemColors.ControlText }, { "Window", SystemColors.Window }, { "WindowText", SystemColors.WindowText },
        };
        public Color this[string name] { get { return colors.TryGetValue(name, out var c) ? c : Color.Empty; } set { colors[name] = value; } }
        public Color GetColor(string name) { return this[name]; }
    }

    /// <summary>A set of painted elements; looks only, they change nothing on screen in this stand-in.</summary>
    public class Skin
    {
        readonly System.Collections.Generic.Dictionary<string, SkinElement> elements = new System.Collections.Generic.Dictionary<string, SkinElement>();
        public SkinColors Colors { get; } = new SkinColors();
        public SkinElement this[string name] { get { if (!elements.TryGetValue(name, out var e)) elements[name] = e = new SkinElement(name); return e; } }
        internal static Skin For(System.Collections.Generic.Dictionary<string, Skin> skins, object provider)
        {
            string key = (provider as LookAndFeel.UserLookAndFeel)?.ActiveSkinName ?? provider?.ToString() ?? "";
            if (!skins.TryGetValue(key, out var s)) skins[key] = s = new Skin();
            return s;
        }
    }

    public static class CommonSkins
    {
        static readonly System.Collections.Generic.Dictionary<string, Skin> skins = new System.Collections.Generic.Dictionary<string, Skin>();
        public static Skin GetSkin(object provider) { return Skin.For(skins, provider); }
    }

    public static class RibbonSkins
    {
        public const string SkinFormCaption = "FormCaption", SkinFormFrameLeft = "FormFrameLeft", SkinFormFrameRight = "FormFrameRight",
            SkinFormFrameBottom = "FormFrameBottom", SkinFormFrameBottomWithoutStatusBar = "FormFrameBottomWithoutStatusBar", SkinStatusBarFormBackground = "StatusBarFormBackground";
        static readonly System.Collections.Generic.Dictionary<string, Skin> skins = new System.Collections.Generic.Dictionary<string, Skin>();
        public static Skin GetSkin(object provider) { return Skin.For(skins, provider); }
    }

    public static class FormSkins
    {
        public const string SkinFormCaption = "FormCaption", SkinFormFrameLeft = "FormFrameLeft", SkinFormFrameRight = "FormFrameRight", SkinFormFrameBottom = "FormFrameBottom";
        static readonly System.Collections.Generic.Dictionary<string, Skin> skins = new System.Collections.Generic.Dictionary<string, Skin>();
        public static Skin GetSkin(object provider) { return Skin.For(skins, provider); }
    }

    public static class SkinManager
    {
        public static bool AllowFormSkins { get; private set; } = true;
        public static void DisableFormSkins() { AllowFormSkins = false; }
    }
}

namespace DevExpress.UserSkins
{
    public static class BonusSkins
    {
        /// <summary>
        /// Registers nothing, whereas in DevExpress this call makes the bonus skins available by
        /// name.
        /// </summary>
        public static void Register() { }
    }
}

namespace DevExpress.Data
{
    public enum ColumnSortOrder { None, Ascending, Descending }

    public class SelectionChangedEventArgs : EventArgs
    {
        public SelectionChangedEventArgs() : this(System.ComponentModel.CollectionChangeAction.Refresh, int.MinValue) { }
        public SelectionChangedEventArgs(System.ComponentModel.CollectionChangeAction action, int controllerRow) { Action = action; ControllerRow = controllerRow; }
        public System.ComponentModel.CollectionChangeAction Action { get; }
        public int ControllerRow { get; }
    }
    public delegate void SelectionChangedEventHandler(object sender, SelectionChangedEventArgs e);
}
