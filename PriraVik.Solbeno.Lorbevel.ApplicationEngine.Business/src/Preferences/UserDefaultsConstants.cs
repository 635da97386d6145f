namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business.Preferences
{
    /// <summary>
    /// The preference names (USERDEFAULTS.PREF_NAME, ENTITYDEFAULTS.DEF_NAME) that the facade reads.
    /// </summary>
    public static class UserDefaultsConstants
    {
        public const string CARRIAGE_IPD = "CARRIAGE_IPD";
        public const string CHAR_DESC_IPD = "CHAR_DESC_IPD";
        public const string CHAR_FLAG_IPD = "CHAR_FLAG_IPD";
        public const string CI_INFO_IPD = "CI_INFO_IPD";
        public const string CLOSE_TIME = "CLOSE_TIME";
        public const string COMPANY_ID = "COMPANY_ID";
        public const string CONSOL_FLAG_IPD = "CONSOL_FLAG_IPD";
        public const string CURRENCY_IPD = "CURRENCY_IPD";
        public const string CUST_VAL_IPD = "CUST_VAL_IPD";
        public const string DEPT_NOTE_IPD = "DEPT_NOTE_IPD";
        public const string DESC1_IPD = "DESC1_IPD";
        public const string DESC2_IPD = "DESC2_IPD";
        public const string DESC3_IPD = "DESC3_IPD";
        public const string DESC4_IPD = "DESC4_IPD";
        public const string DOMESTIC = "DOMESTIC";
        public const string DT_ACCT_IPD = "DT_ACCT_IPD";
        public const string DT_ACCT_MODIFY = "DT_ACCT_MODIFY";
        public const string DT_PAT_IPD = "DT_PAY_IPD";
        public const string DT_PAY_MODIFY = "DT_PAY_MODIFY";
        public const string PACK_HEIGHT = "PACK_HEIGHT";
        public const string PACK_HEIGHT_CARRY = "PACK_HEIGHT_CARRY";
        public const string PACK_LENGTH = "PACK_LENGTH";
        public const string PACK_LENGTH_CARRY = "PACK_LENGTH_CARRY";
        public const string PACK_WEIGHT = "PACK_WEIGHT";
        public const string PACK_WEIGHT_CARRY = "PACK_WEIGHT_CARRY";
        public const string PACK_WIDTH = "PACK_WIDTH";
        public const string PACK_WIDTH_CARRY = "PACK_WIDTH_CARRY";
        public const string PROFORMA_FLAG_IPD = "PROFORMA_FLAG_IPD";
        public const string RECIPGRP = "RECIPGRP";
        public const string RECIPIENT_COMP_ID_IPD = "RECIPIENT_COMP_ID_IPD";
        public const string REMARK = "REMARK";
        public const string RETURN_COMP_ID_IPD = "RETURN_COMP_ID_IPD";
        public const string SENDER_COMP_ID_IPD = "SENDER_COMP_ID_IPD";
        public const string SERVICE_IPD = "SERVICE_IPD";
        public const string SHIPMENT_VISIBILITY_IPD = "SHIPMENT_VISIBILITY_IPD";
        public const string SHIP_REF_IPD = "SHIP_REF_IPD";
        public const string TRANS_ACCT_IPD = "TRANS_ACCT_IPD";
        public const string TRANS_ACCT_MODIFY = "TRANS_ACCT_MODIFY";
        public const string TRANS_PAY_IPD = "TRANS_PAY_IPD";
        public const string TRANS_PAY_MODIFY = "TRANS_PAY_MODIFY";
        public const string USER_NAME = "USER_NAME";
        public const string VISIBILITY = "VISIBILITY";
        public const string WEIGHT_TYPE_IPD = "WEIGHT_TYPE_IPD";
    }
}
