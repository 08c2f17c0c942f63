using System;
using System.Collections.Generic;
using System.Linq;
using SoftwareProtectionWrapper;
using static SoftwareProtectionWrapper.SoftwareProtectionApi;

using Solrozo.NetKernel.Tools;

namespace Solrozo.ProtectionManagerApi
{
    //*****************************************************************************************
    //! \interface IProtectionTools
    //! \brief Tools interface of protection manager
    //*****************************************************************************************
    public interface IProtectionTools
    {
        /// <summary>
        /// Build ndv file
        /// </summary>
        /// <param name="DoAllNdvFile">Decide to build all ndv file</param>
        /// <param name="DongleNB">Dongle number</param>
        /// <param name="ErrorMessageList">Error message if the building is not possible</param>
        void BuildNDVData(bool DoAllNdvFile, int DongleNB, out IList<string> ErrorMessageList);
        /// <summary>
        /// Add software data in the software data list
        /// </summary>
        /// <param name="Name">Name of the current software feature</param>
        /// <param name="Version">Current software version </param>
        /// <param name="Location">Location of the not SolrozoCAM software</param>
        /// <param name="IsSolrozoCAM">If it's Solrozo CAM software</param>
        void AddSoftWareData(string Name, string Version, string Location, bool IsSolrozoCAM);
        /// <summary>
        /// Description of the last error
        /// </summary>
        string ErrorMessage
        {
            get;
        }
        /// <summary>
        /// Flag to know if the computer and the srv are connected
        /// </summary>
        bool Connected
        {
            get;
        }
        /// <summary>
        /// Root path name use for installation
        /// </summary>
        string RootPath
        {
            get;
        }
        /// <summary>
        /// NDV path name
        /// </summary>
        string NDVPath
        {
            get;
        }
        /// <summary>
        /// ndv path data
        /// </summary>
        INDVPathData NDVPathData
        {
            get;
        }
        /// <summary>
        ///  Aux ndv path data
        /// </summary>
        INDVPathData AuxNDVPathData
        {
            get;
        }
        /// <summary>
        /// List of the not cam feature
        /// </summary>
        INDVFileFeatureList NotCFeatureList
        {
            get;
        }
        /// <summary>
        /// RmsFile name the  complete path
        /// </summary>
        string RmsFileName
        {
            get;
        }
        /// <summary>
        /// Proxy setting of the computer
        /// </summary>
        ProxySettingsPtr ProxySetting
        {
            get;
        }
        /// <summary>
        /// Timeout in ms
        /// </summary>
        int Timeout
        {
            get;
        }
        /// <summary>
        /// Not cam software data list
        /// </summary>
        IDictionary<string, SoftwareData> SoftwareDataList
        {
            get;
        }
        /// <summary>
        /// Current cam software data
        /// </summary>
        SoftwareData CurrentSoftwareData
        {
            get;
        }
        /// <summary>
        /// Function to generate machine imbrint
        /// </summary>
        /// <param name="MachineImprintFile">Machine imprint  name file</param>
        /// <param name="ErrorMessage">Error message if generation is not possible</param>
        /// <returns>True if machine imprint is successfully generated</returns>
        bool GenerateMachineImprint(string MachineImprintFile, out string ErrorMessage);
        /// <summary>
        /// Method to get a machine imprint
        /// </summary>
        /// <param name="errorMessage">Error message if failed</param>
        /// <returns>
        /// Non empty string if succeed
        /// Empty string otherwise
        /// </returns>
        string GenerateMachineImprint(out string errorMessage);
        /// <summary>
        /// Method to install license
        /// </summary>
        /// <param name="InstallableLicenseFile">Installable licence file</param>
        /// <param name="ErrorMessage">Error message if installation is not possible</param>
        /// <returns>True is license is successfully installed</returns>
        bool InstallLicense(string InstallableLicenseFile, out string ErrorMessage);
        /// <summary>
        /// Method to Uninstall License
        /// </summary>
        /// <param name="UninstallationRequestFile">Uninstallation file request</param>
        /// <param name="UninstallationConfirmationFile">Uninstallation file confirmaton</param>
        /// <param name="ErrorMessage">Error message if installation is not possible</param>
        /// <returns>True is license is successfully installed</returns>
        bool UninstallLicense(string UninstallationRequestFile, string UninstallationConfirmationFile, out string ErrorMessage);
        /// <summary>
        /// Method to Uninstall License
        /// </summary>
        /// <param name="UninstallationRequestFile">Uninstallation file request</param>
        /// <param name="ErrorMessage">Error message if installation is not possible</param>
        /// <returns>True is license is successfully installed</returns>
        bool UninstallLicense(string UninstallationRequestFile, out string ErrorMessage);
        /// <summary>
        /// Method to update license
        /// </summary>
        /// <param name="InstallableUpdateFile">Update installable file</param>
        /// <param name="ErrorMessage">Error message if update is not possible</param>
        /// <returns>True is license is successfully updated</returns>
        bool UpdateLicense(string InstallableUpdateFile, out string ErrorMessage);
        /// <summary>
        /// Generate license
        /// </summary>
        /// <param name="NdvFileData">Ndv file datas</param>
        /// <param name="MachineImprintFile">Machine imbrint file</param>
        /// <param name="InstallableLicenseFile">Installable licence file</param>
        /// <param name="ErrorMessage">Error message if generation is not possible</param>
        /// <returns>True if license is successfully generated</returns>
        bool GenerateLicense(INDVFileData NdvFileData, string MachineImprintFile, string InstallableLicenseFile, out string ErrorMessage);
        /// <summary>
        ///  Generate license
        /// </summary>
        /// <param name="NdvFileData">Ndv file datas</param>
        /// <param name="MachineImprintFile">Machine imbrint file</param>
        /// <param name="ErrorMessage">Error message if generation is not possible</param>
        /// <returns> True if license is successfully generated</returns>
        bool GenerateLicense(INDVFileData NdvFileData, string MachineImprintFile, out string ErrorMessage);
        /// <summary>
        /// Generate uninstallation request file
        /// </summary>
        /// <param name="NdvFileData">Ndv file datas</param>
        /// <param name="UninstallationRequestFile">Uninstallation request file</param>
        /// <param name="ErrorMessage">Error message if generation is not possible</param>
        /// <returns>True if uninstallation request is successfully generated</returns>
        bool GenerateUninstallationRequest(INDVFileData NdvFileData, string UninstallationRequestFile, out string ErrorMessage);
        /// <summary>
        /// Generate uninstallation request file
        /// </summary>
        /// <param name="NdvFileData">Ndv file datas</param>
        /// <param name="ErrorMessage">Error message if generation is not possible</param>
        /// <returns>True if uninstallation request is successfully generated</returns>
        bool GenerateUninstallationRequest(INDVFileData NdvFileData, out string ErrorMessage);
        /// <summary>
        /// Generate license
        /// </summary>
        /// <param name="NdvFileData">Ndv file datas</param>
        /// <param name="InstallableUpdateFile">Installable update file</param>
        /// <param name="ErrorMessage">Error message if generation is not possible</param>
        /// <returns>True if license is successfully updated</returns>
        bool GenerateUpdate(INDVFileData NdvFileData, string InstallableUpdateFile, out string ErrorMessage);
        /// <summary>
        /// Generate license
        /// </summary>
        /// <param name="NdvFileData">Ndv file datas</param>
        /// <param name="ErrorMessage">Error message if generation is not possible</param>
        /// <returns>True if license is successfully updated</returns>
        bool GenerateUpdate(INDVFileData NdvFileData, out string ErrorMessage);
        /// <summary>
        /// Upload uninstallation confirmation from the server
        /// </summary>
        /// <param name="UninstallationConfirmationFile">Uninstallation confirmation file</param>
        /// <param name="ErrorMessage">Error message if upload is not possible</param>
        /// <returns></returns>
        bool UploadUninstallationConfirmation(string UninstallationConfirmationFile, out string ErrorMessage);
        /// <summary>
        /// Complete install license after license file  java is sent
        /// </summary>
        /// <param name="NdvFileData">NDV file datas</param>
        /// <param name="ReducedMessage">Decide to reduce the message after the complete license in order to let only the information concerning the whole sync</param>
        /// <param name="ErrorMessage">Error message if generation is not possible</param>
        /// <returns>If license is successfully updated</returns>
        bool CompleteInstallLicense(INDVFileData NdvFileData, bool ReducedMessage, out string ErrorMessage);
        /// <summary>
        /// Complete uninstall license after license file  java is sent
        /// </summary>
        /// <param name="NdvFileData">NDV file datas</param>
        /// <param name="ReducedMessage">Decide to reduce the message after the complete uninstall in order to let only the information concerning the whole sync</param>
        /// <param name="ErrorMessage">Error message if the complete is not possible</param>
        /// <returns>If license is successfully updated</returns>
        bool CompleteUninstallLicense(INDVFileData NdvFileData, bool ReducedMessage, out string ErrorMessage);
        /// <summary>
        /// Complete update license after license file  java is sent
        /// </summary>
        /// <param name="NdvFileData">NDV file datas</param>
        /// <param name="ErrorMessage">Error message if generation is not possible</param>
        /// <returns>If license is successfully updated</returns>
        bool CompleteUpdateLicense(INDVFileData NdvFileData, out string ErrorMessage);
        /// <summary>
        /// Method to update installed license
        /// </summary>
        /// <param name="DongleNB">Dongle number</param>
        /// <param name="ErrorMessage">Error message if generation is not possible</param>
        /// <returns>If license is successfully updated</returns>
        bool UpdateInstalledLicense(int DongleNB, out string ErrorMessage);
        /// <summary>
        /// Method to install license
        /// </summary>
        /// <param name="dongleNB">Dongle number</param>
        /// <param name="errorMessage">Error message if failed</param>
        /// <returns>
        /// false when failed
        /// true otherwise
        /// </returns>
        bool InstallLicense(int dongleNB, out string errorMessage);
        /// <summary>
        /// Method to check if license needs uninstallation
        /// </summary>
        /// <param name="dongleNB">Dongle number</param>
        /// <param name="needUninstallation">If license needs to be uninstall</param>
        /// <param name="errorMessage">Error message if failed</param>
        /// <returns>
        /// false when failed
        /// true otherwise
        /// </returns>
        bool NeedUninstallation(int dongleNB, out bool needUninstallation, out string errorMessage);
    }
}
