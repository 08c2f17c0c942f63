/*
 * Provides a modal editor for a robotic component library. One tab pairs a grid of robot marks
 * with the controllers of the selected mark, and six more tabs each host a generic editor control
 * for robot models, positioners, tracks, tools, sensors or other objects. The constructor takes
 * the library, the starting component and the built-in mode flag from the manager, then
 * DoInterface translates captions, builds the lookup lists, creates the grids and controls,
 * restores the saved size and selects the starting component. Selection and tab handlers keep the
 * current mark and current component in step and drive the enabled state of the make-built-in
 * button. Save runs validation across all six controls before synchronizing their binding lists
 * and closing with OK, and closing the form saves its size and releases the controls' pictures.
 */
using Zalvarix.RoboticComponentManager.Properties;
using Solrozo.BaseUI.Component;
using Solrozo.BaseUI.EOMCustomisation;
using Solrozo.BaseUI.Utils;
using Solrozo.NetKernel.ObjectPropertiesSaver;
using Solrozo.NetKernel.TranslationManager;
using Solrozo.NetKernel.UnitConverters;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.IO;
using System.ComponentModel;
using System.Windows.Forms;
using Solrozo.NetKernel.Tools;

namespace Zalvarix.RoboticComponentManager
{
    public partial class RoboticComponentEditorForm : XtraForm
    {
        #region Private members
        /// <summary>
        /// Source of every grid's data. Many steps cast it with `as` to the concrete
        /// RoboticComponentLibrary to reach binding lists, visibility checks and usage checks, so
        /// those steps need that concrete type.
        /// </summary>
        private IRoboticComponentLibrary _RoboticComponentLibrary = null;
        /// <summary>
        /// Manager passed to the constructor. It is returned by RoboticComponentManager and answers
        /// version lookups in the component cell-editability handler.
        /// </summary>
        private IRoboticComponentManager _RoboticComponentEditor = null;
        /// <summary>
        /// Grid on the mark tab. Its Tag holds the BindingList it displays, so the add and delete
        /// handlers can change its rows directly.
        /// </summary>
        private GridListEditor _RobotMarkEditor = null;
        /// <summary>
        /// Grid on the right of the mark tab. It lists controllers only while a built-in mark is
        /// selected and has a null source otherwise.
        /// </summary>
        private GridListEditor _ControllerEditor = null;
        /// <summary>
        /// One generic editor control per component category. Each is docked in its tab's panel and
        /// also stored in that tab page's Tag.
        /// </summary>
        private RoboticComponentEditorControl<IRobotModel> _RobotModelEditorControl = null;
        private RoboticComponentEditorControl<IPositionner> _PositionnerEditorControl = null;
        private RoboticComponentEditorControl<ITrack> _TrackEditorControl = null;
        private RoboticComponentEditorControl<ITool> _ToolEditorControl = null;
        private RoboticComponentEditorControl<ISensor> _SensorEditorControl = null;
        private RoboticComponentEditorControl<IOtherObject> _OtherObjectEditorControl = null;
        /// <summary>
        /// Key/name pairs of visible marks, handed out as the lookup list for MarkKey columns. The
        /// same instance is rebuilt when the user leaves the mark tab.
        /// </summary>
        private IList<KeyValuePair<string, string>> _MarkList = null;
        /// <summary>
        /// Key/name pairs of controllers whose mark is visible, handed out for ControllerKey
        /// columns. It is built once, during DoInterface.
        /// </summary>
        private IList<KeyValuePair<string, string>> _ControllerList = null;
        /// <summary>
        /// Single-file image picker reused for every logo edit. It is created in the constructor
        /// and disposed in Dispose.
        /// </summary>
        private OpenFileDialog _OpenImageDialog;
        /// <summary>
        /// Set whenever the controller grid selection changes, and exposed through
        /// CurrentController. It is null before the first change.
        /// </summary>
        private IController _CurrentController = null;
        /// <summary>
        /// Mark chosen in the mark grid, or just added or deleted through the buttons. The
        /// make-built-in button acts on this mark.
        /// </summary>
        private IRobotMark _CurrentRobotMark = null;
        /// <summary>
        /// Metric unit system looked up by name at construction. It is passed to every
        /// SetDataSource call on the two mark-tab grids.
        /// </summary>
        private IUnitSystem _MetricUnitSystem = null;
        /// <summary>
        /// Row background for built-in marks in the mark grid.
        /// </summary>
        private Color _BuiltInColor = Color.PaleGreen;
        /// <summary>
        /// Row background for marks that are not built-in.
        /// </summary>
        private Color _CustomizedColor = Color.LemonChiffon;
        private Color _ErrorColor = Color.Red;
        private Color _VersionColor = Color.Violet;
        /// <summary>
        /// Copied from the manager. When true, the make-built-in button is shown, built-in marks
        /// may be deleted, and saving also checks component versions.
        /// </summary>
        private bool _BuiltIn = false;
        /// <summary>
        /// Starts as the manager's current component so DoInterface can select it. Afterwards it
        /// follows grid selection and tab changes.
        /// </summary>
        private IRoboticComponent _CurrentRoboticComponent = null;
        /// <summary>
        /// Optional store for the window size. When it is null, both SaveState and LoadState return
        /// at once.
        /// </summary>
        private IPropertiesSaver _PropertiesSaver = null;
        #endregion
        #region Constructor
        /// <summary>
        /// Private, so callers must go through the public constructor. That constructor chains
        /// here, which means the designer controls exist and the dialog style is applied before any
        /// field is set.
        /// </summary>
        private RoboticComponentEditorForm()
        {
            this.InitializeComponent();
            // The skin name from the customisation settings is applied to the whole form as a
            // dialog-box style.
            string skinName = EOMCustomisation.GetSkinName();
            GraphicStyleHelper.ApplyDialogBoxStyle(this, skinName, true);
        }
        /// <summary>
        /// The order of the steps matters. Every field that DoInterface reads (library, built-in
        /// flag, lists, unit system, dialog) must be set before the final call.
        /// </summary>
        public RoboticComponentEditorForm(IRoboticComponentManager roboticComponentEditor, IPropertiesSaver propertiesSaver): this()
        {
            _PropertiesSaver = propertiesSaver;
            _RoboticComponentEditor = roboticComponentEditor;
            _RoboticComponentLibrary = roboticComponentEditor.RoboticComponentLibrary;
            _CurrentRoboticComponent = roboticComponentEditor.CurrentRoboticComponent;
            _BuiltIn = roboticComponentEditor.BuiltIn;
            _OpenImageDialog = new OpenFileDialog();
            // The filter offers the JPEG extensions and PNG under one translated caption.
            _OpenImageDialog.Filter = PathHelper.GetFileFilter(false, Translate.Format("Zalvarix.RoboticComponentManager", "25", "Fichier image"), "*.jpg", "*.jpeg", "*.jpe", "*.jfif", "*.png");
            // The dialog opens at the MyComputer special folder rather than at a document folder.
            _OpenImageDialog.InitialDirectory= Environment.GetFolderPath(Environment.SpecialFolder.MyComputer);
            _OpenImageDialog.Multiselect = false;
            // Both lists start empty and are filled by BuildMarkList and BuildControllerList
            // inside DoInterface.
            _MarkList = new List<KeyValuePair<string, string>>();
            _ControllerList = new List<KeyValuePair<string, string>>();
            IUnitManager unitManager = new UnitManager();
            // The unit system is looked up by its "METRIC" name and delivered through the out
            // parameter into the field.
            unitManager.TryGetUnitSystem("METRIC", out _MetricUnitSystem);
            // Runs last, because it reads every field set above.
            DoInterface();
        }
        #endregion
        #region Public properties
        /// <summary>
        /// Returns the manager given to the constructor.
        /// </summary>
        public IRoboticComponentManager RoboticComponentManager
        {
            get
            {
                return this._RoboticComponentEditor;
            }
        }
        /// <summary>
        /// Returns the controller recorded by the controller grid's selection handler.
        /// </summary>
        public IController CurrentController
        {
            get
            {
                return this._CurrentController;
            }
        }
        /// <summary>
        /// Returns the mark tracked by the mark selection, add and delete handlers.
        /// </summary>
        public IRobotMark CurrentRobotMark
        {
            get
            {
                return this._CurrentRobotMark;
            }
        }
        #endregion
        #region Public methods
        /// <summary>
        /// Shows a component by switching to its category's tab and asking that tab's control to
        /// select it. Types are tested in the order model, positioner, track, tool, sensor, other,
        /// and the method returns at the first match. An object implementing two of these
        /// interfaces therefore opens the earlier tab. Null, or a component of none of these types
        /// such as a mark or a controller, leaves the form unchanged.
        /// </summary>
        public void SetCurrentRoboticComponent(IRoboticComponent roboticComponent)
        {
            if (roboticComponent != null)
            {
                if (roboticComponent is IRobotModel)
                {
                    // The tab is switched before the item is selected, so the selection happens on
                    // the page that is now visible.
                    this.RoboticComponentTab.SelectedTabPage = this.RobotModelPage;
                    this._RobotModelEditorControl.SelectItem(roboticComponent as IRobotModel);
                    return;
                }
                if (roboticComponent is IPositionner)
                {
                    this.RoboticComponentTab.SelectedTabPage = this.PositionnerPage;
                    this._PositionnerEditorControl.SelectItem(roboticComponent as IPositionner);
                    return;
                }
                if (roboticComponent is ITrack)
                {
                    this.RoboticComponentTab.SelectedTabPage = this.TrackPage;
                    this._TrackEditorControl.SelectItem(roboticComponent as ITrack);
                    return;
                }
                if (roboticComponent is ITool)
                {
                    this.RoboticComponentTab.SelectedTabPage = this.ToolPage;
                    this._ToolEditorControl.SelectItem(roboticComponent as ITool);
                    return;
                }
                if (roboticComponent is ISensor)
                {
                    this.RoboticComponentTab.SelectedTabPage = this.SensorPage;
                    this._SensorEditorControl.SelectItem(roboticComponent as ISensor);
                    return;
                }
                if (roboticComponent is IOtherObject)
                {
                    this.RoboticComponentTab.SelectedTabPage = this.OtherObjectPage;
                    this._OtherObjectEditorControl.SelectItem(roboticComponent as IOtherObject);
                    return;
                }
            }
        }
        #endregion
        #region Private methods
        /// <summary>
        /// Builds the interface in a fixed order: captions, lookup lists, the two mark-tab grids,
        /// the six component controls, the icon, the saved size, and finally the starting
        /// selection.
        /// </summary>
        private void DoInterface()
        {
            // Kept in a local because selection handlers wired during setup write to
            // _CurrentRoboticComponent before the final SetCurrentRoboticComponent call.
            IRoboticComponent selectedObject = _CurrentRoboticComponent;
            // Translation
            this.Text = Translate.Format("Zalvarix.RoboticComponentManager", "26", "Robotic Component library");
            BtnSave.Text= Translate.Format("Zalvarix.RoboticComponentManager", "27", "Sauvegarder");
            BtnCancel.Text= Translate.Format("Zalvarix.RoboticComponentManager", "28", "Annuler");
            RobotModelPage.Text= Translate.Format("Zalvarix.RoboticComponentManager", "29", "Robot model");
            PositionnerPage.Text= Translate.Format("Zalvarix.RoboticComponentManager", "30", "Positionneur");
            TrackPage.Text= Translate.Format("Zalvarix.RoboticComponentManager", "31", "Portique");
            ToolPage.Text= Translate.Format("Zalvarix.RoboticComponentManager", "32", "Outils");
            SensorPage.Text= Translate.Format("Zalvarix.RoboticComponentManager", "33", "Capteur");
            RobotMarkPage.Text= Translate.Format("Zalvarix.RoboticComponentManager", "4", "Marque");
            OtherObjectPage.Text= Translate.Format("Zalvarix.RoboticComponentManager", "18", "Autre");
            BtnEditMarkImage.Text= Translate.Format("Zalvarix.RoboticComponentManager", "34", "Editer l'image");
            BtnAddMark.Text= Translate.Format("Zalvarix.RoboticComponentManager", "35", "Ajouter");
            BtnDeleteMark.Text= Translate.Format("Zalvarix.RoboticComponentManager", "36", "Supprimer");
            // Shown only in built-in mode. Otherwise it keeps the hidden state set in the
            // designer.
            BtnMakeBuiltIn.Visible = this._BuiltIn;
            // Build lists
            this.BuildMarkList();
            // Both lists must be filled before the grids are created, because the lookup handlers
            // hand out these list instances.
            this.BuildControllerList();
            // Editors
            this._ControllerEditor = new GridListEditor();
            this._ControllerEditor.Dock = DockStyle.Fill;
            this._ControllerEditor.LongLookupDataRequired += new EventHandler<LongLookupDataRequiredArgs>(this.RobotModelEditor_LongLookupDataRequired);
            this._ControllerEditor.LookupDataRequired += new EventHandler<LookupDataRequiredArgs>(this.RobotModelEditor_LookupDataRequired);
            this._ControllerEditor.IsFieldVisibleRequired += new EventHandler<IsFieldVisibleRequiredArgs>(this.RobotModelEditor_IsFieldVisibleRequired);
            this._ControllerEditor.SelectionChanged += new EventHandler<SelectionChangedEventArgs>(this.ControllerEditor_SelectionChanged);
            this.ControllerGridPanel.Controls.Add(this._ControllerEditor);
            // The grid stays empty until a built-in mark is selected.
            this._ControllerEditor.SetDataSource<IController>(null, this._MetricUnitSystem);
            this._RobotMarkEditor = new GridListEditor();
            this._RobotMarkEditor.Dock = DockStyle.Fill;
            this._RobotMarkEditor.LongLookupDataRequired += new EventHandler<LongLookupDataRequiredArgs>(this.RobotModelEditor_LongLookupDataRequired);
            this._RobotMarkEditor.LookupDataRequired += new EventHandler<LookupDataRequiredArgs>(this.RobotModelEditor_LookupDataRequired);
            this._RobotMarkEditor.IsFieldVisibleRequired += new EventHandler<IsFieldVisibleRequiredArgs>(this.RobotModelEditor_IsFieldVisibleRequired);
            // Only the mark grid asks, per cell, whether editing is allowed and which background
            // to use. Both answers depend on the mark's BuiltIn flag.
            this._RobotMarkEditor.IsCellEditableRequired += new EventHandler<IsCellEditableRequiredArgs>(this.RobotMarkEditor_IsCellEditableRequired);
            this._RobotMarkEditor.DrawCellInfoRequired += new EventHandler<DrawCellInfoRequiredArgs>(this.RobotMarkEditor_DrawCellInfoRequired);
            this._RobotMarkEditor.SelectionChanged += new EventHandler<SelectionChangedEventArgs>(this.RobotMarkEditor_SelectionChanged);
            this.MarkGridPanel.Controls.Add(this._RobotMarkEditor);
            // The concrete library's mark binding list is parked in Tag and immediately used as
            // the data source. Later, the add and delete handlers update the same instance through
            // Tag.
            this._RobotMarkEditor.Tag = (this._RoboticComponentLibrary as RoboticComponentLibrary).RobotMarkBindingList;
            this._RobotMarkEditor.SetDataSource<IRobotMark>(this._RobotMarkEditor.Tag as BindingList<IRobotMark>, this._MetricUnitSystem);
            // Each tab page's Tag references the editor it hosts.
            this.RobotMarkPage.Tag = this._RobotMarkEditor;
            // Each panel is docked to fill its page at runtime, whatever position and size the
            // designer gave it.
            this.RobotGridPanel.Dock = DockStyle.Fill;
            // Each control receives this form, the library's typed list for its category, the
            // matching binding list and the category's import event type. The five that follow
            // repeat this pattern.
            this._RobotModelEditorControl = new RoboticComponentEditorControl<IRobotModel>(this, (this._RoboticComponentLibrary.RobotModelList as RobotModelList), (this._RoboticComponentLibrary as RoboticComponentLibrary).RobotModelBindingList, ImportEventType.RobotModel);
            this._RobotModelEditorControl.Dock = DockStyle.Fill;
            this.RobotGridPanel.Controls.Add(this._RobotModelEditorControl);
            this.RobotModelPage.Tag = this._RobotModelEditorControl;
            this.PositionnerGridPanel.Dock = DockStyle.Fill;
            this._PositionnerEditorControl = new RoboticComponentEditorControl<IPositionner>(this, (this._RoboticComponentLibrary.PositionnerList as PositionnerList), (this._RoboticComponentLibrary as RoboticComponentLibrary).PositionnerBindingList, ImportEventType.Positionner);
            this._PositionnerEditorControl.Dock = DockStyle.Fill;
            this.PositionnerGridPanel.Controls.Add(this._PositionnerEditorControl);
            this.PositionnerPage.Tag = this._PositionnerEditorControl;
            this.TrackGridPanel.Dock = DockStyle.Fill;
            this._TrackEditorControl = new RoboticComponentEditorControl<ITrack>(this, (this._RoboticComponentLibrary.TrackList as TrackList), (this._RoboticComponentLibrary as RoboticComponentLibrary).TrackBindingList, ImportEventType.Track);
            this._TrackEditorControl.Dock = DockStyle.Fill;
            this.TrackGridPanel.Controls.Add(this._TrackEditorControl);
            this.TrackPage.Tag = this._TrackEditorControl;
            this.ToolGridPanel.Dock = DockStyle.Fill;
            this._ToolEditorControl = new RoboticComponentEditorControl<ITool>(this, (this._RoboticComponentLibrary.ToolList as ToolList), ((this._RoboticComponentLibrary as RoboticComponentLibrary).ToolBindingList), ImportEventType.Tool);
            this._ToolEditorControl.Dock = DockStyle.Fill;
            this.ToolGridPanel.Controls.Add(this._ToolEditorControl);
            this.ToolPage.Tag = this._ToolEditorControl;
            this.SensorGridPanel.Dock = DockStyle.Fill;
            this._SensorEditorControl = new RoboticComponentEditorControl<ISensor>(this, (this._RoboticComponentLibrary.SensorList as SensorList), (this._RoboticComponentLibrary as RoboticComponentLibrary).SensorBindingList, ImportEventType.Sensor);
            this._SensorEditorControl.Dock = DockStyle.Fill;
            this.SensorGridPanel.Controls.Add(this._SensorEditorControl);
            this.SensorPage.Tag = this._SensorEditorControl;
            this.OtherObjectGridPanel.Dock = DockStyle.Fill;
            this._OtherObjectEditorControl = new RoboticComponentEditorControl<IOtherObject>(this, (this._RoboticComponentLibrary.OtherObjectList as OtherObjectList), (this._RoboticComponentLibrary as RoboticComponentLibrary).OtherObjectBindingList, ImportEventType.OtherObject);
            this._OtherObjectEditorControl.Dock = DockStyle.Fill;
            this.OtherObjectGridPanel.Controls.Add(this._OtherObjectEditorControl);
            this.OtherObjectPage.Tag = this._OtherObjectEditorControl;
            // The form icon comes from the project resources.
            this.Icon = Resources.SolrozoCam;
            // Data
            this.LoadState();
            //Select desired component if it exists
            this.SetCurrentRoboticComponent(selectedObject);
        }
        /// <summary>
        /// Writes the current width and height under the "RCLEditorForm" entry. It is called from
        /// FormClosing, so the size is kept whether the user saves or cancels.
        /// </summary>
        private void SaveState()
        {
            if (this._PropertiesSaver == null)
            {
                return;
            }
            // LoadState reaches the same named entry through the same call, which is how the two
            // methods share the stored size.
            IObjectProperty objectProperty = this._PropertiesSaver.AddObjectProperty("RCLEditorForm");
            objectProperty.SetProperty("Width", this.Width);
            objectProperty.SetProperty("Height", this.Height);
        }
        /// <summary>
        /// Restores width and height from the "RCLEditorForm" entry. Each value falls back to the
        /// current size when it is absent, and any exception is swallowed, so a bad stored entry
        /// leaves the designer size in place.
        /// </summary>
        private void LoadState()
        {
            if (this._PropertiesSaver == null)
            {
                return;
            }
            try
            {
                IObjectProperty objectProperty = this._PropertiesSaver.AddObjectProperty("RCLEditorForm");
                this.Width = objectProperty.GetPropertyValueAsInteger("Width", this.Width);
                this.Height = objectProperty.GetPropertyValueAsInteger("Height", this.Height);
            }
            catch
            {
            }
        }
        /// <summary>
        /// Returns false only for a non-null built-in mark. Null and custom marks both give true.
        /// </summary>
        private bool EditableMark(IRobotMark robotMark)
        {
            if (robotMark != null)
            {
                if (robotMark.BuiltIn)
                {
                    return false;
                }
            }
            return true;
        }
        /// <summary>
        /// Locks every cell of a built-in mark and leaves custom marks fully editable. For example,
        /// a mark with BuiltIn true gets Editable false for all its columns.
        /// </summary>
        private void RobotMarkEditor_IsCellEditableRequired(object sender, IsCellEditableRequiredArgs e)
        {
            IRobotMark robotMark = e.Data as IRobotMark;
            e.Editable = EditableMark(robotMark);
        }
        /// <summary>
        /// Colours the whole row by the mark's BuiltIn flag: pale green for built-in marks, lemon
        /// chiffon for all others.
        /// </summary>
        private void RobotMarkEditor_DrawCellInfoRequired(object sender, DrawCellInfoRequiredArgs e)
        {
            if ((e.Data as IRobotMark).BuiltIn)
            {
                e.BackColor = _BuiltInColor;
                return;
            }
            e.BackColor = _CustomizedColor;
        }
        /// <summary>
        /// Takes the first selected mark as the current mark and shows its logo. For a built-in
        /// mark, the controller grid is refilled with the library controllers whose MarkKey equals
        /// the mark's Key. A custom mark empties the controller grid, and no selection empties it
        /// and also clears the logo.
        /// </summary>
        private void RobotMarkEditor_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            this._CurrentRobotMark = this._RobotMarkEditor.GetSelectedItemList<IRobotMark>().FirstOrDefault();
            if (this._CurrentRobotMark != null)
            {
                this.MarkLogo.Image = this._CurrentRobotMark.Image;
                if (this._CurrentRobotMark.BuiltIn)
                {
                    BindingList<IController> controllerList = new BindingList<IController>();
                    // The cast lets LINQ's Where filter the library's controller list. A fresh
                    // BindingList is built on every selection, so it reflects the library at that
                    // moment.
                    foreach (IController controller in ((IEnumerable<IController>)this._RoboticComponentLibrary.ControllerList).Where(c => c.MarkKey == this._CurrentRobotMark.Key))
                    {
                        controllerList.Add(controller);
                    }
                    this._ControllerEditor.SetDataSource<IController>(controllerList, this._MetricUnitSystem);
                }
                else
                {
                    this._ControllerEditor.SetDataSource<IController>(null, this._MetricUnitSystem);
                }
            }
            else
            {
                this._ControllerEditor.SetDataSource<IController>(null, this._MetricUnitSystem);
                this.MarkLogo.Image = null;
            }
            // Enabled only in built-in mode with a selected mark that is not yet built-in. For
            // example, mode on and mark.BuiltIn false enables it, while mode off always disables
            // it.
            BtnMakeBuiltIn.Enabled = this._BuiltIn && this._CurrentRobotMark != null && !this._CurrentRobotMark.BuiltIn;
        }
        /// <summary>
        /// Runs the shared selection routine without a parameter control, then keeps the new
        /// current component as the current controller. The `as` cast yields null when the selected
        /// item is not an IController.
        /// </summary>
        private void ControllerEditor_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            this.SelectionChanged(this._ControllerEditor, this.ControllerPicture, null);
            this._CurrentController = (this._CurrentRoboticComponent as IController);
        }
        /// <summary>
        /// Makes the grid's first selected item the current component and shows its image. When a
        /// parameter control is given, it also loads that control with the component's parameter
        /// list, editable only if the component is not built-in. An empty selection clears the
        /// picture and resets the parameters to null and read-only. The image and parameter list
        /// are read through a cast to the concrete RoboticComponent.
        /// </summary>
        private void SelectionChanged(GridListEditor grid, PictureBox picture, ParameterControl parameterControl)
        {
            _CurrentRoboticComponent = grid.GetSelectedItemList<IRoboticComponent>().FirstOrDefault();
            if (_CurrentRoboticComponent != null)
            {
                if(parameterControl!= null )
                {
                    parameterControl.SetData((_CurrentRoboticComponent as RoboticComponent).ParameterList, !_CurrentRoboticComponent.BuiltIn);
                }
                picture.Image = (_CurrentRoboticComponent as RoboticComponent).Image;
            }
            else
            {
                if (parameterControl != null)
                {
                    parameterControl.SetData(null, false); 
                }
                picture.Image = null;
            }
            // Same rule as for marks, applied to the current component: built-in mode with a
            // selected component that is not built-in.
            BtnMakeBuiltIn.Enabled = this._BuiltIn && this._CurrentRoboticComponent != null && !this._CurrentRoboticComponent.BuiltIn;
        }
        /// <summary>
        /// Hides columns P1 to P5 and Image, Key, BuiltIn, Visible and FileToImport, and shows
        /// every other property. Both mark-tab grids use this handler.
        /// </summary>
        private void RobotModelEditor_IsFieldVisibleRequired(object sender, IsFieldVisibleRequiredArgs e)
        {
            if (e.PropertyName == "P1" || e.PropertyName == "P2" || e.PropertyName == "P3" || e.PropertyName == "P4" || e.PropertyName == "P5")
            {
                e.Visible = false;
                return;
            }
            e.Visible = (e.PropertyName != "Image" && e.PropertyName != "Key" && e.PropertyName != "BuiltIn" && e.PropertyName != "Visible" && e.PropertyName != "FileToImport");
        }
        /// <summary>
        /// MarkKey and ControllerKey are editable only for a component that is not built-in and for
        /// which the manager returns no version component under its Key. Version is never editable.
        /// Every other column is editable whenever the component is not built-in.
        /// </summary>
        private void RobotModelEditor_IsCellEditableRequired(object sender, IsCellEditableRequiredArgs e)
        {
            IRoboticComponent roboticComponent = e.Data as IRoboticComponent;
            if (e.PropertyName == "MarkKey" || e.PropertyName == "ControllerKey")
            {
                e.Editable = (!roboticComponent.BuiltIn && this._RoboticComponentEditor.GetVersionRoboticComponent(roboticComponent.Key) == null);
                return;
            }
            e.Editable = (e.PropertyName != "Version" && !roboticComponent.BuiltIn);
        }
        /// <summary>
        /// Supplies fixed choice lists for numeric columns, each entry pairing the stored long
        /// value with a translated label. Each property is tested by an independent if, and a
        /// property matching none leaves DataList as it was.
        /// </summary>
        private void RobotModelEditor_LongLookupDataRequired(object sender, LongLookupDataRequiredArgs e)
        {
            if (e.PropertyName == "AttachStatus")
            {
                List<KeyValuePair<long, string>> list = new List<KeyValuePair<long, string>>();
                // The stored codes are not positional. The list order is 3, 1, 2, 9, and the grid
                // stores the key of the chosen entry.
                list.Add(new KeyValuePair<long, string>(3L, Translate.Format("Zalvarix.RoboticComponentManager", "5", "Plafond")));
                list.Add(new KeyValuePair<long, string>(1L, Translate.Format("Zalvarix.RoboticComponentManager", "6", "Sol")));
                list.Add(new KeyValuePair<long, string>(2L, Translate.Format("Zalvarix.RoboticComponentManager", "7", "Mur")));
                list.Add(new KeyValuePair<long, string>(9L, Translate.Format("Zalvarix.RoboticComponentManager", "8", "Indifferent")));
                e.DataList = list;
            }
            if (e.PropertyName == "ToolType")
            {
                List<KeyValuePair<long, string>> list2 = new List<KeyValuePair<long, string>>();
                list2.Add(new KeyValuePair<long, string>(1L, Translate.Format("Zalvarix.RoboticComponentManager", "9", "MIG")));
                list2.Add(new KeyValuePair<long, string>(2L, Translate.Format("Zalvarix.RoboticComponentManager", "10", "TIG")));
                list2.Add(new KeyValuePair<long, string>(3L, Translate.Format("Zalvarix.RoboticComponentManager", "11", "Laser")));
                list2.Add(new KeyValuePair<long, string>(4L, Translate.Format("Zalvarix.RoboticComponentManager", "12", "Plasma")));
                list2.Add(new KeyValuePair<long, string>(5L, Translate.Format("Zalvarix.RoboticComponentManager", "13", "Oxy")));
                list2.Add(new KeyValuePair<long, string>(6L, Translate.Format("Zalvarix.RoboticComponentManager", "14", "Jet d'eau")));
                list2.Add(new KeyValuePair<long, string>(7L, Translate.Format("Zalvarix.RoboticComponentManager", "15", "Collage")));
                list2.Add(new KeyValuePair<long, string>(8L, Translate.Format("Zalvarix.RoboticComponentManager", "16", "Ventouse")));
                list2.Add(new KeyValuePair<long, string>(9L, Translate.Format("Zalvarix.RoboticComponentManager", "17", "Pince")));
                list2.Add(new KeyValuePair<long, string>(10L, Translate.Format("Zalvarix.RoboticComponentManager", "89", "SpotWelding")));
                // "Other" uses code 99 here and in FunctionType, and shares its translation key
                // with the Other tab caption.
                list2.Add(new KeyValuePair<long, string>(99L, Translate.Format("Zalvarix.RoboticComponentManager", "18", "Autre")));
                e.DataList = list2;
            }
            if (e.PropertyName == "FunctionType")
            {
                List<KeyValuePair<long, string>> list3 = new List<KeyValuePair<long, string>>();
                list3.Add(new KeyValuePair<long, string>(1L, Translate.Format("Zalvarix.RoboticComponentManager", "22", "Palpage mecanique")));
                list3.Add(new KeyValuePair<long, string>(2L, Translate.Format("Zalvarix.RoboticComponentManager", "23", "Palpage laser")));
                list3.Add(new KeyValuePair<long, string>(3L, Translate.Format("Zalvarix.RoboticComponentManager", "24", "Suivi joint et palpage laser")));
                list3.Add(new KeyValuePair<long, string>(99L, Translate.Format("Zalvarix.RoboticComponentManager", "18", "Autre")));
                e.DataList = list3;
            }
            if (e.PropertyName == "AxisType")
            {
                List<KeyValuePair<long, string>> list4 = new List<KeyValuePair<long, string>>();
                list4.Add(new KeyValuePair<long, string>(1L, Translate.Format("Zalvarix.RoboticComponentManager", "19", "Translation")));
                list4.Add(new KeyValuePair<long, string>(2L, Translate.Format("Zalvarix.RoboticComponentManager", "20", "Rotation")));
                list4.Add(new KeyValuePair<long, string>(3L, Translate.Format("Zalvarix.RoboticComponentManager", "21", "Mixte")));
                e.DataList = list4;
            }
            // Axis counts from 1 to 7 use each number as both the code and the label. StationNb
            // below does the same for 1 to 4.
            if (e.PropertyName == "AxisNb")
            {
                List<KeyValuePair<long, string>> list5 = new List<KeyValuePair<long, string>>();
                list5.Add(new KeyValuePair<long, string>(1L, "1"));
                list5.Add(new KeyValuePair<long, string>(2L, "2"));
                list5.Add(new KeyValuePair<long, string>(3L, "3"));
                list5.Add(new KeyValuePair<long, string>(4L, "4"));
                list5.Add(new KeyValuePair<long, string>(5L, "5"));
                list5.Add(new KeyValuePair<long, string>(6L, "6"));
                list5.Add(new KeyValuePair<long, string>(7L, "7"));
                e.DataList = list5;
            }
            if (e.PropertyName == "StationNb")
            {
                List<KeyValuePair<long, string>> list6 = new List<KeyValuePair<long, string>>();
                list6.Add(new KeyValuePair<long, string>(1L, "1"));
                list6.Add(new KeyValuePair<long, string>(2L, "2"));
                list6.Add(new KeyValuePair<long, string>(3L, "3"));
                list6.Add(new KeyValuePair<long, string>(4L, "4"));
                e.DataList = list6;
            }
        }
        /// <summary>
        /// MarkKey and ControllerKey columns receive the shared list instances by reference, so a
        /// later rebuild of _MarkList changes what these columns offer.
        /// </summary>
        private void RobotModelEditor_LookupDataRequired(object sender, LookupDataRequiredArgs e)
        {
            if (e.PropertyName == "MarkKey")
            {
                e.DataList = this._MarkList;
            }
            if (e.PropertyName == "ControllerKey")
            {
                e.DataList = this._ControllerList;
            }
        }
        // Builds the list of keys and names of the robot mark object
        // used in the lookupdataRequired RobotModel property
        private void BuildMarkList()
        {
            // The list is cleared in place rather than replaced, because the lookups hold this
            // very instance.
            this._MarkList.Clear();
            foreach (IRobotMark current in this._RoboticComponentLibrary.RobotMarkList)
            {
                // Marks that the library reports as hidden are left out, so they cannot be picked
                // in MarkKey columns.
                if ((this._RoboticComponentLibrary as RoboticComponentLibrary).IsMarkVisible(current.Key))
                {
                    this._MarkList.Add(new KeyValuePair<string, string>(current.Key, current.Name));
                }
            }
        }
        // Builds the list of keys and names of the controller object
        // used in the lookupdataRequired RobotModel property
        private void BuildControllerList()
        {
            this._ControllerList.Clear();
            // Each element is cast to the concrete Controller type. A controller is kept when its
            // mark is visible; the controller's own visibility is not checked.
            foreach (Controller current in this._RoboticComponentLibrary.ControllerList)
            {
                if ((this._RoboticComponentLibrary as RoboticComponentLibrary).IsMarkVisible(current.MarkKey))
                {
                    this._ControllerList.Add(new KeyValuePair<string, string>(current.Key, current.Name));
                }
            }
        }
        #endregion
        #region Event handlers
        /// <summary>
        /// Replaces the selected mark's logo with an image file. The whole file is read into a
        /// memory stream and decoded, the result is shown, and then the previous image is disposed.
        /// Cancelling the dialog leaves everything unchanged, and having no selected mark just
        /// clears the logo box.
        /// </summary>
        private void BtnEditMarkLogo_Click(object sender, EventArgs e)
        {
            IRobotMark robotMark = this._RobotMarkEditor.GetSelectedItemList<IRobotMark>().FirstOrDefault<IRobotMark>();
            if (robotMark != null)
            {
                if (this._OpenImageDialog.ShowDialog() == DialogResult.OK)
                {
                    // The old image is kept so it can be disposed only after the mark and the
                    // picture box have moved to the new one.
                    Image oldImage = robotMark.Image;
                    robotMark.Image = Image.FromStream(new MemoryStream(File.ReadAllBytes(this._OpenImageDialog.FileName)));
                    this.MarkLogo.Image = robotMark.Image;
                    if (oldImage != null)
                    {
                        // Disposing only after both references are switched means the picture box
                        // never draws a disposed image.
                        oldImage.Dispose();
                    }
                    return;
                }
            }
            else
            {
                this.MarkLogo.Image = null;
            }
        }
        /// <summary>
        /// When the user leaves the mark tab, the mark lookup list is rebuilt and all six controls
        /// rebind, so added or renamed marks show up in MarkKey lookups. The current component is
        /// then taken from the control on the newly shown page. On the mark tab itself, the button
        /// instead follows the current mark.
        /// </summary>
        private void RoboticComponentTab_SelectedPageChanged(object sender, TabPageChangedEventArgs e)
        {
            if (e.PrevPage == this.RobotMarkPage)
            {
                BuildMarkList();
                _RobotModelEditorControl.SetDataSource();
                _PositionnerEditorControl.SetDataSource();
                _TrackEditorControl.SetDataSource();
                _ToolEditorControl.SetDataSource();
                _SensorEditorControl.SetDataSource();
                _OtherObjectEditorControl.SetDataSource();
            }
            // Reset first, so a page matching none of the cases below leaves no current component
            // and the button disabled.
            _CurrentRoboticComponent = null;
            if (e.Page == this.RobotMarkPage)
            {
                this.BtnMakeBuiltIn.Enabled = (_BuiltIn && this._CurrentRobotMark != null && !_CurrentRobotMark.BuiltIn);
            }
            else
            {
                if (e.Page == this.RobotModelPage)
                {
                    this._CurrentRoboticComponent = _RobotModelEditorControl.CurrentRoboticComponent;
                }
                else
                {
                    if (e.Page == this.PositionnerPage)
                    {
                        this._CurrentRoboticComponent = _PositionnerEditorControl.CurrentRoboticComponent;
                    }
                    else
                    {
                        if (e.Page == this.TrackPage)
                        {
                            this._CurrentRoboticComponent = _TrackEditorControl.CurrentRoboticComponent;
                        }
                        else
                        {
                            if (e.Page == this.ToolPage)
                            {
                                this._CurrentRoboticComponent = _ToolEditorControl.CurrentRoboticComponent;
                            }
                            else
                            {
                                if (e.Page == this.SensorPage)
                                {
                                    this._CurrentRoboticComponent = _SensorEditorControl.CurrentRoboticComponent;
                                }
                                else
                                {
                                    if (e.Page == this.OtherObjectPage)
                                    {
                                        this._CurrentRoboticComponent = _OtherObjectEditorControl.CurrentRoboticComponent;
                                    }
                                }
                            }
                        }
                    }
                }
                this.BtnMakeBuiltIn.Enabled = (this._BuiltIn && this._CurrentRoboticComponent != null && !this._CurrentRoboticComponent.BuiltIn);
            }
        }
        /// <summary>
        /// Adds a blank mark that is not built-in to the library and makes it current. When the
        /// library's TotalVisibility is false, the grid's binding list is also given the mark and
        /// the new row is selected; otherwise the grid is not touched here.
        /// </summary>
        private void BtnAddMark_Click(object sender, EventArgs e)
        {
            _CurrentRobotMark = _RoboticComponentLibrary.RobotMarkList.Add("", false, null);
            if (!(_RoboticComponentLibrary as RoboticComponentLibrary).TotalVisibility)
            {
                (_RobotMarkEditor.Tag as BindingList<IRobotMark>).Add(_CurrentRobotMark);
                _RobotMarkEditor.SelectItem(_CurrentRobotMark);
            }
        }
        /// <summary>
        /// Deletes the selected mark when built-in mode is on or the mark is custom, and only if
        /// the library reports the mark as unused. A used mark produces an information message
        /// instead. After removal, the current mark is re-read from the grid selection and may be
        /// null.
        /// </summary>
        private void BtnDeleteMark_Click(object sender, EventArgs e)
        {
            _CurrentRobotMark = _RobotMarkEditor.GetSelectedItemList<IRobotMark>().FirstOrDefault();
            if (_CurrentRobotMark != null)
            {
                // For example, with the mode off and a built-in mark selected, nothing happens and
                // no message is shown.
                if (_BuiltIn || !_CurrentRobotMark.BuiltIn)
                {
                    if (!(_RoboticComponentLibrary as RoboticComponentLibrary).IsUsedMark(_CurrentRobotMark))
                    {
                        _RoboticComponentLibrary.RobotMarkList.Remove(_CurrentRobotMark);
                        // Mirrors the add handler: the grid's binding list is changed by hand only
                        // when TotalVisibility is false.
                        if (!(_RoboticComponentLibrary as RoboticComponentLibrary).TotalVisibility)
                        {
                            (_RobotMarkEditor.Tag as BindingList<IRobotMark>).Remove(_CurrentRobotMark);
                        }
                        _CurrentRobotMark = _RobotMarkEditor.GetSelectedItemList<IRobotMark>().FirstOrDefault();
                    }
                    else
                    {
                        MessageBoxEx.ShowInformation(Translate.Format("Zalvarix.RoboticComponentManager", "38", "Cette marque est deja utilise"));
                    }
                }
            }
        }
        /// <summary>
        /// Looks for the first invalid component in the order model, positioner, track, tool,
        /// sensor, other. In built-in mode it then looks, in the same order, for the first
        /// component without a version, so any invalid component is reported before an unversioned
        /// one. The first one found is brought into view and false is returned; if none is found,
        /// it returns true.
        /// </summary>
        private Boolean AllComponentValid()
        {
            IRoboticComponent roboticComponent;
            roboticComponent = this._RobotModelEditorControl.GetInvalidRoboticComponent();
            if (roboticComponent == null)
            {
                roboticComponent = this._PositionnerEditorControl.GetInvalidRoboticComponent();
            }
            if (roboticComponent == null)
            {
                roboticComponent = this._TrackEditorControl.GetInvalidRoboticComponent();
            }
            if (roboticComponent == null)
            {
                roboticComponent = this._ToolEditorControl.GetInvalidRoboticComponent();
            }
            if (roboticComponent == null)
            {
                roboticComponent = this._SensorEditorControl.GetInvalidRoboticComponent();
            }
            if (roboticComponent == null)
            {
                roboticComponent = this._OtherObjectEditorControl.GetInvalidRoboticComponent();
            }
            // The version check runs only in built-in mode.
            if (this._BuiltIn)
            {
                if (roboticComponent == null)
                {
                    roboticComponent = this._RobotModelEditorControl.GetUnversionRoboticComponent();
                }
                if (roboticComponent == null)
                {
                    roboticComponent = this._PositionnerEditorControl.GetUnversionRoboticComponent();
                }
                if (roboticComponent == null)
                {
                    roboticComponent = this._TrackEditorControl.GetUnversionRoboticComponent();
                }
                if (roboticComponent == null)
                {
                    roboticComponent = this._ToolEditorControl.GetUnversionRoboticComponent();
                }
                if (roboticComponent == null)
                {
                    roboticComponent = this._SensorEditorControl.GetUnversionRoboticComponent();
                }
                if (roboticComponent == null)
                {
                    roboticComponent = this._OtherObjectEditorControl.GetUnversionRoboticComponent();
                }
            }
            if (roboticComponent != null)
            {
                // Switches to the offending component's tab and selects it, so the user sees what
                // blocks the save.
                SetCurrentRoboticComponent(roboticComponent);
                return false;
            }
            return true;
        }
        /// <summary>
        /// Saves only when validation passes. The six binding lists are synchronized before
        /// DialogResult is set to OK, which closes the modal dialog. A failed validation keeps the
        /// dialog open with the problem component selected.
        /// </summary>
        private void BtnSave_Click(object sender, EventArgs e)
        {
            //Precedence between component and version of component
            if (AllComponentValid())
            {
                // Synchronization
                this._RobotModelEditorControl.SynchronizeBindingList();
                this._PositionnerEditorControl.SynchronizeBindingList();
                this._TrackEditorControl.SynchronizeBindingList();
                this._ToolEditorControl.SynchronizeBindingList();
                this._SensorEditorControl.SynchronizeBindingList();
                this._OtherObjectEditorControl.SynchronizeBindingList();
                // Save all
                DialogResult = DialogResult.OK;
            }
        }
        /// <summary>
        /// Turns the current mark into a built-in mark and then disables the button. It acts only
        /// in built-in mode and only on a mark that is not yet built-in. Only the current mark
        /// changes, whichever tab is shown.
        /// </summary>
        private void BtnMakeBuiltIn_Click(object sender, EventArgs e)
        {
            if (!_BuiltIn)
            {
                return;
            }
            if (this._CurrentRobotMark != null)
            {
                if (!this._CurrentRobotMark.BuiltIn)
                {
                    this._CurrentRobotMark.BuiltIn = true;
                    this.BtnMakeBuiltIn.Enabled = false;
                }
            }
        }
        /// <summary>
        /// Opens the "library_register" topic of the form's help file through the help helper.
        /// </summary>
        private void RoboticComponentEditorForm_HelpButtonClicked(object sender, CancelEventArgs e)
        {
            string helpFileName = "actcalib.chm";
            string helpTopicId = "library_register";
            HelpFileHelper.ShowHehpFileTopic(this, helpFileName, helpTopicId);
        }
        /// <summary>
        /// Runs on every close, including Cancel. It stores the window size first and then has each
        /// of the six controls release its pictures.
        /// </summary>
        private void RoboticComponentEditorForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            SaveState();
            _RobotModelEditorControl.PictureDispose();
            _PositionnerEditorControl.PictureDispose();
            _TrackEditorControl.PictureDispose();
            _ToolEditorControl.PictureDispose();
            _SensorEditorControl.PictureDispose();
            _OtherObjectEditorControl.PictureDispose();
        }
        #endregion
        #region Dispose
        /// <summary>
        /// Disposes the designer container and the image dialog when called from Dispose, then
        /// defers to the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            if (disposing && (this._OpenImageDialog != null))
            {
                this._OpenImageDialog.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
    }
}
