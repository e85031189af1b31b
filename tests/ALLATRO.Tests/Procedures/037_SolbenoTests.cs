/*
 * These tests run SOLBENO entities against a live database. They cover an order loaded with its
 * items and attachments, removing and adding attachments, files added to a product under the
 * signed-in user, and a company loaded with its contacts, accounts and warehouses. They also cover
 * product lookups by id, part number and name, and several existence, total and delete queries.
 * Saved fills unset string and date columns before saving so every row passes the NOT NULL
 * columns, and each test works under its own fresh code. Tests that need a user swap
 * G2UserSession.Current and put the previous session back in finally.
 */
using System;
using System.IO;
using System.Reflection;
using ALLATRO.Persistence;
using G2.Session;
using SOLBENO.Entity;
using Xunit;

namespace ALLATRO.Tests.Procedures
{
    /// <summary>037 SOLBENO.Entity against MariaDB: loading an order and a company in one call, finding a product, deleting an attachment.</summary>
    public class SolbenoTests
    {
        private static string NewCode()
        {
            // "T" plus 14 hex digits gives 15 characters; the company test cuts this to 14 and
            // appends "W".
            return "T" + Guid.NewGuid().ToString("N").Substring(0, 14);
        }

        /// <summary>Saves the entity with "" in every string column left null and today in every date column left unset (the tables' columns are NOT NULL).</summary>
        internal static T Saved<T>(T entity) where T : PersistenceEntity
        {
            foreach (PropertyInfo p in typeof(T).GetProperties())
            {
                // Only writable properties marked with ColumnAttribute are treated as columns;
                // read-only or unmapped properties are left alone.
                if (!p.CanWrite || !p.IsDefined(typeof(ColumnAttribute), true)) continue;
                if (p.PropertyType == typeof(string) && p.GetValue(entity, null) == null) p.SetValue(entity, "", null);
                // MinValue is taken to mean the date was never set, so a date that is meant to be
                // MinValue would also become today.
                if (p.PropertyType == typeof(DateTime) && (DateTime)p.GetValue(entity, null) == DateTime.MinValue) p.SetValue(entity, DateTime.Today, null);
            }
            // A failed Save fails the test at once, so callers only ever get back entities that
            // were stored.
            Assert.True(entity.Save());
            return entity;
        }

        [Fact]
        public void LoadOrderReadsTheOrderWithItsListsAndDeleteAttrRemovesAnAttachment()
        {
            string number = NewCode();
            SOLBENOOrder order = new SOLBENOOrder();
            order.OrderNumber = number;
            order.Customer = "CUST";
            Saved(order);
            // The two detail rows are saved in P1, P2 order, and the loaded ItemList is expected
            // in that same order.
            foreach (string product in new[] { "P1", "P2" })
                Saved(new SOLBENOOrderDetail { OrderNumber = number, ProductId = product, OrderQty = 3 });
            string fuid = NewCode();
            Saved(new SOLBENOFiles { FUID = fuid, FileName = "a.txt" });
            // The attachment is a file row joined to the order through SOLBENOFiles4Order by FUID.
            Saved(new SOLBENOFiles4Order { OrderNumber = number, FUID = fuid });

            G2UserSession session = G2UserSession.Current;
            // AddFile below records the session's user code as SubmitUser.
            G2UserSession.Current = new G2UserSession { UserCode = "U1", CompanyCode = "C01" };
            try
            {
                SOLBENOOrder read = SOLBENOOrder.LoadOrder(number);
                Assert.Equal("CUST", read.Customer);
                Assert.Equal(new[] { "P1", "P2" }, read.ItemList.ConvertAll(d => d.ProductId).ToArray());
                SOLBENOOrderAttachment attachment = Assert.Single(read.Attachments);
                Assert.Equal("a.txt", attachment.FileName);

                // DeleteAttr clears the in-memory list, the order's link and the file row itself,
                // as the next three checks show.
                Assert.True(read.DeleteAttr(attachment));
                Assert.Empty(read.Attachments);
                Assert.Empty(SOLBENOOrder.LoadOrder(number).Attachments);
                Assert.False(new SOLBENOFiles(fuid).IsPersistent);
                // An unknown order number yields null rather than an empty order.
                Assert.Null(SOLBENOOrder.LoadOrder(number + "x"));

                string file = Path.Combine(Path.GetTempPath(), "出库单扫描件-" + number + ".pdf");
                File.WriteAllText(file, "scan");
                read.AddFile(new FileClass(new FileInfo(file)));
                // The temporary file is removed once AddFile returns. The reloaded attachment must
                // carry the FUID that AddFile left in LastFUID, the file's name and the uploading
                // user.
                File.Delete(file);
                SOLBENOOrderAttachment added = Assert.Single(SOLBENOOrder.LoadOrder(number).Attachments);
                Assert.Equal(read.LastFUID, added.FUID);
                Assert.Equal(Path.GetFileName(file), added.FileName);
                Assert.Equal("U1", added.SubmitUser);
            }
            finally
            {
                G2UserSession.Current = session;
            }
        }

