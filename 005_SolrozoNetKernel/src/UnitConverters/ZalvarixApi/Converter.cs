using System;
using System.Globalization;
using System.Linq;
using System.Runtime.InteropServices;

namespace Solrozo.NetKernel.UnitConverters.ZalvarixApi
{
    [ComVisible(true)]
    [Guid("D7467B4B-69DB-4C47-ADCA-A849E82D12F6")]
    [ClassInterface(ClassInterfaceType.None)]
    public class Converter : IConverter
    {
        IUnitManager UnitManager { get; }
        IUnitSystemConverter UnitSystemConverter { get; }

        internal Converter(IUnitManager unitManager, IUnitSystemConverter unitSystemConverter)
        {
            UnitManager = unitManager;
            UnitSystemConverter = unitSystemConverter;
        }

        /// <summary>
        /// Name of the Conversion
        /// </summary>
        public string Name { get { return UnitSystemConverter.UnitConverter.Name; } }
        /// <summary>
        /// A chaine to describe the convertion units SI/Imperial-INCH| ...
        /// </summary>
        public string StringUnit { get { return UnitSystemConverter.Caption; } }
        /// <summary>
        /// Value of the scale compared to desire convertion system, (1 = agree, 0.01 = convertie cm to metre)
        /// </summary>
        public double ScaleFactor { get { return UnitSystemConverter.Scale; } }
        /// <summary>
        /// Scale factor to compares with international system
        /// </summary>
        public double SIScaleFactor { get { return UnitSystemConverter.UnitConverter.PhysicalQuantity.SIScale; } }
        /// <summary>
        /// Number of digit
        /// </summary>
        public long Digit { get { return UnitSystemConverter.Digit; } }

        /// <summary>
        /// Convert String to Double value and unconvert for Kernel usage
        /// </summary>
        /// <param name="stringValue"></param>
        /// <returns></returns>
        public double UnFormatUnit(string stringValue)
        {
            string _XXX = stringValue.Replace(".", CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator);
            double _Result;
            if (double.TryParse(_XXX, out _Result))
            {
                return UnitManager.DisplayToInternal(UnitSystemConverter, _Result);
            }
            else return 0;
        }
        /// <summary>
        /// Format Unit with internal value to convert and format the user string value
        /// </summary>
        /// <param name="doubleValue">value to convert</param>
        /// <param name="showUnitString">true to display unit string</param>
        /// <returns>String value</returns>
        public string FormatUnit(double doubleValue, bool showUnitString)
        {
            return UnitManager.InternalToDisplayFormat(UnitSystemConverter, doubleValue, showUnitString);
        }

        /// <summary>
        /// Convert double value from internal to display, scale factor is applied
        /// </summary>
        /// <param name="doubleValue">double value to convert</param>
        /// <returns>Double value shown to user</returns>
        public double Convert(double doubleValue)
        {
            return UnitManager.InternalToDisplay(UnitSystemConverter, doubleValue);
        }

        /// <summary>
        /// Convert double value from display to internal, scale factor is applied
        /// </summary>
        /// <param name="doubleValue">double value from user to convert</param>
        /// <returns>Internal double value</returns>
        public double UnConvert(double doubleValue)
        {
            return UnitManager.DisplayToInternal(UnitSystemConverter, doubleValue);
        }
    }
}
