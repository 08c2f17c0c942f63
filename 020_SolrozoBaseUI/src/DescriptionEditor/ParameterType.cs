/*
 * Builds the look-up list of parameter types: each ParameterDescriptionType value cast to long,
 * paired with a caption from Translate.Format, in the order String, Boolean, Date, Double, Int.
 */
using System.Collections.Generic;
using Solrozo.NetKernel.TranslationManager;

namespace Solrozo.BaseUI.DescriptionEditor
{
    /// <summary>
    /// Classe contenant l'énumération des types de paramètre.
    /// </summary>
    public static class ParameterType
    {
        #region Methods

        /// <summary>
        /// Retourne l'ensemble des types de paramètre.
        /// </summary>
        public static IEnumerable<KeyValuePair<long, string>> ParameterTypeList
        {
            // An iterator: nothing runs until the list is enumerated, and each enumeration builds
            // the five pairs and calls Translate.Format again.
            get
            {
                yield return new KeyValuePair<long, string>((long)ParameterDescriptionType.String, Translate.Format("Solrozo.NetTools", "11", "Chaine"));
                yield return new KeyValuePair<long, string>((long)ParameterDescriptionType.Boolean, Translate.Format("Solrozo.NetTools", "12", "Logique"));
                yield return new KeyValuePair<long, string>((long)ParameterDescriptionType.Date, Translate.Format("Solrozo.NetTools", "13", "Date"));
                yield return new KeyValuePair<long, string>((long)ParameterDescriptionType.Double, Translate.Format("Solrozo.NetTools", "14", "Double"));
                yield return new KeyValuePair<long, string>((long)ParameterDescriptionType.Int, Translate.Format("Solrozo.NetTools", "15", "Nombre"));
                // The list stops here, so a ParameterDescriptionType value not named above gets no
                // entry.
                yield break;
            }
        }

        #endregion Methods
    }
}
