using System;

using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.Interface;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces;
using PriraVik.Solbeno.ShipEngine.Entities;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.SharedUtils
{
    /// <summary>
    /// The address rules behind an address form: the state and city lists of the row's country,
    /// the choices made in the state and city combos, and the postal check of the shipping engine.
    /// The values are read from and written to the address row.
    /// </summary>
    /// <typeparam name="T">The address row.</typeparam>
    public class Address<T> where T : IAddress
    {
        private readonly bool stateRequired;
        private readonly bool cityListUsed;
        private readonly IApplicationShipEngine applicationShipEngine;
        private readonly IUtility utility;
        private readonly T row;

        private string listCountry;
        private string listState;

        /// <summary>
        /// Rules for a form with a state combo and a plain city field.
        /// </summary>
        /// <param name="stateRequired">True when the form requires a state for countries that have states.</param>
        public Address(bool stateRequired, IApplicationShipEngine applicationShipEngine, IUtility utility, T addressRow)
            : this(stateRequired, false, applicationShipEngine, utility, addressRow)
        {
        }

        /// <summary>
        /// Rules for a form with a state combo and, when cityListUsed is true, a city combo.
        /// </summary>
        public Address(bool stateRequired, bool cityListUsed, IApplicationShipEngine applicationShipEngine, IUtility utility, T addressRow)
        {
            this.stateRequired = stateRequired;
            this.cityListUsed = cityListUsed;
            this.applicationShipEngine = applicationShipEngine;
            this.utility = utility;
            this.row = addressRow;
            loadLists(row.IsCNTY_CODENull() ? string.Empty : row.CNTY_CODE);
        }

        #region Row values

        public string CITY
        {
            get { return row.CITY; }
            set { row.CITY = value; }
        }

        public string CNTY_CODE
        {
            get { return row.IsCNTY_CODENull() ? string.Empty : row.CNTY_CODE; }
        }

        public string POST_CODE
        {
            get { return row.IsPOST_CODENull() ? string.Empty : row.POST_CODE; }
        }

        public string ST_CODE
        {
            get { return row.IsST_CODENull() ? null : row.ST_CODE; }
            set
            {
                if (value == null)
                    row.SetST_CODENull();
                else
                    row.ST_CODE = value;
            }
        }

        public bool IsCITYNull()
        {
            return row.IsCITYNull();
        }

        public bool IsST_CODENull()
        {
            return row.IsST_CODENull();
        }

        public void SetST_CODENull()
        {
            row.SetST_CODENull();
        }

        #endregion

        #region Lists and flags

        /// <summary>
        /// The states of the country, or null when the country has none.
        /// </summary>
        public UtilityDataSet.MessageLanguageDataTable ST_CODE_LIST { get; private set; }

        /// <summary>
        /// The cities of the country (of the state, once one is chosen), or null when the form has
        /// no city combo or the country has no city list.
        /// </summary>
        public UtilityDataSet.MessageLanguageDataTable CITY_LIST { get; set; }

        /// <summary>
        /// True when the country has states and the form requires one.
        /// </summary>
        public bool StateMandatory
        {
            get { return stateRequired && ST_CODE_LIST != null; }
        }

        /// <summary>
        /// True when the address lies in a country where this installation has a meter.
        /// </summary>
        public bool DOMESTIC { get; private set; }

        /// <summary>
        /// Set when the user declined the emirate suggested for a city; the next city selection
        /// then leaves the emirate empty.
        /// </summary>
        public bool EmirateCleared { get; set; }

        /// <summary>
        /// The error code of the last postal check; zero when it passed.
        /// </summary>
        public int ErrorCode { get; private set; }

        #endregion

        #region Events of the form

        /// <summary>
        /// Takes the selected country into the row. Returns true when the country changed, and then
        /// the state and city lists are those of the new country.
        /// </summary>
        public bool WhenNewCountrySelected(UtilityDataSet.MessageLanguageRow countryRow)
        {
            string countryCode = countryRow == null ? string.Empty : countryRow.CodeID;
            if (string.Equals(countryCode, listCountry, StringComparison.OrdinalIgnoreCase))
                return false;

            row.CNTY_CODE = countryCode;
            loadLists(countryCode);
            return true;
        }

        /// <summary>
        /// Takes the selected state into the row. Returns true when the city list was narrowed to
        /// the new state (or widened again when the state was cleared).
        /// </summary>
        public bool WhenStateIsSelected(string stateCode)
        {
            ST_CODE = string.IsNullOrEmpty(stateCode) ? null : stateCode;
            string state = stateCode ?? string.Empty;
            if (!cityListUsed || string.IsNullOrEmpty(listCountry) || string.Equals(state, listState, StringComparison.OrdinalIgnoreCase))
                return false;

            CITY_LIST = nullWhenEmpty(utility.GetCityList(listCountry, state));
            listState = state;
            return true;
        }

        /// <summary>
        /// Takes the selected city into the row; with takeState, an empty state is filled with the
        /// city's state when the country lists it.
        /// </summary>
        public void WhenCityIsSelected(UtilityDataSet.MessageLanguageRow cityRow, bool takeState)
        {
            if (cityRow == null)
                return;

            row.CITY = cityRow.IsDescriptionNull() ? string.Empty : cityRow.Description;
            if (takeState && string.IsNullOrEmpty(ST_CODE) && !cityRow.IsstateProvinceCodeNull()
                && !string.IsNullOrEmpty(cityRow.stateProvinceCode)
                && ST_CODE_LIST != null && ST_CODE_LIST.FindByCodeID(cityRow.stateProvinceCode) != null)
            {
                ST_CODE = cityRow.stateProvinceCode;
            }
        }

        /// <summary>
        /// Checks the city, postal code and state of the row with the shipping engine. Returns true
        /// when they agree. Otherwise ErrorCode holds the engine's code and suggestedStateCode the
        /// state that the engine finds for the postal code (empty when it finds none, or when it is
        /// the row's own state).
        /// </summary>
        public bool WhenAddressIsValidating(out string suggestedStateCode)
        {
            suggestedStateCode = string.Empty;
            PriraVik.Solbeno.ShipEngine.Entities.Address address = new PriraVik.Solbeno.ShipEngine.Entities.Address();
            address.City = row.IsCITYNull() ? null : row.CITY;
            address.CountryCode = row.IsCNTY_CODENull() ? null : row.CNTY_CODE;
            address.PostalCode = row.IsPOST_CODENull() ? null : row.POST_CODE;
            address.StateProvince = row.IsST_CODENull() ? null : row.ST_CODE;

            PostalInformationResponse response = applicationShipEngine.ValidatePostalInformation(new PostalInformationRequest(address));
            ErrorCode = response.ErrorCode;

            string state = address.StateProvince ?? string.Empty;
            if (response.ValidatedAddress != null && !string.IsNullOrEmpty(response.ValidatedAddress.StateProvince)
                && !string.Equals(response.ValidatedAddress.StateProvince, state, StringComparison.OrdinalIgnoreCase))
            {
                suggestedStateCode = response.ValidatedAddress.StateProvince;
            }

            return response.IsOperationOk && suggestedStateCode.Length == 0;
        }

        #endregion

        private void loadLists(string countryCode)
        {
            listCountry = countryCode;
            listState = string.Empty;
            if (string.IsNullOrEmpty(countryCode))
            {
                ST_CODE_LIST = null;
                CITY_LIST = null;
                DOMESTIC = false;
                return;
            }

            ST_CODE_LIST = nullWhenEmpty(utility.GetStateProvinceList(countryCode));
            if (cityListUsed)
            {
                listState = ST_CODE_LIST != null && !string.IsNullOrEmpty(ST_CODE) && ST_CODE_LIST.FindByCodeID(ST_CODE) != null ? ST_CODE : string.Empty;
                CITY_LIST = nullWhenEmpty(utility.GetCityList(countryCode, listState));
            }
            else
            {
                CITY_LIST = null;
            }
            DOMESTIC = utility.MeterListByCountry(countryCode).Count > 0;
        }

        private static UtilityDataSet.MessageLanguageDataTable nullWhenEmpty(UtilityDataSet.MessageLanguageDataTable table)
        {
            return table == null || table.Count == 0 ? null : table;
        }
    }
}
