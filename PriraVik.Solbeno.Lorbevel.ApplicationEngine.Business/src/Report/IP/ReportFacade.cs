/*
 * Serves report definitions and report data to service callers: every public method wraps one or a
 * few table adapter calls in FacadeTryCatch and returns typed ReportDataSet tables, counts or
 * nothing. Adapters for report metadata and ETDDOC come from CreateTableAdapter and get
 * SetTransaction each time they are reused. The remaining adapters are plain new instances,
 * rebuilt only when their connection is reported closed. Maintenance methods edit metadata rows in
 * a fixed order (headers, footers, field rows, then the report row) or move reports to another
 * base table inside a StartTransaction scope. SenderFacade and RecipientFacade share this facade's
 * DBTransactionContext and decide whether a shipment is domestic when courier rows are counted.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.ServiceModel;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Shared;
using PriraVik.Solbeno.Lorbevel.ServiceInterfaces.Report.IP;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets.ReportDataSetTableAdapters;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets.ShippingDataSetTableAdapters;
using ShipmentTableAdapter = PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets.ReportDataSetTableAdapters.ShipmentTableAdapter;
using static PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets.ReportDataSet;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business.Address;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business.DBTransaction;
using DBTransactionContext = PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business.DBTransaction.DBTransactionContext;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.CommonLogic;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business.Report.IP
{
    /// <summary>
    /// With InstanceContextMode.Single, one ReportFacade instance handles every service call. All
    /// the cached adapter and facade fields below are therefore shared by all calls and last as
    /// long as the service host.
    /// </summary>
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single)]
    public class ReportFacade : BusinessComponent, IReport
    {
        /// <summary>
        /// Backing field for senderFacade. It is built from DBTransactionContext on first access
        /// and then reused, and unlike the table adapters it is never rebuilt for a closed
        /// connection.
        /// </summary>
        private SenderFacade _senderFacade;
        private SenderFacade senderFacade
        {
            get
            {
                if (_senderFacade == null)
                    _senderFacade = new SenderFacade(DBTransactionContext);

                return _senderFacade;
            }
        }

        /// <summary>
        /// Same lazy pattern as senderFacade. Both facades are used only by CountCourierReport, to
        /// look up a country value for each shipment row.
        /// </summary>
        private RecipientFacade _recipientFacade;
        private RecipientFacade recipientFacade
        {
            get
            {
                if (_recipientFacade == null)
                    _recipientFacade = new RecipientFacade(DBTransactionContext);

                return _recipientFacade;
            }
        }

        /// <summary>
        /// Cached adapter for the Report table. When no adapter exists or IsConnectionClosed
        /// reports its Connection closed, CreateTableAdapter supplies a new one. Otherwise
        /// SetTransaction is called on the cached one at every access, so each use of this
        /// property, including those inside UpdateReportBaseTable's transaction, passes through
        /// that step first.
        /// </summary>
        private ReportTableAdapter _reportTableAdapter;
        private ReportTableAdapter ReportTableAdapter
        {
            get
            {
                if (_reportTableAdapter == null || IsConnectionClosed(_reportTableAdapter.Connection))
                    _reportTableAdapter = CreateTableAdapter<ReportTableAdapter>();
                else
                    SetTransaction<ReportTableAdapter>(_reportTableAdapter);
                return _reportTableAdapter;
            }
        }
        /// <summary>
        /// Same create-or-SetTransaction pattern as ReportTableAdapter. ReportDelete uses this
        /// adapter first, before any other row of the report is removed.
        /// </summary>
        private RepHeaderTableAdapter _repHeaderTableAdapter;
        private RepHeaderTableAdapter RepHeaderTableAdapter
        {
            get
            {
                if (_repHeaderTableAdapter == null || IsConnectionClosed(_repHeaderTableAdapter.Connection))
                    _repHeaderTableAdapter = CreateTableAdapter<RepHeaderTableAdapter>();
                else
                    SetTransaction<RepHeaderTableAdapter>(_repHeaderTableAdapter);
                return _repHeaderTableAdapter;
            }
        }

        /// <summary>
        /// Same create-or-SetTransaction pattern as ReportTableAdapter. ReportDelete uses it right
        /// after the header rows are removed.
        /// </summary>
        private RepFooterTableAdapter _repFooterTableAdapter;
        private RepFooterTableAdapter RepFooterTableAdapter
        {
            get
            {
                if (_repFooterTableAdapter == null || IsConnectionClosed(_repFooterTableAdapter.Connection))
                    _repFooterTableAdapter = CreateTableAdapter<RepFooterTableAdapter>();
                else
                    SetTransaction<RepFooterTableAdapter>(_repFooterTableAdapter);
                return _repFooterTableAdapter;
            }
        }

        /// <summary>
        /// ReportDet adapter, built and refreshed like ReportTableAdapter. Most maintenance methods
        /// write through it: row deletes, UpdateQuery, UpdateFieldHeader, DisableHalEpic4Fields and
        /// DisableHSCodeSearchFields.
        /// </summary>
        private ReportDetTableAdapter _reportDetTableAdapter;
        private ReportDetTableAdapter ReportDetTableAdapter
        {
            get
            {
                if (_reportDetTableAdapter == null || IsConnectionClosed(_reportDetTableAdapter.Connection))
                    _reportDetTableAdapter = CreateTableAdapter<ReportDetTableAdapter>();
                else
                    SetTransaction<ReportDetTableAdapter>(_reportDetTableAdapter);
                return _reportDetTableAdapter;
            }
        }
        /// <summary>
        /// Unlike the adapters above, RepField is built with a plain constructor and the cached
        /// instance is returned without SetTransaction. A new instance replaces it only when the
        /// field is null or its Connection is reported closed. Most adapters that follow use this
        /// same plain pattern.
        /// </summary>
        private RepFieldTableAdapter _repFieldTableAdapter;
        private RepFieldTableAdapter RepFieldTableAdapter
        {
            get
            {
                if (_repFieldTableAdapter == null || IsConnectionClosed(_repFieldTableAdapter.Connection))
                    _repFieldTableAdapter = new RepFieldTableAdapter();

                return _repFieldTableAdapter;
            }
        }

        /// <summary>
        /// Plain-constructed RepTab adapter. It serves only the two RepTab list methods.
        /// </summary>
        private RepTabTableAdapter _repTabTableAdapter;
        private RepTabTableAdapter RepTabTableAdapter
        {
            get
            {
                if (_repTabTableAdapter == null || IsConnectionClosed(_repTabTableAdapter.Connection))
                    _repTabTableAdapter = new RepTabTableAdapter();

                return _repTabTableAdapter;
            }
        }

        /// <summary>
        /// One adapter serves both the single-AWB lookup ShipVisaMainDetailByAWB and the filtered
        /// GetShipVISAMainDataTable.
        /// </summary>
        private ShipVisaMainTableAdapter _shipVisaMainTableAdapter;
        private ShipVisaMainTableAdapter ShipVisaMainTableAdapter
        {
            get
            {
                if (_shipVisaMainTableAdapter == null || IsConnectionClosed(_shipVisaMainTableAdapter.Connection))
                    _shipVisaMainTableAdapter = new ShipVisaMainTableAdapter();

                return _shipVisaMainTableAdapter;
            }
        }

        /// <summary>
        /// Serves both ShipVisaPackComList and GetShipVISAPackComDataTable, neither of which takes
        /// a filter.
        /// </summary>
        private ShipVisaPackComTableAdapter _shipVisaPackComTableAdapter;
        private ShipVisaPackComTableAdapter ShipVisaPackComTableAdapter
        {
            get
            {
                if (_shipVisaPackComTableAdapter == null || IsConnectionClosed(_shipVisaPackComTableAdapter.Connection))
                    _shipVisaPackComTableAdapter = new ShipVisaPackComTableAdapter();

                return _shipVisaPackComTableAdapter;
            }
        }

        /// <summary>
        /// Serves only ShipVisaPackList.
        /// </summary>
        private ShipVisaPackTableAdapter _shipVisaPackTableAdapter;
        private ShipVisaPackTableAdapter ShipVisaPackTableAdapter
        {
            get
            {
                if (_shipVisaPackTableAdapter == null || IsConnectionClosed(_shipVisaPackTableAdapter.Connection))
                    _shipVisaPackTableAdapter = new ShipVisaPackTableAdapter();

                return _shipVisaPackTableAdapter;
            }
        }

        /// <summary>
        /// SetGpr3Epic4HalFields and SetHSCodeSearchFields write through this adapter, and the two
        /// RepFieldResourceID list methods read through it.
        /// </summary>
        private RepFieldResourceIDTableAdapter _repFieldResourceIDTableAdapter;
        private RepFieldResourceIDTableAdapter RepFieldResourceIDTableAdapter
        {
            get
            {
                if (_repFieldResourceIDTableAdapter == null || IsConnectionClosed(_repFieldResourceIDTableAdapter.Connection))
                    _repFieldResourceIDTableAdapter = new RepFieldResourceIDTableAdapter();

                return _repFieldResourceIDTableAdapter;
            }
        }

        /// <summary>
        /// Read only by GetADBrokersDataTable, through CallAdapter with criteria and sort strings.
        /// </summary>
        private ADBrokersTableAdapter _adBrokersTableAdapter;
        private ADBrokersTableAdapter ADBrokersTableAdapter
        {
            get
            {
                if (_adBrokersTableAdapter == null || IsConnectionClosed(_adBrokersTableAdapter.Connection))
                    _adBrokersTableAdapter = new ADBrokersTableAdapter();
                return _adBrokersTableAdapter;
            }
        }

        /// <summary>
        /// Serves both the plain CountCommodities query and the filtered GetCommodityDataTable.
        /// </summary>
        private CommodityTableAdapter _commodityAdapter;
        private CommodityTableAdapter CommodityAdapter
        {
            get
            {
                if (_commodityAdapter == null || IsConnectionClosed(_commodityAdapter.Connection))
                    _commodityAdapter = new CommodityTableAdapter();
                return _commodityAdapter;
            }
        }

        /// <summary>
        /// ShipmentTableAdapter resolves through the using alias to the type in
        /// ReportDataSetTableAdapters. Its rows end up in a new ReportDataSet built by
        /// GetShipmentDataTable.
        /// </summary>
        private ShipmentTableAdapter _shipmentAdapter;
        private ShipmentTableAdapter ShipmentAdapter
        {
            get
            {
                if (_shipmentAdapter == null || IsConnectionClosed(_shipmentAdapter.Connection))
                    _shipmentAdapter = new ShipmentTableAdapter();
                return _shipmentAdapter;
            }
        }

        /// <summary>
        /// Serves GetShipHistDataTable, which passes the same filters as the shipment query except
        /// isShipRpt.
        /// </summary>
        private SDShipHistTableAdapter _sdShipHistAdapter;
        private SDShipHistTableAdapter SDShipHistAdapter
        {
            get
            {
                if (_sdShipHistAdapter == null || IsConnectionClosed(_sdShipHistAdapter.Connection))
                    _sdShipHistAdapter = new SDShipHistTableAdapter();
                return _sdShipHistAdapter;
            }
        }

        /// <summary>
        /// Source of the rows that CountCourierReport filters and counts.
        /// </summary>
        private SHIPMENTableAdapter _sHIPMENTAdapter;
        private SHIPMENTableAdapter SHIPMENTAdapter
        {
            get
            {
                if (_sHIPMENTAdapter == null || IsConnectionClosed(_sHIPMENTAdapter.Connection))
                    _sHIPMENTAdapter = new SHIPMENTableAdapter();
                return _sHIPMENTAdapter;
            }
        }

        /// <summary>
        /// Besides the filtered POD table, this adapter answers GetTotalIceWeight for a single
        /// shipment ID.
        /// </summary>
        private ShipPODTableAdapter _shipPODAdapter; 
        private ShipPODTableAdapter ShipPODAdapter
        {
            get
            {
                if (_shipPODAdapter == null || IsConnectionClosed(_shipPODAdapter.Connection))
                    _shipPODAdapter = new ShipPODTableAdapter();
                return _shipPODAdapter;
            }
        }

        /// <summary>
        /// Serves GetShipCourierDataTable, whose filters include a todayDate string.
        /// </summary>
        private ShipCourierTableAdapter _shipCourierAdapter;
        private ShipCourierTableAdapter ShipCourierAdapter
        {
            get
            {
                if (_shipCourierAdapter == null || IsConnectionClosed(_shipCourierAdapter.Connection))
                    _shipCourierAdapter = new ShipCourierTableAdapter();
                return _shipCourierAdapter;
            }
        }

        /// <summary>
        /// Serves the unfiltered surcharge table only.
        /// </summary>
        private ShipSurchargesTableAdapter _shipSurchargesAdapter;
        private ShipSurchargesTableAdapter ShipSurchargesAdapter
        {
            get
            {
                if (_shipSurchargesAdapter == null || IsConnectionClosed(_shipSurchargesAdapter.Connection))
                    _shipSurchargesAdapter = new ShipSurchargesTableAdapter();
                return _shipSurchargesAdapter;
            }
        }

        /// <summary>
        /// Read for the table itself and, through GetIndiaShipSummaryDataTable, by
        /// CountIndiaShipSummaryReport.
        /// </summary>
        private IndiaShipSummaryTableAdapter _indiaShipSummaryAdapter;
        private IndiaShipSummaryTableAdapter IndiaShipSummaryAdapter
        {
            get
            {
                if (_indiaShipSummaryAdapter == null || IsConnectionClosed(_indiaShipSummaryAdapter.Connection))
                    _indiaShipSummaryAdapter = new IndiaShipSummaryTableAdapter();
                return _indiaShipSummaryAdapter;
            }
        }


        /// <summary>
        /// Looked up by AWB only, without going through CallAdapter.
        /// </summary>
        private ADRShippersDeclarationDGTableAdapter _adrShippersDeclarationDGAdapter;
        private ADRShippersDeclarationDGTableAdapter ADRShippersDeclarationDGAdapter
        {
            get
            {
                if (_adrShippersDeclarationDGAdapter == null || IsConnectionClosed(_adrShippersDeclarationDGAdapter.Connection))
                    _adrShippersDeclarationDGAdapter = new ADRShippersDeclarationDGTableAdapter();
                return _adrShippersDeclarationDGAdapter;
            }
        }

        /// <summary>
        /// Looked up by AWB through CallAdapter, unlike the declaration adapter above.
        /// </summary>
        private ADRShippersDGCOMTableAdapter _adrShippersDGCOMAdapter;
        private ADRShippersDGCOMTableAdapter ADRShippersDGCOMAdapter
        {
            get
            {
                if (_adrShippersDGCOMAdapter == null || IsConnectionClosed(_adrShippersDGCOMAdapter.Connection))
                    _adrShippersDGCOMAdapter = new ADRShippersDGCOMTableAdapter();
                return _adrShippersDGCOMAdapter;
            }
        }

        /// <summary>
        /// Read for the manifest table and, through GetDetailedDeliveryManifestDataTable, by
        /// CountDetailedDeliveryManifestReport.
        /// </summary>
        private DetailedDeliveryManifestTableAdapter _detailedDeliveryManifestAdapter;
        private DetailedDeliveryManifestTableAdapter DetailedDeliveryManifestAdapter
        {
            get
            {
                if (_detailedDeliveryManifestAdapter == null || IsConnectionClosed(_detailedDeliveryManifestAdapter.Connection))
                    _detailedDeliveryManifestAdapter = new DetailedDeliveryManifestTableAdapter();
                return _detailedDeliveryManifestAdapter;
            }
        }
        /// <summary>
        /// Its rows are merged into a new ReportDataSet by GetADShipmentDataTable.
        /// </summary>
        private ADShipmentTableAdapter _adShipmentAdapter;
        private ADShipmentTableAdapter ADShipmentAdapter
        {
            get
            {
                if (_adShipmentAdapter == null || IsConnectionClosed(_adShipmentAdapter.Connection))
                    _adShipmentAdapter = new ADShipmentTableAdapter();
                return _adShipmentAdapter;
            }
        }

        /// <summary>
        /// Serves GetADShipPODDataTable with the standard status, days, range, criteria and sort
        /// filters.
        /// </summary>
        private ADShipPODTableAdapter _adShipPODAdapter;
        private ADShipPODTableAdapter ADShipPODAdapter
        {
            get
            {
                if (_adShipPODAdapter == null || IsConnectionClosed(_adShipPODAdapter.Connection))
                    _adShipPODAdapter = new ADShipPODTableAdapter();
                return _adShipPODAdapter;
            }
        }

        /// <summary>
        /// Serves GetADShipCourierDataTable, which also passes todayDate.
        /// </summary>
        private ADShipCourierTableAdapter _adShipCourierAdapter;
        private ADShipCourierTableAdapter ADShipCourierAdapter
        {
            get
            {
                if (_adShipCourierAdapter == null || IsConnectionClosed(_adShipCourierAdapter.Connection))
                    _adShipCourierAdapter = new ADShipCourierTableAdapter();
                return _adShipCourierAdapter;
            }
        }

        /// <summary>
        /// Serves GetADShipVISAMainDataTable, which also passes todayDate.
        /// </summary>
        private ADShipVisaMainTableAdapter _adShipVisaMainAdapter;
        private ADShipVisaMainTableAdapter ADShipVisaMainAdapter
        {
            get
            {
                if (_adShipVisaMainAdapter == null || IsConnectionClosed(_adShipVisaMainAdapter.Connection))
                    _adShipVisaMainAdapter = new ADShipVisaMainTableAdapter();
                return _adShipVisaMainAdapter;
            }
        }

        /// <summary>
        /// GetADSendersDataTable always adds a VALID_UNTIL condition before calling this adapter.
        /// </summary>
        private ADSendersTableAdapter _adSendersAdapter;
        private ADSendersTableAdapter ADSendersAdapter
        {
            get
            {
                if (_adSendersAdapter == null || IsConnectionClosed(_adSendersAdapter.Connection))
                    _adSendersAdapter = new ADSendersTableAdapter();
                return _adSendersAdapter;
            }
        }

        /// <summary>
        /// Serves GetADRecipsDataTable, passing criteria and sort strings through unchanged.
        /// </summary>
        private ADRecipsTableAdapter _adRecipsAdapter;
        private ADRecipsTableAdapter ADRecipsAdapter
        {
            get
            {
                if (_adRecipsAdapter == null || IsConnectionClosed(_adRecipsAdapter.Connection))
                    _adRecipsAdapter = new ADRecipsTableAdapter();
                return _adRecipsAdapter;
            }
        }

        /// <summary>
        /// Serves GetADImportersDataTable, passing criteria and sort strings through unchanged.
        /// </summary>
        private ADImportersTableAdapter _adImportersAdapter;
        private ADImportersTableAdapter ADImportersAdapter
        {
            get
            {
                if (_adImportersAdapter == null || IsConnectionClosed(_adImportersAdapter.Connection))
                    _adImportersAdapter = new ADImportersTableAdapter();
                return _adImportersAdapter;
            }
        }

        /// <summary>
        /// Serves GetADTransFldDataTable, passing criteria and sort strings through unchanged.
        /// </summary>
        private ADTransFldTableAdapter _adTransFldTableAdapter;
        private ADTransFldTableAdapter ADTransFldTableAdapter
        {
            get
            {
                if (_adTransFldTableAdapter == null || IsConnectionClosed(_adTransFldTableAdapter.Connection))
                    _adTransFldTableAdapter = new ADTransFldTableAdapter();
                return _adTransFldTableAdapter;
            }
        }


        /// <summary>
        /// Serves GetADShipDDataTable, whose filters end with isHistRpt.
        /// </summary>
        private ADShipDTableAdapter _adShipDAdapter;
        private ADShipDTableAdapter ADShipDAdapter
        {
            get
            {
                if (_adShipDAdapter == null || IsConnectionClosed(_adShipDAdapter.Connection))
                    _adShipDAdapter = new ADShipDTableAdapter();
                return _adShipDAdapter;
            }
        }

        /// <summary>
        /// Serves GetADPackDDataTable, whose filters end with isHistRpt.
        /// </summary>
        private ADPackDTableAdapter _adPackDAdapter;
        private ADPackDTableAdapter ADPackDAdapter
        {
            get
            {
                if (_adPackDAdapter == null || IsConnectionClosed(_adPackDAdapter.Connection))
                    _adPackDAdapter = new ADPackDTableAdapter();
                return _adPackDAdapter;
            }
        }


        /// <summary>
        /// Serves GetADShipCDDataTable, whose filters end with isHistRpt.
        /// </summary>
        private ADShipCDTableAdapter _adShipCDAdapter;
        private ADShipCDTableAdapter ADShipCDAdapter
        {
            get
            {
                if (_adShipCDAdapter == null || IsConnectionClosed(_adShipCDAdapter.Connection))
                    _adShipCDAdapter = new ADShipCDTableAdapter();
                return _adShipCDAdapter;
            }
        }


        /// <summary>
        /// The ETDDOC adapter returns a ShippingDataSet table rather than a ReportDataSet one. It
        /// still follows the CreateTableAdapter and SetTransaction pattern used for the report
        /// metadata adapters.
        /// </summary>
        private ETDDOCTableAdapter _etdDOCAdapter;
        private ETDDOCTableAdapter ETDDOCAdapter
        {
            get
            {
                if (_etdDOCAdapter == null || IsConnectionClosed(_etdDOCAdapter.Connection))
                    _etdDOCAdapter = CreateTableAdapter<ETDDOCTableAdapter>();
                else
                    SetTransaction<ETDDOCTableAdapter>(_etdDOCAdapter);
                return _etdDOCAdapter;
            }
        }

        /// <summary>
        /// Maps shipment purpose codes, held as decimal text with six places, to display labels.
        /// Lookups must use exactly that text, so "1" or "1.0" will not match "1.000000". The map
        /// is static and shared by every ReportFacade instance.
        /// </summary>
        static Dictionary<string, string> solbenoShipPurposeDictionary = new Dictionary<string, string>();
        /// <summary>
        /// The static constructor runs once, before the type is first used, so the map is full
        /// before any instance or the SOLBENOShipPurposeDictionary property reads it.
        /// Dictionary.Add throws on a repeated key, so each code may appear only once here.
        /// </summary>
        static ReportFacade()
        {
            solbenoShipPurposeDictionary.Add("1.000000", "Sold");
            solbenoShipPurposeDictionary.Add("2.000000", "Not Sold");
            solbenoShipPurposeDictionary.Add("3.000000", "Gift");
            solbenoShipPurposeDictionary.Add("4.000000", "Sample");
            solbenoShipPurposeDictionary.Add("5.000000", "Repair and Return");
            solbenoShipPurposeDictionary.Add("6.000000", "Personal Effects");
            solbenoShipPurposeDictionary.Add("7.000000", "Document (No Commercial Value)");
            solbenoShipPurposeDictionary.Add("8.000000", "No Commercial Value");
        }

        /// <summary>
        /// Serves GetADIPDShipCDDataTable, whose filters end with isHistRpt.
        /// </summary>
        private ADIPDShipCDTableAdapter _adIPDShipCDAdapter;
        private ADIPDShipCDTableAdapter ADIPDShipCDAdapter
        {
            get
            {
                if (_adIPDShipCDAdapter == null || IsConnectionClosed(_adIPDShipCDAdapter.Connection))
                    _adIPDShipCDAdapter = new ADIPDShipCDTableAdapter();
                return _adIPDShipCDAdapter;
            }
        }


        /// <summary>
        /// Serves GetADIPDShipDDataTable, whose filters end with isHistRpt.
        /// </summary>
        private ADIPDShipDTableAdapter _adIPDShipDAdapter;
        private ADIPDShipDTableAdapter ADIPDShipDAdapter
        {
            get
            {
                if (_adIPDShipDAdapter == null || IsConnectionClosed(_adIPDShipDAdapter.Connection))
                    _adIPDShipDAdapter = new ADIPDShipDTableAdapter();
                return _adIPDShipDAdapter;
            }
        }

        /// <summary>
        /// Serves GetADIPDPackDDataTable, whose filters end with isHistRpt.
        /// </summary>
        private ADIPDPackDTableAdapter _adIPDPackDAdapter;
        private ADIPDPackDTableAdapter ADIPDPackDAdapter
        {
            get
            {
                if (_adIPDPackDAdapter == null || IsConnectionClosed(_adIPDPackDAdapter.Connection))
                    _adIPDPackDAdapter = new ADIPDPackDTableAdapter();
                return _adIPDPackDAdapter;
            }
        }


        #region REPORT-FUNCTIONALITY

        /// <summary>
        /// The parameterless constructor gives this facade its own new DBTransactionContext, not
        /// shared with any other facade.
        /// </summary>
        public ReportFacade()
            : base(new DBTransactionContext())
        {
        }

        /// <summary>
        /// Takes a context supplied by the caller, so this facade's adapters and its lazily created
        /// SenderFacade and RecipientFacade all work under the caller's context.
        /// </summary>
        public ReportFacade(DBTransactionContext dBTransactionContext)
            : base(dBTransactionContext)
        {
        }

        /// <summary>
        /// Returns the adapter's Detail result for one report name and user. All the work happens
        /// in the adapter, and FacadeTryCatch wraps the call, as in the other one-line methods
        /// here.
        /// </summary>
        public ReportDataSet.ReportDataTable ReportDetail(string reportName, string userId)
        {
            return FacadeTryCatch(() => ReportTableAdapter.Detail(reportName, userId));
        }

        /// <summary>
        /// The count comes from the adapter's CountByRepName query without loading rows.
        /// ReportDetCountByRepName below instead loads the whole ReportDet list and counts it.
        /// </summary>
        public int ReportCountByRepName(string reportName, string userId)
        {
            return FacadeTryCatch(() => ReportTableAdapter.CountByRepName(reportName, userId));
        }

        /// <summary>
        /// Returns all reports. UpdateReportBaseTable also iterates this list.
        /// </summary>
        public ReportDataSet.ReportDataTable ReportList()
        {
            return FacadeTryCatch(() => ReportTableAdapter.List());
        }

        /// <summary>
        /// Returns the reports for a single user ID.
        /// </summary>
        public ReportDataSet.ReportDataTable ReportListByUserId(string userId)
        {
            return FacadeTryCatch(() => ReportTableAdapter.ListByUserId(userId));
        }

        /// <summary>
        /// Reads RepField rows for one field name. UpdateResidentialFlagBaseTable expects such rows
        /// as its first argument.
        /// </summary>
        public ReportDataSet.RepFieldDataTable GetReportFldDetailsByFieldName(string fieldName)
        {
            return FacadeTryCatch(() => RepFieldTableAdapter.GetReportFldDetailsByFieldName(fieldName));
        }

        /// <summary>
        /// Returns the reports selected by the adapter's ListExportEOD query.
        /// </summary>
        public ReportDataSet.ReportDataTable ReportListExportEOD()
        {
            return FacadeTryCatch(() => ReportTableAdapter.ListExportEOD());
        }

        /// <summary>
        /// GetReportDetailsByFieldName sits on ReportTableAdapter, not ReportDetTableAdapter, even
        /// though it returns a ReportDet table.
        /// </summary>
        public ReportDataSet.ReportDetDataTable GetReportDetailsByFieldName(string fieldName)
        {
            return FacadeTryCatch(() => ReportTableAdapter.GetReportDetailsByFieldName(fieldName));
        }

        /// <summary>
        /// Renames report fields to RESI_FLAG.RECIP with label RCL_RESI_FLAG, and gives ReportDet
        /// rows the heading Residential Address. Each row's old key is deleted in the database
        /// first. The row is then edited, accepted and marked Added, so the later Update calls
        /// insert it under the new key instead of updating it by the old one. The passed tables are
        /// changed in place.
        /// </summary>
        public void UpdateResidentialFlagBaseTable(RepFieldDataTable repFldDataTable, ReportDetDataTable repDetDataTable)
        {
            FacadeTryCatch(() =>
                               {
                                   foreach (ReportDetRow repDetRow in repDetDataTable.Rows)
                                   {
                                       // Delete uses the row's current key values, so it must run
                                       // before FLD_NAME is overwritten on the next line.
                                       ReportDetTableAdapter.Delete(repDetRow.USERID, repDetRow.REPNAME, repDetRow.BASE_TAB, repDetRow.FLD_NAME);
                                       repDetRow.FLD_NAME = "RESI_FLAG.RECIP";
                                       repDetRow.DESCRIP_LABEL = "RCL_RESI_FLAG";
                                       repDetRow.FLD_HEAD = "Residential Address";
                                       // SetAdded works only on a row in the Unchanged state, so
                                       // AcceptChanges must come first. Together the two calls
                                       // turn the edited row into a pending insert.
                                       repDetRow.AcceptChanges();
                                       repDetRow.SetAdded();
                                   }
                                   // RepField rows go through the same delete, edit and re-add
                                   // sequence, keyed by BASE_TAB and FLD_NAME, but get no
                                   // FLD_HEAD.
                                   foreach (RepFieldRow repFldRow in repFldDataTable.Rows)
                                   {
                                       RepFieldTableAdapter.Delete(repFldRow.BASE_TAB, repFldRow.FLD_NAME);
                                       repFldRow.FLD_NAME = "RESI_FLAG.RECIP";
                                       repFldRow.DESCRIP_LABEL = "RCL_RESI_FLAG";
                                       repFldRow.AcceptChanges();
                                       repFldRow.SetAdded();
                                   }
                                   // RepField rows are written before ReportDet rows. Each Update
                                   // inserts every row marked Added above, and an empty table
                                   // deletes and inserts nothing.
                                   RepFieldTableAdapter.Update(repFldDataTable);
                                   ReportDetTableAdapter.Update(repDetDataTable);
                               });
        }

        /// <summary>
        /// Returns the reports selected by the adapter's ListPrintEOD query.
        /// </summary>
        public ReportDataSet.ReportDataTable ReportListPrintEOD()
        {
            return FacadeTryCatch(() => ReportTableAdapter.ListPrintEOD());
        }

        /// <summary>
        /// Inserts one report definition taken from the first row of reportDataTable. Any further
        /// rows are ignored, and an empty table makes Rows[0] throw. The returned int is whatever
        /// InsertQuery returns.
        /// </summary>
        public int ReportInsert(ReportDataTable reportDataTable)
        {
            return FacadeTryCatch(() =>
            {
                ReportRow row = (ReportRow)reportDataTable.Rows[0];

                // Convert Input Crystal 5 Columns (now Non-Nullable) Back to Nullable for SQL Call
                Decimal groupNrTemp = row.IsGROUPNRNull() ? Decimal.Zero : row.GROUPNR;
                // When GROUPNR or NO_COPIES is unset, 0 is sent instead of null. For example, a
                // row with NO_COPIES null is inserted with NO_COPIES 0.
                Decimal noCopiesTemp = row.IsNO_COPIESNull() ? Decimal.Zero : row.NO_COPIES;

                // Argument order follows InsertQuery's parameter list, and unset string, DAYS and
                // date columns become null arguments. The boolean columns (MULTILINE, USE_*,
                // FIXED_REPORT, PRINT_EOD and EXEC_*) are read directly, and reading a typed
                // column that holds DBNull throws, so they must be set.
                return ReportTableAdapter.InsertQuery(row.USERID, row.REPNAME, row.IsTITLENull() ? null : row.TITLE, row.IsBASE_TABNull() ? null : row.BASE_TAB, row.MULTILINE, row.IsDAYSNull() ? (Decimal?)null : row.DAYS, row.IsSEL_DNull() ? null : row.SEL_D,
                                   row.IsFROM_DNull() ? (DateTime?)null : row.FROM_D, row.IsTO_DNull() ? (DateTime?)null : row.TO_D, row.USE_DATA, row.USE_DATE, row.USE_HEAD, row.USE_FOOT, row.IsREPORT_FORMNull() ? null : row.REPORT_FORM,
                                   row.FIXED_REPORT, groupNrTemp, row.IsVISIBILITYNull() ? null : row.VISIBILITY, row.PRINT_EOD, row.IsDATE_FORMATNull() ? null : row.DATE_FORMAT, row.IsFIELD_SEPNull() ? null : row.FIELD_SEP,
                                   row.IsPAGE_LAYOUTNull() ? null : row.PAGE_LAYOUT, row.IsOUT_FORMATNull() ? null : row.OUT_FORMAT, noCopiesTemp, row.EXEC_PDF, row.EXEC_PNG, row.EXEC_XLS, row.EXEC_CSV, row.EXEC_OTH, row.EXEC_TXT);
            });
        }

        /// <summary>
        /// Updates the report described by the first row. It maps arguments as ReportInsert does,
        /// except for DAYS, and returns UpdateQuery's result.
        /// </summary>
        public int ReportUpdate(ReportDataTable reportDataTable)
        {
            return FacadeTryCatch(() =>
            {
                ReportRow row = (ReportRow)reportDataTable.Rows[0];
                Decimal? days;

                // Convert Input Crystal 5 Columns (now Non-Nullable) Back to Nullable for SQL Call
                Decimal groupNrTemp = row.IsGROUPNRNull() ? Decimal.Zero : row.GROUPNR;
                Decimal noCopiesTemp = row.IsNO_COPIESNull() ? Decimal.Zero : row.NO_COPIES;

                // DAYS goes through ToString and Decimal.TryParse under the current culture. A set
                // value such as 7 comes back as 7, and text that fails to parse is sent as null
                // rather than throwing.
                if (!row.IsDAYSNull() && !string.IsNullOrEmpty(row.DAYS.ToString()))
                {
                    Decimal tempDays;
                    days = (Decimal.TryParse(row.DAYS.ToString(), out tempDays)) ? tempDays : (Decimal?)null;
                }
                else
                {
                    days = null;
                }

                // After the column values, USERID, REPNAME and LAST_MODIF are passed again at the
                // end of the list. LAST_MODIF is read without a null check, so it must be set.
                return ReportTableAdapter.UpdateQuery(row.USERID, row.REPNAME, row.IsTITLENull() ? null : row.TITLE, row.IsBASE_TABNull() ? null : row.BASE_TAB, row.MULTILINE, days, row.IsSEL_DNull() ? null : row.SEL_D,
                                   row.IsFROM_DNull() ? (DateTime?)null : row.FROM_D, row.IsTO_DNull() ? (DateTime?)null : row.TO_D, row.USE_DATA, row.USE_DATE, row.USE_HEAD, row.USE_FOOT, row.IsREPORT_FORMNull() ? null : row.REPORT_FORM,
                                   row.FIXED_REPORT, groupNrTemp, row.IsVISIBILITYNull() ? null : row.VISIBILITY, row.PRINT_EOD, row.IsDATE_FORMATNull() ? null : row.DATE_FORMAT, row.IsFIELD_SEPNull() ? null : row.FIELD_SEP,
                                   row.IsPAGE_LAYOUTNull() ? null : row.PAGE_LAYOUT, row.IsOUT_FORMATNull() ? null : row.OUT_FORMAT, noCopiesTemp, row.EXEC_PDF, row.EXEC_PNG, row.EXEC_XLS, row.EXEC_CSV, row.EXEC_OTH, row.EXEC_TXT, row.USERID, row.REPNAME,
                                   row.LAST_MODIF);
            });
        }

        /// <summary>
        /// Switches the HAL phone fields. The resource ID for SHIPMEN HAL_PHONE and the ReportDet
        /// heading for HAL_PHONE.SHIPMEN each take one of two fixed texts, then both field tables
        /// receive the flag. Existing report columns are disabled only when the flag is false;
        /// turning it on does not re-enable them. The method is not wrapped in FacadeTryCatch, so
        /// adapter exceptions reach the caller.
        /// </summary>
        internal void SetGpr3Epic4HalFields(bool gpr3Epic4)
        {
            // update the field name
            RepFieldResourceIDTableAdapter.UpdateFieldName(gpr3Epic4 ? "REP_EPIC4_HAL_PHONE" : "REP_FLD_SHIPMENT_HAL_PHONE", "SHIPMEN", "HAL_PHONE");

            // update the field header
            ReportDetTableAdapter.UpdateFieldHeader(gpr3Epic4 ? "HAL Telephone" : "PriraVik Location Phone", "HAL_PHONE.SHIPMEN");

            // show or hide HAL related fields
            RepFieldTableAdapter.SetHalEpic4Fields(gpr3Epic4);
            // RepField and RepFieldResourceID both receive the same flag, so the field list and
            // its resource entries agree.
            RepFieldResourceIDTableAdapter.SetHalEpic4Fields(gpr3Epic4);

            if (!gpr3Epic4)
            {
                ReportDetTableAdapter.DisableHalEpic4Fields();
            }
        }

        /// <summary>
        /// Same shape as SetGpr3Epic4HalFields, applied to the HS Code Search fields. Both field
        /// tables get the flag, report columns are disabled only when it is false, and it also runs
        /// outside FacadeTryCatch.
        /// </summary>
        internal void SetHSCodeSearchFields(bool HSCodeSearchEnabled)
        {
            // show or hide HS Code Search related tables
            RepFieldTableAdapter.SetHSCodeSearchFields(HSCodeSearchEnabled);
            RepFieldResourceIDTableAdapter.SetHSCodeSearchFields(HSCodeSearchEnabled);

            if (!HSCodeSearchEnabled)
            {
                ReportDetTableAdapter.DisableHSCodeSearchFields();
            }
        }

        /// <summary>
        /// Deletes a report definition children first: header rows, then footer rows, then the
        /// ReportDet row for every field that RepField lists under reportTab, and last the Report
        /// row itself. reportTab must be the report's base table, because ReportDet rows are
        /// matched by it. The result is DeleteQuery's row count, or -1 when FacadeTryCatch yields
        /// no value.
        /// </summary>
        public int ReportDelete(string userID, string reportName, string reportTab)
        {

            int? affectedRows = FacadeTryCatch(() =>
                                        {

                                            // delete rows from RepHeader
                                            RepHeaderTableAdapter.Delete(userID, reportName);

                                            // delete rows from RepFooter
                                            RepFooterTableAdapter.Delete(userID, reportName);

                                            // delete rows from ReportDet
                                            using (var dataTable = RepFieldTableAdapter.ListByBaseTab(reportTab))
                                            {
                                                // One ReportDet delete is issued for each field
                                                // RepField lists for the base table, whether or not
                                                // this report uses that field.
                                                foreach (var row in dataTable)
                                                {
                                                    ReportDetTableAdapter.Delete(userID, reportName, reportTab, row.FLD_NAME);
                                                }
                                            }

                                            // delete row from Report
                                            return (int?)ReportTableAdapter.DeleteQuery(userID, reportName);
                                        });

            // The lambda returns int? so that a missing result from FacadeTryCatch can be told
            // apart from a real count of 0.
            return affectedRows.HasValue ? affectedRows.Value : -1;
        }

        // ReportHeader
        public ReportDataSet.RepHeaderDataTable getReportHeaderDataTable(string reportName, string userId)
        {
            // Parameters arrive as (reportName, userId), but Detail takes (userId, reportName).
            // Keep this swap when changing either signature.
            return FacadeTryCatch(() => RepHeaderTableAdapter.Detail(userId, reportName));
        }

        public void updateReportHeaderTable(ReportDataSet.RepHeaderDataTable reportHeaderDataTable)
        {
            // Update writes back whatever row states the passed table carries: added, changed or
            // deleted header rows.
            FacadeTryCatch(() => RepHeaderTableAdapter.Update(reportHeaderDataTable));
        }

        // ReportFooter
        public ReportDataSet.RepFooterDataTable getReportFooterDataTable(string reportName, string userId)
        {
            // Same parameter swap as the header read: Detail takes userId before reportName.
            return FacadeTryCatch(() => RepFooterTableAdapter.Detail(userId, reportName));
        }

        public void updateReportFooterDataTable(ReportDataSet.RepFooterDataTable reportFooterDataTable)
        {
            // Update writes back whatever row states the passed footer table carries.
            FacadeTryCatch(() => RepFooterTableAdapter.Update(reportFooterDataTable));
        }

        /// <summary>
        /// Returns the adapter's commodity count directly, without loading rows.
        /// </summary>
        public int CountCommodities()
        {
            return FacadeTryCatch(() => CommodityAdapter.CountCommodities());
        }

        /// <summary>
        /// Moves non-fixed reports from base tables SDVISA and SDSHIPOV to ADSHIPD, and from
        /// SDSHIPHOV to ADSHIPHD, carrying each moved report's ReportDet rows along. It runs inside
        /// one StartTransaction scope. Fixed reports and reports on any other base table are left
        /// as they are. For example, a non-fixed report on SDSHIPOV gets BASE_TAB ADSHIPD in its
        /// Report row and in all of its ReportDet rows.
        /// </summary>
        public void UpdateReportBaseTable()
        {
            FacadeTryCatch(() =>
            {
                using (DBTransactionHolder holder = StartTransaction(DBTransactionContext.TransactionType.TRANSACTION))
                {
                    // ReportList goes through its own FacadeTryCatch and loads every report before
                    // the loop starts.
                    foreach (ReportRow reportRow in ReportList())
                    {
                        // An empty tempBaseTab means the report is not moved; only the two cases
                        // below set it.
                        string tempBaseTab = string.Empty;
                        if (reportRow.BASE_TAB == "SDVISA" || reportRow.BASE_TAB == "SDSHIPOV")
                        {
                            if (!reportRow.FIXED_REPORT)
                            {
                                tempBaseTab = "ADSHIPD";
                            }
                        }
                        if (reportRow.BASE_TAB == "SDSHIPHOV")
                        {
                            if (!reportRow.FIXED_REPORT)
                            {
                                tempBaseTab = "ADSHIPHD";
                            }
                        }
                        if (!string.IsNullOrEmpty(tempBaseTab))
                        {
                            reportRow.BASE_TAB = tempBaseTab;
                            // Updating the single row writes the new BASE_TAB before the detail
                            // rows are loaded and changed.
                            ReportTableAdapter.Update(reportRow);
                            ReportDetDataTable reportDetDataTable = ReportDetListByRepName(reportRow.REPNAME, reportRow.USERID);
                            foreach (ReportDetRow reportDetRow in reportDetDataTable)
                            {
                                reportDetRow.BASE_TAB = tempBaseTab;
                            }
                            // GetChanges returns null when no row changed, for example for a
                            // report with no ReportDet rows. Update therefore runs only when there
                            // is something to write.
                            using (DataTable reportDetDataTableChangesTable = reportDetDataTable.GetChanges())
                            {
                                if (reportDetDataTableChangesTable != null && reportDetDataTableChangesTable.Rows.Count > 0)
                                {
                                    ReportDetTableAdapter.Update(reportDetDataTable);
                                }
                            }
                            // Commit is called inside the loop, once for each moved report, after
                            // its Report and ReportDet rows have been written.
                            holder.Commit();
                        }
                    }
                }
            });
        }

        /// <summary>
        /// Passes the adapter method and the criteria and sort strings to CallAdapter rather than
        /// calling the adapter directly.
        /// </summary>
        public ReportDataSet.CommodityDataTable GetCommodityDataTable(string criteriaStr, string sortStr)
        {
            return FacadeTryCatch(() => CallAdapter(CommodityAdapter.GetCommodityDataTable, criteriaStr, sortStr));
        }
        #endregion

        #region REPORTDET-FUNCTIONALITY

        /// <summary>
        /// Reads the full ReportDet list for one report and user. Both ReportDet count methods
        /// below build on it.
        /// </summary>
        public ReportDataSet.ReportDetDataTable ReportDetListByRepName(string reportName, string userId)
        {
            return FacadeTryCatch(() => ReportDetTableAdapter.ListByRepName(reportName, userId));
        }

        /// <summary>
        /// Reads ReportDet rows through the adapter's ListByRepNameAndSelect query.
        /// ReportDetCountByRepNameAndSelect does not use it.
        /// </summary>
        public ReportDataSet.ReportDetDataTable ReportDetListByRepNameAndSelect(string reportName, string userId)
        {
            return FacadeTryCatch(() => ReportDetTableAdapter.ListByRepNameAndSelect(reportName, userId));
        }

        /// <summary>
        /// Reads the ReportDet rows returned by the adapter's GetSvcOptionCriteria query for one
        /// report and user.
        /// </summary>
        public ReportDataSet.ReportDetDataTable GetSvcOptionCriteria(string reportName, string userId)
        {
            return FacadeTryCatch(() => ReportDetTableAdapter.GetSvcOptionCriteria(reportName, userId));
        }

        /// <summary>
        /// Counts ReportDet rows by loading the full list through ReportDetListByRepName and taking
        /// Rows.Count, with 0 for a null table. count is declared outside the lambda and captured
        /// by it.
        /// </summary>
        public int ReportDetCountByRepName(string reportName, string userId)
        {
            int count = 0;

            return FacadeTryCatch(() =>
            {
                using (ReportDetDataTable dataTable = ReportDetListByRepName(reportName, userId))
                {
                    if (dataTable != null)
                    {
                        count = dataTable.Rows.Count;
                    }
                }

                return count;
            });
        }

        /// <summary>
        /// Counts only rows whose SEL flag is true, taken from the full ReportDetListByRepName
        /// result rather than ReportDetListByRepNameAndSelect. For example, five rows of which two
        /// have SEL set give 2, and a null table gives 0.
        /// </summary>
        public int ReportDetCountByRepNameAndSelect(string reportName, string userId)
        {
            int count = 0;

            return FacadeTryCatch(() =>
            {
                using (ReportDetDataTable dataTable = ReportDetListByRepName(reportName, userId))
                {
                    if (dataTable != null)
                    {
                        foreach (ReportDetRow reportDetRow in dataTable.Rows)
                        {
                            if (reportDetRow.SEL)
                            {
                                count++;
                            }
                        }
                    }
                }

                return count;
            });
        }

        /// <summary>
        /// Reads ReportDet rows through the adapter's ListSortOrder query.
        /// </summary>
        public ReportDataSet.ReportDetDataTable ReportDetListSortOrder(string reportName, string userId)
        {
            return FacadeTryCatch(() => ReportDetTableAdapter.ListSortOrder(reportName, userId));
        }

        /// <summary>
        /// Reads ReportDet rows through the adapter's GetDataCriteriaList query. UpdateDataCriteria
        /// writes such a table back.
        /// </summary>
        public ReportDataSet.ReportDetDataTable GetDataCriteriaList(string reportName, string userId)
        {
            return FacadeTryCatch(() => ReportDetTableAdapter.GetDataCriteriaList(reportName, userId));
        }

        /// <summary>
        /// Writes back all pending row changes of the passed table through the adapter's Update.
        /// </summary>
        public void UpdateDataCriteria(ReportDetDataTable reportDetDataTable)
        {
            FacadeTryCatch(() => ReportDetTableAdapter.Update(reportDetDataTable));
        }

        /// <summary>
        /// Sends SUB_TXT and GRD_TXT for every row regardless of RowState, one UpdateQuery per row
        /// keyed by USERID, REPNAME, BASE_TAB and FLD_NAME. A null text is sent as an empty string,
        /// so clearing a text stores an empty string rather than null.
        /// </summary>
        public void UpdateSubTotAndGrandTotTxt(ReportDetDataTable reportDetDataTable)
        {
            FacadeTryCatch(() =>
            {
                foreach (ReportDetRow reportDetRow in reportDetDataTable.Rows)
                {
                    string subTotTxt = reportDetRow.IsSUB_TXTNull() ? string.Empty : reportDetRow.SUB_TXT;
                    string grdTotTxt = reportDetRow.IsGRD_TXTNull() ? string.Empty : reportDetRow.GRD_TXT;

                    ReportDetTableAdapter.UpdateQuery(subTotTxt, grdTotTxt, reportDetRow.USERID, reportDetRow.REPNAME, reportDetRow.BASE_TAB, reportDetRow.FLD_NAME);
                }
            });
        }


        #endregion

        #region REPFIELD, REPTAB, REPCRITERIA FUNCTIONALITY

        public ReportDataSet.RepFieldDataTable RepFieldListByBaseTab(string reportBase)
        {
            // Returns every RepField row for one base table. ReportDelete uses the same query to
            // decide which ReportDet rows to delete.
            return FacadeTryCatch(() => RepFieldTableAdapter.ListByBaseTab(reportBase));
        }

        public ReportDataSet.RepFieldDataTable RepFieldDetailDateCriteriabyRpt(string reportBase, string reportName)
        {
            // The DateCriteria query takes the base table first and the report name second.
            return FacadeTryCatch(() => RepFieldTableAdapter.DateCriteria(reportBase, reportName));
        }

        public ReportDataSet.RepTabDataTable RepTabList()
        {
            // Returns all RepTab rows without a filter.
            return FacadeTryCatch(() => RepTabTableAdapter.List());
        }

        public ReportDataSet.RepTabDataTable RepTabListByBaseTab(string reportBase)
        {
            // Returns the RepTab rows for one base table.
            return FacadeTryCatch(() => RepTabTableAdapter.ListByBaseTab(reportBase));
        }

        /// <summary>
        /// Returns the shipment rows inside a new ReportDataSet rather than as a bare table. The
        /// adapter result is merged into the dataset's own Shipment table between BeginLoadData and
        /// EndLoadData, which suspend notifications, index upkeep and constraints while rows are
        /// added and check constraints again at the end.
        /// </summary>
        public ReportDataSet GetShipmentDataTable(bool statusFlag, string numOfDays, string fromStr, string toStr, string criteriaStr, string sortStr, bool isRateReport, bool isHistRpt, bool isShipRpt)
        {
            return FacadeTryCatch(() =>
            {
                ReportDataSet dataSet = new ReportDataSet();

                ReportDataSet.ShipmentDataTable dataTable = CallAdapter(ShipmentAdapter.GetShipmentDataTable, statusFlag, numOfDays, fromStr, toStr, criteriaStr, sortStr, isRateReport, isHistRpt, isShipRpt);
                dataSet.Shipment.BeginLoadData();
                dataSet.Shipment.Merge(dataTable);
                dataSet.Shipment.EndLoadData();

                return dataSet;
            });
        }


        /// <summary>
        /// Same filters as GetShipmentDataTable except isShipRpt, and the table is returned
        /// directly without a wrapping dataset.
        /// </summary>
        public ReportDataSet.SDShipHistDataTable GetShipHistDataTable(bool statusFlag, string numOfDays, string fromStr, string toStr, string criteriaStr, string sortStr, bool isRateReport, bool isHistRpt)
        {
            return FacadeTryCatch(() => CallAdapter(SDShipHistAdapter.GetShipHistDataTable, statusFlag, numOfDays, fromStr, toStr, criteriaStr, sortStr, isRateReport, isHistRpt));
        }

        /// <summary>
        /// Counts SHIPMEN rows for the courier report according to uploadType. "A" counts every
        /// row. "D" counts rows whose sender and recipient countries are equal. Any other value
        /// counts rows whose countries differ. A null uploadType throws at Equals, and a null table
        /// gives 0.
        /// </summary>
        public int CountCourierReport(string uploadType, bool statusFlag, String numOfDays, String fromStr, String toStr, String criteriaStr, String sortStr,String todayDate)
        {
            return FacadeTryCatch(() =>
            {
                int cnt = 0;
                using (ReportDataSet.SHIPMENDataTable dataTable = CallAdapter(SHIPMENTAdapter.GetShipMenDataTable, statusFlag, numOfDays, fromStr, toStr, criteriaStr, sortStr,todayDate))
                {
                    if (dataTable != null)
                    {
                        if (!uploadType.Equals("A"))
                        {
                            bool isDomestic = uploadType.Equals("D");

                            foreach (ReportDataSet.SHIPMENRow row in dataTable.Rows)
                            {
                                // Every type except "A" costs two country lookups per row. Equals
                                // is called on the sender country, so a null sender country
                                // throws, while a null recipient country simply counts as
                                // different.
                                String strCountrySender = senderFacade.GetSenderCountry(row.SHL_SENDER_ID); 
                                String strCountryRecipient = recipientFacade.GetRecipientCountry(row.SHL_RECIPIENT_ID); 
                               
                                if (isDomestic)
                                {
                                    if (strCountrySender.Equals(strCountryRecipient))
                                    {
                                        cnt++;
                                    }
                                }
                                else
                                {
                                    if (!strCountrySender.Equals(strCountryRecipient))
                                    {
                                        cnt++;
                                    }
                                }
                                
                            }
                        }
                        else
                        {
                            // For "A" no lookups are made, and the count is the table's row count.
                            cnt = dataTable.Rows.Count;
                        }
                    }
                }
                return cnt;
            });
        }




        public ReportDataSet.ShipPODDataTable GetShipPODDataTable(bool statusFlag, string numOfDays, string fromStr, string toStr, string criteriaStr, string sortStr)
        {
            // Passes the standard filters, without todayDate, through CallAdapter.
            return FacadeTryCatch(() => CallAdapter(ShipPODAdapter.GetShipPODDataTable, statusFlag, numOfDays, fromStr, toStr, criteriaStr, sortStr));
        }

        public ReportDataSet.ShipCourierDataTable GetShipCourierDataTable(bool statusFlag, string numOfDays, string fromStr, string toStr, string criteriaStr, string sortStr, string todayDate)
        {
            // Same filters as the POD table plus todayDate, passed through CallAdapter.
            return FacadeTryCatch(() => CallAdapter(ShipCourierAdapter.GetShipCourierDataTable, statusFlag, numOfDays, fromStr, toStr, criteriaStr, sortStr, todayDate));
        }

        public ReportDataSet.ShipSurchargesDataTable GetShipSurchargesDataTable()
        {
            //No Filter essential
            return FacadeTryCatch(() => ShipSurchargesAdapter.GetShipSurchargesDataTable());
        }


        /// <summary>
        /// Looks up the main VISA rows for one AWB directly, without CallAdapter.
        /// </summary>
        public ReportDataSet.ShipVisaMainDataTable ShipVisaMainDetailByAWB(string awb)
        {
            return FacadeTryCatch(() => ShipVisaMainTableAdapter.GetShipVisaMainByAWB(awb));
        }




        public ReportDataSet.ShipVisaMainDataTable GetShipVISAMainDataTable(bool statusFlag, string numOfDays, string fromStr, string toStr, string criteriaStr, string sortStr, string todayDate)
        {
            // Filtered VISA main rows, with todayDate, passed through CallAdapter.
            return FacadeTryCatch(() => CallAdapter(ShipVisaMainTableAdapter.GetShipVISAMainDataTable, statusFlag, numOfDays, fromStr, toStr, criteriaStr, sortStr, todayDate));
        }



        public ReportDataSet.ShipVisaPackComDataTable ShipVisaPackComList()
        {
            // Unfiltered list of pack commodity rows.
            return FacadeTryCatch(() => ShipVisaPackComTableAdapter.List());
        }

        public ReportDataSet.ShipVisaPackComDataTable GetShipVISAPackComDataTable()
        {
            // Unfiltered pack commodity rows from a second adapter query, separate from
            // ShipVisaPackComList.
            return FacadeTryCatch(() => ShipVisaPackComTableAdapter.GetShipVISAPackComDataTable());
        }

        public ReportDataSet.ShipVisaPackDataTable ShipVisaPackList()
        {
            // Unfiltered list of pack rows.
            return FacadeTryCatch(() => ShipVisaPackTableAdapter.List());
        }



        /// <summary>
        /// Returns the adapter's decimal result for a single shipment ID.
        /// </summary>
        public decimal GetTotalIceWeight(Guid shipId)
        {
            // No filter essential
            return FacadeTryCatch(() => ShipPODAdapter.GetTotalIceWeight(shipId));
        }

        public ReportDataSet.IndiaShipSummaryDataTable GetIndiaShipSummaryDataTable(bool statusFlag, string numOfDays, string fromStr, string toStr, string criteriaStr, string sortStr, string todayDate)
        {
            // Filtered India summary rows, with todayDate, passed through CallAdapter.
            return FacadeTryCatch(() => CallAdapter(IndiaShipSummaryAdapter.GetIndiaShipSummaryDataTable, statusFlag, numOfDays, fromStr, toStr, criteriaStr, sortStr, todayDate));
        }



        /// <summary>
        /// Loads the full India summary table through GetIndiaShipSummaryDataTable with the same
        /// filters and returns its row count, or 0 for a null table. One FacadeTryCatch runs nested
        /// inside another.
        /// </summary>
        public int CountIndiaShipSummaryReport(bool statusFlag, string numOfDays, string fromStr, string toStr, string criteriaStr, string sortStr, string todayDate)
        {
            return FacadeTryCatch(() =>
            {
                using (ReportDataSet.IndiaShipSummaryDataTable dataTable = GetIndiaShipSummaryDataTable(statusFlag, numOfDays, fromStr, toStr, criteriaStr, sortStr, todayDate))
                {
                    return dataTable != null ? dataTable.Count : 0;
                }
            });
        }




        public ReportDataSet.ADRShippersDeclarationDGDataTable GetADRShippersDeclarationDGDataTableByAWB(string awb)
        {
            // Reads declaration rows for one AWB directly from the adapter.
            return FacadeTryCatch(() => ADRShippersDeclarationDGAdapter.GetADRShippersDeclarationDGDataTableByAWB(awb));
        }


        public ReportDataSet.ADRShippersDGCOMDataTable GetADRShippersDGCOMDataTable(string awb)
        {
            // Reads DG commodity rows for one AWB through CallAdapter.
            return FacadeTryCatch(() => CallAdapter(ADRShippersDGCOMAdapter.GetADRShippersDGCOMDataTable, awb));
        }


        public ReportDataSet.DetailedDeliveryManifestDataTable GetDetailedDeliveryManifestDataTable(bool statusFlag, string numOfDays, string fromStr, string toStr, string criteriaStr, string sortStr, string todayDate)
        {
            // Filtered manifest rows, with todayDate, passed through CallAdapter.
            return FacadeTryCatch(() => CallAdapter(DetailedDeliveryManifestAdapter.GetDetailedDeliveryManifestDataTable, statusFlag, numOfDays, fromStr, toStr, criteriaStr, sortStr,todayDate));
        }

        /// <summary>
        /// Loads the full manifest table with the same filters and returns its row count, or 0 for
        /// a null table, the same way as CountIndiaShipSummaryReport.
        /// </summary>
        public int CountDetailedDeliveryManifestReport(bool statusFlag, string numOfDays, string fromStr, string toStr, string criteriaStr, string sortStr, string todayDate) 
        {
            return FacadeTryCatch(() =>
            {
                using (ReportDataSet.DetailedDeliveryManifestDataTable dataTable = GetDetailedDeliveryManifestDataTable(statusFlag, numOfDays, fromStr, toStr, criteriaStr, sortStr, todayDate))
                {
                    return dataTable != null ? dataTable.Count : 0;
                }
            });
        }

        /// <summary>
        /// Same wrapping as GetShipmentDataTable: the ADShipment rows are merged into a new
        /// ReportDataSet between BeginLoadData and EndLoadData, and the whole dataset is returned.
        /// </summary>
        public ReportDataSet GetADShipmentDataTable(bool statusFlag, string numOfDays, string fromStr, string toStr, string criteriaStr, string sortStr, bool isRateReport, bool isHistRpt)
        {
            return FacadeTryCatch(() =>
            {
                ReportDataSet dataSet = new ReportDataSet();

                ReportDataSet.ADShipmentDataTable dataTable = CallAdapter(ADShipmentAdapter.GetADShipmentDataTable, statusFlag, numOfDays, fromStr, toStr, criteriaStr, sortStr, isRateReport, isHistRpt);
                dataSet.ADShipment.BeginLoadData();
                dataSet.ADShipment.Merge(dataTable);
                dataSet.ADShipment.EndLoadData();

                return dataSet;
            });
        }

        public ReportDataSet.ADShipPODDataTable GetADShipPODDataTable(bool statusFlag, string numOfDays, string fromStr, string toStr, string criteriaStr, string sortStr)
        {
            // Passes the standard filters, without todayDate, through CallAdapter.
            return FacadeTryCatch(() => CallAdapter(ADShipPODAdapter.GetADShipPODDataTable, statusFlag, numOfDays, fromStr, toStr, criteriaStr, sortStr));
        }

        
        /// <summary>
        /// Lists the resource ID rows for one base table.
        /// </summary>
        public ReportDataSet.RepFieldResourceIDDataTable RepFieldResourceIDList(string baseTab)
        {
            return FacadeTryCatch(() => RepFieldResourceIDTableAdapter.List(baseTab));
        }

        /// <summary>
        /// Builds a CATEGORY_NAME to TABLE map from ListCategoryNameAndTable, sized to the row
        /// count. A repeated or null category name makes Dictionary.Add throw, so the query must
        /// return each category once.
        /// </summary>
        public Dictionary<string, string> RepFieldResourceIDListCategoryNameAndTable(string baseTab)
        {
            return FacadeTryCatch(() =>
                                      {
                                          Dictionary<string, string> categoryNamesByTable = null;
                                          using (ReportDataSet.RepFieldResourceIDDataTable dataTable = RepFieldResourceIDTableAdapter.ListCategoryNameAndTable(baseTab))
                                          {
                                              categoryNamesByTable = new Dictionary<string, string>(dataTable.Count);
                                              foreach (ReportDataSet.RepFieldResourceIDRow row in dataTable)
                                              {
                                                  categoryNamesByTable.Add(row.CATEGORY_NAME, row.TABLE);
                                              }
                                          }
                                          return categoryNamesByTable;
                                      });
        }


        public ReportDataSet.ADShipCourierDataTable GetADShipCourierDataTable(bool statusFlag, string numOfDays, string fromStr, string toStr, string criteriaStr, string sortStr, string todayDate)
        {
            // Filtered courier rows, with todayDate, passed through CallAdapter.
            return FacadeTryCatch(() => CallAdapter(ADShipCourierAdapter.GetADShipCourierDataTable, statusFlag, numOfDays, fromStr, toStr, criteriaStr, sortStr, todayDate));
        }

        public ReportDataSet.ADShipVisaMainDataTable GetADShipVISAMainDataTable(bool statusFlag, string numOfDays, string fromStr, string toStr, string criteriaStr, string sortStr, string todayDate)
        {
            // Filtered VISA main rows, with todayDate, passed through CallAdapter.
            return FacadeTryCatch(() => CallAdapter(ADShipVisaMainAdapter.GetADShipVISAMainDataTable, statusFlag, numOfDays, fromStr, toStr, criteriaStr, sortStr, todayDate));
        }

        public ReportDataSet.ADBrokersDataTable GetADBrokersDataTable(string criteriaStr, string sortStr)
        {
            // Broker rows filtered only by the caller's criteria and sort strings.
            return FacadeTryCatch(() => CallAdapter(ADBrokersTableAdapter.GetADBrokersDataTable, criteriaStr, sortStr));
        }

        /// <summary>
        /// Restricts senders to rows whose VALID_UNTIL equals Constants.SybaseMaxDate, then ANDs in
        /// the caller's criteria, if any. The format pads the year to four digits, the month, day,
        /// hour, minute and second to two, and the milliseconds to three, so month 3 becomes 03 and
        /// millisecond 4 becomes 004. With criteriaStr "X = 1" the filter becomes (VALID_UNTIL =
        /// '...') AND (X = 1); null or empty criteria leaves only the date test.
        /// </summary>
        public ReportDataSet.ADSendersDataTable GetADSendersDataTable(string criteriaStr, string sortStr)
        {
            const string CRITERIASTR = "(VALID_UNTIL = '{0:0000}-{1:00}-{2:00} {3:00}:{4:00}:{5:00}.{6:000}')";
            DateTime sybaseMaxDate = Constants.SybaseMaxDate;
            string newCriteriaStr = string.Format(CRITERIASTR, sybaseMaxDate.Year, sybaseMaxDate.Month, sybaseMaxDate.Day, sybaseMaxDate.Hour, sybaseMaxDate.Minute, sybaseMaxDate.Second, sybaseMaxDate.Millisecond);
            if (!string.IsNullOrEmpty(criteriaStr))
            {
                newCriteriaStr += string.Format(" AND ({0})", criteriaStr);
            }
            // The criteria string is built before FacadeTryCatch is entered, so only the adapter
            // call runs inside it.
            return FacadeTryCatch(() => CallAdapter(ADSendersAdapter.GetADSendersDataTable, newCriteriaStr, sortStr));
        }

        public ReportDataSet.ADRecipsDataTable GetADRecipsDataTable(string criteriaStr, string sortStr)
        {
            // Recipient rows, with the caller's criteria and sort strings passed through
            // unchanged.
            return FacadeTryCatch(() => CallAdapter(ADRecipsAdapter.GetADRecipsDataTable, criteriaStr, sortStr));
        }

        public ReportDataSet.ADImportersDataTable GetADImportersDataTable(string criteriaStr, string sortStr)
        {
            // Importer rows, with the caller's criteria and sort strings passed through unchanged.
            return FacadeTryCatch(() => CallAdapter(ADImportersAdapter.GetADImportersDataTable, criteriaStr, sortStr));
        }

        public ReportDataSet.ADTransFldDataTable GetADTransFldDataTable(string criteriaStr, string sortStr)
        {
            // ADTransFld rows, with the caller's criteria and sort strings passed through
            // unchanged.
            return FacadeTryCatch(() => CallAdapter(ADTransFldTableAdapter.GetADTransFldDataTable, criteriaStr, sortStr));
        }


        public ReportDataSet.ADShipDDataTable GetADShipDDataTable(bool statusFlag, string numOfDays, string fromStr, string toStr, string criteriaStr, string sortStr, bool isHistRpt)
        {
            // Standard filters plus isHistRpt, passed through CallAdapter.
            return FacadeTryCatch(() => CallAdapter(ADShipDAdapter.GetADShipDDataTable, statusFlag, numOfDays, fromStr, toStr, criteriaStr, sortStr, isHistRpt));
        }

        public ReportDataSet.ADPackDDataTable GetADPackDDataTable(bool statusFlag, string numOfDays, string fromStr, string toStr, string criteriaStr, string sortStr, bool isHistRpt)
        {
            // Standard filters plus isHistRpt, passed through CallAdapter.
            return FacadeTryCatch(() => CallAdapter(ADPackDAdapter.GetADPackDDataTable, statusFlag, numOfDays, fromStr, toStr, criteriaStr, sortStr, isHistRpt));
        }

        public ReportDataSet.ADIPDPackDDataTable GetADIPDPackDDataTable(bool statusFlag, string numOfDays, string fromStr, string toStr, string criteriaStr, string sortStr, bool isHistRpt)
        {
            // Standard filters plus isHistRpt, passed through CallAdapter.
            return FacadeTryCatch(() => CallAdapter(ADIPDPackDAdapter.GetADIPDPackDDataTable, statusFlag, numOfDays, fromStr, toStr, criteriaStr, sortStr, isHistRpt));
        }

        public ReportDataSet.ADShipCDDataTable GetADShipCDDataTable(bool statusFlag, string numOfDays, string fromStr, string toStr, string criteriaStr, string sortStr, bool isHistRpt)
        {
            // Standard filters plus isHistRpt, passed through CallAdapter.
            return FacadeTryCatch(() => CallAdapter(ADShipCDAdapter.GetADShipCDDataTable, statusFlag, numOfDays, fromStr, toStr, criteriaStr, sortStr, isHistRpt));
        }
        public ReportDataSet.ADIPDShipCDDataTable GetADIPDShipCDDataTable(bool statusFlag, string numOfDays, string fromStr, string toStr, string criteriaStr, string sortStr, bool isHistRpt)
        {
            // Standard filters plus isHistRpt, passed through CallAdapter.
            return FacadeTryCatch(() => CallAdapter(ADIPDShipCDAdapter.GetADIPDShipCDDataTable, statusFlag, numOfDays, fromStr, toStr, criteriaStr, sortStr, isHistRpt));
        }

        public ReportDataSet.ADIPDShipDDataTable GetADIPDShipDDataTable(bool statusFlag, string numOfDays, string fromStr, string toStr, string criteriaStr, string sortStr, bool isHistRpt)
        {
            // Standard filters plus isHistRpt, passed through CallAdapter.
            return FacadeTryCatch(() => CallAdapter(ADIPDShipDAdapter.GetADIPDShipDDataTable, statusFlag, numOfDays, fromStr, toStr, criteriaStr, sortStr, isHistRpt));
        }

        /// <summary>
        /// Reads ETDDOC rows for one shipment ID through the CreateTableAdapter-built adapter.
        /// </summary>
        public ShippingDataSet.ETDDOCDataTable GetETDDOCType(Guid ShipmenID)
        {
            return FacadeTryCatch(() => ETDDOCAdapter.GetETDDOC(ShipmenID));
        }

        /// <summary>
        /// Exposes the shared static dictionary itself, not a copy. A caller that adds or removes
        /// entries changes it for every instance and every later call.
        /// </summary>
        public Dictionary<string, string> SOLBENOShipPurposeDictionary
        {
            get { return solbenoShipPurposeDictionary; }
        }
        #endregion
    }
}
