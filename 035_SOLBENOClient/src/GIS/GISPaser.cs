/*
 * Builds a continent, country, province and city tree from downloaded HTML pages, and loads a
 * saved copy of that tree into the database. WorldParse fetches the index page through GetHtml,
 * reads continent and country rows from one of its tables, and calls CountryParse for each linked
 * country, which reads that country's page and splits its rows into provinces and cities. The tree
 * is held in the plain World, Continent, Country and Region classes, which XmlSerializer also
 * reads in Update. Update takes the tree from an embedded XML resource rather than the web,
 * deletes the stored GIS records and saves the new hierarchy with positional codes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Text.RegularExpressions;
using System.Windows.Forms;

using NSoup;
using NSoup.Nodes;
using NSoup.Select;

using ALLATRO.Persistence;
using SOLBENO.Entity;

using System.Xml.Serialization;
using System.Xml;

namespace SOLBENO.Client.GIS
{
    public class GISPaser
    {
        /// <summary>
        /// Format string with the world code as {0} and a page link relative to it as {1};
        /// WorldParse and CountryParse both build their URLs from it.
        /// </summary>
        private string UrlTemplate = "http://www.xzqh.org/old/waiguo/{0}/{1}";
        /// <summary>
        /// Created on first use by GetHtml and then shared, so one WebClient serves every download
        /// made through this class.
        /// </summary>
        private static WebClient wc = null;
        /// <summary>
        /// Matches one run of characters in the Unicode range U+4E00 to U+9FA5, the CJK Unified
        /// Ideographs block.
        /// </summary>
        private const string CN_CHAR = "[\u4e00-\u9fa5]+"; // 中文字符
        /// <summary>
        /// Matches a run of characters that are neither in that CJK range nor '[', ']' or '+';
        /// ENName keeps the first such run longer than one character.
        /// </summary>
        private const string EN_CHAR = @"[^[\u4e00-\u9fa5\]+]+"; // 除中文

        /// <summary>
        /// Returns the page body as a string; download errors are not caught here and reach the
        /// caller.
        /// </summary>
        static string GetHtml(string url)
        {
            if (wc == null)
                wc = new WebClient();
            return wc.DownloadString(url);
        }

        /// <summary>
        /// Seeds the root with its code and index page and parses the whole tree, so it makes one
        /// request for the index plus one per linked country.
        /// </summary>
        World Start()
        {
            World w = new World();
            w.Code = "africa";
            w.Link = "index.htm";
            WorldParse(w);

            int iRegion = 0;
            foreach (Continent continent in w.Continents)
            {
                foreach (Country country in continent.Countries)
                {
                    if (!string.IsNullOrEmpty(country.TheSecond))
                    {
                        iRegion = 0;
                        foreach (Region region in country.Provinces)
                        {
                            if (region.Cities.Count == 0)
                            {
                                iRegion++;
                            }
                        }
                    }
                }
            }
            return w;
        }

        /// <summary>
        /// Returns the first run of CJK characters, trimmed; if there is none the whole input comes
        /// back unchanged, so an input of 'France' gives 'France' here and from ENName too.
        /// </summary>
        static string CNName(string input)
        {
            Match cm = Regex.Match(input, CN_CHAR);
            if (cm.Success)
                return cm.Value.Trim();
            else
                return input;
        }

        /// <summary>
        /// Returns null when no run is longer than one character. For CJK characters followed by '
        /// France' the result is ' France' with its leading space, because the match is not
        /// trimmed; a single separator character between two CJK runs is skipped by the length
        /// check.
        /// </summary>
        static string ENName(string input)
        {
            string result = null;
            MatchCollection mc = Regex.Matches(input, EN_CHAR);
            if (mc.Count > 0)
            {
                foreach (Match m in mc)
                {
                    if (m.Success)
                    {
                        if (!string.IsNullOrEmpty(m.Value))
                        {
                            if (m.Length > 1)
                            {
                                result = m.Value;
                                break;
                            }
                        }
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Rebuilds the stored GIS hierarchy from the embedded resource SOLBENO.Client.GIS.GIS.xml,
        /// which must deserialize as a World; the delete pass finishes before any insert starts.
        /// </summary>
        public static void Update()
        {
            //// DeSerialize the Text
            XmlReader r = XmlReader.Create(typeof(GISPaser).Assembly.GetManifestResourceStream("SOLBENO.Client.GIS.GIS.xml"));
            XmlSerializer xs = new XmlSerializer(typeof(World));
            World w = (World)xs.Deserialize(r);


            // Loads the stored continents; at each level the children are fetched with
            // RetrieveByParent before they are iterated.
            PersistenceCollection<GISContinente> gs = new PersistenceCollection<GISContinente>();
            gs.Retrieve();

            foreach (GISContinente c in gs)
            {
                c.Countries.RetrieveByParent();
                foreach (GISCountry ce in c.Countries)
                {
                    ce.Provinces.RetrieveByParent();
                    foreach (GISProvince pe in ce.Provinces)
                    {
                        pe.Cities.RetrieveByParent();
                        foreach (GISCity ci in pe.Cities)
                        {
                            ci.Towns.RetrieveByParent();
                            foreach (GISTowns t in ci.Towns)
                            {
                                t.Villages.RetrieveByParent();
                                foreach (GISVillage v in t.Villages)
                                {
                                    // Children are deleted before their parent, from villages up
                                    // through towns, cities, provinces and countries to
                                    // continents.
                                    v.Delete();
                                }
                                t.Delete();
                            }
                            ci.Delete();
                        }
                        pe.Delete();
                    }
                    ce.Delete();
                }
                c.Delete();
            }

            // A new, empty collection receives the continents created below.
            gs = new PersistenceCollection<GISContinente>();

            int iContinentCount = 0;
            int iCountry = 0;

            int iProvinceCount = 0;
            int iCityCount = 0;

            GISContinente edi = null;
            GISCountry country = null;
            GISProvince province = null;
            GISCity city = null;

            foreach (Continent continent in w.Continents)
            {
                iContinentCount++;
                edi = new GISContinente();
                // Codes nest by concatenation: the third continent is 03, its fifth country 0305,
                // that country's twelfth province 030512 and its first city 03051201. PadLeft only
                // pads, so a hundredth item gives three digits at that level.
                edi.ContinenteCode = iContinentCount.ToString().PadLeft(2, '0');
                edi.ContinenteName = continent.Name.Trim();
                gs.Add(edi);
                // Each record is saved right after it is added to its parent's collection, so
                // parents are saved before their children.
                edi.Save();

                // Counters restart for each parent, so numbering is local to each continent,
                // country and province.
                iCountry = 0;
                foreach (Country tcountry in continent.Countries)
                {
                    iCountry++;
                    country = new GISCountry();
                    country.ContinenteCode = edi.ContinenteCode;
                    country.CountryCode = edi.ContinenteCode + iCountry.ToString().PadLeft(2, '0');
                    country.CountryName = CNName(tcountry.Name);
                    // The scraped name is split into its CJK part and its other-character part;
                    // English support is added only when ENName found a run.
                    country.ForeignDescription = ENName(tcountry.Name);
                    if (!string.IsNullOrEmpty(country.ForeignDescription))
                        country.AddMultiLanguageSupport("en");
                    edi.Countries.Add(country);
                    country.Save();

                    iProvinceCount = 0;
                    foreach (Region tprovince in tcountry.Provinces)
                    {
                        iProvinceCount++;
                        province = new GISProvince();
                        province.CountryCode = country.CountryCode;
                        province.ProvinceCode = country.CountryCode + iProvinceCount.ToString().PadLeft(2, '0');
                        province.ProvinceName = CNName(tprovince.Name);
                        province.ForeignDescription = ENName(tprovince.Name);
                        if (!string.IsNullOrEmpty(province.ForeignDescription))
                            province.AddMultiLanguageSupport("en");
                        country.Provinces.Add(province);
                        province.Save();

                        iCityCount = 0;
                        // Only levels down to cities are rebuilt; the towns and villages deleted
                        // above are not recreated from the XML.
                        foreach (Region tcity in tprovince.Cities)
                        {
                            iCityCount++;
                            city = new GISCity();
                            city.ProvinceCode = province.ProvinceCode;
                            city.CityCode = province.ProvinceCode + iCityCount.ToString().PadLeft(2, '0');
                            city.CityName = CNName( tcity.Name);
                            city.ForeignDescription = ENName(tcity.Name);
                            if (!string.IsNullOrEmpty(city.ForeignDescription))
                                city.AddMultiLanguageSupport("en");
                            province.Cities.Add(city);
                            city.Save();
                        }
                    }

                }
            }
        }

        /// <summary>
        /// Expects the fourth table of the index page to hold a header row, then single-cell rows
        /// that open a continent and rows of at least eight cells, each a country of the continent
        /// opened last.
        /// </summary>
        void WorldParse(World world)
        {
            string html = GetHtml(string.Format(UrlTemplate, world.Code, world.Link));
            Document doc = NSoupClient.Parse(html);
            Elements tables = doc.GetElementsByTag("table");

            if (tables.Count > 0)
            {
                Elements rows = tables[3].GetElementsByTag("tr");
                int i = 0;
                Continent continent = null;
                foreach (Element tr in rows)
                {
                    // Row 0 is the header and is skipped.
                    if (i > 0)
                    {
                        Elements tds = tr.GetElementsByTag("td");
                        if (tds.Count == 1)
                        {
                            continent = new Continent();
                            // Removes the full-width colon from the continent heading text.
                            continent.Name = tds[0].Text().Replace("：", "");
                            world.Continents.Add(continent);
                        }
                        else
                        {
                            Country country = new Country();
                            country.Parent = continent.Name;
                            country.Name = tds[0].Text();
                            country.Capital = tds[1].Text();
                            country.Area = tds[2].Text();
                            country.Population = tds[3].Text();
                            country.PopulationYealy = tds[4].Text();
                            // Strips round and square brackets around the figure.
                            if (!string.IsNullOrEmpty(country.PopulationYealy))
                                country.PopulationYealy = country.PopulationYealy.Replace("(", "").Replace(")", "").Replace("[", "").Replace("]", "");
                            country.TheFirst = tds[5].Text();
                            country.TheSecond = tds[6].Text();
                            country.Lauguage = tds[7].Text();
                            // The link comes from the first anchor in the name cell; rows without
                            // one keep a null Link and their page is not fetched.
                            if (tds[0].GetElementsByTag("a").Count > 0)
                                country.Link = tds[0].GetElementsByTag("a")[0].Attributes["href"].Trim();
                            continent.Countries.Add(country);
                            if (!string.IsNullOrEmpty(country.Link))
                            {
                                if (country.Name == "苏丹") 
                                    System.Console.WriteLine(country.Name);
                                // Each country page is fetched and parsed while the index rows are
                                // still being walked.
                                CountryParse(world, country);
                            }
                        }
                    }
                    i++;
                }
            }
        }

        /// <summary>
        /// Fills country.Provinces, and for countries with a second level each province's Cities,
        /// from the country's own page; rows are told apart by background colour.
        /// </summary>
        void CountryParse(World world, Country country)
        {
            int iSort = 0;
            int iPopulation = 0;
            int iArea = 0;
            int iCapital = 0;

            string backColor = null;

            string html = GetHtml(string.Format(UrlTemplate, world.Code, country.Link));
            Document doc = NSoupClient.Parse(html);
            Elements tables = doc.GetElementsByTag("table");

            // The data table is the fourth one, or the fifth if that has more rows; pages with
            // fewer than four tables add no regions.
            if (tables.Count > 3)
            {
                //计数列	名称	首府	政区 （万平方公里）	面积	(万人) 人口	备注
                Elements rows = tables[3].GetElementsByTag("tr");
                if (tables.Count > 4)
                {
                    Elements rows1 = tables[4].GetElementsByTag("tr");
                    if (rows1.Count > rows.Count)
                        rows = rows1;
                }

                // The header may be built from td or th cells.
                Elements tableHead = rows[0].GetElementsByTag("td");
                if (tableHead.Count == 0)
                    tableHead = rows[0].GetElementsByTag("th");
                // When the first heading equals the literal compared here, names are read from
                // column 1 instead of column 0.
                if (tableHead[0].Text() == "编号") iSort = 1;

                // Headings are searched from index 1, so 0 in iPopulation, iArea or iCapital means
                // not found, and only the first match of each is kept.
                for (int i = 1; i < tableHead.Count; i++)
                {
                    if (iPopulation == 0)
                    {
                        // Population is the first heading longer than four characters whose
                        // characters 1 to 3 are 200 or 199; for '(2005 census)' Substring(1, 3)
                        // gives '200', so it matches.
                        if (tableHead[i].Text().Length > 4 && (tableHead[i].Text().Substring(1, 3) == "200" || tableHead[i].Text().Substring(1, 3) == "199"))
                            iPopulation = i;
                    }
                    if (iArea == 0)
                        if (tableHead[i].Text().StartsWith("面积"))
                            iArea = i;
                    if (iCapital == 0)
                        if (tableHead[i].Text().StartsWith("首府"))
                            iCapital = i;
                }


                if (rows.Count < 2) return;
                // The reference colour is the first data row's own bgcolor attribute.
                if (rows[1].Attributes.ContainsKey("bgcolor"))
                    backColor = rows[1].Attributes["bgcolor"];

                Region childColor = null;
                for(int i = 1; i < rows.Count; i++)
                {
                    Element tr = rows[i];
                    Elements tds = tr.GetElementsByTag("td");
                    if (tds.Count < 2)
                        continue;
                    // Fallback for countries with a second level: when row 1 has no colour, its
                    // first cell's bgcolor becomes the reference; this runs only if row 1 has at
                    // least two cells.
                    if (string.IsNullOrEmpty(backColor) && i == 1 && !string.IsNullOrEmpty(country.TheSecond))
                    {
                        if (tds[0].Attributes.ContainsKey("bgcolor"))
                            backColor = tds[0].Attributes["bgcolor"];
                    }

                    Region region = new Region();
                    region.Name = tds[iSort].Text();
                    // Optional columns are read only when their heading was found and this row is
                    // long enough, otherwise they stay null.
                    if (iPopulation > 0 && iPopulation < tds.Count)
                        region.Population = tds[iPopulation].Text();
                    if (iArea > 0 && iArea < tds.Count)
                        region.Area = tds[iArea].Text();
                    if (iCapital > 0 && iCapital < tds.Count)
                        region.Capital = tds[iCapital].Text();

                    if (tr.Attributes.ContainsKey("bgcolor"))
                        region.BackColor = tr.Attributes["bgcolor"];
                    // For two-level countries a row without its own bgcolor takes the colour of
                    // its first cell, matching how the reference colour was found.
                    if (string.IsNullOrEmpty(region.BackColor) && !string.IsNullOrEmpty(country.TheSecond))
                    {
                        if (tds[0].Attributes.ContainsKey("bgcolor"))
                            region.BackColor = tds[0].Attributes["bgcolor"];
                    }

                    // Example with reference colour A and rows coloured A, B, B, A, B: two
                    // provinces, the first with two cities and the second with one. Rows of
                    // another colour before the first A row are dropped because childColor is
                    // still null.
                    if (!string.IsNullOrEmpty(country.TheSecond) && !string.IsNullOrEmpty(backColor))
                    {
                        if (region.BackColor == backColor)
                        {
                            childColor = region;
                            region.Level = country.TheFirst;
                            region.Parent = country.Name;
                            // A row whose name begins with the country name still becomes the
                            // current parent but is not listed, so the rows after it go into the
                            // Cities of a region absent from country.Provinces.
                            if (!region.Name.StartsWith(country.Name))
                                country.Provinces.Add(region);
                        }
                        else if (childColor != null)
                        {
                            region.Level = country.TheSecond;
                            region.Parent = childColor.Name;
                            childColor.Cities.Add(region);
                        }
                    }
                    else
                    {
                        // Without a second level or a reference colour, every row goes straight
                        // under the country with the first-level name.
                        region.Level = country.TheFirst;
                        region.Parent = country.Name;
                        if (!region.Name.StartsWith(country.Name))
                            country.Provinces.Add(region);
                    }
                }
            }
        }
    }

    /// <summary>
    /// Root of the tree; Code and Link fill the two parts of the index URL, and the public
    /// read-write properties let XmlSerializer rebuild it in Update.
    /// </summary>
    public class World
    {
        string _Code;
        string _Link;

        public string Code
        {
            get
            {
                return _Code;
            }
            set
            {
                _Code = value;
            }
        }

        public string Link
        {
            get
            {
                return _Link;
            }
            set
            {
                _Link = value;
            }
        }

        /// <summary>
        /// Starts as an empty list so the parser can Add without a null check; the same holds for
        /// the other child lists below.
        /// </summary>
        List<Continent> _Continents = new List<Continent>();
        public List<Continent> Continents
        {
            get { return _Continents; }
            set { _Continents = value; }
        }
    }

    public class Continent
    {
        string _Name;
        public string Name
        {
            get { return _Name; }
            set { _Name = value; }
        }

        List<Country> _Countries = new List<Country>();
        public List<Country> Countries
        {
            get { return _Countries; }
            set { _Countries = value; }
        }
    }

    /// <summary>
    /// One country row from the index page, with every figure kept as raw cell text. TheFirst and
    /// TheSecond are the level names given to regions, and a non-empty TheSecond turns on the
    /// colour split in CountryParse.
    /// </summary>
    public class Country
    {
        string _Parent;
        string _Name;
        string _Capital;
        string _Area;
        string _Population;
        string _PopulationYealy;
        string _TheFirst;
        string _TheSecond;
        string _Lauguage;
        string _Link;

        public string Parent
        {
            get { return _Parent; }
            set { _Parent = value; }
        }

        public string Name
        {
            get { return _Name; }
            set { _Name = value; }
        }

        public string Capital
        {
            get { return _Capital; }
            set { _Capital = value; }
        }

        public string Area
        {
            get { return _Area; }
            set { _Area = value; }
        }

        public string PopulationYealy
        {
            get { return _PopulationYealy; }
            set { _PopulationYealy = value; }
        }

        public string Population
        {
            get { return _Population; }
            set { _Population = value; }
        }

        public string TheFirst
        {
            get { return _TheFirst; }
            set { _TheFirst = value; }
        }

        public string TheSecond
        {
            get { return _TheSecond; }
            set { _TheSecond = value; }
        }

        public string Lauguage
        {
            get { return _Lauguage; }
            set { _Lauguage = value; }
        }

        public string Link
        {
            get { return _Link; }
            set { _Link = value; }
        }

        List<Region> _Provinces = new List<Region>();
        public List<Region> Provinces
        {
            get { return _Provinces; }
            set { _Provinces = value; }
        }
    }

    /// <summary>
    /// Serves for both provinces and cities: a city is a Region in another Region's Cities, with
    /// Parent holding that province's name and Level the country's second-level name.
    /// </summary>
    public class Region
    {
        string _Parent;
        string _Level;
        string _Name;
        string _Area;
        string _Population;
        /// <summary>
        /// Raw bgcolor text of the row or its first cell, compared as a string with the reference
        /// colour in CountryParse.
        /// </summary>
        string _BackColor;
        string _Capital;

        public string Parent
        {
            get { return _Parent; }
            set { _Parent = value; }
        }

        public string Level
        {
            get { return _Level; }
            set { _Level = value; }
        }

        public string Name
        {
            get { return _Name; }
            set { _Name = value; }
        }

        public string Area
        {
            get { return _Area; }
            set { _Area = value; }
        }

        public string Population
        {
            get { return _Population; }
            set { _Population = value; }
        }

        public string BackColor
        {
            get { return _BackColor; }
            set { _BackColor = value; }
        }

        public string Capital
        {
            get { return _Capital; }
            set { _Capital = value; }
        }

        List<Region> _Cities = new List<Region>();
        public List<Region> Cities
        {
            get { return _Cities; }
            set { _Cities = value; }
        }
    }
}
