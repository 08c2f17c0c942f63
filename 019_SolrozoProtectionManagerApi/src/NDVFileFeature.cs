/*
 * Models one feature entry of a license, with its range, version, dongle, token counts, limit date
 * and PC user, plus a list of such entries. The list's Add normalizes the name by dropping a
 * positive numeric suffix and refuses a second entry with the same name and version, ignoring
 * case. The first entry added for a given name and version is the one kept.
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
    public class NDVFileFeature : INDVFileFeature
    {
        #region Members

        String _Range;
        String _Version;
        String _Name;
        String _Id;
        int _DongleId;
        DateTime _LimitDate;        
        long _TotalToken;
        long _UsedToken;
        String _PCUser;                
        #endregion

        #region Events

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises PropertyChanged only when a handler is attached.
        /// </summary>
        protected void NotifyPropertyChanged(String info)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(info));
            }
        }

        #endregion

        #region Constructors

        internal NDVFileFeature(String range, String version, String name, String id, int dongleId, DateTime limitDate, long totalToken, long usedToken, String pcUser)
        {
            _Range = range;
            _Version = version;
            _Name = name;
            _Id = id;
            _DongleId = dongleId;
            _LimitDate = limitDate;
            _TotalToken = totalToken;
            _UsedToken = usedToken;           
            _PCUser = pcUser;
        }

        #endregion

        #region Get

        public String Range { get { return _Range; } }

        public String Version { get { return _Version; } }

        public String Name { get { return _Name; } }

        public String Id { get { return _Id; } }

        public int DongleId { get { return _DongleId; } }

        public DateTime LimitDate { get { return _LimitDate; } }

        /// <summary>
        /// In .NET custom formats the slash is the culture's date separator, so the text can vary
        /// with the current culture.
        /// </summary>
        public String LimitDateStr { get { return _LimitDate.ToString("dd/MM/yyyy"); } }

        public long TotalToken { get { return _TotalToken; } }

        public long UsedToken { get { return _UsedToken; } }

        public String PCUser { get { return _PCUser; } }
        

        #endregion Get

        #region Methods

        #endregion

        #region Updates

        #endregion
    }

    public class NDVFileFeatureList : BaseList<INDVFileFeature>, INDVFileFeatureList
    {
        #region Members
        #endregion

        #region Methods

        /// <summary>
        /// Exact, case-sensitive match on name only, returning the first entry found; unlike Add,
        /// it ignores version.
        /// </summary>
        public bool TryGetValue(String name, out INDVFileFeature ndvFileFeature)
        {
            ndvFileFeature = Values.Where(p => p.Name == name).FirstOrDefault();
            return ndvFileFeature != null;
        }

        /// <summary>
        /// Returns false without adding when an entry with the same name and version, ignoring
        /// case, already exists. Example: Cut.2 and Cut both become Cut, so the second one is
        /// refused. Cut.0, Cut.x and any two-character name are kept as given.
        /// </summary>
        public bool Add(String range, String version, String name, String id, int dongleId, DateTime limitDate, long totalToken, long usedToken, String pcUser)
        {
            if (name.Length > 2)
            {
                int index = name.LastIndexOf('.');
                int suffix;
                if (index != -1)
                {
                    // TryParse leaves non-numeric suffixes in place instead of failing on them.
                    if (int.TryParse(name.Substring(index + 1), out suffix) && suffix > 0)
                    {
                        name = name.Substring(0, index);
                    }
                }
            }
            INDVFileFeature feature = Values.Where(p => p.Name.ToLower() == name.ToLower() && p.Version.ToLower() == version.ToLower()).FirstOrDefault();
            if (feature != null)
                return false;
            feature = new NDVFileFeature(range, version, name, id, dongleId, limitDate, totalToken, usedToken, pcUser);
            base.Add(feature);            
            return true;
        }

        #endregion
    }
}
