using Zalvarix.BendFactorAlgorithm;
using Solrozo.NetKernel.UnitConverters;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace Zalvarix.TubeBendTable
{
	/// <summary>
	/// Defines the contract for managing bending data across scripts, including material lists, section instances, bending tables, and computation methods.
	/// </summary>
	[ComVisible(true)]
	[Guid("ABA90068-2340-40DC-8DFE-A1B23CBA4C6E")]
	public interface IDataManager
	{
		/// <summary>
		/// Initializes the data manager with the resource manager providing sections, materials and saved tables.
		/// </summary>
		/// <param name="resourceManager">The resource manager to read from and save to.</param>
		[DispId(1)]
		void Init(IResourceManager resourceManager);

		/// <summary>
		/// Gets a list of all available materials.
		/// </summary>
		/// <returns>An enumerable list of materials.</returns>
		[ComVisible(false)]
		IEnumerable<IMaterial> GetMaterialList();

		/// <summary>
		/// Gets the section instances mapped to their respective section types.
		/// </summary>
		/// <returns>A dictionary where the key is the section type and the value is a list of available instances.</returns>
		[ComVisible(false)]
		IDictionary<ISectionType, IList<ISectionInstance>> GetSectionInstances();

		/// <summary>
		/// Gets the available computation methods for bend factors.
		/// </summary>
		/// <returns>A dictionary where the key is the computation method and the value is the name of the method.</returns>
		[ComVisible(false)]
		IDictionary<BendFactorMethod, string> GetComputingMethodList();

		/// <summary>
		/// Retrieves an enumerable list of bending table entries associated with the specified bend table key.
		/// </summary>
		/// <param name="Key">The bend table key used to identify the bend machine and configuration.</param>
		/// <returns>An enumerable collection of bend entries.</returns>
		[ComVisible(false)]
		IEnumerable<IBendEntry> GetEntryTable(IBendTableKey Key);

		/// <summary>
		/// Gets a dictionary of available bend machine names mapped by their key.
		/// </summary>
		/// <returns>A dictionary of available bend machine names keyed by their value.</returns>
		[ComVisible(false)]
		IDictionary<string, string> GetBendMachines();

		/// <summary>
		/// Adds a new bend machine to the table.
		/// </summary>
		/// <param name="Machine">The name of the machine to add.</param>
		[ComVisible(false)]
		void AddBendMachine(string Machine);

		/// <summary>
		/// Deletes a bend machine from the table.
		/// </summary>
		/// <param name="Machine">The name of the machine to delete.</param>
		[ComVisible(false)]
		void DeleteBendMachine(string Machine);

		/// <summary>
		/// Adds a new entry to a specific bend table.
		/// </summary>
		/// <param name="Key">The bend table key.</param>
		/// <param name="Entry">The entry to add.</param>
		[ComVisible(false)]
		void AddEntry(IBendTableKey Key, IBendEntry Entry);

		/// <summary>
		/// Deletes an entry from a specific bend table.
		/// </summary>
		/// <param name="Key">The bend table key.</param>
		/// <param name="Entry">The entry to delete.</param>
		[ComVisible(false)]
		void DeleteEntry(IBendTableKey Key, IBendEntry Entry);

		/// <summary>
		/// Copies bend table entries from one machine to another.
		/// </summary>
		/// <param name="MachineToCopy">The source machine name.</param>
		/// <param name="MachineTarget">The target machine name.</param>
		[ComVisible(false)]
		void CopyBendMachineEntries(string MachineToCopy, string MachineTarget);

		/// <summary>
		/// Sets or updates the bending factor for a specific angle and radius within a bend table.
		/// </summary>
		/// <param name="Key">Identifies the bend table, section, material and machine the bend factor must insert into.</param>
		/// <param name="Angle">The bend angle in degrees.</param>
		/// <param name="Radius">The bend radius.</param>
		/// <param name="BendAllowance">The bend allowance value to set.</param>
		[ComVisible(false)]
		void SetBendFactor(IBendTableKey Key, double Angle, double Radius, double BendAllowance);

		/// <summary>
		/// Sets or updates the bending factor for a specific angle and radius within a bend table.
		/// </summary>
		/// <param name="Key">Identifies the bend table, section, material and machine the bend factor must be inserted into.</param>
		/// <param name="Angle">The bend angle in degrees.</param>
		/// <param name="Radius">The bend radius.</param>
		/// <param name="BendAllowanceLong">The bend allowance value for the long side.</param>
		/// <param name="BendAllowanceShort">The bend allowance value for the short side.</param>
		[ComVisible(false)]
		void SetBendFactor(IBendTableKey Key, double Angle, double Radius, double BendAllowanceLong, double BendAllowanceShort);

		/// <summary>
		/// Get the bending table key identifying a bend table by the bend machine, the material and the section instance.
		/// </summary>
		/// <param name="BendMachine">The name of the bend machine to get the key for.</param>
		/// <param name="Material">The material to get the key for.</param>
		/// <param name="Instance">The section instance to get the key for.</param>
		/// <returns>The <see cref="IBendTableKey"/> identifying the bend table.</returns>
		[ComVisible(false)]
		IBendTableKey GetKey(string BendMachine, IMaterial Material, ISectionInstance Instance);

		/// <summary>
		/// Gets the bend table for a specific bend machine, section, material and instance.
		/// </summary>
		/// <param name="BendMachine">The name of the bend machine.</param>
		/// <param name="SectionKey">The unique key identifying the section (e.g., tube section).</param>
		/// <param name="Material">The material name for the bending operation.</param>
		/// <param name="Instance">The name of the section instance.</param>
		/// <returns>The bend table.</returns>
		[DispId(100)]
		IBendTable GetBendTable(string BendMachine, string SectionKey, string Material, string Instance);

		/// <summary>
		/// Gets the wall thickness of the section (used as bend thickness).
		/// </summary>
		/// <param name="SectionKey">The unique key identifying the section (e.g., tube section).</param>
		/// <param name="InstanceName">The name of the section instance to retrieve thickness for.</param>
		/// <param name="BendSide">The side of the section being bent (Short or Long), determines which thickness to return for sections with different-length sides.</param>
		/// <returns>The wall thickness as a double value.</returns>
		[DispId(110)]
		double GetBendThickness(string SectionKey, string InstanceName, BendSide BendSide);

		/// <summary>
		/// Gets the count of bend machines in the current dataset.
		/// </summary>
		/// <returns>The number of bend machines.</returns>
		[DispId(120)]
		long CountBendMachine();

		/// <summary>
		/// Gets the bend machine name at the specified index.
		/// </summary>
		/// <param name="Index">The zero-based index of the bend machine.</param>
		/// <returns>The bend machine name at the specified index.</returns>
		[DispId(130)]
		string GetBendMachineByIndex(int Index);

		/// <summary>
		/// Gets the count of materials in the current dataset.
		/// </summary>
		/// <returns>The number of materials.</returns>
		[DispId(140)]
		long CountMaterial();

		/// <summary>
		/// Gets the material key at the specified index.
		/// </summary>
		/// <param name="Index">The zero-based index of the material.</param>
		/// <returns>The material key at the specified index.</returns>
		[DispId(150)]
		string GetMaterialKeyByIndex(int Index);

		/// <summary>
		/// Gets the material name at the specified index.
		/// </summary>
		/// <param name="Index">The zero-based index of the material.</param>
		/// <returns>The material name at the specified index.</returns>
		[DispId(160)]
		string GetMaterialNameByIndex(int Index);

		/// <summary>
		/// Saves all modified bend tables to the underlying storage system.
		/// </summary>
		[ComVisible(false)]
		void SaveTables();

		/// <summary>
		/// Gets the unit system used by the current dataset.
		/// </summary>
		/// <returns>The unit system.</returns>
		[ComVisible(false)]
		IUnitSystem GetUnitSystem();

		/// <summary>
		/// Determines whether a section has sides with the same length. Some section types may have sides with different lengths, requiring different bend allowance values for each side.
		/// </summary>
		/// <param name="SectionType">The section type to evaluate.</param>
		/// <returns> True if the section has sides with the same length; otherwise, false.</returns>
		[ComVisible(false)]
		bool SectionHasSameLengthSides(ISectionType SectionType);

		/// <summary>
		/// Determines whether the current data source is limited to editing one specific bend machine.
		/// </summary>
		/// <returns>True if only one specific machine is being edited; otherwise, false.</returns>
		[ComVisible(false)]
		bool IsEditingOneSpecificMachine();
	}
}
