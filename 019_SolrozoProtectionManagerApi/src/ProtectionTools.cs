/*
 * Installs, updates and revokes software licenses through the imported SoftwareProtectionApi
 * calls, for up to two applications found by their Windows uninstall registry keys. The
 * constructor settles which installed application, if any, this assembly belongs to. It then picks
 * the license root folder, reads proxy and HTTP timeout settings from an ini file, and pings a
 * server to set the connected flag. BuildNDVData must run while connected before the dongle-number
 * methods, which look files up in the NDVPathData it fills. Each install, update or uninstall path
 * writes or deletes the license file under the root folder. It then copies the license and a
 * generated server-info file into, or removes them from, every other registered application's
 * folder. The Complete* methods chain the server call and the local install or uninstall, and stop
 * at the first error.
 */
using Solrozo.NetKernel.Tools;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using System.Xml.Serialization;
using Microsoft.Win32;
using static SoftwareProtectionWrapper.SoftwareProtectionApi;
using Solrozo.NetKernel.TranslationManager;

namespace Solrozo.ProtectionManagerApi
{
	/// <summary>
	/// Shared state comes from the constructor: the root path, the settings, the connection flag
	/// and the application list. Later calls only read it, except BuildNDVData and AddSoftWareData.
	/// </summary>
	public class ProtectionTools : IProtectionTools
	{

		#region Fields

		/// <summary>
		/// License folder used by most default file paths. It is either the application-data
		/// License folder or the parent of the assembly folder, as chosen in the constructor.
		/// </summary>
		private string _RootPath = "";

		private string _ServerPort;
		/// <summary>
		/// The NDV subfolder of the root path when that folder exists, otherwise the root path
		/// itself.
		/// </summary>
		private string _NDVPath;

		/// <summary>
		/// Set once in the constructor from the ping result. When false, BuildNDVData leaves both
		/// path-data objects null and every dongle lookup fails.
		/// </summary>
		private bool _Connected;

		/// <summary>
		/// Filtered view built from _AuxNDVPathData, narrowed to the current application when one
		/// was detected. It stays null when offline or when no application was registered.
		/// </summary>
		private INDVPathData _NDVPathData;
		private INDVPathData _AuxNDVPathData;

		/// <summary>
		/// Only created in the constructor and exposed through NotCFeatureList; nothing else in
		/// this class reads or fills it.
		/// </summary>
		private INDVFileFeatureList _NotCFeatureList;

		private ProxySettingsPtr _ProxySetting;
		/// <summary>
		/// Keyed by the two fixed names used in the constructor and in AddSoftWareData, so it never
		/// holds more than two entries.
		/// </summary>
		private IDictionary<string, SoftwareData> _SoftwareDataList;
		/// <summary>
		/// Null unless an application's install location equals the parent of the assembly folder.
		/// When set, CopyLicenseFile skips it and BuildNDVData filters on its name and version.
		/// </summary>
		private SoftwareData _CurrentSoftwareData;

		private string _LicenseFileName = "RalbeVel.lcs";
		private string _RmsFileName = "SolrozoRms.info";
		private string _FileINI = "Solrozo.ProtectionManager.ini";

		/// <summary>
		/// Defaults kept when the ini file is missing or invalid; both are passed unchanged to the
		/// protection API calls.
		/// </summary>
		private int _Timeout = 30;
		private int _PingTimeout = 5;

		/// <summary>
		/// Only set when the ini file exists but cannot be parsed or is incomplete; a missing ini
		/// file leaves it empty.
		/// </summary>
		private string _ErrorMessage = "";

		private string _ZalvarixName = "";
		private string _SolrozoCAMName = "";

		#endregion //Fields

		#region Constructors

