// Stand-in for the shipping engine facade: party and shipment validation, rating, routing, tracking numbers,
// label buffers and shipment processing, computed from the shipment given and the stand-in's reference data.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using PriraVik.Solbeno.ShipEngine.Entities;
using PriraVik.Solbeno.ShipEngine.Errors;

namespace PriraVik.Solbeno.ShipEngine.ShipEngineFacade
{
    public partial class ShipEngine
    {
        #region validation
        private static ServiceResponse Ignoring(Error error, List<int> errorsToIgnore)
        {
            return new ServiceResponse(errorsToIgnore != null && errorsToIgnore.Contains(error.Code) ? new Error() : error);
        }

        public ServiceResponse ValidateSender(SenderRequest request)
        {
            if (request?.Sender == null) return new ServiceResponse(Missing("Sender"));
            return Ignoring(CheckAddress(request.Sender.Address, "Sender"), request.ErrorsToIgnore);
        }

        public ServiceResponse ValidateRecipient(RecipientRequest request)
        {
            if (request?.Recipient == null) return new ServiceResponse(Missing("Recipient"));
            return Ignoring(CheckAddress(request.Recipient.Address, "Recipient"), request.ErrorsToIgnore);
        }

        public ServiceResponse ValidateBroker(Broker broker)
        {
            if (broker == null) return new ServiceResponse(Missing("Broker"));
            return new ServiceResponse(CheckAddress(broker.Address, "Broker"));
        }

        public ServiceResponse ValidateImporterOfRecord(Recipient importer)
        {
            if (importer == null) return new ServiceResponse(Missing("Importer"));
            return new ServiceResponse(CheckAddress(importer.Address, "Importer"));
        }

        public PostalInformationResponse ValidatePostalInformation(PostalInformationRequest request)
        {
            Address address = request?.ValidationAddress;
            if (address == null || string.IsNullOrWhiteSpace(address.CountryCode)) return new PostalInformationResponse(Missing("Country"));
            ReferenceData.CountryRow country = ReferenceData.FindCountry(address.CountryCode);
            if (country == null) return new PostalInformationResponse(Fail(SeErrorCode.INVALID_COUNTRY, address.CountryCode));
            Address validated = address.Clone();
            string city = (address.City ?? "").Trim();
            string[] known = country.Cities.FirstOrDefault(c => string.Equals(c[0], city, StringComparison.OrdinalIgnoreCase));
            if (known != null && string.IsNullOrEmpty(validated.StateProvince)) validated.StateProvince = known[1];
            validated.URSALocID = (country.Code + (city.Length >= 3 ? city.Substring(0, 3) : city.PadRight(3, 'X'))).ToUpperInvariant();
            PostalInformationResponse response = new PostalInformationResponse { ValidatedAddress = validated };
            if (string.IsNullOrWhiteSpace(address.PostalCode) && country.Code != "AE" && country.Code != "IE")
                response.Error = Fail(SeErrorCode.INVALID_POSTAL_CODE, "Postal code is required for " + country.Name);
            else if (known == null)
                response.Error = Error.Warning((int)SeErrorCode.NO_RECORDS_FOUND, "City not found in the postal data: " + city);
            return response;
        }

        public ServiceResponse IsValidLocation(string countryCode, string locationId)
        {
            ReferenceData.CountryRow country = ReferenceData.FindCountry(countryCode);
            if (country == null) return new ServiceResponse(Fail(SeErrorCode.INVALID_COUNTRY, countryCode));
            return !string.IsNullOrEmpty(locationId) && locationId.Trim().StartsWith(country.Code, StringComparison.OrdinalIgnoreCase)
                ? new ServiceResponse() : new ServiceResponse(Fail(SeErrorCode.NO_RECORDS_FOUND, locationId));
        }

