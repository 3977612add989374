namespace PriroNia
{
    /// <summary>
    /// Lengths given in inches, in the drawing unit of the user settings.
    /// </summary>
    internal static class Conversions
    {
        public const double MillimetersPerInch = 25.4d;

        /// <summary>
        /// UnitOfMeasure 0 draws in inches; any other value in millimetres.
        /// </summary>
        public static double InchesToSelectedUnit(double inches)
        {
            return PublicStaticVars.userSettings.UnitOfMeasure == 0 ? inches : inches * MillimetersPerInch;
        }
    }
}
