/*
 * Keeps the in-memory lists of a robot cell component library and moves them to and from a
 * password-protected zip archive. The RCLData folder beside the assembly serves as a scratch area
 * that is wiped and refilled on each load, import and export. Loading extracts the two XML files
 * and images, reads them into the lists and deletes the XML copies; saving writes fresh XML into
 * the scratch folder and pushes it into the archive. Component action files stay in the archive
 * until ExtractFileToImport pulls one out. A visibility mode, entered by the first
 * SetControllerVisible call, limits which built-in brands and controllers the binding lists
 * return, and the recorded calls are replayed after an import.
 */
#region Using Directives

using Solrozo.BaseUI.Utils;
using Solrozo.NetKernel;
using Solrozo.NetKernel.Tools;
using Solrozo.NetKernel.TranslationManager;
using Solrozo.NetKernel.XmlTools;
using Ionic.Zip;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Xml;

#endregion

namespace Zalvarix.RoboticComponentManager
{
	/// <summary>
	/// COM-visible implementation of the library; all archive access goes through ZipHelper with
	/// the same password field, and each caller turns a BadPasswordException from it into a false
	/// result.
	/// </summary>
	[ComVisible(true)]
	[Guid("5E274E17-5C70-4D56-9C83-27BF1FB701DD")]
	[ClassInterface(ClassInterfaceType.None)]
	public class RoboticComponentLibrary : IRoboticComponentLibrary
	{
		#region Constructors, Outputs

