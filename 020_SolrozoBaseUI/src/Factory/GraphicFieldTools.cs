/*
 * Fills DevExpress lookup editors from key–name lists and converts editor values between display
 * text and internal doubles. Each DoLookup overload copies its list into a DataTable, binds it as
 * the data source, sets up the visible columns and null text, and hooks LookUpEdit_Closed. Popup
 * width and row count are restored from an IPropertiesSaver through the ControlInfo in the owner
 * editor's Tag, and LookUpEdit_Closed writes them back through that same ControlInfo. Enum-typed
 * lookups bind to a value field the table lacks, and LookUpEdit_GetNotInListValue maps each row's
 * Id to the matching enum member. FormatEditValueEx and ParseEditDoubleValueEx are called from
 * ColumnControlFactory's format and parse handlers.
 */
using System;
using Solrozo.NetKernel.ObjectPropertiesSaver;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Linq;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using Solrozo.NetKernel.TranslationManager;

namespace Solrozo.BaseUI.Factory
{
    public static class GraphicFieldTools
    {
        /// <summary>
        /// Passes typeof(T) as the Id column type, so an enum T goes down the enum path that binds
        /// through NoId.
        /// </summary>
        public static void DoLookup<T>(RepositoryItemLookUpEdit lookUpEdit, IEnumerable<KeyValuePair<T, string>> dataList, IPropertiesSaver propertiesSaver = null)
        {
            DoLookup(lookUpEdit, typeof(T), dataList, propertiesSaver);
        }

        /// <summary>
        /// Turns each nested pair into an EnumEntry (key, name, comment) and reuses the EnumEntry
        /// overload.
        /// </summary>
        public static void DoLookup<T>(this RepositoryItemLookUpEdit lookUpEdit, IEnumerable<KeyValuePair<T, KeyValuePair<string, string>>> dataList, bool showDescription = true, IPropertiesSaver propertiesSaver = null)
        {
            DoLookup(lookUpEdit, dataList.Select(EnumEntry<T>.FromPair), showDescription, propertiesSaver);
        }

        /// <summary>
        /// Builds an Id/Name/Comment table with Id typed as T, shows Name and binds the value to
        /// Id.
        /// </summary>
        public static void DoLookup<T>(RepositoryItemLookUpEdit lookUpEdit, IEnumerable<EnumEntry<T>> dataList, bool showDescription = true, IPropertiesSaver propertiesSaver = null)
        {
            var dt = new DataTable();
            dt.Columns.Add("Id", typeof(T));
            dt.Columns.Add("Name", Type.GetType("System.String"));
            dt.Columns.Add("Comment", Type.GetType("System.String"));
            
            foreach (var data in dataList)
            {
                var row = dt.NewRow();

                row["Id"] = data.Value;
                row["Name"] = data.Name;
                row["Comment"] = data.Comment;
                    
                dt.Rows.Add(row);
            }

            //lier le controle à la DataTable
            lookUpEdit.DataSource = dt;
            lookUpEdit.DisplayMember = "Name";
            lookUpEdit.ValueMember = "Id";

            //initialiser les colonnes de la liste
            lookUpEdit.Columns.Clear();
            var cols = lookUpEdit.Columns;
            cols.Add(new LookUpColumnInfo(lookUpEdit.DisplayMember, "", 0));
            // The Comment column is added only when descriptions are wanted and at least one entry
            // has text; if every comment is "", the popup shows the Name column alone.
            if(showDescription && dataList.Any(data=>!string.IsNullOrEmpty(data.Comment)))
                cols.Add(new LookUpColumnInfo("Comment", "", 0));
            // The footer follows showDescription even when no Comment column was added.
            lookUpEdit.ShowFooter = showDescription;
            lookUpEdit.ShowHeader = false;

            // Shown when the value is null; translation key "40" falls back to "Aucun".
            lookUpEdit.NullText = Translate.Format("Solrozo.NetTools", "40", "Aucun");

            // Writes the popup size back to the saver when the popup closes.
            lookUpEdit.Closed += LookUpEdit_Closed;
            
            lookUpEdit.ValidateOnEnterKey = true;
            GetSavedProperties(propertiesSaver,lookUpEdit);
        }