        public ServiceResponse ValidateTrackingNumber(TrackingNumberRequest request)
        {
            string number = request?.TrackingNumberInfo?.TrackingNbr;
            if (string.IsNullOrEmpty(number)) return new ServiceResponse(Missing("Tracking number"));
            return IsValidTrackingNumber(number.Trim()) ? new ServiceResponse() : new ServiceResponse(Fail(SeErrorCode.TRACKING_NUMBER_INVALID, number));
        }

        public ServiceResponse TestShipment(Shipment shipment) { return new ServiceResponse(CheckShipment(shipment)); }

        public ServiceResponse ValidateClearanceInfo(Shipment shipment) { return ValidateClearanceInfo(shipment, false); }

        public ServiceResponse ValidateClearanceInfo(Shipment shipment, bool isReturn)
        {
            if (shipment == null) return new ServiceResponse(Missing("Shipment"));
            if (!IsInternational(shipment) || shipment.IsDocument) return new ServiceResponse();
            if (shipment.TotalCustomsValue <= 0) return new ServiceResponse(Missing("Customs value"));
            if (string.IsNullOrWhiteSpace(shipment.CurrencyCode)) return new ServiceResponse(Missing("Currency"));
            if (shipment.ListCommodity == null || shipment.ListCommodity.Count == 0 || shipment.ListCommodity.Any(c => string.IsNullOrWhiteSpace(c.Desc)))
                return new ServiceResponse(Missing("Commodity description"));
            return new ServiceResponse();
        }

        public ServiceResponse ValidateCOD(CODRequest request)
        {
            CodInfo cod = request?.Shipment?.SplSvcOptions?.CodInfo;
            if (request?.Shipment == null || !request.Shipment.SplSvcOptions.HasCOD) return new ServiceResponse();
            if (cod == null || cod.Amount <= 0) return Ignoring(Missing("Cash on delivery amount"), request.ErrorsToIgnore);
            if (IsInternational(request.Shipment)) return Ignoring(Fail(SeErrorCode.INVALID_SERVICE, "Cash on delivery is domestic only"), request.ErrorsToIgnore);
            return new ServiceResponse();
        }

        /// <summary>US export above 2500 in value needs an export filing.</summary>
        public bool ValidateAESValueEdit(Shipment shipment)
        {
            return shipment != null && (shipment.Sender?.Address ?? shipment.Account?.Address)?.CountryCode == "US" && IsInternational(shipment)
                && shipment.TotalCustomsValue > 2500;
        }

        /// <summary>Canadian export above 2000 in value needs a B13A filing.</summary>
        public bool ValidateB13AValueEdit(ref Shipment shipment)
        {
            return shipment != null && (shipment.Sender?.Address ?? shipment.Account?.Address)?.CountryCode == "CA" && IsInternational(shipment)
                && shipment.TotalCustomsValue > 2000;
        }

        public ShipmentResponse IsB13aFilingRequired(Shipment shipment)
        {
            Shipment copy = shipment;
            return ValidateB13AValueEdit(ref copy)
                ? new ShipmentResponse(shipment, Error.Warning((int)SeErrorCode.REQUIRED_FIELD_MISSING, "B13A filing required"))
                : new ShipmentResponse(shipment, new Error());
        }

        public ServiceResponse ValidateB13A(ref Shipment.B13aFilingOption option, string b13aInfo, bool isDocument, double customsValue, string destinationCountry, string currency)
        {
            if (isDocument || destinationCountry == "US" || customsValue <= 2000)
            {
                option = Shipment.B13aFilingOption.NotRequired;
                return new ServiceResponse();
            }
            if (option == Shipment.B13aFilingOption.NotRequired) return new ServiceResponse(Missing("B13A filing option"));
            if (option != Shipment.B13aFilingOption.SummaryReporting && string.IsNullOrWhiteSpace(b13aInfo)) return new ServiceResponse(Missing("B13A information"));
            return new ServiceResponse();
        }

        public bool IsPSDUAllowed(Shipment shipment) { return shipment?.Account != null && (shipment.Account.ETDEnabled || shipment.Account.UploadAtShipTime); }

        public bool IsFreightService(Shipment shipment) { return shipment != null && shipment.IsFreightService(); }

