/*
 * Builds the lookup lists used to fill the field-description choices. Each entry pairs a long code
 * with a label from Translate.Format, called with the "Solrozo.NetTools" group, a numeric id and a
 * French text. Field types are keyed by their FieldDescriptionType value cast to long. The
 * editable and visible lists use plain codes 1 and 0. Every getter is an iterator, so nothing is
 * built until a caller enumerates it.
 */
using System.Collections.Generic;
using Solrozo.NetKernel.TranslationManager;

namespace Solrozo.BaseUI.DescriptionEditor
{
    /// <summary>
    /// Classe contenant l'énumération des types de champ.
    /// </summary>
    public static class FieldType
    {
        #region Methods

        /// <summary>
        /// Retourne l'ensemble des types de champ.
        /// </summary>
        public static IEnumerable<KeyValuePair<long, string>> FieldTypeList
        {
            // Being an iterator, each enumeration rebuilds the pairs and calls Translate.Format
            // again, so a caller that enumerates twice triggers the translation lookups twice.
            get
            {
                // The key is the enum member cast to long, so anything matching a stored type
                // against these entries must compare it as that long value. Entries come out in
                // this order unless the caller sorts them.
                yield return new KeyValuePair<long, string>((long)FieldDescriptionType.String, Translate.Format("Solrozo.NetTools", "11", "Chaine"));
                yield return new KeyValuePair<long, string>((long)FieldDescriptionType.Boolean, Translate.Format("Solrozo.NetTools", "12", "Logique"));
                yield return new KeyValuePair<long, string>((long)FieldDescriptionType.Date, Translate.Format("Solrozo.NetTools", "13", "Date"));
                yield return new KeyValuePair<long, string>((long)FieldDescriptionType.Double, Translate.Format("Solrozo.NetTools", "14", "Double"));
                yield return new KeyValuePair<long, string>((long)FieldDescriptionType.Int, Translate.Format("Solrozo.NetTools", "15", "Nombre"));
                yield return new KeyValuePair<long, string>((long)FieldDescriptionType.Enum, Translate.Format("Solrozo.NetTools", "56", "Champs enumeration"));
                yield return new KeyValuePair<long, string>((long)FieldDescriptionType.Image, Translate.Format("Solrozo.NetTools", "57", "Champs image"));
                yield return new KeyValuePair<long, string>((long)FieldDescriptionType.Binary, Translate.Format("Solrozo.NetTools", "58", "Champs Binaire"));
                yield return new KeyValuePair<long, string>((long)FieldDescriptionType.AttachedFile, Translate.Format("Solrozo.NetTools", "59", "Champs fichier attache"));
                yield break;
            }
        }

        /// <summary>
        /// Retourne l'ensemble des états d'édition d'un champ.
        /// </summary>
        public static IEnumerable<KeyValuePair<long, string>> FieldEditableTypeList
        {
            get
            {
                // Code 1 means editable and 0 means not editable; these are bare numbers with no
                // enum behind them.
                yield return new KeyValuePair<long, string>(1, Translate.Format("Solrozo.NetTools", "43", "Editable"));
                yield return new KeyValuePair<long, string>(0, Translate.Format("Solrozo.NetTools", "44", "Non editable"));
                yield break;
            }
        }

        /// <summary>
        /// Retourne l'ensemble des états de visibilité d'un champ.
        /// </summary>
        public static IEnumerable<KeyValuePair<long, string>> FieldVisibilityTypeList
        {
            get
            {
                // Same convention as the editable list: code 1 is visible and 0 is not visible.
                yield return new KeyValuePair<long, string>(1, Translate.Format("Solrozo.NetTools", "45", "Visible"));
                yield return new KeyValuePair<long, string>(0, Translate.Format("Solrozo.NetTools", "46", "Non visible"));
                yield break;
            }
        }

        #endregion Methods
    }
}
