/*
 * Exposes a single-instance WCF service facade for utility work: EULA text lookup, temp-file
 * handling, meter account updates and deletion, ETD availability checks and localized code-table
 * lists. Sub-facades and table adapters are created lazily through private properties, all on the
 * DBTransactionContext given to the constructor, and adapters are rebuilt whenever their
 * connection is found closed. ReadLicenseFile maps a GSMW version to an EULA version through an
 * XML mapping file and compares it with the accepted version stored as a setup parameter; if they
 * differ, it extracts the culture's entry from a zip into a temp file. MeterUpdateShipEngineFields
 * writes per-account flags and, for the first account only, adds or removes transaction field
 * definitions through the GPR3 helper methods. ReadLicenseFile, MeterDelete, IsETDAvailable, the
 * meter update and the code-table list wrap their bodies in FacadeTryCatch.
 */
using System;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess;
using System.ServiceModel;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Shared;
using Microsoft.Win32.TaskScheduler;
using System.IO;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business.Address;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business.Setup;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business.Report.IP;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business.DBTransaction;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business.ApplicationShipEngine;
using System.Xml.Serialization;
using System.Xml;
using Logger = PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.CommonLogic.Logger;
using UserContext = PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.CommonLogic.UserContext;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business.CodeTable;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business;
using SYS = System.Management;
using PriraVik.Solbeno.ShipEngine.Entities;
using System.IO.Compression;

using DataAccessUtilityFacadeAdapter = PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets.UtilityDataSetTableAdapters;
using DataAccessRecipientAdapter = PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets.ShippingDataSetTableAdapters;
using DataAccessImportExportAdapter = PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets.ImportExportDataSetTableAdapters;
using TransFldDataTable = PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets.TransactionDataSet.TransFldDataTable;
using TransFldRow = PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets.TransactionDataSet.TransFldRow;
using MessageLanguageDataTable = PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets.UtilityDataSet.MessageLanguageDataTable;


namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business.Utility
{
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single)]
    public partial class UtilityFacade : BusinessComponent, IUtilityU, IUtilityListC
    {
        #region Private Fields
        /// <summary>
        /// Obtained once in the constructor from CodeTableCache.GetInstance(this).
        /// ListByReferenceEntityAndLanguageFromCache reads it for every code table other than
        /// DAYOFWEEK.
        /// </summary>
        private PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business.CodeTable.CodeTableCache codeTableCache;
        /// <summary>
        /// Each sub-facade stays null until its property getter first runs; it is then built on
        /// this instance's DBTransactionContext and kept for later calls. The service is declared
        /// with InstanceContextMode.Single, so one instance and these cached objects are shared by
        /// every call.
        /// </summary>
        private SenderFacade _senderFacade;
        private SetupFacade _setupFacade;
        private ReportFacade _reportFacade;
        #endregion
        #region Table Adapters

        /// <summary>
        /// Adapter fields are read only through the matching properties. Those properties replace
        /// the cached adapter when it is null or its connection reports closed, so go through the
        /// property rather than the field.
        /// </summary>
        private DataAccessUtilityFacadeAdapter.MessageDatabaseTableAdapter _messageDatabaseTableAdapter;
        private DataAccessUtilityFacadeAdapter.MeterTableAdapter _meterTableAdapter;
        private DataAccessUtilityFacadeAdapter.BackgroundLogTableAdapter _backgroundLogTableAdapter;
        private DataAccessUtilityFacadeAdapter.MigrationTableAdapter _migrationTableAdapter;
        private DataAccessUtilityFacadeAdapter.MessageLanguageTableAdapter _messageLanguageTableAdapter;
        private PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets.UserDataSetTableAdapters.LanguageTableAdapter _languageTableAdapter;
        private DataAccessUtilityFacadeAdapter.METERACCOUNTTableAdapter _mETERACCOUNTTableAdapter;
        private DataAccessUtilityFacadeAdapter.MesLangEnglishTableAdapter _mesLangEnglishTableAdapter;
        private DataAccess.DataSets.ShippingDataSetTableAdapters.SenderTableAdapter _senderTableAdapter;
        /// <summary>
        /// Backing field for the adapter behind every GPR3 tag change and every FID and ETD update
        /// in this file.
        /// </summary>
        private DataAccess.DataSets.TransactionDataSetTableAdapters.TransFldTableAdapter _transFldTableAdapter;
        private DataAccessRecipientAdapter.RecipientTableAdapter _recipientAdapter;
        private DataAccessRecipientAdapter.IPDRecipientTableAdapter _ipdRecipientAdapter;
        private DataAccessImportExportAdapter.IMP_EXP_FIELDSTableAdapter _iMP_EXP_FIELDSTableAdapter;
        private DataAccessImportExportAdapter.IMP_EXP_TEMPLATE_DETAILTableAdapter _iMP_EXP_TEMPLATE_DETAILTableAdapter;

		#endregion
		#region Constructors
        /// <summary>
        /// Chains to the main constructor with a new DBTransactionContext, so each instance created
        /// this way starts with its own context.
        /// </summary>
        public UtilityFacade()
            : this(new DBTransactionContext())
        {
            //New Blank Constructor needed for wcf Service Calls from Client Layer 
        }
		/// <summary>
		/// Passes the context to BusinessComponent; the lazy properties later hand this same
		/// DBTransactionContext to the sub-facades they create.
		/// </summary>
		public UtilityFacade(DBTransactionContext dBTransactionContext) : base(dBTransactionContext)
		{
            // GetInstance receives this facade, and the returned cache is kept in the field for
            // the life of this object.
            codeTableCache = PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business.CodeTable.CodeTableCache.GetInstance(this);
		}
		#endregion
        /// <summary>
        /// Lazily builds one ReportFacade on the shared DBTransactionContext;
        /// MeterUpdateShipEngineFields uses it to switch report fields for the first account.
        /// </summary>
        private ReportFacade reporting
        {
            get
            {
                if (_reportFacade == null)
                {
                    _reportFacade = new ReportFacade(this.DBTransactionContext);
                }
                return _reportFacade;
            }
        }

		#region Properties

		/// <summary>
		/// Lazily creates a SetupFacade on the same context; ReadLicenseFile reads the
		/// EULA_ACCEPTANCE parameter through it.
		/// </summary>
		private SetupFacade SetupFacade
		{
			get
			{
				if(_setupFacade == null)
				{
					_setupFacade = new SetupFacade(this.DBTransactionContext);
				}
				return _setupFacade;
			}
		}
        /// <summary>
        /// Lazily creates a SenderFacade on the same context; MeterDelete removes each sender of an
        /// account through it before deleting the account.
        /// </summary>
        private SenderFacade senderFacade
        {
            get
            {
				if(_senderFacade == null)
				{
					_senderFacade = new SenderFacade(this.DBTransactionContext);
				}
                return  _senderFacade;
            } 
        }

        /// <summary>
        /// Adapters in this first group are made by CreateTableAdapter when missing or closed. A
        /// cached adapter that is reused is passed through SetTransaction before being returned, so
        /// every read of the property goes through one of the two calls.
        /// </summary>
        private DataAccess.DataSets.ShippingDataSetTableAdapters.SenderTableAdapter SenderTableAdapter
        {
            get
            {
                // A closed connection is treated like a missing adapter, so a fresh one replaces
                // the old instance instead of being reused.
                if (_senderTableAdapter == null || IsConnectionClosed(_senderTableAdapter.Connection))
                {
                    _senderTableAdapter = CreateTableAdapter<DataAccess.DataSets.ShippingDataSetTableAdapters.SenderTableAdapter>();
                }
                else
                {
                    SetTransaction<DataAccess.DataSets.ShippingDataSetTableAdapters.SenderTableAdapter>(_senderTableAdapter);
                }
                return _senderTableAdapter;
            }
        }

		/// <summary>
		/// Same pattern as SenderTableAdapter: create when null or closed, otherwise run the cached
		/// adapter through SetTransaction.
		/// </summary>
		private DataAccessUtilityFacadeAdapter.MessageDatabaseTableAdapter MessageDatabaseTableAdapter
		{
			get
			{
				if(_messageDatabaseTableAdapter == null || IsConnectionClosed(_messageDatabaseTableAdapter.Connection))
				{
					_messageDatabaseTableAdapter = CreateTableAdapter<DataAccessUtilityFacadeAdapter.MessageDatabaseTableAdapter>();
				} 
				else
				{
					SetTransaction<DataAccessUtilityFacadeAdapter.MessageDatabaseTableAdapter>(_messageDatabaseTableAdapter);
				}
				return _messageDatabaseTableAdapter;
			}
		}

		/// <summary>
		/// Meter adapter used by MeterUpdateShipEngineFields and MeterDelete, with the same
		/// create-or-SetTransaction pattern.
		/// </summary>
		private DataAccessUtilityFacadeAdapter.MeterTableAdapter MeterTableAdapter
		{
			get
			{
				if(_meterTableAdapter == null || IsConnectionClosed(_meterTableAdapter.Connection))
				{
					_meterTableAdapter = CreateTableAdapter<DataAccessUtilityFacadeAdapter.MeterTableAdapter>();
				}
				else
				{
					SetTransaction<DataAccessUtilityFacadeAdapter.MeterTableAdapter>(_meterTableAdapter);
				}
				return _meterTableAdapter;
			}
		}

		/// <summary>
		/// Same create-or-SetTransaction pattern as the adapters above.
		/// </summary>
		private DataAccessUtilityFacadeAdapter.BackgroundLogTableAdapter BackgroundLogTableAdapter
		{
			get
			{
				if (_backgroundLogTableAdapter == null || IsConnectionClosed(_backgroundLogTableAdapter.Connection))
				{
					_backgroundLogTableAdapter = CreateTableAdapter<DataAccessUtilityFacadeAdapter.BackgroundLogTableAdapter>();
				}
				else
				{
					SetTransaction<DataAccessUtilityFacadeAdapter.BackgroundLogTableAdapter>(_backgroundLogTableAdapter);
				}
				return _backgroundLogTableAdapter;
			}
		}

        /// <summary>
        /// Creates through the fully qualified MigrationTableAdapter name, which is the same type
        /// as the alias, and reuses through SetTransaction otherwise.
        /// </summary>
        private DataAccessUtilityFacadeAdapter.MigrationTableAdapter MigrationTableAdapter
        {
            get
            {
                if (_migrationTableAdapter == null || IsConnectionClosed(_migrationTableAdapter.Connection))
                {
                    _migrationTableAdapter = CreateTableAdapter<PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets.UtilityDataSetTableAdapters.MigrationTableAdapter>();
                }
                else
                {
                    SetTransaction<DataAccessUtilityFacadeAdapter.MigrationTableAdapter>(_migrationTableAdapter);
                }
                return _migrationTableAdapter;
            }
        }

        /// <summary>
        /// From here on, adapters are built with new instead of CreateTableAdapter, and a reused
        /// adapter is returned without a SetTransaction call. Only null or a closed connection
        /// triggers a new instance.
        /// </summary>
        private DataAccessUtilityFacadeAdapter.MessageLanguageTableAdapter MessageLanguageTableAdapter
        {
            get
            {
                if (_messageLanguageTableAdapter == null || IsConnectionClosed(_messageLanguageTableAdapter.Connection))
                {
                    _messageLanguageTableAdapter = new DataAccessUtilityFacadeAdapter.MessageLanguageTableAdapter();
                }
                return _messageLanguageTableAdapter;
            }
        }

        /// <summary>
        /// Same construct-with-new pattern, applied to the language adapter.
        /// </summary>
        private PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets.UserDataSetTableAdapters.LanguageTableAdapter languageTableAdapter
        {
            get
            {
                if (_languageTableAdapter == null || IsConnectionClosed(_languageTableAdapter.Connection))
                {
                    _languageTableAdapter = new PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets.UserDataSetTableAdapters.LanguageTableAdapter();
                }
                return _languageTableAdapter;
            }
        }

		/// <summary>
		/// Same construct-with-new pattern, applied to the METERACCOUNT adapter.
		/// </summary>
		private DataAccessUtilityFacadeAdapter.METERACCOUNTTableAdapter METERACCOUNTTableAdapter
		{
			get
			{
				if(_mETERACCOUNTTableAdapter == null || IsConnectionClosed(_mETERACCOUNTTableAdapter.Connection))
				{
					_mETERACCOUNTTableAdapter = new DataAccessUtilityFacadeAdapter.METERACCOUNTTableAdapter();
				}
				return _mETERACCOUNTTableAdapter;
			}
		}

        /// <summary>
        /// Same construct-with-new pattern, applied to the MesLangEnglish adapter.
        /// </summary>
        private DataAccessUtilityFacadeAdapter.MesLangEnglishTableAdapter MesLangEnglishTableAdapter
        {
            get
            {
                if (_mesLangEnglishTableAdapter == null || IsConnectionClosed(_mesLangEnglishTableAdapter.Connection))
                {
                    _mesLangEnglishTableAdapter = new PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets.UtilityDataSetTableAdapters.MesLangEnglishTableAdapter();
                }
                return _mesLangEnglishTableAdapter;
            }
        }
        /// <summary>
        /// Every list, detail, delete and insert on transaction field rows in this file goes
        /// through this property, including all the GPR3 helpers.
        /// </summary>
        private DataAccess.DataSets.TransactionDataSetTableAdapters.TransFldTableAdapter TransFldTableAdapter
        {
            get
            {
                if (_transFldTableAdapter == null || IsConnectionClosed(_transFldTableAdapter.Connection))
                {
                    _transFldTableAdapter = new PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets.TransactionDataSetTableAdapters.TransFldTableAdapter();
                }
                return _transFldTableAdapter;
            }
        }
        /// <summary>
        /// Same construct-with-new pattern, applied to the recipient adapter.
        /// </summary>
        private DataAccessRecipientAdapter.RecipientTableAdapter RecipientAdapter
        {
            get
            {
                if (_recipientAdapter == null || IsConnectionClosed(_recipientAdapter.Connection))
                {
                    _recipientAdapter = new PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets.ShippingDataSetTableAdapters.RecipientTableAdapter();
                }
                return _recipientAdapter;
            }
        }
        /// <summary>
        /// Same construct-with-new pattern, applied to the IPD recipient adapter.
        /// </summary>
        private DataAccessRecipientAdapter.IPDRecipientTableAdapter IPDRecipientAdapter
        {
            get
            {
                if (_ipdRecipientAdapter == null || IsConnectionClosed(_ipdRecipientAdapter.Connection))
                {
                    _ipdRecipientAdapter = new PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets.ShippingDataSetTableAdapters.IPDRecipientTableAdapter();
                }
                return _ipdRecipientAdapter;
            }
        }

        /// <summary>
        /// Adapter for import/export field definitions; MeterUpdateShipEngineFields switches the
        /// DEST_CNTY field through it.
        /// </summary>
        private DataAccessImportExportAdapter.IMP_EXP_FIELDSTableAdapter ImportExportFieldAdapter
        {
            get
            {
                if (_iMP_EXP_FIELDSTableAdapter == null || IsConnectionClosed(_iMP_EXP_FIELDSTableAdapter.Connection))
                {
                    _iMP_EXP_FIELDSTableAdapter =
                        new PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets.ImportExportDataSetTableAdapters.
                            IMP_EXP_FIELDSTableAdapter();
                }
                return _iMP_EXP_FIELDSTableAdapter;
            }
        }
        /// <summary>
        /// Adapter for import/export template details; it gets the same DEST_CNTY switch as the
        /// field adapter above.
        /// </summary>
        private DataAccessImportExportAdapter.IMP_EXP_TEMPLATE_DETAILTableAdapter ImportExportTemplatedetailAdapter
        {
            get
            {
                if (_iMP_EXP_TEMPLATE_DETAILTableAdapter == null || IsConnectionClosed(_iMP_EXP_TEMPLATE_DETAILTableAdapter.Connection))
                {
                    _iMP_EXP_TEMPLATE_DETAILTableAdapter =
                        new PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets.ImportExportDataSetTableAdapters.
                            IMP_EXP_TEMPLATE_DETAILTableAdapter();
                }
                return _iMP_EXP_TEMPLATE_DETAILTableAdapter;
            }
        }

        #endregion

        /// <summary>
        /// Returns true only for the exact, case-sensitive names AESFTREX and AESFTREX_DEL; null,
        /// empty and any other name give false. ListByReferenceEntityAndLanguageFromCache uses the
        /// result to choose the English-only cache lookup.
        /// </summary>
        private bool IsCodeTableEnglishOnly(string codeTable)
        {
            bool englishOnly = false;
            if (!string.IsNullOrEmpty(codeTable))
            {
                if (codeTable == "AESFTREX" || codeTable == "AESFTREX_DEL")
                {
                    englishOnly = true;
                }
                else
                {
                    englishOnly = false;
                }
            }

            return englishOnly;
        }

        #region EULA counterparts to IUtility Services

        /// <summary>
        /// Builds the EULA result for the caller's culture, with three outcomes. With no EULA
        /// version mapped to gsmwVersion, the EulaInformation(true) default comes back. When the
        /// mapped version equals the accepted one, the result has a null stream. Otherwise it
        /// carries a temp file extracted from that version's zip. If the zip or a matching entry
        /// cannot be opened, the default object is returned.
        /// </summary>
        public EulaInformation ReadLicenseFile(string gsmwVersion, UserContext user)
        {
            return FacadeTryCatch<EulaInformation>(() =>
            {
                // Default result, kept when no EULA version is found or the zip cannot be read or
                // has no usable entry.
                EulaInformation eulaInformation = new EulaInformation(true);
                // The full culture name, for example en-US, is the prefix used to pick the zip
                // entry.
                string expectedLanguageCode = user.CultureName;
                // Lookup EULA version for GSMW version
                string eulaVersion = lookupEulaVersion(gsmwVersion);
                // An empty version means the mapping file was missing, unreadable or had no entry
                // for gsmwVersion, so nothing is compared or extracted.
                if (!string.IsNullOrEmpty(eulaVersion))
                {
                    // Compare to accepted EULA version
                    DataAccess.DataSets.SetupDataSet.ParameterDataTable pdt = SetupFacade.ParameterDetail("EULA_ACCEPTANCE");
                    // Takes FLD_VAL3 of the first parameter row. A null table, no rows or a null
                    // FLD_VAL3 give string.Empty, which can never equal the non-empty eulaVersion,
                    // so the flow moves on to the zip lookup.
                    string acceptedEulaVersion = ((pdt != null) && (pdt.Count > 0) && (!pdt[0].IsFLD_VAL3Null()) ? pdt[0].FLD_VAL3 : string.Empty);
                    // Equals is an ordinal, case-sensitive match: an accepted value of 2.0 and a
                    // mapped value of 2.00 count as different, and the text is extracted again.
                    if (acceptedEulaVersion.Equals(eulaVersion))
                    {
                        // Create an EULA object without contents
                        eulaInformation = new EulaInformation(expectedLanguageCode, gsmwVersion, eulaVersion, (FileStream)null);
                        Logger.LogMethodMessage(System.Reflection.MethodInfo.GetCurrentMethod(), Logger.LogLevel.Debug, "EULA version " + eulaVersion + " was already accepted");
                    }
                    else
                    {
                        // See if zip with EULA files for version is present
                        string applicationEulaDataDir = Path.Combine(Utils.DataFileLocation, "ADMINSERVICE", "EULA");
                        // The zip is named after the EULA version, so a mapped version 3 looks for
                        // 3.zip in the ADMINSERVICE/EULA folder under DataFileLocation.
                        string fileName = Path.Combine(applicationEulaDataDir, eulaVersion + ".zip");
                        // A missing file or folder surfaces as FileNotFoundException or
                        // DirectoryNotFoundException. Both are IOException subclasses and land in
                        // the first catch, while access denial lands in the second. Either way the
                        // default object is returned.
                        try
                        {
                            // Use zip to locate specific language if present
                            using (ZipArchive za = ZipFile.OpenRead(fileName))
                            {
                                bool found = false;
                                // Entries are scanned in archive order. The first entry whose full
                                // name begins with the culture name and extracts without an
                                // IOException is used.
                                foreach (ZipArchiveEntry entry in za.Entries)
                                {
                                    // A prefix test on the whole culture name: for en-US, an entry
                                    // en-US/eula.txt matches but en/eula.txt does not, so there is
                                    // no fallback to a neutral language entry.
                                    if (entry.FullName.StartsWith(expectedLanguageCode))
                                    {
                                        try
                                        {
                                            //  Extract EULA contents and tuck into EulaInformation
                                            found = true;
                                            Logger.LogMethodMessage(System.Reflection.MethodInfo.GetCurrentMethod(), Logger.LogLevel.Debug, "Entry " + entry.FullName + " for language code: " + expectedLanguageCode + " was found in EULA zip: " + fileName);
                                            // GetTempFileName already creates an empty file, which
                                            // is why ExtractToFile is called with overwrite set to
                                            // true; without it the extraction would throw because
                                            // the target exists.
                                            string tempFileName = Path.GetTempFileName();
                                            entry.ExtractToFile(tempFileName, true);
                                            // The reader's underlying FileStream is handed to
                                            // EulaInformation still open; ownership of that open
                                            // stream passes to the returned object.
                                            StreamReader streamReader = new StreamReader(tempFileName);
                                            eulaInformation = new EulaInformation(expectedLanguageCode, gsmwVersion, eulaVersion, streamReader.BaseStream as FileStream);
                                            // Stops at the first successful extraction, so later
                                            // entries with the same prefix are ignored.
                                            break;
                                        }
                                        catch (System.IO.IOException exc)
                                        {
                                            // Cannot extract from file, try the next one if present
                                            Logger.LogMethodMessage(System.Reflection.MethodInfo.GetCurrentMethod(), Logger.LogLevel.Warning, "Error extracting entry " + entry.FullName + " for language code: " + expectedLanguageCode + " from EULA zip: " + fileName + " -- " + exc.Message);
                                        }
                                    }
                                }
                                // Reached when no entry name starts with the culture name;
                                // eulaInformation is then still the default object.
                                if (!found)
                                {
                                    Logger.LogMethodMessage(System.Reflection.MethodInfo.GetCurrentMethod(), Logger.LogLevel.Warning, "No entry for language code: " + expectedLanguageCode + " found in EULA zip: " + fileName);
                                }
                            }
                        }
                        catch (IOException exc)
                        {
                            // Could not find zip, EULA object will be empty
                            Logger.LogMethodMessage(System.Reflection.MethodInfo.GetCurrentMethod(), Logger.LogLevel.Warning, "Error opening EULA zip: " + fileName + " -- " + exc.Message);
                        }
                        catch (UnauthorizedAccessException exc)
                        {
                            // Could not find directory, EULA object will be empty
                            Logger.LogMethodMessage(System.Reflection.MethodInfo.GetCurrentMethod(), Logger.LogLevel.Warning, "Error opening EULA zip: " + fileName + " -- " + exc.Message);
                        }
                    }
                }
                return eulaInformation;
            });
        }

        /// <summary>
        /// Closes the given stream and opens the same path again for reading, so the caller gets a
        /// new stream positioned at the start of the file. The StreamReader wraps that stream, and
        /// its BaseStream, a FileStream, is what is returned.
        /// </summary>
        public FileStream ReloadFile(FileStream fileStream)
        {
            // The name is read before Dispose because the path is all that is needed to reopen the
            // file.
            string fileName = fileStream.Name;
            fileStream.Dispose();
            return new StreamReader(fileName).BaseStream as FileStream;
        }

        /// <summary>
        /// Deletes a file only if its full path lies inside the system temp folder, where
        /// GetTempFileName places the files ReadLicenseFile extracts. Any other path returns false
        /// without touching the disk.
        /// </summary>
        public bool DeleteFile(string fileName)
        {
            try
            {
                // GetFullPath resolves relative parts such as .., so a name that climbs out of the
                // temp folder is judged by where it really points.
                string fullPath = Path.GetFullPath(fileName);
                string tempDirectory = Path.GetFullPath(Path.GetTempPath());
                // A trailing separator is forced so the prefix check matches whole folder names:
                // with C:\Temp as the temp folder, C:\Temp2\a.txt would otherwise pass.
                if (!tempDirectory.EndsWith(Path.DirectorySeparatorChar.ToString()))
                {
                    tempDirectory += Path.DirectorySeparatorChar;
                }
                // OrdinalIgnoreCase accepts both C:\TEMP\x and C:\Temp\x, matching how Windows
                // treats path casing.
                if (!fullPath.StartsWith(tempDirectory, StringComparison.OrdinalIgnoreCase))
                {
                    return false;
                }
                // File.Delete does not throw when the file is already gone, so a second call with
                // the same name still returns true.
                File.Delete(fullPath);
                return true;
            }
            catch (IOException)
            {
                // Only IOException, such as a file still open elsewhere, is turned into false;
                // other exceptions from GetFullPath or File.Delete are not caught here.
                return false;
            }

        }

        /// <summary>
        /// Maps a GSMW version to an EULA version using VersionMapping.xml, which is read from disk
        /// again on every call. Returns String.Empty when the file cannot be deserialized.
        /// Otherwise it returns whatever the mapping's indexer yields for gsmwVersion, so callers
        /// test the result with IsNullOrEmpty.
        /// </summary>
        private static string lookupEulaVersion(string gsmwVersion)
        {
            string fileName = Path.Combine(Utils.DataFileLocation, "ADMINSERVICE", "EULA", "VersionMapping.xml");

            GsmwEulaVersion eulaVersionMapping = DeserializeSolbenoEulaVersion(fileName);
            string foundEulaVersion;

            if(eulaVersionMapping != null)
            {
                Logger.LogMethodMessage(System.Reflection.MethodInfo.GetCurrentMethod(), Logger.LogLevel.Debug, "EULA versionMapping file : " + fileName + " was De-serialized with success");
                
                // The GsmwEulaVersion indexer does the lookup, and whatever it returns, including
                // null, is passed back unchanged after the logging below.
                foundEulaVersion = eulaVersionMapping[gsmwVersion];
                
                if(String.IsNullOrEmpty(foundEulaVersion))
                {   // Haven't found an EULAVersion associate to this GSMWVersion
                    Logger.LogMethodMessage(System.Reflection.MethodInfo.GetCurrentMethod(), Logger.LogLevel.Warning, "EULA version for GSMW version: " + gsmwVersion + " could not be found in version mapping xml file: " + fileName);
                }
                else
                {
                    Logger.LogMethodMessage(System.Reflection.MethodInfo.GetCurrentMethod(), Logger.LogLevel.Debug, "EULA version: " + foundEulaVersion + " for GSMW version: " + gsmwVersion + " was found in version mapping xml file: " + fileName);
                }
            }
            else
            {
                Logger.LogMethodMessage(System.Reflection.MethodInfo.GetCurrentMethod(), Logger.LogLevel.Warning, "EULA versionMapping file : " + fileName + " could not be De-serialized (File missing or corrupt)");
                foundEulaVersion = String.Empty;
            }
            
            return foundEulaVersion;
        }

        /// <summary>
        /// Deserializes the mapping file into GsmwEulaVersion. IO and XML parsing failures are
        /// logged and turned into null, which lookupEulaVersion reports as a missing or corrupt
        /// file.
        /// </summary>
        private static GsmwEulaVersion DeserializeSolbenoEulaVersion(string fileName)
        {
            try
            {
                // The using blocks dispose both the file stream and the XmlTextReader, even when
                // deserialization throws.
                using (Stream fs = File.OpenRead(fileName))
                {
                    XmlSerializer serializer = new XmlSerializer(typeof(GsmwEulaVersion));
                    using (XmlTextReader textReader = new XmlTextReader(fs))
                    {
                        // Setting XmlResolver to null stops the reader from fetching external DTDs
                        // or entities named in the mapping file.
                        textReader.XmlResolver = null;
                        return (GsmwEulaVersion)serializer.Deserialize(textReader);
                    }
                }
            }
            catch (IOException exc)
            {
                // The null return lets ReadLicenseFile fall back to its default EulaInformation
                // rather than fail.
                Logger.LogMethodMessage(System.Reflection.MethodInfo.GetCurrentMethod(), Logger.LogLevel.Fatal, "De-serialization fatal error, " + exc.Message);
                return null;
            }
            catch (XmlException exc)
            {
                Logger.LogMethodMessage(System.Reflection.MethodInfo.GetCurrentMethod(), Logger.LogLevel.Fatal, "De-serialization fatal error, " + exc.Message);
                return null;
            }
        }


        #endregion

        /// <summary>
        /// Writes the ship-engine capability flags of one account to the meter table and returns
        /// the adapter's result. When firstAccount is true, it also adjusts data that takes no
        /// account argument: the ETD occurrence, GPR3 tag definitions, report fields, the DEST_CNTY
        /// entries of import/export fields and templates, and the FID active flags.
        /// </summary>
        internal int MeterUpdateShipEngineFields(
            bool appointmentDeliveryAllowed, 
            bool pieceCountVerificationAllowed, 
            bool thirdPartyConsigneeAvailable, 
            bool isGPR4_5_NewMarketEnabled, 
            bool isDomesticShippingAllowed, 
            bool isDomesticFreightShippingAllowed, 
            bool isFranchisee, 
            string adrIndicator, 
            string adrReferenceNbr, 
            bool isCommodityPurposeEnabled, 
            bool isSignatureRequiredAllowed,
            string ratingCurrency,
            bool isDeliverPTOAllowed,
            bool isSecIIBatteryEnabled, 
            bool isETDf2aInitiativeEnabled,
            bool isGPR1_F8_PRODUCT_BRANDenabled,
            bool isGPR1_F9a_CENTRAL_EDITSenabled,
            bool isGPR1_F9b_CLEARANCE_LOCATIONSenabled,
            bool isGPR2_OFFERING_MASTERenabled,
            bool isGPR3_OFFERING_SVCOPTIONenabled,
            bool isGPR3_SVCOPTION_HALenabled,
            bool isCASCADE_PROHIBITSenabled,
            bool IsCASCADE2_COMMODITY_CLASSIFICATIONenabled,
            bool isCASCADE2_DOC_COMMODITY_InitiativeEnabled,
            bool isCASCADE2_HS_SEARCH_InitiativeEnabled,
            bool isCASCADE2_Find_Intl_Doc_Enabled,
            bool isFreight_Booking_ChangesInit_Enabled,
            string account,
            bool firstAccount
            )
        {
            return FacadeTryCatch<int>(() =>
            {
                // Fixed value passed to UpdateEtdOccurence; it is not derived from any parameter.
                int affectedRecord = 20;

                // Arguments are positional and mostly bool, so their order must follow
                // UpdateShipEngineFields exactly. isGPR4_5_NewMarketEnabled is passed near the
                // end, after isCASCADE_PROHIBITSenabled, not in the fourth slot its parameter
                // position suggests. Three slots are fixed to true.
                int retVal = this.MeterTableAdapter.UpdateShipEngineFields(
                    appointmentDeliveryAllowed,
                    pieceCountVerificationAllowed,
                    thirdPartyConsigneeAvailable,
                    true, // isADREnabled
                    isDomesticShippingAllowed,
                    isDomesticFreightShippingAllowed,
                    isFranchisee,
                    adrIndicator,
                    adrReferenceNbr,
                    isCommodityPurposeEnabled,
                    true, // isCustomsValueEnabled
                    true, // isCODEnabled
                    isSignatureRequiredAllowed,
                    ratingCurrency,
                    isDeliverPTOAllowed,
                    isSecIIBatteryEnabled,
                    isETDf2aInitiativeEnabled,
                    isGPR1_F8_PRODUCT_BRANDenabled,
                    isGPR1_F9a_CENTRAL_EDITSenabled,
                    isGPR1_F9b_CLEARANCE_LOCATIONSenabled,
                    isGPR2_OFFERING_MASTERenabled,
                    isGPR3_OFFERING_SVCOPTIONenabled,
                    isGPR3_SVCOPTION_HALenabled,
                    isCASCADE_PROHIBITSenabled,
                    isGPR4_5_NewMarketEnabled,
                    IsCASCADE2_COMMODITY_CLASSIFICATIONenabled,
                    isCASCADE2_DOC_COMMODITY_InitiativeEnabled,
                    isCASCADE2_HS_SEARCH_InitiativeEnabled,
                    isCASCADE2_Find_Intl_Doc_Enabled,
                    isFreight_Booking_ChangesInit_Enabled,
                    account);

                // None of these steps takes the account, so they update shared definitions. They
                // run inside the same FacadeTryCatch call, after the meter row has been written.
                if (firstAccount)
                {
                    TransFldTableAdapter.UpdateEtdOccurence(affectedRecord);
                    // Epic1 tags are handled before Epic4 tags, and each helper saves its own
                    // changes through TransFldTableAdapter.Update.
                    this.updateGPR3Epic1Tags(isGPR3_OFFERING_SVCOPTIONenabled);
                    this.updateGPR3Epic4Tags(isGPR3_SVCOPTION_HALenabled);
                    // The report and import/export changes follow the HAL and HS search flags that
                    // were just written for the account.
                    this.reporting.SetGpr3Epic4HalFields(isGPR3_SVCOPTION_HALenabled);
                    this.reporting.SetHSCodeSearchFields(isCASCADE2_HS_SEARCH_InitiativeEnabled);
                    // The field name DEST_CNTY is fixed; the field list and the template details
                    // are switched by the same HS search flag.
                    this.ImportExportFieldAdapter.UpdateImportExportField(isCASCADE2_HS_SEARCH_InitiativeEnabled,"DEST_CNTY");
                    this.ImportExportTemplatedetailAdapter.UpdateImportExportTemplateDetail(isCASCADE2_HS_SEARCH_InitiativeEnabled,"DEST_CNTY");
                    this.TransFldTableAdapter.SetFIDActiveFlags(isCASCADE2_Find_Intl_Doc_Enabled);
                }

                // Only the meter update result reaches the caller; the first-account steps return
                // nothing to it.
                return retVal;
            });
        }

        /// <summary>
        /// Keeps the ten HAL reply fields of transaction type 120 in step with isHALenabled, for
        /// both the Global Shipping Transaction Reply and Return Shipment Reply names. When the
        /// flag is off, every listed row under each name is deleted and saved. When it is on and
        /// the Global Shipping reply list is empty, twenty rows, ten per name, go into that one
        /// table and are saved with a single Update. If that list already has rows, nothing is
        /// added for either name.
        /// </summary>
        private void updateGPR3Epic4Tags(bool isHALenabled)
        {
            // Both lists are loaded up front; both are used for deletion, but only the first
            // decides whether rows are added.
            TransFldDataTable transFldDataTable = this.TransFldTableAdapter.ListGPR3Epic4NewTagsByTypeAndName("120", "Global Shipping Transaction Reply");
            TransFldDataTable transFldDataTableReturn = this.TransFldTableAdapter.ListGPR3Epic4NewTagsByTypeAndName("120", "Return Shipment Reply");

            if (!isHALenabled)
            {
                // Delete on a row only marks it Deleted; the rows leave the database when Update
                // runs right after.
                if (transFldDataTable?.Count > 0)
                {
                    foreach (TransFldRow row in transFldDataTable)
                    {
                        row.Delete();
                    }
                    this.TransFldTableAdapter.Update(transFldDataTable);
                }

                // The Return Shipment Reply rows are deleted and saved separately from the Global
                // Shipping reply rows.
                if (transFldDataTableReturn?.Count > 0)
                {
                    foreach (TransFldRow row in transFldDataTableReturn)
                    {
                        row.Delete();
                    }
                    this.TransFldTableAdapter.Update(transFldDataTableReturn);
                    return;
                }
            }
            else
            {
                // An existing row for the Global Shipping reply name skips the whole add block; a
                // null or empty list enters it.
                if (!(transFldDataTable?.Count > 0))
                {

                    // 1
                    var halAddress = transFldDataTable.NewTransFldRow();
                    // Every row added here has DTYPE and DTYPE_SHOWN S, MIN_LEN 0, INFLD false,
                    // OUTFLD true, MAN_FLAG false and NBR_OCC 1. Only FLD_NBR, FLDLEN, ALL_VAL and
                    // the two descriptions vary from row to row.
                    halAddress.TRANS_TYPE = "120";
                    halAddress.TRANS_NAME = "Global Shipping Transaction Reply";
                    halAddress.FLD_NBR = 44;
                    halAddress.DTYPE = halAddress.DTYPE_SHOWN = "S";
                    halAddress.MIN_LEN = 0;
                    // FLDLEN is 35 for both address lines, the city and the branded name. It is 2
                    // for state and country, 10 for the postal code, 5 for the location id, 20 for
                    // the phone and 1 for the location type.
                    halAddress.FLDLEN = 35;
                    halAddress.INFLD = false;
                    halAddress.OUTFLD = true;
                    halAddress.MAN_FLAG = false;
                    halAddress.NBR_OCC = 1;
                    halAddress.ALL_VAL = string.Empty;
                    halAddress.DESCRIP = "HAL Address Line1";
                    halAddress.LONG_DESCRIP = "Primary address where a package will be held for pickup when shipping with the Hold At Location special service.";
                    transFldDataTable.AddTransFldRow(halAddress);

                    // 2
                    halAddress = transFldDataTable.NewTransFldRow();
                    halAddress.TRANS_TYPE = "120";
                    halAddress.TRANS_NAME = "Global Shipping Transaction Reply";
                    halAddress.FLD_NBR = 3148;
                    halAddress.DTYPE = halAddress.DTYPE_SHOWN = "S";
                    halAddress.MIN_LEN = 0;
                    halAddress.FLDLEN = 35;
                    halAddress.INFLD = false;
                    halAddress.OUTFLD = true;
                    halAddress.MAN_FLAG = false;
                    halAddress.NBR_OCC = 1;
                    halAddress.ALL_VAL = string.Empty;
                    halAddress.DESCRIP = "HAL Address Line2";
                    halAddress.LONG_DESCRIP = "Secondary address where a package will be held for pickup when shipping with the Hold At Location special service.";
                    transFldDataTable.AddTransFldRow(halAddress);

                    // 3
                    halAddress = transFldDataTable.NewTransFldRow();
                    halAddress.TRANS_TYPE = "120";
                    halAddress.TRANS_NAME = "Global Shipping Transaction Reply";
                    halAddress.FLD_NBR = 46;
                    halAddress.DTYPE = halAddress.DTYPE_SHOWN = "S";
                    halAddress.MIN_LEN = 0;
                    halAddress.FLDLEN = 35;
                    halAddress.INFLD = false;
                    halAddress.OUTFLD = true;
                    halAddress.MAN_FLAG = false;
                    halAddress.NBR_OCC = 1;
                    halAddress.ALL_VAL = string.Empty;
                    halAddress.DESCRIP = "HAL City";
                    halAddress.LONG_DESCRIP = "City name where a package will be held for pickup when shipping with the Hold At Location special service.";
                    transFldDataTable.AddTransFldRow(halAddress);

                    // 4
                    halAddress = transFldDataTable.NewTransFldRow();
                    halAddress.TRANS_TYPE = "120";
                    halAddress.TRANS_NAME = "Global Shipping Transaction Reply";
                    halAddress.FLD_NBR = 47;
                    halAddress.DTYPE = halAddress.DTYPE_SHOWN = "S";
                    halAddress.MIN_LEN = 0;
                    halAddress.FLDLEN = 2;
                    halAddress.INFLD = false;
                    halAddress.OUTFLD = true;
                    halAddress.MAN_FLAG = false;
                    halAddress.NBR_OCC = 1;
                    halAddress.ALL_VAL = string.Empty;
                    halAddress.DESCRIP = "HAL State or Province";
                    halAddress.LONG_DESCRIP = "State/Province code where a package will be held for pickup when shipping with the Hold At Location special service.";
                    transFldDataTable.AddTransFldRow(halAddress);

                    // 5
                    halAddress = transFldDataTable.NewTransFldRow();
                    halAddress.TRANS_TYPE = "120";
                    halAddress.TRANS_NAME = "Global Shipping Transaction Reply";
                    halAddress.FLD_NBR = 48;
                    halAddress.DTYPE = halAddress.DTYPE_SHOWN = "S";
                    halAddress.MIN_LEN = 0;
                    halAddress.FLDLEN = 10;
                    halAddress.INFLD = false;
                    halAddress.OUTFLD = true;
                    halAddress.MAN_FLAG = false;
                    halAddress.NBR_OCC = 1;
                    halAddress.ALL_VAL = string.Empty;
                    halAddress.DESCRIP = "HAL Postal Code";
                    halAddress.LONG_DESCRIP = "Postal code where a package will be held for pickup when shipping with the Hold At Location special service. Must be N for US,no embedded dashes allowed.";
                    transFldDataTable.AddTransFldRow(halAddress);

                    // 6
                    halAddress = transFldDataTable.NewTransFldRow();
                    halAddress.TRANS_TYPE = "120";
                    halAddress.TRANS_NAME = "Global Shipping Transaction Reply";
                    halAddress.FLD_NBR = 3146;
                    halAddress.DTYPE = halAddress.DTYPE_SHOWN = "S";
                    halAddress.MIN_LEN = 0;
                    halAddress.FLDLEN = 5;
                    halAddress.INFLD = false;
                    halAddress.OUTFLD = true;
                    halAddress.MAN_FLAG = false;
                    halAddress.NBR_OCC = 1;
                    halAddress.ALL_VAL = string.Empty;
                    halAddress.DESCRIP = "HAL Location Id";
                    halAddress.LONG_DESCRIP = "This should be the location Id of HAL.";
                    transFldDataTable.AddTransFldRow(halAddress);

                    // 7
                    halAddress = transFldDataTable.NewTransFldRow();
                    halAddress.TRANS_TYPE = "120";
                    halAddress.TRANS_NAME = "Global Shipping Transaction Reply";
                    halAddress.FLD_NBR = 3147;
                    halAddress.DTYPE = halAddress.DTYPE_SHOWN = "S";
                    halAddress.MIN_LEN = 0;
                    halAddress.FLDLEN = 20;
                    halAddress.INFLD = false;
                    halAddress.OUTFLD = true;
                    halAddress.MAN_FLAG = false;
                    halAddress.NBR_OCC = 1;
                    halAddress.ALL_VAL = string.Empty;
                    halAddress.DESCRIP = "HAL Location phone Number";
                    halAddress.LONG_DESCRIP = "The phone number that the recipient or shipper can use to contact the PriraVik location at which the package is held.";
                    transFldDataTable.AddTransFldRow(halAddress);

                    // 8
                    halAddress = transFldDataTable.NewTransFldRow();
                    halAddress.TRANS_TYPE = "120";
                    halAddress.TRANS_NAME = "Global Shipping Transaction Reply";
                    halAddress.FLD_NBR = 3149;
                    halAddress.DTYPE = halAddress.DTYPE_SHOWN = "S";
                    halAddress.MIN_LEN = 0;
                    halAddress.FLDLEN = 35;
                    halAddress.INFLD = false;
                    halAddress.OUTFLD = true;
                    halAddress.MAN_FLAG = false;
                    halAddress.NBR_OCC = 1;
                    halAddress.ALL_VAL = string.Empty;
                    halAddress.DESCRIP = "HAL Location Branded Name";
                    halAddress.LONG_DESCRIP = "The PriraVik Branded Name of the PriraVik Location at which the package is held";
                    transFldDataTable.AddTransFldRow(halAddress);

                    // 9
                    halAddress = transFldDataTable.NewTransFldRow();
                    halAddress.TRANS_TYPE = "120";
                    halAddress.TRANS_NAME = "Global Shipping Transaction Reply";
                    halAddress.FLD_NBR = 3145;
                    halAddress.DTYPE = halAddress.DTYPE_SHOWN = "S";
                    halAddress.MIN_LEN = 0;
                    halAddress.FLDLEN = 1;
                    halAddress.INFLD = false;
                    halAddress.OUTFLD = true;
                    halAddress.MAN_FLAG = false;
                    halAddress.NBR_OCC = 1;
                    // The location type is the only field with a non-empty ALL_VAL, the string
                    // E~O~S; all the others use string.Empty.
                    halAddress.ALL_VAL = "E~O~S";
                    halAddress.DESCRIP = "HAL Location Type";
                    halAddress.LONG_DESCRIP = "Indicates the type of Location at which the package is held (PriraVik Express Station, PriraVik Office ,PriraVik Onsite)";
                    transFldDataTable.AddTransFldRow(halAddress);

                    // 10
                    halAddress = transFldDataTable.NewTransFldRow();
                    halAddress.TRANS_TYPE = "120";
                    halAddress.TRANS_NAME = "Global Shipping Transaction Reply";
                    halAddress.FLD_NBR = 7236;
                    halAddress.DTYPE = halAddress.DTYPE_SHOWN = "S";
                    halAddress.MIN_LEN = 0;
                    halAddress.FLDLEN = 2;
                    halAddress.INFLD = false;
                    halAddress.OUTFLD = true;
                    halAddress.MAN_FLAG = false;
                    halAddress.NBR_OCC = 1;
                    halAddress.ALL_VAL = string.Empty;
                    halAddress.DESCRIP = "HAL Country/Territory";
                    halAddress.LONG_DESCRIP = "Country/Territory name of the person receiving the shipment";
                    transFldDataTable.AddTransFldRow(halAddress);



                    // The Return Shipment Reply rows reuse the same FLD_NBR list and lengths with
                    // the return name in TRANS_NAME. They go into the same table object, where the
                    // TRANS_NAME column keeps the two sets apart.
                    halAddress = transFldDataTable.NewTransFldRow();
                    halAddress.TRANS_TYPE = "120";
                    halAddress.TRANS_NAME = "Return Shipment Reply";
                    halAddress.FLD_NBR = 44;
                    halAddress.DTYPE = halAddress.DTYPE_SHOWN = "S";
                    halAddress.MIN_LEN = 0;
                    halAddress.FLDLEN = 35;
                    halAddress.INFLD = false;
                    halAddress.OUTFLD = true;
                    halAddress.MAN_FLAG = false;
                    halAddress.NBR_OCC = 1;
                    halAddress.ALL_VAL = string.Empty;
                    halAddress.DESCRIP = "HAL Address Line1";
                    halAddress.LONG_DESCRIP = "Primary address where a package will be held for pickup when shipping with the Hold At Location special service.";
                    transFldDataTable.AddTransFldRow(halAddress);

                    halAddress = transFldDataTable.NewTransFldRow();
                    halAddress.TRANS_TYPE = "120";
                    halAddress.TRANS_NAME = "Return Shipment Reply";
                    halAddress.FLD_NBR = 3148;
                    halAddress.DTYPE = halAddress.DTYPE_SHOWN = "S";
                    halAddress.MIN_LEN = 0;
                    halAddress.FLDLEN = 35;
                    halAddress.INFLD = false;
                    halAddress.OUTFLD = true;
                    halAddress.MAN_FLAG = false;
                    halAddress.NBR_OCC = 1;
                    halAddress.ALL_VAL = string.Empty;
                    halAddress.DESCRIP = "HAL Address Line2";
                    halAddress.LONG_DESCRIP = "Secondary address where a package will be held for pickup when shipping with the Hold At Location special service.";
                    transFldDataTable.AddTransFldRow(halAddress);

                    halAddress = transFldDataTable.NewTransFldRow();
                    halAddress.TRANS_TYPE = "120";
                    halAddress.TRANS_NAME = "Return Shipment Reply";
                    halAddress.FLD_NBR = 46;
                    halAddress.DTYPE = halAddress.DTYPE_SHOWN = "S";
                    halAddress.MIN_LEN = 0;
                    halAddress.FLDLEN = 35;
                    halAddress.INFLD = false;
                    halAddress.OUTFLD = true;
                    halAddress.MAN_FLAG = false;
                    halAddress.NBR_OCC = 1;
                    halAddress.ALL_VAL = string.Empty;
                    halAddress.DESCRIP = "HAL City";
                    halAddress.LONG_DESCRIP = "City name where a package will be held for pickup when shipping with the Hold At Location special service.";
                    transFldDataTable.AddTransFldRow(halAddress);

                    halAddress = transFldDataTable.NewTransFldRow();
                    halAddress.TRANS_TYPE = "120";
                    halAddress.TRANS_NAME = "Return Shipment Reply";
                    halAddress.FLD_NBR = 47;
                    halAddress.DTYPE = halAddress.DTYPE_SHOWN = "S";
                    halAddress.MIN_LEN = 0;
                    halAddress.FLDLEN = 2;
                    halAddress.INFLD = false;
                    halAddress.OUTFLD = true;
                    halAddress.MAN_FLAG = false;
                    halAddress.NBR_OCC = 1;
                    halAddress.ALL_VAL = string.Empty;
                    halAddress.DESCRIP = "HAL State or Province";
                    halAddress.LONG_DESCRIP = "State/Province code where a package will be held for pickup when shipping with the Hold At Location special service.";
                    transFldDataTable.AddTransFldRow(halAddress);

                    halAddress = transFldDataTable.NewTransFldRow();
                    halAddress.TRANS_TYPE = "120";
                    halAddress.TRANS_NAME = "Return Shipment Reply";
                    halAddress.FLD_NBR = 48;
                    halAddress.DTYPE = halAddress.DTYPE_SHOWN = "S";
                    halAddress.MIN_LEN = 0;
                    halAddress.FLDLEN = 10;
                    halAddress.INFLD = false;
                    halAddress.OUTFLD = true;
                    halAddress.MAN_FLAG = false;
                    halAddress.NBR_OCC = 1;
                    halAddress.ALL_VAL = string.Empty;
                    halAddress.DESCRIP = "HAL Postal Code";
                    halAddress.LONG_DESCRIP = "Postal code where a package will be held for pickup when shipping with the Hold At Location special service. Must be N for US,no embedded dashes allowed.";
                    transFldDataTable.AddTransFldRow(halAddress);

                    halAddress = transFldDataTable.NewTransFldRow();
                    halAddress.TRANS_TYPE = "120";
                    halAddress.TRANS_NAME = "Return Shipment Reply";
                    halAddress.FLD_NBR = 3146;
                    halAddress.DTYPE = halAddress.DTYPE_SHOWN = "S";
                    halAddress.MIN_LEN = 0;
                    halAddress.FLDLEN = 5;
                    halAddress.INFLD = false;
                    halAddress.OUTFLD = true;
                    halAddress.MAN_FLAG = false;
                    halAddress.NBR_OCC = 1;
                    halAddress.ALL_VAL = string.Empty;
                    halAddress.DESCRIP = "HAL Location Id";
                    halAddress.LONG_DESCRIP = "This should be the location Id of HAL.";
                    transFldDataTable.AddTransFldRow(halAddress);

                    halAddress = transFldDataTable.NewTransFldRow();
                    halAddress.TRANS_TYPE = "120";
                    halAddress.TRANS_NAME = "Return Shipment Reply";
                    halAddress.FLD_NBR = 3147;
                    halAddress.DTYPE = halAddress.DTYPE_SHOWN = "S";
                    halAddress.MIN_LEN = 0;
                    halAddress.FLDLEN = 20;
                    halAddress.INFLD = false;
                    halAddress.OUTFLD = true;
                    halAddress.MAN_FLAG = false;
                    halAddress.NBR_OCC = 1;
                    halAddress.ALL_VAL = string.Empty;
                    halAddress.DESCRIP = "HAL Location phone Number";
                    halAddress.LONG_DESCRIP = "The phone number that the recipient or shipper can use to contact the PriraVik location at which the package is held.";
                    transFldDataTable.AddTransFldRow(halAddress);

                    halAddress = transFldDataTable.NewTransFldRow();
                    halAddress.TRANS_TYPE = "120";
                    halAddress.TRANS_NAME = "Return Shipment Reply";
                    halAddress.FLD_NBR = 3149;
                    halAddress.DTYPE = halAddress.DTYPE_SHOWN = "S";
                    halAddress.MIN_LEN = 0;
                    halAddress.FLDLEN = 35;
                    halAddress.INFLD = false;
                    halAddress.OUTFLD = true;
                    halAddress.MAN_FLAG = false;
                    halAddress.NBR_OCC = 1;
                    halAddress.ALL_VAL = string.Empty;
                    halAddress.DESCRIP = "HAL Location Branded Name";
                    halAddress.LONG_DESCRIP = "The PriraVik Branded Name of the PriraVik Location at which the package is held";
                    transFldDataTable.AddTransFldRow(halAddress);

                    halAddress = transFldDataTable.NewTransFldRow();
                    halAddress.TRANS_TYPE = "120";
                    halAddress.TRANS_NAME = "Return Shipment Reply";
                    halAddress.FLD_NBR = 3145;
                    halAddress.DTYPE = halAddress.DTYPE_SHOWN = "S";
                    halAddress.MIN_LEN = 0;
                    halAddress.FLDLEN = 1;
                    halAddress.INFLD = false;
                    halAddress.OUTFLD = true;
                    halAddress.MAN_FLAG = false;
                    halAddress.NBR_OCC = 1;
                    halAddress.ALL_VAL = "E~O~S";
                    halAddress.DESCRIP = "HAL Location Type";
                    halAddress.LONG_DESCRIP = "Indicates the type of Location at which the package is held (PriraVik Express Station, PriraVik Office ,PriraVik Onsite)";
                    transFldDataTable.AddTransFldRow(halAddress);

                    halAddress = transFldDataTable.NewTransFldRow();
                    halAddress.TRANS_TYPE = "120";
                    halAddress.TRANS_NAME = "Return Shipment Reply";
                    halAddress.FLD_NBR = 7236;
                    halAddress.DTYPE = halAddress.DTYPE_SHOWN = "S";
                    halAddress.MIN_LEN = 0;
                    halAddress.FLDLEN = 2;
                    halAddress.INFLD = false;
                    halAddress.OUTFLD = true;
                    halAddress.MAN_FLAG = false;
                    halAddress.NBR_OCC = 1;
                    halAddress.ALL_VAL = string.Empty;
                    halAddress.DESCRIP = "HAL Country/Territory";
                    halAddress.LONG_DESCRIP = "Country/Territory name of the person receiving the shipment";
                    transFldDataTable.AddTransFldRow(halAddress);

                    // One Update inserts all twenty rows, since every row built above is in the
                    // Added state.
                    this.TransFldTableAdapter.Update(transFldDataTable);

                }
            }
        }

        /// <summary>
        /// Adds or removes the GPR3 Epic1 transaction field definitions for gpr3Epic1Enabled. The
        /// bulk Epic1 tag sets and tag 3018 are first copied between the Return Shipment and Global
        /// Shipping names through the two helpers; tags 5400 and 5401 are then checked one name at
        /// a time. In each block, an existing row is deleted when the flag is off and a missing row
        /// is created when it is on. An existing row with the flag on, or no row with the flag off,
        /// is left alone, so calling again with the same flag changes nothing.
        /// </summary>
        private void updateGPR3Epic1Tags(bool gpr3Epic1Enabled)
        {
            //5400, Return Shipment Request
            TransFldDataTable transFldDataTable = this.TransFldTableAdapter.ListGPR3Epic1NewTagsByTypeAndName("020", "Return Shipment Request");
            // The table holds Return Shipment Request rows. If it is empty and the flag is on, the
            // helper copies the Global Shipping Transaction Request rows under the return name.
            this.addOrRemoveNewGPR3Tags(transFldDataTable, gpr3Epic1Enabled, "Return Shipment Request", "Global Shipping Transaction Request", "020");

            //5400, Return Shipment Reply
            transFldDataTable = this.TransFldTableAdapter.ListGPR3Epic1NewTagsByTypeAndName("120", "Return Shipment Reply");
            this.addOrRemoveNewGPR3Tags(transFldDataTable, gpr3Epic1Enabled, "Return Shipment Reply", "Global Shipping Transaction Reply", "120");

            //3018, Global Shipping Transaction Request
            transFldDataTable = this.TransFldTableAdapter.DetailByTypeFieldNrAndName(3018, "Global Shipping Transaction Request", "020");
            // addOrRemoveNonStdPack works the other way round: the table holds Global Shipping
            // rows for tag 3018, and when none exist they are copied from the Return Shipment
            // rows.
            this.addOrRemoveNonStdPack(transFldDataTable, 3018, gpr3Epic1Enabled, "Return Shipment Request", "Global Shipping Transaction Request", "020");


            //3018, Global Shipping Transaction Reply
            transFldDataTable = this.TransFldTableAdapter.DetailByTypeFieldNrAndName(3018, "Global Shipping Transaction Reply", "120");
            this.addOrRemoveNonStdPack(transFldDataTable, 3018, gpr3Epic1Enabled, "Return Shipment Reply", "Global Shipping Transaction Reply", "120");



            // 5400, Global Shipping Transaction Request
            transFldDataTable = this.TransFldTableAdapter.DetailByTypeFieldNrAndName(5400, "Global Shipping Transaction Request", "020");
            // Request rows for tag 5400 set INFLD true and OUTFLD false, while the reply rows
            // further down swap both flags. All of them use FLDLEN 1536.
            if (transFldDataTable?.Count > 0)
            {
                if (!gpr3Epic1Enabled)
                {
                    foreach (TransFldRow row in transFldDataTable)
                    {
                        row.Delete();
                    }
                    this.TransFldTableAdapter.Update(transFldDataTable);
                }
            }
            else
            {
                if (gpr3Epic1Enabled)
                {
                    // Append 
                    var halField = transFldDataTable.NewTransFldRow();
                    halField.TRANS_TYPE = "020";
                    halField.TRANS_NAME = "Global Shipping Transaction Request";
                    halField.FLD_NBR = 5400;
                    halField.DTYPE = halField.DTYPE_SHOWN = "S";
                    halField.MIN_LEN = 0;
                    halField.FLDLEN = 1536;
                    halField.INFLD = true;
                    halField.OUTFLD = false;
                    halField.MAN_FLAG = false;
                    halField.NBR_OCC = 1;
                    halField.ALL_VAL = string.Empty;
                    halField.DESCRIP = "Add Service Option";
                    halField.LONG_DESCRIP =
                        "This tag is designed to allow the customer to add a Service Option/Special Service to a transaction. This would be the comma separated list of the valid values to be added. The same service option could be added multiple times (i.e. 01, 01, 01, etc.).";
                    transFldDataTable.AddTransFldRow(halField);
                    this.TransFldTableAdapter.Update(transFldDataTable);
                }
            }


            // 5400, Global Shipping Transaction Reply
            transFldDataTable = this.TransFldTableAdapter.DetailByTypeFieldNrAndName(5400, "Global Shipping Transaction Reply", "120");
            // Same delete-or-create decision for the Global Shipping reply name, with transaction
            // type 120.
            if (transFldDataTable?.Count > 0)
            {
                if (!gpr3Epic1Enabled)
                {
                    foreach (TransFldRow row in transFldDataTable)
                    {
                        row.Delete();
                    }
                    this.TransFldTableAdapter.Update(transFldDataTable);
                }
            }
            else
            {
                if (gpr3Epic1Enabled)
                {
                    // Append 
                    var halField = transFldDataTable.NewTransFldRow();
                    halField.TRANS_TYPE = "120";
                    halField.TRANS_NAME = "Global Shipping Transaction Reply";
                    halField.FLD_NBR = 5400;
                    halField.DTYPE = halField.DTYPE_SHOWN = "S";
                    halField.MIN_LEN = 0;
                    halField.FLDLEN = 1536;
                    halField.INFLD = false;
                    halField.OUTFLD = true;
                    halField.MAN_FLAG = false;
                    halField.NBR_OCC = 1;
                    halField.ALL_VAL = string.Empty;
                    halField.DESCRIP = "Add Service Option";
                    halField.LONG_DESCRIP =
                        "This tag is designed to allow the customer to add a Service Option/Special Service to a transaction. This would be the comma separated list of the valid values to be added. The same service option could be added multiple times (i.e. 01, 01, 01, etc.).";
                    transFldDataTable.AddTransFldRow(halField);
                    this.TransFldTableAdapter.Update(transFldDataTable);
                }
            }

            // 5400, Return Shipment Request
            transFldDataTable = this.TransFldTableAdapter.DetailByTypeFieldNrAndName(5400, "Return Shipment Request", "020");
            // Same check for Return Shipment Request; a new row there takes the request settings,
            // INFLD true and OUTFLD false.
            if (transFldDataTable?.Count > 0)
            {
                if (!gpr3Epic1Enabled)
                {
                    foreach (TransFldRow row in transFldDataTable)
                    {
                        row.Delete();
                    }
                    this.TransFldTableAdapter.Update(transFldDataTable);
                }
            }
            else
            {
                if (gpr3Epic1Enabled)
                {
                    // Append 
                    var halField = transFldDataTable.NewTransFldRow();
                    halField.TRANS_TYPE = "020";
                    halField.TRANS_NAME = "Return Shipment Request";
                    halField.FLD_NBR = 5400;
                    halField.DTYPE = halField.DTYPE_SHOWN = "S";
                    halField.MIN_LEN = 0;
                    halField.FLDLEN = 1536;
                    halField.INFLD = true;
                    halField.OUTFLD = false;
                    halField.MAN_FLAG = false;
                    halField.NBR_OCC = 1;
                    halField.ALL_VAL = string.Empty;
                    halField.DESCRIP = "Add Service Option";
                    halField.LONG_DESCRIP =
                        "This tag is designed to allow the customer to add a Service Option/Special Service to a transaction. This would be the comma separated list of the valid values to be added. The same service option could be added multiple times (i.e. 01, 01, 01, etc.).";
                    transFldDataTable.AddTransFldRow(halField);
                    this.TransFldTableAdapter.Update(transFldDataTable);
                }
            }

            // 5400, Return Shipment Reply
            transFldDataTable = this.TransFldTableAdapter.DetailByTypeFieldNrAndName(5400, "Return Shipment Reply", "120");
            // Return Shipment Reply gets a reply-style row, INFLD false and OUTFLD true.
            if (transFldDataTable?.Count > 0)
            {
                if (!gpr3Epic1Enabled)
                {
                    foreach (TransFldRow row in transFldDataTable)
                    {
                        row.Delete();
                    }
                    this.TransFldTableAdapter.Update(transFldDataTable);
                }
            }
            else
            {
                if (gpr3Epic1Enabled)
                {
                    // Append 
                    var halField = transFldDataTable.NewTransFldRow();
                    halField.TRANS_TYPE = "120";
                    halField.TRANS_NAME = "Return Shipment Reply";
                    halField.FLD_NBR = 5400;
                    halField.DTYPE = halField.DTYPE_SHOWN = "S";
                    halField.MIN_LEN = 0;
                    halField.FLDLEN = 1536;
                    halField.INFLD = false;
                    halField.OUTFLD = true;
                    halField.MAN_FLAG = false;
                    halField.NBR_OCC = 1;
                    halField.ALL_VAL = string.Empty;
                    halField.DESCRIP = "Add Service Option";
                    halField.LONG_DESCRIP =
                        "This tag is designed to allow the customer to add a Service Option/Special Service to a transaction. This would be the comma separated list of the valid values to be added. The same service option could be added multiple times (i.e. 01, 01, 01, etc.).";
                    transFldDataTable.AddTransFldRow(halField);
                    this.TransFldTableAdapter.Update(transFldDataTable);
                }
            }



            // 5401, Global Shipping Transaction Request
            transFldDataTable = this.TransFldTableAdapter.DetailByTypeFieldNrAndName(5401, "Global Shipping Transaction Request", "020");
            // Tag 5401 is handled only for the two request names of type 020; no reply block
            // exists for it.
            if (transFldDataTable?.Count > 0)
            {
                if (!gpr3Epic1Enabled)
                {
                    foreach (TransFldRow row in transFldDataTable)
                    {
                        row.Delete();
                    }
                    this.TransFldTableAdapter.Update(transFldDataTable);
                }
            }
            else
            {
                if (gpr3Epic1Enabled)
                {
                    // Append 
                    var halField = transFldDataTable.NewTransFldRow();
                    halField.TRANS_TYPE = "020";
                    halField.TRANS_NAME = "Global Shipping Transaction Request";
                    halField.FLD_NBR = 5401;
                    halField.DTYPE = halField.DTYPE_SHOWN = "S";
                    halField.MIN_LEN = 0;
                    halField.FLDLEN = 1536;
                    halField.INFLD = true;
                    halField.OUTFLD = false;
                    halField.MAN_FLAG = false;
                    halField.NBR_OCC = 1;
                    halField.ALL_VAL = string.Empty;
                    halField.DESCRIP = "Remove Service Option";
                    halField.LONG_DESCRIP = "This tag is designed to allow the customer to remove a Service Option / Special Service to a transaction. This would be the comma separated list of the valid values to be removed. The same service option could be added multiple times(i.e. 01, 01, 01, etc.)";
                    transFldDataTable.AddTransFldRow(halField);
                    this.TransFldTableAdapter.Update(transFldDataTable);
                }
            }


            // 5401, Return Shipment Request
            transFldDataTable = this.TransFldTableAdapter.DetailByTypeFieldNrAndName(5401, "Return Shipment Request", "020");
            // Tag 5401 for the return request name, built the same way as the Global Shipping
            // request row above.
            if (transFldDataTable?.Count > 0)
            {
                if (!gpr3Epic1Enabled)
                {
                    foreach (TransFldRow row in transFldDataTable)
                    {
                        row.Delete();
                    }
                    this.TransFldTableAdapter.Update(transFldDataTable);
                    return;
                }
            }
            else
            {
                if (gpr3Epic1Enabled)
                {
                    // Append 
                    var halField = transFldDataTable.NewTransFldRow();
                    halField.TRANS_TYPE = "020";
                    halField.TRANS_NAME = "Return Shipment Request";
                    halField.FLD_NBR = 5401;
                    halField.DTYPE = halField.DTYPE_SHOWN = "S";
                    halField.MIN_LEN = 0;
                    halField.FLDLEN = 1536;
                    halField.INFLD = true;
                    halField.OUTFLD = false;
                    halField.MAN_FLAG = false;
                    halField.NBR_OCC = 1;
                    halField.ALL_VAL = string.Empty;
                    halField.DESCRIP = "Remove Service Option";
                    halField.LONG_DESCRIP =
                        "This tag is designed to allow the customer to remove a Service Option / Special Service to a transaction. This would be the comma separated list of the valid values to be removed. The same service option could be added multiple times(i.e. 01, 01, 01, etc.)";
                    transFldDataTable.AddTransFldRow(halField);
                    this.TransFldTableAdapter.Update(transFldDataTable);
                }
            }
        }

        /// <summary>
        /// Works on one tag. When the flag is off, it deletes the given shipping-name rows. When no
        /// such rows exist and the flag is on, it loads the same tag's rows under returnTransName
        /// and inserts copies of them under shippingTransName. The source rows stay in the database
        /// unchanged.
        /// </summary>
        private void addOrRemoveNonStdPack(TransFldDataTable fldTable, ushort tag, bool gpr3Epic1Enabled, string returnTransName, string shippingTransName, string transType)
        {
            // A null table counts like an empty one here, because null?.Count > 0 evaluates to
            // false.
            if (fldTable?.Count > 0)
            {
                if (!gpr3Epic1Enabled)
                {
                    foreach (TransFldRow row in fldTable)
                    {
                        row.Delete();
                    }
                    // Delete marks every row, and this single Update removes them all.
                    this.TransFldTableAdapter.Update(fldTable);
                }
            }
            else
            {
                if (gpr3Epic1Enabled)
                {
                    // fldTable is replaced by the return-name rows, which become the copies to
                    // insert.
                    fldTable = this.TransFldTableAdapter.DetailByTypeFieldNrAndName(tag, returnTransName, transType);
                    foreach (TransFldRow row in fldTable)
                    {
                        row.TRANS_NAME = shippingTransName;
                        // AcceptChanges first makes the renamed row Unchanged, since
                        // DataRow.SetAdded throws for rows in any other state. SetAdded then marks
                        // it Added, so Update issues an INSERT with the new TRANS_NAME instead of
                        // an UPDATE that would rename the source row.
                        row.AcceptChanges();
                        row.SetAdded();
                    }
                    // Update sends one INSERT for each copied row.
                    this.TransFldTableAdapter.Update(fldTable);
                }
            }
        }

        /// <summary>
        /// Mirror of addOrRemoveNonStdPack for the bulk Epic1 tag list. When the flag is off, it
        /// deletes the given return-name rows. When none exist and the flag is on, it copies the
        /// shippingTransName rows of transType under returnTransName.
        /// </summary>
        private void addOrRemoveNewGPR3Tags(TransFldDataTable fldTable, bool gpr3Epic1Enabled, string returnTransName, string shippingTransName, string transType)
        {
            // As in the other helper, a null table takes the same path as an empty one.
            if (fldTable?.Count > 0)
            {
                if (!gpr3Epic1Enabled)
                {
                    foreach (TransFldRow row in fldTable)
                    {
                        row.Delete();
                    }
                    this.TransFldTableAdapter.Update(fldTable);
                    return;
                }
            }
            else
            {
                if (gpr3Epic1Enabled)
                {
                    fldTable = this.TransFldTableAdapter.ListGPR3Epic1NewTagsByTypeAndName(transType, shippingTransName);
                    foreach (TransFldRow row in fldTable)
                    {
                        // Same AcceptChanges-then-SetAdded sequence, so the copied rows are
                        // inserted and the shipping-name originals are kept.
                        row.TRANS_NAME = returnTransName;
                        row.AcceptChanges();
                        row.SetAdded();
                    }
                    this.TransFldTableAdapter.Update(fldTable);
                }
            }
        }

        /// <summary>
        /// Deletes a meter account inside one write transaction: first all senders of the account,
        /// then the meter row, then the account and meter in the ship engine. Commit runs only
        /// after all three succeed, and the method then returns 1. A failing step returns 0, or the
        /// ship engine's error code, before Commit is reached.
        /// </summary>
        public int MeterDelete(string account, string meter)
        {
            return FacadeTryCatch<int>(() =>
            {
                // senderFacade is built on this facade's DBTransactionContext, so its sender
                // deletes are issued while this write transaction is open.
                using (DBTransactionHolder dbTransaction = StartTransaction(DBTransactionContext.TransactionType.Write))
                {
                    //Removing Senders associated with Account

                    using (PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets.ShippingDataSet.SenderDataTable sdt = this.GetSenderDetailsByAccount(account))
                    {
                        // An account with no senders, or a null table, also returns 0, so such an
                        // account is never deleted by this method.
                        if (sdt != null && sdt.Rows.Count > 0)
                        {
                            foreach (PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets.ShippingDataSet.SenderRow sr in sdt.Rows)
                            {
                                // The loop stops at the first sender whose delete reports zero or
                                // fewer rows and returns 0 without reaching Commit.
                                if (senderFacade.SenderDelete(sr.SENDER_ID) <= 0) 
                                {
                                    return 0;
                                }
                            }
                        }else{
                            return 0;
                        }
                    }

                    // Zero or fewer affected rows for the account also returns 0, before any ship
                    // engine call is made.
                    if (this.MeterTableAdapter.DeleteAccount(account) <= 0) { 
                        return 0;
                    }
                    Account acctDetails = new Account();
                    acctDetails.AccountNumber = account;
                    acctDetails.MeterNumber = meter;
                    // The remote delete runs before Commit, so a ship engine error returns while
                    // the local deletes are still uncommitted.
                    ServiceResponse response = ApplicationShipEngine.ApplicationShipEngineFacade.GetInstance().DeleteAccountMeter(acctDetails);

                    if (response.HasError)
                    {
                        // The ship engine's ErrorCode is returned in place of 0 or 1.
                        return response.ErrorCode;
                    }
                    dbTransaction.Commit();
                    return 1;
                }
            });
        }
        /// <summary>
        /// Returns true only when the ship engine answers, reports IsOperationOk and sets
        /// ETDallowed for the country pair; a null response or any failed check gives false.
        /// </summary>
        public bool IsETDAvailable(string SenderCountryCode, string RecipCountryCode)
        {
            return this.FacadeTryCatch<bool>(delegate
               {
                   // The codes are passed in sender, recipient order; swapping them asks about the
                   // reverse direction.
                   ETDResponse response = ApplicationShipEngineFacade.GetInstance().GetETDInformationForOD(SenderCountryCode, RecipCountryCode);
                   if (response != null && response.IsOperationOk
                       && (response.ETDAvailabilityData.ETDallowed == true))
                   {                      
                       return true;                      
                   }
                   else
                   {
                       return false;
                   }
               });
        }

        /// <summary>
        /// Returns the code rows of a code table for the given culture. DAYOFWEEK is built on the
        /// fly from .NET culture data rather than read from the cache. AESFTREX and AESFTREX_DEL
        /// come from the English-only cache, and every other table is parsed from the cache for
        /// cultureName.
        /// </summary>
        public MessageLanguageDataTable ListByReferenceEntityAndLanguageFromCache(string cultureName, string codeTable)
        {
            return FacadeTryCatch<MessageLanguageDataTable>(() =>
            {
                // Case-sensitive match on the table name, so dayofweek goes to the cache instead.
                if(codeTable == "DAYOFWEEK")
                {
                    var testingList = new DataAccess.DataSets.UtilityDataSet.MessageLanguageDataTable();
                    System.Globalization.CultureInfo cultureInfo;

                    // zh-HK is swapped for zh-TW before the day names are read. Every other name
                    // goes straight to GetCultureInfo, which throws for a name it does not know.
                    if (cultureName == "zh-HK")
                    {
                        cultureInfo = System.Globalization.CultureInfo.GetCultureInfo("zh-TW");
                    }
                    else
                    {
                        cultureInfo = System.Globalization.CultureInfo.GetCultureInfo(cultureName);
                    }

                    // Seven rows, CodeID 0 to 6, in DayNames order, which starts with Sunday: for
                    // en-US, CodeID 1 gets Monday and CodeID 6 gets Saturday.
                    for (int i = 0; i < 7; i++)
                    {
                        var row = testingList.NewMessageLanguageRow();

                        row.CodeID = i.ToString();
                        row.Description = cultureInfo.DateTimeFormat.DayNames[i];
                        testingList.Rows.Add(row);
                    }
                    return testingList;
                }


                // Names not on the English-only list, including null, go to the culture-parsed
                // lookup.
                if (IsCodeTableEnglishOnly(codeTable))
                {
                    return this.codeTableCache.CodeTableForEnglishOnly(codeTable);
                }
                else
                {
                    // cultureName is passed unchanged here; the zh-HK to zh-TW swap above applies
                    // to DAYOFWEEK only.
                    return this.codeTableCache.CodeTableForCultureParsed(codeTable, cultureName);
                }
            });
        }

        /// <summary>
        /// Looks up one code's description through the same list method, so the DAYOFWEEK and
        /// English-only rules apply here too. FindByCodeID returns null for an unknown codeId, and
        /// the null-conditional then yields null rather than throwing; for example, codeId 9 for
        /// DAYOFWEEK returns null.
        /// </summary>
        public string CodeDescription(string cultureName, string referenceEntity, string codeId)
        {
            DataAccess.DataSets.UtilityDataSet.MessageLanguageDataTable mldt = ListByReferenceEntityAndLanguageFromCache(cultureName, referenceEntity);
            return mldt.FindByCodeID(codeId)?.Description;
        }




    }
}
