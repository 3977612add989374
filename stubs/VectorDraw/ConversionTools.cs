// Stand-in for VectorDraw ConversionTools: inch/millimetre conversion of paper measures.
using System;

namespace VectorDraw.Professional.ConversionTools
{
    public static class vdUnitConversion
    {
        public const double MillimetersPerInch = 25.4;

        public static int HundredthsInchToHundredthsMm(double hundredthsInch)
        {
            return (int)Math.Round(hundredthsInch * MillimetersPerInch);
        }
    }
}
