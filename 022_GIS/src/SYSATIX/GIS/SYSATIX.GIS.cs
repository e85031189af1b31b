/*
 * Builds one tree of place names rooted at 中国 from every province that PlaceTools can load. The
 * tree can be saved and loaded either as plain XML or as XML compressed through ExZip. Each GS
 * node keeps a name, a type and its child nodes, so the five levels of the Place classes collapse
 * into one recursive shape. China lazily reads the compressed file China.gis and keeps it in a
 * static field.
 */
using System;
using System.Xml;
using System.IO;
using System.Xml.Serialization;
using System.Collections.Generic;
using G2.Zip;

namespace SYSATIX.GIS
{
    [Serializable]
    public class GS
    {
        private string _Name;
        /// <summary>
        /// 名
        /// </summary>
        public string Name
        {
            get { return _Name; }
            set { _Name = value; }
        }
        private string _Type;
        /// <summary>
        /// 类型
        /// </summary>
        public string Type
        {
            get { return _Type; }
            set { _Type = value; }
        }
        private List<GS> _Sub = new List<GS>();
        /// <summary>
        /// 下级
        /// </summary>
        public List<GS> Sub
        {
            get { return _Sub; }
            set { _Sub = value; }
        }
        public GS()
        {

        }
        public GS(string name)
        {
            _Name = name;
        }
        /// <summary>
        /// Writes only Name and the children, recursing depth first; Type is not written, and a
        /// node without children gets no Sub element.
        /// </summary>
        public void ToXml(ref System.Text.StringBuilder sb)
        {
            sb.Append("<GS>");
            sb.Append("<Name>");sb.Append(Name);sb.Append("</Name>");
            if (Sub.Count > 0)
            {
                sb.Append("<Sub>");
                for (int i = 0; i < Sub.Count; i++)
                {
                    Sub[i].ToXml(ref sb);
                }
                sb.Append("</Sub>");
            }
            sb.Append("</GS>");
        }
        /// <summary>
        /// Copies names only, so Type stays null and Code is dropped. Provinces that fail to load,
        /// and None, are skipped. Counties named 市辖区 are left out together with all their towns and
        /// villages.
        /// </summary>
        public static GS Build()
        {
            var a = new GS();
            a.Name = "中国";
            foreach (ProvinceNames pn in Enum.GetValues(typeof(ProvinceNames)))
            {
                Province p = PlaceTools.Load(pn);
                if (p == null) continue;
                var g = new GS(p.Name);
                foreach (Area ar in p.Areas)
                {
                    var gar = new GS(ar.Name);
                    foreach (County c in ar.Counties)
                    {
                        if (c.Name == "市辖区") continue;
                        var gc = new GS(c.Name);
                        foreach (Town t in c.Towns)
                        {
                            var gt = new GS(t.Name);
                            foreach (Village v in t.Villages)
                            {
                                var gv = new GS(v.Name);
                                gt.Sub.Add(gv);
                            }
                            gc.Sub.Add(gt);
                        }
                        gar.Sub.Add(gc);
                    }
                    g.Sub.Add(gar);
                }
                a.Sub.Add(g);
            }
            return a;

        }
        /// <summary>
        /// Uses XmlSerializer's default mapping of public properties, unlike ToXml, so Type is
        /// included; the writer is closed even if serialization throws.
        /// </summary>
        public static void SaveToXml(GS g, string file)
        {
            XmlWriter xw = null;
            try
            {
                XmlSerializer xs = new XmlSerializer(typeof(GS));
                xw = XmlWriter.Create(file);
                xs.Serialize(xw, g);
            }
            finally
            {
                if (xw != null) xw.Close();
            }
        }

        /// <summary>
        /// Exceptions from opening or parsing the file propagate to the caller, but the reader is
        /// still closed.
        /// </summary>
        public static GS LoadForXml(string file)
        {
            XmlReader xr = null;
            GS g = null;
            try
            {
                XmlSerializer xs = new XmlSerializer(typeof(GS));
                xr = XmlReader.Create(file);
                g = (GS)xs.Deserialize(xr);
            }
            finally
            {
                if (xr != null) xr.Close();
            }
            return g;
        }
        /// <summary>
        /// Rebuilds the whole tree from the embedded province resources before writing it.
        /// </summary>
        public static void SaveToBin(string file)
        {
            var g = Build();
            SaveToBin(g, file);
        }
        public static void SaveToBin(GS g, string file)
        {
            // A null tree writes nothing and leaves any existing file untouched.
            if (g== null) return;
            XmlSerializer xs = new XmlSerializer(typeof(GS));
            StringWriter sw = new StringWriter();
            XmlWriter xw = XmlWriter.Create(sw);
            xs.Serialize(xw, g);
            // The XML is produced as an in-memory string first, so ExZip receives the whole
            // document at once.
            string s = sw.ToString();
            sw.Close();
            byte[] b = ExZip.ZipUnicodeString(s);
            File.WriteAllBytes(file, b);
        }
        /// <summary>
        /// Reverses SaveToBin by decompressing with ExZip and then deserializing; a missing file
        /// gives null rather than an exception.
        /// </summary>
        public static GS LoadForBin(string file)
        {
            GS g = null;
            if (File.Exists(file))
            {
                byte[] b = File.ReadAllBytes(file);
                string s = ExZip.UnZipUnicodeString(b);
                XmlSerializer xs = new XmlSerializer(typeof(GS));
                XmlReader xr = XmlReader.Create(new StringReader(s));
                g = (GS)xs.Deserialize(xr);
            }
            return g;
        }
        private static GS _C;
        public static GS China
        {
            get
            {
                // China.gis is resolved against the current working directory; if it is missing,
                // _C stays null and the file is checked again on the next access.
                if (_C == null)
                    _C = LoadForBin("China.gis");
                return _C;
            }
        }
    }
}
