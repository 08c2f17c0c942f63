using System;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;

namespace Zalvarix.TubeBendTable
{
    /// <summary>
    /// Type de section de tube.
    /// </summary>
    [ComVisible(true)]
    [Guid("286F46F2-24E8-4487-B26B-CB387E9AE4EF")]
    [ClassInterface(ClassInterfaceType.None)]
    [DataContract]
    public class SectionType : ISectionType
    {
        /// <summary>
        /// Constructeur par défaut requis.
        /// </summary>
        /// <param name="sectionKey">Clé de la section.</param>
        /// <param name="name">Libellé de la section.</param>
        public SectionType(string sectionKey, string name)
        {
            SectionKey = sectionKey;
            Name = name;
        }
        /// <summary>
        /// Clé de la section.
        /// </summary>
        [DataMember]
        public string SectionKey { get; private set; }

        /// <summary>
        /// Libellé de la section.
        /// </summary>
        [DataMember]
        public string Name { get; private set; }

        /// <summary>
        /// Indique si la section de tube possède des cotés de longueur égale (utilisé pour les tubes ronds notamment).
        /// </summary>
        /// <returns><c>true</c> pour oui, <c>false</c> sinon.</returns>
        public bool SameLengthSides()
        {
            return SectionKey == @"STD_ROUND_TUBE";
        }

        public override bool Equals(object obj)
        {
            SectionType section = obj as SectionType;
            if (section == null)
                return false;

            return section.SectionKey.Equals(SectionKey);
        }

        public override int GetHashCode()
        {
            return SectionKey.GetHashCode();
        }

    }


}
