/*
 * Identifies one bend table by bend machine name, material and section instance, and serves as the
 * dictionary key for tables in DataManager. Equals and GetHashCode combine the same three parts.
 * Material compares by Key, and SectionInstance compares by section and name.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;

namespace Zalvarix.TubeBendTable
{
    /// <summary>
    /// Interface représentant la clé unique d'une table de cintrage.
    /// </summary>
    [ComVisible(true)]
    [Guid("05E420D4-EB47-4E13-B1C0-A827CC8BEB9E")]
    public interface IBendTableKey
    {
        /// <summary>
        /// Machine de cintrage.
        /// </summary>
        [ComVisible(false)]
        string BendMachine { get; }

        /// <summary>
        /// Matériau du tube.
        /// </summary>
        [ComVisible(false)]
        IMaterial Material { get; }

        /// <summary>
        /// Section du tube.
        /// </summary>
        [ComVisible(false)]
        ISectionInstance Instance { get; }
    }

    /// <summary>
    /// Représentation de la clé unique d'une table de cintrage.
    /// </summary>
    [ComVisible(true)]
    [Guid("57D53562-D5BB-473D-A369-C6CE72F8D71C")]
    [ClassInterface(ClassInterfaceType.None)]
    [DataContract]
    [KnownType(typeof(SectionType))]
    [KnownType(typeof(Material))]
    [KnownType(typeof(SectionInstance))]
    public class BendTableKey : IBendTableKey
    {
        public BendTableKey() { }
        public BendTableKey(string bendMachine, IMaterial material, ISectionInstance instance)
        {
            BendMachine = bendMachine;
            Material = material;
            Instance = instance;
        }

        [DataMember]
        public string BendMachine { get; private set; }
        [DataMember]
        public IMaterial Material { get; private set; }
        [DataMember]
        public ISectionInstance Instance { get; private set; }

        public override bool Equals(object obj)
        {
            BendTableKey key = obj as BendTableKey;
            if (key == null)
                return false;

            // Only another BendTableKey can be equal, so a different IBendTableKey implementation
            // never matches. All three parts must be non-null on both keys, since methods are
            // called on them here and in GetHashCode.
            return key.BendMachine.Equals(BendMachine) && key.Material.Equals(Material) && key.Instance.Equals(Instance);
        }

        public override int GetHashCode()
        {
            // The three part hashes are XORed. Equal keys give equal hashes because each part's
            // hash uses the same fields as its Equals.
            return BendMachine.GetHashCode() ^ Material.GetHashCode() ^ Instance.GetHashCode();
        }
    }
}
