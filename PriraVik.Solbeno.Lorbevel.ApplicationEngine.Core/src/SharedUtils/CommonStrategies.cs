/*
 * Static helpers shared by Windows Forms views for three jobs: drawing a check icon in place of a
 * DataGridView column header, keeping state and city combo boxes in step with an Address<T> rules
 * object, and formatting or parsing decimals through Binding Format/Parse events. For addresses,
 * CreateAddressCorrector builds the rules object and binds its state list, and optionally its city
 * list. The public When…Selected handlers then pass each user choice to the rules object and
 * rebind whichever lists it changed. The EmirateCleared flag on the rules object is shared state:
 * validateEmirateAndCityMatching sets it when the user rejects an emirate correction, the next
 * city selection is skipped and resets it, and whenStateIsSelected clears it at its end.
 * ValidatePostalState and GetStateCode check country, city and postal code on a row in that order,
 * and use WhenValidatingAddress to accept or ask about a state code suggested by the rules object.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Properties;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.Interface;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Shared;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.BaseController;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.SharedUtils
{
    /// <summary>
    /// This class contains methods shared by several controler/views.
    /// </summary>
    public static class CommonStrategies
    {
        /// <summary>
        /// This function paint a Check icon Glyphs over the selected column of the 
        /// DataGrid, when the mouse of clicked over.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// <param name="columnIndexArray"></param>
        public static void PaintCheckBoxOnDataGridCell(DataGridView sender, DataGridViewCellPaintingEventArgs e, int[] columnIndexArray)
        {
            // Tries each listed column in turn and stops at the first one that painted the cell,
            // because a single CellPainting event concerns one cell.
            foreach (var index in columnIndexArray)
            {
                CommonStrategies.PaintCheckBoxOnDataGridCell(sender, e, index);
                if (e.Handled)
                    break;
            }
        }

        /// <summary>
        /// This function paint a Check icon Glyphs over the selected column of the 
        /// DataGrid, when the mouse of clicked over.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// <param name="columnIndex"></param>
        public static void PaintCheckBoxOnDataGridCell(DataGridView sender, DataGridViewCellPaintingEventArgs e, int columnIndex)
        {
            // A negative RowIndex is the header row, so only the header cell of the given column
            // is drawn here; data cells are left for default painting.
            if (e.RowIndex < 0 && e.ColumnIndex == columnIndex) // Only the header of this column.
            {
                // Brushes and pen are created per paint call and disposed by the using blocks once
                // the header is drawn.
                using (Brush gridBrush = new SolidBrush(sender.GridColor),
                             backColorBrush = new SolidBrush(e.CellStyle.BackColor))
                using (Pen gridLinePen = new Pen(gridBrush))
                {
                    // Fills the background and draws only the bottom and right grid lines, which
                    // rebuilds the header border that default painting would have drawn.
                    e.Graphics.FillRectangle(backColorBrush, e.CellBounds);
                    e.Graphics.DrawLine(gridLinePen, e.CellBounds.Left, e.CellBounds.Bottom - 1,
                                             e.CellBounds.Right - 1, e.CellBounds.Bottom - 1);
                    e.Graphics.DrawLine(gridLinePen, e.CellBounds.Right - 1, e.CellBounds.Top,
                                             e.CellBounds.Right - 1, e.CellBounds.Bottom);
                    // Centres an icon half the cell width wide and 15 px high. For example, bounds
                    // (0,0,100,30) give X=25, Y=30/4=7 and width 50; a 20 px high cell uses
                    // height/8, so Y=2.
                    Rectangle checkBounds = new Rectangle(e.CellBounds.X + e.CellBounds.Width / 4,
                                                          e.CellBounds.Y + e.CellBounds.Height / (e.CellBounds.Height > 25 ? 4 : 8),
                                                          e.CellBounds.Width / 2, 15);
                    e.Graphics.DrawIcon(Resources.Check, checkBounds);
                    // Setting Handled tells the grid to skip its own header painting; the array
                    // overload also reads this flag to stop its loop.
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Wrapper to call default the PaintCheckBoxOnDataGridCell second overload form, from events
        /// that dont know about this control, like CellPainting.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public static void PaintCheckBoxOnDataGridCell(object sender, DataGridViewCellPaintingEventArgs e)
        {
            // Matches the CellPainting handler signature and always targets column 0; sender is
            // cast with "as", so a non-grid sender arrives as null.
            PaintCheckBoxOnDataGridCell(sender as DataGridView, e, 0);
        }

        /// <summary>
        /// Set all standard configurations to a column to use a CheckBox as header.
        /// </summary>
        /// <param name="dataGridViewColumn">The column which the settings will be aplied.</param>
        public static void SetStandardCheckBoxHeaderColumn(DataGridViewColumn dataGridViewColumn)
        {
            // Fixes the column at 23 px, with MinimumWidth equal to Width and resizing disabled,
            // so the header icon drawn by PaintCheckBoxOnDataGridCell keeps a constant cell size.
            dataGridViewColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            dataGridViewColumn.MinimumWidth = 23;
            dataGridViewColumn.FillWeight = 1;
            dataGridViewColumn.Width = 23;
            dataGridViewColumn.Resizable = DataGridViewTriState.False;
        }

        /// <summary>
        /// Builds an Address&lt;T&gt; rules object for a row and binds its state list to the state
        /// combo and label; the returned object must be passed to the later When… handlers.
        /// </summary>
        public static Address<T> CreateAddressCorrector<T>(IControllerBase c, T addressRow, BindingSource bsState, PriraVikComboBox cbState, PriraVikLabel lblState)
            where T : IAddress
        {
            // The state combo's Tag is converted with Convert.ToBoolean (a null Tag gives false)
            // and passed as the first constructor flag.
            Address<T> addressRules = new Address<T>(Convert.ToBoolean(cbState.Tag), c.ApplicationShipEngineAdapter, c.UtilityAdapter, addressRow);
            whenStateCodeListChanged<T>(addressRules, bsState, cbState, lblState);
            return addressRules;
        }

        public static Address<T> CreateAddressCorrector<T>(IControllerBase c, T addressRow, BindingSource bsState, PriraVikComboBox cbState, PriraVikLabel lblState,
                                                           BindingSource bsCity, PriraVikComboBox cbCity)
            where T : IAddress
        {
            Address<T> addressRules;
            // When the city combo's Tag is false, the state-only overload is reused; otherwise the
            // two-flag constructor is used. In both cases the city list is bound afterwards.
            if(!Convert.ToBoolean(cbCity.Tag))
            {
                addressRules = CommonStrategies.CreateAddressCorrector<T>(c, addressRow, bsState, cbState, lblState);
            }
            else
            {
                addressRules = new Address<T>(Convert.ToBoolean(cbState.Tag), Convert.ToBoolean(cbCity.Tag), c.ApplicationShipEngineAdapter, c.UtilityAdapter, addressRow);
                whenStateCodeListChanged<T>(addressRules, bsState, cbState, lblState);
            }

            whenCityListChanged<T>(addressRules, bsCity, cbCity);
            return addressRules;
        }

        /// <summary>
        /// Returns true only when the rules object accepted the new country; in that case the state
        /// list is rebound first and then the city list.
        /// </summary>
        public static bool WhenCountryCodeIsSelected<T>(BindingSource stateBindingSource, PriraVikComboBox cbState, PriraVikLabel lblState,
                                                      BindingSource cityBindingSource, PriraVikComboBox cityCombo, UtilityDataSet.MessageLanguageRow countryCode, Address<T> addressRules)
        where T : IAddress
        {
            if(CommonStrategies.WhenCountryCodeIsSelected<T>(stateBindingSource, cbState, lblState, countryCode, addressRules))
            {
                whenCityListChanged<T>(addressRules, cityBindingSource, cityCombo);
                return true;
            }
            return false;
        }
        /// <summary>
        /// Public entry point that forwards to the private handler; note that the private one takes
        /// the city row before the country row.
        /// </summary>
        public static void WhenCityIsSelected<T>(PriraVikComboBox cbState, UtilityDataSet.MessageLanguageRow countryRow, UtilityDataSet.MessageLanguageRow cityRow, Address<T> addressRules) where T : IAddress
        {
            whenCityIsSelected<T>(cbState, cityRow, countryRow, addressRules);
        }

        public static void WhenStateIsSelected<T>(PriraVikComboBox cbCity, BindingSource cityBindingSource, PriraVikComboBox cbState, UtilityDataSet.MessageLanguageRow countryRow, Address<T> addressRules) where T : IAddress
        {
            whenStateIsSelected<T>(cbCity, cityBindingSource, cbState, countryRow, addressRules);
        }

        private static void whenCityIsSelected<T>(PriraVikComboBox cbState, UtilityDataSet.MessageLanguageRow cityRow, UtilityDataSet.MessageLanguageRow countryRow, Address<T> addressRules) where T : IAddress
        {
            // A rejected emirate correction sets this flag; the first city selection that follows
            // is swallowed and the flag is reset, so the rejected pairing is not pushed back into
            // the state combo.
            if (addressRules.EmirateCleared)
            {
                addressRules.EmirateCleared = false;
                return;
            }

            // Drops a stale combo selection when the rules object holds no state code, so the
            // combo and the rules do not disagree.
            if (string.IsNullOrEmpty(addressRules.ST_CODE) && cbState.SelectedValue != null)
                cbState.SelectedIndex = -1;

            // Lets the rules object process the chosen city row before the combo is adjusted.
            addressRules.WhenCityIsSelected(cityRow, !addressRules.EmirateCleared);
            
            // For "AE" only, an empty state combo is filled from the chosen city's
            // stateProvinceCode; for example, with no emirate picked, choosing a city whose row
            // has a description selects that row's emirate.
            if (!addressRules.EmirateCleared && addressRules.CNTY_CODE.Equals("AE"))
            {
                if (!string.IsNullOrEmpty(cityRow.Description) && cbState.SelectedIndex == -1)
                    cbState.SelectedValue = cityRow.stateProvinceCode;
            }
            else
            {
                // For any other country, or when the flag was set, the flag is reset so it cannot
                // affect a later selection.
                addressRules.EmirateCleared = false;
            }
        }

        private static void whenStateIsSelected<T>(PriraVikComboBox cbCity, BindingSource cityBindingSource, PriraVikComboBox cbState, UtilityDataSet.MessageLanguageRow countryRow, Address<T> addressRules) where T : IAddress
        {
            // The typed city text is captured before the city list may be rebound, so it can be
            // written back afterwards.
            string city = cbCity.Text;
            string stCode = cbState.SelectedIndex != -1 ? cbState.SelectedValue.ToString() : string.Empty;
            
            // The emirate/city cross-check runs only for "AE" when no correction was rejected;
            // countryRow may be null, which skips it.
            if (!addressRules.EmirateCleared && countryRow != null && countryRow.CodeID.Equals("AE"))
            {
                validateEmirateAndCityMatching<T>(addressRules, city, cbState, countryRow.CodeID);
            }

            // Read again because the emirate check can change or clear the state selection.
            stCode = cbState.SelectedIndex != -1 ? cbState.SelectedValue.ToString() : string.Empty;
            // The city list is rebound only when the rules object reports that the state change
            // affected it, and the captured text is then restored.
            if (addressRules.WhenStateIsSelected(stCode))
            {
                cityBindingSource.DataSource = addressRules.CITY_LIST;
                cbCity.Text = city;
            }

            // Cleared on every exit, so a rejection affects at most the city-selection pass that
            // follows this call.
            addressRules.EmirateCleared = false;
        }

        /// <summary>
        /// Passes the country row to the rules object and rebinds the state list only when the
        /// rules object accepted it; the return value tells callers whether dependent lists need
        /// refreshing.
        /// </summary>
        public static bool WhenCountryCodeIsSelected<T>(BindingSource stateBindingSource, PriraVikComboBox cbState, PriraVikLabel lblState, UtilityDataSet.MessageLanguageRow countryCode, Address<T> addressRules) where T : IAddress
        {
            if(addressRules.WhenNewCountrySelected(countryCode))
            {
                whenStateCodeListChanged<T>(addressRules, stateBindingSource, cbState, lblState);
                return true;
            }
            return false;
        }

        private static void whenCityListChanged<T>( Address<T> addressRules, BindingSource cityBindingSource, PriraVikComboBox cbCity) where T : IAddress
        {
            // With a city list, autocomplete is switched on if it is null or false, and free text
            // is allowed except for domestic "AE" addresses.
            if (addressRules.CITY_LIST != null)
            {
                if (cbCity.AutoComplete == null || !cbCity.AutoComplete.Value)
                    cbCity.AutoComplete = true;

                if (addressRules.CNTY_CODE.Equals("AE"))
                {
                    if (!addressRules.DOMESTIC)
                    {
                        cbCity.AllowFreeText = true;
                    }
                    else
                    {
                        cbCity.AllowFreeText = false;
                    }
                    cbCity.AutoCompleteMode = AutoCompleteMode.Append;
                }
                else
                {
                    cbCity.AllowFreeText = true;
                    cbCity.AutoCompleteMode = AutoCompleteMode.Append;
                }
                // The list is bound before the value is set, so SelectedValue can match an item in
                // the new list.
                cityBindingSource.DataSource = addressRules.CITY_LIST;
                // The current city is kept unless it is null, or it is missing from the list while
                // free text is off. For example, a city not in the list with AllowFreeText false
                // becomes empty, and the rules object is updated to match.
                var city = addressRules.IsCITYNull() || (addressRules.CITY_LIST.FindByDescription(addressRules.CITY) == null && !cbCity.AllowFreeText) ? string.Empty : addressRules.CITY;
                cbCity.SelectedValue = city;
                cbCity.Text = city;
                addressRules.CITY = city;
            }
            else
            {
                // Without a city list, the combo is switched to a plain text box only while
                // AutoComplete still has a value; setting it to null makes later calls skip this
                // reset.
                if (cbCity.AutoComplete.HasValue)
                {
                    cbCity.AutoComplete = null;
                    cityBindingSource.DataSource = null;
                    cbCity.DropDownStyle = ComboBoxStyle.Simple;
                }
            }
        }

        private static void whenStateCodeListChanged<T>( Address<T> addressRules, BindingSource stateBindingSource, PriraVikComboBox cbState, PriraVikLabel lblState) where T : IAddress
        {
            // The assignment both sets the combo's visibility and tests it: the state combo is
            // shown only when the rules object has a state list.
            if (cbState.Visible = (addressRules.ST_CODE_LIST != null))
            {
                // Captures the description of the currently selected state before the binding
                // source gets the new list, so it can be looked up in that list.
                var description = cbState.SelectedIndex != -1 ? ((cbState.SelectedItem as DataRowView).Row as UtilityDataSet.MessageLanguageRow).Description : string.Empty;

                stateBindingSource.DataSource = addressRules.ST_CODE_LIST;
                if(!string.IsNullOrEmpty(addressRules.ST_CODE))
                {
                    // The rules' state code is cleared when the code is absent from the new list,
                    // or when the previously shown description is absent from it, so a state from
                    // the old country is not kept.
                    if ((addressRules.ST_CODE_LIST.FindByCodeID(addressRules.ST_CODE) == null) 
                        || (!string.IsNullOrEmpty(description) && (addressRules.ST_CODE_LIST.FindByDescription(description) == null)))
                        addressRules.ST_CODE = null;
                }

                // Selecting by the possibly cleared code leaves the combo empty whenever the code
                // was dropped.
                cbState.SelectedValue = addressRules.ST_CODE;
                cbState.Mandatory = addressRules.StateMandatory;
                // The label text depends on the country: "AE" and "CA" have their own resource
                // strings, and every other country uses the US_STATE text.
                if ("AE".Equals(addressRules.CNTY_CODE))
                {
                    lblState.Text = Resources.AE_EMIRATE;
                }
                else if ("CA".Equals(addressRules.CNTY_CODE))
                {
                    lblState.Text = Resources.CA_PROVINCE;
                }
                else
                {
                    lblState.Text = Resources.US_STATE;
                }
                lblState.Visible = true;
            }
            else
            {
                // With no state list, any stored state code is set to null, the binding is
                // cleared, and the combo and label are hidden and made optional.
                if (!addressRules.IsST_CODENull())
                    addressRules.SetST_CODENull();
                stateBindingSource.DataSource = null;
                cbState.Mandatory = cbState.Visible = lblState.Visible = false;
            }
        }

        /// <summary>
        /// Returns true when the rules object validates the address, or when a suggested state code
        /// is accepted; the accepted code is written to addressRules.ST_CODE.
        /// </summary>
        public static bool WhenValidatingAddress<T>( IWin32Window parent, Address<T> addressRules, PriraVikTextBox txtPostalCode) where T : IAddress
        {
            string suggestedStateCode;
            if (!addressRules.WhenAddressIsValidating(out suggestedStateCode))
            {
                // A suggestion exists: error code 6024 takes it without asking, and any other
                // error goes through the prompt helper.
                if (suggestedStateCode != string.Empty)
                {
                    if (addressRules.ErrorCode.Equals(6024))
                    {
                        addressRules.ST_CODE = suggestedStateCode;

                        return true;
                    }

                    // The prompt helper returns the chosen code or an empty string; an empty
                    // result means the address stays invalid.
                    string stateCode = WhenValidatingAddress_StateDoesNotMatchPostal<T>(parent, addressRules, suggestedStateCode, txtPostalCode, addressRules.POST_CODE);
                    if (stateCode != string.Empty)
                    {
                        addressRules.ST_CODE = stateCode;
                        return true;
                    }
                    return false;
                }
                else
                {
                    // Without a suggested code, every path in this branch returns false, whatever
                    // the error code is.
                    if (addressRules.ErrorCode == 6024)
                    {
                        if (suggestedStateCode != string.Empty)
                        {
                            addressRules.ST_CODE = suggestedStateCode;

                            return true;
                        }

                        return false;
                    }
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Settles a state/postal mismatch. With a parent window, the user answers a Yes/No message
        /// built from the postal code and the suggestion. Without one, the suggestion is applied
        /// silently. An empty return means no state code was chosen.
        /// </summary>
        public static string WhenValidatingAddress_StateDoesNotMatchPostal<T>(IWin32Window parent, Address<T> addressRules, string suggestedStateCode, PriraVikTextBox txtPostalCode, string postalCode) where T : IAddress
        {
            if (parent != null)
            {
                if (!string.IsNullOrEmpty(suggestedStateCode))
                {
                    // The suggestion is passed twice because the resource format string takes
                    // three arguments.
                    string errorMsg = string.Format(Resources.ZIP_WITH_WRONG_ST, postalCode, suggestedStateCode, suggestedStateCode);
                    if (Utils.ShowMessage(parent, errorMsg, MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        addressRules.ST_CODE = suggestedStateCode;
                        return suggestedStateCode;
                    }
                    else
                    {
                        // On No, focus returns to the postal code box with its text selected so it
                        // can be retyped; callers may pass null to skip this.
                        if (txtPostalCode != null)
                        {
                            txtPostalCode.Focus();
                            txtPostalCode.SelectAll();
                        }
                        return string.Empty; //No STATE CODE
                    }
                }
                else
                {
                    return string.Empty; //No STATE CODE
                }
            }
            else
            {
                // With no parent window there is no one to ask, so a non-empty suggestion is
                // written to the rules object and returned.
                if (!string.IsNullOrEmpty(suggestedStateCode))
                {
                    addressRules.ST_CODE = suggestedStateCode;
                    return suggestedStateCode;
                }
                else
                {
                    return string.Empty; //No STATE CODE
                }
            }
        }

        /// <summary>
        /// For "AE" only, with an emirate selected and city text present, looks up which emirate
        /// the typed city belongs to. If that differs from the selection, the user is asked whether
        /// to switch. In every other case a selected state is simply copied into the rules object.
        /// </summary>
        private static void validateEmirateAndCityMatching<T>(Address<T> addressRules, string city, PriraVikComboBox cbStateCode, string countryCode) where T : IAddress
        {
            if (countryCode.Equals("AE") && cbStateCode.SelectedIndex != -1 && !string.IsNullOrEmpty(city))
            {
                string suggestedEmirateCode = string.Empty;
                // The utility adapter comes from Controller.GetInstance(), not from a controller
                // passed by the caller.
                IUtility utilityService = Controller.GetInstance().UtilityAdapter;
                // A suggestion is looked up only when the current state code exists in the state
                // list; the city is searched in the unfiltered "AE" city list, obtained by passing
                // an empty emirate code.
                if (!string.IsNullOrEmpty(addressRules.ST_CODE) && addressRules.ST_CODE_LIST.FindByCodeID(addressRules.ST_CODE) != null)
                {
                    UtilityDataSet.MessageLanguageRow cityRow = utilityService.GetCityList(countryCode, string.Empty).FindByDescription(city);
                    if (cityRow != null)
                    {
                        suggestedEmirateCode = cityRow.stateProvinceCode;
                    }
                }

                // Clears the combo when the rules object holds no code. A suggestion is non-empty
                // only when ST_CODE was set, so this step never runs before the comparison below.
                if (string.IsNullOrEmpty(addressRules.ST_CODE) && cbStateCode.SelectedValue != null)
                    cbStateCode.SelectedIndex = -1;

                if (!string.IsNullOrEmpty(suggestedEmirateCode) && !suggestedEmirateCode.Equals(cbStateCode.SelectedValue.ToString()))
                {
                    string emirateCorrectionConfirmation = string.Format(Resources.EmirateCorrectionConfirmation, city, suggestedEmirateCode);//Setting the emirate message properly
                    if (Utils.ShowMessage(null, emirateCorrectionConfirmation, MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                    {
                        // Yes: the city list is narrowed to the suggested emirate and both the
                        // combo and the rules object take the new code.
                        addressRules.CITY_LIST = utilityService.GetCityList(countryCode, suggestedEmirateCode).TableCopy();

                        cbStateCode.SelectedValue = suggestedEmirateCode;
                        addressRules.ST_CODE = suggestedEmirateCode;
                    }
                    else
                    {
                        // No: the full city list is restored, the selection and code are cleared,
                        // and EmirateCleared is set so the next city selection is skipped.
                        addressRules.CITY_LIST = utilityService.GetCityList(countryCode, string.Empty).TableCopy();
                        addressRules.EmirateCleared = true;
                        cbStateCode.SelectedIndex = -1;
                        addressRules.ST_CODE = string.Empty;
                    }
                }
            }
            else if (cbStateCode.SelectedIndex != -1)
            {
                addressRules.ST_CODE = cbStateCode.SelectedValue.ToString();
            }
        }

        /// <summary>
        /// Convenience overload: both "changed manually" flags start as true, so differing combo
        /// values always overwrite the row before validation.
        /// </summary>
        public static bool ValidatePostalState<T>(IWin32Window parent, T row, IController controller, PriraVikComboBox cbCountry, PriraVikComboBox cbState)
            where T : IAddress
        {
            bool dummyBool1 = true;
            bool dummyBool2 = true;
            return ValidatePostalState<T>(parent, row, controller, cbCountry, cbState, ref dummyBool1, ref dummyBool2);
        }

        /// <summary>
        /// Validates the row's country, city, postal code and state, in that order; on success it
        /// can also move the state combo to a state code chosen during validation.
        /// </summary>
        public static bool ValidatePostalState<T>(IWin32Window parent, T row, IController controller, PriraVikComboBox cbCountry, PriraVikComboBox cbState, ref bool userReallyChangedCountryManually, ref bool userRallyChangedStateManually)
            where T : IAddress
        {
            // If they didn't do an explicit change, and they've got a Country/State selected, then set the row
            // to their Combo Selections before running validation checks.
            if (cbCountry.SelectedValue != null)
            {
                // The row's country is overwritten only when it differs from the combo and the
                // caller's flag is set; the flag is then cleared through the ref parameter, so the
                // same change is not applied on the next call.
                if ((row.IsCNTY_CODENull() || row.CNTY_CODE != cbCountry.SelectedValue.ToString())
                    && userReallyChangedCountryManually)
                {
                    row.CNTY_CODE = cbCountry.SelectedValue.ToString();
                    userReallyChangedCountryManually = false;
                }
            }
            if (cbState.SelectedValue != null)
            {
                // Same rule for the state: the combo value is copied only when it differs and the
                // ref flag is set, and the flag is then reset.
                if ((row.IsST_CODENull() || row.ST_CODE != cbState.SelectedValue.ToString())
                    && userRallyChangedStateManually)
                {
                    row.ST_CODE = cbState.SelectedValue.ToString();
                    userRallyChangedStateManually = false;
                }
            }

            // Checks run as an else-if chain, so only the first failing rule sets valid to false;
            // a postal code is required only for countries the engine adapter reports as
            // Ursa-postal.
            bool valid = true;

            // Country is valid.
            if (row.IsCNTY_CODENull() || string.IsNullOrEmpty(row.CNTY_CODE))
            {
                valid = false;
            }
            // City is valid.
            else if (row.IsCITYNull() || string.IsNullOrEmpty(row.CITY.Trim()))
            {
                valid = false;
            }
                // Ursa Postal State is valid.
            else if (controller.ApplicationShipEngineAdapter.IsCountryUrsaPostal(row.CNTY_CODE))
            {
                // POSTAL CODE IS VALID
                if (row.IsPOST_CODENull() || string.IsNullOrEmpty(row.POST_CODE.Trim()))
                {
                    valid = false;
                }
                else
                {
                    // check for Userra and Utility Calls.
                    Address<T> addressRules = null;

                    // STATE CODE IS VALID
                    // There can be exceptions where state code is not required and not available(Russia)
                    if (row.CNTY_CODE.Equals("US") || row.CNTY_CODE.Equals("CA"))
                    {
                        if (row.IsST_CODENull() || string.IsNullOrEmpty(row.ST_CODE))
                        {
                            row.ST_CODE = string.Empty;
                            addressRules = new Address<T>(false, controller.ApplicationShipEngineAdapter, controller.UtilityAdapter, row);
                            parent = null;
                        }
                    }

                    // PERFORM IN MEMORY VALIDATIONS
                    if (addressRules == null && !PriraVik.Solbeno.Lorbevel.ApplicationEngine.Shared.Utils.ValidatePostalCode(controller.ApplicationShipEngineAdapter, row))
                    {
                        addressRules = new Address<T>(Convert.ToBoolean(cbState.Tag), controller.ApplicationShipEngineAdapter, controller.UtilityAdapter, row);
                    }

                    // Validate the Ursa PostalCode Information.
                    if (addressRules != null)
                    {
                        if (WhenValidatingAddress<T>(parent, addressRules, null))
                        {
                            // On success the combo is moved to the resolved code, but only when it
                            // has items to select from.
                            if (cbState.Items.Count > 0)
                            {
                                cbState.SelectedValue = addressRules.ST_CODE;
                            }
                        }
                        else
                        {
                            valid = false;
                        }
                    }
                }
            }

            return valid;
        }

        /// <summary>
        /// Returns a state code derived from the postal code, or an empty string. The empty
        /// if-bodies mirror ValidatePostalState's guard order, so any missing country, city or
        /// postal code, or a non-Ursa-postal country, returns empty.
        /// </summary>
        public static string GetStateCode<T>(T row, IController controller) where T : IAddress
        {
            string val = string.Empty;

            if (row.IsCNTY_CODENull() || string.IsNullOrEmpty(row.CNTY_CODE)) { }
            // City is valid.
            else if (row.IsCITYNull() || string.IsNullOrEmpty(row.CITY.Trim())) { }
            else if (!controller.ApplicationShipEngineAdapter.IsCountryUrsaPostal(row.CNTY_CODE)) { }
            // POSTAL CODE IS VALID
            else if (row.IsPOST_CODENull() || string.IsNullOrEmpty(row.POST_CODE.Trim())) { }
            else
            {
                // Only "US" and "CA" are resolved. The row's state is blanked first, so the row is
                // changed even when validation then fails and the result is empty.
                if (row.CNTY_CODE.Equals("US") || row.CNTY_CODE.Equals("CA"))
                {
                    row.ST_CODE = string.Empty;
                    Address<T> addressRules = new Address<T>(false, controller.ApplicationShipEngineAdapter, controller.UtilityAdapter, row);

                    // No parent window is passed, so a suggested state is accepted without a
                    // prompt and is read back from row.ST_CODE.
                    if (WhenValidatingAddress<T>(null, addressRules, null))
                    {
                        val = row.ST_CODE;
                    }

                }
            }


            return val;

        }

        /// <summary>
        /// Applies the package count definition rule.
        /// </summary>
        /// <param name="txtPackages">The TXT packages.</param>
        public static void ApplyMaxPackageCount(PriraVikTextBox txtPackages)
        {
            // Caps the package count at 9998. The text is parsed with Convert.ToInt32, so
            // non-numeric text raises a FormatException; empty text is left alone.
            if (!string.IsNullOrEmpty(txtPackages.Text))
            {
                if (Convert.ToInt32(txtPackages.Text) > 9998)
                {
                    txtPackages.Text = "9998";
                }
            }
        }
        #region Decimal Value Formatting

        /// <summary>
        /// Format one value according with the number of desired decimal places
        /// If the number of decimal places is zero the formatted value 
        /// does not show any decimal places and the decimal separator symbol
        /// </summary>
        public static string FormatValue(decimal value, int decimals)
        {
            // Builds a custom format with one zero per decimal place and uses the current
            // culture's separator. For example, 2 decimals give "0.00", so 12.345m becomes
            // "12.35"; 0 decimals give "0.", which shows no separator, so 7.6m becomes "8". A
            // negative count makes the String constructor throw.
            return value.ToString(string.Format("0.{0}", new String('0', decimals)));
        }

        /// <summary>
        /// Formats a DecimalValue for Databingdings property 
        /// If the result set variable type is Nullable<Decimal>, then the null string is save as null database value
        /// </summary>
        /// <param name="sender">The Binding object</param>
        /// <param name="e">ConvertEvenArgs description</param>
        public static void DecimalValueFormat(object sender, ConvertEventArgs e)
        {
            // Format handler for Binding: the bound control is cast to PriraVikNumberTextBox,
            // which supplies the digit count and the minimum value.
            formatNumber((sender as Binding).Control as PriraVikNumberTextBox, e);
        }
  
        /// <summary>
        /// Parse a decimal value for Databingdings property 
        /// </summary>
        /// <param name="sender">The Binding Onject</param>
        /// <param name="e">ConvertEvenArgs description</param>
        public static void DecimalValueParse(object sender, ConvertEventArgs e)
        {
            // Parse handler: text that does not parse as a decimal, such as "abc", is stored as
            // zero rather than rejected. Parsing uses the current culture.
            if (e.DesiredType.Equals(typeof(decimal)))
            {
                decimal dummyDecimal;
                if (decimal.TryParse(e.Value.ToString(), out dummyDecimal))
                {
                    e.Value = dummyDecimal;
                }
                else
                {
                    e.Value = decimal.Zero;
                }
            }
        }
        
        /// <summary>
        /// Nullables decimals have special handling, to make sure an empty string is saved as a null in the database.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public static void NullableDecimalValueParse(object sender, ConvertEventArgs e)
        {
            // Only nullable decimal targets are handled: empty text becomes null, and anything
            // else goes through decimal.Parse, which throws on text that is not a number.
            if (e.DesiredType.Equals(typeof(decimal?)))
            {
                if (string.IsNullOrEmpty(e.Value.ToString()))
                {
                    e.Value = null;
                }
                else
                {
                    e.Value = decimal.Parse(e.Value.ToString());
                }
            }
        }

        /// <summary>
        /// Only string targets are formatted: decimals get the box's digit count; a null value
        /// shows MinValue (or zero when there is none); values whose text is empty, such as DBNull,
        /// show zero. For example, DBNull with 2 digits becomes "0.00". Other strings are left as
        /// they are.
        /// </summary>
        private static void formatNumber(PriraVikNumberTextBox numericTextBox, ConvertEventArgs e)
        {
            if (e.DesiredType.Equals(typeof(string)))
            {
                if (e.Value is decimal)
                {
                    e.Value = FormatValue(Convert.ToDecimal(e.Value), numericTextBox.DigitsAfterDecimalPoint);
                }
                else if (e.Value == null)
                {
                    decimal value = numericTextBox.MinValue.HasValue ?
                                    numericTextBox.MinValue.Value : decimal.Zero;
                    e.Value = FormatValue(value, numericTextBox.DigitsAfterDecimalPoint);
                }
                else if (e.Value == null ||string.IsNullOrEmpty(e.Value.ToString()) || Convert.ToDecimal(e.Value) == decimal.Zero)
                {
                    e.Value = FormatValue(decimal.Zero, numericTextBox.DigitsAfterDecimalPoint);
                }
            }

        }

        /// <summary>
        /// Formats a quantity value for Databingdings property 
        /// If the result set variable type is Nullable<Decimal>, then the null string is save as null database value
        /// </summary>
        /// <param name="sender">The Binding object</param>
        /// <param name="e">ConvertEvenArgs description</param>
        public static void FormatQuantityDecimalField(object sender, ConvertEventArgs e)
        {
            decimal dummyVal;
            // Formats only when the target is a string and the value's text parses as a decimal;
            // all other values pass through unchanged.
            if (e.DesiredType.Equals(typeof(string)) && decimal.TryParse(e.Value.ToString(), out dummyVal))
            {
                e.Value = PriraVik.Solbeno.Lorbevel.ApplicationEngine.Shared.Utils.FormatUnitQuantityValue(Convert.ToDecimal(e.Value));
            }
        }
#endregion
    }
}
