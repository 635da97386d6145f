/*
 * Copies selected fields from a carried-over shipment into a shipment built from user preferences.
 * Initialize first fills DicoOps, a table from flag strings such as SHIP_REF_CARRY to static copy
 * methods, and then turns the caller's flag list into compiledUpdates, an ordered list of those
 * methods. Merge runs them in that order against the preference dataset, mutating it in place and
 * returning the same instance. Each copy step writes only into result and reads carried, and most
 * skip a carried value that is null. Initialize has to run with a non-null list before Merge,
 * since compiledUpdates is created only there.
 */
using System;
using System.Collections.Generic;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.CommonLogic;
using System.Data;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core
{
    public class ShippingPreferencesMerger
    {

        #region Dictionary Registry Delegate
        /// <summary>
        /// Shape shared by every copy step: it writes into the first dataset and reads the second;
        /// Merge passes the preference set first and the carried set second.
        /// </summary>
        public delegate void MergerWorkUnit(ShippingDataSet result, ShippingDataSet original);
        #endregion


        #region privateVariables

        //Registry Dictionary
        private Dictionary<string, MergerWorkUnit> DicoOps = new Dictionary<string, MergerWorkUnit>();

        //List of updates
        private List<MergerWorkUnit> compiledUpdates;

        #endregion
        #region accessors
        /// <summary>
        /// Exposes the flag table itself, not a copy. buildDictionary clears and refills whatever
        /// dictionary is held here, so entries assigned before Initialize are lost. Entries added
        /// after it change nothing until compiledUpdates is rebuilt.
        /// </summary>
        public System.Collections.Generic.Dictionary<string, ShippingPreferencesMerger.MergerWorkUnit> dicoOps
        {
            get
            {
                return DicoOps;
            }
            set
            {
                DicoOps = value;
            }
        }
        #endregion

        #region Methodes


        /// <summary>
        /// Leaves compiledUpdates null, so Merge throws if called before Initialize.
        /// </summary>
        public ShippingPreferencesMerger()
        {

        }

        /// <summary>
        /// Introduce a list of account flags to modify 
        /// </summary>
        /// <param name="values">input list</param>
        public void Initialize(List<string> values)
        {
            // The table must be filled before the flags are compiled, because each flag is looked
            // up in it.
            buildDictionary();
            BuildCompiledUpdates(values);
        }

        /// <summary>
        /// From a list of flag (string) build an ordered list of update orders
        /// </summary>
        /// <param name="values"></param>
        protected virtual void BuildCompiledUpdates(List<string> values)
        {
            // A null list leaves compiledUpdates as it was: null on a first call, the previous
            // list otherwise.
            if (values != null)
            {
                // Works on a copy so the Remove below leaves the caller's list untouched.
                List<string> input = new List<string>(values);
                compiledUpdates = new List<MergerWorkUnit>();

                //total packages is applied first
                if (input.Contains("TOT_PACKS_CARRY"))
                {
                    compiledUpdates.Add(DicoOps["TOT_PACKS_CARRY"]);
                    input.Remove("TOT_PACKS_CARRY");
                }

                // Remaining flags keep the caller's order. Unknown flags are skipped, and a
                // repeated flag adds its step again, so that step runs twice.
                foreach (String opFlag in input)
                {

                    if (DicoOps.ContainsKey(opFlag))
                    {

                        compiledUpdates.Add(DicoOps[opFlag]);
                    }
                }
            }


        }

        /// <summary>
        /// Time to execute
        /// </summary>
        /// <param name="userPref">AccoutnPreferences</param>
        /// <param name="carriedValues">carried Values</param>
        /// <returns></returns>
        public ShippingDataSet Merge(ShippingDataSet userPref, ShippingDataSet carriedValues)
        {

            // Each step sees the changes of earlier ones: RECIPIENT_CNTRY_ID_CARRY blanks the
            // contact name, so a RECIPIENT_CONT_NAME_CARRY placed before it in the list is undone.
            foreach (MergerWorkUnit action in compiledUpdates)
            {
                action(userPref, carriedValues);
            }

            // Commits the edits so sender and recipient rows read as unchanged, except when the
            // first row is newly added, where AcceptChanges would turn Added into Unchanged. Both
            // tables need at least one row, or the index throws.
            if (userPref.Sender[0].RowState != DataRowState.Added)
                userPref.Sender.AcceptChanges();
            if(userPref.Recipient[0].RowState != DataRowState.Added)
                userPref.Recipient.AcceptChanges();

            return userPref;
        }


        #region Merger WorkUnits

        /// <summary>
        /// Pattern shared by the scalar steps below: copy only when the carried column is non-null,
        /// so a null carried value keeps the preference value. All steps assume both datasets have
        /// a Shipment row at index 0.
        /// </summary>
        protected static void CopyCarriage(ShippingDataSet result, ShippingDataSet carried)
        {
            if (!carried.Shipment[0].IsCARRIAGENull())
                result.Shipment[0].CARRIAGE = carried.Shipment[0].CARRIAGE;
        }

        protected static void CopyCIFlag(ShippingDataSet result, ShippingDataSet carried)
        {
            // Copied without a null check; DOC_TYPE_CARRY writes this same column too.
            result.Shipment[0].CI_TYPE = carried.Shipment[0].CI_TYPE;
        }

        protected static void CopyManufacturingCountry(ShippingDataSet result, ShippingDataSet carried)
        {
            if (carried.PackageCommodity != null)
            {
                int carriedCnt = carried.PackageCommodity.Count;
                // Skipped for document shipments (carried DOC_FLAG set) and when there are no
                // carried commodities.
                if(!carried.Shipment[0].DOC_FLAG && carriedCnt != 0)
                {
                    // Takes the last carried commodity and writes its country into the first
                    // preference commodity, creating that row if none exists; with three carried
                    // commodities, only the third one's CNTY_MAN is used.
                    ShippingDataSet.PackageCommodityRow carriedComm = carried.PackageCommodity[carriedCnt - 1];
                    if (result.PackageCommodity.Count == 0)
                        result.PackageCommodity.AddNewRow(result.Shipment[0]);

                    result.PackageCommodity[0].CNTY_MAN = carriedComm.CNTY_MAN;

                }
            }

        }


        protected static void CopyCommodityDefault(ShippingDataSet result, ShippingDataSet carried)
        {
            // Acts only when the preference has a first commodity whose DESCRIP is null or empty,
            // so a described preference commodity is kept.
            if (result.PackageCommodity.Count > 0)
            {
                if (string.IsNullOrEmpty(result.PackageCommodity[0].DESCRIP))
                {
                    if (carried.PackageCommodity != null)
                    {
                        int carriedCnt = carried.PackageCommodity.Count;
                        if (!carried.Shipment[0].DOC_FLAG && carriedCnt != 0)
                        {
                           
                            // Rows.RemoveAt takes the first preference commodity out of the table
                            // outright, rather than marking it deleted, before every carried
                            // commodity is loaded in.
                            result.PackageCommodity.Rows.RemoveAt(0);
                             
                            int cnt = 0;
                            foreach (ShippingDataSet.PackageCommodityRow row in carried.PackageCommodity)
                            {
                                
                                // LoadDataRow with false updates a row with a matching primary key
                                // or adds a new one, leaving the change pending. The next line
                                // stamps the row at position cnt, counting from 0 per loaded row,
                                // with the preference shipment's SHIPMEN_ID.
                                result.PackageCommodity.LoadDataRow(row.ItemArray, false);
                                result.PackageCommodity[cnt++].SHIPMEN_ID = result.Shipment[0].SHIPMEN_ID;
                            }

                              

                        }
                    }
                }

            }


        }

        protected static void CopyCurrency(ShippingDataSet result, ShippingDataSet carried)
        {
            if (!carried.Shipment[0].IsCURNull())
                result.Shipment[0].CUR = carried.Shipment[0].CUR;
        }

        protected static void CopyCustomsValue(ShippingDataSet result, ShippingDataSet carried)
        {
            if (!carried.Shipment[0].IsCUST_VALNull())
                result.Shipment[0].CUST_VAL = carried.Shipment[0].CUST_VAL;
        }

        protected static void CopyDepartmentNotes(ShippingDataSet result, ShippingDataSet carried)
        {
            if (!carried.Shipment[0].IsDEPT_NOTENull())
                result.Shipment[0].DEPT_NOTE = carried.Shipment[0].DEPT_NOTE;
        }

        protected static void CopyCommodityDescription(ShippingDataSet result, ShippingDataSet carried)
        {
            if (carried.PackageCommodity != null)
            {
                int carriedCnt = carried.PackageCommodity.Count;
                if (!carried.Shipment[0].DOC_FLAG && carriedCnt != 0)
                {
                    // Uses the same source and target rows as CopyManufacturingCountry. SHORT_DESC
                    // and DESCRIP are each copied only when non-null, so one can change while the
                    // other keeps its preference value.
                    ShippingDataSet.PackageCommodityRow carriedComm = carried.PackageCommodity[carriedCnt - 1];
                    if (result.PackageCommodity.Count == 0)
                        result.PackageCommodity.AddNewRow(result.Shipment[0]);
                    if (!carriedComm.IsSHORT_DESCNull())
                        result.PackageCommodity[0].SHORT_DESC =  carriedComm.SHORT_DESC ;
                    if (!carriedComm.IsDESCRIPNull())
                        result.PackageCommodity[0].DESCRIP = carriedComm.DESCRIP;
                }
            }


        }

        protected static void CopyDocumentDescription(ShippingDataSet result, ShippingDataSet carried)
        {
            if (!carried.Shipment[0].IsDESCRIPNull())
                result.Shipment[0].DESCRIP = carried.Shipment[0].DESCRIP;
        }

        protected static void CopyShipContains(ShippingDataSet result, ShippingDataSet carried)
        {
            // CI_TYPE names documents as "DOC" too, so it is carried along with the flag.
            result.Shipment[0].DOC_FLAG = carried.Shipment[0].DOC_FLAG;
            result.Shipment[0].CI_TYPE = carried.Shipment[0].CI_TYPE;
        }

        protected static void CopyDutiesTaxesAccount(ShippingDataSet result, ShippingDataSet carried)
        {
            if (!carried.Shipment[0].IsDT_ACCTNull())
                result.Shipment[0].DT_ACCT = carried.Shipment[0].DT_ACCT;
        }

        protected static void CopyBillDutiesTaxes(ShippingDataSet result, ShippingDataSet carried)
        {
            if (!carried.Shipment[0].IsDT_PAYNull())
                result.Shipment[0].DT_PAY = carried.Shipment[0].DT_PAY;
        }

        protected static void CopyPackHeight(ShippingDataSet result, ShippingDataSet carried)
        {
            // Copies index by index over the smaller package count: with 2 preference packages and
            // 3 carried, packages 0 and 1 get the carried height and the third carried package is
            // ignored.
            int length = result.Package.Count < carried.Package.Count ? result.Package.Count : carried.Package.Count;

            for (int i=0; i < length; i++)
            {
                if (!carried.Package[i].IsHEIGHTNull())
                    result.Package[i].HEIGHT = carried.Package[i].HEIGHT;
            }
        }

        /// <summary>
        /// Same bounds and null rule as CopyPackHeight, applied to LENGTH.
        /// </summary>
        protected static void CopyPackLenght(ShippingDataSet result, ShippingDataSet carried)
        {
            int length = result.Package.Count < carried.Package.Count ? result.Package.Count : carried.Package.Count;
            for (int i = 0; i < length; i++)
            {
                if (!carried.Package[i].IsLENGTHNull())
                    result.Package[i].LENGTH = carried.Package[i].LENGTH;
            }
        }

        protected static void CopyPackWeight(ShippingDataSet result, ShippingDataSet carried)
        {
            int length = result.Package.Count < carried.Package.Count ? result.Package.Count : carried.Package.Count;
            for (int i = 0; i < length; i++)
            {
                if (!carried.Package[i].IsWEIGHTNull())
                    result.Package[i].WEIGHT = carried.Package[i].WEIGHT;
            }
        }

        protected static void CopyPackWidth(ShippingDataSet result, ShippingDataSet carried)
        {
            int length = result.Package.Count < carried.Package.Count ? result.Package.Count : carried.Package.Count;
            for (int i = 0; i < length; i++)
            {
                if (!carried.Package[i].IsWIDTHNull())
                    result.Package[i].WIDTH = carried.Package[i].WIDTH;
            }
        }

        protected static void CopyPackaging(ShippingDataSet result, ShippingDataSet carried)
        {
            if (!carried.Shipment[0].IsPACKAGINGNull())
                result.Shipment[0].PACKAGING = carried.Shipment[0].PACKAGING;
        }

        protected static void CopyRecipientId(ShippingDataSet result, ShippingDataSet carried)
        {
            // Skipped for group shipping and for a carried recipient with TEMP_FLAG set.
            if (!carried.IsGroupShipping && !carried.Recipient[0].TEMP_FLAG)
            {
                // Clear followed by LoadDataRow with true replaces every preference recipient with
                // a copy of the first carried one in Unchanged state. The shipment is then
                // relinked to that row and takes the carried address-valid flag.
                if (result.Recipient.Count > 0)
                    result.Recipient.Clear();

                result.Recipient.LoadDataRow(carried.Recipient[0].ItemArray, true);
                result.Shipment[0].RecipientRow = result.Recipient[0];
                result.Shipment[0].RECIP_ADR_VALID_FLAG = carried.Shipment[0].RECIP_ADR_VALID_FLAG;

            }
        }

        protected static void CopyRecipientCountryId(ShippingDataSet result, ShippingDataSet carried)
        {
            // Needs a recipient row in the preference set. Clearing company id, company name and
            // contact name also wipes what RECIPIENT_COMP_ID_CARRY or RECIPIENT_CONT_NAME_CARRY
            // copied, if they ran earlier.
            if (!carried.IsGroupShipping && !carried.Recipient[0].TEMP_FLAG)
            {
                result.Shipment[0].RecipientRow = result.Recipient[0];
                result.Shipment[0].RecipientRow.CNTY_CODE = carried.Recipient[0].CNTY_CODE;
                result.Shipment[0].RecipientRow.COMP_ID = string.Empty;
                result.Shipment[0].RecipientRow.COMP_NAME = string.Empty;
                result.Shipment[0].RecipientRow.CONT_NAME = string.Empty;
            }

        }
 
        protected static void CopyRecipientContact(ShippingDataSet result, ShippingDataSet carried)
        {
            // Unlike the other recipient steps, this has no group or TEMP_FLAG check, and it
            // writes onto whatever row 0 the preference set holds.
            if (!carried.Recipient[0].IsCONT_NAMENull())
                result.Recipient[0].CONT_NAME = carried.Recipient[0].CONT_NAME;
        }

        protected static void CopySenderId(ShippingDataSet result, ShippingDataSet carried)
        {
            // There is no group or TEMP_FLAG check here: the sender is always replaced by a copy
            // of the first carried sender, loaded in Unchanged state.
            if (result.Sender.Count > 0)
                result.Sender.Clear();

            result.Sender.LoadDataRow(carried.Sender[0].ItemArray, true);
            // CNTY_CODEText and ST_CODEText are then assigned from the carried row when non-null,
            // and the shipment is relinked to the new sender row.
            if (!carried.Sender[0].IsCNTY_CODETextNull())
                result.Sender[0].CNTY_CODEText = carried.Sender[0].CNTY_CODEText;
            if (!carried.Sender[0].IsST_CODETextNull())
                result.Sender[0].ST_CODEText = carried.Sender[0].ST_CODEText;

            result.Shipment[0].SenderRow = result.Sender[0];

        }

        protected static void CopySenderContact(ShippingDataSet result, ShippingDataSet carried)
        {
            if (!carried.Sender[0].IsCONT_NAMENull())
                result.Sender[0].CONT_NAME = carried.Sender[0].CONT_NAME;
        }

        protected static void CopyService(ShippingDataSet result, ShippingDataSet carried)
        {
            if (!carried.Shipment[0].IsREAL_SERV_IDNull())
            {
                result.Shipment[0].REAL_SERV_ID = carried.Shipment[0].REAL_SERV_ID;
                // INTNL_FLAG is recomputed as the inverse of the preference set's IsDomestic once
                // the service is copied; both are left alone when the carried service is null.
                result.Shipment[0].INTNL_FLAG = !result.IsDomestic;
            }
             
        }

        protected static void CopyShipReference(ShippingDataSet result, ShippingDataSet carried)
        {
            if (!carried.Shipment[0].IsSHIP_REFNull())
                result.Shipment[0].SHIP_REF = carried.Shipment[0].SHIP_REF;
        }

        protected static void CopyTotalWeight(ShippingDataSet result, ShippingDataSet carried)
        {
            if (!carried.Shipment[0].IsTOT_WEIGHTNull())
                result.Shipment[0].TOT_WEIGHT = carried.Shipment[0].TOT_WEIGHT;
        }

        protected static void CopyCostAccount(ShippingDataSet result, ShippingDataSet carried)
        {
            if (!carried.Shipment[0].IsTRANS_ACCTNull())
                result.Shipment[0].TRANS_ACCT = carried.Shipment[0].TRANS_ACCT;
        }

        protected static void CopyBillTo(ShippingDataSet result, ShippingDataSet carried)
        {
            if (!carried.Shipment[0].IsTRANS_PAYNull())
                result.Shipment[0].TRANS_PAY = carried.Shipment[0].TRANS_PAY;
        }

        protected static void CopyTotalPackages(ShippingDataSet result, ShippingDataSet carried)
        {
            // TOT_PACKS is stored as text, e.g. "3" for three carried packages.
            result.Shipment[0].TOT_PACKS = carried.Package.Count.ToString();
            // Grows the preference packages to the carried count by adding, for each missing
            // package, a Shipment row numbered by Utils.GenerateTemporaryNumber and a Package row
            // built from it. Package[0] is read first, so at least one preference package must
            // exist.
            while (result.Package.Count < carried.Package.Count)
            {
                string id = result.Package[0].SHIPMEN_ID.ToString();
                for (int i = result.Package.Count; i < carried.Package.Count; i++)
                {
                    ShippingDataSet.ShipmentRow row = result.Shipment.AddNewRow(Utils.GenerateTemporaryNumber());
                    result.Package.AddNewRow(row);
                }
            }

            // Trims from the end: with 4 preference packages and 2 carried, packages 3 and 2 are
            // removed, so the earlier packages keep their data.
            while (result.Package.Count > carried.Package.Count)
                result.Package.RemovePackageRow(result.Package[result.Package.Count - 1]);


        }
        protected static void CopyWeightUnit(ShippingDataSet result, ShippingDataSet carried)
        {
            if (!carried.Shipment[0].IsWEIGHT_TYPNull())
                result.Shipment[0].WEIGHT_TYP = carried.Shipment[0].WEIGHT_TYP;
        }

        protected static void CopyShipDate(ShippingDataSet result, ShippingDataSet carried)
        {
            if (!carried.Shipment[0].IsSHIP_DATENull())
                result.Shipment[0].SHIP_DATE = carried.Shipment[0].SHIP_DATE;
        }

        protected static void CopyReturnReasonType(ShippingDataSet result, ShippingDataSet carried)
        {
            if (!carried.Shipment[0].IsRETURN_REASON_TYPENull())
                result.Shipment[0].RETURN_REASON_TYPE = carried.Shipment[0].RETURN_REASON_TYPE;
        }

        protected static void CopyReturnOtherReason(ShippingDataSet result, ShippingDataSet carried)
        {
            if (!carried.Shipment[0].IsRETURN_OTHER_REASONNull())
                result.Shipment[0].RETURN_OTHER_REASON = carried.Shipment[0].RETURN_OTHER_REASON;
        }
        #endregion

        /// <summary>
        /// Clearing first lets Initialize run again without Add throwing on duplicate keys.
        /// Callers' flags must match these keys exactly, because the default string comparer is
        /// case-sensitive.
        /// </summary>
        private void buildDictionary()
        {
            //Build registry dictionary
            DicoOps.Clear();
            DicoOps.Add("DT_PAY_CARRY", CopyBillDutiesTaxes);
            DicoOps.Add("TRANS_PAY_CARRY", CopyBillTo);
            DicoOps.Add("CARRAIGE_CARRY", CopyCarriage);
            DicoOps.Add("CI_FLAG_CARRY", CopyCIFlag);
            DicoOps.Add("COMMOD_CARRY", CopyCommodityDefault);
            DicoOps.Add("DESCRIP_CARRY", CopyCommodityDescription);
            DicoOps.Add("TRANS_ACCT_CARRY", CopyCostAccount);
            DicoOps.Add("CURRENCY_CARRY", CopyCurrency);
            DicoOps.Add("CUST_VAL_CARRY", CopyCustomsValue);
            DicoOps.Add("DEPT_NOTE_CARRY", CopyDepartmentNotes);
            DicoOps.Add("DESCRIP_DOC_CARRY", CopyDocumentDescription);
            DicoOps.Add("DT_ACCT_CARRY", CopyDutiesTaxesAccount);
            DicoOps.Add("CNTY_MAN_CARRY", CopyManufacturingCountry);
            DicoOps.Add("PACK_HEIGHT_CARRY", CopyPackHeight);
            DicoOps.Add("PACK_LENGTH_CARRY", CopyPackLenght);
            DicoOps.Add("PACK_WEIGHT_CARRY", CopyPackWeight);
            DicoOps.Add("PACK_WIDTH_CARRY", CopyPackWidth);
            DicoOps.Add("PACKAGING_CARRY", CopyPackaging);
            DicoOps.Add("RECIPIENT_COMP_ID_CARRY", CopyRecipientId);
            DicoOps.Add("RECIPIENT_CONT_NAME_CARRY", CopyRecipientContact);
            DicoOps.Add("RECIPIENT_CNTRY_ID_CARRY", CopyRecipientCountryId);
            DicoOps.Add("SENDER_COMP_ID_CARRY", CopySenderId);
            DicoOps.Add("SENDER_CONT_NAME_CARRY", CopySenderContact);
            DicoOps.Add("SERVICE_CARRY", CopyService);
            DicoOps.Add("DOC_TYPE_CARRY", CopyShipContains);
            DicoOps.Add("SHIP_DATE_CARRY", CopyShipDate);
            DicoOps.Add("SHIP_REF_CARRY", CopyShipReference);
            DicoOps.Add("TOT_PACKS_CARRY", CopyTotalPackages);
            DicoOps.Add("TOT_WEIGHT_CARRY", CopyTotalWeight);
            DicoOps.Add("WEIGHT_TYPE_CARRY", CopyWeightUnit);

        }
        #endregion
    }


}
