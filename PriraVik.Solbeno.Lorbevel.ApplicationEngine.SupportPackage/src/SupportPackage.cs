/*
 * Puts the support menu actions on screen: licence acceptance, the background log, upload files
 * read from or written to a folder, import and export templates, required field parameters,
 * database backup and restore, and the about box. Most actions build a setup form or grid page
 * whose buttons run delegates against the shared controller's adapters, then push that page
 * through controller.PushPage with the command given. A licence acceptance is kept in a single
 * setup parameter row whose value fields hold the date, the consent, the agreement version and the
 * software version, and ShowLicenseInfo reads that row back. A pending licence needs
 * CreateEulaInfo to run before its stream is released, and ShowEulaInfo to run after, on a form
 * the caller disposes. Backup and restore go through private helpers that report their result in
 * message boxes.
 */
namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.Package
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Drawing;
    using System.Globalization;
    using System.IO;
    using System.Windows.Forms;
    using PriraVik.Solbeno.Lorbevel.ApplicationEngine.BaseController;
    using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core;
    using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Base;
    using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Controls;
    using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.PackageInterfaces;
    using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets;
    using PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces;
    using PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces.WcfDataContract;
    using PriraVik.Solbeno.ShipEngine.Entities;
    using CoreUtils = PriraVik.Solbeno.Lorbevel.ApplicationEngine.Core.Utils;

    /// <summary>
    /// Keeps no state but the controller passed in, so every action reads and writes through the
    /// controller's adapters at the moment it runs.
    /// </summary>
    public class SupportPackage : ISupportPackage
    {
        /// <summary>
        /// Name of the setup parameter row that holds the licence acceptance; ShowLicenseInfo reads
        /// it, and ShowEulaInfo creates or overwrites it.
        /// </summary>
        private const string EulaParameter = "EULA_ACCEPTANCE";

        IController controller;

        public SupportPackage(IController contr)
        {
            controller = contr;
        }

        /// <summary>
        /// The running assembly's file version. It is shown to the user, used to look up the
        /// licence file, stored as the fallback version of an acceptance and passed to a restore.
        /// </summary>
        private string softwareVersion
        {
            get { return controller.SettingsAdapter.AssemblyInfo.FileVersion; }
        }

        #region Licence

        /// <summary>
        /// Shows the product name and version, then the acceptance state read from the parameter
        /// row.
        /// </summary>
        public void ShowLicenseInfo(IWin32Window owner)
        {
            SetupDataSet.ParameterDataTable eula = controller.SetupAdapter.ParameterDetail(EulaParameter);
            // The conditions are tested in this order so the row is only indexed once it exists
            // and FLD_VAL3 only once it is non-null; a null FLD_VAL1 prints an empty date. For
            // example, FLD_VAL3 = "2.1" gives "Licence agreement 2.1 accepted on " followed by the
            // stored FLD_VAL1.
            string accepted = eula.Count == 0 || eula[0].IsFLD_VAL3Null() || eula[0].FLD_VAL3.Length == 0
                ? "No licence agreement has been accepted."
                : string.Format("Licence agreement {0} accepted on {1}.", eula[0].FLD_VAL3, eula[0].IsFLD_VAL1Null() ? string.Empty : eula[0].FLD_VAL1);
            CoreUtils.ShowMessage(owner, controller.SettingsAdapter.AssemblyInfo.ProductName + " " + softwareVersion + Environment.NewLine + accepted,
                MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// The licence dialog: the agreement's text, read now because the caller releases the
        /// stream straight after.
        /// </summary>
        public Form CreateEulaInfo(EulaInformation eulaInfo)
        {
            // Stays empty when the licence information carries no stream, so the dialog still
            // opens, with a blank agreement.
            string text = string.Empty;
            if (eulaInfo.EulaFileStream != null)
            {
                // Rewinds so the whole agreement is read, whatever position the stream was left
                // at.
                eulaInfo.EulaFileStream.Position = 0;
                // The reader is left undisposed, so the stream stays open for the caller to
                // release.
                StreamReader reader = new StreamReader(eulaInfo.EulaFileStream);
                text = reader.ReadToEnd();
            }
            // The form keeps both versions so that ShowEulaInfo can store them with the
            // acceptance.
            return new EulaForm(controller, text, eulaInfo.EulaVersion, eulaInfo.GsmwVersion);
        }

        /// <summary>
        /// True only when the user accepts the agreement; the acceptance is recorded for the
        /// notice to the carrier.
        /// </summary>
        public bool ShowEulaInfo(IWin32Window owner, Form popup)
        {
            // A popup that is not an EulaForm counts as declined, and so does closing the dialog
            // through Decline or Escape, which gives DialogResult.Cancel.
            EulaForm eulaForm = popup as EulaForm;
            if (eulaForm == null || eulaForm.ShowDialog(owner) != DialogResult.OK)
            {
                return false;
            }
            // The row is read again at this point. When no row exists yet, one is added and given
            // the parameter name before its values are set.
            SetupDataSet.ParameterDataTable eula = controller.SetupAdapter.ParameterDetail(EulaParameter);
            if (eula.Count == 0)
            {
                eula.AddParameterRow(eula.NewParameterRow());
                eula[0].FLD_NAME = EulaParameter;
            }
            SetupDataSet.ParameterRow row = eula[0];
            // Uses yyyyMMdd with the invariant culture, so the stored date does not depend on the
            // user's regional settings; ShowLicenseInfo prints this value as the acceptance date.
            row.FLD_VAL1 = DateTime.Today.ToString("yyyyMMdd", CultureInfo.InvariantCulture);
            // Accept returns true even when the consent box is unchecked; the box only decides
            // whether Y or N is stored.
            row.FLD_VAL2 = eulaForm.Consent ? "Y" : "N";
            // A null agreement version is stored as empty, and ShowLicenseInfo then reports that
            // no agreement was accepted.
            row.FLD_VAL3 = eulaForm.EulaVersion ?? string.Empty;
            // Falls back to the running version when the licence information named none.
            row.FLD_VAL4 = eulaForm.SoftwareVersion ?? softwareVersion;
            row.FLD_VAL5 = "N";
            controller.SetupAdapter.ParameterUpdateMany(eula);
            return true;
        }

        /// <summary>
        /// Acts only when the licence file read for the running version says acceptance is
        /// required.
        /// </summary>
        public void ShowPendingEulaPopUp(IWin32Window owner)
        {
            EulaInformation eulaInfo = controller.UtilityAdapter.ReadLicenseFile(softwareVersion);
            if (!eulaInfo.Required)
            {
                return;
            }
            Form popup = CreateEulaInfo(eulaInfo);
            // Released right after CreateEulaInfo has copied the text and before the dialog shows;
            // the using block then disposes the form whatever the user answers.
            eulaInfo.DisposeStream(controller.UtilityAdapter);
            using (popup)
            {
                // Declining only shows a warning; nothing in this method stops the program from
                // going on.
                if (!ShowEulaInfo(owner, popup))
                {
                    CoreUtils.ShowMessage(owner, "The licence agreement must be accepted before the new version is used.", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        /// <summary>
        /// Modal licence dialog. The read-only agreement text fills the form, with the consent box
        /// and the button row docked at the bottom; Accept and Decline close it through their
        /// DialogResult values, with no click handlers.
        /// </summary>
        private sealed class EulaForm : PopupFormBase
        {
            private readonly PriraVikCheckBox consent;

            public EulaForm(IController controller, string text, string eulaVersion, string softwareVersion)
                : base(controller)
            {
                EulaVersion = eulaVersion;
                SoftwareVersion = softwareVersion;
                Text = "Licence agreement " + eulaVersion;
                Size = new Size(640, 520);
                RichTextBox agreement = new RichTextBox { Dock = DockStyle.Fill, ReadOnly = true, Text = text };
                consent = new PriraVikCheckBox { Dock = DockStyle.Bottom, Text = "I agree that my shipping data may be used as the agreement describes", Height = 28 };
                FlowLayoutPanel buttonPanel = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36, FlowDirection = FlowDirection.RightToLeft };
                PriraVikButton decline = new PriraVikButton { Text = "Decline", DialogResult = DialogResult.Cancel };
                PriraVikButton accept = new PriraVikButton { Text = "Accept", DialogResult = DialogResult.OK };
                // With a RightToLeft flow, Decline, added first, sits at the right edge and Accept
                // sits to its left.
                buttonPanel.Controls.Add(decline);
                buttonPanel.Controls.Add(accept);
                // WinForms docks the last added control first, so the button row takes the bottom
                // edge, the consent box sits above it and the agreement fills what is left.
                Controls.Add(agreement);
                Controls.Add(consent);
                Controls.Add(buttonPanel);
                // Escape acts as Decline.
                CancelButton = decline;
            }

            public string EulaVersion { get; private set; }

            public string SoftwareVersion { get; private set; }

            /// <summary>
            /// Read after ShowDialog returns; the check box still holds its state because the form
            /// is disposed only later, by its owner.
            /// </summary>
            public bool Consent
            {
                get { return consent.Checked; }
            }
        }

        #endregion

        #region Logs, uploads and templates

        public void ShowBackgroundLog(ApplicationCommand applicationCommand)
        {
            // No save function is passed, so the grid only lists the utility adapter's background
            // log; the lambda lets the page read the list again.
            controller.PushPage(new SetupGridPage(controller, "Background tasks", () => controller.UtilityAdapter.BackgroundLogList(), null, true), true, applicationCommand);
        }

        /// <summary>
        /// Reads the upload files in a folder and sends them to the carrier; the shipments that went
        /// up are marked uploaded and moved to the history.
        /// </summary>
        public void ShowUploadFromFile(ApplicationCommand applicationCommand)
        {
            SetupFormPage page = new SetupFormPage(controller, "Upload from file");
            // The folder starts at the configured upload-to-file path.
            page.AddText("PATH", "Folder of the upload files", controller.SystemParametersAdapter.UploadParams_GetAll().UploadToFileFullPath);
            page.AddButton("Upload", delegate
            {
                // The folder is read when the button is clicked, so an edited path is used.
                RevenueServiceResponse response = controller.ApplicationShipEngineAdapter.CopyFilesFromUploadDirectory(page.Value("PATH"));
                int updated = 0;
                // Shipments are marked and moved only when the response carries tracking rows.
                // Otherwise the count stays 0 and the history is left alone.
                if (response.TrackingNbrAndStatusTable.Count > 0)
                {
                    // One cycle entry per account and meter status in the response, passed on
                    // inside a completed end of day upload result.
                    List<CycleNumberInfo> cycles = new List<CycleNumberInfo>();
                    foreach (RevenueServiceResponse.RevAccountMeterStatus status in response.RevStatusList)
                    {
                        cycles.Add(new CycleNumberInfo(status.Account.AccountNumber, status.Account.MeterNumber, status.Cycle));
                    }
                    // The shipment count given is the number of tracking rows, while the message
                    // reports the CountUpdatedShipments the adapter returns.
                    updated = controller.EndOfDayAdapter.UpdateUploadedShipments(new EodUploadResponse(EODResult.COMPLETED, response.TrackingNbrAndStatusTable.Count, cycles, response.Error), false).CountUpdatedShipments;
                    controller.EndOfDayAdapter.MoveClosedShipmentsToHistory(null);
                }
                string text = string.Format("{0} upload file(s) read from {1}; {2} shipment(s) uploaded.", response.ShipmentCount, page.Value("PATH"), updated);
                // An error is reported even when shipments were marked, with its message added
                // below the counts.
                CoreUtils.ShowMessage(page, response.HasError ? text + Environment.NewLine + response.Error.Message : text, MessageBoxButtons.OK,
                    response.HasError ? MessageBoxIcon.Error : MessageBoxIcon.Information);
            });
            page.AddCloseButton();
            controller.PushPage(page, true, applicationCommand);
        }

        /// <summary>
        /// Writes the upload files of the shipments not uploaded yet to a folder.
        /// </summary>
        public void ShowUploadToFile(ApplicationCommand applicationCommand)
        {
            SetupFormPage page = new SetupFormPage(controller, "Upload to file");
            page.AddText("PATH", "Folder for the upload files", controller.SystemParametersAdapter.UploadParams_GetAll().UploadToFileFullPath);
            page.AddButton("Write files", delegate
            {
                RevenueServiceResponse response = controller.ApplicationShipEngineAdapter.CopyFilesToUploadDirectory(page.Value("PATH"));
                // The folder is saved as the upload file path only when the files were written
                // without error.
                if (!response.HasError)
                {
                    controller.SystemParametersAdapter.UploadParams_SetUploadFromToFileName(page.Value("PATH"));
                }
                CoreUtils.ShowMessage(page, response.HasError ? "The upload files could not be written: " + response.Error.Message
                    : string.Format("{0} upload file(s) written to {1}.", response.ShipmentCount, page.Value("PATH")), MessageBoxButtons.OK, response.HasError ? MessageBoxIcon.Error : MessageBoxIcon.Information);
            });
            page.AddCloseButton();
            controller.PushPage(page, true, applicationCommand);
        }

        /// <summary>
        /// Asked when the end of day's upload could not reach the carrier: on yes, the upload to
        /// file page opens, where the user names the folder the upload files are written to.
        /// </summary>
        public PackageDialogResult ShowFileDownloadWhenEOD(IController controller, int printedShipments)
        {
            // The message box is owned by the shell form of the controller passed in, while the
            // upload page is pushed on this instance's controller.
            string message = string.Format("The upload of {0} printed shipment(s) could not reach the carrier. Write the upload files to a folder?", printedShipments);
            if (CoreUtils.ShowMessage(controller.ShellForm, message, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return PackageDialogResult.Cancel;
            }
            // Opens with an empty command. OK only means the page was opened, not that any file
            // was written.
            ShowUploadToFile(ApplicationCommand.Empty);
            return PackageDialogResult.OK;
        }

        public void ShowImportExportTemplateList(ApplicationCommand applicationCommand)
        {
            showTemplates("Import and export templates", applicationCommand, false);
        }

        public void ShowExportToWifmTemplateList(ApplicationCommand applicationCommand)
        {
            showTemplates("Export templates", applicationCommand, true);
        }

        private void showTemplates(string title, ApplicationCommand applicationCommand, bool wifm)
        {
            // One service channel serves the list and every template page opened from it.
            IImportExport importExport = ServiceChannel.Create<IImportExport>();
            // wifm picks the export template list, and it is passed on so that new templates are
            // of the same kind.
            SetupGridPage page = new SetupGridPage(controller, title, () => wifm ? importExport.GetWifmTemplateList() : importExport.GetTemplateList(), null, true);
            page.AddButton("New", delegate { showTemplate(importExport, wifm, null, applicationCommand); });
            page.AddButton("Change", delegate
            {
                // Change and Delete do nothing when the current row is not a template row.
                ImportExportDataSet.IMP_EXP_TEMPLATERow row = page.CurrentRow as ImportExportDataSet.IMP_EXP_TEMPLATERow;
                if (row != null)
                {
                    showTemplate(importExport, wifm, row.IMP_EXP_TEMPLATE_ID, applicationCommand);
                }
            });
            page.AddButton("Delete", delegate
            {
                ImportExportDataSet.IMP_EXP_TEMPLATERow row = page.CurrentRow as ImportExportDataSet.IMP_EXP_TEMPLATERow;
                if (row != null && CoreUtils.ShowMessage(page, "Delete template " + row.TEMPLATE_NAME + "?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    importExport.DeleteTemplate(row.IMP_EXP_TEMPLATE_ID);
                    // The changed template set is announced before the list is read again.
                    ControllerBase.PropagateImportExportTemplateEvent();
                    page.Reload();
                }
            });
            controller.PushPage(page, true, applicationCommand);
        }

        /// <summary>
        /// A template with its fields: the fields of the table named are offered, and the ones
        /// checked are the template's columns in their order.
        /// </summary>
        private void showTemplate(IImportExport importExport, bool wifm, Guid? templateId, ApplicationCommand applicationCommand)
        {
            // Each page gets a fresh data set. An existing template and its details are merged in,
            // and a new template gets its row at the first save.
            ImportExportDataSet dataSet = new ImportExportDataSet();
            if (templateId.HasValue)
            {
                dataSet.IMP_EXP_TEMPLATE.Merge(importExport.GetTemplateData(templateId.Value));
                dataSet.IMP_EXP_TEMPLATE_DETAIL.Merge(importExport.GetTemplateDetailData(templateId.Value));
            }
            ImportExportDataSet.IMP_EXP_TEMPLATERow template = dataSet.IMP_EXP_TEMPLATE.Count > 0 ? dataSet.IMP_EXP_TEMPLATE[0] : null;
            SetupFormPage page = new SetupFormPage(controller, (wifm ? "Export template" : "Import/export template") + (template == null ? string.Empty : " " + template.TEMPLATE_NAME));
            page.AddText("NAME", "Template name", template == null ? string.Empty : template.TEMPLATE_NAME);
            page.AddText("TABLE", "Table", template == null || template.IsTABLE_NAMENull() ? string.Empty : template.TABLE_NAME);
            // Defaults for a new template: export (E) on the export list, import (I) otherwise,
            // and CSV with a comma delimiter.
            page.AddText("TYPE", "Import (I) or export (E)", template == null || template.IsTEMPLATE_TYPENull() ? (wifm ? "E" : "I") : template.TEMPLATE_TYPE);
            page.AddText("FILE_TYPE", "File type", template == null || template.IsFILE_TYPENull() ? "CSV" : template.FILE_TYPE);
            page.AddText("DELIMITER", "Delimiter", template == null || template.IsDELIMITERNull() ? "," : template.DELIMITER);
            page.AddText("FILE_PATH", "File", template == null || template.IsFILE_PATHNull() ? string.Empty : template.FILE_PATH);
            CheckedListBox fields = page.AddField("FIELDS", "Fields", new CheckedListBox { CheckOnClick = true, Height = 220, Width = 360 });
            // Rebuilds the list from the fields of the table typed in, checking each field whose
            // name matches an active detail row. After the table is changed, Show fields offers
            // the new table's fields and keeps the checks for names that match.
            EventHandler showFields = delegate
            {
                fields.Items.Clear();
                foreach (ImportExportDataSet.IMP_EXP_FIELDSRow field in importExport.GetTemplateFields(page.Value("TABLE")))
                {
                    bool chosen = false;
                    foreach (ImportExportDataSet.IMP_EXP_TEMPLATE_DETAILRow detail in dataSet.IMP_EXP_TEMPLATE_DETAIL)
                    {
                        // Any active detail with the same name checks the field, whatever table
                        // that detail recorded.
                        chosen |= detail.ACTIVE_FLAG && detail.FIELD_NAME == field.FIELD_NAME;
                    }
                    fields.Items.Add(field.FIELD_NAME, chosen);
                }
            };
            // Filled once when the page opens, so an existing template shows its fields without a
            // click.
            showFields(null, EventArgs.Empty);
            page.AddButton("Show fields", showFields);
            page.AddButton("Save", delegate
            {
                string name = page.Value("NAME");
                if (name.Length == 0 || fields.CheckedItems.Count == 0)
                {
                    CoreUtils.ShowMessage(page, "Name the template and check its fields.", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                // Existence is only checked for a new template or a rename, so saving under the
                // unchanged name does not find the template itself.
                if ((template == null || template.TEMPLATE_NAME != name) && importExport.CheckIfTemplateExists(name))
                {
                    CoreUtils.ShowMessage(page, "A template named " + name + " exists already.", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                // The first save of a new template creates its row with a new id; later saves on
                // the same page reuse the reloaded row.
                if (template == null)
                {
                    template = dataSet.IMP_EXP_TEMPLATE.NewIMP_EXP_TEMPLATERow();
                    template.IMP_EXP_TEMPLATE_ID = Guid.NewGuid();
                    template.TEMPLATE_NAME = name;
                    template.HEADER_FLAG = true;
                    template.SOLBENO_FLAG = false;
                    template.HIDDEN_FLAG = false;
                    template.WIFM_FLAG = wifm;
                    dataSet.IMP_EXP_TEMPLATE.AddIMP_EXP_TEMPLATERow(template);
                }
                template.TEMPLATE_NAME = name;
                template.TABLE_NAME = page.Value("TABLE");
                template.TEMPLATE_TYPE = page.Value("TYPE");
                template.FILE_TYPE = page.Value("FILE_TYPE");
                template.DELIMITER = page.Value("DELIMITER");
                template.FILE_PATH = page.Value("FILE_PATH");
                // Local time of the save.
                template.MODIF_DATE = DateTime.Now;
                // A field taken out stays as an inactive detail row; the checked ones are active in their order.
                foreach (ImportExportDataSet.IMP_EXP_TEMPLATE_DETAILRow detail in dataSet.IMP_EXP_TEMPLATE_DETAIL)
                {
                    detail.ACTIVE_FLAG = false;
                }
                // CheckedItems follow list order, so SEQUENCE is the position among checked
                // fields: checking the 2nd and 5th of five fields gives them 1 and 2.
                for (int i = 0; i < fields.CheckedItems.Count; i++)
                {
                    ImportExportDataSet.IMP_EXP_TEMPLATE_DETAILRow detail = null;
                    foreach (ImportExportDataSet.IMP_EXP_TEMPLATE_DETAILRow existing in dataSet.IMP_EXP_TEMPLATE_DETAIL)
                    {
                        // Keeps the last detail row whose name matches, so a field saved before is
                        // reactivated instead of added again.
                        detail = existing.FIELD_NAME == (string)fields.CheckedItems[i] ? existing : detail;
                    }
                    if (detail == null)
                    {
                        detail = dataSet.IMP_EXP_TEMPLATE_DETAIL.NewIMP_EXP_TEMPLATE_DETAILRow();
                        detail.IMP_EXP_TEMPLATE_DETAIL_ID = Guid.NewGuid();
                        detail.IMP_EXP_TEMPLATE_ID = template.IMP_EXP_TEMPLATE_ID;
                        detail.FIELD_NAME = (string)fields.CheckedItems[i];
                        dataSet.IMP_EXP_TEMPLATE_DETAIL.AddIMP_EXP_TEMPLATE_DETAILRow(detail);
                    }
                    // Every active detail takes the template's current table, including one first
                    // saved under another table.
                    detail.TABLE_NAME = template.TABLE_NAME;
                    detail.SEQUENCE = i + 1;
                    detail.ACTIVE_FLAG = true;
                }
                importExport.SaveTemplate(dataSet);
                ControllerBase.PropagateImportExportTemplateEvent();
                // The id is kept before the tables are cleared, then the rows are read back from
                // the service. The page then holds the stored state for the next save, and the
                // first returned row becomes the template.
                Guid savedId = template.IMP_EXP_TEMPLATE_ID;
                dataSet.IMP_EXP_TEMPLATE.Clear();
                dataSet.IMP_EXP_TEMPLATE_DETAIL.Clear();
                dataSet.IMP_EXP_TEMPLATE.Merge(importExport.GetTemplateData(savedId));
                dataSet.IMP_EXP_TEMPLATE_DETAIL.Merge(importExport.GetTemplateDetailData(savedId));
                template = dataSet.IMP_EXP_TEMPLATE[0];
                // The field count comes from the reloaded details, filtered on ACTIVE_FLAG.
                CoreUtils.ShowMessage(page, string.Format("Template {0} is stored with {1} field(s).", template.TEMPLATE_NAME, dataSet.IMP_EXP_TEMPLATE_DETAIL.Select("ACTIVE_FLAG = true").Length),
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
            });
            page.AddCloseButton();
            controller.PushPage(page, true, applicationCommand);
        }

        public void ShowRequiredFields(ApplicationCommand applicationCommand)
        {
            // SHIP_OPTIONS field 1: all dimensions required; VALIDATE_ACCT field 1: new senders
            // take known accounts only. A save has the server read its parameters again.
            controller.PushPage(new SetupGridPage(controller, "Required fields", delegate
            {
                // Both parameter sets are merged into one table, so a single grid edits them.
                SetupDataSet.ParameterDataTable table = controller.SetupAdapter.ParameterDetail("SHIP_OPTIONS");
                table.Merge(controller.SetupAdapter.ParameterDetail("VALIDATE_ACCT"));
                return table;
            }, t =>
            {
                // Writes the whole table back and returns the number of rows the setup adapter
                // reports.
                int count = controller.SetupAdapter.ParameterUpdateMany((SetupDataSet.ParameterDataTable)t);
                controller.SystemParametersAdapter.SystemParams_Refresh();
                return count;
            }, false), true, applicationCommand);
        }

        #endregion

        #region Database

        public void ShowDatabaseBackup(ApplicationCommand applicationCommand)
        {
            SetupFormPage page = new SetupFormPage(controller, "Database backup");
            // Starts at the saved backup folder.
            page.AddText("PATH", "Backup folder", controller.SystemParametersAdapter.SetupParams_GetAll().DatabaseBackupPath);
            page.AddButton("Back up", delegate { backup(page, page.Value("PATH")); });
            page.AddCloseButton();
            controller.PushPage(page, true, applicationCommand);
        }

        /// <summary>
        /// Runs the backup to path; only on success are the folder and the last backup date
        /// recorded. Reports the result to owner either way and returns whether the backup
        /// succeeded.
        /// </summary>
        private bool backup(IWin32Window owner, string path)
        {
            PerformDBBackupResponse response = controller.ApplicationShipEngineAdapter.PerformDBBackup(path);
            bool done = response.Result == DBBackupRestoreConstants.DBBackupRestoreResult.Success;
            if (done)
            {
                controller.SystemParametersAdapter.SetupParams_SetDatabaseBackupPath(path);
                controller.SystemParametersAdapter.SetupParams_SetLastDbBackupDate();
            }
            // On failure the result value is shown by its name.
            CoreUtils.ShowMessage(owner, done ? "The database is backed up to " + path + "." : "The backup failed: " + response.Result,
                MessageBoxButtons.OK, done ? MessageBoxIcon.Information : MessageBoxIcon.Error);
            return done;
        }

        public void ShowDatabaseRestore(ApplicationCommand applicationCommand)
        {
            SetupFormPage page = new SetupFormPage(controller, "Database restore");
            page.AddText("PATH", "Backup folder", controller.SystemParametersAdapter.SetupParams_GetAll().DatabaseBackupPath);
            page.AddButton("Restore", delegate { restore(page, page.Value("PATH")); });
            page.AddCloseButton();
            controller.PushPage(page, true, applicationCommand);
        }

        public void ShowDBRestoreMainSetup(IWin32Window owner)
        {
            // The folder is picked in a browser; cancelling the browser does nothing.
            using (FolderBrowserDialog dialog = new FolderBrowserDialog { Description = "Folder of the backup to restore" })
            {
                if (dialog.ShowDialog(owner) == DialogResult.OK)
                {
                    restore(owner, dialog.SelectedPath);
                }
            }
        }

        /// <summary>
        /// Asks for confirmation first. restoreBusy is set for the whole call and cleared in
        /// finally, so it is reset even when the restore throws.
        /// </summary>
        private void restore(IWin32Window owner, string path)
        {
            if (CoreUtils.ShowMessage(owner, "Restoring replaces all data with the backup in " + path + ". Continue?", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes)
            {
                return;
            }
            controller.restoreBusy = true;
            try
            {
                PerformDBRestoreResponse response = controller.ApplicationShipEngineAdapter.PerformDBRestore(path, controller.ClientInstance, softwareVersion, null, null, null);
                bool done = response.Result == DBBackupRestoreConstants.DBBackupRestoreResult.Success;
                // On success the user is only told to log on again; this method does not log
                // anyone off.
                CoreUtils.ShowMessage(owner, done ? "The database is restored; log on again." : "The restore failed: " + response.Result,
                    MessageBoxButtons.OK, done ? MessageBoxIcon.Information : MessageBoxIcon.Error);
            }
            finally
            {
                controller.restoreBusy = false;
            }
        }

        public void ShowDBBackupProgressEOD()
        {
            // Backs up only when the adapter says a backup is needed, to the saved folder. The
            // status text is cleared only if backup returns without throwing.
            if (controller.ApplicationShipEngineAdapter.isDBBackupNeeded())
            {
                controller.SetStatusMessage("Backing up the database...");
                backup(controller.ShellForm, controller.SystemParametersAdapter.SetupParams_GetAll().DatabaseBackupPath);
                controller.SetStatusMessage(string.Empty);
            }
        }

        #endregion

        public void ShowHelpAbout(object pageData)
        {
            AssemblyInfo info = controller.SettingsAdapter.AssemblyInfo;
            CoreUtils.ShowMessage(controller.ShellForm, string.Format("{0}{1}Version {2}{1}{3}", info.ProductName, Environment.NewLine, info.FileVersion, info.Copyright),
                MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }
}
