/*
 * Gathers all the in-process parameter groups behind one object: ten group properties, a change
 * event, and methods for country change, future-day upload, initialization, ship document refresh
 * and doc tab updates. It extends IRefreshParameters and carries no WCF attributes.
 * ISystemParametersExtension provides the matching SystemParams_ operations.
 */
using System;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces
{
    public interface ISystemParameters : IRefreshParameters
    {
        #region Global Events

        /// <summary>
        /// No operation in ISystemParametersExtension matches this event, so a subscriber needs a
        /// direct reference to the implementing object.
        /// </summary>
        event SysParamChangedEventHandler ChangedEvent;

        #endregion

        #region Property Declarations

        ISetupParameters SetupParameters { get; }

        IShippingParameters ShippingParameters { get; }

        IIPDParameters IPDParameters { get; }

        IUploadParameters UploadParameters { get; }

        IPickupParameters PickupParameters { get; }

        ILabelsParameters LabelsParameters { get; }

        ITrackingParameters TrackingParameters { get; }

        IMigrationParameters MigrationParameter { get; }

        IIntegrationToolParameters IntegrationToolParameter { get; }

        IMessageParameters MessageParameters { get; }

        #endregion

        #region Methods

        int ChangeCountry(string countryCode, System.Boolean migration);

        bool SetAllowFutureDayUpload(bool isApac);

        void Initialize();

        void RefreshShipDoc();

        int UpdateDocTab(PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets.SetupDataSet.DocTabConfigDataTable changes);
      
        #endregion
    }
}
