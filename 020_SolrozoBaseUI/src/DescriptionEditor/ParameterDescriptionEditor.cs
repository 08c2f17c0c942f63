using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Solrozo.BaseUI.Component;
using Solrozo.BaseUI.EOMCustomisation;
using Solrozo.NetKernel.TranslationManager;
using Solrozo.NetKernel.UnitConverters;

namespace Solrozo.BaseUI.DescriptionEditor
{
    /// <summary>
    /// Interactua amb l'edició de la description d'un paràmetre 
    /// </summary>
    public partial class ParameterDescriptionEditor : DevExpress.XtraEditors.XtraUserControl, IParameterDescriptionEditor
    {
        #region Variables

        private System.ComponentModel.BindingList<ParameterDescription> _ParameterDescriptionList; // Descripció dels paràmetres configurables
        private List<ParameterDescription> _ParameterDescriptionDeleteList; // Descripció dels paràmetres a esborrar
        private IUnitSystem _UnitSystem; // Sistema d'unitats
        private GridListEditor _GridListEditor; // Edició en Grid dels paràmetres
        private IEnumerable<KeyValuePair<string, KeyValuePair<string, string>>> _LinkList; // Liste des liens
        private IEnumerable<KeyValuePair<string, string>> _UnitConverterList = null; // Liste des convertisseurs d'unité

        #endregion Variables

        #region Constructeur

        /// <summary>
        /// Inicialitza una nova instància de la classe <see cref="ParameterDescriptionEditor"/>.
        /// </summary>
        public ParameterDescriptionEditor()
        {
            InitializeComponent();
        }

        #endregion Constructeur

        #region Proprietats

        /// <summary>
        /// Descripció dels paràmetres configurables.
        /// </summary>
        public IEnumerable<IParameterDescription> ParameterDescriptionList
        {
            get
            {
                foreach (ParameterDescription parameter in _ParameterDescriptionList)
                {
                    yield return parameter;
                }
            }
        }

        /// <summary>
        /// Descripció dels paràmetres a esborrar.
        /// </summary>
        public IEnumerable<IParameterDescription> ParameterDescriptionDeleteList
        {
            get
            {
                foreach (ParameterDescription parameter in _ParameterDescriptionDeleteList)
                {
                    yield return parameter;
                }
            }
        }

        #endregion Proprietats

        #region Methodes

        /// <summary>
        /// Vérifie que l'ensemble des paramètres est correct.
        /// </summary>
        /// <returns>True si les paramètres sont tous corrects, false sinon.</returns>
        public bool IsValid()
        {
            ValidateChildren();
            return VerifyKeyUnicity();
        }

        /// <summary>
        /// Initialise l'editeur de description des parametres
        /// </summary>
        /// <param name="unitSystem">Système d'unités</param>
        /// <param name="LinkList">Liste des liens</param>
        /// <param name="unitConverterList">Liste des convertisseurs d'unité</param>
        /// <param name="ParameterDescriptionList">Liste des paramètres</param>
        public void Init(IUnitSystem unitSystem, IEnumerable<KeyValuePair<string, KeyValuePair<string, string>>> LinkList, IEnumerable<KeyValuePair<string, string>> unitConverterList, IEnumerable<ParameterDescription> ParameterDescriptionList)
        {
            _UnitSystem = unitSystem;
            _LinkList = LinkList;
            _UnitConverterList = unitConverterList;

            _ParameterDescriptionDeleteList = new List<ParameterDescription>();
            _ParameterDescriptionList = new System.ComponentModel.BindingList<ParameterDescription>();
            if (ParameterDescriptionList != null)
            {
                foreach (ParameterDescription parameter in ParameterDescriptionList)
                    _ParameterDescriptionList.Add(parameter);
            }

            DoInterface();
        }

