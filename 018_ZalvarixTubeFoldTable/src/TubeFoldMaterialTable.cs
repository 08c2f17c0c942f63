/*
 * Holds one material's factor values in a dictionary keyed by (angle, radius). It fills gaps by
 * inverse-square-distance weighting over the tables of the same material name that the manager has
 * loaded. It binary-serializes itself to the material's dump file, writing only the dictionary and
 * the modified flag; Init restores the material and manager after loading.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using System.Runtime.Serialization.Formatters.Binary;
using System.Linq;

namespace Zalvarix.TubeFoldTable
{
    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    [Guid("5C2CDA33-CEBE-466C-9D07-A34504B4C567")]
    [Serializable]
    public class TubeFoldMaterialTable : ITubeFoldMaterialTable
    {
		/// <summary>
		/// Not serialized; Init restores it after the manager deserializes or creates the table.
		/// </summary>
		[NonSerialized]
        private ITubeFoldTableManager _TubeFoldTableManager;

		[NonSerialized]
		private IMaterial _Material;

        private IDictionary<Tuple<double, double>, double> _ValueList; // <(角度,半径), 値>

		/// <summary>
		/// Set by every edit and never cleared; because it is serialized as true, a table read back
		/// from file is rewritten by the next Save.
		/// </summary>
		private bool _Modified;

		internal TubeFoldMaterialTable()
        {
			_ValueList = new Dictionary<Tuple<double, double>, double>();
			_Modified = false;
        }

		public void Init(IMaterial material, ITubeFoldTableManager tubeFoldTableManager)
        {
			_Material = material;
            _TubeFoldTableManager = tubeFoldTableManager;
        }

		public IMaterial Material 
        {
            get
            {
                return _Material;
            }
        }

		// NOTE: パフォーマンス低下に注意
		public IEnumerable<Tuple<double, double, double>> FactorValueList
		{
			get
			{
				foreach (var keyValue in _ValueList)
				{
					yield return new Tuple<double, double, double>(keyValue.Key.Item1, keyValue.Key.Item2, keyValue.Value);
				}
			}
		}

        public IEnumerable<double> AngleList
        {
            get
            {
                return _ValueList.Keys.Select(p => p.Item1).Distinct();
            }
        }

        public IEnumerable<double> RadiusList
        {
            get
            {
                return _ValueList.Keys.Select(p => p.Item2).Distinct();
            }
        }

        public double GetFactorValue(double angle, double radius)
		{
			// Squared distance under which a stored point counts as an exact hit.
			double GaussianObjectiveDist = 1e-12;
			var key = new Tuple<double, double>(angle, radius);
			double factorValue;
			// On a miss TryGetValue leaves factorValue at 0, which is returned if no table offers
			// any point.
			if (_ValueList.TryGetValue(key, out factorValue) == false)
			{
				double thickness = Material.Thickness;
                double numAccumulate = 0;
                double denomAccumulate = 0;
				// Only tables the manager has already loaded are seen; Init must have run, or the
				// null manager throws here.
				foreach (ITubeFoldMaterialTable table in _TubeFoldTableManager.GetMaterialTableList(Material.Name))
				{
					double thicknessOfTBF = table.Material.Thickness;
					foreach (var elements in table.FactorValueList)
					{
                        double GaussianSquaredDist = (thickness - thicknessOfTBF) * (thickness - thicknessOfTBF);
                        GaussianSquaredDist += (elements.Item1 - angle) * (elements.Item1 - angle);
                        GaussianSquaredDist += (elements.Item2 - radius) * (elements.Item2 - radius);
                        if (GaussianSquaredDist <= GaussianObjectiveDist) return elements.Item3; 
                        // Weights are 1/d²: points at d² = 1 and 4 with values 0.3 and 0.5 give
                        // (0.3 + 0.125) / (1 + 0.25) = 0.34.
                        numAccumulate += elements.Item3 / GaussianSquaredDist;
                        denomAccumulate += 1 / GaussianSquaredDist;
                    }
				}
				if (denomAccumulate > double.Epsilon) // 0除算防止
				{
                    factorValue = numAccumulate / denomAccumulate;
				}
			}
			return factorValue;
		}

		public bool ExistFactorValue(double angle, double radius)
		{
			var key = new Tuple<double, double>(angle, radius);
			return _ValueList.ContainsKey(key);
		}

        /// <summary>
        /// Returns the stored radius closest to the argument; ties keep the first found in
        /// dictionary order, and an empty table gives 0.
        /// </summary>
        public double FindNearestRadius(double radius)
        {
            double bestDist = double.MaxValue;
            double result = 0;
            foreach (var v in _ValueList)
            {
                double dist = Math.Abs(v.Key.Item2 - radius);
                if (dist < bestDist)
                {
                    bestDist = dist;
                    result = v.Key.Item2;
                }
            }
            return result;
        }

        public double FindNearestAngle(double angle)
        {
            double bestDist = double.MaxValue;
            double result = 0;
            foreach (var v in _ValueList)
            {
                double dist = Math.Abs(v.Key.Item1 - angle);
                if (dist < bestDist)
                {
                    bestDist = dist;
                    result = v.Key.Item1;
                }
            }
            return result;
        }

        public void SetFactorValue(double angle, double radius, double valueParameter)
		{
			var key = new Tuple<double, double>(angle, radius);
			if (_ValueList.ContainsKey(key))
			{
				_ValueList[key] = valueParameter;
			}
			else
			{
				_ValueList.Add(key, valueParameter);
			}
			_Modified = true;
		}

		public void RemoveFactorValue(double angle, double radius)
		{
			var key = new Tuple<double, double>(angle, radius);
			_ValueList.Remove(key);
			_Modified = true;
		}

		public void AddAngle(double angle)
		{
			// The snapshot is needed because AddFactorValue adds to the dictionary that RadiusList
			// reads lazily, which would throw mid-enumeration. An empty table gains nothing.
			foreach (var r in RadiusList.ToList())
			{
				AddFactorValue(angle, r);
			}
		}

		public void AddRadius(double radius)
		{
			foreach (var d in AngleList.ToList())
			{
				AddFactorValue(d, radius);
			}
		}

		public bool Save()
		{
			// Unchanged tables are not written; the result is true whenever nothing throws.
			if (_Modified)
			{
				byte[] buffer;
				using (var ms = new MemoryStream())
				{
					BinaryFormatter formatter = new BinaryFormatter();
					// Serializes the whole object; the manager's binder must accept every type
					// written here for the file to load again.
					formatter.Serialize(ms, this);
					buffer = ms.ToArray();
				}
				string directoryName = Path.GetDirectoryName(Material.DumpFileName);
				if (!Directory.Exists(directoryName))
				{
					Directory.CreateDirectory(directoryName);
				}
				File.WriteAllBytes(Material.DumpFileName, buffer);
			}
			return true;
        }

		private void AddFactorValue(double angle, double radius)
		{
			var key = new Tuple<double, double>(angle, radius);
			if (_ValueList.ContainsKey(key) == false)
			{
				// Existing pairs keep their value; new ones are seeded by interpolation across
				// loaded tables.
				_ValueList.Add(key, GetFactorValue(angle, radius));
				_Modified = true;
			}
		}
    }
}
