// Stand-in for DevExpress (DevExpress.XtraBars.Ribbon), written for this project on plain WinForms: the ribbon is a
// tab control with one tab per page; each group is a captioned row of buttons, check boxes, texts and editors.
// Item shortcuts work in the whole form.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars.Ribbon
{
    /// <summary>
    /// Stands in for the DevExpress ribbon on plain WinForms. When the ribbon's handle is created,
    /// Build turns each visible page into a tab page whose row holds one group box per visible
    /// group. BuildItem picks a label, check box, captioned editor, drop-down button or plain
    /// button for each item's type. Each built control is updated from the item's Changed event.
    /// Key presses on the attached form go to the first matching, enabled, visible item whose group
    /// is not fully disabled.
    /// </summary>
    [Flags]
    public enum RibbonItemStyles { Default = 0, Large = 1, SmallWithText = 2, SmallWithoutText = 4, All = 7 }

    public class RibbonForm : XtraForm
    {
        RibbonControl ribbon;
        public RibbonControl Ribbon { get { return ribbon; } set { ribbon = value; if (value != null) value.AttachShortcuts(this); } }
        public RibbonStatusBar StatusBar { get; set; }
    }

    /// <summary>
    /// In this stub the status bar is only an empty docked control, and its item links are never
    /// displayed, while the DevExpress status bar shows its items.
    /// </summary>
    public class RibbonStatusBar : Control
    {
        public RibbonStatusBar() { Dock = DockStyle.Bottom; Height = 24; }
        public RibbonControl Ribbon { get; set; }
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
    }

    public class RibbonPageGroup : Component
    {
        bool enabled = true;
        string text = "";
        internal event EventHandler Changed;
        public string Name { get; set; }
        public string Text { get { return text; } set { text = value ?? ""; Changed?.Invoke(this, EventArgs.Empty); } }
        public bool Enabled { get { return enabled; } set { enabled = value; Changed?.Invoke(this, EventArgs.Empty); } }
        public bool Visible { get; set; } = true;
        public bool AllowTextClipping { get; set; } = true;
        public bool ShowCaptionButton { get; set; } = true;
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
    }

    public class RibbonPageGroupCollection : Collection<RibbonPageGroup>
    {
        public void AddRange(RibbonPageGroup[] groups) { foreach (var g in groups) Add(g); }
    }

    public class RibbonPage : Component
    {
        public string Name { get; set; }
        public string Text { get; set; } = "";
        public bool Visible { get; set; } = true;
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public RibbonPageGroupCollection Groups { get; } = new RibbonPageGroupCollection();
    }

    public class RibbonPageCollection : Collection<RibbonPage>
    {
        internal Action Changed;
        public void AddRange(RibbonPage[] pages) { foreach (var p in pages) Add(p); }
        /// <summary>
        /// Only inserts rebuild the tabs here. Removing or replacing a page leaves the built tabs
        /// unchanged, while DevExpress also updates the ribbon when a page is removed.
        /// </summary>
        protected override void InsertItem(int index, RibbonPage item) { base.InsertItem(index, item); Changed?.Invoke(); }
    }

    /// <summary>
    /// The links in this toolbar are never displayed by this stub, unlike the DevExpress quick
    /// access toolbar, which shows them.
    /// </summary>
    public class RibbonQuickAccessToolbar
    {
        public bool ShowCustomizeItem { get; set; }
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
    }

    public class RibbonBarManager : BarManager { }

    /// <summary>The ribbon: its pages become tabs when the handle is made (after the form's designer code has run).</summary>
    public class RibbonControl : Control, ISupportInitialize
    {
        readonly TabControl tabs = new TabControl { Dock = DockStyle.Fill };
        Form shortcutForm;

        public RibbonControl()
        {
            Dock = DockStyle.Top;
            Height = 120;
            Controls.Add(tabs);
            Pages.Changed = () => { if (IsHandleCreated) Build(); };
            ExpandCollapseItem = new BarButtonItem { Caption = "" };
        }

        public BarItems Items { get; } = new BarItems();
        public RibbonPageCollection Pages { get; } = new RibbonPageCollection();
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
        public RibbonBarManager Manager { get; } = new RibbonBarManager();
        public RibbonQuickAccessToolbar Toolbar { get; } = new RibbonQuickAccessToolbar();
        public BarButtonItem ExpandCollapseItem { get; }
        public RibbonStatusBar StatusBar { get; set; }
        public int MaxItemId { get; set; }
        public string ApplicationCaption { get; set; }
        public bool AutoSizeItems { get; set; }
        public bool ShowToolbarCustomizeItem { get; set; }
        public RibbonPage SelectedPage
        {
            get { return tabs.SelectedTab?.Tag as RibbonPage; }
            set { foreach (TabPage t in tabs.TabPages) if (t.Tag == value) tabs.SelectedTab = t; }
        }

        protected override void OnHandleCreated(EventArgs e) { base.OnHandleCreated(e); Build(); }

        protected override void OnParentChanged(EventArgs e)
        {
            base.OnParentChanged(e);
            if (FindForm() is Form f) AttachShortcuts(f);
        }

        /// <summary>Routes the form's keys to the items' shortcuts.</summary>
        internal void AttachShortcuts(Form form)
        {
            if (shortcutForm == form) return;
            if (shortcutForm != null) shortcutForm.KeyDown -= FormKeyDown;
            shortcutForm = form;
            form.KeyPreview = true;
            form.KeyDown += FormKeyDown;
        }

        void FormKeyDown(object sender, KeyEventArgs e)
        {
            var item = AllItems().FirstOrDefault(i => i.ItemShortcut != null && i.ItemShortcut.IsExist && i.ItemShortcut.Key == e.KeyData);
            if (item == null || !item.Enabled || !item.IsVisible || !GroupEnabled(item)) return;
            e.Handled = e.SuppressKeyPress = true;
            item.PerformClick(null);
        }

        IEnumerable<BarItem> AllItems() { return Items.Concat(Pages.SelectMany(p => p.Groups).SelectMany(g => g.ItemLinks).Select(l => l.Item)).Distinct(); }

        bool GroupEnabled(BarItem item)
        {
            var groups = Pages.SelectMany(p => p.Groups).Where(g => g.ItemLinks.Any(l => l.Item == item)).ToList();
            return groups.Count == 0 || groups.Any(g => g.Enabled);
        }

        void Build()
        {
            tabs.TabPages.Clear();
            foreach (var page in Pages.Where(p => p.Visible))
            {
                var tab = new TabPage(page.Text) { Tag = page };
                var row = new FlowLayoutPanel { Dock = DockStyle.Fill, WrapContents = false, AutoScroll = true };
                foreach (var group in page.Groups.Where(g => g.Visible)) row.Controls.Add(BuildGroup(group));
                tab.Controls.Add(row);
                tabs.TabPages.Add(tab);
            }
        }

        Control BuildGroup(RibbonPageGroup group)
        {
            var box = new GroupBox { Text = group.Text, AutoSize = true, AutoSizeMode = AutoSizeMode.GrowAndShrink, Enabled = group.Enabled };
            var row = new FlowLayoutPanel { AutoSize = true, AutoSizeMode = AutoSizeMode.GrowAndShrink, WrapContents = false, Location = new Point(3, 16) };
            foreach (var link in group.ItemLinks)
            {
                var c = BuildItem(link.Item);
                if (c == null) continue;
                if (link.BeginGroup) c.Margin = new Padding(12, c.Margin.Top, c.Margin.Right, c.Margin.Bottom);
                row.Controls.Add(c);
            }
            box.Controls.Add(row);
            group.Changed += (s, e) => { box.Enabled = group.Enabled; box.Text = group.Text; };
            return box;
        }

        Control BuildItem(BarItem item)
        {
            Control c;
            if (item is BarStaticItem)
            {
                c = new Label { AutoSize = true, Padding = new Padding(0, 6, 0, 0) };
            }
            else if (item is BarCheckItem check)
            {
                var box = new CheckBox { AutoSize = true, CheckAlign = check.CheckBoxVisibility == CheckBoxVisibility.AfterText ? ContentAlignment.MiddleRight : ContentAlignment.MiddleLeft, Checked = check.Checked };
                box.CheckedChanged += (s, e) => { if (check.Checked != box.Checked) check.PerformClick(null); };
                c = box;
            }
            else if (item is BarEditItem edit)
            {
                var panel = new FlowLayoutPanel { AutoSize = true, WrapContents = false };
                panel.Controls.Add(new Label { Text = edit.Caption, AutoSize = true, Padding = new Padding(0, 6, 0, 0) });
                var editor = (edit.Edit ?? new RepositoryItemTextEdit()).CreateEditor();
                editor.Width = edit.EditWidth;
                editor.EditValue = edit.EditValue;
                editor.EditValueChanged += (s, e) => edit.EditValue = editor.EditValue;
                edit.Changed += (s, e) => { if (!Equals(editor.EditValue, edit.EditValue)) editor.EditValue = edit.EditValue; };
                panel.Controls.Add(editor);
                c = panel;
            }
            else if (item is BarSubItem sub)
            {
                var button = new Button { AutoSize = true };
                button.Click += (s, e) =>
                {
                    var menu = new PopupMenu();
                    foreach (var l in sub.ItemLinks) menu.ItemLinks.Add(l);
                    menu.ShowPopup(button.PointToScreen(new Point(0, button.Height)));
                };
                c = button;
            }
            else
            {
                var button = new Button { AutoSize = true, TextImageRelation = TextImageRelation.ImageAboveText };
                button.Click += (s, e) => item.PerformClick(null);
                c = button;
            }
            if (!(item is BarEditItem)) c.Text = item.Caption;
            if (c is ButtonBase b) b.Image = item.LargeGlyph ?? item.Glyph;
            EventHandler update = (s, e) =>
            {
                if (!(item is BarEditItem)) c.Text = item.Caption;
                c.Enabled = item.Enabled;
                c.Visible = item.IsVisible;
                if (c is CheckBox box && item is BarCheckItem ci) box.Checked = ci.Checked;
            };
            update(null, null);
            item.Changed += update;
            c.Disposed += (s, e) => item.Changed -= update;
            return c;
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
