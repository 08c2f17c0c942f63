/*
 * Turns strings and error handles from the software protection API into application values, and
 * fills a caller's feature list with the floating license features a license server reports.
 * InitFeatureList first reads the server address and port from a text file through ReadRmsFile. It
 * then clears the list, opens a floating session and walks each feature and its users, adding one
 * entry per kept feature. An API error stops the walk and is turned into text by GetErrorMessage.
 */
using Solrozo.NetKernel.TranslationManager;
using Solrozo.NetWrappers;
using SoftwareProtectionWrapper;
using System.Collections.Generic;
using System.Timers;

namespace Solrozo.ProtectionManagerApi
{
    #region Using directives

    using System;
    using System.IO;
    #endregion

    public static class UtilityTools
    {
        public static string  GetErrorMessage(SoftwareProtectionApi.ErrorPtr error)
        {
            // The returned text puts the error code first, then a line break, then the API's
            // message, so code 5 gives "Error code 5 :" with the message on the next line.
            string messageError = SoftwareProtectionApi.Error_GetMessage(error);
            return Translate.NoTranslate("Error code {0} :{1}{2}", SoftwareProtectionApi.Error_GetCode(error), Environment.NewLine, messageError);
        }

        public static LicenseType GetLicenseType(string installationTypeStr)
        {
            // Matches exact lowercase strings only: "standalone" gives StandAlone, "fix" gives
            // Fixed, and every other input, null included, gives Floating.
            if (installationTypeStr == "standalone")
            {
                return LicenseType.StandAlone;
            }
            if (installationTypeStr == "fix")
            {
                return LicenseType.Fixed;
            }
            if (installationTypeStr == "floating")
            {
                return LicenseType.Floating;
            }
            return installationTypeStr == "virtualdesktop" ? LicenseType.Floating : LicenseType.Floating;
        }

        public static InstallationType GetInstallationType(string installationTypeStr)
        {
            // The three desktop strings give PC and "virtualdesktop" gives VM; anything else,
            // including null or a different case, falls through to Citrix.
            if (installationTypeStr == "standalone")
            {
                return InstallationType.PC;
            }
            if (installationTypeStr == "fix")
            {
                return InstallationType.PC;
            }
            if (installationTypeStr == "floating")
            {
                return InstallationType.PC;
            }
            if (installationTypeStr == "virtualdesktop")
            {
                return InstallationType.VM;
            }
            return InstallationType.Citrix;
        }

        /// <summary>
        /// Reads key=value lines and keeps the first "server" value and the first "serverport"
        /// value; if either key is absent its out value stays "" or 0.
        /// </summary>
        private static void ReadRmsFile(string rmsFile, out string serverAddress, out int serverPort)
        {
            StreamReader rmsFileStream = new StreamReader(rmsFile);
            try
            {
                // The out values are set inside the try so that both are assigned on every path
                // that returns normally.
                serverAddress = "";
                serverPort = 0;
                // Counts what was found: the tens digit records the port and the units digit
                // records the address.
                int serverNbr = 0;

                while (!rmsFileStream.EndOfStream)
                {
                    // Trimming and lowercasing lets keys match in any case, but the stored address
                    // is lowercased too.
                    string[] ligneSplit = rmsFileStream.ReadLine().Trim().ToLower().Split('=');
                    // For example, "Server=Host1" sets the count to 1, then "ServerPort=5093"
                    // raises it to 11 and sets the port to 5093.
                    if (ligneSplit[0] == "serverport" && serverNbr < 10)
                    {
                        serverNbr += 10;
                        serverPort = Convert.ToInt32(ligneSplit[1]);
                    }
                    else
                    {
                        // The check on the units digit skips any later "server" line once an
                        // address is stored.
                        if (ligneSplit[0] == "server" && (serverNbr % 10) == 0)
                        {
                            serverNbr += 1;
                            serverAddress = ligneSplit[1];
                        }
                    }
                    // A count of 11 means both values are found, so the rest of the file is not
                    // read.
                    if (serverNbr == 11)
                    {
                        break;
                    }
                }
            }
            finally            
            {
                // Closing in finally releases the file even when reading or parsing throws.
                rmsFileStream.Close();
            }
        }