        /// <summary>
        /// Do the interface 
        /// </summary>
        private void DoInterface()
        {
            BtnAddRow.Text = Translate.Format("Solrozo.NetTools", "16", "Ajouter");
            BtnDelRow.Text = Translate.Format("Solrozo.NetTools", "17", "Supprimer");

            _GridListEditor = new GridListEditor();
            _GridListEditor.Dock = DockStyle.Fill;
            GridPanel.Controls.Add(_GridListEditor);
            _GridListEditor.LookupDataRequired += GridListEditor_LookupDataRequired;
            _GridListEditor.LookupExDataRequired += GridListEditor_LookupExDataRequired;
            _GridListEditor.LongLookupDataRequired += GridListEditor_LongLookupDataRequired;
            _GridListEditor.DrawCellInfoRequired += GridListEditor_DrawCellInfoRequired;
            _GridListEditor.IsCellEditableRequired += GridListEditor_IsCellEditableRequired;
            _GridListEditor.SetDataSource(_ParameterDescriptionList, _UnitSystem);
        }

        /// <summary>
        /// Ajoute un nouveau paramètre.
        /// </summary>
        /// <param name="sender">Object envoyeur de l'evenement.</param>
        /// <param name="e">Evenement.</param>
        private void BtnAddRow_Click(object sender, EventArgs e)
        {
            ParameterDescription parameter = new ParameterDescription(_UnitSystem, true);

            // Ajout à la liste
            _ParameterDescriptionList.Add(parameter);
            _GridListEditor.SelectItem(parameter);

            // Pas de retour possible : j'ouvre l'éditeur pour la nom de la colonne, ce qui me permet de tout changer.
            _GridListEditor.ShowEditor(nameof(ParameterDescription.Name));
        }

        /// <summary>
        /// Supprime le(s) paramètre(s) selectionné(s).
        /// </summary>
        /// <param name="sender">Object envoyeur de l'evenement.</param>
        /// <param name="e">Evenement.</param>
        private void BtnDelRow_Click(object sender, EventArgs e)
        {
            // Suppresion des instance de la liste de travail
            foreach (ParameterDescription parameter in _GridListEditor.GetSelectedItemList<ParameterDescription>())
            {
                _ParameterDescriptionList.Remove(parameter);
                if (!parameter.ToCreate)
                    _ParameterDescriptionDeleteList.Add(parameter);
            }
        }

        private void GridListEditor_IsCellEditableRequired(object sender, Solrozo.BaseUI.Component.IsCellEditableRequiredArgs e)
        {
            e.Editable = IsEditable(e.Data as IParameterDescription, e.PropertyName);
        }

        private void GridListEditor_DrawCellInfoRequired(object sender, DrawCellInfoRequiredArgs e)
        {
            // Couleurs en fonction de la modification
            if (!IsEditable(e.Data as IParameterDescription, e.PropertyName))
                e.BackColor = EOMCustomisation.EOMCustomisation.GridControlCellReadOnlyBackColor;
        }

        /// <summary>
        /// Retourne la liste des unité en fonction de la propriété passée en paramètre
        /// </summary>
        /// <param name="sender">Object envoyeur de l'evenement.</param>
        /// <param name="e">Evenement.</param>
        private void GridListEditor_LookupDataRequired(object sender, LookupDataRequiredArgs e)
        {
            IEnumerable<KeyValuePair<string, string>> converterList = new List<KeyValuePair<string, string>>();

            if (e.PropertyName == nameof(ParameterDescription.UnitConverterKey))
            {
                if (_UnitConverterList == null)
                {
                    foreach (IUnitConverter converter in _UnitSystem.UnitManager.UnitConverterList)
                    {
                        string caption = converter.Name;
                        IUnitSystemConverter result = default;
                        if (_UnitSystem.TryGetUnitSystemConverter(converter, out result))
                            caption += " (" + result.Caption + ")";

                        ((List<KeyValuePair<string, string>>)converterList).Add(new KeyValuePair<string, string>(converter.Key, caption));
                    }
                }
                else
                {
                    converterList = new List<KeyValuePair<string, string>>(_UnitConverterList);
                }
            }

            ((List<KeyValuePair<string, string>>)converterList).Sort((x, y) =>
            {
                if (x.Value == null && y.Value == null)
                    return 0;
                else if (x.Value == null)
                    return -1;
                else if (y.Value == null)
                    return 1;
                else
                    return x.Value.CompareTo(y.Value);
            });

            e.DataList = (List<KeyValuePair<string, string>>)converterList;
        }

