/*
 * Shows a component library as cards in six tabs: robot models, tracks, positioners, tools,
 * sensors and other objects. Only the selected tab has a live RoboticComponentControl at any time.
 * The constructor reads the manager's import event type to decide which tabs are visible, then
 * DoInterface translates the captions, restores saved sizes through LoadState and builds the
 * importer for the current tab. On a tab change, DisposeCurrentImporter writes the old importer's
 * mark key and card width back to the library and to the fields, and only then does
 * BuildCurrentImporter create the new importer. FormClosing collects the live card width and
 * persists all sizes under "RCLImporterForm". The export and import buttons write or read .rcl
 * files through the library, and a successful import rebuilds the visible importer.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;

using Solrozo.NetKernel.ObjectPropertiesSaver;
using Solrozo.NetKernel.TranslationManager;
using Solrozo.BaseUI.EOMCustomisation;
using Solrozo.BaseUI.Utils;

namespace Zalvarix.RoboticComponentManager
{
    /// <summary>
    /// Objet implémentant l'interface visuelle d'import d'une librairie de composant 
    /// </summary>
    internal partial class RoboticComponentForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Indique si l'on charge le fenêtre ou si il s'agit d'un click utilisateur
        /// </summary>
        bool _GetStarted = true;

        /// <summary>
        /// Gestionnaire de composant
        /// </summary>
        IRoboticComponentManager _RoboticComponentManager;

        /// <summary>
        /// Bibliothèque de composant
        /// </summary>
        IRoboticComponentLibrary _RoboticComponentLibrary;

        /// <summary>
        /// Importeur de modèle de robot
        /// </summary>
        private RoboticComponentControl<IRobotModel> _RobotModelImporter;

        /// <summary>
        /// Importeur de positionneur
        /// </summary>
        private RoboticComponentControl<IPositionner> _PositionnerImporter;

        /// <summary>
        /// Importeur de portique
        /// </summary>
        private RoboticComponentControl<ITrack> _TrackImporter;

        /// <summary>
        /// Importeur d'outils
        /// </summary>
        private RoboticComponentControl<ITool> _ToolImporter;

        /// <summary>
        /// Importeur de capteurs
        /// </summary>
        private RoboticComponentControl<ISensor> _SensorImporter;

        /// <summary>
        /// Importeur de de composant autre
        /// </summary>
        private RoboticComponentControl<IOtherObject> _OtherObjectImporter;

        /// <summary>
        /// Taille des cards
        /// </summary>
        private int _RobotModelCardWidth;
        /// <summary>
        /// Card widths for the other tabs, one field per tab. LoadState fills them (350 when
        /// absent), and they are refreshed from the importer when its tab is left or the form
        /// closes. They stay 0 when no properties saver is given.
        /// </summary>
        private int _PositionnerCardWidth;
        private int _TrackCardWidth;
        private int _ToolCardWidth;
        private int _SensorCardWidth;
        private int _OtherObjectCardWidth;

        /// <summary>
        /// Indique si il s'agit d'importer la librairie par défaut
        /// </summary>
        bool _BuiltIn;

        /// <summary>
        /// Objet gérant les paramètres de dimensionnement
        /// </summary>
        IPropertiesSaver _PropertiesSaver;

        /// <summary>
        /// Constructeur
        /// </summary>
        private RoboticComponentForm()
        {
            // Runs first so the controls exist before the dialog style is applied to the form.
            InitializeComponent();

            // Customisation graphique

            string skinName = EOMCustomisation.GetSkinName();
            GraphicStyleHelper.ApplyDialogBoxStyle(this, skinName, true);
        }

        /// <summary>
        /// Constructeur
        /// </summary>
        /// <param name="roboticComponentManager"></param>
        /// <param name="propertiesSaver"></param>
        public RoboticComponentForm
            (
            IRoboticComponentManager roboticComponentManager,
            IPropertiesSaver         propertiesSaver
            )

            : this()
        {
            // May be null. SaveState and LoadState then return at once, and the saved sizes are
            // neither read nor written.
            _PropertiesSaver         = propertiesSaver;

            _RoboticComponentManager = roboticComponentManager;
            // The form uses the manager's library instance, so the mark key and the imports done
            // here change that shared library. _BuiltIn selects the button captions, the dialog
            // titles and the export path.
            _RoboticComponentLibrary = roboticComponentManager.RoboticComponentLibrary;
            _BuiltIn                 = roboticComponentManager.BuiltIn;


            // Stays None until a button that carries a DialogResult closes the form: Quitter gives
            // Abort and Importer gives OK.
            DialogResult = DialogResult.None;

            // Traiter les cas standards
            ImportEventType eventType = (ImportEventType)roboticComponentManager.GetImportEventType();
            // With Finish, every page keeps its designer visibility and the designer's selection,
            // RobotModelPage. Any other type leaves only the matching page visible. For example,
            // Tool hides the other five pages and selects ToolPage. A type that matches no page
            // hides all six.
            if (eventType != ImportEventType.Finish)
            {

                RobotModelPage.PageVisible = eventType == ImportEventType.RobotModel;
                PositionnerPage.PageVisible = eventType == ImportEventType.Positionner;
                TrackPage.PageVisible = eventType == ImportEventType.Track;
                ToolPage.PageVisible = eventType == ImportEventType.Tool;
                SensorPage.PageVisible = eventType == ImportEventType.Sensor;
                OtherObjectPage.PageVisible = eventType == ImportEventType.OtherObject;

                // The robot model case needs no branch because the designer already selects that
                // page. These assignments raise SelectedPageChanged, but _GetStarted is still
                // true, so no importer is built yet.
                if (PositionnerPage.PageVisible)
                {
                    RoboticComponentTab.SelectedTabPage = PositionnerPage;
                }

                else if (TrackPage.PageVisible)
                {
                    RoboticComponentTab.SelectedTabPage = TrackPage;
                }

                else if (ToolPage.PageVisible)
                {
                    RoboticComponentTab.SelectedTabPage = ToolPage;
                }

                else if (SensorPage.PageVisible)
                {
                    RoboticComponentTab.SelectedTabPage = SensorPage;
                }

                else if (OtherObjectPage.PageVisible)
                {
                    RoboticComponentTab.SelectedTabPage = OtherObjectPage;
                }
            }

            // Construire l'interface graphique
            DoInterface();

            // When the form is disposed, the importer still shown is disposed through the same
            // path as a tab change, which also stores its mark key in the library.
            Disposed += RoboticComponentForm_Disposed;
            // Cleared only after DoInterface has built the first importer. From here on, each tab
            // change disposes and rebuilds importers.
            _GetStarted = false;
        }

        /// <summary>
        /// Module actuellement sélectionné
        /// </summary>
        public IRoboticComponent SelectedCard
        {
            get
            {
                // Each page is compared by reference with the active page. Only the active page's
                // importer exists, so it is the one read. The result is null when no listed page
                // is selected.
                IRoboticComponent robotComponent = null;

                if (Object.ReferenceEquals(RoboticComponentTab.SelectedTabPage, RobotModelPage))
                {
                    robotComponent = _RobotModelImporter.SelectedCard;
                }

                if (Object.ReferenceEquals(RoboticComponentTab.SelectedTabPage, PositionnerPage))
                {
                    robotComponent = _PositionnerImporter.SelectedCard;
                }

                if (Object.ReferenceEquals(RoboticComponentTab.SelectedTabPage, TrackPage))
                {
                    robotComponent = _TrackImporter.SelectedCard;
                }

                if (Object.ReferenceEquals(RoboticComponentTab.SelectedTabPage, ToolPage))
                {
                    robotComponent = _ToolImporter.SelectedCard;
                }

                if (Object.ReferenceEquals(RoboticComponentTab.SelectedTabPage, SensorPage))
                {
                    robotComponent = _SensorImporter.SelectedCard;
                }

                if (Object.ReferenceEquals(RoboticComponentTab.SelectedTabPage, OtherObjectPage))
                {
                    robotComponent = _OtherObjectImporter.SelectedCard;
                }

                return robotComponent;
            }
        }

        private void DoInterface()
        {
            // Designer captions are replaced here by translated strings looked up by module and
            // key.
            this.Text = Translate.Format("Zalvarix.RoboticComponentManager", "26", "Robotic Component library");
            BtnQuit.Text = Translate.Format("Zalvarix.RoboticComponentManager", "39", "Quitter");
            BtnImportRC.Text = Translate.Format("Zalvarix.RoboticComponentManager", "40", "Importer");

            RobotModelPage.Text = Translate.Format("Zalvarix.RoboticComponentManager", "29", "Robot model");
            PositionnerPage.Text = Translate.Format("Zalvarix.RoboticComponentManager", "30", "Positionneur");
            TrackPage.Text = Translate.Format("Zalvarix.RoboticComponentManager", "31", "Portique");
            ToolPage.Text = Translate.Format("Zalvarix.RoboticComponentManager", "32", "Outils");
            SensorPage.Text = Translate.Format("Zalvarix.RoboticComponentManager", "33", "Capteur");
            OtherObjectPage.Text = Translate.Format("Zalvarix.RoboticComponentManager", "18", "Autre");

            // The button captions are swapped by mode. When the built-in library is edited, the
            // form exports built-in components and imports user components, and the other mode
            // does the reverse.
            if (_BuiltIn)
            {
                BtnExportRCLib.Text = Translate.Format("Zalvarix.RoboticComponentManager", "41", "Exporter les composants builtIn");
                BtnImportRCLib.Text = Translate.Format("Zalvarix.RoboticComponentManager", "42", "Importer les composants utilisateurs");
            }

            else
            {
                BtnExportRCLib.Text = Translate.Format("Zalvarix.RoboticComponentManager", "43", "Exporter les composants utilisateurs ");
                BtnImportRCLib.Text = Translate.Format("Zalvarix.RoboticComponentManager", "44", "Importer les composants builtIn ");
            }

            // Must run before BuildCurrentImporter, because the importer takes its card width from
            // the fields that LoadState fills.
            LoadState();

            // Zone de travail
            BuildCurrentImporter(RoboticComponentTab.SelectedTabPage);

            // Icon
            this.Icon = Properties.Resources.SolrozoCam;
        }

        /// <summary>
        /// Construction d'un importeur
        /// </summary>
        /// <typeparam name="D"></typeparam>
        /// <param name="page">Page concernée</param>
        /// <param name="dataList">Liste des objets du type spécifié</param>
        /// <param name="cardWidth">Taille des cards</param>
        /// <returns>Contrôle d'importation</returns>
        private RoboticComponentControl<D> BuildImporterControl<D>(DevExpress.XtraTab.XtraTabPage page, System.ComponentModel.BindingList<D> dataList, int cardWidth) where D : IRoboticComponent
        {

            // A new unit manager is created for each importer. If the "METRIC" lookup fails,
            // traductionUnit stays null and is passed to Init as it is.
            Solrozo.NetKernel.UnitConverters.IUnitManager unitManager    = new Solrozo.NetKernel.UnitConverters.UnitManager();
            Solrozo.NetKernel.UnitConverters.IUnitSystem  traductionUnit = null;
            unitManager.TryGetUnitSystem("METRIC", out traductionUnit);            

            // Tool, sensor and other-object pages ask for the wider mark list, which can restore
            // hidden built-in marks. Robot model, positioner and track pages use only visible
            // marks.
            bool mark = (Object.ReferenceEquals(page, OtherObjectPage) || Object.ReferenceEquals(page, SensorPage) || Object.ReferenceEquals(page, ToolPage));
            IList<KeyValuePair<string, string>> markList = GetMarkList(mark);

            IList<KeyValuePair<string, string>> controllerList = GetControllerList();

            // Init receives the data and the lists before docking and card width are set. The
            // width comes from the saved or default value for that page.
            RoboticComponentControl<D> importer = new RoboticComponentControl<D>();
            importer.Init(traductionUnit, dataList, markList, controllerList);
            importer.Dock = DockStyle.Fill;
            importer.CardWidth = cardWidth;

            // Removes the previous control from the page without disposing it. Disposal is left to
            // DisposeCurrentImporter.
            page.Controls.Clear();
            page.Controls.Add(importer);

            // The page's Tag also refers to the live importer.
            page.Tag = importer;

            return importer;
        }

        /// <summary>
        /// Sauvegarde des reglages
        /// </summary>
        private void SaveState()
        {
            if (_PropertiesSaver == null)
            {
                return; // Sortie
            }

            // Uses the same property-group name and keys as LoadState. Renaming one side loses the
            // saved sizes.
            IObjectProperty objectProperty = _PropertiesSaver.AddObjectProperty("RCLImporterForm");
            objectProperty.SetProperty("Width", this.Width);
            objectProperty.SetProperty("Height", this.Height);
            objectProperty.SetProperty("RobotModelCardSize", _RobotModelCardWidth);
            objectProperty.SetProperty("PositionnerCardSize", _PositionnerCardWidth);
            objectProperty.SetProperty("TrackCardSize", _TrackCardWidth);
            objectProperty.SetProperty("ToolCardSize", _ToolCardWidth);
            objectProperty.SetProperty("SensorCardSize", _SensorCardWidth);
            objectProperty.SetProperty("OtherObjectCardSize", _OtherObjectCardWidth);
        }

        /// <summary>
        /// Lecture des reglages
        /// </summary>
        private void LoadState()
        {
            if (_PropertiesSaver == null)
            {
                return; // Sortie
            }

            // An exception stops reading at that key and is swallowed. Fields not yet read keep
            // their earlier values, 0 on the first load. For example, a failure on "Height" leaves
            // all six card widths at 0.
            try
            {
                IObjectProperty objectProperty = _PropertiesSaver.AddObjectProperty("RCLImporterForm");
                // The current size is the default, so a missing key keeps the designer size.
                this.Width = objectProperty.GetPropertyValueAsInteger("Width", this.Width);
                this.Height = objectProperty.GetPropertyValueAsInteger("Height", this.Height);
                _RobotModelCardWidth = objectProperty.GetPropertyValueAsInteger("RobotModelCardSize", 350);
                _PositionnerCardWidth = objectProperty.GetPropertyValueAsInteger("PositionnerCardSize", 350);
                _TrackCardWidth = objectProperty.GetPropertyValueAsInteger("TrackCardSize", 350);
                _ToolCardWidth = objectProperty.GetPropertyValueAsInteger("ToolCardSize", 350);
                _SensorCardWidth = objectProperty.GetPropertyValueAsInteger("SensorCardSize", 350);
                _OtherObjectCardWidth = objectProperty.GetPropertyValueAsInteger("OtherObjectCardSize", 350);

            }
            catch
            {
            }
        }

        /// <summary>
        /// Détermine la liste des marques compatible
        /// </summary>
        /// <param name="allMark">Indique si la liste des marques compatibles est la liste de toutes les marques ou non</param>
        /// <returns></returns>
        private IList<KeyValuePair<string, string>> GetMarkList(bool allMark)
        {
            IList<KeyValuePair<string, string>> pairList = new List<KeyValuePair<string, string>>();
            foreach (IRobotMark mark in _RoboticComponentLibrary.RobotMarkList)
            {
                // A user mark (not BuiltIn) is always listed. A built-in mark is listed only if it
                // is Visible.
                bool markVisible = (!mark.BuiltIn || mark.Visible);

                // Si on est en allMark
                // et que la marque est masquée
                // et qu'elle est visible sur les composants autre que machine
                if (!markVisible && allMark && (_RoboticComponentLibrary as RoboticComponentLibrary).IsMarkVisible(mark.Key))
                {
                    // A hidden built-in mark is shown again only in allMark mode, and only when
                    // the library reports it visible. Thanks to &&, the cast and IsMarkVisible run
                    // only in that case.
                    markVisible = true;
                }

                if (markVisible)
                {
                    pairList.Add(new KeyValuePair<string, string>(mark.Key, mark.Name));
                }
            }
            // An entry with an empty key and the label "Tous" is appended after all the marks.
            pairList.Add(new KeyValuePair<string, string>("", Translate.Format("Zalvarix.RoboticComponentManager", "45", "Tous")));
            return pairList;
        }

        /// <summary>
        /// Détermine la liste des controlleurs compatible
        /// </summary>
        /// <returns></returns>
        private IList<KeyValuePair<string, string>> GetControllerList()
        {
            IList<KeyValuePair<string, string>> pairList = new List<KeyValuePair<string, string>>();
            // Only controllers whose IsVisible returns true are listed. Unlike the mark list, no
            // "all" entry is added.
            foreach (Controller controller in _RoboticComponentLibrary.ControllerList)
            {
                if (controller.IsVisible())
                {
                    pairList.Add(new KeyValuePair<string, string>(controller.Key, controller.Name));
                }
            }
            return pairList;
        }

        #region Construction en fonction de l'onglet

        /// <summary>
        /// Traitement d'un changement d'onglet
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void RoboticComponentTab_SelectedPageChanged(
            object sender, 
            DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            // Skipped while the constructor runs. There, DoInterface builds the first importer
            // itself.
            if (!_GetStarted)
            {
                // The old importer is disposed first so that its mark key reaches the library. The
                // new importer then starts with that key, which carries the mark filter across
                // tabs.
                DisposeCurrentImporter(e.PrevPage);
                BuildCurrentImporter(e.Page);
            }
        }

        /// <summary>
        /// Construction d'un l'importeur correspondant a une page
        /// </summary>
        /// <param name="page"></param>
        private void BuildCurrentImporter(DevExpress.XtraTab.XtraTabPage page)
        {
            // At most one branch matches. A null or unknown page builds nothing, and the matching
            // field is replaced by a new control.
            if (Object.ReferenceEquals(page, RobotModelPage))
            {
                // Casts the library to the concrete RoboticComponentLibrary, which holds the
                // per-type binding lists and CurrentMarkKey.
                _RobotModelImporter = BuildImporterControl(RobotModelPage, ((RoboticComponentLibrary)_RoboticComponentLibrary).RobotModelBindingList, _RobotModelCardWidth);
                _RobotModelImporter.CurrentMarkKey = ((RoboticComponentLibrary)_RoboticComponentLibrary).CurrentMarkKey;
            }

            if (Object.ReferenceEquals(page, PositionnerPage))
            {
                _PositionnerImporter = BuildImporterControl(PositionnerPage, ((RoboticComponentLibrary)_RoboticComponentLibrary).PositionnerBindingList, _PositionnerCardWidth);
                _PositionnerImporter.CurrentMarkKey = ((RoboticComponentLibrary)_RoboticComponentLibrary).CurrentMarkKey;
            }

            if (Object.ReferenceEquals(page, TrackPage))
            {
                _TrackImporter = BuildImporterControl(TrackPage, ((RoboticComponentLibrary)_RoboticComponentLibrary).TrackBindingList, _TrackCardWidth);
                _TrackImporter.CurrentMarkKey = ((RoboticComponentLibrary)_RoboticComponentLibrary).CurrentMarkKey;
            }

            if (Object.ReferenceEquals(page, ToolPage))
            {
                _ToolImporter = BuildImporterControl(ToolPage, ((RoboticComponentLibrary)_RoboticComponentLibrary).ToolBindingList, _ToolCardWidth);
                _ToolImporter.CurrentMarkKey = ((RoboticComponentLibrary)_RoboticComponentLibrary).CurrentMarkKey;
            }

            if (Object.ReferenceEquals(page, SensorPage))
            {
                _SensorImporter = BuildImporterControl(SensorPage, ((RoboticComponentLibrary)_RoboticComponentLibrary).SensorBindingList, _SensorCardWidth);
                _SensorImporter.CurrentMarkKey = ((RoboticComponentLibrary)_RoboticComponentLibrary).CurrentMarkKey;
            }

            if (Object.ReferenceEquals(page, OtherObjectPage))
            {
                _OtherObjectImporter = BuildImporterControl(OtherObjectPage, ((RoboticComponentLibrary)_RoboticComponentLibrary).OtherObjectBindingList, _OtherObjectCardWidth);
                _OtherObjectImporter.CurrentMarkKey = ((RoboticComponentLibrary)_RoboticComponentLibrary).CurrentMarkKey;
            }
        }

        /// <summary>
        /// Suppression de l'importeur correspondant a une page
        /// </summary>
        /// <param name="page"></param>
        private void DisposeCurrentImporter(DevExpress.XtraTab.XtraTabPage page)
        {
            // Each branch stores the mark key and card width, then disposes the importer and sets
            // its field to null. Afterwards FormClosing and SelectedCard see no importer for that
            // page.
            if (Object.ReferenceEquals(page, RobotModelPage))
            {
                ((RoboticComponentLibrary)_RoboticComponentLibrary).CurrentMarkKey = _RobotModelImporter.CurrentMarkKey;
                _RobotModelCardWidth = _RobotModelImporter.CardWidth;
                _RobotModelImporter.Dispose();
                _RobotModelImporter = null;
            }

            if (Object.ReferenceEquals(page, PositionnerPage))
            {
                ((RoboticComponentLibrary)_RoboticComponentLibrary).CurrentMarkKey = _PositionnerImporter.CurrentMarkKey;
                _PositionnerCardWidth = _PositionnerImporter.CardWidth;
                _PositionnerImporter.Dispose();
                _PositionnerImporter = null;
            }

            if (Object.ReferenceEquals(page, TrackPage))
            {
                ((RoboticComponentLibrary)_RoboticComponentLibrary).CurrentMarkKey = _TrackImporter.CurrentMarkKey;
                _TrackCardWidth = _TrackImporter.CardWidth;
                _TrackImporter.Dispose();
                _TrackImporter = null;
            }

            if (Object.ReferenceEquals(page, ToolPage))
            {
                ((RoboticComponentLibrary)_RoboticComponentLibrary).CurrentMarkKey = _ToolImporter.CurrentMarkKey;
                _ToolCardWidth = _ToolImporter.CardWidth;
                _ToolImporter.Dispose();
                _ToolImporter = null;
            }

            if (Object.ReferenceEquals(page, SensorPage))
            {
                ((RoboticComponentLibrary)_RoboticComponentLibrary).CurrentMarkKey = _SensorImporter.CurrentMarkKey;
                _SensorCardWidth = _SensorImporter.CardWidth;
                _SensorImporter.Dispose();
                _SensorImporter = null;
            }

            if (Object.ReferenceEquals(page, OtherObjectPage))
            {
                ((RoboticComponentLibrary)_RoboticComponentLibrary).CurrentMarkKey = _OtherObjectImporter.CurrentMarkKey;
                _OtherObjectCardWidth = _OtherObjectImporter.CardWidth;
                _OtherObjectImporter.Dispose();
                _OtherObjectImporter= null;
            }
        }
        #endregion

        #region Import/export de librairies

        /// <summary>
        /// Export des composants
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnExportRCLib_Click(object sender, EventArgs e)
        {
            // Stays null unless the form is in built-in mode, a user mark exists and the mark
            // selection is confirmed. A null value later means export all marks.
            CustomerMarkSelectForm customerMarkSelectForm = null;

            // Traitement à part pour le cas 'builtIn'
            if (_BuiltIn)
            {
                // Y a t'il une marque not builtIn alors on demande le(les) marque(s) à exporter
                if (_RoboticComponentLibrary.RobotMarkList.
                    Where(m => { return !m.BuiltIn; }).FirstOrDefault() != null)
                {
                    customerMarkSelectForm = new CustomerMarkSelectForm(_RoboticComponentLibrary.RobotMarkList);
                    // Cancelling the mark choice aborts the whole export before any file dialog
                    // appears.
                    if (customerMarkSelectForm.ShowDialog() != DialogResult.OK)
                    {
                        return; // Sortie
                    }
                }
            }

            // Choix du nom de fichier
            using (SaveFileDialog dlg = new SaveFileDialog())
            {
                // Both modes use the same .rcl filter. Only the title depends on _BuiltIn.
                if (_BuiltIn)
                {
                    dlg.Title = Translate.Format("Zalvarix.RoboticComponentManager", "46", "Export des Composants builtIn");
                }
                else
                {
                    dlg.Title = Translate.Format("Zalvarix.RoboticComponentManager", "47", "Export des Composants utilisateur");
                }

                dlg.Filter = Solrozo.NetKernel.Tools.PathHelper.GetFileFilter(false, Translate.Format("Zalvarix.RoboticComponentManager", "48", "Fichiers rcl"), "*.rcl");
                // Export receives the file name, the mode and the chosen marks, or null when no
                // mark selection was made.
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    // Export des composants des marques choisies
                    if (customerMarkSelectForm != null)
                    {
                        ((RoboticComponentLibrary)_RoboticComponentLibrary).Export(dlg.FileName, _BuiltIn, customerMarkSelectForm.SelectedMarkList);
                    }

                    // Export des composants de toutes les marques
                    else
                    {
                        ((RoboticComponentLibrary)_RoboticComponentLibrary).Export(dlg.FileName, _BuiltIn, null);
                    }
                }
            }
        }

        /// <summary>
        /// Import des composants non "builtIn"
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnImportRCLib_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dlg = new OpenFileDialog())
            {
                // The title is the opposite of the mode, matching the captions set in DoInterface:
                // outside built-in mode this imports built-in components, and in built-in mode it
                // imports user components.
                if (!_BuiltIn)
                {
                    dlg.Title = Translate.Format("Zalvarix.RoboticComponentManager", "49", "Import des Composants builtIn");
                }
                else
                {
                    dlg.Title = Translate.Format("Zalvarix.RoboticComponentManager", "50", "Import des Composants utilisateur");
                }
                dlg.Filter = Solrozo.NetKernel.Tools.PathHelper.GetFileFilter(false, Translate.Format("Zalvarix.RoboticComponentManager", "48", "Fichiers rcl"), "*.rcl");
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    // The importer is rebuilt only when Import returns true, so the cards reflect
                    // the new library content. Dispose runs before build so the mark key and card
                    // width survive.
                    if (((RoboticComponentLibrary)_RoboticComponentLibrary).Import(dlg.FileName, _BuiltIn))
                    {
                        DisposeCurrentImporter(RoboticComponentTab.SelectedTabPage);
                        BuildCurrentImporter(RoboticComponentTab.SelectedTabPage);
                    }
                }
            }
        }
        #endregion

        #region
        private void RoboticComponentForm_HelpButtonClicked(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Shows the "library_load" topic of this help file when the title-bar help button is
            // pressed.
            string chmName = "actcalib.chm";
            string topicName = "library_load";
            HelpFileHelper.ShowHehpFileTopic(this, chmName, topicName);
        }

        private void RoboticComponentForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Normally only the active tab's importer is non-null. The widths of the other tabs
            // were already captured when they were left.
            if (_RobotModelImporter != null) _RobotModelCardWidth = _RobotModelImporter.CardWidth;
            if (_PositionnerImporter != null) _PositionnerCardWidth = _PositionnerImporter.CardWidth;
            if (_TrackImporter != null) _TrackCardWidth = _TrackImporter.CardWidth;
            if (_ToolImporter != null) _ToolCardWidth = _ToolImporter.CardWidth;
            if (_SensorImporter != null) _SensorCardWidth = _SensorImporter.CardWidth;
            if (_OtherObjectImporter != null) _OtherObjectCardWidth = _OtherObjectImporter.CardWidth;
            // Runs after the widths are collected, so the live importer's current card width is
            // saved.
            SaveState();
        }

        private void RoboticComponentForm_Disposed(object sender, EventArgs e)
        {
            // Disposes the importer of the page selected at disposal time and writes its mark key
            // back to the library.
            DisposeCurrentImporter(RoboticComponentTab.SelectedTabPage);
        }
        #endregion
    }
}
