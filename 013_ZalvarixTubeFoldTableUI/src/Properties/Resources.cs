/*
 * Creates one ResourceManager on first use, caches it, and reads a single Icon from it by name.
 */
namespace Zalvarix.TubeFoldTableUI.Properties
{
    using System.Drawing;
    using System.Resources;

    // Typed access to Resources.resx (the window icon).
    internal class Resources
    {
        private static ResourceManager resourceMan;

        internal static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new ResourceManager("Zalvarix.TubeFoldTableUI.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        /// <summary>
        /// GetObject runs on every read; a missing name gives null, and an object of another type
        /// makes the cast throw InvalidCastException.
        /// </summary>
        internal static Icon TubeFoldTableEditor => (Icon)ResourceManager.GetObject("TubeFoldTableEditor");
    }
}
