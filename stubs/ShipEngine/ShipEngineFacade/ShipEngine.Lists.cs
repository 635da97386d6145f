// Stand-in for the shipping engine facade: country, city, currency, service, packaging and special service lists,
// filtered from the stand-in's reference data by the country, account and shipment asked for.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using PriraVik.Solbeno.ShipEngine.Entities;
using PriraVik.Solbeno.ShipEngine.Errors;

namespace PriraVik.Solbeno.ShipEngine.ShipEngineFacade
{
    public partial class ShipEngine
    {
        public CountryListResponse GetCountryList()
        {
            CountryListResponse response = new CountryListResponse();
            response.CountryList.AddRange(ReferenceData.Countries.Select(ReferenceData.ToCountry));
            return response;
        }

        public string GetCountryNumber(string countryCode) { return ReferenceData.FindCountry(countryCode)?.Number; }

        public Country IsEUCountry(string countryCode)
        {
            ReferenceData.CountryRow row = ReferenceData.FindCountry(countryCode);
            return row == null ? new Country { CountryCode = countryCode } : ReferenceData.ToCountry(row);
        }

        /// <summary>Goods are in free circulation when both ends are in the EU.</summary>
        public Country InFreeCirculation(Address sender, Address recipient)
        {
            Country from = IsEUCountry(sender?.CountryCode), to = IsEUCountry(recipient?.CountryCode);
            return new Country { CountryCode = to.CountryCode, CountryName = to.CountryName, CountryEU = from.CountryEU && to.CountryEU };
        }

        public ServiceResponse IsCountryInRegion(Country.Region region, string countryCode)
        {
            ReferenceData.CountryRow row = ReferenceData.FindCountry(countryCode);
            if (row == null) return new ServiceResponse(Fail(SeErrorCode.INVALID_COUNTRY, countryCode));
            Country.Region wanted = region == Country.Region.APAC ? Country.Region.AsiaPacific : region;
            return row.Region == wanted ? new ServiceResponse() : new ServiceResponse(Fail(SeErrorCode.NO_RECORDS_FOUND, countryCode));
        }

        public bool IsCountryWayBillOnly(string origin, string destination, out int errorCode)
        {
            ReferenceData.CountryRow from = ReferenceData.FindCountry(origin), to = ReferenceData.FindCountry(destination);
            errorCode = from == null || to == null ? (int)SeErrorCode.INVALID_COUNTRY : (int)SeErrorCode.INFORMATION_OK;
            // Within the EU no customs documents are needed beyond the waybill.
            return from != null && to != null && from.Eu && to.Eu;
        }

        public CurrencyListResponse GetCurrencyList()
        {
            CurrencyListResponse response = new CurrencyListResponse();
            response.CurrencyList.AddRange(ReferenceData.Countries.Select(c => c.Currency).Distinct().OrderBy(c => c));
            // The English name of a currency is the one the runtime's region data gives for a country that uses it.
            foreach (IGrouping<string, ReferenceData.CountryRow> currency in ReferenceData.Countries.GroupBy(c => c.Currency).OrderBy(g => g.Key))
            {
                CurrencyData entry = new CurrencyData { CurrencyCode = currency.Key };
                entry.Descriptions.Add(new CurrencyDescription { Language = "en", Description = new RegionInfo(currency.First().Code).CurrencyEnglishName });
                response.CurrencyDataList.Add(entry);
            }
            return response;
        }

        public StringListResponse GetCities(string countryCode)
        {
            StringListResponse response = new StringListResponse();
            ReferenceData.CountryRow row = ReferenceData.FindCountry(countryCode);
            if (row == null) { response.Error = Fail(SeErrorCode.INVALID_COUNTRY, countryCode); return response; }
            response.StringList.AddRange(row.Cities.Select(c => c[0]));
            return response;
        }

        public CityListResponse GetCities(string countryCode, string postalCode)
        {
            CityListResponse response = new CityListResponse();
            ReferenceData.CountryRow row = ReferenceData.FindCountry(countryCode);
            if (row == null) { response.Error = Fail(SeErrorCode.INVALID_COUNTRY, countryCode); return response; }
            response.CityProvinceList.AddRange(row.Cities.Select(c => new CityProvince { CityName = c[0], ProvinceCode = c[1], CountryCode = row.Code }));
            return response;
        }

