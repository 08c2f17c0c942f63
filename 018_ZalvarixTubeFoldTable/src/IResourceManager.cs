/*
 * Contract for the source of materials and qualities: list access, saving and the unit system stay
 * .NET-only, while COM clients can look a material up by name and thickness, either exactly or by
 * nearest thickness.
 */
using Solrozo.NetKernel.UnitConverters;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace Zalvarix.TubeFoldTable
{
	[ComVisible(true), Guid("3156336A-1A70-4F85-AB51-2D3045CC5BA4")]
    public interface IResourceManager
    {
        [ComVisible(false)]
        IEnumerable<IMaterial> GetMaterialList();

        [ComVisible(false)]
        IEnumerable<IQuality> GetQualityList();

        [ComVisible(false)]
		void Save();

        [ComVisible(false)]
        IUnitSystem GetUnitSystem();

        [DispId(100)]
        IMaterial GetMaterial(string MaterialName, double Thickness);

        [DispId(110)]
        IMaterial FindNearestThicknessMaterial(string MaterialName, double Thickness);
    }
}
