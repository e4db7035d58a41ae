using System;

namespace FertilizerCalculatorPC
{
    /// <summary>
    /// Helpers shared by the calculators.
    /// </summary>
    public static class Utility
    {
        /// <summary>
        /// Rounds a result to two decimal places for display. NaN stays NaN.
        /// </summary>
        public static double FormatValue(double value)
        {
            return Math.Round(value, 2);
        }
    }
}