		/// <summary>
		/// The order matters. InitSetting must run before IsNetworkConnected because the ping uses
		/// _PingTimeout and _ProxySetting. Every path below calls InitSetting first.
		/// </summary>
		public ProtectionTools(bool forceNotConnected)
		{
			string assemblyFolder = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
			// Example: assembly in C:\App\bin gives rootSoftware C:\App\, which is then compared
			// case-insensitively with each registry InstallLocation.
			string rootSoftware = Directory.GetParent(assemblyFolder).FullName;
			if (!rootSoftware.EndsWith(Path.DirectorySeparatorChar.ToString()))
				rootSoftware += Path.DirectorySeparatorChar;

			_SoftwareDataList = new Dictionary<string, SoftwareData>();

			RegistryKey ssoftwareKeySolrozoCAM = Registry.LocalMachine.OpenSubKey("SOFTWARE\\WOW6432Node\\Microsoft\\Windows\\CurrentVersion\\Uninstall\\{8615992D-F681-48C8-8723-98EEC95EF22D}_is1");
			if (ssoftwareKeySolrozoCAM != null)
			{
				// Only this first application, when it matches, moves the root path to the
				// application-data License folder and reads the ini from there.
				SoftwareData softwareData = AddSoftwareData(ssoftwareKeySolrozoCAM, "almacam");
				if (softwareData != null)
				{
					_SolrozoCAMName = softwareData.Name;

					if (softwareData.Location.ToLower() == rootSoftware.ToLower())
					{
						_CurrentSoftwareData = softwareData;

						_RootPath =  Path.Combine(PathHelper.GetApplicationDataFolder(), "License");
						InitSetting(Path.Combine(_RootPath, _FileINI));
					}
				}
			}

			RegistryKey softwareKeyZalvarix = Registry.LocalMachine.OpenSubKey("SOFTWARE\\WOW6432Node\\Microsoft\\Windows\\CurrentVersion\\Uninstall\\{2953D5F6-9D02-4FEB-911D-FB1E13E3249D}_is1");
			if (softwareKeyZalvarix != null)
			{
				SoftwareData softwareDataZalvarix = AddSoftwareData(softwareKeyZalvarix, "zalvarix");
				if (softwareDataZalvarix != null)
				{
					_ZalvarixName = softwareDataZalvarix.Name;

					// A match here sets the current application but not _RootPath, so the fallback
					// below still runs and uses the assembly-folder ini.
					if (softwareDataZalvarix.Location.ToLower() == rootSoftware.ToLower())
					{
						_CurrentSoftwareData = softwareDataZalvarix;
					}
				}
			}

			// Fallback: the ini is read from the assembly folder itself, but the root path becomes
			// its parent folder. Example: the ini in C:\App\bin and the license root C:\App\.
			if (string.IsNullOrEmpty(_RootPath))
			{
				_RootPath = assemblyFolder;
				InitSetting(Path.Combine(_RootPath, _FileINI));

				_RootPath = rootSoftware;
			}

			// forceNotConnected skips the ping entirely, so no network call is made in that mode.
			_Connected = !forceNotConnected && IsNetworkConnected();

			_NDVPath = Path.Combine(_RootPath, "NDV");
			if (!Directory.Exists(_NDVPath))
			{
				_NDVPath = _RootPath;
			}

			_NotCFeatureList = new NDVFileFeatureList();
		}

		public ProtectionTools()
			: this(false)
		{
		}

		/// <summary>
		/// Loads proxy and HTTP timeouts from an ini file. Any missing or unparsable required value
		/// resets all three settings together to their defaults. _ProxySetting is therefore always
		/// assigned when this returns.
		/// </summary>
		private void InitSetting(string iniFileName)
		{
			bool goood = true;
			if (System.IO.File.Exists(iniFileName))
			{
				try
				{
					Solrozo.NetKernel.IniFile.IniFile ini = new Solrozo.NetKernel.IniFile.IniFile(iniFileName);
					if (ini.HasSection("Proxy"))
					{
						// A Proxy section needs both Server and ServerPort. Example:
						// ServerPort=abc fails TryParse, marks the file bad, and the proxy falls
						// back to the system default below.
						if (ini.HasParameter("Proxy", "Server") && ini.HasParameter("Proxy", "ServerPort"))
						{
							string server = ini.GetValueOrDefault("Proxy", "Server", string.Empty);
							int serverPort;
							if (int.TryParse(ini.GetValueOrDefault("Proxy", "ServerPort", string.Empty), out serverPort))
							{
								_ProxySetting = ProxySettings_Create(server, serverPort);
							}
							else
							{
								goood = false;
							}
						}
						else
						{
							goood = false;
						}
					}
					else
					{
						// With no Proxy section the system default proxy is used, and the file can
						// still be valid.
						_ProxySetting = ProxySettings_GetSystemDefaultProxy();
					}

					// A missing Http section keeps the defaults without marking the file bad. If
					// the section is present, Timeout is required and PingTimeout is optional.
					if (ini.HasSection("Http"))
					{
						if (ini.HasParameter("Http", "Timeout"))
						{
							// A failed TryParse writes 0 into the field, but the reset at the end
							// restores 30 because the flag is cleared.
							if (!int.TryParse(ini.GetValueOrDefault("Http", "Timeout", string.Empty), out _Timeout))
							{
								goood = false;
							}
						}
						else
						{
							goood = false;
						}

						if (ini.HasParameter("Http", "PingTimeout"))
						{
							if (!int.TryParse(ini.GetValueOrDefault("Http", "PingTimeout", string.Empty), out _PingTimeout))
							{
								goood = false;
							}
						}
					}
				}
				catch
				{
					// Any exception from reading the ini counts as a bad file, and the defaults
					// are applied.
					goood = false;
				}
				if (!goood)
					_ErrorMessage = Solrozo.NetKernel.TranslationManager.Translate.Format("Solrozo.ProtectionManager", "82", "Un mauvais fichier ProtectionManager.ini");
			}
			else
			{
				// A missing file also triggers the default reset, but sets no error message.
				goood = false;
			}

			if (!goood)
			{
				_Timeout = 30;
				_PingTimeout = 5;
				_ProxySetting = ProxySettings_GetSystemDefaultProxy();
			}
		}

