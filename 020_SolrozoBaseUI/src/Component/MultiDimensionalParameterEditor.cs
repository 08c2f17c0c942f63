/*
 * Edits a set of parameters whose values depend on up to four dimension lists. The values appear
 * in a DevExpress grid with one row per combination of dimension values and one column per
 * parameter; with no dimensions at all, a layout of single editors is shown instead. Init stores
 * the lists and parameters, DoInterface builds the DataTable, the D2–D4 selectors and the grid,
 * and LoadState then restores saved column widths. A choice in a selector goes through the
 * ValueD2–ValueD4 setters, which either rebuild the rows (DisplayData) or refresh them in place
 * (DisplayGridParameter), both reading values through GetValue. Cell edits flow back through the
 * table's ColumnChanged event to SetValue, while grid events handle copying, pasting, whole-column
 * selection and row filtering.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using Solrozo.NetKernel;
using TranslationManager = Solrozo.NetKernel.TranslationManager;
using Solrozo.NetKernel.UnitConverters;
using Solrozo.NetKernel.ObjectPropertiesSaver;

using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraLayout;
using DevExpress.XtraTab;

using Solrozo.BaseUI.Factory;
using Solrozo.BaseUI.EOMCustomisation;
using Solrozo.BaseUI.Utils;

namespace Solrozo.BaseUI.Component
{
    public abstract class MultiDimensionalParameterEditor<D1, D2, D3, D4> : XtraUserControl, ICopyPasteGridEditor where D1 : IDimension where D2 : IDimension where D3 : IDimension where D4 : IDimension
    {
        #region Attributs
        /// <summary>
        /// Parameters keyed by param.Key; the same key names the parameter's DataTable column and
        /// is matched against a grid column's ColumnEditName to tell parameter columns from
        /// dimension columns.
        /// </summary>
        private IDictionary<string, MultiDimensionalParameter<D1, D2, D3, D4>> _MultiDimensionalParameterList;

        /// <summary>
        /// Snapshot copies of the dimension lists given to Init; a list stays null when Init
        /// received null for that dimension.
        /// </summary>
        private IList<D1> _List1 = null;
        private IList<D2> _List2 = null;
        private IList<D3> _List3 = null;
        private IList<D4> _List4 = null;

        private string _TitleD1;
        private string _SubTitleD1;
        private bool _HasSubTitleD1 = false;

        private string _TitleD2;
        private string _SubTitleD2;
        private bool _HasSubTitleD2 = false;
        private string _TitleD3;
        private string _SubTitleD3;
        private bool _HasSubTitleD3 = false;
        private string _TitleD4;
        private string _SubTitleD4;
        private bool _HasSubTitleD4 = false;

        private System.Data.DataTable _Source;
        /// <summary>
        /// Currently fixed value of each outer dimension; null (default) means the dimension is not
        /// fixed, so every value of its list is shown as rows and its caption columns are visible.
        /// </summary>
        private D2 _ValueD2;
        private D3 _ValueD3;
        private D4 _ValueD4;
        /// <summary>
        /// The extra "all values" entry appended to each combo box or tab strip; when it is chosen,
        /// the setters turn it into default so that all values are shown.
        /// </summary>
        private D2 _AllValuesD2;
        private D3 _AllValuesD3;
        private D4 _AllValuesD4;

        /// <summary>
        /// Count of non-null lists passed to Init; the rest of the code reads it as "D1 only" for
        /// 1, "D1 and D2" for 2, and so on, and never checks which lists were actually given.
        /// </summary>
        private long _DimensionNumber = 0;
        #endregion

        #region Constructor
        public MultiDimensionalParameterEditor()
        {
            InitializeComponent();
        }

        /// <summary>
        /// How each outer dimension is presented: ComboBox or Page gives a selector that fixes one
        /// value at a time, while Line lays out every value as grid rows.
        /// </summary>
        private GraphicDimensionType _SecondGraphicDimensionType = GraphicDimensionType.ComboBox;
        private GraphicDimensionType _ThirdGraphicDimensionType = GraphicDimensionType.ComboBox;
        private GraphicDimensionType _ForthGraphicDimensionType = GraphicDimensionType.Page;

        /// <summary>
        /// Optional store for column widths; when it is null, SaveState and LoadState do nothing.
        /// </summary>
        private IPropertiesSaver _PropertiesSaver = null;
        /// <summary>
        /// Must be called before UpdateDisplay or SaveState, because those use the DataTable and
        /// grid columns built here. Dictionary.Add throws if two parameters share a Key.
        /// </summary>
        public void Init(string titleD1, bool hasSubTitleD1, string subTitleD1, IEnumerable<D1> l1,
            string titleD2, bool hasSubTitleD2, string subTitleD2, IEnumerable<D2> l2,
            string titleD3, bool hasSubTitleD3, string subTitleD3, IEnumerable<D3> l3,
            string titleD4, bool hasSubTitleD4, string subTitleD4, IEnumerable<D4> l4,
            IEnumerable<MultiDimensionalParameter<D1, D2, D3, D4>> multiDimensionalParameterList,
            GraphicDimensionType secondGraphicDimensionType,
            GraphicDimensionType thirdGraphicDimensionType,
            GraphicDimensionType forthGraphicDimensionType,
            IPropertiesSaver propertiesSaver,
            D2 allValuesD2, D3 allValuesD3, D4 allValuesD4)
        {
            _AllValuesD2 = allValuesD2;
            _AllValuesD3 = allValuesD3;
            _AllValuesD4 = allValuesD4;
            _PropertiesSaver = propertiesSaver;

            // The count is rebuilt from scratch on each call: each non-null list adds one
            // dimension.
            _DimensionNumber = 0;
            if (l1 != null)
            {
                _List1 = new List<D1>(l1);
                _DimensionNumber++;
            }
            if (l2 != null)
            {
                _List2 = new List<D2>(l2);
                _DimensionNumber++;
            }
            if (l3 != null)
            {
                _List3 = new List<D3>(l3);
                _DimensionNumber++;
            }
            if (l4 != null)
            {
                _List4 = new List<D4>(l4);
                _DimensionNumber++;
            }
            //Memorisation des liste de valeurs.
            _TitleD1 = titleD1;
            _HasSubTitleD1 = hasSubTitleD1;
            _SubTitleD1 = subTitleD1;
            _TitleD2 = titleD2;
            _HasSubTitleD2 = hasSubTitleD2;
            _SubTitleD2 = subTitleD2;
            _TitleD3 = titleD3;
            _HasSubTitleD3 = hasSubTitleD3;
            _SubTitleD3 = subTitleD3;
            _TitleD4 = titleD4;
            _HasSubTitleD4 = hasSubTitleD4;
            _SubTitleD4 = subTitleD4;

            _MultiDimensionalParameterList = new Dictionary<string, MultiDimensionalParameter<D1, D2, D3, D4>>();
            foreach (MultiDimensionalParameter<D1, D2, D3, D4> param in multiDimensionalParameterList)
                _MultiDimensionalParameterList.Add(param.Key, param);
            _SecondGraphicDimensionType = secondGraphicDimensionType;
            _ThirdGraphicDimensionType = thirdGraphicDimensionType;
            _ForthGraphicDimensionType = forthGraphicDimensionType;

            // LoadState comes after DoInterface because the grid columns whose widths it restores
            // exist only once BuildGrid has run.
            DoInterface();
            LoadState();
        }

        /// <summary>
        /// Rebuilds every row and re-reads every parameter value, for example after the parameters
        /// changed outside the editor.
        /// </summary>
        public void UpdateDisplay()
        {
            DisplayData();
        }

        /// <summary>
        /// Stores the width of each visible parameter column under its ColumnEditName in the
        /// "ColumnParameterWidth" property that LoadState reads back; caption columns are not
        /// saved.
        /// </summary>
        public void SaveState()
        {
            if (_PropertiesSaver != null)
            {
                IObjectProperty colWidthPpt = _PropertiesSaver.AddObjectProperty("ColumnParameterWidth");
                foreach (GridColumn gridCol in GridView.Columns)
                {
                    if (gridCol.Visible && IsValidColumn(gridCol))
                        colWidthPpt.SetProperty(gridCol.ColumnEditName, gridCol.Width);
                }
            }
        }
        #endregion

        #region Propriétés..
        public D2 ValueD2
        {
            get { return _ValueD2; }
            set
            {
                D2 result;
                // Choosing the "all values" item (AllValues true) stores default instead, so that
                // the dimension is treated as not fixed.
                if (value == null || !value.AllValues)
                    result = value;
                else
                    result = default(D2);
                // Switching between "fixed" and "not fixed" changes how many rows exist, so the
                // rows are rebuilt; switching from one fixed value to another keeps the same rows,
                // and only the D2 cell and the parameter values are rewritten. Example: with 3 D1
                // values, going from tab A to tab B keeps 3 rows, while going to "all values" with
                // 2 D2 values rebuilds 6 rows.
                if (result == null || _ValueD2 == null)
                {
                    _ValueD2 = result;
                    DisplayData();
                }
                else
                {
                    _ValueD2 = result;
                    DisplayGridParameter();
                }
            }
        }

        /// <summary>
        /// Same rule as ValueD2, applied to the third dimension.
        /// </summary>
        public D3 ValueD3
        {
            get { return _ValueD3; }
            set
            {
                D3 result;
                if (value == null || !value.AllValues)
                    result = value;
                else
                    result = default(D3);
                if (result == null || _ValueD3 == null)
                {
                    _ValueD3 = result;
                    DisplayData();
                }
                else
                {
                    _ValueD3 = result;
                    DisplayGridParameter();
                }
            }
        }

        /// <summary>
        /// Same rule as ValueD2, applied to the fourth dimension.
        /// </summary>
        public D4 ValueD4
        {
            get { return _ValueD4; }
            set
            {
                D4 result;
                if (value == null || !value.AllValues)
                    result = value;
                else
                    result = default(D4);
                if (result == null || _ValueD4 == null)
                {
                    _ValueD4 = result;
                    DisplayData();
                }
                else
                {
                    _ValueD4 = result;
                    DisplayGridParameter();
                }
            }
        }

        

       
        #endregion

        #region Méthodes...
        /// <summary>
        /// A column counts as a parameter column only if its ColumnEditName is a parameter key;
        /// dimension and caption columns therefore return false.
        /// </summary>
        public bool IsValidColumn(GridColumn column)
        {
            return (column != null && _MultiDimensionalParameterList.ContainsKey(column.ColumnEditName));
        }

        /// <summary>
        /// Returns the unit converter of the parameter shown in the column, or null for a
        /// non-parameter column; the column itself must not be null.
        /// </summary>
        public IUnitSystemConverter GetColumnUnitSystemConverter(GridColumn column)
        {
            MultiDimensionalParameter<D1, D2, D3, D4> param = null;
            _MultiDimensionalParameterList.TryGetValue(column.ColumnEditName, out param);
            if (param != null) return param.ParameterValueType.UnitSystemConverter; else return null;
        }

        //Construit l'interface graphique pour les liste de dimensions.
        private void DoInterface()
        {
            // The DataTable is built first, because BuildGrid binds to it and DisplayData fills
            // it.
            BuildDataSource();

            // With no dimension lists, editors are laid out one per parameter and the grid stays
            // hidden.
            if (_DimensionNumber == 0)
            {
                //Une liste vide.
                BuildZeroDimension();
            }
            else
            {
                // Selectors are placed from the outermost dimension (D4) inwards. Each tab strip
                // takes the remaining area, and the next control is nested inside it by shifting
                // left by 8 and top by 32, with the right and bottom inset growing by 8 per tab
                // strip. Example: D4 as Page, D3 and D2 as ComboBox gives a D4 tab at (0,0); D3
                // combo at (8,32); D2 combo at (8,56); grid at (8,80) with width Width-16 and
                // height Height-88.
                int marginWith = 0;
                int marginHeigth = 0;
                int margin = 8;
                int graphTop = 0;
                int graphLeft = 0;
                //Contrôle de la 4e dimension.
                if (_DimensionNumber == 4)
                {
                    // A combo box panel is 24 high and stacks below the previous control without
                    // changing the left offset or the insets.
                    if (_ForthGraphicDimensionType == GraphicDimensionType.ComboBox)
                    {
                        Control contD4 = SetDimensionAsComboBox<D4>(_List4, "D4", _TitleD4, "ValueD4", _AllValuesD4);
                        contD4.SetBounds(graphLeft, graphTop, contD4.Width, contD4.Height);
                        graphTop = graphTop + contD4.Height;
                    }
                    else if (_ForthGraphicDimensionType != GraphicDimensionType.Line)
                    {
                        XtraTabControl contD4 = SetDimensionAsTabbedPage<D4>("D4", _List4, _AllValuesD4);
                        contD4.SetBounds(graphLeft, graphTop, Width - graphLeft - margin * marginWith, Height - graphTop - margin * marginHeigth);
                        graphTop = graphTop + 32;
                        graphLeft = graphLeft + margin;
                        marginWith++;
                        marginHeigth++;
                    }
                    // A selector starts on its first item, so the fixed value is set to the first
                    // list entry directly, without going through the setter; a Line dimension
                    // stays unfixed.
                    if (_ForthGraphicDimensionType != GraphicDimensionType.Line)
                        _ValueD4 = _List4.FirstOrDefault();
                }
                //Contrôle de la 3e dimension.
                if (_DimensionNumber >= 3)
                {
                    if (_ThirdGraphicDimensionType == GraphicDimensionType.ComboBox)
                    {
                        Control contD3 = SetDimensionAsComboBox<D3>(_List3, "D3", _TitleD3, "ValueD3", _AllValuesD3);
                        contD3.SetBounds(graphLeft, graphTop, contD3.Width, contD3.Height);
                        graphTop = graphTop + contD3.Height;
                    }
                    else if (_ThirdGraphicDimensionType != GraphicDimensionType.Line)
                    {
                        XtraTabControl contD3 = SetDimensionAsTabbedPage<D3>("D3", _List3, _AllValuesD3);
                        contD3.SetBounds(graphLeft, graphTop, Width - graphLeft - margin * marginWith, Height - graphTop - margin * marginHeigth);
                        graphTop = graphTop + 32;
                        graphLeft = graphLeft + margin;
                        marginWith++;
                        marginHeigth++;
                    }
                    if (_ThirdGraphicDimensionType != GraphicDimensionType.Line)
                        _ValueD3 = _List3.FirstOrDefault();
                    
                }

                //Contrôle de la 2e dimension.
                if (_DimensionNumber >= 2)
                {
                    if (_SecondGraphicDimensionType == GraphicDimensionType.ComboBox)
                    {
                        Control contD2 = SetDimensionAsComboBox<D2>(_List2, "D2", _TitleD2, "ValueD2", _AllValuesD2);
                        contD2.SetBounds(graphLeft, graphTop, contD2.Width, contD2.Height);
                        // The combo panel is always 24 high, so this matches the Height used for
                        // D3 and D4.
                        graphTop = graphTop + 24;
                    }
                    else if (_SecondGraphicDimensionType != GraphicDimensionType.Line)
                    {
                        XtraTabControl contD2 = SetDimensionAsTabbedPage<D2>("D2", _List2, _AllValuesD2);
                        contD2.SetBounds(graphLeft, graphTop, Width - graphLeft - margin * marginWith, Height - graphTop - margin * marginHeigth);
                        graphTop = graphTop + 32;
                        graphLeft = graphLeft + margin;
                        marginWith++;
                        marginHeigth++;
                    }
                    if (_SecondGraphicDimensionType != GraphicDimensionType.Line)
                        _ValueD2 = _List2.FirstOrDefault();
                }

                

                //Affichage de la grille.
                BuildGrid();
                // The grid takes whatever area the selectors leave, and is brought in front of the
                // tab strips it sits inside.
                Grid.SetBounds(graphLeft, graphTop, Width - graphLeft - margin * marginWith, Height - graphTop - margin * marginHeigth);
                Grid.BringToFront();
            }
        }

        /// <summary>
        /// Reads back the widths written by SaveState. Any failure, such as a stored value that is
        /// not a boxed int, ends the loop quietly, and the remaining columns keep the width of 150
        /// set by FormatGridColumn.
        /// </summary>
        private void LoadState()
        {
            if (_PropertiesSaver != null)
            {
                try
                {
                    IObjectProperty colWidthPpt = _PropertiesSaver.AddObjectProperty("ColumnParameterWidth");
                    foreach (GridColumn gridCol in GridView.Columns)
                    {
                        if (gridCol.Visible && IsValidColumn(gridCol))
                        {
                            object width;
                            if (colWidthPpt.TryGetProperty(gridCol.ColumnEditName, out width))
                                gridCol.Width = (int)width;
                        }
                    }
                }
                catch { }
            }
        }

        /// <summary>
        /// Used only with zero dimensions: each parameter gets its own editor control from its
        /// value type, captioned with the label text that ControlFactory builds (caption plus
        /// unit), inside one bold italic group.
        /// </summary>
        private void BuildZeroDimension()
        {
            Grid.Visible = false;
            LayoutProperty.SuspendLayout();
            LayoutProperty.Clear();
            LayoutProperty.Dock = DockStyle.Fill;
            LayoutProperty.OptionsItemText.TextToControlDistance = 64;
            LayoutControlGroup genralGroup = null;
            genralGroup = LayoutProperty.AddGroup(TranslationManager.Translate.Format("Solrozo.NetTools", "50", "General"));
            genralGroup.Padding = new DevExpress.XtraLayout.Utils.Padding(64, 8, 8, 8);

            genralGroup.AppearanceGroup.Font = new System.Drawing.Font(genralGroup.AppearanceGroup.Font, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic);

            genralGroup.Expanded = true;
            genralGroup.ExpandOnDoubleClick = true;

            foreach (MultiDimensionalParameter<D1, D2, D3, D4> it in _MultiDimensionalParameterList.Values)
            {
                // The value type creates an editor bound to this parameter; the label control is
                // only used to get the text for the layout item.
                Control ctr = it.ParameterValueType.GetPropertyItem(it.Key, it);
                Control label = ControlFactory.GetLabel(it.Caption, null, it.ParameterValueType.UnitSystemConverter);
                ctr.Text = label.Text;
                LayoutControlItem item = genralGroup.AddItem(label.Text, ctr);
                item.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            }
            LayoutProperty.ResumeLayout();
        }

        #region Affichage en zone ajustable.
        /// <summary>
        /// Column layout: the hidden dimension-value columns D4..D1, then a read-only caption and
        /// sub-caption column per dimension, then one column per parameter typed by its value type.
        /// Only the dimensions counted in _DimensionNumber get columns.
        /// </summary>
        private void BuildDataSource()
        {
            _Source = new System.Data.DataTable();

            if (_DimensionNumber >= 4)
                _Source.Columns.Add("D4", typeof(D4));
            if (_DimensionNumber >= 3)
                _Source.Columns.Add("D3", typeof(D3));
            if (_DimensionNumber >= 2)
                _Source.Columns.Add("D2", typeof(D2));
            if (_DimensionNumber >= 1)
                _Source.Columns.Add("D1", typeof(D1));

            System.Data.DataColumn col;
            if (_DimensionNumber >= 4)
            {
                col = _Source.Columns.Add("CaptionD4", typeof(string));
                col.Caption = _TitleD4;
                col.ReadOnly = true;
                col = _Source.Columns.Add("SubCaptionD4", typeof(string));
                col.Caption = _SubTitleD4;
                col.ReadOnly = true;
            }
            if (_DimensionNumber >= 3)
            {
                col = _Source.Columns.Add("CaptionD3", typeof(string));
                col.Caption = _TitleD3;
                col.ReadOnly = true;
                col = _Source.Columns.Add("SubCaptionD3", typeof(string));
                col.Caption = _SubTitleD3;
                col.ReadOnly = true;
            }
            if (_DimensionNumber >= 2)
            {
                col = _Source.Columns.Add("CaptionD2", typeof(string));
                col.Caption = _TitleD2;
                col.ReadOnly = true;
                col = _Source.Columns.Add("SubCaptionD2", typeof(string));
                col.Caption = _SubTitleD2;
                col.ReadOnly = true;
            }
            // D1 caption columns are added even with zero dimensions, although no rows are created
            // in that case.
            col = _Source.Columns.Add("CaptionD1", typeof(string));
            col.Caption = _TitleD1;
            col.ReadOnly = true;
            col = _Source.Columns.Add("SubCaptionD1", typeof(string));
            col.Caption = _SubTitleD1;
            col.ReadOnly = true;

            // The header shows the unit, e.g. a parameter captioned "Pressure" whose converter
            // caption is "bar" becomes "Pressure (bar)".
            foreach (MultiDimensionalParameter<D1, D2, D3, D4> item in _MultiDimensionalParameterList.Values)
            {
                col = _Source.Columns.Add(item.Key, item.ParameterValueType.Type);
                if (item.ParameterValueType.UnitSystemConverter != null)
                    col.Caption = item.Caption + " (" + item.ParameterValueType.UnitSystemConverter.Caption + ")";
                else
                    col.Caption = item.Caption;
            }

            // The handler is attached only after all columns exist, so that building the schema
            // raises no edits.
            _Source.ColumnChanged += new System.Data.DataColumnChangeEventHandler(Source_ColumnChanged);
        }

        /// <summary>
        /// Binding to the DataTable lets the grid create one column per DataTable column, so the
        /// columns are cleared first. The hidden value columns stay in the row data for lookups,
        /// and DisplayData then fills the rows.
        /// </summary>
        private void BuildGrid()
        {
            Grid.SuspendLayout();
            Grid.BeginUpdate();
            GridView.OptionsFilter.AllowFilterEditor = false;
            GridView.OptionsMenu.EnableColumnMenu = false;
            GridView.OptionsMenu.EnableGroupPanelMenu = false;
            GridView.Columns.Clear();
            GridView.OptionsView.ShowGroupPanel = false;
            GridView.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(GridView_CustomDrawCell);

            Grid.DataSource = _Source;


            // Dimension objects are never shown directly; only their captions are, and the
            // sub-caption shows only where a sub-title was requested.
            if (_DimensionNumber >= 4)
            {
                GridView.Columns["D4"].Visible = false;
                GridView.Columns["SubCaptionD4"].Visible = _HasSubTitleD4;
            }
            if (_DimensionNumber >= 3)
            {
                GridView.Columns["D3"].Visible = false;
                GridView.Columns["SubCaptionD3"].Visible = _HasSubTitleD3;
            }
            if (_DimensionNumber >= 2)
            {
                GridView.Columns["D2"].Visible = false;
                GridView.Columns["SubCaptionD2"].Visible = _HasSubTitleD2;
            }
            if (_DimensionNumber >= 1)
            {
                GridView.Columns["D1"].Visible = false;
                GridView.Columns["SubCaptionD1"].Visible = _HasSubTitleD1;
            }

            // Auto width is turned off so that the fixed width of 150 per column and any restored
            // widths take effect.
            GridView.OptionsView.ColumnAutoWidth = false;
            GridView.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.True;
            foreach (GridColumn column in GridView.Columns)
            {
                FormatGridColumn(column);
            }
            DisplayData();
            GridView.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.MouseDown;
            GridView.OptionsSelection.MultiSelect = true;
            GridView.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            GridView.OptionsClipboard.CopyColumnHeaders = DevExpress.Utils.DefaultBoolean.False;
            Grid.EndUpdate();
            Grid.ResumeLayout();
        }

        /// <summary>
        /// Yields every D4 value when the dimension is shown as Line or is not fixed, otherwise
        /// only the fixed value; the D3 and D2 versions below follow the same rule.
        /// </summary>
        private IEnumerable<D4> GetD4ValueList()
        {
            if (_ForthGraphicDimensionType == GraphicDimensionType.Line || ValueD4 == null)
            {
                foreach (D4 d4 in _List4)
                    yield return d4;
            }
            else
                yield return ValueD4;
        }

        private IEnumerable<D3> GetD3ValueList()
        {
            if (_ThirdGraphicDimensionType == GraphicDimensionType.Line || ValueD3 == null)
            {
                foreach (D3 d3 in _List3)
                    yield return d3;
            }
            else
                yield return ValueD3;
        }

        private IEnumerable<D2> GetD2ValueList()
        {
            if (_SecondGraphicDimensionType == GraphicDimensionType.Line || ValueD2 == null)
            {
                foreach (D2 d2 in _List2)
                    yield return d2;
            }
            else
                yield return ValueD2;
        }

        /// <summary>
        /// Refreshes caption visibility and order, then rebuilds all rows as the cartesian product
        /// of the dimension value lists and fills parameter values. Example: 3 D1 values, D2 as
        /// Line with 2 values and D3 fixed gives 1×2×3 = 6 rows, with D3 outermost and D1
        /// innermost.
        /// </summary>
        private void DisplayData()
        {
            if (_DimensionNumber >= 4)
            {
                // A fixed dimension has the same value on every row, so its caption columns are
                // hidden; they are shown again when nothing or "all values" is selected.
                GridView.Columns["CaptionD4"].Visible = (_ValueD4 == null || _ValueD4.AllValues);
                GridView.Columns["SubCaptionD4"].Visible = ((_ValueD4 == null || _ValueD4.AllValues) && _HasSubTitleD4);
            }
            if (_DimensionNumber >= 3)
            {
                GridView.Columns["CaptionD3"].Visible = (_ValueD3 == null || _ValueD3.AllValues);
                GridView.Columns["SubCaptionD3"].Visible = ((_ValueD3 == null || _ValueD3.AllValues) && _HasSubTitleD3);
            }
            if (_DimensionNumber >= 2)
            {
                GridView.Columns["CaptionD2"].Visible = (_ValueD2 == null || _ValueD2.AllValues);
                GridView.Columns["SubCaptionD2"].Visible = ((_ValueD2 == null || _ValueD2.AllValues) && _HasSubTitleD2);
            }
            // Visible caption columns are renumbered from 0 in the order D1, D2, D3, D4, so the
            // innermost dimension appears leftmost, whatever order they were added to the table
            // in.
            int col = 0;
            if (_DimensionNumber >= 1)
            {
                if (GridView.Columns["CaptionD1"].Visible) GridView.Columns["CaptionD1"].VisibleIndex = col++;
                if (GridView.Columns["SubCaptionD1"].Visible) GridView.Columns["SubCaptionD1"].VisibleIndex = col++;
            }
            if (_DimensionNumber >= 2)
            {
                if (GridView.Columns["CaptionD2"].Visible) GridView.Columns["CaptionD2"].VisibleIndex = col++;
                if (GridView.Columns["SubCaptionD2"].Visible) GridView.Columns["SubCaptionD2"].VisibleIndex = col++;
            }
            if (_DimensionNumber >= 3)
            {
                if (GridView.Columns["CaptionD3"].Visible) GridView.Columns["CaptionD3"].VisibleIndex = col++;
                if (GridView.Columns["SubCaptionD3"].Visible) GridView.Columns["SubCaptionD3"].VisibleIndex = col++;
            }
            if (_DimensionNumber >= 4)
            {
                if (GridView.Columns["CaptionD4"].Visible) GridView.Columns["CaptionD4"].VisibleIndex = col++;
                if (GridView.Columns["SubCaptionD4"].Visible) GridView.Columns["SubCaptionD4"].VisibleIndex = col++;
            }

            // Clearing removes every row, so any value not yet passed to SetValue through
            // ColumnChanged is lost here.
            _Source.Clear();
            if (_DimensionNumber >= 4)
            {
                foreach (D4 d4 in GetD4ValueList())
                {
                    foreach (D3 d3 in GetD3ValueList())
                    {
                        foreach (D2 d2 in GetD2ValueList())
                        {
                            foreach (D1 d1 in _List1)
                                FillLineGrid4(d1, d2, d3, d4);
                        }
                    }
                }
            }
            else
                if (_DimensionNumber >= 3)
                {
                    foreach (D3 d3 in GetD3ValueList())
                    {
                        foreach (D2 d2 in GetD2ValueList())
                        {
                            foreach (D1 d1 in _List1)
                                FillLineGrid3(d1, d2, d3);
                        }
                    }
                }
                else
                    if (_DimensionNumber >= 2)
                    {
                        foreach (D2 d2 in GetD2ValueList())
                        {
                            foreach (D1 d1 in _List1)
                                FillLineGrid2(d1, d2);
                        }
                    }
                    else
                    {
                        foreach (D1 d1 in _List1)
                            FillLineGrid(d1);
                    }
            // Rows are added with only their dimension cells filled; parameter values are written
            // afterwards, in a single pass.
            DisplayGridParameter();
        }

        //Fait varier le style d'une colonne
        private void FormatGridColumn(GridColumn column)
        {
            // A column's FieldName equals its DataTable column name, so for parameter columns it
            // is the parameter key.
            string key = column.FieldName;
            MultiDimensionalParameter<D1, D2, D3, D4> param;
            _MultiDimensionalParameterList.TryGetValue(key, out param);

            // Each column starts at 150 wide with sorting, moving, hiding, grouping and filtering
            // turned off; LoadState may later restore saved widths.
            column.Width = 150;
            column.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            column.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            column.OptionsColumn.AllowMove = false;
            column.OptionsColumn.AllowShowHide = false;
            column.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            column.OptionsFilter.AllowAutoFilter = false;
            column.OptionsFilter.AllowFilter = false;

            // Cell merging is turned off for parameter columns only; caption columns keep the
            // grid's default merge setting.
            if (key != "CaptionD1" && key != "SubCaptionD1" && key != "CaptionD2" && key != "SubCaptionD2" && key != "CaptionD3" && key != "SubCaptionD3" && key != "CaptionD4" && key != "SubCaptionD4")
                column.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;

            if (key == "CaptionD1" || key == "SubCaptionD1" || key == "CaptionD2" || key == "SubCaptionD2" || key == "CaptionD3" ||
                    key == "SubCaptionD3" || key == "CaptionD4" || key == "SubCaptionD4")
            {
                column.OptionsFilter.AllowFilter = true;
                column.OptionsColumn.AllowEdit = false;
                column.OptionsColumn.ReadOnly = true;
                column.AppearanceCell.BackColor = EOMCustomisation.EOMCustomisation.GridControlCellReadOnlyBackColor;
            }

            // Parameter columns get the editor supplied by their value type, which is registered
            // with the grid so that it can be used as ColumnEdit.
            if (param != null)
            {
                RepositoryItem leSubitem = param.ParameterValueType.GetItem(key);
                Grid.RepositoryItems.Add(leSubitem);
                column.ColumnEdit = leSubitem;
            }
        }

        //Remplissage de la grille avec une dimension.
        private void FillLineGrid(D1 v1)
        {
            // A null dimension value produces no row, so rows are only created for complete
            // combinations; the same rule applies in the two-, three- and four-dimension versions.
            if (v1 == null)
                return;
            System.Data.DataRow row = _Source.NewRow();
            row["D1"] = v1;
            row["CaptionD1"] = v1.Caption;
            row["SubCaptionD1"] = v1.SubCaption;
            _Source.Rows.Add(row);
        }

        //Remplissage de la grille avec deux dimensions.
        private void FillLineGrid2(D1 v1, D2 v2)
        {
            if (v1 == null || v2 == null)
                return;
            System.Data.DataRow row = _Source.NewRow();
            row["D1"] = v1;
            row["CaptionD1"] = v1.Caption;
            row["SubCaptionD1"] = v1.SubCaption;
            row["D2"] = v2;
            row["CaptionD2"] = v2.Caption;
            row["SubCaptionD2"] = v2.SubCaption;
            _Source.Rows.Add(row);
        }

        //Remplissage de la grille avec trois dimensions.
        private void FillLineGrid3(D1 v1, D2 v2, D3 v3)
        {
            if (v1 == null || v2 == null || v3 == null)
                return;
            System.Data.DataRow row = _Source.NewRow();
            row["D1"] = v1;
            row["CaptionD1"] = v1.Caption;
            row["SubCaptionD1"] = v1.SubCaption;
            row["D2"] = v2;
            row["CaptionD2"] = v2.Caption;
            row["SubCaptionD2"] = v2.SubCaption;
            row["D3"] = v3;
            row["CaptionD3"] = v3.Caption;
            row["SubCaptionD3"] = v3.SubCaption;
            _Source.Rows.Add(row);
        }

        //Remplissage de la grille avec quatre dimensions.
        private void FillLineGrid4(D1 v1, D2 v2, D3 v3, D4 v4)
        {
            if (v1 == null || v2 == null || v3 == null || v4 == null)
                return;
            System.Data.DataRow row = _Source.NewRow();
            row["D1"] = v1;
            row["CaptionD1"] = v1.Caption;
            row["SubCaptionD1"] = v1.SubCaption;
            row["D2"] = v2;
            row["CaptionD2"] = v2.Caption;
            row["SubCaptionD2"] = v2.SubCaption;
            row["D3"] = v3;
            row["CaptionD3"] = v3.Caption;
            row["SubCaptionD3"] = v3.SubCaption;
            row["D4"] = v4;
            row["CaptionD4"] = v4.Caption;
            row["SubCaptionD4"] = v4.SubCaption;
            _Source.Rows.Add(row);
        }

        /// <summary>
        /// Fills every parameter cell from GetValue. A dimension that is Line or not fixed is read
        /// from the row; a fixed one is written into the row, so the hidden columns always hold the
        /// dimension values the row stands for. AcceptChanges then marks the row Unchanged.
        /// </summary>
        private void DisplayGridParameter()
        {
            D2 v2 = ValueD2;
            D3 v3 = ValueD3;
            D4 v4 = ValueD4;
            foreach (System.Data.DataRow row in _Source.Rows)
            {
                // With zero dimensions there are no rows, so this cast is never reached.
                D1 v1 = (D1)row["D1"];
                if (_DimensionNumber >= 2)
                {
                    // v2 carries the fixed value across rows; it is reassigned from the row only
                    // when D2 varies.
                    if (_SecondGraphicDimensionType == GraphicDimensionType.Line || ValueD2 == null) v2 = (D2)row["D2"];
                    else row["D2"] = v2;
                }
                if (_DimensionNumber >= 3)
                {
                    if (_ThirdGraphicDimensionType == GraphicDimensionType.Line || ValueD3 == null) v3 = (D3)row["D3"];
                    else row["D3"] = v3;
                }
                if (_DimensionNumber >= 4)
                {
                    if (_ForthGraphicDimensionType == GraphicDimensionType.Line || ValueD4 == null) v4 = (D4)row["D4"];
                    else row["D4"] = v4;
                }
                
                foreach (MultiDimensionalParameter<D1, D2, D3, D4> it in _MultiDimensionalParameterList.Values)
                {
                    object val = it.GetValue(v1, v2, v3, v4);
                    row[it.Key] = val;
                }
                // Rows added by DisplayData are still in the Added state while being filled, and
                // Source_ColumnChanged ignores that state. On an in-place refresh the rows were
                // already accepted, so each write here is passed back to SetValue with the value
                // just read.
                row.AcceptChanges();
            }
        }

        /// <summary>
        /// Builds a 300×24 panel with the caption on the left 150 pixels and a selector on the
        /// right 150. The selector is bound to this control's property propertyName
        /// (ValueD2/ValueD3/ValueD4), so a new choice runs that setter.
        /// </summary>
        private Control SetDimensionAsComboBox<D>(IEnumerable<D> valueList, string name, string caption, string propertyName, D allValuesItem) where D : IDimension
        {
            IList<KeyValuePair<D, string>> itemList = new List<KeyValuePair<D, string>>();
            foreach (D d in valueList)
                itemList.Add(new KeyValuePair<D, string>(d, d.Caption + " " + d.SubCaption));
            // The "all values" entry goes last and shows only its caption; the value entries show
            // caption and sub-caption joined by a space.
            itemList.Add(new KeyValuePair<D, string>(allValuesItem, allValuesItem.Caption));
            Panel globalPanel = new Panel();
            Controls.Add(globalPanel);
            globalPanel.SetBounds(0, 0, 300, 24);
            Panel labelPanel = new Panel();
            globalPanel.Controls.Add(labelPanel);
            labelPanel.SetBounds(0, 0, 150, 24);
            ControlFactory.GetLabel(caption, labelPanel, null);
            Panel valuePanel = new Panel();
            globalPanel.Controls.Add(valuePanel);
            valuePanel.SetBounds(150, 0, 150, 24);
            // OnPropertyChanged pushes a selection to the property immediately, not on validation,
            // so the grid updates as soon as a choice is made.
            ControlFactory.GetEnumSelector<D>(itemList, name, valuePanel, this, propertyName, null, null, false,
                DataSourceUpdateMode.OnPropertyChanged, null);
            globalPanel.BringToFront();
            return globalPanel;
        }

        /// <summary>
        /// Builds a tab strip with one page per value plus an "all values" page at the end. Each
        /// page's Tag holds its dimension value, and the control's Tag ("D2"/"D3"/"D4") tells the
        /// change handler which setter to call.
        /// </summary>
        private XtraTabControl SetDimensionAsTabbedPage<D>(string tagValue, IEnumerable <D> valueList, D allValuesItem) where D : IDimension
        {
            XtraTabControl tabControl = new XtraTabControl();
            tabControl.Tag = tagValue;
            tabControl.BeginUpdate();
            tabControl.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            tabControl.HeaderLocation = DevExpress.XtraTab.TabHeaderLocation.Bottom;
            var tabPages = tabControl.TabPages;
            try
            {
                XtraTabPage pg;
                foreach (D d in valueList)
                {
                    pg = tabPages.Add(d.Caption);
                    pg.Tag = d;
                }
                pg = tabPages.Add(allValuesItem.Caption);
                pg.Tag = allValuesItem;
            }
            finally
            {
                tabControl.EndUpdate();
            }
            // The first page is selected before the handler is attached, so the initial selection
            // does not run the setter; DoInterface sets the matching fixed value itself.
            tabControl.SelectedTabPageIndex = 0;
            tabControl.SelectedPageChanged += TabControl_SelectedPageChanged;
            Controls.Add(tabControl);
            tabControl.BringToFront();
            return tabControl;
        }

        #region Evènements.....

        /// <summary>
        /// Passes the newly selected page's dimension value to the setter named by the tab strip's
        /// Tag; the setter then decides whether to rebuild or refresh the grid.
        /// </summary>
        private void TabControl_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            DevExpress.XtraTab.XtraTabControl tabControl = sender as DevExpress.XtraTab.XtraTabControl;
            if ((tabControl.Tag as string) == "D4")
                ValueD4 = (D4)tabControl.SelectedTabPage.Tag;
            else if ((tabControl.Tag as string) == "D3")
                ValueD3 = (D3)tabControl.SelectedTabPage.Tag;
            else if ((tabControl.Tag as string) == "D2")
                ValueD2 = (D2)tabControl.SelectedTabPage.Tag;
        }

        //A chaque modif d'une cellule de la grille, on crée events de changement des paramètres de l'équation.
        private void Source_ColumnChanged(object sender, System.Data.DataColumnChangeEventArgs e)
        {
            // Passes a cell edit back to its parameter, using the row's hidden dimension columns
            // as coordinates; writes to non-parameter columns such as D2 are ignored by the key
            // lookup.
            MultiDimensionalParameter<D1, D2, D3, D4> param = null;
            // Rows in the Added state are still being built by DisplayData and have no user edit
            // to report.
            if (e.Row.RowState == System.Data.DataRowState.Modified ||
                e.Row.RowState == System.Data.DataRowState.Unchanged)
            {
                if (_MultiDimensionalParameterList.TryGetValue(e.Column.ColumnName, out param))
                {
                    // Dimensions beyond _DimensionNumber have no column, so default is passed in
                    // their place.
                    D1 v1 = _DimensionNumber >= 1 ? (D1)e.Row["D1"] : default(D1);
                    D2 v2 = _DimensionNumber >= 2 ? (D2)e.Row["D2"] : default(D2);
                    D3 v3 = _DimensionNumber >= 3 ? (D3)e.Row["D3"] : default(D3);
                    D4 v4 = _DimensionNumber >= 4 ? (D4)e.Row["D4"] : default(D4);
                    object val = e.Row[e.Column];
                    param.SetValue(v1, v2, v3, v4, val);
                }
            }
        }

        /// <summary>
        /// Asks the parameter how to draw each of its cells. The four font branches are exclusive,
        /// so exactly one style (bold, italic, both or regular) is applied. Color.Empty leaves that
        /// colour unchanged. Any exception only skips the custom drawing for that cell.
        /// </summary>
        private void GridView_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            try
            {
                string key = e.Column.FieldName;
                MultiDimensionalParameter<D1, D2, D3, D4> parameter;
                if (_MultiDimensionalParameterList.TryGetValue(key, out parameter))
                {
                    GridView view = sender as GridView;

                    D1 v1 = (D1)view.GetRowCellValue(e.RowHandle, "D1");
                    D2 v2 = (D2)view.GetRowCellValue(e.RowHandle, "D2");
                    D3 v3 = (D3)view.GetRowCellValue(e.RowHandle, "D3");
                    D4 v4 = (D4)view.GetRowCellValue(e.RowHandle, "D4");
                    DrawParameterInfoRequiredArgs args = new DrawParameterInfoRequiredArgs(key);
                    parameter.OnDrawParameterInfoRequired(v1, v2, v3, v4, args);
                    if (args.Bold && args.Italic)
                        e.Appearance.Font = e.Cache.GetFont(e.Appearance.Font, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic);
                    if (args.Bold && !args.Italic)
                        e.Appearance.Font = e.Cache.GetFont(e.Appearance.Font, System.Drawing.FontStyle.Bold);
                    if (!args.Bold && args.Italic)
                        e.Appearance.Font = e.Cache.GetFont(e.Appearance.Font, System.Drawing.FontStyle.Italic);
                    if (!args.Bold && !args.Italic)
                        e.Appearance.Font = e.Cache.GetFont(e.Appearance.Font, System.Drawing.FontStyle.Regular);
                    if (args.Color != System.Drawing.Color.Empty)
                        e.Appearance.ForeColor = args.Color;
                    if (args.BackColor != System.Drawing.Color.Empty)
                        e.Appearance.BackColor = args.BackColor;
                }
            }
            catch { }
        }
        #endregion Evènements.....

        #endregion Affichage en zone ajustable.
        #endregion Méthode..

        #region ISelectedCellValueProvider
        /// <summary>
        /// Delegate behind RowFilter; GridView_CustomRowFilter raises it for each data row so that
        /// subscribers can hide rows.
        /// </summary>
        private EventHandler<MuliDimensionalParameterEditorRowFilterArg<D1, D2, D3, D4>> _RowFilter;
        /// <summary>
        /// Evènements à la détérmination d'une value.
        /// </summary>
        public event EventHandler<MuliDimensionalParameterEditorRowFilterArg<D1, D2, D3, D4>> RowFilter
        {
            add { _RowFilter += value; }
            remove { _RowFilter -= value; }
        }
        /// <summary>
        /// Sollicité pour le fitrage des lignes du  GridView
        /// </summary>
        protected void OnRowFilter(MuliDimensionalParameterEditorRowFilterArg<D1, D2, D3, D4> e)
        {
            // With no subscriber nothing is called, and the arguments keep their initial Visible
            // and Handled values.
            if (_RowFilter != null)
                _RowFilter(this, e);
        }

        /// <summary>
        /// Lazily yields, for each selected cell in a parameter column, the parameter and the full
        /// dimension coordinates of its row. Cells in caption columns are skipped, and a failure on
        /// one cell only drops that cell. With no selection, the focused row is used with the first
        /// parameter column in column order.
        /// </summary>
        public IEnumerable<Tuple<MultiDimensionalParameter<D1, D2, D3, D4>, D1, D2, D3, D4>> GetSelectedValue()
        {
            GridCell[] selctedCells = GridView.GetSelectedCells();
            if (selctedCells.Length > 0)
            {
                for (int selectedCellIndex = 0; selectedCellIndex < selctedCells.Length; selectedCellIndex++)
                {
                    Tuple<MultiDimensionalParameter<D1, D2, D3, D4>, D1, D2, D3, D4> data = null;
                    try
                    {
                        MultiDimensionalParameter<D1, D2, D3, D4> param = null;
                        _MultiDimensionalParameterList.TryGetValue(selctedCells[selectedCellIndex].Column.ColumnEditName, out param);
                        if (param != null)
                        {
                            // Row handles follow the grid's display order, while the lookup
                            // indexes the underlying data, so the handle is converted first.
                            int rowIndex = GridView.GetDataSourceRowIndex(selctedCells[selectedCellIndex].RowHandle);
                            data = GetSelectedValue(param, rowIndex);
                        }
                        param = null;
                    }
                    catch { }
                    if (data != null)
                        yield return data;
                    data = null;
                }
            }
            else if (GridView.FocusedRowHandle >= 0)
            {
                Tuple<MultiDimensionalParameter<D1, D2, D3, D4>, D1, D2, D3, D4> data = null;
                try
                {
                    MultiDimensionalParameter<D1, D2, D3, D4> param = null;
                    foreach (GridColumn column in GridView.Columns)
                    {
                        _MultiDimensionalParameterList.TryGetValue(column.ColumnEditName, out param);
                        if (param != null)
                            break;
                    }
                    if (param != null) 
                    {
                        int rowIndex = GridView.GetDataSourceRowIndex(GridView.FocusedRowHandle);
                        data = GetSelectedValue(param, rowIndex);
                    }
                }
                catch { }
                if (data != null)
                    yield return data;
            }
        }

        /// <summary>
        /// rowIndex is a data-source index into the DataView the grid is bound to. Dimensions that
        /// are fixed take the editor's current value rather than the row's, matching how
        /// DisplayGridParameter resolved them.
        /// </summary>
        private Tuple<MultiDimensionalParameter<D1, D2, D3, D4>, D1, D2, D3, D4> GetSelectedValue(MultiDimensionalParameter<D1, D2, D3, D4> multiDimensionalParameter, int rowIndex)
        {
            System.Data.DataRowView viewRow = (Grid.DefaultView.DataSource as System.Data.DataView)[rowIndex];

            D2 valD2 = _ValueD2;
            D3 valD3 = _ValueD3;
            D4 valD4 = _ValueD4;
            // A Line or unfixed dimension varies per row and is read from its hidden column; one
            // that is absent beyond _DimensionNumber keeps the null field value.
            if ((_DimensionNumber >= 2) && (_SecondGraphicDimensionType == GraphicDimensionType.Line || _ValueD2 == null))
                valD2 = (D2)viewRow["D2"];
            if ((_DimensionNumber >= 3) && (_ThirdGraphicDimensionType == GraphicDimensionType.Line || _ValueD3 == null))
                valD3 = (D3)viewRow["D3"];
            if ((_DimensionNumber >= 4) && (_ForthGraphicDimensionType == GraphicDimensionType.Line || _ValueD4 == null))
                valD4 = (D4)viewRow["D4"];

            Tuple<MultiDimensionalParameter<D1, D2, D3, D4>, D1, D2, D3, D4> res = new Tuple<MultiDimensionalParameter<D1, D2, D3, D4>, D1, D2, D3, D4>(multiDimensionalParameter,
                    (D1)viewRow["D1"], valD2, valD3, valD4);

            return res;
        }
        #endregion ISelectedCellValueProvider

        #region ICopyPasteGridEditor

        /// <summary>
        /// Gives RowFilter subscribers the row's full coordinates, resolved the same way as in
        /// GetSelectedValue, and copies their decision back to the grid.
        /// </summary>
        private void GridView_CustomRowFilter(object sender, DevExpress.XtraGrid.Views.Base.RowFilterEventArgs e)
        {
            MuliDimensionalParameterEditorRowFilterArg<D1, D2, D3, D4> args = new MuliDimensionalParameterEditorRowFilterArg<D1, D2, D3, D4>(e.ListSourceRow);
            System.Data.DataRowView viewRow = (Grid.DefaultView.DataSource as System.Data.DataView)[e.ListSourceRow];

            D2 valD2 = _ValueD2;
            D3 valD3 = _ValueD3;
            D4 valD4 = _ValueD4;
            if ((_DimensionNumber >= 2) && (_SecondGraphicDimensionType == GraphicDimensionType.Line || _ValueD2 == null))
                valD2 = (D2)viewRow["D2"];
            if ((_DimensionNumber >= 3) && (_ThirdGraphicDimensionType == GraphicDimensionType.Line || _ValueD3 == null))
                valD3 = (D3)viewRow["D3"];
            if ((_DimensionNumber >= 4) && (_ForthGraphicDimensionType == GraphicDimensionType.Line || _ValueD4 == null))
                valD4 = (D4)viewRow["D4"];

            args.ValueD1 = (D1)viewRow["D1"];
            args.ValueD2 = valD2;
            args.ValueD3 = valD3;
            args.ValueD4 = valD4;
            OnRowFilter(args);
            // The grid applies Visible only when Handled is set; otherwise its own filtering
            // decides.
            e.Visible = args.Visible;
            e.Handled = args.Handled;
        }

        /// <summary>
        /// Keyboard shortcuts for clipboard and select-all. SuppressKeyPress stops the grid from
        /// also acting on the key, and any exception from the clipboard helpers is swallowed.
        /// </summary>
        private void Grid_ProcessGridKey(object sender, KeyEventArgs e)
        {
            try
            {
                // Ctrl+Shift+C must be tested before Ctrl+C, because the Ctrl+C test also matches
                // while Shift is held.
                if (e.Shift && e.Control && e.KeyCode == Keys.C)
                {
                    ClipboardHelper.CopyToClipboard(this, GridView, true);
                    e.Handled = true;
                    e.SuppressKeyPress = true;
                }
                else if (e.Control && e.KeyCode == Keys.C)
                {
                    ClipboardHelper.CopyToClipboard(this, GridView, false);
                    e.Handled = true;
                    e.SuppressKeyPress = true;
                }
                else if (e.Control && e.KeyCode == Keys.V)
                {
                    ClipboardHelper.PasteFromClipboard(this, GridView);
                    e.Handled = true;
                    e.SuppressKeyPress = true;
                }
                else if (e.Control && e.KeyCode == Keys.A)
                {
                    GridView.SelectAll();
                    e.Handled = true;
                    e.SuppressKeyPress = true;
                }
            }
            catch { }
        }

        /// <summary>
        /// Replaces the grid's default context menu with four entries, copy, copy with titles,
        /// paste and select all, which call the same helpers as the keyboard shortcuts.
        /// </summary>
        private void GridView_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            var menu = e.Menu;
            if (menu != null)
            {
                // A menu manager is created on demand when the menu opens; MouseDown and LostFocus
                // dispose it and set it back to null.
                if (Grid.MenuManager == null)
                    Grid.MenuManager = new DevExpress.XtraBars.BarManager();
                menu.Items.Clear();
                DevExpress.Utils.Menu.DXMenuItem itemCopy = new DevExpress.Utils.Menu.DXMenuItem(TranslationManager.Translate.Format("Solrozo.NetTools", "69", "Copier"));
                itemCopy.Shortcut = Shortcut.CtrlC;
                itemCopy.Click += new EventHandler(CopyItem_Click);
                menu.Items.Add(itemCopy);

                DevExpress.Utils.Menu.DXMenuItem itemCopyWithTitles = new DevExpress.Utils.Menu.DXMenuItem(TranslationManager.Translate.Format("Solrozo.NetTools", "70", "Copier avec intitules"));
                itemCopyWithTitles.Shortcut = Shortcut.CtrlShiftC;
                itemCopyWithTitles.Click += new EventHandler(CopyWithTitlesItem_Click);
                menu.Items.Add(itemCopyWithTitles);

                DevExpress.Utils.Menu.DXMenuItem itemPaste = new DevExpress.Utils.Menu.DXMenuItem(TranslationManager.Translate.Format("Solrozo.NetTools", "71", "Coller"));
                itemPaste.Shortcut = Shortcut.CtrlV;
                itemPaste.Click += new EventHandler(PasteItem_Click);
                menu.Items.Add(itemPaste);

                DevExpress.Utils.Menu.DXMenuItem itemSelectAll = new DevExpress.Utils.Menu.DXMenuItem(TranslationManager.Translate.Format("Solrozo.NetTools", "72", "Tout selectionner"));
                itemSelectAll.Shortcut = Shortcut.CtrlA;
                itemSelectAll.Click += new EventHandler(AllSelectItem_Click);
                menu.Items.Add(itemSelectAll);
            }
        }

        private void CopyItem_Click(object sender, EventArgs e)
        {
            ClipboardHelper.CopyToClipboard(this, GridView, false);
        }

        private void CopyWithTitlesItem_Click(object sender, EventArgs e)
        {
            ClipboardHelper.CopyToClipboard(this, GridView, true);
        }

        private void PasteItem_Click(object sender, EventArgs e)
        {
            ClipboardHelper.PasteFromClipboard(this, GridView);
        }

        private void AllSelectItem_Click(object sender, EventArgs e)
        {
            GridView.SelectAll();
        }

        /// <summary>
        /// Clicking the header of a parameter column selects every row of that column. With Shift
        /// held, the selection is extended to a range of columns; with Ctrl held, the column is
        /// added to the existing selection; with no modifier, the selection is replaced. Clicks
        /// anywhere else just focus the view.
        /// </summary>
        private void GridView_MouseDown(object sender, MouseEventArgs e)
        {
            GridHitInfo ht = GridView.CalcHitInfo(e.Location);
            if (ht.InColumnPanel && IsValidColumn(ht.Column))
            {
                // The range runs from the column of the first selected cell to the clicked column.
                // Example: cells selected in column handle 5 and a Shift-click on handle 8 select
                // all rows of columns 5 to 8; a Shift-click on handle 3 selects columns 3 through
                // the last selected cell's column.
                if (Control.ModifierKeys.HasFlag(Keys.Shift))
                {
                    GridCell[] selctedCells = GridView.GetSelectedCells();
                    if (selctedCells.Length > 0)
                    {
                        GridView.ClearSelection();
                        if (selctedCells[0].Column.ColumnHandle < ht.Column.ColumnHandle)
                        {
                            GridView.SelectCells(0, selctedCells[0].Column, ht.Column.View.RowCount - 1, ht.Column);
                        }
                        else
                        {
                            GridView.SelectCells(0, ht.Column, ht.Column.View.RowCount - 1, selctedCells[selctedCells.Length - 1].Column);
                        }
                    }
                    else
                    {
                        GridView.ClearSelection();
                        GridView.SelectCells(0, ht.Column, ht.Column.View.RowCount - 1, ht.Column);
                    }
                }
                else
                {
                    if (Control.ModifierKeys.HasFlag(Keys.Control))
                    {
                        GridView.SelectCells(0, ht.Column, ht.Column.View.RowCount - 1, ht.Column);
                    }
                    else
                    {
                        GridView.ClearSelection();
                        GridView.SelectCells(0, ht.Column, ht.Column.View.RowCount - 1, ht.Column);
                    }
                }
            }
            else
            {
                GridView.Focus();
            }
            // Any menu manager left from the previous context menu is released on each click.
            if (Grid.MenuManager != null)
            {
                Grid.MenuManager.DisposeManager();
                Grid.MenuManager = null;
            }
        }

        /// <summary>
        /// Releases the context menu's manager when the view loses focus, as MouseDown does.
        /// </summary>
        private void GridView_LostFocus(object sender, EventArgs e)
        {
            if (Grid.MenuManager != null)
            {
                Grid.MenuManager.DisposeManager();
                Grid.MenuManager = null;
            }
        }

        #endregion ICopyPasteGridEditor

        #region Controls..............

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private DevExpress.XtraGrid.GridControl Grid;
        private DevExpress.XtraGrid.Views.Grid.GridView GridView;
        private DevExpress.XtraLayout.LayoutControl LayoutProperty;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Designer setup: the grid and the layout control are both children of the editor.
        /// DoInterface later repositions the grid and brings it to the front, and
        /// BuildZeroDimension fills the layout control and hides the grid.
        /// </summary>
        private void InitializeComponent()
        {
            this.Grid = new DevExpress.XtraGrid.GridControl();
            this.GridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.LayoutProperty = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            ((System.ComponentModel.ISupportInitialize)(this.Grid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutProperty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            this.SuspendLayout();
            // 
            // Grid
            // 
            this.Grid.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.Grid.Location = new System.Drawing.Point(198, 56);
            this.Grid.MainView = this.GridView;
            this.Grid.Name = "Grid";
            this.Grid.Size = new System.Drawing.Size(394, 444);
            this.Grid.TabIndex = 15;
            this.Grid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.GridView});
            this.Grid.ProcessGridKey += new System.Windows.Forms.KeyEventHandler(this.Grid_ProcessGridKey);
            // 
            // GridView
            // 
            this.GridView.GridControl = this.Grid;
            this.GridView.Name = "GridView";
            this.GridView.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.MouseDown;
            this.GridView.OptionsSelection.MultiSelect = true;
            this.GridView.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.GridView_PopupMenuShowing);
            this.GridView.CustomRowFilter += new DevExpress.XtraGrid.Views.Base.RowFilterEventHandler(this.GridView_CustomRowFilter);
            this.GridView.MouseDown += new MouseEventHandler(this.GridView_MouseDown);
            this.GridView.LostFocus += new EventHandler(this.GridView_LostFocus);
            // 
            // LayoutProperty
            // 
            this.LayoutProperty.AllowCustomization = false;
            this.LayoutProperty.Location = new System.Drawing.Point(56, 72);
            this.LayoutProperty.Name = "LayoutProperty";
            this.LayoutProperty.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1135, 176, 250, 350);
            this.LayoutProperty.Root = this.layoutControlGroup3;
            this.LayoutProperty.Size = new System.Drawing.Size(386, 370);
            this.LayoutProperty.TabIndex = 16;
            this.LayoutProperty.Text = "layoutControl";
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup3.GroupBordersVisible = false;
            this.layoutControlGroup3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup3.Name = "layoutControlGroup1";
            this.layoutControlGroup3.Size = new System.Drawing.Size(386, 370);
            this.layoutControlGroup3.TextVisible = false;
            // 
            // MultiDimensionalParameterEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.Grid);
            this.Controls.Add(this.LayoutProperty);
            this.Name = "MultiDimensionalParameterEditor";
            this.Size = new System.Drawing.Size(616, 544);
            ((System.ComponentModel.ISupportInitialize)(this.Grid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutProperty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion Controls..............
    }
}
