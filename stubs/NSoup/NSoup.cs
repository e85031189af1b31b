// Stand-in for the HTML parser NSoup, which no package registry serves: only the members that 035's GISPaser calls
// (parse a page, find elements by tag, read an element's text and attributes). The parsing is HtmlAgilityPack's.
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using HtmlAgilityPack;
using NSoup.Nodes;

namespace NSoup
{
    public static class NSoupClient
    {
        /// <summary>Parses an HTML page into its document.</summary>
        public static Document Parse(string html)
        {
            HtmlDocument doc = new HtmlDocument();
            doc.LoadHtml(html ?? string.Empty);
            return new Document(doc.DocumentNode);
        }
    }
}

namespace NSoup.Nodes
{
    public class Element
    {
        internal readonly HtmlNode Node;

        internal Element(HtmlNode node)
        {
            Node = node;
        }

        /// <summary>This element and the elements under it with the tag name (case-insensitive), in document order.</summary>
        public NSoup.Select.Elements GetElementsByTag(string tagName)
        {
            string name = (tagName ?? string.Empty).Trim().ToLowerInvariant();
            return new NSoup.Select.Elements(Node.DescendantsAndSelf()
                .Where(n => n.NodeType == HtmlNodeType.Element && n.Name == name)
                .Select(n => new Element(n)));
        }

        /// <summary>The element's text and that of its children, entities decoded, white space collapsed and trimmed.</summary>
        public string Text()
        {
            return Regex.Replace(HtmlEntity.DeEntitize(Node.InnerText), @"\s+", " ").Trim();
        }

        public Attributes Attributes
        {
            get { return new Attributes(Node); }
        }
    }

    public class Document : Element
    {
        internal Document(HtmlNode node) : base(node)
        {
        }
    }

    /// <summary>An element's attributes by name (case-insensitive); a missing one reads as "".</summary>
    public class Attributes
    {
        private readonly HtmlNode node;

        internal Attributes(HtmlNode node)
        {
            this.node = node;
        }

        public string this[string key]
        {
            get { return HtmlEntity.DeEntitize(node.GetAttributeValue(key, string.Empty)); }
        }

        public bool ContainsKey(string key)
        {
            return node.Attributes.Contains(key);
        }
    }
}

namespace NSoup.Select
{
    public class Elements : List<NSoup.Nodes.Element>
    {
        internal Elements(IEnumerable<NSoup.Nodes.Element> elements) : base(elements)
        {
        }
    }
}
