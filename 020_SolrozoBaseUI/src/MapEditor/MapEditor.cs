/*
 * Used in two steps: one of the Init overloads stores an address object and a read-only flag, then
 * ShowDialog builds a MapEditorForm over that same object, shows it modally and disposes it. The
 * form writes lookups, double-clicks and clearing straight into the object, so MapAddress holds
 * the dialog's edits after ShowDialog returns, whichever button closed it.
 */
using System.Windows.Forms;

#pragma warning disable CS8625
#pragma warning disable IDE0079

namespace Solrozo.BaseUI.MapEditor
{
    public class MapEditor : IMapEditor
    {
        private MapAddress? _MapAdress;
        
        private bool _ReadOnly;

        public void Init(MapAddress mapAddress, bool readOnly)
        {
            _MapAdress = mapAddress;
            _ReadOnly = readOnly;
        }

        /// <summary>
        /// Initialise le composant
        /// </summary>
        /// <param name="latitude">Latitude</param>
        /// <param name="longitude">Longitude</param>
        /// <param name="readOnly">Lecture seule</param>
        public void Init(double latitude, double longitude, bool readOnly)
        {
            // A fresh address holding only coordinates has no street, postcode or city, so
            // OnlyCoordinate is true and the form opens by looking up the address for these
            // coordinates.
            _MapAdress = new MapAddress();
            _MapAdress.Latitude = latitude;
            _MapAdress.Longitude = longitude;
            _ReadOnly = readOnly;
        }

        /// <summary>
        /// Obtient l'adresse actuel du composant
        /// </summary>
        public MapAddress? MapAddress
        {
            get
            {
                return _MapAdress;
            }
        }

        /// <summary>
        /// Affiche l'éditeur
        /// </summary>
        /// <returns></returns>
        public DialogResult ShowDialog()
        {
            MapEditorForm? editor = null;
            DialogResult result = DialogResult.Cancel;

            try
            {
                // Init must have run first, because the form constructor reads the address
                // immediately.
                editor = new MapEditorForm(this.MapAddress!, _ReadOnly);
                result = editor.ShowDialog();
            }
            finally
            {
                // editor is still null if the form constructor throws, hence the null-conditional
                // call.
                editor?.Dispose();
            }

            return result;
        }
    }
}
