using System;
using System.Collections.Generic;

using static SoftwareProtectionWrapper.SoftwareProtectionApi;
using Solrozo.NetKernel.BaseObject;
using Solrozo.NetKernel.Tools;

namespace Solrozo.ProtectionManagerApi
{
    //*****************************************************************************************
    //! \interface INDVFileProductFeature
    //! \brief interface of product of ndv file feature
    //*****************************************************************************************
    public interface INDVFileProductFeature
    {
        /// <summary>
        /// External name of the Feature
        /// </summary>
        string ExternalName
        {
            get;
        }
        /// <summary>
        /// Name of the Feature
        /// </summary>
        string Name
        {
            get;
        }
    }

    //*****************************************************************************************
    //! \interface INDVFileProductFeatureList
    //! \brief interface of product list of ndv file feature
    //*****************************************************************************************
    public interface INDVFileProductFeatureList : IBaseList<INDVFileProductFeature>
    {
        /// <summary>
        /// Add ndv  feature in the list
        /// </summary>
        /// <param name="ExternalName">External Name of the new ndv  feature</param>
        /// <param name="Name">Name of the new ndv feature</param>
        /// <returns>True if add is a success</returns>
        bool Add(string ExternalName, string Name);
    }

    //*****************************************************************************************
    //! \interface INDVFileProduct
    //! \brief interface of ndv file product
    //*****************************************************************************************
    public interface INDVFileProduct
    {
        /// <summary>
        /// Name of the ndv product
        /// </summary>
        string Name
        {
            get;
        }
        /// <summary>
        /// Range of the version the product 
        /// </summary>
        string Range
        {
            get;
        }
        /// <summary>
        /// Version of the product
        /// </summary>
        string Version
        {
            get;
        }
        /// <summary>
        /// Limit date of the product
        /// </summary>
        DateTime LimitDate
        {
            get;
        }
        /// <summary>
        /// Limit date converted in string
        /// </summary>
        string LimitDateStr
        {
            get;
        }
        /// <summary>
        /// Date between limit date and date when the product was ordered
        /// </summary>
        TimeSpan Duration
        {
            get;
        }
        /// <summary>
        /// Duration of the ndv product
        /// </summary>
        string DurationStr
        {
            get;
        }
        /// <summary>
        /// Total token of the ndv file product
        /// </summary>
        long TotalToken
        {
            get;
        }
        /// <summary>
        /// List of the NDV file product features
        /// </summary>
        INDVFileProductFeatureList FeatureList
        {
            get;
        }
        /// <summary>
        /// Method to add features on the ndv file product
        /// </summary>
        /// <param name="Features">Features of the ndv file product to add</param>
        void AddFeatures(INDVFileProductFeatureList Features);
    }

    //*****************************************************************************************
    //! \interface INDVFileProductList
    //! \brief interface of product list of ndv file
    //*****************************************************************************************
    public interface INDVFileProductList : IBaseList<INDVFileProduct>
    {
        /// <summary>
        /// Function to add ndv product in the list
        /// </summary>
        /// <param name="Range">Range of the version the product</param>
        /// <param name="Version">Version of the ndv product</param>
        /// <param name="Name">Name of the ndv product</param>
        /// <param name="LimitDate">Limit date of the ndv product</param>
        /// <param name="Duration">Duration of the ndv product</param>
        /// <param name="TotalToken">Total token of the ndv product</param>
        /// <param name="FeatureList">Ndv file product feature list</param>
        /// <returns></returns>
        bool Add(string Range, string Version, string Name, DateTime LimitDate, TimeSpan Duration, long TotalToken, INDVFileProductFeatureList FeatureList);
    }
    //*****************************************************************************************
    //! \enum NDVFileStatus
    //! \brief status of the ndv file
    //*****************************************************************************************
    public enum NDVFileStatus
    {
        /// <summary>
        /// ndv free and avalaible
        /// </summary>
        Free,
        /// <summary>
        /// ndv totally used
        /// </summary>
        Used,
        /// <summary>
        /// ndv patially used
        /// </summary>
        PartiallyUsed,
        /// <summary>
        /// ndv used with pending update 
        /// </summary>
        UsedButNeedUpdate,
        /// <summary>
        /// ndv free but waiting confirmation for revoke
        /// </summary>
        WaitRevokeConfirm,
        /// <summary>
        /// ndv expired
        /// </summary>
        Expired
    }
    /// <summary>
    /// Renewal type of the ndv file
    /// </summary>
    public enum RenewalType
    {
        /// <summary>
        /// no renewal for the ndv file
        /// </summary>
        None,
        /// <summary>
        /// renewal monthly for the ndv file
        /// </summary>
        Monthly,
        /// <summary>
        /// renewal yearly for the ndv file
        /// </summary>
        Yearly
    }
    /// <summary>
    /// Enumeration to express the kind of installation
    /// </summary>
    public enum InstallationType
    {
        /// <summary>
        /// PC installation type
        /// </summary>
        PC,
        /// <summary>
        /// VM (virtual machine) installation type
        /// </summary>
        VM,
        /// <summary>
        /// Citrix installation type
        /// </summary>
        Citrix,
    };
    /// <summary>
    /// enumeration of license type 
    /// </summary>
    public enum LicenseType
    {
        /// <summary>
        /// fixed license
        /// </summary>
        Fixed,
        /// <summary>
        /// standalone license
        /// </summary>
        StandAlone,
        /// <summary>
        /// floating license
        /// </summary>
        Floating,
        /// <summary>
        /// saas license
        /// </summary>
        Saas,
        /// <summary>
        /// license served by this PC
        /// </summary>
        Server
    };
    //*****************************************************************************************
    //! \interface INDVFileFeature
    //! \brief interface of ndv file feature
    //*****************************************************************************************
    public interface INDVFileFeature
    {
        /// <summary>
        /// Name of the ndv file feature
        /// </summary>
        string Name
        {
            get;
        }
        /// <summary>
        /// Dongle id of the ndv file feature
        /// </summary>
        int DongleId
        {
            get;
        }
        /// <summary>
        /// Feature id of the ndv file feature
        /// </summary>
        string Id
        {
            get;
        }
        /// <summary>
        /// Range of the ndv file feature
        /// </summary>
        string Range
        {
            get;
        }
        /// <summary>
        /// Version of the ndv file feature
        /// </summary>
        string Version
        {
            get;
        }
        /// <summary>
        /// Limit date of the ndv file feature
        /// </summary>
        DateTime LimitDate
        {
            get;
        }
        /// <summary>
        /// Limit date of the ndv file feature converted string
        /// </summary>
        string LimitDateStr
        {
            get;
        }
        /// <summary>
        /// Total token of the ndv file feature
        /// </summary>
        long TotalToken
        {
            get;
        }
        /// <summary>
        /// Used token of the feature token
        /// </summary>
        long UsedToken
        {
            get;
        }
        /// <summary>
        /// PC user of the ndv file feature
        /// </summary>
        string PCUser
        {
            get;
        }
    }
    //*****************************************************************************************
    //! \interface INDVFileFeatureList
    //! \brief interface of ndv file feature list
    //*****************************************************************************************
    public interface INDVFileFeatureList : IBaseList<INDVFileFeature>
    {
        /// <summary>
        /// Function to add the ndv file feature in the list
        /// </summary>
        /// <param name="Range">Range of the ndv file feature</param>
        /// <param name="Version">Version of the ndv file feature</param>
        /// <param name="Name">Name of the ndv file feature</param>
        /// <param name="Id">Id of the ndv file feature</param>
        /// <param name="DongleId">Dongle id of the ndv file feature</param>
        /// <param name="LimitDate">Limit date of the ndv file feature</param>
        /// <param name="TotalToken">Total token of the ndv file feature</param>
        /// <param name="UsedToken">Used token of the ndv file feature</param>
        /// <param name="PCUser">PC user of the ndv file feature</param>
        /// <returns>True if add is a success</returns>
        bool Add(string Range, string Version, string Name, string Id, int DongleId, DateTime LimitDate, long TotalToken, long UsedToken, string PCUser);
    }


