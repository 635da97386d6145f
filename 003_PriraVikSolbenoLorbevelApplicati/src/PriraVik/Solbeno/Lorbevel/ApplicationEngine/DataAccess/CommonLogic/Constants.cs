using System;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.CommonLogic
{
    /// <summary>
    /// Values shared by the data access layer and its callers.
    /// </summary>
    public static partial class Constants
    {
        /// <summary>
        /// The far date that marks a permanent row in the VALID_UNTIL columns (the largest date the
        /// original database server stored).
        /// </summary>
        public static readonly DateTime SybaseMaxDate = new DateTime(7911, 1, 1, 0, 0, 0);
    }
}