        /// <summary>
        /// List currently floating licenses features in use.
        /// </summary>
        public static bool InitFeatureList(string rmsFile, int timeOut, INDVFileFeatureList ndvFileFeatureList, out string errorMessage)
        {
            errorMessage = "";
            string serverAddress;
            int serverPort;
            ReadRmsFile(rmsFile, out serverAddress, out serverPort);
            // The list is cleared before connecting, so a failed connection leaves it empty.
            ndvFileFeatureList.Clear();

            SoftwareProtectionApi.SessionPtr session;
            // The error from each API call is kept in the same variable, so the check after the
            // session block sees the most recent failure.
            var error = SoftwareProtectionApi.Session_CreateFloating(serverAddress, serverPort, timeOut, true, out session);
            if (!SoftwareProtectionApi.Error_IsError(error))
            {
                // Disposing the session ends it after all features and users have been read.
                using (session)
                {
                    // get floating feature list
                    SoftwareProtectionApi.FeatureDataListPtr featureDataList;
                    error = SoftwareProtectionApi.Session_GetFeatures(session, out featureDataList);
                    if (!SoftwareProtectionApi.Error_IsError(error))
                    {
                        int nbFeature = SoftwareProtectionApi.FeatureDataList_GetSize(featureDataList);
                        for (int featureIndex = 0; featureIndex < nbFeature; ++featureIndex)
                        {
                            var featureData = SoftwareProtectionApi.FeatureDataList_Get(featureDataList, featureIndex);
                            string featureKey = SoftwareProtectionApi.FeatureData_GetSuiteAndVersion(featureData);
                            // The suite-and-version key is split on '_', and its first two parts
                            // become the first two arguments of the entry added below.
                            var fk = featureKey.Split('_');

                            //Find specific floating license features informations
                            var solrozoSpecificFeatureData = SoftwareProtectionApi.FeatureData_ExtractSolrozoSpecificFromVendorInformation(featureData);
                            string userName = SoftwareProtectionApi.SolrozoSpecificFeatureData_GetName(solrozoSpecificFeatureData);
                            int dongleId = SoftwareProtectionApi.SolrozoSpecificFeatureData_GetDongleId(solrozoSpecificFeatureData);

                            // Ignore floating licence for dongle
                            if (userName == "" && dongleId == -1)
                            {
                                continue;
                            }

                            string featureName = SoftwareProtectionApi.FeatureData_GetName(featureData);
                            string hostName = "";
                            string dateEndStr = SoftwareProtectionApi.FeatureData_GetEndDate(featureData);
                            DateTime dateEnd;
                            // If the end date cannot be parsed, dateEnd is left as
                            // DateTime.MinValue.
                            DateTime.TryParse(dateEndStr, out dateEnd);
                            int nbFloatingTotal = SoftwareProtectionApi.FeatureData_GetNbFloatingTokensTotal(featureData);

                            // Retrieve feature users
                            SoftwareProtectionApi.FeatureUserListPtr featureUserList;
                            error = SoftwareProtectionApi.Session_GetFeatureUsers(session, featureKey, featureName, out featureUserList);
                            if (SoftwareProtectionApi.Error_IsError(error))
                            {
                                // This stops the whole feature loop. Entries added before it stay
                                // in the list, and the error makes the method return false.
                                break;
                            }
                            int nbUser = SoftwareProtectionApi.FeatureUserList_GetSize(featureUserList);
                            for (int userIndex = 0; userIndex < nbUser; ++userIndex)
                            {
                                var featureUser = SoftwareProtectionApi.FeatureUserList_Get(featureUserList, userIndex);
                                // Host names are joined with " + ", so two users give "pc1 + pc2".
                                // With no users the host name stays "" and the user count is 0.
                                if (userIndex == 0)
                                {
                                    hostName = SoftwareProtectionApi.FeatureUser_GetHostName(featureUser);
                                }
                                else
                                {
                                    hostName += " + " + SoftwareProtectionApi.FeatureUser_GetHostName(featureUser);
                                }
                            }
                            ndvFileFeatureList.Add(fk[0], fk[1], userName, featureName, dongleId, dateEnd, nbFloatingTotal, nbUser, hostName);
                        }
                    }

                }
            }

            // Reached both when the session could not be created and when a feature or user query
            // failed.
            if (SoftwareProtectionApi.Error_IsError(error))
            {
                errorMessage = GetErrorMessage(error);
                return false;
            }
            return true;
        }

    }
}
