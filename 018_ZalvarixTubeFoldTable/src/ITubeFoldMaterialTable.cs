/*
 * Contract for one material's grid of factor values keyed by bend angle and radius. COM clients
 * may only read: fetch a value, test whether one is stored, or snap an angle or radius to the
 * nearest stored one. Editing, Init and Save are .NET-only.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace Zalvarix.TubeFoldTable
{
	[ComVisible(true), Guid("3716AB06-4304-409B-A768-4CFDEFCBF628")]
	public interface ITubeFoldMaterialTable
	{
		/// <summary>
		/// Binds the material and the manager used to interpolate missing values; call it before
		/// any lookup.
		/// </summary>
		[ComVisible(false)]
		void Init(IMaterial Material, ITubeFoldTableManager TubeFoldTableManager);

        [DispId(100)]
        IMaterial Material
        {
            get;
        }

		/// <summary>
		/// Each tuple is (angle, radius, value).
		/// </summary>
		[ComVisible(false)]
		IEnumerable<Tuple<double, double, double>> FactorValueList
		{
			get;
		}

        [ComVisible(false)]
        IEnumerable<double> AngleList
        {
            get;
        }

        [ComVisible(false)]
        IEnumerable<double> RadiusList
        {
            get;
        }

        [DispId(200)]
        double GetFactorValue(double Angle, double Radius);

        [DispId(210)]
        bool ExistFactorValue(double Angle, double Radius);

        [DispId(220)]
        double FindNearestRadius(double Radius);

        [DispId(230)]
        double FindNearestAngle(double Angle);

        [ComVisible(false)]
		void SetFactorValue(double Angle, double Radius, double ValueParameter);

		[ComVisible(false)]
		void RemoveFactorValue(double Angle, double Radius);

		[ComVisible(false)]
		void AddAngle(double Angle);

		[ComVisible(false)]
		void AddRadius(double Radius);

		[ComVisible(false)]
		bool Save();
	}
}