        /// <summary>
        /// Makes the control re-read its value from its first data binding; with no bindings
        /// nothing happens.
        /// </summary>
        public static void RefreshLookup<T>(LookUpEdit lookUpEdit)
        {
            var binds = lookUpEdit.DataBindings;
            if (binds.Count > 0)
                binds[0].ReadValue();
        }

        /// <summary>
        /// With a converter and a non-null, non-string value, the value is converted from internal
        /// to display units and marked handled; otherwise the editor formats it itself.
        /// </summary>
        internal static void FormatEditValueEx(ControlInfo info, ConvertEditValueEventArgs e)
        {
            if (info != null)
            {
                try
                {
                    //conversion d'unité lors de l'affichage
                    var handled = false;
                    if (info.UnitSystemConverter != null)
                    {
                        // The (double) unboxing works only on a boxed double; a boxed int or
                        // decimal throws, the catch below sets Handled to false, and the raw value
                        // is shown.
                        if (e.Value != DBNull.Value && !(e.Value is string) && e.Value != null)
                        {
                            e.Value = info.UnitSystemConverter.UnitManager.InternalToDisplayFormat(info.UnitSystemConverter,
                                ((double) e.Value), false);
                            handled = true;
                        }
                    }

                    e.Handled = handled;
                }
                catch
                {
                    e.Handled = false;
                }
            }
        }

        /// <summary>
        /// Only string input with a converter is parsed; anything else is left unhandled for the
        /// editor's default parsing.
        /// </summary>
        internal static void ParseEditDoubleValueEx(ControlInfo info, ConvertEditValueEventArgs e)
        {
            if (info != null)
            {
                double d;
                var handled = false;

                if (e.Value is string s && info.UnitSystemConverter != null)
                {
                    // In time-span mode the text is read as a time of day and stored as seconds.
                    // For example, "01:30" gives 90 minutes, or 5400, and any date part is
                    // dropped.
                    if (info.UnitSystemConverter.TimeSpan)
                    {
                        if (DateTime.TryParse(s, out var ts))
                        {
                            d = ts.TimeOfDay.TotalSeconds;
                            e.Value = d;
                            handled = true;
                        }
                    }
                    else
                    {
                        // Accepts "." whatever the culture: with a "," decimal separator, "2.5"
                        // becomes "2,5" and parses as 2.5 before DisplayToInternal converts it
                        // from display units.
                        s = s.Replace(".", System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator);
                        if (double.TryParse(s, out d))
                        {
                            if (info.UnitSystemConverter != null)
                                e.Value = info.UnitSystemConverter.UnitManager.DisplayToInternal(info.UnitSystemConverter,
                                    d);
                            else
                                e.Value = d;
                            handled = true;
                        }
                    }
                }

                // Text that fails to parse leaves Handled false, so the editor falls back to its
                // own parsing.
                e.Handled = handled;
            }
        }

        /// <summary>
        /// Long-keyed entry point for ColumnControlFactory.GetEnumSelector; enumType sets the Id
        /// column type.
        /// </summary>
        internal static void DoLookup(RepositoryItemLookUpEdit lookUpEdit, Type enumType, IEnumerable<KeyValuePair<long, string>> dataList, IPropertiesSaver propertiesSaver = null)
        {
            DoLookup<long>(lookUpEdit, enumType, dataList, propertiesSaver);
        }
        
