/*
 * Caches one factor table per material object, loading it from the material's dump file on first
 * request or starting empty. It answers factor queries by exact-thickness table lookup or by
 * inverse-square-distance interpolation across cached tables of the same name. Interpolation sees
 * only tables already requested, and a nested binder limits what a file may contain.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Linq;
using Solrozo.NetKernel.BaseObject;

namespace Zalvarix.TubeFoldTable
{
	[ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    [Guid("5C0015F8-85B6-4AC9-BAC4-4F3DFBF6B211")]
    public class TubeFoldTableManager : ITubeFoldTableManager
	{
		/// <summary>
		/// Keyed by the material object; Material does not override equality, so two Material
		/// instances with the same Key get separate entries.
		/// </summary>
		private IDictionary<IMaterial, ITubeFoldMaterialTable> _TubeFoldMaterialTableList;//buffer

		public TubeFoldTableManager()
		{
			_TubeFoldMaterialTableList = new Dictionary<IMaterial, ITubeFoldMaterialTable>();
		}

		public ITubeFoldMaterialTable GetTubeFoldMaterialTable(IMaterial material)
		{
			ITubeFoldMaterialTable tubeFoldMaterialTable;
			_TubeFoldMaterialTableList.TryGetValue(material, out tubeFoldMaterialTable);
			if (tubeFoldMaterialTable == null)
			{
				byte[] buffer = null;
				if (File.Exists(material.DumpFileName))
				{
					buffer = File.ReadAllBytes(material.DumpFileName);
				}
				if (buffer != null)
				{
					using (var ms = new MemoryStream(buffer))
					{
                        try
                        {
                            var formatter = new BinaryFormatter();
                            formatter.Binder = new TableSerializationBinder();
                            // The binder throws for unexpected types and the catch below swallows
                            // that and any other failure, while a result of another type becomes
                            // null via as; either way an empty table is used.
                            tubeFoldMaterialTable = formatter.Deserialize(ms) as ITubeFoldMaterialTable;
                        }
                        catch
                        { //  マシン依存のバイナリdatが取得できない時はデフォルト値で補完する
                        }
					}
				}
				if (tubeFoldMaterialTable == null)
				{
					tubeFoldMaterialTable = new TubeFoldMaterialTable();
				}
				// Runs for loaded tables as well, since material and manager are not serialized.
				tubeFoldMaterialTable.Init(material, this);
				_TubeFoldMaterialTableList.Add(material, tubeFoldMaterialTable);
			}
			return tubeFoldMaterialTable;
		}

        public IBaseEnumerable GetTubeFoldMaterialTableList(string materialName)
        {
            return new BaseEnumerable(GetMaterialTableList(materialName));
        }

        public IEnumerable<ITubeFoldMaterialTable> GetMaterialTableList(string materialName)
		{
			// Lazy over the cache dictionary: requesting a new table while this is being
			// enumerated throws.
			foreach(var tablePair in _TubeFoldMaterialTableList)
			{
				if(tablePair.Key.Name == materialName)
				{
					yield return tablePair.Value;
				}
			}
		}

		public double GetFactorValue(IMaterial material, double angle, double radius)
		{
			IList<ITubeFoldMaterialTable> tableList = new List<ITubeFoldMaterialTable>(GetMaterialTableList(material.Name));
			// Returned when no table of this name is cached, or when the cached ones hold no
			// points.
			double factorValue = 0.5;
			double GaussianObjectiveDist = 1e-12; 
			if (tableList.Count > 0)
			{
				// A table within 0.001 in thickness answers alone; if it and its siblings hold no
				// points, its own lookup gives 0 rather than 0.5.
				ITubeFoldMaterialTable targetTable = tableList.Where(t => Math.Abs(t.Material.Thickness - material.Thickness) < 0.001).FirstOrDefault();
				if (targetTable != null)
				{ 
					factorValue = targetTable.GetFactorValue(angle, radius);
				}
				else
				{
					double numAccumulate = 0;
					double denomAccumulate = 0;
					foreach (ITubeFoldMaterialTable table in tableList)
					{
						double thicknessOfTBF = table.Material.Thickness;
						foreach (var elements in table.FactorValueList)
						{
                            double GaussianSquaredDist = (material.Thickness - thicknessOfTBF) * (material.Thickness - thicknessOfTBF);
                            GaussianSquaredDist += (elements.Item1 - angle) * (elements.Item1 - angle);
                            GaussianSquaredDist += (elements.Item2 - radius) * (elements.Item2 - radius);
							if (GaussianSquaredDist <= GaussianObjectiveDist) return elements.Item3; 
							// Same 1/d² weighting as the table's own lookup, but here the
							// thickness term is never zero, since no table matched within 0.001.
							numAccumulate += elements.Item3 / GaussianSquaredDist;
							denomAccumulate += 1 / GaussianSquaredDist;
						}
					}
					// 厚みが必ずしも一致しない。代わりにGaussian参照して内挿する
					if (denomAccumulate > double.Epsilon) factorValue = numAccumulate / denomAccumulate ;
				}
			}
            return factorValue;
		}

		/// <summary>
		/// Controls type resolution for table files: returning null lets the formatter bind the
		/// type as usual. Only TubeFoldMaterialTable from this assembly and the listed mscorlib
		/// generic types pass; anything else throws SerializationException.
		/// </summary>
		private sealed class TableSerializationBinder : SerializationBinder
		{
			private static readonly string[] AllowedCoreTypePrefixes =
			{
				"System.Tuple`2",
				"System.Collections.Generic.Dictionary`2",
				"System.Collections.Generic.KeyValuePair`2",
				"System.Collections.Generic.ObjectEqualityComparer`1",
				"System.Collections.Generic.GenericEqualityComparer`1"
			};

			public override Type BindToType(string assemblyName, string typeName)
			{
				string simpleName = new AssemblyName(assemblyName).Name;
				if (simpleName == typeof(TubeFoldMaterialTable).Assembly.GetName().Name
					&& typeName == typeof(TubeFoldMaterialTable).FullName)
				{
					return null;
				}
				if (simpleName == "mscorlib" && AllowedCoreTypePrefixes.Any(p => typeName.StartsWith(p, StringComparison.Ordinal)))
				{
					return null;
				}
				throw new SerializationException("Unexpected type in table file: " + typeName);
			}
		}
	}
}
