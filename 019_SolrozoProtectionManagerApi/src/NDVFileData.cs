/*
 * Holds the license information of one .ndv file. InitProductList downloads it through the native
 * protection API, resets and refills the header fields, builds the product list and the combined
 * range label, and decides whether the license is used by this machine. The second constructor
 * copies another instance field by field and rebuilds both lists through their Add methods.
 * InitFeatureList later fills the feature list with only the entries for this file's dongle. The
 * *Str properties turn the enums into translated labels, with an empty string for any value they
 * do not map.
 */
using Solrozo.NetKernel.BaseObject;
using Solrozo.NetKernel.TranslationManager;
using Solrozo.NetWrappers;
using static SoftwareProtectionWrapper.SoftwareProtectionApi;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml;

namespace Solrozo.ProtectionManagerApi
{
    public class NDVFileData : INDVFileData
    {
        #region Members

        /// <summary>
        /// Path of the file as given. Name keeps only its file-name part, which NDVPathData uses as
        /// its dictionary key.
        /// </summary>
        String _NDVFile;
        String _Name;
        /// <summary>
        /// Combined label of the distinct RANGE.VERSION pairs, built by InitProductList. It is
        /// empty until then, or when the license holds no products.
        /// </summary>
        String _Range;
        NDVFileStatus _NDVFileStatus;
        /// <summary>
        /// Machine name read from the license. It stays empty while the license is free or expired.
        /// </summary>
        String _UsedForPC;
        String _Customer;
        String _Reseller;
        LicenseType _LicenseType;
        RenewalType _RenewalType;        
        InstallationType _InstallationType;
        INDVFileProductList _NDVFileProductList;
        /// <summary>
        /// Stays null until InitFeatureList runs, or until a copy is made from a source whose list
        /// is not null, so readers of NDVFileFeatureList must expect null.
        /// </summary>
        INDVFileFeatureList _NDVFileFeatureList;
        /// <summary>
        /// Proxy and timeout are used only by the download call in InitProductList.
        /// </summary>
        ProxySettingsPtr _ProxySetting;
        int _Timeout;
        int _DongleId;
        /// <summary>
        /// Set by InitProductList or copied from a source instance; it is false before either
        /// happens.
        /// </summary>
        bool _IsUsedForCurrentPC;
        /// <summary>
        /// Optional. When it is not empty, InitProductList also asks the native API whether the
        /// license is installed here, using this file.
        /// </summary>
        String _ImprintFile = "";
        /// <summary>
        /// Replacement labels for the zalvarix and almacam suites. An empty value keeps the suite
        /// name read from the license.
        /// </summary>
        String _ZalvarixName = "";        
        String _SolrozoCAMName = "";
        #endregion

        #region Constructors

        /// <summary>
        /// Only records where and how to download. No license field is read until InitProductList
        /// is called, so Range, status and the product list keep their defaults.
        /// </summary>
        public NDVFileData(String ndvFile, ProxySettingsPtr proxySetting, int timeout, String imprintFile)
        {
            _ProxySetting = proxySetting;
            _Timeout = timeout;
            _ImprintFile = imprintFile;
            _NDVFile = ndvFile;
            _Name = Path.GetFileName(_NDVFile);                                
            _NDVFileProductList = new NDVFileProductList();
            _NDVFileFeatureList = null;
        }

