/*
 * Edits bend-factor tables through IDataManager, one table per bend machine, material and section
 * instance. A tree of section, instance and material nodes picks the table, and the machine comes
 * from a selector or, in single-machine mode, a fixed label. Changing ComputingMethod, BendMachine
 * or the tree selection calls RefreshBendTableData, which rebuilds the display lists and shows one
 * of two grids. Values go to the data manager through BendFactorConverter.ToKAnsi and come back
 * through FromKAnsi, with length-based methods also scaled by the unit system. Grid edits are
 * written to the data manager at once; the OK button then calls SaveTables.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Zalvarix.TubeBendTable;
using Solrozo.BaseUI.Component;
using Solrozo.BaseUI.Factory;
using Solrozo.BaseUI.Utils;
using Zalvarix.BendFactorAlgorithm;
using Solrozo.NetKernel.UnitConverters;
using Zalvarix.TubeBendTableUI.Properties;
using Solrozo.NetKernel;

namespace Zalvarix.TubeBendTableUI
{
	public partial class TubeBendTableEditorForm : DevExpress.XtraEditors.XtraForm
	{
		#region Declarations

		/// <summary>
		/// Used by ApplySystemUnitToFactor and handed to the grids and the new-entry dialog so
		/// displayed lengths follow the data manager's unit system.
		/// </summary>
		IUnitManager _UnitManager;
		IUnitSystem _UnitSystem;

		IDataManager _DataManager;
		/// <summary>
		/// Display copies of the current table, rebuilt on every refresh; their counts decide
		/// whether Delete Entry is enabled.
		/// </summary>
		BindingList<BendSimpleEntry> _BendSimpleEntries;
		BindingList<BendDoubleEntry> _BendDoubleEntries;

		/// <summary>
		/// Set only by AfterSelect and null before the first selection; CurrentSection,
		/// CurrentInstance and CurrentMaterial are all derived from it.
		/// </summary>
		TreeNode _TreeSelectedNode;
		TreeView _SectionTreeView;

		GridListEditor _SingleValueEntryGrid;
		GridListEditor _DoubleValueEntryGrid;

		private BendFactorMethod _ComputingMethod { get; set; }
		/// <summary>
		/// The setter refreshes the grid so displayed factors are reconverted for the new method.
		/// </summary>
		public BendFactorMethod ComputingMethod
		{
			get => _ComputingMethod;
			set
			{
				_ComputingMethod = value;
				RefreshBendTableData();
			}
		}

		private string _bendMachine;
		/// <summary>
		/// The setter refreshes the grid because the table key includes the machine.
		/// </summary>
		public string BendMachine
		{
			get => _bendMachine;
			set
			{
				_bendMachine = value;
				RefreshBendTableData();
			}
		}

		#endregion // Declarations

		#region LifeCycle

		public TubeBendTableEditorForm(string skinName, IDataManager dataManager)
		{
			InitializeComponent();

			_DataManager = dataManager;

			_UnitManager = new UnitManager();
			_UnitSystem = _DataManager.GetUnitSystem();

			// The lists must exist before DoInterface, because setting BendMachine there runs
			// RefreshBendTableData, which clears them and reads their counts.
			_BendSimpleEntries = new BindingList<BendSimpleEntry>();
			_BendDoubleEntries = new BindingList<BendDoubleEntry>();

			GraphicStyleHelper.ApplyDialogBoxStyle(this, skinName, true);
			DoInterface();
		}

		public void SetShowInTaskbar(bool showIcon)
		{
			ShowInTaskbar = showIcon;
		}

		#endregion // LifeCycle

		#region UI

		/// <summary>
		/// Order matters here: BendMachine is assigned before the tree and grids exist, which works
		/// only because no node is selected yet, so that refresh just updates the buttons.
		/// </summary>
		private void DoInterface()
		{
			GraphicStyleHelper.HelpFile = "ActTubes.chm";
			Icon = Resources.TubeBendTableEditor;
			Text = Solrozo.NetKernel.TranslationManager.Translate.Format("Zalvarix.TubeBendTable", "29", "Bend table editor");  

			// In single-machine mode the machine cannot be added or removed, so those buttons are
			// hidden and the machine is shown as a plain label below.
			if (_DataManager.IsEditingOneSpecificMachine())
			{
				BtnAddBendMachine.Visible = false;
				BtnDeleteBendMachine.Visible = false;
			}
			else
			{
				BtnAddBendMachine.Text = Solrozo.NetKernel.TranslationManager.Translate.Format("Zalvarix.TubeBendTable", "30", "Add Bend Machine");  
				BtnDeleteBendMachine.Text = Solrozo.NetKernel.TranslationManager.Translate.Format("Zalvarix.TubeBendTable", "32", "Delete Bend Machine");  
			}
			BtnAddEntry.Text = Solrozo.NetKernel.TranslationManager.Translate.Format("Zalvarix.TubeBendTable", "31", "Add Entry");  
			BtnDeleteEntry.Text = Solrozo.NetKernel.TranslationManager.Translate.Format("Zalvarix.TubeBendTable", "33", "Delete Entry");  
			BtnOk.Text = Solrozo.NetKernel.TranslationManager.Translate.Format("Zalvarix.TubeBendTable", "16", "Ok");  
			BtnCancel.Text = Solrozo.NetKernel.TranslationManager.Translate.Format("Zalvarix.TubeBendTable", "17", "Cancel");  

			ControlFactory.GetLabeledEnumSelector(_DataManager.GetComputingMethodList(), "ComputingMethod", ComputingMethodLabelPanel, Solrozo.NetKernel.TranslationManager.Translate.Format("Zalvarix.TubeBendTable", "34", "Select a method"),  ComputingMethodTypePanel, this, "ComputingMethod");

			// Takes the first machine key, or null when there are none; a null machine keeps the
			// entry buttons disabled.
			BendMachine = _DataManager.GetBendMachines().Keys.FirstOrDefault();
			if (_DataManager.IsEditingOneSpecificMachine())
				ControlFactory.GetLabel(BendMachine, BendMachineLabelPanel);
			else
				ControlFactory.GetLabeledEnumSelector(_DataManager.GetBendMachines(), "BendMachine", BendMachineLabelPanel, Solrozo.NetKernel.TranslationManager.Translate.Format("Zalvarix.TubeBendTable", "35", "Bend machine"),  BendMachineDropdownPanel, this, "BendMachine");

			_SectionTreeView = new TreeView();
			_SectionTreeView.HideSelection = false;
			_SectionTreeView.AfterSelect += SectionTreeView_AfterSelect;
			_SectionTreeView.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Top;
			_SectionTreeView.Size = _MaterialTreeViewPanel.Size;

			_MaterialTreeViewPanel.Controls.Add(_SectionTreeView);


			// Builds a three-level tree: section, then its instances, then every material under
			// each instance. Each Tag holds the object, and the Current* properties read these
			// back by walking Parent links.
			foreach (ISectionType section in _DataManager.GetSectionInstances().Keys)
			{
				TreeNode sectionNode = _SectionTreeView.Nodes.Add(section.Name);
				sectionNode.Tag = section;

				foreach (ISectionInstance instance in _DataManager.GetSectionInstances()[section])
				{
					TreeNode instanceNode = sectionNode.Nodes.Add(instance.Name);
					instanceNode.Tag = instance;

					foreach (IMaterial material in _DataManager.GetMaterialList())
					{
						TreeNode materialNode = instanceNode.Nodes.Add(material.Name);
						materialNode.Tag = material;
					}
				}
			}

			// Both grids are created once and reused; RefreshBendTableData puts whichever fits the
			// section into the panel.
			_SingleValueEntryGrid = new GridListEditor();
			_SingleValueEntryGrid.Dock = DockStyle.Fill;

			_DoubleValueEntryGrid = new GridListEditor();
			_DoubleValueEntryGrid.Dock = DockStyle.Fill;

			if (_SectionTreeView.Nodes.Count > 0)
				_SectionTreeView.SelectedNode = _SectionTreeView.Nodes[0];

			RefreshBendTableData();
		}

		private void SectionTreeView_AfterSelect(object sender, TreeViewEventArgs e)
		{
			_TreeSelectedNode = e.Node;
			RefreshBendTableData();
		}

		#endregion // UI

		#region DataManager

		/// <summary>
		/// Adds the entry to the table for the current machine, material and instance.
		/// </summary>
		private void AddEntry(IBendEntry entry)
		{
			// Get table
			_DataManager.AddEntry(GetTableKey(), entry);
		}

		#endregion // DataManager

		#region UIHelper

		/// <summary>
		/// A grid is shown only when a material node is selected and a machine is set; otherwise
		/// the panel stays empty. Sections with same-length sides get the single-value grid, others
		/// the double-value grid.
		/// </summary>
		internal void RefreshBendTableData()
		{
			_BendSimpleEntries.Clear();
			_BendDoubleEntries.Clear();
			_BendEntryGridPanel.Controls.Clear();

			if (SelectedNodeIsMaterial() && (BendMachine != null))
			{
				if (_DataManager.SectionHasSameLengthSides(CurrentSection))
				{
					_BendSimpleEntries = FormatSimpleEntry(GetCurrentEntryTable());
					_SingleValueEntryGrid.SetDataSource(_BendSimpleEntries, _UnitSystem);
					_BendEntryGridPanel.Controls.Add(_SingleValueEntryGrid);
				}
				else
				{
					_BendDoubleEntries = FormatDoubleEntry(GetCurrentEntryTable());
					_DoubleValueEntryGrid.SetDataSource(_BendDoubleEntries, _UnitSystem);
					_BendEntryGridPanel.Controls.Add(_DoubleValueEntryGrid);
				}
			}

			UpdateButtonsEnabledProperty();
		}

		/// <summary>
		/// Each stored entry is cast to BendSimpleEntry and copied with its factor converted from
		/// the stored form to the current method, using the long-side thickness, then scaled for
		/// display. The copy's PropertyChanged writes edits back.
		/// </summary>
		internal BindingList<BendSimpleEntry> FormatSimpleEntry(IEnumerable<IBendEntry> entries)
		{
			BindingList<BendSimpleEntry> bendSimpleEntries = new BindingList<BendSimpleEntry>();
			foreach (IBendEntry bendEntry in entries)
			{
				BendSimpleEntry entry = bendEntry as BendSimpleEntry;
				BendSimpleEntry bendSimpleEntry = new BendSimpleEntry(entry.Angle, entry.Radius, ApplySystemUnitToFactor(BendFactorConverter.FromKAnsi(entry.Angle, entry.Radius, entry.BendFactor, CurrentInstance.LongSideBendThickness, this.ComputingMethod), false));
				bendSimpleEntry.PropertyChanged += BendSimpleEntry_PropertyChanged;
				bendSimpleEntries.Add(bendSimpleEntry);
			}

			return bendSimpleEntries;
		}

		/// <summary>
		/// Like FormatSimpleEntry, but the long factor is converted with the long-side thickness
		/// and the short factor with the short-side thickness.
		/// </summary>
		internal BindingList<BendDoubleEntry> FormatDoubleEntry(IEnumerable<IBendEntry> entries)
		{
			BindingList<BendDoubleEntry> bendDoubleEntries = new BindingList<BendDoubleEntry>();
			foreach (IBendEntry bendEntry in entries)
			{
				BendDoubleEntry entry = bendEntry as BendDoubleEntry;
				BendDoubleEntry bendSimpleEntry = new BendDoubleEntry
					   (  entry.Angle,
						  entry.Radius,
						  ApplySystemUnitToFactor(BendFactorConverter.FromKAnsi(entry.Angle, entry.Radius, entry.BendFactorLong, CurrentInstance.LongSideBendThickness, this.ComputingMethod), false),
						  ApplySystemUnitToFactor(BendFactorConverter.FromKAnsi(entry.Angle, entry.Radius, entry.BendFactorShort, CurrentInstance.ShortSideBendThickness, this.ComputingMethod), false));
				bendSimpleEntry.PropertyChanged += BendDoubleEntry_PropertyChanged;
				bendDoubleEntries.Add(bendSimpleEntry);
			}

			return bendDoubleEntries;
		}

		internal void UpdateButtonsEnabledProperty()
		{
			// Entries can be added only when a real table is addressed, which needs a material
			// node and a machine.
			BtnAddEntry.Enabled = SelectedNodeIsMaterial() && (BendMachine != null);
			BtnDeleteEntry.Enabled = BtnAddEntry.Enabled && (_BendSimpleEntries.Count > 0 || _BendDoubleEntries.Count > 0);

			// Removing a machine only needs at least one machine to exist.
			BtnDeleteBendMachine.Enabled = _DataManager.GetBendMachines().Count > 0;
		}

		/// <summary>
		/// If the machine being deleted is the current one, the selection is moved first; then the
		/// selector is rebuilt from the updated machine list and the grid refreshed.
		/// </summary>
		private void BtnDeleteBendMachine_Click(object sender, EventArgs e)
		{
			using (DeleteBendMachineForm form = new DeleteBendMachineForm(_DataManager.GetBendMachines()))
			{
				if (form.ShowDialog() == DialogResult.OK)
				{
					if (BendMachine.Equals(form.MachineToDelete))
						BendMachine = _DataManager.GetBendMachines().Values.FirstOrDefault(machine => machine != BendMachine);

					_DataManager.DeleteBendMachine(form.MachineToDelete);
					ControlFactory.GetLabeledEnumSelector(_DataManager.GetBendMachines(), "BendMachine", BendMachineLabelPanel, Solrozo.NetKernel.TranslationManager.Translate.Format("Zalvarix.TubeBendTable", "35", "Bend machine"),  BendMachineDropdownPanel, this, "BendMachine");

					RefreshBendTableData();
				}
			}
		}

		/// <summary>
		/// Adds the machine, optionally copies another machine's entries into it, selects it, and
		/// rebuilds the selector so the new machine appears.
		/// </summary>
		private void BtnAddBendMachine_Click(object sender, EventArgs e)
		{
			using (NewBendMachineForm form = new NewBendMachineForm(_DataManager.GetBendMachines()))
			{
				if (form.ShowDialog() == DialogResult.OK)
				{
					_DataManager.AddBendMachine(form.NewBendMachine);

					if (form.CopyFromOtherMachine)
						_DataManager.CopyBendMachineEntries(form.MachineToCopy, form.NewBendMachine);

					BendMachine = form.NewBendMachine;
					ControlFactory.GetLabeledEnumSelector(_DataManager.GetBendMachines(), "BendMachine", BendMachineLabelPanel, Solrozo.NetKernel.TranslationManager.Translate.Format("Zalvarix.TubeBendTable", "35", "Bend machine"),  BendMachineDropdownPanel, this, "BendMachine");
					RefreshBendTableData();
				}
			}
		}

		private void BtnAddEntry_Click(object sender, EventArgs e)
		{
			// The dialog is told whether the single-value grid is showing, so it asks for one or
			// two factors.
			using (NewBendEntryForm addEntryForm = new NewBendEntryForm(_BendEntryGridPanel.Controls.Contains(_SingleValueEntryGrid), _UnitManager, _UnitSystem, this._ComputingMethod))
			{
				if (addEntryForm.ShowDialog() == DialogResult.OK)
				{
					// Duplicates are rejected before conversion: an entry with exactly equal angle
					// and radius doubles already in the current table blocks the add.
					if (ExistEntry(addEntryForm.Angle, addEntryForm.Radius))
					{
						MessageBoxEx.ShowError(Solrozo.NetKernel.TranslationManager.Translate.Format("Zalvarix.TubeBendTable", "36", "Another entry already has the same Angle and Radius.")); 
						return;
					}

					IBendEntry entry = null;

					// The entry type follows the grid currently in the panel, which
					// RefreshBendTableData chose from the section's side lengths.
					bool isSingleEntry = _BendEntryGridPanel.Controls.Contains(_SingleValueEntryGrid);

					if (isSingleEntry)
					{
						double bendFactor = 0.0;
						bendFactor = BendFactorConverter.ToKAnsi(addEntryForm.Angle, addEntryForm.Radius, addEntryForm.BendValueShortSide, CurrentInstance.ShortSideBendThickness, this.ComputingMethod);
						entry = new BendSimpleEntry(addEntryForm.Angle, addEntryForm.Radius, bendFactor);
					}
					else
					{
						double bendFactorLongSide = 0.0;
						double bendFactorShortSide = 0.0;
						bendFactorLongSide = BendFactorConverter.ToKAnsi(addEntryForm.Angle, addEntryForm.Radius, addEntryForm.BendValueLongSide, CurrentInstance.LongSideBendThickness, this.ComputingMethod);
						bendFactorShortSide = BendFactorConverter.ToKAnsi(addEntryForm.Angle, addEntryForm.Radius, addEntryForm.BendValueShortSide, CurrentInstance.ShortSideBendThickness, this.ComputingMethod);
						entry = new BendDoubleEntry(addEntryForm.Angle, addEntryForm.Radius, bendFactorLongSide, bendFactorShortSide);
					}

					AddEntry(entry);
					RefreshBendTableData();
				}
			}
		}

		/// <summary>
		/// Deletes each selected row from the current table, then rebuilds the grid from the data
		/// manager.
		/// </summary>
		private void BtnDeleteEntry_Click(object sender, EventArgs e)
		{
			foreach (IBendEntry item in CurrentGridEditor.GetSelectedItemList<IBendEntry>())
				_DataManager.DeleteEntry(GetTableKey(), item);

			RefreshBendTableData();
		}

		#endregion

		#region Helpers

		/// <summary>
		/// Compares the exact runtime type of the Tag, so a derived type does not count as a match.
		/// </summary>
		private bool SelectedNodeIsMaterial()
		{
			if (_TreeSelectedNode == null)
				return false;

			return _TreeSelectedNode.Tag.GetType() == typeof(Material);
		}

		private bool SelectedNodeIsInstance()
		{
			if (_TreeSelectedNode == null)
				return false;

			return _TreeSelectedNode.Tag.GetType() == typeof(SectionInstance);
		}

		private bool SelectedNodeIsSection()
		{
			if (_TreeSelectedNode == null)
				return false;

			return _TreeSelectedNode.Tag.GetType() == typeof(SectionType);
		}

		/// <summary>
		/// Uses the same side-length rule as RefreshBendTableData, so it returns the grid that is
		/// showing; null when nothing is selected.
		/// </summary>
		private GridListEditor CurrentGridEditor
		{
			get
			{
				if (CurrentSection == null)
					return null;

				if (_DataManager.SectionHasSameLengthSides(CurrentSection))
					return _SingleValueEntryGrid;
				else
					return _DoubleValueEntryGrid;
			}
		}

		/// <summary>
		/// Walks up from the selected node to the section level; this depends on the fixed depth of
		/// the tree built in DoInterface.
		/// </summary>
		private ISectionType CurrentSection
		{
			get
			{
				if (SelectedNodeIsMaterial()) return (ISectionType) _TreeSelectedNode.Parent.Parent.Tag;
				if (SelectedNodeIsInstance()) return (ISectionType) _TreeSelectedNode.Parent.Tag;
				if (SelectedNodeIsSection()) return (ISectionType) _TreeSelectedNode.Tag;
				return null;
			}
		}

		/// <summary>
		/// Null for a section node, since an instance exists only at the second and third levels.
		/// </summary>
		private ISectionInstance CurrentInstance
		{
			get
			{
				if (SelectedNodeIsMaterial()) return (ISectionInstance) _TreeSelectedNode.Parent.Tag;
				if (SelectedNodeIsInstance()) return (ISectionInstance) _TreeSelectedNode.Tag;
				return null;
			}
		}

		private IMaterial CurrentMaterial
		{
			get
			{
				if (SelectedNodeIsMaterial()) return (IMaterial) _TreeSelectedNode.Tag;
				return null;
			}
		}

		private IEnumerable<IBendEntry> GetCurrentEntryTable()
		{
			return _DataManager.GetEntryTable(GetTableKey());
		}

		/// <summary>
		/// The key combines machine, material and instance; material is null unless a material node
		/// is selected.
		/// </summary>
		private IBendTableKey GetTableKey()
		{
			return _DataManager.GetKey(BendMachine, CurrentMaterial, CurrentInstance);
		}

		/// <summary>
		/// Return true if there is one entry with the same angle and radius in the current table
		/// </summary>
		/// <param name="angle"></param>
		/// <param name="radius"></param>
		/// <returns></returns>
		private bool ExistEntry(double angle, double radius)
		{
			// Uses exact double equality, so 90 and 90.0000001 are distinct entries.
			return GetCurrentEntryTable().Any(entry => 
				entry.Angle == angle && 
				entry.Radius == radius);
		}

		/// <summary>
		/// Any property change on a row converts its displayed factor back to native units and the
		/// stored form, using the short-side thickness, and writes it by angle and radius.
		/// </summary>
		private void BendSimpleEntry_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			BendSimpleEntry entry = (BendSimpleEntry)sender;
			double bendFactor = BendFactorConverter.ToKAnsi(entry.Angle, entry.Radius, ApplySystemUnitToFactor(entry.BendFactor, true), CurrentInstance.ShortSideBendThickness, this.ComputingMethod);
			_DataManager.SetBendFactor(GetTableKey(), entry.Angle, entry.Radius, bendFactor);
		}

		/// <summary>
		/// Both factors are rewritten on any change, each with its own side's thickness, keyed by
		/// the row's angle and radius.
		/// </summary>
		private void BendDoubleEntry_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			BendDoubleEntry entry = (BendDoubleEntry)sender;
			double bendFactorLong = BendFactorConverter.ToKAnsi(entry.Angle, entry.Radius, ApplySystemUnitToFactor(entry.BendFactorLong, true), CurrentInstance.LongSideBendThickness, this.ComputingMethod);
			double bendFactorShort = BendFactorConverter.ToKAnsi(entry.Angle, entry.Radius, ApplySystemUnitToFactor(entry.BendFactorShort, true), CurrentInstance.ShortSideBendThickness, this.ComputingMethod);
			_DataManager.SetBendFactor(GetTableKey(), entry.Angle, entry.Radius, bendFactorLong, bendFactorShort);
		}

		/// <summary>
		/// Saves every table through the data manager before closing; Cancel has no handler in this
		/// form, so it does not call SaveTables.
		/// </summary>
		private void BtnOk_Click(object sender, EventArgs e)
		{
			_DataManager.SaveTables();

			DialogResult = DialogResult.OK;
			Close();
		}

		/// <summary>
		/// Only the IntDim, MedDim and ExtDim methods are scaled by the LENGTH converter; other
		/// methods pass through unchanged. With a Scale of 10, a stored 5 displays as 0.5, and an
		/// edited 0.5 is stored as 5 again.
		/// </summary>
		private double ApplySystemUnitToFactor(double bendFactor, bool toNativeUnit)
		{
			IUnitSystemConverter unitManager;

			switch (_ComputingMethod)
			{
				case BendFactorMethod.IntDim:
				case BendFactorMethod.MedDim:
				case BendFactorMethod.ExtDim:
					_UnitManager.TryGetUnitSystemConverter(_UnitSystem, _UnitManager.GetUnitConverter("LENGTH"), out unitManager);
					bendFactor = toNativeUnit ? bendFactor * unitManager.Scale : bendFactor / unitManager.Scale;
					break;
			}

			return bendFactor;
		}

		#endregion // Fin

	}
}
