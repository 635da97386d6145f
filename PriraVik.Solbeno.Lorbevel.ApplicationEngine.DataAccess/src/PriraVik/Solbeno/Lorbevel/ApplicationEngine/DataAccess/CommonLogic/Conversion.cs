using System;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.CommonLogic
{
    /// <summary>
    /// Unit conversions of weights.
    /// </summary>
    public static class Conversion
    {
        /// <summary>
        /// Kilograms in one pound.
        /// </summary>
        public const decimal KilogramsPerPound = 0.45359237m;

        /// <summary>
        /// The weight in pounds converted to kilograms, rounded to the given number of decimals.
        /// </summary>
        public static decimal PoundToKilo(decimal pounds, int decimals)
        {
            return Math.Round(pounds * KilogramsPerPound, decimals, MidpointRounding.AwayFromZero);
        }
    }
}