        /// <summary>
        /// Builds a separate instance from another one with new proxy, timeout and imprint
        /// settings. Every license field is kept as already read, and the file is not downloaded
        /// again.
        /// </summary>
        public NDVFileData(INDVFileData ndvFileData, ProxySettingsPtr proxySetting, int timeout, String imprintFile)
        {
            _ProxySetting = proxySetting;
            _Timeout = timeout;
            _ImprintFile = imprintFile;
            _NDVFile = ndvFileData.FullName;
            _Name = Path.GetFileName(_NDVFile);
            _Range = ndvFileData.Range;
            _NDVFileStatus = ndvFileData.NDVFileStatus;
            _UsedForPC = ndvFileData.UsedForPC;
            _Customer = ndvFileData.Customer;
            _Reseller = ndvFileData.Reseller;
            _LicenseType = ndvFileData.LicenseType;
            _RenewalType = ndvFileData.RenewalType;
            _InstallationType = ndvFileData.InstallationType;
            _DongleId = ndvFileData.DongleId;                        
            _NDVFileProductList = new NDVFileProductList();
            // Products go through NDVFileProductList.Add, so names are normalized again and
            // entries with the same name and version are merged, as on the first load.
            foreach (INDVFileProduct ndvFileProduct in ndvFileData.NDVFileProductList)
                _NDVFileProductList.Add(ndvFileProduct.Range, ndvFileProduct.Version, ndvFileProduct.Name, ndvFileProduct.LimitDate, ndvFileProduct.Duration, ndvFileProduct.TotalToken, ndvFileProduct.FeatureList);
            // A null source list stays null, so the copy still reports that features were never
            // loaded.
            if (ndvFileData.NDVFileFeatureList == null)
                _NDVFileFeatureList = null;
            else
            {
                _NDVFileFeatureList = new NDVFileFeatureList();
                foreach (INDVFileFeature ndvFileFeature in ndvFileData.NDVFileFeatureList)
                    _NDVFileFeatureList.Add(ndvFileFeature.Range, ndvFileFeature.Version, ndvFileFeature.Name, ndvFileFeature.Id, ndvFileFeature.DongleId, ndvFileFeature.LimitDate, ndvFileFeature.TotalToken, ndvFileFeature.UsedToken, ndvFileFeature.PCUser);
            }
            _IsUsedForCurrentPC = ndvFileData.GetIsUsedForCurrentPC();

            // The source has to be an NDVFileData, because the result of the cast is dereferenced
            // directly.
            _ZalvarixName = (ndvFileData as NDVFileData).ZalvarixName;
            _SolrozoCAMName = (ndvFileData as NDVFileData).SolrozoCAMName;
        }

        #endregion

        /// <summary>
        /// Replaces the feature list with the entries of ndvFileFeatureList whose DongleId equals
        /// this file's dongle. The list is emptied or created first. So even when the argument is
        /// null and false is returned, the property ends as an empty list rather than keeping its
        /// previous content.
        /// </summary>
        internal bool InitFeatureList(INDVFileFeatureList ndvFileFeatureList)
        {
            if (_NDVFileFeatureList != null)
                _NDVFileFeatureList.Clear();
            else
                _NDVFileFeatureList = new NDVFileFeatureList();

            if (ndvFileFeatureList == null)
                return false;

            // Entries for other dongles are skipped. Add drops repeats by name and version,
            // keeping the first one.
            foreach (INDVFileFeature ndvFileFeature in ndvFileFeatureList.Where(n => n.DongleId == _DongleId))
            {
                _NDVFileFeatureList.Add(ndvFileFeature.Range, ndvFileFeature.Version, ndvFileFeature.Name, ndvFileFeature.Id, ndvFileFeature.DongleId, ndvFileFeature.LimitDate, ndvFileFeature.TotalToken, ndvFileFeature.UsedToken, ndvFileFeature.PCUser);
            }
            return true;
        }

        internal String ZalvarixName
        {
            get { return _ZalvarixName; }
            set { _ZalvarixName = value; }
        }
        internal String SolrozoCAMName
        {
            get { return _SolrozoCAMName; }
            set { _SolrozoCAMName = value; }
        }
        #region Get

        public INDVFileProductList NDVFileProductList { get { return _NDVFileProductList; } }

        public INDVFileFeatureList NDVFileFeatureList { get { return _NDVFileFeatureList; } }

        public String Name { get { return _Name; } }

        public String Range { get { return _Range; } }

        public String FullName { get { return _NDVFile; } }

        public NDVFileStatus NDVFileStatus { get { return _NDVFileStatus; } }

        /// <summary>
        /// Each status is looked up under its own key in the Solrozo.ProtectionManager translation
        /// set, together with a default text. Any status not listed gives an empty string.
        /// </summary>
        public String NDVFileStatusStr
        {
            get
            {
                if (_NDVFileStatus == NDVFileStatus.Free)
                    return Solrozo.NetKernel.TranslationManager.Translate.Format("Solrozo.ProtectionManager", "27", "Libre");
                else if (_NDVFileStatus == NDVFileStatus.Used)
                    return Solrozo.NetKernel.TranslationManager.Translate.Format("Solrozo.ProtectionManager", "28", "Utilise");
                else if (_NDVFileStatus == NDVFileStatus.PartiallyUsed)
                    return Solrozo.NetKernel.TranslationManager.Translate.Format("Solrozo.ProtectionManager", "29", "Partiellement utilise");
                else if (_NDVFileStatus == NDVFileStatus.UsedButNeedUpdate)
                    return Solrozo.NetKernel.TranslationManager.Translate.Format("Solrozo.ProtectionManager", "30", "Utilise et besoin de mise a jour");
                else if (_NDVFileStatus == NDVFileStatus.WaitRevokeConfirm)
                    return Solrozo.NetKernel.TranslationManager.Translate.Format("Solrozo.ProtectionManager", "31", "Attente de revoke confirmation");
                else if (_NDVFileStatus == NDVFileStatus.Expired)
                    return Solrozo.NetKernel.TranslationManager.Translate.Format("Solrozo.ProtectionManager", "102", "Expire");
                else
                    return "";
            }
        }

