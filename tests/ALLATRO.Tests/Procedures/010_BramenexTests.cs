/*
 * These tests save and read BRAMENEX entities against a live database, with no mocking. They cover
 * logging a stock movement for a motorcycle, decimal fuel economy surviving a round trip, and
 * employee dates later than today being refused. The last test lists only the employees of a
 * company who have a technical level. Keys are random hex from NewCode, so reruns do not collide
 * with rows left by earlier runs, and no test deletes what it saved.
 */
using System;
using System.Collections.Generic;
using ALLATRO.Persistence;
using BRAMENEX.Entity;
using G2.Session;
using Xunit;

namespace ALLATRO.Tests.Procedures
{
    /// <summary>010 BRAMENEX.Entity against MariaDB: a stock movement of a motorcycle, the server time in the employee check, the technician list.</summary>
    public class BramenexTests
    {
        private static string NewCode(int length)
        {
            // The "N" format gives 32 hex digits, so length must be at most 32 or Substring
            // throws.
            return Guid.NewGuid().ToString("N").Substring(0, length);
        }

        [Fact]
        public void DoAcitivytLogsTheMovementAndTakesTheTypesStockStatus()
        {
            // The activity type is shared data keyed by the enum name. It is created only when
            // missing, so reruns reuse it, and its StockStatus is the value the movement must
            // copy.
            WHActivityType type = new WHActivityType(ActivitiesType.采购入库.ToString());
            if (!type.IsPersistent)
            {
                type.ActivityCode = ActivitiesType.采购入库.ToString();
                type.ActivityGroupCode = "IN";
                type.StockStatus = "在库";
                Assert.True(type.Save());
            }
            MTTorlalioMaster moto = new MTTorlalioMaster();
            moto.ChassisNumber = "CH" + NewCode(20);
            moto.TorlalioBrand = "B1";
            Assert.True(moto.Save());

            DateTime time = new DateTime(2024, 5, 3, 14, 20, 0);
            // DoAcitivyt both stores a history row and updates the motorcycle, and the checks
            // below read each back separately.
            WHActivityHistory his = moto.DoAcitivyt("A1", "PO-1", ActivitiesType.采购入库, time, "C01", "W1", "", "W1");
            Assert.NotNull(his);
            Assert.True(his.IsPersistent);

            MTTorlalioMaster read = new MTTorlalioMaster();
            read.ChassisNumber = moto.ChassisNumber;
            Assert.True(read.Retrieve());
            // Storage and procurement dates come back as the day of the movement time, with the
            // clock part dropped.
            Assert.Equal(time.Date, read.StorageDate);
            Assert.Equal(time.Date, read.ProcurementDate);
            Assert.Equal(type.StockStatus, read.InventoryStatus);

            PersistenceCollection<WHActivityHistory> history = new PersistenceCollection<WHActivityHistory>();
            // The chassis number is fresh, so exactly one history row is expected.
            history.Retrieve(new QLCondition(SelectionTypes.Equal, "ChassisNumber", moto.ChassisNumber));
            Assert.Single(history);
            Assert.Equal("PO-1", history[0].BookingNo);
            Assert.Equal("C01", history[0].ControlCompany);
            Assert.Equal(type.StockStatus, history[0].InventoryStatus);
        }

        [Fact]
        public void AModelAndAProductKeepTheFractionOfTheirFuelEconomy()
        {
            MTTorlalioModels models = new MTTorlalioModels();
            models.TorlalioModels = "M" + NewCode(20);
            // A value with two decimal places checks that the fraction is kept on save and read
            // for both entity types.
            models.FuelEconomy = 2.35m;
            Assert.True(models.Save());
            MTTorlalioModels readModels = new MTTorlalioModels();
            readModels.TorlalioModels = models.TorlalioModels;
            Assert.True(readModels.Retrieve());
            Assert.Equal(2.35m, readModels.FuelEconomy);

            MTTorlalioProduct product = new MTTorlalioProduct();
            product.ProductId = "P" + NewCode(20);
            product.FuelEconomy = 2.35m;
            Assert.True(product.Save());
            Assert.Equal(2.35m, new MTTorlalioProduct(product.ProductId).FuelEconomy);
        }

        [Fact]
        public void EmployeeDatesAfterTheServersDayAreRefused()
        {
            OGEmployees employee = new OGEmployees();
            employee.EntryTime = DateTime.Today;
            Assert.DoesNotContain("员工的入职时间比系统目前的时间还要大，输入不合理.", employee.FieldValidity());
            // Today is accepted. Two days ahead trips both the entry-date and the departure-date
            // message.
            employee.EntryTime = DateTime.Today.AddDays(2);
            employee.DepartureTme = DateTime.Today.AddDays(2);
            List<string> errors = employee.FieldValidity();
            Assert.Contains("员工的入职时间比系统目前的时间还要大，输入不合理.", errors);
            Assert.Contains("员工离职日期比系统当前日期还要大，输入不合理。", errors);
        }

        [Fact]
        public void GetTechnicianListsTheCompanysEmployeesWithATechnicalLevel()
        {
            // A fresh company code keeps this test's employees apart from any other rows in the
            // table.
            string company = "C" + NewCode(12);
            // One employee gets a level and one gets null; only the first may be listed.
            foreach (string level in new[] { "高级技师", null })
            {
                OGEmployees employee = new OGEmployees();
                employee.EmployeeID = "E" + NewCode(16);
                employee.OUID = "O1";
                employee.CompanyCode = company;
                employee.OfficeCode = "O1";
                employee.Name = level ?? "clerk";
                employee.TechnicalLevel = level;
                Assert.True(employee.Save());
            }
            PersistenceCollection<OGEmployees> technicians = OGCompany.GetTechnician(company);
            Assert.Single(technicians);
            Assert.Equal("高级技师", technicians[0].TechnicalLevel);
            Assert.Equal(company, technicians[0].CompanyCode);
        }
    }
}
