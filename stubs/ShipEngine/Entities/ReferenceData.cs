// Stand-in for the shipping engine's reference tables (countries, services, packagings, special services):
// a small built-in set that the stand-in engine filters and looks up, in place of the engine's downloaded data.
using System;
using System.Collections.Generic;
using System.Linq;

namespace PriraVik.Solbeno.ShipEngine.Entities
{
    internal static class ReferenceData
    {
        internal sealed class CountryRow
        {
            public string Code, Name, Number, Currency; public bool Eu, Domestic; public Country.Region Region;
            public string[][] Cities; // city, province
        }

        internal static readonly CountryRow[] Countries =
        {
            new CountryRow { Code = "GB", Name = "United Kingdom", Number = "826", Currency = "GBP", Eu = false, Domestic = true, Region = Country.Region.Europe,
                Cities = new[] { new[] { "London", "" }, new[] { "Manchester", "" } } },
            new CountryRow { Code = "DE", Name = "Germany", Number = "276", Currency = "EUR", Eu = true, Domestic = true, Region = Country.Region.Europe,
                Cities = new[] { new[] { "Berlin", "BE" }, new[] { "Hamburg", "HH" } } },
            new CountryRow { Code = "FR", Name = "France", Number = "250", Currency = "EUR", Eu = true, Domestic = true, Region = Country.Region.Europe,
                Cities = new[] { new[] { "Paris", "" }, new[] { "Lyon", "" } } },
            new CountryRow { Code = "IE", Name = "Ireland", Number = "372", Currency = "EUR", Eu = true, Domestic = false, Region = Country.Region.Europe,
                Cities = new[] { new[] { "Dublin", "" } } },
            new CountryRow { Code = "US", Name = "United States", Number = "840", Currency = "USD", Eu = false, Domestic = true, Region = Country.Region.NorthAmerica,
                Cities = new[] { new[] { "New York", "NY" }, new[] { "Memphis", "TN" } } },
            new CountryRow { Code = "CA", Name = "Canada", Number = "124", Currency = "CAD", Eu = false, Domestic = true, Region = Country.Region.NorthAmerica,
                Cities = new[] { new[] { "Toronto", "ON" }, new[] { "Montreal", "QC" } } },
            new CountryRow { Code = "AU", Name = "Australia", Number = "036", Currency = "AUD", Eu = false, Domestic = true, Region = Country.Region.AsiaPacific,
                Cities = new[] { new[] { "Sydney", "NSW" }, new[] { "Melbourne", "VIC" } } },
            new CountryRow { Code = "JP", Name = "Japan", Number = "392", Currency = "JPY", Eu = false, Domestic = true, Region = Country.Region.AsiaPacific,
                Cities = new[] { new[] { "Tokyo", "" }, new[] { "Osaka", "" } } },
            new CountryRow { Code = "AE", Name = "United Arab Emirates", Number = "784", Currency = "AED", Eu = false, Domestic = true, Region = Country.Region.MiddleEastAfrica,
                Cities = new[] { new[] { "Dubai", "" }, new[] { "Abu Dhabi", "" } } },
            new CountryRow { Code = "BR", Name = "Brazil", Number = "076", Currency = "BRL", Eu = false, Domestic = true, Region = Country.Region.LatinAmerica,
                Cities = new[] { new[] { "Sao Paulo", "SP" } } },
        };

        // Service code, abbreviation, description, category, international, distribution, max weight (kg)
        internal static readonly Svc[] Services =
        {
            NewSvc("01", "PO", "Priority Overnight", "express", false, "N"),
            NewSvc("03", "2D", "Two Day", "express", false, "N"),
            NewSvc("04", "2DA", "Two Day Morning", "express", false, "N"),
            NewSvc("70", "DF", "Domestic Freight", "freight", false, "N"),
            NewSvc("10", "IP", "International Priority", "express", true, "N"),
            NewSvc("11", "IE", "International Economy", "express", true, "N"),
            NewSvc("18", "IPF", "International Priority Freight", "freight", true, "N"),
            NewSvc("30", "IPD", "International Priority Direct Distribution", "express", true, "Y"),
            NewSvc("31", "IED", "International Economy Direct Distribution", "express", true, "Y"),
            NewSvc("90", "UKD", "United Kingdom Domestic", "express", false, "N"),
        };

