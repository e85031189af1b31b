/*
 * Against a live database, saves a parent company and two children under a fresh code, then checks
 * that OGCompany.GetSubList and GetParentCompanyRef load through the FK pairs.
 */
using System;
using System.Collections.Generic;
using ALLATRO.Persistence;
using SA.Entity;
using Xunit;

namespace ALLATRO.Tests.Persistence
{
    /// <summary>Loading related entities through the FK pairs (needs MariaDB): references, child lists by parent, and OGCompany.GetSubList.</summary>
    public class RelationLoadingTests
    {
        private static OGCompany SavedCompany(string code, string parent)
        {
            OGCompany company = new OGCompany();
            company.CompanyCode = code;
            company.CompanyName = "Company " + code;
            company.ParentCompany = parent;
            company.Area = "A1";
            Assert.True(company.Save());
            return company;
        }

        [Fact]
        public void SubCompaniesAndTheParentReferenceLoadThroughTheFKPairs()
        {
            // A GUID-derived code keeps this run's rows apart from earlier rows, which stay in the
            // table.
            string parent = "P" + Guid.NewGuid().ToString("N").Substring(0, 20);
            SavedCompany(parent, null);
            SavedCompany(parent + "a", parent);
            SavedCompany(parent + "b", parent);

            List<string> subs = OGCompany.GetSubList(parent);
            // GetSubList puts the parent first, then its children; an unknown code gives an empty
            // list.
            Assert.Equal(parent, subs[0]);
            Assert.Equal(new[] { parent + "a", parent + "b" }, subs.GetRange(1, 2).ToArray());
            Assert.Empty(OGCompany.GetSubList(parent + "x"));

            OGCompany child = new OGCompany(parent + "a");
            OGCompany loaded = child.GetParentCompanyRef();
            Assert.Equal("Company " + parent, loaded.CompanyName);
            // The loaded reference carries the relation name, and loading it does not mark the
            // child as changed.
            Assert.Equal("ParentCompanyRef", loaded.PropertyNameAsChild);
            Assert.False(child.HasDataChange);
            // A company with no ParentCompany gives a null reference rather than an empty entity.
            Assert.Null(new OGCompany(parent).GetParentCompanyRef());
        }
    }
}