        public bool IsHSCodeSearchEnabled(Shipment shipment, Error error)
        {
            return shipment?.Account != null && shipment.Account.is_CASCADE2_HS_SEARCH_Initiative_Enabled && IsInternational(shipment);
        }

        public bool IsRequiredToCallFIDValidation(Shipment shipment, Error error, List<RegulatoryCapabilities> capabilities)
        {
            return shipment?.Account != null && IsInternational(shipment) && !shipment.IsDocument && capabilities != null && capabilities.Count > 0
                && (shipment.Account.is_CASCADE_CLEARANCE_PROHIBITS_Enabled || shipment.Account.is_CASCADE2_COMMODITY_CLASSIFICATION_Initiative_Enabled);
        }

        public CascadeFIDValidationResponse GetCascadeFIDResponse(Shipment shipment)
        {
            return new CascadeFIDValidationResponse { Error = new ServiceResponse(ValidateClearanceInfo(shipment).Error).Error };
        }

        public string GetDocNonDocFrmShipmentContentPolicy(Shipment shipment) { return shipment != null && shipment.IsDocument ? "DOC" : "NONDOC"; }
        #endregion

        #region rating and routing
        public ServiceResponse InitializeRating(string accountNumber, string meterNumber, string currency)
        {
            if (RetrieveAccountMeterSettings(meterNumber, accountNumber, new Error()) == null) return new ServiceResponse(Fail(SeErrorCode.ACCOUNT_NOT_FOUND, accountNumber));
            return string.IsNullOrWhiteSpace(currency) ? new ServiceResponse(Fail(SeErrorCode.RATE_CURRENCY_CONFIG_NA, "Rating currency")) : new ServiceResponse();
        }

        public ServiceResponse CalcDimWeight(Shipment shipment, int divisor)
        {
            if (shipment == null) return new ServiceResponse(Missing("Shipment"));
            if (divisor <= 0) divisor = 5000;
            foreach (Package package in shipment.ListPackage)
                package.DimWeight = Math.Round(package.Length * package.Width * package.Height / divisor, 1);
            return new ServiceResponse();
        }

        public ShipmentResponse GetRate(Shipment shipment)
        {
            Error error = CheckShipment(shipment);
            if (!error.IsNone) return new ShipmentResponse(shipment, error);
            Svc svc = ServiceOf(shipment);
            bool intl = IsInternational(shipment);
            string currency = !string.IsNullOrEmpty(shipment.CurrencyCode) ? shipment.CurrencyCode : shipment.Account.RatingCurrency ?? CurrencyOf(shipment.Account.Address?.CountryCode);
            // Each package gets its own piece's rate; the first, as the shipment's master package, carries the shipment's totals.
            List<PackageRate> pieces = shipment.ListPackage.Select(p => RatePiece(svc, p, shipment.WeightType, intl, currency)).ToList();
            for (int i = 1; i < pieces.Count; i++)
            {
                TotalRate(pieces[i]);
                shipment.ListPackage[i].Rate = pieces[i];
            }
            shipment.ListPackage[0].Rate = RateShipment(shipment, pieces, currency);
            shipment.ShipmentNetWeight = shipment.ListPackage.Sum(p => p.ActualWeight);
            shipment.CurrencyCode = currency;
            return new ShipmentResponse(shipment, new Error());
        }

        public TransitTimeAndRateResponse GetRateAndTransitTime(TransitTimeAndRateRequest request)
        {
            ShipmentResponse rated = GetRate(request?.Shipment);
            if (!rated.IsOperationOk) return new TransitTimeAndRateResponse { Error = rated.Error };
            Svc svc = ServiceOf(request.Shipment);
            int days = (svc.ServiceCategory == "freight" ? 3 : 1) + (IsInternational(request.Shipment) ? 2 : 0) + (svc.MediumDesc.Contains("Economy") ? 2 : 0);
            return new TransitTimeAndRateResponse { TransitDays = days, TotalCharge = request.Shipment.ListPackage[0].Rate.NetChargeAmt };
        }

