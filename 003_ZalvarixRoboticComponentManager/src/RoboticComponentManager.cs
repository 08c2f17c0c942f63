using Solrozo.BaseUI.Utils;
using Solrozo.NetKernel;
using TranslationManager = Solrozo.NetKernel.TranslationManager;
using Solrozo.NetKernel.ObjectPropertiesSaver;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Ionic.Zip;
using System.Reflection;

namespace Zalvarix.RoboticComponentManager
{
    /// <summary>
    /// Fournit des informations sur les composants robotisés de la bibliothèque et permet de les éditer.
    /// </summary>
    [ComVisible(true)]
    [Guid("33FFBFF0-EA45-42F3-997A-5F3B89BA5CD0")]
    [ClassInterface(ClassInterfaceType.None)]
    public class RoboticComponentManager : IRoboticComponentManager
    {
        /// <summary>
        /// Fournit accès à la bibliothèque
        /// </summary>
        private IRoboticComponentLibrary _RoboticComponentLibrary;

        /// <summary>
        /// Bibliothèque livrée avec l'application ou bibliothèque du client
        /// </summary>
        private bool _BuiltIn;

        /// <summary>
        /// composant sur lequel l'utilisateur a modifié des informations
        /// </summary>
        private IRoboticComponent _CurrentRoboticComponent;

        /// <summary>
        /// Liste des composants embarqués modifiés (was Builtin) mais remplacés par les mêmes composants modifiés de façon
        /// générique ("le même composant que le composant embarqué, n° de version du composant embarqué + 1 et non embarqué""
        /// Clé : la version initiale du composant, valeur : le composant modifié
        /// le composant embarqué modifié devient le composant initial de l'utilisateur, en version inférieure
        /// </summary>
        private IDictionary<string, IRoboticComponent> _VersionComponentList = new Dictionary<string, IRoboticComponent>();

        /// <summary>
        /// Composant à importer
        /// </summary>
        private IRoboticComponent _ComponentToImport;

        /// <summary>
        /// Type d'évènement à importer (importer un modèle, une cible, un positionneur, ...)
        /// </summary>
        private ImportEventType _ImportEventType = ImportEventType.Finish;

        /// <summary>
        /// Version, format x.x.xxxx
        /// </summary>
        private string _ApplicationVersion;

        /// <summary>
        /// Permet d'enregistrer les paramètres de filtres, groupes
        /// </summary>
        private IPropertiesSaver _PropertiesSaver;

        /// <summary>
        /// Chemin et fichier de configuration du chargeur
        /// </summary>
        private string _RCLConfigFile;

        /// <summary>
        /// Chemin et fichier de données du RCL
        /// </summary>
        private string _RCLFileZip = "RclData.rcl";

