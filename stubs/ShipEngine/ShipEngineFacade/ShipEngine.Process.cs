// Stand-in for the shipping engine facade: shipment processing with label buffers, IPD masters, ETD documents,
// policy grids, close/upload cycles and download/restart requests, computed from the inputs and the stand-in's own state.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using PriraVik.Solbeno.ShipEngine.Entities;
using PriraVik.Solbeno.ShipEngine.Errors;

namespace PriraVik.Solbeno.ShipEngine.ShipEngineFacade
{
    public partial class ShipEngine
    {
        #region shipments and labels
        /// <summary>Label buffer: a plain thermal-printer page naming the parties, service, route and tracking number.</summary>
        private static string LabelBuffer(Shipment shipment, Package package, int index)
        {
            Address from = shipment.Sender?.Address ?? shipment.Account?.Address ?? new Address(), to = shipment.Recipient?.Address ?? new Address();
            StringBuilder label = new StringBuilder();
            label.Append("^XA\n");
            label.AppendFormat("^FO20,20^FDFROM {0} {1} {2} {3}^FS\n", from.Company, from.City, from.PostalCode, from.CountryCode);
            label.AppendFormat("^FO20,120^FDTO {0} {1} {2} {3} {4}^FS\n", to.Company ?? to.Contact, to.Addr1, to.City, to.PostalCode, to.CountryCode);
            label.AppendFormat("^FO20,240^FD{0} {1}^FS\n", shipment.ServiceInformation?.Abbreviation ?? shipment.ServiceCode, shipment.Route?.AstraString);
            label.AppendFormat("^FO20,300^FDPKG {0}/{1} {2:0.0} KG^FS\n", index + 1, shipment.ListPackage.Count, package.ActualWeight);
            label.AppendFormat("^FO20,360^BCN,100^FD{0}^FS\n", package.TrackingNumber?.TrackingNbr);
            // A package shipped under another master (a piece of a multiple-piece shipment, a consignment of an IPD master) names it.
            if (shipment.MasterTrackingNumber?.TrackingNbr != package.TrackingNumber?.TrackingNbr) label.AppendFormat("^FO20,480^FDMASTER {0}^FS\n", shipment.MasterTrackingNumber?.TrackingNbr);
            label.Append("^XZ\n");
            return label.ToString();
        }

        private ShipmentLabelResponse Ship(Shipment shipment)
        {
            Error error = CheckShipment(shipment);
            if (!error.IsNone) return new ShipmentLabelResponse(error);
            shipment.ServiceInformation = shipment.ServiceInformation ?? ReferenceData.CopyService(ServiceOf(shipment), null);
            shipment.IsIntl = IsInternational(shipment);
            if (shipment.Route == null) RoutePackage(shipment);
            GetRate(shipment);
            string formId = shipment.IsIntl ? "0430" : "0201";
            foreach (Package package in shipment.ListPackage)
            {
                if (package.TrackingNumber == null || string.IsNullOrEmpty(package.TrackingNumber.TrackingNbr))
                    package.TrackingNumber = new TrackingNumber { TrackingNbr = NewTrackingNumber(shipment.Account.AccountNumber, shipment.Account.MeterNumber) };
                if (string.IsNullOrEmpty(package.TrackingNumber.FormID)) package.TrackingNumber.FormID = formId;
            }
            string master = string.IsNullOrEmpty(shipment.MasterTrackingNumber?.TrackingNbr) ? shipment.ListPackage[0].TrackingNumber.TrackingNbr : shipment.MasterTrackingNumber.TrackingNbr;
            shipment.MasterTrackingNumber = new TrackingNumber { TrackingNbr = master, FormID = formId };
            shipment.NumPieces = shipment.ListPackage.Count;
            // Documents of an international shipment go up after shipping when the account takes part in post-ship upload.
            shipment.PostShipDocUploadInd = shipment.IsIntl && !shipment.IsDocument && shipment.Account.ETDEnabled
                && shipment.Account.ETD_ENHANCE_POSTSHIP_UPLOAD_Initiative_Enabled;
            // Trade documents can go electronically when the account takes part and the origin-destination pair allows it.
            shipment.ETDAvailable_Grid_Response = shipment.IsIntl && shipment.Account.ETDEnabled
                && GetETDInformationForOD(shipment.Sender?.Address?.CountryCode, shipment.Recipient?.Address?.CountryCode).ETDAvailabilityData?.ETDallowed == true
                ? ETD_AVAILABILITY_Options.AVAILABLE : ETD_AVAILABILITY_Options.NOT_AVAILABLE;
            ShipmentCLSLabel labels = new ShipmentCLSLabel { Shipment = shipment };
            for (int i = 0; i < shipment.ListPackage.Count; i++)
                labels.CLSLabelList.Add(new CLSLabel { TrackingNumber = shipment.ListPackage[i].TrackingNumber.TrackingNbr, MasterTrackingNumber = master, LabelBuffer = LabelBuffer(shipment, shipment.ListPackage[i], i) });
            lock (sync) { shipments[master] = shipment; SaveState(); }
            ShipmentLabelResponse response = new ShipmentLabelResponse();
            response.ShipmentLabelList.Add(labels);
            if (shipment.SplSvcOptions != null && shipment.SplSvcOptions.HasDIA && shipment.SplSvcOptions.DIAInfo != null && !shipment.IsDIAReturnShipment)
            {
                ShipmentLabelResponse returnLabels = Ship(DIAReturnOf(shipment));
                if (!returnLabels.IsOperationOk)
                {
                    lock (sync) { shipments.Remove(master); SaveState(); }
                    return returnLabels;
                }
                response.ShipmentLabelList.AddRange(returnLabels.ShipmentLabelList);
            }
            return response;
        }

