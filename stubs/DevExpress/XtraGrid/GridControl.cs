// Stand-in for DevExpress (DevExpress.XtraGrid.GridControl), written for this project on a plain WinForms DataGridView.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid
{
    /// <summary>
    /// The grid control draws its main view on one DataGridView. That DataGridView is in virtual,
    /// read-only mode, and a find box above it stays hidden until the view asks for it. Keys, data
    /// binding and update batching are passed on to the main view when that view is a ColumnView.
    /// </summary>
    public enum ColumnFilterMode { Value, DisplayText }

    public class ViewRepositoryCollection : Collection<BaseView>
    {
        public void AddRange(BaseView[] views) { foreach (var v in views) if (!Contains(v)) Add(v); }
    }

    /// <summary>Shows the data source through its main view, on one DataGridView (and a find box above it).</summary>
    public class GridControl : Control, ISupportInitialize
    {
        public const int InvalidRowHandle = int.MinValue;
        internal readonly GridInner Inner;
        readonly Panel findPanel = new Panel { Dock = DockStyle.Top, Visible = false, Padding = new Padding(2) };
        readonly TextBox findBox = new TextBox { Dock = DockStyle.Fill };
        BaseView mainView;
        object dataSource;
        int updateCount;

        public GridControl()
        {
            BindingContext = new BindingContext();
            Inner = new GridInner(this) { Dock = DockStyle.Fill };
            findPanel.Height = findBox.PreferredHeight + 4;
            findPanel.Controls.Add(findBox);
            Controls.Add(Inner);
            Controls.Add(findPanel);
            findBox.TextChanged += (s, e) => (mainView as ColumnView)?.SetFindText(findBox.Text);
            Size = new Size(400, 200);
        }

        public object DataSource { get { return dataSource; } set { dataSource = value; (mainView as ColumnView)?.Bind(); } }

        public BaseView MainView
        {
            get { return mainView; }
            set
            {
                if (mainView == value) return;
                (mainView as ColumnView)?.Detach();
                mainView = value;
                if (value == null) return;
                if (!ViewCollection.Contains(value)) ViewCollection.Add(value);
                value.GridControl = this;
                (value as ColumnView)?.Attach();
            }
        }

        public BaseView DefaultView { get { return mainView; } }
        /// <summary>
        /// FocusedView is the main view at all times in this stub. In DevExpress it is the view
        /// that has focus, which can be a detail view.
        /// </summary>
        public BaseView FocusedView { get { return mainView; } }
        public ViewRepositoryCollection ViewCollection { get; } = new ViewRepositoryCollection();
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
        public DevExpress.XtraBars.BarManager MenuManager { get; set; }

        /// <summary>Raised for each key pressed in the grid before the grid handles it; Handled stops it.</summary>
        public event KeyEventHandler ProcessGridKey;
        internal bool RaiseProcessGridKey(KeyEventArgs e) { ProcessGridKey?.Invoke(this, e); return e.Handled; }

        internal bool IsUpdating { get { return updateCount > 0; } }
        public void BeginUpdate() { updateCount++; }
        public void EndUpdate() { if (updateCount > 0 && --updateCount == 0) (mainView as ColumnView)?.OnColumnChanged(null, true); }
        public void RefreshDataSource() { (mainView as ColumnView)?.RefreshData(); }

        /// <summary>A repaint of the grid draws its cells again from the current values of the bound objects (Mono's Refresh of a parent does not reach this inner grid).</summary>
        protected override void OnInvalidated(InvalidateEventArgs e)
        {
            base.OnInvalidated(e);
            Inner.Invalidate();
        }
        /// <summary>
        /// BeginInit and EndInit are empty in this stub. The DevExpress control uses this pair to
        /// hold off initialization until designer code has set its properties.
        /// </summary>
        public void BeginInit() { }
        public void EndInit() { }

        internal void ShowFindPanel(bool show)
        {
            if (!show) findBox.Text = "";
            findPanel.Visible = show;
            if (show) findBox.Focus();
        }
    }

    /// <summary>The DataGridView that shows the main view: keys go first to ProcessGridKey, then to the view.</summary>
    internal class GridInner : DataGridView
    {
        readonly GridControl owner;

        public GridInner(GridControl owner)
        {
            this.owner = owner;
            VirtualMode = true;
            ReadOnly = true;
            EditMode = DataGridViewEditMode.EditProgrammatically;
            AllowUserToAddRows = false;
            AllowUserToDeleteRows = false;
            AllowUserToOrderColumns = false;
            AutoGenerateColumns = false;
            BackgroundColor = SystemColors.Window;
            BorderStyle = BorderStyle.None;
            RowHeadersWidth = 24;
            StandardTab = true;
        }

        ColumnView View { get { return owner.MainView as ColumnView; } }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (owner.RaiseProcessGridKey(e)) return;
            View?.OnGridKey(e);
            if (!e.Handled) base.OnKeyDown(e);
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            View?.OnGridChar(e);
            if (!e.Handled) base.OnKeyPress(e);
        }

        protected override bool ProcessDialogKey(Keys keyData)
        {
            if (View != null && View.OnDialogKey(keyData)) return true;
            return base.ProcessDialogKey(keyData);
        }
    }
}