        [Fact]
        public void AFileAddedToAProductIsSavedUnderTheUploadingUser()
        {
            string id = NewCode();
            SOLBENOProduct product = Saved(new SOLBENOProduct { ProductId = id, ProductName = "Name " + id, ModelCode = "M1" });
            string folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), id)).FullName;
            File.WriteAllText(Path.Combine(folder, "manual.txt"), "manual");
            G2UserSession session = G2UserSession.Current;
            G2UserSession.Current = new G2UserSession { UserCode = "U1", CompanyCode = "C01" };
            try
            {
                // Only AddFile runs under the swapped session; the folder is deleted in finally
                // whether or not AddFile throws.
                product.AddFile(new FileClass(new FileInfo(Path.Combine(folder, "manual.txt"))));
            }
            finally
            {
                G2UserSession.Current = session;
                Directory.Delete(folder, true);
            }
            // These checks run after the session is restored, so SubmitUser must have been fixed
            // at upload time in both the entity's list and the stored file row.
            Assert.Equal("U1", Assert.Single(product.Files).SubmitUser);
            Assert.Equal("U1", new SOLBENOFiles(product.LastFUID).SubmitUser);
        }

        [Fact]
        public void LoadMaxFillsTheCompanyWithItsContactsAccountsAndWarehouses()
        {
            string code = NewCode();
            Saved(new SOLBENOCompany { CompanyCode = code, CompanyName = "Name " + code });
            Saved(new SOLBENOContact { CompanyCode = code, Contacter = "Li" });
            Saved(new SOLBENOBankAccount { CompanyCode = code, AccountNo = code + "-1" });
            // The first 14 characters plus "W" give a 15-character warehouse code, the same length
            // as the other codes.
            Saved(new SOLBENOWarehouse { CompanyCode = code, WarehouseCode = code.Substring(0, 14) + "W" });

            SOLBENOCompany company = new SOLBENOCompany();
            // LoadMax fills the existing object in place, including its three child lists.
            company.LoadMax(code);
            Assert.Equal("Name " + code, company.CompanyName);
            Assert.Equal("Li", Assert.Single(company.ContacterList).Contacter);
            Assert.Equal(code + "-1", Assert.Single(company.BankAccounts).AccountNo);
            Assert.Single(company.WarehouseList);
        }

        [Fact]
        public void ProductsAreFoundByIdPartNumberAndNameWithTheirPricesAndStock()
        {
            string id = NewCode();
            // The name contains &, < and >, so the lookup by name must match these characters as
            // they are.
            Saved(new SOLBENOProduct { ProductId = id, ControlCompany = "C01", ProductName = "Lamp & <Base> " + id, ModelCode = "M1" });
            Saved(new SOLBENORate { ControlCompany = "C01", ProductId = id, RetailPrice = 12.5m });
            // Two inventory rows of 2 each in different warehouses. The product's StockQty is
            // their sum, 4, and RetailPrice comes from the rate row of the same controlling
            // company.
            foreach (string warehouse in new[] { "W1", "W2" })
                Saved(new SOLBENOInventory { ProductId = id, WarehouseCode = warehouse, PartNo = "N" + id, StockQty = 2 });

            SOLBENOProduct byId = SOLBENOProduct.LoadById(id);
            Assert.True(byId.IsPersistent);
            Assert.Equal(12.5m, byId.RetailPrice);
            Assert.Equal(4, byId.StockQty);
            Assert.Equal(id, SOLBENOProduct.LoadByNo("N" + id).ProductId);
            Assert.Equal(id, SOLBENOProduct.LoadByName("Lamp & <Base> " + id).ProductId);
            // A partial name finds nothing: the lookup returns null unless the whole name matches.
            Assert.Null(SOLBENOProduct.LoadByName("Lamp " + id));
        }
            [Fact]
        public void TheSqlTextsOnSolbenoSeeTheEntityTables()
        {
            string id = NewCode();
            SOLBENOProduct product = Saved(new SOLBENOProduct { ProductId = id, ProductName = "Name " + id, ModelCode = "M1" });
            Assert.True(product.ProductExistsById());
            Assert.True(product.ProductExistsByName());
            Assert.True(SOLBENOProduct.ExistsByName("Name " + id));
            // The new primary photo must be visible to a fresh load by id.
            product.SetDefaultPhoto("PH1");
            Assert.Equal("PH1", SOLBENOProduct.LoadById(id).PrimaryPhoto);

            // Exists is false before the master row is saved and true after, for objects that
            // carry only the key.
            Assert.False(new SOLBENOMaster { PrimaryNo = id }.Exists());
            Saved(new SOLBENOMaster { PrimaryNo = id });
            Assert.True(new SOLBENOMaster { PrimaryNo = id }.Exists());
            Assert.False(new SOLBENOCompany { CompanyCode = id }.CompanyCodeExists());

            // The order itself is never saved; these calls only use its number and customer.
            SOLBENOOrder order = new SOLBENOOrder { OrderNumber = id, Customer = "CUST" };
            // Three collections of 10 each. ReceivedTotal is 20: the two CUST collections count,
            // while the OTHER collection and the charge of 5 do not.
            foreach (string payer in new[] { "CUST", "CUST", "OTHER" })
                Saved(new SOLBENOCollection { OrderNumber = id, RP = "R", Payer = payer, Amount = 10m });
            Saved(new SOLBENOCharge { OrderNumber = id, RP = "R", Payer = "CUST", Amount = 5m });
            Assert.Equal(20m, order.ReceivedTotal());
            // DeleteCharge must remove the order's charge rows from the table, which the fresh
            // retrieve then confirms.
            Assert.True(order.DeleteCharge());
            PersistenceCollection<SOLBENOCharge> charges = new PersistenceCollection<SOLBENOCharge>();
            charges.Retrieve(new QLCondition(SelectionTypes.Equal, "OrderNumber", id));
            Assert.Empty(charges);
        }
    }
}