        /// <summary>
        /// The return shipment of a shipment with the DIA service: from the recipient back to the DIA party, same service,
        /// goods and pieces, billed to the original shipper, under the return tracking number the shipment names.
        /// </summary>
        private static Shipment DIAReturnOf(Shipment outbound)
        {
            Customer back = outbound.SplSvcOptions.DIAInfo;
            Payment.PaymentType payer = outbound.Payment == null || outbound.Payment.Type == Payment.PaymentType.SENDER ? Payment.PaymentType.RECIPIENT
                : outbound.Payment.Type == Payment.PaymentType.RECIPIENT ? Payment.PaymentType.SENDER : Payment.PaymentType.THIRD_PARTY;
            Shipment inbound = new Shipment
            {
                Account = outbound.Account,
                Sender = new Sender { AccountNumber = outbound.Recipient?.AccountNumber, LocationId = outbound.Recipient?.LocationId, Address = outbound.Recipient?.Address?.Clone() },
                Recipient = new Recipient { AccountNumber = back.AccountNumber, LocationId = back.LocationId, Address = back.Address?.Clone() },
                Carrier = outbound.Carrier, ServiceCode = outbound.ServiceCode, PkgType = outbound.PkgType, IsDocument = outbound.IsDocument,
                CurrencyCode = outbound.CurrencyCode, TermsOfSale = outbound.TermsOfSale, CarriageValue = outbound.CarriageValue,
                TotalCustomsValue = outbound.TotalCustomsValue, WeightType = outbound.WeightType, ShipDateTime = outbound.ShipDateTime,
                LabelFormatID = outbound.LabelFormatID, FreightOnValue = outbound.FreightOnValue, PurposeOfShipment = Shipment.PurposeOfShipmentCode.Returns,
                Payment = new Payment { Type = payer, BillToAcctNum = outbound.Payment?.BillToAcctNum },
                DutyTax = outbound.DutyTax, ReturnShipmentInd = true, IsDIAReturnShipment = true,
                MasterTrackingNumber = string.IsNullOrEmpty(outbound.DIAReturnTrackingNumber) ? null : new TrackingNumber { TrackingNbr = outbound.DIAReturnTrackingNumber }
            };
            inbound.SplSvcOptions.SignatureService = outbound.SplSvcOptions.SignatureService;
            inbound.ListCommodity.AddRange(outbound.ListCommodity);
            inbound.ListPackage.AddRange(outbound.ListPackage.Select(p => new Package
            {
                ActualWeight = p.ActualWeight, DimWeight = p.DimWeight, Length = p.Length, Width = p.Width, Height = p.Height,
                RefNum = new RefNum { RefNumber = p.RefNum?.RefNumber }
            }));
            if (inbound.MasterTrackingNumber != null) inbound.ListPackage[0].TrackingNumber = new TrackingNumber { TrackingNbr = inbound.MasterTrackingNumber.TrackingNbr };
            return inbound;
        }

