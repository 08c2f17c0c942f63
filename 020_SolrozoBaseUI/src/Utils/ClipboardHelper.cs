/*
 * Copies a rectangular selection of grid cells to the clipboard as tab-separated text and pastes
 * such text back into the grid. Both methods first check that the selected cell count equals the
 * width times the height spanned by the first and last selected cells. They leave out columns that
 * the ICopyPasteGridEditor rejects. Columns with a unit converter travel as display text on copy
 * and are parsed back into internal values on paste. Errors appear in a message box that the
 * calling thread waits on, and both methods return false whenever nothing was copied or pasted.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;
using System.Data;
using Solrozo.BaseUI.Component;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using System.Threading.Tasks;
using Solrozo.NetKernel.UnitConverters;

namespace Solrozo.BaseUI.Utils
{
    /// <summary>
    /// Classe utilitaire gérant les operations de copier-coller dans une grille.
    /// </summary>
    public static class ClipboardHelper
    {


        private class ClipboardReader
        {
            private IDictionary<int, IDictionary<int, string>> _ValuesInClipboard = null;

            public ClipboardReader()
            {
                char[] rowSplitter = new char[] { '\r', '\n' };
                char[] columnSplitter = new char[] { '\t' };

                IDataObject dataInClipboard = Clipboard.GetDataObject();
                string stringInClipboard = (dataInClipboard?.GetData(DataFormats.Text) as string) ?? "";

                _ValuesInClipboard = new Dictionary<int, IDictionary<int, string>>();

                // Splitting on both CR and LF with empty entries removed drops blank lines, so
                // "a\tb\r\nc\td\r\n" gives two rows of two cells. Cells inside a row keep empty
                // strings, such as the empty last cell of "a\t".
                string[] rowsInClipboard = stringInClipboard.Split(rowSplitter, StringSplitOptions.RemoveEmptyEntries);

                for (int r = 0; r < rowsInClipboard.Length; r++)
                {
                    IDictionary<int, string> rowValues = new Dictionary<int, string>();

                    string[] columValuesInClipboard = rowsInClipboard[r].Split(columnSplitter);

                    for (int c = 0; c < columValuesInClipboard.Length; c++)
                        rowValues.Add(c, columValuesInClipboard[c]);

                    _ValuesInClipboard.Add(r, rowValues);
                }
            }


            public string GetValue(int iRow, int iCol)
            {
                // Indexes wrap around the clipboard size, so a smaller clipboard block repeats
                // over a larger target. With 2 clipboard rows, target row 3 reads row 3 % 2 = 1.
                iRow = iRow % RowsNb;
                iCol = iCol % ColumnsNb;

                string value;
                return _ValuesInClipboard[iRow].TryGetValue(iCol, out value) ? value : "";
            }

            public int RowsNb
            {
                get { return _ValuesInClipboard.Count; }
            }

            public int ColumnsNb
            {
                // The width is taken from the first row only.
                get { return _ValuesInClipboard[0].Count; }
            }
        }

        /// <summary>
        /// Copie la sélection courante dans la grille vers le presse-papiers.
        /// Les cellules doivent constituer un rectangle de colonnes et de lignes contiguous.
        /// </summary>
        /// <param name="gridView"></param>
        /// <param name="withTitles"></param>
        /// <returns></returns>
        public static bool CopyToClipboard(ICopyPasteGridEditor copyPasteGridEditor, GridView gridView, bool withTitles)
        {
            string errorMessage = "";

            GridCell[] cells = gridView.GetSelectedCells();

            if (cells.Length > 0)
            {
                int indexLastCol = cells[cells.Length - 1].Column.VisibleIndex;
                int indexFirstCol = cells[0].Column.VisibleIndex;

                int indexLastRow = cells[cells.Length - 1].RowHandle;
                int indexFirstRow = cells[0].RowHandle;

                int nbCols = indexLastCol - indexFirstCol + 1;
                int nbRows = indexLastRow - indexFirstRow + 1;

                // Example: a first cell in visible column 1, row 2 and a last cell in column 3,
                // row 4 span 3 by 3, so exactly 9 selected cells are needed. The check relies on
                // GetSelectedCells listing the top-left cell first and the bottom-right cell last.
                if (cells.Length == nbCols * nbRows)
                {
                    try
                    {
                        string strCopy = "";
                        int ancRow = -1;

                        // The title line first lists the captions, taken from the bound DataTable,
                        // of visible columns that are not copyable. It then lists the captions of
                        // the copyable columns in the first selected row, and the loop stops at
                        // the first cell of the next row.
                        if (withTitles)
                        {
                            DataTable tableSource = gridView.GridControl.DataSource as DataTable;

                            foreach (GridColumn c in gridView.Columns)
                            {
                                if (c.Visible && !copyPasteGridEditor.IsValidColumn(c))
                                    strCopy = strCopy + tableSource.Columns[c.FieldName].Caption + '\t';
                            }

                            for (int i = 0; i < cells.Length; i++)
                            {
                                if (copyPasteGridEditor.IsValidColumn(cells[i].Column))
                                {
                                    if (ancRow == -1)
                                    {
                                        strCopy += tableSource.Columns[cells[i].Column.FieldName].Caption;
                                        ancRow = cells[i].RowHandle;
                                    }
                                    else if (ancRow == cells[i].RowHandle)
                                        strCopy = strCopy + '\t' + tableSource.Columns[cells[i].Column.FieldName].Caption;
                                    else 
                                        break;
                                }
                            }
                            strCopy += "\r\n";
                            // Reset so that the data loop below treats its first cell as a row
                            // start and adds no leading line break.
                            ancRow = -1;
                        }

                        for (int i = 0; i < cells.Length; i++)
                        {
                            if (copyPasteGridEditor.IsValidColumn(cells[i].Column))
                            {
                                object val = gridView.GetRowCellValue(cells[i].RowHandle, cells[i].Column);

                                IUnitSystemConverter unitConverter = copyPasteGridEditor.GetColumnUnitSystemConverter(cells[i].Column);
                                // Converted columns are copied as the text the grid displays, so
                                // the clipboard holds values in display units. Other columns give
                                // their raw cell value.
                                if (unitConverter != null)
                                {
                                    val = gridView.GetRowCellDisplayText(cells[i].RowHandle, cells[i].Column);
                                }
                                else
                                {
                                    val = gridView.GetRowCellValue(cells[i].RowHandle, cells[i].Column);
                                }


                                // A new row handle starts a new line: a line break unless it is
                                // the first row, then, with titles, the display text of each
                                // visible non-copyable column as a row label. Cells within the
                                // same row are joined by tabs.
                                if (cells[i].RowHandle != ancRow)
                                {
                                    if (ancRow != -1)
                                        strCopy += "\r\n";

                                    //Title du Column
                                    if (withTitles)
                                    {
                                        foreach (GridColumn c in gridView.Columns)
                                        {
                                            if (c.Visible && !copyPasteGridEditor.IsValidColumn(c))
                                                strCopy = strCopy + gridView.GetRowCellDisplayText(cells[i].RowHandle, c) + '\t';
                                        }
                                    }

                                    ancRow = cells[i].RowHandle;
                                }
                                else
                                    strCopy += '\t';

                                strCopy += val.ToString();
                            }
                        }

                        // An empty string means no selected cell was in a copyable column, and the
                        // method then returns false without any message. Any exception while
                        // building or setting the text also ends in false with no message.
                        if (strCopy != "")
                        {
                            strCopy += "\r\n";
                            Clipboard.SetDataObject(strCopy);
                            Clipboard.SetText(strCopy);

                            return true;
                        }
                    }
                    catch
                    {
                    }
                }
                else
                {
                    errorMessage = Solrozo.NetKernel.TranslationManager.Translate.Format(
                        "Solrozo.NetTools", "73", 
                        "On ne peut pas copier une selection non rectangulaire");
                }
            }
            else if (gridView.FocusedValue == null)
            {
                // Reached only when nothing is selected and the focused value is null. With
                // nothing selected but a focused value, the method returns false silently.
                errorMessage = Solrozo.NetKernel.TranslationManager.Translate.Format(
                    "Solrozo.NetTools", "74",
                    "Il faut selectionner au moins une cellule");
            }

            if (errorMessage != "")
            {
                // The message box is shown through Task.Run, and the calling thread blocks on Wait
                // until the box is closed.
                var task = Task.Run(() => {
                    MessageBoxEx.ShowError(errorMessage);
                });
                task.Wait();
            }

            return false;
        }

        /// <summary>
        /// Copie le contenu du presse-papiers vers la grille
        /// </summary>
        /// <param name="gridView"></param>
        /// <returns></returns>
        public static bool PasteFromClipboard(ICopyPasteGridEditor copyPasteGridEditor, GridView gridView)
        {
            string errorMessage = "";

            GridCell[] cells = gridView.GetSelectedCells();

            if (cells.Length > 0)
            {
                int indexLastCol = cells[cells.Length - 1].Column.VisibleIndex;
                int indexFirstCol = cells[0].Column.VisibleIndex;

                int indexLastRow = cells[cells.Length - 1].RowHandle;
                int indexFirstRow = cells[0].RowHandle;

                int nbCols = indexLastCol - indexFirstCol + 1;
                int nbRows = indexLastRow - indexFirstRow + 1;

                if (cells.Length == nbCols * nbRows)
                {
                    // The scan below skips non-copyable and read-only columns, counts the distinct
                    // rows left and records the column handles of the first such row only. It
                    // keeps in iCol the row handle of that first row, which later serves as the
                    // first target row.
                    int nbRowSelected = 0;
                    int nbColSelected = 0;

                    int iRow = -1;
                    int iCol = -1;

                    int[] colHandles = new int[100];

                    for (int i = 0; i < cells.Length; i++)
                    {
                        if (!copyPasteGridEditor.IsValidColumn(cells[i].Column) || !cells[i].Column.OptionsColumn.AllowEdit)
                            continue;

                        if (cells[i].RowHandle != iRow)
                        {
                            iRow = cells[i].RowHandle;

                            nbRowSelected++;
                            if (nbRowSelected == 1)
                            {
                                colHandles[0] = cells[i].Column.ColumnHandle;
                                nbColSelected = 1;
                                iCol = cells[i].RowHandle;
                            }
                        }
                        else if (nbRowSelected == 1)
                        {
                            colHandles[nbColSelected] = cells[i].Column.ColumnHandle;
                            nbColSelected++;
                        }
                    }

                    // iCol stays -1 when no selected cell is both copyable and editable, which
                    // leads to the editable-cells error.
                    if (iCol != -1)
                    {
                        ClipboardReader reader = new ClipboardReader();

                        if (reader.RowsNb == 0)
                            return false;

                        // A selection smaller than the clipboard block in either direction needs
                        // the user's consent. Any answer but Yes returns false with no error
                        // message.
                        if (nbColSelected < reader.ColumnsNb || nbRowSelected < reader.RowsNb)
                        {
                            DialogResult res = DialogResult.No;
                            var task = Task.Run(() => {
                               res = MessageBoxEx.ShowQuestion(Solrozo.NetKernel.TranslationManager.Translate.Format(
                                    "Solrozo.NetTools", "75",
                                    "La zone selectionnee est plus petite que le contenu du presse papier, Voulez-vous continuer ?"), MessageBoxButtons.YesNo);
                            });
                            task.Wait();

                            if (res != DialogResult.Yes)
                                return false;

                            if (nbColSelected < reader.ColumnsNb)
                            {
                                // Extra target columns are taken to the right of the last selected
                                // one, skipping hidden, non-copyable and read-only columns. This
                                // stops when the clipboard width is reached or the grid runs out
                                // of columns.
                                for (int j = colHandles[nbColSelected - 1] + 1; j < gridView.Columns.Count; j++)
                                {
                                    GridColumn c = gridView.Columns[j];
                                    if (!c.Visible || !copyPasteGridEditor.IsValidColumn(c) || !c.OptionsColumn.AllowEdit)
                                        continue;

                                    colHandles[nbColSelected] = c.ColumnHandle;
                                    nbColSelected++;

                                    if (nbColSelected >= reader.ColumnsNb)
                                        break;
                                }
                            }

                            if (nbRowSelected < reader.RowsNb)
                            {
                                // Rows grow to the clipboard height but stop at the end of the
                                // grid. Starting at row 8 with 5 clipboard rows in a 10-row grid
                                // gives 10 - 8 = 2 rows.
                                nbRowSelected = reader.RowsNb;

                                if (iCol + nbRowSelected > gridView.RowCount)
                                    nbRowSelected = gridView.RowCount - iCol;
                            }
                        }

                        // A larger selection is cut down to the clipboard size only along a
                        // dimension where the clipboard has more than one cell. A single clipboard
                        // value, row or column is instead repeated by the wrap-around in GetValue,
                        // so one copied cell pasted into a 3 by 4 selection fills all 12 cells.
                        if (reader.ColumnsNb > 1 || reader.RowsNb > 1)
                        {
                            if (nbColSelected > reader.ColumnsNb && reader.ColumnsNb > 1)
                                nbColSelected = reader.ColumnsNb;

                            if (nbRowSelected > reader.RowsNb && reader.RowsNb > 1)
                                nbRowSelected = reader.RowsNb;
                        }

                        for (int r = 0; r < nbRowSelected; r++)
                        {
                            for (int c = 0; c < nbColSelected; c++)
                            {
                                // Target rows are addressed as iCol plus the offset, so the rows
                                // are taken as consecutive row handles starting from the first
                                // editable row.
                                GridColumn col = gridView.Columns[colHandles[c]];
                                string strClip = reader.GetValue(r, c);

                                IUnitSystemConverter unitConverter = copyPasteGridEditor.GetColumnUnitSystemConverter(col);

                                if ( unitConverter != null )
                                {
                                    // Non-breaking spaces, which number formatting can insert as
                                    // digit-group separators, are removed before parsing with the
                                    // current culture. Text that still fails to parse leaves the
                                    // cell unchanged, with no message.
                                    strClip = strClip.Replace("\u00A0", "");
                                    if ( double.TryParse(strClip, out double val))
                                    {
                                        IUnitManager unitManager = unitConverter.UnitManager;
                                        // The parsed number is in display units, and
                                        // DisplayToInternal turns it back into the value the grid
                                        // stores. This reverses the display text used by
                                        // CopyToClipboard.
                                        gridView.SetRowCellValue(iCol + r, col, unitManager.DisplayToInternal(unitConverter, val));
                                    }
                                }
                                else
                                {
                                    // Columns without a converter receive the clipboard string as
                                    // it is.
                                    gridView.SetRowCellValue(iCol + r, col, strClip);
                                }
                            }
                        }
                    }
                    else
                    {
                        errorMessage = Solrozo.NetKernel.TranslationManager.Translate.Format(
                                    "Solrozo.NetTools", "77",
                                    "Vous devez selectionner des cellules editables");
                    }
                }
                else
                {
                    errorMessage = Solrozo.NetKernel.TranslationManager.Translate.Format(
                                    "Solrozo.NetTools", "76", 
                                    "On ne peut pas coller une selection non rectangulaire");
                }
            }
            else
            {
                // With nothing selected, a focused cell or a grid without multi-selection makes
                // the paste return false silently. Only an empty multi-select grid gets the error.
                if (gridView.FocusedValue != null || !gridView.IsMultiSelect)
                    return false;

                errorMessage = Solrozo.NetKernel.TranslationManager.Translate.Format(
                                    "Solrozo.NetTools", "74",
                                    "Il faut selectionner au moins une cellule");
            }

            if ( errorMessage != "")
            {
                var task = Task.Run(() => {
                    MessageBoxEx.ShowError(errorMessage);
                });
                task.Wait();

                return false;
            }

            // True means the write loop ran, even if some values failed to parse and were skipped.
            return true;
        }
    }
}
