using Solrozo.NetKernel.UnitConverters;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace Zalvarix.TubeBendTable
{
	/// <summary>
	/// Defines the contract for section and material management.
	/// </summary>
	[ComVisible(true)]
	[Guid("FFE6CE35-3E11-44CA-BB3A-F4BD9692FE53")]
	public interface IResourceManager
	{
		/// <summary>
		/// Loads all section types and their available instances.
		/// </summary>
		/// <returns>A dictionary mapping section types to their available instances.</returns>
		[DispId(100)]
		IDictionary<ISectionType, IList<ISectionInstance>> LoadSections();

		/// <summary>
		/// Loads all available materials.
		/// </summary>
		/// <returns>A list of bending materials.</returns>
		[DispId(110)]
		IList<IMaterial> LoadMaterials();

		/// <summary>
		/// Gets the unit system used by the current resource manager.
		/// </summary>
		/// <returns>The unit system.</returns>
		[ComVisible(false)]
		IUnitSystem GetUnitSystem();

		/// <summary>
		/// Determines whether a section type has sides with the same length. Some section types may have sides with different lengths, requiring different bend allowance values for each side.
		/// </summary>
		/// <param name="SectionType">The section type to evaluate.</param>
		/// <returns>True if the section has sides with the same length; otherwise, false.</returns>
		[ComVisible(false)]
		bool SectionHasSameLengthSides(ISectionType SectionType);

		/// <summary>
		/// Saves the current section, material and computation data.
		/// </summary>
		/// <param name="Save">The data structure containing the tables data to be saved.</param>
		[ComVisible(false)]
		void SaveTables(TubeBendTableSave Save);

		/// <summary>
		/// Loads the saved tables.
		/// </summary>
		/// <returns>The saved tables data.</returns>
		[ComVisible(false)]
		TubeBendTableSave LoadSavedTables();

		/// <summary>
		/// Determines whether the current data source is limited to editing one specific bend machine.
		/// </summary>
		/// <returns>True if only one specific machine is being edited; otherwise, false.</returns>
		[ComVisible(false)]
		bool IsEditingOneSpecificMachine();
	}
}
