/*
 * Builds the shipping engine's shipment entity, and the ship requests that wrap it, from the rows
 * of a shipping data set. Every column is read through Columns, so missing or null values become
 * null, zero or false instead of failing. The central FromDataSet overload reads the first
 * shipment and sender rows, the non-deleted package and commodity rows and the optional account
 * parameters. The return, cached, CRN and request builders all call it and then set or replace a
 * few fields, such as the return flag, the recipient or the master airway bill number. IPD masters
 * are read from the IPD master row by their own builder, and service details are queried from the
 * engine singleton whenever a service code is present.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces.WcfDataContract;
using Entities = PriraVik.Solbeno.ShipEngine.Entities;
using Engine = PriraVik.Solbeno.ShipEngine.ShipEngineFacade.ShipEngine;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.ShipEngineEntityMapping
{
    /// <summary>
    /// The shipping engine's shipment and shipment request from a shipment data set: the account
    /// and sender, the recipient, the service, payment, values, packages, commodities and special
    /// services that the rows hold.
    /// </summary>
    public static class Shipment
    {
        #region Shipment

        public static Entities.Shipment FromDataSet(AcccountSystemParametersResponse parameters, ShippingDataSet shippingDataSet, List<Entities.SplSvc> supportedSpecialHandlingCodes, string cultureName)
        {
            // Maps with withTrackingNumbers set to false.
            return FromDataSet(parameters, shippingDataSet, supportedSpecialHandlingCodes, cultureName, false);
        }

        /// <summary>
        /// With <paramref name="withTrackingNumbers"/>, the package and master tracking numbers
        /// already on the rows go with the shipment; without it the engine gives them out.
        /// </summary>
        public static Entities.Shipment FromDataSet(AcccountSystemParametersResponse parameters, ShippingDataSet shippingDataSet, List<Entities.SplSvc> supportedSpecialHandlingCodes, string cultureName, bool withTrackingNumbers)
        {
            // Null here propagates: the return, CRN and request builders all return null in turn.
            if (shippingDataSet == null || shippingDataSet.Shipment.Count == 0)
            {
                return null;
            }
            // Only the first shipment and sender rows are read. With no sender row, sender is null
            // and Columns treats it as absent, so ACCT and METER map to null.
            DataRow shipment = shippingDataSet.Shipment[0];
            DataRow sender = shippingDataSet.Sender.Count > 0 ? shippingDataSet.Sender[0] : null;

            Entities.Shipment entity = new Entities.Shipment();
            // Without parameters, as in FromCachedDataset, future-day upload and ETD both stay
            // false.
            entity.Account = new Entities.Account
            {
                AccountNumber = Columns.Text(sender, "ACCT"),
                MeterNumber = Columns.Text(sender, "METER"),
                Address = shippingDataSet.Sender.Count > 0 ? Address.FromDataRow(shippingDataSet.Sender[0]) : null,
                AllowFutureDayUpload = parameters != null && parameters.AllowFutureDayUpload,
                ETDEnabled = parameters != null && parameters.AllowETD
            };
            entity.Sender = shippingDataSet.Sender.Count > 0 ? Sender.FromDataRow(shippingDataSet.Sender[0]) : null;
            // For group shipping the recipient is left unset even when a recipient row exists.
            if (shippingDataSet.Recipient.Count > 0 && !shippingDataSet.IsGroupShipping)
            {
                entity.Recipient = Recipient.FromDataRow(shippingDataSet.Recipient[0]);
            }
            entity.ServiceCode = Columns.Text(shipment, "REAL_SERV_ID");
            // Null for an empty service code or one the engine does not list.
            entity.ServiceInformation = ServiceFor(entity.ServiceCode);
            entity.PkgType = Columns.Text(shipment, "PACKAGING");
            entity.IsIntl = Columns.Flag(shipment, "INTNL_FLAG");
            entity.IsDocument = Columns.Flag(shipment, "DOC_FLAG");
            // Any commercial invoice row sets HasInvoice even when CI_FLAG is off or missing.
            entity.HasInvoice = Columns.Flag(shipment, "CI_FLAG") || shippingDataSet.CommercialInvoice.Count > 0;
            entity.BookingNumber = Columns.Text(shipment, "BOOKING_NBR");
            entity.TransactionID = Columns.Text(shipment, "TRANS_ID");
            entity.CurrencyCode = Columns.Text(shipment, "CUR");
            entity.CarriageValue = Columns.Number(shipment, "CARRIAGE");
            entity.TotalCustomsValue = Columns.Number(shipment, "CUST_VAL");
            entity.ShipmentNetWeight = Columns.Number(shipment, "TOT_WEIGHT");
            // Only a WEIGHT_TYP of "L", in any case, means pounds; any other value, including a
            // missing one, means kilograms.
            entity.WeightType = string.Equals(Columns.Text(shipment, "WEIGHT_TYP"), "L", StringComparison.OrdinalIgnoreCase) ? Entities.WeightUnits.POUNDS : Entities.WeightUnits.KILOS;
            // A missing or non-DateTime SHIP_DATE falls back to the local time at mapping.
            entity.ShipDateTime = Columns.Date(shipment, "SHIP_DATE", DateTime.Now);
            // Any non-empty Guid marks a return; a missing, null or non-Guid value reads as
            // Guid.Empty and so not as a return.
            entity.ReturnShipmentInd = !Columns.Key(shipment, "RETURN_SHIPMEN_ID").Equals(Guid.Empty);
            // Customs values are masked only when parameters exist and turn printing off; with no
            // parameters they are shown.
            entity.MaskCustomsValue = parameters != null && !parameters.PrintCustomsValueOnLabels;
            // Matches the configured format against the enum name OneByOnePDF, ignoring case; any
            // other value, or no parameters, gives PRINTER_LABEL.
            entity.LabelFormatID = parameters != null && string.Equals(parameters.LabelFormat, Entities.Shipment.LabelFormat.OneByOnePDF.ToString(), StringComparison.OrdinalIgnoreCase)
                ? Entities.Shipment.LabelFormat.OneByOnePDF : Entities.Shipment.LabelFormat.PRINTER_LABEL;
            // Transportation and duties/taxes each get their own payer and account; PaymentFrom
            // defaults an unknown or missing payer to the sender.
            entity.Payment = PaymentFrom(Columns.Text(shipment, "TRANS_PAY"), Columns.Text(shipment, "TRANS_ACCT"));
            entity.DutyTax = PaymentFrom(Columns.Text(shipment, "DT_PAY"), Columns.Text(shipment, "DT_ACCT"));
            entity.TermsOfSale = shippingDataSet.CommercialInvoice.Count > 0 ? Columns.Text(shippingDataSet.CommercialInvoice[0], "TERMS_SALE") : null;
            entity.PurposeOfShipment = PurposeOfShipmentFrom(shipment);
            entity.FreightOnValue = FreightOnValueFrom(Columns.Text(shipment, "FREIGHT_ON_VALUE"));

            // A master number is sent only when asked for and present; FORM_ID goes with it and
            // may be null.
            if (withTrackingNumbers && Columns.Has(shipment, "MASTER_NBR"))
            {
                entity.MasterTrackingNumber = new Entities.TrackingNumber { TrackingNbr = Columns.Text(shipment, "MASTER_NBR"), FormID = Columns.Text(shipment, "FORM_ID") };
            }

            foreach (DataRow package in shippingDataSet.Package.Rows)
            {
                // Deleted rows are skipped because Columns would read them as empty and add a
                // zero-sized package.
                if (package.RowState == DataRowState.Deleted)
                {
                    continue;
                }
                Entities.Package entityPackage = new Entities.Package
                {
                    ActualWeight = Columns.Number(package, "WEIGHT"),
                    DimWeight = Columns.Number(package, "DIM_WEIGHT"),
                    Length = Columns.Number(package, "LENGTH"),
                    Width = Columns.Number(package, "WIDTH"),
                    Height = Columns.Number(package, "HEIGHT")
                };
                if (withTrackingNumbers)
                {
                    // A missing CROSS_NBR still adds a tracking number object whose number is
                    // null.
                    entityPackage.TrackingNumber = new Entities.TrackingNumber { TrackingNbr = Columns.Text(package, "CROSS_NBR") };
                }
                entity.ListPackage.Add(entityPackage);
            }
            // Counts only the packages kept above, so deleted rows are excluded.
            entity.NumPieces = entity.ListPackage.Count;
            // A zero or missing TOT_WEIGHT is replaced by the package weights' sum: packages of
            // 2.5 and 4 give 6.5. If all packages weigh zero it stays zero.
            if (entity.ShipmentNetWeight == 0)
            {
                entity.ShipmentNetWeight = entity.ListPackage.Sum(p => p.ActualWeight);
            }

            // Commodities from every package go into one shipment-level list, in table order, with
            // no link kept to their package.
            foreach (DataRow commodity in shippingDataSet.PackageCommodity.Rows)
            {
                if (commodity.RowState == DataRowState.Deleted)
                {
                    continue;
                }
                entity.ListCommodity.Add(new Entities.Commodity
                {
                    Desc = Columns.Text(commodity, "DESCRIP"),
                    HarmonizedCode = Columns.Text(commodity, "HS_CODE"),
                    CountryOfManufacture = Columns.Text(commodity, "CNTY_MAN"),
                    Quantity = Columns.Number(commodity, "UNIT_QTY"),
                    UnitValue = Columns.Number(commodity, "UNIT_VALUE")
                });
            }

            entity.SplSvcOptions.HasDryIce = Columns.Flag(shipment, "ICE_FLAG");
            entity.SplSvcOptions.HasNonstandardContainer = Columns.Flag(shipment, "NON_STANDARD_PKG_FLAG");
            entity.SplSvcOptions.HasCOD = Columns.Flag(shipment, "COD_FLAG");
            entity.SplSvcOptions.HasDIA = Columns.Flag(shipment, "DIA_FLAG");
            // COD details are built only when COD_FLAG is set; otherwise CodInfo keeps whatever
            // the new entity starts with.
            if (entity.SplSvcOptions.HasCOD)
            {
                entity.SplSvcOptions.CodInfo = CODRequest.CodInfo(shippingDataSet, null);
            }
            entity.SplSvcOptions.SignatureService = SignatureService(shipment);
            return entity;
        }

        public static Entities.Shipment FromDataSet(AcccountSystemParametersResponse parameters, ReturnShippingDataSet returnShippingDataSet, List<Entities.SplSvc> supportedSpecialHandlingCodes, string cultureName)
        {
            return FromDataSet(parameters, returnShippingDataSet, supportedSpecialHandlingCodes, cultureName, false);
        }

        public static Entities.Shipment FromDataSet(AcccountSystemParametersResponse parameters, ReturnShippingDataSet returnShippingDataSet, List<Entities.SplSvc> supportedSpecialHandlingCodes, string cultureName, bool withTrackingNumbers)
        {
            // The inner ShippingDataSet overload handles null or empty ShipmentDetails by
            // returning null.
            if (returnShippingDataSet == null)
            {
                return null;
            }
            Entities.Shipment entity = FromDataSet(parameters, returnShippingDataSet.ShipmentDetails, supportedSpecialHandlingCodes, cultureName, withTrackingNumbers);
            if (entity != null)
            {
                // Set after mapping so the shipment counts as a return even when RETURN_SHIPMEN_ID
                // is empty.
                entity.ReturnShipmentInd = true;
            }
            return entity;
        }

        /// <summary>
        /// A return shipment from what the transfer object carries alone (its shipment details,
        /// else the return data set's), with no account system parameters read: the account
        /// options that the parameters give stay off. The transfer object is left as it came.
        /// </summary>
        public static Entities.Shipment FromCachedDataset(ReturnDatasetWcfTransferObject returnShippingDTO, List<Entities.SplSvc> supportedSpecialHandlingCodes, string cultureName)
        {
            if (returnShippingDTO == null)
            {
                return null;
            }
            // The transfer object's own ShipmentDetails wins; the return data set's copy is read
            // only when the first is null.
            ShippingDataSet shipmentDetails = returnShippingDTO.ShipmentDetails;
            if (shipmentDetails == null && returnShippingDTO.ReturnDataset != null)
            {
                shipmentDetails = returnShippingDTO.ReturnDataset.ShipmentDetails;
            }
            // Null parameters leave future-day upload, ETD and customs masking off, and the engine
            // gives out the tracking numbers.
            Entities.Shipment entity = FromDataSet(null, shipmentDetails, supportedSpecialHandlingCodes, cultureName, false);
            if (entity != null)
            {
                entity.ReturnShipmentInd = true;
            }
            return entity;
        }

        /// <summary>
        /// The B13A filing option of a shipment row. B13A_INFO holds the filing's details; when
        /// they begin with an option (its name or number, as in the B13A filing option list)
        /// that option is taken, other details name an electronic filing (their proof of
        /// report), and no details leave the filing not required.
        /// </summary>
        public static Entities.Shipment.B13aFilingOption B13aFilingFromShipmentRow(ShippingDataSet.ShipmentRow shipmentRow)
        {
            // Columns.Text trims, so leading or trailing whitespace never decides the option.
            string info = Columns.Text(shipmentRow, "B13A_INFO");
            if (string.IsNullOrEmpty(info))
            {
                return Entities.Shipment.B13aFilingOption.NotRequired;
            }
            // A limit of 2 keeps the text before the first separator: "FiledElectronically -
            // proof" gives "FiledElectronically", and "ABC123" stays whole, matches nothing and so
            // is taken as an electronic filing. Text starting with "|" gives an empty first part,
            // which also matches nothing.
            string first = info.Split(new char[] { ' ', '\t', '|', ';', ':', ',', '-' }, 2)[0];
            foreach (Entities.Shipment.B13aFilingOption option in Enum.GetValues(typeof(Entities.Shipment.B13aFilingOption)))
            {
                // A name matches in any case; a number matches only the exact invariant digits of
                // an option's integer value, so "01" matches no option.
                if (string.Equals(first, option.ToString(), StringComparison.OrdinalIgnoreCase)
                    || first == ((int)option).ToString(System.Globalization.CultureInfo.InvariantCulture))
                {
                    return option;
                }
            }
            return Entities.Shipment.B13aFilingOption.FiledElectronically;
        }

        /// <summary>
        /// An IPD master (the consolidation airway bill): the master row's service, weight and
        /// values, the master's sender and its IPD recipient (importer of record).
        /// </summary>
        public static Entities.Shipment FromIPDMasterDataSet(AcccountSystemParametersResponse parameters, ShippingDataSet shippingDataSet, string cultureName)
        {
            // Null or no IPD master row gives null, with no fallback to the shipment row.
            if (shippingDataSet == null || shippingDataSet.IPDMaster.Count == 0)
            {
                return null;
            }
            DataRow master = shippingDataSet.IPDMaster[0];
            DataRow sender = shippingDataSet.Sender.Count > 0 ? shippingDataSet.Sender[0] : null;
            Entities.Shipment entity = new Entities.Shipment();
            // Only IsIpdEnabled is set; future-day upload and ETD keep the entity's defaults,
            // whatever the parameters say.
            entity.Account = new Entities.Account
            {
                AccountNumber = Columns.Text(sender, "ACCT"),
                MeterNumber = Columns.Text(sender, "METER"),
                Address = shippingDataSet.Sender.Count > 0 ? Address.FromDataRow(shippingDataSet.Sender[0]) : null,
                IsIpdEnabled = true
            };
            entity.Sender = shippingDataSet.Sender.Count > 0 ? Sender.FromDataRow(shippingDataSet.Sender[0]) : null;
            // Prefers the master's related IPD recipient row, then the table's first row; with
            // neither, null goes to Recipient.IPDRecipientFromDataRow.
            ShippingDataSet.IPDRecipientRow ior = shippingDataSet.IPDMaster[0].IPDRecipientRow ?? (shippingDataSet.IPDRecipient.Count > 0 ? shippingDataSet.IPDRecipient[0] : null);
            entity.Recipient = Recipient.IPDRecipientFromDataRow(ior);
            // A master is always mapped as international, whatever its row says.
            entity.IsIntl = true;
            entity.ServiceCode = Columns.Text(master, "REAL_SERV_ID");
            entity.ServiceInformation = ServiceFor(entity.ServiceCode);
            entity.PkgType = Columns.Text(master, "PACKAGING");
            entity.CurrencyCode = Columns.Text(master, "CUR");
            entity.CarriageValue = Columns.Number(master, "CARRIAGE");
            entity.TotalCustomsValue = Columns.Number(master, "CUST_VAL");
            entity.ShipmentNetWeight = Columns.Number(master, "TOT_WEIGHT");
            entity.WeightType = string.Equals(Columns.Text(master, "WEIGHT_TYP"), "L", StringComparison.OrdinalIgnoreCase) ? Entities.WeightUnits.POUNDS : Entities.WeightUnits.KILOS;
            entity.ShipDateTime = Columns.Date(master, "SHIP_DATE", DateTime.Now);
            entity.MAWBNbr = Columns.Text(master, "MAWB_NBR");
            entity.Payment = PaymentFrom(Columns.Text(master, "TRANS_PAY"), Columns.Text(master, "TRANS_ACCT"));
            entity.DutyTax = PaymentFrom(Columns.Text(master, "DT_PAY"), Columns.Text(master, "DT_ACCT"));
            entity.MaskCustomsValue = parameters != null && !parameters.PrintCustomsValueOnLabels;
            entity.SplSvcOptions.SignatureService = SignatureService(master);
            int pieces;
            // TOT_PACKS is used when it parses as an integer ("5" gives 5). "5.0", empty or
            // missing text falls back to the package table's row count, which includes deleted
            // rows.
            entity.NumPieces = int.TryParse(Columns.Text(master, "TOT_PACKS"), out pieces) ? pieces : shippingDataSet.Package.Count;
            // Unlike FromDataSet, the master number is always sent when present; no flag is
            // needed.
            if (Columns.Has(master, "MAWB_NBR"))
            {
                entity.MasterTrackingNumber = new Entities.TrackingNumber { TrackingNbr = Columns.Text(master, "MAWB_NBR"), FormID = Columns.Text(master, "FORM_ID") };
            }
            // Only each commodity's description reaches the master; deleted rows and rows with no
            // DESCRIP add nothing.
            foreach (DataRow commodity in shippingDataSet.PackageCommodity.Rows)
            {
                if (commodity.RowState != DataRowState.Deleted && Columns.Has(commodity, "DESCRIP"))
                {
                    entity.MAWBCommodityDescriptions.Add(Columns.Text(commodity, "DESCRIP"));
                }
            }
            return entity;
        }

        public static Entities.Shipment FromIPDMasterDataSet(AcccountSystemParametersResponse parameters, ShippingDataSet shippingDataSet, List<int> errorsToIgnore, string cultureName)
        {
            // Delegates to the three-argument form.
            return FromIPDMasterDataSet(parameters, shippingDataSet, cultureName);
        }

        /// <summary>
        /// A CRN (a consignment inside an IPD master): the shipment row mapped as any shipment,
        /// sent to the CRN's recipient and tied to its master airway bill.
        /// </summary>
        public static Entities.Shipment FromIPDCRNDataSet(AcccountSystemParametersResponse parameters, ShippingDataSet shippingDataSet, string cultureName)
        {
            // Maps with tracking numbers on and no handling-code list, so package and master
            // numbers already on the rows go with the CRN.
            Entities.Shipment entity = FromDataSet(parameters, shippingDataSet, null, cultureName, true);
            if (entity == null)
            {
                return null;
            }
            // The CRN recipient replaces any recipient from Recipient[0], including when group
            // shipping left it unset. The data set is non-null here because FromDataSet returned
            // an entity.
            if (shippingDataSet.CRNRecipientRow != null)
            {
                entity.Recipient = Recipient.FromDataRow(shippingDataSet.CRNRecipientRow);
            }
            // The master row's MAWB_NBR wins; with no master row the shipment row's own
            // IPD_MAWB_NBR is read, and that row exists since mapping succeeded.
            entity.MAWBNbr = shippingDataSet.IPDMaster.Count > 0 ? Columns.Text(shippingDataSet.IPDMaster[0], "MAWB_NBR") : Columns.Text(shippingDataSet.Shipment[0], "IPD_MAWB_NBR");
            return entity;
        }

        public static Entities.Shipment FromIPDCRNDataSet(AcccountSystemParametersResponse parameters, ShippingDataSet shippingDataSet, List<int> errorsToIgnore, string cultureName)
        {
            return FromIPDCRNDataSet(parameters, shippingDataSet, cultureName);
        }

        #endregion

        #region Requests

        /// <summary>
        /// The ship request: the shipment with its tracking numbers and the doc tab that the
        /// configuration asks for (the shipment's doc tab when configured, else the default one).
        /// </summary>
        public static Entities.ShipmentRequest RequestFromDataSet(AcccountSystemParametersResponse parameters, ConfiguredDocTabResponse docTabParameters, ShippingDataSet shippingDataSet, List<Entities.SplSvc> supportedSpecialHandlingCodes, string cultureName, List<int> errorsToIgnore, bool thermal)
        {
            return RequestFromDataSet(parameters, docTabParameters, shippingDataSet, supportedSpecialHandlingCodes, cultureName, errorsToIgnore, thermal, null);
        }

        /// <summary>
        /// As above; <paramref name="shipDocuments"/> lists the export documents printed with the
        /// shipment, which the shipment names so that the engine prints them.
        /// </summary>
        public static Entities.ShipmentRequest RequestFromDataSet(AcccountSystemParametersResponse parameters, ConfiguredDocTabResponse docTabParameters, ShippingDataSet shippingDataSet, List<Entities.SplSvc> supportedSpecialHandlingCodes, string cultureName, List<int> errorsToIgnore, bool thermal, ExportDocDataSet.ShipDocDataTable shipDocuments)
        {
            // A request always carries the tracking numbers already on the rows.
            Entities.Shipment shipment = FromDataSet(parameters, shippingDataSet, supportedSpecialHandlingCodes, cultureName, true);
            if (shipment == null)
            {
                return null;
            }
            if (shipDocuments != null)
            {
                foreach (DataRow document in shipDocuments.Rows)
                {
                    // DOC_NAME is preferred, and DESCRIP is read only when DOC_NAME is missing or
                    // null. A DOC_NAME that trims to empty does not fall back, so that row adds no
                    // document.
                    string name = Columns.Text(document, "DOC_NAME") ?? Columns.Text(document, "DESCRIP");
                    if (!string.IsNullOrEmpty(name))
                    {
                        shipment.ListDocument.Add(new Entities.Document { Description = name });
                    }
                }
            }
            // The doc tab is chosen by DocTabFor and may be DocTab.Empty.
            return new Entities.ShipmentRequest(shipment, DocTabFor(docTabParameters, shippingDataSet, thermal));
        }

        public static Entities.ShipmentRequest RequestFromDataSet(AcccountSystemParametersResponse parameters, ConfiguredDocTabResponse docTabParameters, ReturnShippingDataSet returnShippingDataSet, List<Entities.SplSvc> supportedSpecialHandlingCodes, string cultureName, List<int> errorsToIgnore, bool thermal)
        {
            // returnShippingDataSet must not be null: its ShipmentDetails is read before any
            // check. Export documents are never added on this path.
            Entities.ShipmentRequest request = RequestFromDataSet(parameters, docTabParameters, returnShippingDataSet.ShipmentDetails, supportedSpecialHandlingCodes, cultureName, errorsToIgnore, thermal, null);
            if (request != null)
            {
                // Set after mapping so the request's shipment counts as a return even when
                // RETURN_SHIPMEN_ID is empty.
                request.Shipment.ReturnShipmentInd = true;
            }
            return request;
        }

        /// <summary>
        /// The request for a return label sent by e-mail: the return shipment, no doc tab.
        /// </summary>
        public static Entities.ShipmentRequest RequestFromReturnEmailDataSet(AcccountSystemParametersResponse parameters, ReturnShippingDataSet returnShippingDataSet, List<Entities.SplSvc> supportedSpecialHandlingCodes, string cultureName, List<int> errorsToIgnore)
        {
            // Goes through the return overload, so a null return data set gives null, the return
            // flag is set and tracking numbers are included.
            Entities.Shipment shipment = FromDataSet(parameters, returnShippingDataSet, supportedSpecialHandlingCodes, cultureName, true);
            return shipment == null ? null : new Entities.ShipmentRequest(shipment, DocTab.Empty);
        }

        #endregion

        private static Entities.DocTab DocTabFor(ConfiguredDocTabResponse docTabParameters, ShippingDataSet shippingDataSet, bool thermal)
        {
            // A doc tab is built only for thermal labels with a configuration; all other cases get
            // DocTab.Empty.
            if (docTabParameters == null || !thermal)
            {
                return DocTab.Empty;
            }
            // Customs value is hidden only when the configuration asks for it with TPC and the
            // first shipment row's TPC_FLAG is set.
            bool hideCustomsValue = docTabParameters.HideCustomsValueOnDocTabForTPC && shippingDataSet.Shipment.Count > 0 && Columns.Flag(shippingDataSet.Shipment[0], "TPC_FLAG");
            // The shipment doc tab takes precedence over the default one; with neither configured
            // the tab is empty.
            if (docTabParameters.ShipmentDocTab)
            {
                return DocTab.FromDataTable(docTabParameters.ShipmentDocTabTable, hideCustomsValue, true);
            }
            if (docTabParameters.DefaultDocTab)
            {
                return DocTab.FromDataTable(docTabParameters.DefaultDocTabTable, hideCustomsValue, false);
            }
            return DocTab.Empty;
        }

        private static Entities.Payment PaymentFrom(string payer, string account)
        {
            Entities.Payment payment = new Entities.Payment { BillToAcctNum = account };
            // Trimmed and upper-cased, so " r " gives RECIPIENT. Null, empty or any unlisted code,
            // such as "S" or "1", bills the sender, and the account is kept whatever the type.
            switch ((payer ?? string.Empty).Trim().ToUpperInvariant())
            {
                case "R":
                case "RECIPIENT":
                case "2":
                    payment.Type = Entities.Payment.PaymentType.RECIPIENT;
                    break;
                case "T":
                case "THIRD_PARTY":
                case "3":
                    payment.Type = Entities.Payment.PaymentType.THIRD_PARTY;
                    break;
                default:
                    payment.Type = Entities.Payment.PaymentType.SENDER;
                    break;
            }
            return payment;
        }

        /// <summary>
        /// The stored signature option code (SIGNATURE_TYPE); none or an unknown code asks for
        /// no signature.
        /// </summary>
        private static Entities.SplSvcOptions.SignatureServiceType SignatureService(DataRow shipment)
        {
            // The stored number is truncated to an int, so 2.9 gives 2, and a missing value gives
            // 0; the code is kept only if the enum defines it.
            int code = (int)Columns.Number(shipment, "SIGNATURE_TYPE");
            return Enum.IsDefined(typeof(Entities.SplSvcOptions.SignatureServiceType), code)
                ? (Entities.SplSvcOptions.SignatureServiceType)code : Entities.SplSvcOptions.SignatureServiceType.NO_SIGNATURE_REQUIRED;
        }

        /// <summary>
        /// The purpose code stored in PURPOSE_SHIP (as <c>ShippingDataSet.MapPurposeOfShipment</c>
        /// writes it); none or an unknown code leaves the engine's default.
        /// </summary>
        private static Entities.Shipment.PurposeOfShipmentCode PurposeOfShipmentFrom(DataRow shipment)
        {
            // An undefined code falls back to the enum's zero value.
            int code = (int)Columns.Number(shipment, "PURPOSE_SHIP");
            return Enum.IsDefined(typeof(Entities.Shipment.PurposeOfShipmentCode), code)
                ? (Entities.Shipment.PurposeOfShipmentCode)code : default(Entities.Shipment.PurposeOfShipmentCode);
        }

        /// <summary>
        /// FREIGHT_ON_VALUE: C freight on the carriage value, O on the customs value.
        /// </summary>
        private static Entities.Shipment.FreightOnValueCode FreightOnValueFrom(string freightOnValue)
        {
            // Only "O", in any case, selects the customs value; "C", empty, null or anything else
            // gives the carriage value.
            return string.Equals(freightOnValue, "O", StringComparison.OrdinalIgnoreCase)
                ? Entities.Shipment.FreightOnValueCode.CustomsValue : Entities.Shipment.FreightOnValueCode.CarriageValue;
        }

        /// <summary>
        /// The service's details from the engine's list of every service it offers.
        /// </summary>
        private static Entities.Svc ServiceFor(string serviceCode)
        {
            if (string.IsNullOrEmpty(serviceCode))
            {
                return null;
            }
            // The engine singleton is asked for every express service on each call, with no
            // caching here; a null response or list gives null.
            Entities.SvcListResponse services = Engine.GetShipEngine().GetExpressServiceList(Entities.ExpressServiceType.All);
            if (services == null || services.SvcList == null)
            {
                return null;
            }
            // The comparison is exact and case-sensitive and the first match wins; an unlisted
            // code gives null.
            return services.SvcList.SvcArray.FirstOrDefault(s => s.ServiceCode == serviceCode.Trim());
        }
    }
}
