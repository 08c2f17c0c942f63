/*
 * Defines an attribute that tags a property with one string key, fixed when the attribute is
 * applied and read back through a read-only property.
 */
using Solrozo.NetKernel;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Menu;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Base.ViewInfo;
using DevExpress.XtraGrid.Views.Card;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraTab;
using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;

namespace Solrozo.BaseUI.Component
{
    /// <summary>
    /// Only properties can carry it, and because AllowMultiple is false, the compiler rejects a
    /// second instance on the same property.
    /// </summary>
    [System.AttributeUsage(System.AttributeTargets.Property, AllowMultiple = false)]
    public class GridCustomField : Attribute
	{
        string _FieldKey;
        /// <summary>
        /// Stores the key as given, with no null or empty check, so FieldKey returns exactly that
        /// value.
        /// </summary>
        public GridCustomField(string fieldKey)
        {
            _FieldKey = fieldKey;
        }

        public string FieldKey { get { return _FieldKey; } }
    }
}
