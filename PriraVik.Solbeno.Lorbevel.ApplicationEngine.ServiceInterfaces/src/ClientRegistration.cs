using System;
using System.Collections.Generic;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces
{
	/// <summary>
	/// Represents the backend part of the client. It manages for example the callback function which will allow
	/// the server to push stuff to the clients.
	/// </summary>
	public class ClientRegistration : IClient
	{
		private ClientType clientType;
		private string userId;

		#region private members

		private IClientCallback _clientCallback;

		#endregion

		#region public members

		#region IClient Members

		public Guid ClientIdentifier { get; }

		public string UserID
		{
			get { return this.userId; }
			set { this.userId = value; }
		}

		public ClientType RegisteredClientType
		{
			get { return this.clientType; }
			set { this.clientType = value; }
		}

		/// <summary>
		/// The identifier is generated per registration, so registering the same callback twice
		/// yields two distinct clients.
		/// </summary>
		public ClientRegistration(IClientCallback callback, string userId, ClientType clientType)
		{
			this._clientCallback = callback;
			this.userId = userId;
			this.clientType = clientType;
            ClientIdentifier = Guid.NewGuid();
        }

        #endregion

        #endregion

        #region IClient Members

        /// <summary>
        /// Set a new status message. This will only set a new status message but not yet mark
		/// the message as "use" so every call to this function will update the status text.
		/// </summary>
		/// <param name="newStatus">Text read out of the language dispatcher. It's already language specific</param>
        public void SetStatusMessage(string newStatus)
        {
            // Not wrapped in a try block, so an exception from the callback propagates to the
            // caller, unlike the change handlers below.
            _clientCallback.SetStatusMessage(newStatus);
        }

        /// <summary>
        /// Exceptions from the callback are swallowed so one faulted client cannot stop the notice
        /// from reaching the others.
        /// </summary>
        public void onSystemParametersChanged(System.Collections.Generic.List<SysParamChangedItem> itemList)
        {
            try
            {
			    _clientCallback.HandleSystemParametersChanged(itemList);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Signature matches EventHandler so it can be subscribed directly to a server event;
        /// failures are ignored.
        /// </summary>
        public void onAvailableServicesChanged(object sender, EventArgs e)
        {
            try
            {
                _clientCallback.HandleAvailableServicesChanged();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Same pattern as the services handler: an event handler signature, and callback errors
        /// are dropped.
        /// </summary>
        public void onUrsaChanged(object sender, EventArgs e)
        {
            try
            {
                _clientCallback.HandleUrsaChanged();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Exceptions here reach the caller.
        /// </summary>
        public void ServerIsNotifying(string message)
		{
			_clientCallback.ServerIsNotifying(message);
		}

		#endregion

	}
}
