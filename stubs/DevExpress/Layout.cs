// Stand-in for DevExpress (DevExpress.XtraLayout), written for this project on plain WinForms.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraLayout.Utils;

namespace DevExpress.XtraLayout.Utils
{
    public enum LayoutVisibility { Always, Never, OnlyInCustomization, OnlyInRuntime }
    public enum LayoutType { Horizontal, Vertical }
    public enum InsertLocation { After, Before }

    public struct Padding
    {
        public Padding(int all) : this(all, all, all, all) { }
        public Padding(int left, int right, int top, int bottom) { Left = left; Right = right; Top = top; Bottom = bottom; }
        public int Left { get; set; }
        public int Right { get; set; }
        public int Top { get; set; }
        public int Bottom { get; set; }
    }
}

namespace DevExpress.XtraLayout
{
    public enum SizeConstraintsType { Default, SupportHorzAlignment, Custom }
    public enum TextAlignModeItem { UseParentOptions, AutoSize, CustomSize }

    /// <summary>An item of a layout: a labelled control or a group of items.</summary>
    public class BaseLayoutItem : Component, ISupportInitialize
    {
        string text = "";
        public string Name { get; set; }
        public string Text { get { return text; } set { text = value ?? ""; Owner?.PerformLayout(); } }
        public bool TextVisible { get; set; } = true;
        public string CustomizationFormText { get; set; }
        public LayoutVisibility Visibility { get; set; }
        /// <summary>
        /// Location and Size are only stored in this stub, and Arrange never reads them, unlike
        /// DevExpress, where an item's position and size in the layout determine where it is
        /// placed, so items can sit side by side.
        /// </summary>
        public Point Location { get; set; }
        public Size Size { get; set; }
        public Utils.Padding Padding { get; set; } = new Utils.Padding(5, 5, 5, 5);
        public object Tag { get; set; }
        public LayoutControlGroup Parent { get; internal set; }
        public LayoutControl Owner => Parent?.Owner ?? (this as LayoutControlGroup)?.OwnerControl;
        public bool IsHidden => Visibility == LayoutVisibility.Never || Visibility == LayoutVisibility.OnlyInCustomization;

