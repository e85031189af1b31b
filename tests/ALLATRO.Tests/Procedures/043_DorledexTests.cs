/*
 * Builds a motorcycle, its catalogue version, one part group with two parts, a colour table and a
 * rate. It then checks how the version is found from the chassis number and how the group's parts
 * come back coloured and priced. Rows are keyed by a random model code and saved through
 * SolbenoTests.Saved.
 */
using System;
using BRAMENEX.Entity;
using DORLEDEX.Entity;
using DORLEDEX.Entity.DAL;
using SOLBENO.Entity;
using SYSATIX.Entity;
using Xunit;

namespace ALLATRO.Tests.Procedures
{
    /// <summary>043 DORLEDEX.Entity against MariaDB: a motorcycle's catalogue version and its part groups, coloured and priced.</summary>
    public class DorledexTests
    {
        [Fact]
        public void TheVersionOfAChassisLoadsItsGroupsWithColouredAndPricedParts()
        {
            // "M" plus 12 hex digits; the replacement code below uses its first 9 characters.
            string model = "M" + Guid.NewGuid().ToString("N").Substring(0, 12);
            MTTorlalioMaster moto = new MTTorlalioMaster();
            moto.ChassisNumber = "CH" + model;
            moto.TorlalioBrand = "B1";
            moto.TorlalioModels = model;
            moto.ColorCode = "RED";
            Assert.True(moto.Save());
            DORLEDEXVersion version = SolbenoTests.Saved(new DORLEDEXVersion { TorlalioModel = model, Yearly = "2024" });
            DORLEDEXPartGroup group = SolbenoTests.Saved(new DORLEDEXPartGroup { VersionId = version.VersionId, GroupCode = "G1", SeqNo = "1" });
            foreach (string partNo in new[] { "P" + model, "Q" + model })
                SolbenoTests.Saved(new DORLEDEXPart { GroupId = group.GroupId, PartNo = partNo, FigSeq = partNo.Substring(0, 1), QTY = 1 });
            // Only part Q has a colour table: in red it is replaced by "R" plus the model prefix.
            DORLEDEXColorTable colours = SolbenoTests.Saved(new DORLEDEXColorTable { VersionId = version.VersionId, PartNo = "Q" + model });
            SolbenoTests.Saved(new DORLEDEXColorDetail { ColortTableId = colours.ColortTableId, ColorCode = "RED", ReplaceCode = "R" + model.Substring(0, 9) });
            SolbenoTests.Saved(new SOLBENORate { ControlCompany = "V1", ProductId = "P" + model, RetailPrice = 8m });

            // The version is found through the motorcycle's model and carries the motorcycle's
            // colour.
            DORLEDEXVersion found = DORLEDEXVersion.GetVersionByChassisNumber(moto.ChassisNumber);
            Assert.Equal(version.VersionId, found.VersionId);
            Assert.Equal("RED", found.ColorCode);

            // In red, Q comes back as its replacement. P is priced 8 from V1's retail rate, and
            // the replacement, which has no rate, gets 0.
            var groups = PartGroup.LoadGroups(found.VersionId, found.ColorCode, "V1", "C1", PriceTypes.RetailPrice);
            DORLEDEXPartGroup loaded = Assert.Single(groups);
            Assert.Equal(new[] { "P" + model, "R" + model.Substring(0, 9) }, loaded.Parts.ConvertAll(p => p.PartNo).ToArray());
            Assert.Equal(new[] { 8m, 0m }, loaded.Parts.ConvertAll(p => p.Rate).ToArray());

            // For a colour with no detail row, Q stays as it is.
            DORLEDEXPartGroup single = PartGroup.LoadGroup(group.GroupId, "BLUE", "V1", "C1", PriceTypes.RetailPrice);
            Assert.True(single.IsPersistent);
            Assert.Equal(new[] { "P" + model, "Q" + model }, single.Parts.ConvertAll(p => p.PartNo).ToArray());
        }
    }
}