        public ShipmentLabelResponse ProcessShipment(ShipmentRequest request) { return Ship(request?.Shipment); }

        public ShipmentLabelResponse ProcessMailroomLabel(Shipment shipment, string masterNumber)
        {
            if (shipment != null && !string.IsNullOrEmpty(masterNumber)) shipment.MasterTrackingNumber = new TrackingNumber { TrackingNbr = masterNumber };
            return Ship(shipment);
        }

        public ShipmentLabelResponse EndMpsShipment(ShipmentLabelResponse response, Shipment.RateChosen rateChosen, DocTab docTab, DocTab secondDocTab, bool printLabels)
        {
            if (response == null || response.ShipmentLabelList.Count == 0) return new ShipmentLabelResponse(Missing("Shipment"));
            foreach (ShipmentCLSLabel label in response.ShipmentLabelList)
            {
                Shipment shipment = label.Shipment;
                if (rateChosen == Shipment.RateChosen.Auto) GetRate(shipment);
                if (docTab != null && docTab.PrintDocTab)
                    foreach (CLSLabel cls in label.CLSLabelList) cls.LabelBuffer += "^XA^FO20,20^FD" + string.Join(" ", docTab.Elements) + "^FS^XZ\n";
            }
            return response;
        }

        public ShipmentLabelResponse GetReprintLabels(ShipmentRequest request)
        {
            string master = request?.Shipment?.MasterTrackingNumber?.TrackingNbr;
            Shipment shipment;
            lock (sync) { shipments.TryGetValue(master ?? "", out shipment); }
            if (shipment == null) return new ShipmentLabelResponse(Fail(SeErrorCode.NO_RECORDS_FOUND, master));
            return Ship(shipment);
        }

        public ShipmentResponse GetShipmentInformation(string accountNumber, string meterNumber, string trackingNumber)
        {
            Shipment shipment;
            lock (sync) { shipments.TryGetValue(trackingNumber ?? "", out shipment); }
            return shipment == null || shipment.Account.AccountNumber != accountNumber
                ? new ShipmentResponse(Fail(SeErrorCode.NO_RECORDS_FOUND, trackingNumber)) : new ShipmentResponse(shipment, new Error());
        }

        public ServiceResponse DeleteShipment(string trackingNumber, string meterNumber, string accountNumber)
        {
            lock (sync)
            {
                Shipment shipment;
                if (!shipments.TryGetValue(trackingNumber ?? "", out shipment) || shipment.Account.AccountNumber != accountNumber)
                    return new ServiceResponse(Fail(SeErrorCode.NO_RECORDS_FOUND, trackingNumber));
                shipments.Remove(trackingNumber);
                SaveState();
            }
            return new ServiceResponse();
        }

        public ShipmentResponse ProcessExpressTag(ShipmentRequest request) { return new ShipmentResponse(request?.Shipment, Ship(request?.Shipment).Error); }

        public ShipmentResponse ProcessExpressDeleteTag(ShipmentRequest request)
        {
            Shipment shipment = request?.Shipment;
            return new ShipmentResponse(shipment, DeleteShipment(shipment?.MasterTrackingNumber?.TrackingNbr, shipment?.Account?.MeterNumber, shipment?.Account?.AccountNumber).Error);
        }
        #endregion

        #region IPD
        private readonly Dictionary<string, Shipment> ipdMasters = new Dictionary<string, Shipment>();

        /// <summary>Opens an IPD master: parties, service and master airway bill checked; its consignments are shipped under it later.</summary>
        public ShipmentResponse CreateIPDMaster(Shipment shipment)
        {
            if (shipment == null) return new ShipmentResponse(Missing("Shipment"));
            if (shipment.Account == null || string.IsNullOrWhiteSpace(shipment.Account.AccountNumber)) return new ShipmentResponse(shipment, Missing("Account number"));
            Svc svc = ServiceOf(shipment);
            if (svc == null) return new ShipmentResponse(shipment, Fail(SeErrorCode.INVALID_SERVICE, shipment.ServiceCode));
            Error error = CheckAddress(shipment.Sender?.Address ?? shipment.Account.Address, "Sender");
            if (error.IsNone) error = CheckAddress(shipment.Recipient?.Address, "Importer of record");
            if (!error.IsNone) return new ShipmentResponse(shipment, error);
            string master = shipment.MasterTrackingNumber?.TrackingNbr;
            if (string.IsNullOrEmpty(master)) return new ShipmentResponse(shipment, Missing("Master airway bill"));
            if (!IsValidTrackingNumber(master.Trim())) return new ShipmentResponse(shipment, Fail(SeErrorCode.TRACKING_NUMBER_INVALID, master));
            shipment.Account.IsIpdEnabled = true;
            shipment.IsIntl = true;
            shipment.ServiceInformation = ReferenceData.CopyService(svc, ReferenceData.PackagingsFor(svc));
            shipment.MasterTrackingNumber = new TrackingNumber { TrackingNbr = master.Trim(), FormID = "0430" };
            shipment.MAWBNbr = shipment.MasterTrackingNumber.TrackingNbr;
            lock (sync) { ipdMasters[shipment.MAWBNbr] = shipment; }
            return new ShipmentResponse(shipment, new Error());
        }

