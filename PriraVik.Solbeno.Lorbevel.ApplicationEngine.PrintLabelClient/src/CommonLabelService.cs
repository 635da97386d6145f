/*
 * Gives callers label-printing options and label metadata. Flags and copy counts are read from the
 * label-print parameters of the system parameters adapter on every property access. Settings such
 * as printer and file locations come from the settings adapter, and the language comes from the
 * controller's user. GetLabelType and GetPrinterType share one labels table that is loaded from
 * the setup adapter on first use and kept for the life of the instance. Shipment lookup and save
 * pass straight through to the shipping adapter.
 */
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.BaseController;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.BaseController.Utils;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces.HttpPolicyGateway;
using PriraVik.Solbeno.Lorbevel.ServiceInterfaces.Shipping.IP;
using BaseSettingName= PriraVik.Solbeno.Lorbevel.ApplicationEngine.BaseController.Utils.SettingName;
using IController = PriraVik.Solbeno.Lorbevel.ApplicationEngine.BaseController.IControllerBase;
using System.Reflection;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.CommonLogic;
using PriraVik.Solbeno.ShipEngine.Entities;
using PriraVik.Solbeno.Lorbevel.Domain.Utils;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.PrintLabelClient
{
	public class CommonLabelService : ICommonLabelService
	{
		IController applicationController;
		/// <summary>
		/// Loaded lazily by GetLabelType or GetPrinterType and never reloaded, so this instance
		/// does not see label rows added or changed after the first lookup.
		/// </summary>
		SetupDataSet.LabelsDataTable labelsDataTable = null;

		public CommonLabelService(IController applicationController)
		{
			this.applicationController = applicationController;
		}

		#region Global Setting options

		public bool PrintLabelsOption
		{
			get
			{
				// Each option property repeats this 'as' cast and reads the parameter again
				// instead of caching it. The adapter must implement ILabelsParametersExtension for
				// the member access that follows to succeed.
				ILabelsParametersExtension paramPrintLabels = applicationController.SystemParametersAdapter as ILabelsParametersExtension;
				return paramPrintLabels.LabelsPrintParameters.PrintLabels;
			}
		}

		public bool HideSenderForTPCShipmentOption
		{
			get
			{
				ILabelsParametersExtension paramPrintLabels = applicationController.SystemParametersAdapter as ILabelsParametersExtension;
				return paramPrintLabels.LabelsPrintParameters.HideSenderInformationForTPCShipment;
			}
		}
        
		public bool HideSenderForUKDomestic
		{
			get
			{
				ILabelsParametersExtension paramPrintLabels = applicationController.SystemParametersAdapter as ILabelsParametersExtension;
				return paramPrintLabels.LabelsPrintParameters.HideSenderInfoForUKDomesticShipment;
			}
		}

		public ushort MasterLabelExtraAwbCopies
		{
			get
			{
				ILabelsParametersExtension paramPrintLabels = applicationController.SystemParametersAdapter as ILabelsParametersExtension;
				return paramPrintLabels.LabelsPrintParameters.MasterLabelExtraAWBcopies;
			}
		}

		public ushort CommercialInvoiceExtraCopies
		{
			get
			{
				ILabelsParametersExtension paramPrintLabels = applicationController.SystemParametersAdapter as ILabelsParametersExtension;
				// This count comes from label parameters, whereas
				// CommonExportDocService.GetCommercialInvoiceExtraCopies reads invoice copy counts
				// from shipping parameters.
				return paramPrintLabels.LabelsPrintParameters.CommercialInvoiceExtraCopies;
			}
		}
		
		public ushort IndianCommercialInvoiceExtraCopies
		{
			get
			{
				ILabelsParametersExtension paramPrintLabels = applicationController.SystemParametersAdapter as ILabelsParametersExtension;
				return paramPrintLabels.LabelsPrintParameters.IndianCommercialInvoiceExtraCopies;
			}
		}
		
		public ushort ExtraCopiesForReturnShipments
		{
			get
			{
				ILabelsParametersExtension paramPrintLabels = applicationController.SystemParametersAdapter as ILabelsParametersExtension;
				return paramPrintLabels.LabelsPrintParameters.ExtraCopiesForReturnShipments;
			}
		}

		public DataAccess.DataSets.UtilityDataSet.MessageLanguageRow GetReturnInstructionsLanguageByCodeID(string codeID)
		{
			// A typed-table FindBy lookup, which returns null when no language row has that code
			// ID.
			return applicationController.UtilityAdapter.ReturnInstructionsLanguageList.FindByCodeID(codeID);
		}

		
		public string ReturnInstructionsPrinter
		{
			get
			{
				// The printer name is a string setting and is not part of the label-print
				// parameters.
				return applicationController.SettingsAdapter.GetSettingValue<string>(BaseSettingName.ReturnShipmentInstructionsPrinter);
			}
		}

		#endregion

		#region Label settings
		/// <summary>
		/// Return the File destination for the PDF and PNG files to be stored
		/// </summary>
		/// <param name="category">Category is 1 for normal and 2 for return</param>
		/// <returns></returns>
		public string PdfAndPngFileLocation(int category)
		{
			// MPS - subsequent awb copies get fresh labels flag to be used with copy also
			// fetch PDF location for subsequent awb copy
			BaseSettingName subsequentCopyLocationKey;
			// Any value other than 1, not just 2, selects the return-shipment location; for
			// example, category 0 gets the return path.
			if (category == 1)
				subsequentCopyLocationKey = BaseSettingName.LabelLocationOutboundShipmentLabelPNGForMPS;
			else
				subsequentCopyLocationKey = BaseSettingName.LabelLocationReturnShipmentLabelPNGForMPS;
			return applicationController.SettingsAdapter.GetSettingValue<string>(subsequentCopyLocationKey);
		}

		public DataAccess.DataSets.PrintLocation.PrintLabelsDataTable GetPrintLabelList(string printerLocationName, bool defaultWhenMissing, int category)
		{
			return this.applicationController.SettingsAdapter.GetPrintLabelList(printerLocationName, defaultWhenMissing, category);
		}

		/// <summary>
		/// PDF labels or eltron prog printer
		/// </summary>
		public string GetLabelType(string labelName)
		{
			string printerType = string.Empty;
			if (null == labelsDataTable)
			{
				// The first call loads the full labels list, and later calls from either method
				// reuse it.
				labelsDataTable = this.applicationController.SetupAdapter.LabelsList();
			}

			// Label rows are keyed by COMP_NAME; an unknown name leaves the result as the empty
			// string.
			SetupDataSet.LabelsRow label = labelsDataTable.FindByCOMP_NAME(labelName);
			if (null != label)
			{
				// A database null in LABEL_TYPE also gives the empty string, so callers cannot
				// tell it apart from a missing label.
				printerType = label.IsLABEL_TYPENull() ? string.Empty : label.LABEL_TYPE;
			}
			return printerType;
		}

		public T GetSettingValue<T>(SettingName settingName)
		{
			// Conversion of the setting to T is left to the settings adapter.
			return this.applicationController.SettingsAdapter.GetSettingValue<T>(settingName);
		}

		/// <summary>
		/// Assembly language printer or PRO - programming language printer
		/// </summary>
		public string GetPrinterType(string labelName)
		{
			string printerType = string.Empty;
			if (null == labelsDataTable)
			{
				labelsDataTable = this.applicationController.SetupAdapter.LabelsList();
			}

			SetupDataSet.LabelsRow label = labelsDataTable.FindByCOMP_NAME(labelName);
			if (null != label)
			{
				// Uses the same lookup as GetLabelType but reads PRI_GROUP instead of LABEL_TYPE.
				printerType = label.IsPRI_GROUPNull() ? string.Empty : label.PRI_GROUP;
			}
			return printerType;
		}
		#endregion

		#region Email Label Desitnation information verification
		public ShippingDataSet ShipmentDetailByMasterNbr(string masterNumber)
		{
			// Passes straight through to the shipping adapter; ShipmentSave below returns that
			// adapter's bool.
			return this.applicationController.ShippingAdapter.ShipmentDetailByMasterNbr(masterNumber);
		}
		public bool ShipmentSave(ShippingDataSet shipment)
		{
			return this.applicationController.ShippingAdapter.ShipmentSave(shipment);
		}
		#endregion

		#region Label Size / Temamplate for Eltron / Unified
		public ushort ThermalLabelSize
		{
			get
			{
				ushort size;
				ILabelsParametersExtension paramPrintLabels = applicationController.SystemParametersAdapter as ILabelsParametersExtension;
				// LabelFormat must parse as an unsigned 16-bit number. "406" gives 406, while a
				// null, empty, non-numeric, negative or over-65535 value gives the default 354.
				if (!ushort.TryParse(paramPrintLabels.LabelsPrintParameters.LabelFormat, out size))
				{
					size = 354;
				}
				return size;
			}
		}
		#endregion

		#region Terms and Conditions text
		public string TermsAndConditionsLanguage
		{
			get
			{
				// Taken from the controller's current User rather than from a setting.
				return applicationController.User.ClsLanguageCode;
			}
		}
		#endregion
	}
}
