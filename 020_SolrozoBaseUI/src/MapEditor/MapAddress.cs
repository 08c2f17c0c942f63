/*
 * Holds one map location as four text fields and two coordinates. Each value is set through a
 * property that raises PropertyChanged with its own name, so controls watching the object see
 * every change. InitFrom copies a whole location from another instance, Caption joins the text
 * fields into a marker tooltip, and OnlyCoordinate tells whether the text fields are empty enough
 * to treat the location as bare coordinates.
 */
using System.ComponentModel;

#pragma warning disable IDE0079
#pragma warning disable CS8625
#pragma warning disable CS0067

namespace Solrozo.BaseUI.MapEditor
{
    /// <summary>
    /// Adresse d'une cordonnée cartographique
    ///  </summary>
    ///  <remarks>
    ///  <see href="/MapEditor/#adresse-d'une-cordonnée-cartographique-mapaddress"><u>Adresse d'une cordonnée cartographique mapaddress</u></see>
    ///  </remarks>
    public class MapAddress : INotifyPropertyChanged
    {
        /// <summary>
        /// adresse (rue)
        /// </summary>
        /// <remarks>
        /// <see href="/MapEditor/#adresse-rue-bloc"><u>Adresse rue bloc</u></see>
        /// <br/>
        /// <see href="/MapEditor/#adresse-rue-bloc-ecran"><u>Adresse rue bloc ecran</u></see>
        /// </remarks>
        public string? Street
        {
            get { return _Street; }
            // The event is raised even when the new value equals the old one, since no comparison
            // is made; the other five setters behave the same way.
            set
            {
                _Street = value;
                NotifyPropertyChanged("Street");
            }
        }

        /// <summary>
        /// code postal
        /// </summary>
        /// <remarks>
        /// <see href="/MapEditor/#code-postal-bloc"><u>Code postal bloc</u></see>
        /// <br/>
        /// <see href="/MapEditor/#code-postal-bloc-ecran"><u>Code postal bloc ecran</u></see>
        /// </remarks>
        public string? PostCode
        {
            get { return _PostCode; }
            set
            {
                _PostCode = value;
                NotifyPropertyChanged("PostCode");
            }
        }

        /// <summary>
        /// ville
        /// </summary>
        /// <remarks>
        /// <see href="/MapEditor/#ville-bloc"><u>Ville bloc</u></see>
        /// <br/>
        /// <see href="/MapEditor/#ville-bloc-ecran"><u>Ville bloc ecran</u></see>
        /// </remarks>
        public string? City
        {
            get { return _City; }
            set
            {
                _City = value;
                NotifyPropertyChanged("City");
            }
        }

        /// <summary>
        /// pays
        /// </summary>
        /// <remarks>
        /// <see href="/MapEditor/#pays-bloc"><u>Pays bloc</u></see>
        /// <br/>
        /// <see href="/MapEditor/#pays-bloc-ecran"><u>Pays bloc ecran</u></see>
        /// </remarks>
        public string? Country
        {
            get { return _Country; }
            set
            {
                _Country = value;
                NotifyPropertyChanged("Country");
            }
        }

        /// <summary>
        /// latitude
        /// </summary>
        /// <remarks>
        /// <see href="/MapEditor/#latitude-bloc"><u>Latitude bloc</u></see>
        /// <br/>
        /// <see href="/MapEditor/#latitude-bloc-ecran"><u>Latitude bloc ecran</u></see>
        /// </remarks>
        public double Latitude
        {
            get { return _Latitude; }
            set
            {
                _Latitude = value;
                NotifyPropertyChanged("Latitude");
            }
        }

        /// <summary>
        /// longitude
        /// </summary>
        /// <remarks>
        /// <see href="/MapEditor/#longitude-bloc"><u>Longitude bloc</u></see>
        /// <br/>
        /// <see href="/MapEditor/#longitude-bloc-ecran"><u>Longitude bloc ecran</u></see>
        /// </remarks>
        public double Longitude
        {
            get { return _Longitude; }
            set
            {
                _Longitude = value;
                NotifyPropertyChanged("Longitude");
            }
        }
        /// <summary>
        /// Initialise l'adresse avec la cordonnée passé en paramètre
        /// </summary>
        public void InitFrom(MapAddress mapAddress)
        {
            // Copying goes through the setters, so one call raises six PropertyChanged events,
            // text fields first and coordinates last. Only the values are copied; the source
            // object is not kept.
            Street = mapAddress.Street;
            PostCode = mapAddress.PostCode;
            City = mapAddress.City;
            Country = mapAddress.Country;

            Latitude = mapAddress.Latitude;
            Longitude = mapAddress.Longitude;
        }
        /// <summary>
        /// Chaine de caractère utilisé pour le tooltip de la carte
        /// </summary>
        public string? Caption
        {
            get
            {
                // string.Format writes a null argument as empty text, and the city comes before
                // the postcode. For Street null, City "Lyon", PostCode "69001" and Country
                // "France", the result is " Lyon 69001 France", with a leading space.
                return string.Format("{0} {1} {2} {3}", Street, City, PostCode, Country);
            }
        }
        /// <summary>
        /// Ednique que l'utilisateur n'a saisie que la longitude/latitude
        /// </summary>
        public bool OnlyCoordinate
        {
            get
            {
                // Null and empty count alike. Country and the coordinates are not checked, so an
                // address holding only Country "France" counts as coordinates only, and so does a
                // new instance at 0, 0.
                if (string.IsNullOrEmpty(Street) && string.IsNullOrEmpty(PostCode) && string.IsNullOrEmpty(City)) return true;
                else return false;
            }
        }
        public event PropertyChangedEventHandler? PropertyChanged;
        protected void NotifyPropertyChanged(string info)
        {
            // When nothing has subscribed, the event is null and nothing is raised.
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(info));
        }

        string? _Street;
        string? _PostCode;
        string? _City;
        string? _Country;
        /// <summary>
        /// A new instance starts at latitude 0 and longitude 0, with all text fields null.
        /// </summary>
        double _Latitude = 0;
        double _Longitude = 0;
    }
}
