/*
 * Models a licensed product with its range, version, limit date or duration, floating token count
 * and features, plus the list that NDVFileData fills. When an added entry shares name and version
 * with an existing one, the list appends its features to the existing product instead of adding
 * it. Of the two display strings, LimitDateStr and DurationStr, one is always empty: a positive
 * duration hides the date, and otherwise the duration text is empty.
 */
using Solrozo.NetKernel.BaseObject;
using Solrozo.NetKernel.TranslationManager;
using Solrozo.NetWrappers;
using static SoftwareProtectionWrapper.SoftwareProtectionApi;
using System;
using System.ComponentModel;
using System.Linq;

namespace Solrozo.ProtectionManagerApi
{
    public class NDVFileProduct : INDVFileProduct
    {
        #region Members
        String _Range;
        String _Version;
        String _Name;
        DateTime _LimitDate;
        TimeSpan _Duration;
        long _TotalToken;
        INDVFileProductFeatureList _FeatureList;
        #endregion

        #region Events

        public event PropertyChangedEventHandler PropertyChanged;

        protected void NotifyPropertyChanged(String info)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(info));
            }
        }

        #endregion

        #region Constructors

        internal NDVFileProduct(String range, String version, String name, DateTime limitDate, TimeSpan duration, long totalToken, INDVFileProductFeatureList featureList)
        {
            _Range = range;
            _Version = version;
            _Name = name;
            _LimitDate = limitDate;
            _Duration = duration;
            _TotalToken = totalToken;
            _FeatureList = featureList;
        }

        #endregion

        #region Get

        public String Range { get { return _Range; } }

        public String Version { get { return _Version; } }

        public String Name { get { return _Name; } }

        public DateTime LimitDate { get { return _LimitDate; } }

        /// <summary>
        /// Empty when a positive duration is set; with a zero duration the limit date is shown as
        /// day/month/year.
        /// </summary>
        public String LimitDateStr 
        {
            get 
            {
                if (_Duration.TotalDays > 0)
                    return "";
                else
                    return _LimitDate.ToString("dd/MM/yyyy");
            }
        }

        public TimeSpan Duration { get { return _Duration; } }

        /// <summary>
        /// Whole days, rounded by Convert.ToInt32, which rounds halves to even: 30 days gives 30,
        /// and 2.5 days gives 2.
        /// </summary>
        public String DurationStr 
        { 
            get 
            {
                if (_Duration.TotalDays <= 0)
                    return "";
                else
                    return String.Format("{0}", Convert.ToInt32(_Duration.TotalDays));
            }    
        }

        public long TotalToken { get { return _TotalToken; } }

        public INDVFileProductFeatureList FeatureList { get { return _FeatureList; } }
        #endregion Get

        #region Methods

        /// <summary>
        /// Appends every given feature to this product's list without any duplicate check.
        /// </summary>
        public void AddFeatures(INDVFileProductFeatureList features)
        {
            foreach (INDVFileProductFeature feature in features)
            {
                _FeatureList.Add(feature.ExternalName, feature.Name);                
            }
        }
        #endregion

        #region Updates

        #endregion
    }

    public class NDVFileProductList : BaseList<INDVFileProduct>, INDVFileProductList
    {
        #region Members
        #endregion

        #region Methods

        /// <summary>
        /// Exact, case-sensitive match on name only, returning the first product found.
        /// </summary>
        public bool TryGetValue(String name, out INDVFileProduct ndvFileProduct)
        {
            ndvFileProduct = Values.Where(p => p.Name == name).FirstOrDefault();
            return ndvFileProduct != null;
        }

        /// <summary>
        /// Strips a positive numeric suffix after the last dot from names longer than two
        /// characters, so Suite.3 becomes Suite while Suite.0 stays. If a product with the same
        /// name and version, ignoring case, already exists, it absorbs the new features and false
        /// is returned; otherwise a new product is added and true is returned.
        /// </summary>
        public bool Add(String range, String version, String name, DateTime limitDate, TimeSpan duration, long totalToken, INDVFileProductFeatureList featureList)
        {
            if (name.Length > 2)
            {
                int index = name.LastIndexOf('.');
                if (index != -1)
                {
                    if (Convert.ToInt32(name.Substring(index + 1)) > 0)
                    {
                        name = name.Substring(0, index);
                    }
                }
            }


            INDVFileProduct feature = Values.Where(p => p.Name.ToLower() == name.ToLower() && p.Version.ToLower() == version.ToLower()).FirstOrDefault();
            if (feature != null)
            {
                feature.AddFeatures(featureList);
                return false;
            }
            feature = new NDVFileProduct(range, version, name, limitDate, duration, totalToken, featureList);
            base.Add(feature);            
            return true;
        }

        #endregion
    }
}
