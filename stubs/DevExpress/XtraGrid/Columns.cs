// Stand-in for DevExpress (DevExpress.XtraGrid.Columns), written for this project on plain WinForms.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Text.RegularExpressions;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Layout;

namespace DevExpress.XtraGrid.Columns
{
    /// <summary>
    /// Columns and their collection keep state in plain fields and report each change to the owning
    /// view. Visible columns are renumbered 0, 1, 2… without gaps after every insert, removal or
    /// move.
    /// </summary>
    public class OptionsColumn
    {
        public bool AllowEdit { get; set; } = true;
        public bool AllowFocus { get; set; } = true;
        public DefaultBoolean AllowGroup { get; set; }
        public bool AllowIncrementalSearch { get; set; } = true;
        public DefaultBoolean AllowMerge { get; set; }
        public bool AllowMove { get; set; } = true;
        public bool AllowShowHide { get; set; } = true;
        public bool AllowSize { get; set; } = true;
        public DefaultBoolean AllowSort { get; set; }
        public bool ReadOnly { get; set; }
        public bool ShowInCustomizationForm { get; set; } = true;
        public bool ShowInExpressionEditor { get; set; } = true;
    }

    public class OptionsColumnFilter
    {
        public bool AllowAutoFilter { get; set; } = true;
        public bool AllowFilter { get; set; } = true;
    }

    /// <summary>A column of a view: the bound field, its caption, place, width and cell editor.</summary>
    public class GridColumn : Component
    {
        internal int visibleIndex = -1;
        internal int width = 75;
        string caption = "";
        ColumnSortOrder sortOrder;

        public ColumnView View { get; internal set; }
        public string FieldName { get; set; } = "";
        public string Name { get; set; } = "";
        public object Tag { get; set; }
        public string Caption { get { return caption; } set { if (caption == (value ?? "")) return; caption = value ?? ""; View?.OnColumnChanged(this, false); } }
        /// <summary>The caption shown: Caption, or the field name split into words.</summary>
        public string GetCaption() { return caption.Length > 0 ? caption : Regex.Replace(FieldName ?? "", "(?<=[a-z])(?=[A-Z])", " "); }
        public bool Visible { get { return visibleIndex >= 0; } set { if (value != Visible) VisibleIndex = value ? int.MaxValue : -1; } }
        public int VisibleIndex
        {
            get { return visibleIndex; }
            set { if (View == null) visibleIndex = value < 0 ? -1 : value; else View.Columns.SetVisibleIndex(this, value); }
        }
        public int Width { get { return width; } set { width = Math.Max(value, MinWidth); View?.OnColumnChanged(this, false); } }
        public int MinWidth { get; set; } = 20;
        public RepositoryItem ColumnEdit { get; set; }
        /// <summary>Name of the repository item editing the column's cells.</summary>
        public string ColumnEditName { get { return ColumnEdit?.Name ?? ""; } }
        public int ColumnHandle { get { return View?.Columns.IndexOf(this) ?? -1; } }
        public int AbsoluteIndex { get { return ColumnHandle; } }
        public Type ColumnType { get { return View?.GetProperty(FieldName)?.PropertyType ?? typeof(object); } }
        public ColumnSortOrder SortOrder { get { return sortOrder; } set { if (sortOrder == value) return; sortOrder = value; View?.RefreshData(); } }
        public AppearanceObject AppearanceCell { get; } = new AppearanceObject();
        public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();
        public OptionsColumn OptionsColumn { get; } = new OptionsColumn();
        public OptionsColumnFilter OptionsFilter { get; } = new OptionsColumnFilter();
        public LayoutViewField LayoutViewField { get { return (View as LayoutView)?.GetField(this); } }
        /// <summary>Sets the width to fit the caption and the cell texts.</summary>
        public void BestFit() { View?.BestFit(this); }
    }

    /// <summary>Columns of a view; the int indexer is the column handle, the string indexer the field name.</summary>
    public class GridColumnCollection : Collection<GridColumn>
    {
        readonly ColumnView view;
        public GridColumnCollection(ColumnView view) { this.view = view; }

        public GridColumn this[string fieldName] { get { return ColumnByFieldName(fieldName) ?? ColumnByName(fieldName); } }
        public GridColumn ColumnByFieldName(string fieldName) { return this.FirstOrDefault(c => c.FieldName == fieldName); }
        public GridColumn ColumnByName(string name) { return this.FirstOrDefault(c => c.Name == name); }
        public GridColumn Add() { var c = new GridColumn(); Add(c); return c; }
        public void AddRange(GridColumn[] columns) { foreach (var c in columns) Add(c); }

        protected override void InsertItem(int index, GridColumn item)
        {
            base.InsertItem(index, item);
            item.View = view;
            Renumber(this.Where(c => c.visibleIndex >= 0).OrderBy(c => c.visibleIndex).ToList());
        }

        protected override void RemoveItem(int index)
        {
            var c = this[index];
            base.RemoveItem(index);
            c.View = null;
            Renumber(this.Where(x => x.visibleIndex >= 0).OrderBy(x => x.visibleIndex).ToList());
        }

        protected override void ClearItems()
        {
            foreach (var c in this) c.View = null;
            base.ClearItems();
            view.OnColumnChanged(null, true);
        }

        /// <summary>Moves a column to a place among the visible ones (-1 hides it); the others close up.</summary>
        internal void SetVisibleIndex(GridColumn column, int index)
        {
            var visible = this.Where(c => c.visibleIndex >= 0 && c != column).OrderBy(c => c.visibleIndex).ToList();
            column.visibleIndex = -1;
            if (index >= 0) visible.Insert(Math.Min(index, visible.Count), column);
            Renumber(visible);
        }

        void Renumber(System.Collections.Generic.List<GridColumn> visible)
        {
            for (int i = 0; i < visible.Count; i++) visible[i].visibleIndex = i;
            view.OnColumnChanged(null, true);
        }
    }
}
