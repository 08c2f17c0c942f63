/*
 * Contract for the registry that hands out one factor table per material and answers factor
 * queries; the table list comes as IBaseEnumerable for COM and as IEnumerable for .NET callers.
 */
using Solrozo.NetKernel.BaseObject;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace Zalvarix.TubeFoldTable
{
	[ComVisible(true), Guid("7E486A37-754B-4765-ACAD-BB34B246C8DB")]
	public interface ITubeFoldTableManager
    {
        [DispId(100)]
        ITubeFoldMaterialTable GetTubeFoldMaterialTable(IMaterial Material);

        [DispId(110)]
        IBaseEnumerable GetTubeFoldMaterialTableList(string MaterialName);

        [ComVisible(false)]
        IEnumerable<ITubeFoldMaterialTable> GetMaterialTableList(string MaterialName);

        [DispId(200)]
        double GetFactorValue(IMaterial Material, double Angle, double Radius);
	}
}
