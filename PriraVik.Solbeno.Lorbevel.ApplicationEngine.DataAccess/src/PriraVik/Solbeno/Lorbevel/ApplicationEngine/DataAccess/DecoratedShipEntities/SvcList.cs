/*
 * Extends the shipping engine's service list with a culture name and two optional packaging
 * labels. Services are meant to be added through AddSvc, which relabels matching packagings before
 * storing the service.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Svc = PriraVik.Solbeno.ShipEngine.Entities.Svc;
using Pkging = PriraVik.Solbeno.ShipEngine.Entities.Pkging;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DecoratedShipEntities
{
    /// <summary>
    /// A service list prepared for one culture. Services are kept in the order they are added.
    /// When localized names for the packaging codes "01" and "OTH" are given, each added
    /// service's packagings of those codes carry them as their translated name.
    /// </summary>
    [DataContract]
    [Serializable]
    public class SvcList : PriraVik.Solbeno.ShipEngine.Entities.SvcList
    {
        private const string OwnPackagingCode = "01";
        private const string OtherPackagingCode = "OTH";

        public SvcList(int capacity)
            : this(capacity, null, null, null)
        {
        }

        public SvcList(int capacity, string cultureName)
            : this(capacity, cultureName, null, null)
        {
        }

        public SvcList(int capacity, string cultureName, string ownPackagingDescription, string otherPackagingDescription)
        {
            // A negative capacity is clamped to 0 because the List constructor throws on negative
            // values; the capacity only presizes the list and does not limit it.
            this.SvcArray = new List<Svc>(Math.Max(capacity, 0));
            this.CultureName = cultureName;
            this.OwnPackagingDescription = ownPackagingDescription;
            this.OtherPackagingDescription = otherPackagingDescription;
        }

        [DataMember]
        public string CultureName { get; set; }

        [DataMember]
        public string OwnPackagingDescription { get; set; }

        [DataMember]
        public string OtherPackagingDescription { get; set; }

        public void AddSvc(Svc svc)
        {
            // A null service is ignored without error and is not stored.
            if (svc == null)
            {
                return;
            }
            if (svc.PkgingList != null)
            {
                foreach (Pkging pkging in svc.PkgingList)
                {
                    // Codes are compared case-sensitively, so "oth" is not relabelled, and a null
                    // or empty description leaves the existing TranslatedName alone. The Pkging
                    // objects are changed in place, so the caller's service shows the new names
                    // too; changing the descriptions later does not reach services already added.
                    if (!string.IsNullOrEmpty(this.OwnPackagingDescription) && pkging.PackagingCode == OwnPackagingCode)
                    {
                        pkging.TranslatedName = this.OwnPackagingDescription;
                    }
                    else if (!string.IsNullOrEmpty(this.OtherPackagingDescription) && pkging.PackagingCode == OtherPackagingCode)
                    {
                        pkging.TranslatedName = this.OtherPackagingDescription;
                    }
                }
            }
            this.SvcArray.Add(svc);
        }
    }
}
