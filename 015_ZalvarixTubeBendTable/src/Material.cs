using System;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;

namespace Zalvarix.TubeBendTable
{
    /// <summary>
    /// Un matériau.
    /// </summary>
    [ComVisible(true)]
    [Guid("C2A85780-F283-41D5-8A88-4E5AD1159FE3")]
    [ClassInterface(ClassInterfaceType.None)]
    [DataContract]
    public class Material : IMaterial
    {
        /// <summary>
        /// Constructeur par défaut requis.
        /// </summary>
        /// <param name="key">Code du matériau.</param>
        /// <param name="name">Libellé du materiau.</param>
        public Material(string key, string name)
        {
            Key = key;
            Name = name;
        }
        /// <summary>
        /// Code du matériau.
        /// </summary>
        [DataMember]
        public string Key { get; private set; }
        /// <summary>
        /// Nom du materiau
        /// </summary>
        [DataMember]
        public string Name { get; private set; }

        public override bool Equals(object obj)
        {
            Material material = obj as Material;
            if (material == null)
                return false;

            return material.Key.Equals(Key);
        }

        public override int GetHashCode()
        {
            return Key.GetHashCode();
        }

    }
}