    //*****************************************************************************************
    //! \interface INDVFileData
    //! \brief interface of ndv file data
    //*****************************************************************************************
    public interface INDVFileData
    {
        /// <summary>
        /// Dongle id for one ndv file
        /// </summary>
        int DongleId
        {
            get;
        }
        /// <summary>
        /// Ndv file product list
        /// </summary>
        INDVFileProductList NDVFileProductList
        {
            get;
        }
        /// <summary>
        /// Ndv file feature list
        /// </summary>
        INDVFileFeatureList NDVFileFeatureList
        {
            get;
        }
        /// <summary>
        /// Name of the ndv file
        /// </summary>
        string Name
        {
            get;
        }
        /// <summary>
        /// Range of the ndv file
        /// </summary>
        string Range
        {
            get;
        }
        /// <summary>
        /// Ndv file status
        /// </summary>
        NDVFileStatus NDVFileStatus
        {
            get;
        }
        /// <summary>
        /// Ndv file status converted to string
        /// </summary>
        string NDVFileStatusStr
        {
            get;
        }
        /// <summary>
        /// Used for PC of the ndv file
        /// </summary>
        string UsedForPC
        {
            get;
        }
        /// <summary>
        /// Reselleur of the ndv file
        /// </summary>
        string Reseller
        {
            get;
        }
        /// <summary>
        /// Customer of the ndv file
        /// </summary>
        string Customer
        {
            get;
        }
        /// <summary>
        /// License type of the ndv file
        /// </summary>
        LicenseType LicenseType
        {
            get;
        }
        /// <summary>
        /// License type converted to string
        /// </summary>
        string LicenseTypeStr
        {
            get;
        }
        /// <summary>
        /// Renewal type of the ndv file
        /// </summary>
        RenewalType RenewalType
        {
            get;
        }
        /// <summary>
        /// Renewal type of the ndv file converted to string
        /// </summary>
        string RenewalTypeStr
        {
            get;
        }
        /// <summary>
        /// Installation type of the ndv file
        /// </summary>
        InstallationType InstallationType
        {
            get;
        }
        /// <summary>
        /// Installation type of the ndv file converted to string
        /// </summary>
        string InstallationTypeStr
        {
            get;
        }
        /// <summary>
        /// Full name (Software + customer) of the ndv file
        /// </summary>
        string FullName
        {
            get;
        }
        /// <summary>
        /// Method to check if the current version is included in the ndv file range
        /// </summary>
        /// <param name="Range">Range of the ndv file</param>
        /// <param name="Version">Current version of the software</param>
        /// <returns>True if the version is included in the range</returns>
        bool IsVersionImplemented(string Range, Version Version);
        /// <summary>
        /// Method to initialize production list of the ndv file
        /// </summary>
        /// <param name="ErrorMessage">Error message if the initialization failed</param>
        /// <returns></returns>
        bool InitProductList(out string ErrorMessage);
        /// <summary>
        /// Method to know if the ndv file is used for the current PC
        /// </summary>
        /// <returns>True if the ndv is dedicated for the current PC</returns>
        bool GetIsUsedForCurrentPC();
    }
}
