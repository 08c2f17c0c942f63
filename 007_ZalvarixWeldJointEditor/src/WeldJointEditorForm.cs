/*
 * Edits a joint model in place: its weld passes are listed in a grid, its section geometry is
 * picked from an enum selector and edited on the Geometry tab, and a scaled cross-section preview
 * is written to an image file and shown in a zoomable picture box. The constructor sets value
 * limits and metric unit converters, then DoInterface builds the editors, binds the grid and
 * assigns JointSectionType, which creates the geometry and its edit control. Change events from
 * the model, the geometry, each pass and the grid lead to RefreshJointModelGrid, which redraws
 * only while _DoRefresh is true. OK closes the dialog only when the model and every field
 * validator agree, and window, splitter and column sizes are saved on closing and restored at the
 * end of DoInterface.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Zalvarix.WeldJointEditor;
using Solrozo.BaseUI.Component;
using Solrozo.BaseUI.Factory;
using Solrozo.BaseUI.Utils;
using Solrozo.NetKernel.ObjectPropertiesSaver;
using Solrozo.NetKernel.TranslationManager;
using Solrozo.NetKernel.UnitConverters;
using DevExpress.XtraEditors.DXErrorProvider;
using Path = System.IO.Path;

namespace Zalvarix.WeldJointEditor;

public partial class WeldJointEditorForm : DevExpress.XtraEditors.XtraForm
{
    /// <summary>
    /// The model being edited; setters and grid edits write straight into it.
    /// </summary>
    private IJointModel _JointModel;
    private ITorchList _TorchList;
    private GridListEditor _WeldPassGrid;
    private JointPassControl _JointPassControl;
    /// <summary>
    /// Starts as Unknown so that the assignment in DoInterface differs from it and runs the setter
    /// body, unless the model's own type is also Unknown.
    /// </summary>
    private JointSectionType _JointSectionType = JointSectionType.Unknown;
    private IUnitSystemConverter _UscDistance;
    private IUnitSystemConverter _UscAngle;
    /// <summary>
    /// Scale in pixels per model unit, computed by GetScaleWindowing; the current value is only
    /// ever set equal to the initial one here.
    /// </summary>
    private double _InitialWindowing;
    private double _CurrentWindowing;
    /// <summary>
    /// Pixels left free on each side of the drawing, used both by the scale fit and by the axis
    /// ends.
    /// </summary>
    private float _Margin = 10;
    /// <summary>
    /// Copied from the picture box size on every refresh and used as the drawing size.
    /// </summary>
    private long _BitmapWidth;
    private long _BitmapHeight;
    /// <summary>
    /// Drawing target shared by the Draw methods; it only exists between its creation and disposal
    /// inside RefreshJointModelGrid.
    /// </summary>
    private Graphics _Graphic;
    /// <summary>
    /// Sheets take these brushes by index modulo the count, so sheet 0 is orange, 1 green, 2 orange
    /// again.
    /// </summary>
    private IList<Brush> _BrushList = new List<Brush> {new SolidBrush(Color.Orange), new SolidBrush(Color.Green)};
    private Brush _FontBrush = new SolidBrush(Color.Black);
    private Pen _BluePen = new(Color.Blue);
    private Pen _BlackPen = new(Color.Black);
    /// <summary>
    /// Fill of passes whose Direction is Direct; every other direction uses _IndirectBrush.
    /// </summary>
    private Brush _DirectBrush = new SolidBrush(Color.YellowGreen);
    private Brush _IndirectBrush = new SolidBrush(Color.Yellow);
    /// <summary>
    /// Used to outline the torch in DrawTorch; its width is set to 3 on each refresh.
    /// </summary>
    private Pen _AxesPen = new(Color.Brown);
    private Font _Font16 = new ("Arial", 16);
    private Font _Font12 = new ("Arial", 12);
    /// <summary>
    /// The reference orientation selector, kept so DoJointPassControl can enable or disable it.
    /// </summary>
    private Control _JointReferenceTypeControl;
    private ZoomPictureBox _ZoomPictureBox;
    /// <summary>
    /// Path of the preview file: a temporary file when no EMF name was given, deleted on close,
    /// otherwise the caller's file, which is kept.
    /// </summary>
    private string _FileImage;
    /// <summary>
    /// Overall validation flag, set true by IsValid and cleared by either field validator.
    /// </summary>
    private bool _Valid;
    /// <summary>
    /// Gates every redraw; true from the constructor only when an EMF name is given, otherwise
    /// first set by the Shown handler.
    /// </summary>
    private bool _DoRefresh;
    private string _EmfFileName = "";
    /// <summary>
    /// When true, the next refresh picks a preset view rectangle from the reference type instead of
    /// keeping the user's current zoom and pan.
    /// </summary>
    private bool _FirstRefresh = true;
    /// <summary>
    /// Allowed ranges keyed by property name; grid columns and text box names are looked up here.
    /// </summary>
    private IDictionary<string, ParameterLimitValue> _ParameterLimitValueList;
    private Rectangle _ZoomingRectangle;
    /// <summary>
    /// May be null, in which case SaveState and LoadState do nothing.
    /// </summary>
    private IPropertiesSaver _PropertiesSaver;

    /// <summary>
    /// Runs InitializeComponent; the public constructor chains to it so the designer controls exist
    /// before any of them is touched.
    /// </summary>
    private WeldJointEditorForm()
    {
        InitializeComponent();
    }

    public WeldJointEditorForm(IJointModel jointModel, ITorchList torchList, string emfFileName, IPropertiesSaver propertiesSaver) : this()
    {
        _PropertiesSaver = propertiesSaver;
        
        // Only Min and Max are read in this form; for example StartDistance must be 0 or more and
        // EndDistance 0 or less, and both bounds are inclusive.
        _ParameterLimitValueList = new Dictionary<string, ParameterLimitValue>();
        _ParameterLimitValueList.Add("Y", new ParameterLimitValue(-100, 100, 0));
        _ParameterLimitValueList.Add("Z", new ParameterLimitValue(-100, 100, 0));
        _ParameterLimitValueList.Add("DistanceToLeftFace", new ParameterLimitValue(-100, 100, 0));
        _ParameterLimitValueList.Add("DistanceToRightFace", new ParameterLimitValue(-100, 100, 0));
        _ParameterLimitValueList.Add("StartDistance", new ParameterLimitValue(0, 100000, 0));
        _ParameterLimitValueList.Add("EndDistance", new ParameterLimitValue(-100000, 0, 0));
        _ParameterLimitValueList.Add("TiltAngle", new ParameterLimitValue(-180, 180, 45));
        _ParameterLimitValueList.Add("TiltToLeftFace", new ParameterLimitValue(-180, 180, 45));
        _ParameterLimitValueList.Add("DistancePart", new ParameterLimitValue(0, 50, 0));
        _ParameterLimitValueList.Add("AreaSection", new ParameterLimitValue(1, 500, 100));
        _ParameterLimitValueList.Add("Apothem", new ParameterLimitValue(0, 50, 5));
        _ParameterLimitValueList.Add("BathAngle", new ParameterLimitValue(-180, 180, 0));

        _JointModel = jointModel;
        _TorchList = torchList;
        // Angles are edited in degrees and lengths in the metric length unit; both converters are
        // handed to the text boxes, the grid and the geometry control.
        IUnitManager unitManager = new UnitManager();
        unitManager.TryGetUnitSystem("METRIC", out var unitSystem);
        unitManager.TryGetUnitConverter("ANGLE_DEG", out var unitConverterAngle);
        unitConverterAngle.TryGetUnitSystemConverter(unitSystem, out _UscAngle);
        unitManager.TryGetUnitConverter("LENGTH", out var unitConverterDistance);
        unitConverterDistance.TryGetUnitSystemConverter(unitSystem, out _UscDistance);
        // With a caller-supplied file the preview may be drawn before the form is shown, since
        // drawing is enabled here.
        if (!String.IsNullOrEmpty(emfFileName))
        {
            _EmfFileName = emfFileName;
            _DoRefresh = true;
        }

        // Subscribed before DoInterface, so reference type changes made while the section type is
        // first applied already reach the redraw, which returns early while _DoRefresh is false.
        _JointModel.PropertyChanged += JointModel_PropertyChanged;
        DoInterface();
    }

    /// <summary>
    /// Bound to the reference selector created in DoInterface, so a user choice arrives through
    /// this setter.
    /// </summary>
    public JointReferenceType JointReferenceType
    {
        get => _JointModel.JointReferenceType;
        set
        {
            // Drawing is switched off while the model changes, because the model's change event
            // would otherwise redraw before the grid is rebound; afterwards drawing is switched on
            // whatever its earlier state and one redraw runs with a preset view.
            if (_JointModel.JointReferenceType != value)
            {
                _FirstRefresh = true;
                _DoRefresh = false;
                _JointModel.JointReferenceType = value;
                _WeldPassGrid.SetDataSource(_JointModel.WeldPassList.BindingList, _UscDistance.UnitSystem);
                _DoRefresh = true;
                RefreshJointModelGrid();
            }
        }
    }

    /// <summary>
    /// Bound to the section selector; it is also assigned once in DoInterface from the model's
    /// current type.
    /// </summary>
    public JointSectionType JointSectionType
    {
        get => _JointSectionType;
        set
        {
            if (_JointSectionType != value)
            {
                _JointSectionType = value;
                // A new geometry is created only when the chosen type differs from the model's, so
                // the initial assignment keeps the model's existing geometry. SquareButt, VGroove
                // and Lap also force the LeftFace reference, matching the disabled reference
                // selector; Unknown and any other type leave no geometry.
                if (_JointSectionType != _JointModel.JointSectionType)
                {
                    if (_JointSectionType == JointSectionType.SquareButt)
                    {
                        _JointModel.SectionGeometry = new SquareButtGeometry();
                        _JointModel.JointReferenceType = JointReferenceType.LeftFace;
                    }
                    else if (_JointSectionType == JointSectionType.VGroove)
                    {
                        _JointModel.SectionGeometry = new VGrooveGeometry();
                        _JointModel.JointReferenceType = JointReferenceType.LeftFace;

                    }
                    else if (_JointSectionType == JointSectionType.VGrooveInternal)
                    {
                        _JointModel.SectionGeometry = new VGrooveInternalGeometry();
                    }
                    else if (_JointSectionType == JointSectionType.Lap)
                    {
                        _JointModel.SectionGeometry = new LapGeometry();
                        _JointModel.JointReferenceType = JointReferenceType.LeftFace;
                    }
                    else if (_JointSectionType == JointSectionType.T)
                    {
                        _JointModel.SectionGeometry = new TGeometry();
                    }
                    else if (_JointSectionType == JointSectionType.TubeOnFlat)
                    {
                        _JointModel.SectionGeometry = new TubeOnFlatGeometry();
                    }
                    else
                    {
                        _JointModel.SectionGeometry = null;
                    }
                }
                // An empty sheet list is generated from the torch list's MaxSize, and the form
                // then listens for dimension changes of this geometry.
                if (_JointModel.SectionGeometry != null)
                {
                    if (_JointModel.SectionGeometry.WSheetList.Count == 0)
                    {
                        ((_JointModel.SectionGeometry as SectionGeometry))
                            .GenerateWSheetList(_TorchList.MaxSize);
                    }
                    _JointModel.SectionGeometry.PropertyChanged += SectionGeometry_PropertyChanged;
                }

                // A section change always returns to the preset view and rebuilds the geometry
                // edit control before redrawing.
                _FirstRefresh = true;
                DoJointPassControl();
                RefreshJointModelGrid();
            }
        }
    }

    /// <summary>
    /// Replaces the Geometry tab content with a new edit control for the current model, updates the
    /// window title with that control's caption and selects the Geometry tab.
    /// </summary>
    private void DoJointPassControl()
    {
        // The reference orientation can only be changed for sections other than SquareButt,
        // VGroove and Lap, which the JointSectionType setter pins to LeftFace.
        _JointReferenceTypeControl.Enabled = ((JointSectionType == JointSectionType.SquareButt) == false &&
                                             JointSectionType != JointSectionType.VGroove &&
                                             JointSectionType != JointSectionType.Lap);
        _JointPassControl = new JointPassControl(_JointModel, dxErrorProvider1, _UscDistance, _UscAngle);
        _JointPassControl.Dock = DockStyle.Fill;
        GeometryPage.Controls.Clear();
        GeometryPage.Controls.Add(_JointPassControl);
        Text = Translate.Format("Zalvarix.WeldJointEditor", "11", "Editeur multi passes : {0}", _JointPassControl.Caption);
        WeldTabControl.SelectedTabPageIndex = 1;
    }

    /// <summary>
    /// ValidateChildren raises Validating on the child editors, whose handler can clear _Valid, so
    /// the flag is reset first and read only afterwards; the geometry control's own check is added
    /// last.
    /// </summary>
    private bool IsValid()
    {
        _Valid = true;
        this.ValidateChildren();
        if (_JointPassControl != null && !_JointPassControl.IsValid())
        {
            _Valid = false;
        }
        return _Valid;
    }
    
    /// <summary>
    /// The order matters: the reference selector must exist before the JointSectionType assignment
    /// calls DoJointPassControl, the grid must exist before any redraw reads its selection, and
    /// LoadState runs last so grid columns exist.
    /// </summary>
    private void DoInterface()
    {
        BtnAddWeldPass.Text = Translate.Format("Zalvarix.WeldJointEditor", "45", "Ajouter");
        BtnDeleteWeldPass.Text = Translate.Format("Zalvarix.WeldJointEditor", "46", "Supprimer");
        BtnOk.Text = Translate.Format("Zalvarix.WeldJointEditor", "12", "OK");
        BtnCancel.Text = Translate.Format("Zalvarix.WeldJointEditor", "13", "Annuler");
        GeometryPage.Text = Translate.Format("Zalvarix.WeldJointEditor", "14", "Geometrie");
        WeldPassPage.Text = Translate.Format("Zalvarix.WeldJointEditor", "15", "Liste des cordons");

        // Path.GetTempFileName creates an empty file and returns its path; the metafile later
        // overwrites it.
        if (String.IsNullOrEmpty(_EmfFileName))
        {
            _FileImage = Path.GetTempFileName();
        }
        else
        {
            _FileImage = _EmfFileName;
        }

        _ZoomPictureBox = new ZoomPictureBox();
        _ZoomPictureBox.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        _ZoomPictureBox.Dock = DockStyle.Fill;
        GraphicPanel.Controls.Add(_ZoomPictureBox);

        // The first argument equals a key in the limits table, which Control_Validating looks up
        // through the editor's Name.
        ControlFactory.GetLabeledTextBox("Apothem", ApothemLabelPanel, Translate.Format("Zalvarix.WeldJointEditor", "18", "Apotheme"), ApothemPanel, _JointModel, "Apothem"
                                       , _UscDistance, Control_Validating, dxErrorProvider1);
        ControlFactory.GetLabeledTextBox("BathAngle", BathAngleLabelPanel, Translate.Format("Zalvarix.WeldJointEditor", "19", "Angle de bain"), BathAnglePanel, _JointModel, "BathAngle"
                                       , _UscAngle, Control_Validating, dxErrorProvider1);
        
        IList<KeyValuePair<JointReferenceType, string>> kp = new List<KeyValuePair<JointReferenceType, string>>();
        kp.Add(new KeyValuePair<JointReferenceType, string>(JointReferenceType.Bisectrix, Translate.Format("Zalvarix.WeldJointEditor", "20", "Bissectrice")));
        kp.Add(new KeyValuePair<JointReferenceType, string>(JointReferenceType.LeftFace, Translate.Format("Zalvarix.WeldJointEditor", "21", "Face gauche")));
        kp.Add(new KeyValuePair<JointReferenceType, string>(JointReferenceType.RightFace, Translate.Format("Zalvarix.WeldJointEditor", "22", "Face droite")));
        // Binds the selector to this form's JointReferenceType property; Key of the returned pair
        // is kept so the selector can be enabled or disabled later.
        _JointReferenceTypeControl = ControlFactory.GetLabeledEnumSelector(kp, "JointReferenceType", ReferenceLabelPanel,
                                                                           Translate.Format("Zalvarix.WeldJointEditor", "23", "Orientation de reference"), ReferencePanel, this,
                                                                           "JointReferenceType", null, dxErrorProvider1).Key;
        List<KeyValuePair<JointSectionType, string>> k = new List<KeyValuePair<JointSectionType, string>>();
        k.Add(new KeyValuePair<JointSectionType, string>(JointSectionType.SquareButt, Translate.Format("Zalvarix.WeldJointEditor", "25", "SquareButt")));
        k.Add(new KeyValuePair<JointSectionType, string>(JointSectionType.VGroove, Translate.Format("Zalvarix.WeldJointEditor", "26", "VGroove")));
        k.Add(new KeyValuePair<JointSectionType, string>(JointSectionType.VGrooveInternal, Translate.Format("Zalvarix.WeldJointEditor", "27", "VGrooveInternal")));
        k.Add(new KeyValuePair<JointSectionType, string>(JointSectionType.Lap, Translate.Format("Zalvarix.WeldJointEditor", "28", "Lap")));
        k.Add(new KeyValuePair<JointSectionType, string>(JointSectionType.T, Translate.Format("Zalvarix.WeldJointEditor", "29", "T")));
        k.Add(new KeyValuePair<JointSectionType, string>(JointSectionType.TubeOnFlat, Translate.Format("Zalvarix.WeldJointEditor", "30", "TubeOnFlat")));

        // Bound to this form's JointSectionType property, so a selection runs its setter.
        ControlFactory.GetLabeledEnumSelector(k, "JointSectionType", GeometryLabelPanel,
                                              Translate.Format("Zalvarix.WeldJointEditor", "31", "Geometrie de la section"), GeometryPanel, this, "JointSectionType", null,
                                              dxErrorProvider1);
        // Multi-select lets Delete remove several passes at once, while Add and the torch preview
        // use only the first selected pass.
        _WeldPassGrid = new GridListEditor();
        _WeldPassGrid.Dock = DockStyle.Fill;
        _WeldPassGrid.ShowRankingButton = true;
        _WeldPassGrid.MultiSelect = true;

        _WeldPassGrid.SelectionChanged += WeldPassGrid_SelectionChanged;
        _WeldPassGrid.OrderChanged += WeldPassGrid_OrderChanged;
        _WeldPassGrid.ValidatingEditor += WeldPassGrid_ValidatingEditor;
        _WeldPassGrid.LongLookupDataRequired += WeldPassGrid_LongLookupDataRequired;
        // Grid values are shown in the distance converter's unit system; the same call is repeated
        // when the reference type changes.
        _WeldPassGrid.SetDataSource(_JointModel.WeldPassList.BindingList, _UscDistance.UnitSystem);
        WeldPassPanel.Controls.Clear();
        WeldPassPanel.Controls.Add(_WeldPassGrid);
        // Passes already in the model are subscribed here; passes added later are subscribed in
        // BtnAddWeldPass_Click.
        foreach (var wp in _JointModel.WeldPassList)
        {
            wp.PropertyChanged += WeldPass_PropertyChanged;
        }

        // Applies the model's section type through the setter, which creates the geometry control
        // and switches to the Geometry tab.
        JointSectionType = _JointModel.JointSectionType;
        WeldTabControl.SelectedTabPageIndex = 0;
        // Subscribed only after the tab switches above, so those programmatic changes can never be
        // cancelled by the validity check.
        WeldTabControl.SelectedPageChanging += WeldTabControl_SelectedPageChanging;


        this.Icon = Zalvarix.WeldJointEditor.Properties.Resources.SolrozoCam;

        LoadState();
    }

    /// <summary>
    /// Stores the form size, splitter position and the width of each named grid column under the
    /// "WJEForm" entry; called from FormClosing.
    /// </summary>
    private void SaveState()
    {
        if (_PropertiesSaver == null) return;
        IObjectProperty objProp = _PropertiesSaver.AddObjectProperty("WJEForm");
        objProp.SetProperty("Width", this.Width);
        objProp.SetProperty("Height", this.Height);
        objProp.SetProperty("WeldPassGridWidth", splitContainerControl1.SplitterPosition);
        objProp.SetProperty("DistanceToRightFace", _WeldPassGrid.GetColumnWidth("DistanceToRightFace"));
        objProp.SetProperty("DistanceToLeftFace", _WeldPassGrid.GetColumnWidth("DistanceToLeftFace"));
        objProp.SetProperty("StartDistance", _WeldPassGrid.GetColumnWidth("StartDistance"));
        objProp.SetProperty("EndDistance", _WeldPassGrid.GetColumnWidth("EndDistance"));
        objProp.SetProperty("Direction", _WeldPassGrid.GetColumnWidth("Direction"));
        objProp.SetProperty("TiltToLeftFace", _WeldPassGrid.GetColumnWidth("TiltToLeftFace"));
        objProp.SetProperty("TiltAngle", _WeldPassGrid.GetColumnWidth("TiltAngle"));
        objProp.SetProperty("DistancePart", _WeldPassGrid.GetColumnWidth("DistancePart"));
        objProp.SetProperty("AreaSection", _WeldPassGrid.GetColumnWidth("AreaSection"));
        objProp.SetProperty("TorchId", _WeldPassGrid.GetColumnWidth("TorchId"));
    }

    /// <summary>
    /// Each saved value falls back to the current one when absent; any exception ends the restore
    /// silently, leaving whatever was already applied.
    /// </summary>
    private void LoadState()
    {
        if (_PropertiesSaver == null) return;
        try
        {
            IObjectProperty objProp = _PropertiesSaver.AddObjectProperty("WJEForm");
            this.Width = objProp.GetPropertyValueAsInteger("Width", this.Width);
            this.Height = objProp.GetPropertyValueAsInteger("Height", this.Height);
            splitContainerControl1.SplitterPosition = objProp.GetPropertyValueAsInteger("WeldPassGridWidth", splitContainerControl1.SplitterPosition);
            _WeldPassGrid.SetColumnWidth("DistanceToRightFace", objProp.GetPropertyValueAsInteger("DistanceToRightFace", _WeldPassGrid.GetColumnWidth("DistanceToRightFace")), false);
            _WeldPassGrid.SetColumnWidth("DistanceToLeftFace", objProp.GetPropertyValueAsInteger("DistanceToLeftFace", _WeldPassGrid.GetColumnWidth("DistanceToLeftFace")), false);
            _WeldPassGrid.SetColumnWidth("StartDistance", objProp.GetPropertyValueAsInteger("StartDistance", _WeldPassGrid.GetColumnWidth("StartDistance")), false);
            _WeldPassGrid.SetColumnWidth("EndDistance", objProp.GetPropertyValueAsInteger("EndDistance", _WeldPassGrid.GetColumnWidth("EndDistance")), false);
            _WeldPassGrid.SetColumnWidth("Direction", objProp.GetPropertyValueAsInteger("Direction", _WeldPassGrid.GetColumnWidth("Direction")), false);
            _WeldPassGrid.SetColumnWidth("TiltToLeftFace", objProp.GetPropertyValueAsInteger("TiltToLeftFace", _WeldPassGrid.GetColumnWidth("TiltToLeftFace")), false);
            _WeldPassGrid.SetColumnWidth("TiltAngle", objProp.GetPropertyValueAsInteger("TiltAngle", _WeldPassGrid.GetColumnWidth("TiltAngle")), false);
            _WeldPassGrid.SetColumnWidth("DistancePart", objProp.GetPropertyValueAsInteger("DistancePart", _WeldPassGrid.GetColumnWidth("DistancePart")), false);
            _WeldPassGrid.SetColumnWidth("AreaSection", objProp.GetPropertyValueAsInteger("AreaSection", _WeldPassGrid.GetColumnWidth("AreaSection")), false);
            _WeldPassGrid.SetColumnWidth("TorchId", objProp.GetPropertyValueAsInteger("TorchId", _WeldPassGrid.GetColumnWidth("TorchId")), false);
                                         
        }
        catch { }
    }

    /// <summary>
    /// Leaving the Geometry tab is refused while its edit control reports invalid values; entering
    /// it is never blocked.
    /// </summary>
    private void WeldTabControl_SelectedPageChanging(object sender, DevExpress.XtraTab.TabPageChangingEventArgs e)
    {
        if (e.PrevPage == GeometryPage && _JointPassControl != null && _JointPassControl.IsValid() == false)
        {
            e.Cancel = true;
        }
    }

    /// <summary>
    /// A grid value outside its range marks the form invalid and rejects the cell edit with the
    /// range message.
    /// </summary>
    private void WeldPassGrid_ValidatingEditor(object sender, ValidatingEditorEventArgs e)
    {
        string errorMessage = "";
        if (ControlTextEdit(e.PropertyName, e.Value, out errorMessage) == false)
        {
            _Valid = false;
            e.ErrorText = errorMessage;
            e.Valid = false;
        }
    }

    /// <summary>
    /// Properties without an entry in the limits table are always valid. The cast unboxes, so value
    /// must be a boxed double. Example: TiltAngle 200 is outside -180..180 and yields the message,
    /// while 180 passes.
    /// </summary>
    private bool ControlTextEdit(string propertyName, object value, out string errorMessage)
    {
        errorMessage = "";
        bool isValid = true;
        ParameterLimitValue parameterLimitValue = null;
        if (_ParameterLimitValueList.TryGetValue(propertyName, out parameterLimitValue))
        {
            if ((double)value < parameterLimitValue.Min || (double)value > parameterLimitValue.Max)
            {
                errorMessage = Translate.Format("Zalvarix.WeldJointEditor", "32", "La Valeur {0} doit etre comprise entre {1} et {2}", propertyName
                                                                                   , parameterLimitValue.Min
                                                                                   , parameterLimitValue.Max);
                isValid = false;
            }
        }
        return isValid;
    }

    private void Control_Validating(object sender, CancelEventArgs e)
    {
        var edit = sender as DevExpress.XtraEditors.BaseEdit;
        if (edit == null) return;
        string errorMessage;
        if (ControlTextEdit(edit.Name, Convert.ToDouble(edit.EditValue), out errorMessage) == false)
        {
            _Valid = false;
        }
        dxErrorProvider1.SetError(edit, errorMessage);
    }

    /// <summary>
    /// Only the listed dimension changes regenerate the sheets and redraw. A Beta change first
    /// recomputes every pass's rotation angle, using 90 when there is no geometry.
    /// </summary>
    private void SectionGeometry_PropertyChanged(object sender, PropertyChangedEventArgs e)
    {
        if ((e.PropertyName == "E1" || e.PropertyName == "E2"
                                    || e.PropertyName == "T1" || e.PropertyName == "T2"
                                    || e.PropertyName == "Gap" || e.PropertyName == "Alpha1"
                                    || e.PropertyName == "Alpha2" || e.PropertyName == "R1"
                                    || e.PropertyName == "Beta") == true)
        {
            if (e.PropertyName == "Beta")
            {
                foreach (WeldPass wp in _JointModel.WeldPassList)
                {
                    wp.SetRotationAngle(_JointModel.JointSectionType, _JointModel.JointReferenceType
                                        , _JointModel.SectionGeometry == null ? 90 : _JointModel.SectionGeometry.BetaAngle);
                }
            }
            (_JointModel.SectionGeometry as SectionGeometry).GenerateWSheetList(_TorchList.MaxSize);
            RefreshJointModelGrid();
        }
    }

    /// <summary>
    /// Only reference type changes trigger a redraw; other model properties are ignored here.
    /// </summary>
    private void JointModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
    {
        if (e.PropertyName == "JointReferenceType")
        {
            RefreshJointModelGrid();
        }
    }

    /// <summary>
    /// The selection decides which pass gets the torch outline.
    /// </summary>
    private void WeldPassGrid_SelectionChanged(object sender, SelectionChangedEventArgs e)
    {
        RefreshJointModelGrid();
    }

    /// <summary>
    /// A new order changes the rank labels drawn next to each pass.
    /// </summary>
    private void WeldPassGrid_OrderChanged(object sender, EventArgs e)
    {
        RefreshJointModelGrid();
    }

    /// <summary>
    /// Supplies the lookup lists of the grid: torch ids with their names, and direction codes 1 and
    /// 2 with translated labels.
    /// </summary>
    private void WeldPassGrid_LongLookupDataRequired(object sender, LongLookupDataRequiredArgs e)
    {
        if (e.PropertyName == "TorchId")
        {
            List<KeyValuePair<long, string>> k = new ();
            foreach (ITorch t in _TorchList)
            {
                k.Add(new KeyValuePair<long, string>(t.Id, t.Name));
            }
            e.DataList = k;
        }
        if (e.PropertyName == "Direction")
        {
            List<KeyValuePair<long, string>> k = new ();
            k.Add(new KeyValuePair<long, string>(1, Translate.Format("Zalvarix.WeldJointEditor", "33", "Directe")));
            k.Add(new KeyValuePair<long, string>(2, Translate.Format("Zalvarix.WeldJointEditor", "34", "Indirecte")));
            e.DataList = k;
        }
    }

    private void WeldPass_PropertyChanged(object sender, PropertyChangedEventArgs e)
    {
        RefreshJointModelGrid();
    }

    /// <summary>
    /// A resize drops the user's zoom and goes back to the preset view.
    /// </summary>
    private void WeldJointEditorForm_ClientSizeChanged(object sender, EventArgs e)
    {
        _FirstRefresh = true;
        RefreshJointModelGrid();
    }

    /// <summary>
    /// Builds one filled outline from a sheet's segments: each point is rotated by rot radians,
    /// scaled, and placed from the origin with both axes flipped, so positive Y goes left and
    /// positive Z goes up. Example: Y=2, Z=0, rot=90°, scale 10, origin (200,150) gives xr=0, zr=2
    /// and pixel (200,130).
    /// </summary>
    private void DrawSheet(IWSheet wSheet, float y0, float z0, double rot, Brush brush)
    {
        using GraphicsPath gp = new GraphicsPath();
        int i = 0;
        PointF[] pt = new PointF[wSheet.SegmentList.Count];
        foreach (ISegment wSegment in wSheet.SegmentList)
        {
            double xr = wSegment.Y * Math.Cos(rot) - wSegment.Z * Math.Sin(rot);
            double zr = wSegment.Y * Math.Sin(rot) + wSegment.Z * Math.Cos(rot);
            pt[i].X = y0 - (float)(xr * _CurrentWindowing);
            pt[i].Y = z0 - (float)(zr * _CurrentWindowing);
            // The first point only starts the path; each later segment adds either a straight line
            // from the previous point or an arc.
            if (i > 0)
            {
                if (wSegment.IsArc)
                {
                    // The arc's bounding square has side 2·|R|; adding |R| to the rotated centre
                    // and then flipping gives its top-left corner. The start angle adds the
                    // rotation in degrees, and the sweep is Angle2 minus Angle1.
                    double x1 = wSegment.R;
                    if (x1 < 0) x1 = -x1;

                    zr = wSegment.CenterY * Math.Sin(rot) + wSegment.CenterZ * Math.Cos(rot) + x1;
                    xr = wSegment.CenterY * Math.Cos(rot) - wSegment.CenterZ * Math.Sin(rot) + x1;
                    float xpt = y0 - (float)(xr * _CurrentWindowing);
                    float zpt = z0 - (float)(zr * _CurrentWindowing);
                    gp.AddArc(xpt, zpt, (float)(x1 * _CurrentWindowing * 2)
                            , (float)(x1 * _CurrentWindowing * 2)
                            , (float)(180 + wSegment.Angle1 + rot * 180 / Math.PI)
                            , (float)(-(-wSegment.Angle2 + wSegment.Angle1)));
                }
                else
                {
                    gp.AddLine(pt[i - 1], pt[i]);
                }
            }
            i++; 
        }
        // FillPath treats the open figure as closed.
        _Graphic.FillPath(brush, gp);
    }

    /// <summary>
    /// Draws the Y axis across the drawing at height z0 with its arrowhead at the left end, since
    /// positive Y is drawn leftwards, and the Z axis at y0 with its arrowhead at the top;
    /// arrowheads are 10 pixels.
    /// </summary>
    private void DrawAxes(float y0, float z0)
    {
        float boxSize = 10;
        _Graphic.DrawLine(_BluePen, _Margin, z0, _BitmapWidth - _Margin, z0);
        _Graphic.DrawLine(_BluePen, _Margin, z0, _Margin + boxSize, z0 - boxSize);
        _Graphic.DrawLine(_BluePen, _Margin, z0, _Margin + boxSize, z0 + boxSize);
        _Graphic.DrawString("Y", _Font16, _FontBrush, _Margin + boxSize, z0 + boxSize + 10);

        _Graphic.DrawLine(_BluePen, y0, _BitmapHeight - _Margin, y0, _Margin);
        _Graphic.DrawLine(_BluePen, y0, _Margin, y0 - boxSize, _Margin + boxSize);
        _Graphic.DrawLine(_BluePen, y0, _Margin, y0 + boxSize, _Margin + boxSize);
        _Graphic.DrawString("Z", _Font16, _FontBrush, y0 - boxSize + 10, _Margin + boxSize);
    }

    /// <summary>
    /// Draws the torch as an 11-point polyline in a local frame, vectY along the torch axis and
    /// vectZ across it: from the pass centre out by distancePart, across to the head half-width,
    /// out by HeadHeight to the body width, along the body base, up the body by Height, across its
    /// top and back down, then tapering to the head and back to the axis. The frame turns by
    /// tiltAngle+90 degrees, so tilt 0 points straight up: (d,0) becomes yr=0, zr=d.
    /// </summary>
    private void DrawTorch(ITorch torch, double y, double z, float y0, float z0, double tiltAngle, double distancePart)
    {
        int i = 0;
        PointF[] pt = new PointF[11];
        pt[i].X = y0 - (float)(y * _CurrentWindowing);
        pt[i].Y = z0 - (float)(z * _CurrentWindowing);
        i++;

        double rotAngle = (tiltAngle + 90.0) * Math.PI / 180.0;

        double vectY = distancePart;
        double vectZ = 0;
        double yr    = vectY * Math.Cos(rotAngle) - vectZ * Math.Sin(rotAngle);
        double zr    = vectZ * Math.Cos(rotAngle) + vectY * Math.Sin(rotAngle);
        pt[i].X = y0 - (float)((y + yr) * _CurrentWindowing);
        pt[i].Y = z0 - (float)((z + zr) * _CurrentWindowing);
        i++;

        vectY = distancePart;
        vectZ = torch.HeadDiameter / 2;
        yr = vectY * Math.Cos(rotAngle) - vectZ * Math.Sin(rotAngle);
        zr = vectZ * Math.Cos(rotAngle) + vectY * Math.Sin(rotAngle);
        pt[i].X = y0 - (float)((y + yr) * _CurrentWindowing);
        pt[i].Y = z0 - (float)((z + zr) * _CurrentWindowing);
        i++;

        vectY += torch.HeadHeight;
        vectZ += (torch.Diameter - torch.HeadDiameter) / 2;
        yr = vectY * Math.Cos(rotAngle) - vectZ * Math.Sin(rotAngle);
        zr = vectZ * Math.Cos(rotAngle) + vectY * Math.Sin(rotAngle);
        pt[i].X = y0 - (float)((y + yr) * _CurrentWindowing);
        pt[i].Y = z0 - (float)((z + zr) * _CurrentWindowing);
        i++;

        vectZ -= torch.Diameter;
        yr = vectY * Math.Cos(rotAngle) - vectZ * Math.Sin(rotAngle);
        zr = vectZ * Math.Cos(rotAngle) + vectY * Math.Sin(rotAngle);
        pt[i].X = y0 - (float)((y + yr) * _CurrentWindowing);
        pt[i].Y = z0 - (float)((z + zr) * _CurrentWindowing);
        i++;

        vectZ += torch.Diameter;
        yr = vectY * Math.Cos(rotAngle) - vectZ * Math.Sin(rotAngle);
        zr = vectZ * Math.Cos(rotAngle) + vectY * Math.Sin(rotAngle);
        pt[i].X = y0 - (float)((y + yr) * _CurrentWindowing);
        pt[i].Y = z0 - (float)((z + zr) * _CurrentWindowing);
        i++;

        vectY += torch.Height;
        yr = vectY * Math.Cos(rotAngle) - vectZ * Math.Sin(rotAngle);
        zr = vectZ * Math.Cos(rotAngle) + vectY * Math.Sin(rotAngle);
        pt[i].X = y0 - (float)((y + yr) * _CurrentWindowing);
        pt[i].Y = z0 - (float)((z + zr) * _CurrentWindowing);
        i++;

        vectZ -= torch.Diameter;
        yr = vectY * Math.Cos(rotAngle) - vectZ * Math.Sin(rotAngle);
        zr = vectZ * Math.Cos(rotAngle) + vectY * Math.Sin(rotAngle);
        pt[i].X = y0 - (float)((y + yr) * _CurrentWindowing);
        pt[i].Y = z0 - (float)((z + zr) * _CurrentWindowing);
        i++;

        vectY -= torch.Height;
        yr = vectY * Math.Cos(rotAngle) - vectZ * Math.Sin(rotAngle);
        zr = vectZ * Math.Cos(rotAngle) + vectY * Math.Sin(rotAngle);
        pt[i].X = y0 - (float)((y + yr) * _CurrentWindowing);
        pt[i].Y = z0 - (float)((z + zr) * _CurrentWindowing);
        i++;

        vectY -= torch.HeadHeight;
        vectZ += (torch.Diameter - torch.HeadDiameter) / 2;
        yr = vectY * Math.Cos(rotAngle) - vectZ * Math.Sin(rotAngle);
        zr = vectZ * Math.Cos(rotAngle) + vectY * Math.Sin(rotAngle);
        pt[i].X = y0 - (float)((y + yr) * _CurrentWindowing);
        pt[i].Y = z0 - (float)((z + zr) * _CurrentWindowing);
        i++;

        vectZ += (torch.HeadDiameter) / 2;
        yr = vectY * Math.Cos(rotAngle) - vectZ * Math.Sin(rotAngle);
        zr = vectZ * Math.Cos(rotAngle) + vectY * Math.Sin(rotAngle);
        pt[i].X = y0 - (float)((y + yr) * _CurrentWindowing);
        pt[i].Y = z0 - (float)((z + zr) * _CurrentWindowing);
        i++;

        _Graphic.DrawLines(_AxesPen, pt);
    }

    /// <summary>
    /// Returns degrees; the sheets are only turned for T, VGrooveInternal and TubeOnFlat, and not
    /// for LeftFace. Example: Beta 90 gives 45 for Bisectrix and 90 for RightFace.
    /// </summary>
    private double RotAngleFromReference()
    {
        double rotAngle = 0;
        if (_JointModel.JointSectionType == JointSectionType.T 
        ||  _JointModel.JointSectionType == JointSectionType.VGrooveInternal 
        ||  _JointModel.JointSectionType == JointSectionType.TubeOnFlat)
        {
            if (_JointModel.JointReferenceType == JointReferenceType.Bisectrix)
            {
                rotAngle = (180.0 - _JointModel.SectionGeometry.BetaAngle) / 2;
            }
            else if (_JointModel.JointReferenceType == JointReferenceType.RightFace)
            {
                rotAngle = (180.0 - _JointModel.SectionGeometry.BetaAngle);
            }
        }
        return rotAngle;
    }

    /// <summary>
    /// Redraws the whole preview into the picture file and shows it; an invalid geometry clears the
    /// image instead.
    /// </summary>
    private void RefreshJointModelGrid()
    {
        if (!_DoRefresh) return;
        if (_JointModel.SectionGeometry != null && !_JointModel.SectionGeometry.Valid)
        {
            _ZoomPictureBox.ImageLocation = null;
            return;
        }
        
        // Preset views are 1.5 times the box size and shifted left by reference type. Example with
        // a width of 350: x is -175 for RightFace, -105 for Bisectrix and 35 otherwise, with a
        // width of 525.
        if (_FirstRefresh)
        {
            if (_JointModel.JointReferenceType == JointReferenceType.RightFace)
            {
                _ZoomingRectangle = new Rectangle(- 5 * _ZoomPictureBox.Width / 10, - 15
                                                                        , 3 * _ZoomPictureBox.Width / 2
                                                                        , 3 * _ZoomPictureBox.Height / 2);
            }
            else if (_JointModel.JointReferenceType == JointReferenceType.Bisectrix)
            {
                _ZoomingRectangle = new Rectangle(- 3 * _ZoomPictureBox.Width / 10, - 15
                                                                        , 3 * _ZoomPictureBox.Width / 2
                                                                        , 3 * _ZoomPictureBox.Height / 2);
            }
            else
            {
                _ZoomingRectangle = new Rectangle(_ZoomPictureBox.Width / 10, - 15
                                                                        , 3 * _ZoomPictureBox.Width / 2
                                                                        , 3 * _ZoomPictureBox.Height / 2);
            }
            _FirstRefresh = false;
        }
        else
        {
            // Otherwise the user's current zoom and pan are kept across the redraw.
            _ZoomingRectangle = _ZoomPictureBox.DisplayRect;
        }
        
        _BitmapWidth  = _ZoomPictureBox.Width;
        _BitmapHeight = _ZoomPictureBox.Height;
        
        _AxesPen.Width = 3f;
        _BlackPen.Width = 1f;
        
        // The metafile is recorded against the form's device context and written to _FileImage;
        // the drawing graphics and the metafile are disposed before the context is released, so
        // the file is complete before its length is read.
        Graphics graphic = CreateGraphics();
        Metafile metafile = new Metafile(_FileImage, graphic.GetHdc()); 
        _Graphic = Graphics.FromImage(metafile);
        GetScaleWindowing();            

        RedrawCurrentWindowing();

        _Graphic.Dispose();
        metafile.Dispose();
        graphic.ReleaseHdc();
        graphic.Dispose();
        if (new FileInfo(_FileImage).Length == 0)
        {
            // libgdiplus (Mono) records an empty metafile: the same drawing goes to the file as a bitmap.
            using (Bitmap bitmap = new Bitmap((int)_BitmapWidth, (int)_BitmapHeight))
            {
                // The fallback reuses the scale already computed, so both outputs match.
                _Graphic = Graphics.FromImage(bitmap);
                RedrawCurrentWindowing();
                _Graphic.Dispose();
                bitmap.Save(_FileImage, ImageFormat.Png);
            }
        }

        // The view rectangle is applied after the new image location so the chosen view holds for
        // the new picture.
        _ZoomPictureBox.ImageLocation = _FileImage;
        _ZoomPictureBox.DisplayRect = _ZoomingRectangle;
        

    }

    /// <summary>
    /// Paints in layers: axes, pass discs, section sheets over them, the torch of the selected
    /// pass, and rank labels last so they stay readable. The origin is the bitmap centre, computed
    /// with integer division: a width of 351 gives 175.
    /// </summary>
    private void RedrawCurrentWindowing()
    {
        float y0 = _BitmapWidth / 2;
        float z0 = _BitmapHeight / 2;
        DrawAxes(y0, z0);

        ITorch torch;
        IWeldPass selectedWeldPass;
        // Passes are painted from last to first, so the first pass ends up on top. A disc's radius
        // comes from its area: AreaSection 100 gives r≈5.64 and, at scale 10, a diameter of about
        // 113 pixels; centre plus radius, flipped, is its top-left corner.
        for (int i = _JointModel.WeldPassList.Count - 1; i >= 0; i--)
        {
            IWeldPass weldPass = _JointModel.WeldPassList.ElementAt(i);
            double radius = Math.Sqrt(weldPass.AreaSection / Math.PI);
            float dia = (float)(2 * radius * _CurrentWindowing);
            double yc = weldPass.Y;
            double zc = weldPass.Z;
            float y1 = y0 - (float)(_CurrentWindowing * (yc + radius));
            float z1 = z0 - (float)(_CurrentWindowing * (zc + radius));
            _Graphic.FillEllipse(weldPass.Direction == DirectionStatus.Direct ? _DirectBrush : _IndirectBrush
                               , y1, z1, dia, dia);
            _Graphic.DrawEllipse(_BlackPen, y1, z1, dia, dia);
        }

        if (_JointModel.SectionGeometry != null)
        {
            double rotAngle = RotAngleFromReference() * Math.PI / 180;
            for (int i = 0; i < _JointModel.SectionGeometry.WSheetList.Count; i++)
            {
                DrawSheet(_JointModel.SectionGeometry.WSheetList.ElementAt(i), y0, z0, rotAngle, _BrushList.ElementAt(i%_BrushList.Count));
            }
        }

        // Only the first selected pass gets a torch, and only when its TorchId is in the torch
        // list and that torch is Valid.
        selectedWeldPass = _WeldPassGrid.GetSelectedItemList<IWeldPass>().FirstOrDefault();
        if(selectedWeldPass != null && _TorchList.TryGetValue(selectedWeldPass.TorchId, out torch) && torch.Valid == true)
        {
            double yc = selectedWeldPass.Y;
            double zc = selectedWeldPass.Z;
            DrawTorch(torch, yc, zc, y0, z0, selectedWeldPass.TiltAngle, selectedWeldPass.DistancePart);
        }


        // Each rank label is drawn at the top-left corner of its pass's disc.
        for (int i = _JointModel.WeldPassList.Count - 1; i >= 0; i--)
        {
            IWeldPass weldPass = _JointModel.WeldPassList.ElementAt(i);
            double radius = Math.Sqrt(weldPass.AreaSection / Math.PI);
            double yc = weldPass.Y;
            double zc = weldPass.Z;
            float y1 = y0 - (float)(_CurrentWindowing * (yc + radius));
            float z1 = z0 - (float)(_CurrentWindowing * (zc + radius));
            _Graphic.DrawString(weldPass.Rank.ToString(), _Font12, _FontBrush, y1, z1);
        }
    }

    /// <summary>
    /// Fits the drawing to the bitmap: it joins the bounding boxes of all sheets, starting from the
    /// first, which must exist when the geometry is valid, then widens the box around each pass by
    /// the torch list's MaxSize plus its DistancePart.
    /// </summary>
    private void GetScaleWindowing()
    {
        double y0 = 0;
        double z0 = 0;
        double y1 = 0;
        double z1 = 0;
        if (_JointModel.SectionGeometry != null && _JointModel.SectionGeometry.Valid)
        {
            _JointModel.SectionGeometry.WSheetList.ElementAt(0).GetBoundingRectangle(ref y0, ref z0, ref y1, ref z1);
            for (int i = 1; i < _JointModel.SectionGeometry.WSheetList.Count; i++)
            {
                double yBegin = 0;
                double zBegin = 0;
                double yEnd = 0;
                double zEnd = 0;
                _JointModel.SectionGeometry.WSheetList.ElementAt(i).GetBoundingRectangle(ref yBegin, ref zBegin, ref yEnd, ref zEnd);
                if (yBegin < y0) y0 = yBegin;
                if (zBegin < z0) z0 = zBegin;
                if (yEnd > y1) y1 = yEnd;
                if (zEnd > z1) z1 = zEnd;
            }
        }

        double radiusMax = _TorchList.MaxSize ;
        foreach (IWeldPass wp in _JointModel.WeldPassList)
        {
            if (wp.Y - radiusMax - wp.DistancePart < y0) y0 = wp.Y - radiusMax - wp.DistancePart;
            if (wp.Y + radiusMax + wp.DistancePart > y1) y1 = wp.Y + radiusMax + wp.DistancePart;
            if (wp.Z - radiusMax - wp.DistancePart < z0) z0 = wp.Z - radiusMax - wp.DistancePart;
            if (wp.Z + radiusMax + wp.DistancePart > z1) z1 = wp.Z + radiusMax + wp.DistancePart;
        }

        // The origin sits at the bitmap centre, so each span is made symmetric. Example: Y from
        // -20 to 30 and Z from -5 to 10 give 60 and 20; with a 350×370 bitmap and margin 10 the
        // scale is min(330/60, 350/20)=5.5. With no valid geometry and no passes both spans are 0
        // and the divisions give positive infinity.
        y1 = 2 * Math.Max(y1, -y0);
        z1 = 2 * Math.Max(z1, -z0);

        _InitialWindowing = Math.Min((_BitmapWidth - 2 * _Margin) / y1
                                   , (_BitmapHeight - 2 * _Margin) / z1);
        _CurrentWindowing = _InitialWindowing;
    }

    /// <summary>
    /// The dialog stays open unless both the model and every validator pass; Cancel closes through
    /// the DialogResult set on its button.
    /// </summary>
    private void BtnOk_Click(object sender, EventArgs e)
    {
        if (_JointModel.Valid && IsValid())
        {
            DialogResult = DialogResult.OK;
        }
    }
    
    /// <summary>
    /// With no selection, the new pass gets a tilt to the left face of 0 for VGroove and SquareButt
    /// and -45 otherwise. Whether or not it was copied from a selected pass, DistancePart and
    /// TorchId are then reset from the first torch in the list, when there is one.
    /// </summary>
    private void BtnAddWeldPass_Click(object sender, EventArgs e)
    {
        IWeldPass selectedWeldPass = _WeldPassGrid.GetSelectedItemList<IWeldPass>().FirstOrDefault();

        var weldPass = _JointModel.WeldPassList.AddFrom(selectedWeldPass);
        if (selectedWeldPass == null)
        {
            if (_JointModel.JointSectionType == JointSectionType.VGroove ||
            _JointModel.JointSectionType == JointSectionType.SquareButt)
            {
                weldPass.TiltToLeftFace = 0;
            }
            else
            {
                weldPass.TiltToLeftFace = -45;
            }
        }
        weldPass.PropertyChanged += WeldPass_PropertyChanged;
        _WeldPassGrid.SelectItem(weldPass);
        ITorch torch = _TorchList.FirstOrDefault();
        if (torch != null)
        {
            weldPass.DistancePart = torch.DefaultDistancePart;
            weldPass.TorchId      = torch.Id;
        }
        RefreshJointModelGrid();
    }
    
    /// <summary>
    /// Deletion runs only if at least one pass remains: with 3 passes and all 3 selected nothing
    /// happens. Ranks are renumbered and the first pass is selected afterwards.
    /// </summary>
    private void BtnDeleteWeldPass_Click(object sender, EventArgs e)
    {
        IList<IWeldPass> selectedWeldPassList = _WeldPassGrid.GetSelectedItemList<IWeldPass>().ToList();
        if (selectedWeldPassList.Count() < _JointModel.WeldPassList.Count) 
        {
            _WeldPassGrid.DeleteSelectedRows();
            _JointModel.WeldPassList.Reorder();
            _WeldPassGrid.SelectItem(_JointModel.WeldPassList.First());
            RefreshJointModelGrid();
        }
    }

    /// <summary>
    /// Only the temporary preview file is deleted; a caller-supplied EMF file is left in place.
    /// </summary>
    private void WeldJointEditorForm_FormClosed(object sender, FormClosedEventArgs e)
    {
        if (String.IsNullOrEmpty(_EmfFileName) && File.Exists(_FileImage))
        {
            File.Delete(_FileImage);
        }
    }

    /// <summary>
    /// The first normal redraw happens here, once the picture box has its final size.
    /// </summary>
    private void WeldJointEditorForm_Shown(object sender, EventArgs e)
    {
        _DoRefresh = true;
        RefreshJointModelGrid();
    }

    /// <summary>
    /// Looks for the help file next to the assembly and warns when it is missing.
    /// </summary>
    private void WeldJointEditorForm_HelpButtonClicked(object sender, CancelEventArgs e)
    {
        string fileName = Path.Combine(Path.GetDirectoryName(typeof(WeldJointEditorForm).Assembly.Location), "WeldJointEditor.chm");
        if (File.Exists(fileName))
        {
            Help.ShowHelp(null, fileName);
        }
        else
        {
            MessageBoxEx.ShowWarning(Translate.Format("Zalvarix.WeldJointEditor", "47", "Pas de fichier aide!"));
        }
    }

    /// <summary>
    /// Saves sizes while the controls still exist.
    /// </summary>
    private void WeldJointEditorForm_FormClosing(object sender, FormClosingEventArgs e)
    {
        SaveState();
    }
}
