/*
 * Minimal contract for a collection of import fields that can be enumerated and appended to.
 */
using System.Collections.Generic;

namespace Solrozo.BaseUI.Import
{
    public interface ICsvImporterFieldList
    {
        IEnumerable<ICsvImporterField> FieldList { get; }
        void Add(ICsvImporterField Field);
    }
}
