// Stand-in for DevExpress (DevExpress.XtraGrid views: GridView, CardView, LayoutView), written for this project on a plain WinForms DataGridView.
// Card and layout views show one card a row: the row header holds the card caption, the columns hold the card's fields.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.Utils.Menu;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Menu;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Base.ViewInfo;
using DevExpress.XtraGrid.Views.Card.ViewInfo;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Layout.Events;
using DevExpress.XtraGrid.Views.Layout.ViewInfo;

namespace DevExpress.XtraGrid.Views.Grid
{
    /// <summary>
    /// Grid, card and layout views reuse the ColumnView painting on the DataGridView. Card and
    /// layout views show one card per row, with the card caption drawn in the row header. Each view
    /// maps DataGridView hit tests to its own hit info and turns the base paint hooks into its own
    /// custom-draw events.
    /// </summary>
    public enum DrawFocusRectStyle { None, CellFocus, RowFocus, RowFullFocus }
    public enum GridMultiSelectMode { RowSelect, CellSelect, CheckBoxRowSelect }
    public enum GroupFooterShowMode { Hidden, VisibleIfExpanded, VisibleAlways }
    public enum GridMenuType { User, Summary, Column, Group, Row, AutoFilter }

    public class GridView : ColumnView
    {
        public bool ActiveFilterEnabled { get; set; } = true;
        public DrawFocusRectStyle FocusRectStyle { get; set; } = DrawFocusRectStyle.CellFocus;
        public Padding UserCellPadding { get; set; }

        public event RowCellCustomDrawEventHandler CustomDrawCell;
        public event ColumnHeaderCustomDrawEventHandler CustomDrawColumnHeader;
        public event RowCellStyleEventHandler RowCellStyle;
        public event PopupMenuShowingEventHandler PopupMenuShowing;

        public GridHitInfo CalcHitInfo(Point pt)
        {
            var ht = HitTest(pt, out var column);
            return new GridHitInfo
            {
                RowHandle = ht.RowIndex >= 0 ? ht.RowIndex : GridControl.InvalidRowHandle, Column = column, InRow = ht.RowIndex >= 0,
                InRowCell = ht.Type == DataGridViewHitTestType.Cell, InColumnPanel = ht.Type == DataGridViewHitTestType.ColumnHeader
            };
        }

        protected override void RaiseCustomDrawCell(RowCellCustomDrawEventArgs e)
        {
            RowCellStyle?.Invoke(this, new RowCellStyleEventArgs(e.RowHandle, e.Column, e.CellValue, e.Appearance));
            CustomDrawCell?.Invoke(this, e);
        }

        protected override void RaiseCustomDrawHeader(ColumnHeaderCustomDrawEventArgs e) { CustomDrawColumnHeader?.Invoke(this, e); }

        protected override IList<DXMenuItem> GetPopupMenuItems(Point gridPoint, GridMenuType menuType)
        {
            // The menu starts with no items in this stub. DevExpress fills the column header menu
            // with its standard commands before it raises the event.
            var e = new PopupMenuShowingEventArgs(new GridViewMenu(this), menuType, CalcHitInfo(gridPoint), gridPoint);
            PopupMenuShowing?.Invoke(this, e);
            return e.Allow ? e.Menu?.Items : null;
        }
    }

    public class RowCellStyleEventArgs : EventArgs
    {
        public RowCellStyleEventArgs(int rowHandle, GridColumn column, object cellValue, AppearanceObject appearance) { RowHandle = rowHandle; Column = column; CellValue = cellValue; Appearance = appearance; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public object CellValue { get; }
        public AppearanceObject Appearance { get; }
    }
    public delegate void RowCellStyleEventHandler(object sender, RowCellStyleEventArgs e);

    public class ColumnHeaderCustomDrawEventArgs : CustomDrawEventArgs
    {
        public ColumnHeaderCustomDrawEventArgs(GraphicsCache cache, Rectangle bounds, AppearanceObject appearance, GridColumn column) : base(cache, bounds, appearance) { Column = column; }
        public GridColumn Column { get; }
    }
    public delegate void ColumnHeaderCustomDrawEventHandler(object sender, ColumnHeaderCustomDrawEventArgs e);