        /// <summary>
        /// Retourne la liste des liens en fonction de la propriété passée en paramètre
        /// </summary>
        /// <param name="sender">Object envoyeur de l'evenement.</param>
        /// <param name="e">Evenement.</param>
        private void GridListEditor_LookupExDataRequired(object sender, LookupExDataRequiredArgs e)
        {
            var linkList = new List<KeyValuePair<string, KeyValuePair<string, string>>>();

            if (e.PropertyName == nameof(ParameterDescription.LinkKey))
            {
                linkList = new List<KeyValuePair<string, KeyValuePair<string, string>>>(_LinkList);
            }

            linkList.Sort((x, y) =>
            {
                if (x.Value.Key == null && y.Value.Key == null)
                    return 0;
                else if (x.Value.Key == null)
                    return -1;
                else if (y.Value.Key == null)
                    return 1;
                else
                    return x.Value.Key.CompareTo(y.Value.Key);
            });

            e.DataList = linkList;
        }

        /// <summary>
        /// Retourne la liste des types de champ en fonction de la propriété passée en paramètre
        /// </summary>
        /// <param name="sender">Object envoyeur de l'evenement.</param>
        /// <param name="e">Evenement.</param>
        private void GridListEditor_LongLookupDataRequired(object sender, LongLookupDataRequiredArgs e)
        {
            if (e.PropertyName == nameof(ParameterDescription.ParameterDescriptionType))
            {
                List<KeyValuePair<long, string>> typeList = new List<KeyValuePair<long, string>>();

                typeList = new List<KeyValuePair<long, string>>(ParameterType.ParameterTypeList);

                typeList.Sort((x, y) =>
                {
                    if (x.Value == null && y.Value == null)
                        return 0;
                    else if (x.Value == null)
                        return -1;
                    else if (y.Value == null)
                        return 1;
                    else
                        return x.Value.CompareTo(y.Value);
                });
                e.DataList = typeList;
            }
        }

        /// <summary>
        /// Verifie l'unicité des clefs
        /// </summary>
        /// <returns></returns>
        private bool VerifyKeyUnicity()
        {
            List<string> keys = new List<string>();
            foreach (IParameterDescription parameter in _ParameterDescriptionList)
            {
                if (keys.Contains(parameter.Key))
                    return false;
                keys.Add(parameter.Key);
            }
            return true;
        }

        /// <summary>
        /// Retourne si une colonne est editable.
        /// </summary>
        /// <param name="parameter">Parametre considere.</param>
        /// <param name="propertyName">Propriete du parametre a tester.</param>
        /// <returns>Vrai si editable, faux sinon.</returns>
        private bool IsEditable(IParameterDescription parameter, string propertyName)
        {
            if (!parameter.ToCreate)
            {
                if (propertyName == nameof(ParameterDescription.Key) || propertyName == nameof(ParameterDescription.ParameterDescriptionType) ||
                    propertyName == nameof(ParameterDescription.LinkKey) || propertyName == nameof(ParameterDescription.UnitConverterKey))
                    return false;
            }

            if (parameter.ParameterDescriptionType != ParameterDescriptionType.Double && parameter.ParameterDescriptionType != ParameterDescriptionType.Int)
            {
                if (propertyName == nameof(ParameterDescription.MinValue) || propertyName == nameof(ParameterDescription.MaxValue))
                    return false;
            }

            if (propertyName == nameof(ParameterDescription.DefaultValue) && parameter.ParameterDescriptionType == ParameterDescriptionType.Date)
            {
                return false;
            }

            return true;
        }
        #endregion Methodes
    }
}
