// Stand-in for DevExpress (DevExpress.XtraBars.Docking and Docking2010), written for this project on plain WinForms:
// panels docked at the form's edges (with splitters; panels added to a panel become tabs beside it), and documents
// shown as tabs of the document manager's area. The layout (panels, sides, sizes, visibility) goes to the registry.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Win32;

namespace DevExpress.XtraBars.Docking
{
    public enum DockingStyle { Float, Top, Bottom, Left, Right, Fill }
    public enum DockVisibility { Visible, Hidden, AutoHide }

    public class DockPanelCancelEventArgs : CancelEventArgs
    {
        public DockPanelCancelEventArgs(DockPanel panel) { Panel = panel; }
        public DockPanel Panel { get; }
    }
    public delegate void DockPanelCancelEventHandler(object sender, DockPanelCancelEventArgs e);

    public class DockPanelEventArgs : EventArgs
    {
        public DockPanelEventArgs(DockPanel panel) { Panel = panel; }
        public DockPanel Panel { get; }
    }
    public delegate void DockPanelEventHandler(object sender, DockPanelEventArgs e);

    public class DockPanelOptions
    {
        public bool AllowDockAsTabbedDocument { get; set; } = true;
        /// <summary>
        /// DockHost always shows its close button, whatever this option holds. In DevExpress,
        /// ShowCloseButton set to false hides that button.
        /// </summary>
        public bool ShowCloseButton { get; set; } = true;
        public bool AllowFloating { get; set; } = true;
    }

    /// <summary>A docked panel; what it shows goes into its Controls.</summary>
    public class DockPanel : Panel
    {
        DockVisibility visibility = DockVisibility.Visible;
        bool asDocument;
        internal DockManager Manager;
        internal DockHost Host;

        public DockPanel() { Size = new Size(300, 200); }

        public Guid ID { get; set; } = Guid.NewGuid();
        public string TabText { get; set; } = "";
        public DockPanelOptions Options { get; } = new DockPanelOptions();
        public DockingStyle DockStyle { get; internal set; }
        /// <summary>
        /// FloatSize is only stored here, because this stub never floats a panel. DevExpress sizes
        /// a floating panel's window by it.
        /// </summary>
        public Size FloatSize { get; set; } = new Size(300, 200);
        public override string Text { get { return base.Text; } set { base.Text = value; Manager?.Relayout(this); } }

        public DockVisibility Visibility
        {
            get { return visibility; }
            // VisibilityChanged is raised here only when the new value is not Hidden. DevExpress
            // raises it on every change, including a change to Hidden.
            set { if (visibility == value) return; visibility = value; Manager?.Relayout(this); if (value != DockVisibility.Hidden) VisibilityChanged?.Invoke(this, EventArgs.Empty); }
        }

        public bool DockedAsTabbedDocument
        {
            get { return asDocument; }
            set { if (asDocument == value) return; asDocument = value; Manager?.MovePanel(this); }
        }

        public event DockPanelCancelEventHandler ClosingPanel;
        public event DockPanelEventHandler ClosedPanel;
        public event EventHandler VisibilityChanged;

        /// <summary>Makes the panel visible and brings it to the front of its tabs.</summary>
        public new void Show() { Visibility = DockVisibility.Visible; Manager?.Activate(this); }

        /// <summary>Asks ClosingPanel, then hides the panel.</summary>
        public void Close()
        {
            var e = new DockPanelCancelEventArgs(this);
            ClosingPanel?.Invoke(this, e);
            if (e.Cancel) return;
            Visibility = DockVisibility.Hidden;
            ClosedPanel?.Invoke(this, new DockPanelEventArgs(this));
        }

        /// <summary>Moves this panel into the tabs of another panel.</summary>
        public void DockAsTab(DockPanel panel) { Manager?.MoveToTabs(this, panel); }

        /// <summary>Adds a panel shown as a tab beside this one.</summary>
        public DockPanel AddPanel() { return Manager.AddPanel(DockStyle, this); }
    }

    /// <summary>Tabs of the panels docked together at one edge, with a caption strip and a close button.</summary>
    class DockHost : Panel
    {
        internal readonly TabControl Tabs = new TabControl { Dock = System.Windows.Forms.DockStyle.Fill };
        internal readonly Splitter Splitter = new Splitter();
        readonly Label caption = new Label { Dock = System.Windows.Forms.DockStyle.Fill, TextAlign = ContentAlignment.MiddleLeft };
        internal readonly List<DockPanel> Panels = new List<DockPanel>();