        internal static readonly string[][] Packagings =
        {
            new[] { "01", "CUST", "Customer packaging" }, new[] { "02", "PAK", "Pak" }, new[] { "03", "BOX", "Box" },
            new[] { "04", "TUBE", "Tube" }, new[] { "06", "ENV", "Envelope" },
        };

        // handling code, name, group
        internal static readonly string[][] SpecialServices =
        {
            new[] { "01", "Dangerous goods", "Hazardous" }, new[] { "02", "Dry ice", "Hazardous" }, new[] { "03", "Saturday delivery", "Delivery" },
            new[] { "04", "Hold at location", "Delivery" }, new[] { "05", "Cash on delivery", "Payment" }, new[] { "06", "Signature required", "Delivery" },
            new[] { "07", "Non-standard container", "Packaging" },
        };

        // Clearance facilities of direct distribution: location id, country, city, address lines, state or province,
        // postal code, phone, extension, single point of clearance.
        internal static readonly string[][] ClearanceFacilities =
        {
            new[] { "GBLON", "GB", "London", "Unit 4 Cargo Centre", "Airport Road", "", "TW6 2AA", "02070000100", "", "N" },
            new[] { "DEFRA", "DE", "Frankfurt", "Cargo City South, Building 5", "", "HE", "60549", "06900000100", "12", "Y" },
            new[] { "FRPAR", "FR", "Paris", "Zone de Fret 3", "Rue des Douanes", "", "95700", "0140000100", "", "N" },
            new[] { "IEDUB", "IE", "Dublin", "Cargo Terminal 2", "Airport Business Park", "", "", "0180000100", "", "N" },
            new[] { "USMEM", "US", "Memphis", "2000 Clearance Drive", "Suite 100", "TN", "38118", "9010000100", "200", "Y" },
            new[] { "CATOR", "CA", "Toronto", "45 Customs Court", "", "ON", "L5T 2A1", "4160000100", "", "Y" },
            new[] { "AUSYD", "AU", "Sydney", "10 Freight Road", "", "NSW", "2020", "0290000100", "", "N" },
            new[] { "JPTOK", "JP", "Tokyo", "Cargo Building 3", "Airport District", "", "144-0041", "0300000100", "", "N" },
            new[] { "AEDUB", "AE", "Dubai", "Free Zone Cargo Village", "Gate 7", "", "", "0400000100", "", "Y" },
            new[] { "BRSAO", "BR", "Sao Paulo", "Terminal de Cargas 1", "", "SP", "07190-100", "01100000100", "", "N" },
        };

        internal static readonly string[] SignatureOptions = Enum.GetNames(typeof(SplSvcOptions.SignatureServiceType));

        private static Svc NewSvc(string code, string abbr, string desc, string category, bool intl, string dist)
        {
            return new Svc { ServiceCode = code, Abbreviation = abbr, MediumDesc = desc, ServiceCategory = category, IntlInd = intl, DistributionSvcInd = dist };
        }

        internal static CountryRow FindCountry(string code)
        {
            return code == null ? null : Countries.FirstOrDefault(c => string.Equals(c.Code, code.Trim(), StringComparison.OrdinalIgnoreCase));
        }

        internal static Svc FindService(string code)
        {
            return code == null ? null : Services.FirstOrDefault(s => s.ServiceCode == code.Trim());
        }

        internal static Country ToCountry(CountryRow row)
        {
            return new Country
            {
                CountryCode = row.Code, CountryName = row.Name, CountryNumber = row.Number, CountryEU = row.Eu,
                isDomesticSupported = row.Domestic, isInternationalSupported = true
            };
        }

        internal static Svc CopyService(Svc svc, IEnumerable<Pkging> packagings)
        {
            Svc copy = NewSvc(svc.ServiceCode, svc.Abbreviation, svc.MediumDesc, svc.ServiceCategory, svc.IntlInd, svc.DistributionSvcInd);
            if (packagings != null) copy.PkgingList.AddRange(packagings);
            return copy;
        }

        internal static IEnumerable<Pkging> PackagingsFor(Svc svc)
        {
            // Freight services take only customer packaging; every other service takes every packaging.
            return Packagings.Where(p => svc.ServiceCategory != "freight" || p[0] == "01")
                .Select(p => new Pkging { PackagingCode = p[0], PkgingAbbr = p[1], PkgingDesc = p[2], MediumDesc = p[2], MedName = p[2], TranslatedName = p[2] });
        }
    }
}