    /// <summary>The context menu about to open; its items may be changed, Allow = false keeps it closed.</summary>
    public class PopupMenuShowingEventArgs : EventArgs
    {
        public PopupMenuShowingEventArgs(GridViewMenu menu, GridMenuType menuType, GridHitInfo hitInfo, Point point) { Menu = menu; MenuType = menuType; HitInfo = hitInfo; Point = point; }
        public GridViewMenu Menu { get; set; }
        public GridMenuType MenuType { get; }
        public GridHitInfo HitInfo { get; }
        public Point Point { get; }
        public bool Allow { get; set; } = true;
    }
    public delegate void PopupMenuShowingEventHandler(object sender, PopupMenuShowingEventArgs e);
}

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    public class GridHitInfo : BaseHitInfo
    {
        public bool InRow { get; internal set; }
        public bool InRowCell { get; internal set; }
        public bool InColumnPanel { get; internal set; }
    }
}

namespace DevExpress.XtraGrid.Menu
{
    public class GridViewMenu : DXPopupMenu
    {
        public GridViewMenu(Views.Grid.GridView view) { View = view; }
        public Views.Grid.GridView View { get; }
    }
}

namespace DevExpress.XtraGrid.Views.Card
{
    /// <summary>Cards shown one a row, the caption in the row header.</summary>
    public class CardView : ColumnView
    {
        public string CardCaptionFormat { get; set; } = "";
        public int CardWidth { get; set; } = 200;
        public int MaximumCardColumns { get; set; } = -1;
        public int MaximumCardRows { get; set; } = -1;
        public int FocusedCardTopFieldIndex { get; set; }
        public ScrollVisibility VertScrollVisibility { get; set; }

        public event CardCaptionCustomDrawEventHandler CustomDrawCardCaption;
        public event CardCaptionImageEventHandler CustomCardCaptionImage;
        public event RowCellCustomDrawEventHandler CustomDrawCardField;
        public event RowCellCustomDrawEventHandler CustomDrawCardFieldCaption;
        public event RowCellCustomDrawEventHandler CustomDrawCardFieldValue;

        /// <summary>The caption of a card: CardCaptionFormat with {0} its number, {1}... the texts of the columns.</summary>
        public string GetCardCaption(int rowHandle)
        {
            var args = new List<object> { rowHandle + 1 };
            args.AddRange(Columns.Select(c => GetRowCellDisplayText(rowHandle, c)));
            return CardCaption.Format(CardCaptionFormat, "Card {0}", args);
        }

        public CardHitInfo CalcHitInfo(Point pt)
        {
            var ht = HitTest(pt, out var column);
            return new CardHitInfo { RowHandle = ht.RowIndex >= 0 ? ht.RowIndex : GridControl.InvalidRowHandle, Column = column, InCard = ht.RowIndex >= 0, InCardCaption = ht.Type == DataGridViewHitTestType.RowHeader };
        }

        protected override bool RowHeadersVisible { get { return OptionsView.ShowCardCaption; } }
        protected override int RowHeadersWidth { get { return 120; } }

        protected override void RaiseCustomDrawCell(RowCellCustomDrawEventArgs e)
        {
            CustomDrawCardField?.Invoke(this, e);
            if (!e.Handled) CustomDrawCardFieldValue?.Invoke(this, e);
        }

        protected override void RaiseCustomDrawHeader(Grid.ColumnHeaderCustomDrawEventArgs e)
        {
            var args = new RowCellCustomDrawEventArgs(e.Cache, e.Bounds, e.Appearance, GridControl.InvalidRowHandle, e.Column, null, e.Column.GetCaption());
            CustomDrawCardFieldCaption?.Invoke(this, args);
            e.Handled = args.Handled;
        }

        protected override void PaintRowHeader(DataGridViewCellPaintingEventArgs e)
        {
            int h = e.RowIndex;
            var image = new CardCaptionImageEventArgs(h);
            CustomCardCaptionImage?.Invoke(this, image);
            var cache = new GraphicsCache(e.Graphics);
            var args = new CardCaptionCustomDrawEventArgs(cache, e.CellBounds, CardCaption.Appearance(Inner, cache), h);
            CustomDrawCardCaption?.Invoke(this, args);
            if (!args.Handled) CardCaption.Draw(e, args.Appearance, GetCardCaption(h), image.Image);
            e.Handled = true;
        }
    }