        public DockHost(DockingStyle side)
        {
            Side = side;
            var strip = new Panel { Dock = System.Windows.Forms.DockStyle.Top, Height = 20, BackColor = SystemColors.ActiveCaption };
            var close = new Button { Text = "x", Dock = System.Windows.Forms.DockStyle.Right, Width = 20, FlatStyle = FlatStyle.Flat };
            close.Click += (s, e) => (Tabs.SelectedTab?.Tag as DockPanel)?.Close();
            strip.Controls.Add(caption);
            strip.Controls.Add(close);
            Controls.Add(Tabs);
            Controls.Add(strip);
            Tabs.SelectedIndexChanged += (s, e) => caption.Text = (Tabs.SelectedTab?.Tag as DockPanel)?.Text;
            Size = new Size(250, 200);
        }

        public DockingStyle Side { get; }

        /// <summary>Shows the visible panels as tabs; hides the host when none is visible.</summary>
        public void Sync()
        {
            // An AutoHide panel counts as visible here and stays a full tab. DevExpress collapses
            // such a panel to a tab at the form's edge.
            var visible = Panels.Where(p => p.Visibility != DockVisibility.Hidden).ToList();
            foreach (TabPage t in Tabs.TabPages.Cast<TabPage>().ToList()) if (!visible.Contains(t.Tag)) { t.Controls.Clear(); Tabs.TabPages.Remove(t); }
            foreach (var p in visible)
            {
                var tab = Tabs.TabPages.Cast<TabPage>().FirstOrDefault(t => t.Tag == p);
                if (tab == null) { tab = new TabPage { Tag = p }; p.Dock = System.Windows.Forms.DockStyle.Fill; tab.Controls.Add(p); Tabs.TabPages.Insert(Math.Min(visible.IndexOf(p), Tabs.TabPages.Count), tab); }
                tab.Text = p.Text;
            }
            caption.Text = (Tabs.SelectedTab?.Tag as DockPanel)?.Text;
            Visible = Splitter.Visible = visible.Count > 0;
        }
    }