        /// <summary>
        /// Builds a two-column Id/Name table; a null dataList binds an empty table and leaves
        /// DropDownRows unchanged.
        /// </summary>
        private static void DoLookup<T>(RepositoryItemLookUpEdit lookUpEdit, Type enumType, IEnumerable<KeyValuePair<T, string>> dataList, IPropertiesSaver propertiesSaver = null)
        {
            var dt = new DataTable();
            dt.Columns.Add("Id", enumType);
            dt.Columns.Add("Name", Type.GetType("System.String"));

            if (dataList != null)
            {
                foreach (var item in dataList)
                {
                    var row = dt.NewRow();

                    row["Id"] = item.Key;
                    row["Name"] = item.Value;

                    dt.Rows.Add(row);
                }
            }

            lookUpEdit.DataSource = dt;

            lookUpEdit.DisplayMember = "Name";
            // For an enum type, the value field is set to "NoId", which is not a column in the
            // table. The GetNotInListValue handler answers requests for that field by turning the
            // row's Id into an enum member. Other types bind directly to Id.
            if (enumType.IsEnum)
            {
                lookUpEdit.ValueMember = "NoId";
                lookUpEdit.GetNotInListValue += new GetNotInListValueEventHandler(LookUpEdit_GetNotInListValue);
            }
            else
            {
                lookUpEdit.ValueMember = "Id";
            }

            lookUpEdit.Columns.Clear();

            var cols = lookUpEdit.Columns;
            
            cols.Add(new LookUpColumnInfo(lookUpEdit.DisplayMember, "", 0));
            lookUpEdit.ShowFooter = false;
            lookUpEdit.ShowHeader = false;

            if (dataList != null)
            {
                // Caps the visible rows at 15: 20 entries give 15 rows and 4 entries give 4.
                // Count() enumerates dataList again.
                if (dataList.Count() > 15)
                    lookUpEdit.DropDownRows = 15;
                else
                    lookUpEdit.DropDownRows = dataList.Count();
            }

            lookUpEdit.NullText = Translate.Format("Solrozo.NetTools", "40", "Aucun");

            lookUpEdit.Closed += LookUpEdit_Closed;
            
            GetSavedProperties(propertiesSaver,lookUpEdit);
        }

        /// <summary>
        /// Runs only when a saver is given and the owner editor's Tag holds a ControlInfo. It
        /// stores the saver there so LookUpEdit_Closed can find it, then applies saved sizes under
        /// the owner editor's Name.
        /// </summary>
        private static void GetSavedProperties(IPropertiesSaver propertiesSaver,RepositoryItemLookUpEdit lookUpEdit)
        {
            if (propertiesSaver != null)
            {
                if (lookUpEdit.OwnerEdit.Tag is ControlInfo controlInfo)
                {
                    controlInfo.PropertiesSaver = propertiesSaver;

                    try
                    {
                        // nameof yields "PopupWidth" and "DropDownRows", the same keys
                        // LookUpEdit_Closed writes; renaming either side breaks the round trip. A
                        // failed read or a cast from a non-int is swallowed, and the current sizes
                        // are kept.
                        IObjectProperty widthProps = propertiesSaver.AddObjectProperty(lookUpEdit.OwnerEdit.Name);
                        if (widthProps.TryGetProperty(nameof(lookUpEdit.PopupWidth), out var popupWidthProp))
                            lookUpEdit.PopupWidth = (int) popupWidthProp;
                        if (widthProps.TryGetProperty(nameof(lookUpEdit.DropDownRows), out var dropDownRowsProp))
                            lookUpEdit.DropDownRows = (int) dropDownRowsProp;
                    }
                    catch
                    {
                        // ignored
                    }
                }
            }
        }

