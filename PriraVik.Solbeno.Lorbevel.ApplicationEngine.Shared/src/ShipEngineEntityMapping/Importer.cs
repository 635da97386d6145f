using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.Interface;
using Entities = PriraVik.Solbeno.ShipEngine.Entities;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.ShipEngineEntityMapping
{
    /// <summary>
    /// The shipping engine's importer of record, a recipient, from an importer row.
    /// </summary>
    public static class Importer
    {
        public static Entities.Recipient FromDataRow(IAddress importerRow)
        {
            return Recipient.FromDataRow(importerRow);
        }
    }
}
