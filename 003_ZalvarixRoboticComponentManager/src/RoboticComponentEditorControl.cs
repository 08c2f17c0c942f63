/*
 * Runs a grid editor for one kind of robotic component, chosen by an ImportEventType, with a
 * parameter panel and an image preview for the selected row. The constructor takes the manager and
 * library from the form, builds mark and controller lookup lists filtered by mark visibility, and
 * prepares the image dialog and metric unit system. DoInterface then creates the ParameterControl
 * and GridListEditor and hooks the grid events, which drive visibility, editability, lookups,
 * colours and selection. Grid selection feeds _CurrentRoboticComponent, which each button handler
 * reads again before acting. SynchronizeBindingList reconciles the grid's _BindingList with
 * _RoboticComponentList by Key.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Solrozo.BaseUI.Component;
using Solrozo.BaseUI.Utils;
using Solrozo.NetKernel.IniFile;
using Solrozo.NetKernel.Tools;
using Solrozo.NetKernel.TranslationManager;
using Solrozo.NetKernel.UnitConverters;
using DevExpress.XtraEditors;

namespace Zalvarix.RoboticComponentManager
{
    public partial class RoboticComponentEditorControl<D> : XtraUserControl where D : IRoboticComponent, INotifyPropertyChanged
    {
        /// <summary>
        /// Created in DoInterface, so it is null until the constructor has run; every handler takes
        /// its current item from the first entry of this grid's selection.
        /// </summary>
        private GridListEditor _GridEditor;
        private ParameterControl _ParameterControl;
        /// <summary>
        /// Filled by TryGetUnitSystem("METRIC") in the constructor and handed to both the
        /// ParameterControl and the grid, so both show values in the same unit system.
        /// </summary>
        private IUnitSystem _MetricUnitSystem;
        /// <summary>
        /// The full component list; it can hold more items than _BindingList, and
        /// SynchronizeBindingList brings the two back into line by Key.
        /// </summary>
        private RoboticComponentList<D> _RoboticComponentList;
        /// <summary>
        /// The list the grid is bound to; AddRoboticComponent adds to it only when the library's
        /// TotalVisibility is false.
        /// </summary>
        private BindingList<D> _BindingList;
        private RoboticComponentEditorForm _Form;
        private IRoboticComponentManager _RoboticComponentManager;
        private IRoboticComponentLibrary _RoboticComponentLibrary;
        /// <summary>
        /// Cached selection, refreshed by SelectionChanged and by each button handler before use,
        /// so it is not trusted across events.
        /// </summary>
        private IRoboticComponent _CurrentRoboticComponent;
        /// <summary>
        /// Key/name pairs given to the grid as lookup data for the MarkKey column; filled only in
        /// the constructor here.
        /// </summary>
        private IList<KeyValuePair<string, string>> _MarkList;
        /// <summary>
        /// Key/name pairs for the ControllerKey column; like _MarkList it is filled only in the
        /// constructor here.
        /// </summary>
        private IList<KeyValuePair<string, string>> _ControllerList;
        /// <summary>
        /// Released in the Dispose override of the designer part together with the designer
        /// components.
        /// </summary>
        private OpenFileDialog _OpenImageDialog;
        /// <summary>
        /// Decides button texts, which columns hide, which lookups are served and how a new row
        /// gets its default keys.
        /// </summary>
        private ImportEventType _RoboticComponentType;
        /// <summary>
        /// Row colours used by DrawCellInfoRequired, checked in the order error, built-in, version,
        /// then customized.
        /// </summary>
        private Color _BuiltInColor = Color.PaleGreen;
        private Color _CustomizedColor = Color.LemonChiffon;
        private Color _ErrorColor = Color.Red;
        private Color _VersionColor = Color.Violet;
        /// <summary>
        /// Order matters: InitializeComponent creates the designer controls that DoInterface uses,
        /// _Form must be set before the manager and library are read from it, and the lookup lists
        /// and unit system are ready before DoInterface binds the grid.
        /// </summary>
        public RoboticComponentEditorControl(RoboticComponentEditorForm form, RoboticComponentList<D> roboticComponentList, BindingList<D> bindingList, ImportEventType roboticComponentType)
        {
            // Cet appel est requis par le concepteur.
            InitializeComponent();
            _Form = form;
            // The library is read once here and cached for every later handler.
            _RoboticComponentManager = _Form.RoboticComponentManager;
            _RoboticComponentLibrary = _RoboticComponentManager.RoboticComponentLibrary;
            _RoboticComponentList = roboticComponentList;
            _BindingList = bindingList;
            _RoboticComponentType = roboticComponentType;
            _MarkList = new List<KeyValuePair<string, string>>();
            // Both lookup lists are filled before DoInterface binds the grid, so the first lookup
            // request already finds data.
            BuildMarkList();
            _ControllerList = new List<KeyValuePair<string, string>>();
            BuildControllerList();


            // Initialisation du dialogue open Image
            _OpenImageDialog = new OpenFileDialog();
            // The filter allows only JPEG and PNG extensions under a translated label, with the
            // French text as fallback.
            _OpenImageDialog.Filter = PathHelper.GetFileFilter(false, Translate.Format("Zalvarix.RoboticComponentManager", "25", "Fichier image", new object [0]), new string[5]
            {
        "*.jpg",
        "*.jpeg",
        "*.jpe",
        "*.jfif",
        "*.png"
            });
            // Single-file selection, starting from the My Computer special folder.
            _OpenImageDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.MyComputer);
            _OpenImageDialog.Multiselect = false;
            ((IUnitManager)new UnitManager()).TryGetUnitSystem("METRIC", out _MetricUnitSystem);
            // Runs last, once every field above is set.
            DoInterface();
        }
        /// <summary>
        /// Releases the bitmap shown in RCPicture and clears the box; it does nothing when no image
        /// is shown. Each image replacement calls it first so the previous bitmap is freed before a
        /// new one is loaded.
        /// </summary>
        public void PictureDispose()
        {
            if (RCPicture.Image != null)
            {
                RCPicture.Image.Dispose();
                RCPicture.Image = null;
                // Forces full collections right after the bitmap is released, instead of waiting
                // for the runtime to collect it.
                GC.Collect();
                GC.Collect();
            }
        }
        #region Private Methodes
        /// <summary>
        /// Keeps only marks whose key passes IsMarkVisible; the key is stored as the value and the
        /// name is what the grid shows.
        /// </summary>
        private void BuildMarkList()
        {
            _MarkList.Clear();
            foreach (IRobotMark robotMark in _RoboticComponentManager.RoboticComponentLibrary.RobotMarkList)
            {
                if ((_RoboticComponentManager.RoboticComponentLibrary as RoboticComponentLibrary).IsMarkVisible(robotMark.Key))
                {
                    _MarkList.Add(new KeyValuePair<string, string>(robotMark.Key, robotMark.Name));
                }
            }
        }
        /// <summary>
        /// Controllers are filtered by the visibility of their mark (controller.MarkKey), not by
        /// their own key; the pair stored is controller key to controller name.
        /// </summary>
        private void BuildControllerList()
        {
            _ControllerList.Clear();
            foreach (Controller controller in _RoboticComponentManager.RoboticComponentLibrary.ControllerList)
            {
                if ((_RoboticComponentManager.RoboticComponentLibrary as RoboticComponentLibrary).IsMarkVisible(controller.MarkKey))
                {
                    _ControllerList.Add(new KeyValuePair<string, string>(controller.Key, controller.Name));
                }
            }
        }
        private void DoInterface()
        {
            // Construction du splitContainer
            splitContainerControl1.Dock = DockStyle.Fill;

            // Textes des boutons.
            BtnEditPicture.Text = Translate.Format("Zalvarix.RoboticComponentManager", "34", "Editer l'image", new object[0]);
            BtnEditActFile.Text = Translate.Format("Zalvarix.RoboticComponentManager", "81", "Editer le fichier Act",  new object[0]);
            BtnMakeBuiltIn.Text = Translate.Format("Zalvarix.RoboticComponentManager", "37", "Rendre le composant BuiltIn", new object[0]);
            // The Make BuiltIn button is shown only when the manager runs in BuiltIn mode.
            BtnMakeBuiltIn.Visible = _RoboticComponentManager.BuiltIn;
            // Tracks and positioners can be turned into each other, so only these two types show
            // the move button, with a caption naming the target list; every other type hides it.
            if (_RoboticComponentType == ImportEventType.Track)
            {
                BtnMoveTo.Text = Translate.Format("Zalvarix.RoboticComponentManager", "73", "Deplacer vers positionneur", new object[0]);
                BtnMoveTo.Visible = true;
            }
            else if (_RoboticComponentType == ImportEventType.Positionner)
            {
                BtnMoveTo.Text = Translate.Format("Zalvarix.RoboticComponentManager", "74", "Deplacer vers portique", new object[0]);
                BtnMoveTo.Visible = true;
            }
            else
            {
                if (_RoboticComponentType == ImportEventType.RobotModel)
                {
                    // For robot models, each existing model is subscribed so that changing its
                    // controller updates its mark; models added later are subscribed in
                    // RobotModelEditor_AddItem.
                    foreach (IRobotModel robotModel in _RoboticComponentLibrary.RobotModelList)
                    {
                        robotModel.PropertyChanged += RobotModel_PropertyChanged;
                    }
                }
                BtnMoveTo.Visible = false;
            }
            _ParameterControl = new ParameterControl(_MetricUnitSystem);
            _ParameterControl.Dock = DockStyle.Fill;
            ParameterPanel.Controls.Add(_ParameterControl);

            _GridEditor = new GridListEditor();
            _GridEditor.Dock = DockStyle.Fill;
            // Single selection, which is why every handler only looks at the first selected item.
            _GridEditor.MultiSelect = false;
            _GridEditor.AddItem += RobotModelEditor_AddItem;
            _GridEditor.DeleteItem += RobotModelEditor_DeleteItem;
            _GridEditor.LongLookupDataRequired += RobotModelEditor_LongLookupDataRequired;
            _GridEditor.LookupDataRequired += RobotModelEditor_LookupDataRequired;
            _GridEditor.IsFieldVisibleRequired += RobotModelEditor_IsFieldVisibleRequired;
            _GridEditor.IsCellEditableRequired += RobotModelEditor_IsCellEditableRequired;
            _GridEditor.DrawCellInfoRequired += RobotModelEditor_DrawCellInfoRequired;
            _GridEditor.SelectionChanged += RobotModelEditor_SelectionChanged;
            GridPanel.Controls.Add(_GridEditor);
            // Binding comes after every handler is attached, so any query the grid raises while
            // binding already reaches them.
            _GridEditor.SetDataSource(_BindingList, _MetricUnitSystem);
        }
        /// <summary>
        /// When a ControllerKey changes, copies that controller's MarkKey onto the robot model
        /// selected in the grid, which is read from the grid rather than from sender. Nothing
        /// changes when no model is selected or when the key matches no controller in the library.
        /// </summary>
        private void RobotModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "ControllerKey")
            {
                IRobotModel robotModel = _GridEditor.GetSelectedItemList<IRobotModel>().FirstOrDefault();
                if (robotModel != null)
                {
                    IController controller = _RoboticComponentLibrary.ControllerList.TryGetValue(robotModel.ControllerKey);
                    if (controller != null)
                    {
                        // The MarkKey column is hidden for robot models by IsFieldVisibleRequired,
                        // so here the mark comes from the chosen controller instead of being
                        // typed.
                        robotModel.MarkKey = controller.MarkKey;
                    }
                }
            }
        }
        /// <summary>
        /// Three cases. A selected item with a version component whose Key is not empty: the
        /// version object itself joins the list and becomes the new item. A selected item without
        /// one: it is duplicated with AddFrom and the copy is not BuiltIn. No selection: a default
        /// item is created and defaultComponent becomes true so the caller can fill its keys.
        /// </summary>
        private D AddRoboticComponent(out bool defaultComponent)
        {
            defaultComponent = false;
            D roboticComponent = _GridEditor.GetSelectedItemList<D>().FirstOrDefault<D>();
            D newRoboticComponent;
            if (roboticComponent != null)
            {
                IRoboticComponent versionRoboticComponent = _RoboticComponentManager.GetVersionRoboticComponent(roboticComponent.Key);
                // A version object with an empty Key takes the duplicate branch, yet the block
                // below still runs for it because that check only tests for null.
                if (versionRoboticComponent != null && !string.IsNullOrEmpty(versionRoboticComponent.Key))
                {
                    // Si il y'a une version, on met le composant dans la liste
                    _RoboticComponentList.AddRoboticComponent((D)versionRoboticComponent);
                    newRoboticComponent = (D)versionRoboticComponent;
                }
                else
                {
                    // Si il n'y'a pas de version, on duplique le composant
                    newRoboticComponent = _RoboticComponentList.AddFrom(roboticComponent);
                    (newRoboticComponent as RoboticComponent).BuiltIn = false;
                }
                // The selected item is rolled back onto the version: Version drops by one but not
                // below 1 (3 becomes 2, 1 stays 1), BuiltIn follows the manager mode and the
                // values are copied from the version.
                if (versionRoboticComponent != null)
                {
                    if ((roboticComponent as RoboticComponent).Version > 1)
                    {
                        (roboticComponent as RoboticComponent).Version -= 1;
                    }
                    (roboticComponent as RoboticComponent).BuiltIn = _RoboticComponentManager.BuiltIn;
                    roboticComponent.SetValuesFrom(versionRoboticComponent);
                }
            }
            else
            {
                newRoboticComponent = _RoboticComponentList.AddDefault();
                (newRoboticComponent as RoboticComponent).BuiltIn = false;
                defaultComponent = true;
            }
            // With TotalVisibility on, the new item is in the full list only; _BindingList and the
            // grid selection are left unchanged.
            if (newRoboticComponent != null && !(_RoboticComponentManager.RoboticComponentLibrary as RoboticComponentLibrary).TotalVisibility)
            {
                _BindingList.Add(newRoboticComponent);
                _GridEditor.SelectItem<D>(newRoboticComponent);
            }
            return newRoboticComponent;
        }
        /// <summary>
        /// Only default components get keys from the form: a robot model takes both keys of the
        /// form's current controller, any other type takes the form's current mark. Duplicated or
        /// version items keep the keys they already carry.
        /// </summary>
        private void RobotModelEditor_AddItem(object sender, EventArgs e)
        {
            bool defaulComponent = false;
            D obj = AddRoboticComponent(out defaulComponent);
            if (defaulComponent)
            {
                if (_RoboticComponentType == ImportEventType.RobotModel)
                {
                    if (_Form.CurrentController != null)
                    {
                        (obj as IRobotModel).MarkKey = _Form.CurrentController.MarkKey;
                        (obj as IRobotModel).ControllerKey = _Form.CurrentController.Key;
                    }
                }
                else
                {
                    if (_Form.CurrentRobotMark != null)
                    {
                        obj.MarkKey = _Form.CurrentRobotMark.Key;
                    }
                }
            }
            // Subscribing after the keys are set means those assignments do not call
            // RobotModel_PropertyChanged for this new model.
            if (_RoboticComponentType == ImportEventType.RobotModel)
            {
                obj.PropertyChanged += RobotModel_PropertyChanged;
            }
        }
        /// <summary>
        /// Outside BuiltIn mode a delete is cancelled when the selected item is BuiltIn or when
        /// nothing is selected (the null case falls to true); in BuiltIn mode it is never cancelled
        /// here.
        /// </summary>
        private void RobotModelEditor_DeleteItem(object sender, CancelEventArgs e)
        {
            if (!_RoboticComponentManager.BuiltIn)
            {
                e.Cancel = _GridEditor.GetSelectedItemList<D>().FirstOrDefault<D>()?.BuiltIn ?? true;
            }
        }
        /// <summary>
        /// Hides MarkKey for robot models, the P1 to P5 columns, and Image, Key, BuiltIn, Visible
        /// and FileToImport for every type; any other property is shown. For example MarkKey is
        /// visible for a track but hidden for a robot model.
        /// </summary>
        private void RobotModelEditor_IsFieldVisibleRequired(object sender, IsFieldVisibleRequiredArgs e)
        {
            if (_RoboticComponentType == ImportEventType.RobotModel && e.PropertyName == "MarkKey")
            {
                e.Visible = false;
            }
            else if (e.PropertyName == "P1" ||
                     e.PropertyName == "P2" ||
                     e.PropertyName == "P3" ||
                     e.PropertyName == "P4" ||
                     e.PropertyName == "P5")
            {
                e.Visible = false;
            }
            else
            {
                e.Visible = e.PropertyName != "Image"
                        && e.PropertyName != "Key"
                        && e.PropertyName != "BuiltIn"
                        && e.PropertyName != "Visible"
                        && e.PropertyName != "FileToImport";
            }
        }
        /// <summary>
        /// Built-in items are read-only, and Version is never editable. MarkKey and ControllerKey
        /// are further locked while a version component exists for the item's Key; for example a
        /// customized item with a version keeps Name editable but MarkKey locked.
        /// </summary>
        private void RobotModelEditor_IsCellEditableRequired(object sender, IsCellEditableRequiredArgs e)
        {
            IRoboticComponent roboticComponent = e.Data as IRoboticComponent;
            if (e.PropertyName == "MarkKey" || e.PropertyName == "ControllerKey")
            {
                e.Editable = !roboticComponent.BuiltIn && _RoboticComponentManager.GetVersionRoboticComponent(roboticComponent.Key) == null;
            }
            else
            {
                e.Editable = e.PropertyName != "Version" && !roboticComponent.BuiltIn;
            }
        }
        /// <summary>
        /// Colours come by priority: an invalid value in this cell turns red even on a built-in
        /// row, then built-in is green, an item with a version component is violet, and anything
        /// else is the customized colour.
        /// </summary>
        private void RobotModelEditor_DrawCellInfoRequired(object sender, DrawCellInfoRequiredArgs e)
        {
            IRoboticComponent roboticComponent = e.Data as IRoboticComponent;
            if (!(roboticComponent as RoboticComponent).IsValidValue(e.PropertyName))
            {
                e.BackColor = _ErrorColor;
            }
            else if (roboticComponent.BuiltIn)
            {
                e.BackColor = _BuiltInColor;
            }
            else if (_RoboticComponentManager.GetVersionRoboticComponent(roboticComponent.Key) != null)
            {
                e.BackColor = _VersionColor;
            }
            else
            {
                e.BackColor = _CustomizedColor;
            }
        }
        /// <summary>
        /// Each known property gets a fresh list of long codes paired with translated labels, so
        /// labels follow the current language; a property that matches no branch leaves DataList as
        /// it was.
        /// </summary>
        private void RobotModelEditor_LongLookupDataRequired(object sender, LongLookupDataRequiredArgs e)
        {
            if (e.PropertyName == "AttachStatus")
            {
                List<KeyValuePair<long, string>> list = new List<KeyValuePair<long, string>>();
                list.Add(new KeyValuePair<long, string>(3L, Translate.Format("Zalvarix.RoboticComponentManager", "5", "Plafond", new object[0])));
                list.Add(new KeyValuePair<long, string>(1L, Translate.Format("Zalvarix.RoboticComponentManager", "6", "Sol", new object[0])));
                list.Add(new KeyValuePair<long, string>(2L, Translate.Format("Zalvarix.RoboticComponentManager", "7", "Mur", new object[0])));
                list.Add(new KeyValuePair<long, string>(9L, Translate.Format("Zalvarix.RoboticComponentManager", "8", "Indifferent", new object[0])));
                e.DataList = list;
            }
            if (e.PropertyName == "ToolType")
            {
                List<KeyValuePair<long, string>> list = new List<KeyValuePair<long, string>>();
                list.Add(new KeyValuePair<long, string>(1L, Translate.Format("Zalvarix.RoboticComponentManager", "9", "MIG", new object[0])));
                list.Add(new KeyValuePair<long, string>(2L, Translate.Format("Zalvarix.RoboticComponentManager", "10", "TIG", new object[0])));
                list.Add(new KeyValuePair<long, string>(3L, Translate.Format("Zalvarix.RoboticComponentManager", "11", "Laser", new object[0])));
                list.Add(new KeyValuePair<long, string>(4L, Translate.Format("Zalvarix.RoboticComponentManager", "12", "Plasma", new object[0])));
                list.Add(new KeyValuePair<long, string>(5L, Translate.Format("Zalvarix.RoboticComponentManager", "13", "Oxy", new object[0])));
                list.Add(new KeyValuePair<long, string>(6L, Translate.Format("Zalvarix.RoboticComponentManager", "14", "Jet d'eau", new object[0])));
                list.Add(new KeyValuePair<long, string>(7L, Translate.Format("Zalvarix.RoboticComponentManager", "15", "Collage", new object[0])));
                list.Add(new KeyValuePair<long, string>(8L, Translate.Format("Zalvarix.RoboticComponentManager", "16", "Ventouse", new object[0])));
                list.Add(new KeyValuePair<long, string>(9L, Translate.Format("Zalvarix.RoboticComponentManager", "17", "Pince", new object[0])));
                list.Add(new KeyValuePair<long, string>(10L, Translate.Format("Zalvarix.RoboticComponentManager", "89", "SpotWelding", new object[0])));
                list.Add(new KeyValuePair<long, string>(99L, Translate.Format("Zalvarix.RoboticComponentManager", "18", "Autre", new object[0])));
                e.DataList = list;
            }
            if (e.PropertyName == "FunctionType")
            {
                List<KeyValuePair<long, string>> list = new List<KeyValuePair<long, string>>();
                list.Add(new KeyValuePair<long, string>(1L, Translate.Format("Zalvarix.RoboticComponentManager", "22", "Palpage mecanique", new object[0])));
                list.Add(new KeyValuePair<long, string>(2L, Translate.Format("Zalvarix.RoboticComponentManager", "23", "Palpage laser", new object[0])));
                list.Add(new KeyValuePair<long, string>(3L, Translate.Format("Zalvarix.RoboticComponentManager", "24", "Suivi joint et palpage laser", new object[0])));
                list.Add(new KeyValuePair<long, string>(99L, Translate.Format("Zalvarix.RoboticComponentManager", "18", "Autre", new object[0])));
                e.DataList = list;
            }
            if (e.PropertyName == "AxisType")
            {
                List<KeyValuePair<long, string>> list = new List<KeyValuePair<long, string>>();
                list.Add(new KeyValuePair<long, string>(1L, Translate.Format("Zalvarix.RoboticComponentManager", "19", "Translation", new object[0])));
                list.Add(new KeyValuePair<long, string>(2L, Translate.Format("Zalvarix.RoboticComponentManager", "20", "Rotation", new object[0])));
                list.Add(new KeyValuePair<long, string>(3L, Translate.Format("Zalvarix.RoboticComponentManager", "21", "Mixte", new object[0])));
                e.DataList = list;
            }
            // Axis and station counts use plain digit labels that are not translated: 1 to 7 axes
            // and 1 to 4 stations.
            if (e.PropertyName == "AxisNb")
            {
                List<KeyValuePair<long, string>> list = new List<KeyValuePair<long, string>>();
                list.Add(new KeyValuePair<long, string>(1L, "1"));
                list.Add(new KeyValuePair<long, string>(2L, "2"));
                list.Add(new KeyValuePair<long, string>(3L, "3"));
                list.Add(new KeyValuePair<long, string>(4L, "4"));
                list.Add(new KeyValuePair<long, string>(5L, "5"));
                list.Add(new KeyValuePair<long, string>(6L, "6"));
                list.Add(new KeyValuePair<long, string>(7L, "7"));
                e.DataList = list;
            }
            if (e.PropertyName == "StationNb")
            {
                List<KeyValuePair<long, string>> list = new List<KeyValuePair<long, string>>();
                list.Add(new KeyValuePair<long, string>(1L, "1"));
                list.Add(new KeyValuePair<long, string>(2L, "2"));
                list.Add(new KeyValuePair<long, string>(3L, "3"));
                list.Add(new KeyValuePair<long, string>(4L, "4"));
                e.DataList = list;
            }
        }
        private void RobotModelEditor_LookupDataRequired(object sender, LookupDataRequiredArgs e)
        {
            // For robot models MarkKey gets no lookup data, which matches that column being hidden
            // for them; every other type gets the visible marks.
            if (e.PropertyName == "MarkKey")
            {
                if (_RoboticComponentType != ImportEventType.RobotModel)
                {
                    e.DataList = _MarkList;
                }
            }
            if (e.PropertyName == "ControllerKey")
            {
                e.DataList = _ControllerList;
            }
        }
        /// <summary>
        /// Always frees the old picture first. A selection fills the parameter control, editable
        /// only when the item is not BuiltIn, and loads its image; no selection clears the
        /// parameter control as read-only.
        /// </summary>
        private void RobotModelEditor_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            _CurrentRoboticComponent = _GridEditor.GetSelectedItemList<IRoboticComponent>().FirstOrDefault<IRoboticComponent>();
            PictureDispose();
            if (_CurrentRoboticComponent != null)
            {
                if (_ParameterControl != null)
                {
                    _ParameterControl.SetData((_CurrentRoboticComponent as RoboticComponent).ParameterList, !_CurrentRoboticComponent.BuiltIn);
                }
                RCPicture.Image = (_CurrentRoboticComponent as RoboticComponent).GetOriginalImage();
            }
            else
            {
                if (_ParameterControl != null)
                {
                    _ParameterControl.SetData(null, false);
                }
            }
            // Make BuiltIn is enabled only in BuiltIn mode for a non-BuiltIn selection, and Edit
            // Act File for any non-BuiltIn selection.
            BtnMakeBuiltIn.Enabled = _RoboticComponentManager.BuiltIn && _CurrentRoboticComponent != null && !_CurrentRoboticComponent.BuiltIn;
            BtnEditActFile.Enabled = _CurrentRoboticComponent != null && !_CurrentRoboticComponent.BuiltIn;
        }
        private void BtnEditPicture_Click(object sender, EventArgs e)
        {
            _CurrentRoboticComponent = _GridEditor.GetSelectedItemList<IRoboticComponent>().FirstOrDefault<IRoboticComponent>();
            // Without a selection the dialog is not shown; if the dialog is cancelled the current
            // picture is kept, since PictureDispose runs only after OK.
            if (_CurrentRoboticComponent != null && _OpenImageDialog.ShowDialog() == DialogResult.OK)
            {
                // On detruit l'ancienne image
                PictureDispose();
                // On positionne l'image
                (_CurrentRoboticComponent as RoboticComponent).SetImageFromFile(_OpenImageDialog.FileName);
                // On la met a jour
                RCPicture.Image = (_CurrentRoboticComponent as RoboticComponent).GetOriginalImage();
            }
        }
        /// <summary>
        /// Reads RCL.ini from the folder of the executing assembly; it must have a General section
        /// with Edition and Merge entries, or an error box is shown. It makes sure the component's
        /// import file exists, finds a previous file to compare with, then starts the Edition
        /// program on the file alone or the Merge program on the file and the previous one. Any
        /// exception while starting is shown as an error box.
        /// </summary>
        private void EditActFile_Click(object sender, EventArgs e)
        {
            _CurrentRoboticComponent = _GridEditor.GetSelectedItemList<IRoboticComponent>().FirstOrDefault<IRoboticComponent>();
            if (_CurrentRoboticComponent != null)
            {
                string appPath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
                string rclIniPath = Path.Combine(appPath, "RCL.ini");
                if (!File.Exists(rclIniPath))
                {
                    MessageBoxEx.ShowError(Translate.Format("Zalvarix.RoboticComponentManager", "82", "Le fichier RCL.ini n'existe pas", new object[0]));
                }
                else
                {
                    IniFile iniFile = new IniFile(rclIniPath);
                    if (!iniFile.HasSection("General") ||
                        !iniFile.HasParameter("General", "Edition") ||
                        !iniFile.HasParameter("General", "Merge"))
                    {
                        MessageBoxEx.ShowError(Translate.Format("Zalvarix.RoboticComponentManager", "83", "Le fichier RCL.ini est mal ecrit", new object[0]));
                    }
                    else
                    {
                        try
                        {
                            Process process = new Process();
                            // Both outputs are redirected, which requires UseShellExecute to be
                            // false as set below; the process is started and not waited for.
                            process.StartInfo.RedirectStandardOutput = true;
                            process.StartInfo.RedirectStandardError = true;
                            string previousFile = null;
                            string fileToImport = (_CurrentRoboticComponent as RoboticComponent).FileToImport;
                            // A missing or absent import file is extracted first so the external
                            // tool receives an existing path.
                            if (string.IsNullOrEmpty(fileToImport) || !File.Exists(fileToImport))
                            {
                                (_CurrentRoboticComponent as RoboticComponent).ExtractFileToImport();
                                fileToImport = (_CurrentRoboticComponent as RoboticComponent).FileToImport;
                            }
                            IRoboticComponent versionRComponent = _RoboticComponentManager.GetVersionRoboticComponent(_CurrentRoboticComponent.Key);
                            if (versionRComponent == null)
                            {
                                // Without a version, a previous file is looked up only when the
                                // file name differs from the Key: a file named after Key R1 is
                                // edited alone, any other name brings in GetPreviousFileToImport.
                                if (Path.GetFileNameWithoutExtension(fileToImport) != (_CurrentRoboticComponent as RoboticComponent).Key)
                                {
                                    previousFile = (_CurrentRoboticComponent as RoboticComponent).GetPreviousFileToImport();
                                }
                            }
                            else
                            {
                                // With a version, that version's import file is the previous file,
                                // extracted first when missing.
                                if (string.IsNullOrEmpty((versionRComponent as RoboticComponent).FileToImport) || !File.Exists((versionRComponent as RoboticComponent).FileToImport))
                                {
                                    (versionRComponent as RoboticComponent).ExtractFileToImport();
                                }
                                previousFile = (versionRComponent as RoboticComponent).FileToImport;
                            }
                            // Paths are compared case-insensitively via ToLower, so the same file
                            // in different casing opens the editor rather than the merge tool.
                            if (string.IsNullOrEmpty(previousFile) || fileToImport.ToLower() == previousFile.ToLower())
                            {
                                process.StartInfo.FileName = iniFile.GetValueOrDefault("General", "Edition", "");
                                // Quoting keeps paths with spaces as one argument.
                                process.StartInfo.Arguments = "\"" + (_CurrentRoboticComponent as RoboticComponent).FileToImport + "\"";
                            }
                            else
                            {
                                process.StartInfo.FileName = iniFile.GetValueOrDefault("General", "Merge", "");
                                // The merge tool gets the current file first and the previous file
                                // second, each quoted.
                                process.StartInfo.Arguments = "\"" + (_CurrentRoboticComponent as RoboticComponent).FileToImport + "\" \"" + previousFile + "\"";
                            }
                            process.StartInfo.CreateNoWindow = true;
                            process.StartInfo.UseShellExecute = false;
                            process.Start();
                        }
                        catch (Exception exc)
                        {
                            MessageBoxEx.ShowError(exc.Message);
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Acts only on a selected, valid item that is not yet BuiltIn. After SetBuiltIn it reloads
        /// the picture from the component, disables the button, marks the item's mark BuiltIn in
        /// the library and refreshes the parameter control with its editable flag taken from the
        /// item's BuiltIn state after the change.
        /// </summary>
        private void BtnMakeBuiltIn_Click(object sender, EventArgs e)
        {
            _CurrentRoboticComponent = _GridEditor.GetSelectedItemList<IRoboticComponent>().FirstOrDefault<IRoboticComponent>();
            if (_CurrentRoboticComponent != null && !_CurrentRoboticComponent.BuiltIn && _CurrentRoboticComponent.IsValid())
            {
                // On détruit l'ancienne image
                PictureDispose();
                // On rend le composant BuiltIn
                (_CurrentRoboticComponent as RoboticComponent).SetBuiltIn();
                // On la met a jour
                RCPicture.Image = (_CurrentRoboticComponent as RoboticComponent).GetOriginalImage();
                // On cahnge l'activitée du bouton
                BtnMakeBuiltIn.Enabled = false;
                // On met le modéle de marque en BuilIn
                (_RoboticComponentManager.RoboticComponentLibrary as RoboticComponentLibrary).SetMarkBuiltIn(_CurrentRoboticComponent.MarkKey);
                _ParameterControl.SetData((_CurrentRoboticComponent as RoboticComponent).ParameterList, !_CurrentRoboticComponent.BuiltIn);

            }
        }
        /// <summary>
        /// Moves the selected track into the positioner list, or the selected positioner into the
        /// track list. The item leaves its source list, and its binding list when TotalVisibility
        /// is false; a new item is created keeping Key, Name, MarkKey, BuiltIn, AxisNb, Image and
        /// FileToImport.
        /// </summary>
        private void BtnMoveTo_Click(object sender, EventArgs e)
        {
            if (_RoboticComponentType == ImportEventType.Track)
            {
                ITrack track = _GridEditor.GetSelectedItemList<ITrack>().FirstOrDefault<ITrack>();
                if (track != null)
                {
                    _RoboticComponentLibrary.TrackList.Remove(track);
                    if (!(_RoboticComponentLibrary as RoboticComponentLibrary).TotalVisibility)
                    {
                        (_RoboticComponentLibrary as RoboticComponentLibrary).TrackBindingList.Remove(track);
                    }
                    // Fields a track does not carry start at zero on the new positioner.
                    IPositionner positionner = _RoboticComponentLibrary.PositionnerList.Add((track as Track).Key, track.Name, track.MarkKey, track.BuiltIn, track.AxisNb, 0L, 0.0, 0.0, track.Image, track.FileToImport);
                    if (!(_RoboticComponentLibrary as RoboticComponentLibrary).TotalVisibility)
                        (_RoboticComponentLibrary as RoboticComponentLibrary).PositionnerBindingList.Add(positionner);
                    if (!(_RoboticComponentLibrary as RoboticComponentLibrary).TotalVisibility)
                    {
                        // The form selects the new item only when it is present in the binding
                        // lists, which is when TotalVisibility is false.
                        _Form.SetCurrentRoboticComponent(positionner);
                    }
                }
            }
            else if (_RoboticComponentType == ImportEventType.Positionner)
            {
                IPositionner positionner = _GridEditor.GetSelectedItemList<IPositionner>().FirstOrDefault<IPositionner>();
                if (positionner != null)
                {
                    _RoboticComponentLibrary.PositionnerList.Remove(positionner);
                    if (!(_RoboticComponentLibrary as RoboticComponentLibrary).TotalVisibility)
                    {
                        (_RoboticComponentLibrary as RoboticComponentLibrary).PositionnerBindingList.Remove(positionner);
                    }
                    // The new track gets AxisType.Translation and zero for its other fields the
                    // positioner does not carry.
                    ITrack track = _RoboticComponentLibrary.TrackList.Add((positionner as Positionner).Key, positionner.Name, positionner.MarkKey, positionner.BuiltIn, positionner.AxisNb, AxisType.Translation, 0.0, 0.0, positionner.Image, positionner.FileToImport);
                    if (!(_RoboticComponentLibrary as RoboticComponentLibrary).TotalVisibility)
                        (_RoboticComponentLibrary as RoboticComponentLibrary).TrackBindingList.Add(track);
                    if (!(_RoboticComponentLibrary as RoboticComponentLibrary).TotalVisibility)
                    {
                        _Form.SetCurrentRoboticComponent(track);
                    }
                }
            }
        }
        #endregion

        #region Public methodes
        /// <summary>
        /// Selects the item and scrolls the grid so it is in view.
        /// </summary>
        public void SelectItem(D item)
        {
            _GridEditor.SelectItem<D>(item);
            _GridEditor.MakeItemVisible<D>(item);
        }
        /// <summary>
        /// Binds the grid again to the same _BindingList with the metric unit system, as
        /// DoInterface does at construction.
        /// </summary>
        public void SetDataSource()
        {
            _GridEditor.SetDataSource(_BindingList, _MetricUnitSystem);
        }
        #endregion
        #region Public Properties
        /// <summary>
        /// Read live from the grid selection on each access, unlike the cached
        /// _CurrentRoboticComponent field.
        /// </summary>
        public IRoboticComponent CurrentRoboticComponent
        {
            get
            {
                return _GridEditor.GetSelectedItemList<IRoboticComponent>().FirstOrDefault<IRoboticComponent>();
            }
        }
        /// <summary>
        /// Two passes matched by Key. First, items of the full list that are visible but have no
        /// row in the grid are removed; hidden items stay. Then grid rows whose Key is missing from
        /// the full list are added. For example full {A, B, hidden C} with grid {A, D} gives {A, C,
        /// D}. Each pass collects items first and changes the list after the loop, so it is never
        /// modified while enumerated.
        /// </summary>
        public void SynchronizeBindingList()
        {
            IList<D> deletedRC = new List<D>();
            foreach (D item in _RoboticComponentList)
            {
                if (item.IsVisible() && _BindingList.Where(b => (b as RoboticComponent).Key == (item as RoboticComponent).Key).Count() == 0)
                {
                    deletedRC.Add(item);
                }
            }
            foreach (D item in deletedRC)
            {
                _RoboticComponentList.Remove(item);
            }
            deletedRC.Clear();
            foreach (D item in _BindingList)
            {
                if (_RoboticComponentList.Where(b => (b as RoboticComponent).Key == (item as RoboticComponent).Key).Count() == 0)
                {
                    deletedRC.Add(item);
                }
            }
            foreach (D item in deletedRC)
            {
                _RoboticComponentList.AddRoboticComponent(item);
            }
            deletedRC.Clear();
        }
        /// <summary>
        /// Returns the first grid row that fails IsValid, or null when all rows pass; items not in
        /// _BindingList are not checked.
        /// </summary>
        public IRoboticComponent GetInvalidRoboticComponent()
        {
            foreach (D item in _BindingList)
            {
                IRoboticComponent j = item;
                if (!j.IsValid())
                {
                    return j;
                }
            }
            return null;
        }
        /// <summary>
        /// Returns the first non-BuiltIn grid row that has a version component, the same rows
        /// DrawCellInfoRequired paints violet, or null when there is none.
        /// </summary>
        public IRoboticComponent GetUnversionRoboticComponent()
        {
            foreach (D item in _BindingList)
            {
                IRoboticComponent j = item;
                if (!j.BuiltIn && _RoboticComponentManager.GetVersionRoboticComponent(j.Key) != null)
                {
                    return j;
                }
            }
            return null;
        }
        #endregion
    }
}
