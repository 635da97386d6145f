/*
 * Holds the data-access state for the export-document service as a set of lazily created, cached
 * table adapters. They cover ship documents and their fields, shipments, shipment details, CI
 * lines and headers, PACKCOM, IPD master detail and CRN commodity detail rows. Each property
 * returns its cached adapter and builds a new one when the cache is empty or IsConnectionClosed
 * reports its connection closed. Only the ship-document and ship-document-field adapters go
 * through CreateTableAdapter and SetTransaction from BusinessComponent; the other seven use plain
 * constructors. With InstanceContextMode.Single, WCF routes every call to one instance, so all
 * calls share these cached adapters.
 */
using System;
using System.ServiceModel;
using PriraVik.Solbeno.Common.ConfigManager;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets.ExportDocDataSetTableAdapters;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets.UtilityDataSetTableAdapters;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business.DBTransaction;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business.ApplicationShipEngine;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Shared;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business.CICreation;
using PriraVik.Solbeno.ShipEngine.Entities;
using PriraVik.Solbeno.ShipEngine.ShipEngineFacade;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business.ExportDoc
{
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single)]
    public partial class ExportDocFacade : BusinessComponent, IExportDoc
    {
        /// <summary>
        /// Cached ship-document adapter; it stays null until ShipDocTableAdapter is first read.
        /// </summary>
        private ShipDocTableAdapter _shipDocTableAdapter = null;
        private ShipDocTableAdapter ShipDocTableAdapter
        {
            get
            {
                // A null cache and a closed connection both lead to a fresh adapter from
                // CreateTableAdapter, so a caller is never handed an adapter whose connection
                // IsConnectionClosed reports as closed.
                if (_shipDocTableAdapter == null || IsConnectionClosed(_shipDocTableAdapter.Connection))
                {
                    _shipDocTableAdapter = CreateTableAdapter<ShipDocTableAdapter>();
                }
                else
                {
                    // The reused adapter goes through SetTransaction on every read, not only when
                    // it was first created, while a newly created one skips this call and relies
                    // on CreateTableAdapter.
                    SetTransaction(_shipDocTableAdapter);
                }
                return _shipDocTableAdapter;
            }
        }

        private ShipDocFieldsTableAdapter _shipDocFieldsTableAdapter = null;
        private ShipDocFieldsTableAdapter ShipDocFieldsTableAdapter
        {
            get
            {
                // Same rule as ShipDocTableAdapter: rebuilt through CreateTableAdapter when
                // missing or closed, otherwise passed to SetTransaction before it is returned.
                if (_shipDocFieldsTableAdapter == null || IsConnectionClosed(_shipDocFieldsTableAdapter.Connection))
                {
                    _shipDocFieldsTableAdapter = CreateTableAdapter<ShipDocFieldsTableAdapter>();
                }
                else
                {
                    SetTransaction(_shipDocFieldsTableAdapter);
                }
                return _shipDocFieldsTableAdapter;
            }
        }


        private ShipmentTableAdapter _shipmentTableAdapter = null;
        private ShipmentTableAdapter ShipmentTableAdapter
        {
            get
            {
                // Unlike the two ship-document adapters, this one and every adapter below it is
                // built with its own constructor and is never passed to SetTransaction here; it is
                // replaced only when the field is null or IsConnectionClosed reports its
                // connection closed.
                if (_shipmentTableAdapter == null || IsConnectionClosed(_shipmentTableAdapter.Connection))
                {
                    _shipmentTableAdapter = new ShipmentTableAdapter();
                    
                }
                
                return _shipmentTableAdapter;
            }
        }

        private ShipmentDetailTableAdapter _shipmentDetailTableAdapter = null;
        private ShipmentDetailTableAdapter ShipmentDetailTableAdapter
        {
            get
            {
                if (_shipmentDetailTableAdapter == null || IsConnectionClosed(_shipmentDetailTableAdapter.Connection))
                {
                    _shipmentDetailTableAdapter = new ShipmentDetailTableAdapter();                    
                }

                return _shipmentDetailTableAdapter;
            }
        }

        private CILinesTableAdapter _ciLinesTableAdapter = null;
        private CILinesTableAdapter CILinesTableAdapter
        {
            get
            {
                if (_ciLinesTableAdapter == null || IsConnectionClosed(_ciLinesTableAdapter.Connection))
                {
                    _ciLinesTableAdapter = new CILinesTableAdapter();
                }

                return _ciLinesTableAdapter;
            }
        }

        private CITableAdapter _ciTableAdapter = null;
        private CITableAdapter CITableAdapter
        {
            get
            {
                if (_ciTableAdapter == null || IsConnectionClosed(_ciTableAdapter.Connection))
                {
                    _ciTableAdapter = new CITableAdapter();
                }

                return _ciTableAdapter;
            }
        }

        private PACKCOMTableAdapter _pACKCOMTableAdapter = null;
        private PACKCOMTableAdapter PACKCOMTableAdapter
        {
            get
            {
                if (_pACKCOMTableAdapter == null || IsConnectionClosed(_pACKCOMTableAdapter.Connection))
                {
                    _pACKCOMTableAdapter = new PACKCOMTableAdapter();
                }

                return _pACKCOMTableAdapter;
            }
        }

        private IpdMasterDetailTableAdapter _ipdMasterDetailTableAdapter = null;
        /// <summary>
        /// Same plain-constructor pattern as ShipmentTableAdapter, despite the lower-case property
        /// name used here and for the CRN commodity adapter below.
        /// </summary>
        private IpdMasterDetailTableAdapter ipdMasterDetailTableAdapter
        {
            get
            {
                if (_ipdMasterDetailTableAdapter == null || IsConnectionClosed(_ipdMasterDetailTableAdapter.Connection))
                {
                    _ipdMasterDetailTableAdapter = new IpdMasterDetailTableAdapter();
                }

                return _ipdMasterDetailTableAdapter;
            }
        }

        private CrnCommodityDetailTableAdapter _crnCommodityDetailTableAdapter = null;
        private CrnCommodityDetailTableAdapter crnCommodityDetailTableAdapter
        {
            get
            {
                if (_crnCommodityDetailTableAdapter == null || IsConnectionClosed(_crnCommodityDetailTableAdapter.Connection))
                {
                    _crnCommodityDetailTableAdapter = new CrnCommodityDetailTableAdapter();
                }

                return _crnCommodityDetailTableAdapter;
            }
        }

        private const string defaultPrinterLocation = "DEFAULT";

        /// <summary>
        /// Constructor for export doc facade
        /// </summary>
        /// <param name="dBTransactionContext"></param>
        public ExportDocFacade(DBTransactionContext dBTransactionContext) : base(dBTransactionContext) { }

        /// <summary>
        /// Default c-tor that instantiates export doc facade
        /// </summary>
        public ExportDocFacade() : base(new DBTransactionContext()) { }
    }
}
