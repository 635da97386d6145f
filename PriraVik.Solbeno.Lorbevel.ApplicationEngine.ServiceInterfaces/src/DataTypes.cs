/*
 * Holds serializable value carriers for account settings, shipment history entries and end-user
 * license information. AccountSettings keeps each setting as a nullable value, so an unset setting
 * stays distinct from false or zero, and every setter raises one shared changed flag.
 * EulaInformation pairs version text with an open file stream. Whether that stream is present
 * decides if acceptance is required, and reloading and deleting the file go through an IUtility
 * adapter.
 */
using System;
using System.IO;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.ServiceInterfaces
{
    /// <summary>
    /// Being a struct, each assignment or property return yields an independent copy, so a setter
    /// run on a copy leaves the original's values and Changed flag untouched.
    /// </summary>
    [Serializable]
    public struct AccountSettings
    {
        #region Member

        private short? historyDays;
        private bool? futureDayUpload;
        private bool? printCustomsValue;
        private string preAlertAccount;
        /// <summary>
        /// Every setter sets this, even when the new value equals the old one, and nothing in the
        /// struct clears it, so it stays true for that copy.
        /// </summary>
        private bool changed;
        private bool? allowTLD;

        #endregion Member

        #region public properties

        /// <summary>
        /// Null stays distinct from 0, so callers can tell an unset day count from an explicit
        /// zero.
        /// </summary>
        public short? HistoryDays
        {
            get { return historyDays; }
            set
            {
                historyDays = value;
                changed = true;
            }
        }

        public bool? FutureDayUpload
        {
            get { return futureDayUpload; }
            set
            {
                futureDayUpload = value;
                changed = true;
            }
        }

        public bool? PrintCustomsValue
        {
            get { return printCustomsValue; }
            set
            {
                printCustomsValue = value;
                changed = true;
            }
        }

        public bool? AllowTLD
        {
            get { return allowTLD; }
            set
            {
                allowTLD = value;
                changed = true;
            }
        }

        public string PreAlertAccount
        {
            get { return preAlertAccount; }
            set
            {
                preAlertAccount = value;
                changed = true;
            }
        }

        public bool Changed
        {
            get { return changed; }
        }

        bool? allowETD;

        public bool? AllowETD
        {
            get { return allowETD; }
            set
            {
                allowETD = value;
                changed = true;
            }
        }

        /// <summary>
        /// Reads and writes the shiptimeUpload field declared below it and, like the other setters,
        /// marks the struct changed.
        /// </summary>
        public bool? isShipTimeUpload
        {
            get { return shiptimeUpload; }
            set
            {
                shiptimeUpload = value;
                changed = true;
            }
        }
        bool? shiptimeUpload;

        public bool? AllowIr
        {
            get { return allowIr; }
            set
            {
                allowIr = value;
                changed = true;
            }
        }
        bool? allowIr;

        #endregion public properties

    }

    [Serializable]
    public class ShipHistDetails
    {
        private string crossNbr;
        private string masterNbr;
        private string contact;
        private string city;
        private string country;
        private string ship_ref;

        /// <summary>
        /// Only the two numbers come from the caller and may be null; the four text fields start as
        /// empty strings and stay non-null unless a setter assigns null.
        /// </summary>
        public ShipHistDetails(string crossNumber, string masterNumber)
        {
            this.crossNbr = crossNumber;
            this.masterNbr = masterNumber;

            contact = String.Empty;
            city = String.Empty;
            country = String.Empty;
            ship_ref = String.Empty;
        }

        public string CrossNbr
        {
            get { return crossNbr; }
            set { crossNbr = value; }
        }

        public string MasterNbr
        {
            get { return masterNbr; }
            set { masterNbr = value; }
        }

        public string Contact
        {
            get { return contact; }
            set { contact = value; }
        }

        public string City
        {
            get { return city; }
            set { city = value; }
        }

        public string Country
        {
            get { return country; }
            set { country = value; }
        }

        public string Ship_Ref
        {
            get { return ship_ref; }
            set { ship_ref = value; }
        }
    }

    /// <summary>
    /// The bool constructor builds an error result with no stream, so Required is false; the
    /// four-argument constructor always clears HasError.
    /// </summary>
    [Serializable]
    public struct EulaInformation
    {
        #region members

        private string languageCode;
        private string solbenoVersion;
        private string eulaVersion;
        private FileStream eulaFileStream;
        private bool hasError;
        #endregion

        #region construct

        public EulaInformation(bool hasError)
        {
            this.languageCode = null;
            this.solbenoVersion = null;
            this.eulaVersion = null;
            this.eulaFileStream = null;
            this.hasError = hasError;
        }

        public EulaInformation(string lc, string gVersion, string eulVersion, FileStream eulaStream)
        {
            this.languageCode = lc;
            this.solbenoVersion = gVersion;
            this.eulaVersion = eulVersion;
            this.eulaFileStream = eulaStream;
            this.hasError = false;
        }
        #endregion

        #region properties

        public bool HasError
        {
            get { return hasError; }
        }

        public string LangCode
        {
            get { return this.languageCode; }
        }

        public string GsmwVersion
        {
            get { return this.solbenoVersion; }
        }

        public string EulaVersion
        {
            get { return this.eulaVersion; }
        }

        public FileStream EulaFileStream
        {
            get { return eulaFileStream; }
        }

        /// <summary>
        /// True exactly when a stream is held; DisposeStream, or a null result from ReloadStream,
        /// turns it false.
        /// </summary>
        public bool Required
        {
            get { return this.eulaFileStream != null; }
        }
        #endregion

        #region public functions
        /// <summary>
        /// Replaces the held stream with whatever ReloadFile returns for the current one; as a
        /// struct method it changes only the instance it runs on.
        /// </summary>
        public void ReloadStream(IUtility utilityAdapter)
        {
            this.eulaFileStream = utilityAdapter.ReloadFile(this.eulaFileStream);
        }

        public void DisposeStream(IUtility utilityAdapter)
        {
            // Does nothing when no stream is held, so repeated calls have no further effect.
            if (this.eulaFileStream != null)
            {
                // The path is read before disposing so the file can still be deleted by name once
                // its handle is closed.
                string fullPath = this.eulaFileStream.Name;
                this.eulaFileStream.Dispose();
                utilityAdapter.DeleteFile(fullPath);
                // Clearing the field makes Required false and keeps a second call from disposing
                // or deleting again.
                this.eulaFileStream = null;
            }
        }

        #endregion
    }
}
