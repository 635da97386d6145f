/*
 * Builds filtered lists of express services and packaging for callers of the facade. Most public
 * methods set the Gregorian calendar and fetch a raw list from shipEngine by ExpressServiceType.
 * They pass it to filterServiceList with a ServiceFilter and two flags: exclude UK domestic, and
 * exclude non-UK domestic. On error they return a fallback SvcList(1, cultureName). Paths that
 * start from an account, sender or recipient go through getDecoratedServicedPackaging, which
 * merges shared packaging into each service before filtering. Methods wrapped in FacadeTryCatch
 * return a variable captured by the delegate.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.ServiceModel;
using PriraVik.Solbeno.ShipEngine.Entities;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business.Address;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business.SystemParameters;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.CommonLogic;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DecoratedShipEntities;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Shared;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.ShipEngineEntityMapping;
using Utils = PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.CommonLogic.Utils;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business.ApplicationShipEngine
{
	using Address = PriraVik.Solbeno.ShipEngine.Entities.Address;
	using Account = PriraVik.Solbeno.ShipEngine.Entities.Account;
	using Customer = PriraVik.Solbeno.ShipEngine.Entities.Customer;
	using Recipient = PriraVik.Solbeno.ShipEngine.Entities.Recipient;
	using Sender = PriraVik.Solbeno.ShipEngine.Entities.Sender;
	using Shipment = PriraVik.Solbeno.ShipEngine.Entities.Shipment;
	using SeSvcList = PriraVik.Solbeno.ShipEngine.Entities.SvcList;
	using SvcList = PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DecoratedShipEntities.SvcList;
	using ShipmentShipEngine = PriraVik.Solbeno.Lorbevel.ApplicationEngine.ShipEngineEntityMapping.Shipment;
	using SenderShipEngine = PriraVik.Solbeno.Lorbevel.ApplicationEngine.ShipEngineEntityMapping.Sender;
	using RecipientShipEngine = PriraVik.Solbeno.Lorbevel.ApplicationEngine.ShipEngineEntityMapping.Recipient;

	public partial class ApplicationShipEngineFacade : BusinessComponent, IApplicationShipEngineU, IApplicationShipEngineC, IDBBackupRestore
	{
		/// <summary>
		/// Chooses between two sources. If a master account has the GPR2 offering enabled, services
		/// come from the service-and-packaging call. Otherwise they come from the full express
		/// list. includeIPD false narrows either source to ExportServices. includeUKDomestic is
		/// passed as-is to getDecoratedServicedPackaging, which negates it itself, but is negated
		/// here for filterServiceList, so both paths apply the same exclusion.
		/// </summary>
		public SvcList GetAllExpressServiceList_IncludeUKDomesticNonUKDomesticAndIPD(string cultureName, bool includeUKDomestic, bool includeIPD, bool excludeNonUKDomestic)
		{
			// The value created here is what the method returns if the delegate never assigns
			// dSvcList.
			SvcList dSvcList = new SvcList(1);
			FacadeTryCatch(delegate
			{
				setGregorianCalendar();
				bool isGpr2OfferingEnabled = false;
				Error error = new Error();
				List<Account> accounts = shipEngine.RetrieveAllAccountMeterSettings(error);
				if (error.Code == 1 && accounts?.Count > 0)
				{
					Account masterAccount = accounts.Find((Account iter) => iter.IsMaster);
					// The flag is assigned inside the condition. It becomes true only when the
					// lookup succeeded (code 1), a master account exists, and its offering flag is
					// set. Any other case leaves it false and falls through to the express-list
					// path below.
					if (masterAccount != null && (isGpr2OfferingEnabled = masterAccount.is_GPR2_OFFERING_MASTER_Initiative_Enabled))
					{
						dSvcList = getDecoratedServicedPackaging(new UserContext(cultureName), masterAccount, null, null, includeIPD ? ServiceFilter.None : ServiceFilter.ExportServices, includeUKDomestic, excludeNonUKDomestic);
					}
				}
				if (!isGpr2OfferingEnabled)
				{
					SvcListResponse expressServiceList = shipEngine.GetExpressServiceList(ExpressServiceType.All);
					if (!expressServiceList.HasError)
					{
						dSvcList = filterServiceList(expressServiceList.SvcList, includeIPD ? ServiceFilter.None : ServiceFilter.ExportServices, cultureName, !includeUKDomestic, excludeNonUKDomestic);
					}
					else
					{
						dSvcList = new SvcList(1, cultureName);
					}
				}
			});
			return dSvcList;
		}

		/// <summary>
		/// Fetches every express service and applies neither the UK-domestic nor the
		/// non-UK-domestic exclusion. includeIPD alone decides between no filter and
		/// ExportServices.
		/// </summary>
		public SvcList GetAllExpressServiceList(string cultureName, Address address, bool includeIPD)
		{
			setGregorianCalendar();
			SvcListResponse expressServiceList = shipEngine.GetExpressServiceList(ExpressServiceType.All);
			if (!expressServiceList.HasError)
			{
				return filterServiceList(expressServiceList.SvcList, includeIPD ? ServiceFilter.None : ServiceFilter.ExportServices, cultureName, false, false);
			}
			return new SvcList(1, cultureName);
		}

		public SvcList GetExpressServiceList(string cultureName, bool inbound, bool noFilter)
		{
			setGregorianCalendar();
			SvcListResponse expressServiceList = shipEngine.GetExpressServiceList(ExpressServiceType.All);
			if (!expressServiceList.HasError)
			{
				// noFilter overrides inbound. For example, noFilter=false and inbound=true gives
				// InboundServices with UK domestic excluded. noFilter=true gives AllFilter with UK
				// domestic kept.
				ServiceFilter serviceFilter = (noFilter ? ServiceFilter.AllFilter : (inbound ? ServiceFilter.InboundServices : ServiceFilter.ExportServices));
				return filterServiceList(expressServiceList.SvcList, serviceFilter, cultureName, !noFilter, false);
			}
			return new SvcList(1, cultureName);
		}

		public SvcList GetDomesticExpressServiceList(string cultureName)
		{
			setGregorianCalendar();
			SvcListResponse expressServiceList = shipEngine.GetExpressServiceList(ExpressServiceType.DomesticInScope);
			if (!expressServiceList.HasError)
			{
				return filterServiceList(expressServiceList.SvcList, ServiceFilter.None, cultureName, false, false);
			}
			return new SvcList(1, cultureName);
		}

		public SvcList GetAllInternationalExpressServiceList(string cultureName)
		{
			setGregorianCalendar();
			SvcListResponse expressServiceList = shipEngine.GetExpressServiceList(ExpressServiceType.AllInternationalInScope);
			if (!expressServiceList.HasError)
			{
				return filterServiceList(expressServiceList.SvcList, ServiceFilter.None, cultureName, false, false);
			}
			return new SvcList(1, cultureName);
		}

		public SvcList GetInternationalExpressServiceList(string cultureName, bool inbound)
		{
			setGregorianCalendar();
			SvcListResponse expressServiceList = shipEngine.GetExpressServiceList(ExpressServiceType.AllInternationalInScope);
			if (!expressServiceList.HasError)
			{
				ServiceFilter serviceFilter = (inbound ? ServiceFilter.InboundServices : ServiceFilter.ExportServices);
				return filterServiceList(expressServiceList.SvcList, serviceFilter, cultureName, false, false);
			}
			return new SvcList(1, cultureName);
		}

		public SvcList GetIPDServiceList(string cultureName)
		{
			setGregorianCalendar();
			SvcListResponse expressServiceList = shipEngine.GetExpressServiceList(ExpressServiceType.AllInternationalInScope);
			if (!expressServiceList.HasError)
			{
				return filterServiceList(expressServiceList.SvcList, ServiceFilter.IPDOnly, cultureName, false, false);
			}
			return new SvcList(1, cultureName);
		}

		/// <summary>
		/// Takes one of two paths. For an IPD destination, it builds a shipment from the dataset
		/// and account system parameters, then filters the result of getServiceList with IPDOnly.
		/// Otherwise it asks for the sender account's IPD-preference service list.
		/// </summary>
		public SvcList GetIPDServiceListByShipment(ShippingDataSet shipDataSet, string cultureName)
		{
			setGregorianCalendar();
			if (shipDataSet.HasIPDDestination)
			{
				Shipment shipment = ShipmentShipEngine.FromIPDMasterDataSet(systemParameterFacade.GetAccountSystemParameters(), shipDataSet, cultureName);
				SvcListResponse serviceList = getServiceList(shipment, ServiceFilter.IPDOnly, cultureName);
				if (!serviceList.HasError)
				{
					return filterServiceList(serviceList.SvcList, ServiceFilter.IPDOnly, cultureName, false, false);
				}
				return new SvcList(1, cultureName);
			}
			// Requires the Sender table to hold at least one row; only row 0 is read.
			Account senderAccount = RetrieveAccountMeterSettings(shipDataSet.Sender[0].METER, shipDataSet.Sender[0].ACCT);
			SvcListResponse accountServiceList = shipEngine.GetServiceList(senderAccount, FieldPref.PreferenceTypes.IPD);
			if (!accountServiceList.HasError)
			{
				// Only a sender with country code exactly "GB" keeps UK domestic services.
				bool includeUkDomestic = "GB".Equals(shipDataSet.Sender[0].CNTY_CODE);
				return filterServiceList(accountServiceList.SvcList, ServiceFilter.IPDOnly, cultureName, !includeUkDomestic, false);
			}
			return new SvcList(1, cultureName);
		}

		/// <summary>
		/// Reads the UKDomestic list. excludeDomesticFreight switches the filter from None to
		/// ExcludeDomesticFreight.
		/// </summary>
		public SvcList GetAllExpressServiceUKList(string cultureName, bool excludeDomesticFreight)
		{
			SvcListResponse expressServiceList = shipEngine.GetExpressServiceList(ExpressServiceType.UKDomestic);
			if (!expressServiceList.HasError)
			{
				return filterServiceList(expressServiceList.SvcList, excludeDomesticFreight ? ServiceFilter.ExcludeDomesticFreight : ServiceFilter.None, cultureName, false, false);
			}
			return new SvcList(1, cultureName);
		}

		public SvcList GetExpressServiceUKList(string cultureName, bool inbound, bool noFilter)
		{
			SvcListResponse expressServiceList = shipEngine.GetExpressServiceList(ExpressServiceType.UKNonDomestic);
			if (!expressServiceList.HasError)
			{
				// noFilter selects AllFilter; otherwise no filter is applied. Neither flag
				// excludes UK or non-UK domestic services.
				return filterServiceList(expressServiceList.SvcList, noFilter ? ServiceFilter.AllFilter : ServiceFilter.None, cultureName, false, false);
			}
			return new SvcList(1, cultureName);
		}

		public SvcList GetDomesticExpressServiceUKList(string cultureName)
		{
			SvcListResponse expressServiceList = shipEngine.GetExpressServiceList(ExpressServiceType.UKDomestic);
			if (!expressServiceList.HasError)
			{
				return filterServiceList(expressServiceList.SvcList, ServiceFilter.DomesticFreight, cultureName, false, false);
			}
			return new SvcList(1, cultureName);
		}

		public SvcList GetAllInternationalExpressServiceUKList(string cultureName)
		{
			// Reads the UKDomestic list, as the two methods above do, and keeps only what
			// InternationalOnly allows.
			SvcListResponse expressServiceList = shipEngine.GetExpressServiceList(ExpressServiceType.UKDomestic);
			if (!expressServiceList.HasError)
			{
				return filterServiceList(expressServiceList.SvcList, ServiceFilter.InternationalOnly, cultureName, false, false);
			}
			return new SvcList(1, cultureName);
		}

		/// <summary>
		/// Filters the response's own list in place, so the caller still sees the response's status
		/// fields. A response that is not OK but still carries at least one service is filtered
		/// anyway. Only a failed response with no services gets the fallback list.
		/// </summary>
		private SvcListResponse getServiceList(Shipment shipment, ServiceFilter serviceFilter, string cultureName)
		{
			setGregorianCalendar();
			SvcListResponse serviceList = shipEngine.GetServiceList(shipment);
			if (serviceList.IsOperationOk)
			{
				serviceList.SvcList = filterServiceList(serviceList.SvcList, serviceFilter, cultureName, false, false);
			}
			else if (serviceList.SvcList?.SvcArray?.Count > 0)
			{
				serviceList.SvcList = filterServiceList(serviceList.SvcList, serviceFilter, cultureName, false, false);
			}
			else
			{
				serviceList.SvcList = new SvcList(1, cultureName);
			}
			return serviceList;
		}

		/// <summary>
		/// With useDefaultSender, the default account's default sender code is looked up first. A
		/// FaultException from that lookup falls back to the account's non-temporary sender. Only
		/// row 0 of each table is used, and an empty or null table yields a null sender or
		/// recipient.
		/// </summary>
		public SvcList GetServicePackaging(ShippingDataSet.SenderDataTable senderTable, ShippingDataSet.RecipientDataTable recipientTable, ServiceFilter filter, UserContext user, bool useDefaultSender)
		{
			SvcList dSvcList = null;
			FacadeTryCatch(delegate
			{
				setGregorianCalendar();
				Error error = new Error(1);
				if (useDefaultSender)
				{
					Account defaultAccount = shipEngine.RetrieveAccountMeterSettings(user.DefaultMeterNumber, user.DefaultAccountNumber, error);
					try
					{
						senderTable = senderFacade.SenderDetailByCompID(defaultAccount.DefaultSenderCode, new UserContext());
					}
					catch (FaultException)
					{
						senderTable = senderFacade.SenderByAccountAndNonTemp(user.DefaultAccountNumber);
					}
					Sender defaultSender = ((senderTable?.Count > 0) ? SenderShipEngine.FromDataRow(senderTable[0]) : null);
					Recipient defaultRecipient = ((recipientTable?.Count > 0) ? RecipientShipEngine.FromDataRow(recipientTable[0]) : null);
					// On this path the sender's account number is blanked and no account is passed
					// to the packaging call, so the request carries no account number.
					if (defaultSender != null)
					{
						((Customer)defaultSender).AccountNumber = string.Empty;
					}
					dSvcList = getDecoratedServicedPackaging(user, null, defaultSender, defaultRecipient, filter);
				}
				else
				{
					Account acct;
					Sender sender;
					if (senderTable?.Count > 0)
					{
						acct = shipEngine.RetrieveAccountMeterSettings(senderTable[0].METER, senderTable[0].ACCT, error);
						sender = SenderShipEngine.FromDataRow(senderTable[0]);
					}
					else
					{
						acct = shipEngine.RetrieveAccountMeterSettings(user.DefaultMeterNumber, user.DefaultAccountNumber, error);
						sender = null;
					}
					Recipient recipient = ((recipientTable?.Count > 0) ? RecipientShipEngine.FromDataRow(recipientTable[0]) : null);
					// When a recipient exists, the account is left out of the request. Only a
					// recipient-less request carries the resolved account.
					dSvcList = ((recipient != null) ? getDecoratedServicedPackaging(user, null, sender, recipient, filter) : getDecoratedServicedPackaging(user, acct, sender, recipient, filter));
				}
			});
			return dSvcList;
		}

		/// <summary>
		/// The default sender is used only when senderTable is null and useDefaultSender is set. An
		/// empty table with useDefaultSender falls to the last branch, which uses the default
		/// account with no sender. Unlike GetServicePackaging, the account is always passed, and
		/// the filter is fixed to IPDOnly.
		/// </summary>
		public SvcList GetServicePackagingForIPD(ShippingDataSet.SenderDataTable senderTable, ShippingDataSet.IPDRecipientDataTable ipdRecipientTable, UserContext user, bool useDefaultSender)
		{
			SvcList dSvcList = null;
			FacadeTryCatch(delegate
			{
				setGregorianCalendar();
				Error error = new Error(1);
				Account account;
				Sender sender;
				if (senderTable == null && useDefaultSender)
				{
					account = shipEngine.RetrieveAccountMeterSettings(user.DefaultMeterNumber, user.DefaultAccountNumber, error);
					try
					{
						senderTable = senderFacade.SenderDetailByCompID(account.DefaultSenderCode, new UserContext());
					}
					catch (FaultException)
					{
						senderTable = senderFacade.SenderByAccountAndNonTemp(user.DefaultAccountNumber);
					}
					sender = ((senderTable?.Count > 0) ? SenderShipEngine.FromDataRow(senderTable[0]) : null);
				}
				else if (senderTable?.Count > 0)
				{
					account = shipEngine.RetrieveAccountMeterSettings(senderTable[0].METER, senderTable[0].ACCT, error);
					sender = SenderShipEngine.FromDataRow(senderTable[0]);
				}
				else
				{
					account = shipEngine.RetrieveAccountMeterSettings(user.DefaultMeterNumber, user.DefaultAccountNumber, error);
					sender = null;
				}
				Recipient seRecipient = ((ipdRecipientTable?.Count > 0) ? RecipientShipEngine.FromDataRow(ipdRecipientTable[0]) : null);
				dSvcList = getDecoratedServicedPackaging(user, account, sender, seRecipient, ServiceFilter.IPDOnly);
			});
			return dSvcList;
		}

		/// <summary>
		/// The defaults of true and false apply no UK-domestic or non-UK-domestic exclusion. A null
		/// response becomes Error(0), which fails the code-1 check and is logged like any other
		/// error. Success needs code 1 and a non-null ServiceList.
		/// </summary>
		private SvcList getDecoratedServicedPackaging(UserContext user, Account seAccount, Sender seSender, Recipient seRecipient, ServiceFilter filter, bool includeUKDomestic = true, bool excludeNonUKDomestic = false)
		{
			ServicePackageResponse servicePackaging = shipEngine.GetServicePackaging(new ServicePackageRequest(seSender, seRecipient, user.CultureName)
			{
				Account = seAccount
			});
			Error error = servicePackaging?.Error ?? new Error(0);
			if (1.Equals(error.Code) && servicePackaging?.ServiceList != null)
			{
				SeSvcList svcList = mergeServicePackaging(servicePackaging);
				return filterServiceList(svcList, filter, user.CultureName, !includeUKDomestic, excludeNonUKDomestic);
			}
			Logger.LogMethodMessage(System.Reflection.MethodBase.GetCurrentMethod(), Logger.LogLevel.Error, Utils.ProcessSEError(error, new CultureInfo(user.CultureName)));
			return new SvcList(1, user.CultureName);
		}

		/// <summary>
		/// Appends the response-level packaging list to each service whose own packaging list is
		/// empty; services that already list packaging keep only theirs. For example, with 2 shared
		/// packagings, a service with 0 ends with 2 and a service with 1 keeps 1.
		/// </summary>
		private static SeSvcList mergeServicePackaging(ServicePackageResponse servicePackResponse)
		{
			SeSvcList result = new SeSvcList
			{
				SvcArray = servicePackResponse.ServiceList
			};
			if (servicePackResponse.PkgingList.Count > 0)
			{
				foreach (Svc item in result.SvcArray)
				{
					if (item.PkgingList.Count == 0)
					{
						item.PkgingList.AddRange(servicePackResponse.PkgingList);
					}
				}
			}
			return result;
		}

		public SvcListResponse GetServiceList(Shipment shipment, string cultureName, bool noFilter)
		{
			setGregorianCalendar();
			// A zero net weight is replaced by the first package's weight, raised to at least 0.1.
			// Both fields are set to that value. For example, 0 becomes 0.1 and 2.5 stays 2.5.
			// This requires ListPackage to have at least one entry.
			if (shipment.ShipmentNetWeight == 0.0)
			{
				shipment.ShipmentNetWeight = (shipment.ListPackage[0].ActualWeight = Math.Max(shipment.ListPackage[0].ActualWeight, 0.1));
			}
			ServiceFilter serviceFilter = (noFilter ? ServiceFilter.AllFilter : ServiceFilter.ExportServices);
			return getServiceList(shipment, serviceFilter, cultureName);
		}

		/// <summary>
		/// The two exclusion flags are always opposite. A "GB" country code keeps UK domestic
		/// services and excludes non-UK domestic ones; any other code, including null, does the
		/// reverse. Unlike getServiceList, a failed response falls back only when SvcList or its
		/// array is null, so an empty array is still filtered.
		/// </summary>
		private SvcListResponse filterServiceListResponse(ServiceFilter serviceFilter, string cultureName, SvcListResponse svcListResponse, string countryCode)
		{
			bool includeUKDomestic = "GB".Equals(countryCode);
			if (svcListResponse.IsOperationOk)
			{
				svcListResponse.SvcList = filterServiceList(svcListResponse.SvcList, serviceFilter, cultureName, !includeUKDomestic, includeUKDomestic);
			}
			else if (svcListResponse.SvcList != null && svcListResponse.SvcList.SvcArray != null)
			{
				svcListResponse.SvcList = filterServiceList(svcListResponse.SvcList, serviceFilter, cultureName, !includeUKDomestic, includeUKDomestic);
			}
			else
			{
				svcListResponse.SvcList = new SvcList(1, cultureName);
			}
			return svcListResponse;
		}

		public SvcList GetServiceList(Account account, string cultureName, bool addIP, bool addIPD, bool inboundOnly, FieldPref.PreferenceTypes preferenceType = FieldPref.PreferenceTypes.None)
		{
			SvcListResponse serviceList = shipEngine.GetServiceList(account, preferenceType);
			ServiceFilter serviceFilter = ServiceFilter.AllFilter;
			// With addIP and addIPD both set, no filter is applied. With only addIP set,
			// inboundOnly picks InboundServices or ExportServices. With addIP unset, the result is
			// IPDOnly whatever addIPD is. For example, addIP=true, addIPD=false and
			// inboundOnly=true gives InboundServices.
			serviceFilter = ((addIP && addIPD) ? ServiceFilter.None : (addIP ? (inboundOnly ? ServiceFilter.InboundServices : ServiceFilter.ExportServices) : ServiceFilter.IPDOnly));
			// Requires account.Address to be non-null, because its CountryCode decides the
			// UK-domestic flags.
			return filterServiceListResponse(serviceFilter, cultureName, serviceList, account.Address.CountryCode).SvcList as SvcList;
		}
	}
}