        public ServiceResponse ModifyIPDMaster(Shipment shipment)
        {
            string master = shipment?.MasterTrackingNumber?.TrackingNbr;
            lock (sync)
            {
                if (master == null || !ipdMasters.ContainsKey(master)) return new ServiceResponse(Fail(SeErrorCode.NO_RECORDS_FOUND, master));
                ipdMasters[master] = shipment;
            }
            return new ServiceResponse();
        }

        public ServiceResponse DeleteIPDMaster(Shipment shipment)
        {
            string master = shipment?.MasterTrackingNumber?.TrackingNbr;
            lock (sync)
            {
                if (master == null || !ipdMasters.Remove(master)) return new ServiceResponse(Fail(SeErrorCode.NO_RECORDS_FOUND, master));
                shipments.Remove(master);
                SaveState();
            }
            return new ServiceResponse();
        }

        public ShipmentLabelResponse ModifyCRN(Shipment shipment) { return Ship(shipment); }

        /// <summary>
        /// Confirms a consolidated master: it is shipped with its consignments' packages, the doc tab asked for is added to
        /// its labels and, when the shipment asks for it, a pre-alert document shipment in the packaging given follows it.
        /// </summary>
        public ShipmentLabelResponse ConfirmIPDMaster(IPDMasterShipmentRequest request)
        {
            Shipment master = request?.Shipment;
            if (master == null) return new ShipmentLabelResponse(Missing("Shipment"));
            string mawb = master.MasterTrackingNumber?.TrackingNbr;
            lock (sync)
            {
                if (mawb == null || !ipdMasters.ContainsKey(mawb)) return new ShipmentLabelResponse(Fail(SeErrorCode.NO_RECORDS_FOUND, mawb));
            }
            ShipmentLabelResponse response = Ship(master);
            if (!response.IsOperationOk) return response;
            DocTab docTab = request.DocTabOptions;
            if (docTab != null && docTab.PrintDocTab)
                foreach (CLSLabel cls in response.ShipmentLabelList[0].CLSLabelList) cls.LabelBuffer += "^XA^FO20,20^FD" + string.Join(" ", docTab.Elements) + "^FS^XZ\n";
            if (master.SupplementalData != null && master.SupplementalData.printPreAlertLabel)
            {
                if (string.IsNullOrWhiteSpace(request.PreAlertPackaging)) return new ShipmentLabelResponse(Missing("Pre-alert packaging"));
                Shipment alert = new Shipment
                {
                    Account = master.Account, Sender = master.Sender, Recipient = master.Recipient, Carrier = master.Carrier,
                    ServiceCode = master.ServiceCode, PkgType = request.PreAlertPackaging.Trim(), IsDocument = true, CurrencyCode = master.CurrencyCode,
                    WeightType = master.WeightType, ShipDateTime = master.ShipDateTime, LabelFormatID = master.LabelFormatID, InvoiceType = master.InvoiceType,
                    Payment = master.Payment, DutyTax = master.DutyTax
                };
                alert.ListDocument.Add(new Document { Description = "Pre-alert documents of master " + mawb });
                // The pre-alert carries paper only: the lightest billable weight in the master's unit.
                alert.ListPackage.Add(new Package { ActualWeight = master.WeightType == WeightUnits.POUNDS ? 1 : 0.5, RefNum = new RefNum { RefNumber = mawb } });
                ShipmentLabelResponse alertLabels = Ship(alert);
                if (!alertLabels.IsOperationOk) return alertLabels;
                response.ShipmentLabelList.AddRange(alertLabels.ShipmentLabelList);
            }
            lock (sync) { ipdMasters[mawb] = master; }
            return response;
        }

