using System;

using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.CommonLogic;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business.Address
{
  public partial class RecipientFacade
  {
    /// <summary>
    /// Lists the permanent recipients that are valid now.
    /// </summary>
    public ShippingDataSet.RecipientDataTable RecipientList()
    {
      return FacadeTryCatch(delegate()
      {
        return RecipientTableAdapter.List(Constants.SybaseMaxDate);
      });
    }

    /// <summary>
    /// Lists the keys and company ids of the permanent recipients that are valid now.
    /// </summary>
    public ShippingUtilsDataSet.RECIPIDDataTable RecipientIDList()
    {
      return FacadeTryCatch(delegate()
      {
        return RECIPIDTableAdapter.ListNonTemp(Constants.SybaseMaxDate);
      });
    }

    /// <summary>
    /// Counts the recipients, valid or expired, with the company id.
    /// </summary>
    public int RecipientCountByCompanyId(string companyId)
    {
      return FacadeTryCatch(delegate()
      {
        return RecipientTableAdapter.CountByCompanyId(companyId).GetValueOrDefault();
      });
    }

    /// <summary>
    /// Counts the recipients with the company id that are valid until the given date.
    /// </summary>
    public int RecipientCountByCompanyIdAndValidUntil(string companyId, DateTime validUntil)
    {
      return FacadeTryCatch(delegate()
      {
        return RecipientTableAdapter.CountByCompIdAndValidUntil(companyId, validUntil).GetValueOrDefault();
      });
    }

    /// <summary>
    /// Lists the permanent recipients valid now whose company id matches the pattern.
    /// </summary>
    public ShippingDataSet.RecipientDataTable RecipientListByLikeCompanyID(string companyId)
    {
      return FacadeTryCatch(delegate()
      {
        return RecipientTableAdapter.ListByLikeCompanyID(Constants.SybaseMaxDate, companyId);
      });
    }

    /// <summary>
    /// Lists the permanent recipients valid now whose company name matches the pattern.
    /// </summary>
    public ShippingDataSet.RecipientDataTable RecipientListByLikeCompanyName(string companyName)
    {
      return FacadeTryCatch(delegate()
      {
        return RecipientTableAdapter.ListByLikeCompanyName(Constants.SybaseMaxDate, companyName);
      });
    }

    /// <summary>
    /// Lists the permanent recipients valid now whose city was corrected.
    /// </summary>
    public ShippingDataSet.RecipientDataTable RecipientListWrongCity()
    {
      return FacadeTryCatch(delegate()
      {
        return RecipientTableAdapter.ListWrongCity(Constants.SybaseMaxDate);
      });
    }

    /// <summary>
    /// Lists the permanent recipients of the country that are valid now.
    /// </summary>
    public ShippingDataSet.RecipientDataTable GetRecipientByCountryCode(string countryCode)
    {
      return FacadeTryCatch(delegate()
      {
        return RecipientTableAdapter.ListByCountry(countryCode, Constants.SybaseMaxDate);
      });
    }

    /// <summary>
    /// Counts the permanent recipients of the country that are valid now.
    /// </summary>
    public int RecipientCountByCountryCode(string countryCode)
    {
      return FacadeTryCatch(delegate()
      {
        return RecipientTableAdapter.CountByCountry(countryCode, Constants.SybaseMaxDate).GetValueOrDefault();
      });
    }

    /// <summary>
    /// The return shipment preferences of the recipient.
    /// </summary>
    public PreferencesDataSet.RecipientReturnPreferencesDataTable RecipientReturn(Guid recipientId)
    {
      return FacadeTryCatch(delegate()
      {
        return RecipientReturnPreferencesTableAdapter.ListByRecipientId(recipientId);
      });
    }
  }
}