    public class CardCaptionCustomDrawEventArgs : CustomDrawEventArgs
    {
        public CardCaptionCustomDrawEventArgs(GraphicsCache cache, Rectangle bounds, AppearanceObject appearance, int rowHandle) : base(cache, bounds, appearance) { RowHandle = rowHandle; }
        public int RowHandle { get; }
    }
    public delegate void CardCaptionCustomDrawEventHandler(object sender, CardCaptionCustomDrawEventArgs e);

    public class CardCaptionImageEventArgs : EventArgs
    {
        public CardCaptionImageEventArgs(int rowHandle) { RowHandle = rowHandle; }
        public int RowHandle { get; }
        public Image Image { get; set; }
    }
    public delegate void CardCaptionImageEventHandler(object sender, CardCaptionImageEventArgs e);

    /// <summary>Caption text and default drawing shared by card and layout views.</summary>
    internal static class CardCaption
    {
        public static string Format(string format, string fallback, List<object> args)
        {
            try { return string.Format(string.IsNullOrEmpty(format) ? fallback : format, args.ToArray()); }
            catch (FormatException) { return string.Format(fallback, args.ToArray()); }
        }

        public static AppearanceObject Appearance(DataGridView g, GraphicsCache cache)
        {
            return new AppearanceObject { Font = cache.GetFont(g.Font, FontStyle.Bold), ForeColor = SystemColors.ControlText, BackColor = SystemColors.Control };
        }

        public static void Draw(DataGridViewCellPaintingEventArgs e, AppearanceObject appearance, string text, Image image)
        {
            e.PaintBackground(e.CellBounds, (e.State & DataGridViewElementStates.Selected) != 0);
            var r = Rectangle.Inflate(e.CellBounds, -3, 0);
            if (image != null) { e.Graphics.DrawImage(image, r.Left, r.Top + (r.Height - image.Height) / 2); r = new Rectangle(r.Left + image.Width + 2, r.Top, r.Width - image.Width - 2, r.Height); }
            TextRenderer.DrawText(e.Graphics, text, appearance.Font, r, appearance.ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis | TextFormatFlags.NoPrefix);
        }
    }
}

namespace DevExpress.XtraGrid.Views.Card.ViewInfo
{
    public class CardHitInfo : BaseHitInfo
    {
        public bool InCard { get; internal set; }
        public bool InCardCaption { get; internal set; }
        public bool InCardButtons { get; internal set; }
    }
}

namespace DevExpress.XtraGrid.Views.Layout
{
    public enum LayoutViewMode { SingleRecord, Row, Column, MultiRow, MultiColumn, Carousel }
    public enum LayoutItemDifferenceType { ItemVisibility }

    public class LayoutViewOptionsHeaderPanel
    {
        public bool ShowCarouselModeButton { get; set; } = true;
        public bool ShowColumnModeButton { get; set; } = true;
        public bool ShowCustomizeButton { get; set; } = true;
        public bool ShowRowModeButton { get; set; } = true;
        public bool ShowSingleModeButton { get; set; } = true;
    }

    /// <summary>The template of the cards.</summary>
    public class LayoutViewCard : XtraLayout.BaseLayoutItem
    {
        public GroupElementLocation HeaderButtonsLocation { get; set; }
    }

    /// <summary>The place of a column in the cards; moving it moves the column among the shown fields.</summary>
    public class LayoutViewField : XtraLayout.BaseLayoutItem
    {
        internal LayoutViewField(GridColumn column) { Column = column; Name = "layoutViewField_" + column.Name; }
        public GridColumn Column { get; }

        public override bool Move(XtraLayout.Customization.LayoutItemDragController controller)
        {
            var target = (controller.TargetItem as LayoutViewField)?.Column;
            if (target == null || target == Column || !target.Visible) return false;
            Column.Visible = false;
            Column.VisibleIndex = target.VisibleIndex + (controller.InsertLocation == XtraLayout.Utils.InsertLocation.After ? 1 : 0);
            return true;
        }
    }

