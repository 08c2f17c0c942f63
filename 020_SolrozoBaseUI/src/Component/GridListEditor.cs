/*
 * Wraps a DevExpress grid in a user control that sets up its columns from attributes on the bound
 * item type. It raises events so the host supplies lookup lists, visibility, editability, cell
 * styling and validation. A caller binds data with SetDataSource or SetBindingSource, which record
 * the item type and unit system and run FormatGrid on the first bind only. FormatGrid reads each
 * column's attribute through GetGridFieldEditor, assigns the editor, caption and visibility, and
 * remembers the selection and rank columns. Those two columns then drive the check-all and move
 * up/down buttons, which act on the BindingSource property.
 */
using Solrozo.BaseUI.Factory;
using Solrozo.BaseUI.Utils;
using Solrozo.NetKernel.GridFieldInfo;
using Solrozo.NetKernel.UnitConverters;
using Solrozo.Skin;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace Solrozo.BaseUI.Component
{
    /// <summary>Control basé sur lec GridControl qui contient ses propres boutons permettant d'ajouter ou supprimer une ligne. 
    /// Gère les Toutes coché/décoché ainsi que le monté/descente si une colonne de classement est présente.</summary>
    public partial class GridListEditor : DevExpress.XtraEditors.XtraUserControl, ICopyPasteGridEditor
    {
        #region INTERNALS DATAS

        /// <summary>Gestionnaire de la liste de donnée</summary>
        public BindingSource BindingSource { get; private set; } = null;

        /// <summary>
        /// Element type taken from the generic argument of SetDataSource or SetBindingSource.
        /// GetGridFieldEditor reflects on it, and while it is null every column is treated as
        /// having no attribute.
        /// </summary>
        private Type ItemType { get; set; } = null;
        /// <summary>
        /// Last column of type GridSelection that received an editor in FormatGrid. It is the
        /// fallback target of the check-all buttons, and those buttons are only built when it is
        /// set.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn SelectionColumn { get; set; } = null;
        /// <summary>
        /// Last column of type GridRanking that received an editor in FormatGrid. Move up/down does
        /// nothing while it is null, and MoveCurrentRowTo writes 1-based ranks into it.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn RankColumn { get; set; } = null;
        /// <summary>
        /// Unit system passed with the data. While it is null, GetColumnUnitSystemConverter returns
        /// null and FormatGrid finds no converter from the attribute key, so captions get no unit
        /// suffix from that key.
        /// </summary>
        private Solrozo.NetKernel.UnitConverters.IUnitSystem UnitSystem { get; set; } = null;
        /// <summary>Visibility that FormatGrid computed for each column, before asking the host.</summary>
        private readonly Dictionary<GridColumn, bool> DefaultVisibility = new Dictionary<GridColumn, bool>();

        /// <summary>Indique si la grille a déjà été mise en forme</summary>
        public bool AlreadyFormated { get; set; } = false;

        /// <summary>True when BindingSource was created by SetDataSource and is released with the control.</summary>
        private bool OwnsBindingSource { get; set; } = false;

        #endregion // INTERNALS DATAS

        #region PUBLIC PROPERTY

        /// <summary>Ajoute des boutons en période pour cocher décocher la selection de la ligne courante</summary>
        public bool ShowAllSelectButton { get; set; } = false;

        /// <summary>Ajoute des boutons montée et descente pour gérer le classement</summary>
        public bool ShowRankingButton { get; set; } = false;

        /// <summary>affiche un message d'erreur</summary>
        public bool ShowErrorMessage { get; set; } = false;

        /// <summary>recalcul la taille de la colonne de slection dans le cas où des strings sont affichées</summary>
        public bool ResizeSelectionColumn { get; set; } = true;

        /// <summary>Indique si aucun message d'erreur n'est affiché</summary>
        public bool Valid { get; internal set; }

        /// <summary>Affiche le message d'erreur si l'affichage des erreurs est activé</summary>
        /// <param name="errorMessage">Message d'erreur, vide si aucune erreur</param>
        public void SetErrorMessage(string errorMessage)
        {
            // With error display off, the message is dropped and the control always reports itself
            // valid. With it on, Valid is true only for an exactly empty message, so a null
            // message counts as an error.
            if (ShowErrorMessage)
            {
                // Gets the label from ControlFactory for ErrorMessagePanel with the message as its
                // text, and paints it in the configured error colour.
                ControlFactory.GetLabel(errorMessage, ErrorMessagePanel, null).ForeColor = Solrozo.BaseUI.EOMCustomisation.EOMCustomisation.ControlErrorForeColor;
                Valid = errorMessage == "";
            }
            else
                Valid = true;
        }

        #endregion PUBLIC PROPERTY

        #region CONSTRUCTOR

        /// <summary>Constructeur sans paramètre</summary>
        public GridListEditor()
        {
            // Must run first because it creates Grid, GridView and the panels that the following
            // lines and every handler use.
            InitializeComponent();

            // Turns master-detail mode off, so nested collection properties of the items are not
            // offered as expandable detail views.
            GridView.OptionsDetail.EnableMasterViewMode = false;
            // Disposing the control also disposes the BindingSource created by SetDataSource.
            Disposed += GridListEditor_Disposed;
            // Each show or hide raises SortColumnRequired again, so the host can reapply its
            // column order and widths.
            VisibleChanged += GridListEditor_VisibleChanged;
            // Starts valid. In this class only SetErrorMessage changes the value later.
            Valid = true;
        }

        #endregion CONSTRUCTOR

        #region IMPLEMENT ICopyPasteEditor
        /// <summary>Composant utilisable dans un CopyPaste</summary>
        public DevExpress.XtraGrid.GridControl ImplementComponent
        {
            // Exposes the inner grid through the copy/paste interface. The clipboard helpers
            // called from Grid_ProcessGridKey receive this control together with its view.
            get { return Grid; }
        }
        #endregion ICopyPasteEditor

        #region PUBLIC

        /// <summary>Indique si la colonne est linkée a une gridFieldEditor valide</summary>
        public bool IsValidColumn(GridColumn column)
        {
            // A column counts as valid only when the item type has a property with exactly this
            // field name that carries one of the two grid attributes. Unbound or unattributed
            // columns return false, and so does every column before any data is set.
            var fieldName = column.FieldName;
            var gridFieldInfo = GetGridFieldEditor(fieldName);
            return gridFieldInfo != null;
        }

        /// <summary>Notifie le converter associé au champs si spécifié dans l'attribut, null sinon
        /// Le check est basé sur l'étiquette de la colonne puisque le binding sur la cellule à l'intérieur de la grille ce fait sur la propriété
        /// associée</summary>
        public IUnitSystemConverter GetColumnUnitSystemConverter(GridColumn column)
        {
            var fieldName = column.FieldName;
            // All three must hold: a unit system was supplied with the data, the property has an
            // attribute, and that attribute names a converter key. For example, an attributed
            // property with no key yields null even when a unit system is set.
            var gridFieldEditor = GetGridFieldEditor(fieldName);

            if (UnitSystem != null && gridFieldEditor != null && gridFieldEditor.UnitSystemConverterKey != null)
                return UnitManager.GetUnitSystemConverter(UnitSystem, gridFieldEditor.UnitSystemConverterKey);
            else
                return null;
        }

        /// <summary>Delegate d'évenement déclenché lors de la récupération des données de lookup</summary>
        public event EventHandler<LookupDataRequiredArgs> LookupDataRequired;

        /// <summary>Delegate d'évenement déclenché lors de la récupération des données de lookupex</summary>
        public event EventHandler<LookupExDataRequiredArgs> LookupExDataRequired;

        /// <summary>Delegate d'évenement déclenché lors de la récupération des données de lookup numeric</summary>
        public event EventHandler<LongLookupDataRequiredArgs> LongLookupDataRequired;

        /// <summary>Delegate d'évenement déclenché lors de la récupération des données de lookup numeric</summary>
        public event EventHandler<LongLookupExDataRequiredArgs> LongLookupExDataRequired;

        /// <summary>Delegate d'événement déclenché lors de la récupération de la mise en forme d'une cellule</summary>
        public event EventHandler<Solrozo.BaseUI.Component.DrawCellInfoRequiredArgs> DrawCellInfoRequired;

        /// <summary>Delegate d'événement déclenché lors de la récupération de la mise en forme d'une entete de colonne</summary>
        public event EventHandler<DrawColumnHeaderRequiredArgs> DrawColumnHeaderRequired;

        /// <summary>Delegate d'évenement déclenché pour savoir si une cell est editable</summary>
        public event EventHandler<Solrozo.BaseUI.Component.IsCellEditableRequiredArgs> IsCellEditableRequired;

        /// <summary>Delegate d'évenement déclenché pour savoir si une cell est visible</summary>
        public event EventHandler<IsFieldVisibleRequiredArgs> IsFieldVisibleRequired;

        /// <summary>Delegate d'évenement déclenché lors d'un changement de selection</summary>
        public event EventHandler<SelectionChangedEventArgs> SelectionChanged;

        /// <summary>Delegate d'évenement déclenché lors d'un double cliquon une ligne non vide</summary>
        public event EventHandler<DoubleClickEventArgs> DoubleClickEvent;

        /// <summary>Delegate d'évenement déclenché pour validation de la saisie</summary>
        public event EventHandler<ValidatingEditorEventArgs> ValidatingEditor;

        /// <summary>Delegate d'event déclenché pour récupérer les custom data</summary>
        public event EventHandler<CustomDataEventArgs> OnCustomData;

        /// <summary>Delegate d'événement déclenché lorsque l'utilisateur clic sur le bouton ajouter une ligne</summary>
        public event EventHandler AddItem;

        /// <summary>Delegate d'événement déclenché lorsque l'utilisateur clic sur le bouton supprimer une ligne</summary>
        public event EventHandler<System.ComponentModel.CancelEventArgs> DeleteItem;

        /// <summary>Delegate d'événement déclenché lorsque l'ordre a change par deplacement de ligne</summary>
        public event EventHandler OrderChanged;

        #endregion PUBLIC METHOD

        #region PRIVATE EVENT

        private void GridListEditor_Disposed(object sender, EventArgs e)
        {
            // Releases the list wrapper held in BindingSource, when SetDataSource created one.
            if (BindingSource != null && OwnsBindingSource) BindingSource.Dispose();
        }

        private void GridListEditor_CheckedChanged(object sender, EventArgs e)
        {
            // Closing the editor at once posts a checkbox click into the bound property without
            // waiting for the cell to lose focus. Other code reading the item then sees the new
            // value immediately.
            Grid.FocusedView.CloseEditor();
        }

        private void GridListEditor_EditValueChanged(object sender, EventArgs e)
        {
            // The same immediate commit for lookup editors: a chosen entry is written to the row
            // as soon as the editor value changes.
            Grid.FocusedView.CloseEditor();
        }

        #region Bouton
        private void AllSelect_Click(object sender, EventArgs e)
        {
            var col = GridView.FocusedColumn;
            var gridFieldEditor = GetGridFieldEditor(col.FieldName);

            // The focused column wins when its own attribute is GridSelection; otherwise the
            // remembered SelectionColumn is used. For example, with two selection columns and
            // focus on the first, only the first is checked, even though SelectionColumn is the
            // second.
            var column = gridFieldEditor != null && gridFieldEditor.GridFieldEditorType == GridFieldEditorType.SelectBox ? col : SelectionColumn;
            if (column != null)
            {
                // Walks visible positions 0 to DataRowCount-1 and turns each one into a row
                // handle, so only rows passing the current filter are set. Values are written
                // through the view, so they follow the grid's normal value path into the items.
                for (int i = 0; i < GridView.DataRowCount; i++)
                {
                    var rowHandle = GridView.GetVisibleRowHandle(i);
                    GridView.SetRowCellValue(rowHandle, column, true);
                }
            }
        }

        private void AllUnSelect_Click(object sender, EventArgs e)
        {
            var col = GridView.FocusedColumn;
            var gridFieldEditor = GetGridFieldEditor(col.FieldName);

            // Picks the column the same way as AllSelect_Click, then writes false instead of true
            // to every visible row.
            var column = gridFieldEditor != null && gridFieldEditor.GridFieldEditorType == GridFieldEditorType.SelectBox ? col : SelectionColumn;
            if (column != null)
            {
                for (int i = 0; i < GridView.DataRowCount; i++)
                {
                    var rowHandle = GridView.GetVisibleRowHandle(i);
                    GridView.SetRowCellValue(rowHandle, column, false);
                }
            }
        }

        private void MoveUp_Click(object sender, EventArgs e)
        {
            // Reordering needs a rank column; without one the click is ignored.
            if (RankColumn != null)
            {
                // Position 0 is the top row, so the first row cannot move up. Current is null when
                // the list is empty.
                if (BindingSource.Current != null && BindingSource.Position > 0)
                {
                    MoveCurrentRowTo(BindingSource.Position - 1);
                }
            }
        }

        private void MoveDown_Click(object sender, EventArgs e)
        {
            if (RankColumn != null)
            {
                // The upper bound is Count - 1. For example, with 5 items the row at position 4
                // cannot move down.
                if (BindingSource.Current != null && BindingSource.Position < (BindingSource.Count - 1))
                {
                    MoveCurrentRowTo(BindingSource.Position + 1);
                }
            }
        }

        private void AddRow_Click(object sender, EventArgs e)
        {
            // The control adds nothing itself; a new row appears only if an AddItem handler puts
            // an item into the bound list.
            OnAddItem(new EventArgs());
        }

        private void DeleteRow_Click(object sender, EventArgs e)
        {
            // An empty list skips the event entirely.
            if (BindingSource.Count > 0)
            {
                // Cancel starts false, so the row is removed unless a DeleteItem handler sets it.
                // With no handler attached, the current row is simply removed.
                var deleteEventArgs = new System.ComponentModel.CancelEventArgs(false);
                OnDeleteItem(deleteEventArgs);
                // RemoveCurrent takes out the item at BindingSource.Position from the underlying
                // list.
                if (!deleteEventArgs.Cancel) BindingSource.RemoveCurrent();
            }
        }

        /// <summary>
        /// Each button fills its host panel, so the designer's fixed panel slots decide its
        /// position and size. With an image, the caption moves to the tooltip and the text is
        /// cleared, giving an icon-only button; without one, the caption is the visible text. Each
        /// call adds a new button, so calling it twice on the same panel stacks two buttons.
        /// </summary>
        private void AddSimpleButton(String caption, Panel panel, System.EventHandler eventHandler, Image image)
        {
            var button = new SimpleButton();
            button.Dock = DockStyle.Fill;
            panel.Controls.Add(button);
            button.Click += eventHandler;
            if (image != null)
            {
                button.ToolTip = caption;
                button.Text = "";
                button.Image = image;
            }
            else
                button.Text = caption;
        }
        #endregion Bouton

        #region View

        private void GridView_ShownEditor(object sender, EventArgs e)
        {

        }

        private void GridView_ShowingEditor(object sender, System.ComponentModel.CancelEventArgs e)
        {
            var gridView = sender as GridView;
            // Asks the host before every edit. The arguments start as editable and carry the
            // focused row's item as Data. An IsCellEditableRequired handler can clear Editable,
            // which cancels opening the editor. With no handler, the column's own edit options
            // alone decide.
            var args = new IsCellEditableRequiredArgs(gridView.FocusedColumn.FieldName);
            args.Editable = true;
            args.Data = gridView.GetRow(gridView.FocusedRowHandle);
            OnIsCellEditableRequired(args);
            if (!args.Editable) e.Cancel = true;
        }

        private void GridView_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            var gridView = sender as GridView;
            // Raised for each cell as it is painted. It passes the field name and the row's item,
            // and the handler answers with style flags and colours on the args.
            var args = new DrawCellInfoRequiredArgs(e.Column.FieldName);
            args.Data = gridView.GetRow(e.RowHandle);
            OnDrawCellInfoRequired(args);

            // Exactly one of the four branches matches, so the font is always derived from the
            // current appearance font, even as Regular when the host asks for nothing. For
            // example, Bold true and Italic false gives a bold copy.
            if (args.Bold && args.Italic)
                e.Appearance.Font = e.Cache.GetFont(e.Appearance.Font, FontStyle.Bold | FontStyle.Italic);
            if (args.Bold && !args.Italic)
                e.Appearance.Font = e.Cache.GetFont(e.Appearance.Font, FontStyle.Bold);
            if (!args.Bold && args.Italic)
                e.Appearance.Font = e.Cache.GetFont(e.Appearance.Font, FontStyle.Italic);
            if (!args.Bold && !args.Italic)
                e.Appearance.Font = e.Cache.GetFont(e.Appearance.Font, FontStyle.Regular);
            // Color.Empty means keep the existing colour. Any other value overrides the text
            // colour, and the background check below works the same way.
            if (args.Color != Color.Empty)
                e.Appearance.ForeColor = args.Color;
            if (args.BackColor != Color.Empty)
                e.Appearance.BackColor = args.BackColor;
        }

        private void GridView_CustomDrawColumnHeader(object sender, ColumnHeaderCustomDrawEventArgs e)
        {
            // e.Column can be null here; the host then receives an empty field name.
            string fieldName = e.Column != null ? e.Column.FieldName : "";
            var args = new DrawColumnHeaderRequiredArgs(fieldName);
            OnDrawColumnHeaderRequired(args);

            // Only bold is supported for headers. When it is false, the header keeps its default
            // font.
            if (args.Bold)
                e.Appearance.Font = e.Cache.GetFont(e.Appearance.Font, FontStyle.Bold);
        }

        private void GridView_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            // In multi-select mode the view's SelectionChanged handler reports changes, so focus
            // moves are not forwarded. In single-select mode the focus change is the selection
            // change.
            if (!GridView.IsMultiSelect)
            {
                var args = new SelectionChangedEventArgs();
                OnSelectionChanged(args);
            }
        }

        private void GridView_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            // Forwarded on every selection change with args built from no values. Handlers read
            // the new selection back through GetSelectedItemList.
            var args = new SelectionChangedEventArgs();
            OnSelectionChanged(args);
        }

        private void GridView_ValidatingEditor(object sender, DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs e)
        {
            // The identifier passed to the host is the focused column's ColumnEditName, not its
            // field name.
            string columnName = GridView.FocusedColumn.ColumnEditName;
            // The host sees the grid's current verdict, error text and value, and may change any
            // of them. All three are copied back, so a handler can reject the input or replace the
            // value before it is stored.
            var args = new ValidatingEditorEventArgs(columnName, e.ErrorText, e.Valid, e.Value);
            OnValidatingEditor(args);
            e.Valid = args.Valid;
            e.ErrorText = args.ErrorText;
            e.Value = args.Value;
        }

        private void GridView_DoubleClick(object sender, EventArgs e)
        {
            // DoubleClick carries no location, so the mouse position is converted to grid
            // coordinates. The hit test then lets only row and row-cell hits through, which leaves
            // out headers and empty space.
            Point pt = Grid.PointToClient(Control.MousePosition);
            GridHitInfo info = GridView.CalcHitInfo(pt);
            if (info.InRow || info.InRowCell)
            {
                // Passes the row handle, not the item; GetRowData turns it into the object.
                var args = new DoubleClickEventArgs(info.RowHandle);
                OnDoubleClickEvent(args);
            }
        }
        #endregion View

        #region HOTKEY
        /// <summary>
        /// Ctrl+C copies and Ctrl+V pastes through ClipboardHelper. The key is consumed only when
        /// the helper reports success; otherwise the grid's own handling of the key still runs.
        /// </summary>
        private void Grid_ProcessGridKey(object sender, KeyEventArgs e)
        {
            // Any exception from either clipboard call is swallowed, so the key is left unhandled
            // and passes on to the grid.
            try
            {
                if (e.Control && e.KeyCode == Keys.C)
                {
                    if (ClipboardHelper.CopyToClipboard(this, GridView, false))
                    {
                        e.Handled = true;
                        e.SuppressKeyPress = true;
                    }
                }

                if (e.Control && e.KeyCode == Keys.V)
                {
                    if (ClipboardHelper.PasteFromClipboard(this, GridView))
                    {
                        e.Handled = true;
                        e.SuppressKeyPress = true;
                    }
                }
            }
            catch
            {

            }
        }
        #endregion HOTKEY

        #region LISTSEGMENT
        private void GridListEditor_VisibleChanged(object sender, EventArgs e)
        {
            OnSortColumnRequired();
        }
        #endregion LISTSEGMENT
        #endregion PRIVATE EVENT

        #region VIRTUAL EVENT
        /// <summary>Déclenche l'événement DataRequired</summary>
        protected void OnLookupDataRequired(LookupDataRequiredArgs e)
        {
            // Handlers run synchronously and fill DataList on the args. With no handler, the args
            // keep whatever they were built with, and FormatGrid builds the editor from that.
            LookupDataRequired?.Invoke(this, e);
        }

        /// <summary>Déclenche l'événement LookupExDataRequired</summary>
        protected void OnLookupExDataRequired(LookupExDataRequiredArgs e)
        {
            LookupExDataRequired?.Invoke(this, e);
        }

        /// <summary>Déclenche l'événement DataRequired</summary>
        protected void OnLongLookupDataRequired(LongLookupDataRequiredArgs e)
        {
            LongLookupDataRequired?.Invoke(this, e);
        }

        /// <summary>Déclenche l'événement LookupExDataRequired</summary>
        protected void OnLongLookupExDataRequired(LongLookupExDataRequiredArgs e)
        {
            LongLookupExDataRequired?.Invoke(this, e);
        }

        /// <summary>Déclenche l'événement DrawCellInfoRequired</summary>
        protected void OnDrawCellInfoRequired(DrawCellInfoRequiredArgs e)
        {
            DrawCellInfoRequired?.Invoke(this, e);
        }

        /// <summary>Déclenche l'événement DrawColumnHeaderRequired</summary>
        protected void OnDrawColumnHeaderRequired(DrawColumnHeaderRequiredArgs e)
        {
            DrawColumnHeaderRequired?.Invoke(this, e);
        }

        /// <summary>Déclenche l'événement IsCellEditableRequired</summary>
        protected void OnIsCellEditableRequired(IsCellEditableRequiredArgs e)
        {
            // Called each time an editor is about to open, so the answer can depend on the row's
            // current data.
            IsCellEditableRequired?.Invoke(this, e);
        }

        /// <summary>Déclenche l'événement IisFieldVisibleRequired</summary>
        protected void OnIsFieldVisibleRequired(IsFieldVisibleRequiredArgs e)
        {
            // Called from ManageColumnVisibility once per column during FormatGrid and again at each
            // later SetDataSource, except for columns whose attribute is NotVisibleEverytime in the
            // new mode.
            IsFieldVisibleRequired?.Invoke(this, e);
        }

        /// <summary>Déclenche l'événement SelectionChangedEvent</summary>
        protected void OnSelectionChanged(SelectionChangedEventArgs e)
        {
            SelectionChanged?.Invoke(this, e);
        }

        /// <summary>Déclenche l'événement double clic</summary>
        protected void OnDoubleClickEvent(DoubleClickEventArgs e)
        {
            DoubleClickEvent?.Invoke(this, e);
        }

        /// <summary>Déclenche l'événement validating editor</summary>
        protected void OnValidatingEditor(ValidatingEditorEventArgs e)
        {
            ValidatingEditor?.Invoke(this, e);
        }

        /// <summary>Déclenche l'événement pour obtenir les custom data</summary>
        protected void OnCustomDataEvent(CustomDataEventArgs e)
        {
            // Called from FormatGrid only for columns whose attribute has a CustomData key.
            // Exceptions thrown by its handlers are swallowed there.
            OnCustomData?.Invoke(this, e);
        }

        /// <summary>Déclenche l'événement ajouter</summary>
        protected void OnAddItem(EventArgs e)
        {
            // FormatGrid checks whether this event has subscribers to decide whether the Add and
            // Delete buttons exist. Handlers must therefore be attached before data is first
            // bound.
            AddItem?.Invoke(this, e);
        }

        /// <summary>Déclenche l'événement supprimer</summary>
        protected void OnDeleteItem(System.ComponentModel.CancelEventArgs e)
        {
            // All handlers share one CancelEventArgs, so the last value of Cancel decides; a later
            // handler can clear a cancel set by an earlier one.
            DeleteItem?.Invoke(this, e);
        }

        /// <summary>Déclenche l'événement changement d'ordre</summary>
        protected void OnOrderChanged(EventArgs e)
        {
            // Raised only from MoveCurrentRowTo, after the list, the ranks and the position are
            // updated.
            OrderChanged?.Invoke(this, e);
        }

        #endregion VIRTUAL EVENT

        #region LOGIC

        /// <summary>permet de notifir aux implements que l'on veut faire du trie dans les colonnes de la gridactivity</summary>
        public event EventHandler<SortColumnRequiredArgs> SortColumnRequired;

        /// <summary>delegate pour declencher l'event</summary>
        protected void OnSortColumnRequired()
        {
            // Does nothing without a subscriber. The host receives the column collection and fills
            // ColumnToMoveList with an order number and a width for each column. The entries are
            // sorted by that number and given consecutive visible indexes starting at 0.
            if (SortColumnRequired != null)
            {
                var arg = new SortColumnRequiredArgs(GridView.Columns);
                SortColumnRequired(this, arg);

                int i = 0;
                // Columns that are hidden and have no visible index are skipped without using up
                // an index, so the indexes stay consecutive. For example, entries numbered 3, 1
                // and 7, where the column numbered 7 is hidden, get visible indexes 1, 0 and none.
                foreach (var paire in arg.ColumnToMoveList.OrderBy(p => p.Value.Item1)) //ordonné comme les entiers passé
                {
                    if (!paire.Key.Visible && paire.Key.VisibleIndex == -1)
                        continue;
                    // An order number of -1 keeps the column's current width, but the column is
                    // still placed. Because -1 sorts first, such columns take the leftmost
                    // indexes.
                    if (paire.Value.Item1 != -1)
                    {
                        paire.Key.Width = paire.Value.Item2;
                    }
                    paire.Key.VisibleIndex = i;
                    i++;
                }
            }
        }

        /// <summary>Met en forme la gridcontrol</summary>
        private void FormatGrid()
        {
            // Both remembered columns are cleared so that none from an earlier pass lingers; the
            // column loop sets them again.
            RankColumn = null;
            SelectionColumn = null;

            // Layout and repainting are held off during the column pass and the sort step;
            // EndUpdate and ResumeLayout follow.
            Grid.SuspendLayout();
            Grid.BeginUpdate();

            GridView.OptionsFilter.UseNewCustomFilterDialog = true;
            foreach (GridColumn col in GridView.Columns)
            {
                var colOpt = col.OptionsColumn;

                string fieldName = col.FieldName;
                // A column without a matching attributed property keeps gridFieldEditor null. It
                // gets no editor or caption change, and only the host's visibility callback
                // applies to it.
                var gridFieldEditor = GetGridFieldEditor(fieldName);
                bool gridEditorVisible = false;
                string caption = null;
                IUnitSystemConverter unitSystemConverter = null;

                if (gridFieldEditor != null)
                {
                    // Initial visibility comes from VisibleEx. The caption is a translation from
                    // the dictionary and label key, or the attribute's default label when either
                    // of them is missing.
                    gridEditorVisible = gridFieldEditor.VisibleEx == GridFieldEditorVisibleType.Visible;

                    if (gridFieldEditor.DictionnaryName != null && gridFieldEditor.LabelKey != null)
                        caption = NetKernel.TranslationManager.Translate.Format(gridFieldEditor.DictionnaryName, gridFieldEditor.LabelKey, gridFieldEditor.LabelDefault);
                    else
                        caption = gridFieldEditor.LabelDefault;

                    // A converter is looked up only when both a unit system and a key exist. Its
                    // caption later becomes the unit suffix.
                    string unitSystemConverterKey = gridFieldEditor.UnitSystemConverterKey;
                    if (UnitSystem != null && unitSystemConverterKey != null)
                        unitSystemConverter = UnitManager.GetUnitSystemConverter(UnitSystem, unitSystemConverterKey);

                    // CustomData lets the host override the caption, unit key and visibility per
                    // column. The args start with the key and the computed caption; afterwards the
                    // handler's caption and Visible replace the computed values, and an empty unit
                    // key keeps the converter found above. An exception at any point skips the
                    // overrides not yet applied.
                    var key = gridFieldEditor.CustomData;
                    if (key != null)
                    {
                        try
                        {
                            var args = new CustomDataEventArgs(key, caption);
                            OnCustomDataEvent(args);
                            unitSystemConverterKey = args.UnitSystemConverterKey;
                            if (!string.IsNullOrEmpty(unitSystemConverterKey)) unitSystemConverter = UnitManager.GetUnitSystemConverter(UnitSystem, unitSystemConverterKey);
                            caption = args.Caption;
                            gridEditorVisible = args.Visible;
                        }
                        catch
                        {
                            //pas d'erreur si mauvaise clé
                        }
                    }

                    RepositoryItem item = null;
                    // Check and selection columns both get a checkbox editor. Its CheckedChanged
                    // hook commits each click at once; the hook is attached inside a try, and any
                    // failure leaves the editor without it.
                    if (gridFieldEditor.GridFieldEditorType == GridFieldEditorType.CheckBox || gridFieldEditor.GridFieldEditorType == GridFieldEditorType.SelectBox)
                    {
                        item = ColumnControlFactory.GetCheckBox(fieldName, fieldName, null);
                        try
                        {
                            (item as RepositoryItemCheckEdit).CheckedChanged += GridListEditor_CheckedChanged;
                        }
                        catch
                        {
                            //on laisse tel quel
                        }
                    }
                    else if (gridFieldEditor.GridFieldEditorType == GridFieldEditorType.DateSelector)
                    {
                        item = ColumnControlFactory.GetDate(fieldName, fieldName, null);
                    }
                    else if (gridFieldEditor.GridFieldEditorType == GridFieldEditorType.DateTimeSelector)
                    {
                        item = ColumnControlFactory.GetDateTime(fieldName, fieldName, null);
                    }
                    else if (gridFieldEditor.GridFieldEditorType == GridFieldEditorType.ColorSelector)
                    {
                        item = ColumnControlFactory.GetColor(fieldName, fieldName, null);
                    }
                    else if (gridFieldEditor.GridFieldEditorType == GridFieldEditorType.LookUp)
                    {
                        // Lookup columns ask the host for their list before the editor is built,
                        // so the handler must be attached before the first bind. The list feeds
                        // GetEnumSelector, and EditValueChanged commits a pick at once.
                        var args = new LookupDataRequiredArgs(fieldName);
                        OnLookupDataRequired(args);
                        item = ColumnControlFactory.GetEnumSelector(args.DataList, fieldName, fieldName, null);
                        try
                        {
                            (item as RepositoryItemLookUpEdit).EditValueChanged += GridListEditor_EditValueChanged;
                        }
                        catch
                        {
                            //on laisse tel quel
                        }
                    }
                    else if (gridFieldEditor.GridFieldEditorType == GridFieldEditorType.LookUpEx)
                    {
                        var args = new LookupExDataRequiredArgs(fieldName);
                        OnLookupExDataRequired(args);
                        item = ColumnControlFactory.GetEnumSelector(args.DataList, fieldName, fieldName, null);
                        try
                        {
                            (item as RepositoryItemLookUpEdit).EditValueChanged += GridListEditor_EditValueChanged;
                        }
                        catch
                        {
                            //on laisse tel quel
                        }
                    }
                    else if (gridFieldEditor.GridFieldEditorType == GridFieldEditorType.LongLookUp)
                    {
                        var args = new LongLookupDataRequiredArgs(fieldName);
                        OnLongLookupDataRequired(args);
                        // An enum-typed property passes its type to the selector together with the
                        // list; other property types pass the list alone.
                        if (DevExpress.Utils.DXTypeExtensions.IsEnum(col.ColumnType))
                            item = ColumnControlFactory.GetEnumSelector(col.ColumnType, args.DataList, fieldName, fieldName, null);
                        else
                            item = ColumnControlFactory.GetEnumSelector(args.DataList, fieldName, fieldName, null);
                        try
                        {
                            (item as RepositoryItemLookUpEdit).EditValueChanged += GridListEditor_EditValueChanged;
                        }
                        catch
                        {
                            //on laisse tel quel
                        }
                    }
                    else if (gridFieldEditor.GridFieldEditorType == GridFieldEditorType.LongLookUpEx)
                    {
                        var args = new LongLookupExDataRequiredArgs(fieldName);
                        OnLongLookupExDataRequired(args);
                        item = ColumnControlFactory.GetEnumSelector(args.DataList, fieldName, fieldName, null);
                        try
                        {
                            (item as RepositoryItemLookUpEdit).EditValueChanged += GridListEditor_EditValueChanged;
                        }
                        catch
                        {
                            //on laisse tel quel
                        }
                    }
                    else if (gridFieldEditor.GridFieldEditorType == GridFieldEditorType.Password)
                    {
                        //rien (non editable possible actuellement)
                    }
                    else if (gridFieldEditor.GridFieldEditorType == GridFieldEditorType.FileSelector)
                    {
                        item = ColumnControlFactory.GetFileSelector(fieldName, fieldName, Solrozo.NetKernel.Tools.PathHelper.GetAllFileFilter(), null, false);
                    }
                    else
                    {
                        // Every other type, including GridRanking and plain text, gets a text box
                        // that carries the unit converter when one was found.
                        item = ColumnControlFactory.GetTextBox(fieldName, fieldName, unitSystemConverter, null);
                    }

                    // item stays null for password columns, so they keep their default editor.
                    if (item != null)
                    {
                        GridView.GridControl.RepositoryItems.Add(item);
                        col.ColumnEdit = item;

                        // Selection and rank columns are only remembered here. If several columns
                        // share one of these types, the last one in column order wins.
                        if (gridFieldEditor.GridFieldEditorType == GridFieldEditorType.SelectBox)
                            SelectionColumn = col;
                        else if (gridFieldEditor.GridFieldEditorType == GridFieldEditorType.RankBox)
                            RankColumn = col;
                    }
                }

                // A column that is already read-only also loses AllowEdit. Otherwise, an attribute
                // with Editable false makes the column read-only and not editable. Nothing here
                // turns editing back on.
                if (colOpt.ReadOnly)
                {
                    colOpt.AllowEdit = false;
                }
                else
                {
                    if (gridFieldEditor != null)
                    {
                        if (!gridFieldEditor.Editable)
                        {
                            colOpt.ReadOnly = true;
                            colOpt.AllowEdit = false;
                        }
                    }
                }

                // For example, caption "Length" with a converter whose Caption is "mm" becomes
                // "Length (mm)". With no converter the caption is used alone, and a null caption
                // leaves the column's existing caption unchanged.
                string unitCaption = "";
                if (unitSystemConverter != null)
                    unitCaption = " (" + unitSystemConverter.Caption + ")";

                if (caption != null) col.Caption = caption + unitCaption;

                // Visibility is settled last, after caption and editor. AlreadyFormated is set
                // inside the loop, so a grid with no columns stays unformatted and is formatted
                // again on the next bind.
                DefaultVisibility[col] = gridEditorVisible;
                ManageColumnVisibility(gridFieldEditor, gridEditorVisible, col, colOpt);
                AlreadyFormated = true;
            }

            // The host's column order is applied before the update block ends, so the reordered
            // columns paint once.
            OnSortColumnRequired();

            Grid.EndUpdate();
            Grid.ResumeLayout();


            // The side and bottom panels are reconsidered when check-all, ranking, add/delete or
            // error display is wanted; otherwise the grid simply fills the control.
            if (ShowAllSelectButton && SelectionColumn != null || ShowRankingButton && RankColumn != null || AddItem != null || ShowErrorMessage)
            {
                // The bottom row is built for check-all, add/delete or error display. Buttons
                // fill the fixed slots from the left: check-all and
                // uncheck-all take the first two when shown, and add/delete take the next two. For
                // example, with only AddItem subscribed, add and delete land in the first two
                // slots.
                if (ShowAllSelectButton && SelectionColumn != null || AddItem != null || ShowErrorMessage)
                {
                    Panel[] panels = { PanelBtn1, PanelBtn2, PanelBtn3, PanelBtn4, ErrorMessagePanel };
                    int indexPanel = 0;

                    BottomPanel.Visible = true;

                    if (ShowAllSelectButton && SelectionColumn != null)
                    {
                        if (ResizeSelectionColumn)
                        {
                            // Only runs when ResizeSelectionColumn is true: the selection column
                            // is sized by best fit and then widened by one pixel.
                            SelectionColumn.ColumnEdit.BestFitWidth = 10;
                            SelectionColumn.BestFit();
                            SelectionColumn.Width += 1;
                        }



                        AddSimpleButton(NetKernel.TranslationManager.Translate.Format("Solrozo.NetTools", "66", "Tout cocher"), panels[indexPanel++], AllSelect_Click, null);
                        AddSimpleButton(NetKernel.TranslationManager.Translate.Format("Solrozo.NetTools", "67", "Tout decocher"), panels[indexPanel++], AllUnSelect_Click, null);
                    }

                    if (AddItem != null)
                    {
                        AddSimpleButton(NetKernel.TranslationManager.Translate.Format("Solrozo.NetTools", "16", "Ajouter"), panels[indexPanel++], AddRow_Click, null);
                        AddSimpleButton(NetKernel.TranslationManager.Translate.Format("Solrozo.NetTools", "17", "Supprimer"), panels[indexPanel++], DeleteRow_Click, null);
                    }

                    // The error panel moves to the X position of the first unused slot, so it sits
                    // right after the last button. With all four buttons, that slot is the error
                    // panel itself, so it keeps its place.
                    if (ShowErrorMessage)
                        ErrorMessagePanel.Location = new System.Drawing.Point(panels[indexPanel].Location.X, ErrorMessagePanel.Location.Y);
                }
                else
                {
                    // Without bottom buttons, the grid grows by the panel's height and the panel
                    // collapses to zero size, so this runs only while the height is still
                    // non-zero.
                    if (BottomPanel.Size.Height > 0)
                    {
                        Grid.Size = new Size(Grid.Size.Width, Grid.Size.Height + BottomPanel.Size.Height);
                        BottomPanel.Size = new Size();
                    }
                }

                // The up/down buttons get images, so they show icons and use the translated text
                // as a tooltip.
                if (ShowRankingButton && RankColumn != null)
                {
                    LeftPanel.Visible = true;

                    AddSimpleButton(NetKernel.TranslationManager.Translate.Format("Solrozo.NetTools", "54", "Monter"), PanelBtnUp, MoveUp_Click, SkinManager.Up16);
                    AddSimpleButton(NetKernel.TranslationManager.Translate.Format("Solrozo.NetTools", "55", "Descendre"), PanelBtnDown, MoveDown_Click, SkinManager.Down16);
                }
                else
                {
                    // Without ranking buttons, the left strip collapses and docking takes over.
                    // The grid and the bottom panel are sent back in z-order before their Dock
                    // values are set, because z-order decides how WinForms lays out docked
                    // controls: the bottom panel along the bottom and the grid filling the rest.
                    if (LeftPanel.Size.Width > 0)
                    {
                        // compilation de la grille et de son bottompanel
                        Grid.SendToBack();
                        BottomPanel.SendToBack();

                        //le bottompanel prend la place du leftpanel maintenant vide
                        BottomPanel.Location = new Point(LeftPanel.Location.X, BottomPanel.Location.Y);
                        BottomPanel.Dock = DockStyle.Bottom;

                        //suppr leftpanel
                        LeftPanel.Size = new Size();

                        Grid.Dock = DockStyle.Fill;
                    }
                }



            }
            else
            {
                // Nothing extra is shown, so the grid fills the whole control.
                Grid.Dock = DockStyle.Fill;
            }
        }

        /// <summary>
        /// With no attribute, the host decides and the default is visible. In the older mode, the
        /// default is the visibility passed in, which CustomData may have changed, and the
        /// customization menus follow the final visibility. In the new mode, NotVisibleEverytime
        /// hides the column without asking the host. Any other value asks the host but keeps the
        /// column in the customization form and expression editor even when it is hidden.
        /// </summary>
        private void ManageColumnVisibility(IGridFieldEditor gridFieldEditor, bool GridEditorVisible, GridColumn column, DevExpress.XtraGrid.Columns.OptionsColumn colOpt)
        {
            if (gridFieldEditor == null)
            {
                var args = new IsFieldVisibleRequiredArgs(column.FieldName);
                args.VisibleIndex = -1;
                args.Visible = true;
                OnIsFieldVisibleRequired(args);
                column.Visible = args.Visible;
                // A VisibleIndex from the host applies only when it is no longer -1 and the column
                // stays visible. For example, Visible true with index 2 places the column third.
                if (args.VisibleIndex != -1 && args.Visible) column.VisibleIndex = args.VisibleIndex;
                colOpt.ShowInCustomizationForm = column.Visible;
                colOpt.ShowInExpressionEditor = column.Visible;
            }
            else
            {
                if (!gridFieldEditor.NewVisibleMode)
                {//Version de compatibilité Avec l'ancien comportement
                    var args = new IsFieldVisibleRequiredArgs(column.FieldName);
                    args.VisibleIndex = -1;
                    args.Visible = GridEditorVisible;
                    OnIsFieldVisibleRequired(args);
                    column.Visible = args.Visible;
                    if (args.VisibleIndex != -1 && args.Visible) column.VisibleIndex = args.VisibleIndex;
                    colOpt.ShowInCustomizationForm = column.Visible;
                    colOpt.ShowInExpressionEditor = column.Visible;
                }
                else
                {//Nouveau Mode
                    if (gridFieldEditor.VisibleEx == GridFieldEditorVisibleType.NoColumn)
                    {
                        column.Visible = false;
                        colOpt.ShowInCustomizationForm = false;
                        colOpt.ShowInExpressionEditor = false;
                    }
                    else
                    {

                        var args = new IsFieldVisibleRequiredArgs(column.FieldName);
                        args.VisibleIndex = -1;
                        // The new mode reads VisibleEx directly instead of the visibility passed
                        // in, so a CustomData Visible override does not apply here.
                        args.Visible = gridFieldEditor.VisibleEx == GridFieldEditorVisibleType.Visible;
                        OnIsFieldVisibleRequired(args);
                        column.Visible = args.Visible;
                        if (args.VisibleIndex != -1 && args.Visible) column.VisibleIndex = args.VisibleIndex;
                        colOpt.ShowInCustomizationForm = true;
                        colOpt.ShowInExpressionEditor = true;
                    }
                }
            }
        }

        private void MoveCurrentRowTo(int newIndex)
        {
            //désenregistrement des events
            GridView.FocusedRowChanged -= this.GridView_FocusedRowChanged;
            // The focus and selection handlers are detached during the move, so removing and
            // reinserting the item raises no SelectionChanged to the host partway through. They
            // are reattached before OrderChanged is raised.
            GridView.SelectionChanged -= this.GridView_SelectionChanged;

            //pointe sur la sélectionné
            var currentItem = BindingSource.Current;

            //Attribut le nouvel ordre pour la sélectionné et l'autre qui vont etre échangé
            var currentPosition = BindingSource.Position;
            //double jump pour mettre a jour l'affichage correctement
            var rankRowHandle = GridView.GetVisibleRowHandle(currentPosition);
            // Ranks are 1-based positions swapped between the two rows. For example, moving the
            // row at position 2 up gives it rank 2 (newIndex 1 + 1) and gives the row at position
            // 1 rank 3. Both are written through the view at the visible row handles for the two
            // positions.
            GridView.SetRowCellValue(rankRowHandle, RankColumn, newIndex + 1);
            rankRowHandle = GridView.GetVisibleRowHandle(newIndex);
            GridView.SetRowCellValue(rankRowHandle, RankColumn, currentPosition + 1);

            //Move the rows
            BindingSource.RemoveAt(currentPosition);
            // The item is taken out, reinserted at the target index, and then made current again
            // through Position, so the moved row keeps the focus.
            BindingSource.Insert(newIndex, currentItem);

            // remettre les positions a jour
            BindingSource.Position = newIndex;

            //réenregistr des events
            GridView.FocusedRowChanged += this.GridView_FocusedRowChanged;
            GridView.SelectionChanged += this.GridView_SelectionChanged;

            OnOrderChanged(new EventArgs());
        }

        /// <summary>
        /// Retourne la propriété et ses attributs de l'item contenu dans la propriété Type du binding
        /// Possibilité d'override pour metre le reflexion ou pas (typedDataSetGenerator?)
        /// </summary>
        /// <param name="propertyName">Nom de la propriété</param>
        /// <returns>Les attributs</returns>
        private Solrozo.NetKernel.GridFieldInfo.IGridFieldEditor GetGridFieldEditor(string propertyName)
        {
            // The lookup uses the exact property name on the item type and includes inherited
            // attributes. GridEditor is checked before GridFieldEditor, so a property carrying
            // both yields the GridEditor. Null comes back when no type is known, no such property
            // exists, or neither attribute is present.
            if (ItemType == null)
                return null;
            var info = ItemType.GetProperty(propertyName);
            if (info == null)
                return null;
            else if (Attribute.IsDefined(info, typeof(GridEditor), true))
            {
                var p = Attribute.GetCustomAttribute(info, typeof(GridEditor), true) as GridEditor;
                return p;
            }
            else if (Attribute.IsDefined(info, typeof(Solrozo.NetKernel.GridFieldInfo.GridFieldEditor), true))
            {
                var p = Attribute.GetCustomAttribute(info, typeof(Solrozo.NetKernel.GridFieldInfo.GridFieldEditor), true) as Solrozo.NetKernel.GridFieldInfo.GridFieldEditor;
                return p;
            }
            else return null;
        }

        /// <summary>Efface une ligne contenue dans le BindingSource complet</summary>
        public void DeleteSelectedRows()
        {
            // Removes the view's selected rows, which takes them out of the bound list.
            GridView.DeleteSelectedRows();
        }

        #endregion LOGIC

        #region INTERFACE ACCESS

        /// <summary>Gestionnaire de la liste de donnée</summary>
        /// <typeparam name="D">Le type des éléments du binding</typeparam>
        /// <param name="bindingList">Le binding pour la grid</param>
        /// <param name="unitSystem">Unité utilisée pour ce binding et en cas d'utilisation du reflexion pour attribute a générique</param>
        public void SetDataSource<D>(System.ComponentModel.BindingList<D> bindingList, IUnitSystem unitSystem = null)
        {
            // A new BindingSource wraps the list on each call, and the grid's source is cleared
            // before the new one is assigned. The item type is recorded after binding. FormatGrid
            // runs only on the first bind, so later binds keep the editors and captions set then;
            // they ask the host again for each column's visibility.
            BindingSource = new BindingSource();
            OwnsBindingSource = true;
            BindingSource.DataSource = bindingList;
            UnitSystem = unitSystem;
            Grid.DataSource = null;
            Grid.DataSource = BindingSource;
            ItemType = typeof(D); //null if abstract
            if (!AlreadyFormated) FormatGrid();
            else foreach (var v in DefaultVisibility) ManageColumnVisibility(GetGridFieldEditor(v.Key.FieldName), v.Value, v.Key, v.Key.OptionsColumn);
        }

        /// <summary>Gestionnaire de la liste de donnée</summary>
        /// <typeparam name="D">Le type des éléments du binding</typeparam>
        /// <param name="bindingSource">Le binding pour la grid</param>
        /// <param name="unitSystem">Unité utilisée pour ce binding et en cas d'utilisation du reflexion pour attribute a générique</param>
        public void SetBindingSource<D>(BindingSource bindingSource, IUnitSystem unitSystem)
        {
            // Binds the caller's BindingSource directly and stores it in the BindingSource
            // property without taking ownership. Like SetDataSource, it formats the grid only on the first bind.
            BindingSource = bindingSource;
            OwnsBindingSource = false;
            UnitSystem = unitSystem;
            Grid.DataSource = null;
            Grid.DataSource = bindingSource;
            ItemType = typeof(D); //null if abstract
            if (!AlreadyFormated) FormatGrid();
        }

        /// <summary>Selectionne l'ojet dans la grille si il s'y trouve</summary>
        /// <typeparam name="D">Le type des éléments du binding</typeparam>
        /// <param name="toSelect">L'objet a sélectionner</param>
        public void SelectItem<D>(D toSelect)
        {
            // Non-cumulative, so the previous selection is cleared first.
            SelectItem(toSelect, false);
        }

        /// <summary>Selectionne l'ojet dans la grille si il s'y trouve</summary>
        /// <typeparam name="D">Le type des éléments du binding</typeparam>
        /// <param name="toSelect">L'objet a sélectionner</param>
        /// <param name="cumulative">Déselectionne les précédents</param>
        public void SelectItem<D>(D toSelect, bool cumulative)
        {
            try
            {
                // The list index is turned into a row handle, then that row is focused and
                // selected. An item not in the list is ignored, and any exception is swallowed.
                int index = BindingSource.IndexOf(toSelect);
                if (index >= 0)
                {
                    if (!cumulative)
                        GridView.ClearSelection();
                    int handle = GridView.GetRowHandle(index);
                    GridView.FocusedRowHandle = handle;
                    GridView.SelectRow(handle);
                }
            }
            catch
            {

            }
        }

        /// <summary>Déplacer la vue sur l'élement choisi</summary>
        /// <typeparam name="D">Le type des éléments du binding</typeparam>
        /// <param name="item">L'objet a sélectionner</param>
        public void MakeItemVisible<D>(D item)
        {
            try
            {
                // Scrolls the row into view without changing focus or selection; items not in the
                // list and any exception are ignored.
                int index = BindingSource.IndexOf(item);
                if (index >= 0)
                {
                    int handle = GridView.GetRowHandle(index);
                    GridView.MakeRowVisible(handle);
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Retourne les items visibles les uns apres les autres
        /// </summary>
        /// <typeparam name="D">Le type des éléments du binding</typeparam>
        /// <returns>Collection d'items</returns>
        public IEnumerable<D> GetVisibleItemList<D>()
        {
            // Lazy: rows are read as the sequence is enumerated, in display order, so the current
            // sort and filter apply. The cast throws if D does not match the items.
            for (int i = 0; i < GridView.DataRowCount; i++)
            {
                int rowHandle = GridView.GetVisibleRowHandle(i);
                yield return (D)GridView.GetRow(rowHandle);
            }
        }

        /// <summary>
        /// Retourne les items selectionés les uns apres les autres
        /// </summary>
        /// <typeparam name="D">Le type des éléments du grid source</typeparam>
        /// <returns>Collection d'items</returns>
        public IEnumerable<D> GetSelectedItemList<D>()
        {
            // Yields the selected rows, or the focused row alone when no rows are reported as
            // selected, so callers still get the current item in single-select mode. The sequence
            // is empty only when nothing is selected or focused.
            int[] selectedRows = GridView.GetSelectedRows();
            bool ok = false;
            foreach (var row in selectedRows)
            {
                ok = true;
                var o = GridView.GetRow(row);
                yield return (D)o;
            }

            if (!ok)
            {
                //si on utilise pas la multiselection alors get focused
                var o = GridView.GetFocusedRow();
                if (o != null)
                    yield return (D)o;
            }
        }

        /// <summary>Récupère les données d'une ligne spécifique directement</summary>
        /// <typeparam name="D">Le type d'élément récupéré pour faire le cast</typeparam>
        /// <param name="rowHandle">L'ID de la ligne dans la gridview</param>
        /// <returns>L'élément recherché</returns>
        public D GetRowData<D>(int rowHandle)
        {
            // Takes a view row handle, not a list index. For an invalid handle GetRow gives null,
            // which casts to null for reference types.
            var o = GridView.GetRow(rowHandle);
            return (D)o;
        }

        /// <summary>Montre l'editeur de la colonne active</summary>
        public void ShowEditor()
        {
            GridView.ShowEditor();
        }

        /// <summary>Montre l'editeur de la colonne spécifiée</summary>
        /// <param name="colName">La colonne a centrer</param>
        public void ShowEditor(string colName)
        {
            var col = GridView.Columns.ColumnByFieldName(colName);
            GridView.FocusedColumn = col;
            GridView.ShowEditor();
        }

        /// <summary>Determine si les cellules peuvent être modifiées</summary>
        public bool ReadOnly
        {
            // Inverts the view's Editable option. Per-column AllowEdit set in FormatGrid still
            // applies while this is false.
            get { return !GridView.OptionsBehavior.Editable; }
            set { GridView.OptionsBehavior.Editable = !value; }
        }

        /// <summary>Determine si la largeur des colonnes peuvent être libre</summary>
        public bool ColumnAutoWidth
        {
            get { return GridView.OptionsView.ColumnAutoWidth; }
            set { GridView.OptionsView.ColumnAutoWidth = value; }
        }


        /// <summary>Set la largeur voulue et ajuste si souhaité la taille au contenu</summary>
        /// <param name="fieldName">Propriété</param>
        /// <param name="width">Largeur en px</param>
        /// <param name="bestFit">Redimenssione en fonction du contenu de la colonne</param>
        public void SetColumnWidth(string fieldName, int width, bool bestFit)
        {
            // The width is applied first; BestFit then replaces it with a width fitted to the
            // content.
            GridView.Columns[fieldName].Width = width;
            if (bestFit)
                GridView.Columns[fieldName].BestFit();
        }

        /// <summary>Retourne la largeur d'une colonne</summary>
        /// <param name="columnName">Nom de la colonne</param>
        /// <returns>Largeur de la columne</returns>
        public int GetColumnWidth(string columnName)
        {
            return GridView.Columns[columnName].Width;
        }

        /// <summary>Affiche le panel de recherche au sein du GridControl</summary>
        public void ShowFindPanel()
        {
            GridView.ShowFindPanel();
        }

        /// <summary>Cache le panel de recherche au sein du GridControl</summary>
        public void HideFindPanel()
        {
            GridView.HideFindPanel();
        }


        /// <summary>Déternine si le GroupPanel est présent</summary>
        public bool ShowGroupPanel
        {
            get { return GridView.OptionsView.ShowGroupPanel; }
            set { GridView.OptionsView.ShowGroupPanel = value; }
        }

        /// <summary>Déternine si le Menu des colonnes est présent</summary>
        public bool EnableColumnMenu
        {
            get { return GridView.OptionsMenu.EnableColumnMenu; }
            set { GridView.OptionsMenu.EnableColumnMenu = value; }
        }

        /// <summary>Déternine si le bouton remettre les lignes a plat est présent dans le menu</summary>
        public bool ShowAutoFilterRowItem
        {
            get { return GridView.OptionsMenu.ShowAutoFilterRowItem; }
            set { GridView.OptionsMenu.ShowAutoFilterRowItem = value; }
        }

        /// <summary>Déternine si les filtres de colonnes avancés sont dispo</summary>
        public bool AllowFilter
        {
            get { return GridView.OptionsCustomization.AllowFilter; }
            set { GridView.OptionsCustomization.AllowFilter = value; }
        }

        /// <summary>Déternine si les groupements sont disponibles</summary>
        public bool AllowGroup
        {
            get { return GridView.OptionsCustomization.AllowGroup; }
            set { GridView.OptionsCustomization.AllowGroup = value; }
        }

        /// <summary>Déternine si l'utilisateur peut selectionner plusieurs lignes a la fois</summary>
        public bool MultiSelect
        {
            // Switching this on also changes how selection is reported: focus changes then no
            // longer raise SelectionChanged from this control.
            get { return GridView.OptionsSelection.MultiSelect; }
            set { GridView.OptionsSelection.MultiSelect = value; }
        }

        /// <summary>Déternine si les numéros indicateur de ligne du début sont présents</summary>
        public bool ShowRowIndicator
        {
            get { return GridView.OptionsView.ShowIndicator; }
            set { GridView.OptionsView.ShowIndicator = value; }
        }

        /// <summary>Permet de désactivé le focus rect en cas de mise en forme</summary>
        public bool EnableAppearanceFocusedRow
        {
            get { return GridView.OptionsSelection.EnableAppearanceFocusedRow; }
            set { GridView.OptionsSelection.EnableAppearanceFocusedRow = value; }
        }

        /// <summary>Déternine si le focus ce fait ligne ou cellule</summary>
        /// <param name="enableFocus">True si sur la cellule, false sinon</param>
        public void EnableCellFocus(bool enableFocus)
        {
            // Cell focus draws the focus rectangle around one cell; row focus draws it around the
            // whole row.
            if (enableFocus)
                GridView.FocusRectStyle = DrawFocusRectStyle.CellFocus;
            else
                GridView.FocusRectStyle = DrawFocusRectStyle.RowFocus;
        }

        /// <summary>Retourne la GridColumn correspondant au nom de colonne passé</summary>
        /// <param name="columnName">Nom de la colonne à récupérer</param>
        public GridColumn GetColumn(string columnName)
        {
            return GridView.Columns[columnName];
        }

        /// <summary>Retourne la collection de GridColumn</summary>
        public GridColumnCollection GetColumns()
        {
            return GridView.Columns;
        }

        /// <summary>Affiche ou cache une colonne spécifique</summary>
        /// <param name="columnName">Nom de la colonne à afficher ou cacher</param>
        /// <param name="visible">Valeur du paramètre visible pour la colonne</param>
        public void SetColumnVisible(string columnName, bool visible)
        {
            DevExpress.XtraGrid.Columns.GridColumn column = GridView.Columns[columnName];
            // Unknown column names are ignored.
            if (column != null)
            {
                column.Visible = visible;
            }
        }

        /// <summary>Permet de modifier le titre d'une colonne spécifique</summary>
        /// <param name="columnName">Nom de la colonne à afficher ou cacher</param>
        /// <param name="title">Valeur du titre pour la colonne</param>
        public void SetColumnTitle(string columnName, string title)
        {
            DevExpress.XtraGrid.Columns.GridColumn column = GridView.Columns[columnName];
            if (column != null)
            {
                column.Caption = title;
            }
        }

        /// <summary>A metre en marche après des modifiactions de Lookup C# en temps réel</summary>
        public void UpdateLookup()
        {
            // Reloads the lists of lookup columns after the host's data has changed. Each column
            // with a lookup attribute type and a lookup editor asks the host again and passes the
            // new list to GraphicFieldTools.DoLookup; the Ex variants pass true as the extra
            // argument. Columns without a lookup editor are skipped.
            foreach (GridColumn col in GridView.Columns)
            {
                var colOpt = col.OptionsColumn;

                string fieldName = col.FieldName;
                var gridFieldEditor = GetGridFieldEditor(fieldName);

                if (gridFieldEditor != null)
                {
                    var lookupItem = col.ColumnEdit as RepositoryItemLookUpEdit;
                    if (lookupItem == null)
                        continue;

                    if (gridFieldEditor.GridFieldEditorType == GridFieldEditorType.LookUp)
                    {
                        var args = new LookupDataRequiredArgs(fieldName);
                        OnLookupDataRequired(args);
                        GraphicFieldTools.DoLookup(lookupItem, args.DataList);
                    }
                    else if (gridFieldEditor.GridFieldEditorType == GridFieldEditorType.LookUpEx)
                    {
                        var args = new LookupExDataRequiredArgs(fieldName);
                        OnLookupExDataRequired(args);
                        GraphicFieldTools.DoLookup(lookupItem, args.DataList, true);
                    }
                    else if (gridFieldEditor.GridFieldEditorType == GridFieldEditorType.LongLookUp)
                    {
                        var args = new LongLookupDataRequiredArgs(fieldName);
                        OnLongLookupDataRequired(args);
                        GraphicFieldTools.DoLookup(lookupItem, args.DataList);
                    }
                    else if (gridFieldEditor.GridFieldEditorType == GridFieldEditorType.LongLookUpEx)
                    {
                        var args = new LongLookupExDataRequiredArgs(fieldName);
                        OnLongLookupExDataRequired(args);
                        GraphicFieldTools.DoLookup(lookupItem, args.DataList, true);
                    }
                }
            }

            // The data source is refreshed afterwards, so the grid rereads its rows with the new
            // lists.
            Grid.RefreshDataSource();
        }

        #endregion INTERFACE ACCESS

    }
}