        /// <summary>
        /// Saves the popup's width and row count through the saver that GetSavedProperties placed
        /// in the control's ControlInfo.
        /// </summary>
        private static void LookUpEdit_Closed(object sender, ClosedEventArgs e)
        {
            if (sender is LookUpEdit lookUpEdit)
            {
                //empêcher le déclenchement de l'événement enter : Utile lors de l'utilisation du filtre
                if (lookUpEdit.Parent != null)
                    lookUpEdit.Parent.Focus();

                if (lookUpEdit.Tag is ControlInfo controlInfo)
                {
                    var propertiesSaver = controlInfo.PropertiesSaver;
                    if (propertiesSaver != null)
                    {
                        try
                        {
                            // The width is 0 when the popup window is not a PopupLookUpEditForm.
                            var popup = ((DevExpress.Utils.Win.IPopupControl)lookUpEdit).PopupWindow as DevExpress.XtraEditors.Popup.PopupLookUpEditForm;
                            int width = 0;
                            if (popup != null)
                                width = popup.DefaultPopupWidth;
                            // Keyed by the control's Name, which GetSavedProperties reads back as
                            // OwnerEdit.Name.
                            IObjectProperty widthProps = propertiesSaver.AddObjectProperty(lookUpEdit.Name);
                            widthProps.SetProperty("PopupWidth", width);
                            widthProps.SetProperty("DropDownRows", lookUpEdit.Properties.DropDownRows);
                        }
                        catch
                        {
                            // ignored
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Supplies the NoId value for enum lookups: it reads Id from the row at e.RecordIndex and
        /// finds the enum member with the same numeric value.
        /// </summary>
        private static void LookUpEdit_GetNotInListValue(object sender, DevExpress.XtraEditors.Controls.GetNotInListValueEventArgs e)
        {
            if (e.FieldName == "NoId")
            {
                RepositoryItemLookUpEdit lookUpEdit = null;
                DataTable dt = null;

                if (sender is LookUpEdit)
                    lookUpEdit = (sender as LookUpEdit).Properties;
                else
                    lookUpEdit = (sender as RepositoryItemLookUpEdit);

                if (lookUpEdit != null)
                {
                    dt = lookUpEdit.DataSource as DataTable;
                    DataRow row = dt.Rows[e.RecordIndex];
                    Type enumType = dt.Columns["Id"].DataType;
                    long newEnumValue = Convert.ToInt64(row["Id"]);   // dans ce cas il ne faut plus tenir compte de la colonne DisplayMember mais directement dans Id

                    // recherche de l'enum par rapport à la valeur stockée dans Id (du à l'impossibilité d'affectation d'une valeur d'enum différente à l'exec)
                    Array array = enumType.GetEnumValues();
                    // For example, an Id holding 2 picks the member whose value is 2. If no member
                    // matches, e.Value is left as it was.
                    for (int i = 0; i < array.Length; i++)
                    {
                        var value = Convert.ToInt64(array.GetValue(i));
                        if (value == newEnumValue)
                        {
                            e.Value = array.GetValue(i);
                            break;
                        }
                    }
                }
            }
        }
    }

    /// <summary>
    /// One lookup entry: the value, its display name and an optional description for DoLookup's
    /// Comment column.
    /// </summary>
    public class EnumEntry<T>
    {
        public EnumEntry(T value, string name)
        {
            Value = value;
            Name = name;
            // The two-argument form sets Comment to "", so an entry without a description never on
            // its own makes DoLookup show the Comment column.
            Comment = "";
        }

        public EnumEntry(T value, string name, string comment)
        {
            Value = value;
            Name = name;
            Comment = comment;
        }

        public T Value { get; }
        public string Name { get; }
        public string Comment { get; }

        /// <summary>
        /// Maps key to Value, inner key to Name and inner value to Comment; DoLookup passes it to
        /// Select as a method group.
        /// </summary>
        public static EnumEntry<T> FromPair(KeyValuePair<T, KeyValuePair<string, string>> pair)
        {
            return new EnumEntry<T>(pair.Key,pair.Value.Key,pair.Value.Value);
        }
        
        public static EnumEntry<T> FromPair(KeyValuePair<T, string> pair)
        {
            return new EnumEntry<T>(pair.Key,pair.Value);
        }

        /// <summary>
        /// Drops Comment; ToKeyValueFormatWithComments keeps it.
        /// </summary>
        public KeyValuePair<T, string> ToKeyValueFormat()
        {
            return new KeyValuePair<T, string>(Value,Name);
        }
        
        public KeyValuePair<T, KeyValuePair<string,string>> ToKeyValueFormatWithComments()
        {
            return new KeyValuePair<T, KeyValuePair<string,string>>(Value,new KeyValuePair<string, string>(Name,Comment));
        }
    }
}