        /// <summary>
        /// Contructeur de classe
        /// </summary>
        public RoboticComponentManager()
        {
            _ApplicationVersion = Application.ProductVersion.ToString();
            _ApplicationVersion = _ApplicationVersion.Replace(',', '.');

            _RCLConfigFile = Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), "RCLConfig.xml");
            _PropertiesSaver = new PropertiesSaver();
            if (File.Exists(_RCLConfigFile))
                _PropertiesSaver.Load(_RCLConfigFile);
        }

        /// <summary>
        /// Initialisation du gestionnaire de bibliothèque
        /// </summary>
        /// <param name="builtIn">true : Bibliothèque livrée avec l'application, false : Bibliothèque du client</param>
        /// <param name="rclPath">Chemin et fichier de données du RCL</param>
        public void Init(bool builtIn, string rclPath)
        {
            _BuiltIn = builtIn;
            if (!string.IsNullOrEmpty(rclPath) && Directory.Exists(rclPath))
                _RCLFileZip = Path.Combine(rclPath, Path.GetFileName(_RCLFileZip));
            else
                _RCLFileZip = Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), Path.GetFileName(_RCLFileZip));
            _RoboticComponentLibrary = new RoboticComponentLibrary(_RCLFileZip, _BuiltIn, _ApplicationVersion);
            if (!((RoboticComponentLibrary)_RoboticComponentLibrary).IsValidVersion())
                MessageBoxEx.ShowWarning(TranslationManager.Translate.Format("Zalvarix.RoboticComponentManager", "75", "La version de l'application {0} est plus vieille que celle des donnees {1}",
                                                                   _ApplicationVersion, ((RoboticComponentLibrary)_RoboticComponentLibrary).DataVersion));
        }

        /// <summary>
        /// Retourne le composant correspondant à la clé dans le type attendu
        /// </summary>
        /// <param name="key">Clé du composant</param>
        /// <param name="importEventType">Type du composant attendu, @see ImportEventType</param>
        /// <returns>Composant demandé, null si inconnu</returns>
        public IRoboticComponent GetRoboticComponent(string key, int importEventType)
        {
            if (_RoboticComponentLibrary == null || string.IsNullOrEmpty(key))
                return null;

            IRoboticComponent result = null;
            if(importEventType == (int)ImportEventType.Robot)
                result = _RoboticComponentLibrary.RobotModelList.TryGetValue(key);
            if (importEventType == (int)ImportEventType.Application)
                result = null;
            if (importEventType == (int)ImportEventType.OtherObject)
                result = _RoboticComponentLibrary.OtherObjectList.TryGetValue(key);
            if (importEventType == (int)ImportEventType.Positionner)
                result = _RoboticComponentLibrary.PositionnerList.TryGetValue(key);
            if (importEventType == (int)ImportEventType.Sensor)
                result = _RoboticComponentLibrary.SensorList.TryGetValue(key);
            if (importEventType == (int)ImportEventType.Tool)
                result = _RoboticComponentLibrary.ToolList.TryGetValue(key);
            if (importEventType == (int)ImportEventType.Track)
                result = _RoboticComponentLibrary.TrackList.TryGetValue(key);
            return result;
        }

        /// <summary>
        /// Affiche l'éditeur de bibliothèque
        /// </summary>
        /// <returns>true : succès, false : échec</returns>
        public bool ShowEditor()
        {
            if (((RoboticComponentLibrary)_RoboticComponentLibrary).ModeMigration)
                return false;

            bool result = true;
            RoboticComponentEditorForm editorForm = null;
            try
            {
                editorForm = new RoboticComponentEditorForm(this, _PropertiesSaver);
                if (editorForm.ShowDialog() != DialogResult.OK)
                    result = false;
            }
            catch (Exception excep)
            {
                MessageBoxEx.ShowError(TranslationManager.Translate.Format("Zalvarix.RoboticComponentManager", "77", "Erreur pendant l'affichage") + " :" + excep.Message);
                result = false;
            }
            finally
            {
                if (editorForm != null)
                    editorForm.Dispose();
                editorForm = null;
                if (result)
                    Save(_RCLFileZip);
                Clean();
            }

            return result;
        }

        /// <summary>
        /// Nettoie les collections stockées précédemment
        /// </summary>
        private void Clean()
        {
            _VersionComponentList.Clear();
            if (_RoboticComponentLibrary != null)
            {
                _RoboticComponentLibrary.Clear();
                _RoboticComponentLibrary = null;
            }
            GC.Collect();
            GC.Collect();
            _PropertiesSaver.Save(_RCLConfigFile);
        }

        /// <summary>
        /// Accès aux données sources
        /// </summary>
        public IRoboticComponentLibrary RoboticComponentLibrary
        {
            get { return _RoboticComponentLibrary; }
        }

        /// <summary>
        /// Ajoute un modèle de robot à la bibliothèque
        /// </summary>
        /// <param name="key">si fourni, cela met à jour un modèle existant dont on connait la clé, sinon ajout</param>
        /// <param name="name">Le nom </param>
        /// <param name="controllerKey">Clé du controlleur, null si pas de controlleur</param>
        /// <param name="axisNb">Nombre d'axes</param>
        /// <param name="payload">Charge</param>
        /// <param name="diameter">Diamètre</param>
        /// <param name="attachStatus">Option de montage</param>
        /// <param name="imageFile">Fichier image associé ou null</param>
        /// <param name="fileToImport">Fichier à importer ou null</param>
        /// <returns>true si succès</returns>
        public bool AddRobotModel(string key, string name, string controllerKey, long axisNb, double payload, double diameter, AttachStatus attachStatus, string imageFile, string fileToImport)
        {
            if (_RoboticComponentLibrary == null)
                return false;

            string markKey = null;
            IController controller = _RoboticComponentLibrary.ControllerList.TryGetValue(controllerKey);
            if (controller == null)
                controllerKey = null;
            else
                markKey = controller.MarkKey;

            if (string.IsNullOrEmpty(key))
                _CurrentRoboticComponent = _RoboticComponentLibrary.RobotModelList.Add(name, markKey, false, controllerKey, axisNb, payload, diameter, attachStatus, null, fileToImport);
            else
            {
                IRobotModel robotModel = SetCurrentRoboticComponentProperties<IRobotModel>(_RoboticComponentLibrary.RobotModelList as RobotModelList, key, name, markKey, fileToImport);
                if (robotModel == null)
                    return false;

                robotModel.ControllerKey = controllerKey;
                robotModel.AxisNb = axisNb;
                robotModel.Payload = payload;
                robotModel.Diameter = diameter;
                robotModel.AttachStatus = attachStatus;
            }
            SetImageFromFile(imageFile);
            return true;
        }

        /// <summary>
        /// Ajoute un positionneur à la bibliothèque
        /// </summary>
        /// <param name="key">si fourni, cela met à jour un positionneur existant dont on connait la clé, sinon ajout</param>
        /// <param name="name">Le nom</param>
        /// <param name="markKey">Clé de la marque, null si pas de marque</param>
        /// <param name="axisNb">Nombre d'axes</param>
        /// <param name="stationNb">Nombre de stations</param>
        /// <param name="payload">Charge</param>
        /// <param name="interAxis">InterAxe</param>
        /// <param name="imageFile">Fichier image associé ou null</param>
        /// <param name="fileToImport">Fichier à importer ou null</param>
        /// <returns>true si succès</returns>
        public bool AddPositionner(string key, string name, string markKey, long axisNb, long stationNb, double payload, double interAxis, string imageFile, string fileToImport)
        {
            if (_RoboticComponentLibrary == null)
                return false;

            if (!string.IsNullOrEmpty(markKey) && !_RoboticComponentLibrary.RobotMarkList.ContainsKey(markKey))
                markKey = null;

            if (string.IsNullOrEmpty(key))
                _CurrentRoboticComponent = _RoboticComponentLibrary.PositionnerList.Add(name, markKey, false, axisNb, stationNb, payload, interAxis, null, fileToImport);
            else
            {
                IPositionner positionner = SetCurrentRoboticComponentProperties<IPositionner>(_RoboticComponentLibrary.PositionnerList as PositionnerList, key, name, markKey, fileToImport);
                if (positionner == null)
                    return false;

                positionner.AxisNb = axisNb;
                positionner.StationNb = stationNb;
                positionner.Payload = payload;
                positionner.InterAxis = interAxis;
            }
            SetImageFromFile(imageFile);
            return true;
        }

        /// <summary>
        /// Ajoute un suiveur à la bibliothèque
        /// </summary>
        /// <param name="key">si fourni, cela met à jour un suiveur existant dont on connait la clé, sinon ajout</param>
        /// <param name="name">Le nom</param>
        /// <param name="markKey">Clé de la marque, null si pas de marque</param>
        /// <param name="axisNb">Nombre d'axes</param>
        /// <param name="axisType">Type d'axe, cf AxisType</param>
        /// <param name="maxLength">Longueur max</param>
        /// <param name="maxHeight">Hauteur max</param>
        /// <param name="imageFile">Fichier image associé ou null</param>
        /// <param name="fileToImport">Fichier à importer ou null</param>
        /// <returns>true si succès</returns>
        public bool AddTrack(string key, string name, string markKey, long axisNb, AxisType axisType, double maxLength, double maxHeight, string imageFile, string fileToImport)
        {
            if (_RoboticComponentLibrary == null)
                return false;

            if (!string.IsNullOrEmpty(markKey) && !_RoboticComponentLibrary.RobotMarkList.ContainsKey(markKey))
                markKey = null;

            if (string.IsNullOrEmpty(key))
                _CurrentRoboticComponent = _RoboticComponentLibrary.TrackList.Add(name, markKey, false, axisNb, axisType, maxLength, maxHeight, null, fileToImport);
            else
            {
                ITrack track = SetCurrentRoboticComponentProperties<ITrack>(_RoboticComponentLibrary.TrackList as TrackList, key, name, markKey, fileToImport);
                if (track == null)
                    return false;

                track.AxisNb = axisNb;
                track.AxisType = axisType;
                track.MaxLength = maxLength;
                track.MaxHeight = maxHeight;
            }
            SetImageFromFile(imageFile);
            return true;
        }

        /// <summary>
        /// Ajoute un posage à la bibliothèque
        /// </summary>
        /// <param name="key">si fourni, cela met à jour un posage existant dont on connait la clé, sinon ajout</param>
        /// <param name="name">Le nom</param>
        /// <param name="markKey">Clé de la marque, null si pas de marque</param>
        /// <param name="toolType">Type de posage, cf ToolType</param>
        /// <param name="bendAngle">Angle de pliage</param>
        /// <param name="length">Longueur</param>
        /// <param name="imageFile">Fichier image associé ou null</param>
        /// <param name="fileToImport">Fichier à importer ou null</param>
        /// <returns>true si succès</returns>
        public bool AddTool(string key, string name, string markKey, ToolType toolType, double bendAngle, double length, string imageFile, string fileToImport)
        {
            if (_RoboticComponentLibrary == null)
                return false;

            if (!string.IsNullOrEmpty(markKey) && !_RoboticComponentLibrary.RobotMarkList.ContainsKey(markKey))
                markKey = null;

            if (string.IsNullOrEmpty(key))
                _CurrentRoboticComponent = _RoboticComponentLibrary.ToolList.Add(name, markKey, false, toolType, bendAngle, length, null, fileToImport);
            else
            {
                ITool tool = SetCurrentRoboticComponentProperties<ITool>(_RoboticComponentLibrary.ToolList as ToolList, key, name, markKey, fileToImport);
                if (tool == null)
                    return false;

                tool.ToolType = toolType;
                tool.BendAngle = bendAngle;
                tool.Length = length;
            }
            SetImageFromFile(imageFile);
            return true;
        }

        /// <summary>
        /// Ajoute un capteur à la bibliothèque
        /// </summary>
        /// <param name="key">si fourni, cela met à jour un capteur existant dont on connait la clé, sinon ajout</param>
        /// <param name="name">Le nom</param>
        /// <param name="markKey">Clé de la marque, null si pas de marque</param>
        /// <param name="functionType">Type de capteur, cf FunctionType</param>
        /// <param name="imageFile">Fichier image associé ou null</param>
        /// <param name="fileToImport">Fichier à importer ou null</param>
        /// <returns>true si succès</returns>
        public bool AddSensor(string key, string name, string markKey, FunctionType functionType, string imageFile, string fileToImport)
        {
            if (_RoboticComponentLibrary == null)
                return false;

            if (!string.IsNullOrEmpty(markKey) && !_RoboticComponentLibrary.RobotMarkList.ContainsKey(markKey))
                markKey = null;

            if (string.IsNullOrEmpty(key))
                _CurrentRoboticComponent = _RoboticComponentLibrary.SensorList.Add(name, markKey, false, functionType, null, fileToImport);
            else
            {
                ISensor sensor = SetCurrentRoboticComponentProperties<ISensor>(_RoboticComponentLibrary.SensorList as SensorList, key, name, markKey, fileToImport);
                if (sensor == null)
                    return false;

                sensor.FunctionType = functionType;
            }
            SetImageFromFile(imageFile);
            return true;
        }

        /// <summary>
        /// Ajoute un autre objet à la bibliothèque
        /// </summary>
        /// <param name="key">si fourni, cela met à jour un autre objet existant dont on connait la clé, sinon ajout</param>
        /// <param name="name">Le nom</param>
        /// <param name="markKey">Clé de la marque, null si pas de marque</param>
        /// <param name="comment">Commentaire</param>
        /// <param name="imageFile">Fichier image associé ou null</param>
        /// <param name="fileToImport">Fichier à importer ou null</param>
        /// <returns>true si succès</returns>
        public bool AddOtherObject(string key, string name, string markKey, string comment, string imageFile, string fileToImport)
        {
            if (_RoboticComponentLibrary == null)
                return false;

            if (!string.IsNullOrEmpty(markKey) && !_RoboticComponentLibrary.RobotMarkList.ContainsKey(markKey))
                markKey = null;

            if (string.IsNullOrEmpty(key))
                _CurrentRoboticComponent = _RoboticComponentLibrary.OtherObjectList.Add(name, markKey, false, comment, null, fileToImport);
            else
            {
                IOtherObject otherObject = SetCurrentRoboticComponentProperties<IOtherObject>(_RoboticComponentLibrary.OtherObjectList as OtherObjectList, key, name, markKey, fileToImport);
                if (otherObject == null)
                    return false;

                otherObject.Comment = comment;
            }
            SetImageFromFile(imageFile);
            return true;
        }

        /// <summary>
        /// Sauve la bibliothèque
        /// </summary>
        /// <param name="fileName">Nom du fichier à sauver</param>
        public void Save(string fileName)
        {
            ((RoboticComponentLibrary)_RoboticComponentLibrary).Save(fileName, _BuiltIn);
        }

        /// <summary>
        /// Sauve la bibliothèque
        /// </summary>
        public void Save()
        {
            Save(_RCLFileZip);
        }

        /// <summary>
        /// True : Ressource intégrée à l'application, false : Ressource fournie avec l'utilisation de l'application
        /// </summary>
        public bool BuiltIn { get { return _BuiltIn; } }

        /// <summary>
        /// Accès au composant en cours de edition
        /// </summary>
        public IRoboticComponent CurrentRoboticComponent { get { return _CurrentRoboticComponent; } }

        /// <summary>
        /// Retour le composant embarqué modifié correspondant à une clé
        /// </summary>
        /// <param name="key">Clé du composant embarqué initial</param>
        /// <returns>le composant embarqué modifié correspondant ou null si pas de composant embarqué modifié dans ces clés</returns>
        public IRoboticComponent GetVersionRoboticComponent(string key)
        {
            IRoboticComponent result = null;
            _VersionComponentList.TryGetValue(key, out result);
            return result;
        }

        /// <summary>
        /// Affiche l'éditeur composants robotisés
        /// </summary>
        /// <returns>true = Succès, False= Echec</returns>
        public bool ShowImporter()
        {
            return ShowImporterReduced((int)ImportEventType.Any);
        }

        /// <summary>
        /// Affiche l'éditeur composants robotisés réduit aux types demandés
        /// </summary>
        /// <param name="importEventType">Types Choisis, @see importEventType</param>
        /// <returns>true = Succès, False= Echec</returns>
        public bool ShowImporterReduced(int importEventType)
        {
            if (((RoboticComponentLibrary)_RoboticComponentLibrary).ModeMigration)
                return false;

            RoboticComponentForm importerForm = null;
            _ComponentToImport = null;
            _ImportEventType = (ImportEventType)importEventType;
            try
            {
                importerForm = new RoboticComponentForm(this, _PropertiesSaver);
                importerForm.ShowDialog();
                if (importerForm.DialogResult == DialogResult.OK)
                {
                    _ComponentToImport = importerForm.SelectedCard;
                    if (_ComponentToImport != null)
                    {
                        _ImportEventType = ((RoboticComponent)_ComponentToImport).ImportEventType;
                        ((RoboticComponent)_ComponentToImport).ExtractFileToImport();
                    }
                }
            }
            catch (Exception excep)
            {
                MessageBoxEx.ShowError(TranslationManager.Translate.Format("Zalvarix.RoboticComponentManager", "77", "Erreur pendant l'affichage") + " :" + excep.Message);
                return false;
            }
            finally
            {
                if (importerForm != null)
                    importerForm.Dispose();
                importerForm = null;
                Clean();
            }

            return true;
        }

        /// <summary>
        /// Retourne le type de l'evenemnt d'importation
        /// </summary>
        /// <returns>/@see ImportEventType</returns>
        public int GetImportEventType()
        {
            return (int)_ImportEventType;
        }

        /// <summary>
        /// Accès au composant en cours de edition
        /// </summary>
        public IRoboticComponent ComponentToImport { get { return _ComponentToImport; } }


        /// <summary>
        /// Met à jour les propriétés dans un composant à partir du composant correspondant à une clé
        /// Si le composant à modifier est un composant de la bibliothèque initial, en version non editée et ne fait pas partie de la bibliothèque utilisateur :
        /// Il est déplacé dans la bibliothèque utilisateur en version n°1 et le composant en cours devient la version n°2
        /// Si le composant à modifier est un composant de la bibliothèque initial, en version non editée et fait déjà partie de la bibliothèque utilisateur :
        /// La version utilisateur du composant est traité comme le composant en cours
        /// Si le composant à modifier fait partie de la bibliothèque utilisateur :
        /// le composant est modifié
        /// </summary>
        /// <typeparam name="D">Type de composant</typeparam>
        /// <param name="roboticComponentList">Liste de composants correspondante</param>
        /// <param name="key">Clé du composant</param>
        /// <param name="name">Nom</param>
        /// <param name="markKey">Clé de la marque, null si pas de marque</param>
        /// <param name="fileToImport">Fichier à importer ou null</param>
        /// <returns>Le composant en cours</returns>
        private D SetCurrentRoboticComponentProperties<D>(RoboticComponentList<D> roboticComponentList, string key, string name, string markKey, string fileToImport) where D : IRoboticComponent
        {
            D component = roboticComponentList.TryGetValue(key);
            if (component == null)
                return component;

            D versionComponent = roboticComponentList.TryGetVersionValue(component.Key);

            if (_BuiltIn)
            {
                bool done = false;
                if (component.BuiltIn)
                {
                    if (versionComponent == null)
                    {
                        _VersionComponentList.Add(component.Key, (IRoboticComponent)roboticComponentList.NewFrom(component));
                        ((RoboticComponent)(object)component).Version = component.Version + 1;
                        ((RoboticComponent)(object)component).BuiltIn = false;
                    }
                    else
                        done = true;
                }
                else if (!string.IsNullOrEmpty(component.VersionOf))
                {
                    versionComponent = component;
                    component = roboticComponentList.TryGetValue(versionComponent.VersionOf);
                    done = true;
                }
                if (done)
                {
                    ((RoboticComponent)(object)component).Version = component.Version + 1;
                    ((RoboticComponent)(object)component).BuiltIn = false;
                    ((RoboticComponent)(object)versionComponent).SetValuesFrom(component);
                    _VersionComponentList.Add(component.Key, (IRoboticComponent)versionComponent);
                    ((RoboticComponent)(object)versionComponent).VersionOf = "";
                    roboticComponentList.Remove(versionComponent);
                }
            }
            else
            {
                if (component.BuiltIn)
                {
                    if (versionComponent != null)
                        component = versionComponent;
                    else
                    {
                        D originalComponent = component;
                        component = roboticComponentList.AddFrom(originalComponent);
                        ((RoboticComponent)(object)component).BuiltIn = false;
                        ((RoboticComponent)(object)component).VersionOf = originalComponent.Key;
                    }
                }
            }
            component.Name = name;
            component.MarkKey = markKey;
            if (!string.IsNullOrEmpty(fileToImport) && ((RoboticComponent)(object)component).FileToImport != fileToImport)
                ((RoboticComponent)(object)component).FileToImport = fileToImport;
            _CurrentRoboticComponent = component;
            return component;
        }

        /// <summary>
        /// Met à jour une image à partir d'un fichier
        /// </summary>
        /// <param name="imageFile">Fichier image ou null</param>
        private void SetImageFromFile(string imageFile)
        {
            if (!string.IsNullOrEmpty(imageFile) && File.Exists(imageFile))
            {
                string fileName = ((RoboticComponent)_CurrentRoboticComponent).GetImageFile();
                if (File.Exists(fileName))
                    File.Delete(fileName);
                File.Copy(imageFile, fileName);
                ((RoboticComponent)_CurrentRoboticComponent).SetImage(true);
            }
        }
    }
}
