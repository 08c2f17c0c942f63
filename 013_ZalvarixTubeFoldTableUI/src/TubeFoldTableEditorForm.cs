/*
 * Edits tube fold tables for each material in a dialog. A tree on the left lists qualities with
 * their materials, and the selected node decides which tables feed a grid of angle, radius and
 * value rows. DoInterface loads one table per material into a dictionary that every handler
 * shares, builds the tree and grid, then selects the first node, which fills the grid through
 * AfterSelect and RefreshFoldTableData. Grid edits and the add and remove buttons write into those
 * in-memory tables through the converter, using the chosen value method and converting display
 * units back first. The Ok handler saves every table and then the resource manager.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Linq;
using Solrozo.NetKernel.TranslationManager;
using Solrozo.NetKernel.UnitConverters;
using Solrozo.BaseUI.Utils;
using Solrozo.BaseUI.Factory;
using Solrozo.BaseUI.Component;
using Zalvarix.TubeFoldTable;
using Zalvarix.TubeFoldTableUI.Properties;

namespace Zalvarix.TubeFoldTableUI
{
  public partial class TubeFoldTableEditorForm : DevExpress.XtraEditors.XtraForm
  {
    public void SetShowInTaskbar(bool showIcon)
    {
      this.ShowInTaskbar = showIcon;
    }

    private IUnitManager _UnitManager;
    private IUnitSystem _UnitSystem;

    /// <summary>
    /// Set only by AfterSelect; its Tag is either an IQuality (root node) or an IMaterial (child
    /// node), which is what CurrentMaterial and CurrentQuality test with their casts.
    /// </summary>
    private TreeNode _TreeSelectedNode;
    private TreeView _MaterialTreeView;

    private GridListEditor _FactorDataGridListEditor;
    private IResourceManager _ResourceManager;
    private ITubeFoldTableManager _FoldTableManager;

    private ITubeFoldTableConverter _FoldTableConverter;
    private BindingList<FactorData> _FactorDataList;

    /// <summary>
    /// Holds one table per material, filled once in DoInterface; grid rows, edit handlers and
    /// buttons all read and write these same objects, so a material missing from this map makes the
    /// index lookups throw KeyNotFoundException.
    /// </summary>
    private IDictionary<IMaterial, ITubeFoldMaterialTable> _FoldMaterialTableList;

    /// <summary>
    /// Key of the selected value method; it is cast to BendFactorMethod for every converter call
    /// and unit conversion, so changing it changes how all rows are read and written.
    /// </summary>
    private Int64 _FactorValueType;

    public Int64 FactorValueType
    {
      get
      {
        return _FactorValueType;
      }
      set
      {
        // Refreshes only on a real change, so binding the same value again does not rebuild the
        // grid.
        if (_FactorValueType != value)
        {
          _FactorValueType = value;
          RefreshFoldTableData();
        }
      }
    }

    public IMaterial CurrentMaterial
    {
      get
      {
        // A quality node makes this null, because its Tag is not an IMaterial, so callers treat
        // null as "no single material selected".
        if (_TreeSelectedNode == null)
          return null;
        else
          return _TreeSelectedNode.Tag as IMaterial;
      }
    }

    public IQuality CurrentQuality
    {
      get
      {
        if (_TreeSelectedNode == null)
          return null;
        else
          return _TreeSelectedNode.Tag as IQuality;
      }
    }

    /// <summary>
    /// Constructeur.
    /// </summary>
    public TubeFoldTableEditorForm(string skinName, IResourceManager resourceManager)
    {
      // Must run first: DoInterface adds the tree and grid into panels created here.
      InitializeComponent();

      _ResourceManager = resourceManager;
      _UnitManager = new UnitManager();
      _UnitSystem = _ResourceManager.GetUnitSystem();

      _FoldTableManager = new TubeFoldTableManager();
      _FoldTableConverter = new TubeFoldTableConverter();
      _FactorDataList = new BindingList<FactorData>();
      _FoldMaterialTableList = new Dictionary<IMaterial, ITubeFoldMaterialTable>();

      GraphicStyleHelper.ApplyDialogBoxStyle(this, skinName, true);

      // Affichage, gestion traduction
      DoInterface();
    }

    /// <summary>
    /// Affichage, gestion traduction
    /// </summary>
    private void DoInterface()
    {
      GraphicStyleHelper.HelpFile = "ActTubes.chm";
      this.Icon = Resources.TubeFoldTableEditor;

      // Texte
      this.Text = Translate.Format("Zalvarix.TubeFoldTable", "11", "Edition table de pliage");
      this.BtnAddFactorDataValue.Text = Translate.Format("Zalvarix.TubeFoldTable", "3", "Ajouter une valeur de pliage");
      this.BtnAddAngle.Text = Translate.Format("Zalvarix.TubeFoldTable", "4", "Ajouter un angle");
      this.BtnAddRadius.Text = Translate.Format("Zalvarix.TubeFoldTable", "5", "Ajouter un rayon");
      this.BtnRemoveFactorData.Text = Translate.Format("Zalvarix.TubeFoldTable", "12", "Supprimer une valeur de pliage");

      this.BtnOk.Text = Translate.Format("Zalvarix.TubeFoldTable", "13", "Ok");
      this.BtnCancel.Text = Translate.Format("Zalvarix.TubeFoldTable", "14", "Annuler");

      // Dictionary.Add throws on a duplicate key, so each material returned by GetMaterialList
      // must be distinct.
      foreach (IMaterial material in _ResourceManager.GetMaterialList())
        _FoldMaterialTableList.Add(material, _FoldTableManager.GetTubeFoldMaterialTable(material));

      // Plage de sélection des valeurs
      var foldValueTypeList = new List<KeyValuePair<Int64, String>>(TubeFoldTableValueType.TubeFoldVaueTypeList);
      // Sets the field rather than the property, so no refresh runs before the grid editor exists;
      // the first listed method becomes the default.
      this._FactorValueType = foldValueTypeList.First().Key;
      ControlFactory.GetLabeledEnumSelector(foldValueTypeList, "FactorValueType", this.FactorValueTypeLabelPanel,
        Translate.Format("Zalvarix.TubeFoldTable", "15", "Signification des valeurs"), this.FactorValueTypePanel, this, "FactorValueType",
        null, null, false, DataSourceUpdateMode.OnPropertyChanged, null);

      _MaterialTreeView = new TreeView();
      _MaterialTreeView.HideSelection = false;
      _MaterialTreeView.AfterSelect += new TreeViewEventHandler(MaterialTreeView_AfterSelect);
      _MaterialTreeView.Anchor = AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Bottom | AnchorStyles.Top;
      _MaterialTreeView.Size = _MaterialTreeViewPanel.Size;
      _MaterialTreeViewPanel.Controls.Add(_MaterialTreeView);

      // Chargement treeView
      foreach (IQuality quality in _ResourceManager.GetQualityList())
      {
        TreeNode tn_quality = _MaterialTreeView.Nodes.Add(quality.Name);
        tn_quality.Tag = quality;

        // Epaisseurs
        foreach (IMaterial material in _ResourceManager.GetMaterialList().Where(ms => ms.Quality.Key == quality.Key).OrderBy(ms => ms.Thickness))
        {
          // Materials join their quality by Quality.Key and are sorted by Thickness, so a
          // quality's children appear thinnest first.
          TreeNode tn_thickness = tn_quality.Nodes.Add(material.ThicknessString);
          tn_thickness.Tag = material;
        }
      }

      this.BtnAddFactorDataValue.Text = Translate.Format("Zalvarix.TubeFoldTable", "3", "Ajouter une valeur de pliage");
      this.BtnRemoveFactorData.Text = Translate.Format("Zalvarix.TubeFoldTable", "12", "Supprimer une valeur de pliage");

      _FactorDataGridListEditor = new GridListEditor();
      _FactorDataGridListEditor.Dock = DockStyle.Fill;
      _FactorDataGridListEditorPanel.Controls.Add(_FactorDataGridListEditor);
      _FactorDataGridListEditor.IsFieldVisibleRequired += new EventHandler<IsFieldVisibleRequiredArgs>(_FactorDataGridListEditor_IsFieldVisibleRequired);
      _FactorDataGridListEditor.SetDataSource(_FactorDataList, _UnitSystem);

      // Selecting a node fires AfterSelect, which fills the grid, so this has to come after the
      // grid editor is set up above.
      if (_MaterialTreeView.Nodes.Count > 0)
        _MaterialTreeView.SelectedNode = _MaterialTreeView.Nodes[0];
    }

    private void _FactorDataGridListEditor_IsFieldVisibleRequired(object sender, IsFieldVisibleRequiredArgs e)
    {
      // With one material selected every row shares its thickness, so the column is hidden; a
      // quality view keeps it to tell the materials apart.
      if (e.PropertyName == "Thickness" && this.CurrentMaterial != null)
      {
        e.Visible = false;
      }
    }

    internal void RefreshFoldTableData()
    {
      // Clears then reloads: a material node loads its own table, a quality node loads the tables
      // of all its child materials, and no selection leaves the grid empty.
      _FactorDataList.Clear();

      if (this.CurrentMaterial != null)
      {
        AddFoldMaterialTableValueList(_FoldMaterialTableList[this.CurrentMaterial]);
      }
      else
      {
        if (_TreeSelectedNode != null)
        {
          foreach (var item in _TreeSelectedNode.Nodes)
          {
            IMaterial material = (item as TreeNode).Tag as IMaterial;
            AddFoldMaterialTableValueList(_FoldMaterialTableList[material]);
          }
        }
      }
      _FactorDataGridListEditor.SetDataSource(_FactorDataList, _UnitSystem);

      // Adding an angle or a radius needs a single material and at least one existing row.
      this.BtnAddAngle.Enabled = this.CurrentMaterial != null && _FactorDataList.Count > 0;
      this.BtnAddRadius.Enabled = this.CurrentMaterial != null && _FactorDataList.Count > 0;
    }

    private void AddFoldMaterialTableValueList(ITubeFoldMaterialTable tubeFoldMaterialTable)
    {
      foreach (var item in tubeFoldMaterialTable.FactorValueList)
      {
        // Each entry pairs an angle (Item1) with a radius (Item2); the stored value is read in the
        // chosen method and turned into display units.
        var value = _FoldTableConverter.GetValue(tubeFoldMaterialTable, (Zalvarix.BendFactorAlgorithm.BendFactorMethod)_FactorValueType, item.Item1, item.Item2);
        value = ConvertFactorValueToCorrectUnit(value, false);

        var thickness = tubeFoldMaterialTable.Material.Thickness;

        FactorData factorData = new FactorData(tubeFoldMaterialTable.Material, thickness, item.Item1, item.Item2, value);
        // Subscribed after construction, so building the row does not write back into the table.
        factorData.PropertyChanged += factorData_PropertyChanged;
        _FactorDataList.Add(factorData);
      }
    }

    private void factorData_PropertyChanged(object sender, PropertyChangedEventArgs e)
    {
      var factorData = (FactorData)sender;
      // Any property change writes the row's FactorValue back, converted from display units to the
      // stored unit, at the row's own angle and radius in its own material's table.
      var value = ConvertFactorValueToCorrectUnit(factorData.FactorValue, true);

      _FoldTableConverter.SetValue(_FoldMaterialTableList[factorData.Material], (Zalvarix.BendFactorAlgorithm.BendFactorMethod)_FactorValueType, factorData.Angle, factorData.Radius, value);
    }

    private Double ConvertFactorValueToCorrectUnit(Double factorValue, Boolean toMetric)
    {
      // Scales only when the unit system key is not METRIC and the method is one of the three
      // dimension methods, e.g. a stored 50.8 displays as 2 and an entered 2 is stored as 50.8;
      // other methods pass through unchanged.
      if (_UnitSystem.Key != "METRIC")
      {
        switch ((Zalvarix.BendFactorAlgorithm.BendFactorMethod)_FactorValueType)
        {
          case Zalvarix.BendFactorAlgorithm.BendFactorMethod.IntDim:
          case Zalvarix.BendFactorAlgorithm.BendFactorMethod.ExtDim:
          case Zalvarix.BendFactorAlgorithm.BendFactorMethod.MedDim:
            if (toMetric == false)
            {
              return (factorValue / 25.4);
            }
            else
            {
              return (factorValue * 25.4);
            }
          default:
            break;
        }
      }
      return factorValue;
    }

    private void MaterialTreeView_AfterSelect(Object sender, TreeViewEventArgs e)
    {
      _TreeSelectedNode = e.Node;

      // A material node shows its parent quality's text followed by its own thickness text; a
      // quality node shows its own text alone.
      this.MaterialLabel.Text = e.Node.Parent != null ? e.Node.Parent.Text + " " + e.Node.Text : e.Node.Text;

      RefreshFoldTableData();
    }

    private void BtnAddFactorData_Click(Object sender, EventArgs e)
    {
      // A material node gives one candidate and a quality node offers all its child materials; the
      // dialog reports the one chosen through its Material property.
      IList<IMaterial> materialList = new List<IMaterial>();
      if (this.CurrentMaterial != null)
      {
        materialList.Add(this.CurrentMaterial);
      }
      else if (this.CurrentQuality != null)
      {
        foreach (var item in _TreeSelectedNode.Nodes)
        {
          IMaterial material = (item as TreeNode).Tag as IMaterial;
          materialList.Add(material);
        }
      }


      if (materialList.Count > 0)
      {
        using (TubeFactorDataEditorForm tubeFactorDataEditorForm = new TubeFactorDataEditorForm(false, false, materialList, _UnitManager, _UnitSystem, (Zalvarix.BendFactorAlgorithm.BendFactorMethod)_FactorValueType))
        {
          if (tubeFactorDataEditorForm.ShowDialog() == DialogResult.OK)
          {
            ITubeFoldMaterialTable foldTableMaterial = _FoldMaterialTableList[tubeFactorDataEditorForm.Material];
            // An angle and radius pair already present in the chosen material's table is rejected
            // with an error, and nothing is added.
            if (foldTableMaterial.ExistFactorValue(tubeFactorDataEditorForm.Angle, tubeFactorDataEditorForm.Radius))
            {
              MessageBoxEx.ShowError(Translate.Format("Zalvarix.TubeFoldTable", "16", "Ces donnees angle et rayon existent deja"));
              return;
            }

            var itz = _FoldMaterialTableList[tubeFactorDataEditorForm.Material].Material.Thickness;

            FactorData factorData = new FactorData(tubeFactorDataEditorForm.Material, itz, tubeFactorDataEditorForm.Angle, tubeFactorDataEditorForm.Radius, tubeFactorDataEditorForm.FactorValue);
            _FactorDataList.Add(factorData);

            factorData.PropertyChanged += factorData_PropertyChanged;

            _FoldTableConverter.SetValue(foldTableMaterial, (Zalvarix.BendFactorAlgorithm.BendFactorMethod)_FactorValueType, factorData.Angle, factorData.Radius, factorData.FactorValue);

            // Rebuilds every row from the tables, so the grid shows what the table now holds for
            // the current selection.
            RefreshFoldTableData();
          }
        }
      }
    }

    private void BtnAddAngle_Click(Object sender, EventArgs e)
    {
      if (this.CurrentMaterial != null)
      {
        // The two flags make the dialog ask for an angle only; the new angle goes into the current
        // material's table, and the refresh shows the resulting rows.
        using (TubeFactorDataEditorForm tubeFactorDataEditorForm = new TubeFactorDataEditorForm(true, false, null, _UnitManager, _UnitSystem, (Zalvarix.BendFactorAlgorithm.BendFactorMethod)99))
        {
          if (tubeFactorDataEditorForm.ShowDialog() == DialogResult.OK)
          {
            _FoldMaterialTableList[this.CurrentMaterial].AddAngle(tubeFactorDataEditorForm.Angle);
            RefreshFoldTableData();
          }
        }
      }
    }

    private void BtnAddRadius_Click(Object sender, EventArgs e)
    {
      if (this.CurrentMaterial != null)
      {
        // Works like adding an angle, with the flags swapped so the dialog asks for a radius only.
        using (TubeFactorDataEditorForm tubeFactorDataEditorForm = new TubeFactorDataEditorForm(false, true, null, _UnitManager, _UnitSystem, (Zalvarix.BendFactorAlgorithm.BendFactorMethod)99))
        {
          if (tubeFactorDataEditorForm.ShowDialog() == DialogResult.OK)
          {
            _FoldMaterialTableList[this.CurrentMaterial].AddRadius(tubeFactorDataEditorForm.Radius);
            RefreshFoldTableData();
          }
        }
      }
    }

    private void BtnRemoveFactorData_Click(Object sender, EventArgs e)
    {
      // Each selected row carries its own material, so removal also works in quality views; the
      // tables are updated before the grid rows are deleted.
      foreach (FactorData factorData in _FactorDataGridListEditor.GetSelectedItemList<FactorData>())
      {
        _FoldMaterialTableList[factorData.Material].RemoveFactorValue(factorData.Angle, factorData.Radius);
      }
      _FactorDataGridListEditor.DeleteSelectedRows();
    }

    private void BtnOk_Click(Object sender, EventArgs e)
    {
      // Saves every material table, edited or not, and then the resource manager.
      foreach (ITubeFoldMaterialTable foldTableMaterial in _FoldMaterialTableList.Values)
      {
        foldTableMaterial.Save();
      }
      _ResourceManager.Save();
    }
  }
}
