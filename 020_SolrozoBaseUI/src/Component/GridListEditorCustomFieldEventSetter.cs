/*
 * Connects a GridListEditor to a custom field manager by subscribing to five of the editor's
 * request events in the constructor. Through these events the editor asks this object for
 * captions, visibility, lookup lists, editability, column order and cell colours. Each handler
 * does nothing when the manager is null, and most act only when the property name resolves to a
 * custom field in the manager's map. Column sorting also reflects over D to find properties marked
 * with GridCustomField, whose columns can hide the matching custom field columns.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using Solrozo.NetKernel.CustomField;
using DevExpress.XtraGrid.Columns;
using Solrozo.BaseUI.EOMCustomisation;

namespace Solrozo.BaseUI.Component
{
    public class GridListEditorCustomFieldEventSetter<D> where D : GridListEditorCustomizableFieldObject
    {
        private ICustomFieldManager _CustomFieldManager;
        private GridListEditor _GridListEditor;
        /// <summary>
        /// Type of D, read by GetGridListEditorCustomField to look up GridCustomField attributes on
        /// its properties.
        /// </summary>
        private Type _DataType = typeof(D);
        /// <summary>
        /// One flag for every custom field cell: it sets editability and, when false, the read-only
        /// background colour.
        /// </summary>
        private bool _Editable;

        public GridListEditorCustomFieldEventSetter(GridListEditor gridListEditor, ICustomFieldManager customFieldManager, bool editable) 
        { 
            _CustomFieldManager = customFieldManager;
            _Editable = editable;
            _GridListEditor = gridListEditor;

            // With auto width on, more than five custom fields (for example six) switch it off,
            // while five or fewer leave it as is; nothing here switches it back on.
            if (_GridListEditor.ColumnAutoWidth && customFieldManager != null && customFieldManager.CustomFieldMap.CustomFieldCount > 5)
                    _GridListEditor.ColumnAutoWidth = false;

            _GridListEditor.OnCustomData += GridListEditor_OnCustomData;
            _GridListEditor.LongLookupDataRequired += GridListEditor_LongLookupDataRequired;
            _GridListEditor.IsCellEditableRequired += GridListEditor_IsCellEditableRequired;
            _GridListEditor.SortColumnRequired += GridListEditor_SortColumnRequired;
            _GridListEditor.DrawCellInfoRequired += GridListEditor_DrawCellInfoRequired;
        }

        private void GridListEditor_OnCustomData(object sender, CustomDataEventArgs e)
        {
            if (_CustomFieldManager != null)
            {
                // The current caption is passed to GetCaption along with the data.
                e.Caption = _CustomFieldManager.CustomFieldMap.GetCaption(e.Data, e.Caption);
                e.Visible = _CustomFieldManager.CustomFieldMap.IsVisible(e.Data);
                e.UnitSystemConverterKey = _CustomFieldManager.CustomFieldMap.GetUnitSystemConverterKey(e.Data);
            }
        }
        private void GridListEditor_LongLookupDataRequired(object sender, LongLookupDataRequiredArgs e)
        {
            if (_CustomFieldManager != null)
            {
                ICustomField field = _CustomFieldManager.CustomFieldMap.GetFieldByPropertyName(e.PropertyName);
                if (field != null)
                {
                    List<KeyValuePair<long, string>> data = new List<KeyValuePair<long, string>>();
                    // Converts each (id, text) tuple from the manager into a key/value pair in the
                    // same order; DataList is replaced only when the property is a custom field.
                    foreach (Tuple<long, string> expKey in _CustomFieldManager.GetLookupDisplayData(field))
                    {
                        data.Add(new KeyValuePair<long, string>(expKey.Item1, expKey.Item2));
                    }
                    e.DataList = data;
                }
            }

        }
        private void GridListEditor_IsCellEditableRequired(object sender, IsCellEditableRequiredArgs e)
        {
            if (_CustomFieldManager != null)
            {
                ICustomField field = _CustomFieldManager.CustomFieldMap.GetFieldByPropertyName(e.PropertyName);
                if (field != null)
                {
                    // Every custom field cell gets the same editability from the constructor flag;
                    // cells of other properties keep whatever Editable the editor set.
                    e.Editable = _Editable;
                }
            }
        }
        private void GridListEditor_SortColumnRequired(object sender, SortColumnRequiredArgs e)
        {
            if (_CustomFieldManager != null)
            {
                // Maps a GridCustomField's FieldKey to the grid column of the D property that
                // carries it; two attributes with the same key make Add throw.
                IDictionary<string, GridColumn> toMoveColumns = new Dictionary<string, GridColumn>();

                foreach (GridColumn gridColumn in e.Columns)
                {
                    GridCustomField gridCustomFieldAttribute = GetGridListEditorCustomField(gridColumn.FieldName);
                    if (gridCustomFieldAttribute != null)
                    {
                        toMoveColumns.Add(gridCustomFieldAttribute.FieldKey, gridColumn); 
                    }
                }

                foreach (GridColumn gridColumn in e.Columns)
                {
                    // Columns that are hidden and have no visible index are left out of the move
                    // list.
                    if (!gridColumn.Visible && gridColumn.VisibleIndex == -1)
                        continue;

                    string propertyName = gridColumn.FieldName;
                    if (propertyName != null)
                    {
                        int position = -1;
                        int width = -1;

                        ICustomField field = _CustomFieldManager.CustomFieldMap.GetFieldByPropertyName(propertyName);
                        if (field != null)
                        {
                            // When a D property is tied to this field's key and its column is
                            // visible or placed, the custom field column is hidden instead.
                            if (toMoveColumns.ContainsKey(field.Key))
                            {
                                GridColumn toMove = toMoveColumns[field.Key];
                                if (toMove.Visible == true || toMove.VisibleIndex != -1)
                                {
                                    gridColumn.Visible = false;
                                    gridColumn.VisibleIndex = -1;
                                }
                            }
                            // Position and width come from the custom field definition; columns
                            // without one pass -1 for both.
                            position = field.Position;
                            width = field.Width;
                        }
                        // Each remaining column is queued with a (position, width) tuple, such as
                        // (-1, -1) for a plain property column.
                        e.AddColumnToMove(gridColumn, new Tuple<int, int>(position, width));
                    }
                }
            }
        }

        private void GridListEditor_DrawCellInfoRequired(object sender, DrawCellInfoRequiredArgs e)
        {
            if (_CustomFieldManager != null)
            {
                ICustomField field = _CustomFieldManager.CustomFieldMap.GetFieldByPropertyName(e.PropertyName);
                if (field != null)
                {
                    // Only read-only mode recolours custom field cells; editable ones keep the
                    // default background.
                    if (_Editable == false)
                        e.BackColor = EOMCustomisation.EOMCustomisation.GridControlCellReadOnlyBackColor;
                }
            }
        }

        /// <summary>
        /// Reads GridCustomField from the public property of D whose name matches the grid column,
        /// returning null when there is no such property or attribute.
        /// </summary>
        private GridCustomField GetGridListEditorCustomField(string propertyName)
        {
            if (_DataType == null)
                return null;

            PropertyInfo propInfo = _DataType.GetProperty(propertyName);
            if (propInfo == null || Attribute.IsDefined(propInfo, typeof(GridCustomField)) == false)
                return null;

            GridCustomField gridListEditorCFinfo = Attribute.GetCustomAttribute(propInfo, typeof(GridCustomField)) as GridCustomField;
            return gridListEditorCFinfo;
        }
    }
}