        public TransitTimeAndRateResponse GetCompleteRateAndTransitTime(TransitTimeAndRateRequest request) { return GetRateAndTransitTime(request); }

        public RouteResponse RoutePackage(Shipment shipment)
        {
            Error error = CheckShipment(shipment);
            if (!error.IsNone) return new RouteResponse(error);
            Address from = shipment.Sender?.Address ?? shipment.Account.Address, to = shipment.Recipient.Address;
            string origin = Location(from), destination = Location(to);
            Route route = new Route { SenderLocID = origin, RoutingLocId = destination, URSAPrefix = to.CountryCode.ToUpperInvariant() + "-" + destination.Substring(2) };
            route.astraLabelElements.AddRange(new[] { origin, destination, shipment.ServiceCode, (to.PostalCode ?? "").Trim() });
            route.AstraString = string.Join("|", route.astraLabelElements);
            shipment.Route = route;
            return new RouteResponse { Route = route };
        }

        private static string Location(Address address)
        {
            string city = (address.City ?? "XXX").Trim().ToUpperInvariant().Replace(" ", "");
            return address.CountryCode.ToUpperInvariant() + (city.Length >= 3 ? city.Substring(0, 3) : city.PadRight(3, 'X'));
        }
        #endregion

        #region tracking numbers
        public TrackingNumberInfoResponse GetNextTrackingNumber(string meterNumber, string accountNumber, Shipment.CarrierType carrier)
        {
            if (string.IsNullOrWhiteSpace(meterNumber) || string.IsNullOrWhiteSpace(accountNumber)) return new TrackingNumberInfoResponse(Missing("Account and meter"));
            return new TrackingNumberInfoResponse { TrackingNumberInfo = new TrackingNumberInfo { TrackingNbr = NewTrackingNumber(accountNumber, meterNumber) } };
        }

        public TrackingNumberInfoResponse GetNextNTrackingNumbers(string meterNumber, string accountNumber, int count, Shipment.CarrierType carrier)
        {
            if (string.IsNullOrWhiteSpace(meterNumber) || string.IsNullOrWhiteSpace(accountNumber)) return new TrackingNumberInfoResponse(Missing("Account and meter"));
            if (count <= 0) return new TrackingNumberInfoResponse(Missing("Number of tracking numbers"));
            return new TrackingNumberInfoResponse
            {
                ListOfTrackingNumbers = Enumerable.Range(0, count).Select(i => new TrackingNumberInfo { TrackingNbr = NewTrackingNumber(accountNumber, meterNumber) }).ToList()
            };
        }

        public TrackingNumberResponse RetrieveTrackingNumberRange(string accountNumber, string meterNumber, Shipment.CarrierType carrier, bool includeUsed)
        {
            lock (sync)
            {
                long next;
                if (!nextTrackingNumber.TryGetValue(Key(accountNumber, meterNumber), out next))
                    return new TrackingNumberResponse { Error = Fail(SeErrorCode.NO_RECORDS_FOUND, Key(accountNumber, meterNumber)) };
                return new TrackingNumberResponse { StartNumber = next.ToString(CultureInfo.InvariantCulture), EndNumber = (next - next % 100000000L + 99999999L).ToString(CultureInfo.InvariantCulture) };
            }
        }

        public ServiceResponse UpdateTrackingNumberRange(TrackingNumber range)
        {
            if (range == null || string.IsNullOrEmpty(range.TrackingNbr) || !range.TrackingNbr.All(char.IsDigit)) return new ServiceResponse(Missing("Tracking number"));
            lock (sync)
            {
                string key = range.FormID ?? "";
                nextTrackingNumber[key] = long.Parse(range.TrackingNbr.Substring(0, Math.Min(11, range.TrackingNbr.Length)), CultureInfo.InvariantCulture);
                SaveTrackingNumbers(key);
            }
            return new ServiceResponse();
        }
        #endregion
    }
}
