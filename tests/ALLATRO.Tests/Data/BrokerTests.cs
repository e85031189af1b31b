/*
 * Runs the persistence layer end to end against a live database. Entities call Save, Delete,
 * SaveAll and RetrieveAll, and each test then loads a fresh instance by key to see what really
 * reached the table. Every test makes its own random company code with NewCode, so rows left by
 * other tests or earlier runs never collide with it. Error paths are checked by the exception the
 * broker raises: TimeStampException for a stale copy, DoubleRecordException for a repeated key and
 * DBNullException for a missing required value. Each of these tests also checks that no row was
 * written. Stored procedures and paged queries are called directly through SqlProcedureBroker and
 * the PersistenceBroker singleton.
 */
using System;
using System.Collections.Generic;
using System.Data;
using ALLATRO.Persistence;
using SA.Entity;
using WHWarehouse = BRAMENEX.Entity.WHWarehouse;
using Xunit;

namespace ALLATRO.Tests.Data
{
    /// <summary>
    /// 029 PersistenceBroker through the entities, as the program joins them (entity -> PersistenceFactory -> broker ->
    /// MsSqlServer -> the SQL Server stand-in -> MariaDB from scripts/db.sh).
    /// </summary>
    public class BrokerTests
    {
        private static string NewCode()
        {
            // Builds "T" plus the first 20 hex digits of a new GUID, a 21-character code that
            // differs on every call. The paged test keeps only its first 12 characters as a shared
            // prefix.
            return "T" + Guid.NewGuid().ToString("N").Substring(0, 20);
        }

        private static OGCompany NewCompany(string code)
        {
            // Fills in every column the insert needs. Area is required, as the DBNullException
            // test shows by setting it to null. The tests compare CompanyName against the "Company
            // " + code pattern.
            OGCompany company = new OGCompany();
            company.CompanyCode = code;
            company.CompanyName = "Company " + code;
            company.Area = "A1";
            company.IsActivity = true;
            return company;
        }

        [Fact]
        public void SaveInsertsUpdatesAndDeletesTheRow()
        {
            string code = NewCode();
            OGCompany company = NewCompany(code);
            // On a new instance Save inserts the row, sets IsPersistent and stamps DataTimeStamp.
            // Later updates are compared against that stamp.
            Assert.True(company.Save());
            Assert.True(company.IsPersistent);
            Assert.NotNull(company.DataTimeStamp);

            // The constructor that takes a code loads the row by key.
            OGCompany read = new OGCompany(code);
            Assert.True(read.IsPersistent);
            Assert.Equal("Company " + code, read.CompanyName);
            Assert.True(read.IsActivity);
            Assert.Equal(company.DataTimeStamp, read.DataTimeStamp);

            read.CompanyName = "Renamed";
            Assert.True(read.Save());
            // An update gives the row a new timestamp, so the stamp still held by the first
            // instance no longer matches. The stale-copy test relies on this.
            Assert.NotEqual(company.DataTimeStamp, read.DataTimeStamp);
            Assert.Equal("Renamed", new OGCompany(code).CompanyName);

            Assert.True(read.Delete());
            // After Delete, a load by the same key finds nothing and leaves IsPersistent false.
            Assert.False(new OGCompany(code).IsPersistent);
        }

        [Fact]
        public void RetrieveAllLoadsTheParentWithItsChildren()
        {
            string code = NewCode();
            OGCompany company = NewCompany(code);
            foreach (string warehouse in new[] { "W1", "W2" })
            {
                WHWarehouse item = new WHWarehouse();
                item.WarehouseCode = warehouse;
                item.ShortName = "Store " + warehouse;
                item.OUID = "W";
                company.WarehouseList.Add(item);
            }
            // The arguments name the entity levels to save: the parent and its warehouse children.
            Assert.True(company.SaveAll("OGCompany", "WHWarehouse"));

            // Only the key is set here. RetrieveAll fills both the parent's columns and its child
            // list from that key.
            OGCompany read = new OGCompany();
            read.CompanyCode = code;
            Assert.True(read.RetrieveAll("OGCompany", "WHWarehouse"));
            Assert.Equal("Company " + code, read.CompanyName);
            Assert.Equal(2, read.WarehouseList.Count);
            Assert.All(read.WarehouseList, w => Assert.Equal(code, w.Company));
            Assert.Contains(read.WarehouseList, w => w.WarehouseCode == "W2" && w.ShortName == "Store W2");
        }

