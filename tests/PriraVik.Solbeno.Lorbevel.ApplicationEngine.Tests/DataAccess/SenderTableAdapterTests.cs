/*
 * Exercises SenderTableAdapter directly against the database. NewSender builds a row with every
 * needed column set, and each test gives it a company id made from the clock ticks so that runs do
 * not collide. The tests check how Insert treats VALID_UNTIL: a 30-day sender is stored with
 * Constants.SybaseMaxDate, and a one-day sender with its SEND_MODIF stamp. They also cover
 * single-row and table updates with the SEND_MODIF concurrency check and null optional columns,
 * the OleDbException on a repeated SENDER_ID, and that inserts through a DBTransactionContext
 * holder persist only after Commit.
 */
using System;
using System.Data.OleDb;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.Business.DBTransaction;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.CommonLogic;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets;
using PriraVik.Solbeno.Lorbevel.ApplicationEngine.DataAccess.DataSets.ShippingDataSetTableAdapters;
using Xunit;

namespace PriraVik.Solbeno.Lorbevel.ApplicationEngine.Tests.DataAccess
{
    /// <summary>
    /// The given sender adapter against the database that db/create.sh makes.
    /// </summary>
    public class SenderTableAdapterTests
    {
        /// <summary>
        /// The row is added to a fresh SenderDataTable so it can be passed straight to Insert; the
        /// company name embeds compId, which the read-back asserts rely on.
        /// </summary>
        private static ShippingDataSet.SenderRow NewSender(string compId, DateTime validUntil)
        {
            ShippingDataSet.SenderDataTable table = new ShippingDataSet.SenderDataTable();
            ShippingDataSet.SenderRow row = table.NewSenderRow();
            row.SENDER_ID = Guid.NewGuid();
            row.COMP_ID = compId;
            row.COMP_NAME = "Test Company " + compId;
            row.CNTY_CODE = "US";
            row.CITY = "Memphis";
            row.CONT_NAME = "Shipping Desk";
            row.GROUPNR = 1;
            row.USERID = "ADMIN";
            row.VISIBILITY = "A";
            row.ACCT = "123456789";
            row.TEMP_FLAG = false;
            row.USE_CI_LOGO = false;
            row.VALID_UNTIL = validUntil;
            table.AddSenderRow(row);
            return row;
        }

        [Fact]
        public void InsertedPermanentSenderIsListedAndUpdated()
        {
            // Ticks modulo 100000000 leave up to eight digits after the prefix, e.g. ticks ending
            // in 12345678 give P12345678. A different letter in each test keeps ids made in the
            // same tick apart.
            string compId = "P" + DateTime.Now.Ticks % 100000000;
            SenderTableAdapter adapter = new SenderTableAdapter();
            ShippingDataSet.SenderRow row = NewSender(compId, DateTime.Now.AddDays(30));

            Assert.Equal(1, adapter.Insert(row));
            // Insert rewrites the row's VALID_UNTIL: a sender valid for 30 days comes back with
            // the max date.
            Assert.Equal(Constants.SybaseMaxDate, row.VALID_UNTIL);

            // Queried with the max date, so only a sender stored that way is found.
            ShippingDataSet.SenderDataTable read = adapter.DetailByCompID(compId, Constants.SybaseMaxDate);
            Assert.Single(read);
            Assert.Equal("Test Company " + compId, read[0].COMP_NAME);
            Assert.Equal(1, adapter.CountByCompanyId(compId));

            read[0].COMP_NAME = "Renamed";
            // UpdateRow returns the number of rows saved, 1 for the renamed sender.
            Assert.Equal(1, adapter.UpdateRow(read[0]));
            Assert.Equal("Renamed", adapter.DetailByCompID(compId, Constants.SybaseMaxDate)[0].COMP_NAME);
            // The row still carries the old SEND_MODIF, so the concurrency check refuses a second save.
            Assert.Equal(0, adapter.UpdateRow(read[0]));
        }