        public String UsedForPC { get { return _UsedForPC; } }

        public String Customer { get { return _Customer; } }

        public String Reseller { get { return _Reseller; } }

        public LicenseType LicenseType { get { return _LicenseType; } }

        /// <summary>
        /// Same pattern as NDVFileStatusStr, applied to the license type.
        /// </summary>
        public String LicenseTypeStr
        {
            get
            {
                if (_LicenseType == LicenseType.Fixed)
                    return Solrozo.NetKernel.TranslationManager.Translate.Format("Solrozo.ProtectionManager", "21", "Fixe");
                else if (_LicenseType == LicenseType.StandAlone)
                    return Solrozo.NetKernel.TranslationManager.Translate.Format("Solrozo.ProtectionManager", "22", "StandAlone");
                else if (_LicenseType == LicenseType.Floating)
                    return Solrozo.NetKernel.TranslationManager.Translate.Format("Solrozo.ProtectionManager", "23", "Flottante");
                else if (_LicenseType == LicenseType.Saas)
                    return Solrozo.NetKernel.TranslationManager.Translate.Format("Solrozo.ProtectionManager", "88", "Saas");
                else
                    return "";
            }
        }

        public RenewalType RenewalType { get { return _RenewalType; } }

        public String RenewalTypeStr
        {
            get
            {
                if (_RenewalType == RenewalType.None)
                    return Solrozo.NetKernel.TranslationManager.Translate.Format("Solrozo.ProtectionManager", "89", "Aucun");
                else if (_RenewalType == RenewalType.Monthly)
                    return Solrozo.NetKernel.TranslationManager.Translate.Format("Solrozo.ProtectionManager", "90", "Mensuel");
                else if (_RenewalType == RenewalType.Yearly)
                    return Solrozo.NetKernel.TranslationManager.Translate.Format("Solrozo.ProtectionManager", "91", "Annuel");
                else
                    return "";
            }
        }

        public int DongleId { get { return _DongleId; } }

        public InstallationType InstallationType { get { return _InstallationType; } }

