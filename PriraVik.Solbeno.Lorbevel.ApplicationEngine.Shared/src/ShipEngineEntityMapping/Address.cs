using System.Data;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.Interface;
using Entities = PriraVik.Solbeno.ShipEngine.Entities;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.ShipEngineEntityMapping
{
    /// <summary>
    /// The shipping engine's address from an address-book row (sender, recipient, broker,
    /// importer, IPD recipient or return address).
    /// </summary>
    public static class Address
    {
        public static Entities.Address FromDataRow(IAddress address)
        {
            if (address == null)
            {
                return null;
            }
            DataRow row = address as DataRow;
            return new Entities.Address
            {
                Company = Columns.Text(row, "COMP_NAME"),
                Contact = Columns.Text(row, "CONT_NAME"),
                Addr1 = Columns.Text(row, "ADR1"),
                Addr2 = Columns.Text(row, "ADR2"),
                Addr3 = Columns.Text(row, "ADR3"),
                City = Columns.Text(row, "CITY"),
                StateProvince = Columns.Text(row, "ST_CODE"),
                PostalCode = Columns.Text(row, "POST_CODE"),
                CountryCode = Columns.Text(row, "CNTY_CODE"),
                Phone = Columns.Text(row, "F_PHONE") ?? Columns.Text(row, "PHONE"),
                PhoneExtension = Columns.Text(row, "S_PHONE"),
                URSALocID = Columns.Text(row, "LOC_ID")
            };
        }

        /// <summary>
        /// The part of an address-book row that an address lookup searches by: the address lines,
        /// city, state or province, postal code and country.
        /// </summary>
        public static Entities.Address ShareLookupAddress(IAddress address)
        {
            if (address == null)
            {
                return null;
            }
            DataRow row = address as DataRow;
            return new Entities.Address
            {
                Addr1 = Columns.Text(row, "ADR1"),
                Addr2 = Columns.Text(row, "ADR2"),
                Addr3 = Columns.Text(row, "ADR3"),
                City = Columns.Text(row, "CITY"),
                StateProvince = Columns.Text(row, "ST_CODE"),
                PostalCode = Columns.Text(row, "POST_CODE"),
                CountryCode = Columns.Text(row, "CNTY_CODE")
            };
        }
    }

    /// <summary>
    /// The shipping engine's sender from a sender row: account and address.
    /// </summary>
    public static class Sender
    {
        public static Entities.Sender FromDataRow(IAddress senderRow)
        {
            if (senderRow == null)
            {
                return null;
            }
            DataRow row = senderRow as DataRow;
            return new Entities.Sender
            {
                AccountNumber = Columns.Text(row, "ACCT"),
                LocationId = Columns.Text(row, "LOC_ID"),
                SenderCode = Columns.Text(row, "COMP_ID"),
                Address = Address.FromDataRow(senderRow)
            };
        }
    }

    /// <summary>
    /// The shipping engine's recipient from a recipient or IPD recipient row.
    /// </summary>
    public static class Recipient
    {
        /// <summary>No recipient (a group shipment has no single one).</summary>
        public static Entities.Recipient Empty
        {
            get { return new Entities.Recipient { Address = new Entities.Address() }; }
        }

        public static Entities.Recipient FromDataRow(IAddress recipientRow)
        {
            if (recipientRow == null)
            {
                return null;
            }
            DataRow row = recipientRow as DataRow;
            return new Entities.Recipient
            {
                AccountNumber = Columns.Text(row, "ACCT"),
                LocationId = Columns.Text(row, "LOC_ID"),
                RecipientCode = Columns.Text(row, "COMP_ID"),
                Residential = Columns.Flag(row, "RESIDENTIAL") || Columns.Flag(row, "RES_FLAG"),
                Address = Address.FromDataRow(recipientRow)
            };
        }

        /// <summary>
        /// The importer of record of an IPD shipment from an IPD recipient row.
        /// </summary>
        public static Entities.IpdIor IPDRecipientFromDataRow(IAddress ipdRecipientRow)
        {
            if (ipdRecipientRow == null)
            {
                return null;
            }
            DataRow row = ipdRecipientRow as DataRow;
            return new Entities.IpdIor
            {
                AccountNumber = Columns.Text(row, "ACCT"),
                LocationId = Columns.Text(row, "LOC_ID"),
                RecipientCode = Columns.Text(row, "COMP_ID"),
                Residential = Columns.Flag(row, "RESIDENTIAL") || Columns.Flag(row, "RES_FLAG"),
                Address = Address.FromDataRow(ipdRecipientRow)
            };
        }
    }

    /// <summary>
    /// The shipping engine's broker from a broker row.
    /// </summary>
    public static class Broker
    {
        public static Entities.Broker FromDataRow(IAddress brokerRow)
        {
            if (brokerRow == null)
            {
                return null;
            }
            DataRow row = brokerRow as DataRow;
            return new Entities.Broker
            {
                BrokerCode = Columns.Text(row, "COMP_ID"),
                AccountNumber = Columns.Text(row, "ACCT"),
                Address = Address.FromDataRow(brokerRow)
            };
        }
    }
}
