/*
 * Contract for replacing unrecognised values of one field. It holds the field's key and caption,
 * its allowed values, and a BindingList of unknown-to-replacement pairs. A dialog can edit that
 * list in place, because BindingList raises change notifications to bound controls.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace Solrozo.BaseUI.Import
{
    public interface ICsvImporterReplacement
    {
        String Key { get; set; }
        String Caption { get; set; }
        IEnumerable<String> AllowedValueList { get; }
        void AddAllowedValue(String AllowedValue);
        void AddAllowedValueList(IEnumerable<String> AllowedValueList);
        BindingList<ICsvImporterItemReplacement> ItemToReplaceList { get; }
        void AddItemToReplace(ICsvImporterItemReplacement ItemToReplace);
        DialogResult ShowDialog();
    }
}
