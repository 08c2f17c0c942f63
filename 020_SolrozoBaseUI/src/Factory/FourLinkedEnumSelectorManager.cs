/*
 * Keeps four DevExpress LookUpEdit dropdowns in a cascade, where each lower level's choices depend
 * on the values selected in every level above it. Level 2 options are found by the level-1 value,
 * level 3 options by the (level 1, level 2) pair, and level 4 options by the nested (level 1,
 * (level 2, level 3)) key. A change in an edit reruns the UpdateData methods for the levels below
 * it, from the top down, so each level reads the refreshed selection of the one above. An edit
 * that is hidden at construction gets its value-changed handler only when its visibility first
 * changes. Refresh swaps in new source lists and recomputes levels 2 to 4.
 */
using DevExpress.XtraEditors.Controls;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using DevExpress.XtraEditors;
using Solrozo.NetKernel.ObjectPropertiesSaver;
namespace Solrozo.BaseUI.Factory
{
    public class FourLinkedEnumSelectorManager<T, S, U, V> 
        where S : IComparable 
        where U : IComparable
        where V : IComparable

    {
        #region Properties
        /// <summary>
        /// Source data list 1.
        /// </summary>
        IEnumerable<KeyValuePair<T, KeyValuePair<string, string>>> DataList1  { get; set; } = default;
        private bool ShowDataList1Description { get; set; } = false;
        /// <summary>
        /// Source data list 2.
        /// </summary>
        IDictionary<T, IEnumerable<KeyValuePair<S, KeyValuePair<string, string>>>> DataList2 { get; set; } = default;
        /// <summary>
        /// Passed to DoLookup together with the level-2 list. The level-3 and level-4 flags are
        /// used the same way.
        /// </summary>
        private bool ShowDataList2Description { get; set; } = false;
        /// <summary>
        /// Source data list 3.
        /// </summary>
        IDictionary<KeyValuePair<T,S>, IEnumerable<KeyValuePair<U, KeyValuePair<string, string>>>> DataList3{ get; set; } = default;
        private bool ShowDataList3Description { get; set; } = false;
        /// <summary>
        /// Source data list 4.
        /// </summary>
        IDictionary<KeyValuePair<T, KeyValuePair<S , U >>, IEnumerable<KeyValuePair<V, KeyValuePair<string, string>>>>DataList4  { get; set; } = default;
        private bool ShowDataList4Description { get; set; } = false;

        /// <summary>
        /// Lookup edit 1.
        /// </summary>
        public LookUpEdit LookUpEdit1 { get; }
        /// <summary>
        /// Lookup edit 2.
        /// </summary>
        public LookUpEdit LookUpEdit2 { get; }
        /// <summary>
        /// Lookup edit 3.
        /// </summary>
        public LookUpEdit LookUpEdit3 { get; }
        /// <summary>
        /// Lookup edit 4.
        /// </summary>
        public LookUpEdit LookUpEdit4 { get; }
        /// <summary>
        /// Property 1.
        /// </summary>
        string Property1 { get; set; }
        /// <summary>
        /// Property 2.
        /// </summary>
        string Property2 { get; set; }
        /// <summary>
        /// Property 3.
        /// </summary>
        string Property3 { get; set; }
        /// <summary>
        /// Property 4.
        /// </summary>
        string Property4 { get; set; }
        /// <summary>
        /// Data source.
        /// </summary>
        object Data { get; set; }
        #endregion

        #region Constructors
        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="data">Data source.</param>
        /// <param name="property1">Property 1.</param>
        /// <param name="property2">Property 2.</param>
        /// <param name="property3">Property 3.</param>
        /// <param name="property4">Property 4.</param>
        /// <param name="lookUpEdit1">Lookup edit 1.</param>
        /// <param name="lookUpEdit2">Lookup edit 2.</param>
        /// <param name="lookUpEdit3">Lookup edit 3.</param>
        /// <param name="lookUpEdit4">Lookup edit 4.</param>
        /// <param name="dataList1">Source data list 1.</param>
        /// <param name="dataList2">Source data list 2.</param>
        /// <param name="dataList3">Source data list 3.</param>
        /// <param name="dataList4">Source data list 4.</param>
        public FourLinkedEnumSelectorManager(object data, string property1, string property2, string property3, string property4,
            LookUpEdit lookUpEdit1, LookUpEdit lookUpEdit2, LookUpEdit lookUpEdit3,LookUpEdit lookUpEdit4,
            IEnumerable<KeyValuePair<T, KeyValuePair<string, string>>> dataList1, bool showDataList1Description,
            IDictionary<T, IEnumerable<KeyValuePair<S, KeyValuePair<string, string>>>> dataList2, bool showDataList2Description,
            IDictionary<KeyValuePair<T, S>, IEnumerable<KeyValuePair<U, KeyValuePair<string, string>>>> dataList3, bool showDataList3Description,
            IDictionary<KeyValuePair<T, KeyValuePair<S, U >>, IEnumerable<KeyValuePair<V, KeyValuePair<string, string>>>> dataList4, bool showDataList4Description)
        {
            //Save data
            Data = data; Property1 = property1; Property2 = property2; Property3 = property3; Property4 = property4;
            // The edits are kept as given. Every later method reads their EditValue directly
            // rather than a cached copy.
            LookUpEdit1 = lookUpEdit1; LookUpEdit2 = lookUpEdit2; LookUpEdit3 = lookUpEdit3; LookUpEdit4 = lookUpEdit4;
            DataList1 = dataList1; DataList2 = dataList2; DataList3 = dataList3; DataList4 = dataList4;
            ShowDataList1Description = showDataList1Description; ShowDataList2Description = showDataList2Description; ShowDataList3Description = showDataList3Description; ShowDataList4Description = showDataList4Description;
            //Bind events
            if (!LookUpEdit1.Visible)
            {
                // A hidden edit gets no value handler yet. LookUpEdit1_VisibleChanged attaches it
                // later and fills level 2 without choosing a value.
                LookUpEdit1.VisibleChanged += LookUpEdit1_VisibleChanged;
            } else
            {
                // A visible edit is wired at once, and level 2 is filled and given a selection
                // right away.
                LookUpEdit1.EditValueChanged += LookUpEdit1_EditValueChanged;
                //Update related values
                UpdateData2(true);
            }
            if (!LookUpEdit2.Visible)
            {
                LookUpEdit2.VisibleChanged += LookUpEdit2_VisibleChanged;
            }
            else
            {
                LookUpEdit2.EditValueChanged += LookUpEdit2_EditValueChanged;
                UpdateData3(true);
            }

            // LookUpEdit4 gets no handlers at all, because no level depends on its value.
            if (!LookUpEdit3.Visible)
            {
                LookUpEdit3.VisibleChanged += LookUpEdit3_VisibleChanged;
            }
            else
            {
                LookUpEdit3.EditValueChanged += LookUpEdit3_EditValueChanged;
                UpdateData4(true);
            }

        }
        #endregion

        #region Method
        /// <summary>
        /// Refresh managed data.
        /// </summary>
        public void Refresh(
            IEnumerable<KeyValuePair<T, KeyValuePair<string, string>>> dataList1,
            IDictionary<T, IEnumerable<KeyValuePair<S, KeyValuePair<string, string>>>> dataList2,
            IDictionary<KeyValuePair<T, S>, IEnumerable<KeyValuePair<U, KeyValuePair<string, string>>>> dataList3,
            IDictionary<KeyValuePair<T, KeyValuePair<S, U>>, IEnumerable<KeyValuePair<V, KeyValuePair<string, string>>>> dataList4)
        {
            // Only the lists are replaced. The description flags set in the constructor stay as
            // they were.
            DataList1 = dataList1; DataList2 = dataList2; DataList3 = dataList3; DataList4 = dataList4;
            //Update data
            UpdateData2(true);
            // Levels are recomputed top-down, so UpdateData3 and UpdateData4 read the selections
            // that the earlier calls just set.
            UpdateData3(true);
            UpdateData4(true);

        }

        /// <summary>
        /// Update data for level 2.
        /// </summary>
        public void UpdateData2(bool set)
        {
            // The outer catch swallows any failure, including one raised by DoLookup or by setting
            // EditValue. In that case the edit is left in whatever state it had reached.
            try
            {
                // Starting with an empty list means a failed cast or a missing key still fills the
                // edit, just with no entries.
                IEnumerable<KeyValuePair<S, KeyValuePair<string, string>>> listdata = new List<KeyValuePair<S, KeyValuePair<string, string>>>();
                T value1 = default;
                // The old selection is remembered only if it is of type S. Otherwise
                // linkedOldValue stays default(S), and a list key equal to that default counts as
                // a match below.
                S linkedOldValue = default;
                if (LookUpEdit2.EditValue is S) linkedOldValue = (S)LookUpEdit2.EditValue;
                try
                {
                    // The cast throws when EditValue is null for a value-type T, or holds another
                    // type. The catch then leaves the empty starting list.
                    value1 = (T)LookUpEdit1.EditValue;
                    if (!DataList2.TryGetValue(value1, out listdata))
                        listdata = new List<KeyValuePair<S, KeyValuePair<string, string>>>();
                }
                catch 
                {
                    /*empty*/
                }
               
                //Do filling
                LookUpEdit2.Properties.DoLookup(listdata, ShowDataList2Description);
                //Set values
                if (set && listdata.Count() > 0)
                {
                    // Keeps the previous choice if it is still offered, otherwise picks the first
                    // entry. For example, an old value of 3 with new keys {2, 3} stays 3, while
                    // new keys {1, 2} give 1. Setting EditValue here may raise
                    // LookUpEdit2_EditValueChanged, which runs UpdateData3 and UpdateData4 before
                    // the caller repeats them. With set false, or an empty list, the current value
                    // is left untouched.
                    if (listdata.Where(x => x.Key.CompareTo(linkedOldValue) == 0).Count() > 0)
                        LookUpEdit2.EditValue = linkedOldValue;
                    else
                        LookUpEdit2.EditValue = listdata.First().Key;
                }
            }
            catch
            {/*empty...*/}
        }

        /// <summary>
        /// Update data for level 3.
        /// </summary>
        public void UpdateData3(bool set)
        {
            // Same outer catch as UpdateData2: any failure is swallowed.
            try
            {
                // Starts empty for the same reason as in UpdateData2.
                IEnumerable<KeyValuePair<U, KeyValuePair<string, string>>> listdata = new List<KeyValuePair<U, KeyValuePair<string, string>>>();
                T value1 = default;
                S value2 = default;
                U linkedOldValue = default;
                // If the current value is not a U, linkedOldValue falls back to default(U).
                if (LookUpEdit3.EditValue is U) linkedOldValue = (U)LookUpEdit3.EditValue;
                try
                {

                    // Both casts must succeed, or the catch keeps the empty list. This happens,
                    // for instance, while level 2 has no value yet.
                    value1 = (T)LookUpEdit1.EditValue;
                    value2 = (S)LookUpEdit2.EditValue;
                    // This builds the same (level 1, level 2) key shape as DataList3's keys.
                    if (!DataList3.TryGetValue(new KeyValuePair<T, S>(value1, value2), out listdata))
                        listdata = new List<KeyValuePair<U, KeyValuePair<string, string>>>();
                }
                catch
                {
                    //empty;
                }
                //Do filling
                LookUpEdit3.Properties.DoLookup(listdata, ShowDataList3Description);
                //Set values
                if (set &&listdata.Count() > 0)
                {
                    // Same keep-or-first rule as level 2. Setting EditValue may raise
                    // LookUpEdit3_EditValueChanged, which runs UpdateData4.
                    if (listdata.Where(x => x.Key.CompareTo(linkedOldValue) == 0 ).Count() > 0)
                        LookUpEdit3.EditValue = linkedOldValue;
                    else
                        LookUpEdit3.EditValue = listdata.First().Key;
                }
            }
            catch
            {/*empty...*/}
        }

        /// <summary>
        /// Update data for level 4.
        /// </summary>
        public void UpdateData4(bool set)
        {
            // Same outer catch as the other levels.
            try
            {
                // Starts empty, so an unknown combination shows no entries.
                IEnumerable<KeyValuePair<V, KeyValuePair<string, string>>> listdata = new List<KeyValuePair<V, KeyValuePair<string, string>>>();
                T value1 = default;
                S value2 = default;
                U value3 = default;
                V linkedOldValue = default;
                // If the current value is not a V, linkedOldValue falls back to default(V).
                if (LookUpEdit4.EditValue is V) linkedOldValue = (V)LookUpEdit4.EditValue;
                try
                {
                    // All three upper values must cast, or level 4 stays empty.
                    value1 = (T)LookUpEdit1.EditValue;
                    value2 = (S)LookUpEdit2.EditValue;
                    value3 = (U)LookUpEdit3.EditValue;
                    // The nested key must match DataList4's shape, (level 1, (level 2, level 3)).
                    if (!DataList4.TryGetValue(new KeyValuePair<T, KeyValuePair<S, U >>(value1, new KeyValuePair<S, U>(value2, value3)), out listdata))
                        listdata = new List<KeyValuePair<V, KeyValuePair<string, string>>>();
                }
                catch
                {
                    //empty;
                }
                //Do filling
                LookUpEdit4.Properties.DoLookup(listdata, ShowDataList4Description);
                //Set values
                if (set && listdata.Count() > 0)
                {
                    // Same keep-or-first rule. No handler is chained from level 4.
                    if (listdata.Where(x => x.Key.CompareTo(linkedOldValue) == 0).Count() > 0)
                        LookUpEdit4.EditValue = linkedOldValue;
                    else
                        LookUpEdit4.EditValue = listdata.First().Key;
                }

            }
            catch
            {/*empty...*/}
        }
        #endregion
        #region Event handling
        /// <summary>
        /// Removing before adding keeps the value handler attached exactly once, however often
        /// visibility toggles. Removing a handler that was never added does nothing. The
        /// VisibleChanged handler itself stays subscribed.
        /// </summary>
        private void LookUpEdit1_VisibleChanged(object sender, EventArgs e)
        {
            LookUpEdit1.EditValueChanged -= LookUpEdit1_EditValueChanged;
            LookUpEdit1.EditValueChanged += LookUpEdit1_EditValueChanged;
            // With set false, the level-2 list is refilled but its current value is not changed.
            UpdateData2(false);
        }

        /// <summary>
        /// Same single-subscription pattern for level 2. It fills level 3 without choosing a value.
        /// </summary>
        private void LookUpEdit2_VisibleChanged(object sender, EventArgs e)
        {
            LookUpEdit2.EditValueChanged -= LookUpEdit2_EditValueChanged;
            LookUpEdit2.EditValueChanged += LookUpEdit2_EditValueChanged;
            UpdateData3(false);
        }
        
        /// <summary>
        /// Same single-subscription pattern for level 3. It fills level 4 without choosing a value.
        /// </summary>
        private void LookUpEdit3_VisibleChanged(object sender, EventArgs e)
        {
            LookUpEdit3.EditValueChanged -= LookUpEdit3_EditValueChanged;
            LookUpEdit3.EditValueChanged += LookUpEdit3_EditValueChanged;
            UpdateData4(false);
        }

        /// <summary>
        /// Only level 4 depends on level 3, so only that level is recomputed.
        /// </summary>
        private void LookUpEdit3_EditValueChanged(object sender, EventArgs e)
        {
            UpdateData4(true);
        }

        /// <summary>
        /// Level 3 is recomputed first because level 4's key includes the level-3 value.
        /// </summary>
        private void LookUpEdit2_EditValueChanged(object sender, EventArgs e)
        {
            UpdateData3(true);
            UpdateData4(true);
        }

        /// <summary>
        /// A level-1 change invalidates every lower level. The order matters because each update
        /// reads the value the previous call selected.
        /// </summary>
        private void LookUpEdit1_EditValueChanged(object sender, EventArgs e)
        {
            UpdateData2(true);
            UpdateData3(true);
            UpdateData4(true);
        }

        #endregion
    }
}
