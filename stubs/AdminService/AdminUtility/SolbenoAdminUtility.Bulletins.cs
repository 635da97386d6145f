// Stand-in for the service bulletin board of the maker's admin service: the bulletins received
// for this installation, kept in Bulletins.xml in the bulletin board folder of the configuration
// manager: <Bulletin Id Account Meter Received Read><Title/><Text/></Bulletin>, where a bulletin
// without account is for every account.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml;
using System.Xml.Linq;
using PriraVik.Solbeno.Common.ConfigManager;
using PriraVik.Solbeno.ShipEngine.Entities;

namespace PriraVik.Solbeno.AdminService.AdminUtility
{
    public partial class SolbenoAdminUtility
    {
        private const string BulletinStoreFileName = "Bulletins.xml";

        private static readonly object bulletinLock = new object();

        /// <summary>
        /// The bulletins for the account and meter, and those for every account, newest first.
        /// </summary>
        public List<SvcBullBrd> ListBulletins(Account defaultAccount)
        {
            lock (bulletinLock)
            {
                return BulletinsFor(LoadBulletins(), defaultAccount)
                    .OrderByDescending(b => (int)b.Attribute("Id"))
                    .Select(b => new SvcBullBrd
                    {
                        BulletinId = (int)b.Attribute("Id"),
                        Title = (string)b.Element("Title"),
                        Text = (string)b.Element("Text"),
                        Read = IsRead(b)
                    })
                    .ToList();
            }
        }

        public int GetCountUnreadBulletins(Account defaultAccount)
        {
            lock (bulletinLock)
            {
                return BulletinsFor(LoadBulletins(), defaultAccount).Count(b => !IsRead(b));
            }
        }

        public ServiceResponse MarkBulletinRead(SvcBullBrd message)
        {
            lock (bulletinLock)
            {
                XDocument store = LoadBulletins();
                XElement bulletin;
                Error error = FindBulletin(store, message, out bulletin);
                if (bulletin != null)
                {
                    bulletin.SetAttributeValue("Read", XmlConvert.ToString(true));
                    SaveBulletins(store);
                    message.Read = true;
                }
                return new ServiceResponse(error);
            }
        }

        public ServiceResponse DeleteBulletin(SvcBullBrd message)
        {
            lock (bulletinLock)
            {
                XDocument store = LoadBulletins();
                XElement bulletin;
                Error error = FindBulletin(store, message, out bulletin);
                if (bulletin != null)
                {
                    bulletin.Remove();
                    SaveBulletins(store);
                }
                return new ServiceResponse(error);
            }
        }

        /// <summary>
        /// Removes the bulletins received more than retentionPeriod days ago.
        /// </summary>
        public void PurgeBulletins(int retentionPeriod)
        {
            lock (bulletinLock)
            {
                XDocument store = LoadBulletins();
                DateTime limit = DateTime.Now.AddDays(-Math.Max(retentionPeriod, 0));
                List<XElement> expired = store.Root.Elements("Bulletin")
                    .Where(b => (DateTime?)b.Attribute("Received") < limit)
                    .ToList();
                if (expired.Count > 0)
                {
                    expired.ForEach(b => b.Remove());
                    SaveBulletins(store);
                }
            }
        }

        private static bool IsRead(XElement bulletin)
        {
            return (bool?)bulletin.Attribute("Read") ?? false;
        }

        private static string BulletinStoreFile
        {
            get { return Path.Combine(new ConfigManager().DataFileLocs.SbbDirectory, BulletinStoreFileName); }
        }

        private static XDocument LoadBulletins()
        {
            return File.Exists(BulletinStoreFile)
                ? XDocument.Load(BulletinStoreFile)
                : new XDocument(new XElement("Bulletins"));
        }

        private static void SaveBulletins(XDocument store)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(BulletinStoreFile));
            store.Save(BulletinStoreFile);
        }

        /// <summary>
        /// The bulletins addressed to the account (and to its meter when the bulletin names one),
        /// and those that name no account.
        /// </summary>
        private static IEnumerable<XElement> BulletinsFor(XDocument store, Account account)
        {
            string accountNumber = account == null ? null : (account.AccountNumber ?? string.Empty).Trim();
            string meterNumber = account == null ? null : (account.MeterNumber ?? string.Empty).Trim();
            foreach (XElement bulletin in store.Root.Elements("Bulletin"))
            {
                string bulletinAccount = ((string)bulletin.Attribute("Account") ?? string.Empty).Trim();
                string bulletinMeter = ((string)bulletin.Attribute("Meter") ?? string.Empty).Trim();
                if (bulletinAccount.Length == 0
                    || (bulletinAccount == accountNumber && (bulletinMeter.Length == 0 || bulletinMeter == meterNumber)))
                {
                    yield return bulletin;
                }
            }
        }

        private static Error FindBulletin(XDocument store, SvcBullBrd message, out XElement bulletin)
        {
            bulletin = null;
            if (message == null)
            {
                return new Error((int)SeErrorCode.REQUIRED_FIELD_MISSING, "Bulletin is required");
            }
            string id = message.BulletinId.ToString(CultureInfo.InvariantCulture);
            bulletin = store.Root.Elements("Bulletin").FirstOrDefault(b => (string)b.Attribute("Id") == id);
            return bulletin == null
                ? new Error((int)SeErrorCode.NO_RECORDS_FOUND, "Bulletin " + id + " not found")
                : new Error();
        }
    }
}
