/*
 * Collects the NDVFileData of a directory in a dictionary keyed by file name. Init loads either
 * the single file named after the dongle number or every .ndv file, calling InitProductList on
 * each. It keeps only the files that load and gathers error messages for the rest. The copy
 * constructors clone every file, or only those covering a given software and version.
 * InitFeatureList hands each loaded file the feature entries for its own dongle. The replacement
 * suite names must be set before Init, because each file copies them before downloading.
 */
using Solrozo.NetKernel.BaseObject;
using Solrozo.NetKernel.TranslationManager;
using Solrozo.NetWrappers;
using static SoftwareProtectionWrapper.SoftwareProtectionApi;
using System;
using System.Collections.Generic;
using System.IO;

namespace Solrozo.ProtectionManagerApi
{
    public class NDVPathData : INDVPathData
    {
        #region Members
         
        /// <summary>
        /// Keyed by file name without the directory, so names must be unique, since Dictionary.Add
        /// throws on a repeated key.
        /// </summary>
        IDictionary<String, INDVFileData> _OrderProductDataList;
        #endregion 

        #region Constructors    

        public NDVPathData()
        {
            _OrderProductDataList = new Dictionary<string, INDVFileData>();                                     
        }

        /// <summary>
        /// A missing directory is not an error: the method returns with an empty error list and
        /// adds nothing. Example: with doAllNdvFile false and dongleNB 42, only 42.ndv in pathName
        /// is read.
        /// </summary>
        public void Init(String pathName, ProxySettingsPtr proxySetting, int timeout, string imprintFile, bool doAllNdvFile, int dongleNB, out IList<string> errorMessageList)
        {
            errorMessageList = new List<string>();
            if (Directory.Exists(pathName))
            {
                if (doAllNdvFile == false)
                {
                    INDVFileData ndvFileData = new NDVFileData(Path.Combine(pathName, String.Format("{0}.ndv", dongleNB)), proxySetting, timeout, imprintFile);
                    (ndvFileData as NDVFileData).ZalvarixName = _ZalvarixName;
                    (ndvFileData as NDVFileData).SolrozoCAMName = _SolrozoCAMName;
                    String errorMessage;
                    // A file whose download fails is left out, and only its message is kept.
                    if (ndvFileData.InitProductList(out errorMessage))
                        _OrderProductDataList.Add(ndvFileData.Name, ndvFileData);
                    else
                        errorMessageList.Add(errorMessage);                    
                }
                else
                {
                    foreach (String ndvFile in Directory.EnumerateFiles(pathName))
                    {
                        // Exact, case-sensitive extension test, so a file ending in .NDV is
                        // skipped.
                        if (Path.GetExtension(ndvFile) == ".ndv")
                        {
                            INDVFileData ndvFileData = new NDVFileData(ndvFile, proxySetting, timeout, imprintFile);
                            (ndvFileData as NDVFileData).ZalvarixName = _ZalvarixName;
                            (ndvFileData as NDVFileData).SolrozoCAMName = _SolrozoCAMName;
                            String errorMessage;

                            if (ndvFileData.InitProductList(out errorMessage))
                            {
                                _OrderProductDataList.Add(ndvFileData.Name, ndvFileData);
                            }
                            else
                            {
                                errorMessageList.Add(errorMessage);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Clones every file with new connection settings. The source has to be an NDVPathData,
        /// because its replacement names are read through a cast.
        /// </summary>
        public NDVPathData(INDVPathData ndvPathData, ProxySettingsPtr proxySetting, int timeout, string imprintFile)
        {
            _OrderProductDataList = new Dictionary<string, INDVFileData>();
            foreach (INDVFileData ndvFileData in ndvPathData.NDVFileDataList)
            {
                INDVFileData ndvFileDataCopy = new NDVFileData(ndvFileData, proxySetting, timeout, imprintFile);
                _OrderProductDataList.Add(ndvFileDataCopy.Name, ndvFileDataCopy);
            }
            _ZalvarixName = (ndvPathData as NDVPathData).ZalvarixName;
            _SolrozoCAMName = (ndvPathData as NDVPathData).SolrozoCAMName;
        }

        /// <summary>
        /// Keeps only the files in which some product covers the trimmed software name at the given
        /// version or above, as decided by NDVFileData.IsVersionImplemented.
        /// </summary>
        public NDVPathData(INDVPathData ndvPathData, String software, Version version, ProxySettingsPtr proxySetting, int timeout, string imprintFile)
        {
            _OrderProductDataList = new Dictionary<string, INDVFileData>();
            foreach (INDVFileData ndvFileData in ndvPathData.NDVFileDataList)
            {
                if (ndvFileData.IsVersionImplemented(software.Trim(), version))
                {
                    INDVFileData ndvFileDataCopy = new NDVFileData(ndvFileData, proxySetting, timeout, imprintFile);
                    _OrderProductDataList.Add(ndvFileDataCopy.Name, ndvFileDataCopy);
                }
            }                
            _ZalvarixName = (ndvPathData as NDVPathData).ZalvarixName;
            _SolrozoCAMName = (ndvPathData as NDVPathData).SolrozoCAMName;                
        }

        #endregion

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
        String _ZalvarixName = "";
        String _SolrozoCAMName = "";        

        #region Get

        /// <summary>
        /// Yields the dictionary values lazily, so changing the dictionary while a caller is
        /// enumerating throws.
        /// </summary>
        public IEnumerable<INDVFileData> NDVFileDataList
        {
            get 
            {
                foreach (INDVFileData ndvFileData in _OrderProductDataList.Values)
                {
                    yield return ndvFileData;
                }                        
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Returns true as soon as any file covers the range and version, and false when there are
        /// no files.
        /// </summary>
        public bool IsVersionImplemented(String range, Version version)
        {
            foreach (INDVFileData ndvFileData in _OrderProductDataList.Values)
            {
                if (ndvFileData.IsVersionImplemented(range, version))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Loads every feature from rmsFile into a temporary list. On failure it returns false with
        /// the message, leaving each file's feature list unchanged. Otherwise each file copies the
        /// entries for its own dongle as new objects through Add, so clearing the temporary list
        /// afterwards does not affect them.
        /// </summary>
        public bool InitFeatureList(String rmsFile, int timeOut, out string errorMessage)
        {
            INDVFileFeatureList ndvFileFeatureList = new NDVFileFeatureList();
            if (UtilityTools.InitFeatureList(rmsFile, timeOut, ndvFileFeatureList, out errorMessage) == false)
                return false;
            foreach (INDVFileData ndvFileData in _OrderProductDataList.Values)
            {
                (ndvFileData as NDVFileData).InitFeatureList(ndvFileFeatureList);
            }
            ndvFileFeatureList.Clear();
            return true;
        }

        #endregion
    }
}