        [Fact]
        public void TableUpdateSavesTheModifiedSenderAndLeavesTheOthers()
        {
            string compId = "U" + DateTime.Now.Ticks % 100000000;
            SenderTableAdapter adapter = new SenderTableAdapter();
            adapter.Insert(NewSender(compId, DateTime.Now.AddDays(30)));
            ShippingDataSet.SenderDataTable read = adapter.DetailByCompID(compId, Constants.SybaseMaxDate);

            read[0].CITY = "Nashville";

            // Update saves the table's one changed row and returns 1.
            Assert.Equal(1, adapter.Update(read));
            Assert.Equal("Nashville", adapter.DetailByCompID(compId, Constants.SybaseMaxDate)[0].CITY);
            // The MAIN sender keeps its city, so the table update touched only the modified row.
            Assert.Equal("Memphis", adapter.DetailByCompID("MAIN", Constants.SybaseMaxDate)[0].CITY);
        }

        [Fact]
        public void SenderWithoutNamesOwnerOrVisibilityIsUpdated()
        {
            string compId = "N" + DateTime.Now.Ticks % 100000000;
            SenderTableAdapter adapter = new SenderTableAdapter();
            ShippingDataSet.SenderRow row = NewSender(compId, DateTime.Now.AddDays(30));
            // The name, contact, group, owner and visibility columns are stored as nulls, which
            // the update below must still match.
            row.SetCOMP_NAMENull();
            row.SetCONT_NAMENull();
            row.SetGROUPNRNull();
            row.SetUSERIDNull();
            row.SetVISIBILITYNull();
            adapter.Insert(row);
            ShippingDataSet.SenderRow read = adapter.DetailByCompID(compId, Constants.SybaseMaxDate)[0];

            read.CITY = "Nashville";

            Assert.Equal(1, adapter.UpdateRow(read));
            ShippingDataSet.SenderRow saved = adapter.DetailByCompID(compId, Constants.SybaseMaxDate)[0];
            Assert.Equal("Nashville", saved.CITY);
            // The nulls survive the update of another column.
            Assert.True(saved.IsGROUPNRNull() && saved.IsUSERIDNull() && saved.IsCOMP_NAMENull());
        }

        [Fact]
        public void ShortLivedSenderIsStoredAsTemporaryAndNotListedAsPermanent()
        {
            string compId = "T" + DateTime.Now.Ticks % 100000000;
            SenderTableAdapter adapter = new SenderTableAdapter();
            ShippingDataSet.SenderRow row = NewSender(compId, DateTime.Now.AddDays(1));

            adapter.Insert(row);

            // A one-day sender gets VALID_UNTIL equal to its SEND_MODIF stamp, so the query with
            // the max date finds nothing.
            Assert.Equal(row.SEND_MODIF, row.VALID_UNTIL);
            Assert.Empty(adapter.DetailByCompID(compId, Constants.SybaseMaxDate));
        }

        [Fact]
        public void DuplicateSenderIdRaisesOleDbException()
        {
            SenderTableAdapter adapter = new SenderTableAdapter();
            ShippingDataSet.SenderRow row = NewSender("D" + DateTime.Now.Ticks % 100000000, DateTime.Now.AddDays(30));
            adapter.Insert(row);

            // The second insert reuses the row's SENDER_ID, and the database refuses it with an
            // OleDbException.
            Assert.Throws<OleDbException>(() => adapter.Insert(row));
        }

        [Fact]
        public void HolderDisposedWithoutCommitRollsBackAndCommitKeeps()
        {
            string rolledBack = "R" + DateTime.Now.Ticks % 100000000;
            string committed = "C" + DateTime.Now.Ticks % 100000000;
            // Adapters made by the context take part in its current transaction; disposing the
            // first holder without Commit rolls back its insert.
            DBTransactionContext context = new DBTransactionContext();
            using (DBTransactionHolder holder = context.BeginTransaction())
            {
                SenderTableAdapter adapter = context.CreateTableAdapter<SenderTableAdapter>();
                adapter.Insert(NewSender(rolledBack, DateTime.Now.AddDays(30)));
            }
            using (DBTransactionHolder holder = context.BeginTransaction())
            {
                SenderTableAdapter adapter = context.CreateTableAdapter<SenderTableAdapter>();
                adapter.Insert(NewSender(committed, DateTime.Now.AddDays(30)));
                holder.Commit();
            }

            // A fresh adapter outside the context reads only what was committed.
            SenderTableAdapter reader = new SenderTableAdapter();
            Assert.Equal(0, reader.CountByCompanyId(rolledBack));
            Assert.Equal(1, reader.CountByCompanyId(committed));
        }
    }
}
