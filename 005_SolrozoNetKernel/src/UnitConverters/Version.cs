using Solrozo.NetKernel.XmlTools;
using System.Diagnostics;
using System.Xml;

namespace Solrozo.NetKernel.UnitConverters
{
    /// <summary>
    /// Exposes a specific version information
    /// </summary>
    [DebuggerDisplay("{MajorNumber}.{MinorNumber} Build {BuildNumber}")]
    internal class Version
    {
        /// <summary>
        /// Builds a version number
        /// </summary>
        /// <param name="majorVersion"></param>
        /// <param name="minorVersion"></param>
        /// <param name="buildNumber"></param>
        public Version(int majorVersion, int minorVersion, int buildNumber)
        {
            this._MajorNumber = majorVersion;
            this._MinorNumber = minorVersion;
            this._BuildNumber = buildNumber;
        }

        /// <summary>
        /// Gets the majot version number (xxx.1.23)
        /// </summary>
        public int MajorNumber
        {
            get { return _MajorNumber; }
        }

        /// <summary>
        /// Gets the minor version number (1.00x.23)
        /// </summary>
        public int MinorNumber
        {
            get { return _MinorNumber; }
        }


        /// <summary>
        /// Gets the build version number (1.2.xxx) 
        /// </summary>
        public int BuildNumber
        {
            get { return _BuildNumber; }
        }


        /// <summary>
        /// Readable string version
        /// </summary>
        public string StringVersion
        {
            get { return string.Format("{0}.{1} build {2}", MajorNumber, MinorNumber, BuildNumber); }
        }


        /// <summary>
        /// Compare two versions
        /// </summary>
        /// <param name="c1"></param>
        /// <param name="c2"></param>
        /// <returns></returns>
        public static bool operator >(Version c1, Version c2)
        {
            if (c2 != null && c1.BuildNumber > c2.BuildNumber) return true;
            return false;
        }

        /// <summary>
        /// Compare two versions
        /// </summary>
        /// <param name="c1"></param>
        /// <param name="c2"></param>
        /// <returns></returns>
        public static bool operator <(Version c1, Version c2)
        {
            if (c2 != null && c1.BuildNumber < c2.BuildNumber) return true;
            return false;
        }

        #region Save

        /// <summary>
        /// Save well the Version in a XML node
        /// </summary>
        /// <param name="doc"></param>
        /// <param name="node"></param>
        /// <returns></returns>
        public bool Save(XmlDocument doc, XmlNode node)
        {
            SaveTools.SetAttribute(doc, node, "MajorNumber", (long)MajorNumber);
            SaveTools.SetAttribute(doc, node, "MinorNumber", (long)MinorNumber);
            SaveTools.SetAttribute(doc, node, "BuildNumber", (long)BuildNumber);
            return true;
        }

        public Version(XmlDocument doc, XmlNode node)
        {
            _MajorNumber = SaveTools.GetIntAttribute(node, "MajorNumber", 0);
            _MinorNumber = SaveTools.GetIntAttribute(node, "MinorNumber", 0);
            _BuildNumber = SaveTools.GetIntAttribute(node, "BuildNumber", 0);
        }

        #endregion Save

        #region Private_Elements
        private readonly int _MajorNumber;
        private readonly int _MinorNumber;
        private readonly int _BuildNumber;

        #endregion
    }
}