        public DataTableResponse GetStateProvinceList(string countryCode)
        {
            ReferenceData.CountryRow row = ReferenceData.FindCountry(countryCode);
            if (row == null) return new DataTableResponse(Fail(SeErrorCode.INVALID_COUNTRY, countryCode));
            DataTable table = new DataTable("StateProvince");
            table.Columns.Add("CNTY_CODE", typeof(string));
            table.Columns.Add("ST_CODE", typeof(string));
            foreach (string province in row.Cities.Select(c => c[1]).Where(p => p.Length > 0).Distinct()) table.Rows.Add(row.Code, province);
            return new DataTableResponse { DataTable = table };
        }

        public DataTableResponse GetCountryOfMfgList()
        {
            DataTable table = new DataTable("CountryOfManufacture");
            table.Columns.Add("CountryCode", typeof(string));
            table.Columns.Add("CountryName", typeof(string));
            // "A" marks a parent (grouping) entry; the reference data holds countries only.
            table.Columns.Add("ParentCountry", typeof(string));
            foreach (ReferenceData.CountryRow row in ReferenceData.Countries) table.Rows.Add(row.Code, row.Name, string.Empty);
            return new DataTableResponse { DataTable = table };
        }

        /// <summary>
        /// Destination countries a clearance facility clears direct distribution for: its own country, and for a single
        /// point of clearance every country of its region.
        /// </summary>
        public StringListResponse GetIPDCountries(string locationId)
        {
            StringListResponse response = new StringListResponse();
            string[] facility = ReferenceData.ClearanceFacilities.FirstOrDefault(f => string.Equals(f[0], (locationId ?? "").Trim(), StringComparison.OrdinalIgnoreCase));
            if (facility == null) { response.Error = Fail(SeErrorCode.NO_RECORDS_FOUND, locationId); return response; }
            ReferenceData.CountryRow home = ReferenceData.FindCountry(facility[1]);
            response.StringList.AddRange(ReferenceData.Countries.Where(c => c == home || (facility[9] == "Y" && c.Region == home.Region)).Select(c => c.Code));
            return response;
        }

        public MaxCountryWeightResponse GetMaxCountryWeight(string countryCode)
        {
            ReferenceData.CountryRow row = ReferenceData.FindCountry(countryCode);
            if (row == null) return new MaxCountryWeightResponse { Error = Fail(SeErrorCode.INVALID_COUNTRY, countryCode) };
            return new MaxCountryWeightResponse { MaxWeight = row.Eu ? 70 : 68 };
        }

        private static SvcList BuildServiceList(Func<Svc, bool> filter)
        {
            SvcList list = new SvcList();
            list.SvcArray.AddRange(ReferenceData.Services.Where(filter).Select(s => ReferenceData.CopyService(s, ReferenceData.PackagingsFor(s))));
            return list;
        }

        public SvcListResponse GetExpressServiceList(ExpressServiceType type)
        {
            Func<Svc, bool> filter;
            switch (type)
            {
                case ExpressServiceType.DomesticInScope: filter = s => !s.IntlInd; break;
                case ExpressServiceType.AllInternationalInScope: filter = s => s.IntlInd; break;
                case ExpressServiceType.UKDomestic: filter = s => s.ServiceCode == "90"; break;
                case ExpressServiceType.UKNonDomestic: filter = s => s.ServiceCode != "90"; break;
                case ExpressServiceType.Type_4: filter = s => s.DistributionSvcInd == "Y"; break;
                default: filter = s => true; break;
            }
            return new SvcListResponse { SvcList = BuildServiceList(filter) };
        }

        public SvcListResponse GetServiceList(Account account, FieldPref.PreferenceTypes preference)
        {
            if (account == null) return new SvcListResponse(Missing("Account"));
            bool domestic = ReferenceData.FindCountry(account.Address?.CountryCode)?.Domestic ?? false;
            return new SvcListResponse
            {
                SvcList = BuildServiceList(s => (preference != FieldPref.PreferenceTypes.IPD || s.DistributionSvcInd == "Y")
                    && (s.IntlInd || domestic) && (s.DistributionSvcInd != "Y" || account.IsIpdEnabled || preference == FieldPref.PreferenceTypes.IPD))
            };
        }

        public SvcListResponse GetServiceList(Shipment shipment)
        {
            if (shipment == null) return new SvcListResponse(Missing("Shipment"));
            bool intl = IsInternational(shipment);
            return new SvcListResponse { SvcList = BuildServiceList(s => s.IntlInd == intl) };
        }