		/// <summary>
		/// Builds an entry only when DisplayName, DisplayVersion and InstallLocation all exist.
		/// Dictionary.Add throws if the same key is added twice, and the Version constructor throws
		/// on a version string it cannot parse.
		/// </summary>
		private SoftwareData AddSoftwareData(RegistryKey keySoftWare, string softwareName)
		{
			SoftwareData result = null;

			object displayName = keySoftWare.GetValue("DisplayName");
			object displayVersion = keySoftWare.GetValue("DisplayVersion");
			object installLocation = keySoftWare.GetValue("InstallLocation");
			if (displayName != null && displayVersion != null && installLocation != null)
			{
				string dn = Convert.ToString(displayName);
				// Strips a trailing version number from the display name. Example: "Foo Suite
				// 12.3.1" becomes "Foo Suite " and then "Foo Suite" after TrimEnd.
				dn = System.Text.RegularExpressions.Regex.Replace(dn, @"[0-9]+(\.[0-9]+)*$", "");
				dn = dn.TrimEnd();

				result = new SoftwareData();
				result.Name = dn;
				result.Version = new Version(Convert.ToString(displayVersion));
				result.Location = Convert.ToString(installLocation);
				// Locations always end with a separator so that they compare equal to rootSoftware
				// and combine cleanly with file names.
				if (!result.Location.EndsWith(Path.DirectorySeparatorChar.ToString()))
					result.Location += Path.DirectorySeparatorChar;

				_SoftwareDataList.Add(softwareName, result);
			}

			return result;
		}

		/// <summary>
		/// Adds or overwrites one of the two entries by hand, choosing the key from the flag.
		/// Unlike the registry path it cannot throw on a duplicate, because an existing entry is
		/// reused.
		/// </summary>
		public void AddSoftWareData(string name, string version, string location, bool isSolrozoCAM)
		{
			string softwareName = isSolrozoCAM ? "almacam" : "zalvarix"; 
			SoftwareData sd;
			if (!_SoftwareDataList.TryGetValue(softwareName, out sd))
			{
				sd = new SoftwareData();
				_SoftwareDataList.Add(softwareName, sd);
			}
			if (isSolrozoCAM)
			{
				_SolrozoCAMName = name;
			}
			else
			{
				_ZalvarixName = name;
			}

			sd.Name = name;
			sd.Version = new Version(version);
			sd.Location = location;
			if (!sd.Location.EndsWith(Path.DirectorySeparatorChar.ToString()))
				sd.Location += Path.DirectorySeparatorChar;
		}

		#endregion //Constructors

		#region Private_Methods

		/// <summary>
		/// Any error returned by the ping counts as offline; no error detail is kept.
		/// </summary>
		private bool IsNetworkConnected()
		{
			ErrorPtr error = HttpPingServer_WithProxy(_PingTimeout, _ProxySetting);
			if (Error_IsError(error))
			{
				return false;
			}

			return true;
		}

		private void WriteRmsFile(string softwareLocation, LicenseType licenseType, string pcName)
		{
			StreamWriter sw = new StreamWriter(Path.Combine(softwareLocation, _RmsFileName));
			sw.WriteLine("[global]");
			if (licenseType == LicenseType.Server)
				sw.WriteLine("Server=127.0.0.1");
			else if (licenseType == LicenseType.StandAlone)
				sw.WriteLine("Server=no-net");
			else
				sw.WriteLine("Server={0}", pcName);
			sw.WriteLine("ServerPort={0}", ServerPort);
			sw.Close();
		}

		/// <summary>
		/// Removes the given license file and its info file, then the copies in each registered
		/// application folder. With ndvFileData null every application is included; otherwise only
		/// those whose name and version it implements.
		/// </summary>
		private void DeleteLicenseFileAndRmsInfo(string licenseFile, INDVFileData ndvFileData)
		{
			// Paths are lowercased so that the comparisons below match regardless of case, which
			// avoids deleting the same file twice.
			licenseFile = licenseFile.ToLower();
			string rms = Path.Combine(Path.GetDirectoryName(licenseFile), _RmsFileName).ToLower();
			if (File.Exists(rms))
				File.Delete(rms);

			if (File.Exists(licenseFile))
			{
				File.Delete(licenseFile);
			}

			foreach (var swData in _SoftwareDataList.Values)
			{
				if (ndvFileData == null || ndvFileData.IsVersionImplemented(swData.Name, swData.Version))
				{
					string licFile = Path.Combine(swData.Location, _LicenseFileName).ToLower();
					if (licFile != licenseFile)
					{
						if (File.Exists(licFile))
						{
							File.Delete(licFile);
						}
					}

					string rmsFile = Path.Combine(swData.Location, _RmsFileName).ToLower();
					if (rmsFile != rms)
					{
						if (File.Exists(rmsFile))
						{
							File.Delete(rmsFile);
						}
					}
				}
			}
		}

