using System;
using System.IO;
using SYSATIX.GIS;
using Xunit;

namespace ALLATRO.Tests.Entities
{
    /// <summary>022 SYSATIX.GIS: saving and loading the place-name tree.</summary>
    public class SysatixGisTests
    {
        private static GS Tree()
        {
            var china = new GS("中国");
            var province = new GS("江西");
            province.Sub.Add(new GS("丰城"));
            china.Sub.Add(province);
            return china;
        }

        [Fact]
        public void TreeSavedCompressedOrAsXmlLoadsBackWhole()
        {
            string bin = Path.GetTempFileName(), xml = Path.GetTempFileName();
            try
            {
                GS.SaveToBin(Tree(), bin);
                GS.SaveToXml(Tree(), xml);
                foreach (GS g in new[] { GS.LoadForBin(bin), GS.LoadForXml(xml) })
                {
                    Assert.Equal("中国", g.Name);
                    Assert.Equal("江西", g.Sub[0].Name);
                    Assert.Equal("丰城", g.Sub[0].Sub[0].Name);
                }
            }
            finally
            {
                File.Delete(bin);
                File.Delete(xml);
            }
        }

        [Fact]
        public void MissingFileOrUnknownProvinceGivesNull()
        {
            Assert.Null(GS.LoadForBin(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".gis")));
            Assert.Null(PlaceTools.Load("火星"));
        }
    }
}
