/*
 * Shows a list of robotic components, filtered by mark and by name and split into pages, in one of
 * two grid editors: a card editor or a layout editor. Init sorts the components by name and copies
 * them into _DataList, seeds P1..P5 from the parameter defaults and may read the page size from
 * RCL.ini. It then calls DoInterface, which binds both editors to one shared _DisplayedDataList.
 * Data moves from _DataList through FilterDataList into _FilteredDataList, and RefreshInternal
 * then copies one page of that into _DisplayedDataList. The filter properties, bound to the mark
 * selector and name box, and the Next/Previous buttons drive that chain. Init must run before any
 * other member, because the editors and lists are created there.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Solrozo.BaseUI.Factory;
using Solrozo.NetKernel;
using TranslationManager = Solrozo.NetKernel.TranslationManager;
using Solrozo.NetKernel.IniFile;
using Solrozo.NetKernel.UnitConverters;
using DevExpress.XtraEditors;
using Solrozo.BaseUI.Component;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Card;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraGrid.Views.Layout.Events;
using System.Drawing;
using DevExpress.XtraEditors.ViewInfo;
using System.IO;
using DevExpress.XtraEditors.DXErrorProvider;
using System.Drawing.Drawing2D;
using static System.Windows.Forms.VisualStyles.VisualStyleElement;
using System.Linq.Expressions;
using System.Collections;

namespace Zalvarix.RoboticComponentManager
{
    /// <summary>
    /// Items are cast with "as RoboticComponent" for images and parameter lists, so each D used
    /// with this control must be a RoboticComponent instance.
    /// </summary>
    internal class RoboticComponentControl<D> : DevExpress.XtraEditors.XtraUserControl, INotifyPropertyChanged where D : IRoboticComponent
    {
        /// <summary>
        /// Every component passed to Init, sorted by name; filtering never removes items from this
        /// list.
        /// </summary>
        private BindingList<D> _DataList;
        /// <summary>
        /// Holds only the current page; this one instance is bound to both editors and is cleared
        /// and refilled in place by RefreshInternal.
        /// </summary>
        private BindingList<D> _DisplayedDataList = new BindingList<D>();
        /// <summary>
        /// Is the very same instance as _DataList when both filters are empty, otherwise a new list
        /// built by FilterDataList.
        /// </summary>
        private BindingList<D> _FilteredDataList;
        private GridCardEditor _CardEditor;
        private GridLayoutEditor _LayoutEditor;
        private IUnitSystem _UnitSystem;
        private IEnumerable<KeyValuePair<string, string>> _MarkList;
        private IEnumerable<KeyValuePair<string, string>> _ControllerList;
        /// <summary>
        /// An empty string means no mark filter; the same holds for _CurrentName below.
        /// </summary>
        private string _CurrentMarkKey = "";
        private string _CurrentName = "";
        /// <summary>
        /// Starts false, so the layout editor is shown; only BtnChangeView_Click flips it.
        /// </summary>
        private bool _ModeCard;
        /// <summary>
        /// Fill drawn over the focused card in the layout view.
        /// </summary>
        private Color _SelectionColor = Color.LightBlue;
        private Color _BuiltInColor = Color.PaleGreen;
        private Color _CustomizedColor = Color.LemonChiffon;
        /// <summary>
        /// Caption text brushes: green for built-in components, orange for customized ones.
        /// </summary>
        private Brush _BuiltInBrush = Brushes.Green;
        private Brush _CustomizedBrush = Brushes.Orange;
        /// <summary>
        /// Zero-based index of the page currently copied into _DisplayedDataList.
        /// </summary>
        int _CurrentPage = 0;
        /// <summary>
        /// Items per page; 25 unless RCL.ini supplies RCPerPage.
        /// </summary>
        int _PageSize = 25;

        public RoboticComponentControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Stores the unit system and lookup lists, builds the sorted working list, reads the page
        /// size and then builds the interface, which also performs the first filter and page fill.
        /// </summary>
        public void Init(IUnitSystem unitSystem, BindingList<D> dataList, IEnumerable<KeyValuePair<string, string>> markList, IEnumerable<KeyValuePair<string, string>> controllerList)
        {
            this._UnitSystem = unitSystem;
            this._MarkList = markList;
            this._ControllerList = controllerList;

            _DataList = new BindingList<D>();
            // Sorting happens once here; filtering and paging keep this order.
            foreach (D rc in dataList.OrderBy(rc => rc.Name))
            {
                // Only the first five parameters get a slot: with three parameters P1..P3 get
                // their defaults and P4, P5 are left as they were.
                int paramCount = rc.ParameterList.Count;
                if (paramCount > 0)
                    rc.P1 = rc.ParameterList.ElementAt(0).DefaultValue;
                if (paramCount > 1)
                    rc.P2 = rc.ParameterList.ElementAt(1).DefaultValue;
                if (paramCount > 2)
                    rc.P3 = rc.ParameterList.ElementAt(2).DefaultValue;
                if (paramCount > 3)
                    rc.P4 = rc.ParameterList.ElementAt(3).DefaultValue;
                if (paramCount > 4)
                    rc.P5 = rc.ParameterList.ElementAt(4).DefaultValue;

                _DataList.Add(rc);
            }

            // RCL.ini is looked for next to the executing assembly; any exception while reading or
            // converting is swallowed and leaves _PageSize at 25.
            try
            {
                string iniFilePath = Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), "RCL.ini");
                if (File.Exists(iniFilePath))
                {
                    IniFile iniFile = new IniFile(iniFilePath);
                    if (iniFile.HasSection("General") && iniFile.HasParameter("General", "RCPerPage"))
                        _PageSize = Convert.ToInt32(iniFile.GetValueOrDefault("General", "RCPerPage", "25"));
                }
            }
            catch (Exception) { }

            // Must come after _PageSize is read, since DoInterface already computes the first page
            // with it.
            DoInterface();

            // Lets the items on the last shown page get SetImage(false) when the control goes
            // away.
            this.Disposed += RoboticComponentControl_Disposed;
        }

        /// <summary>
        /// Forwards to the card editor, so it can only be used after Init.
        /// </summary>
        public int CardWidth
        {
            get { return _CardEditor.CardWidth; }
            set { _CardEditor.CardWidth = value; }
        }
        /// <summary>
        /// Bound two-way to the mark selector; a change refilters, which also sends the view back
        /// to page 0, then refreshes and notifies the binding.
        /// </summary>
        public string CurrentMarkKey
        {
            get { return _CurrentMarkKey; }
            set
            {
                if (_CurrentMarkKey != value)
                {
                    _CurrentMarkKey = value;
                    FilterDataList();
                    RefreshInternal();
                    NotifyPropertyChanged("CurrentMarkKey");
                }
            }
        }
        /// <summary>
        /// Bound to the name text box; behaves like CurrentMarkKey, matching a case-insensitive
        /// substring of Name.
        /// </summary>
        public string CurrentName
        {
            get { return _CurrentName; }
            set
            {
                if (_CurrentName != value)
                {
                    _CurrentName = value;
                    FilterDataList();
                    RefreshInternal();
                    NotifyPropertyChanged("CurrentName");
                }
            }
        }
        /// <summary>
        /// Refreshes only when the page really changes, but raises PropertyChanged on every set,
        /// even with the same value.
        /// </summary>
        public int CurrentPage
        {
            get
            {
                return _CurrentPage;
            }
            set
            {
                if (_CurrentPage != value)
                {
                    _CurrentPage = value;
                    RefreshInternal();
                }
                NotifyPropertyChanged("CurrentPage");
            }
        }
        /// <summary>
        /// Raises PropertyChanged for the data bindings created in DoInterface.
        /// </summary>
        protected void NotifyPropertyChanged(string info)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(info));
            }
        }
        public event PropertyChangedEventHandler PropertyChanged;

        #region DoInterface()

        /// <summary>
        /// Builds both editors with largely the same lookup, visibility, editability and validation
        /// handlers. They differ in caption format ({2} for cards, {3} for layout), in caption
        /// drawing, and in the layout editor's per-card field layout, sorting and filtering. It
        /// then binds the filter controls and shows the first page.
        /// </summary>
        private void DoInterface()
        {
            // The toggle gets translated text but stays hidden, so the layout view remains the one
            // shown unless the button is made visible.
            this.BtnChangeView.Text = TranslationManager.Translate.Format("Zalvarix.RoboticComponentManager", "70", "Layout/Card", new object[0]);
            this.BtnChangeView.Visible = false;

            // the card view to display one by one item
            _CardEditor = new GridCardEditor();
            _CardEditor.Dock = DockStyle.Fill;
            _CardEditor.LongLookupDataRequired += CardEditor_LongLookupDataRequired;
            _CardEditor.LookupDataRequired += CardEditor_LookupDataRequired;
            _CardEditor.IsFieldVisibleRequired += CardEditor_IsFieldVisibleRequired;
            _CardEditor.IsCellEditableRequired += CardEditor_IsCellEditableRequired;
            _CardEditor.CustomDrawCardCaption += CardEditor_CustomDrawCardCaption;
            _CardEditor.ValidatingEditor += LayoutEditor_ValidatingEditor;
            // Both editors are bound to the same _DisplayedDataList, so refilling it updates
            // whichever one is on screen.
            _CardEditor.SetDataSource(this._DisplayedDataList, _UnitSystem);
            _CardEditor.HidePropertyCaption("Image");
            _CardEditor.FieldAutoHeight = true;
            _CardEditor.CardCaptionFormat = "{2}";

            this.CardViewPanel.Controls.Clear();
            this.CardViewPanel.Controls.Add(this._CardEditor);

            // the layout view, all the items in a list
            _LayoutEditor = new GridLayoutEditor();
            _LayoutEditor.Dock = DockStyle.Fill;
            _LayoutEditor.LongLookupDataRequired += CardEditor_LongLookupDataRequired;
            _LayoutEditor.LookupDataRequired += CardEditor_LookupDataRequired;
            _LayoutEditor.IsCellEditableRequired += CardEditor_IsCellEditableRequired;
            _LayoutEditor.IsFieldVisibleRequired += CardEditor_IsFieldVisibleRequired;
            _LayoutEditor.CustomDrawCardCaption += LayoutEditor_CustomDrawCardCaption;
            _LayoutEditor.CustomDrawCard += LayoutEditor_CustomDrawCard;
            _LayoutEditor.CustomCardLayout += LayoutEditor_CustomCardLayout;
            _LayoutEditor.ValidatingEditor += LayoutEditor_ValidatingEditor;
            _LayoutEditor.SetDataSource(this._DisplayedDataList, _UnitSystem);
            _LayoutEditor.HidePropertyCaption("Image");
            _LayoutEditor.CardCaptionFormat = "{3}";
            _LayoutEditor.ShowFilterPanelMode();
            _LayoutEditor.AllowSort = true;
            _LayoutEditor.AllowFilter = true;


            // Whatever was added above is cleared again; the panel ends up holding only the editor
            // that matches _ModeCard.
            this.CardViewPanel.Controls.Clear();
            if (_ModeCard)
                this.CardViewPanel.Controls.Add(this._CardEditor);
            else
                this.CardViewPanel.Controls.Add(this._LayoutEditor);

            // OnPropertyChanged update mode pushes every selection change straight through the
            // CurrentMarkKey setter, so the list refilters right away.
            ControlFactory.GetLabeledEnumSelector(this._MarkList, "CurrentMarkKey", this.MarkLabelPanel, TranslationManager.Translate.Format("Zalvarix.RoboticComponentManager", "4", "Marque", new object[0]), this.MarkPanel, (object)this, "CurrentMarkKey", (System.ComponentModel.CancelEventHandler)null, (DXErrorProvider)null, false, DataSourceUpdateMode.OnPropertyChanged, (EventHandler)null);

            // Bound the same way, so each edit of the name box goes through CurrentName and
            // refilters the list.
            ControlFactory.GetLabeledTextBox("CurrentName", this.NameLabelPanel, TranslationManager.Translate.Format("Zalvarix.RoboticComponentManager", "3", "Nom", new object[0]), this.NamePanel, (object)this, "CurrentName", (IUnitSystemConverter)null, (System.ComponentModel.CancelEventHandler)null, (DXErrorProvider)null, false, DataSourceUpdateMode.OnPropertyChanged);

            // FilterDataList must run first, because RefreshInternal reads _FilteredDataList,
            // which is null until then.
            FilterDataList();
            RefreshInternal();

        }
        #endregion DoInterface()

        // to pagination with big files
        private void RoboticComponentControl_Disposed(object sender, EventArgs e)
        {
            // Calls SetImage(false) on the items of the page shown when the control is disposed.
            AllocateDispose(false);
        }
        /// <summary>
        /// Passes the flag to SetImage on every item of the current page, matching the true/false
        /// calls RefreshInternal makes when items enter and leave a page.
        /// </summary>
        private void AllocateDispose(bool allocateDispose)
        {
            foreach (D item in _DisplayedDataList)
                (item as RoboticComponent).SetImage(allocateDispose);
        }
        /// <summary>
        /// Maps the edited property P1..P5 to the parameter at index 0..4 and rejects values
        /// outside [MinValue, MaxValue] with a translated message. For example, with Min 0 and Max
        /// 10, entering 12 sets the max message and Valid = false. Properties other than P1..P5 are
        /// never checked.
        /// </summary>
        private void LayoutEditor_ValidatingEditor(object sender, ValidatingEditorEventArgs e)
        {
            IParameter parameter = null;
            // The item is taken from the layout editor's selection, whichever editor raised the
            // event; with nothing selected no check is made.
            IRoboticComponent item = (IRoboticComponent)_LayoutEditor.GetSelectedItemList<D>().FirstOrDefault();
            if (item != null)
            {
                if (e.PropertyName == "P1")
                    parameter = item.ParameterList.ElementAt(0);
                else if (e.PropertyName == "P2")
                    parameter = item.ParameterList.ElementAt(1);
                else if (e.PropertyName == "P3")
                    parameter = item.ParameterList.ElementAt(2);
                else if (e.PropertyName == "P4")
                    parameter = item.ParameterList.ElementAt(3);
                else if (e.PropertyName == "P5")
                    parameter = item.ParameterList.ElementAt(4);
            }

            if (parameter != null)
            {
                double value = Convert.ToDouble(e.Value);
                if (value < parameter.MinValue)
                {
                    e.ErrorText = TranslationManager.Translate.Format("Zalvarix.RoboticComponentManager", "78", "Valeur est inferieure a la valeur min.", new object[0]);
                    e.Valid = false;
                }
                // Checked after the min test, so if both fail the max message is the one that
                // remains.
                if (value > parameter.MaxValue)
                {
                    e.ErrorText = TranslationManager.Translate.Format("Zalvarix.RoboticComponentManager", "79", "Valeur est superieure a la valeur max.", new object[0]);
                    e.Valid = false;
                }
            }
        }
        /// <summary>
        /// Runs per card. It shows only as many P fields as the component has parameters: with two
        /// parameters P1 and P2 are visible and P3 to P5 are hidden. It also titles each visible P
        /// column with that parameter's full caption in the current unit system.
        /// </summary>
        private void LayoutEditor_CustomCardLayout(object sender, LayoutViewCustomCardLayoutEventArgs e)
        {
            D data = _LayoutEditor.GetRowData<D>(e.RowHandle);
            IParameterList lst = (data as RoboticComponent).ParameterList;
            int count = lst.Count;
            e.CardDifferences.AddItemDifference("layoutViewField_colP1", LayoutItemDifferenceType.ItemVisibility, count >= 1);
            e.CardDifferences.AddItemDifference("layoutViewField_colP2", LayoutItemDifferenceType.ItemVisibility, count >= 2);
            e.CardDifferences.AddItemDifference("layoutViewField_colP3", LayoutItemDifferenceType.ItemVisibility, count >= 3);
            e.CardDifferences.AddItemDifference("layoutViewField_colP4", LayoutItemDifferenceType.ItemVisibility, count >= 4);
            e.CardDifferences.AddItemDifference("layoutViewField_colP5", LayoutItemDifferenceType.ItemVisibility, count >= 5);

            if (count >= 1)
            {
                IParameter p = lst.ElementAt(0);
                _LayoutEditor.SetColumnTitle("P1", p.GetFullCaption(_UnitSystem));
            }

            if (count >= 2)
            {
                IParameter p = lst.ElementAt(1);
                _LayoutEditor.SetColumnTitle("P2", p.GetFullCaption(_UnitSystem));
            }

            if (count >= 3)
            {
                IParameter p = lst.ElementAt(2);
                _LayoutEditor.SetColumnTitle("P3", p.GetFullCaption(_UnitSystem));
            }

            if (count >= 4)
            {
                IParameter p = lst.ElementAt(3);
                _LayoutEditor.SetColumnTitle("P4", p.GetFullCaption(_UnitSystem));
            }

            if (count >= 5)
            {
                IParameter p = lst.ElementAt(4);
                _LayoutEditor.SetColumnTitle("P5", p.GetFullCaption(_UnitSystem));
            }
        }
        /// <summary>
        /// Draws the card caption by hand: widens the bounds by 1 px on each side, fills light blue
        /// when focused, then writes the text in green for built-in or orange for customized.
        /// Setting Handled stops the default caption drawing.
        /// </summary>
        private void CardEditor_CustomDrawCardCaption(object sender, MyCardCaptionCustomDrawEventArgs e)
        {
            Rectangle captionBorderRect = e.Args.Bounds;
            captionBorderRect.Inflate(1, 0);
            if (e.IsFocused)
            {
                e.Args.Cache.FillRectangle(Brushes.LightBlue, captionBorderRect);
            }

            D r = _CardEditor.GetRowData<D>(e.Args.RowHandle);

            e.Args.Appearance.DrawString(e.Args.Cache, e.CaptionCard, captionBorderRect, r.BuiltIn ? _BuiltInBrush : _CustomizedBrush);
            e.Args.Handled = true;
        }
        /// <summary>
        /// Same colouring as the card view, but here the caption bounds shrink by 1 px at top and
        /// bottom.
        /// </summary>
        private void LayoutEditor_CustomDrawCardCaption(object sender, LayoutViewCustomDrawCardCaptionEventArgs e)
        {
            Rectangle captionBorderRect = e.CaptionBounds;
            captionBorderRect.Inflate(0, -1);
            if (e.IsFocused)
            {
                e.Cache.FillRectangle(Brushes.LightBlue, captionBorderRect);
            }

            D r = _LayoutEditor.GetRowData<D>(e.RowHandle);
            e.Appearance.DrawString(e.Cache, e.CardCaption, captionBorderRect, r.BuiltIn ? _BuiltInBrush : _CustomizedBrush);

            e.Handled = true;
        }
        /// <summary>
        /// Unfocused cards return early without Handled, so the grid draws them itself. The focused
        /// card gets its default drawing first and then a _SelectionColor fill inset by 1 px.
        /// </summary>
        private void LayoutEditor_CustomDrawCard(object sender, LayoutViewCustomDrawCardBackgroundEventArgs e)
        {
            if (!e.IsFocused)
                return;
            e.DefaultDraw();
            using (SolidBrush b = new SolidBrush(_SelectionColor))
            {
                e.Cache.FillRectangle(b, Rectangle.Inflate(e.Bounds, -1, -1));
            };
        }
        /// <summary>
        /// Rebuilds _FilteredDataList from _DataList. The mark must match exactly, and the name
        /// filter is a case-insensitive substring test, so "arm" matches "RoboArm 3". Both filters
        /// must pass. It then shows or hides the paging controls and goes back to the first page.
        /// </summary>
        private void FilterDataList()
        {
            if (string.IsNullOrEmpty(_CurrentMarkKey) && string.IsNullOrEmpty(_CurrentName))
                _FilteredDataList = _DataList;
            else
            {
                _FilteredDataList = new BindingList<D>();
                foreach (D rc in _DataList)
                {
                    if (string.IsNullOrEmpty(_CurrentMarkKey) || rc.MarkKey == _CurrentMarkKey)
                        if (string.IsNullOrEmpty(_CurrentName) || rc.Name.ToLower().Contains(_CurrentName.ToLower()))
                            _FilteredDataList.Add(rc);
                }
            }

            // Paging controls appear only when there is more than one page: 26 items with 25 per
            // page shows them, 25 items hides them.
            BtnNext.Visible = _FilteredDataList.Count > _PageSize;
            BtnPrevious.Visible = BtnNext.Visible;
            PageLabelPanel.Visible = BtnNext.Visible;
            // Goes through the setter, which refreshes only if the page was not already 0; that is
            // why callers still call RefreshInternal afterwards.
            CurrentPage = 0;
        }

        /// <summary>
        /// Met à jours _DisplayedDataList de manière à afficher au plus _PageSize elements dans la card
        /// </summary>
        private void RefreshInternal()
        {
            // Items leaving the page get SetImage(false) before the list is cleared, so only one
            // page at a time has had SetImage(true).
            foreach (D rc in _DisplayedDataList)
                (rc as RoboticComponent).SetImage(false);
            _DisplayedDataList.Clear();
            int count = _FilteredDataList.Count;
            // Copies indices from PageSize*page up to, but not including, the smaller of count and
            // PageSize*(page+1). With 60 items, 25 per page and page 2, that is indices 50..59, so
            // 10 items.
            for (int i = _PageSize * _CurrentPage; i < count && i < _PageSize * (_CurrentPage + 1); i++)
            {
                D rc = _FilteredDataList.ElementAt(i);
                (rc as RoboticComponent).SetImage(true);
                _DisplayedDataList.Add(rc);
            }

            // Only the layout editor is given the data source again here; the card editor keeps
            // the same list instance it was bound to.
            _LayoutEditor.SetDataSource(_DisplayedDataList, _UnitSystem);

            // Next stays enabled while items remain past this page: 60 items on page 1 gives 50 <
            // 60, so enabled; on page 2, 75 < 60 is false.
            BtnNext.Enabled = (CurrentPage + 1) * _PageSize < _FilteredDataList.Count;
            BtnPrevious.Enabled = CurrentPage > 0;
            if (PageLabelPanel.Visible)
            {
                // Rounds up: 60 / 25 = 2 with remainder 10, so 3 pages, and page 2 is labelled
                // "Page 3/3".
                int totalPage = count / _PageSize;
                if (count % _PageSize > 0)
                    totalPage++;
                ControlFactory.GetLabel(TranslationManager.Translate.Format("Zalvarix.RoboticComponentManager", "80", "Page {0}/{1}", new object[2] { CurrentPage + 1, totalPage }), PageLabelPanel, null);
            }
        }
        /// <summary>
        /// Only the five parameter slots can be edited; every other field is read-only in both
        /// editors.
        /// </summary>
        private void CardEditor_IsCellEditableRequired(object sender, IsCellEditableRequiredArgs e)
        {
            e.Editable = (e.PropertyName == "P1" || e.PropertyName == "P2" || e.PropertyName == "P3" || e.PropertyName == "P4" || e.PropertyName == "P5");
        }
        /// <summary>
        /// MarkKey is shown only when a mark list was given to Init, and Name, FileToImport,
        /// Visible and Version are always hidden. Any other field keeps the editor's default
        /// visibility.
        /// </summary>
        private void CardEditor_IsFieldVisibleRequired(object sender, IsFieldVisibleRequiredArgs e)
        {
            if (e.PropertyName == "MarkKey")
                e.Visible = (this._MarkList != null);
            if (e.PropertyName == "Name" || e.PropertyName == "FileToImport" || e.PropertyName == "Visible" || e.PropertyName == "Version")
                e.Visible = false;
        }
        /// <summary>
        /// Supplies the choices for long-keyed lookup fields. Enum values cast to long serve as
        /// keys with translated labels, and AxisNb (1 to 7) and StationNb (1 to 4) get fixed number
        /// choices. For any other property DataList is left untouched.
        /// </summary>
        private void CardEditor_LongLookupDataRequired(object sender, LongLookupDataRequiredArgs e)
        {
            if (e.PropertyName == "AttachStatus")
            {
                List<KeyValuePair<long, string>> asDico = new List<KeyValuePair<long, string>>();
                asDico.Add(new KeyValuePair<long, string>((long)AttachStatus.Ceiling, TranslationManager.Translate.Format("Zalvarix.RoboticComponentManager", "5", "Plafond", new object[0])));
                asDico.Add(new KeyValuePair<long, string>((long)AttachStatus.Floor, TranslationManager.Translate.Format("Zalvarix.RoboticComponentManager", "6", "Sol", new object[0])));
                asDico.Add(new KeyValuePair<long, string>((long)AttachStatus.Wall, TranslationManager.Translate.Format("Zalvarix.RoboticComponentManager", "7", "Mur", new object[0])));
                asDico.Add(new KeyValuePair<long, string>((long)AttachStatus.Indifferent, TranslationManager.Translate.Format("Zalvarix.RoboticComponentManager", "8", "Indifferent", new object[0])));
                e.DataList = asDico;
            }

            if (e.PropertyName == "ToolType")
            {
                List<KeyValuePair<long, string>> ttDico = new List<KeyValuePair<long, string>>();
                ttDico.Add(new KeyValuePair<long, string>((long)ToolType.MIG, TranslationManager.Translate.Format("Zalvarix.RoboticComponentManager", "9", "MIG", new object[0])));
                ttDico.Add(new KeyValuePair<long, string>((long)ToolType.TIG, TranslationManager.Translate.Format("Zalvarix.RoboticComponentManager", "10", "TIG", new object[0])));
                ttDico.Add(new KeyValuePair<long, string>((long)ToolType.Laser, TranslationManager.Translate.Format("Zalvarix.RoboticComponentManager", "11", "Laser", new object[0])));
                ttDico.Add(new KeyValuePair<long, string>((long)ToolType.Plasma, TranslationManager.Translate.Format("Zalvarix.RoboticComponentManager", "12", "Plasma", new object[0])));
                ttDico.Add(new KeyValuePair<long, string>((long)ToolType.Oxy, TranslationManager.Translate.Format("Zalvarix.RoboticComponentManager", "13", "Oxy", new object[0])));
                ttDico.Add(new KeyValuePair<long, string>((long)ToolType.JetEau, TranslationManager.Translate.Format("Zalvarix.RoboticComponentManager", "14", "Jet d'eau", new object[0])));
                ttDico.Add(new KeyValuePair<long, string>((long)ToolType.Collage, TranslationManager.Translate.Format("Zalvarix.RoboticComponentManager", "15", "Collage", new object[0])));
                ttDico.Add(new KeyValuePair<long, string>((long)ToolType.Ventouse, TranslationManager.Translate.Format("Zalvarix.RoboticComponentManager", "16", "Ventouse", new object[0])));
                ttDico.Add(new KeyValuePair<long, string>((long)ToolType.Pince, TranslationManager.Translate.Format("Zalvarix.RoboticComponentManager", "17", "Pince", new object[0])));
                ttDico.Add(new KeyValuePair<long, string>((long)ToolType.SpotWelding, TranslationManager.Translate.Format("Zalvarix.RoboticComponentManager", "89", "SpotWelding", new object[0])));
                ttDico.Add(new KeyValuePair<long, string>((long)ToolType.Other, TranslationManager.Translate.Format("Zalvarix.RoboticComponentManager", "18", "Autre", new object[0])));
                e.DataList = ttDico;
            }


            if (e.PropertyName == "AxisType")
            {
                List<KeyValuePair<long, string>> atDico = new List<KeyValuePair<long, string>>();
                atDico.Add(new KeyValuePair<long, string>((long)AxisType.Translation, TranslationManager.Translate.Format("Zalvarix.RoboticComponentManager", "19", "Translation", new object[0])));
                atDico.Add(new KeyValuePair<long, string>((long)AxisType.Rotation, TranslationManager.Translate.Format("Zalvarix.RoboticComponentManager", "20", "Rotation", new object[0])));
                atDico.Add(new KeyValuePair<long, string>((long)AxisType.Mixed, TranslationManager.Translate.Format("Zalvarix.RoboticComponentManager", "21", "Mixte", new object[0])));
                e.DataList = atDico;
            }

            if (e.PropertyName == "FunctionType")
            {
                List<KeyValuePair<long, string>> ftDico = new List<KeyValuePair<long, string>>();
                ftDico.Add(new KeyValuePair<long, string>((long)FunctionType.MeasuringProbeMechanic, TranslationManager.Translate.Format("Zalvarix.RoboticComponentManager", "22", "Palpage mecanique", new object[0])));
                ftDico.Add(new KeyValuePair<long, string>((long)FunctionType.MeasuringProbeLaser, TranslationManager.Translate.Format("Zalvarix.RoboticComponentManager", "23", "Palpage laser", new object[0])));
                ftDico.Add(new KeyValuePair<long, string>((long)FunctionType.MeasuringProbeLaserAndVisionSystem, TranslationManager.Translate.Format("Zalvarix.RoboticComponentManager", "24", "Suivi joint et palpage laser", new object[0])));
                ftDico.Add(new KeyValuePair<long, string>((long)FunctionType.Other, TranslationManager.Translate.Format("Zalvarix.RoboticComponentManager", "18", "Autre", new object[0])));
                e.DataList = ftDico;
            }

            if (e.PropertyName == "AxisNb")
            {
                List<KeyValuePair<long, string>> anDico = new List<KeyValuePair<long, string>>();
                anDico.Add(new KeyValuePair<long, string>(1, "1"));
                anDico.Add(new KeyValuePair<long, string>(2, "2"));
                anDico.Add(new KeyValuePair<long, string>(3, "3"));
                anDico.Add(new KeyValuePair<long, string>(4, "4"));
                anDico.Add(new KeyValuePair<long, string>(5, "5"));
                anDico.Add(new KeyValuePair<long, string>(6, "6"));
                anDico.Add(new KeyValuePair<long, string>(7, "7"));
                e.DataList = anDico;
            }

            if (e.PropertyName == "StationNb")
            {
                List<KeyValuePair<long, string>> anDico = new List<KeyValuePair<long, string>>();
                anDico.Add(new KeyValuePair<long, string>(1, "1"));
                anDico.Add(new KeyValuePair<long, string>(2, "2"));
                anDico.Add(new KeyValuePair<long, string>(3, "3"));
                anDico.Add(new KeyValuePair<long, string>(4, "4"));
                e.DataList = anDico;
            }
        }

        /// <summary>
        /// Copies the mark or controller pairs from Init into a new list on each request; a MarkKey
        /// request with no mark list leaves DataList untouched.
        /// </summary>
        private void CardEditor_LookupDataRequired(object sender, LookupDataRequiredArgs e)
        {
            if (e.PropertyName == "MarkKey" && this._MarkList != null)
            {
                List<KeyValuePair<string, string>> dico = new List<KeyValuePair<string, string>>();
                foreach (KeyValuePair<string, string> m in this._MarkList)
                {
                    dico.Add(new KeyValuePair<string, string>(m.Key, m.Value));
                }
                e.DataList = dico;
            }

            if (e.PropertyName == "ControllerKey")
            {
                List<KeyValuePair<string, string>> dico = new List<KeyValuePair<string, string>>();
                foreach (KeyValuePair<string, string> c in this._ControllerList)
                {
                    dico.Add(new KeyValuePair<string, string>(c.Key, c.Value));
                }
                e.DataList = dico;
            }
        }
        /// <summary>
        /// First selected item of whichever editor _ModeCard picks, or default(D) when nothing is
        /// selected.
        /// </summary>
        public D SelectedCard
        {
            get
            {
                D data;
                if (this._ModeCard)
                    data = _CardEditor.GetSelectedItemList<D>().FirstOrDefault();
                else
                    data = _LayoutEditor.GetSelectedItemList<D>().FirstOrDefault();
                return data;
            }
        }
        /// <summary>
        /// Only swaps which editor sits in the panel; both keep their bindings, so no data is
        /// reloaded.
        /// </summary>
        private void BtnChangeView_Click(object sender, EventArgs e)
        {
            this._ModeCard = !this._ModeCard;
            this.CardViewPanel.Controls.Clear();
            if (this._ModeCard)
            {
                CardViewPanel.Controls.Add(this._CardEditor);
            }
            else
            {
                CardViewPanel.Controls.Add(this._LayoutEditor);
            }
        }
        /// <summary>
        /// Uses the same test that sets BtnNext.Enabled; going through the CurrentPage setter
        /// triggers the refresh.
        /// </summary>
        private void BtnNext_Click(object sender, EventArgs e)
        {
            if (_FilteredDataList.Count > (CurrentPage + 1) * _PageSize)
                CurrentPage++;
        }
        /// <summary>
        /// Stops at the first page; the setter does the refresh.
        /// </summary>
        private void BtnPrevious_Click(object sender, EventArgs e)
        {
            if (CurrentPage > 0)
                CurrentPage--;
        }

        #region Component Designer generated code

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes designer components only; page images are handled by the Disposed handler
        /// attached in Init.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the placeholder panels that ControlFactory fills in DoInterface, the panel that
        /// hosts an editor, and the paging buttons.
        /// </summary>
        private void InitializeComponent()
        {
            this.CardViewPanel = new System.Windows.Forms.Panel();
            this.BtnChangeView = new DevExpress.XtraEditors.SimpleButton();
            this.MarkPanel = new System.Windows.Forms.Panel();
            this.MarkLabelPanel = new System.Windows.Forms.Panel();
            this.NamePanel = new System.Windows.Forms.Panel();
            this.NameLabelPanel = new System.Windows.Forms.Panel();
            this.BtnNext = new DevExpress.XtraEditors.SimpleButton();
            this.BtnPrevious = new DevExpress.XtraEditors.SimpleButton();
            this.PageLabelPanel = new System.Windows.Forms.Panel();
            this.SuspendLayout();
            // 
            // CardViewPanel
            // 
            this.CardViewPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.CardViewPanel.Location = new System.Drawing.Point(8, 48);
            this.CardViewPanel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.CardViewPanel.Name = "CardViewPanel";
            this.CardViewPanel.Size = new System.Drawing.Size(889, 449);
            this.CardViewPanel.TabIndex = 27;
            // 
            // BtnChangeView
            // 
            this.BtnChangeView.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnChangeView.Location = new System.Drawing.Point(721, 10);
            this.BtnChangeView.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.BtnChangeView.Name = "BtnChangeView";
            this.BtnChangeView.Size = new System.Drawing.Size(168, 30);
            this.BtnChangeView.TabIndex = 28;
            this.BtnChangeView.Text = "Modifier affichage";
            this.BtnChangeView.Click += new System.EventHandler(this.BtnChangeView_Click);
            // 
            // MarkPanel
            // 
            this.MarkPanel.Location = new System.Drawing.Point(65, 10);
            this.MarkPanel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MarkPanel.Name = "MarkPanel";
            this.MarkPanel.Size = new System.Drawing.Size(134, 30);
            this.MarkPanel.TabIndex = 30;
            // 
            // MarkLabelPanel
            // 
            this.MarkLabelPanel.Location = new System.Drawing.Point(8, 10);
            this.MarkLabelPanel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MarkLabelPanel.Name = "MarkLabelPanel";
            this.MarkLabelPanel.Size = new System.Drawing.Size(57, 30);
            this.MarkLabelPanel.TabIndex = 29;
            // 
            // NamePanel
            // 
            this.NamePanel.Location = new System.Drawing.Point(289, 7);
            this.NamePanel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.NamePanel.Name = "NamePanel";
            this.NamePanel.Size = new System.Drawing.Size(124, 32);
            this.NamePanel.TabIndex = 32;
            // 
            // NameLabelPanel
            // 
            this.NameLabelPanel.Location = new System.Drawing.Point(243, 7);
            this.NameLabelPanel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.NameLabelPanel.Name = "NameLabelPanel";
            this.NameLabelPanel.Size = new System.Drawing.Size(47, 32);
            this.NameLabelPanel.TabIndex = 31;
            // 
            // BtnNext
            // 
            this.BtnNext.Appearance.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.BtnNext.Appearance.Options.UseFont = true;
            this.BtnNext.Location = new System.Drawing.Point(576, 10);
            this.BtnNext.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.BtnNext.Name = "BtnNext";
            this.BtnNext.Size = new System.Drawing.Size(28, 20);
            this.BtnNext.TabIndex = 33;
            this.BtnNext.Text = ">";
            this.BtnNext.Click += new System.EventHandler(this.BtnNext_Click);
            // 
            // BtnPrevious
            // 
            this.BtnPrevious.Appearance.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.BtnPrevious.Appearance.Options.UseFont = true;
            this.BtnPrevious.Location = new System.Drawing.Point(472, 10);
            this.BtnPrevious.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.BtnPrevious.Name = "BtnPrevious";
            this.BtnPrevious.Size = new System.Drawing.Size(28, 20);
            this.BtnPrevious.TabIndex = 34;
            this.BtnPrevious.Text = "<";
            this.BtnPrevious.Click += new System.EventHandler(this.BtnPrevious_Click);
            // 
            // PageLabelPanel
            // 
            this.PageLabelPanel.Location = new System.Drawing.Point(512, 9);
            this.PageLabelPanel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.PageLabelPanel.Name = "PageLabelPanel";
            this.PageLabelPanel.Size = new System.Drawing.Size(56, 32);
            this.PageLabelPanel.TabIndex = 35;
            // 
            // RoboticComponentControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.PageLabelPanel);
            this.Controls.Add(this.BtnPrevious);
            this.Controls.Add(this.BtnNext);
            this.Controls.Add(this.NamePanel);
            this.Controls.Add(this.NameLabelPanel);
            this.Controls.Add(this.MarkPanel);
            this.Controls.Add(this.MarkLabelPanel);
            this.Controls.Add(this.BtnChangeView);
            this.Controls.Add(this.CardViewPanel);
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "RoboticComponentControl";
            this.Size = new System.Drawing.Size(899, 501);
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// Holds exactly one of the two editors at a time, as chosen by _ModeCard.
        /// </summary>
        private System.Windows.Forms.Panel CardViewPanel;
        private DevExpress.XtraEditors.SimpleButton BtnChangeView;
        private System.Windows.Forms.Panel MarkPanel;
        private System.Windows.Forms.Panel MarkLabelPanel;
        private System.Windows.Forms.Panel NamePanel;
        private System.Windows.Forms.Panel NameLabelPanel;
        private DevExpress.XtraEditors.SimpleButton BtnNext;
        private DevExpress.XtraEditors.SimpleButton BtnPrevious;
        /// <summary>
        /// Its Visible flag, set in FilterDataList, also tells RefreshInternal whether to redraw
        /// the page label.
        /// </summary>
        private System.Windows.Forms.Panel PageLabelPanel;
    }
}
