using System;

namespace Solrozo.BaseUI.Component
{
    /// <summary>
    /// Asks the host whether a row of a MultiDimensionalParameterEditor stays visible. The row is
    /// given by its data-source index and its dimension values; the host sets Visible and Handled
    /// (a row stays visible and the grid's own filter applies unless the host says otherwise).
    /// </summary>
    public class MuliDimensionalParameterEditorRowFilterArg<D1, D2, D3, D4> : EventArgs
        where D1 : IDimension where D2 : IDimension where D3 : IDimension where D4 : IDimension
    {
        public MuliDimensionalParameterEditorRowFilterArg(int listSourceRow)
        {
            ListSourceRow = listSourceRow;
            Visible = true;
            Handled = false;
        }

        public int ListSourceRow { get; }
        public D1 ValueD1 { get; set; }
        public D2 ValueD2 { get; set; }
        public D3 ValueD3 { get; set; }
        public D4 ValueD4 { get; set; }
        public bool Visible { get; set; }
        public bool Handled { get; set; }
    }
}
