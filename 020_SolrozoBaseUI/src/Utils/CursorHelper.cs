/*
 * Switches to the wait cursor and back, saving each replaced cursor on a static stack so that
 * nested waits restore in reverse order. Two SetWait calls followed by one SetPrevious still show
 * the wait cursor.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace Solrozo.BaseUI.Utils
{
    /// <summary>
    /// Classe statique fournissant des méthodes de gestion des curseurs.
    /// </summary>
    public static class CursorHelper
    {
        /// <summary>
        /// Méthode qui met le curseur en mode Wait et sauvegarde l'état actuel du curseur.
        /// </summary>
        public static void SetWait()
        {
            _PreviousCursorList.Push(Cursor.Current);
            Cursor.Current = Cursors.WaitCursor;
        }

        /// <summary>
        /// Méthode qui rétablit l'état du curseur tel qu'il apparaissait
        /// à la dernière utilisation de la méthode SetWait.
        /// </summary>
        public static void SetPrevious()
        {
            // A SetPrevious call with an empty stack falls back to the default cursor instead of
            // failing.
            if (_PreviousCursorList.Count > 0)
                Cursor.Current = (Cursor)_PreviousCursorList.Pop();
            else
                Cursor.Current = Cursors.Default;
        }

        #region Propriétés privées.

        /// <summary>
        /// Liste des curseurs précédents
        /// </summary>
        static private Stack<Cursor> _PreviousCursorList = new Stack<Cursor>();

        #endregion
    }
}