    public class DockPanelCollection : IEnumerable<DockPanel>
    {
        internal readonly List<DockPanel> List = new List<DockPanel>();
        public int Count => List.Count;
        public DockPanel this[int index] => List[index];
        public DockPanel this[string name] => List.FirstOrDefault(p => p.Name == name);
        public IEnumerator<DockPanel> GetEnumerator() { return List.ToList().GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    /// <summary>Docks panels on its Form; panels docked as tabbed documents go to the form's DocumentManager.</summary>
    public class DockManager : Component, ISupportInitialize
    {
        Control form;
        readonly List<DockHost> hosts = new List<DockHost>();

        public DockManager() { }
        public DockManager(IContainer container) { container?.Add(this); }

        public Control Form { get { return form; } set { form = value; } }
        public List<string> TopZIndexControls { get; } = new List<string>();
        public DockPanelCollection Panels { get; } = new DockPanelCollection();
        /// <summary>
        /// RootPanels returns every panel here, including panels shown as tabs beside another. In
        /// DevExpress it holds only the top-level panels, not those nested in a tab container.
        /// </summary>
        public DockPanelCollection RootPanels => Panels;

        /// <summary>The panel holding the focus (panels docked as documents are the document manager's).</summary>
        public DockPanel ActivePanel => Panels.FirstOrDefault(p => !p.DockedAsTabbedDocument && p.Visibility != DockVisibility.Hidden && p.ContainsFocus);

        public event DockPanelEventHandler ActivePanelChanged;

        public DockPanel AddPanel(DockingStyle dock) { return AddPanel(dock, null); }

        internal DockPanel AddPanel(DockingStyle dock, DockPanel besides)
        {
            // A panel asked for as Float is docked at the bottom, because this stub has no
            // floating windows. DevExpress shows such a panel in its own floating form.
            var panel = new DockPanel { Manager = this, DockStyle = dock == DockingStyle.Float ? DockingStyle.Bottom : dock };
            panel.Name = "dockPanel" + Panels.Count;
            Panels.List.Add(panel);
            var host = besides?.Host;
            if (host == null)
            {
                host = new DockHost(panel.DockStyle);
                hosts.Add(host);
                Place(host);
            }
            panel.Host = host;
            host.Panels.Add(panel);
            host.Sync();
            return panel;
        }

        public void RemovePanel(DockPanel panel)
        {
            if (!Panels.List.Remove(panel)) return;
            Detach(panel);
            panel.Dispose();
        }

        void Place(DockHost host)
        {
            if (form == null) return;
            var dock = host.Side == DockingStyle.Top ? System.Windows.Forms.DockStyle.Top : host.Side == DockingStyle.Left ? System.Windows.Forms.DockStyle.Left
                : host.Side == DockingStyle.Right ? System.Windows.Forms.DockStyle.Right : host.Side == DockingStyle.Fill ? System.Windows.Forms.DockStyle.Fill : System.Windows.Forms.DockStyle.Bottom;
            host.Dock = dock;
            host.Splitter.Dock = dock == System.Windows.Forms.DockStyle.Fill ? System.Windows.Forms.DockStyle.None : dock;
            form.SuspendLayout();
            form.Controls.Add(host.Splitter);
            form.Controls.Add(host);
            // Docked controls later in the list are laid out first: keep the document area (fill) and the
            // named top controls (ribbon, status bar) in their places.
            host.SendToBack();
            foreach (Control c in form.Controls.Cast<Control>().ToList()) if (TopZIndexControls.Contains(c.GetType().FullName)) c.SendToBack();
            host.Splitter.BringToFront();
            host.BringToFront();
            foreach (Control c in form.Controls.Cast<Control>().ToList()) if (c.Dock == System.Windows.Forms.DockStyle.Fill) c.BringToFront();
            form.ResumeLayout();
        }

        void Detach(DockPanel panel)
        {
            if (panel.Host != null)
            {
                var host = panel.Host;
                host.Panels.Remove(panel);
                panel.Host = null;
                host.Sync();
                if (host.Panels.Count == 0) { hosts.Remove(host); host.Parent?.Controls.Remove(host.Splitter); host.Parent?.Controls.Remove(host); host.Dispose(); }
            }
            Docking2010.DocumentManager.For(form)?.RemoveDocument(panel);
        }

        internal void MovePanel(DockPanel panel)
        {
            var documents = Docking2010.DocumentManager.For(form);
            if (panel.DockedAsTabbedDocument && documents != null && panel.Options.AllowDockAsTabbedDocument)
            {
                Detach(panel);
                documents.AddDocument(panel);
            }
            else if (!panel.DockedAsTabbedDocument)
            {
                documents?.RemoveDocument(panel);
                if (panel.Host == null)
                {
                    var host = new DockHost(panel.DockStyle);
                    hosts.Add(host);
                    Place(host);
                    panel.Host = host;
                    host.Panels.Add(panel);
                    host.Sync();
                }
            }
        }

        internal void MoveToTabs(DockPanel panel, DockPanel target)
        {
            if (target?.Host == null || target.Host == panel.Host) return;
            Detach(panel);
            panel.DockStyle = target.DockStyle;
            panel.Host = target.Host;
            target.Host.Panels.Add(panel);
            target.Host.Sync();
        }

        internal void Relayout(DockPanel panel)
        {
            panel.Host?.Sync();
            if (panel.DockedAsTabbedDocument) Docking2010.DocumentManager.For(form)?.SyncDocument(panel);
        }

        internal void Activate(DockPanel panel)
        {
            var tab = panel.Host?.Tabs.TabPages.Cast<TabPage>().FirstOrDefault(t => t.Tag == panel);
            if (tab != null) panel.Host.Tabs.SelectedTab = tab;
            if (panel.DockedAsTabbedDocument) Docking2010.DocumentManager.For(form)?.ActivateDocument(panel);
            ActivePanelChanged?.Invoke(this, new DockPanelEventArgs(panel));
        }

        /// <summary>Writes each panel (caption, tab text, side, visibility, size, document or not) under HKCU\path.</summary>
        public void SaveLayoutToRegistry(string path)
        {
            Registry.CurrentUser.DeleteSubKeyTree(path.TrimEnd('\\'), false);
            using (var key = Registry.CurrentUser.CreateSubKey(path.TrimEnd('\\')))
            {
                key.SetValue("Count", Panels.Count);
                for (int i = 0; i < Panels.Count; i++)
                {
                    var p = Panels[i];
                    var host = p.Host;
                    key.SetValue("Panel" + i, string.Join("\t", p.Text, p.TabText, p.DockStyle, p.Visibility, p.DockedAsTabbedDocument, host?.Width ?? 0, host?.Height ?? 0, hosts.IndexOf(host)));
                }
            }
        }

        /// <summary>Makes again the panels written by SaveLayoutToRegistry (empty: their owner fills them).</summary>
        public void RestoreLayoutFromRegistry(string path)
        {
            using (var key = Registry.CurrentUser.OpenSubKey(path.TrimEnd('\\')))
            {
                if (key == null) return;
                int count = Convert.ToInt32(key.GetValue("Count", 0));
                var tabs = new Dictionary<string, DockPanel>();
                for (int i = 0; i < count; i++)
                {
                    var f = Convert.ToString(key.GetValue("Panel" + i, "")).Split('\t');
                    if (f.Length < 7) continue;
                    DockPanel besides = null;
                    if (f.Length > 7 && f[7] != "-1") tabs.TryGetValue(f[7], out besides);
                    var p = AddPanel((DockingStyle)Enum.Parse(typeof(DockingStyle), f[2]), besides);
                    if (f.Length > 7 && f[7] != "-1" && besides == null) tabs[f[7]] = p;
                    p.Text = f[0];
                    p.TabText = f[1];
                    int w = int.Parse(f[5]), h = int.Parse(f[6]);
                    if (p.Host != null && w > 0 && h > 0) p.Host.Size = new Size(w, h);
                    p.DockedAsTabbedDocument = bool.Parse(f[4]);
                    p.Visibility = (DockVisibility)Enum.Parse(typeof(DockVisibility), f[3]);
                }
            }
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace DevExpress.XtraBars.Docking2010
{
    using DevExpress.XtraBars.Docking;
    using DevExpress.XtraBars.Docking2010.Views;

    /// <summary>Shows documents as tabs filling its container.</summary>
    public class DocumentManager : Component, ISupportInitialize
    {
        static readonly List<WeakReference> all = new List<WeakReference>();
        Control container;
        internal readonly TabControl Tabs = new TabControl { Dock = DockStyle.Fill };

        public DocumentManager() { all.Add(new WeakReference(this)); }
        public DocumentManager(IContainer container) : this() { container?.Add(this); }

        public Control ContainerControl
        {
            get { return container; }
            set
            {
                container = value;
                if (value != null && Tabs.Parent != value) { value.Controls.Add(Tabs); Tabs.BringToFront(); }
            }
        }

        public object MenuManager { get; set; }
        BaseView view;
        public BaseView View { get { return view; } set { view = value; if (value != null) value.Manager = this; } }
        public BaseViewCollection ViewCollection { get; } = new BaseViewCollection();

        internal static DocumentManager For(Control form)
        {
            all.RemoveAll(w => !w.IsAlive);
            return all.Select(w => w.Target as DocumentManager).FirstOrDefault(m => m != null && m.container != null && m.container == form);
        }

        internal void AddDocument(DockPanel panel)
        {
            var view = View ?? (View = new Views.Tabbed.TabbedView());
            var document = new BaseDocument(panel);
            view.Documents.Add(document);
            var tab = new TabPage(panel.Text) { Tag = document };
            panel.Dock = DockStyle.Fill;
            tab.Controls.Add(panel);
            Tabs.TabPages.Add(tab);
            Tabs.SelectedTab = tab;
            SyncDocument(panel);
        }

        internal void RemoveDocument(DockPanel panel)
        {
            var tab = Tab(panel);
            if (tab != null) { tab.Controls.Clear(); Tabs.TabPages.Remove(tab); }
            View?.Documents.RemoveAll(d => d.Control == panel);
        }

        internal void SyncDocument(DockPanel panel)
        {
            var document = View?.Documents.FirstOrDefault(d => d.Control == panel);
            if (document == null) return;
            var tab = Tab(panel);
            bool visible = panel.Visibility != DockVisibility.Hidden;
            if (!visible && tab != null) { tab.Controls.Clear(); Tabs.TabPages.Remove(tab); }
            else if (visible && tab == null) { tab = new TabPage(panel.Text) { Tag = document }; tab.Controls.Add(panel); Tabs.TabPages.Add(tab); }
            if (tab != null) tab.Text = panel.Text;
        }

        internal void ActivateDocument(DockPanel panel) { var tab = Tab(panel); if (tab != null) Tabs.SelectedTab = tab; }

        TabPage Tab(DockPanel panel) { return Tabs.TabPages.Cast<TabPage>().FirstOrDefault(t => (t.Tag as BaseDocument)?.Control == panel); }

        internal BaseDocument ActiveDocument => Tabs.SelectedTab?.Tag as BaseDocument;

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class BaseDocument
    {
        internal BaseDocument(Control control) { Control = control; }
        public Control Control { get; }
        public string Caption => Control.Text;
    }

    namespace Views
    {
        public abstract class BaseView : Component, ISupportInitialize
        {
            internal DocumentManager Manager;
            protected BaseView() { }
            protected BaseView(IContainer container) { container?.Add(this); }
            public List<BaseDocument> Documents { get; } = new List<BaseDocument>();
            public BaseDocument ActiveDocument => Manager?.ActiveDocument;
            public void BeginInit() { }
            public void EndInit() { }
        }

        public class BaseViewCollection : List<BaseView>
        {
            public void AddRange(BaseView[] views) { base.AddRange(views); }
        }

        namespace Tabbed
        {
            public class TabbedView : BaseView
            {
                public TabbedView() { }
                public TabbedView(IContainer container) : base(container) { }
            }
        }
    }
}
