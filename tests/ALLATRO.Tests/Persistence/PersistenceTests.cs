/*
 * These tests drive the persistence layer through OGCompany, and none of them calls Save or
 * Retrieve. They check the mapping built from the entity's attributes and the relations derived
 * from its FK pairs. They also check dirty tracking driven by setters and SetIsPersistent, how
 * child collections are wired to their parent, and how entities are rebuilt from a DataSet. The
 * last checks cover audit stamping from the signed-in session and the WHERE text built for each
 * SelectionTypes member. The one test that sets G2UserSession.Current sets it back to null in a
 * finally block, so later tests never see a signed-in user.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using ALLATRO.Persistence;
using ALLATRO.PersistenceBroker;
using G2.Session;
using SA.Entity;
using WHWarehouse = BRAMENEX.Entity.WHWarehouse;
using Xunit;

namespace ALLATRO.Tests.Persistence
{
    /// <summary>
    /// 028 ALLATRO.Persistence through the first commit's OGCompany (049): the mapping read from its attributes,
    /// change tracking, child collections, deserializing loaded rows, and the condition spellings the callers use.
    /// </summary>
    public class PersistenceTests
    {
        [Fact]
        public void MappingIsReadFromTheAttributes()
        {
            PersistenceInfo info = PersistenceFactory.CreatePersistentAttribute(typeof(OGCompany));
            // The factory result and the info a fresh entity exposes are the same instance, so the
            // mapping is shared per type and not rebuilt for each object.
            Assert.Same(info, new OGCompany().PersistenceInfo);
            Assert.Equal("TORLALIO", info.TableProperty.DatasourceName);
            Assert.Equal("OGCompany", info.TableProperty.TableName);
            Assert.Equal(new[] { "CompanyCode" }, new OGCompany().PKKeys);

            // Comparing the list with its sorted copy fails on any out-of-order pair, so the 28
            // column orders must already come back in Sequence order.
            List<int> sequence = info.ColumnOrders.Select(c => c.Sequence).ToList();
            Assert.Equal(28, sequence.Count);
            Assert.Equal(sequence.OrderBy(s => s), sequence);

            Assert.True(info.IsTimestamp);
            Assert.Equal("DataTimeStamp", info.TimestampColumn.AttributeName);
            Assert.True(info.TimestampColumn.IsAutoValueColumn);
            // Column lookup ignores case, so "companycode" finds CompanyCode. An unknown name
            // yields null rather than an exception.
            Assert.Equal("OGCompany", info.Columns["companycode"].TableName);
            Assert.Null(info.Columns["NoSuchColumn"]);
            Assert.Equal(DbType.Boolean, info.Columns["IsActivity"].DBType);
            // WarehouseList is a relation, not a column, so it must not appear among the mapped
            // properties.
            Assert.False(info.Propertys.ContainsKey("WarehouseList"));
        }

        [Fact]
        public void RelationsAreDerivedFromTheFKPairs()
        {
            PersistenceInfo info = PersistenceFactory.CreatePersistentAttribute(typeof(OGCompany));

            // The owning side of a one-to-many relation is the master; a reference to a parent,
            // like WarehouseRef below, is not.
            RelationShipAttribute warehouses = info.Relations["WarehouseList"];
            Assert.True(warehouses.IsMasterRelation && warehouses.IsOne2More);
            Assert.Equal(typeof(WHWarehouse), warehouses.ChildType);
            Assert.True(info.Relations["SubCompanyList"].IsSelfRelation);

            RelationShipAttribute warehouseRef = info.Relations["WarehouseRef"];
            Assert.False(warehouseRef.IsMasterRelation);
            Assert.Equal(typeof(WHWarehouse), warehouseRef.ParentType);
            // The reference maps two child attributes, DefaultWarehouse and CompanyCode. The
            // descending sort only makes the comparison independent of the order the pairs come
            // back in.
            Assert.Equal(new[] { "DefaultWarehouse", "CompanyCode" }, info.RelationFKColumns["WarehouseRef"].Select(p => p.ChildAttribute).OrderByDescending(n => n));
            Assert.False(info.Relations["ParentCompanyRef"].IsMasterRelation);
            // a key shared with an entity that refers back to this one: that one is the master (else loading recursed)
            Assert.False(PersistenceFactory.CreatePersistentAttribute(typeof(SOLBENO.Entity.SOLBENOOrderInvoice)).Relations["Order"].IsMasterRelation);

            // The expected list starts with the entity's own table, followed by the child tables,
            // and the comparison is order-sensitive.
            Assert.Equal(new[] { "OGCompany", "WHWarehouse", "WHSlots" }, new OGCompany().GetTableList());
        }

        [Fact]
        public void ChangesAreTrackedFromTheSetters()
        {
            OGCompany company = new OGCompany();
            Assert.False(company.IsPersistent);
            // A new entity that is not persistent always reports a change, since it has no saved
            // baseline to compare against.
            Assert.True(company.HasDataChanged());

            company.CompanyCode = "C1";
            // SetIsPersistent(true) acts as the baseline: it clears the change state, so only
            // setter calls made after it count.
            company.SetIsPersistent(true);
            Assert.False(company.HasDataChanged());

            // Assigning the value the property already holds leaves HasDataChange false; only a
            // different value, as with CompanyName next, marks the entity.
            company.CompanyCode = "C1";
            Assert.False(company.HasDataChange);
            company.CompanyName = "Name";
            Assert.True(company.HasDataChange);

            company.SetIsPersistent(true);
            // HasDataChanged() also looks at children. A child from AddNew is not yet persistent,
            // so the parent reads as changed until the child is marked persistent, and again once
            // a child field changes.
            WHWarehouse warehouse = company.WarehouseList.AddNew();
            Assert.True(company.HasDataChanged());
            warehouse.SetIsPersistent(true);
            Assert.False(company.HasDataChanged());
            warehouse.ShortName = "W";
            Assert.True(company.HasDataChanged());
        }

        [Fact]
        public void ChildCollectionsKnowTheirParentAndTakeItsKey()
        {
            OGCompany company = new OGCompany();
            company.CompanyCode = "C1";
            PersistenceCollection<WHWarehouse> list = company.WarehouseList;
            Assert.Same(company, list.Parent);
            Assert.Equal("WarehouseList", list.PropertyNameAsChild);

            // AddNew copies the parent's current key into the child's FK column, CompanyCode into
            // Company.
            WHWarehouse added = list.AddNew();
            Assert.Equal("C1", added.Company);

            WHWarehouse other = new WHWarehouse();
            // SetFKProperty performs the same copy for a child created outside the collection,
            // given the FK pairs of the relation.
            other.SetFKProperty(company, company.PersistenceInfo.RelationFKColumns["WarehouseList"]);
            Assert.Equal("C1", other.Company);
        }

        [Fact]
        public void DeserializeAttachesOnlyTheMatchingChildRows()
        {
            // Each table is named after an entity's table. Only a few columns are present, so the
            // other properties keep their defaults.
            DataSet set = new DataSet("OGCompanys");
            DataTable companies = set.Tables.Add("OGCompany");
            companies.Columns.Add("CompanyCode");
            companies.Columns.Add("IsActivity", typeof(bool));
            companies.Columns.Add("ApprovalDatetime", typeof(DateTime));
            // A DBNull ApprovalDatetime comes back as DateTime.MinValue, as asserted below.
            companies.Rows.Add("C1", true, DBNull.Value);
            companies.Rows.Add("C2", false, DBNull.Value);
            DataTable warehouses = set.Tables.Add("WHWarehouse");
            warehouses.Columns.Add("WarehouseCode");
            warehouses.Columns.Add("Company");
            warehouses.Rows.Add("W1", "C1");
            warehouses.Rows.Add("W2", "C2");
            // W2 belongs to C2, so C1 must receive W1 and W3 only, in row order.
            warehouses.Rows.Add("W3", "C1");

            PersistenceCollection<OGCompany> list = PersistenceCollection<OGCompany>.Deserialize(set);
            Assert.Equal(2, list.Count);
            OGCompany first = list[0];
            Assert.True(first.IsActivity);
            Assert.Equal(DateTime.MinValue, first.ApprovalDatetime);
            Assert.Equal(new[] { "W1", "W3" }, first.WarehouseList.Select(w => w.WarehouseCode));
            Assert.Same(first, first.WarehouseList.Parent);
            // Loaded rows, parents and children alike, count as persistent and unchanged, so
            // saving them right away would find nothing to write.
            Assert.True(first.IsPersistent && first.WarehouseList[0].IsPersistent);
            Assert.False(first.HasDataChanged());
        }

        [Fact]
        public void ReviseInfoStampsTheAuditColumnsOfTheSignedInUser()
        {
            // InitReviseInfo takes its user code from the current session.
            G2UserSession.Current = new G2UserSession { UserCode = "U1" };
            try
            {
                OGCompany company = new OGCompany();
                PersistenceEntity.InitReviseInfo(company);
                Assert.Equal("U1", company.CreateUser);
                Assert.Equal("U1", company.LastUpdateUser);
                // Only the date part is compared, so the test does not depend on the moment the
                // stamp was taken.
                Assert.Equal(DateTime.Now.Date, company.CreateDatetime.Date);

                company = new OGCompany();
                company.SetIsPersistent(true);
                // On a persistent entity only the last-update fields are stamped, and CreateUser
                // stays null.
                PersistenceEntity.InitReviseInfo(company);
                Assert.Null(company.CreateUser);
                Assert.Equal("U1", company.LastUpdateUser);
            }
            finally
            {
                G2UserSession.Current = null;
            }
        }

        /// <summary>
        /// Several members are alternative spellings of one operator; And and NONE also end up as
        /// an equality here.
        /// </summary>
        [Theory]
        [InlineData(SelectionTypes.Equal, "C1", "=")]
        [InlineData(SelectionTypes.EQ, "C1", "=")]
        [InlineData(SelectionTypes.等于, "C1", "=")]
        [InlineData(SelectionTypes.And, "C1", "=")]
        [InlineData(SelectionTypes.NONE, "C1", "=")]
        [InlineData(SelectionTypes.Contain, "C1", "LIKE")]
        [InlineData(SelectionTypes.StartWith, "C1", "LIKE")]
        [InlineData(SelectionTypes.LassEqual, "C1", "<=")]
        [InlineData(SelectionTypes.在其中, null, "OR")]
        public void EverySpellingOfAConditionReachesTheQuery(SelectionTypes type, string value, string sqlOperator)
        {
            // The in-list case has no scalar value, so it passes a two-element array, and the
            // built text is expected to join the comparisons with OR.
            object attrValue = value ?? (object)new object[] { "C1", "C2" };
            RetrieveCriteria criteria = new RetrieveCriteria(typeof(OGCompany), new[] { new QLCondition(type, "CompanyCode", attrValue) });
            string where = criteria.BuildWhereCauseString();
            Assert.Contains("CompanyCode", where);
            // Upper-casing lets LIKE and OR match whatever case the builder emits.
            Assert.Contains(sqlOperator, where.ToUpperInvariant());
        }
    }
}
