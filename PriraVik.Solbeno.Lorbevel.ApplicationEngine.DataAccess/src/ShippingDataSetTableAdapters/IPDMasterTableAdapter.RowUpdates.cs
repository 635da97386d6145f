/*
 * Copies one IPDMaster row into the long positional argument list of UpdateQuery and returns
 * UpdateQuery's int result. Before the call it rounds the customs value and total weight, and it
 * swaps null columns for fixed defaults: 0, Guid.Empty, null, string.Empty or DateTime.MaxValue,
 * depending on the column. Two CountFixedReferences overloads take a recipient row or a sender
 * row, pick out its key, and hand it to a count query, returning that query's nullable count
 * unchanged.
 */
using System;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Data.Common;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets.ShippingDataSetTableAdapters;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.Interface;
namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets.ShippingDataSetTableAdapters {
    /// <summary>
    ///Represents the connection and commands used to retrieve and save data.
    ///</summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.ComponentModel.DataObjectAttribute(true)]
    [global::System.ComponentModel.DesignerAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterDesigner, Microsoft.VSDesigner" +
        ", Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    public partial class IPDMasterTableAdapter : global::System.ComponentModel.Component, IDataComponent, IPriraVikTableAdapter<ShippingDataSet.IPDMasterDataTable, ShippingDataSet.IPDMasterRow>, IPriraVikKeyTableAdapter<ShippingDataSet.IPDMasterDataTable, ShippingDataSet.IPDMasterRow> {
        public int UpdateRow(ShippingDataSet.IPDMasterRow rowToUpdate) {
            // A null customs value becomes 0; otherwise it is rounded to two decimals with halves
            // away from zero, so 12.345 becomes 12.35 and -12.345 becomes -12.35.
            decimal cust_val = (rowToUpdate.IsCUST_VALNull()) ? 0 : decimal.Round(rowToUpdate.CUST_VAL, 2, MidpointRounding.AwayFromZero);
            // Null and zero weights both become 0. Any other weight gets 0.04 added and is then
            // rounded to one decimal, halves away from zero. For positive weights this pushes up
            // any amount of 0.01 or more past a tenth: 2.31 becomes 2.35 and then 2.4, 2.30
            // becomes 2.34 and then 2.3, and 2.301 becomes 2.341 and then 2.3.
            decimal weight = (rowToUpdate.IsTOT_WEIGHTNull() || rowToUpdate.TOT_WEIGHT == 0.0M) ? 0 : decimal.Round(rowToUpdate.TOT_WEIGHT + 0.04M, 1, MidpointRounding.AwayFromZero);
            // The arguments are positional, so their order must match UpdateQuery's parameter list
            // exactly; inserting or moving a column here without matching it there shifts every
            // later value. Columns read without an Is...Null check (MAWB_NBR, SENDER_ID, IOR_ID,
            // CUR, SHIP_DATE, the flags, PICK, SHIP_STAT, MAWB_ID, LAST_MODIF) must hold values in
            // the row. Defaults differ by column: text mostly becomes null, but COMMOD_PURPOSE,
            // the REAL_SERV_ID_DES/ABB pair and PACK_DES become string.Empty. A null DEL_DATE
            // becomes DateTime.MaxValue.
            return this.UpdateQuery(
                rowToUpdate.MAWB_NBR,
                rowToUpdate.SENDER_ID,
                rowToUpdate.IOR_ID,
                rowToUpdate.IsALT_RETURN_IDNull() ? Guid.Empty : rowToUpdate.ALT_RETURN_ID,
                rowToUpdate.IsCARRIAGENull() ? 0 : rowToUpdate.CARRIAGE,
                cust_val,
                rowToUpdate.CUR,
                rowToUpdate.SHIP_DATE,
                rowToUpdate.IsSHIP_REFNull() ? null : rowToUpdate.SHIP_REF,
                rowToUpdate.IsDEPT_NOTENull() ? null : rowToUpdate.DEPT_NOTE,
                rowToUpdate.IsDESCRIPNull() ? null : rowToUpdate.DESCRIP,
                rowToUpdate.IsDESCRIP1Null() ? null : rowToUpdate.DESCRIP1,
                rowToUpdate.IsDESCRIP2Null() ? null : rowToUpdate.DESCRIP2,
                rowToUpdate.IsDESCRIP3Null() ? null : rowToUpdate.DESCRIP3,
                rowToUpdate.IsDESCRIP4Null() ? null : rowToUpdate.DESCRIP4,
                rowToUpdate.IsTRANS_PAYNull() ? null : rowToUpdate.TRANS_PAY,
                rowToUpdate.IsTRANS_ACCTNull() ? null : rowToUpdate.TRANS_ACCT,
                rowToUpdate.IsDT_PAYNull() ? null : rowToUpdate.DT_PAY,
                rowToUpdate.IsDT_ACCTNull() ? null : rowToUpdate.DT_ACCT,
                rowToUpdate.IsREAL_SERV_IDNull() ? null : rowToUpdate.REAL_SERV_ID,
                rowToUpdate.IsBOOKING_NBRNull() ? null : rowToUpdate.BOOKING_NBR,
                rowToUpdate.CCI_FLAG,
                rowToUpdate.IsTOT_PACKSNull() ? null : rowToUpdate.TOT_PACKS,
                weight,
                rowToUpdate.IsWEIGHT_TYPNull() ? null : rowToUpdate.WEIGHT_TYP,
                rowToUpdate.IsHEIGHTNull() ? null : rowToUpdate.HEIGHT,
                rowToUpdate.IsWIDTHNull() ? null : rowToUpdate.WIDTH,
                rowToUpdate.IsLENGTHNull() ? null : rowToUpdate.LENGTH,
                rowToUpdate.IsDIM_WEIGHTNull() ? 0 : rowToUpdate.DIM_WEIGHT,
                rowToUpdate.IsURSA_PREFNull() ? null : rowToUpdate.URSA_PREF,
                rowToUpdate.IsURSA_SUFFNull() ? null : rowToUpdate.URSA_SUFF,
                rowToUpdate.SPOC_FLAG,
                rowToUpdate.IsFORM_IDNull() ? null : rowToUpdate.FORM_ID,
                rowToUpdate.IsPACKAGINGNull() ? null : rowToUpdate.PACKAGING,
                rowToUpdate.IsDT_CREDNull() ? null : rowToUpdate.DT_CRED,
                rowToUpdate.PICK,
                rowToUpdate.SHIP_STAT,
                rowToUpdate.IsUNIT_MEASNull() ? null : rowToUpdate.UNIT_MEAS,
                rowToUpdate.IsDG_TYPENull() ? null : rowToUpdate.DG_TYPE,
                rowToUpdate.IsLOC_NAMENull() ? null : rowToUpdate.LOC_NAME,
                rowToUpdate.IsTRANS_IDNull() ? null : rowToUpdate.TRANS_ID,
                rowToUpdate.IsGROUPNRNull() ? 0 : rowToUpdate.GROUPNR,
                rowToUpdate.IsUSERIDNull() ? null : rowToUpdate.USERID,
                rowToUpdate.IsVISIBILITYNull() ? null : rowToUpdate.VISIBILITY,
                rowToUpdate.IsDEL_DATENull() ? DateTime.MaxValue : rowToUpdate.DEL_DATE,
                rowToUpdate.IsASTRANull() ? null : rowToUpdate.ASTRA,
                rowToUpdate.IsOPENSHIPINDEXNull() ? null : rowToUpdate.OPENSHIPINDEX,
                rowToUpdate.IsEXPECTED_PACKSNull() ? null : rowToUpdate.EXPECTED_PACKS,
                rowToUpdate.IsSIGNATURE_TYPENull() ? 0 : rowToUpdate.SIGNATURE_TYPE,
                rowToUpdate.HISTORY_FLAG,
                rowToUpdate.ICE_FLAG,
                rowToUpdate.NFC_FLAG,
                rowToUpdate.PAPLUS_FLAG,
                rowToUpdate.PA_FLAG,
                rowToUpdate.PrintCDRpt_FLAG,
                rowToUpdate.IsCOMMOD_PURPOSENull() ? string.Empty : rowToUpdate.COMMOD_PURPOSE,
                rowToUpdate.IsREAL_SERV_ID_DESNull() ? string.Empty : rowToUpdate.REAL_SERV_ID_DES,
                rowToUpdate.IsREAL_SERV_ID_ABBNull() ? string.Empty : rowToUpdate.REAL_SERV_ID_ABB,
                rowToUpdate.FREIGHT_FLAG,
                rowToUpdate.DISTRIBUTION_FLAG,
                rowToUpdate.IsPACK_DESNull() ? string.Empty : rowToUpdate.PACK_DES,
                rowToUpdate.MAWB_ID,
                rowToUpdate.LAST_MODIF);
        }
        /// <summary>
        /// Passes the recipient row's RECIPIENT_ID together with ship_stat to
        /// CountByIPDRecipientIDNOTStatus, and returns that query's nullable count as is.
        /// </summary>
        public int? CountFixedReferences(ShippingDataSet.IPDRecipientRow row, string ship_stat) {
            return this.CountByIPDRecipientIDNOTStatus(row.RECIPIENT_ID, ship_stat);
        }
        /// <summary>
        /// This sender overload accepts ship_stat but does not pass it on; the count comes from
        /// SENDER_ID alone through CountBySender, so callers get the same result for every status
        /// value.
        /// </summary>
        public int? CountFixedReferences(ShippingDataSet.SenderRow row, string ship_stat) {
            return this.CountBySender(row.SENDER_ID);
        }
    }
}