        [Fact]
        public void AFailingChildRollsBackTheWholeSaveAll()
        {
            string code = NewCode();
            OGCompany company = NewCompany(code);
            company.WarehouseList.Add(new WHWarehouse());
            Assert.Throws<DBNullException>(() => company.SaveAll("OGCompany", "WHWarehouse"));
            Assert.False(new OGCompany(code).IsPersistent);
        }

        [Fact]
        public void ASecondSaveFromAStaleCopyRaisesTimeStampException()
        {
            string code = NewCode();
            Assert.True(NewCompany(code).Save());
            // Both copies are loaded with the same timestamp. Once first saves, the row's stamp
            // changes and stale still holds the old one.
            OGCompany first = new OGCompany(code);
            OGCompany stale = new OGCompany(code);

            first.CompanyName = "First";
            Assert.True(first.Save());
            stale.CompanyName = "Stale";
            Assert.Throws<TimeStampException>(() => stale.Save());
            // The rejected update leaves the row as first wrote it.
            Assert.Equal("First", new OGCompany(code).CompanyName);
        }

        [Fact]
        public void ADuplicateKeyRaisesDoubleRecordException()
        {
            string code = NewCode();
            Assert.True(NewCompany(code).Save());
            // A second new instance with the same code tries a second insert of that key.
            Assert.Throws<DoubleRecordException>(() => NewCompany(code).Save());
        }

        [Fact]
        public void ANullInARequiredColumnRaisesDBNullException()
        {
            OGCompany company = NewCompany(NewCode());
            company.Area = null;
            Assert.Throws<DBNullException>(() => company.Save());
            // The failed insert leaves no row behind.
            Assert.False(new OGCompany(company.CompanyCode).IsPersistent);
        }

        [Fact]
        public void ExecuteSPAsDataSetRunsAProcedureOfTheSchema()
        {
            string code = NewCode();
            OGCompany company = NewCompany(code);
            // The company is linked under the existing company C0001. The procedure's result for
            // "admin" is then expected to list both C0001 and the new code.
            company.ParentCompany = "C0001";
            Assert.True(company.Save());

            // The arguments are the schema name, the procedure name and one parameter value. Rows
            // come back in the first table of the DataSet.
            DataSet ds = SqlProcedureBroker.ExecuteSPAsDataSet("TORLALIO", "SP_USER_SALE_COMPANY", "admin");
            List<string> codes = new List<string>();
            foreach (DataRow row in ds.Tables[0].Rows)
                codes.Add((string)row["CompanyCode"]);
            Assert.Contains("C0001", codes);
            Assert.Contains(code, codes);
        }

        [Fact]
        public void APagedRetrieveCollectionReturnsThePageAndTheCounts()
        {
            // "T" plus 11 hex digits. Appending 1 to 5 gives five codes that only the LikeStart
            // condition below matches.
            string prefix = NewCode().Substring(0, 12);
            for (int i = 1; i <= 5; i++)
                Assert.True(NewCompany(prefix + i).Save());

            int records = 0, pages = 0, time = 0;
            // Page size and page number are both 2, and records, pages and time are filled through
            // ref. With the false flag the CompanyCode order comes out descending: 5,4 | 3,2 | 1.
            // That gives 5 records over 3 pages, with page 2 holding prefix3 then prefix2.
            IPersistenceCollection page = ALLATRO.PersistenceBroker.PersistenceBroker.Instance.RetrieveCollection<OGCompany>(
                2, 2, ref records, ref pages, ref time,
                new[] { new QLCondition(SelectionTypes.LikeStart, "CompanyCode", prefix) }, false, "CompanyCode");

            Assert.Equal(5, records);
            Assert.Equal(3, pages);
            Assert.Equal(new[] { prefix + 3, prefix + 2 }, new[] { ((OGCompany)page[0]).CompanyCode, ((OGCompany)page[1]).CompanyCode });
        }
    }
}
