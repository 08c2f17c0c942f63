// Stand-in for DevExpress (DevExpress.XtraBars bar manager and popup menus), written for this project on plain WinForms.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    public enum BarItemVisibility { Always, Never, OnlyInCustomizing, OnlyInRuntime }
    public enum BarButtonStyle { Default, DropDown, Check, CheckDropDown }

    public class BarShortcut
    {
        public static readonly BarShortcut Empty = new BarShortcut(Keys.None);
        public BarShortcut(Keys key) { Key = key; }
        public BarShortcut(Shortcut shortcut) { Key = (Keys)shortcut; }
        public BarShortcut(Keys key1, Keys key2) { Key = key1; SecondKey = key2; }
        public Keys Key { get; }
        public Keys SecondKey { get; }
        public bool IsExist => Key != Keys.None;
        public override string ToString() { return IsExist ? new KeysConverter().ConvertToString(Key) : ""; }
    }

    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item, BarItemLink link) { Item = item; Link = link; }
        public BarItem Item { get; }
        public BarItemLink Link { get; }
    }
    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public class BarItemImageOptions
    {
        public Image Image { get; set; }
        public Image LargeImage { get; set; }
    }

    /// <summary>A command shown by bars and menus; PerformClick raises ItemClick.</summary>
    public class BarItem : Component
    {
        string caption = "";
        bool enabled = true;
        BarItemVisibility visibility;
        public BarItem() { }
        /// <summary>Raised when something shown changes (caption, enabled state, visibility, value).</summary>
        internal event EventHandler Changed;
        internal void OnChanged() { Changed?.Invoke(this, EventArgs.Empty); }
        public string Name { get; set; }
        public string Caption { get { return caption; } set { caption = value ?? ""; OnChanged(); } }
        public DevExpress.XtraBars.Ribbon.RibbonItemStyles RibbonStyle { get; set; }
        public string Hint { get; set; }
        public object Tag { get; set; }
        public int Id { get; set; }
        public bool Enabled { get { return enabled; } set { enabled = value; OnChanged(); } }
        public BarItemImageOptions ImageOptions { get; } = new BarItemImageOptions();
        public Image Glyph { get { return ImageOptions.Image; } set { ImageOptions.Image = value; } }
        public Image LargeGlyph { get { return ImageOptions.LargeImage; } set { ImageOptions.LargeImage = value; } }
        public BarShortcut ItemShortcut { get; set; } = BarShortcut.Empty;
        public BarItemVisibility Visibility { get { return visibility; } set { visibility = value; OnChanged(); } }
        public BarManager Manager { get; set; }
        public List<BarItemLink> Links { get; } = new List<BarItemLink>();
        public bool IsVisible => Visibility != BarItemVisibility.Never && Visibility != BarItemVisibility.OnlyInCustomizing;

        public event ItemClickEventHandler ItemClick;

        public void PerformClick() { PerformClick(null); }
        public virtual void PerformClick(BarItemLink link)
        {
            if (!Enabled) return;
            var e = new ItemClickEventArgs(this, link);
            ItemClick?.Invoke(this, e);
            Manager?.RaiseItemClick(e);
        }
    }

    public class BarButtonItem : BarItem
    {
        bool down;
        public BarButtonItem() { }
        public BarButtonItem(BarManager manager, string caption) { Manager = manager; Caption = caption; manager?.Items.Add(this); }
        public BarButtonItem(BarManager manager, string caption, int imageIndex) : this(manager, caption) { ImageIndex = imageIndex; }
        public int ImageIndex { get; set; } = -1;
        public BarButtonStyle ButtonStyle { get; set; }
        public PopupMenu DropDownControl { get; set; }
        public bool ActAsDropDown { get; set; }
        public bool AllowAllUp { get; set; }
        public int GroupIndex { get; set; }
        public bool Down { get { return down; } set { if (down == value) return; down = value; OnChanged(); DownChanged?.Invoke(this, new ItemClickEventArgs(this, null)); } }
        public event ItemClickEventHandler DownChanged;

        public override void PerformClick(BarItemLink link)
        {
            if (Enabled && (ButtonStyle == BarButtonStyle.Check || ButtonStyle == BarButtonStyle.CheckDropDown)) Down = !Down;
            base.PerformClick(link);
        }
    }

    /// <summary>An item's place in a menu or bar.</summary>
    public class BarItemLink
    {
        public BarItemLink(BarItem item) { Item = item; }
        public BarItem Item { get; }
        public bool BeginGroup { get; set; }
        public bool Visible { get; set; } = true;
        public string Caption => Item.Caption;
    }

    public class BarItemLinkCollection : Collection<BarItemLink>
    {
        public BarItemLink Add(BarItem item) { var link = new BarItemLink(item); Add(link); return link; }
        public BarItemLink Add(BarItem item, bool beginGroup) { var link = Add(item); link.BeginGroup = beginGroup; return link; }
    }

    public enum CheckBoxVisibility { None, BeforeText, AfterText }

    public class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem item) : this(item, false) { }
        public LinkPersistInfo(BarItem item, bool beginGroup) { Item = item; BeginGroup = beginGroup; }
        public BarItem Item { get; }
        public bool BeginGroup { get; }
    }

    public class LinksInfo : Collection<LinkPersistInfo>
    {
        readonly BarSubItem owner;
        internal LinksInfo(BarSubItem owner) { this.owner = owner; }
        public void AddRange(LinkPersistInfo[] links) { foreach (var l in links) Add(l); }
        protected override void InsertItem(int index, LinkPersistInfo item) { base.InsertItem(index, item); owner.ItemLinks.Add(item.Item, item.BeginGroup); }
    }

    /// <summary>A menu of items.</summary>
    public class BarSubItem : BarItem
    {
        public BarSubItem() { LinksPersistInfo = new LinksInfo(this); }
        public BarSubItem(BarManager manager, string caption) : this() { Manager = manager; Caption = caption; }
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
        public LinksInfo LinksPersistInfo { get; }
        public BarItemLink AddItem(BarItem item) { return ItemLinks.Add(item); }
    }

    /// <summary>A text.</summary>
    public class BarStaticItem : BarItem
    {
        public StringAlignment TextAlignment { get; set; }
        public bool AutoSize { get; set; } = true;
    }

    /// <summary>An item with a checked state.</summary>
    public class BarCheckItem : BarItem
    {
        bool isChecked;
        public bool Checked { get { return isChecked; } set { if (isChecked == value) return; isChecked = value; OnChanged(); CheckedChanged?.Invoke(this, new ItemClickEventArgs(this, null)); } }
        public bool BindableChecked { get { return Checked; } set { Checked = value; } }
        public CheckBoxVisibility CheckBoxVisibility { get; set; }
        public event ItemClickEventHandler CheckedChanged;
        public override void PerformClick(BarItemLink link) { if (Enabled) Checked = !Checked; base.PerformClick(link); }
    }

    /// <summary>An item holding an editor (Edit) and its value.</summary>
    public class BarEditItem : BarItem
    {
        object editValue;
        public DevExpress.XtraEditors.Repository.RepositoryItem Edit { get; set; }
        public int EditWidth { get; set; } = 100;
        public int EditHeight { get; set; }
        public object EditValue { get { return editValue; } set { if (Equals(editValue, value)) return; editValue = value; OnChanged(); EditValueChanged?.Invoke(this, EventArgs.Empty); } }
        public event EventHandler EditValueChanged;
    }

    /// <summary>Where a bar docks outside the form's edges; it takes no room here.</summary>
    public class StandaloneBarDockControl : BarDockControl { }

    public class BarItems : Collection<BarItem>
    {
        public void AddRange(BarItem[] items) { foreach (var i in items) Add(i); }
    }

    /// <summary>Keeps the items of a form and raises their clicks.</summary>
    public class BarManager : Component, ISupportInitialize
    {
        public BarManager() { }
        public BarManager(IContainer container) { container?.Add(this); }
        public Control Form { get; set; }
        public List<BarDockControl> DockControls { get; } = new List<BarDockControl>();
        public BarItems Items { get; } = new BarItems();
        public int MaxItemId { get; set; }
        public bool UseF10KeyForMenu { get; set; } = true;
        public event ItemClickEventHandler ItemClick;
        internal void RaiseItemClick(ItemClickEventArgs e) { ItemClick?.Invoke(this, e); }
        public void BeginInit() { }
        public void EndInit() { }
        public void DisposeManager() { Dispose(); }
    }

    /// <summary>Where bars dock; in this stand-in it takes no room.</summary>
    public class BarDockControl : Control
    {
        public BarDockControl() { Size = Size.Empty; }
        public BarManager Manager { get; set; }
    }

    /// <summary>Context menu of bar items: ShowPopup shows them (with sub-menus and shortcuts); a click raises ItemClick.</summary>
    public class PopupMenu : Component
    {
        ContextMenuStrip strip;

        public PopupMenu() { }
        public PopupMenu(IContainer container) { container?.Add(this); }
        public PopupMenu(BarManager manager) { Manager = manager; }

        public BarManager Manager { get; set; }
        public string Name { get; set; }
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
        public bool Visible => strip != null && strip.Visible;

        public event CancelEventHandler BeforePopup;
        public event EventHandler Popup;
        public event EventHandler CloseUp;

        public BarItemLink AddItem(BarItem item) { return ItemLinks.Add(item); }

        /// <summary>Shows the menu at a point of the screen.</summary>
        public void ShowPopup(Point screenPoint)
        {
            var e = new CancelEventArgs();
            BeforePopup?.Invoke(this, e);
            if (e.Cancel) return;
            HidePopup();
            strip = new ContextMenuStrip();
            Fill(strip.Items);
            strip.Closed += (s, a) => CloseUp?.Invoke(this, EventArgs.Empty);
            Popup?.Invoke(this, EventArgs.Empty);
            strip.Show(screenPoint);
        }

        public void ShowPopup(BarManager manager, Point screenPoint) { ShowPopup(screenPoint); }

        public void HidePopup() { if (strip != null) { strip.Close(); strip.Dispose(); strip = null; } }

        void Fill(ToolStripItemCollection items)
        {
            foreach (var link in ItemLinks)
            {
                var item = link.Item;
                if (!link.Visible || !item.IsVisible) continue;
                if (link.BeginGroup && items.Count > 0) items.Add(new ToolStripSeparator());
                var menuItem = new ToolStripMenuItem(item.Caption, item.Glyph) { Enabled = item.Enabled, ToolTipText = item.Hint };
                if (item.ItemShortcut != null && item.ItemShortcut.IsExist)
                {
                    try { menuItem.ShortcutKeys = item.ItemShortcut.Key; } catch (InvalidEnumArgumentException) { menuItem.ShortcutKeyDisplayString = item.ItemShortcut.ToString(); }
                }
                var button = item as BarButtonItem;
                if (button != null && (button.ButtonStyle == BarButtonStyle.Check || button.ButtonStyle == BarButtonStyle.CheckDropDown)) menuItem.Checked = button.Down;
                if (button?.DropDownControl != null) button.DropDownControl.Fill(menuItem.DropDownItems);
                if (button == null || !button.ActAsDropDown || button.DropDownControl == null)
                {
                    var l = link;
                    menuItem.Click += (s, a) => l.Item.PerformClick(l);
                }
                items.Add(menuItem);
            }
        }

        protected override void Dispose(bool disposing) { if (disposing) HidePopup(); base.Dispose(disposing); }
    }
}
