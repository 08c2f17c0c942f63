/*
 * Abstract base for a material source: subclasses fill the protected material and quality lists
 * and supply saving and the unit system, while lookups by name and thickness run here over those
 * lists.
 */
using Solrozo.NetKernel.UnitConverters;
using System.Collections.Generic;
using System.Linq;

namespace Zalvarix.TubeFoldTable
{
    public abstract class ResourceManager : IResourceManager
	{
		public abstract void Save();

        public abstract IUnitSystem GetUnitSystem();

        public IEnumerable<IMaterial> GetMaterialList()
		{
			// Returns the live list, so later additions by a subclass are visible to callers.
			return _MaterialList;
		}

		public IEnumerable<IQuality> GetQualityList()
		{
			return _QualityList;
		}

        public IMaterial GetMaterial(string materialName, double thickness)
        {
            // Name must match exactly and thickness within 0.0001; null when nothing matches.
            return GetMaterialList().Where(p => p.Name == materialName && System.Math.Abs(p.Thickness - thickness) < 0.0001).FirstOrDefault();
        }

        public IMaterial FindNearestThicknessMaterial(string materialName, double thickness)
        {
            double bestDist = double.MaxValue;
            IMaterial result = null;
            foreach (IMaterial matTmp in GetMaterialList())
            {
                if (matTmp.Name == materialName)
                {
                    double dist = System.Math.Abs(thickness - matTmp.Thickness);
                    // Ties keep the first entry; e.g. thicknesses 1.0 and 2.0 with target 1.6 give
                    // 2.0. Null when no name matches.
                    if (dist < bestDist)
                    {
                        bestDist = dist;
                        result = matTmp;
                    }
                }
            }
            return result;
        }

		protected IList<IQuality> _QualityList = new List<IQuality>();

		protected IList<IMaterial> _MaterialList = new List<IMaterial>();
	}
}
