/*
 * Returns recalculated totals: a pack count as int and customs, carriage and weight totals as
 * Decimal.
 */
using System;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces.WcfDataContract
{
    public class WcfRecalulateValuesResponse
    {
        public int TotalPacks { get; set; }
        public Decimal TotalCustoms { get; set; }
        public Decimal TotalCarriage { get; set; }
        public Decimal TotalWeight { get; set; }
    }
}
