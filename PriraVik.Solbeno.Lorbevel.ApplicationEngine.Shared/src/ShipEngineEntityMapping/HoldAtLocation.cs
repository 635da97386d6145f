using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets;
using Entities = PriraVik.Solbeno.ShipEngine.Entities;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.ShipEngineEntityMapping
{
    /// <summary>
    /// The shipping engine's hold-at-location lookup from a shipment.
    /// </summary>
    public static class HoldAtLocation
    {
        /// <summary>
        /// A lookup around the shipment's recipient address; with fromHoldAtLocation, around the
        /// hold-at-location address already chosen on the shipment row (HAL_* columns) when it has
        /// one.
        /// </summary>
        public static Entities.HALLookupRequest LookupRequest(ShippingDataSet shippingDataSet, bool fromHoldAtLocation)
        {
            if (fromHoldAtLocation && shippingDataSet.Shipment.Count > 0)
            {
                ShippingDataSet.ShipmentRow shipment = shippingDataSet.Shipment[0];
                if (!shipment.IsHAL_COUNTRYNull() && shipment.HAL_COUNTRY.Trim().Length > 0)
                {
                    return new Entities.HALLookupRequest
                    {
                        CountryCode = shipment.HAL_COUNTRY.Trim(),
                        City = shipment.IsHAL_CITYNull() ? null : shipment.HAL_CITY.Trim(),
                        PostalCode = shipment.IsNull(shippingDataSet.Shipment.HAL_POSTALColumn) ? null : shipment.HAL_POSTAL.Trim()
                    };
                }
            }
            Entities.HALLookupRequest request = new Entities.HALLookupRequest();
            if (shippingDataSet.Recipient.Count > 0)
            {
                ShippingDataSet.RecipientRow recipient = shippingDataSet.Recipient[0];
                request.CountryCode = recipient.IsCNTY_CODENull() ? null : recipient.CNTY_CODE.Trim();
                request.City = recipient.IsCITYNull() ? null : recipient.CITY.Trim();
                request.PostalCode = recipient.IsPOST_CODENull() ? null : recipient.POST_CODE.Trim();
            }
            return request;
        }

        /// <summary>
        /// A lookup around the shipment's recipient address whose locations are given in the
        /// distance unit.
        /// </summary>
        public static Entities.HALLookupRequest LookupRequest(ShippingDataSet shippingDataSet, Entities.DistanceUOM distanceUnit)
        {
            Entities.HALLookupRequest request = LookupRequest(shippingDataSet, false);
            request.DistanceUnit = distanceUnit;
            return request;
        }
    }
}