        /// <summary>
        /// Same pattern for the installation type; any value not listed gives an empty string.
        /// </summary>
        public String InstallationTypeStr
        {
            get
            {
                if (_InstallationType == InstallationType.PC)
                    return Solrozo.NetKernel.TranslationManager.Translate.Format("Solrozo.ProtectionManager", "24", "PC");
                else if (_InstallationType == InstallationType.VM)
                    return Solrozo.NetKernel.TranslationManager.Translate.Format("Solrozo.ProtectionManager", "25", "VM");
                else if (_InstallationType == InstallationType.Citrix)
                    return Solrozo.NetKernel.TranslationManager.Translate.Format("Solrozo.ProtectionManager", "26", "Citrix");
                else
                    return "";
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Returns true when some product matches the range, ignoring case, at a version at least
        /// as high as the one requested. Major is compared first, then minor; build and revision
        /// play no part. Example: a product at 5.2 satisfies requests for 5.1 and 5.2, but not 5.3.
        /// </summary>
        public bool IsVersionImplemented(String range, Version version)
        {
            range = range.ToLower();
            foreach (INDVFileProduct ndvFileProduct in _NDVFileProductList)
            {
                // A product whose version is "0" covers any range and version, and ends the search
                // with true as soon as the loop reaches it.
                if (ndvFileProduct.Version == "0")
                    return true;
                Version version2 = new Version(ndvFileProduct.Version);
                // A higher licensed major wins outright, so 6.0 covers a request for 5.9. With
                // equal majors, the licensed minor must be at least the requested minor.
                if (version2.Major > version.Major || ((version2.Major == version.Major) && (version2.Minor >= version.Minor)))
                {                    
                    if (ndvFileProduct.Range.ToLower() == range)
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Downloads the license for _NDVFile and rebuilds every header field and the product list
        /// from it. When the download fails, it returns false with the error text, and the fields
        /// keep the reset values set below. The feature list is not touched, and on failure
        /// _IsUsedForCurrentPC keeps its previous value.
        /// </summary>
        public bool InitProductList(out String errorMessage)
        {
            // Resetting first means a failed download never leaves values from an earlier call
            // behind.
            _NDVFileProductList.Clear();
            _Range = "";
            _NDVFileStatus = NDVFileStatus.Free;
            _Customer = "";
            _Reseller = "";
            _LicenseType = LicenseType.Fixed;
            _RenewalType = RenewalType.None;
            _InstallationType = InstallationType.PC;
            _UsedForPC = "";

            LicenseDataPtr licenseData;

                ErrorPtr errorPtr = SoftwareProtectionWrapper.SoftwareProtectionApi.DownloadLicenseInformation_WithProxy(_NDVFile, _Timeout, _ProxySetting, out licenseData);
                if (Error_IsError(errorPtr) == false)
                {
                    // The native state integer is cast straight to NDVFileStatus, so the enum
                    // values have to follow the native numbering.
                    int prevNdvFileStatus = SoftwareProtectionWrapper.SoftwareProtectionApi.LicenseData_GetState(licenseData);
                _NDVFileStatus = (NDVFileStatus)prevNdvFileStatus;
                    // The machine name is read only for states other than free and expired. For
                    // those two states _UsedForPC stays empty, which later makes the machine-name
                    // comparison false.
                    if (_NDVFileStatus != NDVFileStatus.Free && _NDVFileStatus != NDVFileStatus.Expired)
                    {
                    _UsedForPC = SoftwareProtectionWrapper.SoftwareProtectionApi.LicenseData_GetMachineName(licenseData);
                    }

                    // One lowercased string drives both LicenseType and InstallationType through
                    // UtilityTools.
                    String installationType = SoftwareProtectionWrapper.SoftwareProtectionApi.LicenseData_GetInstallationType(licenseData).ToLower();
                    _LicenseType = UtilityTools.GetLicenseType(installationType);
                    _RenewalType = (RenewalType)SoftwareProtectionWrapper.SoftwareProtectionApi.LicenseData_GetRenewalType(licenseData);
                    _InstallationType = UtilityTools.GetInstallationType(installationType);
                    _DongleId = SoftwareProtectionWrapper.SoftwareProtectionApi.LicenseData_GetDongleId(licenseData);
                    _Customer = SoftwareProtectionWrapper.SoftwareProtectionApi.LicenseData_GetCustomerName(licenseData);
                    _Reseller = SoftwareProtectionWrapper.SoftwareProtectionApi.LicenseData_GetDistributorName(licenseData);

                    ProductDataListPtr productDataListPtr = SoftwareProtectionWrapper.SoftwareProtectionApi.LicenseData_GetProductsInformation(licenseData);
                    int nbProduct = SoftwareProtectionWrapper.SoftwareProtectionApi.ProductDataList_GetSize(productDataListPtr);
                    for (int i = 0; i < nbProduct; i++)
                    {
                        ProductDataPtr productData = SoftwareProtectionWrapper.SoftwareProtectionApi.ProductDataList_Get(productDataListPtr, i);
                        String range = SoftwareProtectionWrapper.SoftwareProtectionApi.ProductData_GetSuite(productData);
                        // Suites named zalvarix or almacam, compared ignoring case, are replaced
                        // by the configured labels when those are set. Range and
                        // IsVersionImplemented then work with the replaced names.
                        if ((range.ToLower() == "zalvarix") && !String.IsNullOrEmpty(_ZalvarixName))
                        {
                            range = _ZalvarixName;
                        }
                        if ((range.ToLower() == "almacam") && !String.IsNullOrEmpty(_SolrozoCAMName))
                        {
                            range = _SolrozoCAMName;
                        }
                        String version = SoftwareProtectionWrapper.SoftwareProtectionApi.ProductData_GetVersion(productData);
                        String name = SoftwareProtectionWrapper.SoftwareProtectionApi.ProductData_GetName(productData);
                        // The end-date string is either a date or an XML duration. A value that
                        // parses as a date keeps that date in dateTime with a zero duration. A
                        // value such as P30D fails date parsing, so dateTime stays at its default
                        // and duration2 becomes 30 days. A string that is neither makes
                        // XmlConvert.ToTimeSpan throw.
                        String duration = SoftwareProtectionWrapper.SoftwareProtectionApi.ProductData_GetEndDate(productData);
                        int nbFloatingTokens = SoftwareProtectionWrapper.SoftwareProtectionApi.ProductData_GetNbFloatingTokens(productData);
                        TimeSpan duration2 = new TimeSpan(0 /* days */, 0 /* hours */, 0 /* minutes */, 0 /* second */);
                        DateTime dateTime = new DateTime();
                        if (!DateTime.TryParse(duration, out dateTime))
                        {
                            duration2 = XmlConvert.ToTimeSpan(duration);
                        }

                        // Each product gets its own list of external-name and internal-name pairs,
                        // read from the native feature data.
                        INDVFileProductFeatureList productFeatureList = new NDVFileProductFeatureList();
                        ProductFeatureDataListPtr productFeatureDataListPtr = SoftwareProtectionWrapper.SoftwareProtectionApi.ProductData_GetFeaturesData(productData);
                        int nbFeatures = SoftwareProtectionWrapper.SoftwareProtectionApi.ProductFeatureDataList_GetSize(productFeatureDataListPtr);
                        for (int j = 0; j < nbFeatures; j++)
                        {
                            ProductFeatureDataPtr productFeatureData = SoftwareProtectionWrapper.SoftwareProtectionApi.ProductFeatureDataList_Get(productFeatureDataListPtr, j);
                            String externalName = SoftwareProtectionWrapper.SoftwareProtectionApi.ProductFeatureData_GetExternalName(productFeatureData);
                            String name1 = SoftwareProtectionWrapper.SoftwareProtectionApi.ProductFeatureData_GetName(productFeatureData);
                            productFeatureList.Add(externalName, name1);
                        }
                        // Add may strip a numeric suffix from the name. When a product with the
                        // same name and version already exists, this feature list is appended to
                        // that earlier product instead.
                        _NDVFileProductList.Add(range, version, name, dateTime, duration2, nbFloatingTokens, productFeatureList);
                    }

                    // Builds _Range from distinct RANGE.VERSION keys in list order, trimmed,
                    // upper-cased and joined by " + ". Example: products (zalvarix, 5.1),
                    // (zalvarix, 5.1) and (almacam, 3), with no replacement labels set, give
                    // ZALVARIX.5.1 + ALMACAM.3.
                    if (nbProduct > 0)
                    {
                        // Used only as a set of the keys already written into _Range.
                        IDictionary<String, String> strDic = new Dictionary<String, String>();
                        foreach (INDVFileProduct ndvFileProduct in _NDVFileProductList)
                        {
                            String str = ndvFileProduct.Range.Trim().ToUpper() + "." + ndvFileProduct.Version.Trim().ToUpper();
                            if (strDic.ContainsKey(str) == false)
                            {
                                if (String.IsNullOrEmpty(_Range))
                                {
                                    _Range = str;
                                }
                                else
                                {
                                    _Range = _Range + " + " + str;
                                }
                                strDic.Add(str, "");
                            }
                        }
                    }

                    // Case-insensitive comparison of the machine name in the license with this
                    // machine's name.
                    _IsUsedForCurrentPC = _UsedForPC.ToUpper() == Environment.MachineName.ToUpper();
                    // When an imprint file is configured and the name did not match for a license
                    // in use, the native API decides instead. Its answer is written straight into
                    // _IsUsedForCurrentPC through the out argument.
                    if (!String.IsNullOrEmpty(_ImprintFile))
                    {
                        if (_IsUsedForCurrentPC == false && _NDVFileStatus != NDVFileStatus.Free && _NDVFileStatus != NDVFileStatus.Expired)
                        {
                            SoftwareProtectionWrapper.SoftwareProtectionApi.LicenseData_IsInstalledOnMachine(licenseData, _ImprintFile, out _IsUsedForCurrentPC);
                        }
                    }
                }

                // The error is tested again here so both paths end in one place: failure returns
                // the UtilityTools message, and success returns an empty message.
                if (Error_IsError(errorPtr))
                {
                    errorMessage = UtilityTools.GetErrorMessage(errorPtr);
                    return false;
                }
                errorMessage = "";
                return true;

        }

        public bool GetIsUsedForCurrentPC()
        {
            return _IsUsedForCurrentPC;
        }

        #endregion
    }
}