		/// <summary>
		/// Creates empty lists, passing this library to each component list, and points the scratch
		/// folder at RCLData next to the executing assembly; nothing touches disk here.
		/// </summary>
		public RoboticComponentLibrary(bool builtIn, string applicationVersion)
		{
            _BuiltIn = builtIn;
            _RobotMarkList = new RobotMarkList();
			_RobotModelList = new RobotModelList(this);
			_PositionnerList = new PositionnerList(this);
            _TrackList = new TrackList(this);
			_ToolList = new ToolList(this);
			_SensorList = new SensorList(this);
			_ControllerList = new ControllerList(this);
            _OtherObjectList = new OtherObjectList(this);
            _RCLDataDirectory = Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), "RCLData");
            _SetControlVisibleList = new List<Tuple<string, string, string, string>>();
            _VersionedComponentList = new Dictionary<string, IRoboticComponent>();
            _ApplicationVersion = applicationVersion;
        }
		/// <summary>
		/// Chains to the plain constructor and then loads the archive; the bool returned by Load is
		/// dropped, so a missing file or rejected password leaves an empty library with
		/// _RclFileName still set.
		/// </summary>
		public RoboticComponentLibrary(string fileName, bool builtIn, string applicationVersion) 
			: this(builtIn, applicationVersion)
		{
			Load(fileName);
		}

        /// <summary>
        /// Adds nbRepeat copies of every existing item via AddFrom, copying the item's .png and
        /// .act files under the new key without overwriting a file already there.
        /// </summary>
        private void DuplicateRCList<D>(RoboticComponentList<D> roboticComponentList, int nbRepeat) where D : IRoboticComponent
        {
            // The count is taken before the loop, so copies added during it are not duplicated
            // again; with 3 items and nbRepeat 5 the loop makes 15 copies and the list ends at 18.
            int nb = roboticComponentList.Count;
            for (int i = 0; i < nb; i++)
            {
                D item = roboticComponentList.ElementAt(i);
                for (int ii = 0; ii < nbRepeat; ii++)
                {
                    string path = (item as RoboticComponent).GetPathData();
                    D itemNew = roboticComponentList.AddFrom(item);
                    string srcFile, destFile;
                    srcFile = Path.Combine(path, item.Key + ".png");
                    destFile = Path.Combine(path, itemNew.Key + ".png");
                    if (File.Exists(srcFile) && (!File.Exists(destFile)))
                    {
                        File.Copy(srcFile, destFile);
                    }
                    srcFile = Path.Combine(path, item.Key + ".act");
                    destFile = Path.Combine(path, itemNew.Key + ".act");
                    if (File.Exists(srcFile) && (!File.Exists(destFile)))
                    {
                        File.Copy(srcFile, destFile);
                    }
                }
            }
        }

        public IRobotMarkList RobotMarkList { get { return _RobotMarkList; } }
		public IRobotModelList RobotModelList { get { return _RobotModelList; } }
		public IPositionnerList PositionnerList { get { return _PositionnerList; } }
        public ITrackList TrackList { get { return _TrackList; } }
        public IToolList ToolList { get { return _ToolList; } }
		public ISensorList SensorList { get { return _SensorList; } }
		public IControllerList ControllerList { get { return _ControllerList; } }
        public IOtherObjectList OtherObjectList { get { return _OtherObjectList; } }


		/// <summary>
		/// Records the request so RecallSetControlVisibleList can replay it after an import reloads
		/// the lists, then applies it at once.
		/// </summary>
		public void SetControllerVisible(string markKey, string markName, 
										string controllerKey, string controllerName)
		{
			_SetControlVisibleList.Add(new Tuple<string, string, string, string>(markKey, markName, controllerKey, controllerName));
            InternalSetControllerVisible(markKey, markName, controllerKey, controllerName);
        }

        /// <summary>
        /// Disposes the images of every component and brand while the objects stay in their lists,
        /// which is why Clear calls this before emptying them.
        /// </summary>
        internal void Clean()
        {
			foreach (RoboticComponent roboticComponent in GetRoboticComponentList())		
			{                 
				if (roboticComponent.Image != null)
				{
					roboticComponent.Image.Dispose();
				}
			}
			foreach (IRobotMark robotMark in RobotMarkList)
			{
				if (robotMark.Image != null)
				{
					robotMark.Image.Dispose();
				}
			}            
        }

        /// <summary>
        /// Only when true does Load extract the whole archive and add duplicated copies of the
        /// components.
        /// </summary>
        bool _ModeMigration = false;
        internal bool ModeMigration { get { return _ModeMigration; } }

        /// <summary>
        /// Resets contents only: the recorded visibility requests, the visibility mode, the archive
        /// name and the data version keep their values.
        /// </summary>
        public void Clear()
		{
			Clean();
			_RobotMarkList.Clear();
			_RobotModelList.Clear();
			_PositionnerList.Clear();
            _TrackList.Clear();
            _ToolList.Clear();
			_SensorList.Clear();
			_ControllerList.Clear();
            _OtherObjectList.Clear();
            _VersionedComponentList.Clear();
            _CurrentMarkKey = "";
            _CurrentName = "";
        }


		/// <summary>
		/// Pulls the single "&lt;key&gt;.act" entry from the current archive into the scratch
		/// folder, creating the folder if needed; returns false when no archive file exists or the
		/// password is rejected.
		/// </summary>
		public bool ExtractFileToImport(string roboticComponentKey)
		{
			if (string.IsNullOrEmpty(_RclFileName) || !File.Exists(_RclFileName))
            {
				return false;
			}
			if (!Directory.Exists(_RCLDataDirectory))
            {
				Directory.CreateDirectory(_RCLDataDirectory);
			}   
			try
            {
                ZipHelper.ExtractWithInclude(_RclFileName, RCLDataDirectory, _Password, new List<string> { roboticComponentKey + ".act" });
            }
            catch (BadPasswordException)
            {
                return false;
            }
			return true;
		}

        internal string RCLDataDirectory
		{
			get { return _RCLDataDirectory; } 
			set { _RCLDataDirectory = value; }
		}

        internal string CurrentMarkKey
        {
            get { return _CurrentMarkKey; }
            // Choosing another brand clears the remembered name, so a name never outlives the
            // brand it was picked under.
            set { _CurrentMarkKey = value; _CurrentName = ""; }
        }
        internal string CurrentName
        {
            get { return _CurrentName; }
            set { _CurrentName = value; }
        }

        /// <summary>
        /// A brand counts as used if any robot model, positioner, track, tool, sensor, controller
        /// or other object refers to its key.
        /// </summary>
        internal bool IsUsedMark(IRobotMark robotMark)
        {
            if (_ControllerList.Count(c => c.MarkKey == robotMark.Key) > 0) { return true; }
            if (_RobotModelList.Count(c => c.MarkKey == robotMark.Key) > 0) { return true; }
            if (_PositionnerList.Count(c => c.MarkKey == robotMark.Key) > 0) { return true; }
            if (_TrackList.Count(c => c.MarkKey == robotMark.Key) > 0) { return true; }
            if (_ToolList.Count(c => c.MarkKey == robotMark.Key) > 0) { return true; }
            if (_SensorList.Count(c => c.MarkKey == robotMark.Key) > 0) { return true; }
            if (_OtherObjectList.Count(c => c.MarkKey == robotMark.Key) > 0) { return true; }
            return false;
        }

        /// <summary>
        /// An empty key passes, and a key with no matching brand fails. A found brand passes when
        /// it is a customer brand, when its Visible flag is set, or when no controller belongs to
        /// it, so a built-in brand is hidden only while it has controllers and its flag is off.
        /// </summary>
        internal bool IsMarkVisible(string markKey)
        {
            if (string.IsNullOrEmpty(markKey)) { return true; }
            IRobotMark robotMark = _RobotMarkList.Where(m => m.Key == markKey).FirstOrDefault();
            if (robotMark != null)
            {
                if ((!robotMark.BuiltIn) || robotMark.Visible) { return true; }
                if (_ControllerList.Where(c => c.MarkKey == markKey).FirstOrDefault() == null) { return true; }
            }
            return false;
        }

        /// <summary>
        /// Only raises the flag; a brand that is already built-in or not found is left as is.
        /// </summary>
        internal void SetMarkBuiltIn(string markKey)
        {
            IRobotMark robotMark = _RobotMarkList.Where(m => m.Key == markKey).FirstOrDefault();
            if (robotMark != null && (!robotMark.BuiltIn))
            {
                robotMark.BuiltIn = true;
            }
        }

        /// <summary>
        /// A null controller passes; otherwise its brand must pass IsMarkVisible, and a built-in
        /// controller also needs its own Visible flag while a customer controller needs only the
        /// brand.
        /// </summary>
        internal bool IsControllerVisible(IController controller)
        {
            if (controller == null) { return true; }
            if (!IsMarkVisible(controller.MarkKey)) { return false; }
            if (controller.BuiltIn && (!controller.Visible)) { return false; }
            return true;
        }

        /// <summary>
        /// An unknown key gives null from TryGetValue, which the overload above treats as visible.
        /// </summary>
        internal bool IsControllerVisible(string controllerKey)
        {
            if (string.IsNullOrEmpty(controllerKey)) { return true; }
            return IsControllerVisible(_ControllerList.TryGetValue(controllerKey));
        }

        /// <summary>
        /// Deletes files in every subfolder but leaves the folders themselves, so callers follow it
        /// with a recursive Directory.Delete.
        /// </summary>
        private void EmptyDirectory(string dir)
        {
            foreach (var file in Directory.EnumerateFiles(dir, "*.*", SearchOption.AllDirectories))
            {
                File.Delete(file);
            }
        }

        internal bool Load(string fileName)
		{
			// Stored even when the file is missing, so a later Save takes its new-archive branch
			// and writes to the name it is given.
			_RclFileName = fileName;
            // The scratch folder is wiped first so files from an earlier archive cannot be
            // read or saved back with this one, nor with a new one.
            if (Directory.Exists(RCLDataDirectory))
            {
                EmptyDirectory(RCLDataDirectory);
                Directory.Delete(RCLDataDirectory,true);
            }
            Directory.CreateDirectory(RCLDataDirectory);
            if (!string.IsNullOrEmpty(fileName) && File.Exists(fileName))
			{
                try
                {
                    // Normal loading asks only for the two XML files and "png" entries, leaving
                    // .act files in the archive for ExtractFileToImport; migration extracts
                    // everything because the duplication step copies .act files.
                    if (_ModeMigration)
                        ZipHelper.Extract(fileName, RCLDataDirectory, _Password);
                    else
                        ZipHelper.ExtractWithInclude(fileName, RCLDataDirectory, _Password, new List<string> { "BuiltIn.xml", "Customer.xml", "png" });
                }
                catch (BadPasswordException)
                {
                    return false;
                }
                // The && skips Customer.xml when BuiltIn.xml fails its version check, so the
                // customer file then stays unread and undeleted in the scratch folder.
                bool OK = LoadXml(Path.Combine(RCLDataDirectory, "BuiltIn.xml"), SaveMode.BuiltIn)
                        && LoadXml(Path.Combine(RCLDataDirectory, "Customer.xml"), SaveMode.Customized);

                if (_ModeMigration)
                {
                    // In migration mode each component list except brands and controllers gets
                    // five extra copies of every item, and the result is zipped to
                    // Save_RCLData.rcl beside the assembly; SaveOnly then deletes the scratch
                    // folder.
                    int nbDuplicate = 5;

                    DuplicateRCList(_RobotModelList as RobotModelList, nbDuplicate);
                    DuplicateRCList(_PositionnerList as PositionnerList, nbDuplicate);
                    DuplicateRCList(_TrackList as TrackList, nbDuplicate);
                    DuplicateRCList(_ToolList as ToolList, nbDuplicate);
                    DuplicateRCList(_SensorList as SensorList, nbDuplicate);
                    DuplicateRCList(_OtherObjectList as OtherObjectList, nbDuplicate);

                    string dst = Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), "Save_RCLData.rcl");
                    SaveOnly(dst);
                }

				return OK;
            }
			return false;
		}

        /// <summary>
        /// With an existing archive, rewrites the XML in the scratch folder and merges it and any
        /// other files there into the archive; otherwise zips the scratch folder into a new archive
        /// at fileName and adopts that name. BuiltIn.xml is written only when builtIn is set, and
        /// either way the data version becomes the application version.
        /// </summary>
        internal bool Save(string fileName, bool builtIn)
        {
            if (!string.IsNullOrEmpty(_RclFileName) && File.Exists(_RclFileName))
            {
                if (!Directory.Exists(RCLDataDirectory))
                {
                    Directory.CreateDirectory(RCLDataDirectory);
                }
                if (builtIn)
					SaveXml(Path.Combine(RCLDataDirectory, "BuiltIn.xml"), SaveMode.BuiltIn);
				SaveXml(Path.Combine(RCLDataDirectory, "Customer.xml"), SaveMode.Customized);
                try
                {
                    // Starts from the FileToImport names plus, for a customer save, BuiltIn.xml;
                    // each scratch file removes the first name its file name contains, so
                    // KeepUsefulEntry receives only names with no local file. Example: names
                    // "A.act" and "B.act" with only A.act on disk leave "B.act".
                    IList<string> fileNameToDeleteList = new List<string>(GetFileToImportList());
                    if (!builtIn)
                        fileNameToDeleteList.Add("BuiltIn.xml");
                    IList<string> files = new List<string>();
                    foreach (var file in Directory.EnumerateFiles(RCLDataDirectory, "*.*", SearchOption.AllDirectories))
                    {
                        files.Add(file);
                        string reducedEntryName = Path.GetFileName(file);
                        var fileNameToDelete = fileNameToDeleteList.Where(u => reducedEntryName.Contains(u)).FirstOrDefault();
                        if (!string.IsNullOrEmpty(fileNameToDelete))
                        {
                            fileNameToDeleteList.Remove(fileNameToDelete);
                        }
                    }

                    ZipHelper.KeepUsefulEntry(_RclFileName, _Password, fileNameToDeleteList);
                    // Every file found in the scratch folder is added, with RCLDataDirectory given
                    // as the base folder.
                    ZipHelper.AddEntryList(_RclFileName, _Password, files, RCLDataDirectory);
                }
                catch (BadPasswordException)
                {
                    return false;
                }
            }
			else // new rcl file
			{
				if (!Directory.Exists(RCLDataDirectory))
				{
					Directory.CreateDirectory(RCLDataDirectory);
				}
				if (builtIn)
                    SaveXml(Path.Combine(RCLDataDirectory, "BuiltIn.xml"), SaveMode.BuiltIn);
				SaveXml(Path.Combine(RCLDataDirectory, "Customer.xml"), SaveMode.Customized);
				ZipHelper.ZipDirectory64(RCLDataDirectory, fileName, 
					"This zip was created by a Robotic component Library", _Password);
				_RclFileName = fileName;
			}
            _DataVersion = _ApplicationVersion;
			return true;
		}

        /// <summary>
        /// Returns false for an empty or missing file; otherwise runs ImportExe through
        /// ProgressWorker and reads the outcome from the shared ImportParam, whose HasError
        /// ImportExe sets.
        /// </summary>
        internal bool Import(string fileName, bool builtIn)
        {
            if (string.IsNullOrEmpty(fileName) || !File.Exists(fileName))
            {
                return false;
            }
            ImportParam param = new ImportParam() { FileName = fileName, BuiltIn = builtIn, HasError = false };
            ProgressWorker<ImportParam>.Create(param, this.ImportExe);
            return (!param.HasError);
        }

        /// <summary>
        /// Carries the input file name and the error flag between Import and ImportExe.
        /// </summary>
        internal class ImportParam
        {
            public string FileName;
            public bool BuiltIn;
            public bool HasError;
        }
        
        /// <summary>
        /// Merges an archive into the library: the current archive's component files are extracted,
        /// the imported archive is extracted after them, its XML is loaded into the lists, and the
        /// current archive file is replaced by one rebuilt from the scratch folder.
        /// </summary>
        internal void ImportExe(ImportParam param, ProgressWorkerMessage pwMessage)
		{
            pwMessage.Message = Translate.Format("Zalvarix.RoboticComponentManager", "76", "L'import est en cours ...");
            // A rejected password stops the import before the scratch folder or the current
            // archive is touched.
            if (!ZipHelper.CheckZipPassword(param.FileName, _Password))
			{
                param.HasError = true;
                return;
			}

            bool OK = true;
            try
            {
                if (Directory.Exists(RCLDataDirectory))
                {
                    EmptyDirectory(RCLDataDirectory);
                    Directory.Delete(RCLDataDirectory, true);
                }
                Directory.CreateDirectory(RCLDataDirectory);
                if (!string.IsNullOrEmpty(_RclFileName) && File.Exists(_RclFileName))
                {
                    // The current XML is excluded so only the imported BuiltIn.xml and
                    // Customer.xml are there to load, while the current archive's images and
                    // action files are kept.
                    ZipHelper.ExtractWithExclude(_RclFileName, RCLDataDirectory, _Password, new List<string> { "BuiltIn.xml", "Customer.xml" });
                }

                ZipHelper.Extract(param.FileName, RCLDataDirectory, _Password);
                // As in Load, a failed BuiltIn.xml load skips Customer.xml.
                OK &= LoadXml(Path.Combine(RCLDataDirectory, "BuiltIn.xml"), SaveMode.BuiltIn);
                OK = OK && LoadXml(Path.Combine(RCLDataDirectory, "Customer.xml"), SaveMode.Customized);
                if (!string.IsNullOrEmpty(_RclFileName) && File.Exists(_RclFileName))
                {
                    // The old archive is deleted before SaveOnly writes a new one under the same
                    // name from the scratch folder and then removes that folder.
                    File.Delete(_RclFileName);
                }
                SaveOnly(_RclFileName);
                // On success the recorded SetControllerVisible requests are replayed, so imported
                // built-in brands and controllers are hidden again except those requested.
                if (IsValidVersion())
                {
                    RecallSetControlVisibleList();
                }
                else
                {
                    OK = false;
                }
            }
            catch (BadPasswordException)
            {
                OK = false;
            }

            param.HasError = (!OK);
            return;
        }
    




		/// <summary>
		/// Builds a new archive at fileName from the current one; a built-in export also takes the
		/// "BuiltIn" entries and, for the listed brands, their customer components and a restricted
		/// Customer.xml, while a customer export excludes "BuiltIn" entries.
		/// </summary>
		internal bool Export(string fileName, bool builtIn, IEnumerable<string> robotMarkList)
		{
            // The scratch folder is rebuilt empty so only files extracted for this export end up
            // in the new zip.
            if (Directory.Exists(_RCLDataDirectory))
            {
                EmptyDirectory(RCLDataDirectory);
                Directory.Delete(RCLDataDirectory, true);
            }
            Directory.CreateDirectory(_RCLDataDirectory);
            try
            {
                if (!string.IsNullOrEmpty(_RclFileName) && File.Exists(_RclFileName))
                {
                    if (builtIn)
                    {
                        ZipHelper.ExtractWithInclude(_RclFileName, RCLDataDirectory, _Password, new List<string> { "BuiltIn" });
                    }
                    else
                    {
                        ZipHelper.ExtractWithExclude(_RclFileName, RCLDataDirectory, _Password, new List<string> { "BuiltIn", "Customer.xml" });
                    }
                }
                if (builtIn)
                {
                    // Starts from "BuiltIn" and adds the key of every customer component whose
                    // brand is listed; with a null list only "BuiltIn" is requested and no
                    // Customer.xml is written.
                    IList<string> includeList = new List<string>() { "BuiltIn" };
                    if (robotMarkList != null)
                    {
                        foreach (var comp in GetRoboticComponentList())
                        {
                            if ((!(comp as RoboticComponent).BuiltIn) && robotMarkList.Contains(comp.MarkKey))
                            {
                                includeList.Add(comp.Key);
                            }
                        }
                    }

                    ZipHelper.ExtractWithInclude(_RclFileName, RCLDataDirectory, _Password, includeList);
                    if (robotMarkList != null)
                    {
                        // Each list writes from the given brand keys; the file carries the
                        // application version but, unlike the BuiltIn form, no current brand or
                        // name.
                        SaveXml(Path.Combine(_RCLDataDirectory, "Customer.xml"), robotMarkList);
                    }
                }
                else
                {
                    ZipHelper.ExtractWithExclude(_RclFileName, RCLDataDirectory, _Password, new List<string> { "BuiltIn" });
                }
                ZipHelper.ZipDirectory64(_RCLDataDirectory, fileName,
                    "This zip was created by a Robotic component Library", _Password);
            }
            catch (BadPasswordException)
            {
                return false;
            }
            // On success the scratch folder is deleted; a password failure returns before this and
            // leaves it in place.
            EmptyDirectory(RCLDataDirectory);
            Directory.Delete(RCLDataDirectory, true);
			return true;
		}
		

        /// <summary>
        /// Yields components lazily in a fixed order, robot models through other objects with
        /// controllers before sensors; brands are not included, and callers cast each item to
        /// RoboticComponent.
        /// </summary>
        internal IEnumerable<IRoboticComponent> GetRoboticComponentList()
        {
            foreach (IRobotModel item in _RobotModelList)
            {
                yield return item;
            }
            foreach (IPositionner item in _PositionnerList)
            {
                yield return item;
            }
            foreach (ITrack item in _TrackList)
            {
                yield return item;
            }
            foreach (ITool item in _ToolList)
            {
                yield return item;
            }
            foreach (IController item in _ControllerList)
            {
                yield return item;
            }
            foreach (ISensor item in _SensorList)
            {
                yield return item;
            }
            foreach (IOtherObject item in _OtherObjectList)
            {
                yield return item;
            }
        }

        /// <summary>
        /// Yields only file names, without folder, of components whose FileToImport is set; Save
        /// matches them against the scratch folder's files.
        /// </summary>
        internal IEnumerable<string> GetFileToImportList()
        {
            foreach (var item in GetRoboticComponentList())
            {
                if (!string.IsNullOrEmpty((item as RoboticComponent).FileToImport))
                {
                    yield return Path.GetFileName((item as RoboticComponent).FileToImport);
                }
            }
        }

		/// <summary>
		/// With full visibility returns the list's own BindingList; otherwise builds a new list by
		/// the same rule as IsMarkVisible, so adding or removing items in that copy does not change
		/// the library.
		/// </summary>
		internal BindingList<IRobotMark> RobotMarkBindingList 
		{ 
			get 
			{ 
				if (_TotalVisibilty)
				{
					return _RobotMarkList.BindingList;
				}
				BindingList<IRobotMark> bindingList = new BindingList<IRobotMark>();
				foreach (IRobotMark item in _RobotMarkList)
				{
                    if ((!item.BuiltIn) || item.Visible)
                    {
                        bindingList.Add(item);
                    }
                    else if (_ControllerList.Where(c => c.MarkKey == item.Key).FirstOrDefault() == null)
                    {
                        bindingList.Add(item);
                    }
                }
                return bindingList;
			}
		}

		internal BindingList<IRobotModel> RobotModelBindingList { get { return GetBindList<IRobotModel>(_RobotModelList);  } }
		internal BindingList<IPositionner> PositionnerBindingList { get { return GetBindList<IPositionner>(_PositionnerList);  } }
		internal BindingList<ITrack> TrackBindingList { get { return GetBindList<ITrack>(_TrackList);  } }
		internal BindingList<ITool> ToolBindingList { get { return GetBindList<ITool>(_ToolList);  } }
		internal BindingList<ISensor> SensorBindingList { get { return GetBindList<ISensor>(_SensorList);  } }
		internal BindingList<IController> ControllerBindingList { get { return GetBindList<IController>(_ControllerList);  } }
		internal BindingList<IOtherObject> OtherObjectBindingList { get { return GetBindList<IOtherObject>(_OtherObjectList);  } }


		internal bool TotalVisibility { get { return _TotalVisibilty; } }

		internal bool IsValidVersion()
		{
            if (string.IsNullOrEmpty(_DataVersion))
            {
                return true;
            }
			Version version1 = Version.Parse(_DataVersion);
			Version version2 = Version.Parse(_ApplicationVersion);
			return new Version(version1.Major, version1.Minor, version1.Build) 
						<= new Version(version2.Major, version2.Minor, version2.Build);
		}

		internal string DataVersion { get { return _DataVersion; } } 

		/// <summary>
		/// Turns full visibility back on so the first replayed request hides every built-in brand
		/// and controller again before each recorded pair is shown.
		/// </summary>
		private void RecallSetControlVisibleList()
		{
			_TotalVisibilty = true;
			foreach (var item in _SetControlVisibleList)
			{
                InternalSetControllerVisible(item.Item1, item.Item2, item.Item3, item.Item4);
            }
        }

		/// <summary>
		/// The first call in full-visibility mode hides every built-in brand and controller, and
		/// later calls only add to what is shown. A missing controller or brand is added to its
		/// list, and existing ones take the given names. A controller already under another brand
		/// is left untouched and its brand is not shown.
		/// </summary>
		private void InternalSetControllerVisible(string markKey, string markName, string controllerKey, string controllerName)
		{
			if (_TotalVisibilty)
			{
				SetTotalVisibility(false);
				_TotalVisibilty = false;
			}
            IController controller = _ControllerList.TryGetValue(controllerKey);
			if (controller == null)
			{
				controller = _ControllerList.Add(controllerKey, controllerName, markKey, true, null, null);
			}
            else
            {
                if (controller.MarkKey != markKey)
                {
                    return;
                }
                controller.Name = controllerName;
            }
            controller.Visible = true;

			IRobotMark robotMark = _RobotMarkList.Where(m => m.Key == markKey).FirstOrDefault();
			if (robotMark == null)
			{
				robotMark = _RobotMarkList.Add(markKey, markName, true, null);
			}
            else
            {
                robotMark.Name = markName;
            }
			robotMark.Visible = true;
		}

		/// <summary>
		/// Same switch as RobotMarkBindingList: full visibility hands back the list's own
		/// BindingList, otherwise a new list holding the items whose IsVisible() is true.
		/// </summary>
		private BindingList<T> GetBindList<T>(Solrozo.NetKernel.BaseObject.IBaseList<T> list) where T : IRoboticComponent
		{
			if (_TotalVisibilty)
			{
				return list.BindingList;
			}
			BindingList<T> bindingList = new BindingList<T>();
			foreach (T item in list)
			{
                if (item.IsVisible())
                {
                    bindingList.Add(item);
				}
			}
			return bindingList;  
		}

        /// <summary>
        /// Only built-in brands and controllers change; the visibility checks ignore the flag of
        /// customer ones anyway.
        /// </summary>
        private void SetTotalVisibility(bool visibility)
        {
            foreach (IRobotMark robotMark in _RobotMarkList)
            {
                if (robotMark.BuiltIn)
                {
                    robotMark.Visible = visibility;
                }
            }
            foreach (Controller controller in _ControllerList)
            {
                if (controller.BuiltIn)
                {
                    controller.Visible = visibility;
                }
            }
        }

		/// <summary>
		/// A missing file counts as success, so an archive without Customer.xml still loads. A data
		/// version newer than the application's leaves the lists untouched and returns false, and
		/// only the BuiltIn file sets the current brand and name.
		/// </summary>
		private bool LoadXml(string fileName, SaveMode saveMode)
		{
            if (string.IsNullOrEmpty(fileName) || !File.Exists(fileName))
            {
                return true;
            }
			bool OK = false;
			XmlDocument xmlDocument = new XmlDocument();
			xmlDocument.Load(fileName);

			//RoboticComponentLibrary
			XmlNode componentsNode = xmlDocument.GetElementsByTagName("Components").Item(0); // toute la RCL
			if (componentsNode != null)
			{
				_DataVersion = componentsNode.GetDecodedAttribute("Version");
                // Commas become dots so a version written as "2,3,1" parses as 2.3.1.
                _DataVersion = _DataVersion.Replace(',', '.');
				if (IsValidVersion())
				{
					OK = true;
					if (saveMode == SaveMode.BuiltIn)
					{
						_CurrentMarkKey = componentsNode.GetDecodedAttribute("CurrentMarkKey");
						_CurrentName = componentsNode.GetDecodedAttribute("CurrentName");
					}

					(RobotMarkList as RobotMarkList).Load(xmlDocument, componentsNode);
					(RobotModelList as RobotModelList).Load(xmlDocument, componentsNode);
					(PositionnerList as PositionnerList).Load(xmlDocument, componentsNode);
                    (TrackList as TrackList).Load(xmlDocument, componentsNode);
                    (ToolList as ToolList).Load(xmlDocument, componentsNode);
					(SensorList as SensorList).Load(xmlDocument, componentsNode);
					(ControllerList as ControllerList).Load(xmlDocument, componentsNode);
                    (OtherObjectList as OtherObjectList).Load(xmlDocument, componentsNode);
                }
            }
            // The file is deleted whether or not it was loaded, so after loading the scratch
            // folder holds no XML and a later save must write both files again.
            File.Delete(fileName);
			return OK;
		}

		/// <summary>
		/// Each list writes its part by saveMode under one Components element stamped with the
		/// application version; only the BuiltIn form records the current brand and name.
		/// </summary>
		private bool SaveXml(string fileName, SaveMode saveMode)
		{
			XmlDocument xmlDocument = new XmlDocument();
            XmlNode componentsNode = xmlDocument.CreateNode(XmlNodeType.Element, "Components", "");
			xmlDocument.AppendChild(componentsNode);
			componentsNode.SetAttributeIfNotNull(xmlDocument, "Version", _ApplicationVersion);
			if (saveMode == SaveMode.BuiltIn)
			{
				componentsNode.SetAttributeIfNotNull(xmlDocument, "CurrentMarkKey", _CurrentMarkKey);
				componentsNode.SetAttributeIfNotNull(xmlDocument, "CurrentName", _CurrentName);
			}

			(RobotMarkList as RobotMarkList).Save(xmlDocument, componentsNode, saveMode);
			(RobotModelList as RobotModelList).Save(xmlDocument, componentsNode, saveMode);
			(PositionnerList as PositionnerList).Save(xmlDocument, componentsNode, saveMode);
            (TrackList as TrackList).Save(xmlDocument, componentsNode, saveMode);
            (ToolList as ToolList).Save(xmlDocument, componentsNode, saveMode);
			(SensorList as SensorList).Save(xmlDocument, componentsNode, saveMode);
			(ControllerList as ControllerList).Save(xmlDocument, componentsNode, saveMode);
            (OtherObjectList as OtherObjectList).Save(xmlDocument, componentsNode, saveMode);
            xmlDocument.Save(fileName);
			return true;
		}

		private bool SaveXml(string fileName, IEnumerable<string> markKeyList)
		{
			XmlDocument xmlDocument = new XmlDocument();
			XmlNode componentsNode = xmlDocument.CreateNode(XmlNodeType.Element, "Components", "");
			xmlDocument.AppendChild(componentsNode);
			componentsNode.SetAttributeIfNotNull(xmlDocument, "Version", _ApplicationVersion);

			(RobotMarkList as RobotMarkList).Save(xmlDocument, componentsNode, markKeyList);
			(RobotModelList as RobotModelList).Save(xmlDocument, componentsNode, markKeyList);
			(PositionnerList as PositionnerList).Save(xmlDocument, componentsNode, markKeyList);
			(TrackList as TrackList).Save(xmlDocument, componentsNode, markKeyList);
            (ToolList as ToolList).Save(xmlDocument, componentsNode, markKeyList);
			(SensorList as SensorList).Save(xmlDocument, componentsNode, markKeyList);
			(ControllerList as ControllerList).Save(xmlDocument, componentsNode, markKeyList);
            (OtherObjectList as OtherObjectList).Save(xmlDocument, componentsNode, markKeyList);
			xmlDocument.Save(fileName);
			return true;
		}

        /// <summary>
        /// Writes both XML files, zips the whole scratch folder to fileName, then deletes the
        /// folder; Load and ImportExe use it to rebuild an archive in one step.
        /// </summary>
        private bool SaveOnly(string fileName)
        {
            SaveXml(Path.Combine(RCLDataDirectory, "BuiltIn.xml"), SaveMode.BuiltIn);
            SaveXml(Path.Combine(RCLDataDirectory, "Customer.xml"), SaveMode.Customized);
            ZipHelper.ZipDirectory64(RCLDataDirectory, fileName,
                "This zip was created by a Robotic component Library", _Password);
            EmptyDirectory(RCLDataDirectory);
            Directory.Delete(RCLDataDirectory, true);
            _DataVersion = _ApplicationVersion;
            return true;
        }

        #endregion

        #region Fields

        private IRobotMarkList _RobotMarkList;
        private IRobotModelList _RobotModelList;
        private IPositionnerList _PositionnerList;
        private ITrackList _TrackList;
        private IToolList _ToolList;
        private ISensorList _SensorList;
        private IControllerList _ControllerList;
        private IOtherObjectList _OtherObjectList;
        private bool _BuiltIn;
		private string _CurrentMarkKey = "";
		private string _CurrentName = "";
		/// <summary>
		/// One entry per SetControllerVisible call, holding brand key, brand name, controller key
		/// and controller name in call order; Clear leaves it intact.
		/// </summary>
		private IList<Tuple<string, string, string, string>> _SetControlVisibleList;
		private IDictionary<string, IRoboticComponent> _VersionedComponentList;
        /// <summary>
        /// Version read from the last XML loaded, set to the application version after a save;
        /// empty means IsValidVersion accepts any data.
        /// </summary>
        private string _DataVersion = "";
		private string _ApplicationVersion = "";
		/// <summary>
		/// True until the first SetControllerVisible call; while true the binding lists return
		/// every item.
		/// </summary>
		private bool _TotalVisibilty = true;
		/// <summary>
		/// Scratch folder that Load, ImportExe, Export and SaveOnly delete recursively.
		/// </summary>
		private string _RCLDataDirectory = "";
		/// <summary>
		/// Passed to every extract and zip call, so all archives this class reads must use the same
		/// password.
		/// </summary>
		private string _Password = "<ZIP_PASSWORD>";
        /// <summary>
        /// Archive last loaded or saved; Save, ImportExe, Export and ExtractFileToImport first
        /// check that this file exists.
        /// </summary>
        private string _RclFileName = "";

        #endregion

    }
}