        /// <summary>The master with every consignment shipped under it: their packages, goods, documents, values and weights.</summary>
        public ShipmentResponse ConsolidateIPDShipments(string accountNumber, string meterNumber, string masterAwb)
        {
            Shipment master;
            List<Shipment> consignments;
            lock (sync)
            {
                ipdMasters.TryGetValue((masterAwb ?? "").Trim(), out master);
                if (master == null || master.Account.AccountNumber != accountNumber) return new ShipmentResponse(Fail(SeErrorCode.NO_RECORDS_FOUND, masterAwb));
                consignments = shipments.Where(s => s.Key != master.MAWBNbr && s.Value.MAWBNbr == master.MAWBNbr).Select(s => s.Value).ToList();
            }
            if (consignments.Count == 0) return new ShipmentResponse(master, Fail(SeErrorCode.NO_RECORDS_FOUND, "No consignment is shipped under master " + masterAwb));
            Shipment consolidated = master.Copy();
            consolidated.ListPackage = consignments.SelectMany(s => s.ListPackage).ToList();
            consolidated.ListCommodity = consignments.SelectMany(s => s.ListCommodity).ToList();
            consolidated.ListDocument = consignments.SelectMany(s => s.ListDocument).ToList();
            consolidated.MAWBCommodityDescriptions = consolidated.ListCommodity.Select(c => c.Desc).Where(d => !string.IsNullOrEmpty(d)).Distinct().ToList();
            consolidated.TotalCustomsValue = consignments.Sum(s => s.TotalCustomsValue);
            consolidated.CarriageValue = consignments.Sum(s => s.CarriageValue);
            consolidated.ShipmentNetWeight = consolidated.ListPackage.Sum(p => p.ActualWeight);
            consolidated.NumPieces = consolidated.ListPackage.Count;
            return new ShipmentResponse(consolidated, new Error());
        }

        public IPDIORResponse ValidateIPDIOR(IPDIORRequest request)
        {
            IpdIor ior = request?.IpdIor;
            if (ior == null) return new IPDIORResponse(null, Missing("Importer of record"));
            Error error = CheckAddress(ior.Address, "Importer of record");
            if (error.IsNone) error = CheckAddress(ior.PriraVikClearanceFacilityAddress, "Clearance facility");
            return new IPDIORResponse(ior, error);
        }
        #endregion

        #region ETD and policy grids
        public ETDResponse GetETDInformationForOD(string origin, string destination)
        {
            ReferenceData.CountryRow from = ReferenceData.FindCountry(origin), to = ReferenceData.FindCountry(destination);
            if (from == null || to == null) return new ETDResponse { Error = Fail(SeErrorCode.INVALID_COUNTRY, from == null ? origin : destination) };
            return new ETDResponse { ETDAvailabilityData = new ETDAvailabilityData { ETDallowed = from != to && !(from.Eu && to.Eu) } };
        }

        public ShipmentResponse UploadETDFiles(Shipment shipment, bool uploadNow)
        {
            if (shipment == null || shipment.EtDocuments.Count == 0) return new ShipmentResponse(shipment, Missing("ETD documents"));
            string master = shipment.MasterTrackingNumber?.TrackingNbr;
            if (string.IsNullOrEmpty(master)) return new ShipmentResponse(shipment, Missing("Tracking number"));
            lock (sync) { etdStatus[master] = uploadNow ? ETD_UploadStatus.Uploaded : ETD_UploadStatus.NOT_UPLOADED; }
            return new ShipmentResponse(shipment, new Error());
        }

        public ServiceResponse UpdateETDUploadStatus(string accountNumber, string meterNumber, string trackingNumber, ETD_UploadStatus status)
        {
            if (string.IsNullOrEmpty(trackingNumber)) return new ServiceResponse(Missing("Tracking number"));
            lock (sync) { etdStatus[trackingNumber] = status; }
            return new ServiceResponse();
        }

