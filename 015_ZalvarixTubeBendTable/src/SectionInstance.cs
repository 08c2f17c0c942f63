using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;

namespace Zalvarix.TubeBendTable
{
    /// <summary>
    /// Instance de section de tube.
    /// </summary>
    [ComVisible(true)]
    [Guid("9756C278-E4D2-4567-B1B5-3D7B8735B533")]
    [ClassInterface(ClassInterfaceType.None)]
    [DataContract]
    public class SectionInstance : ISectionInstance
    {
        /// <summary>
        /// Constructeur avec une épaisseur de cintre unique pour les deux cotés.
        /// </summary>
        public SectionInstance(ISectionType section, string name, double bendThickness) :
            this(section, name, bendThickness, bendThickness)
        { }

        /// <summary>
        /// Constructeur permettant de spécifier une épaisseur de cintre différente pour le petit 
        /// et grand coté. A utiliser pour les sections carrés.
        /// </summary>
        public SectionInstance(ISectionType section, string name, double shortSideBendThickness, double longSideBendThickness)
        {
            Section = section;
            Name = name;
            ShortSideBendThickness = shortSideBendThickness;
            LongSideBendThickness = longSideBendThickness;
        }

        /// <summary>
        /// Section.
        /// </summary>
        [DataMember]
        public ISectionType Section { get; private set; }

        /// <summary>
        /// Nom de la section.
        /// </summary>
        [DataMember]
        public string Name { get; private set; }

        /// <summary>
        /// Epaisseur du cintre pour le petit coté.
        /// </summary>
        [DataMember]
        public double ShortSideBendThickness { get; private set; }

        /// <summary>
        /// Epaisseur du cintre pour le grand coté.
        /// </summary>
        [DataMember]
        public double LongSideBendThickness { get; private set; }

        public override bool Equals(object obj)
        {
            SectionInstance instance = obj as SectionInstance;
            if (instance == null)
                return false;

            return instance.Section.Equals(Section) && instance.Name.Equals(Name);
        }

        public override int GetHashCode()
        {
            var hashCode = -311815342;
            hashCode = hashCode * -1521134295 + EqualityComparer<ISectionType>.Default.GetHashCode(Section);
            hashCode = hashCode * -1521134295 + EqualityComparer<string>.Default.GetHashCode(Name);
            return hashCode;
        }
    }
}
