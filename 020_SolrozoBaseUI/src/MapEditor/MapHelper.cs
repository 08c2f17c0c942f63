/*
 * Address <-> coordinate look-ups of the map editor. No geocoding service is reachable here, so
 * this answers only from what it can compute: an address text that holds a latitude and a
 * longitude (e.g. "45.76 4.83" or "45.76, 4.83") gives those coordinates, and coordinates give an
 * address that carries them with empty text fields. Any other address text is not found.
 */
using System.Globalization;
using System.Text.RegularExpressions;

namespace Solrozo.BaseUI.MapEditor
{
    internal static class MapHelper
    {
        private static readonly Regex CoordinatePair = new Regex(@"(-?\d+(?:\.\d+)?)\s*[,; ]\s*(-?\d+(?:\.\d+)?)");

        public static bool GetCoordinate(string address, out double latitude, out double longitude)
        {
            latitude = 0;
            longitude = 0;
            if (string.IsNullOrWhiteSpace(address))
                return false;

            Match match = CoordinatePair.Match(address);
            if (!match.Success)
                return false;

            latitude = double.Parse(match.Groups[1].Value, CultureInfo.InvariantCulture);
            longitude = double.Parse(match.Groups[2].Value, CultureInfo.InvariantCulture);
            return latitude >= -90 && latitude <= 90 && longitude >= -180 && longitude <= 180;
        }

        public static bool GetAdress(double latitude, double longitude, out MapAddress address)
        {
            address = null;
            if (latitude < -90 || latitude > 90 || longitude < -180 || longitude > 180)
                return false;

            address = new MapAddress();
            address.Latitude = latitude;
            address.Longitude = longitude;
            return true;
        }
    }
}