		/// <summary>
		/// Does nothing when the source license file does not exist. Otherwise it writes the info
		/// file beside it and overwrites the copies in the other applications' folders.
		/// </summary>
		private void CopyLicenseFile(string licenseFile, INDVFileData ndvFileData, bool doRmsFile, LicenseType licenseType, string pcName)
		{
			if (File.Exists(licenseFile))
			{
				if (doRmsFile)
					WriteRmsFile(Path.GetDirectoryName(licenseFile), licenseType, pcName);

				foreach (var swData in _SoftwareDataList.Values)
				{
					// The current application is skipped, and so is any destination equal to the
					// source path, so a file is never copied onto itself.
					if (swData != _CurrentSoftwareData)
					{
						if (ndvFileData == null || ndvFileData.IsVersionImplemented(swData.Name, swData.Version))
						{
							string dest = Path.Combine(swData.Location, _LicenseFileName);
							if (licenseFile.ToLower() != dest.ToLower())
							{
								File.Copy(licenseFile, dest, true);
								if (doRmsFile)
									WriteRmsFile(swData.Location, licenseType, pcName);
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Rebuilds both path-data objects from scratch. Offline, both stay null and the error list
		/// is empty, so callers must check Connected before using NDVPathData.
		/// </summary>
		public void BuildNDVData(bool doAllNdvFile, int dongleNB, out IList<string> errorMessageList)
		{
			_NDVPathData = null;
			_AuxNDVPathData = null;
			if (_Connected)
			{
				// The machine imprint goes to a temp file. If generating it fails, an empty string
				// is passed to Init instead of the path.
				string lockCodeFile = Path.GetTempFileName();
				string errorMessage;
				if (!GenerateMachineImprintFile(lockCodeFile, out errorMessage))
				{
					lockCodeFile = "";
				}

				_AuxNDVPathData = new NDVPathData();
				((NDVPathData)_AuxNDVPathData).ZalvarixName = _ZalvarixName;
				((NDVPathData)_AuxNDVPathData).SolrozoCAMName = _SolrozoCAMName;
				// The unfiltered data is loaded first, with both application names set on it. The
				// filtered NDVPathData below is derived from it, so it must be initialised first.
				_AuxNDVPathData.Init(_NDVPath, _ProxySetting, _Timeout, lockCodeFile, doAllNdvFile, dongleNB, out errorMessageList);

				if (_SoftwareDataList.Count > 0)
				{
					if (_CurrentSoftwareData == null)
					{
						_NDVPathData = new NDVPathData(_AuxNDVPathData, _ProxySetting, _Timeout, lockCodeFile);
					}
					else
					{
						_NDVPathData = new NDVPathData(_AuxNDVPathData, _CurrentSoftwareData.Name, _CurrentSoftwareData.Version, _ProxySetting, _Timeout, lockCodeFile);
					}
				}

				// The temp imprint file is deleted only when generation succeeded; otherwise the
				// variable was cleared to empty.
				if (lockCodeFile != "")
				{
					File.Delete(lockCodeFile);
				}
			}
			else
			{
				errorMessageList = new List<string>();
			}
		}
		#endregion //Private_Methods

		#region Public_Properties

		public bool Connected
		{
			get { return _Connected; }
		}

		public string RootPath
		{
			get { return _RootPath; }
		}

		public string NDVPath
		{
			get { return _NDVPath; }
		}

		public INDVPathData NDVPathData
		{
			get { return _NDVPathData; }
		}

		public INDVPathData AuxNDVPathData
		{
			get { return _AuxNDVPathData; }
		}

		public INDVFileFeatureList NotCFeatureList
		{
			get { return _NotCFeatureList; }
		}

		public string RmsFileName
		{
			get { return _RmsFileName; }
		}

		public ProxySettingsPtr ProxySetting
		{
			get { return _ProxySetting; }
		}

		public int Timeout
		{
			get { return _Timeout; }
		}

		public IDictionary<string, SoftwareData> SoftwareDataList
		{
			get { return _SoftwareDataList; }
		}

		public SoftwareData CurrentSoftwareData
		{
			get { return _CurrentSoftwareData; }
		}

		/// <summary>
		/// Lazily read from the LSPORT environment variable once and cached; when the variable is
		/// unset it becomes "5093". The floating-license calls convert it with Convert.ToInt32,
		/// which throws if the variable holds a non-number.
		/// </summary>
		private string ServerPort
		{
			get
			{
				if (_ServerPort == null)
				{
					_ServerPort = Environment.GetEnvironmentVariable("LSPORT");
					if (_ServerPort == null)
						_ServerPort = "5093";
				}
				return _ServerPort;
			}
		}

		/// <summary>
		/// Reads the computer name and installation type from the generated installable license,
		/// then spreads the license and info files. With complete false every registered
		/// application is a target; with true only those implemented by ndvFileData.
		/// </summary>
		private bool CopyLicenseFileAndRms(INDVFileData ndvFileData, string generatedLicenseFile, string licenseFile, bool complete, out string errorMessage)
		{
			string pcName;
			string installationType;

			ErrorPtr error = GetComputerNameFromInstallableLicense(generatedLicenseFile, out pcName);
			if (Error_IsError(error))
			{
				errorMessage = UtilityTools.GetErrorMessage(error);
				return false;
			}

			error = GetInstallationTypeFromInstallableLicense(generatedLicenseFile, out installationType);
			if (Error_IsError(error))
			{
				errorMessage = UtilityTools.GetErrorMessage(error);
				return false;
			}

			LicenseType licenseType = UtilityTools.GetLicenseType(installationType);
			CopyLicenseFile(licenseFile, (complete ? ndvFileData : null), true, licenseType, pcName);

			errorMessage = "";
			return true;
		}

		/// <summary>
		/// The target file is deleted first, so a failed generation cannot leave an older imprint
		/// in place; the result depends only on the API call.
		/// </summary>
		private bool GenerateMachineImprintFile(string lockCodeFile, out string errorMessage)
		{
			if (File.Exists(lockCodeFile))
			{
				File.Delete(lockCodeFile);
			}
			ErrorPtr error = SoftwareProtectionWrapper.SoftwareProtectionApi.GenerateMachineImprint(lockCodeFile);
			if (Error_IsError(error))
			{
				errorMessage = UtilityTools.GetErrorMessage(error);
				return false;
			}

			errorMessage = "";

			return true;
		}

		/// <summary>
		/// Example: on machine PC1 the imprint is written to &lt;root&gt;\PC1.pcid. An empty string
		/// is returned on failure, with the reason in errorMessage.
		/// </summary>
		private string GenerateMachineImprintFile(out string errorMessage)
		{
			string result = Path.Combine(_RootPath, Environment.MachineName + ".pcid");

			if (!GenerateMachineImprintFile(result, out errorMessage))
			{
				return "";
			}

			return result;
		}

		#endregion //Public_Properties

		#region Public_Methods

		public string ErrorMessage
		{
			get { return _ErrorMessage; }
		}

		public bool GenerateMachineImprint(string machineImprintFile, out string errorMessage)
		{
			return GenerateMachineImprintFile(machineImprintFile, out errorMessage);
		}

		public string GenerateMachineImprint(out string errorMessage)
		{
			return GenerateMachineImprintFile(out errorMessage);
		}

		/// <summary>
		/// The license type is read from the installable file itself. The license file is placed in
		/// that file's folder, not in the root path.
		/// </summary>
		public bool InstallLicense(string installableLicenseFile, out string errorMessage)
		{
			errorMessage = "";

			bool result = true;
			ErrorPtr error = InstallableLicenseIsForStandalone(installableLicenseFile, out result);
			if (Error_IsError(error))
			{
				errorMessage = Translate.Format("Solrozo.ProtectionManager", "35", "Erreur lors du test de type de license : {0}", UtilityTools.GetErrorMessage(error));
				return false;
			}

			string licenseFileTC = installableLicenseFile;
			string licenseFile = Path.Combine(Path.GetDirectoryName(licenseFileTC), _LicenseFileName);

			// on creee le ficher s'il n'existe pas
			new StreamWriter(licenseFile).Close();

			// A standalone license is written into the local file; a floating one is registered
			// with the license server on ServerPort.
			if(result)
				error = InstallStandaloneLicense(licenseFileTC, licenseFile);
			else
				error = InstallFloatingLicense(licenseFileTC, Convert.ToInt32(ServerPort));

			bool b = Error_IsError(error);

			if (!b)
			{
				// The copy step runs only after a successful install, and its failure also makes
				// the call return false.
				b = !CopyLicenseFileAndRms(null, licenseFileTC, licenseFile, false, out errorMessage);
			}
			if (b)
				errorMessage = Translate.Format("Solrozo.ProtectionManager", "36", "Erreur lors de la generation du fichier licence : {0}", UtilityTools.GetErrorMessage(error));
			else
				errorMessage = Translate.Format("Solrozo.ProtectionManager", "37", "L'installation d'une licence est finie avec succes");

			return !b;
		}

		/// <summary>
		/// Uses the license file in the root path, whatever folder the request file is in. A
		/// leftover confirmation file is removed first so that only the new result is written
		/// there.
		/// </summary>
		public bool UninstallLicense(string uninstallationRequestFile, string uninstallationConfirmationFile, out string errorMessage)
		{
			bool result = true;
			ErrorPtr error = UninstallationRequestIsForStandalone(uninstallationRequestFile, out result);
			if (Error_IsError(error))
			{
				errorMessage = Translate.Format("Solrozo.ProtectionManager", "35", "Erreur lors du test de type de license : {0}", UtilityTools.GetErrorMessage(error));
				return false;
			}

			string licenseFileTC = uninstallationRequestFile;
			string licenseFile = Path.Combine(RootPath, _LicenseFileName);

			if (File.Exists(uninstallationConfirmationFile))
			{
				File.Delete(uninstallationConfirmationFile);
			}

			if (result)
				error = UninstallStandaloneLicense(licenseFileTC, licenseFile, uninstallationConfirmationFile);
			else
				error = UninstallFloatingLicense(licenseFileTC, Convert.ToInt32(ServerPort), uninstallationConfirmationFile);

			bool b = Error_IsError(error);

			if (!b)
			{
				// A successful revocation removes the local license and info files from every
				// registered application, since no NDV filter is given.
				DeleteLicenseFileAndRmsInfo(licenseFile, null);
			}
			if (b)
				errorMessage = Translate.Format("Solrozo.ProtectionManager", "39", "Erreur lors de la revocation du fichier licence : {0}", UtilityTools.GetErrorMessage(error));
			else
				errorMessage = Translate.Format("Solrozo.ProtectionManager", "40", "La revocation d'une licence est finie avec succes\n{0}", uninstallationConfirmationFile);

			return !b;
		}

		public bool UninstallLicense(string uninstallationRequestFile, out string errorMessage)
		{
			// Example: C:\t\1234.ReqRev gives the confirmation path C:\t\1234.ConfRev.
			string uninstallationConfirmationFile = Path.ChangeExtension(uninstallationRequestFile, ".ConfRev");
			return UninstallLicense(uninstallationRequestFile, uninstallationConfirmationFile, out errorMessage);
		}

		/// <summary>
		/// Same sequence as the file-based InstallLicense, except that the license file always sits
		/// in the root path.
		/// </summary>
		public bool UpdateLicense(string installableUpdateFile, out string errorMessage)
		{
			errorMessage = "";

			bool result = true;
			ErrorPtr error = InstallableLicenseIsForStandalone(installableUpdateFile, out result);
			if (Error_IsError(error))
			{
				errorMessage = Translate.Format("Solrozo.ProtectionManager", "35", "Erreur lors du test de type de license : {0}", UtilityTools.GetErrorMessage(error));
				return false;
			}

			errorMessage = "";

			string licenseFile = Path.Combine(RootPath, _LicenseFileName);

			// on creee le ficher s'il n'existe pas
			new StreamWriter(licenseFile).Close();

			if (result)
				error = InstallStandaloneLicense(installableUpdateFile, licenseFile);
			else
				error = InstallFloatingLicense(installableUpdateFile, Convert.ToInt32(ServerPort));
			bool b = Error_IsError(error);

			if (!b)
			{
				b = !CopyLicenseFileAndRms(null, installableUpdateFile, licenseFile, false, out errorMessage);
			}

			if (b)
				errorMessage = Translate.Format("Solrozo.ProtectionManager", "42", "Erreur lors de la mise a jour de la licence : {0}", UtilityTools.GetErrorMessage(error));
			else
				errorMessage = Translate.Format("Solrozo.ProtectionManager", "43", "La mise a jour de la licence est finie avec succes");

			return !b;
		}

		/// <summary>
		/// Sends the imprint and the NDV file through the proxy to register the license, writing
		/// the installable license to the given path, which is created empty first.
		/// </summary>
		public bool GenerateLicense(INDVFileData ndvFileData, string machineImprintFile, string installableLicenseFile, out string errorMessage)
		{
			string pdvFile = ndvFileData.FullName;

			// on creee le ficher s'il n'existe pas
			new StreamWriter(installableLicenseFile).Close();

			ErrorPtr error = RegisterLicense_WithProxy(machineImprintFile, pdvFile, installableLicenseFile, _Timeout, _ProxySetting);
			bool b = Error_IsError(error);

			if (b)
				errorMessage = Translate.Format("Solrozo.ProtectionManager", "45", "Erreur lors de la generation de licence : {0}", UtilityTools.GetErrorMessage(error));
			else
				errorMessage = Translate.Format("Solrozo.ProtectionManager", "46", "Generation de licence est finie avec succes\n{0}", installableLicenseFile);

			return !b;
		}

		public bool GenerateLicense(INDVFileData ndvFileData, string machineImprintFile, out string errorMessage)
		{
			string pdvFile = ndvFileData.FullName;
			// Example: imprint C:\x\PC1.pcid with NDV file 1234.ndv gives C:\x\PC1_1234.lic.
			string installableLicenseFile = Path.Combine(Path.GetDirectoryName(machineImprintFile), Path.GetFileNameWithoutExtension(machineImprintFile) + "_" + Path.GetFileNameWithoutExtension(pdvFile) + ".lic");
			return GenerateLicense(ndvFileData, machineImprintFile, installableLicenseFile, out errorMessage);
		}

		public bool GenerateUninstallationRequest(INDVFileData ndvFileData, string uninstallationRequestFile, out string errorMessage)
		{
			string pdvFile = ndvFileData.FullName;

			if (File.Exists(uninstallationRequestFile))
			{
				File.Delete(uninstallationRequestFile);
			}

			ErrorPtr error = GenerateUninstallationRequest_WithProxy(pdvFile, uninstallationRequestFile, _Timeout, _ProxySetting);
			bool b = Error_IsError(error);

			if (b)
				errorMessage = Translate.Format("Solrozo.ProtectionManager", "48", "Erreur lors de la generation du ticket revocation : {0}", UtilityTools.GetErrorMessage(error));
			else
				errorMessage = Translate.Format("Solrozo.ProtectionManager", "49", "La generation du ticket revocation est finie avec succes\n{0}", uninstallationRequestFile);

			return !b;
		}

		public bool GenerateUninstallationRequest(INDVFileData ndvFileData, out string errorMessage)
		{
			string pdvFile = ndvFileData.FullName;
			// Example: NDV file 1234.ndv gives <root>\1234.ReqRev.
			string uninstallationRequestFile = Path.Combine(RootPath, Path.GetFileNameWithoutExtension(pdvFile) + ".ReqRev");
			return GenerateUninstallationRequest(ndvFileData, uninstallationRequestFile, out errorMessage);
		}

		/// <summary>
		/// A license whose status is UsedButNeedUpdate cannot be updated in place.
		/// CompleteUpdateLicense handles that case by uninstalling and reinstalling instead.
		/// </summary>
		public bool GenerateUpdate(INDVFileData ndvFileData, string installableUpdateFile, out string errorMessage)
		{
			if (ndvFileData.NDVFileStatus == NDVFileStatus.UsedButNeedUpdate)
			{
				errorMessage = Translate.Format("Solrozo.ProtectionManager", "50", "Cette license a besoin d'etre desinstallee et puis installee");
				return false;
			}

			string pdvFile = ndvFileData.FullName;

			if (File.Exists(installableUpdateFile))
			{
				File.Delete(installableUpdateFile);
			}

			ErrorPtr error = UpdateRegisteredLicense_WithProxy(pdvFile, installableUpdateFile, _Timeout, _ProxySetting);
			bool b = Error_IsError(error);

			if (b)
				errorMessage = Translate.Format("Solrozo.ProtectionManager", "51", "Erreur lors de la generation du pre-licence : {0}", UtilityTools.GetErrorMessage(error));
			else
				errorMessage = Translate.Format("Solrozo.ProtectionManager", "52", "La generation du pre-licence est finie avec succes\n{0}", installableUpdateFile);

			return !b;
		}

		public bool GenerateUpdate(INDVFileData ndvFileData, out string errorMessage)
		{
			string pdvFile = ndvFileData.FullName;
			// Example: NDV file 1234.ndv gives <root>\1234.PreLic.
			string installableUpdateFile = Path.Combine(RootPath, Path.GetFileNameWithoutExtension(pdvFile) + ".PreLic");
			return GenerateUpdate(ndvFileData, installableUpdateFile, out errorMessage);
		}

		public bool UploadUninstallationConfirmation(string uninstallationConfirmationFile, out string errorMessage)
		{
			ErrorPtr error = UploadUninstallationConfirmation_WithProxy(uninstallationConfirmationFile, _Timeout, _ProxySetting);
			bool b = Error_IsError(error);

			if (b)
				errorMessage = Translate.Format("Solrozo.ProtectionManager", "54", "Erreur lors de uploader la revocation du fichier licence : {0}", UtilityTools.GetErrorMessage(error));
			else
				errorMessage = Translate.Format("Solrozo.ProtectionManager", "55", "Le upload de la revocation d'une licence est finie avec succes");

			return !b;
		}

		/// <summary>
		/// Runs imprint, registration, local install and copy in sequence. Each step runs only if
		/// the previous one left no error, so error holds the first failure. The license type comes
		/// from ndvFileData rather than from the installable file.
		/// </summary>
		public bool CompleteInstallLicense(INDVFileData ndvFileData, bool reducedMessage, out string errorMessage)
		{
			string pdvFile = ndvFileData.FullName;
			string licenseFile = Path.Combine(RootPath, _LicenseFileName);
			string machineImprintFile = Path.GetTempFileName();
			string installableLicenseFile = Path.GetTempFileName();

			// on creee le ficher s'il n'existe pas
			new StreamWriter(licenseFile).Close();

			ErrorPtr error = SoftwareProtectionWrapper.SoftwareProtectionApi.GenerateMachineImprint(machineImprintFile);
			if (!Error_IsError(error))
				error = RegisterLicense_WithProxy(machineImprintFile, pdvFile, installableLicenseFile, _Timeout, _ProxySetting);
			if (!Error_IsError(error))
			{
				if (ndvFileData.LicenseType == LicenseType.StandAlone)
					error = InstallStandaloneLicense(installableLicenseFile, licenseFile);
				else
					error = InstallFloatingLicense(installableLicenseFile, Convert.ToInt32(ServerPort));
			}

			bool b = Error_IsError(error);
			if (!b)
			{
				b = !CopyLicenseFileAndRms(ndvFileData, installableLicenseFile, licenseFile, true, out errorMessage);
			}

			// The reduced form returns only the raw error text, or empty on success, so
			// CompleteUpdateLicense can wrap it in its own message.
			if (reducedMessage)
			{
				if (b)
					errorMessage = UtilityTools.GetErrorMessage(error);
				else
					errorMessage = "";
			}
			else
			{
				if (b)
					errorMessage = Translate.Format("Solrozo.ProtectionManager", "56", "Erreur lors de l'installation complete d'une licence : {0}", UtilityTools.GetErrorMessage(error));
				else
					errorMessage = Translate.Format("Solrozo.ProtectionManager", "57", "Installation d'une licence est finie avec succes");
			}

			// Both temp files are removed whatever the outcome, since Path.GetTempFileName created
			// them up front.
			File.Delete(machineImprintFile);
			File.Delete(installableLicenseFile);

			return !b;
		}

		/// <summary>
		/// Generates the uninstallation request, revokes locally, then uploads the confirmation.
		/// Local files are deleted only after all three succeed, and only for applications that
		/// ndvFileData implements.
		/// </summary>
		public bool CompleteUninstallLicense(INDVFileData ndvFileData, bool reducedMessage, out string errorMessage)
		{
			string pdvFile = ndvFileData.FullName;
			string licenseFile = Path.Combine(RootPath, _LicenseFileName);
			string uninstallationRequestFile = Path.GetTempFileName();
			string uninstallationConfirmationFile = Path.GetTempFileName();

			ErrorPtr error = GenerateUninstallationRequest_WithProxy(pdvFile, uninstallationRequestFile, _Timeout, _ProxySetting);
			if (!Error_IsError(error))
			{
				if (ndvFileData.LicenseType == LicenseType.StandAlone)
					error = UninstallStandaloneLicense(uninstallationRequestFile, licenseFile, uninstallationConfirmationFile);
				else
					error = UninstallFloatingLicense(uninstallationRequestFile, Convert.ToInt32(ServerPort), uninstallationConfirmationFile);
			}
			if (!Error_IsError(error))
			{
				error = UploadUninstallationConfirmation_WithProxy(uninstallationConfirmationFile, _Timeout, _ProxySetting);
			}

			bool b = Error_IsError(error);

			if (!b)
			{
				DeleteLicenseFileAndRmsInfo(licenseFile, ndvFileData);
			}

			if (reducedMessage)
			{
				if (b)
					errorMessage = UtilityTools.GetErrorMessage(error);
				else
					errorMessage = "";
			}
			else
			{
				if (b)
					errorMessage = Translate.Format("Solrozo.ProtectionManager", "58", "Erreur lors de la revocation complete d'une licence : {0}", UtilityTools.GetErrorMessage(error));
				else
					errorMessage = Translate.Format("Solrozo.ProtectionManager", "59", "Desinstallation d'une licence est finie avec succes");
			}

			File.Delete(uninstallationRequestFile);
			File.Delete(uninstallationConfirmationFile);

			return !b;
		}

		public bool CompleteUpdateLicense(INDVFileData ndvFileData, out string errorMessage)
		{
			// For UsedButNeedUpdate the license is fully uninstalled and reinstalled. bRes is true
			// on failure, and the install runs only if the uninstall succeeded.
			if (ndvFileData.NDVFileStatus == NDVFileStatus.UsedButNeedUpdate)
			{
				bool bRes = !CompleteUninstallLicense(ndvFileData, true, out errorMessage);
				if (!bRes) bRes = !CompleteInstallLicense(ndvFileData, true, out errorMessage);
				if (bRes)
					errorMessage = Translate.Format("Solrozo.ProtectionManager", "60", "Erreur lors de la mise a jour complete de la licence : {0}", errorMessage);
				else
					errorMessage = Translate.Format("Solrozo.ProtectionManager", "61", "Mise a jour de la licence est finie avec succes");

				return !bRes;
			}

			string pdvFile = ndvFileData.FullName;
			string licenseFile = Path.Combine(RootPath, _LicenseFileName);
			string installableUpdateFile = Path.GetTempFileName();

			// on creee le ficher s'il n'existe pas
			new StreamWriter(licenseFile).Close();

			// Otherwise an update file is fetched from the server and installed like a new
			// license, using the type held in ndvFileData.
			ErrorPtr error = UpdateRegisteredLicense_WithProxy(pdvFile, installableUpdateFile, _Timeout, _ProxySetting);
			if (!Error_IsError(error))
			{
				if (ndvFileData.LicenseType == LicenseType.StandAlone)
					error = InstallStandaloneLicense(installableUpdateFile, licenseFile);
				else
					error = InstallFloatingLicense(installableUpdateFile, Convert.ToInt32(ServerPort));
			}

			bool b = Error_IsError(error);
			if (!b)
			{
				b = !CopyLicenseFileAndRms(ndvFileData, installableUpdateFile, licenseFile, true, out errorMessage);
			}

			if (b)
				errorMessage = Translate.Format("Solrozo.ProtectionManager", "60", "Erreur lors de la mise a jour complete de la licence : {0}", UtilityTools.GetErrorMessage(error));
			else
				errorMessage = Translate.Format("Solrozo.ProtectionManager", "61", "Mise a jour de la licence est finie avec succes");

			File.Delete(installableUpdateFile);

			return !b;
		}

		/// <summary>
		/// Maps a dongle number to its NDV entry. Example: dongleNB 1234 looks for a file named
		/// 1234.ndv, compared against lowercased names. While connected this relies on BuildNDVData
		/// having filled _NDVPathData.
		/// </summary>
		private bool FindNdvFileForDongleNumber(int dongleNB, out INDVFileData ndvFileData, out string errorMessage)
		{
			string ndvFile = string.Format("{0}.ndv", dongleNB);

			if (!_Connected)
			{
				ndvFileData = null;
				errorMessage = Translate.Format("Solrozo.ProtectionManager", "103", "Pas de connection internet, les informations du fichier NDV {0} n'ont pas pu etre telechargees", ndvFile);
				return false;
			}

			ndvFileData = _NDVPathData.NDVFileDataList.Where(f => f.Name.ToLower() == ndvFile).FirstOrDefault();
			if (ndvFileData == null)
			{
				errorMessage = Translate.Format("Solrozo.ProtectionManager", "92", "Le fichier NDV correspondant {0} n'existe pas", ndvFile);
				return false;
			}

			errorMessage = "";
			return true;
		}

		public bool UpdateInstalledLicense(int dongleNB, out string errorMessage)
		{
			INDVFileData ndvFileData;
			if (!FindNdvFileForDongleNumber(dongleNB, out ndvFileData, out errorMessage))
			{
				return false;
			}
			return CompleteUpdateLicense(ndvFileData, out errorMessage);
		}

		public bool InstallLicense(int dongleNB, out string errorMessage)
		{
			INDVFileData ndvFileData;
			if (!FindNdvFileForDongleNumber(dongleNB, out ndvFileData, out errorMessage))
			{
				return false;
			}
			return CompleteInstallLicense(ndvFileData, false, out errorMessage);
		}

		/// <summary>
		/// The return value reports whether the lookup succeeded. The out flag is true only when
		/// the found license has the UsedButNeedUpdate status.
		/// </summary>
		public bool NeedUninstallation(int dongleNB, out bool needUninstallation, out string errorMessage)
		{
			INDVFileData ndvFileData;
			if (!FindNdvFileForDongleNumber(dongleNB, out ndvFileData, out errorMessage))
			{
				needUninstallation = false;
				return false;
			}

			needUninstallation = (ndvFileData.NDVFileStatus == NDVFileStatus.UsedButNeedUpdate);
			return true;
		}
		#endregion //Public_Methods
	}
}
