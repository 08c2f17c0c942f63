/*
 * Pairs a feature's external name with its internal name for one product, and keeps such pairs in
 * a list whose Add always appends and returns true.
 */
using Solrozo.NetKernel.BaseObject;
using Solrozo.NetKernel.TranslationManager;
using Solrozo.NetWrappers;
using static SoftwareProtectionWrapper.SoftwareProtectionApi;
using System;

namespace Solrozo.ProtectionManagerApi
{    
    public class NDVFileProductFeature : INDVFileProductFeature
    {
        #region Members

        String _ExternalName;
        String _Name;
        #endregion

        #region Constructors

        internal NDVFileProductFeature(String externalName, String name)
        {
            _ExternalName = externalName;
            _Name = name;
        }

        #endregion

        #region Get

        public String ExternalName { get { return _ExternalName; } }

        public String Name { get { return _Name; } }

        #endregion
    }

    public class NDVFileProductFeatureList : BaseList<INDVFileProductFeature>, INDVFileProductFeatureList
    {
        #region Members
        #endregion

        #region Methods

        /// <summary>
        /// No duplicate check is made: the same pair added twice appears twice, for example when
        /// NDVFileProduct.AddFeatures merges lists.
        /// </summary>
        public bool Add(String externalName, String name)
        {
            NDVFileProductFeature ndvFileProductFeature = new NDVFileProductFeature(externalName, name);
            base.Add(ndvFileProductFeature);
            return true;
        }

        #endregion
    }
}
