/*
 * Supplies the selectable value methods as pairs of a key and a translated label, keys 0 to 7, for
 * the form's selector, which takes the first pair as its default.
 */
using System;
using System.Collections.Generic;
using Solrozo.NetKernel.TranslationManager;

namespace Zalvarix.TubeFoldTableUI
{
  internal static class TubeFoldTableValueType
  {
    /// <summary>
    /// An iterator, so the labels are translated again on each enumeration; the form casts the
    /// chosen key to BendFactorMethod, so these keys are read as values of that type.
    /// </summary>
    internal static IEnumerable<KeyValuePair<Int64, String>> TubeFoldVaueTypeList
    {
      get
      {
        yield return new KeyValuePair<Int64, String>(0, Translate.Format("Zalvarix.TubeFoldTable", "17", "KAnsi"));
        yield return new KeyValuePair<Int64, String>(1, Translate.Format("Zalvarix.TubeFoldTable", "18", "KDin"));
        yield return new KeyValuePair<Int64, String>(2, Translate.Format("Zalvarix.TubeFoldTable", "19", "IntDim"));
        yield return new KeyValuePair<Int64, String>(3, Translate.Format("Zalvarix.TubeFoldTable", "20", "MedDim"));
        yield return new KeyValuePair<Int64, String>(4, Translate.Format("Zalvarix.TubeFoldTable", "21", "ExtDim"));
        yield return new KeyValuePair<Int64, String>(5, Translate.Format("Zalvarix.TubeFoldTable", "22", "IntFib"));
        yield return new KeyValuePair<Int64, String>(6, Translate.Format("Zalvarix.TubeFoldTable", "23", "MedFib"));
        yield return new KeyValuePair<Int64, String>(7, Translate.Format("Zalvarix.TubeFoldTable", "24", "ExtFib"));
      }
    }
  }
}