        /// <summary>Moves this item before or after the target item of the controller, in the target's group.</summary>
        public virtual bool Move(Customization.LayoutItemDragController controller)
        {
            var group = controller.TargetItem?.Parent;
            if (group == null || controller.TargetItem == this) return false;
            Parent?.Items.Remove(this);
            int index = group.Items.IndexOf(controller.TargetItem);
            group.Items.Insert(controller.InsertLocation == InsertLocation.After ? index + 1 : index, this);
            Owner?.PerformLayout();
            return true;
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>A control with its caption.</summary>
    public class LayoutControlItem : BaseLayoutItem
    {
        Control control;
        internal readonly Label Label = new Label { AutoSize = false, AutoEllipsis = true };

        public LayoutControlItem() { }
        public LayoutControlItem(LayoutControl layoutControl, Control control) { Control = control; layoutControl?.Root.Items.Add(this); }

        public Control Control
        {
            get { return control; }
            set { control = value; if (value != null) { Owner?.Attach(this); if (string.IsNullOrEmpty(Name)) Name = value.Name + "item"; } }
        }

        public Size TextSize { get; set; }
        public TextAlignModeItem TextAlignMode { get; set; }
        public SizeConstraintsType SizeConstraintsType { get; set; }
        public Size MaxSize { get; set; }
        public Size MinSize { get; set; }
        public AppearanceObject AppearanceItemCaption { get; } = new AppearanceObject();
    }

    /// <summary>
    /// An EmptySpaceItem takes no room in this stub because Arrange skips it, unlike DevExpress,
    /// where an empty space item fills space in the layout.
    /// </summary>
    public class EmptySpaceItem : BaseLayoutItem { }

    public class LayoutGroupItemCollection : Collection<BaseLayoutItem>
    {
        readonly LayoutControlGroup group;
        internal LayoutGroupItemCollection(LayoutControlGroup group) { this.group = group; }
        public void AddRange(BaseLayoutItem[] items) { foreach (var i in items) Add(i); }
        protected override void InsertItem(int index, BaseLayoutItem item) { item.Parent = group; base.InsertItem(index, item); group.ItemAdded(item); }
        protected override void RemoveItem(int index) { this[index].Parent = null; base.RemoveItem(index); group.Owner?.PerformLayout(); }
        protected override void ClearItems() { foreach (var i in this) i.Parent = null; base.ClearItems(); group.Owner?.PerformLayout(); }
    }

    /// <summary>A group of items laid out one under the other, with an optional caption.</summary>
    public class LayoutControlGroup : BaseLayoutItem
    {
        internal LayoutControl OwnerControl;
        internal readonly Label Caption = new Label { AutoSize = false, AutoEllipsis = true };

        public LayoutControlGroup() { Items = new LayoutGroupItemCollection(this); }

        public LayoutGroupItemCollection Items { get; }
        public AppearanceObject AppearanceGroup { get; } = new AppearanceObject();
        public bool Expanded { get; set; } = true;
        /// <summary>
        /// Only stored in this stub: nothing here handles a double-click on the caption, unlike
        /// DevExpress, where this option lets a double-click on the group caption expand or
        /// collapse the group.
        /// </summary>
        public bool ExpandOnDoubleClick { get; set; }
        public bool GroupBordersVisible { get; set; } = true;
        public DefaultBoolean EnableIndentsWithoutBorders { get; set; }
        /// <summary>
        /// Ignored by this stub, where Arrange always stacks a group's items one under the other,
        /// unlike DevExpress, which arranges the group's items horizontally or vertically according
        /// to this setting.
        /// </summary>
        public LayoutType DefaultLayoutType { get; set; } = LayoutType.Vertical;

        internal void ItemAdded(BaseLayoutItem item)
        {
            var owner = Owner;
            if (owner == null) return;
            owner.AttachAll(item);
            owner.PerformLayout();
        }

        public LayoutControlItem AddItem() { return AddItem("", null); }

        public LayoutControlItem AddItem(string text, Control control)
        {
            var item = new LayoutControlItem { Text = text ?? "" };
            Items.Add(item);
            item.Control = control;
            return item;
        }

        public LayoutControlItem AddItem(string text) { return AddItem(text, null); }

        public LayoutControlGroup AddGroup(string text)
        {
            var group = new LayoutControlGroup { Text = text ?? "" };
            Items.Add(group);
            return group;
        }

        public LayoutControlGroup AddGroup() { return AddGroup(""); }
    }

    public class OptionsItemText
    {
        public int TextToControlDistance { get; set; } = 5;
    }

    public class OptionsCustomizationForm
    {
        public Rectangle DesignTimeCustomizationFormPositionAndSize { get; set; }
    }

    /// <summary>Lays its items out one under the other: caption at the left, control filling the rest of the width.</summary>
    public class LayoutControl : Panel, ISupportInitialize
    {
        LayoutControlGroup root;
        int updates;

        public LayoutControl() { AutoScroll = true; Root = new LayoutControlGroup { Name = "Root", TextVisible = false, GroupBordersVisible = false }; }

        public LayoutControlGroup Root
        {
            get { return root; }
            set { if (root != null) root.OwnerControl = null; root = value; if (value != null) { value.OwnerControl = this; AttachAll(value); } PerformLayout(); }
        }

        /// <summary>
        /// Only stored in this stub, which offers no runtime customization menu or form, unlike
        /// DevExpress, where this setting lets the user rearrange the layout at runtime.
        /// </summary>
        public bool AllowCustomization { get; set; }
        public OptionsItemText OptionsItemText { get; } = new OptionsItemText();
        public OptionsCustomizationForm OptionsCustomizationForm { get; } = new OptionsCustomizationForm();
        public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new DevExpress.LookAndFeel.UserLookAndFeel();

        public LayoutControlItem AddItem(string text, Control control) { return root.AddItem(text, control); }
        public LayoutControlItem AddItem() { return root.AddItem(); }
        public LayoutControlGroup AddGroup(string text) { return root.AddGroup(text); }

        public Control GetControlByName(string name) { return string.IsNullOrEmpty(name) ? null : Controls.Find(name, true).FirstOrDefault(); }

        /// <summary>Removes every item and its control.</summary>
        public void Clear()
        {
            SuspendLayout();
            Controls.Clear();
            root.Items.Clear();
            ResumeLayout();
        }

        public void BeginUpdate() { updates++; SuspendLayout(); }
        public void EndUpdate() { if (updates > 0) updates--; ResumeLayout(true); }
        public void BeginInit() { }
        public void EndInit() { PerformLayout(); }

        internal void AttachAll(BaseLayoutItem item)
        {
            if (item is LayoutControlItem li) Attach(li);
            else if (item is LayoutControlGroup g) { if (!Controls.Contains(g.Caption)) Controls.Add(g.Caption); foreach (var i in g.Items) AttachAll(i); }
        }

        internal void Attach(LayoutControlItem item)
        {
            if (!Controls.Contains(item.Label)) Controls.Add(item.Label);
            if (item.Control != null && item.Control.Parent != this) Controls.Add(item.Control);
        }

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            if (root == null || updates > 0) return;
            int width = ClientSize.Width;
            int bottom = Arrange(root, 0, AutoScrollPosition.Y, width, true);
            AutoScrollMinSize = new Size(0, bottom - AutoScrollPosition.Y);
        }

        /// <summary>Places the items of a group from top; returns the bottom. Hidden items' controls are hidden.</summary>
        int Arrange(LayoutControlGroup group, int left, int top, int width, bool visible)
        {
            bool caption = visible && group.TextVisible && group.GroupBordersVisible && group != root;
            group.Caption.Visible = caption;
            int y = top;
            if (caption)
            {
                group.Caption.Text = group.Text;
                group.Caption.Font = group.AppearanceGroup.Font ?? new Font(Font, FontStyle.Bold);
                group.Caption.SetBounds(left, y, width, group.Caption.PreferredHeight + 4);
                y += group.Caption.Height;
            }
            var pad = group.Padding;
            bool indent = group.GroupBordersVisible || group.EnableIndentsWithoutBorders == DefaultBoolean.True || pad.Left != 5 || pad.Top != 5;
            int x = left + (indent ? pad.Left : 0), w = width - (indent ? pad.Left + pad.Right : 0);
            y += indent ? pad.Top : 0;
            bool show = visible && group.Expanded;
            int labelWidth = 0;
            foreach (var i in group.Items.OfType<LayoutControlItem>())
                if (i.TextVisible && !string.IsNullOrEmpty(i.Text)) labelWidth = Math.Max(labelWidth, i.TextSize.Width > 0 && i.TextAlignMode == TextAlignModeItem.CustomSize ? i.TextSize.Width : TextRenderer.MeasureText(i.Text, i.AppearanceItemCaption.Font ?? Font).Width + 4);
            foreach (var item in group.Items)
            {
                bool itemShown = show && !item.IsHidden;
                if (item is LayoutControlGroup g) { y = Arrange(g, x, y, w, itemShown); continue; }
                if (!(item is LayoutControlItem li)) continue;
                li.Label.Visible = itemShown && li.TextVisible && !string.IsNullOrEmpty(li.Text);
                if (li.Control != null) li.Control.Visible = itemShown;
                if (!itemShown) continue;
                int height = li.Control?.Height ?? 20;
                if (li.SizeConstraintsType == SizeConstraintsType.Custom && li.MaxSize.Height > 0) height = li.MaxSize.Height;
                int cx = x;
                if (li.Label.Visible)
                {
                    li.Label.Text = li.Text;
                    if (li.AppearanceItemCaption.Font != null) li.Label.Font = li.AppearanceItemCaption.Font;
                    li.Label.TextAlign = li.AppearanceItemCaption.TextOptions.VAlignment == VertAlignment.Top ? ContentAlignment.TopLeft : ContentAlignment.MiddleLeft;
                    li.Label.SetBounds(x, y, labelWidth, Math.Min(height, Math.Max(li.Label.PreferredHeight, 20)));
                    cx = x + labelWidth + OptionsItemText.TextToControlDistance;
                }
                if (li.Control != null)
                {
                    int cw = x + w - cx;
                    if (li.SizeConstraintsType == SizeConstraintsType.Custom && li.MaxSize.Width > 0) cw = Math.Min(cw, li.MaxSize.Width);
                    if (li.Control.Dock != DockStyle.None) li.Control.Dock = DockStyle.None;
                    li.Control.SetBounds(cx, y, Math.Max(cw, 10), height);
                }
                y += height + 4;
            }
            return y + (indent ? pad.Bottom : 0);
        }
    }
}

namespace DevExpress.XtraLayout.Customization
{
    /// <summary>Describes moving an item next to a target item.</summary>
    public class LayoutItemDragController
    {
        public LayoutItemDragController(BaseLayoutItem dragItem, BaseLayoutItem targetItem, InsertLocation insertLocation, LayoutType layoutType)
        {
            DragItem = dragItem; TargetItem = targetItem; InsertLocation = insertLocation; LayoutType = layoutType;
        }
        public BaseLayoutItem DragItem { get; }
        public BaseLayoutItem TargetItem { get; }
        public InsertLocation InsertLocation { get; }
        public LayoutType LayoutType { get; }
    }
}
