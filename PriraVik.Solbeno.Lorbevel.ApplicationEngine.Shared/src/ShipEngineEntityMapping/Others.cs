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
        /// <summary>
        /// The shipment's charges, one package rate row per surcharge and the billed and
        /// dimensional weights, from <paramref name="package"/>: the shipment's first package,
        /// whose rate the engine gives as the shipment's totals.
        /// </summary>
        public static RatesDataSet FromShipEntityPackage(Guid shipmentId, Entities.Package package)
        {
            RatesDataSet rates = new RatesDataSet();
            Entities.PackageRate rate = package == null ? null : package.Rate;
            RatesDataSet.SHIPMENRow row = rates.SHIPMEN.NewSHIPMENRow();
            row.SHIPMEN_ID = shipmentId;
            row.RATE_BASE = rate == null ? 0m : Convert.ToDecimal(rate.BaseChargeAmt);
            row.RATE_SURCHARGE = rate == null ? 0m : Convert.ToDecimal(rate.TotalSurchargeAmt);
            row.RATE_DISCOUNT = rate == null ? 0m : Convert.ToDecimal(rate.DiscountAmt);
            row.RATE_EARNED_DISCOUNT = rate == null ? 0m : Convert.ToDecimal(rate.EarnedDiscountAmt);
            row.RATE_BONUS_DISCOUNT = rate == null ? 0m : Convert.ToDecimal(rate.BonusDiscountAmt);
            row.RATE_QUOTE = rate == null ? 0m : Convert.ToDecimal(rate.NetChargeAmt);
            if (rate != null && rate.CurrencyCode != null)
            {
                row.RATE_CUR = rate.CurrencyCode;
            }
            rates.SHIPMEN.AddSHIPMENRow(row);

            if (rate != null && rate.Surcharges != null)
            {
                foreach (Entities.Surcharge surcharge in rate.Surcharges)
                {
                    RatesDataSet.PackageRateRow packageRate = rates.PackageRate.NewPackageRateRow();
                    packageRate.PACK_RATE_ID = Guid.NewGuid();
                    packageRate.SHIPMEN_ID = shipmentId;
                    packageRate.SURCHARGE_CODE = surcharge.Code;
                    packageRate.SURCHARGE_DESCRIP = surcharge.Description;
                    packageRate.SURCHARGE_AMOUNT = Convert.ToDecimal(surcharge.Amount);
                    if (rate.CurrencyCode != null)
                    {
                        packageRate.RATE_CUR = rate.CurrencyCode;
                    }
                    rates.PackageRate.AddPackageRateRow(packageRate);
                }
            }

            RatesDataSet.ShipmentWeightRow weight = rates.ShipmentWeight.NewShipmentWeightRow();
            weight.SHIPMEN_ID = shipmentId;
            if (rate != null)
            {
                weight.BILL_WEIGHT = Convert.ToDecimal(rate.BilledWeight);
            }
            if (package != null && package.DimWeight > 0)
            {
                weight.DIM_WEIGHT = Convert.ToDecimal(package.DimWeight);
            }
            rates.ShipmentWeight.AddShipmentWeightRow(weight);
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

        /// <summary>
        /// The cash-on-delivery question for a shipment: the shipment with its COD amount paid to
        /// the sender at the remittor's address (the first row of <paramref name="remittor"/>, when
        /// given); the remittor also receives a delivery-on-invoice-acceptance shipment's invoice.
        /// </summary>
        public static Entities.CODRequest FromShippingDataSet(ShippingDataSet shippingDataSet, List<Entities.SplSvc> supportedSpecialHandlingCodes, string cultureName, ShippingDataSet.RecipientDataTable remittor, AcccountSystemParametersResponse parameters)
        {
            Entities.Shipment shipment = Shipment.FromDataSet(parameters, shippingDataSet, supportedSpecialHandlingCodes, cultureName, true);
            IAddress remittorRow = remittor != null && remittor.Count > 0 ? remittor[0] : null;
            if (shipment != null)
            {
                if (shipment.SplSvcOptions.HasCOD)
                {
                    shipment.SplSvcOptions.CodInfo = CodInfo(shippingDataSet, remittorRow);
                }
                if (shipment.SplSvcOptions.HasDIA && remittorRow != null)
                {
                    shipment.SplSvcOptions.DIAInfo = Sender.FromDataRow(remittorRow);
                }
            }
            return new Entities.CODRequest { Shipment = shipment };
        }
    }
}
