// Stand-in for DevExpress (DevExpress.XtraTab), written for this project on plain WinForms.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraTab
{
    public enum TabHeaderLocation { Top, Bottom, Left, Right }

    public class TabPageChangedEventArgs : EventArgs
    {
        public TabPageChangedEventArgs(XtraTabPage prevPage, XtraTabPage page) { PrevPage = prevPage; Page = page; }
        public XtraTabPage PrevPage { get; }
        public XtraTabPage Page { get; }
    }
    public delegate void TabPageChangedEventHandler(object sender, TabPageChangedEventArgs e);

    public class TabPageChangingEventArgs : TabPageChangedEventArgs
    {
        public TabPageChangingEventArgs(XtraTabPage prevPage, XtraTabPage page) : base(prevPage, page) { }
        public bool Cancel { get; set; }
    }
    public delegate void TabPageChangingEventHandler(object sender, TabPageChangingEventArgs e);

    /// <summary>A page of an XtraTabControl; a page that is not PageVisible is kept aside, out of the headers.</summary>
    public class XtraTabPage : TabPage
    {
        bool pageVisible = true;
        internal XtraTabControl Owner;

        public XtraTabPage() { }
        public XtraTabPage(string text) : base(text) { }

        public bool PageEnabled { get; set; } = true;
        /// <summary>
        /// AllowTouchScroll is only stored, and nothing in this stub reads it, while in DevExpress
        /// it turns on scrolling the page by touch.
        /// </summary>
        public bool AllowTouchScroll { get; set; }

        public bool PageVisible
        {
            get { return pageVisible; }
            set { if (pageVisible == value) return; pageVisible = value; Owner?.UpdatePageVisibility(this); }
        }

        /// <summary>Makes this page the selected one.</summary>
        public new void Show() { if (Owner != null && pageVisible) Owner.SelectedTabPage = this; }
    }

    /// <summary>The pages of an XtraTabControl, hidden ones included, in their order.</summary>
    public class XtraTabPageCollection : IEnumerable<XtraTabPage>
    {
        readonly XtraTabControl owner;
        internal readonly List<XtraTabPage> All = new List<XtraTabPage>();
        internal XtraTabPageCollection(XtraTabControl owner) { this.owner = owner; }

        public int Count => All.Count;
        public XtraTabPage this[int index] => All[index];
        public XtraTabPage Add(string text) { var page = new XtraTabPage(text); Add(page); return page; }
        public XtraTabPage Add() { return Add(""); }
        public void Add(XtraTabPage page) { Insert(All.Count, page); }
        public void AddRange(XtraTabPage[] pages) { foreach (var p in pages) Add(p); }
        public void Insert(int index, XtraTabPage page) { page.Owner = owner; All.Insert(index, page); owner.UpdatePageVisibility(page); }
        public void Remove(XtraTabPage page) { All.Remove(page); page.Owner = null; owner.BaseTabPages.Remove(page); }
        public void RemoveAt(int index) { Remove(All[index]); }
        public void Clear() { foreach (var p in All) p.Owner = null; All.Clear(); owner.BaseTabPages.Clear(); }
        public bool Contains(XtraTabPage page) { return All.Contains(page); }
        public int IndexOf(XtraTabPage page) { return All.IndexOf(page); }
        public IEnumerator<XtraTabPage> GetEnumerator() { return All.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    /// <summary>Tab control raising SelectedPageChanging (which may cancel) and SelectedPageChanged.</summary>
    public class XtraTabControl : TabControl, ISupportInitialize
    {
        XtraTabPage current;
        int updates;

        public XtraTabControl() { TabPages = new XtraTabPageCollection(this); }

        public new XtraTabPageCollection TabPages { get; }
        internal TabPageCollection BaseTabPages => base.TabPages;

        public event TabPageChangedEventHandler SelectedPageChanged;
        public event TabPageChangingEventHandler SelectedPageChanging;

        public XtraTabPage SelectedTabPage
        {
            get { return IsDisposed ? current : SelectedTab as XtraTabPage; }
            set { if (value != null && base.TabPages.Contains(value)) SelectedTab = value; }
        }

        public int SelectedTabPageIndex
        {
            get { return SelectedTabPage == null ? -1 : TabPages.IndexOf(SelectedTabPage); }
            set { if (value >= 0 && value < TabPages.Count) SelectedTabPage = TabPages[value]; }
        }

        public TabHeaderLocation HeaderLocation
        {
            get { return (TabHeaderLocation)(int)Alignment; }
            set { Alignment = (TabAlignment)(int)value; }
        }

        public void BeginUpdate() { updates++; SuspendLayout(); }
        public void EndUpdate() { if (updates > 0) updates--; ResumeLayout(); }
        public void BeginInit() { }
        public void EndInit() { }

        /// <summary>Puts a page in the headers, at its place among the visible pages, or takes it out.</summary>
        internal void UpdatePageVisibility(XtraTabPage page)
        {
            if (!page.PageVisible || !TabPages.Contains(page)) { base.TabPages.Remove(page); return; }
            if (base.TabPages.Contains(page)) return;
            int index = 0;
            foreach (var p in TabPages.All) { if (p == page) break; if (base.TabPages.Contains(p)) index++; }
            base.TabPages.Insert(index, page);
            if (current == null) { current = SelectedTabPage; }
        }

        protected override void OnSelecting(TabControlCancelEventArgs e)
        {
            base.OnSelecting(e);
            var page = e.TabPage as XtraTabPage;
            if (page != null && !page.PageEnabled) { e.Cancel = true; return; }
            var args = new TabPageChangingEventArgs(current, page);
            SelectedPageChanging?.Invoke(this, args);
            e.Cancel = args.Cancel;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) current = SelectedTab as XtraTabPage;
            base.Dispose(disposing);
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            var prev = current;
            current = SelectedTabPage;
            if (prev != current) SelectedPageChanged?.Invoke(this, new TabPageChangedEventArgs(prev, current));
        }
    }
}
