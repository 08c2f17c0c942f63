using System;
using System.Linq;

namespace Zalvarix.BendFactorAlgorithm
{
    /// <summary>
    /// Specifies the bend factor method
    /// </summary>
    public enum BendFactorMethod : long
    {
        /// <summary>
        /// ANSI K-Factor Method
        /// </summary>
        KAnsi,
        /// <summary>
        /// German DIN Dimensional Factor Method
        /// </summary>
        KDin,
        /// <summary>
        /// Inner Dimensional Factor Method
        /// </summary>
        IntDim,
        /// <summary>
        /// Mid Dimensional Factor Method
        /// </summary>
        MedDim,
        /// <summary>
        /// Outer Dimensional Factor Method
        /// </summary>
        ExtDim,
        /// <summary>
        /// Inner Material Factor Method
        /// </summary>
        IntFib,
        /// <summary>
        /// Mid-material Factor Method
        /// </summary>
        MedFib,
        /// <summary>
        /// Outer Material Factor Method
        /// </summary>
        ExtFib,
        /// <summary>
        /// Unknown
        /// </summary>
        UnKnown = 99
    }

    /// <summary>
    /// A class to convert the bend factors between different methods
    /// </summary>
    public class BendFactorConverter
    {
        /// <summary>
        ///  Converts an ANSI K-Factor value to the value defined by a specific bend factor method
        ///<param name="angle">Bend angle in degrees</param>
        ///<param name="radius">Inner Bend Radius</param>
        ///<param name="bendFactor">Bend Factor value</param>
        ///<param name="bendThickness">Bend thickness</param>
        ///<param name="method">Bend Factor Method. Defines how the Bend Factor value is defined.</param>
        ///</summary>
        public static double FromKAnsi(double angle, double radius, double bendFactor, double bendThickness, BendFactorMethod method)
        {
            double K = bendFactor;
            angle = Math.PI - angle * Math.PI / 180.0;

            if (method == BendFactorMethod.KDin)
            {
                return 2 * K;
            }

            if (method == BendFactorMethod.IntDim || method == BendFactorMethod.MedDim ||
                method == BendFactorMethod.ExtDim)
            {
                double B = method == BendFactorMethod.IntDim ? 0.0 :
                    method == BendFactorMethod.MedDim ? 0.5 : 1.0;

                double l = 2.0 * (radius + B * bendThickness);
                if (IsSmaller(angle, Math.PI / 2.0, 1e-10))
                {
                    l *= Math.Tan(angle / 2.0);
                }

                return (radius + K * bendThickness) * angle - l;
            }

            if (method == BendFactorMethod.IntFib || method == BendFactorMethod.MedFib ||
                method == BendFactorMethod.ExtFib)
            {
                double Fib = method == BendFactorMethod.IntFib ? 0.0 :
                    method == BendFactorMethod.MedFib ? 0.5 : 1.0;

                return (K - Fib) * angle;
            }

            return K;
        }

        ///<summary>
        /// Converts a bend factor defined by a specific bend factor method to the ANSI K-Factor value.
        ///<param name="angle">Bend angle in degrees</param>
        ///<param name="radius">Inner Bend Radius</param>
        ///<param name="bendFactor">Bend Factor value</param>
        ///<param name="bendThickness">Bend thickness</param>
        ///<param name="method">Bend Factor Method. Defines how the Bend Factor value is defined.</param>
        ///</summary>
        public static double ToKAnsi(double angle, double radius, double bendFactor, double bendThickness, BendFactorMethod method)
        {
            double K = bendFactor;
            angle = Math.PI - angle * Math.PI / 180.0;

            if (method == BendFactorMethod.KDin)
            {
                K = bendFactor / 2;
            }
            else if (method == BendFactorMethod.IntDim || method == BendFactorMethod.MedDim ||
                     method == BendFactorMethod.ExtDim)
            {
                double B = method == BendFactorMethod.IntDim ? 0.0 :
                    method == BendFactorMethod.MedDim ? 0.5 : 1.0;

                double l = 2.0 * (radius + B * bendThickness);
                if (IsSmaller(angle, Math.PI / 2.0, 1e-10))
                {
                    l *= Math.Tan(angle / 2.0);
                }

                K = ((l + bendFactor) / angle - radius) / bendThickness;
            }
            else if (method == BendFactorMethod.IntFib || method == BendFactorMethod.MedFib ||
                     method == BendFactorMethod.ExtFib)
            {
                double Fib = method == BendFactorMethod.IntFib ? 0.0 :
                    method == BendFactorMethod.MedFib ? 0.5 : 1.0;

                K = Fib + bendFactor / angle;
            }

            return K;
        }

        /// <summary>
        /// Returns true if x1 is smaller by precision from x2
        /// </summary>
        /// <param name="x1">first value</param>
        /// <param name="x2">second value</param>
        /// <param name="prec">precision</param>
        private static bool IsSmaller(double x1, double x2, double prec)
        {
            return x1 < x2 - prec ? true : false;
        }
    }
}
