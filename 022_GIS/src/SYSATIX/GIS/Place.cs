/*
 * Describes a five-level administrative hierarchy (province, area, county, town, village) as
 * XML-serializable classes, and loads one province at a time from XML resources embedded in the
 * assembly. Every level inherits a code and a name from Place and holds a list of the next level
 * down, so the short attribute and element names here must match the embedded files. PlaceTools
 * picks a province by matching enum names against GlobParamers.Province. It deserializes that
 * province on first request and keeps it in a static cache keyed by ProvinceNames, so later loads
 * return the same instance.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;
using System.Reflection;
using G2.Glob;

namespace SYSATIX.GIS
{
    /// <summary>
    /// Base for every level: Code maps to XML attribute C and Name to attribute N, read from
    /// whichever element the subclass is mapped to.
    /// </summary>
    public class Place
    {
        private string _C;
        [XmlAttribute("C")]
        public string Code
        {
            get { return _C; }
            set { _C = value; }
        }
        private string _N;
        [XmlAttribute("N")]
        public string Name
        {
            get { return _N; }
            set { _N = value; }
        }
    }
    [XmlRoot("V")]
    public class Village : Place
    {
        private string _T;
        /// <summary>
        /// Type is read from attribute G, not T.
        /// </summary>
        [XmlAttribute("G")]
        public string Type
        {
            get { return _T; }
            set { _T = value; }
        }
    }
    [XmlRoot("T")]
    public class Town : Place
    {
        private List<Village> _Villages = new List<Village>();
        /// <summary>
        /// A town's villages sit in a VS wrapper element holding V items; the same wrapper-and-item
        /// pattern repeats at each level (TS/T, CS/C, AS/A).
        /// </summary>
        [XmlArrayItem("V", typeof(Village))]
        [XmlArray("VS")]
        public List<Village> Villages
        {
            get { return _Villages; }
            set { _Villages = value; }
        }
    }
    [XmlRoot("C")]
    public class County : Place
    {
        private List<Town> _Towns = new List<Town>();
        [XmlArrayItem("T", typeof(Town))]
        [XmlArray("TS")]
        public List<Town> Towns
        {
            get { return _Towns; }
            set { _Towns = value; }
        }
    }
    [XmlRoot("A")]
    public class Area : Place
    {
        private List<County> _Counties = new List<County>();
        [XmlArrayItem("C", typeof(County))]
        [XmlArray("CS")]
        public List<County> Counties
        {
            get { return _Counties; }
            set { _Counties = value; }
        }
    }
    /// <summary>
    /// The XmlRoot P matters because Province is the type handed to the serializer in Load; nested
    /// levels take their element names from the XmlArrayItem attributes.
    /// </summary>
    [XmlRoot("P")]
    public class Province : Place
    {
        private List<Area> _Areas = new List<Area>();
        [XmlArray("AS")]
        [XmlArrayItem("A", typeof(Area))]
        public List<Area> Areas
        {
            get { return _Areas; }
            set { _Areas = value; }
        }
    }
    public class PlaceTools
    {
        /// <summary>
        /// Walks enum names in value order and returns the first one that appears anywhere inside
        /// GlobParamers.Province. For example, a setting containing 北京 gives ProvinceNames.北京.
        /// Returns None when no name appears.
        /// </summary>
        public static ProvinceNames GetDefule()
        {
            ProvinceNames n = ProvinceNames.None;
            string[] s = Enum.GetNames(typeof(ProvinceNames));
            foreach (string v in s)
            {
                if(GlobParamers.Province.Contains(v))
                {
                    n = (ProvinceNames)Enum.Parse(typeof(ProvinceNames), v);
                    break;
                }
            }
            return n;
        }
        /// <summary>
        /// Holds only provinces that deserialized successfully; failed loads are not stored, so
        /// they are attempted again on the next call.
        /// </summary>
        private static Dictionary<ProvinceNames, Province> cash = new Dictionary<ProvinceNames, Province>();
        public static Province Load()
        {
            return Load(GetDefule());
        }
        /// <summary>
        /// A name that Enum.Parse rejects is swallowed and becomes None, which makes the result
        /// null.
        /// </summary>
        public static Province Load(string n)
        {
            ProvinceNames pn = ProvinceNames.None;
            try
            {
                pn = (ProvinceNames)Enum.Parse(typeof(ProvinceNames), n);
            }
            catch
            {
            }
            return Load(pn);
        }
        public static Province Load(ProvinceNames name)
        {
            // None is never loaded or cached, so Load(None) falls through to return null.
            if (name != ProvinceNames.None && cash.ContainsKey(name) == false)
            {
                // The resource name comes from the enum name, for example SYSATIX.GIS.北京.xml, so
                // enum names must match the embedded file names.
                string n = string.Format("SYSATIX.GIS.{0}.xml", name.ToString());
                Province p = null;
                // Any exception here, such as a resource that cannot be read or XML that does not
                // match the classes, is swallowed and leaves p null.
                try
                {
                    var s = Assembly.GetExecutingAssembly().GetManifestResourceStream(n);
                    var xmls = new XmlSerializer(typeof(Province));
                    p = (Province)xmls.Deserialize(s);
                }
                catch
                {
                }
                if (p != null)
                {
                    cash.Add(name, p);
                }
            }
            if (cash.ContainsKey(name))
                return cash[name];
            return null;
        }
        /// <summary>
        /// Matches on the first two characters of each enum name only, and the setting must start
        /// with them. For example, 黑龙江省 matches 黑龙江 through 黑龙. The None entry is tested as No.
        /// Returns null when nothing matches or the load fails.
        /// </summary>
        public static Province GetDefaultProvince()
        {
            ProvinceNames n = ProvinceNames.None;
            string[] s = Enum.GetNames(typeof(ProvinceNames));
            foreach (string v in s)
            {
                if (GlobParamers.Province.StartsWith(v.Substring(0, 2)))
                {
                    n = (ProvinceNames)Enum.Parse(typeof(ProvinceNames), v);
                    break;
                }
            }
            if (n != ProvinceNames.None)
            {
                return Load(n);
            }
            return null;
        }
    }

    /// <summary>
    /// Names must equal the embedded resource names used by Load; None comes last, so the name
    /// scans test every real province before it.
    /// </summary>
    public enum ProvinceNames
    {
        上海 = 0,
        云南 = 1,
        内蒙古 = 2,
        北京 = 3,
        吉林 = 4,
        四川 = 5,
        天津 = 6,
        宁夏 = 7,
        安徽 = 8,
        山东 = 9,
        山西 = 10,
        广东 = 11,
        广西 = 12,
        新疆 = 13,
        江苏 = 14,
        江西 = 15,
        河北 = 16,
        河南 = 17,
        浙江 = 18,
        海南 = 19,
        湖北 = 20,
        湖南 = 21,
        甘肃 = 22,
        福建 = 23,
        西藏 = 24,
        贵州 = 25,
        辽宁 = 26,
        重庆 = 27,
        陕西 = 28,
        青海 = 29,
        黑龙江 = 30,
        None = 31
    }
}
