using System;
using System.Collections.Generic;

using static SoftwareProtectionWrapper.SoftwareProtectionApi;
using SoftwareProtectionWrapper;
using Solrozo.NetKernel.BaseObject;

using System.IO;

using System.Linq;

using Solrozo.NetKernel.Tools;

namespace Solrozo.ProtectionManagerApi
{
    //*****************************************************************************************
    //! \interface INDVPathData()
    //! \brief Path data interface
    //*****************************************************************************************
    public interface INDVPathData
    {
        /// <summary>
        /// List of the ndv file data in the ndv file path
        /// </summary>
        IEnumerable<INDVFileData> NDVFileDataList
        {
            get;
        }
        /// <summary>
        /// Method to init ndv path parameters
        /// </summary>
        /// <param name="PathName">Path name of the ndv path</param>
        /// <param name="ProxySetting">Proxy setting parameters</param>
        /// <param name="Timeout">Timeout</param>
        /// <param name="ImprintFile">Location of the machine progorint file</param>
        /// <param name="DoAllNdvFile">Decide to parse all the ndv file</param>
        /// <param name="DongleNB">Dongle nb if the ndv parsing is only about one file</param>
        /// <param name="ErrorMessageList">List of the possible errors at the init</param>
        void Init(string PathName, ProxySettingsPtr ProxySetting, int Timeout, string ImprintFile, bool DoAllNdvFile, int DongleNB, out IList<string> ErrorMessageList);
        /// <summary>
        /// Method to know if the version is included in the ndv file range
        /// </summary>
        /// <param name="Range">Range of the ndv file</param>
        /// <param name="Version">current software of the version</param>
        /// <returns>True if the version is included in the ndv file range</returns>
        bool IsVersionImplemented(string Range, Version Version);
        /// <summary>
        /// Method to init the ndv feature list from the RMS file
        /// </summary>
        /// <param name="RMSFile">RMS file location</param>
        /// <param name="TimeOut">Timeout</param>
        /// <param name="ErrorMessage">Error message</param>
        /// <returns></returns>
        bool InitFeatureList(string RMSFile, int TimeOut, out string ErrorMessage);
    }
}
