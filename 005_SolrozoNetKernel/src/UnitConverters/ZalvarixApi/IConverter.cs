/*
 * Exposes one unit converter to COM clients through late-bound dispatch, where each member's fixed
 * DispId identifies it. Properties report the name, unit text, scale factors and digit count, and
 * methods convert numbers both ways and format or parse strings.
 */
using System;
using System.Runtime.InteropServices;


namespace Solrozo.NetKernel.UnitConverters.ZalvarixApi
{
    [ComVisible(true)]
    [Guid("BEA72EEE-1BED-4EDE-8B77-17C4B89FBA61")]

    public interface IConverter
    {
        [DispId(10)]
        string Name { get;}

        [DispId(11)]
        string StringUnit { get;}
        
        [DispId(12)]
        double ScaleFactor { get; }

        [DispId(13)]
        double SIScaleFactor { get;}

        [DispId(14)]
        long Digit { get;}


        [DispId(100)]
        double UnFormatUnit(string StringValue);

        [DispId(101)]
        string FormatUnit(double DoubleValue, bool ShowUnitString );

        [DispId(102)]
        double Convert(double DoubleValue);

        [DispId(103)]
        double UnConvert(double DoubleValue);
    }
}