    /// <summary>Layout cards shown one a row, the caption in the row header; a card may hide fields (CustomCardLayout).</summary>
    public class LayoutView : ColumnView
    {
        readonly Dictionary<GridColumn, LayoutViewField> fields = new Dictionary<GridColumn, LayoutViewField>();
        readonly Dictionary<int, LayoutViewCardDifferences> differences = new Dictionary<int, LayoutViewCardDifferences>();
        readonly HashSet<int> drawnBackgrounds = new HashSet<int>();

        public string CardCaptionFormat { get; set; } = "";
        public LayoutViewCard TemplateCard { get; set; }
        public LayoutViewOptionsHeaderPanel OptionsHeaderPanel { get; } = new LayoutViewOptionsHeaderPanel();

        public event LayoutViewCustomCardLayoutEventHandler CustomCardLayout;
        public event LayoutViewCustomDrawCardCaptionEventHandler CustomDrawCardCaption;
        public event LayoutViewCustomDrawCardBackgroundEventHandler CustomDrawCardBackground;
        public event RowCellCustomDrawEventHandler CustomDrawCardFieldCaption;
        public event RowCellCustomDrawEventHandler CustomDrawCardFieldValue;

        internal LayoutViewField GetField(GridColumn column)
        {
            if (!fields.TryGetValue(column, out var field)) fields[column] = field = new LayoutViewField(column);
            return field;
        }

        /// <summary>The caption of a card: CardCaptionFormat with {0} its number, {1} the count, {2}... the texts of the columns.</summary>
        public string GetCardCaption(int rowHandle)
        {
            var args = new List<object> { rowHandle + 1, RowCount };
            args.AddRange(Columns.Select(c => GetRowCellDisplayText(rowHandle, c)));
            return Card.CardCaption.Format(CardCaptionFormat, "Record {0}", args);
        }

        public LayoutViewHitInfo CalcHitInfo(Point pt)
        {
            var ht = HitTest(pt, out var column);
            return new LayoutViewHitInfo { RowHandle = ht.RowIndex >= 0 ? ht.RowIndex : GridControl.InvalidRowHandle, Column = column, InCard = ht.RowIndex >= 0, InCardCaption = ht.Type == DataGridViewHitTestType.RowHeader };
        }

        /// <summary>
        /// The layout view always shows the card caption in this stub. CardView honours
        /// OptionsView.ShowCardCaption.
        /// </summary>
        protected override bool RowHeadersVisible { get { return true; } }
        protected override int RowHeadersWidth { get { return 120; } }

        /// <summary>Asks each card for its field differences once the rows are known, outside painting.</summary>
        protected override void OnDataRefreshed()
        {
            differences.Clear();
            if (CustomCardLayout == null) return;
            for (int h = 0; h < RowCount; h++)
            {
                var e = new LayoutViewCustomCardLayoutEventArgs(h);
                CustomCardLayout(this, e);
                differences[h] = e.CardDifferences;
            }
        }

        protected override bool IsFieldShown(int rowHandle, GridColumn column)
        {
            return !differences.TryGetValue(rowHandle, out var d) || !(d.Get(GetField(column).Name, LayoutItemDifferenceType.ItemVisibility) is bool b) || b;
        }

        protected override bool IsCaptionShown(GridColumn column) { return GetField(column).TextVisible; }

        protected override void PaintRowBackground(DataGridViewRowPrePaintEventArgs e)
        {
            drawnBackgrounds.Remove(e.RowIndex);
            if (CustomDrawCardBackground == null) return;
            var g = Inner;
            var bounds = new Rectangle(e.RowBounds.Left + (g.RowHeadersVisible ? g.RowHeadersWidth : 0), e.RowBounds.Top, g.Columns.GetColumnsWidth(DataGridViewElementStates.Visible), e.RowBounds.Height);
            var args = new LayoutViewCustomDrawCardBackgroundEventArgs(new GraphicsCache(e.Graphics), bounds, new AppearanceObject { BackColor = SystemColors.Window }, e.RowIndex, e.RowIndex == FocusedRowHandle);
            args.DefaultDrawAction = () => args.Cache.FillRectangle(args.Appearance.BackColor, bounds);
            CustomDrawCardBackground(this, args);
            if (args.Handled) drawnBackgrounds.Add(e.RowIndex);
        }

