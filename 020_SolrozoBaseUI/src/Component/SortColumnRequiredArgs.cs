using Solrozo.NetKernel.Architecture.Attributes;
using DevExpress.XtraGrid.Columns;
using System;
using System.Collections.Generic;

namespace Solrozo.BaseUI.Component
{
    [ClassInfo("Core Server", "Solrozo.BaseUI", "Component")]

    public class SortColumnRequiredArgs : EventArgs
    {
        #region -----------------------  Attributes  -----------------------
        private IDictionary<GridColumn, Tuple<int, int>> _ColumnToMoveList = new Dictionary<GridColumn, Tuple<int, int>>();
        #endregion --------------------  Attributes  -----------------------

        public SortColumnRequiredArgs(GridColumnCollection columns) 
        {
            Columns = columns;
        }

        /// <summary>
        /// Add a column to move virtually
        /// The first parameter is the index of the position of the column
        /// The second parameter is index of the visible row of the column
        /// </summary>
        /// <param name="column"></param>
        /// <param name="columnInfo"></param>
        public void AddColumnToMove(GridColumn column, Tuple<int, int> columnInfo)
        {
            _ColumnToMoveList.Add(column, columnInfo);
        }

        public IDictionary<GridColumn, Tuple<int, int>> ColumnToMoveList
        {
            get
            {
                return _ColumnToMoveList;
            }
        }

        /// <summary>
        /// The collection of columns used to move columns
        /// </summary>
        public GridColumnCollection Columns { get; private set; }
    }
}
