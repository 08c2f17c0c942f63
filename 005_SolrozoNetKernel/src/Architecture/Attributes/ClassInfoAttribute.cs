using System;

namespace Solrozo.NetKernel.Architecture.Attributes
{
    /// <summary>
    /// Marks a class with the layer, assembly and folder it belongs to (descriptive only, nothing reads it).
    /// </summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Struct, Inherited = false)]
    public class ClassInfoAttribute : Attribute
    {
        public string Layer { get; }
        public string Assembly { get; }
        public string Folder { get; }

        public ClassInfoAttribute(string layer, string assembly, string folder)
        {
            Layer = layer;
            Assembly = assembly;
            Folder = folder;
        }
    }
}
