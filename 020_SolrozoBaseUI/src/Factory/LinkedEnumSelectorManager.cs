/*
 * Keeps DevExpress LookUpEdit controls in a cascade, so the items offered in dependent editors
 * follow the value chosen in a main editor. LinkedEnumSelectorManager drives up to two dependent
 * editors from dictionaries keyed by the main value. SubLinkedEnumSelectorManager drives a chain
 * of three, where the last editor's items are keyed by the pair of main and linked values. Each
 * manager hooks the editors' EditValueChanged events, or waits for an editor to become visible
 * first, then rebuilds the dependent item lists through GraphicFieldTools.DoLookup and picks a
 * dependent value. Refresh swaps in new dictionaries and reruns the same update path. Errors
 * inside the update methods are swallowed, so a bad value leaves the editors as they were at the
 * step that failed.
 */
using Solrozo.NetKernel;
using Solrozo.NetKernel.ObjectPropertiesSaver;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace Solrozo.BaseUI.Factory
{
    /// <summary>
    /// The main editor holds values of type T. Two optional linked editors hold values of type S,
    /// and each linked editor's items are looked up by the current T.
    /// </summary>
    public class LinkedEnumSelectorManager<T, S>
        where S : IComparable
    {
        private IEnumerable<KeyValuePair<T, KeyValuePair<string, string>>>                              DataList                         { get; set; }   = null;
        private bool                                                                                    ShowDataListDescription          { get; set; }   = false;
        /// <summary>
        /// Maps each main value to the item list for LinkedLookUpEdit1. Each item pairs an S key
        /// with two strings that are passed to DoLookup together with the description flag.
        /// </summary>
        private IDictionary<T, IEnumerable<KeyValuePair<S, KeyValuePair<string, string>>>>              LinkedDataList                   { get; set; }   = null;
        private bool                                                                                    ShowLinkedDataListDescription    { get; set; }   = false;
        /// <summary>
        /// Same shape as LinkedDataList, but it feeds LinkedLookUpEdit2. It may be null, and then
        /// the second editor is never refilled.
        /// </summary>
        private IDictionary<T, IEnumerable<KeyValuePair<S, KeyValuePair<string, string>>>>              LinkedDataList2                  { get; set; }   = null;
        private bool                                                                                    ShowLinkedDataListDescription2   { get; set; }   = false;
        /// <summary>
        /// Guards MainLookUpEdit_VisibleChanged, so the EditValueChanged handler is added and the
        /// first Update runs only on the first visibility change.
        /// </summary>
        private bool                                                                                    EditValueChangedAssigned         { get; set; }   = false;

        /// <summary>
        /// Only mainLookUpEdit must be non-null, because its Visible property is read straight
        /// away. Either linked editor may be null, and the matching list is then skipped in Update.
        /// </summary>
        public LinkedEnumSelectorManager(
            object                                                                                      data,
            string                                                                                      mainProperty,
            string                                                                                      linkedProperty,
            string                                                                                      linkedProperty2,
            LookUpEdit                                                                                  mainLookUpEdit,
            LookUpEdit                                                                                  linkedLookUpEdit,
            LookUpEdit                                                                                  linkedLookUpEdit2,
            IEnumerable<KeyValuePair<T, KeyValuePair<string, string>>>                                  dataList,
            bool                                                                                        showDataListDescription,
            IDictionary<T, IEnumerable<KeyValuePair<S, KeyValuePair<string, string>>>>                  linkedDataList,
            bool                                                                                        showLinkedDataListDescription,
            IDictionary<T, IEnumerable<KeyValuePair<S, KeyValuePair<string, string>>>>                  linkedDataList2 = null,
            bool                                                                                        showLinkedDataListDescription2 = false
            )
        {
            Data                             = data;
            MainProperty                     = mainProperty;
            LinkedProperty                   = linkedProperty;
            LinkedProperty2                  = linkedProperty2;
            MainLookUpEdit                   = mainLookUpEdit;
            LinkedLookUpEdit1                = linkedLookUpEdit;
            LinkedLookUpEdit2                = linkedLookUpEdit2;
            DataList                         = dataList;
            LinkedDataList                   = linkedDataList;
            LinkedDataList2                  = linkedDataList2;
            ShowDataListDescription          = showDataListDescription;
            ShowLinkedDataListDescription    = showLinkedDataListDescription;
            ShowLinkedDataListDescription2   = showLinkedDataListDescription2;

            // A hidden main editor defers hooking EditValueChanged until it first becomes visible.
            // That first fill then happens when the controls are actually shown.
            if (MainLookUpEdit.Visible == false)
                MainLookUpEdit.VisibleChanged                       += MainLookUpEdit_VisibleChanged;
            else
            {
                MainLookUpEdit.EditValueChanged                     += LookUpEdit_EditValueChanged;
                // Passing false fills the linked lists but keeps whatever values the linked
                // editors already hold, so the initial selection is not overwritten.
                Update(false);
            }
            return;
        }

        /// <summary>
        /// Replaces all three lookup sources and re-runs Update with set true. Passing null for
        /// linkedDataList2 stops the second editor from being refilled. The description flags from
        /// the constructor are kept.
        /// </summary>
        public    void                                                  Refresh                      (
            IEnumerable<KeyValuePair<T, KeyValuePair<string, string>>>                                  dataList,
            IDictionary<T, IEnumerable<KeyValuePair<S, KeyValuePair<string, string>>>>                  linkedDataList,
            IDictionary<T, IEnumerable<KeyValuePair<S, KeyValuePair<string, string>>>>                  linkedDataList2
            )
        {
            DataList                                                = dataList;
            LinkedDataList                                          = linkedDataList;
            LinkedDataList2                                         = linkedDataList2;

            Update(true);
            return;
        }

        /// <summary>
        /// Rebuilds the linked editors' item lists for the current main value. When set is true, it
        /// also chooses their values: it keeps each old value if the new list still contains it,
        /// otherwise it takes the list's first key.
        /// </summary>
        public    void                                                  Update(bool set)
        {
            try
            {
                // These start as empty lists, so if the cast or the lookup below throws, DoLookup
                // still runs and the linked editors are cleared.
                IEnumerable<KeyValuePair<S, KeyValuePair<string, string>>> linkedData   = new List<KeyValuePair<S, KeyValuePair<string, string>>>();
                IEnumerable<KeyValuePair<S, KeyValuePair<string, string>>> linkedData2  = new List<KeyValuePair<S, KeyValuePair<string, string>>>();
                T data;

                data                                                    = default(T);
                // The old values are read before DoLookup replaces the item lists. A value that is
                // not an S stays default(S).
                S linkedOldValue1                                       = default(S);
                if (LinkedLookUpEdit1 != null)
                    if (LinkedLookUpEdit1.EditValue is S)
                        linkedOldValue1                                 = (S)LinkedLookUpEdit1.EditValue;
                S linkedOldValue2                                       = default(S);
                if (LinkedLookUpEdit2 != null)
                    if (LinkedLookUpEdit2.EditValue is S)
                        linkedOldValue2                                 = (S)LinkedLookUpEdit2.EditValue;

                try
                {
                    // A null EditValue when T is a value type, or a value of another type, throws
                    // here. The catch then leaves data at default(T) and both linked lists empty.
                    data                                                = (T)MainLookUpEdit.EditValue;
                    // On a missing key TryGetValue sets the out value to its default, which is
                    // null, so the null checks below skip that editor and its old items stay. If
                    // the dictionary itself is null, the ?. skips the call and the empty list from
                    // above is used.
                    LinkedDataList?.TryGetValue(data,  out linkedData);
                    LinkedDataList2?.TryGetValue(data, out linkedData2);
                }
                catch { }

                // DoLookup receives the editor's Properties, the item list and the description
                // flag, and is called for each linked editor that exists and has a non-null list.
                if (LinkedLookUpEdit1 != null & linkedData  != null) GraphicFieldTools.DoLookup(LinkedLookUpEdit1.Properties, linkedData,  ShowLinkedDataListDescription,  null);
                if (LinkedLookUpEdit2 != null & linkedData2 != null) GraphicFieldTools.DoLookup(LinkedLookUpEdit2.Properties, linkedData2, ShowLinkedDataListDescription2, null);

                // Values are chosen only when set is true and the list has items. With an empty
                // list the editor keeps its current value.
                if (LinkedLookUpEdit1 != null & set == true && linkedData != null && linkedData.Count() > 0)
                {
                    // Example: the old value is 3 and the new list holds 1, 3 and 5, so 3 stays.
                    // With 1 and 5 only, the editor switches to 1. For a value-type S the null
                    // test always passes, so default(S) is kept if the list contains it.
                    if (linkedOldValue1 != null && linkedData.Where(s => s.Key.Equals(linkedOldValue1)).Count() > 0)
                        LinkedLookUpEdit1.EditValue = linkedOldValue1;
                    else
                        LinkedLookUpEdit1.EditValue = linkedData.First().Key;
                }

                if (LinkedLookUpEdit2 != null & set == true && linkedData2 != null && linkedData2.Count() > 0)
                {
                    if (linkedOldValue2 != null && linkedData2.Where(s => s.Key.Equals(linkedOldValue2)).Count() > 0)
                        LinkedLookUpEdit2.EditValue = linkedOldValue2;
                    else
                        LinkedLookUpEdit2.EditValue = linkedData2.First().Key;
                }

                // The main value is written back with the handler detached, so the assignment
                // cannot re-enter Update. After a failed cast this writes default(T) into the main
                // editor. The detach-then-attach pair also leaves exactly one subscription however
                // often Update runs.
                MainLookUpEdit.EditValueChanged -= LookUpEdit_EditValueChanged;
                MainLookUpEdit.EditValue = data;
                MainLookUpEdit.EditValueChanged += LookUpEdit_EditValueChanged;
            }
            catch { }
            return;
        }

        public    LookUpEdit                                            MainLookUpEdit                                              { get; }
        public    LookUpEdit                                            LinkedLookUpEdit1                                           { get; }
        public    LookUpEdit                                            LinkedLookUpEdit2                                           { get; }
        private   string                                                MainProperty                                                { get; set; }
        private   string                                                LinkedProperty                                              { get; set; }
        private   string                                                LinkedProperty2                                             { get; set; }
        private   object                                                Data                                                        { get; set; }

        /// <summary>
        /// Runs on every visibility change, but the flag limits the hooking and the first fill to
        /// the first change. The VisibleChanged subscription itself stays in place.
        /// </summary>
        private void MainLookUpEdit_VisibleChanged                                      (object sender,EventArgs e)
        {
            if (EditValueChangedAssigned == false)
            {
                MainLookUpEdit.EditValueChanged                         += LookUpEdit_EditValueChanged;
                Update(false);
                EditValueChangedAssigned                                = true;
            }
            return;
        }

        /// <summary>
        /// Any change of the main value refills the linked editors and re-selects their values.
        /// </summary>
        private void LookUpEdit_EditValueChanged                                        (object o, EventArgs e)
        {
            Update(true);
            return;
        }
    }

    /// <summary>
    /// A three-level cascade: the main editor holds T, the linked editor holds S with items keyed
    /// by T, and the sub-linked editor holds U with items keyed by the (T, S) pair. Unlike the
    /// two-level manager, this one needs all three editors and the LinkedDataList and
    /// SubLinkedDataList dictionaries to be non-null.
    /// </summary>
    public class SubLinkedEnumSelectorManager<T, S, U>
        where S : IComparable
        where U : IComparable
    {
        private IEnumerable<KeyValuePair<T, KeyValuePair<string, string>>>                              DataList                         { get; set; }   = null;
        private bool                                                                                    ShowDataListDescription          { get; set; }   = false;
        private IDictionary<T, IEnumerable<KeyValuePair<S, KeyValuePair<string, string>>>>              LinkedDataList                   { get; set; }   = null;
        private bool                                                                                    ShowLinkedDataListDescription    { get; set; }   = false;
        /// <summary>
        /// The key is a KeyValuePair&lt;T, S&gt;. Its default equality compares both Key and Value,
        /// so a lookup for (A, 2) matches only the entry built with main A and linked 2.
        /// </summary>
        private IDictionary<KeyValuePair<T,S>, IEnumerable<KeyValuePair<U, KeyValuePair<string, string>>>> SubLinkedDataList               { get; set; }   = null;
        private bool                                                                                    ShowSubLinkedDataListDescription { get; set; }   = false;

        public SubLinkedEnumSelectorManager(
            object                                                                                      data,
            string                                                                                      mainProperty,
            string                                                                                      linkedProperty,
            string                                                                                      subLinkedProperty,
            LookUpEdit                                                                                  mainLookUpEdit,
            LookUpEdit                                                                                  linkedLookUpEdit,
            LookUpEdit                                                                                  subLinkedLookUpEdit,
            IEnumerable<KeyValuePair<T, KeyValuePair<string, string>>>                                  dataList,
            bool                                                                                        showDataListDescription,
            IDictionary<T, IEnumerable<KeyValuePair<S, KeyValuePair<string, string>>>>                  linkedDataList,
            bool                                                                                        showLinkedDataListDescription,
            IDictionary<KeyValuePair<T,S>, IEnumerable<KeyValuePair<U, KeyValuePair<string, string>>>>  subLinkedDataList,
            bool                                                                                        showSubLinkedDataListDescription
            )
        {
            Data                             = data;
            MainProperty                     = mainProperty;
            LinkedProperty                   = linkedProperty;
            SubLinkedProperty                = subLinkedProperty;
            MainLookUpEdit                   = mainLookUpEdit;
            LinkedLookUpEdit                 = linkedLookUpEdit;
            SubLinkedLookUpEdit              = subLinkedLookUpEdit;
            DataList                         = dataList;
            LinkedDataList                   = linkedDataList;
            SubLinkedDataList                = subLinkedDataList;
            ShowDataListDescription          = showDataListDescription;
            ShowLinkedDataListDescription    = showLinkedDataListDescription;
            ShowSubLinkedDataListDescription = showSubLinkedDataListDescription;

            // The main and linked editors are wired independently. Each one either waits for its
            // own VisibleChanged or hooks EditValueChanged now and runs an initial fill with set
            // false.
            if (MainLookUpEdit.Visible == false)
                MainLookUpEdit.VisibleChanged                       += MainLookUpEdit_VisibleChanged;
            else
            {
                MainLookUpEdit.EditValueChanged                     += LookUpEdit_EditValueChanged;
                Update(false);
            }

            if (LinkedLookUpEdit.Visible == false)
                LinkedLookUpEdit.VisibleChanged                     += LinkedLookUpEdit_VisibleChanged;
            else
            {
                LinkedLookUpEdit.EditValueChanged                   += LinkedLookUpEdit_EditValueChanged;
                // This runs after Update(false), so the sub list is built from the linked value
                // that is current at that point.
                SubUpdate(false);
            }

            return;
        }

        /// <summary>
        /// The new dictionaries replace the old ones. Update runs before SubUpdate because the
        /// sub-linked lookup key uses the linked value that Update may have just changed.
        /// </summary>
        public    void                                                  Refresh                      (
            IEnumerable<KeyValuePair<T, KeyValuePair<string, string>>>                                  dataList,
            IDictionary<T, IEnumerable<KeyValuePair<S, KeyValuePair<string, string>>>>                  linkedDataList,
            IDictionary<KeyValuePair<T,S>, IEnumerable<KeyValuePair<U, KeyValuePair<string, string>>>>  subLinkedDataList
            )
        {
            DataList                                                = dataList;
            LinkedDataList                                          = linkedDataList;
            SubLinkedDataList                                       = subLinkedDataList;

            Update(true);
            SubUpdate(true);
            return;
        }

        /// <summary>
        /// Refreshes only the linked editor from the main value. With set true it also keeps the
        /// old linked value if it is still listed, else it takes the first key.
        /// </summary>
        public    void                                                  Update(bool set)
        {
            try
            {
                IEnumerable<KeyValuePair<S, KeyValuePair<string, string>>> linkedData = new List<KeyValuePair<S, KeyValuePair<string, string>>>();
                T data;

                data                                                    = default(T);
                S linkedOldValue                                        = default(S);
                // When the linked editor holds no S, linkedOldValue is default(S). For a
                // value-type S, a list that contains that default then keeps it instead of the
                // first key.
                if (LinkedLookUpEdit.EditValue is S)
                    linkedOldValue                                      = (S)LinkedLookUpEdit.EditValue;

                object mainEditValue                                    = MainLookUpEdit.EditValue;
                // This is an exact type test, with no exception: for an enum T, a boxed int in
                // EditValue fails IsAssignableFrom, and the method then does nothing.
                if (mainEditValue != null && typeof(T).IsAssignableFrom(mainEditValue.GetType()) == true)
                {
                    data                                                = (T)mainEditValue;

                    // An unknown main value is replaced by the dictionary's first key, and that
                    // key's list is used. If the dictionary is empty, the miss leaves linkedData
                    // null, Count() below throws, and the catch ends the method.
                    if (LinkedDataList.TryGetValue(data, out linkedData) == false && LinkedDataList.Count > 0)
                    {
                        // This assignment can raise the main editor's EditValueChanged, which
                        // re-enters Update and SubUpdate through LookUpEdit_EditValueChanged while
                        // this call is still running.
                        MainLookUpEdit.EditValue                        = LinkedDataList.First().Key;
                        linkedData                                      = LinkedDataList.First().Value;
                    }
                    GraphicFieldTools.DoLookup(LinkedLookUpEdit.Properties, linkedData, ShowLinkedDataListDescription, null);

                    // Setting LinkedLookUpEdit.EditValue here can in turn raise
                    // LinkedLookUpEdit_EditValueChanged, which runs SubUpdate(true).
                    if (set == true && linkedData.Count() > 0)
                    {
                        if (linkedData.Where(s => s.Key.Equals(linkedOldValue)).Count() > 0)
                            LinkedLookUpEdit.EditValue                  = linkedOldValue;
                        else
                            LinkedLookUpEdit.EditValue                  = linkedData.First().Key;
                    }
                }
            }
            catch { }
            return;
        }

        /// <summary>
        /// Refreshes the sub-linked editor from the current main and linked values. Both must be
        /// non-null and of types T and S, or nothing changes.
        /// </summary>
        public    void                                                  SubUpdate(bool set)
        {
            try
            {
                IEnumerable<KeyValuePair<U, KeyValuePair<string, string>>> linkedData = new List<KeyValuePair<U, KeyValuePair<string, string>>>();
                T data;
                S linkedData2;

                data                                                    = default(T);
                linkedData2                                             = default(S);
                U linkedOldValue                                        = default(U);
                // The old sub value is read before DoLookup replaces the sub list. It stays
                // default(U) when the editor does not hold a U.
                if (SubLinkedLookUpEdit.EditValue is U)
                    linkedOldValue                                      = (U)SubLinkedLookUpEdit.EditValue;

                object mainEditValue                                    = MainLookUpEdit.EditValue;
                if (mainEditValue != null && typeof(T).IsAssignableFrom(mainEditValue.GetType()) == true)
                {
                    object linkedEditValue                              = LinkedLookUpEdit.EditValue;
                    if (linkedEditValue != null && typeof(S).IsAssignableFrom(linkedEditValue.GetType()) == true)
                    {
                        data                                            = (T)mainEditValue;
                        linkedData2                                     = (S)linkedEditValue;
                        // Example: main A and linked 2 look up the key (A, 2). On a miss the sub
                        // editor gets an empty list, and its value is left alone because the
                        // selection step needs at least one item.
                        if (SubLinkedDataList.TryGetValue(new KeyValuePair<T,S>(data, linkedData2), out linkedData) == false)
                            linkedData                                  = new List<KeyValuePair<U, KeyValuePair<string, string>>>();
                        GraphicFieldTools.DoLookup(SubLinkedLookUpEdit.Properties, linkedData, ShowSubLinkedDataListDescription, null);

                        // The selection rule matches Update: the old U is kept if it is listed,
                        // otherwise the first key of the new list is taken.
                        if (set == true && linkedData.Count() > 0)
                        {
                            if (linkedData.Where(s => s.Key.Equals(linkedOldValue)).Count() > 0)
                                SubLinkedLookUpEdit.EditValue           = linkedOldValue;
                            else
                                SubLinkedLookUpEdit.EditValue           = linkedData.First().Key;
                        }
                    }
                }
            }
            catch { }
            return;
        }

        public    LookUpEdit                                            MainLookUpEdit                                              { get; }
        public    LookUpEdit                                            LinkedLookUpEdit                                            { get; }
        public    LookUpEdit                                            SubLinkedLookUpEdit                                         { get; }
        private   string                                                MainProperty                                                { get; set; }
        private   string                                                LinkedProperty                                              { get; set; }
        private   string                                                SubLinkedProperty                                           { get; set; }
        private   object                                                Data                                                        { get; set; }

        /// <summary>
        /// This runs on every visibility change. Removing before adding keeps a single
        /// EditValueChanged subscription, and the list is refilled each time without touching the
        /// linked value.
        /// </summary>
        private void MainLookUpEdit_VisibleChanged                                      (object sender,EventArgs e)
        {
            MainLookUpEdit.EditValueChanged                             -= LookUpEdit_EditValueChanged;
            MainLookUpEdit.EditValueChanged                             += LookUpEdit_EditValueChanged;
            Update(false);
            return;
        }

        /// <summary>
        /// The same pattern for the linked editor: there is one subscription, and on each
        /// visibility change the sub list is refilled with set false.
        /// </summary>
        private void LinkedLookUpEdit_VisibleChanged                                    (object sender,EventArgs e)
        {
            LinkedLookUpEdit.EditValueChanged                           -= LinkedLookUpEdit_EditValueChanged;
            LinkedLookUpEdit.EditValueChanged                           += LinkedLookUpEdit_EditValueChanged;
            SubUpdate(false);
            return;
        }

        /// <summary>
        /// A new linked value changes the (T, S) key, so only the sub-linked editor needs
        /// rebuilding.
        /// </summary>
        private void LinkedLookUpEdit_EditValueChanged                                  (object o, EventArgs e)
        {
            SubUpdate(true);
            return;
        }

        /// <summary>
        /// A main change can alter both levels. Update picks the linked value first, then SubUpdate
        /// uses it, so the sub-linked editor always reflects the final linked selection.
        /// </summary>
        private void LookUpEdit_EditValueChanged                                        (object o, EventArgs e)
        {
            Update(true);
            SubUpdate(true);
            return;
        }
    }
}