        public RevenueServiceResponse GetETDUploadStatus(Account account, List<string> trackingNumbers)
        {
            RevenueServiceResponse response = new RevenueServiceResponse();
            lock (sync)
            {
                foreach (string number in trackingNumbers ?? new List<string>())
                {
                    ETD_UploadStatus status;
                    if (etdStatus.TryGetValue(number, out status))
                        response.TrackingNbrAndStatusTable[number] = new RevenueServiceResponse.UploadInfo { ETDUploadStatus = (int)status, ETDUploadMesg = status.ToString() };
                }
                response.anyPendingETDDocstoUpload = etdStatus.Values.Any(s => s == ETD_UploadStatus.NOT_UPLOADED || s == ETD_UploadStatus.RE_UPLOAD_AWAITED);
            }
            return response;
        }

        private static int CopiesFor(Shipment shipment, ETDocument.DocumentType type)
        {
            if (shipment == null || shipment.IsDocument || !IsInternational(shipment)) return 0;
            return type == ETDocument.DocumentType.Commercial_Invoice || type == ETDocument.DocumentType.ProFormaInvoice ? 3 : 1;
        }

        private PolicyResponse PolicyGrid(PolicyRequest request)
        {
            if (request == null) return new PolicyResponse(Missing("Policy request"));
            PolicyResponse response = new PolicyResponse();
            List<ETDocument.DocumentType> types = request.RequestedETDocType != null && request.RequestedETDocType.Count > 0
                ? request.RequestedETDocType : new List<ETDocument.DocumentType> { ETDocument.DocumentType.Commercial_Invoice };
            foreach (ETDocument.DocumentType type in types)
                response.Nbr_Copies_Grid_Response.Add(new NbrCopiesGridResponse { DocumentType = type, Nbr_Copies_Returned = CopiesFor(request.Shipment, type) });
            return response;
        }

        public PolicyResponse GetDocumentDeterminationPolicyGridInfo(PolicyRequest request) { return PolicyGrid(request); }
        public PolicyResponse GetDocumentFeaturesPolicyGridInfo(PolicyRequest request) { return PolicyGrid(request); }
        public PolicyResponse GetNumberOfCopiesPolicyGridInfo(PolicyRequest request) { return PolicyGrid(request); }

        public PolicyGridCommonResponse GetDimensionRulesFromPolicyGrid(Shipment shipment)
        {
            if (shipment == null) return new PolicyGridCommonResponse { Error = Missing("Shipment") };
            Package tooLong = shipment.ListPackage.FirstOrDefault(p => p.Length > 274 || p.Length + 2 * (p.Width + p.Height) > 330);
            return new PolicyGridCommonResponse { Error = tooLong == null ? new Error() : Fail(SeErrorCode.WEIGHT_EXCEEDS_MAXIMUM, "Package dimensions exceed the limit") };
        }
        #endregion

        #region other lookups
        public HALLookupResponse HoldAtLocationLookup(HALLookupRequest request)
        {
            ReferenceData.CountryRow country = ReferenceData.FindCountry(request?.CountryCode);
            if (country == null) return new HALLookupResponse(Fail(SeErrorCode.INVALID_COUNTRY, request?.CountryCode));
            HALLookupResponse response = new HALLookupResponse();
            response.Locations.AddRange(country.Cities.Where(c => string.IsNullOrEmpty(request.City) || string.Equals(c[0], request.City, StringComparison.OrdinalIgnoreCase))
                .Select(c => new Address { Company = "Hold at location " + c[0], City = c[0], StateProvince = c[1], CountryCode = country.Code, URSALocID = Location(new Address { City = c[0], CountryCode = country.Code }) }));
            if (response.Locations.Count == 0) response.Error = Fail(SeErrorCode.NO_RECORDS_FOUND, request.City);
            return response;
        }

        public HazmatLookupResponse DGHazmatLookup(HazMatCommodity commodity)
        {
            if (commodity == null || string.IsNullOrWhiteSpace(commodity.ID)) return new HazmatLookupResponse(Missing("UN number"));
            string id = commodity.ID.Trim().ToUpperInvariant().Replace("UN", "");
            return id.Length == 4 && id.All(char.IsDigit) ? new HazmatLookupResponse { Commodity = commodity } : new HazmatLookupResponse(Fail(SeErrorCode.NO_RECORDS_FOUND, commodity.ID));
        }

        public HazmatCommodityResponse HazmatCommodityValidation(Shipment shipment)
        {
            if (shipment == null) return new HazmatCommodityResponse(Missing("Shipment"));
            return shipment.SplSvcOptions.HasDryIce && shipment.IsDocument
                ? new HazmatCommodityResponse(Fail(SeErrorCode.INVALID_SERVICE, "Dry ice is not allowed with documents")) : new HazmatCommodityResponse();
        }