        public ServicePackageResponse GetServicePackaging(ServicePackageRequest request)
        {
            if (request == null) return new ServicePackageResponse(Missing("Request"));
            bool intl = request.Sender?.Address?.CountryCode != null && request.Recipient?.Address?.CountryCode != null
                && !string.Equals(request.Sender.Address.CountryCode, request.Recipient.Address.CountryCode, StringComparison.OrdinalIgnoreCase);
            SvcList list = BuildServiceList(s => (string.IsNullOrEmpty(request.ServiceCode) || s.ServiceCode == request.ServiceCode)
                && (request.Recipient == null || s.IntlInd == intl));
            ServicePackageResponse response = new ServicePackageResponse { ServiceList = list.SvcArray };
            response.PkgingList.AddRange(list.SvcArray.SelectMany(s => s.PkgingList).GroupBy(p => p.PackagingCode).Select(g => g.First()));
            return response;
        }

        public List<Pkging> GetAllPackageTypeList()
        {
            return ReferenceData.Services.SelectMany(ReferenceData.PackagingsFor).GroupBy(p => p.PackagingCode).Select(g => g.First()).ToList();
        }

        private static SplSvc ToSplSvc(string[] row)
        {
            return new SplSvc { HandlingCode = row[0], MediumName = row[1], EnglishMediumName = row[1], GroupName = row[2], GroupName_en = row[2] };
        }

        public SpecialServicesResponse GetAllSpecialServiceList()
        {
            SpecialServicesResponse response = new SpecialServicesResponse();
            response.SpecialServices.AddRange(ReferenceData.SpecialServices.Select(ToSplSvc));
            return response;
        }

        /// <summary>Special services of a shipment: cash on delivery only at home, hold at location not for freight.</summary>
        public SpecialServicesResponse GetSpecialServiceList(Shipment shipment)
        {
            Svc svc = ServiceOf(shipment);
            if (svc == null) return new SpecialServicesResponse(Fail(SeErrorCode.INVALID_SERVICE, shipment?.ServiceCode));
            bool intl = IsInternational(shipment);
            SpecialServicesResponse response = new SpecialServicesResponse();
            foreach (string[] row in ReferenceData.SpecialServices)
            {
                if (row[0] == "05" && intl) continue;
                if (row[0] == "04" && svc.ServiceCategory == "freight") continue;
                (row[2] == "Delivery" ? response.SecondSpecialServices : response.SpecialServices).Add(ToSplSvc(row));
            }
            return response;
        }

        public SpecialServicesResponse GetSpecialServiceListForIPDMawb(Shipment shipment)
        {
            SpecialServicesResponse response = GetSpecialServiceList(shipment);
            response.SpecialServices.RemoveAll(s => s.HandlingCode == "05");
            response.SecondSpecialServices.RemoveAll(s => s.HandlingCode == "04");
            return response;
        }

        public SplSvc GetSpecialServiceForHandlingCode(string handlingCode, string cultureName)
        {
            string[] row = ReferenceData.SpecialServices.FirstOrDefault(r => r[0] == (handlingCode ?? "").Trim());
            return row == null ? null : ToSplSvc(row);
        }

        public SignatureOptionsResponse GetSignatureTypesList(Shipment shipment)
        {
            if (shipment == null) return new SignatureOptionsResponse(Missing("Shipment"));
            SignatureOptionsResponse response = new SignatureOptionsResponse();
            // Adult signature is offered only within one country.
            response.SignatureOptions.AddRange(ReferenceData.SignatureOptions.Where(o => o != "ADULT" || !IsInternational(shipment)));
            return response;
        }

        public DataTableResponse GetDataList(ListSpecification specification)
        {
            switch (specification)
            {
                case ListSpecification.CountryOfManufacture: return GetCountryOfMfgList();
                case ListSpecification.ClearanceFacility: return GetClearanceFacilityList();
                default:
                    DataTable table = new DataTable(specification.ToString());
                    table.Columns.Add("EULA_VERSION", typeof(string));
                    table.Columns.Add("ACCOUNT", typeof(string));
                    lock (sync) { foreach (Account account in accounts.Values) table.Rows.Add(pendingEulaVersion ?? string.Empty, account.AccountNumber); }
                    if (pendingEulaVersion == null) table.Rows.Clear();
                    return new DataTableResponse { DataTable = table };
            }
        }

        private string pendingEulaVersion;

        public DataTableResponse GetClearanceFacilityList()
        {
            DataTable table = new DataTable("ClearanceFacility");
            foreach (string column in new[] { "LocID", "ClearanceCountry", "City", "AddressLine1", "AddressLine2", "StateProvince", "PostalCode", "PhoneNumber", "PhoneNumberExt", "SPOC_Ind" })
                table.Columns.Add(column, typeof(string));
            foreach (string[] facility in ReferenceData.ClearanceFacilities) table.Rows.Add(facility);
            return new DataTableResponse { DataTable = table };
        }
    }
}
