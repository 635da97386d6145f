// Stand-in for the shipping engine's option enums: the values the callers name.
namespace PriraVik.Solbeno.ShipEngine.Entities
{
    public enum ExpressServiceType { All, DomesticInScope, AllInternationalInScope, UKDomestic, UKNonDomestic, Type_4 }

    public class FieldPref
    {
        public enum PreferenceTypes { None, IPD }
    }

    public enum RegulatoryCapabilities { Cascade_FID, FID_Validation }

    public enum ListSpecification { PendingEulaReport, CountryOfManufacture, ClearanceFacility }
}
