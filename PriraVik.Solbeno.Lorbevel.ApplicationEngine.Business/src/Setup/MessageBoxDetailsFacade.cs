/*
 * Serves message box details and notification text from the database as a per-call WCF service.
 * Each public method wraps one table adapter query or update in FacadeTryCatch, and each takes or
 * returns a typed MessageBoxDetailsDataTable. All database access goes through the
 * MessageBoxDetailsTableAdapter property. That property builds or reuses one adapter per instance,
 * bound to the DBTransactionContext held by the base class.
 */
using System;
using System.ServiceModel;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets.MessageBoxDetailsDataSetTableAdapters;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business.DBTransaction;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business.Setup
{
    /// <summary>
    /// PerCall makes WCF create a new instance for every service call, so the cached adapter lives
    /// only for that one call.
    /// </summary>
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.PerCall)]
    public class MessageBoxDetailsFacade: BusinessComponent, IMessageBoxDetails
    {
        private MessageBoxDetailsTableAdapter _messageBoxDetailsTableAdapter = null;
        /// <summary>
        /// Hands a caller-supplied DBTransactionContext to the base class, letting several business
        /// components share one context.
        /// </summary>
        public MessageBoxDetailsFacade(DBTransactionContext dBTransactionContext) : base(dBTransactionContext) { }
        /// <summary>
        /// Parameterless form, as default WCF hosting needs, starts with a fresh
        /// DBTransactionContext of its own.
        /// </summary>
        public MessageBoxDetailsFacade() : base(new DBTransactionContext()) { }

        private MessageBoxDetailsTableAdapter MessageBoxDetailsTableAdapter
        {
            get
            {
                // A new adapter comes from CreateTableAdapter when none exists yet or
                // IsConnectionClosed reports its connection closed; otherwise the existing adapter
                // is kept and SetTransaction is applied to it again before each use.
                if (_messageBoxDetailsTableAdapter == null || IsConnectionClosed(_messageBoxDetailsTableAdapter.Connection))
                {
                    _messageBoxDetailsTableAdapter = CreateTableAdapter<MessageBoxDetailsTableAdapter>();
                }
                else
                {
                    SetTransaction(_messageBoxDetailsTableAdapter);
                }
                return _messageBoxDetailsTableAdapter;
            }
        }

        /// <summary>
        /// This method gets the message box details
        /// </summary>  
        /// <returns></returns>
        public MessageBoxDetailsDataSet.MessageBoxDetailsDataTable GetMessageBoxDetails()
        {
            return FacadeTryCatch(() =>
            {                
                return MessageBoxDetailsTableAdapter.GetMessageBoxDetails();
            });
        }

        /// <summary>
        /// This method updates Notification 
        /// </summary>
        /// <param name="messageBoxDetailsDataTable"></param>
        public void MessageBoxDetailsUpdate(MessageBoxDetailsDataSet.MessageBoxDetailsDataTable messageBoxDetailsDataTable)
        {
            FacadeTryCatch(() =>
           {
               foreach (MessageBoxDetailsDataSet.MessageBoxDetailsRow row in messageBoxDetailsDataTable)
               {
                   // Rows are matched by MbxClientID and MessageCode. DateTime.Now is read once
                   // per row, so rows in one call can get slightly different times, and an empty
                   // table makes no database call.
                   MessageBoxDetailsTableAdapter.UpdateMessageBoxDetailsRecord(row.Notification, DateTime.Now, row.MbxClientID, row.MessageCode);
               }
           });
        }

        /// <summary>
        /// This method gets user controlled messages ( to be displayed on a specific screen in specific position)
        /// </summary>
        /// <returns></returns>
        public MessageBoxDetailsDataSet.MessageBoxDetailsDataTable GetUserControlledMessages()
        {
            return FacadeTryCatch(() =>
            {     
                return MessageBoxDetailsTableAdapter.GetUserControlledMessages();
            });
        }
     

        /// <summary>
        /// This method gets notification for given warning code from database for current user
        /// </summary>
        /// <param name="warningCode"></param>
        /// <returns></returns>
        public MessageBoxDetailsDataSet.MessageBoxDetailsDataTable GetNotificationByWarningCode(string warningCode)
        {
            return FacadeTryCatch(() =>
            {                
                return MessageBoxDetailsTableAdapter.GetNotificationByWarningCode(warningCode);
            });
        }

        /// <summary>
        /// This method updates  notification for given warning code from database for current user
        /// </summary>
        /// <param name="notification"></param>
        public void UpdateNotification(MessageBoxDetailsDataSet.MessageBoxDetailsDataTable notification)
        {
            FacadeTryCatch(() =>
            {
                // Only row 0 is read, its Notification text and MbxClientID converted to int, and
                // any further rows are ignored; an empty table makes the row indexer throw before
                // any update runs.
                MessageBoxDetailsTableAdapter.UpdateNotificationRecord(notification[0]["Notification"].ToString(), Convert.ToInt32(notification[0]["MbxClientID"]));
            });
           
        }


    }
}
