/*
 * Turns a user's saved report criteria into a SQL-style filter string, and the saved sort rows
 * into comma-separated sort lists. For each criteria row, formFilterStr reads INIT_VAL, a small
 * syntax of values joined by & and |, with the prefixes <, >, =, ! and the wildcard *.
 * validateInitValue and validateCondition first drop conditions that fail validation. A single
 * character scan then turns what is left into "field operator value" terms joined by AND, OR and
 * NOT. Helpers map Y/N flags to 1/0 or 'Y'/'N', rewrite dates, swap descriptions for code IDs and
 * check codes against reference lists from the controller's adapters. Each field's terms are
 * parenthesised and ANDed together, while the sort methods order columns ascending for a positive
 * FLD_ORDER and DESC otherwise.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.BaseController;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.CommonLogic;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.SharedSettings;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.PrintLabelClient.Report
{
    /// <summary>
    /// Class to build the actual Shipment report
    /// </summary>
    internal partial class Reports
    {
        /// <summary>
        /// Gets the criteria filter string for SD Report.
        /// `SvcOption_%.SHIPMEN`
        /// </summary>
        /// <param name="reportName">Name of the report.</param>
        /// <param name="userId">The user identifier.</param>
        /// <param name="sdReport">if set to <c>true</c> [SD report].</param>
        /// <returns></returns>
        private string formFilterStr(string reportName, string userId, bool sdReport)
        {
            // Builds the whole filter by walking the saved criteria rows for this report and user.
            // Every row with a non-empty INIT_VAL becomes its own group of terms, and
            // prepareCriteriaForAll joins the groups with AND. An empty string is returned when no
            // row yields a term, for example when every INIT_VAL is null or empty.
            StringBuilder filterStr = new StringBuilder();
            // The criteria table is disposed when the using block ends, so its rows must not be
            // kept or used after the loop.
            using (var dataTableReportDet = this.controller.ReportAdapter.GetDataCriteriaList(reportName, userId))
            {
                foreach (var reportDet in dataTableReportDet)
                {
                    if (!reportDet.IsINIT_VALNull() && !string.IsNullOrEmpty(reportDet.INIT_VAL))
                    {
                        string fieldName;
                        // SD reports address columns as TABLE.FIELD, built by swapping the two
                        // parts of FLD_NAME, while primary reports use DESCRIP_LABEL as it stands.
                        // Every later fieldName.Contains check works on whichever form is chosen
                        // here.
                        if (sdReport)
                        {
                            // if it is SD Custom report then skip SHIPMEN.SvcOption fields.
                            fieldName = tableNameFieldName(reportDet.FLD_NAME);
                            // tableNameFieldName runs before this skip test, so even rows that are
                            // skipped must have a dot in FLD_NAME.
                            if (Regex.IsMatch(reportDet.FLD_NAME, "^SvcOption_[a-zA-Z0-9]{2}.SHIPMEN$") == true)
                            {
                                continue;
                            }
                        }
                        else
                        {
                            // if it is Primary custom report then skip SVC_SvcOption_X fields.
                            fieldName = reportDet.DESCRIP_LABEL;
                            if (Regex.IsMatch(fieldName, "^SVC_SvcOption_[a-zA-Z0-9]{2}$") == true)
                            {
                                continue;
                            }
                        }

                        // Fresh builders for each row keep fields independent. criteriaStr
                        // collects this field's terms, and criteriaConcat holds the pending
                        // connective for the next term ("AND", "OR", "NOT", "AND NOT" or "OR
                        // NOT"). criteriaOperator holds the operator being read, and filterValue
                        // holds the value characters read since the last operator.
                        StringBuilder criteriaStr = new StringBuilder();
                        StringBuilder criteriaConcat = new StringBuilder();
                        StringBuilder criteriaOperator = new StringBuilder();
                        string filterValue = string.Empty;

                        // validateInitValue returns only the conditions that pass validation,
                        // still in the raw & and | syntax, so the scan below never sees a rejected
                        // condition. For example, "A&B|C" with B invalid comes back as "C".
                        string initValueStr = this.validateInitValue(reportDet.INIT_VAL, reportDet.DATATYPE, reportDet.FLD_NAME);
                        
                        // criteria cannot be empty for meter and cur, not even NULL.
                        if (string.IsNullOrEmpty(initValueStr) == true)
                        {
                            // An INIT_VAL whose conditions were all rejected also lands here. For
                            // non-BIT fields it becomes "field = null" instead of being dropped,
                            // while BIT fields add nothing. The field name is not upper-cased on
                            // this path.
                            if (reportDet.DATATYPE != "BIT")
                            {
                                // Create filter criteria of field with NULL value for all string fields.
                                criteriaStr.Append(string.Format("{0} = null", fieldName));
                                filterStr = prepareCriteriaForAll(criteriaStr, filterStr);
                            }
                        }
                        else
                        {
                            // Single pass over the characters: operator characters build
                            // criteriaOperator, plain characters build filterValue, and each & or
                            // | closes one condition. Trace for a VARCHAR field with "ABC*|XYZ":
                            // A, B and C give "ABC"; '*' sets LIKE and makes "ABC%"; '|' emits "F
                            // LIKE 'ABC%'" and queues OR. "XYZ" is then left for the step after
                            // the loop, so the result is "F LIKE 'ABC%' OR F = 'XYZ'".
                            int initValCount = initValueStr.Length;
                            for (int counter = 0; counter < initValCount; counter++)
                            {
                                switch (initValueStr[counter])
                                {
                                    // Single quotes are skipped and never reach the value, so 'AB'
                                    // is read as AB.
                                    case '\'':
                                        continue;

                                    case '<':
                                        // Every operator character clears filterValue, so an
                                        // operator must come before its value; in "5<" the 5 is
                                        // discarded.
                                        criteriaOperator.Append("<");
                                        filterValue = string.Empty;
                                        break;

                                    // '>' is appended to whatever operator is being built, so ">"
                                    // followed by '=' below yields ">=".
                                    case '>':
                                        if (criteriaOperator.Length > 0 && criteriaOperator[0] == '<')
                                        {
                                            criteriaOperator.Append(">");
                                        }
                                        else
                                        {
                                            criteriaOperator.Append(">");
                                        }

                                        filterValue = string.Empty;
                                        break;

                                    // '=' completes ">=" and "<=" by appending itself. A pending
                                    // LIKE is replaced by "=", and an empty operator becomes "=".
                                    // An operator that already starts with '=' is left alone, so
                                    // "==5" reads as "= 5".
                                    case '=':
                                        if (criteriaOperator.Length > 0)
                                        {
                                            if (criteriaOperator[0] == '>' || criteriaOperator[0] == '<')
                                            {
                                                criteriaOperator.Append(initValueStr[counter]);
                                                filterValue = string.Empty;
                                                break;
                                            }
                                        }

                                        if (criteriaOperator.Length > 0 && criteriaOperator.ToString() == "LIKE")
                                        {
                                            criteriaOperator = new StringBuilder();
                                            criteriaOperator.Append("="); // to support '=*' along with '=' and '=='
                                        }
                                        else if (criteriaOperator.Length > 0 && criteriaOperator[0] != '=')
                                        {
                                            criteriaOperator.Append("=");
                                        }
                                        else if (criteriaOperator.Length == 0)
                                        {
                                            criteriaOperator.Append("=");
                                        }

                                        filterValue = string.Empty;
                                        break;

                                    // '*' sets LIKE only when no operator was given, and it
                                    // appends '%' at its current position. So "*AB" gives "%AB"
                                    // and "AB*" gives "AB%". After a leading '=' the operator
                                    // stays "=" and the '%' is kept inside the value.
                                    case '*':
                                        if (criteriaOperator.Length == 0)
                                        {
                                            criteriaOperator.Append("LIKE");
                                        }

                                        filterValue = string.Format("{0}%", filterValue);
                                        break;

                                    // '&' and '|' end a condition. A missing operator defaults to
                                    // "=", and a term is emitted only if a value was read.
                                    case '&':
                                    case '|':
                                        if (criteriaOperator.Length == 0)
                                        {
                                            criteriaOperator.Append("=");
                                        }

                                        if (string.IsNullOrEmpty(filterValue) == false)
                                        {
                                            // BIT values go through prepareCriteriaString, which
                                            // maps Y/N forms to 1/0 or 'Y'/'N' and may replace the
                                            // field with a CASE expression.
                                            if (reportDet.DATATYPE == "BIT")
                                            {
                                                // cases like field&&!field have to be handled
                                                criteriaStr = prepareCriteriaString(fieldName, filterValue, criteriaStr, criteriaConcat, criteriaOperator);
                                                // Clearing the connective after each emitted term
                                                // stops it being repeated before the next term.
                                                criteriaConcat = new StringBuilder();
                                            }
                                            else
                                            {
                                                // Need to check only for specific fields not for all field.
                                                if (fieldName.Contains("WEIGHT_TYP") == true || fieldName.Contains("PACKAGING") == true ||
                                                    fieldName.Contains("UNIT_MEAS") == true || fieldName.Contains("REAL_SERV_ID") == true ||
                                                    fieldName.Contains("SHIP_STAT") == true)
                                                {
                                                    // For REAL_SERV_ID, a value of "03" is replaced by
                                                    // "04" before validation, so both are looked up and
                                                    // written as "04".
                                                    if (fieldName.Contains("REAL_SERV_ID") == true && filterValue == "03")
                                                    {
                                                        filterValue = "04";
                                                    }
                                                    // isCriteriaValid may reject a value of one of these
                                                    // five fields; the value is then dropped without a
                                                    // term, and the connective is still cleared below.
                                                    if (this.isCriteriaValid(fieldName, filterValue))
                                                    {
                                                        criteriaStr = createCriteriaString(criteriaStr, criteriaConcat, fieldName, criteriaOperator, filterValue, true);
                                                    }

                                                    criteriaConcat = new StringBuilder();
                                                }
                                                else
                                                {
                                                    // There are three placements. The first term is
                                                    // bare, a first term after '!' is prefixed with NOT,
                                                    // and later terms are prefixed with the queued
                                                    // connective. Any other state adds nothing. On this
                                                    // path the value is always single-quoted, and the
                                                    // NOT form is not parenthesised.
                                                    if ((criteriaStr.Length == 0) && (criteriaConcat.Length == 0))
                                                    {
                                                        // This section is to handle the first tag
                                                        criteriaStr.Append(string.Format("{0} {1} '{2}'", fieldName, criteriaOperator, filterValue));
                                                    }
                                                    else if ((criteriaStr.Length == 0) && criteriaConcat.ToString().Equals("NOT"))
                                                    {
                                                        // This is for handling the - case
                                                        criteriaStr.Append(string.Format("NOT {0} {1} '{2}'", fieldName, criteriaOperator, filterValue));
                                                        criteriaConcat = new StringBuilder();
                                                    }
                                                    else if ((criteriaStr.Length > 0) && (criteriaConcat.Length > 0))
                                                    {
                                                        // This section is to handle from the second tag onwards
                                                        criteriaStr.Append(string.Format(" {0} {1} {2} '{3}'", criteriaConcat, fieldName, criteriaOperator, filterValue));
                                                        criteriaConcat = new StringBuilder();
                                                    }
                                                }
                                            }
                                        }

                                        // The connective is queued only once some term exists, so
                                        // a first condition that emitted nothing does not leave a
                                        // leading AND or OR. For example, after "F = 'A'" a '|'
                                        // queues "OR".
                                        if (criteriaStr.Length > 0)
                                        {
                                            if (initValueStr[counter] == '&')
                                            {
                                                criteriaConcat.Append("AND");
                                            }
                                            else
                                            {
                                                criteriaConcat.Append("OR");
                                            }
                                        }

                                        // Resetting here makes the next condition start with no
                                        // operator and no value.
                                        criteriaOperator = new StringBuilder();
                                        filterValue = string.Empty;
                                        break;

                                    // '!' counts as negation only at the start of a condition,
                                    // before any operator or value. After a queued AND or OR it
                                    // becomes "AND NOT" or "OR NOT"; otherwise it queues "NOT".
                                    // For example, "A|!B" yields "F = 'A' OR NOT F = 'B'".
                                    case '!':
                                        if (criteriaOperator.Length == 0 && filterValue.Length == 0)
                                        {
                                            if (criteriaConcat.ToString().Equals("AND") || criteriaConcat.ToString().Equals("OR"))
                                            {
                                                criteriaConcat.Append(" NOT");
                                            }
                                            else
                                            {
                                                criteriaConcat.Append("NOT");
                                            }
                                        }

                                        // Any operator or value in progress is discarded when '!'
                                        // appears.
                                        criteriaOperator = new StringBuilder();
                                        filterValue = string.Empty;
                                        break;

                                    default:
                                        // Every other character, including digits, letters, spaces
                                        // and '-', becomes part of the value.
                                        filterValue = string.Format("{0}{1}", filterValue, initValueStr[counter]);
                                        break;
                                }
                            }

                            // The last condition is never closed by & or |, so it is finished
                            // after the loop instead. It gets "=" when no operator was read.
                            if (criteriaOperator.Length == 0)
                            {
                                criteriaOperator.Append("=");
                            }

                            // validate Date and DateTime field
                            if (string.Compare(reportDet.DATATYPE, "VARCHAR", true) == 0 ||
                                string.Compare(reportDet.DATATYPE, "CHAR", true) == 0 ||
                                string.Compare(reportDet.DATATYPE, "BIT", true) == 0 ||
                                validateDataType(filterValue, reportDet.DATATYPE))
                            {
                                // VARCHAR, CHAR and BIT pass the enclosing check without type
                                // checking. Other types need validateDataType to accept the last
                                // value. If it refuses, prepareCriteriaForAll is skipped, and the
                                // whole field, including terms built in the loop, is left out of
                                // the filter.
                                if (!string.IsNullOrEmpty(filterValue))
                                {
                                    // In the general case below, only character types are quoted
                                    // by createCriteriaString; numeric and date-time values are
                                    // written bare.
                                    bool valueToBeQuoted = (string.Compare(reportDet.DATATYPE, "VARCHAR", true) == 0 || string.Compare(reportDet.DATATYPE, "CHAR", true) == 0);
                                    // Upper-casing makes the Contains checks below match
                                    // regardless of the name's case. The upper-cased name is also
                                    // what appears in the last term.
                                    fieldName = fieldName.ToUpper();
                                    // Only the last condition gets the date, BIT, DESCRIP,
                                    // code-lookup and TOTAL handling below; conditions closed in
                                    // the loop had only the BIT and five-field handling. The date
                                    // branch is tested first, so a date field never reaches the
                                    // BIT branch.
                                    if (fieldName.Contains("SHIP_DATE") == true || fieldName.Contains("EXPLIC_DAT") == true ||
                                        fieldName.Contains("IMPLIC_DAT") == true || fieldName.Contains("DEL_DATE") == true ||
                                        fieldName.Contains("TRA_DATE") == true || fieldName.Contains("DELAY_DATE") == true)
                                    {
                                        DateTime tempDate;
                                        string criteriaDateValue;
                                        // DateTime.TryParse reads the value with the current
                                        // culture, and the result is rewritten in yyyy-MM-dd form
                                        // and quoted. A value it cannot read is replaced by
                                        // today's date, so the term still filters, on the current
                                        // day.
                                        if (DateTime.TryParse(filterValue, out tempDate) == true)
                                        {
                                            criteriaDateValue = tempDate.ToString("yyyy-MM-dd");
                                        }
                                        else
                                        {
                                            criteriaDateValue = DateTime.Now.ToString("yyyy-MM-dd");
                                        }

                                        criteriaStr = createCriteriaString(criteriaStr, criteriaConcat, fieldName, criteriaOperator, criteriaDateValue, true);
                                    }
                                    else if (reportDet.DATATYPE == "BIT")
                                    {
                                        // Express : SHIPMEN.ETD_FLAG, SHIPMEN.EWO_FLAG
                                        // Standard D: SHIPMEN.RETURN_FLAG
                                        // Standard E: SHIPMEN.EX_TAG_FLAG
                                        // Surepost  : SHIPMEN.CATEGORY
                                        criteriaStr = prepareCriteriaString(fieldName, filterValue, criteriaStr, criteriaConcat, criteriaOperator);
                                    }
                                    else if (fieldName.Contains("DESCRIP") == true)
                                    {
                                        // The value is quoted here and a condition on SIMP_EU_FLAG
                                        // is joined to it, so createCriteriaString is told not to
                                        // quote again. For example, ABC becomes 'ABC' AND
                                        // SHIPMEN.SIMP_EU_FLAG = 0.
                                        filterValue = string.Format("'{0}'{1}", filterValue, " AND SHIPMEN.SIMP_EU_FLAG = 0");
                                        criteriaStr = createCriteriaString(criteriaStr, criteriaConcat, fieldName, criteriaOperator, filterValue, false);
                                    }
                                    else
                                    {
                                        // The filter field value of "Return Type" and "Purpose of Shipment" fields are be GlobalCodeID. Filter field value is changed to CodeID value.
                                        if (fieldName.Contains("RETURN_REASON_TYPE") && !string.IsNullOrEmpty(filterValue))
                                        {
                                            // The typed text is compared with Description, in the
                                            // inbound list first and in the outbound list only
                                            // when nothing matched. The first match replaces the
                                            // value with its CodeID, and text that matches neither
                                            // list is kept as typed.
                                            bool isCodeIDFound = false;
                                            // Return reason type in inbound.
                                            foreach (var returnReasonType in this.controller.UtilityAdapter.ReturnReasonTypeListInBound)
                                            {
                                                if (returnReasonType.Description == filterValue)
                                                {
                                                    filterValue = returnReasonType.CodeID;
                                                    isCodeIDFound = true;
                                                    break; // break for loop
                                                }
                                            }

                                            if (!isCodeIDFound)
                                            {
                                                foreach (var returnReasonType in this.controller.UtilityAdapter.ReturnReasonTypeListOutBound)
                                                {
                                                    if (returnReasonType.Description == filterValue)
                                                    {
                                                        filterValue = returnReasonType.CodeID;
                                                        break; // break for loop
                                                    }
                                                }
                                            }
                                        }

                                        if (fieldName.Contains("PURPOSE_SHIP") && !string.IsNullOrEmpty(filterValue))
                                        {
                                            // Surrounding double quotes are trimmed only when the
                                            // value starts with one. Then the first dictionary
                                            // entry whose Value equals the text supplies its Key
                                            // as the filter value; otherwise the text is kept.
                                            if (filterValue.StartsWith("\""))
                                            {
                                                filterValue = filterValue.Trim('"');
                                            }
                                            foreach (var purposeOfShip in this.controller.ReportAdapter.SOLBENOShipPurposeDictionary)
                                            {
                                                if (purposeOfShip.Value.Equals(filterValue))
                                                {
                                                    filterValue = purposeOfShip.Key;
                                                    break; // break for loop
                                                }
                                            }
                                        }

                                        // For TOTAL columns, a value that isNumber accepts is
                                        // written without quotes, so 12.5 is compared as a number
                                        // rather than as '12.5'.
                                        if (reportDet.TOTAL && isNumber(filterValue))
                                        {
                                            criteriaStr = createCriteriaString(criteriaStr, criteriaConcat, fieldName, criteriaOperator, filterValue, false);
                                        }
                                        else
                                        {
                                            // Need to check only for specific fields not for all field.
                                            if (fieldName.Contains("WEIGHT_TYP") == true || fieldName.Contains("PACKAGING") == true ||
                                                fieldName.Contains("UNIT_MEAS") == true || fieldName.Contains("REAL_SERV_ID") == true ||
                                                fieldName.Contains("SHIP_STAT") == true)
                                            {
                                                // This applies the same "03" to "04" remapping and
                                                // isCriteriaValid check as the loop; a rejected
                                                // value adds no term.
                                                if (fieldName.Contains("REAL_SERV_ID") == true && filterValue == "03")
                                                {
                                                    filterValue = "04";
                                                }
                                                if (this.isCriteriaValid(fieldName, filterValue))
                                                {
                                                    criteriaStr = createCriteriaString(criteriaStr, criteriaConcat, fieldName, criteriaOperator, filterValue, true);
                                                }
                                            }
                                            else
                                            {
                                                // Quoting follows valueToBeQuoted, so VARCHAR or
                                                // CHAR values are quoted and other types are written
                                                // bare.
                                                criteriaStr = createCriteriaString(criteriaStr, criteriaConcat, fieldName, criteriaOperator, filterValue, valueToBeQuoted);
                                            }
                                        }
                                    }
                                }

                                // This field's terms are wrapped in parentheses and ANDed onto the
                                // result; an empty criteriaStr adds nothing.
                                filterStr = prepareCriteriaForAll(criteriaStr, filterStr);
                            }
                        }
                    }
                }
            }

            return filterStr.ToString();
        }

        /// <summary>
        /// Creates the criteria string.
        /// </summary>
        /// <param name="sCriteria">The criteria while must be changed.</param>
        /// <param name="sConcat">concatenated field</param>
        /// <param name="sField">The field.</param>
        /// <param name="sOperator">The operator.</param>
        /// <param name="sValue">The value.</param>
        /// <param name="valueToBeQuoted">if set to <c>true</c> [value to be quoted].</param>
        /// <returns></returns>
        private static StringBuilder createCriteriaString(StringBuilder sCriteria, StringBuilder sConcat, string sField, StringBuilder sOperator, string sValue, bool valueToBeQuoted)
        {
            // Quoting happens before the LIKE check, so the '%' test below sees the value with its
            // quotes in place.
            if (valueToBeQuoted)
            {
                sValue = "'" + sValue + "'";
            }

            // A LIKE value that has no '%' is wrapped in '%' on both sides, so it matches anywhere
            // in the column.
            if (sOperator.ToString() == "LIKE" && !sValue.Contains("%"))
            {
                sValue = string.Format("%{0}%", sValue);
            }

            // These are the same three placements as in formFilterStr's loop, but the NOT form is
            // parenthesised: field F, operator "=" and value 'A' with "NOT" give "NOT (F = 'A')".
            // Nothing is appended when criteria are empty and the connective is something other
            // than NOT. Nothing is appended either when criteria exist and no connective is
            // pending.
            if ((sCriteria.Length == 0) && (sConcat.Length == 0))
            {
                // This section is to handle the first tag
                sCriteria.Append(string.Format("{0} {1} {2}", sField, sOperator, sValue));
            }
            else if ((sCriteria.Length == 0) && sConcat.ToString().Equals("NOT"))
            {
                // This is for handling the - case
                sCriteria.Append(string.Format("NOT ({0} {1} {2})", sField, sOperator, sValue));
            }
            else if ((sCriteria.Length > 0) && (sConcat.Length > 0))
            {
                // This section is to handle from the second tag onwards
                sCriteria.Append(string.Format(" {0} {1} {2} {3}", sConcat, sField, sOperator, sValue));
            }

            // The caller's builder is changed in place and the same instance is returned.
            return sCriteria;
        }

        /// <summary>
        /// Determines whether criteria is valid.
        /// </summary>
        /// <param name="sField">The field.</param>
        /// <param name="sValue">The value.</param>
        /// <returns>
        ///   <c>true</c> if [is criteria valid] [the specified s field]; otherwise, <c>false</c>.
        /// </returns>
        private bool isCriteriaValid(string sField, string sValue)
        {
            // The result starts as false, so each checked field must prove its value good; fields
            // outside the five checked names pass.
            bool retValue = false;
            // The table part is stripped so both naming forms compare equal:
            // "SHIPMEN.REAL_SERV_ID" and "SHL_REAL_SERV_ID" both become "REAL_SERV_ID". Only the
            // text after the first '.' or the first '_' is kept.
            if (sField.Contains("."))
            {
                sField = sField.Substring(sField.IndexOf('.') + 1);
            }
            else if (sField.Contains("SHL_"))
            {
                sField = sField.Substring(sField.IndexOf('_') + 1);
            }

            if (sField.Equals("REAL_SERV_ID") || sField.Equals("PACKAGING"))
            {
                // The first row of the default-meter list decides where codes come from.
                // GetServicePackaging is used when its IsGPR2_OFFERING_MASTERenabled is set, and
                // GetAllExpressServiceList otherwise. A null or empty table counts as not set, and
                // the table is disposed when the block ends.
                using (var dataTableMeter = this.controller.UtilityAdapter.MeterListByDefaultFlag(true))
                {
                    bool isGPR2Config = dataTableMeter != null && dataTableMeter.Count > 0 && dataTableMeter[0].IsGPR2_OFFERING_MASTERenabled;
                    if (sField.Equals("REAL_SERV_ID"))
                    {
                        // A service code must be exactly two characters long and equal some
                        // ServiceCode in SvcArray; a null service list rejects it.
                        if (sValue.Length.Equals(2))
                        {
                            // To check GPR2ConfigStartDate value
                            var serviceList = isGPR2Config ? this.controller.ApplicationShipEngineAdapter.GetServicePackaging(null, null, ServiceFilter.None, false) : this.controller.ApplicationShipEngineAdapter.GetAllExpressServiceList(true, true, false);
                            if (serviceList != null && serviceList.SvcArray.Find(iter => iter.ServiceCode == sValue) != null)
                            {
                                retValue = true;
                            }
                        }
                    }
                    else
                    {
                        int numSVal;
                        // A packaging code must parse as an integer and be two characters long, so
                        // "4" and "AB" both fail.
                        if (int.TryParse(sValue, out numSVal))
                        {
                            if (sValue.Length.Equals(2))
                            {
                                // With the flag set, only the packaging list of the first service
                                // in SvcArray is searched for a matching PackagingCode.
                                if (isGPR2Config)
                                {
                                    var serviceList = this.controller.ApplicationShipEngineAdapter.GetServicePackaging(null, null, ServiceFilter.None, false);
                                    if (serviceList != null && serviceList.SvcArray?.Count > 0)
                                    {
                                        if (serviceList?.SvcArray[0].PkgingList.Find(iter => iter.PackagingCode == sValue) != null)
                                        {
                                            retValue = true;
                                        }
                                    }
                                }
                                else if (
                                    sValue.Equals("03") || /////// 03 - Tube
                                    sValue.Equals("06") ||
                                    sValue.Equals("01") || /////// 01 - Envelope
                                    sValue.Equals("02") || /////// 02 - Pak
                                    sValue.Equals("15") || /////// 15 - 15 kg / 35 lb
                                    sValue.Equals("04") || /////// 04 - Box
                                    sValue.Equals("25") /////// 25 - 25 kg/ 55 lb
                                    )
                                {
                                    retValue = true;
                                }
                            }
                        }
                    }
                }
            }
            else if (sField.Equals("WEIGHT_TYP"))
            {
                // The matches here and for SHIP_STAT are exact and case-sensitive, so "l" or "p"
                // is rejected.
                retValue = sValue.Equals("L") || sValue.Equals("K");
            }
            else if (sField.Equals("SHIP_STAT"))
            {
                retValue = sValue.Equals("P") || sValue.Equals("C");
            }
            else if (sField.Equals("UNIT_MEAS"))
            {
                // The value is valid when the unit-of-measure list has a row with this CodeID.
                retValue = this.controller.UtilityAdapter.UnitOfMeasureList.FindByCodeID(sValue) != null;
            }
            else
            {
                retValue = true;
            }

            return retValue;
        }

        /// <summary>
        /// Prepares the criteria for all.
        /// </summary>
        /// <param name="criteriaStr">The criteria whole.</param>
        /// <param name="filterStr">The filter string.</param>
        /// <returns></returns>
        private static StringBuilder prepareCriteriaForAll(StringBuilder criteriaStr, StringBuilder filterStr)
        {
            // For example, a filter holding "(F1 = 'A')" plus new terms "F2 LIKE 'B%'" gives "(F1
            // = 'A') AND (F2 LIKE 'B%')". The filter builder is changed in place and returned.
            if (criteriaStr.Length > 0)
            {
                if (filterStr.Length == 0)
                {
                    filterStr.Append(string.Format("({0})", criteriaStr));
                }
                else
                {
                    filterStr.Append(string.Format(" AND ({0})", criteriaStr));
                }
            }

            return filterStr;
        }

        /// <summary>
        /// Validates the init value.
        /// </summary>
        /// <param name="initValue">The init value.</param>
        /// <param name="dataType">Type of the data.</param>
        /// <param name="fldName">Name of the FLD.</param>
        /// <returns></returns>
        private string validateInitValue(string initValue, string dataType, string fldName)
        {
            // The method returns the kept conditions joined with '|'. Splitting on '|' first makes
            // '&' bind tighter, so "A&B|C" is read as the groups "A&B" and "C".
            StringBuilder criteriaStr = new StringBuilder();
            StringBuilder result = new StringBuilder();
            string[] tokenArray = initValue.Split('|');
            foreach (string resultToken in tokenArray)
            {
                // An AND group is kept only if every member passes validateCondition. The first
                // failing member clears what was collected and drops the whole group.
                if (resultToken.Contains("&"))
                {
                    string[] andToken = resultToken.Split('&');
                    if (andToken.Length != 0)
                    {
                        foreach (string resultStr in andToken)
                        {
                            if (this.validateCondition(resultStr, dataType, fldName))
                            {
                                criteriaStr = criteriaStr.Append(resultStr + "&");
                            }
                            else
                            {
                                criteriaStr = new StringBuilder();
                                break;
                            }
                        }

                        // Replace "&" to "|" because for OR concatenation the validation should be invalid when sone conditions are valid & invalid.
                        if (criteriaStr.Length > 0)
                        {
                            // After collection the text ends in '&', as in "A&B&". That last
                            // character becomes '|' so the next group can follow, giving "A&B|".
                            criteriaStr.Replace("&", "|", criteriaStr.Length - 1, 1);
                            result.Append(criteriaStr.ToString());
                            criteriaStr = new StringBuilder();
                        }
                    }
                }
                else if (this.validateCondition(resultToken, dataType, fldName))
                {
                    // A condition without '&' is kept or dropped on its own and is followed by
                    // '|'.
                    result = result.Append(resultToken + "|");
                }
            }

            // The trailing '|' left by the last kept group is removed. If nothing was kept, the
            // empty string is returned and formFilterStr takes its empty-criteria path.
            if (result.Length > 0)
            {
                result.Remove(result.Length - 1, 1);
            }

            return result.ToString();
        }

        /// <summary>
        /// Validates the condition of init value.
        /// </summary>
        /// <param name="value">The value.</param>
        /// <param name="dType">Type of the d.</param>
        /// <param name="fName">Name of the f.</param>
        /// <returns></returns>
        private bool validateCondition(string value, string dType, string fName)
        {
            // These adjacent operator pairs, such as "<>", "**" or "*=", reject the condition
            // outright whatever the data type.
            bool retValue = false;
            if (value.IndexOf("<>") != -1 || value.IndexOf("*!") != -1 ||
                value.IndexOf("*>") != -1 || value.IndexOf("><") != -1 ||
                value.IndexOf("*<") != -1 || value.IndexOf("*=") != -1 ||
                value.IndexOf("**") != -1 || value.IndexOf(">!") != -1 || value.IndexOf("<!") != -1)
            {
                return retValue;
            }

            // Leading operator characters are removed before the type check, so ">=10" is checked
            // as "10" and "ABC*" as "ABC".
            value = removeLogicalOperatorsFromString(value);
            switch (dType)
            {
                case "VARCHAR":
                case "CHAR":
                    // Country-code fields must name a country in the controller's country list;
                    // other character values pass.
                    if (fName.Contains("CNTY_CODE"))
                    {
                        retValue = validateCountry(value);
                    }
                    else
                    {
                        retValue = true;
                    }

                    break;

                case "NUMERIC":
                case "DECIMAL":
                case "BIT":
                case "DATETIME":
                case "SMALLINT":
                    // validateDataType decides for numeric, bit, date-time and small-int types.
                    // CATEGORY.SHIPMEN must also be 2 or 4.
                    retValue = validateDataType(value, dType);
                    if (fName.Equals("CATEGORY.SHIPMEN"))
                    {
                        retValue = retValue && validateReturnType(value);
                    }

                    break;

                // Data types not listed are accepted without any check.
                default:
                    retValue = true;
                    break;
            }

            return retValue;
        }

        /// <summary>
        /// Remove the > < * =
        /// </summary>
        /// <param name="logicalStr">The logical STR.</param>
        /// <returns></returns>
        private static string removeLogicalOperatorsFromString(string logicalStr)
        {
            // The loop walks the original characters while shortening logicalStr from the front,
            // so each stripped character is the one being examined. At the first other character,
            // trailing '*' are trimmed and the walk stops. For example, "<=AB*" becomes "AB",
            // "==5" becomes "5", and "=" becomes empty.
            char[] splStr = logicalStr.ToCharArray();
            foreach (char ch in splStr)
            {
                if (ch.Equals('=') || ch.Equals('*') ||
                   ch.Equals('<') || ch.Equals('>') || ch.Equals('!'))
                {
                    logicalStr = logicalStr.Substring(1);
                }
                else if (logicalStr.EndsWith("*"))
                {
                    logicalStr = logicalStr.TrimEnd('*');
                    break;
                }
                else
                {
                    break; // Break loop on first non logical alphanumberic char.
                }
            }

            return logicalStr;
        }

        /// <summary>
        /// Validates the country.
        /// </summary>
        /// <param name="cntCode">The CNT code.</param>
        /// <returns></returns>
        private bool validateCountry(string cntCode)
        {
            // The code is valid only when a row is found and its CodeID is non-empty.
            PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets.UtilityDataSet.MessageLanguageRow message = this.controller.UtilityAdapter.CountryList.FindByCodeID(cntCode);
            return (message != null && !string.IsNullOrEmpty(message.CodeID));
        }

        /// <summary>
        /// Validates the return type.
        /// </summary>
        /// <param name="returnType">Type of the return.</param>
        /// <returns></returns>
        private bool validateReturnType(string returnType)
        {
            bool retValue = false;
            int returnVal;
            // Only the integers 2 and 4 pass; text such as "4.0" or "X" fails to parse and is
            // rejected.
            if (int.TryParse(returnType, out returnVal))
            {
                if (returnVal.Equals(4) || returnVal.Equals(2))
                {
                    retValue = true;
                }
            }

            return retValue;
        }

        /// <summary>
        /// This function creates criteria of which input data has to be taken for BIT fields
        /// </summary>
        /// <param name="sField">Name of the field.</param>
        /// <param name="sValue">Value of the field.</param>
        /// <param name="sCriteria">The criteria.</param>
        /// <param name="sConcat">The concatenation condition.</param>
        /// <param name="sOperator">The operator between field and value.</param>
        /// <returns></returns>
        private static StringBuilder prepareCriteriaString(string sField, string sValue, StringBuilder sCriteria, StringBuilder sConcat, StringBuilder sOperator)
        {
            // The four flag names are replaced by CASE expressions that yield 1 or 0, so Y/N
            // criteria compare against 1 or 0. RETURN_FLAG and EX_TAG_FLAG test CATEGORY for 2 and
            // 3, and ETD_FLAG and EWO_FLAG test ETD_FLAG for 1 and 2.
            if (sField == "SHIPMEN.RETURN_FLAG")
            {
                sField = "(CASE WHEN DBA.SHIPMEN.CATEGORY = 2 THEN 1 ELSE 0 END)";
            }

            if (sField == "SHIPMEN.EX_TAG_FLAG")
            {
                sField = "(CASE WHEN DBA.SHIPMEN.CATEGORY = 3 THEN 1 ELSE 0 END)";
            }

            if (sField == "SHIPMEN.ETD_FLAG")
            {
                sField = "(CASE WHEN DBA.SHIPMEN.ETD_FLAG = 1 THEN 1 ELSE 0 END)";
            }

            if (sField == "SHIPMEN.EWO_FLAG")
            {
                sField = "(CASE WHEN DBA.SHIPMEN.ETD_FLAG = 2 THEN 1 ELSE 0 END)";
            }

            // Fields in this list are compared with 'Y' or 'N' instead of 1 or 0. The membership
            // test uses sField after any CASE replacement above.
            List<string> shlYNFields = new List<string> { "SHL_LITHIUM_FLAG", "SHL_ELI_PACKED_WITH_EQT_FLAG",
                "SHL_ELI_CONTAINED_IN_EQT_FLAG", "SHL_ELM_PACKED_WITH_EQT_FLAG", "SHL_ELM_CONTAINED_IN_EQT_FLAG", "SHL_PSDU_FLAG" };
            bool? validatedValue = validateBITtypeCriteria(sValue);
            if (validatedValue.HasValue)
            {
                // For example, "SHIPMEN.RETURN_FLAG" with "Y" gives "(CASE WHEN
                // DBA.SHIPMEN.CATEGORY = 2 THEN 1 ELSE 0 END) = 1". "SHL_PSDU_FLAG" with "n" gives
                // "SHL_PSDU_FLAG = 'N'". A value in neither Y nor N form is passed through
                // unquoted.
                sValue = validatedValue.Value ? (shlYNFields.Contains(sField) ? "'Y'" : "1") : (shlYNFields.Contains(sField) ? "'N'" : "0");
            }

            return createCriteriaString(sCriteria, sConcat, sField, sOperator, sValue, false);
        }

        /// <summary>
        /// Validate the criteria for BOOL (BIT) type.
        /// When we pass value = "Y", it will return true. Raise flag accordingly.
        /// </summary>
        /// <param name="sValue">The value to be validated.</param>
        /// <returns></returns>
        private static bool? validateBITtypeCriteria(string sValue)
        {
            // The comparison is case-insensitive. It accepts the plain letter, the "%Y" or "%N"
            // form that a leading '*' produces, and the letter in double quotes. Anything else
            // returns null, so the caller keeps the raw value.
            bool? isChecked = null;
            if (string.Compare(sValue, "Y", true) == 0 ||
                string.Compare(sValue, "%Y", true) == 0 ||
                string.Compare(sValue, "\"Y\"", true) == 0)
            {
                isChecked = true;
            }
            else if (string.Compare(sValue, "N", true) == 0 ||
                string.Compare(sValue, "%N", true) == 0 ||
                string.Compare(sValue, "\"N\"", true) == 0)
            {
                isChecked = false;
            }

            return isChecked;
        }

        /// <summary>
        /// Determines whether the specified STR number is number.
        /// </summary>
        /// <param name="strNumber">Number of the STR.</param>
        /// <returns>
        ///   <c>true</c> if the specified STR number is number; otherwise, <c>false</c>.
        /// </returns>
        private static bool isNumber(string strNumber)
        {
            // All four checks must hold. The text may contain only digits, '.' and '-', may not
            // have two dots or two minus signs, and must match the real or integer pattern as a
            // whole. "-1.5" and ".5" pass; "1.2.3", "1-2-3", "12a" and the empty string fail. The
            // regexes are built again on every call.
            Regex objNotNumberPattern = new Regex("[^0-9.-]");
            Regex objTwoDotPattern = new Regex("[0-9]*[.][0-9]*[.][0-9]*");
            Regex objTwoMinusPattern = new Regex("[0-9]*[-][0-9]*[-][0-9]*");
            string strValidRealPattern = "^([-]|[.]|[-.]|[0-9])[0-9]*[.]*[0-9]+$";
            string strValidIntegerPattern = "^([-]|[0-9])[0-9]*$";
            Regex objNumberPattern = new Regex("(" + strValidRealPattern + ")|(" + strValidIntegerPattern + ")");
            return (!objNotNumberPattern.IsMatch(strNumber) && !objTwoDotPattern.IsMatch(strNumber) && !objTwoMinusPattern.IsMatch(strNumber) && objNumberPattern.IsMatch(strNumber));
        }

        /// <summary>
        /// This function converts FLD_NAME to TableName.FLD_NAME representation.
        /// </summary>
        /// <param name="fldname">The name of the field.</param>
        /// <returns></returns>
        private static string tableNameFieldName(string fldname)
        {
            // The two dot-separated parts are swapped, so "SHIP_DATE.SHIPMEN" becomes
            // "SHIPMEN.SHIP_DATE". A name without a dot makes splitStr[1] throw
            // IndexOutOfRangeException, and any part after a second dot is dropped.
            string[] splitStr = fldname.Split('.');
            return string.Format("{0}.{1}", splitStr[1], splitStr[0]);
        }

        /// <summary>
        /// To form sort order string.
        /// </summary>
        /// <param name="reportName">Name of the report.</param>
        /// <param name="userId">The user identifier.</param>
        /// <returns></returns>
        private string formSortOrder(string reportName, string userId)
        {
            // Rows are used in the order the adapter returns them. A positive FLD_ORDER sorts
            // ascending, and zero or a negative value adds DESC. For example, SHL_SHIP_DATE with 1
            // and SHL_TOT_WEIGHT with -1 give "SHL_SHIP_DATE, SHL_TOT_WEIGHT DESC", and no rows
            // give an empty string.
            using (var dataTableSortOrder = this.controller.ReportAdapter.ReportDetListSortOrder(reportName, userId))
            {
                StringBuilder sortOrderStr = new StringBuilder();
                foreach (var sortRow in dataTableSortOrder)
                {
                    // The separator goes before every item except the first, so the list never
                    // ends in a comma.
                    if (sortOrderStr.Length > 0)
                    {
                        sortOrderStr.Append(", ");
                    }

                    if (sortRow.FLD_ORDER > 0)
                    {
                        sortOrderStr.Append(sortRow.DESCRIP_LABEL);
                    }
                    else
                    {
                        sortOrderStr.AppendFormat("{0} DESC", sortRow.DESCRIP_LABEL);
                    }
                }

                return sortOrderStr.ToString();
            }
        }

        /// <summary>
        /// Form Sort order for shipment and shipmet histroy . The sort order for Sure Post report filed formsortorder.
        /// </summary>
        /// <param name="reportName">Name of the report.</param>
        /// <param name="userId">The user identifier.</param>
        /// <returns></returns>
        private string formSHSortOrder(string reportName, string userId)
        {
            // The output has the same form as formSortOrder, but only labels that checkFields
            // allows for the row's REPNAME are included. The comma is added only for kept rows, so
            // dropped labels leave no empty slots.
            using (var dataTableSortOrder = this.controller.ReportAdapter.ReportDetListSortOrder(reportName, userId))
            {
                StringBuilder sortOrderStr = new StringBuilder();
                foreach (var sortRow in dataTableSortOrder)
                {
                    if (checkFields(sortRow.REPNAME, sortRow.DESCRIP_LABEL))
                    {
                        if (sortOrderStr.Length > 0)
                        {
                            sortOrderStr.Append(", ");
                        }

                        if (sortRow.FLD_ORDER > 0)
                        {
                            sortOrderStr.Append(sortRow.DESCRIP_LABEL);
                        }
                        else
                        {
                            sortOrderStr.AppendFormat("{0} DESC", sortRow.DESCRIP_LABEL);
                        }
                    }
                }

                return sortOrderStr.ToString();
            }
        }

        /// <summary>
        /// To check shipment and shipment histroy fields.
        /// </summary>
        /// <param name="report_name">The report_name.</param>
        /// <param name="descrip_label">The descrip_label.</param>
        /// <returns></returns>
        private static bool checkFields(string report_name, string descrip_label)
        {
            // Only "SHIPMENT" and "SHIPMENT HISTORY" have allowed lists, matched exactly and
            // case-sensitively. Any other report name rejects every label, so formSHSortOrder
            // returns an empty string.
            switch (report_name)
            {
                case "SHIPMENT":
                    return checkFieldsShipment(descrip_label);
                case "SHIPMENT HISTORY":
                    return checkFieldsShipmentHistory(descrip_label);
                default:
                    return false;
            }
        }

        /// <summary>
        /// To check shipment fields.
        /// </summary>
        /// <param name="descrip_label">The descrip_label.</param>
        /// <returns></returns>
        private static bool checkFieldsShipment(string descrip_label)
        {
            // This is the exact list of labels that may sort the SHIPMENT report; a label not
            // listed is left out of the sort.
            switch (descrip_label)
            {
                case "SHIPMEN_ID":
                    return true;
                case "SHL_SHIP_REF":
                    return true;
                case "SHL_MASTER_NBR":
                    return true;
                case "RCL_REC_ID_NR":
                    return true;
                case "SHL_SHIP_DATE":
                    return true;
                case "SHL_SHIP_STAT":
                    return true;
                case "SHL_TOT_WEIGHT":
                    return true;
                case "DESCRIP":
                    return true;
                case "RCL_COMP_NAME":
                    return true;
                case "RCL_CNTY_CODE":
                    return true;
                case "SHL_RATE_SURCHARGE":
                    return true;
                case "SHL_RATE_BASE":
                    return true;
                case "SHL_RATE_DISCOUNT":
                    return true;
                case "SHL_RATE_QUOTE":
                    return true;
                case "SHL_RATE_CUR":
                    return true;
                case "SEQ_NBR":
                    return true;
                case "SHL_REAL_SERV_ID":
                    return true;
                case "SHL_WEIGHT_TYP":
                    return true;
                case "SHL_PACKAGING":
                    return true;
                case "RCL_CITY":
                    return true;
                case "RCL_CONT_NAME":
                    return true;
                case "SNL_SEND_ID_NR":
                    return true;
                case "SHL_TOT_PACKS":
                    return true;
                case "RCL_USERID":
                    return true;
                default:
                    return false;
            }
        }

        /// <summary>
        /// To check shipment history fields.
        /// </summary>
        /// <param name="descrip_label">The descrip_label.</param>
        /// <returns></returns>
        private static bool checkFieldsShipmentHistory(string descrip_label)
        {
            // This SHIPMENT HISTORY list is narrower; for example, SHL_RATE_QUOTE and SEQ_NBR are
            // accepted for SHIPMENT but rejected here.
            switch (descrip_label)
            {
                case "SHL_MASTER_NBR":
                    return true;
                case "SHL_SHIP_DATE":
                    return true;
                case "SHL_SHIP_STAT":
                    return true;
                case "SHL_TOT_WEIGHT":
                    return true;
                case "DESCRIP":
                    return true;
                case "RCL_COMP_NAME":
                    return true;
                case "RCL_CNTY_CODE":
                    return true;
                case "SHL_WEIGHT_TYP":
                    return true;
                case "SHL_TOT_PACKS":
                    return true;
                case "SHIPMEN_ID":
                    return true;
                default:
                    return false;
            }
        }

        /// <summary>
        /// Forms the sort STR.
        /// </summary>
        /// <param name="reportName">Name of the report.</param>
        /// <param name="userId">The user identifier.</param>
        /// <returns>Sort order string.</returns>
        private string formSortStr(string reportName, string userId)
        {
            // The ordering rules are the same as formSortOrder, but columns come from FLD_NAME
            // swapped to TABLE.FIELD form. So every sort row's FLD_NAME must contain a dot.
            using (var dataTableSortOrder = this.controller.ReportAdapter.ReportDetListSortOrder(reportName, userId))
            {
                StringBuilder sortOrderStr = new StringBuilder();
                foreach (var sortRow in dataTableSortOrder)
                {
                    if (sortOrderStr.Length > 0)
                    {
                        sortOrderStr.Append(", ");
                    }

                    if (sortRow.FLD_ORDER > 0)
                    {
                        sortOrderStr.Append(tableNameFieldName(sortRow.FLD_NAME));
                    }
                    else
                    {
                        sortOrderStr.Append(string.Format("{0} DESC", tableNameFieldName(sortRow.FLD_NAME)));
                    }
                }

                return sortOrderStr.ToString();
            }
        }
    }
}
