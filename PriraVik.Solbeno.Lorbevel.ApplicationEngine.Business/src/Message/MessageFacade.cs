using System;
using System.Collections.Generic;
using System.IO;
using System.Security;
using System.ServiceModel;
using PriraVik.Solbeno.ShipEngine.Entities;
using PriraVik.Solbeno.Common.ConfigManager;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business.ApplicationShipEngine;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business.DBTransaction;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.CommonLogic;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Shared;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business.Message
{
    /// <summary>
    /// PerCall gives each request a new instance, so the instance field holding the ship engine
    /// facade is never shared between calls.
    /// </summary>
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.PerCall)]
    public class MessageFacade : BusinessComponent, IMessage
    {
        private PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business.ApplicationShipEngine.ApplicationShipEngineFacade applicationShipEngineFacade;

        private static string messageDirectory;

        /// <summary>
        /// Runs once per process. If reading the configuration fails, messageDirectory stays null,
        /// and every later path lookup fails while building the path.
        /// </summary>
        static MessageFacade()
        {
            FacadeTryCatch(() =>
            {
                ConfigManager myConfigManager = new ConfigManager();
                messageDirectory = myConfigManager.DataFileLocs.SbbDirectory;
            });
        }

        public MessageFacade() : this(new DBTransactionContext()) { }

        public MessageFacade(DBTransactionContext dBTransactionContext) : base(dBTransactionContext)
        {
            applicationShipEngineFacade = ApplicationShipEngineFacade.GetInstance();
        }

        /// <summary>
        /// Call to ShipEngine.ListMessages
        /// Returns a list of messages
        /// </summary>
        /// <param name="defaultAccount">a string representing the users default account</param>
        /// <param name="defaultMeter">a string representing the users default meter</param>
        /// <returns>returns a SvcBullBrd List of Messages</returns>
        public List<SvcBullBrd> ListMessages(string defaultAccount, string defaultMeter)
        {
            return FacadeTryCatch(() =>
            {
                Account account = new Account();
                account.AccountNumber = defaultAccount;
                account.MeterNumber = defaultMeter;

                List<SvcBullBrd> svcBullBrds = applicationShipEngineFacade.ListMessages(account);

                // A null result from the ship engine becomes an empty list, so callers never
                // receive null.
                if (svcBullBrds == null)
                {
                    return new List<SvcBullBrd>();
                }

                return svcBullBrds;
            });
        }

        /// <summary>
        /// GetCountUnreadMessages - Calls ShipEngine to get the number of unread messages
        /// </summary>
        /// <param name="defaultAccount">user's account number</param>
        /// <param name="defaultMeter">user's meter number</param>
        /// <returns>number of messages</returns>
        public int GetCountUnreadMessages(string defaultAccount, string defaultMeter)
        {
            return FacadeTryCatch(() =>
            {
                Account account = new Account();
                account.AccountNumber = defaultAccount;
                account.MeterNumber = defaultMeter;

                return applicationShipEngineFacade.GetCountUnreadMessages(account);
            });
        }

        /// <summary>
        /// DeleteMessage - Calls Ship Engine to delete a message
        /// </summary>
        /// <param name="message">a SvcBullBrd message to delete</param>
        /// <returns>a service response </returns>
        public ServiceResponse DeleteMessage(SvcBullBrd message)
        {
            return FacadeTryCatch(() =>
            {
                return applicationShipEngineFacade.DeleteMessage(message);
            });
        }

        /// <summary>
        /// MarkMessageAsRead - Calls Ship Engine to mark a message as read
        /// </summary>
        /// <param name="message">a SvcBullBrd message to mark as read</param>
        /// <returns>A Service Response indicating success or failure</returns>
        public ServiceResponse MarkMessageAsRead(SvcBullBrd message)
        {
            return FacadeTryCatch(() =>
            {
                return applicationShipEngineFacade.MarkMessageAsRead(message);
            });
        }

        /// <summary>
        /// ReadMessageFile  Reads a message
        /// </summary>
        /// <param name="fileName">The name of the message file to read</param>
        /// <returns>The file containing the message</returns>
        public Stream ReadMessageFile(string fileName)
        {
            Stream stream = null;

            // Only the listed exception types are logged and rethrown as PriraVikException. Any
            // other exception passes through unchanged.
            try
            {
                // The whole file is read into memory, so the returned stream does not hold the
                // file open after this method returns.
                stream = new MemoryStream(File.ReadAllBytes(GetMessageFilePath(fileName)));
            }
            catch (ArgumentException argEx)
            {
                logAndThrowException(argEx);
            }
            catch (FileNotFoundException fileNotFoundEx)
            {
                logAndThrowException(fileNotFoundEx);
            }
            catch (IOException ioEx)
            {
                logAndThrowException(ioEx);
            }
            catch (SecurityException SecurityEx)
            {
                logAndThrowException(SecurityEx);
            }
            catch (UnauthorizedAccessException unauthAccessEx)
            {
                logAndThrowException(unauthAccessEx);
            }

            // This return is reached only after a successful read, because every handled exception
            // path throws.
            return stream;
        }

        private static string GetMessageFilePath(string fileName)
        {
            // Path.Combine discards the directory when fileName is rooted, and GetFullPath
            // resolves any ".." segments. Because of this, only the prefix check below keeps the
            // result inside the folder.
            string fullPath = Path.GetFullPath(Path.Combine(messageDirectory, fileName));
            // An empty setting resolves to the process's current directory.
            string basePath = Path.GetFullPath(messageDirectory.Length == 0 ? "." : messageDirectory);
            // The trailing separator stops a sibling folder from passing the check. For example,
            // "C:\msgs2\a.txt" starts with "C:\msgs" but not with "C:\msgs\".
            if (!basePath.EndsWith(Path.DirectorySeparatorChar.ToString(), StringComparison.Ordinal))
            {
                basePath += Path.DirectorySeparatorChar;
            }
            // The comparison ignores case, matching the case-insensitive paths on Windows.
            if (!fullPath.StartsWith(basePath, StringComparison.OrdinalIgnoreCase))
            {
                throw new UnauthorizedAccessException("The message file is outside the message directory.");
            }
            return fullPath;
        }

        private static void logAndThrowException(Exception e)
        {
            FacadeTryCatch(() =>
            {
                Logger.LogMessage(Logger.LogLevel.Exception, e.Source, e.ToString(), Logger.LogFolder.ApplicationLog);
                // Wraps the original exception as the inner exception so callers keep the root
                // cause after it has been logged.
                throw new PriraVikException("Exception in MessageFacade.ReadMessageFile", e);
            });
        }

    }
}
