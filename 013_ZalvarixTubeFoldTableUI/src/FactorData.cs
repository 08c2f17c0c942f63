/*
 * Represents one row of a bend-factor table: a material, thickness, angle, radius and factor
 * value. Material and Thickness are fixed when the row is built, and Angle and Radius can be
 * reassigned inside the assembly without any notification. Only FactorValue raises
 * PropertyChanged, and only when its value really changes. Each property's attribute pairs it with
 * a unit kind string and a text key and default label, in the same form the editor form passes to
 * Translate.Format.
 */
namespace Zalvarix.TubeFoldTableUI
{
    using Zalvarix.TubeFoldTable;
    using System.ComponentModel;

    internal class FactorData : INotifyPropertyChanged
    {
        /// <summary>
        /// Backing field, so the FactorValue setter can compare the old and new values before it
        /// notifies.
        /// </summary>
        private double _FactorValue;

        internal FactorData(IMaterial material, double thickness, double angle, double radius, double factorValue)
        {
            this.Material = material;
            this.Thickness = thickness;
            this.Angle = angle;
            this.Radius = radius;
            // The field is written directly, so building a row never raises PropertyChanged.
            this._FactorValue = factorValue;
        }

        [Solrozo.BaseUI.Component.GridEditor("", null, null, null, false, false, null)]
        public IMaterial Material { get; }

        [Solrozo.BaseUI.Component.GridEditor("LENGTH", Solrozo.BaseUI.Component.EditorFieldType.Label, "Zalvarix.TubeFoldTable", "6", "Epaisseur", true, false, null)]
        public double Thickness { get; }

        [Solrozo.BaseUI.Component.GridEditor("ANGLE_DEG", Solrozo.BaseUI.Component.EditorFieldType.Label, "Zalvarix.TubeFoldTable", "7", "Angle", true, false, null)]
        public double Angle { get; internal set; }

        [Solrozo.BaseUI.Component.GridEditor("LENGTH", Solrozo.BaseUI.Component.EditorFieldType.Label, "Zalvarix.TubeFoldTable", "8", "Rayon", true, false, null)]
        public double Radius { get; internal set; }

        [Solrozo.BaseUI.Component.GridEditor("NUMBER", Solrozo.BaseUI.Component.EditorFieldType.Label, "Zalvarix.TubeFoldTable", "9", "Valeur", null)]
        public double FactorValue
        {
            get => this._FactorValue;
            set
            {
                // This is an exact double comparison. Setting 0.33 over 0.33 raises nothing, while
                // NaN never equals itself, so assigning NaN always notifies.
                if (this._FactorValue != value)
                {
                    this._FactorValue = value;
                    this.OnPropertyChanged("FactorValue");
                }
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;
        protected void OnPropertyChanged(string propertyName)
        {
            // The handler is copied into a local so that an unsubscribe between the null check and
            // the call cannot leave a null delegate to invoke.
            PropertyChangedEventHandler handler = this.PropertyChanged;
            if (null != handler) handler(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