        public SHAREAddressLookupResponse GetAddressLookupResponse(Address address)
        {
            PostalInformationResponse postal = ValidatePostalInformation(new PostalInformationRequest(address));
            SHAREAddressLookupResponse response = new SHAREAddressLookupResponse { Error = postal.Error };
            if (postal.ValidatedAddress != null) response.Addresses.Add(postal.ValidatedAddress);
            return response;
        }

        public ValidateAddressAndBRClassificationResponse ValidateAddressAndBRClassification(ValidateAddressAndBRClassificationRequest request)
        {
            return ValidateAddressAndBRClassification(request, false);
        }

        /// <summary>An address with a company name is classed as business, one without as residential.</summary>
        public ValidateAddressAndBRClassificationResponse ValidateAddressAndBRClassification(ValidateAddressAndBRClassificationRequest request, bool validateAddress)
        {
            Address address = request?.Address;
            Error error = validateAddress ? CheckAddress(address, "Address") : address == null ? Missing("Address") : new Error();
            return new ValidateAddressAndBRClassificationResponse(error) { IsBusiness = address != null && !string.IsNullOrWhiteSpace(address.Company) };
        }

        public CascadeHSSearchResponse GetResultsFromHsSearch(CascadeHSSearchRequest request)
        {
            CascadeHSSearchResponse response = new CascadeHSSearchResponse();
            if (request == null || string.IsNullOrWhiteSpace(request.SearchText))
            {
                response.Error = Missing("Search text");
                response.UserMessages.Add(new HsUserMessage { Code = "1009", Text = "Enter a description to search" });
            }
            else response.Notifications.Add(new HsSearchNotificationInformation { Code = "99624", Message = "No results found for " + request.SearchText, NotificationSeverity = Severity.WARNING });
            return response;
        }

        public TradelinkCIResponse GetTradelinkCI(string accountNumber, string meterNumber, string trackingNumber)
        {
            ShipmentResponse shipment = GetShipmentInformation(accountNumber, meterNumber, trackingNumber);
            return new TradelinkCIResponse(shipment.Error);
        }

        public TrackServiceResponse GetTrackingData(TrackServiceRequest request)
        {
            if (request == null || request.TrackingNumbers.Count == 0) return new TrackServiceResponse { Error = Missing("Tracking number") };
            string unknown = request.TrackingNumbers.FirstOrDefault(n => !IsValidTrackingNumber(n));
            return new TrackServiceResponse { Error = unknown == null ? new Error() : Fail(SeErrorCode.TRACKING_NUMBER_INVALID, unknown) };
        }

        /// <summary>Cancels a pickup: every tracking number must belong to a shipment the stand-in processed.</summary>
        public void CancelPickup(PickupInfo pickup, Error error)
        {
            string unknown = pickup?.TrackingNumbers.FirstOrDefault(n => { lock (sync) { return !shipments.ContainsKey(n); } });
            if (error == null) return;
            if (pickup == null || string.IsNullOrEmpty(pickup.ConfirmationNumber)) { error.Code = (int)SeErrorCode.REQUIRED_FIELD_MISSING; error.Message = "Pickup confirmation number"; }
            else if (unknown != null) { error.Code = (int)SeErrorCode.NO_RECORDS_FOUND; error.Message = unknown; }
            else return;
            error.Type = Error.ErrorType.Error;
        }

        public PickupResponse SubmitPickupDispatch(PickupRequest request)
        {
            if (request?.Account == null) return new PickupResponse { Error = Missing("Account") };
            if (string.IsNullOrEmpty(request.Address?.Addr1) || string.IsNullOrEmpty(request.Address.City) || string.IsNullOrEmpty(request.Address.Phone)) return new PickupResponse { Error = Missing("Pickup address") };
            if (request.PackageCount <= 0) return new PickupResponse { Error = Missing("Package count") };
            // The pickup's month and day and the time of the dispatch: a number that an integer holds.
            return new PickupResponse { ConfirmationNumber = request.PickupDate.ToString("MMdd", CultureInfo.InvariantCulture) + DateTime.Now.ToString("HHmmss", CultureInfo.InvariantCulture) };
        }
        #endregion
    }
}
