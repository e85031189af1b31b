/*
 * GS is a tree of names whose children sit in Sub. It can be written with SaveToBin or SaveToXml
 * and read back with the matching loader. PlaceTools.Load reads the province named by the static
 * GlobParamers.Province from a shipped data file into Province, Areas, Counties, Towns and
 * Villages. GS.Build turns the same data into a GS tree that keeps fewer names under an area.
 * Missing files and unknown provinces give null rather than an exception.
 */
using System;
using System.IO;
using System.Linq;
using G2.Glob;
using SYSATIX.GIS;
using Xunit;

namespace ALLATRO.Tests.Entities
{
    /// <summary>022 SYSATIX.GIS: the shipped province file, saving and loading the place-name tree.</summary>
    public class SysatixGisTests
    {
        /// <summary>
        /// A three-level tree, so each loader must restore nesting as well as names.
        /// </summary>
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
                // Both loaders have to rebuild the same tree, whatever file format each one
                // writes.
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
        public void LoadGivesTheConfiguredProvinceWithItsPlacesAndTheTreeSkipsTheCityDistricts()
        {
            // Province is shared static state, so it is saved here and restored in finally.
            string configured = GlobParamers.Province;
            GlobParamers.Province = "江西省";
            try
            {
                Province p = PlaceTools.Load();
                Assert.Equal("江西省", p.Name);
                Assert.Equal(new[] { "南昌市", "赣州市", "宜春市" }, p.Areas.Select(a => a.Name).ToArray());
                // Indexes are first area, third county, first town and second village. The
                // expected values are those in the shipped file.
                Village v = p.Areas[0].Counties[2].Towns[0].Villages[1];
                Assert.Equal(new[] { "南昌县", "莲塘镇", "360121100201", "莲塘村委会", "220" },
                    new[] { p.Areas[0].Counties[2].Name, p.Areas[0].Counties[2].Towns[0].Name, v.Code, v.Name, v.Type });

                // Under the first area the GS tree holds only two names, while Load's county list
                // has at least three.
                GS nanchang = GS.Build().Sub.Single(g => g.Name == "江西省").Sub[0];
                Assert.Equal(new[] { "东湖区", "南昌县" }, nanchang.Sub.Select(g => g.Name).ToArray());
            }
            finally
            {
                GlobParamers.Province = configured;
            }
        }

        [Fact]
        public void MissingFileOrUnknownProvinceGivesNull()
        {
            // A random name in the temp folder gives a path that is certain not to exist.
            Assert.Null(GS.LoadForBin(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".gis")));
            // This overload takes the province name directly instead of reading
            // GlobParamers.Province.
            Assert.Null(PlaceTools.Load("火星"));
        }
    }
}
