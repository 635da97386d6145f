/*
 * Keeps the process-wide registry of connected clients, the subset subscribed to communication
 * status messages, and one end-of-day lock with a single owner field. Every notification goes
 * through NotifyClient, and a failure there calls InvalidateRegistration. That drops the client
 * from both lists and frees the end-of-day lock if the client held it. Because a notification can
 * shrink the lists, the loops walk them from the last index down. NotifyAllClients and
 * NotifyListOfClients hold clientsLock while InvalidateRegistration takes it again, which works
 * because C# lock is reentrant on the same thread.
 */
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.CommonLogic;
using static PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.CommonLogic.Constants;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces;
using System;
using System.Collections.Generic;
using System.ServiceModel;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business.ApplicationShipEngine
{
    internal class ConnectionHandler
    {
        // In order to support SM we need a list of clients associated with a user id.
        // This struct will be used to associate a client with a user so we can determine
        // when a user preference is altered which users must be notified of the change.
        private struct clientWithUserId
        {
            IClient client;

            public IClient Client
            {
                get { return client; }
                set { client = value; }
            }
            string userId;

            public string UserId
            {
                get { return userId; }
                set { userId = value; }
            }

            public clientWithUserId(IClient client, string userId)
            {
                this.client = client;
                this.userId = userId;
            }
        }

        /// <summary>
        /// Entries are value types, so Find returns a default entry with a null Client when nothing
        /// matches.
        /// </summary>
        private List<clientWithUserId> clients;
        private List<IClient> commDialogSubscribers;
        /// <summary>
        /// Null while unlocked, and also null while the lock is held by a caller with no matching
        /// registration.
        /// </summary>
        private IClient endOfDayLockOwner;
        private bool locked;
        private object clientsLock;

        private static readonly ConnectionHandler instance;

        public static ConnectionHandler Instance
        {
            get
            {
                return instance;
            }
        }

        static ConnectionHandler()
        {
            instance = new ConnectionHandler();
        }

        private ConnectionHandler()
        {
            clients = new List<clientWithUserId>();
            commDialogSubscribers = new List<IClient>();
            endOfDayLockOwner = null;
            clientsLock = new object();
        }

        // Sets the initial attributes for the associated client for the duration of the session.
        internal void RegisterNewClient(IClient client)
        {
            lock (clientsLock)
            {
                // There is no duplicate check. A client registered twice gets two entries and each
                // notification twice, and InvalidateRegistration removes only one of the entries.
                clients.Add(new clientWithUserId(client, client.UserID));
            }
        }

        internal IClient UnregisterClient(Guid registeredClientIdentifier)
        {
            // Returns the removed client, or null when the identifier is not registered.
            return InvalidateRegistration(registeredClientIdentifier);
        }

        /// <summary>
        /// Returns true when the subscriber list holds exactly one client after the call. The first
        /// subscriber gets true and a second gets false. An unknown identifier still gets true if
        /// one other client is already subscribed.
        /// </summary>
        internal bool RequestMessageStatusChannel(Guid registeredClientIdentifier)
        {
            clientWithUserId thisClient;
            lock (clientsLock)
            {
                thisClient = clients.Find(clientIter => clientIter.Client.ClientIdentifier.Equals(registeredClientIdentifier));
            }

            // Added outside clientsLock; an unregistered or already subscribed client is not added.
            if (thisClient.Client != null && !commDialogSubscribers.Contains(thisClient.Client))
            {
                commDialogSubscribers.Add(thisClient.Client);
            }

            // if thisClient is the first client registered
            return (1 == commDialogSubscribers.Count);
        }

        internal void UnregisterFromMessageStatusChannel(Guid registeredClientIdentifier)
        {
            clientWithUserId thisClient;

            // Looked up without clientsLock. An unknown identifier yields a null Client, and
            // removing null leaves the subscriber list unchanged.
            thisClient = clients.Find(clientIter => clientIter.Client.ClientIdentifier.Equals(registeredClientIdentifier));

            try
            {
                commDialogSubscribers.Remove(thisClient.Client);
            }
            catch (CommunicationObjectAbortedException)
            {
                InvalidateRegistration(thisClient.Client.ClientIdentifier);
            }
            catch (Exception) //Com Fault Exception, etc.
            {
                InvalidateRegistration(thisClient.Client.ClientIdentifier);
            }
        }

        /// <summary>
        /// With no identifier nothing matches. So when the lock is free, this takes it with a null
        /// owner and returns true, and it also returns true while such an ownerless lock is held.
        /// </summary>
        internal bool TryEnterEODLock()
        {
            return TryEnterEODLock(null);
        }

        internal bool IsEodLockSetForClient(Guid registeredClientIdentifier)
        {
            bool ret = false;
            if (locked)
            {
                // A lock taken with no matching registration leaves the owner null while locked.
                ret = endOfDayLockOwner != null && endOfDayLockOwner.ClientIdentifier.Equals(registeredClientIdentifier);
            }
            return ret;
        }//end of IsEodLockSetForClient

        /// <summary>
        /// Returns true when the caller ends up as owner: it takes a free lock, keeps a lock it
        /// already holds, or takes over from an owner that fails a Polling notification. An
        /// ownerless lock is not taken over, so a registered caller gets false until ExitEODLock
        /// runs.
        /// </summary>
        internal bool TryEnterEODLock(Guid? registeredClientIdentifier)
        {
            lock (clientsLock)
            {
                clientWithUserId thisClient = clients.Find(clientIter => clientIter.Client.ClientIdentifier.Equals(registeredClientIdentifier));

                if (!locked)
                {
                    locked = true;
                    endOfDayLockOwner = thisClient.Client;
                }
                else if (endOfDayLockOwner != null && !NotifyClient(endOfDayLockOwner, "Polling", false))
                {
                    // The failed notification has already invalidated the old owner and cleared
                    // both fields, so these lines hand the lock to the caller.
                    locked = true;
                    endOfDayLockOwner = thisClient.Client;
                }
                return (endOfDayLockOwner == thisClient.Client);
            }
        }

        internal int NumberOfConnectedUsers(bool includeTL, bool includeBP)
        {
            int numberOfClients = 0;
            // Polling first drops clients whose notification fails, so the counts below cover only
            // clients that took the Polling call.
            NotifyAllClients("Polling");

            // Example: one BestPractices client, one ExpressShipper client and one client of
            // another type, with includeTL true and includeBP false, count 2. A client of any
            // other type is counted whatever the flags are.
            if (includeTL && includeBP)
            {
                lock (clientsLock)
                {
                    numberOfClients = clients.Count;
                }
            }
            else
            {
                lock (clientsLock)
                {
                    foreach (clientWithUserId client in clients)
                    {
                        ClientType type = client.Client.RegisteredClientType;
                        if (type == ClientType.BestPractices)
                        {
                            if (includeBP)
                            {
                                numberOfClients++;
                            }
                        }
                        else if (type == ClientType.ExpressShipper)
                        {
                            if (includeTL)
                            {
                                numberOfClients++;
                            }
                        }
                        else //Catch all 'defaults' to TL
                        {
                            numberOfClients++;
                        }
                    }
                }
            }

            return numberOfClients;
        }

        internal void SetCommStatusMessage(string codeOrText)
        {
            // Walked from the end because a failed send removes that subscriber from this list.
            for (int index = commDialogSubscribers.Count - 1; index >= 0; index--)
            {
                NotifyClient(commDialogSubscribers[index], codeOrText, true);
            }
        }

        internal void SetProgressBarMessage(string message)
        {
            for (int index = commDialogSubscribers.Count - 1; index >= 0; index--)
            {
                NotifyAllClients(message);
            }
        }

        public void OnUserPrefAltered(string userId)
        {
            // Sends "UU:" plus the user id to each session of that user. When userId is "ALL",
            // every client is sent "UU:ALL".
            for (int index = clients.Count - 1; index >= 0; index--)
            {
                if (clients[index].UserId.Equals(userId) || userId.Equals("ALL"))
                {
                    NotifyClient(clients[index].Client, "UU" + ":" + userId, false);
                }
            }


        }
        /// <summary>
        /// Broadcast to every registered client regardless of user, with the transaction name after
        /// the colon.
        /// </summary>
        public void OnTransDefUpdated(string transName)
        {
            for (int index = clients.Count - 1; index >= 0; index--)
            {
                NotifyClient(clients[index].Client, "Transaction Updated:" + transName, false);
            }
        }//end of OnTransDefUpdated

        public void OnImportExportTemplateUpdated()
        {
            for (int index = clients.Count - 1; index >= 0; index--)
            {
                NotifyClient(clients[index].Client, "IETU", false);
            }
        }//end of OnImportExportTemplateUpdated

        /// <summary>
        /// Routes status-channel text to SetStatusMessage and everything else to ServerIsNotifying.
        /// It returns true only when the call completes. On any exception it invalidates the client
        /// and returns false, so no exception reaches the caller.
        /// </summary>
        private bool NotifyClient(IClient client, string message, bool comMessage)
        {
            bool returnStatus = false;
            try
            {
                if (comMessage)
                {
                    client.SetStatusMessage(message);
                }
                else
                {
                    client.ServerIsNotifying(message);
                }
                returnStatus = true;
            }
            catch (CommunicationObjectAbortedException)
            {
                InvalidateRegistration(client.ClientIdentifier);
            }
            catch (Exception) //Com Fault Exception, etc.
            {
                InvalidateRegistration(client.ClientIdentifier);
            }
            return returnStatus;
        }

        internal void NotifyAllClients(string message)
        {
            lock (clientsLock)
            {
                for (int index = clients.Count - 1; index >= 0; index--)
                {
                    NotifyClient(clients[index].Client, message, false);
                }
            }
        }//end of NotifyAllClients

        /// <summary>
        /// Matches on user id, so every session of a listed user is notified. Ids with no
        /// registered session are skipped.
        /// </summary>
        internal void NotifyListOfClients(List<string> userIDList, string message)
        {
            lock (clientsLock)
            {
                for (int index = clients.Count - 1; index >= 0; index--)
                {
                    if (userIDList.Contains(clients[index].UserId))
                    {
                        NotifyClient(clients[index].Client, message, false);
                    }
                }
            }
        }//end of NotifyListOfClients

        /// <summary>
        /// Releases the lock whoever holds it, with no owner check.
        /// </summary>
        internal void ExitEODLock()
        {
            endOfDayLockOwner = null;
            locked = false;
        }
        /// <summary>
        /// An unknown identifier finds a default entry whose null Client equals a null lock owner,
        /// so invalidating it while an ownerless lock is held clears that lock.
        /// </summary>
        private IClient InvalidateRegistration(Guid registeredClientIdentifier)
        {
            // Subscribers are removed first, by identifier, so every subscriber entry with that
            // identifier goes.
            commDialogSubscribers.RemoveAll(clientIter => clientIter.ClientIdentifier.Equals(registeredClientIdentifier));

            IClient invalidClient;

            lock (clientsLock)
            {
                clientWithUserId invalidClientWUser = clients.Find(clientIter => clientIter.Client.ClientIdentifier.Equals(registeredClientIdentifier));

                invalidClient = invalidClientWUser.Client;
                clients.Remove(invalidClientWUser);
            }

            if (invalidClient == endOfDayLockOwner)
            {
                locked = false;
                endOfDayLockOwner = null;
            }
            return invalidClient;
        }
    }
}
