/*
 * Contract for a WinForms map dialog. It is initialised from an address or from coordinates,
 * optionally read-only, and exposes the resulting MapAddress.
 */
using System.Windows.Forms;

namespace Solrozo.BaseUI.MapEditor
{
    public interface IMapEditor
    {
        void Init(MapAddress MapAddress, bool ReadOnly);
        void Init(double Latitude, double Longitude, bool ReadOnly);
        MapAddress MapAddress { get; }
        DialogResult ShowDialog();
    }
}
