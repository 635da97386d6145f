using System;
using System.Collections.Generic;
using System.Data;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.Interface;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces.WcfDataContract;
using Entities = PriraVik.Solbeno.ShipEngine.Entities;
using IAddress = PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.Interface.IAddress;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.ShipEngineEntityMapping
{
    /// <summary>
    /// The doc tab printed on thermal labels, from the configured doc tab fields.
    /// </summary>
    public static class DocTab
    {
        private const string CustomsValueField = "CUST_VAL";

        /// <summary>No doc tab printed.</summary>
        public static Entities.DocTab Empty
        {
            get { return new Entities.DocTab { PrintDocTab = false }; }
        }

        /// <summary>
        /// The configured fields in zone order; without the customs value when
        /// <paramref name="hideCustomsValue"/>. <paramref name="shipmentLevel"/> takes the
        /// shipment's fields, else the package's (CONFIG_TYPE 1 and 2).
        /// </summary>
        public static Entities.DocTab FromDataTable(SetupDataSet.DocTabConfigDataTable configuration, bool hideCustomsValue, bool shipmentLevel)
        {
            Entities.DocTab docTab = new Entities.DocTab();
            if (configuration == null)
            {
                return docTab;
            }
            List<DataRow> rows = new List<DataRow>();
            foreach (DataRow row in configuration.Rows)
            {
                if (row.RowState == DataRowState.Deleted || !Columns.Has(row, "FIELD_NAME"))
                {
                    continue;
                }
                if (Columns.Has(row, "CONFIG_TYPE") && (int)Columns.Number(row, "CONFIG_TYPE") != (shipmentLevel ? 1 : 2))
                {
                    continue;
                }
                if (hideCustomsValue && string.Equals(Columns.Text(row, "FIELD_NAME"), CustomsValueField, StringComparison.OrdinalIgnoreCase))
                {
                    continue;
                }
                rows.Add(row);
            }
            rows.Sort((a, b) => Columns.Number(a, "ZONE_NBR").CompareTo(Columns.Number(b, "ZONE_NBR")));
            foreach (DataRow row in rows)
            {
                docTab.Elements.Add(Columns.Text(row, "FIELD_NAME"));
            }
            docTab.PrintDocTab = docTab.Elements.Count > 0;
            return docTab;
        }
    }

    /// <summary>
    /// The rate rows of a shipment from the engine's rated package.
    /// </summary>
    public static class PackageRate
    {
        public static RatesDataSet FromShipEntityPackage(Guid shipmentId, Entities.Package package)
        {
            RatesDataSet rates = new RatesDataSet();
            RatesDataSet.SHIPMENRow row = rates.SHIPMEN.NewSHIPMENRow();
            row.SHIPMEN_ID = shipmentId;
            Entities.PackageRate rate = package == null ? null : package.Rate;
            decimal total = rate == null ? 0m : Convert.ToDecimal(rate.TotalCharge);
            row.RATE_BASE = total;
            row.RATE_QUOTE = total;
            row.RATE_SURCHARGE = 0m;
            row.RATE_DISCOUNT = 0m;
            row.RATE_EARNED_DISCOUNT = 0m;
            row.RATE_BONUS_DISCOUNT = 0m;
            row.RATE_CUR = rate == null ? null : rate.CurrencyCode;
            rates.SHIPMEN.AddSHIPMENRow(row);
            return rates;
        }
    }

    /// <summary>
    /// The document policy question for a shipment.
    /// </summary>
    public static class PolicyRequest
    {
        public static Entities.PolicyRequest FromShippingDataSet(ShippingDataSet shippingDataSet, List<Entities.SplSvc> supportedSpecialHandlingCodes, string cultureName, AcccountSystemParametersResponse parameters)
        {
            return new Entities.PolicyRequest { Shipment = Shipment.FromDataSet(parameters, shippingDataSet, supportedSpecialHandlingCodes, cultureName, true) };
        }

        public static Entities.PolicyRequest FromShippingDataSet(ReturnShippingDataSet returnShippingDataSet, List<Entities.SplSvc> supportedSpecialHandlingCodes, string cultureName, AcccountSystemParametersResponse parameters)
        {
            return new Entities.PolicyRequest { Shipment = Shipment.FromDataSet(parameters, returnShippingDataSet, supportedSpecialHandlingCodes, cultureName, true) };
        }
    }

    /// <summary>
    /// The cash-on-delivery part of a shipment.
    /// </summary>
    public static class CODRequest
    {
        /// <summary>
        /// Amount and currency from the shipment row; the remitter is the sender, at
        /// <paramref name="returnAddress"/> when given.
        /// </summary>
        public static Entities.CodInfo CodInfo(ShippingDataSet shippingDataSet, IAddress returnAddress)
        {
            DataRow shipment = shippingDataSet.Shipment.Count > 0 ? shippingDataSet.Shipment[0] : null;
            Entities.CodInfo codInfo = new Entities.CodInfo
            {
                Amount = Columns.Number(shipment, "COD_AMOUNT"),
                CurrencyCode = Columns.Text(shipment, "CUR")
            };
            if (shippingDataSet.Sender.Count > 0)
            {
                codInfo.Remitor = Sender.FromDataRow(shippingDataSet.Sender[0]);
                if (returnAddress != null)
                {
                    codInfo.Remitor.Address = Address.FromDataRow(returnAddress);
                }
            }
            return codInfo;
        }
    }
}