        protected override bool IsRowBackgroundDrawn(int rowHandle) { return drawnBackgrounds.Contains(rowHandle); }

        protected override void RaiseCustomDrawCell(RowCellCustomDrawEventArgs e) { CustomDrawCardFieldValue?.Invoke(this, e); }

        protected override void RaiseCustomDrawHeader(Grid.ColumnHeaderCustomDrawEventArgs e)
        {
            var args = new RowCellCustomDrawEventArgs(e.Cache, e.Bounds, e.Appearance, GridControl.InvalidRowHandle, e.Column, null, e.Column.GetCaption());
            CustomDrawCardFieldCaption?.Invoke(this, args);
            e.Handled = args.Handled;
        }

        protected override void PaintRowHeader(DataGridViewCellPaintingEventArgs e)
        {
            int h = e.RowIndex;
            string caption = GetCardCaption(h);
            var cache = new GraphicsCache(e.Graphics);
            var args = new LayoutViewCustomDrawCardCaptionEventArgs(cache, e.CellBounds, Card.CardCaption.Appearance(Inner, cache), h, caption, h == FocusedRowHandle);
            args.DefaultDrawAction = () => Card.CardCaption.Draw(e, args.Appearance, caption, null);
            CustomDrawCardCaption?.Invoke(this, args);
            if (!args.Handled) Card.CardCaption.Draw(e, args.Appearance, caption, null);
            e.Handled = true;
        }
    }

    /// <summary>Per-card changes of the template (here, fields hidden in a card).</summary>
    public class LayoutViewCardDifferences
    {
        readonly Dictionary<string, object> items = new Dictionary<string, object>();
        public void AddItemDifference(string itemName, LayoutItemDifferenceType type, object value) { items[itemName + "|" + type] = value; }
        internal object Get(string itemName, LayoutItemDifferenceType type) { return items.TryGetValue(itemName + "|" + type, out var v) ? v : null; }
    }
}

namespace DevExpress.XtraGrid.Views.Layout.Events
{
    public class LayoutViewCustomCardLayoutEventArgs : EventArgs
    {
        public LayoutViewCustomCardLayoutEventArgs(int rowHandle) { RowHandle = rowHandle; }
        public int RowHandle { get; }
        public LayoutViewCardDifferences CardDifferences { get; } = new LayoutViewCardDifferences();
    }
    public delegate void LayoutViewCustomCardLayoutEventHandler(object sender, LayoutViewCustomCardLayoutEventArgs e);

    public class LayoutViewCustomDrawCardCaptionEventArgs : CustomDrawEventArgs
    {
        public LayoutViewCustomDrawCardCaptionEventArgs(GraphicsCache cache, Rectangle bounds, AppearanceObject appearance, int rowHandle, string cardCaption, bool isFocused)
            : base(cache, bounds, appearance) { RowHandle = rowHandle; CardCaption = cardCaption; IsFocused = isFocused; }
        public int RowHandle { get; }
        public Rectangle CaptionBounds { get { return Bounds; } }
        public string CardCaption { get; set; }
        public bool IsFocused { get; }
    }
    public delegate void LayoutViewCustomDrawCardCaptionEventHandler(object sender, LayoutViewCustomDrawCardCaptionEventArgs e);

    public class LayoutViewCustomDrawCardBackgroundEventArgs : CustomDrawEventArgs
    {
        public LayoutViewCustomDrawCardBackgroundEventArgs(GraphicsCache cache, Rectangle bounds, AppearanceObject appearance, int rowHandle, bool isFocused)
            : base(cache, bounds, appearance) { RowHandle = rowHandle; IsFocused = isFocused; }
        public int RowHandle { get; }
        public bool IsFocused { get; }
    }
    public delegate void LayoutViewCustomDrawCardBackgroundEventHandler(object sender, LayoutViewCustomDrawCardBackgroundEventArgs e);
}

namespace DevExpress.XtraGrid.Views.Layout.ViewInfo
{
    public class LayoutViewHitInfo : BaseHitInfo
    {
        public bool InCard { get; internal set; }
        public bool InCardCaption { get; internal set; }
    }
}
